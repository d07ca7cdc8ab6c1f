/*
 * Runs a fixed script step against a server variable: it reads a text payload from the call
 * arguments, parses it into a DataTable, stores that table in a named variable's Value and reports
 * the outcome as text. Where drives the run inside a JScript stack frame whose twenty slots hold
 * the client, sender, call data, output buffer, twelve helper functions, session, arguments, table
 * and return value. StoreLocals and LoadLocals copy the C# locals into and out of that frame
 * around every call into script code. They do this because the static nested helpers read and
 * write the same slots through OuterLocals. Text gathered by Echo in slot 3 becomes the value
 * Where returns.
 */
using System;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer.EDVJSC;

namespace  EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B{
	/// <summary>
	/// Attaches itself as the script object of a variable's parent and overrides Where. The static
	/// methods further down are the bodies of the script helpers that Where declares, and they
	/// share Where's frame slots by index.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__ADMIN_CODEBARRES_TOPRINT_SAVE__WHERE: JSCVariable{
		/// <summary>
		/// Script text this class carries out: parse arguments.data into a table and assign it to
		/// the target variable's Value, echoing an acknowledgement, or return the error string when
		/// parsing does not yield a DataTable.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.833186701665389E+21;
		public static int _edvjsc_line;
		/// <summary>
		/// Runs once per type load and fills the two static fields; the instance code never changes
		/// them.
		/// </summary>
		static __VELDETEC__ADMIN_CODEBARRES_TOPRINT_SAVE__WHERE(){
			_edvjsc_source = "var dt = edvTools.DataTableFromStringTry(arguments.data);\r\nif(dt instanceof DataTable)\r\n\tedvar(\".{VELDETEC}.ADMIN.CODEBARRES.TOPRINT\").Value = dt;\r\nelse\r\n\treturn(\"Erreur dans les données\");\r\necho(\"Ok\\r\\n\");";
			_edvjsc_line = 45055;
		}
		
		/// <summary>
		/// Binds to v's parent rather than to v itself, so the parent variable is the one that gets
		/// this object as its jscObject.
		/// </summary>
		public __VELDETEC__ADMIN_CODEBARRES_TOPRINT_SAVE__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			IVariable var;
			base.me = (EDV.EDVServer.Variable)(var = v.Parent);
			// When the parent is null, the method returns before registering, and base.me stays
			// set to that null parent.
			if(Microsoft.JScript.Equality.JScriptEquals(var, System.DBNull.Value))
				return;
			base.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
		}

		/// <summary>
		/// Every frame and binding operation below goes through this one engine; the push in Where
		/// and the pop in its finally block must reach the same engine.
		/// </summary>
		private VsaEngine GetScriptEngine()
		{
			return ((INeedEngine)this).GetEngine();
		}

		/// <summary>
		/// Valid only between the push in Where and the matching pop, when Where's own frame is on
		/// top of the engine's script-object stack.
		/// </summary>
		private object[] FrameLocals()
		{
			return ((StackFrame)this.GetScriptEngine().ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// Copies the C# view of Where's locals into the frame before any call into script code, so
		/// that nested helpers reading the frame see current values. Slot indices must match the
		/// JSLocalField list in Where. The helper functions fill slots 4 through 15 in array order,
		/// so the array must hold exactly twelve entries in that order, or the loop runs into the
		/// session slot at 16.
		/// </summary>
		private void StoreLocals(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData, System.Text.StringBuilder echoCode, ScriptFunction[] functions, object session, object arguments, System.Data.DataTable dt, object key)
		{
			object[] locals = this.FrameLocals();
			locals[0] = edvClient;
			locals[1] = edvSender;
			locals[2] = edvJSData;
			locals[3] = echoCode;
			for (int i = 0; i < functions.Length; i++)
				locals[4 + i] = functions[i];
			locals[16] = session;
			locals[17] = arguments;
			locals[18] = dt;
			locals[19] = key;
		}

		/// <summary>
		/// The inverse of StoreLocals: reloads the C# locals after a call into script code, so that
		/// values a helper wrote into the frame take effect. This is how a StringBuilder created by
		/// Echo in slot 3 reaches echoCode. The function slots 4 through 15 are not read back,
		/// because the C# code only needs the function objects it already holds.
		/// </summary>
		private void LoadLocals(ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref System.Text.StringBuilder echoCode, ref object session, ref object arguments, ref System.Data.DataTable dt, ref object key)
		{
			object[] locals = this.FrameLocals();
			edvClient = (EDV.EDVServer.Client)locals[0];
			edvSender = (EDV.EDVServer.Variable)locals[1];
			edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			echoCode = (System.Text.StringBuilder)locals[3];
			session = locals[16];
			arguments = locals[17];
			dt = (System.Data.DataTable)locals[18];
			key = locals[19];
		}

		/// <summary>
		/// Carries out the script in _edvjsc_source. It returns the echoed text on success,
		/// DBNull.Value if nothing was echoed, or the error string when the payload does not parse
		/// into a DataTable. The HasStackFrame attribute pairs with the explicit push below, which
		/// gives nested helpers a parent frame to find.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override  object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// dt and key start as null and live in slots 18 and 19. Slot 19 is the frame's
			// return-value slot, so key is the value returned at the end.
			System.Data.DataTable dt = null;
			object key = null;
			
			// Pushes Where's frame with twenty named slots. Every index used by StoreLocals,
			// LoadLocals and the static helpers' OuterLocals access refers to this layout, so
			// renumbering here requires changing all of them together.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{
					new JSLocalField ("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), 
					new JSLocalField ("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
					new JSLocalField ("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), 
					new JSLocalField ("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), 
					new JSLocalField ("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), 
					new JSLocalField ("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), 
					new JSLocalField ("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), 
					new JSLocalField ("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), 
					new JSLocalField ("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), 
					new JSLocalField ("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), 
					new JSLocalField ("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), 
					new JSLocalField ("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), 
					new JSLocalField ("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), 
					new JSLocalField ("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), 
					new JSLocalField ("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), 
					new JSLocalField ("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), 
					new JSLocalField ("session", typeof(object).TypeHandle, 16), 
					new JSLocalField ("arguments", typeof(object).TypeHandle, 17), 
					new JSLocalField ("dt", typeof(System.Data.DataTable).TypeHandle, 18), 
					new JSLocalField ("return value", typeof(object).TypeHandle, 19)
				}, this.GetScriptEngine());
			// The try/finally guarantees the frame pushed above is popped even when a helper or
			// the parse throws.
			try
			{
				// Each declaration pairs a script name with one of the static methods below and
				// lists that function's own locals. The outer names in each list (edvClient,
				// edvJSData, echo, _echocode) are the Where slots that the static body reaches
				// through OuterLocals.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_TOPRINT_SAVE__WHERE).TypeHandle, "echo", "Echo", new string[]{
					"expr", 
					"newLine"}, new JSLocalField[]{
					new JSLocalField ("expr", typeof(object).TypeHandle, 0), 
					new JSLocalField ("newLine", typeof(bool).TypeHandle, 1), 
					new JSLocalField ("return value", typeof(object).TypeHandle, 2), 
					new JSLocalField ("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false,
					"function echo(expr, newLine : Boolean) : void {\r\n" +
					"\t\t\t\tswitch(typeof(expr)){\r\n" +
					"\t\t\t\t\tcase \"string\" : break;\r\n" +
					"\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n" +
					"\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n" +
					"\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n" +
					"\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n" +
					"\t\t\t\t}\r\n" +
					"\t\t\t\tif (_echocode == null)\r\n" +
					"\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n" +
					"\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n" +
					"\t\t\t\telse _echocode.Append(expr);\r\n" +
					"\t\t\t}", null, this.GetScriptEngine());
				// Declares edvechocode, which runs a server variable's code and writes the result
				// through echo; its body needs both the echo slot and the call-data slot of the
				// outer frame.
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_TOPRINT_SAVE__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[]{
					"pvar", 
					"args"}, new JSLocalField[]{
					new JSLocalField ("pvar", typeof(object).TypeHandle, 0), 
					new JSLocalField ("args", typeof(object).TypeHandle, 1), 
					new JSLocalField ("return value", typeof(string).TypeHandle, 2), 
					new JSLocalField ("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), 
					new JSLocalField ("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), 
					new JSLocalField ("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false,
					"function edvechocode(pvar : Object, args) : String {\r\n" +
					"\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n" +
					"\t\t\t}", null, this.GetScriptEngine());
				// Declares edvechocodelinked, which resolves a variable name through a link
				// variable before running and echoing its code.
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_TOPRINT_SAVE__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[]{
					"pvarlink", 
					"psubvar"}, new JSLocalField[]{
					new JSLocalField ("pvarlink", typeof(string).TypeHandle, 0), 
					new JSLocalField ("psubvar", typeof(string).TypeHandle, 1), 
					new JSLocalField ("varName", typeof(object).TypeHandle, 2), 
					new JSLocalField ("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new JSLocalField ("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), 
					new JSLocalField ("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false,
					"function edvechocodelinked(pvarlink : String, psubvar : String){\r\n" +
					"\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n" +
					"\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n" +
					"\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n" +
					"\t\t\t}", null, this.GetScriptEngine());
				// Declares edvcodelinked, which builds a variable name from a link variable plus a
				// suffix and returns that variable's code result without echoing.
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_TOPRINT_SAVE__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{
					"pvarlink", 
					"psubvar"}, new JSLocalField[]{
					new JSLocalField ("pvarlink", typeof(string).TypeHandle, 0), 
					new JSLocalField ("psubvar", typeof(string).TypeHandle, 1), 
					new JSLocalField ("return value", typeof(object).TypeHandle, 2), 
					new JSLocalField ("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new JSLocalField ("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
					"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" +
					"\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n" +
					"\t\t\t}", null, this.GetScriptEngine());
				// Declares edvar, the lookup used later by Where itself to reach the target
				// variable; an explicit sender makes the lookup relative to that sender.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_TOPRINT_SAVE__WHERE).TypeHandle, "edvar", "EdvVar", new string[]{
					"varName", 
					"edvSender"}, new JSLocalField[]{
					new JSLocalField ("varName", typeof(string).TypeHandle, 0), 
					new JSLocalField ("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
					new JSLocalField ("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
					new JSLocalField ("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new JSLocalField ("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
					"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
					"\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n" +
					"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n" +
					"\t\t\t}", null, this.GetScriptEngine());
				// Declares edvarlinked, a two-step lookup in which the first variable's value
				// names the second variable.
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_TOPRINT_SAVE__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[]{
					"varLinkName"}, new JSLocalField[]{
					new JSLocalField ("varLinkName", typeof(string).TypeHandle, 0), 
					new JSLocalField ("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
					new JSLocalField ("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
					new JSLocalField ("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
					"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n" +
					"\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n" +
					"\t\t\t}", null, this.GetScriptEngine());
				// Declares edvarvalue, which returns only the Value of the looked-up variable.
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_TOPRINT_SAVE__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[]{
					"varName"}, new JSLocalField[]{
					new JSLocalField ("varName", typeof(string).TypeHandle, 0), 
					new JSLocalField ("return value", typeof(object).TypeHandle, 1), 
					new JSLocalField ("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
					new JSLocalField ("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
					"function edvarvalue(varName : String) {\r\n" +
					"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" +
					"\t\t\t}", null, this.GetScriptEngine());
				// Declares edvarvalueserialized, which returns the serialized value unless its
				// runtime type is an array.
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_TOPRINT_SAVE__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[]{
					"varName"}, new JSLocalField[]{
					new JSLocalField ("varName", typeof(string).TypeHandle, 0), 
					new JSLocalField ("value", typeof(object).TypeHandle, 1), 
					new JSLocalField ("return value", typeof(object).TypeHandle, 2), 
					new JSLocalField ("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new JSLocalField ("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
					"function edvarvalueserialized(varName : String)\t{\r\n" +
					"\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n" +
					"\t\t\t\tif (value.GetType().IsArray)\r\n" +
					"\t\t\t\t\treturn null;\r\n" +
					"\t\t\t\treturn value;\r\n" +
					"\t\t\t}", null, this.GetScriptEngine());
				// Declares edvarname, which mirrors edvar but returns the resolved variable's
				// Name.
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_TOPRINT_SAVE__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[]{
					"varName", 
					"edvSender"}, new JSLocalField[]{
					new JSLocalField ("varName", typeof(string).TypeHandle, 0), 
					new JSLocalField ("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
					new JSLocalField ("return value", typeof(string).TypeHandle, 2), 
					new JSLocalField ("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new JSLocalField ("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
					"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" +
					"\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
					"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" +
					"\t\t\t}", null, this.GetScriptEngine());
				// Declares edvnew, which builds a variable from a model and, when a new name is
				// given, clones it through the client under that name.
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_TOPRINT_SAVE__WHERE).TypeHandle, "edvnew", "EdvNew", new string[]{
					"source", 
					"newName"}, new JSLocalField[]{
					new JSLocalField ("source", typeof(object).TypeHandle, 0), 
					new JSLocalField ("newName", typeof(string).TypeHandle, 1), 
					new JSLocalField ("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
					new JSLocalField ("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false,
					"function edvnew(source, newName : String) : IVariable {\r\n" +
					"\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" +
					"\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" +
					"\t\t\t}", null, this.GetScriptEngine());
				// Declares edvcode, which runs a variable's code and returns the result; passing
				// args replaces the current call data with a new EDVJSData built from them.
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_TOPRINT_SAVE__WHERE).TypeHandle, "edvcode", "EdvCode", new string[]{
					"pvar", 
					"args"}, new JSLocalField[]{
					new JSLocalField ("pvar", typeof(object).TypeHandle, 0), 
					new JSLocalField ("args", typeof(object).TypeHandle, 1), 
					new JSLocalField ("return value", typeof(object).TypeHandle, 2), 
					new JSLocalField ("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new JSLocalField ("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
					"function edvcode(pvar : Object, args) : Object {\r\n" +
					"\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" +
					"\t\t\t}", null, this.GetScriptEngine());
				// Declares edvDebugPause. It is the only helper flagged to get its own stack
				// frame, which gives it the seven local slots that EdvDebugPause writes and reads
				// back around each evaluation.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_TOPRINT_SAVE__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{
					"line", 
					"localValues", 
					"thisObject"}, new JSLocalField[]{
					new JSLocalField ("line", typeof(int).TypeHandle, 0), 
					new JSLocalField ("localValues", typeof(object).TypeHandle, 1), 
					new JSLocalField ("thisObject", typeof(object).TypeHandle, 2), 
					new JSLocalField ("toEval", typeof(string).TypeHandle, 3), 
					new JSLocalField ("msg:599", typeof(object).TypeHandle, 4), 
					new JSLocalField ("return value", typeof(object).TypeHandle, 5), 
					new JSLocalField ("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false,
					"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
					"\t\t\t\tvar toEval : String;\r\n" +
					"\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" +
					"\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" +
					"\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
					"\t\t\t}", null, this.GetScriptEngine());
				// Order matters: StoreLocals writes these to slots 4 through 15 by position,
				// matching the names echo through edvDebugPause in the frame layout.
				ScriptFunction[] functions = new ScriptFunction[]{
					echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked,
					edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause};
				// Late bindings resolve the member names at run time against whatever object is
				// assigned to obj, because arguments and the target variable are only known as
				// object here.
				LateBinding dataBinding = new LateBinding("data");
				LateBinding valueBinding = new LateBinding("Value");
				System.Text.StringBuilder echoCode = null;
				// A null client gives a null session. Otherwise the session is the client's
				// jsObject.
				object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object) (edvClient.jsObject) : null;
				// Likewise, a null call-data object gives null arguments instead of
				// edvJSData.Arguments.
				object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object) (edvJSData.Arguments) : null;
				// The first store fills the frame before any script code runs; at this point
				// echoCode, dt and key are all still null.
				this.StoreLocals(edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, dt, key);

				// Reads arguments.data by name, because arguments is an untyped script object.
				dataBinding.obj = Microsoft.JScript.Convert.ToObject(arguments, this.GetScriptEngine());
				// The payload is converted to a string with JScript rules before it is parsed.
				string data = Microsoft.JScript.Convert.ToString(dataBinding.GetNonMissingValue(), true);
				System.Exception parseError = null;
				// The parse reports its failure through parseError; the branch below depends only
				// on whether the returned object is a DataTable.
				System.Data.DataTable parsed = EDV.edvTools.DataTableFromStringTry(data, ref parseError);
				// Reloads the frame first, then overwrites dt with the parse result, so the
				// assignment is not lost to a later reload.
				this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref dt, ref key);
				dt = parsed;
				// The is test is false for a null result as well as for any other type, so a
				// failed parse takes the else branch.
				if (dt is System.Data.DataTable) {
					// Stores dt before calling edvar, so the table is already in slot 18 if script
					// code looks at it during the call.
					this.StoreLocals(edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, dt, key);
					// Calls the script-level edvar with only a path. Because no sender is passed,
					// EdvVar resolves the path through the server lookup with the current client
					// and call data.
					object target = LateBinding.CallValue(((IActivationObject)(this.GetScriptEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[]{
						".{VELDETEC}.ADMIN.CODEBARRES.TOPRINT"}, false, false, this.GetScriptEngine());
					// Picks up any slot changes the call made before the table is assigned.
					this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref dt, ref key);
					// Sets Value on the returned variable through late binding, which replaces the
					// variable's value with the parsed table.
					valueBinding.obj = Microsoft.JScript.Convert.ToObject(target, this.GetScriptEngine());
					valueBinding.SetValue(dt);

					// Stores the frame before echo runs, so Echo reads the current buffer from
					// slot 3; on the first echo that buffer is still null.
					this.StoreLocals(edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, dt, key);
					// Only the text is passed, so newLine is not set and Echo appends the string
					// as given. With an empty buffer, the buffer afterwards holds exactly the
					// acknowledgement text.
					LateBinding.CallValue(((IActivationObject)(this.GetScriptEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[]{
						"Ok\r\n"}, false, false, this.GetScriptEngine());
					// After this reload, echoCode holds the StringBuilder that Echo created or
					// extended and wrote back to slot 3.
					this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref dt, ref key);
					// The null test is written as a JScript equality against DBNull.Value. If no
					// echo has created a buffer, the result is DBNull.Value instead of text.
					if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
						this.StoreLocals(edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, dt, key);
						// The buffer's full contents become the result, including anything echoed
						// earlier in the same frame.
						string output = echoCode.ToString();
						this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref echoCode, ref session, ref arguments, ref dt, ref key);
						key = output;
					} else
						key = System.DBNull.Value;
				} else {
					// A payload that does not parse leaves the target variable unchanged and
					// returns this error string instead of echoed text.
					key = "Erreur dans les données";
				}
				// The final store writes key into slot 19, the frame's return-value slot, before
				// the frame is popped.
				this.StoreLocals(edvClient, edvSender, edvJSData, echoCode, functions, session, arguments, dt, key);
			}
			
			finally 
			{
				// Pops the frame pushed before the try. The push itself sits outside the try, so a
				// failing push leaves nothing to pop.
				this.GetScriptEngine().PopScriptObject();
			}
			
			// key is one of three outcomes: the echoed text, DBNull.Value, or the error string.
			return key;
		}

		/// <summary>
		/// Returns the locals of the frame directly beneath the top of the engine's stack. The
		/// nested helpers rely on that frame being Where's, laid out as declared there.
		/// </summary>
		private static object[] OuterLocals(VsaEngine engine)
		{
			return ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		}

		/// <summary>
		/// Returns the locals of the frame on top of the stack. Only EdvDebugPause, which is
		/// flagged to have a stack frame, uses this, to reach its seven declared slots.
		/// </summary>
		private static object[] OwnLocals(VsaEngine engine)
		{
			return ((StackFrame)engine.ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// Writes the client and call data back to outer slots 0 and 2 after a helper finishes, so
		/// the reload in Where sees them.
		/// </summary>
		private static void StoreOuter(VsaEngine engine, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			object[] outer = OuterLocals(engine);
			outer[0] = edvClient;
			outer[2] = edvJSData;
		}

		/// <summary>
		/// Same as the two-argument form, plus the echo function in slot 4. It is used by helpers
		/// that call echo, so the function slot is current before and after the call.
		/// </summary>
		private static void StoreOuter(VsaEngine engine, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData, ScriptFunction echo)
		{
			object[] outer = OuterLocals(engine);
			outer[0] = edvClient;
			outer[2] = edvJSData;
			outer[4] = echo;
		}

		/// <summary>
		/// Turns expr into text and adds it to the shared output buffer in outer slot 3, creating
		/// the buffer on first use. Strings pass through unchanged, booleans become true or false,
		/// dates and other objects use their ToString, and undefined or null become empty. For
		/// example, echo(true, true) appends true followed by a line break.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
		{
			// The buffer comes from the outer frame, not from a parameter, which is why callers
			// store the frame before calling echo.
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder)OuterLocals(v)[3];
			LateBinding dateToString = new LateBinding("ToString");
			LateBinding defaultToString = new LateBinding("ToString");
			// Branches on the JScript typeof name of the value.
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
				case "string":
					break;
				case "boolean":
					expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
					break;
				case "datetime":
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = dateToString.Call(new object[]{}, false, false, v);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					// A null value falls through to the default branch and is turned into an empty
					// string before any ToString call.
					if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) expr = "";
					else { defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, v); expr = defaultToString.Call(new object[]{}, false, false, v); }
					break;
			}
			// The first echo in a run finds a null slot and creates the buffer here.
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
				_echocode = new System.Text.StringBuilder();
			}
			if (newLine) {
				// With newLine, the text is converted to a string and followed by a line break.
				// Without it, the object is appended as is, which in both cases yields the text
				// chosen by the switch above.
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			} else {
				_echocode.Append(expr);
			}
			// Writing the buffer back is what lets Where pick it up after the call, including a
			// buffer created in this call.
			OuterLocals(v)[3] = _echocode;
		}

		/// <summary>
		/// Runs a variable's code and echoes the result. A non-null args replaces the current call
		/// data with a new EDVJSData built from it. The method always returns null despite its
		/// string return type.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			// Reads the client, call data and echo function from Where's slots 0, 2 and 4.
			object[] outer = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(outer[4], v);
			// Stores the outer slots before calling echo, so the echo call sees the same client,
			// call data and function.
			StoreOuter(v, edvClient, edvJSData, echo);
			// The server call runs first, and its result is the single argument passed to echo, so
			// nothing is echoed if edvcode throws.
			LateBinding.CallValue(((IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[]{
				edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
			// Re-reads the outer slots after echo returns and stores them again, so changes made
			// during the call are kept.
			outer = OuterLocals(v);
			edvClient = (EDV.EDVServer.Client)outer[0];
			edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(outer[4], v);
			StoreOuter(v, edvClient, edvJSData, echo);
			return null;
		}

		/// <summary>
		/// Echoes the code result of a variable whose name comes from a link variable's value,
		/// optionally extended by psubvar. For example, a link value of A.B with psubvar .C runs
		/// A.B.C, while a link value already ending in .C is used unchanged.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			object[] outer = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(outer[4], v);
			LateBinding toStringBinding = new LateBinding("ToString");
			LateBinding endsWithBinding = new LateBinding("EndsWith");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			object varName = toStringBinding.Call(new object[]{}, false, false, v);
			// psubvar is tested for JScript truthiness, so a null or empty suffix skips the
			// EndsWith check and the append.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
				endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[]{
					psubvar}, false, false, v), true)) {
					// Appends the suffix with JScript string addition, only when the name does not
					// already end with it.
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
				}
			}
			// Outer slots are stored before and reloaded after the echo call, as in EdvEchoCode.
			StoreOuter(v, edvClient, edvJSData, echo);
			LateBinding.CallValue(((IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[]{
				edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
			outer = OuterLocals(v);
			edvClient = (EDV.EDVServer.Client)outer[0];
			edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(outer[4], v);
			StoreOuter(v, edvClient, edvJSData, echo);
		}

		/// <summary>
		/// Returns the code result of the variable named by a link variable's value plus psubvar.
		/// Unlike EdvEchoCodeLinked, this always appends the suffix without an EndsWith check. For
		/// example, A.B plus .C runs A.B.C, and string.Concat treats a null suffix as empty, so A.B
		/// runs as A.B.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			object[] outer = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			object result = edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[]{}, false, false, v), true), psubvar), edvClient, edvJSData);
			// Writes the unchanged client and call data back to the outer slots before returning.
			StoreOuter(v, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Returns the variable named varName. With a sender, the name is resolved through the
		/// sender's indexer; otherwise it goes through the server lookup with the outer client and
		/// call data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] outer = OuterLocals(v);
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			// A null sender, including one left out by the script caller, selects the server
			// lookup.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName];
			} else {
				result = edvServer.edvar(varName, edvClient, edvJSData);
			}
			StoreOuter(v, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Two-step lookup: the first variable's Value, converted to text, names the variable that
		/// is returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			object[] outer = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			EDV.EDVInterfaces.IVariable result = edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[]{}, false, false, v), true), edvClient, edvJSData);
			StoreOuter(v, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Returns the current Value of the named variable; the lookup always goes through the
		/// server with the outer client and call data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			object[] outer = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			object result = edvServer.edvar(varName, edvClient, edvJSData).Value;
			StoreOuter(v, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Returns the named variable's serialized value, or DBNull.Value when that value's runtime
		/// type is an array.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			object[] outer = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			LateBinding getTypeBinding = new LateBinding("GetType");
			LateBinding isArrayBinding = new LateBinding("IsArray");
			object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// GetType and IsArray are reached through late binding on the serialized value.
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[]{}, false, false, v), v);
			object result;
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) result = System.DBNull.Value;
			else result = value;
			StoreOuter(v, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Returns the Name of the resolved variable, chosen by the same sender-or-server rule as
		/// EdvVar.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] outer = OuterLocals(v);
			string result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName].Name;
			} else {
				result = edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			StoreOuter(v, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Builds a variable from source. Without newName, the result of FromModel is returned
		/// directly; with a name, the client clones that variable under the new name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)OuterLocals(v)[0];
			// A null name, including one left out by the script caller, skips the clone.
			if (newName == null) {
				result = EDV.EDVServer.Variable.FromModel(source);
			} else {
				result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			// Only the client slot is written back, because this helper does not read the call
			// data.
			OuterLocals(v)[0] = edvClient;
			return result;
		}

		/// <summary>
		/// Runs a variable's code and returns the result. A non-null args is wrapped in a new
		/// EDVJSData; otherwise the outer call data is used.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			object[] outer = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			object result = edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			StoreOuter(v, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Pauses for debugging and evaluates each string returned by EDVDebug.Pause until it
		/// returns null. The result of each evaluation, or an error message, is passed back as
		/// localValues on the next pause.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			// msg, returnValue and toEval mirror slots 4, 5 and 3 of this function's own frame, so
			// evaluated code can read or assign them by name.
			object msg = null, returnValue = null;
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)OuterLocals(v)[2];
			// The debug id is 0 when there is no call data, and a null or missing thisObject falls
			// back to the function's own this.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
				try {
					// Before each evaluation, the current values are written into both frames, so
					// the evaluated text sees them as variables.
					OuterLocals(v)[2] = edvJSData;
					object[] locals = OwnLocals(v);
					locals[0] = line;
					locals[1] = localValues;
					locals[2] = thisObject;
					locals[3] = toEval;
					locals[4] = msg;
					locals[5] = returnValue;
					locals[6] = edvJSData;
					// The text is evaluated in the engine, with the frames on the stack at this
					// point, so assignments it makes land in the frame slots.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// Reads back every slot after evaluation, so assignments made by the evaluated
					// text take effect in the C# locals.
					edvJSData = (EDV.EDVServer.EDVJSData)OuterLocals(v)[2];
					locals = OwnLocals(v);
					line = (int)Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false);
					localValues = locals[1];
					thisObject = locals[2];
					toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
					msg = locals[4];
					returnValue = locals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)locals[6];
					// The evaluation result replaces the localValues just read back, and is what
					// the next Pause call receives.
					localValues = evaluated;
				}
				catch (System.Exception e) {
					// An evaluation error does not end the loop; the message is sent to the next
					// pause as Error : followed by the message text.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// After the last pause, the final values are written to the outer call-data slot and
			// to this frame.
			OuterLocals(v)[2] = edvJSData;
			object[] frame = OwnLocals(v);
			frame[0] = line;
			frame[1] = localValues;
			frame[2] = thisObject;
			frame[3] = toEval;
			frame[4] = msg;
			frame[5] = returnValue;
			frame[6] = edvJSData;
		}

	}

}
