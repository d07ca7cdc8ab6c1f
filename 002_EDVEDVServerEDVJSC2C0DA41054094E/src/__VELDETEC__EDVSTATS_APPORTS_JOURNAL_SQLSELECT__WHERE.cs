/*
 * Builds the text of a SQL SELECT over the Chargement and Journal tables by running a small
 * JScript routine on the JScript.NET runtime, and returns that text from Where. Where pushes a
 * 19-slot stack frame and appends the fixed SELECT, FROM and WHERE lines through echo. It then
 * adds the CodeSite and NoChargement conditions only when the matching flag variables hold truthy
 * values, and ends with the ORDER BY line. The static methods run as nested script functions: each
 * reads the client, call data and buffer from Where's frame slots and writes them back. For that
 * reason Where copies its locals into the frame before every call and reloads them afterwards, and
 * the StringBuilder shared through slot 3 is the single place output accumulates.
 */
using System;
using System.Data.SqlClient;

using System.Text;
using System.Diagnostics;



using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script object attached to a server Variable. Its Where override produces the query text, and
	/// its static methods back the helper functions the script can call (echo, edvar, edvcode and
	/// the rest). Each helper works only while Where's frame is on the engine stack, because all of
	/// them find their context through that frame.
	/// </summary>
	[Serializable] public class __VELDETEC__EDVSTATS_APPORTS_JOURNAL_SQLSELECT__WHERE: JSCVariable
	{
		/// <summary>
		/// Script text that Where carries out step by step: the five echo statements here match, in
		/// order, the five echo calls in Where. A change to the query has to be made in both places
		/// to keep them describing the same behaviour.
		/// </summary>
		public static Object _edvjsc_source = "echo(\"SELECT J.DateHeure, J.CodeSite, J.Char_Site, J.Char_No, C.DateCh, J.Texte1\\r\\nFROM (Chargement C\\r\\nINNER JOIN Journal J ON C.CodeSite = J.Char_Site AND C.NoChargement = J.Char_No)\\r\\nWHERE Titre = \\\"Modif chargement\\\"\\r\\n\");\r\necho(edvar(\".{VELDETEC}.EDVSTATS.APPORTS.JOURNAL.SQLSELECT.CODESITE\").Value ? \" AND C.CodeSite = :CODESITE\" : \"\");\r\necho(\"\\r\\n\");\r\necho(edvar(\".{VELDETEC}.EDVSTATS.APPORTS.JOURNAL.SQLSELECT.NOCHARGEMENT\").Value ? \" AND C.NoChargement = :NOCHARGEMENT\" : \"\");\r\necho(\"\\r\\nORDER BY C.CodeSite, C.DateCh, C.NoChargement\");";
		public const double  _edvjsc_time           = 1.83318670166771702E+21;
		public static int    _edvjsc_line					= 26461;
		void InitializeFields() {}
		/// <summary>
		/// Sets me, inherited from JSCVariable, to the parent of the given Variable. Unless that
		/// parent compares equal to DBNull, it also points the parent's jscObject at this instance,
		/// so the parent can reach this script object later.
		/// </summary>
		public __VELDETEC__EDVSTATS_APPORTS_JOURNAL_SQLSELECT__WHERE(Variable v, Client edvClient)
		{
			InitializeFields();
			IVariable parent;
			me = (Variable) (parent = v.Parent);
			// JScript equality is used, so a parent that compares equal to DBNull ends
			// construction here and jscObject is not assigned.
			if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) return;
			me.jscObject = (JSCVariable) this;
			return;
		}
		/// <summary>
		/// Runs the script body and returns the built SQL string, or DBNull.Value if no echo call
		/// ever stored a buffer. The three arguments are placed in frame slots 0 to 2, where every
		/// nested helper reads them by index.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
		override public System.Object Where(EDV.EDVServer.Client edvClient , EDV.EDVServer.Variable edvSender , EDV.EDVServer.EDVJSData edvJSData)
		{
			// The engine comes from the INeedEngine interface on this object. The same engine is
			// passed to every runtime call below, so they all share one script object stack.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			System.Object returnValue = null;
			// Pushes a frame whose slot order is fixed: 0 client, 1 sender, 2 call data, 3 buffer,
			// 4 echo, 5 to 15 the other helpers, 16 session, 17 arguments, 18 return value. The
			// helpers read slots by number, so inserting or reordering fields here would make them
			// pick up the wrong objects.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 18) }, engine);
			// The try/finally makes sure the pushed frame is popped even if a lookup or echo
			// throws. Otherwise later scripts on this engine would find a stale frame on top of
			// the stack.
			try
			{
				// Starts as null on purpose. Echo creates the StringBuilder on its first call and
				// publishes it through slot 3, and the returned value depends on whether that ever
				// happened.
				System.Text.StringBuilder _echocode = null;
				// Each declaration wraps one static method of this class as a callable
				// ScriptFunction. The arguments are the script-visible name, the C# method name,
				// the parameter names, that function's own slot list, and the JScript text it
				// stands for. Where itself calls only echo and edvar; the other functions are
				// placed in the frame beside them so script text can reach them by name.
				Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_JOURNAL_SQLSELECT__WHERE).TypeHandle, "echo", "Echo", new string[] { "expr" , "newLine" }, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField("expr", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3) }, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_JOURNAL_SQLSELECT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] { "pvar" , "args" }, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5) }, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_JOURNAL_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] { "pvarlink" , "psubvar" }, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5) }, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_JOURNAL_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink" , "psubvar" }, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Where uses edvar to resolve the two flag variables by their dotted path.
				// Resolution goes through EdvVar, which falls back to the server lookup with this
				// call's client and data.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_JOURNAL_SQLSELECT__WHERE).TypeHandle, "edvar", "EdvVar", new string[] { "varName" , "edvSender" }, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_JOURNAL_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] { "varLinkName" }, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_JOURNAL_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] { "varName" }, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_JOURNAL_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] { "varName" }, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_JOURNAL_SQLSELECT__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] { "varName" , "edvSender" }, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_JOURNAL_SQLSELECT__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] { "source" , "newName" }, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_JOURNAL_SQLSELECT__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] { "pvar" , "args" }, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// The true flag is set only for this declaration. It matches the HasStackFrame
				// attribute on EdvDebugPause, whose evaluated text reads and writes that
				// function's own seven frame slots.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_JOURNAL_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] { "line" , "localValues" , "thisObject" }, new Microsoft.JScript.JSLocalField [] { new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:359", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// session is the client's jsObject, or null when the client compares equal to
				// DBNull under JScript equality.
				Object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (Object) edvClient.jsObject : null;
				// arguments exposes edvJSData.Arguments under the name the script uses, with the
				// same DBNull rule as session.
				Object @arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (Object) edvJSData.Arguments : null;
				Object[] localVars;
				Object defaultThis;
				// First write-back. Every local goes into its slot so the nested echo can find the
				// buffer and context. The same pattern of writing before a call and reading after
				// it surrounds each call below.
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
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
				localVars[18] = returnValue;
				// Appends the fixed SELECT, FROM and WHERE lines. The text ends in CRLF, so any
				// optional condition that follows starts on its own line.
				Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] { "SELECT J.DateHeure, J.CodeSite, J.Char_Site, J.Char_No, C.DateCh, J.Texte1\r\nFROM (Chargement C\r\nINNER JOIN Journal J ON C.CodeSite = J.Char_Site AND C.NoChargement = J.Char_No)\r\nWHERE Titre = \"Modif chargement\"\r\n" }, false, false, engine);
				// Reads the slots back, above all slot 3. After this first echo it holds the
				// StringBuilder that Echo created. Without this reload _echocode would stay null,
				// the next write-back would clear slot 3, and the text appended so far would be
				// lost.
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client) localVars[0];
				edvSender = (EDV.EDVServer.Variable) localVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
				_echocode = (System.Text.StringBuilder) localVars[3];
				session = localVars[16];
				arguments = localVars[17];
				returnValue = localVars[18];
				// Write-back before the CODESITE lookup. This keeps the buffer reference that was
				// just reloaded in slot 3.
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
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
				localVars[18] = returnValue;
				// Late-bound accessor for a property named Value. It reads the property at run
				// time from whatever object edvar returns, so no static type is needed.
				Microsoft.JScript.LateBinding codeSiteValue = new Microsoft.JScript.LateBinding("Value");
				defaultThis = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
				// Resolves the CODESITE flag variable by its full path. Only the name is passed;
				// EdvVar supplies the client and call data from the frame.
				Object codeSiteVariable = Microsoft.JScript.LateBinding.CallValue(defaultThis, edvar, new object[] { ".{VELDETEC}.EDVSTATS.APPORTS.JOURNAL.SQLSELECT.CODESITE" }, false, false, engine);
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client) localVars[0];
				edvSender = (EDV.EDVServer.Variable) localVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
				_echocode = (System.Text.StringBuilder) localVars[3];
				session = localVars[16];
				arguments = localVars[17];
				returnValue = localVars[18];
				// Binds the Value accessor to the variable that the lookup returned.
				codeSiteValue.obj = Microsoft.JScript.Convert.ToObject(codeSiteVariable, engine);
				// The truth test follows JScript rules. A Value of true adds " AND C.CodeSite =
				// :CODESITE", while false, 0, null or an empty string give "", which Echo appends
				// as nothing. The :CODESITE marker stays in the text as a named parameter; nothing
				// in this method supplies its value.
				Microsoft.JScript.LateBinding.CallValue(defaultThis, echo, new object[] { Microsoft.JScript.Convert.ToBoolean(codeSiteValue.GetNonMissingValue(), true) ? " AND C.CodeSite = :CODESITE" : "" }, false, false, engine);
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client) localVars[0];
				edvSender = (EDV.EDVServer.Variable) localVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
				_echocode = (System.Text.StringBuilder) localVars[3];
				session = localVars[16];
				arguments = localVars[17];
				returnValue = localVars[18];
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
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
				localVars[18] = returnValue;
				// Appends the CRLF that separates the two optional conditions. It is written even
				// when both conditions are empty, which only adds blank lines to the query.
				Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] { "\r\n" }, false, false, engine);
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client) localVars[0];
				edvSender = (EDV.EDVServer.Variable) localVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
				_echocode = (System.Text.StringBuilder) localVars[3];
				session = localVars[16];
				arguments = localVars[17];
				returnValue = localVars[18];
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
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
				localVars[18] = returnValue;
				// Same pattern as the CODESITE step: a fresh late-bound Value accessor for the
				// NOCHARGEMENT flag variable.
				Microsoft.JScript.LateBinding noChargementValue = new Microsoft.JScript.LateBinding("Value");
				defaultThis = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
				// Looks up the NOCHARGEMENT flag by path, again through EdvVar.
				Object noChargementVariable = Microsoft.JScript.LateBinding.CallValue(defaultThis, edvar, new object[] { ".{VELDETEC}.EDVSTATS.APPORTS.JOURNAL.SQLSELECT.NOCHARGEMENT" }, false, false, engine);
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client) localVars[0];
				edvSender = (EDV.EDVServer.Variable) localVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
				_echocode = (System.Text.StringBuilder) localVars[3];
				session = localVars[16];
				arguments = localVars[17];
				returnValue = localVars[18];
				noChargementValue.obj = Microsoft.JScript.Convert.ToObject(noChargementVariable, engine);
				// A truthy Value adds " AND C.NoChargement = :NOCHARGEMENT"; otherwise an empty
				// string is appended.
				Microsoft.JScript.LateBinding.CallValue(defaultThis, echo, new object[] { Microsoft.JScript.Convert.ToBoolean(noChargementValue.GetNonMissingValue(), true) ? " AND C.NoChargement = :NOCHARGEMENT" : "" }, false, false, engine);
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client) localVars[0];
				edvSender = (EDV.EDVServer.Variable) localVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
				_echocode = (System.Text.StringBuilder) localVars[3];
				session = localVars[16];
				arguments = localVars[17];
				returnValue = localVars[18];
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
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
				localVars[18] = returnValue;
				// Final clause. It starts with CRLF and has no trailing newline, so the query text
				// ends right after C.NoChargement.
				Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] { "\r\nORDER BY C.CodeSite, C.DateCh, C.NoChargement" }, false, false, engine);
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client) localVars[0];
				edvSender = (EDV.EDVServer.Variable) localVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
				_echocode = (System.Text.StringBuilder) localVars[3];
				session = localVars[16];
				arguments = localVars[17];
				returnValue = localVars[18];
				// The buffer exists whenever any echo ran, which the fixed first echo makes the
				// usual case. Example with only CODESITE truthy: the result is the SELECT lines,
				// then " AND C.CodeSite = :CODESITE", CRLF, CRLF, and "ORDER BY C.CodeSite,
				// C.DateCh, C.NoChargement".
				if (_echocode != null)
				{
					// Syncs the slots around the ToString call in the same way as around the
					// script calls, so the frame and the locals still agree afterwards.
					localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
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
					localVars[18] = returnValue;
					// Flattens everything appended so far into the single string that Where
					// returns.
					string text = _echocode.ToString();
					localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client) localVars[0];
					edvSender = (EDV.EDVServer.Variable) localVars[1];
					edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
					_echocode = (System.Text.StringBuilder) localVars[3];
					session = localVars[16];
					arguments = localVars[17];
					returnValue = localVars[18];
					// The text is assigned after the reload. Assigning it before would let slot
					// 18's older value overwrite it.
					returnValue = text;
				}
				else
				{
					// DBNull.Value signals that no output was produced, as distinct from an empty
					// query string.
					returnValue = System.DBNull.Value;
				}
				// Final write-back, which leaves the return value in slot 18 before the frame is
				// popped.
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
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
				localVars[18] = returnValue;
			}
			finally
			{
				// Removes the frame pushed at the start. It must run exactly once per call to keep
				// the engine stack balanced.
				engine.PopScriptObject();
			}
			return returnValue;
		}
		/// <summary>
		/// Appends expr as text to the StringBuilder in slot 3 of the enclosing Where frame. It
		/// creates that StringBuilder on first use and stores it back so that later calls and Where
		/// see the same buffer. Strings pass through unchanged, booleans become "true" or "false",
		/// and dates and other values use their ToString. Undefined values, and values equal to
		/// DBNull, add nothing. For example, echo(42) appends "42" and echo(false) appends "false".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this , Microsoft.JScript.Vsa.VsaEngine v , object expr , bool newLine)
		{
			// The parent of the stack top is a frame laid out like Where's, which is why index 3
			// is the buffer.
			Microsoft.JScript.ScriptObject locThis=v.ScriptObjectStackTop().GetParent();
			StringBuilder _echocode = (StringBuilder) ((Microsoft.JScript.StackFrame)locThis).localVars[3];
			Microsoft.JScript.ScriptObject locGlobal=locThis.GetParent();
			Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
			// Dispatches on the JScript typeof name rather than on the CLR type, so the result
			// follows the script's view of the value.
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
				case "string" : 
					break;
				case "boolean" : 
					expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
					break;
				case "datetime" : 
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = dateToString.Call(new object[] {}, false, false, v);
					break;
				case "undefined" : 
					expr = "";
					break;
				default : 
					// Values equal to DBNull under JScript equality are turned into "" before
					// ToString is tried, so null-like values add no text.
					if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
					{
						expr = "";
					}
					else
					{
						valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						expr = valueToString.Call(new object[] {}, false, false, v);
					}
					break;
			}
			// Lazily creates the buffer. Without the write-back below, a buffer created here would
			// be lost once this call returns.
			if (_echocode == null)
			{
				_echocode = new System.Text.StringBuilder();
			}
			// With newLine the value is first converted to a string and followed by a line break;
			// otherwise it is appended as is. Every echo call in Where passes only expr.
			if (newLine)
			{
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else
			{
				_echocode.Append(expr);
			}
			// Stores the buffer into the enclosing frame. On the first call this is what hands the
			// new StringBuilder to Where, which reloads slot 3 after every call.
			Microsoft.JScript.ScriptObject locStackTop=v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)locStackTop).localVars[3] = _echocode;
			locStackTop.GetParent();
			return ;
		}
		/// <summary>
		/// Runs edvServer.edvcode for pvar and echoes its result into the shared buffer. The echoed
		/// text goes into the buffer; the method's own return value stays null throughout.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object @this , Microsoft.JScript.Vsa.VsaEngine v , object pvar , object args)
		{
			Microsoft.JScript.ScriptObject locThis=v.ScriptObjectStackTop().GetParent();
			Object[] locLocals=((Microsoft.JScript.StackFrame)(locThis)).localVars;
			System.String returnValue = null;
			EDV.EDVServer.Client edvClient	= (EDV.EDVServer.Client) locLocals[0];
			EDV.EDVServer.EDVJSData edvJSData	= (EDV.EDVServer.EDVJSData) locLocals[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(locLocals[4], v);
			Microsoft.JScript.ScriptObject locGlobal=locThis.GetParent();
			Microsoft.JScript.ScriptObject locStackTop=v.ScriptObjectStackTop().GetParent();
			Object[] localF=((Microsoft.JScript.StackFrame)(locStackTop)).localVars;
			localF[0]=edvClient;
			localF[2]=edvJSData;
			localF[4]=echo;
			locStackTop.GetParent();
			// When args is supplied, a new EDVJSData is built from it; otherwise the current call
			// data is passed on. The result is appended through the echo function held in slot 4.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) v.ScriptObjectStackTop()).GetDefaultThisObject() , echo , new Object [] { EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData) }, false , false , v);
			// Reloads client, data and echo after the nested call, then writes them straight back,
			// keeping the enclosing frame aligned with these locals.
			locStackTop=v.ScriptObjectStackTop().GetParent();
			localF=((Microsoft.JScript.StackFrame)(locStackTop)).localVars;
			edvClient=(EDV.EDVServer.Client)localF[0];
			edvJSData=(EDV.EDVServer.EDVJSData)localF[2];
			echo=(Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(localF[4], v);
			locStackTop.GetParent();
			locStackTop=v.ScriptObjectStackTop().GetParent();
			localF=((Microsoft.JScript.StackFrame)(locStackTop)).localVars;
			localF[0]=edvClient;
			localF[2]=edvJSData;
			localF[4]=echo;
			locStackTop.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Turns the Value of the variable pvarlink into a variable name, optionally adds the
		/// suffix psubvar, evaluates that name with edvServer.edvcode, and echoes the result. For
		/// example, if the link's Value is ".A.B" and psubvar is ".C", the name becomes ".A.B.C";
		/// if the Value is already ".A.B.C", it stays the same.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object @this , Microsoft.JScript.Vsa.VsaEngine v , string pvarlink , string psubvar)
		{
			Microsoft.JScript.ScriptObject locThis=v.ScriptObjectStackTop().GetParent();
			Object[] locLocals=((Microsoft.JScript.StackFrame)(locThis)).localVars;
			EDV.EDVServer.Client edvClient	= (EDV.EDVServer.Client) locLocals[0];
			EDV.EDVServer.EDVJSData edvJSData	= (EDV.EDVServer.EDVJSData) locLocals[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(locLocals[4], v);
			Microsoft.JScript.ScriptObject locGlobal=locThis.GetParent();
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding endsWithCall = new Microsoft.JScript.LateBinding("EndsWith");
			// Converts the linked variable's Value to a string through a late-bound ToString call,
			// so any value type can serve as the link.
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			Object varName = toStringCall.Call(new object[] {}, false, false, v);
			// The suffix step runs only when psubvar is truthy, so a null or empty psubvar leaves
			// the name unchanged.
			if ((bool) Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
			{
				endsWithCall.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				// EndsWith stops the suffix from being added twice when the link already points at
				// the sub-variable.
				if (!Microsoft.JScript.Convert.ToBoolean(endsWithCall.Call(new object[] { psubvar }, false, false, v), true))
				{
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
				}
			}
			Microsoft.JScript.ScriptObject locStackTop=v.ScriptObjectStackTop().GetParent();
			Object[] localF=((Microsoft.JScript.StackFrame)(locStackTop)).localVars;
			localF[0]=edvClient;
			localF[2]=edvJSData;
			localF[4]=echo;
			locStackTop.GetParent();
			// Evaluates the resolved name with this call's client and data, and appends the result
			// through echo in slot 4.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) v.ScriptObjectStackTop()).GetDefaultThisObject() , echo , new Object [] { EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData) }, false , false , v);
			// Reloads and then rewrites slots 0, 2 and 4 after the echo call, so the enclosing
			// frame keeps the current context.
			locStackTop=v.ScriptObjectStackTop().GetParent();
			localF=((Microsoft.JScript.StackFrame)(locStackTop)).localVars;
			edvClient=(EDV.EDVServer.Client)localF[0];
			edvJSData=(EDV.EDVServer.EDVJSData)localF[2];
			echo=(Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(localF[4], v);
			locStackTop.GetParent();
			locStackTop=v.ScriptObjectStackTop().GetParent();
			localF=((Microsoft.JScript.StackFrame)(locStackTop)).localVars;
			localF[0]=edvClient;
			localF[2]=edvJSData;
			localF[4]=echo;
			locStackTop.GetParent();
			return ;
		}
		/// <summary>
		/// Returns, rather than echoes, the result of edvServer.edvcode for the name built from the
		/// Value of pvarlink plus psubvar. The suffix is appended without any EndsWith check. For
		/// example, ".A.B" with ".C" gives ".A.B.C", and ".A.B.C" with ".C" gives ".A.B.C.C".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCodeLinked(object @this , Microsoft.JScript.Vsa.VsaEngine v , string pvarlink , string psubvar)
		{
			Microsoft.JScript.ScriptObject locThis=v.ScriptObjectStackTop().GetParent();
			Object[] locLocals=((Microsoft.JScript.StackFrame)(locThis)).localVars;
			EDV.EDVServer.Client edvClient	= (EDV.EDVServer.Client) locLocals[0];
			EDV.EDVServer.EDVJSData edvJSData	= (EDV.EDVServer.EDVJSData) locLocals[2];
			Microsoft.JScript.ScriptObject locGlobal=locThis.GetParent();
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			// A null psubvar adds nothing, because C# string concatenation treats null as an empty
			// string.
			Object result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[] {}, false, false, v), true) + psubvar, edvClient, edvJSData);
			Microsoft.JScript.ScriptObject locStackTop=v.ScriptObjectStackTop().GetParent();
			Object[] localF=((Microsoft.JScript.StackFrame)(locStackTop)).localVars;
			localF[0]=edvClient;
			localF[2]=edvJSData;
			locStackTop.GetParent();
			return result;
		}
		/// <summary>
		/// Returns the variable named varName. When edvSender is given, it is looked up through the
		/// sender's indexer; otherwise it comes from the server with this call's client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this , Microsoft.JScript.Vsa.VsaEngine v , string varName , EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject locThis=v.ScriptObjectStackTop().GetParent();
			Object[] locLocals=((Microsoft.JScript.StackFrame)(locThis)).localVars;
			EDV.EDVServer.Client edvClient	= (EDV.EDVServer.Client) locLocals[0];
			EDV.EDVServer.EDVJSData edvJSData	= (EDV.EDVServer.EDVJSData) locLocals[2];
			Microsoft.JScript.ScriptObject locGlobal=locThis.GetParent();
			// The sender's indexer interprets the name relative to that sender. The server lookup
			// uses the client and call data read from slots 0 and 2.
			EDV.EDVInterfaces.IVariable result = (edvSender != null ? edvSender[varName]: EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData));
			Microsoft.JScript.ScriptObject locStackTop=v.ScriptObjectStackTop().GetParent();
			Object[] localF=((Microsoft.JScript.StackFrame)(locStackTop)).localVars;
			localF[0]=edvClient;
			localF[2]=edvJSData;
			locStackTop.GetParent();
			return result;
		}
		/// <summary>
		/// Follows one level of indirection: the Value of the variable varLinkName, converted to a
		/// string, is the name of the variable that is returned. For example, if L holds ".X.Y",
		/// edvarlinked("L") returns the variable ".X.Y".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this , Microsoft.JScript.Vsa.VsaEngine v , string varLinkName)
		{
			Microsoft.JScript.ScriptObject locThis=v.ScriptObjectStackTop().GetParent();
			Object[] locLocals=((Microsoft.JScript.StackFrame)(locThis)).localVars;
			EDV.EDVServer.Client edvClient	= (EDV.EDVServer.Client) locLocals[0];
			EDV.EDVServer.EDVJSData edvJSData	= (EDV.EDVServer.EDVJSData) locLocals[2];
			Microsoft.JScript.ScriptObject locGlobal=locThis.GetParent();
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			// Two server lookups run in order: first the link variable, then the variable it
			// names. Both use the same client and call data.
			EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[] {}, false, false, v), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject locStackTop=v.ScriptObjectStackTop().GetParent();
			Object[] localF=((Microsoft.JScript.StackFrame)(locStackTop)).localVars;
			localF[0]=edvClient;
			localF[2]=edvJSData;
			locStackTop.GetParent();
			return result;
		}
		/// <summary>
		/// Returns the Value of the named variable, resolved on the server with this call's client
		/// and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValue(object @this , Microsoft.JScript.Vsa.VsaEngine v , string varName)
		{
			Microsoft.JScript.ScriptObject locThis=v.ScriptObjectStackTop().GetParent();
			Object[] locLocals=((Microsoft.JScript.StackFrame)(locThis)).localVars;
			EDV.EDVServer.Client edvClient	= (EDV.EDVServer.Client) locLocals[0];
			EDV.EDVServer.EDVJSData edvJSData	= (EDV.EDVServer.EDVJSData) locLocals[2];
			Microsoft.JScript.ScriptObject locGlobal=locThis.GetParent();
			Object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject locStackTop=v.ScriptObjectStackTop().GetParent();
			Object[] localF=((Microsoft.JScript.StackFrame)(locStackTop)).localVars;
			localF[0]=edvClient;
			localF[2]=edvJSData;
			locStackTop.GetParent();
			return result;
		}
		/// <summary>
		/// Returns the named variable's ValueSerialized, except when its runtime type is an array,
		/// in which case DBNull.Value is returned instead.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValueSerialized(object @this , Microsoft.JScript.Vsa.VsaEngine v , string varName)
		{
			Microsoft.JScript.ScriptObject locThis=v.ScriptObjectStackTop().GetParent();
			Object[] locLocals=((Microsoft.JScript.StackFrame)(locThis)).localVars;
			EDV.EDVServer.Client edvClient	= (EDV.EDVServer.Client) locLocals[0];
			EDV.EDVServer.EDVJSData edvJSData	= (EDV.EDVServer.EDVJSData) locLocals[2];
			Microsoft.JScript.ScriptObject locGlobal=locThis.GetParent();
			Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayValue = new Microsoft.JScript.LateBinding("IsArray");
			Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArrayValue.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[] {}, false, false, v), v);
			// IsArray is read late-bound from the Type returned by GetType, so the check applies
			// to the actual runtime value.
			Object result = (Microsoft.JScript.Convert.ToBoolean(isArrayValue.GetNonMissingValue(), true) ? (Object) System.DBNull.Value : value);
			Microsoft.JScript.ScriptObject locStackTop=v.ScriptObjectStackTop().GetParent();
			Object[] localF=((Microsoft.JScript.StackFrame)(locStackTop)).localVars;
			localF[0]=edvClient;
			localF[2]=edvJSData;
			locStackTop.GetParent();
			return result;
		}
		/// <summary>
		/// Returns only the Name of a variable, chosen the same way as in EdvVar: through the
		/// sender's indexer when edvSender is given, otherwise through the server lookup.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this , Microsoft.JScript.Vsa.VsaEngine v , string varName , EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject locThis=v.ScriptObjectStackTop().GetParent();
			System.String result;
			Object[] locLocals=((Microsoft.JScript.StackFrame)(locThis)).localVars;
			EDV.EDVServer.Client edvClient	= (EDV.EDVServer.Client) locLocals[0];
			EDV.EDVServer.EDVJSData edvJSData	= (EDV.EDVServer.EDVJSData) locLocals[2];
			Microsoft.JScript.ScriptObject locGlobal=locThis.GetParent();
			if (edvSender != null)
			{
				result = edvSender[varName].Name;
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject locStackTop=v.ScriptObjectStackTop().GetParent();
			Object[] localF=((Microsoft.JScript.StackFrame)(locStackTop)).localVars;
			localF[0]=edvClient;
			localF[2]=edvJSData;
			locStackTop.GetParent();
			return result;
		}
		/// <summary>
		/// Builds a variable from source with Variable.FromModel. When newName is given, the client
		/// clones that result under the new name. Only the client slot is read and written.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this , Microsoft.JScript.Vsa.VsaEngine v , object source , string newName)
		{
			Microsoft.JScript.ScriptObject locThis=v.ScriptObjectStackTop().GetParent();
			Object[] locLocals=((Microsoft.JScript.StackFrame)(locThis)).localVars;
			EDV.EDVServer.Client edvClient	= (EDV.EDVServer.Client) locLocals[0];
			Microsoft.JScript.ScriptObject locGlobal=locThis.GetParent();
			// Without newName the FromModel result is returned directly. With newName, Clone
			// receives that result together with the new name.
			EDV.EDVInterfaces.IVariable result = (newName != null ? edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName): EDV.EDVServer.Variable.FromModel(source));
			Microsoft.JScript.ScriptObject locStackTop=v.ScriptObjectStackTop().GetParent();
			Object[] localF=((Microsoft.JScript.StackFrame)(locStackTop)).localVars;
			localF[0]=edvClient;
			locStackTop.GetParent();
			return result;
		}
		/// <summary>
		/// Returns edvServer.edvcode for pvar, passing new EDVJSData built from args when args is
		/// supplied, or the current call data otherwise.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCode(object @this , Microsoft.JScript.Vsa.VsaEngine v , object pvar , object args)
		{
			Microsoft.JScript.ScriptObject locThis=v.ScriptObjectStackTop().GetParent();
			Object[] locLocals=((Microsoft.JScript.StackFrame)(locThis)).localVars;
			EDV.EDVServer.Client edvClient	= (EDV.EDVServer.Client) locLocals[0];
			EDV.EDVServer.EDVJSData edvJSData	= (EDV.EDVServer.EDVJSData) locLocals[2];
			Microsoft.JScript.ScriptObject locGlobal=locThis.GetParent();
			Object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args): edvJSData);
			Microsoft.JScript.ScriptObject locStackTop=v.ScriptObjectStackTop().GetParent();
			Object[] localF=((Microsoft.JScript.StackFrame)(locStackTop)).localVars;
			localF[0]=edvClient;
			localF[2]=edvJSData;
			locStackTop.GetParent();
			return result;
		}
		/// <summary>
		/// Debug hook that repeatedly asks EDVDebug.Pause for text to evaluate and stops when it
		/// returns null. Each piece of text is evaluated in this function's scope, and the result,
		/// or an error string, is sent back on the next Pause call as localValues.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this , Microsoft.JScript.Vsa.VsaEngine v , int line , object localValues , object thisObject)
		{
			string toEval;
			Object error = null;
			Object returnValue = null;
			Microsoft.JScript.ScriptObject locThis=v.ScriptObjectStackTop().GetParent();
			EDVJSData edvJSData = (EDVJSData) ((Microsoft.JScript.StackFrame)locThis).localVars[2];
			Microsoft.JScript.ScriptObject locGlobal=locThis.GetParent();
			// The debug id is 0 when there is no call data. When thisObject is null or DBNull,
			// @this is reported as the current object instead.
			for (; (toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0L, line, localValues, thisObject != null && !(thisObject is DBNull) ? thisObject : @this)) != null; )
			{
				try
				{
					// Before evaluating, the call data goes into the outer frame and all seven
					// locals go into this function's own frame, so the evaluated text can read
					// them by name.
					Microsoft.JScript.ScriptObject frameParent=v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)frameParent).localVars[2] = edvJSData;
					frameParent.GetParent();
					Object[] frameLocals=((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
					frameLocals[0] = (object)line;
					frameLocals[1] = localValues;
					frameLocals[2] = thisObject;
					frameLocals[3] = toEval;
					frameLocals[4] = error;
					frameLocals[5] = returnValue;
					frameLocals[6] = edvJSData;
					// Evaluates the debugger's text against the current engine stack, which is why
					// the frames were filled just before.
					Object evaluated=Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// Reads the locals back from both frames so that assignments made by the
					// evaluated text take effect in this method.
					frameParent=v.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame)frameParent).localVars[2];
					frameParent.GetParent();
					frameLocals=((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
					line = (int) Microsoft.JScript.Convert.Coerce2(frameLocals[0], System.TypeCode.Int32, false);
					localValues = frameLocals[1];
					thisObject = frameLocals[2];
					toEval = Microsoft.JScript.Convert.ToString(frameLocals[3], true);
					error = frameLocals[4];
					returnValue = frameLocals[5];
					edvJSData = (EDV.EDVServer.EDVJSData) frameLocals[6];
					// The evaluation result replaces localValues and is what the next Pause call
					// receives.
					localValues = evaluated;
				}
				catch (System.Exception exception)
				{
					// Any exception becomes its JScript value, and "Error : " plus its text is
					// sent to the debugger in place of a result.
					error = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(error, true);
				}
			}
			// After the loop, the final values go back into the outer frame's call-data slot and
			// into this function's seven slots.
			Microsoft.JScript.ScriptObject locStackTop=v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)locStackTop).localVars[2] = edvJSData;
			locStackTop.GetParent();
			Object[] localF=((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
			localF[0] = (object)line;
			localF[1] = localValues;
			localF[2] = thisObject;
			localF[3] = toEval;
			localF[4] = error;
			localF[5] = returnValue;
			localF[6] = edvJSData;
			return ;
		}
	}
// end of package
}
