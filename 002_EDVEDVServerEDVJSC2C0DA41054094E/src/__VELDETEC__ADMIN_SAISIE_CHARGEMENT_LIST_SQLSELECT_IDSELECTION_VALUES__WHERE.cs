/*
 * Carries out the JScript snippet kept as text in _edvjsc_source: Where writes a header line, then
 * one tab-separated Id/Designation line per row of a selection data table, and returns that text.
 * When the table reports zero rows, Where first sets the table's Open sub-variable to true. Where
 * pushes a JScript stack frame with 21 slots for its locals and for a set of nested helper
 * functions (Echo, EdvVar, EdvCode and the rest). Those helpers read and write the frame's slots
 * by index through the engine's scope stack, so Where copies its locals into the frame before each
 * call and reloads them after. Echo gathers output in a StringBuilder kept in slot 3, and Where
 * returns that buffer's text.
 */
using System;
using System.Text;
using System.Collections;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script object attached to a server variable. The constructor links the instance to the
	/// variable's parent, and the overridden Where produces the listing described by
	/// _edvjsc_source.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_IDSELECTION_VALUES__WHERE : JSCVariable
	{
		/// <summary>
		/// _edvjsc_source and _edvjsc_line are static and are each assigned once, by the static
		/// constructor below. _edvjsc_time is a constant and is left as written.
		/// </summary>
		public const double _edvjsc_time = 1.8331867016656412e+21; public static int _edvjsc_line; public static object _edvjsc_source;

		/// <summary>
		/// Runs once per type. It stores the script text that Where implements: echo a header,
		/// fetch the ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE" variable, set its Open value to
		/// true when Value.Rows.Count is 0, and echo Id and Designation for each row.
		/// </summary>
		static __VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_IDSELECTION_VALUES__WHERE()
		{
			_edvjsc_source = "echo(\"\\ttous\\r\\n\");\r\nvar varTable = edvar(\".{VELDETEC}.A" +
				"DMIN.SAISIE.SELECTION.DATATABLE\");\r\nif(varTable.Value.Rows.Count == 0) varTab" +
				"le[\"Open\"].Value = true;\r\nfor(var row in varTable.Rows)\r\n\techo(row[\"Id\"" +
				"] + \"\\t\" + row[\"Designation\"], true);";_edvjsc_line = 28519;
		}

		/// <summary>
		/// Binds this script object to the parent of v, not to v itself. edvClient is not used
		/// during construction.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_IDSELECTION_VALUES__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : base()
		{
			EDV.EDVInterfaces.IVariable variable;
 // me is assigned before the guard below. It therefore points at the parent even when the
 // constructor returns early.
 base.me = (Variable)(variable = v.Parent);

			// JScript equality against DBNull.Value decides whether a parent is present. When the
			// comparison holds, the parent's jscObject is left untouched.
			if (Microsoft.JScript.Equality.JScriptEquals(variable, DBNull.Value))
				return;

			// Registers this instance on the parent variable as its script object.
			base.me.jscObject = this;
		}

		/// <summary>
		/// Returns the text gathered by echo calls, or DBNull.Value when the buffer compares equal
		/// to DBNull.Value at the end. Each step reads and writes the stack-frame slots declared
		/// below, so any new local must get its own slot index.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
		public override Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// These three locals mirror frame slots 18, 19 and 20. They are written into the frame
			// before every late-bound call and read back after it.
			object varTable = null;
			object row = null;
			object returnValue = null;
			// Pushes the frame that the nested helpers reach by index. Slot 0 holds the client, 2
			// the script data, 3 the output buffer and 4 the echo function. The helpers below
			// hard-code these indices, so reordering this array breaks them. The finally block
			// pops this frame.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(Object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(Object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("varTable", typeof(Object).TypeHandle, 18), new Microsoft.JScript.JSLocalField("row", typeof(Object).TypeHandle, 19), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 20) }, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
// The buffer starts out null. Echo creates it lazily the first time it writes.
try{StringBuilder _echocode = default(StringBuilder);
    
    // Declares the script-level echo function and binds it by name to the static Echo method. Its
    // local list puts _echocode at index 3 of echo's own frame, while Echo itself reads the buffer
    // from slot 3 of the enclosing frame. The text argument is the function's JScript source.
    Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_IDSELECTION_VALUES__WHERE).TypeHandle, "echo", "Echo", new string[] { "expr", "newLine" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("expr", typeof(Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(Boolean).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3) }, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){" +
"\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"tru" +
"e\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;" +
"\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == nul" +
"l ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t" +
"_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine" +
"(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()));
// Binds edvechocode to EdvEchoCode. The function runs another variable's code and echoes the
// result into the same buffer.
Microsoft.JScript.ScriptFunction edvechocode = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_IDSELECTION_VALUES__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvar", typeof(Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5) }, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcod" +
"e(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()));
// Binds edvechocodelinked to EdvEchoCodeLinked. The function resolves a variable name stored in a
// link variable, optionally adds a suffix, and echoes that variable's code result.
Microsoft.JScript.ScriptFunction edvechocodelinked = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_IDSELECTION_VALUES__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5) }, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName " +
"= edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar &&" +
" !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName" +
", edvClient, edvJSData));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()));
// Binds edvcodelinked to EdvCodeLinked. Like the linked echo, but it returns the result instead of
// echoing it and appends the suffix unconditionally.
Microsoft.JScript.ScriptFunction edvcodelinked = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_IDSELECTION_VALUES__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvSer" +
"ver.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar," +
" edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()));
// Binds edvar to EdvVar, the lookup Where uses to fetch the data table variable.
Microsoft.JScript.ScriptFunction edvar = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_IDSELECTION_VALUES__WHERE).TypeHandle, "edvar", "EdvVar", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
"\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.e" +
"dvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()));
// Binds edvarlinked to EdvVarLinked. It does a two-step lookup: the first variable's value names
// the second.
Microsoft.JScript.ScriptFunction edvarlinked = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_IDSELECTION_VALUES__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] { "varLinkName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varLinkName", typeof(String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.e" +
"dvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, e" +
"dvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()));
// Binds edvarvalue and edvarvalueserialized, which return a looked-up variable's Value or
// ValueSerialized.
Microsoft.JScript.ScriptFunction edvarvalue = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_IDSELECTION_VALUES__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edv" +
"Client, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()));
Microsoft.JScript.ScriptFunction edvarvalueserialized = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_IDSELECTION_VALUES__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServ" +
"er.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().I" +
"sArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()));
// Binds edvarname to EdvVarName, which returns the resolved variable's Name rather than the
// variable.
Microsoft.JScript.ScriptFunction edvarname = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_IDSELECTION_VALUES__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {" +
"\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn ed" +
"vServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()));
// Binds edvnew to EdvNew, which builds a variable from a model and clones it under a new name when
// one is given.
Microsoft.JScript.ScriptFunction edvnew = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_IDSELECTION_VALUES__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] { "source", "newName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("source", typeof(Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == u" +
"ndefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable." +
"FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()));
// Binds edvcode to EdvCode. It runs a variable's code with either the current script data or new
// data built from args.
Microsoft.JScript.ScriptFunction edvcode = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_IDSELECTION_VALUES__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvar", typeof(Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcod" +
"e(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()));
// Binds edvDebugPause to EdvDebugPause. The first true flag marks that function as having its own
// stack frame, which it needs for its eval loop.
Microsoft.JScript.ScriptFunction edvDebugPause = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_IDSELECTION_VALUES__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("line", typeof(Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:388", typeof(Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {" +
"\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData ==" +
" null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || this" +
"Object == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toE" +
"val, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}" +
"", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()));
// These fill slots 16 and 17, so script code can read them as session and arguments.
object session, arguments;


        // Late bindings resolve members by name at run time. The chain Value, Rows, Count
        // implements varTable.Value.Rows.Count, and the equality object implements JScript ==.
        Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
        Microsoft.JScript.LateBinding rowsBinding = new Microsoft.JScript.LateBinding("Rows");
        Microsoft.JScript.LateBinding countBinding = new Microsoft.JScript.LateBinding("Count");
        Microsoft.JScript.Equality countEquality = new Microsoft.JScript.Equality((int)JSToken.Equal);
        // Separate bindings serve the Open assignment and the for-in over varTable.Rows, so each
        // keeps its own target object.
        Microsoft.JScript.LateBinding openValueBinding = new Microsoft.JScript.LateBinding("Value");
        Microsoft.JScript.LateBinding forInRowsBinding = new Microsoft.JScript.LateBinding("Rows");
        // Resets the buffer for this call, so output from an earlier Where call on the same
        // instance is not carried over.
        _echocode = null;
        // session is the client's jsObject unless the client compares equal to DBNull.Value under
        // JScript rules, in which case it is null.
        session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, DBNull.Value) ? edvClient.jsObject : null;
        // arguments comes from the script data in the same way. It is null when edvJSData compares
        // equal to DBNull.Value.
        arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.Arguments : null;


        // Copies every local into the frame before the call. The nested functions see only the
        // frame, not these C# variables.
        object[] localVars = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
        localVars[0] = edvClient;
        localVars[1] = edvSender;
        localVars[2] = edvJSData;
        localVars[3] = _echocode;
        localVars[4] = echo;
        localVars[5] = edvechocode;
        localVars[6] = edvechocodelinked;
        localVars[7] = edvcodelinked;
        localVars[8] = edvar;
        localVars[9] = edvarlinked;
        localVars[10] = edvarvalue;
        localVars[11] = edvarvalueserialized;
        localVars[12] = edvarname;
        localVars[13] = edvnew;
        localVars[14] = edvcode;
        localVars[15] = edvDebugPause;
        localVars[16] = session;
        localVars[17] = arguments;
        localVars[18] = varTable;
        localVars[19] = row;
        localVars[20] = returnValue;
        // Script line echo("\ttous\r\n"). It passes only the text argument, and the literal
        // carries its own line break.
        Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] { "\ttous\r\n" }, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
        // Reloads the mutable slots after the call. Echo may have created the buffer, and only
        // slot 3 carries it back here. The function slots 4 to 15 are not reloaded.
        object[] localVars2 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
        edvClient = ((EDV.EDVServer.Client)(localVars2[0]));
        edvSender = ((EDV.EDVServer.Variable)(localVars2[1]));
        edvJSData = ((EDV.EDVServer.EDVJSData)(localVars2[2]));
        _echocode = ((System.Text.StringBuilder)(localVars2[3]));
        session = localVars2[16];
        arguments = localVars2[17];
        varTable = localVars2[18];
        row = localVars2[19];
        returnValue = localVars2[20];


        // Same sync before the edvar call.
        localVars = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
        localVars[0] = edvClient;
        localVars[1] = edvSender;
        localVars[2] = edvJSData;
        localVars[3] = _echocode;
        localVars[4] = echo;
        localVars[5] = edvechocode;
        localVars[6] = edvechocodelinked;
        localVars[7] = edvcodelinked;
        localVars[8] = edvar;
        localVars[9] = edvarlinked;
        localVars[10] = edvarvalue;
        localVars[11] = edvarvalueserialized;
        localVars[12] = edvarname;
        localVars[13] = edvnew;
        localVars[14] = edvcode;
        localVars[15] = edvDebugPause;
        localVars[16] = session;
        localVars[17] = arguments;
        localVars[18] = varTable;
        localVars[19] = row;
        localVars[20] = returnValue;
        // Calls edvar with only a name. edvSender is then not supplied, so EdvVar takes its
        // edvServer.edvar branch with the current client and script data.
        object variableValue = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] { ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE" }, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
        object[] localVars4 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
        edvClient = ((EDV.EDVServer.Client)(localVars4[0]));
        edvSender = ((EDV.EDVServer.Variable)(localVars4[1]));
        edvJSData = ((EDV.EDVServer.EDVJSData)(localVars4[2]));
        _echocode = ((System.Text.StringBuilder)(localVars4[3]));
        session = localVars4[16];
        arguments = localVars4[17];
        varTable = localVars4[18];
        row = localVars4[19];
        returnValue = localVars4[20];
        // The looked-up variable becomes varTable only after the reload, so the slot value read
        // back just before is replaced.
        varTable = variableValue;
        // Walks varTable.Value.Rows.Count one member at a time. GetNonMissingValue passes each
        // result on as the target of the next binding.
        valueBinding.obj = Microsoft.JScript.Convert.ToObject(varTable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
        rowsBinding.obj = Microsoft.JScript.Convert.ToObject(valueBinding.GetNonMissingValue(), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
        countBinding.obj = Microsoft.JScript.Convert.ToObject(rowsBinding.GetNonMissingValue(), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
        // JScript == against 0 decides the branch. A count of 0 enters it, as would any value that
        // JScript == treats as equal to 0.
        if (countEquality.EvaluateEquality(countBinding.GetNonMissingValue(), 0))
        {
                // Frame sync before evaluating varTable["Open"].
                object[] localVars5 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                localVars5[0] = edvClient;
                localVars5[1] = edvSender;
                localVars5[2] = edvJSData;
                localVars5[3] = _echocode;
                localVars5[4] = echo;
                localVars5[5] = edvechocode;
                localVars5[6] = edvechocodelinked;
                localVars5[7] = edvcodelinked;
                localVars5[8] = edvar;
                localVars5[9] = edvarlinked;
                localVars5[10] = edvarvalue;
                localVars5[11] = edvarvalueserialized;
                localVars5[12] = edvarname;
                localVars5[13] = edvnew;
                localVars5[14] = edvcode;
                localVars5[15] = edvDebugPause;
                localVars5[16] = session;
                localVars5[17] = arguments;
                localVars5[18] = varTable;
                localVars5[19] = row;
                localVars5[20] = returnValue;
                // The final true flag makes this an index access, varTable["Open"], rather than a
                // call of varTable. The result is the Open sub-variable.
                object openVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), varTable, new object[] { "Open" }, false, true, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                object[] localVars6 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(localVars6[0]));
                edvSender = ((EDV.EDVServer.Variable)(localVars6[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(localVars6[2]));
                _echocode = ((System.Text.StringBuilder)(localVars6[3]));
                session = localVars6[16];
                arguments = localVars6[17];
                varTable = localVars6[18];
                row = localVars6[19];
                returnValue = localVars6[20];
                openValueBinding.obj = Microsoft.JScript.Convert.ToObject(openVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Assigns true to the Open sub-variable's Value through late binding, for the
                // script line varTable["Open"].Value = true.
                openValueBinding.SetValue(true);
        }
        // row starts as null before the loop. After the loop it keeps the last row enumerated, or
        // null when there were none.
        row = null;
        // The loop reads Rows from varTable itself, while the count test above read it from
        // varTable.Value. Both paths are taken as written in the script.
        forInRowsBinding.obj = Microsoft.JScript.Convert.ToObject(varTable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
        // ToForInObject and JScriptGetEnumerator give the JScript for-in view of varTable.Rows,
        // and each item becomes row.
        IEnumerator enumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(forInRowsBinding.GetNonMissingValue(), ((Microsoft.JScript.INeedEngine)(this)).GetEngine()));
        while (enumerator.MoveNext())
        {
            // row is stored in slot 19 by the sync below, so helpers and debugger evals can read
            // it.
            row = enumerator.Current;

            object[] localVars7 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
            localVars7[0] = edvClient;
            localVars7[1] = edvSender;
            localVars7[2] = edvJSData;
            localVars7[3] = _echocode;
            localVars7[4] = echo;
            localVars7[5] = edvechocode;
            localVars7[6] = edvechocodelinked;
            localVars7[7] = edvcodelinked;
            localVars7[8] = edvar;
            localVars7[9] = edvarlinked;
            localVars7[10] = edvarvalue;
            localVars7[11] = edvarvalueserialized;
            localVars7[12] = edvarname;
            localVars7[13] = edvnew;
            localVars7[14] = edvcode;
            localVars7[15] = edvDebugPause;
            localVars7[16] = session;
            localVars7[17] = arguments;
            localVars7[18] = varTable;
            localVars7[19] = row;
            localVars7[20] = returnValue;
            // The this object and the echo function are captured before the arguments are
            // evaluated, matching JScript's order of evaluating the callee first.
            object thisObject = ((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject();
            Microsoft.JScript.ScriptFunction scriptFunction = echo;
            // Two arguments: the line text and newLine. true makes Echo use AppendLine.
            object[] echoArguments = new object[2];
            object[] localVars8 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
            localVars8[0] = edvClient;
            localVars8[1] = edvSender;
            localVars8[2] = edvJSData;
            localVars8[3] = _echocode;
            localVars8[4] = echo;
            localVars8[5] = edvechocode;
            localVars8[6] = edvechocodelinked;
            localVars8[7] = edvcodelinked;
            localVars8[8] = edvar;
            localVars8[9] = edvarlinked;
            localVars8[10] = edvarvalue;
            localVars8[11] = edvarvalueserialized;
            localVars8[12] = edvarname;
            localVars8[13] = edvnew;
            localVars8[14] = edvcode;
            localVars8[15] = edvDebugPause;
            localVars8[16] = session;
            localVars8[17] = arguments;
            localVars8[18] = varTable;
            localVars8[19] = row;
            localVars8[20] = returnValue;
            // row["Id"] through an index access, converted to a string with JScript rules.
            string id = Microsoft.JScript.Convert.ToString(Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), row, new object[] { "Id" }, false, true, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()), true);
            object[] localVars9 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
            edvClient = ((EDV.EDVServer.Client)(localVars9[0]));
            edvSender = ((EDV.EDVServer.Variable)(localVars9[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(localVars9[2]));
            _echocode = ((System.Text.StringBuilder)(localVars9[3]));
            session = localVars9[16];
            arguments = localVars9[17];
            varTable = localVars9[18];
            row = localVars9[19];
            returnValue = localVars9[20];
            // The tab placed between Id and Designation on each output line.
            string separator = "\t";
            object[] localVars10 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
            localVars10[0] = edvClient;
            localVars10[1] = edvSender;
            localVars10[2] = edvJSData;
            localVars10[3] = _echocode;
            localVars10[4] = echo;
            localVars10[5] = edvechocode;
            localVars10[6] = edvechocodelinked;
            localVars10[7] = edvcodelinked;
            localVars10[8] = edvar;
            localVars10[9] = edvarlinked;
            localVars10[10] = edvarvalue;
            localVars10[11] = edvarvalueserialized;
            localVars10[12] = edvarname;
            localVars10[13] = edvnew;
            localVars10[14] = edvcode;
            localVars10[15] = edvDebugPause;
            localVars10[16] = session;
            localVars10[17] = arguments;
            localVars10[18] = varTable;
            localVars10[19] = row;
            localVars10[20] = returnValue;
            // row["Designation"], fetched and converted to a string in the same way as Id.
            string designation = Microsoft.JScript.Convert.ToString(Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), row, new object[] { "Designation" }, false, true, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()), true);
            object[] localVars11 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
            edvClient = ((EDV.EDVServer.Client)(localVars11[0]));
            edvSender = ((EDV.EDVServer.Variable)(localVars11[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(localVars11[2]));
            _echocode = ((System.Text.StringBuilder)(localVars11[3]));
            session = localVars11[16];
            arguments = localVars11[17];
            varTable = localVars11[18];
            row = localVars11[19];
            returnValue = localVars11[20];
            // Builds the line, for example an Id of 12 and a Designation of "Vis" give "12\tVis".
            echoArguments[0] = string.Concat(id, separator, designation);
            echoArguments[1] = true;
            // Echo appends the line plus a line terminator to the buffer and stores the buffer
            // back in slot 3.
            Microsoft.JScript.LateBinding.CallValue(thisObject, scriptFunction, echoArguments, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // The reload picks up the buffer Echo may have replaced. Without it, _echocode here
            // would stay null after the first row's echo.
            object[] localVars12 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
            edvClient = ((EDV.EDVServer.Client)(localVars12[0]));
            edvSender = ((EDV.EDVServer.Variable)(localVars12[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(localVars12[2]));
            _echocode = ((System.Text.StringBuilder)(localVars12[3]));
            session = localVars12[16];
            arguments = localVars12[17];
            varTable = localVars12[18];
            row = localVars12[19];
            returnValue = localVars12[20];
        }
        // JScript equality with DBNull.Value decides whether there is output. When the buffer
        // compares equal, Where returns DBNull.Value instead of text.
        if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, DBNull.Value))
        {
            object[] localVars13 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
            localVars13[0] = edvClient;
            localVars13[1] = edvSender;
            localVars13[2] = edvJSData;
            localVars13[3] = _echocode;
            localVars13[4] = echo;
            localVars13[5] = edvechocode;
            localVars13[6] = edvechocodelinked;
            localVars13[7] = edvcodelinked;
            localVars13[8] = edvar;
            localVars13[9] = edvarlinked;
            localVars13[10] = edvarvalue;
            localVars13[11] = edvarvalueserialized;
            localVars13[12] = edvarname;
            localVars13[13] = edvnew;
            localVars13[14] = edvcode;
            localVars13[15] = edvDebugPause;
            localVars13[16] = session;
            localVars13[17] = arguments;
            localVars13[18] = varTable;
            localVars13[19] = row;
            localVars13[20] = returnValue;
            // The whole listing as one string, header first and then the rows in enumeration
            // order.
            string value = _echocode.ToString();
            object[] localVars14 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
            edvClient = ((EDV.EDVServer.Client)(localVars14[0]));
            edvSender = ((EDV.EDVServer.Variable)(localVars14[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(localVars14[2]));
            _echocode = ((System.Text.StringBuilder)(localVars14[3]));
            session = localVars14[16];
            arguments = localVars14[17];
            varTable = localVars14[18];
            row = localVars14[19];
            returnValue = localVars14[20];
            returnValue = value;
        }
        else
        {
            // Reached when the buffer compares equal to DBNull.Value.
            returnValue = DBNull.Value;
        }
        // Final sync, so the frame shows the end state before it is popped.
        object[] localVars15 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
        localVars15[0] = edvClient;
        localVars15[1] = edvSender;
        localVars15[2] = edvJSData;
        localVars15[3] = _echocode;
        localVars15[4] = echo;
        localVars15[5] = edvechocode;
        localVars15[6] = edvechocodelinked;
        localVars15[7] = edvcodelinked;
        localVars15[8] = edvar;
        localVars15[9] = edvarlinked;
        localVars15[10] = edvarvalue;
        localVars15[11] = edvarvalueserialized;
        localVars15[12] = edvarname;
        localVars15[13] = edvnew;
        localVars15[14] = edvcode;
        localVars15[15] = edvDebugPause;
        localVars15[16] = session;
        localVars15[17] = arguments;
        localVars15[18] = varTable;
        localVars15[19] = row;
        localVars15[20] = returnValue;
}finally{((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();}
			// The value held in returnValue after the try block completes.
			return returnValue;
		}

 
 
		/// <summary>
		/// Formats expr as text and appends it to the buffer in slot 3 of the enclosing frame. The
		/// buffer is created on first use and written back to that slot. LateBoundContext gives
		/// access to the engine's scope stack.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(Object __time_caller, Microsoft.JScript.Vsa.VsaEngine LateBoundContext, Object expr, Boolean newLine)
		{
			// The parent of the top scope is the enclosing frame. Slot 3 there is the shared
			// output buffer.
			Microsoft.JScript.ScriptObject scriptObject = LateBoundContext.ScriptObjectStackTop().GetParent();
			StringBuilder _echocode = (StringBuilder)((Microsoft.JScript.StackFrame)scriptObject).localVars[3];
			scriptObject.GetParent();
			Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
			// JScript typeof drives the formatting. Strings pass through unchanged.
			string exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
			if (!string.Equals(exprType, "string"))
			{
				if (string.Equals(exprType, "boolean"))
				{
					// Booleans become the words "true" or "false".
					expr = (Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false");
				}
				else if (string.Equals(exprType, "datetime"))
				{
					// Values whose JScript type name is "datetime" are turned into text by calling
					// their own ToString late-bound.
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, LateBoundContext);
					expr = dateToString.Call(new object[0], false, false, LateBoundContext);
				}
				else if (string.Equals(exprType, "undefined"))
				{
					// undefined prints as an empty string.
					expr = "";
				}
				else if (Microsoft.JScript.Equality.JScriptEquals(expr, DBNull.Value))
				{
					expr = "";
				}
				else
				{
					// Any other value uses its own ToString through late binding.
					valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, LateBoundContext);
					expr = valueToString.Call(new object[0], false, false, LateBoundContext);
				}
			}
			// Creates the buffer on the first echo of a Where call, since Where starts each call
			// with a null buffer.
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, DBNull.Value))
			{
				_echocode = new StringBuilder();
			}
			// With newLine the text is converted with JScript rules and a line terminator follows
			// it. Otherwise the text is appended as it is.
			if (newLine)
			{
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else
			{
				_echocode.Append(expr);
			}
			// Writes the possibly new buffer back to slot 3, which is how Where gets the output
			// after each echo call.
			Microsoft.JScript.ScriptObject scriptObject2 = LateBoundContext.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)scriptObject2).localVars[3] = _echocode;
			scriptObject2.GetParent();
		}

 
 
		/// <summary>
		/// Runs edvServer.edvcode for pvar and echoes its result through the script's echo
		/// function. When args is not null, new EDVJSData is built from args; otherwise the current
		/// script data is passed. The method returns null, and its output reaches the caller only
		/// through the echo buffer.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static String EdvEchoCode(Object __time_caller, Microsoft.JScript.Vsa.VsaEngine LateBoundContext, Object pvar, Object args)
		{
			// Reads the client (slot 0), script data (slot 2) and echo function (slot 4) from the
			// enclosing frame.
			Microsoft.JScript.ScriptObject scriptObject = LateBoundContext.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame)scriptObject).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], LateBoundContext);
			scriptObject.GetParent();
			// Writes the three values back before calling echo, because echo reads the frame and
			// may change it.
			Microsoft.JScript.ScriptObject scriptObject2 = LateBoundContext.ScriptObjectStackTop().GetParent();
			object[] localVars2 = ((Microsoft.JScript.StackFrame)scriptObject2).localVars;
			localVars2[0] = edvClient;
			localVars2[2] = edvJSData;
			localVars2[4] = echo;
			scriptObject2.GetParent();
			// edvcode runs first. Its result is the single argument, so echo's newLine is not
			// supplied.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)LateBoundContext.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]
			{
				edvServer.edvcode(pvar, edvClient, (args != null) ? new EDVJSData(args) : edvJSData)
			}, false, false, LateBoundContext);
			// Reloads and rewrites slots 0, 2 and 4 after echo returns, keeping the enclosing
			// frame and these locals in step.
			Microsoft.JScript.ScriptObject scriptObject3 = LateBoundContext.ScriptObjectStackTop().GetParent();
			object[] localVars3 = ((Microsoft.JScript.StackFrame)scriptObject3).localVars;
			edvClient = (EDV.EDVServer.Client)localVars3[0];
			edvJSData = (EDV.EDVServer.EDVJSData)localVars3[2];
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars3[4], LateBoundContext);
			scriptObject3.GetParent();
			Microsoft.JScript.ScriptObject scriptObject4 = LateBoundContext.ScriptObjectStackTop().GetParent();
			object[] localVars4 = ((Microsoft.JScript.StackFrame)scriptObject4).localVars;
			localVars4[0] = edvClient;
			localVars4[2] = edvJSData;
			localVars4[4] = echo;
			scriptObject4.GetParent();
			return null;
		}

 
 
		/// <summary>
		/// Treats pvarlink as a variable whose Value names another variable. It adds psubvar to
		/// that name if needed, runs the named variable's code and echoes the result.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(Object __time_caller, Microsoft.JScript.Vsa.VsaEngine LateBoundContext, String pvarlink, String psubvar)
		{
			Microsoft.JScript.ScriptObject scriptObject = LateBoundContext.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame)scriptObject).localVars;
			object varName;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], LateBoundContext);
			scriptObject.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
			// Converts the link variable's Value to a string with its own ToString.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, LateBoundContext);
			varName = toStringBinding.Call(new object[0], false, false, LateBoundContext);
			// psubvar is coerced to a JScript boolean, so a null or empty suffix skips the suffix
			// step.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, TypeCode.Boolean, true))
			{
				endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, LateBoundContext);
				// The suffix is appended only if the name does not already end with it. For
				// example, with a link value of ".A.B" and a suffix of ".C" the name becomes
				// ".A.B.C", and a value already ending in ".C" is left as it is.
				if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] { psubvar }, false, false, LateBoundContext), true))
				{
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
				}
			}
			// Syncs slots 0, 2 and 4 into the enclosing frame before echo is called.
			Microsoft.JScript.ScriptObject scriptObject2 = LateBoundContext.ScriptObjectStackTop().GetParent();
			object[] localVars2 = ((Microsoft.JScript.StackFrame)scriptObject2).localVars;
			localVars2[0] = edvClient;
			localVars2[2] = edvJSData;
			localVars2[4] = echo;
			scriptObject2.GetParent();
			// Runs the resolved variable's code with the current client and script data, then
			// echoes the result.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)LateBoundContext.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]
			{
				edvServer.edvcode(varName, edvClient, edvJSData)
			}, false, false, LateBoundContext);
			// Reloads the slots after echo and writes them back, as the other helpers do.
			Microsoft.JScript.ScriptObject scriptObject3 = LateBoundContext.ScriptObjectStackTop().GetParent();
			object[] localVars3 = ((Microsoft.JScript.StackFrame)scriptObject3).localVars;
			edvClient = (EDV.EDVServer.Client)localVars3[0];
			edvJSData = (EDV.EDVServer.EDVJSData)localVars3[2];
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars3[4], LateBoundContext);
			scriptObject3.GetParent();
			Microsoft.JScript.ScriptObject scriptObject4 = LateBoundContext.ScriptObjectStackTop().GetParent();
			object[] localVars4 = ((Microsoft.JScript.StackFrame)scriptObject4).localVars;
			localVars4[0] = edvClient;
			localVars4[2] = edvJSData;
			localVars4[4] = echo;
			scriptObject4.GetParent();
		}

 
 
		/// <summary>
		/// Like EdvEchoCodeLinked, but it always appends psubvar and returns the code result
		/// instead of echoing it.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCodeLinked(Object __time_caller, Microsoft.JScript.Vsa.VsaEngine LateBoundContext, String pvarlink, String psubvar)
		{
			Microsoft.JScript.ScriptObject scriptObject = LateBoundContext.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame)scriptObject).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			scriptObject.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, LateBoundContext);
			// string.Concat treats a null psubvar as empty, so ".A.B" with null yields ".A.B" and
			// with ".C" yields ".A.B.C". No EndsWith check is made, so a name that already ends
			// with the suffix gets it twice.
			Object result = edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, LateBoundContext), true), psubvar), edvClient, edvJSData);
			// Writes the client and script data back to slots 0 and 2 of the enclosing frame.
			Microsoft.JScript.ScriptObject scriptObject2 = LateBoundContext.ScriptObjectStackTop().GetParent();
			object[] localVars2 = ((Microsoft.JScript.StackFrame)scriptObject2).localVars;
			localVars2[0] = edvClient;
			localVars2[2] = edvJSData;
			scriptObject2.GetParent();
			return result;
		}

 
 
		/// <summary>
		/// Resolves a variable by name. When edvSender is given, the name is looked up through the
		/// sender's indexer; otherwise edvServer.edvar resolves it with the frame's client and
		/// script data.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvVar(Object __time_caller, Microsoft.JScript.Vsa.VsaEngine LateBoundContext, String varName, Variable edvSender)
		{
			Microsoft.JScript.ScriptObject scriptObject = LateBoundContext.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame)scriptObject).localVars;
			IVariable variable;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			scriptObject.GetParent();
			// The JScript equality test against null decides the branch, so a missing sender uses
			// the server lookup.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				variable = edvSender[varName];
			}
			else
			{
				variable = edvServer.edvar(varName, edvClient, edvJSData);
			}
			// Slots 0 and 2 are written back after the lookup, keeping the enclosing frame
			// current.
			Microsoft.JScript.ScriptObject scriptObject2 = LateBoundContext.ScriptObjectStackTop().GetParent();
			object[] localVars2 = ((Microsoft.JScript.StackFrame)scriptObject2).localVars;
			localVars2[0] = edvClient;
			localVars2[2] = edvJSData;
			scriptObject2.GetParent();
			return variable;
		}

 
 
		/// <summary>
		/// Two-step lookup: the value of varLinkName, converted to a string, is the name of the
		/// variable returned. For example, if varLinkName's value is ".X.Y", the result is the
		/// variable ".X.Y".
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvVarLinked(Object __time_caller, Microsoft.JScript.Vsa.VsaEngine LateBoundContext, String varLinkName)
		{
			Microsoft.JScript.ScriptObject scriptObject = LateBoundContext.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame)scriptObject).localVars;
			IVariable variable;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			scriptObject.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, LateBoundContext);
			variable = edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, LateBoundContext), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject scriptObject2 = LateBoundContext.ScriptObjectStackTop().GetParent();
			object[] localVars2 = ((Microsoft.JScript.StackFrame)scriptObject2).localVars;
			localVars2[0] = edvClient;
			localVars2[2] = edvJSData;
			scriptObject2.GetParent();
			return variable;
		}

 
 
		/// <summary>
		/// Returns the Value of the variable that edvServer.edvar resolves for varName.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvVarValue(Object __time_caller, Microsoft.JScript.Vsa.VsaEngine LateBoundContext, String varName)
		{
			Microsoft.JScript.ScriptObject scriptObject = LateBoundContext.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame)scriptObject).localVars;
			object value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			scriptObject.GetParent();
			value = edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject scriptObject2 = LateBoundContext.ScriptObjectStackTop().GetParent();
			object[] localVars2 = ((Microsoft.JScript.StackFrame)scriptObject2).localVars;
			localVars2[0] = edvClient;
			localVars2[2] = edvJSData;
			scriptObject2.GetParent();
			return value;
		}

 
 
		/// <summary>
		/// Returns the resolved variable's ValueSerialized, or DBNull.Value when that value's
		/// runtime type is an array.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvVarValueSerialized(Object __time_caller, Microsoft.JScript.Vsa.VsaEngine LateBoundContext, String varName)
		{
			Microsoft.JScript.ScriptObject scriptObject = LateBoundContext.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame)scriptObject).localVars;
			object value;
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			scriptObject.GetParent();
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// The type check runs through late binding: GetType is called on the value, then
			// IsArray is read from the resulting type.
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, LateBoundContext);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, LateBoundContext), LateBoundContext);
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
			{
				result = DBNull.Value;
			}
			else
			{
				result = value;
			}
			Microsoft.JScript.ScriptObject scriptObject2 = LateBoundContext.ScriptObjectStackTop().GetParent();
			object[] localVars2 = ((Microsoft.JScript.StackFrame)scriptObject2).localVars;
			localVars2[0] = edvClient;
			localVars2[2] = edvJSData;
			scriptObject2.GetParent();
			return result;
		}

 
 
		/// <summary>
		/// Returns the Name of the resolved variable. The sender's indexer is used when edvSender
		/// is given, and edvServer.edvar otherwise.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static String EdvVarName(Object __time_caller, Microsoft.JScript.Vsa.VsaEngine LateBoundContext, String varName, Variable edvSender)
		{
			Microsoft.JScript.ScriptObject scriptObject = LateBoundContext.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame)scriptObject).localVars;
			String name;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			scriptObject.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				name = edvSender[varName].Name;
			}
			else
			{
				name = edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject scriptObject2 = LateBoundContext.ScriptObjectStackTop().GetParent();
			object[] localVars2 = ((Microsoft.JScript.StackFrame)scriptObject2).localVars;
			localVars2[0] = edvClient;
			localVars2[2] = edvJSData;
			scriptObject2.GetParent();
			return name;
		}

 
 
		/// <summary>
		/// Builds a variable with Variable.FromModel(source). When newName is given, the result is
		/// cloned through the client under that name, and the clone is returned instead of the
		/// model-built variable.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvNew(Object __time_caller, Microsoft.JScript.Vsa.VsaEngine LateBoundContext, Object source, String newName)
		{
			Microsoft.JScript.ScriptObject scriptObject = LateBoundContext.ScriptObjectStackTop().GetParent();
			IVariable ivariable;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)scriptObject).localVars[0];
			scriptObject.GetParent();
			// A null newName skips cloning. The client is only needed on the clone path.
			if ((object)newName == null)
			{
				ivariable = Variable.FromModel(source);
			}
			else
			{
				ivariable = edvClient.Clone((IVariable)Variable.FromModel(source), newName);
			}
			// Only slot 0, the client, is written back, since this helper reads nothing else from
			// the frame.
			Microsoft.JScript.ScriptObject scriptObject2 = LateBoundContext.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)scriptObject2).localVars[0] = edvClient;
			scriptObject2.GetParent();
			return ivariable;
		}

 
 
		/// <summary>
		/// Runs edvServer.edvcode for pvar and returns its result. A non-null args replaces the
		/// current script data with new EDVJSData built from it.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCode(Object __time_caller, Microsoft.JScript.Vsa.VsaEngine LateBoundContext, Object pvar, Object args)
		{
			Microsoft.JScript.ScriptObject scriptObject = LateBoundContext.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame)scriptObject).localVars;
			Object value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			scriptObject.GetParent();
			value = edvServer.edvcode(pvar, edvClient, (args != null) ? new EDVJSData(args) : edvJSData);
			Microsoft.JScript.ScriptObject scriptObject2 = LateBoundContext.ScriptObjectStackTop().GetParent();
			object[] localVars2 = ((Microsoft.JScript.StackFrame)scriptObject2).localVars;
			localVars2[0] = edvClient;
			localVars2[2] = edvJSData;
			scriptObject2.GetParent();
			return value;
		}

 
 
		/// <summary>
		/// Debug hook. It passes the script data's debug id, a line number, values and a this
		/// object to EDVDebug.Pause, and keeps looping while Pause returns text to evaluate. Each
		/// evaluated result, or an "Error : " message, becomes localValues for the next Pause call.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(Object __time_caller, Microsoft.JScript.Vsa.VsaEngine LateBoundContext, Int32 line, Object localValues, Object thisObject)
		{
			object msg = null;
			object returnValue = null;
			Microsoft.JScript.ScriptObject scriptObject = LateBoundContext.ScriptObjectStackTop().GetParent();
			String toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)scriptObject).localVars[2];
			scriptObject.GetParent();
			// The debug id is 0 when the script data compares equal to DBNull.Value. A this object
			// that is null or DBNull-equal is replaced by __time_caller. A null return from Pause
			// ends the loop.
			while ((toEval = EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : __time_caller)) != null)
			{
				try
				{
					// Before the eval, the enclosing frame's script data and this function's own
					// seven slots are synced, so the evaluated text can read and change line,
					// localValues, thisObject and the others.
					Microsoft.JScript.ScriptObject scriptObject2 = LateBoundContext.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)scriptObject2).localVars[2] = edvJSData;
					scriptObject2.GetParent();
					object[] localVars = ((Microsoft.JScript.StackFrame)LateBoundContext.ScriptObjectStackTop()).localVars;
					localVars[0] = line;
					localVars[1] = localValues;
					localVars[2] = thisObject;
					localVars[3] = toEval;
					localVars[4] = msg;
					localVars[5] = returnValue;
					localVars[6] = edvJSData;
					// Evaluates the text in the current engine scope, which is this function's own
					// frame.
					object obj = Microsoft.JScript.Eval.JScriptEvaluate(toEval, LateBoundContext);
					// Reloads the script data and all own slots after the eval, because the
					// evaluated code may have assigned to them.
					Microsoft.JScript.ScriptObject scriptObject3 = LateBoundContext.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)scriptObject3).localVars[2];
					scriptObject3.GetParent();
					object[] localVars2 = ((Microsoft.JScript.StackFrame)LateBoundContext.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(localVars2[0], TypeCode.Int32, false);
					localValues = localVars2[1];
					thisObject = localVars2[2];
					toEval = Microsoft.JScript.Convert.ToString(localVars2[3], true);
					msg = localVars2[4];
					returnValue = localVars2[5];
					edvJSData = (EDV.EDVServer.EDVJSData)localVars2[6];
					// The eval result replaces localValues, so the next Pause call receives it.
					localValues = obj;
				}
				catch (Exception exception)
				{
					// Converts the exception to its JScript value and reports it as "Error : "
					// plus its text. The loop then continues, so a failing expression does not end
					// the pause.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, LateBoundContext);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			// After the loop, the script data and own slots are written back one last time, so the
			// enclosing frame holds their final values.
			Microsoft.JScript.ScriptObject scriptObject4 = LateBoundContext.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)scriptObject4).localVars[2] = edvJSData;
			scriptObject4.GetParent();
			object[] localVars3 = ((Microsoft.JScript.StackFrame)LateBoundContext.ScriptObjectStackTop()).localVars;
			localVars3[0] = line;
			localVars3[1] = localValues;
			localVars3[2] = thisObject;
			localVars3[3] = toEval;
			localVars3[4] = msg;
			localVars3[5] = returnValue;
			localVars3[6] = edvJSData;
		}
		
	}
}
