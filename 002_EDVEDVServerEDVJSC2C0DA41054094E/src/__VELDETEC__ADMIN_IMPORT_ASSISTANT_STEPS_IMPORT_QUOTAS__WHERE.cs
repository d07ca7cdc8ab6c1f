/*
 * Imports quota data for an import assistant step. Where reads the caller's arguments. For each of
 * fileQuotas and fileQuotasGrp that names an existing file, it empties the matching table, sets
 * the ADMIN.IMPORT.DATA variables TABLENAME, FILE and IMPORT, and then reports any ERROR text. The
 * same steps are kept as script text in _edvjsc_source. Where pushes a JScript stack frame whose
 * local slots hold the client, sender, call data, echo buffer, helper functions, session and
 * arguments. The static helpers (echo, edvar, edvcode and the rest) reach back into that frame to
 * read and write those shared slots, while GetMember, SetMember, CallMember and CallFunction do
 * the late-bound member access the dynamic script reads and calls need.
 */
using Microsoft.JScript;
using System;
using System.Text;
using EDV.EDVServer;
using Convert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	/// <summary>
	/// Variable behaviour whose Where evaluation runs the quota import; an instance attaches itself
	/// to the parent of the variable it is built for.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTAS__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// Index of edvClient in the Where frame's localVars; every nested helper reads and writes
		/// the same index in its parent frame, so it must match the JSLocalField order declared in
		/// Where.
		/// </summary>
		private const int ClientSlot = 0;
		/// <summary>
		/// Index of edvSender, read back only when it is forwarded to the STEPDONE variable's Where
		/// call.
		/// </summary>
		private const int SenderSlot = 1;
		/// <summary>
		/// Index of the script's arguments object, the 18th JSLocalField; every arguments.* read in
		/// Where goes through this slot.
		/// </summary>
		private const int ArgumentsSlot = 17;

		/// <summary>
		/// Binds to the parent of the given variable rather than to the variable itself; edvClient
		/// is not used here.
		/// </summary>
		public __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTAS__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			// When the parent compares equal to DBNull.Value under JScript equality, the
			// constructor returns without linking anything.
			me = (EDV.EDVServer.Variable)v.Parent; if (Equality.JScriptEquals(me, DBNull.Value)) return;
			// Makes the parent variable's jscObject point at this instance.
			me.jscObject = this;
		}

		/// <summary>
		/// Script text that Where follows statement by statement; it is assigned once in the static
		/// constructor.
		/// </summary>
		public static Object _edvjsc_source;
		public const double _edvjsc_time = 1.833186701665554e+21;
		public static int _edvjsc_line;
		
		/// <summary>
		/// Runs once for the type before first use and fills _edvjsc_source and _edvjsc_line.
		/// </summary>
		static __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTAS__WHERE() {
			// Possible results are "Arguments manquants" when arguments are missing, a prefixed
			// error message when an import leaves ERROR set, the STEPDONE variable's Where result
			// when fromSteps is falsy or equals "false", and an empty string otherwise.
			_edvjsc_source = "if(!arguments) return(\"Arguments manquants\");\r\n\r\nif(arguments.fileQuotas && File.Exists(arguments.fileQuotas)){\r\n\tedv.Veldetec.cx().execute(\"DELETE FROM Quotas\");\r\n\t\r\n\tedvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.TABLENAME\").Value = \"Quotas\";\r\n\tedvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.FILE\").Value = arguments.fileQuotas;\r\n\tedvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.IMPORT\").Value = true;\r\n\tif(edvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR\").Value)\r\n\t\treturn(\"Importation des quotas : \" + edvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR\").Value);\r\n}\r\nif(arguments.fileQuotasGrp && File.Exists(arguments.fileQuotasGrp)){\r\n\tedv.Veldetec.cx().execute(\"DELETE FROM QuotasGrp\");\r\n\t\r\n\tedvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.TABLENAME\").Value = \"QuotasGrp\";\r\n\tedvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.FILE\").Value = arguments.fileQuotasGrp;\r\n\tedvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.IMPORT\").Value = true;\r\n\tif(edvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR\").Value)\r\n\t\treturn(\"Importation des quotas de groupement : \" + edvar(\".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR\").Value);\r\n}\r\nif(!arguments.fromSteps || arguments.fromSteps == \"false\"){\r\n\treturn(edvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.STEPDONE\").Where(edvSender, edvClient));\r\n}\r\nreturn(\"\");";
			_edvjsc_line = 45816;
		}

	#pragma warning disable 1720, 1634, 1691
	/// <summary>
	/// Returns one of four results, checked in order. A fileQuotas error therefore returns before
	/// fileQuotasGrp is looked at. Example: arguments {fileQuotas: "q.csv" (existing), fromSteps:
	/// "true"} empties Quotas and points the import variables at q.csv. If ERROR stays falsy,
	/// fileQuotasGrp is skipped as missing, and fromSteps is truthy and not equal to "false", so
	/// the result is "".
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
	public override Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData){
		// The engine tied to this object through INeedEngine; every late-bound helper and nested
		// function below is run against it.
		Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)this).GetEngine();
		// Pushes the frame whose 19 localVars the nested helpers find as the parent of their own
		// scope. The index given to each JSLocalField is the slot number used in frame[...] below
		// and in every helper's localVars[...]. Adding or reordering a field means renumbering all
		// of those accesses, including the ClientSlot, SenderSlot and ArgumentsSlot constants.
		StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
			new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
			new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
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
			new JSLocalField("session", typeof(Object).TypeHandle, 16),
			new JSLocalField("arguments", typeof(Object).TypeHandle, 17),
			new JSLocalField("return value", typeof(Object).TypeHandle, 18)
		}, engine);
		// The finally pops the frame pushed above on every exit, including the early string
		// returns and any exception thrown by the database or import calls.
		try {
		// Handle of this class, given to each function declaration so the engine binds each script
		// function to the static method of the same name below.
		RuntimeTypeHandle thisType = typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_QUOTAS__WHERE).TypeHandle;
		// The trailing _echocode field marks the parent frame's buffer as a local echo depends on;
		// the static echo reads it from slot 3 of that frame.
		ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(thisType, "echo", "echo", new string[]{"expr", "newLine"}, new JSLocalField[]{
			new JSLocalField("expr", typeof(Object).TypeHandle, 0),
			new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
			new JSLocalField("return value", typeof(Object).TypeHandle, 2),
			new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
		}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
		// edvechocode needs echo, the client and the call data, so the same parent slots are
		// listed in its field table as the static method reads.
		ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(thisType, "edvechocode", "edvechocode", new string[]{"pvar", "args"}, new JSLocalField[]{
			new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
			new JSLocalField("args", typeof(Object).TypeHandle, 1),
			new JSLocalField("return value", typeof(String).TypeHandle, 2),
			new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
		}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
		// edvechocodelinked builds a variable name from a link variable's value and echoes the
		// code result for it; varName is its only local of its own.
		ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(thisType, "edvechocodelinked", "edvechocodelinked", new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{
			new JSLocalField("pvarlink", typeof(String).TypeHandle, 0),
			new JSLocalField("psubvar", typeof(String).TypeHandle, 1),
			new JSLocalField("varName", typeof(Object).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
			new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)
		}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
		// edvcodelinked returns the code result for the linked name instead of echoing it.
		ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(thisType, "edvcodelinked", "edvcodelinked", new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{
			new JSLocalField("pvarlink", typeof(String).TypeHandle, 0),
			new JSLocalField("psubvar", typeof(String).TypeHandle, 1),
			new JSLocalField("return value", typeof(Object).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
		}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
		// edvar resolves a variable by name, either relative to a sender variable or through
		// edvServer with the frame's client and data.
		ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(thisType, "edvar", "edvar", new string[]{"varName", "edvSender"}, new JSLocalField[]{
			new JSLocalField("varName", typeof(String).TypeHandle, 0),
			new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
			new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
		}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
		// edvarlinked follows one level of indirection: the named variable's value is itself the
		// name to look up.
		ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(thisType, "edvarlinked", "edvarlinked", new string[]{"varLinkName"}, new JSLocalField[]{
			new JSLocalField("varLinkName", typeof(String).TypeHandle, 0),
			new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
		}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
		// edvarvalue returns only the Value of the resolved variable.
		ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(thisType, "edvarvalue", "edvarvalue", new string[]{"varName"}, new JSLocalField[]{
			new JSLocalField("varName", typeof(String).TypeHandle, 0),
			new JSLocalField("return value", typeof(Object).TypeHandle, 1),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
		}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
		// edvarvalueserialized keeps its intermediate value in its own local slot before deciding
		// what to return.
		ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(thisType, "edvarvalueserialized", "edvarvalueserialized", new string[]{"varName"}, new JSLocalField[]{
			new JSLocalField("varName", typeof(String).TypeHandle, 0),
			new JSLocalField("value", typeof(Object).TypeHandle, 1),
			new JSLocalField("return value", typeof(Object).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
		}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
		// edvarname returns the Name of the resolved variable, using the same sender-or-server
		// rule as edvar.
		ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(thisType, "edvarname", "edvarname", new string[]{"varName", "edvSender"}, new JSLocalField[]{
			new JSLocalField("varName", typeof(String).TypeHandle, 0),
			new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
			new JSLocalField("return value", typeof(String).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
		}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
		// edvnew builds a variable from a model, cloning it under a new name through the client
		// when one is given.
		ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(thisType, "edvnew", "edvnew", new string[]{"source", "newName"}, new JSLocalField[]{
			new JSLocalField("source", typeof(Object).TypeHandle, 0),
			new JSLocalField("newName", typeof(String).TypeHandle, 1),
			new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
		}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
		// edvcode runs code for a variable through edvServer, with fresh call data only when args
		// is passed.
		ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(thisType, "edvcode", "edvcode", new string[]{"pvar", "args"}, new JSLocalField[]{
			new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
			new JSLocalField("args", typeof(Object).TypeHandle, 1),
			new JSLocalField("return value", typeof(Object).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
		}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
		// The first flag, true only here, asks the engine to keep this function's locals in a
		// stack frame. This matches the HasStackFrame attribute on the static edvDebugPause, which
		// copies its seven locals into that frame around each eval.
		ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(thisType, "edvDebugPause", "edvDebugPause", new string[]{"line", "localValues", "thisObject"}, new JSLocalField[]{
			new JSLocalField("line", typeof(int).TypeHandle, 0),
			new JSLocalField("localValues", typeof(Object).TypeHandle, 1),
			new JSLocalField("thisObject", typeof(Object).TypeHandle, 2),
			new JSLocalField("toEval", typeof(String).TypeHandle, 3),
			new JSLocalField("msg:609", typeof(Object).TypeHandle, 4),
			new JSLocalField("return value", typeof(Object).TypeHandle, 5),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
		}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

		// The echo buffer starts as null; echo creates a StringBuilder on first use and stores it
		// back into slot 3.
		StringBuilder v = null;
		// session is the client's jsObject, or null when edvClient compares equal to DBNull.Value
		// under JScript equality.
		Object session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (Object)edvClient.jsObject : null;
		// arguments comes from the call data. With no edvJSData it is null, which makes the first
		// check return "Arguments manquants".
		Object arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (Object)edvJSData.Arguments : null;

		// The frame just pushed. Filling its slots is what makes these values visible to the
		// nested helpers through ScriptObjectStackTop().GetParent().
		Object[] frame = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
		frame[ClientSlot] = edvClient;
		frame[SenderSlot] = edvSender;
		frame[2] = edvJSData;
		// Slot 3 is the shared echo buffer, read and replaced by echo.
		frame[3] = v;
		// Slots 4 to 15 hold the helper functions so that nested code, such as edvechocode calling
		// echo, can fetch them from this frame.
		frame[4] = echo;
		frame[5] = edvechocode;
		frame[6] = edvechocodelinked;
		frame[7] = edvcodelinked;
		frame[8] = edvar;
		frame[9] = edvarlinked;
		frame[10] = edvarvalue;
		frame[11] = edvarvalueserialized;
		frame[12] = edvarname;
		frame[13] = edvnew;
		frame[14] = edvcode;
		frame[15] = edvDebugPause;
		frame[16] = session;
		// Each import block first needs the property to be truthy and File.Exists to accept its
		// string form. It then runs DELETE on the table through the cx() connection reached from
		// the static edv object, and sets TABLENAME, FILE and IMPORT in that order. ERROR is read
		// right after IMPORT is set; a truthy ERROR returns its text behind a French prefix and
		// skips every later step.
		frame[ArgumentsSlot] = arguments;
		// Slot 18 is the return value. The first check is JScript truthiness on arguments, where
		// null, undefined, "", 0 and false all fail. fromSteps needs two tests because the string
		// "false" is truthy. For example, "false" passes the first test but matches the loose
		// equality, so the STEPDONE variable's Where(edvSender, edvClient) result is returned.
		frame[18] = null;

		// if(!arguments) return("Arguments manquants");
		if(!Convert.ToBoolean(frame[ArgumentsSlot], true))return "Arguments manquants";
		// if(arguments.fileQuotas && File.Exists(arguments.fileQuotas)){
		if(Convert.ToBoolean(GetMember(engine, frame[ArgumentsSlot], "fileQuotas"), true)&& System.IO.File.Exists(Convert.ToString(GetMember(engine, frame[ArgumentsSlot], "fileQuotas"), true))){
			// edv.Veldetec.cx().execute("DELETE FROM Quotas");
			CallMember(engine, CallMember(engine, GetMember(engine, EDV.EDVServer.EDVJSC.JSCVariable.edv, "Veldetec"), "cx", new object[0]), "execute", new object[]{"DELETE FROM Quotas"});
			// edvar(".{VELDETEC}.ADMIN.IMPORT.DATA.TABLENAME").Value = "Quotas";
			SetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.DATA.TABLENAME"), "Value", "Quotas");
			// edvar(".{VELDETEC}.ADMIN.IMPORT.DATA.FILE").Value = arguments.fileQuotas;
			SetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.DATA.FILE"), "Value", GetMember(engine, frame[ArgumentsSlot], "fileQuotas"));
			// edvar(".{VELDETEC}.ADMIN.IMPORT.DATA.IMPORT").Value = true;
			SetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.DATA.IMPORT"), "Value", true);
			// if(edvar(".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR").Value)
			if(Convert.ToBoolean(GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR"), "Value"), true))
				return String.Concat("Importation des quotas : ", Convert.ToString(GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR"), "Value"), true));
		}
		// if(arguments.fileQuotasGrp && File.Exists(arguments.fileQuotasGrp)){
		if(Convert.ToBoolean(GetMember(engine, frame[ArgumentsSlot], "fileQuotasGrp"), true)&& System.IO.File.Exists(Convert.ToString(GetMember(engine, frame[ArgumentsSlot], "fileQuotasGrp"), true))){
			// edv.Veldetec.cx().execute("DELETE FROM QuotasGrp");
			CallMember(engine, CallMember(engine, GetMember(engine, EDV.EDVServer.EDVJSC.JSCVariable.edv, "Veldetec"), "cx", new object[0]), "execute", new object[]{"DELETE FROM QuotasGrp"});
			// edvar(".{VELDETEC}.ADMIN.IMPORT.DATA.TABLENAME").Value = "QuotasGrp";
			SetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.DATA.TABLENAME"), "Value", "QuotasGrp");
			// edvar(".{VELDETEC}.ADMIN.IMPORT.DATA.FILE").Value = arguments.fileQuotasGrp;
			SetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.DATA.FILE"), "Value", GetMember(engine, frame[ArgumentsSlot], "fileQuotasGrp"));
			// edvar(".{VELDETEC}.ADMIN.IMPORT.DATA.IMPORT").Value = true;
			SetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.DATA.IMPORT"), "Value", true);
			// if(edvar(".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR").Value)
			if(Convert.ToBoolean(GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR"), "Value"), true))
				return String.Concat("Importation des quotas de groupement : ", Convert.ToString(GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.DATA.ERROR"), "Value"), true));
		}
		// if(!arguments.fromSteps || arguments.fromSteps == "false"){
		if(!Convert.ToBoolean(GetMember(engine, frame[ArgumentsSlot], "fromSteps"), true)|| new Equality((int)JSToken.Equal).EvaluateEquality(GetMember(engine, frame[ArgumentsSlot], "fromSteps"), "false")){
			// return(edvar(".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.STEPDONE").Where(edvSender, edvClient));
			return CallMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.STEPDONE"), "Where", new object[]{frame[SenderSlot], frame[ClientSlot]});
		}
		// return("");
		return("");
	}finally{ engine.PopScriptObject(); } }
	#pragma warning restore 1720, 1634, 1691

	/// <summary>
	/// Reads a property by name with JScript late binding, after Convert.ToObject turns the target
	/// into an object the binding can search.
	/// </summary>
	private static Object GetMember(Microsoft.JScript.Vsa.VsaEngine engine, Object target, String name){
		LateBinding binding = new LateBinding(name);
		binding.obj = Convert.ToObject(target, engine);
		return binding.GetNonMissingValue();
	}

	/// <summary>
	/// Assigns a property by name with late binding. Where uses it for every .Value write on the
	/// import variables.
	/// </summary>
	private static void SetMember(Microsoft.JScript.Vsa.VsaEngine engine, Object target, String name, Object value){
		LateBinding binding = new LateBinding(name);
		binding.obj = Convert.ToObject(target, engine);
		binding.SetValue(value);
	}

	/// <summary>
	/// Calls a method by name with late binding and the given arguments. Where chains it to reach
	/// cx() and then execute, and the helpers use it for ToString, EndsWith and GetType.
	/// </summary>
	private static Object CallMember(Microsoft.JScript.Vsa.VsaEngine engine, Object target, String name, Object[] args){
		LateBinding binding = new LateBinding(name);
		binding.obj = Convert.ToObject(target, engine);
		return binding.Call(args, false, false, engine);
	}

	/// <summary>
	/// Calls a script function value with one argument and the default this of the current top
	/// scope. In Where it is always used with edvar and a name only, so no sender is passed.
	/// </summary>
	private static Object CallFunction(Microsoft.JScript.Vsa.VsaEngine engine, Object function, Object argument){
		return LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[]{argument}, false, false, engine);
	}

	#pragma warning disable 1634, 1691
	/// <summary>
	/// Converts expr to text according to its JScript type and appends it to the StringBuilder in
	/// slot 3 of the parent frame. When newLine is true it appends a line break after the text.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static void echo(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object expr, bool newLine){
		// The parent of the current top scope is the Where frame, where the buffer lives.
		ScriptObject _stackElem = v.ScriptObjectStackTop( ).GetParent( );
		StringBuilder _echocode = (StringBuilder)(((StackFrame)_stackElem).localVars[3]);
		_stackElem.GetParent( );
		// switch(typeof(expr)) {
		switch(Microsoft.JScript.Typeof.JScriptTypeof(expr)){
		case "string" :
			break;
		// Booleans become words; echo(false, false) appends "false".
		case "boolean" :
			// expr = expr ? "true" : "false";
			expr = Convert.ToBoolean(expr, true) ? "true" : "false";
			break;
		// Dates use their own ToString.
		case "datetime" :
			// expr = expr.ToString();
			expr = CallMember(v, expr, "ToString", new object[0]);
			break;
		// undefined contributes nothing to the buffer.
		case "undefined" :
			// expr = "";
			expr = "";
			break;
		// null, matched loosely through DBNull.Value, also becomes empty; any other value is
		// appended through its ToString.
		default :
			// expr = expr == null ? "" : expr.ToString();
			expr = Equality.JScriptEquals(expr, DBNull.Value) ? (Object)"" : CallMember(v, expr, "ToString", new object[0]);
			break;
		}
		// if (_echocode == null)
		if(Equality.JScriptEquals(_echocode, DBNull.Value)){
			// _echocode = new System.Text.StringBuilder();
			_echocode = new System.Text.StringBuilder();
		}
		// if (newLine) _echocode.AppendLine(expr);
		if(newLine){_echocode.AppendLine(Convert.ToString( expr , true));
			} else {_echocode.Append(expr);}
		// Writes the buffer back so that a buffer created in this call persists for later echo
		// calls and for Where.
		ScriptObject _stackElemCtx = v.ScriptObjectStackTop( ).GetParent( );
		((StackFrame)_stackElemCtx).localVars[3] = _echocode;
		_stackElemCtx.GetParent( );
	}
	#pragma warning restore 1634, 1691

	#pragma warning disable 1634, 1691
	/// <summary>
	/// Runs edvServer.edvcode for pvar and passes the result to echo. When args is non-null the
	/// code gets a new EDVJSData built from it, otherwise the caller's call data. It returns null
	/// in every case.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static String edvechocode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args){
		// Client, call data and echo are copied out of the Where frame so they can be used as
		// plain locals.
		ScriptObject _stackElem = v.ScriptObjectStackTop( ).GetParent( );
		Object[] tmp0_localVars = ((StackFrame)_stackElem).localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(tmp0_localVars[ClientSlot]);
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(tmp0_localVars[2]);
		ScriptFunction echo = ((ScriptFunction)(Convert.ToObject2(tmp0_localVars[4], v)));
		_stackElem.GetParent( );
		// Storing them back before the call keeps the shared frame in step with the locals while
		// echo runs.
		ScriptObject _stackElemCtx = v.ScriptObjectStackTop( ).GetParent( );
		Object[] tmp1_localVars = ((StackFrame)_stackElemCtx).localVars;
		tmp1_localVars[ClientSlot]=edvClient;
		tmp1_localVars[2]=edvJSData;
		tmp1_localVars[4]=echo;
		_stackElemCtx.GetParent( );
		// echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
		LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{
			EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
		// Re-reads the slots after echo in case the call replaced them, then writes them back once
		// more before returning.
		ScriptObject _stackElemAfter = v.ScriptObjectStackTop( ).GetParent( );
		Object[] tmp2_localVars = ((StackFrame)_stackElemAfter).localVars;
		edvClient = (EDV.EDVServer.Client)tmp2_localVars[ClientSlot];
		edvJSData = (EDV.EDVServer.EDVJSData)tmp2_localVars[2];
		echo = (ScriptFunction)Convert.ToObject2(tmp2_localVars[4], v);
		_stackElemAfter.GetParent( );
		ScriptObject _stackElemEnd = v.ScriptObjectStackTop( ).GetParent( );
		Object[] tmp3_localVars = ((StackFrame)_stackElemEnd).localVars;
		tmp3_localVars[ClientSlot]=edvClient;
		tmp3_localVars[2]=edvJSData;
		tmp3_localVars[4]=echo;
		_stackElemEnd.GetParent( );
		return null;
	}
	#pragma warning restore 1634, 1691

	#pragma warning disable 1634, 1691
	/// <summary>
	/// Echoes the code result for a name taken from a link variable. psubvar is appended only when
	/// the name does not already end with it. Example: a link value ".X" with psubvar ".Y" gives
	/// ".X.Y", and a link value ".X.Y" stays ".X.Y".
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static void edvechocodelinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar){
		ScriptObject _stackElem = v.ScriptObjectStackTop( ).GetParent( );
		Object[] tmp0_localVars = ((StackFrame)_stackElem).localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(tmp0_localVars[ClientSlot]);
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(tmp0_localVars[2]);
		ScriptFunction echo = ((ScriptFunction)(Convert.ToObject2(tmp0_localVars[4], v)));
		_stackElem.GetParent( );
		// Holds the link variable's Value as text, possibly extended by psubvar.
		Object varName;
		// var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
		varName = CallMember(v, EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", new object[0]);
		// if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
		if(Convert.ToBoolean( psubvar , true)&& !Convert.ToBoolean(CallMember(v, varName, "EndsWith", new object[]{psubvar}), true))
			varName = Plus.DoOp(Convert.ToString(varName, true), psubvar);
		// The frame slots are written back before echo runs so echo sees the same client, data and
		// echo function.
		ScriptObject _stackElemCtx = v.ScriptObjectStackTop( ).GetParent( );
		Object[] tmp1_localVars = ((StackFrame)_stackElemCtx).localVars;
		tmp1_localVars[ClientSlot]=edvClient;
		tmp1_localVars[2]=edvJSData;
		tmp1_localVars[4]=echo;
		_stackElemCtx.GetParent( );
		// echo(edvServer.edvcode(varName, edvClient, edvJSData));
		LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{
			EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
		// After echo returns, the slots are read again and stored back unchanged, the same
		// sequence as in edvechocode.
		ScriptObject _stackElemAfter = v.ScriptObjectStackTop( ).GetParent( );
		Object[] tmp2_localVars = ((StackFrame)_stackElemAfter).localVars;
		edvClient = (EDV.EDVServer.Client)tmp2_localVars[ClientSlot];
		edvJSData = (EDV.EDVServer.EDVJSData)tmp2_localVars[2];
		echo = (ScriptFunction)Convert.ToObject2(tmp2_localVars[4], v);
		_stackElemAfter.GetParent( );
		ScriptObject _stackElemEnd = v.ScriptObjectStackTop( ).GetParent( );
		Object[] tmp3_localVars = ((StackFrame)_stackElemEnd).localVars;
		tmp3_localVars[ClientSlot]=edvClient;
		tmp3_localVars[2]=edvJSData;
		tmp3_localVars[4]=echo;
		_stackElemEnd.GetParent( );
	}
	#pragma warning restore 1634, 1691

	#pragma warning disable 1634, 1691
	/// <summary>
	/// Returns the code result for the name formed by the link variable's Value plus psubvar, with
	/// no suffix check. Example: link value ".X" and psubvar ".Y" run code for ".X.Y".
	/// String.Concat treats a null psubvar as empty.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object edvcodelinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar){
		ScriptObject _stackElem = v.ScriptObjectStackTop( ).GetParent( );
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(((StackFrame)_stackElem).localVars[ClientSlot]);
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(((StackFrame)_stackElem).localVars[2]);
		_stackElem.GetParent( );
		// return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
		Object result = EDV.EDVServer.edvServer.edvcode(String.Concat(Convert.ToString(CallMember(v, EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", new object[0]), true), psubvar), edvClient, edvJSData);
		ScriptObject _stackElemCtx = v.ScriptObjectStackTop( ).GetParent( );
		Object[] tmp0_localVars = ((StackFrame)_stackElemCtx).localVars;
		tmp0_localVars[ClientSlot]=edvClient;
		tmp0_localVars[2]=edvJSData;
		_stackElemCtx.GetParent( );
		return result;
	}
	#pragma warning restore 1634, 1691

	#pragma warning disable 1634, 1691
	/// <summary>
	/// Resolves a variable by name. With a sender it indexes the sender by varName; with no sender
	/// it asks edvServer.edvar using the Where frame's client and call data.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable edvar(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender){
		ScriptObject _stackElem = v.ScriptObjectStackTop( ).GetParent( );
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(((StackFrame)_stackElem).localVars[ClientSlot]);
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(((StackFrame)_stackElem).localVars[2]);
		_stackElem.GetParent( );
		EDV.EDVInterfaces.IVariable result;
		// if (edvSender != undefined) return edvSender[varName];
		if(!Equality.JScriptEquals(edvSender, null)){result = edvSender[varName];}
		// return edvServer.edvar(varName, edvClient, edvJSData);
		else {result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);}
		// Writes client and call data back to the parent frame before returning the result.
		ScriptObject _stackElemCtx = v.ScriptObjectStackTop( ).GetParent( );
		Object[] tmp0_localVars = ((StackFrame)_stackElemCtx).localVars;
		tmp0_localVars[ClientSlot]=edvClient;
		tmp0_localVars[2]=edvJSData;
		_stackElemCtx.GetParent( );
		return result;
	}
	#pragma warning restore 1634, 1691

	#pragma warning disable 1634, 1691
	/// <summary>
	/// Two lookups in sequence: the first variable's Value, as text, is the name of the variable
	/// returned. Example: if the link variable holds ".A.B", the result is the variable ".A.B".
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable edvarlinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varLinkName){
		ScriptObject _stackElem = v.ScriptObjectStackTop( ).GetParent( );
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(((StackFrame)_stackElem).localVars[ClientSlot]);
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(((StackFrame)_stackElem).localVars[2]);
		_stackElem.GetParent( );
		// return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
		EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Convert.ToString(CallMember(v, EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString", new object[0]), true), edvClient, edvJSData);
		ScriptObject _stackElemCtx = v.ScriptObjectStackTop( ).GetParent( );
		Object[] tmp0_localVars = ((StackFrame)_stackElemCtx).localVars;
		tmp0_localVars[ClientSlot]=edvClient;
		tmp0_localVars[2]=edvJSData;
		_stackElemCtx.GetParent( );
		return result;
	}
	#pragma warning restore 1634, 1691

	#pragma warning disable 1634, 1691
	/// <summary>
	/// Returns the Value of the variable edvServer.edvar resolves with the frame's client and call
	/// data.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object edvarvalue(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName){
		ScriptObject _stackElem = v.ScriptObjectStackTop( ).GetParent( );
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(((StackFrame)_stackElem).localVars[ClientSlot]);
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(((StackFrame)_stackElem).localVars[2]);
		_stackElem.GetParent( );
		// return edvServer.edvar(varName, edvClient, edvJSData).Value;
		Object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		ScriptObject _stackElemCtx = v.ScriptObjectStackTop( ).GetParent( );
		Object[] tmp0_localVars = ((StackFrame)_stackElemCtx).localVars;
		tmp0_localVars[ClientSlot]=edvClient;
		tmp0_localVars[2]=edvJSData;
		_stackElemCtx.GetParent( );
		return result;
	}
	#pragma warning restore 1634, 1691

	#pragma warning disable 1634, 1691
	/// <summary>
	/// Returns the resolved variable's ValueSerialized, except that an array value gives
	/// DBNull.Value instead.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object edvarvalueserialized(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName){
		ScriptObject _stackElem = v.ScriptObjectStackTop( ).GetParent( );
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(((StackFrame)_stackElem).localVars[ClientSlot]);
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(((StackFrame)_stackElem).localVars[2]);
		_stackElem.GetParent( );
		Object value, result;
		// var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
		value =
		EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
		// if (value.GetType().IsArray)
		if(Convert.ToBoolean(GetMember(v, CallMember(v, value, "GetType", new object[0]), "IsArray"), true)){result = System.DBNull.Value;}
		// return value;
		else {result = value;}
		ScriptObject _stackElemCtx = v.ScriptObjectStackTop( ).GetParent( );
		Object[] tmp0_localVars = ((StackFrame)_stackElemCtx).localVars;
		tmp0_localVars[ClientSlot]=edvClient;
		tmp0_localVars[2]=edvJSData;
		_stackElemCtx.GetParent( );
		return result;
	}
	#pragma warning restore 1634, 1691

	#pragma warning disable 1634, 1691
	/// <summary>
	/// Returns the Name of the resolved variable, choosing sender or server lookup the same way as
	/// edvar.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static String edvarname(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender){
		ScriptObject _stackElem = v.ScriptObjectStackTop( ).GetParent( );
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(((StackFrame)_stackElem).localVars[ClientSlot]);
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(((StackFrame)_stackElem).localVars[2]);
		_stackElem.GetParent( );
		String result;
		// if (edvSender != undefined) return edvSender[varName].Name;
		if(!Equality.JScriptEquals(edvSender, null)){result = edvSender[varName].Name;}
		// return edvServer.edvar(varName, edvClient, edvJSData).Name;
		else {result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;}
		ScriptObject _stackElemCtx = v.ScriptObjectStackTop( ).GetParent( );
		Object[] tmp0_localVars = ((StackFrame)_stackElemCtx).localVars;
		tmp0_localVars[ClientSlot]=edvClient;
		tmp0_localVars[2]=edvJSData;
		_stackElemCtx.GetParent( );
		return result;
	}
	#pragma warning restore 1634, 1691

	#pragma warning disable 1634, 1691
	/// <summary>
	/// Builds a variable from source through Variable.FromModel. When newName is given, the built
	/// variable is passed to the client's Clone under that name and the clone is returned. Only the
	/// client slot is read from and written back to the frame.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable edvnew(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object source, String newName){
		ScriptObject _stackElem = v.ScriptObjectStackTop( ).GetParent( );
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(((StackFrame)_stackElem).localVars[ClientSlot]);
		_stackElem.GetParent( );
		EDV.EDVInterfaces.IVariable result;
		// if (newName == undefined) return Variable.FromModel(source);
		if((Object)newName == null){result = EDV.EDVServer.Variable.FromModel(source);}
		// return edvClient.Clone(Variable.FromModel(source), newName);
		else {result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);}
		ScriptObject _stackElemCtx = v.ScriptObjectStackTop( ).GetParent( );
		((StackFrame)_stackElemCtx).localVars[ClientSlot] = edvClient;
		_stackElemCtx.GetParent( );
		return result;
	}
	#pragma warning restore 1634, 1691

	#pragma warning disable 1720, 1634, 1691
	/// <summary>
	/// Runs edvServer.edvcode for pvar. A non-null args gets wrapped in a new EDVJSData, otherwise
	/// the frame's call data is passed through.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object edvcode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args){
		ScriptObject _stackElem = v.ScriptObjectStackTop( ).GetParent( );
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(((StackFrame)_stackElem).localVars[ClientSlot]);
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(((StackFrame)_stackElem).localVars[2]);
		_stackElem.GetParent( );
		// return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
		Object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		ScriptObject _stackElemCtx = v.ScriptObjectStackTop( ).GetParent( );
		Object[] tmp0_localVars = ((StackFrame)_stackElemCtx).localVars;
		tmp0_localVars[ClientSlot]=edvClient;
		tmp0_localVars[2]=edvJSData;
		_stackElemCtx.GetParent( );
		return result;
	}
	#pragma warning restore 1720, 1634, 1691

	#pragma warning disable 1720, 1634, 1691
	/// <summary>
	/// Hands control to EDVDebug.Pause with the debug id, line, local values and this object. Each
	/// non-null string it returns is evaluated, and the result becomes localValues for the next
	/// Pause call. The loop ends when Pause returns null.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
	public static void edvDebugPause(Object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, Object localValues, Object thisObject){
		// msg keeps the last caught error value and returnValue the return slot; both are copied
		// into this function's frame around each eval.
		Object msg = null, returnValue = null;
		ScriptObject _stackElem = v.ScriptObjectStackTop( ).GetParent( );
		String toEval;
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(((StackFrame)_stackElem).localVars[2]);
		_stackElem.GetParent( );
		// The debug id is 0 when there is no call data, and thisObject falls back to @this when it
		// is null or DBNull.Value.
		while((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null){
			try {
				ScriptObject _stackElemCtx = v.ScriptObjectStackTop( ).GetParent( );
				((StackFrame)_stackElemCtx).localVars[2] = edvJSData;
				_stackElemCtx.GetParent( );
				// The locals are copied into this function's own frame, in the order of its
				// JSLocalField list, so that evaluated text can read and change them by name.
				Object[] tmp0_localVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
				tmp0_localVars[0]=line;
				tmp0_localVars[1]=localValues;
				tmp0_localVars[2]=thisObject;
				tmp0_localVars[3]=toEval;
				tmp0_localVars[4]=msg;
				tmp0_localVars[5]=returnValue;
				tmp0_localVars[6]=edvJSData;
				// localValues = eval(toEval, "unsafe");
				Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
				ScriptObject _stackElemAfter = v.ScriptObjectStackTop( ).GetParent( );
				edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)_stackElemAfter).localVars[2];
				_stackElemAfter.GetParent( );
				// Reads the locals back after the eval, since the evaluated text may have assigned
				// to any of them.
				Object[] tmp1_localVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
				line = (int)Convert.Coerce2(tmp1_localVars[0], TypeCode.Int32, false);
				localValues = tmp1_localVars[1];
				thisObject = tmp1_localVars[2];
				toEval = Convert.ToString(tmp1_localVars[3], true);
				msg = tmp1_localVars[4];
				returnValue = tmp1_localVars[5];
				edvJSData = (EDV.EDVServer.EDVJSData)tmp1_localVars[6];
				// The eval result replaces localValues whatever the evaluated text assigned to it.
				localValues = evaluated;
			}catch (Exception e){
				// A failing eval becomes the text "Error : " plus the error value, which Pause
				// receives as localValues on the next round.
				msg = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
				// localValues = "Error : " + msg;
				localValues = String.Concat("Error : ", Convert.ToString(msg, true));
			}
		}
		// Once the loop ends, the call data and all locals are written back to the frames one last
		// time.
		ScriptObject _stackElemEnd = v.ScriptObjectStackTop( ).GetParent( );
		((StackFrame)_stackElemEnd).localVars[2] = edvJSData;
		_stackElemEnd.GetParent( );
		Object[] tmp2_localVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
		tmp2_localVars[0]=line;
		tmp2_localVars[1]=localValues;
		tmp2_localVars[2]=thisObject;
		tmp2_localVars[3]=toEval;
		tmp2_localVars[4]=msg;
		tmp2_localVars[5]=returnValue;
		tmp2_localVars[6]=edvJSData;
	}
	#pragma warning restore 1720, 1634, 1691

	}
}
