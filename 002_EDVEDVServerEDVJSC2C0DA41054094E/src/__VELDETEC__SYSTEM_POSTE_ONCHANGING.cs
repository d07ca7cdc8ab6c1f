/*
 * Runs one script handler against the server's variable tree. When the SYSTEM.POSTE variable
 * reports Changing, it selects the matching row from the SYSTEM.POSTES value and copies that row's
 * FtpUser and FtpPwd into the GLOBAL.FTP variables, and its NbServers into SYSTEM.DB.SERVERS
 * unless SYSTEM.ISDEV is truthy. ValueFromScript pushes a JScript stack frame with sixteen slots
 * and declares nine script helper functions. It then performs the script's steps through late
 * binding, copying its C# locals into the frame before each helper call and reading them back
 * afterwards. The static helpers take edvClient and edvJSData from slots 0 and 2 of the enclosing
 * frame and write them back before returning. The constructor attaches the instance to its
 * Variable through jscObject.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	/// <summary>
	/// Script object for one Variable: it derives from JSCVariable, overrides ValueFromScript with
	/// the handler body, and keeps the handler's text and position in static fields.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__SYSTEM_POSTE_ONCHANGING: EDV.EDVServer.EDVJSC.JSCVariable
	{
	
		/// <summary>
		/// Holds the JScript text that ValueFromScript carries out step by step; it is assigned
		/// once in the static constructor and nothing else in this class reads it.
		/// </summary>
		public static object _edvjsc_source;
		/// <summary>
		/// A constant that no member of this class reads.
		/// </summary>
		public const double _edvjsc_time = 1833186701668555700000d;
		/// <summary>
		/// Set once in the static constructor; no member of this class reads it.
		/// </summary>
		public static int _edvjsc_line;
		
		/// <summary>
		/// Runs once, before the type is first used, and fills both static fields.
		/// </summary>
		static __VELDETEC__SYSTEM_POSTE_ONCHANGING()
		{
			// ValueFromScript performs this text step by step, with one difference: it passes each
			// of the three values spliced into the filter through EscapeFilterValue before
			// concatenating them.
			_edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.POSTE\").Changing){\r\n"
				+ "\tvar lRow = (edvar(\".{VELDETEC}.SYSTEM.POSTES\").Value).Select(\"IdClient = '\" + edvar(\".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT\").Value + \"'\"\r\n"
				+ "\t\t+ \" AND IdChai = '\" + edvar(\".{VELDETEC}.SYSTEM.POSTE.CHAI\").Value + \"'\"\r\n"
				+ "\t\t+ \" AND IdPoste = '\" + edvar(\".{VELDETEC}.SYSTEM.POSTE\").Value + \"'\"\r\n"
				+ "\t\t+ \" AND NOT FtpPwd IS NULL AND FtpPwd <> ''\");\r\n"
				+ "\tif (lRow.length > 0){\r\n"
				+ "\t\tedvar(\".{VELDETEC}.GLOBAL.FTP.USER\").Value = lRow[0][\"FtpUser\"];\r\n"
				+ "\t\tedvar(\".{VELDETEC}.GLOBAL.FTP.PASSWORD\").Value = lRow[0][\"FtpPwd\"];\r\n"
				+ "\t\tif(!edvar(\".{VELDETEC}.SYSTEM.ISDEV\").Value)\r\n"
				+ "\t\t\tedvar(\".{VELDETEC}.SYSTEM.DB.SERVERS\").Value = lRow[0][\"NbServers\"];\r\n"
				+ "\t}\r\n"
				+ "}\r\n";
			_edvjsc_line = 9432;
		}

		/// <summary>
		/// Binds the new script object to the given Variable; when that Variable is JScript-equal
		/// to DBNull.Value, the object is left unattached.
		/// </summary>
		public __VELDETEC__SYSTEM_POSTE_ONCHANGING(EDV.EDVServer.Variable variable, EDV.EDVServer.Client edvClient)
		{
			// The assignment to me sits inside the test, so me is set even on the early-return
			// path; only the jscObject link is skipped there.
			if (Microsoft.JScript.Equality.JScriptEquals(me = variable, System.DBNull.Value))
			{
				return ;
			}
			// Links the Variable back to this instance so the two can reach each other.
			me.jscObject = this;
		}

		/// <summary>
		/// Takes the script object at the top of the engine's stack, which is expected to be the
		/// activation frame ValueFromScript pushed, and asks it for its default this. The cast
		/// throws if some other kind of object is on top.
		/// </summary>
		private static object GetDefaultThisObject(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject();
		}

		/// <summary>
		/// Calls the edvar script function as a plain call, neither a construction nor an indexer
		/// access, with the default this and only the variable name. The edvSender parameter is
		/// left unsupplied, so Edvar takes its server-lookup branch whenever that argument comes
		/// through as null.
		/// </summary>
		private static object CallEdvar(Microsoft.JScript.Vsa.VsaEngine engine, Microsoft.JScript.ScriptFunction edvarFunction, string varName)
		{
			return Microsoft.JScript.LateBinding.CallValue(GetDefaultThisObject(engine), edvarFunction, new object[] {
						varName}, false, false, engine);
		}

		/// <summary>
		/// Doubles every single quote so a value stays inside its quoted filter literal; for
		/// example K'2 becomes K''2. A null value is returned unchanged.
		/// </summary>
		private static string EscapeFilterValue(string value)
		{
			return value == null ? value : value.Replace("'", "''");
		}

		/// <summary>
		/// Copies the C# locals into the localVars of the frame on top of the engine stack,
		/// following the slot layout declared in ValueFromScript. Slots 0 to 2 hold the client,
		/// sender and script data, slots 3 to 11 the helper functions, and slots 12 to 15 session,
		/// arguments, lRow and the return value.
		/// </summary>
		private static void StoreFrameLocals(Microsoft.JScript.Vsa.VsaEngine engine, EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData, Microsoft.JScript.ScriptFunction[] functions, object session, object arguments, object lRow, object returnValue)
		{
			object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
			locals[0] = edvClient;
			locals[1] = edvSender;
			locals[2] = edvJSData;
			// With the nine helpers, i runs from 0 to 8 and fills slots 3 to 11 exactly; the
			// layout assumes that count.
			for (int i = 0; i < functions.Length; i++)
			{
				locals[3 + i] = functions[i];
			}
			locals[12] = session;
			locals[13] = arguments;
			locals[14] = lRow;
			locals[15] = returnValue;
		}

		/// <summary>
		/// The reverse of StoreFrameLocals: it reads slots 0 to 2 and 12 to 15 back into the
		/// caller's variables so any value a nested call wrote to the frame is picked up. Function
		/// slots 3 to 11 are not reloaded. The casts on slots 0 to 2 throw if those slots hold
		/// another type.
		/// </summary>
		private static void LoadFrameLocals(Microsoft.JScript.Vsa.VsaEngine engine, ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref object session, ref object arguments, ref object lRow, ref object returnValue)
		{
			object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
			edvClient = ((EDV.EDVServer.Client)locals[0]);
			edvSender = ((EDV.EDVServer.Variable)locals[1]);
			edvJSData = ((EDV.EDVServer.EDVJSData)locals[2]);
			session = locals[12];
			arguments = locals[13];
			lRow = locals[14];
			returnValue = locals[15];
		}
		
		/// <summary>
		/// Carries out the handler script and returns whatever sits in the frame's return-value
		/// slot, which starts as null. Each edvar lookup is wrapped in a store-call-load sequence
		/// so that the frame and the C# locals agree before and after every nested call.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The engine comes from the INeedEngine side of this object; every frame, conversion
			// and late-bound call below uses it.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
			// Pushes this method's frame; the index given to each JSLocalField is the slot number
			// that StoreFrameLocals, LoadFrameLocals and the static helpers use. Changing one
			// index without the others breaks the mapping. The finally block pops this frame.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
				new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
				new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
				new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
				new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
				new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
				new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
				new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
				new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12),
				new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13),
				new Microsoft.JScript.JSLocalField("lRow", typeof(object).TypeHandle, 14),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15)}, engine);
			Microsoft.JScript.ScriptFunction edvcodelinkedFunction;
			Microsoft.JScript.ScriptFunction edvarFunction;
			Microsoft.JScript.ScriptFunction edvarlinkedFunction;
			Microsoft.JScript.ScriptFunction edvarvalueFunction;
			Microsoft.JScript.ScriptFunction edvarvalueserializedFunction;
			Microsoft.JScript.ScriptFunction edvarnameFunction;
			Microsoft.JScript.ScriptFunction edvnewFunction;
			Microsoft.JScript.ScriptFunction edvcodeFunction;
			Microsoft.JScript.ScriptFunction edvDebugPauseFunction;
			object session;
			object arguments;
			// lRow and returnValue start as null because they are stored into the frame before the
			// script assigns them.
			object lRow = null;
			object returnValue = null;
			// The finally pops the frame even when a lookup, Select or assignment throws, so the
			// engine's script object stack stays balanced for the caller.
			try
			{
				// Each declaration builds a ScriptFunction bound to the static method whose name
				// is given second. It lists the parameter names and the function's own local slots
				// and carries the function's JScript text. edvcodelinked looks up a variable,
				// appends a suffix to its value and runs the resulting code.
				edvcodelinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
					"pvarlink",
					"psubvar"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn" +
						" edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToStri" +
						"ng() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// The helper this handler actually calls: with a sender it indexes the sender by
				// name, and otherwise it asks the server for the variable using the current client
				// and script data.
				edvarFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_ONCHANGING).TypeHandle, "edvar", "Edvar", new string[] {
					"varName",
					"edvSender"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVari" +
						"able {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\t" +
						"return edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvarlinked resolves twice: the value of the first variable, as a string, is the
				// name of the variable returned.
				edvarlinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {
					"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvSer" +
						"ver.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), " +
						"edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvarvalue returns just the Value of the named variable.
				edvarvalueFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new string[] {
					"varName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName," +
						" edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				// edvarvalueserialized returns the ValueSerialized of the named variable, or null
				// when that is an array.
				edvarvalueserializedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
					"varName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServ" +
						"er.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.Get" +
						"Type().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				// edvarname returns the Name of the variable found through the sender or the
				// server.
				edvarnameFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new string[] {
					"varName",
					"edvSender"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : S" +
						"tring {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name" +
						";\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				// edvnew builds a variable from a model and, when a new name is given, clones it
				// through the client under that name; its locals include edvClient but not
				// edvJSData.
				edvnewFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {
					"source",
					"newName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == u" +
						"ndefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(V" +
						"ariable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				// edvcode runs code through the server, using fresh script data built from args
				// when args is given and otherwise the current edvJSData.
				edvcodeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {
					"pvar",
					"args"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcod" +
						"e(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t" +
						"}", null, engine);
				// The debug helper is the only one declared with true as its first flag, matching
				// the HasStackFrame attribute on EdvDebugPause, which keeps its own locals in a
				// frame.
				edvDebugPauseFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
					"line",
					"localValues",
					"thisObject"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("msg:131", typeof(object).TypeHandle, 4),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object" +
						") : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Paus" +
						"e(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject =" +
						"= undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttr" +
						"y {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localVal" +
						"ues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// The order of this array decides slots 3 to 11 in StoreFrameLocals. It matches
				// the JSLocalField list above, edvcodelinked at 3 through edvDebugPause at 11, and
				// must be kept in step with it.
				Microsoft.JScript.ScriptFunction[] functions = new Microsoft.JScript.ScriptFunction[] {
					edvcodelinkedFunction,
					edvarFunction,
					edvarlinkedFunction,
					edvarvalueFunction,
					edvarvalueserializedFunction,
					edvarnameFunction,
					edvnewFunction,
					edvcodeFunction,
					edvDebugPauseFunction};
				// One late binding per member access in the script. Each gets its target object
				// set just before it is read or written, so the several Value bindings are kept
				// separate and each holds its own target.
				Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
				Microsoft.JScript.LateBinding postesValueBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding selectBinding = new Microsoft.JScript.LateBinding("Select");
				Microsoft.JScript.LateBinding clientValueBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding chaiValueBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding posteValueBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding lengthBinding = new Microsoft.JScript.LateBinding("length");
				// Performs the script's greater-than test between lRow.length and zero.
				Microsoft.JScript.Relational greaterThan = new Microsoft.JScript.Relational((int)JSToken.GreaterThan);
				Microsoft.JScript.LateBinding ftpUserValueBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding ftpPasswordValueBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding isDevValueBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding serversValueBinding = new Microsoft.JScript.LateBinding("Value");
				// session is the client's jsObject unless edvClient is JScript-equal to
				// DBNull.Value, in which case it is null; arguments follows the same rule with
				// edvJSData.Arguments.
				session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;

				// The store before the call lets the nested Edvar read the current client and
				// script data from the frame. The load after it picks up anything the helper wrote
				// back.
				StoreFrameLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, lRow, returnValue);
				object posteVariable = CallEdvar(engine, edvarFunction, ".{VELDETEC}.SYSTEM.POSTE");
				LoadFrameLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lRow, ref returnValue);
				// Wraps the returned variable for late binding; the Changing property is then read
				// and converted with JScript truthiness, so null, 0 or an empty string skip the
				// whole block.
				changingBinding.obj = Microsoft.JScript.Convert.ToObject(posteVariable, engine);
				if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true))
				{
					StoreFrameLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, lRow, returnValue);
					StoreFrameLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, lRow, returnValue);
					object postesVariable = CallEdvar(engine, edvarFunction, ".{VELDETEC}.SYSTEM.POSTES");
					LoadFrameLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lRow, ref returnValue);
					// Reads POSTES.Value and makes it the target of the Select binding; the filter
					// is built before Select is called.
					postesValueBinding.obj = Microsoft.JScript.Convert.ToObject(postesVariable, engine);
					selectBinding.obj = Microsoft.JScript.Convert.ToObject(postesValueBinding.GetNonMissingValue(), engine);
					object[] selectArguments = new object[1];
					// The filter is assembled from ten pieces. For example, client C1, chai K'2
					// and poste P3 give IdClient = 'C1' AND IdChai = 'K''2' AND IdPoste = 'P3' AND
					// NOT FtpPwd IS NULL AND FtpPwd <> ''.
					string[] filterParts = new string[10];
					filterParts[0] = "IdClient = '";

					StoreFrameLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, lRow, returnValue);
					object clientVariable = CallEdvar(engine, edvarFunction, ".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT");
					LoadFrameLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lRow, ref returnValue);
					clientValueBinding.obj = Microsoft.JScript.Convert.ToObject(clientVariable, engine);
					// The client value is converted to a string the JScript way and then escaped
					// before it enters the quoted literal.
					filterParts[1] = EscapeFilterValue(Microsoft.JScript.Convert.ToString(clientValueBinding.GetNonMissingValue(), true));
					filterParts[2] = "'";
					filterParts[3] = " AND IdChai = '";

					StoreFrameLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, lRow, returnValue);
					object chaiVariable = CallEdvar(engine, edvarFunction, ".{VELDETEC}.SYSTEM.POSTE.CHAI");
					LoadFrameLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lRow, ref returnValue);
					chaiValueBinding.obj = Microsoft.JScript.Convert.ToObject(chaiVariable, engine);
					// The chai value is looked up and escaped in the same way.
					filterParts[4] = EscapeFilterValue(Microsoft.JScript.Convert.ToString(chaiValueBinding.GetNonMissingValue(), true));
					filterParts[5] = "'";
					filterParts[6] = " AND IdPoste = '";

					StoreFrameLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, lRow, returnValue);
					// POSTE is looked up again here rather than reused from the first lookup, as
					// the script text does.
					object currentPosteVariable = CallEdvar(engine, edvarFunction, ".{VELDETEC}.SYSTEM.POSTE");
					LoadFrameLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lRow, ref returnValue);
					posteValueBinding.obj = Microsoft.JScript.Convert.ToObject(currentPosteVariable, engine);
					filterParts[7] = EscapeFilterValue(Microsoft.JScript.Convert.ToString(posteValueBinding.GetNonMissingValue(), true));
					filterParts[8] = "'";
					filterParts[9] = " AND NOT FtpPwd IS NULL AND FtpPwd <> ''";
					// The joined filter is the single argument passed to Select.
					selectArguments[0] = string.Concat(filterParts);

					// Select runs with no store before it, so the frame still holds the values
					// from the previous store, and the load after it rereads them before lRow is
					// overwritten.
					object selectedRows = selectBinding.Call(selectArguments, false, false, engine);
					LoadFrameLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lRow, ref returnValue);
					// lRow now holds whatever Select returned; the rest of the block reads its
					// length and its first element.
					lRow = selectedRows;
					lengthBinding.obj = Microsoft.JScript.Convert.ToObject(lRow, engine);
					// EvaluateRelational yields a positive number only when the length is greater
					// than zero: a length of 1 enters the block, a length of 0 skips every
					// assignment below.
					if (greaterThan.EvaluateRelational(lengthBinding.GetNonMissingValue(), 0) > 0)
					{
						StoreFrameLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, lRow, returnValue);
						// The target variable is fetched and bound before the right-hand side is
						// read, following the assignment's order in the script.
						object ftpUserVariable = CallEdvar(engine, edvarFunction, ".{VELDETEC}.GLOBAL.FTP.USER");
						LoadFrameLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lRow, ref returnValue);
						ftpUserValueBinding.obj = Microsoft.JScript.Convert.ToObject(ftpUserVariable, engine);
						StoreFrameLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, lRow, returnValue);
						object userRows = lRow;
						StoreFrameLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, lRow, returnValue);
						// Reads lRow[0] as a late-bound indexer access, with the brackets flag
						// set, using the default this.
						object userFirstRow = Microsoft.JScript.LateBinding.CallValue(GetDefaultThisObject(engine), lRow, new object[] {
									0}, false, true, engine);
						LoadFrameLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lRow, ref returnValue);
						// Indexes that first row with the column name, giving lRow[0]["FtpUser"];
						// SetValue then writes it to the bound Value of GLOBAL.FTP.USER.
						object ftpUser = Microsoft.JScript.LateBinding.CallValue(userRows, userFirstRow, new object[] {
									"FtpUser"}, false, true, engine);
						LoadFrameLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lRow, ref returnValue);
						ftpUserValueBinding.SetValue(ftpUser);

						StoreFrameLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, lRow, returnValue);
						// Same pattern for the password: bind GLOBAL.FTP.PASSWORD, read
						// lRow[0]["FtpPwd"] and write it through SetValue. The filter has already
						// excluded rows whose FtpPwd is null or empty.
						object ftpPasswordVariable = CallEdvar(engine, edvarFunction, ".{VELDETEC}.GLOBAL.FTP.PASSWORD");
						LoadFrameLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lRow, ref returnValue);
						ftpPasswordValueBinding.obj = Microsoft.JScript.Convert.ToObject(ftpPasswordVariable, engine);
						StoreFrameLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, lRow, returnValue);
						object passwordRows = lRow;
						StoreFrameLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, lRow, returnValue);
						object passwordFirstRow = Microsoft.JScript.LateBinding.CallValue(GetDefaultThisObject(engine), lRow, new object[] {
									0}, false, true, engine);
						LoadFrameLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lRow, ref returnValue);
						object ftpPassword = Microsoft.JScript.LateBinding.CallValue(passwordRows, passwordFirstRow, new object[] {
									"FtpPwd"}, false, true, engine);
						LoadFrameLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lRow, ref returnValue);
						ftpPasswordValueBinding.SetValue(ftpPassword);

						StoreFrameLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, lRow, returnValue);
						// ISDEV is read with JScript truthiness; only a falsy value lets the
						// server count be copied.
						object isDevVariable = CallEdvar(engine, edvarFunction, ".{VELDETEC}.SYSTEM.ISDEV");
						LoadFrameLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lRow, ref returnValue);
						isDevValueBinding.obj = Microsoft.JScript.Convert.ToObject(isDevVariable, engine);
						if (!Microsoft.JScript.Convert.ToBoolean(isDevValueBinding.GetNonMissingValue(), true))
						{
							StoreFrameLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, lRow, returnValue);
							// Copies lRow[0]["NbServers"] into SYSTEM.DB.SERVERS using the same
							// bind, index and set steps.
							object serversVariable = CallEdvar(engine, edvarFunction, ".{VELDETEC}.SYSTEM.DB.SERVERS");
							LoadFrameLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lRow, ref returnValue);
							serversValueBinding.obj = Microsoft.JScript.Convert.ToObject(serversVariable, engine);
							StoreFrameLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, lRow, returnValue);
							object serverRows = lRow;
							StoreFrameLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, lRow, returnValue);
							object serverFirstRow = Microsoft.JScript.LateBinding.CallValue(GetDefaultThisObject(engine), lRow, new object[] {
										0}, false, true, engine);
							LoadFrameLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lRow, ref returnValue);
							object serverCount = Microsoft.JScript.LateBinding.CallValue(serverRows, serverFirstRow, new object[] {
										"NbServers"}, false, true, engine);
							LoadFrameLocals(engine, ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lRow, ref returnValue);
							serversValueBinding.SetValue(serverCount);
						}
					}
				}
				// A final store leaves the frame holding the latest locals, including lRow, on
				// every path that does not throw.
				StoreFrameLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, lRow, returnValue);
			}
			finally
			{
				// Pops the frame pushed at the start; it has to run before control returns to the
				// caller.
				engine.PopScriptObject();
			}
			// The value comes from the return-value slot as last loaded; no step of the handler
			// assigns it.
			return returnValue;
		}
		
		/// <summary>
		/// Reads the Value of the variable named pvarlink, calls its ToString by late binding,
		/// appends psubvar and runs the resulting string as code through the server. For example, a
		/// value A.B with suffix .C runs A.B.C. The client and script data come from slots 0 and 2
		/// of the enclosing frame, following ValueFromScript's layout.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
		{
			Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
			object result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			result = EDV.EDVServer.edvServer.edvcode((object) (Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[] {}, false, false, engine), true) + psubvar), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject returnFrame = engine.ScriptObjectStackTop().GetParent();
			object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnFrame)).localVars;
			// Writes the client and script data back to the enclosing frame so the caller's next
			// LoadFrameLocals sees them.
			returnLocals[0] = edvClient;
			returnLocals[2] = edvJSData;
			returnFrame.GetParent();
			return result;
		}
		
		/// <summary>
		/// Returns the named variable: it indexes edvSender when that is not JScript-equal to null,
		/// and otherwise looks the name up on the server with the client and script data taken from
		/// the enclosing frame's slots 0 and 2.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			parentFrame.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName];
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			Microsoft.JScript.ScriptObject returnFrame = engine.ScriptObjectStackTop().GetParent();
			object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnFrame)).localVars;
			// Puts slots 0 and 2 back before returning, as every helper here that reads them does.
			returnLocals[0] = edvClient;
			returnLocals[2] = edvJSData;
			returnFrame.GetParent();
			return result;
		}
		
		/// <summary>
		/// Two-step lookup: the Value of the variable named varLinkName is converted to a string
		/// through its ToString, and that string is the name of the variable returned. For example,
		/// if LINK holds X.Y, the result is the variable X.Y.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
		{
			Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[] {}, false, false, engine), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject returnFrame = engine.ScriptObjectStackTop().GetParent();
			object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnFrame)).localVars;
			returnLocals[0] = edvClient;
			returnLocals[2] = edvJSData;
			returnFrame.GetParent();
			return result;
		}
		
		/// <summary>
		/// Returns only the Value of the named variable, found through the server with the
		/// enclosing frame's client and script data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
			object result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			parentFrame.GetParent();
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject returnFrame = engine.ScriptObjectStackTop().GetParent();
			object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnFrame)).localVars;
			returnLocals[0] = edvClient;
			returnLocals[2] = edvJSData;
			returnFrame.GetParent();
			return result;
		}
		
		/// <summary>
		/// Returns the ValueSerialized of the named variable. When its runtime type is an array,
		/// the result is DBNull.Value instead, JScript's null. GetType and IsArray are read by late
		/// binding on the wrapped value.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
			object value;
			object result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[] {}, false, false, engine), engine);
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
			{
				// Arrays are replaced rather than returned, as the script text's return null does.
				result = System.DBNull.Value;
			}
			else
			{
				result = value;
			}
			Microsoft.JScript.ScriptObject returnFrame = engine.ScriptObjectStackTop().GetParent();
			object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnFrame)).localVars;
			returnLocals[0] = edvClient;
			returnLocals[2] = edvJSData;
			returnFrame.GetParent();
			return result;
		}
		
		/// <summary>
		/// Returns the Name of the variable found either by indexing edvSender, when it is not
		/// JScript-equal to null, or through the server.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
			string result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			parentFrame.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName].Name;
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject returnFrame = engine.ScriptObjectStackTop().GetParent();
			object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnFrame)).localVars;
			returnLocals[0] = edvClient;
			returnLocals[2] = edvJSData;
			returnFrame.GetParent();
			return result;
		}
		
		/// <summary>
		/// Builds a variable from source with Variable.FromModel; when newName is given, the client
		/// clones that result under the new name. Only the client slot 0 is read and written back;
		/// edvJSData is not used.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
		{
			Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[0]));
			parentFrame.GetParent();
			if (newName == null)
			{
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				result = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
			}
			Microsoft.JScript.ScriptObject returnFrame = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(returnFrame)).localVars[0] = edvClient;
			returnFrame.GetParent();
			return result;
		}
		
		/// <summary>
		/// Runs pvar through the server's edvcode. When args is not null, a new EDVJSData is built
		/// from it; otherwise the enclosing frame's script data is passed on unchanged.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
		{
			Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
			object result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
			parentFrame.GetParent();
			result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			Microsoft.JScript.ScriptObject returnFrame = engine.ScriptObjectStackTop().GetParent();
			object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnFrame)).localVars;
			returnLocals[0] = edvClient;
			returnLocals[2] = edvJSData;
			returnFrame.GetParent();
			return result;
		}
		
		/// <summary>
		/// Debugger pause loop: EDVDebug.Pause blocks and returns either a string to evaluate or
		/// null to resume. Each string is evaluated in this engine, and its result or an error text
		/// becomes the localValues passed to the next Pause call. The method keeps its own frame,
		/// so evaluated code can read and change line, localValues and the other slots.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
		{
			object message = null;
			object returnValue = null;
			Microsoft.JScript.ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2]));
			parentFrame.GetParent();
			// The debug id is edvJSData.edvDebugId, or 0 when edvJSData is JScript-equal to
			// DBNull. The this object passed is thisObject unless it is null or DBNull, in which
			// case it is the helper's own this.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Before evaluating, the current script data goes back to the enclosing frame,
					// and every local goes into this method's frame so the evaluated code works on
					// the latest values.
					Microsoft.JScript.ScriptObject outerFrame = engine.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)(outerFrame)).localVars[2] = edvJSData;
					outerFrame.GetParent();
					object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
					locals[0] = line;
					locals[1] = localValues;
					locals[2] = thisObject;
					locals[3] = toEval;
					locals[4] = message;
					locals[5] = returnValue;
					locals[6] = edvJSData;
					// Evaluates the received string in the engine's current scope; an exception
					// here is caught below and turned into text.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					Microsoft.JScript.ScriptObject evaluatedFrame = engine.ScriptObjectStackTop().GetParent();
					// After evaluation, the script data and all locals are reread from the frames,
					// since the evaluated code may have assigned any of them.
					edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(evaluatedFrame)).localVars[2]));
					evaluatedFrame.GetParent();
					object[] updatedLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
					line = ((int)(Microsoft.JScript.Convert.Coerce2(updatedLocals[0], System.TypeCode.Int32, false)));
					localValues = updatedLocals[1];
					thisObject = updatedLocals[2];
					toEval = Microsoft.JScript.Convert.ToString(updatedLocals[3], true);
					message = updatedLocals[4];
					returnValue = updatedLocals[5];
					edvJSData = ((EDV.EDVServer.EDVJSData)(updatedLocals[6]));
					// The evaluation result then replaces localValues, so it is what the next
					// Pause call receives, whatever the code assigned to that local.
					localValues = evaluated;
				}
				catch (System.Exception exception)
				{
					// Converts the exception into its JScript value, keeps it in message and
					// reports it to the next Pause call as Error : followed by its text.
					message = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(message, true);
				}
			}
			// Once Pause returns null, the script data is written back to the enclosing frame and
			// every local to this method's frame, leaving both in the state the loop ended with.
			Microsoft.JScript.ScriptObject returnFrame = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(returnFrame)).localVars[2] = edvJSData;
			returnFrame.GetParent();
			object[] finalLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
			finalLocals[0] = line;
			finalLocals[1] = localValues;
			finalLocals[2] = thisObject;
			finalLocals[3] = toEval;
			finalLocals[4] = message;
			finalLocals[5] = returnValue;
			finalLocals[6] = edvJSData;
		}
	}
}
