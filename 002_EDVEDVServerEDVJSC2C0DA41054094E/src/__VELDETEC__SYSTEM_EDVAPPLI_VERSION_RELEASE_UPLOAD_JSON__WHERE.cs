/*
 * Builds, for a server variable's Where query, a small JSON-like text with three entries: a
 * version string assembled from four EDVAPPLI.VERSION variables, the .{SYS}.VERSION value with an
 * optional setup revision suffix, and a fixed setup file name. The constructor links the handler
 * to the parent of the variable it is given. Where pushes a JScript stack frame and fills its
 * numbered slots with the client, sender, call data, an output buffer and a set of nested script
 * functions. It then appends each piece of text through echo, pops the frame in a finally block
 * and returns the buffer's text. The nested functions are static methods that find the caller's
 * frame one scope up the engine stack and read or write its slots by fixed index, so the slot
 * order declared in Where must stay in step with them.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	using System.Data;
	using System.Text;
	using System.Security.Cryptography ;
	using EDV;
	using EDV.EDVInterfaces;
	using EDV.EDVServer;
	using Microsoft.JScript;

	/// <summary>
	/// Script-backed variable handler. The constructor attaches it to a parent variable, and Where
	/// returns the version report text. The helper methods below are static and keep their state in
	/// engine stack frames rather than in instance fields.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_UPLOAD_JSON__WHERE : JSCVariable
	{
		/// <summary>
		/// JScript text of the script that Where carries out. Where never reads this field, and its
		/// C# steps follow these statements one for one, so editing the text alone does not change
		/// Where's output.
		/// </summary>
		public static Object _edvjsc_source =
		  // Referência ao código fonte original 
		("var edvVersion = edvar(\".{SYS}.VERSION\").Value;\r\n"
		+"var revision;\r\n"
		+"echo(\"{\\r\\n\\t\\\"edvars\\\" : \\\"\");\r\n"
		+"echo((edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.MAJOR\").Value).ToString(\"000\")"
		+" + \".\" + (edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.MINOR\").Value).ToString(\"000\")"
		+" + \".\" + (edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.BUILD\").Value).ToString(\"000\")"
		+" + \".\" + (edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.REVISION\").Value).ToString(\"000\"));\r\n"
		+"echo(\"\\\"\\r\\n\\t, \\\"edv\\\" : \\\"\");\r\n"
		+"echo((edvVersion.Major).ToString(\"000\") + \".\" + (edvVersion.Minor).ToString(\"000\") + \".\"\r\n"
		+"\t + (edvVersion.Build).ToString(\"000\") + \".\" + (edvVersion.Revision).ToString(\"000\")\r\n"
		+"\t + ((revision = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.UPLOAD.EDVSETUP.REVISION\").Value) ? \"-\" + revision : \"\"));\r\n"
		+"echo(\"\\\"\\r\\n\\t, \\\"EDVSetup\\\" : \\\"SetupEDV.msi\\\"\\r\\n}\");"
		);

		// Linha original
		public static int _edvjsc_line = 32420;

		public const double _edvjsc_time = 1.8331867016683433e+21;

		#region "... __VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_UPLOAD_JSON__WHERE() ..."

		/// <summary>
		/// Left empty; the constructor calls it before doing anything else.
		/// </summary>
		private void Initialize()
		{
		}

		/// <summary>
		/// The handler is attached to v's Parent, not to v itself. When that parent compares equal
		/// to DBNull.Value under JScript equality, the constructor returns before linking anything.
		/// </summary>
		public __VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_UPLOAD_JSON__WHERE(Variable v, Client edvClient)
		{
		Initialize();

			IVariable parent;
			// me receives the parent here, before the null check, so it is set even when the link
			// below is skipped.
			me = (Variable) (parent = v.Parent);

			// This guard must stay ahead of the link, since without a parent there is no object to
			// receive jscObject.
			if (Equality.JScriptEquals(parent, DBNull.Value)) return ;

			// Stores this instance in the parent's jscObject, which links the parent variable to
			// this handler.
			me.jscObject = this;
		}

		#endregion

		#region "... JSCVariable.Where() ..."

		[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
		public override Object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
		// Assigned only at the end of the try block. An exception thrown earlier propagates after
		// the finally block, and nothing is returned.
		Object returnValue = null;
			// Every late-bound call and conversion below runs against this engine, which is
			// obtained through INeedEngine.
			Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)this).GetEngine();
			// The slot indexes declared here are the contract with the static helpers: they read
			// slot 0 as the client, 2 as the call data, 3 as the echo buffer and 4 as echo.
			// Reordering these entries without changing the helpers makes them cast the wrong
			// objects.
			StackFrame.PushStackFrameForMethod(this,new JSLocalField[] {
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
				new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
				new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
				new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
				new JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
				new JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
				new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
				new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
				new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
				new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
				new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
				new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12),
				new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13),
				new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14),
				new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15),
				new JSLocalField("session", typeof(System.Object).TypeHandle, 16),
				new JSLocalField("arguments", typeof(System.Object).TypeHandle, 17),
				new JSLocalField("edvVersion", typeof(System.Object).TypeHandle, 18),
				new JSLocalField("revision", typeof(System.Object).TypeHandle, 19),
				new JSLocalField("return value", typeof(System.Object).TypeHandle, 20),
				},engine);

			// Everything after the push runs inside try, so the frame is popped even when a lookup
			// or conversion throws.
			try {

// Creates the script function echo, bound by name to the static Echo below. Its own slot list puts
// the buffer at index 3, the same index Echo uses in Where's frame. The last string argument is
// the JScript body that Echo implements.
ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_UPLOAD_JSON__WHERE).TypeHandle,"echo","Echo",new string[] {
					"expr","newLine"} ,new JSLocalField[] {
				new JSLocalField("expr", typeof(System.Object).TypeHandle, 0),
				new JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1),
				new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
				new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
 },false,false,"function echo(expr, newLine : Boolean) : void {\r\n"
+"\t\t\t\tswitch(typeof(expr)){\r\n"
+"\t\t\t\t\tcase \"string\" : break;\r\n"
+"\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n"
+"\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n"
+"\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n"
+"\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n"
+"\t\t\t\t}\r\n"
+"\t\t\t\tif (_echocode == null)\r\n"
+"\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n"
+"\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n"
+"\t\t\t\telse _echocode.Append(expr);\r\n"
+"\t\t\t}", null, engine);

// edvechocode evaluates code through edvServer.edvcode and sends the result to echo; EdvEchoCode
// does the work.
ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_UPLOAD_JSON__WHERE).TypeHandle,"edvechocode","EdvEchoCode",new string[] {
					"pvar","args"} ,new JSLocalField[] {
				new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
				new JSLocalField("args", typeof(System.Object).TypeHandle, 1),
				new JSLocalField("return value", typeof(System.String).TypeHandle, 2),
				new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5),
 },false,false,"function edvechocode(pvar : Object, args) : String {\r\n"
+"\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n"
+"\t\t\t}", null, engine);

// edvechocodelinked takes a variable name stored in another variable, adds a suffix when it is
// missing, then echoes edvcode's result; see EdvEchoCodeLinked.
ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_UPLOAD_JSON__WHERE).TypeHandle,"edvechocodelinked","EdvEchoCodeLinked",new string[] {
					"pvarlink","psubvar"} ,new JSLocalField[] {
				new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
				new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
				new JSLocalField("varName", typeof(System.Object).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
				new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
 },false,false,"function edvechocodelinked(pvarlink : String, psubvar : String){\r\n"
+"\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n"
+"\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n"
+"\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n"
+"\t\t\t}", null, engine);

// edvcodelinked resolves the name the same way but always appends the suffix, and it returns the
// result instead of echoing it.
ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_UPLOAD_JSON__WHERE).TypeHandle,"edvcodelinked","EdvCodeLinked",new string[] {
					"pvarlink","psubvar"} ,new JSLocalField[] {
				new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
				new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
				new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
 },false,false,"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n"
+"\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n"
+"\t\t\t}", null, engine);

// edvar looks up a variable through an explicit sender or through edvServer.edvar. Apart from
// echo, it is the only nested function Where itself calls.
ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_UPLOAD_JSON__WHERE).TypeHandle,"edvar","EdvAr",new string[] {
					"varName","edvSender"} ,new JSLocalField[] {
				new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
				new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
 },false,false,"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n"
+"\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n"
+"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n"
+"\t\t\t}", null, engine);

// edvarlinked does a two-step lookup in which the first variable's value names the second.
ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_UPLOAD_JSON__WHERE).TypeHandle,"edvarlinked","EdvArLinked",new string[] {
					"varLinkName"} ,new JSLocalField[] {
				new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0),
				new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3),
 },false,false,"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n"
+"\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n"
+"\t\t\t}", null, engine);

// edvarvalue returns only the Value of the looked-up variable.
ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_UPLOAD_JSON__WHERE).TypeHandle,"edvarvalue","EdvArValue",new string[] {
					"varName"} ,new JSLocalField[] {
				new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
				new JSLocalField("return value", typeof(System.Object).TypeHandle, 1),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3),
 },false,false,"function edvarvalue(varName : String) {\r\n"
+"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n"
+"\t\t\t}", null, engine);

// edvarvalueserialized returns ValueSerialized unless that value is an array.
ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_UPLOAD_JSON__WHERE).TypeHandle,"edvarvalueserialized","EdvArValueSerialized",new string[] {
					"varName"} ,new JSLocalField[] {
				new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
				new JSLocalField("value", typeof(System.Object).TypeHandle, 1),
				new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
 },false,false,"function edvarvalueserialized(varName : String)\t{\r\n"
+"\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n"
+"\t\t\t\tif (value.GetType().IsArray)\r\n"
+"\t\t\t\t\treturn null;\r\n"
+"\t\t\t\treturn value;\r\n"
+"\t\t\t}", null, engine);

// edvarname uses the same lookup rule as edvar but returns the variable's Name.
ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_UPLOAD_JSON__WHERE).TypeHandle,"edvarname","EdvArName",new string[] {
					"varName","edvSender"} ,new JSLocalField[] {
				new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
				new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new JSLocalField("return value", typeof(System.String).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
 },false,false,"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n"
+"\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n"
+"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n"
+"\t\t\t}", null, engine);

// edvnew builds a variable from a model and, when a new name is given, clones it through the
// client.
ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_UPLOAD_JSON__WHERE).TypeHandle,"edvnew","EdvNew",new string[] {
					"source","newName"} ,new JSLocalField[] {
				new JSLocalField("source", typeof(System.Object).TypeHandle, 0),
				new JSLocalField("newName", typeof(System.String).TypeHandle, 1),
				new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
 },false,false,"function edvnew(source, newName : String) : IVariable {\r\n"
+"\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n"
+"\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n"
+"\t\t\t}", null, engine);

// edvcode runs edvServer.edvcode with either the current call data or new data built from args.
ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_UPLOAD_JSON__WHERE).TypeHandle,"edvcode","EdvCode",new string[] {
					"pvar","args"} ,new JSLocalField[] {
				new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
				new JSLocalField("args", typeof(System.Object).TypeHandle, 1),
				new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
 },false,false,"function edvcode(pvar : Object, args) : Object {\r\n"
+"\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n"
+"\t\t\t}", null, engine);

// edvDebugPause is the debugger hook. Its static method carries HasStackFrame, so it gets its own
// frame, whose slots the pause loop fills before each evaluation.
ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_EDVAPPLI_VERSION_RELEASE_UPLOAD_JSON__WHERE).TypeHandle,"edvDebugPause","EdvDebugPause",new string[] {
					"line","localValues","thisObject"} ,new JSLocalField[] {
				new JSLocalField("line", typeof(System.Int32).TypeHandle, 0),
				new JSLocalField("localValues", typeof(System.Object).TypeHandle, 1),
				new JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2),
				new JSLocalField("toEval", typeof(System.String).TypeHandle, 3),
				new JSLocalField("msg:436", typeof(System.Object).TypeHandle, 4),
				new JSLocalField("return value", typeof(System.Object).TypeHandle, 5),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6),
 },true,false,"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n"
+"\t\t\t\tvar toEval : String;\r\n"
+"\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n"
+"\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n"
+"\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n"
+"\t\t\t}", null, engine);

				// locals is the slot array of the frame pushed above, which is now at the top of
				// the engine's scope stack. While Where calls them, the nested functions reach
				// this same array one scope up.
				Object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				// Slot 3 starts null. Echo creates the StringBuilder on its first call and stores
				// it back here.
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
				// session gets the client's jsObject, or null when the client compares equal to
				// DBNull.Value.
				locals[16] = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (Object)edvClient.jsObject : null;
				// arguments gets the call data's Arguments, or null under the same DBNull test.
				locals[17] = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (Object)edvJSData.Arguments : null;
				// The edvVersion, revision and return value slots start empty and are filled as
				// the script runs.
				locals[18] = null;
				locals[19] = null;
				locals[20] = null;

				// Looks up .{SYS}.VERSION through edvar and keeps its Value in slot 18
				// (edvVersion). Major, Minor, Build and Revision are later read from it by late
				// binding, so the value must expose those members.
				locals[18] = GetMember(CallFunction(engine, edvar, ".{SYS}.VERSION"), "Value", engine);

				// The line breaks and tab in the output come from the literals passed to echo, not
				// from echo's newLine option, which Where never passes.
				CallFunction(engine, echo, "{\r\n\t\"edvars\" : \"");

				// Seven pieces: four formatted parts with dots between them. For example, MAJOR 1,
				// MINOR 2, BUILD 30 and REVISION 4 give 001.002.030.004.
				String[] edvarsVersion = new String[7];
				edvarsVersion[0] = FormatVersionPart(GetMember(CallFunction(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.MAJOR"), "Value", engine), engine);
				edvarsVersion[1] = ".";
				edvarsVersion[2] = FormatVersionPart(GetMember(CallFunction(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.MINOR"), "Value", engine), engine);
				edvarsVersion[3] = ".";
				edvarsVersion[4] = FormatVersionPart(GetMember(CallFunction(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.BUILD"), "Value", engine), engine);
				edvarsVersion[5] = ".";
				edvarsVersion[6] = FormatVersionPart(GetMember(CallFunction(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.REVISION"), "Value", engine), engine);
				// All seven pieces go to echo in one call, so the version string is appended as a
				// single piece of text.
				CallFunction(engine, echo, String.Concat(edvarsVersion));

				CallFunction(engine, echo, "\"\r\n\t, \"edv\" : \"");

				// Eight pieces: the four system version parts with dots between them, plus the
				// optional revision suffix at index 7.
				String[] edvVersionText = new String[8];
				edvVersionText[0] = FormatVersionPart(GetMember(locals[18], "Major", engine), engine);
				edvVersionText[1] = ".";
				edvVersionText[2] = FormatVersionPart(GetMember(locals[18], "Minor", engine), engine);
				edvVersionText[3] = ".";
				edvVersionText[4] = FormatVersionPart(GetMember(locals[18], "Build", engine), engine);
				edvVersionText[5] = ".";
				edvVersionText[6] = FormatVersionPart(GetMember(locals[18], "Revision", engine), engine);
				// Fetches the setup revision value that decides whether the suffix is added.
				Object revision = GetMember(CallFunction(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.RELEASE.UPLOAD.EDVSETUP.REVISION"), "Value", engine);
				edvVersionText[7] = !Microsoft.JScript.Convert.ToBoolean(revision, true) ? "" : String.Concat("-", Microsoft.JScript.Convert.ToString(revision, true));
				CallFunction(engine, echo, String.Concat(edvVersionText));

				// Closes the object with the EDVSetup entry, whose file name is a literal rather
				// than a value read from any variable.
				CallFunction(engine, echo, "\"\r\n\t, \"EDVSetup\" : \"SetupEDV.msi\"\r\n}");

				// Reads the buffer back from slot 3, where Echo stored it.
				StringBuilder echoCode = (StringBuilder)locals[3];
				// JScript equality with DBNull.Value serves as the null test here; an empty slot
				// makes the result DBNull.Value rather than null or an empty string.
				if (!Equality.JScriptEquals(echoCode, DBNull.Value)) {
					returnValue = echoCode.ToString();
				} else {
					returnValue = DBNull.Value;
				}
				// Copies the result into the frame's return value slot before the frame is popped.
				locals[20] = returnValue;
			} finally {
				// Pops the frame pushed at the start, which keeps the engine's scope stack
				// balanced for the caller whether or not the body threw.
				engine.PopScriptObject();
			}
			return returnValue;
		}

		#endregion

		#region "... helpers ..."

		/// <summary>
		/// Calls a script function late-bound, using as this the default this object of the current
		/// top scope, which during Where is Where's own frame.
		/// </summary>
		private static Object CallFunction(Microsoft.JScript.Vsa.VsaEngine engine, ScriptFunction function, params Object[] arguments)
		{
			return LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, arguments, false, false, engine);
		}

		/// <summary>
		/// Reads a named property or field from any value by late binding, after the engine
		/// converts the value to an object; Where uses it for Value and for the four version parts.
		/// </summary>
		private static Object GetMember(Object target, String name, Microsoft.JScript.Vsa.VsaEngine engine)
		{
			LateBinding binding = new LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.GetNonMissingValue();
		}

		/// <summary>
		/// Each part is passed to a late-bound ToString with the "000" format.
		/// </summary>
		private static String FormatVersionPart(Object value, Microsoft.JScript.Vsa.VsaEngine engine)
		{
			// Late binding lets the same call serve whatever type the variable value has. An int 7
			// becomes 007, 30 becomes 030, and 1234 keeps all four digits because 000 only pads.
			LateBinding toString = new LateBinding("ToString");
			toString.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			// The call result is converted to a JScript string so callers can concatenate it
			// directly.
			return Microsoft.JScript.Convert.ToString(toString.Call(new Object[] { "000" }, false, false, engine), true);
		}

		#endregion

		#region "... functions ..."

		// Método global echo
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object expr, bool newLine)
		{
			// During this call, Where's frame is one scope above the top of the stack. Its slot 3
			// holds the shared buffer, which is still null before the first echo.
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			StringBuilder echoCode = (StringBuilder)(((StackFrame)scope).localVars[3]);

			scope.GetParent();

			LateBinding dateToString = new LateBinding("ToString");
			LateBinding valueToString = new LateBinding("ToString");

			// Turns expr into text according to its JScript type. Strings pass through, booleans
			// become true or false, datetime values use ToString, and undefined becomes empty. Any
			// other value becomes empty when it equals DBNull.Value and its ToString result
			// otherwise, so the number 5 becomes 5.
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
			    case "string": 
			        break;

			    case "boolean": 
			        expr = ((Microsoft.JScript.Convert.ToBoolean(expr, true)) 
			                    ? "true" 
			                    : "false");
			        break;

			    case "datetime": 
			        dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
			        expr = dateToString.Call(new Object[0], false, false, v);
			        break;

			    case "undefined": 
			        expr = "";
			        break;

			    default: 
			        if (Equality.JScriptEquals(expr, DBNull.Value))
			        {
			            expr = "";
			        }
			        else
			        {
			            valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
			            expr = valueToString.Call(new Object[0], false, false, v);
			        }
			        break;
			}
			// Creates the buffer lazily on the first echo, so a run that never echoes leaves slot
			// 3 null.
			if (Equality.JScriptEquals(echoCode, DBNull.Value)) {echoCode = new StringBuilder();}
			// With newLine the text is followed by Environment.NewLine; otherwise it is appended
			// as is.
			if (newLine) {echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));}
			else {echoCode.Append(expr);}

			// Stores the buffer back into the caller frame's slot 3. Without this step, a buffer
			// created above would be lost and Where would read null.
			ScriptObject outer = v.ScriptObjectStackTop().GetParent();
			((StackFrame) outer).localVars[3] = echoCode;
			outer.GetParent();

			return ;
		}

		// Método edvechocode
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static String EdvEchoCode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args)
		{
			// Reads the client, call data and echo from slots 0, 2 and 4 of the enclosing frame.
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			Object[] outer = ((StackFrame) scope).localVars;

			String result = null;

			ScriptFunction echo;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client) (outer[0]);
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) (outer[2]);
			echo = (ScriptFunction) Microsoft.JScript.Convert.ToObject2((outer[4]), v);

			scope.GetParent();

			// Writes the three values back before calling echo, so the frame slots hold exactly
			// what this method uses during the call.
			scope = v.ScriptObjectStackTop().GetParent();
			outer = ((StackFrame) scope).localVars;
			outer[0] = client;
			outer[2] = jsData;
			outer[4] = echo;
			scope.GetParent();

			// Runs edvServer.edvcode with new EDVJSData built from args when args is not null, and
			// with the current call data otherwise, then sends the result through echo into the
			// shared buffer.
			LateBinding.CallValue(((IActivationObject) v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[] {
					EDV.EDVServer.edvServer.edvcode(pvar, client, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : jsData))}, false, false, v);

			// Reloads the slots after echo returns, picking up any value the call stored there,
			// and then writes them back again.
			scope = v.ScriptObjectStackTop().GetParent();
			outer = ((StackFrame) scope).localVars;
			client = (EDV.EDVServer.Client) (outer[0]);
			jsData = (EDV.EDVServer.EDVJSData) (outer[2]);
			echo = (ScriptFunction) Microsoft.JScript.Convert.ToObject2((outer[4]), v);
			scope.GetParent();

			scope = v.ScriptObjectStackTop().GetParent();
			outer = ((StackFrame) scope).localVars;
			outer[0] = client;
			outer[2] = jsData;
			outer[4] = echo;
			scope.GetParent();

			// result is never assigned, so the method returns null; its visible effect is the text
			// added to the buffer.
			return result;
		}

		// Método edvechocodelinked
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar)
		{
			// Reads the client, call data and echo from the enclosing frame; the name resolution
			// below uses the client and call data.
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			Object[] outer = ((StackFrame) scope).localVars;

			Object varName;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client) (outer[0]);
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) (outer[2]);
			ScriptFunction echo = (ScriptFunction) Microsoft.JScript.Convert.ToObject2((outer[4]), v);

			scope.GetParent();

			LateBinding toString = new LateBinding("ToString");
			LateBinding endsWith = new LateBinding("EndsWith");

			// The value of the variable named by pvarlink is turned into text and then used as a
			// variable name.
			toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, v);
			varName = toString.Call(new Object[0], false, false, v);
			// psubvar counts only when truthy, so a null or empty suffix is ignored. Otherwise it
			// is appended unless varName already ends with it: .A.B with .C gives .A.B.C, while
			// .A.B.C stays unchanged.
			if ((bool) Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
			{
			    endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
			    if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new Object[] {psubvar}, false, false, v), true))
			        varName = Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}

			// Writes the values back to the frame before the echo call, which runs against that
			// frame.
			scope = v.ScriptObjectStackTop().GetParent();
			outer = ((StackFrame) scope).localVars;
			outer[0] = client;
			outer[2] = jsData;
			outer[4] = echo;
			scope.GetParent();

			// Echoes the code result for the final name, always using the current call data.
			LateBinding.CallValue(((IActivationObject) v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[] {
					EDV.EDVServer.edvServer.edvcode(varName, client, jsData)}, false, false, v);

			// Reloads the slots after echo and writes them back once more, the same round trip
			// EdvEchoCode makes.
			scope = v.ScriptObjectStackTop().GetParent();
			outer = ((StackFrame) scope).localVars;
			client = (EDV.EDVServer.Client) (outer[0]);
			jsData = (EDV.EDVServer.EDVJSData) (outer[2]);
			echo = (ScriptFunction) Microsoft.JScript.Convert.ToObject2((outer[4]), v);
			scope.GetParent();

			scope = v.ScriptObjectStackTop().GetParent();
			outer = ((StackFrame) scope).localVars;
			outer[0] = client;
			outer[2] = jsData;
			outer[4] = echo;
			scope.GetParent();

			return ;
		}

		// Método edvcodelinked
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCodeLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar)
		{
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			Object[] outer = ((StackFrame) scope).localVars;

			Object result;
			// Only slots 0 and 2 are read, because this method returns its result instead of
			// echoing it.
			EDV.EDVServer.Client client = (EDV.EDVServer.Client) (outer[0]);
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) (outer[2]);

			scope.GetParent();

			LateBinding toString = new LateBinding("ToString");

			toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, v);
			// Unlike EdvEchoCodeLinked, the suffix is appended without checking, so .A.B.C with .C
			// gives .A.B.C.C. A null psubvar adds nothing, because String.Concat treats null as
			// empty.
			result = EDV.EDVServer.edvServer.edvcode((String.Concat(Microsoft.JScript.Convert.ToString(toString.Call(new Object[0], false, false, v), true), psubvar)), client, jsData);

			// Only slots 0 and 2 are written back, since echo is not touched here.
			scope = v.ScriptObjectStackTop().GetParent();
			outer = ((StackFrame) scope).localVars;
			outer[0] = client;
			outer[2] = jsData;
			scope.GetParent();

			return result;
		}

		// Método edvar
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvAr(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, Variable edvSender)
		{
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			Object[] outer = ((StackFrame) scope).localVars;

			IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client) (outer[0]);
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) (outer[2]);

			scope.GetParent();

			// A sender given by the caller takes precedence, and the name is resolved through its
			// indexer. Where passes only the name, so its lookups go to edvServer.edvar with the
			// frame's client and call data.
			if (!Equality.JScriptEquals(edvSender, null))
			{
			    result = edvSender[varName];
			}
			else
			{
			    result = EDV.EDVServer.edvServer.edvar(varName, client, jsData);
			}

			scope = v.ScriptObjectStackTop().GetParent();
			outer = ((StackFrame) scope).localVars;
			outer[0] = client;
			outer[2] = jsData;
			scope.GetParent();

			return result;
		}

		// Método edvarlinked
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvArLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varLinkName)
		{
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			Object[] outer = ((StackFrame) scope).localVars;

			IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client) (outer[0]);
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) (outer[2]);

			scope.GetParent();

			LateBinding toString = new LateBinding("ToString");

			// The first lookup's value, as text, names the variable that is returned: if .LINK
			// holds .A.B, the result is the variable .A.B.
			toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, jsData).Value, v);
			result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call(new Object[0], false, false, v), true), client, jsData);

			scope = v.ScriptObjectStackTop().GetParent();
			outer = ((StackFrame) scope).localVars;
			outer[0] = client;
			outer[2] = jsData;
			scope.GetParent();

			return result;
		}

		// Método edvarvalue
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvArValue(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName)
		{
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			Object[] outer = ((StackFrame) scope).localVars;

			Object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client) (outer[0]);
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) (outer[2]);

			scope.GetParent();

			// Returns the Value of the looked-up variable rather than the variable itself.
			result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Value;

			scope = v.ScriptObjectStackTop().GetParent();
			outer = ((StackFrame) scope).localVars;
			outer[0] = client;
			outer[2] = jsData;
			scope.GetParent();

			return result;
		}

		// Método edvarvalueserialized
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvArValueSerialized(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName)
		{
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			Object[] outer = ((StackFrame) scope).localVars;

			Object value;
			Object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client) (outer[0]);
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) (outer[2]);

			scope.GetParent();

			LateBinding getType = new LateBinding("GetType");
			LateBinding isArray = new LateBinding("IsArray");

			// Takes ValueSerialized, then checks IsArray on its runtime type through late binding.
			value = EDV.EDVServer.edvServer.edvar(varName, client, jsData).ValueSerialized;

			getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new Object[0], false, false, v), v);
			// An array value is replaced by DBNull.Value; any other value is returned unchanged.
			result = (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true) 
			          ?  (Object)DBNull.Value
			          : value);

			scope = v.ScriptObjectStackTop().GetParent();
			outer = ((StackFrame) scope).localVars;
			outer[0] = client;
			outer[2] = jsData;
			scope.GetParent();

			return result;
		}

		// Método edvarname
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static String EdvArName(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, Variable edvSender)
		{
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			Object[] outer = ((StackFrame) scope).localVars;

			String result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client) (outer[0]);
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) (outer[2]);

			scope.GetParent();

			// Uses the same sender-or-server choice as EdvAr but returns only the Name.
			if (!Equality.JScriptEquals(edvSender, null))
			{
			    result = edvSender[varName].Name;
			}
			else
			{
			    result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Name;
			}

			scope = v.ScriptObjectStackTop().GetParent();
			outer = ((StackFrame) scope).localVars;
			outer[0] = client;
			outer[2] = jsData;
			scope.GetParent();

			return result;
		}

		// Método edvnew
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvNew(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object source, String newName)
		{
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();

			IVariable result;
			// Only the client in slot 0 is needed here, and it is the only slot written back
			// below.
			EDV.EDVServer.Client client = (EDV.EDVServer.Client) (((StackFrame) scope).localVars[0]);

			scope.GetParent();

			// Without a new name, the variable built from the model is returned as is; with a
			// name, the client clones it under that name.
			if (Object.ReferenceEquals(newName, null))
			{
			    result = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
			    result = client.Clone((IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}

			scope = v.ScriptObjectStackTop().GetParent();
			((StackFrame) scope).localVars[0] = client;
			scope.GetParent();

			return result;
		}

		// Método edvcode
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args)
		{
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			Object[] outer = ((StackFrame) scope).localVars;

			Object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client) (outer[0]);
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) (outer[2]);

			scope.GetParent();

			// When args is present, new EDVJSData is built from it; when args is null, the
			// caller's call data is passed through unchanged.
			result = EDV.EDVServer.edvServer.edvcode(pvar, client, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : jsData));

			scope = v.ScriptObjectStackTop().GetParent();
			outer = ((StackFrame) scope).localVars;
			outer[0] = client;
			outer[2] = jsData;
			scope.GetParent();

			return result;
		}

		// Método edvDebugPause
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(Object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, Object localValues, Object thisObject)
		{
			Object error = null, returnValue = null;

			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			String toEval;
			// Only the call data comes from the enclosing frame. Its edvDebugId is passed to
			// EDVDebug.Pause, and 0 is passed when the call data equals DBNull.Value.
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)(((StackFrame)scope).localVars[2]);
			scope.GetParent();

			Object[] frame;

			// Pause is called repeatedly. Each non-null string it returns is evaluated, and the
			// evaluation result or an error text becomes localValues for the next Pause call; the
			// loop ends when Pause returns null. A null or DBNull thisObject is replaced by this
			// method's @this.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(jsData, DBNull.Value) ? jsData.edvDebugId : 0L, line, localValues,
			                     !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this))
			      != null)
			{
			    try {
			        // Before evaluating, the current values are copied into the enclosing frame
			        // and into this method's own frame, so the evaluated text can read them as
			        // named locals.
			        scope = v.ScriptObjectStackTop().GetParent();
			        ((StackFrame)scope).localVars[2] = jsData;
			        scope.GetParent();

			        frame = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			        frame[0] = line;
			        frame[1] = localValues;
			        frame[2] = thisObject;
			        frame[3] = toEval;
			        frame[4] = error;
			        frame[5] = returnValue;
			        frame[6] = jsData;

			        // Evaluates the returned text in the engine's current scope, where it can read
			        // and assign these locals.
			        Object evaluated = Eval.JScriptEvaluate(toEval, v);

			        // Reloads every value after evaluation, because the text may have assigned to
			        // line, localValues, thisObject or the call data.
			        scope = v.ScriptObjectStackTop().GetParent();
			        jsData = (EDV.EDVServer.EDVJSData)((StackFrame)scope).localVars[2];
			        scope.GetParent();

			        frame = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			        line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], System.TypeCode.Int32, false);
			        localValues = frame[1];
			        thisObject = frame[2];
			        toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
			        error = frame[4];
			        returnValue = frame[5];
			        jsData = (EDV.EDVServer.EDVJSData)frame[6];
			        // The evaluation result overrides any localValues the text assigned, and it is
			        // what the next Pause call receives.
			        localValues = evaluated;
			    } catch (System.Exception ex) {
			        // Any exception becomes the text Error : followed by its value, so a failing
			        // expression does not end the pause loop.
			        error = Try.JScriptExceptionValue(ex, v);
			        localValues = String.Concat("Error : ", Microsoft.JScript.Convert.ToString(error, true));
			    }
			}

			// Once Pause returns null, the final values are written back to both frames.
			scope = v.ScriptObjectStackTop().GetParent();
			((StackFrame)scope).localVars[2] = jsData;
			scope.GetParent();

			frame = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			frame[0] = line;
			frame[1] = localValues;
			frame[2] = thisObject;
			frame[3] = toEval;
			frame[4] = error;
			frame[5] = returnValue;
			frame[6] = jsData;

			return;
		}
		#endregion
	}
}
