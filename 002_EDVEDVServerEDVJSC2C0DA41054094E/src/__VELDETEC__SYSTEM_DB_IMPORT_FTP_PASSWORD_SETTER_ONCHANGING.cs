/*
 * Backs a server variable with compiled JScript logic. When the setter variable reports Changing
 * and the sender holds a truthy value, the logic copies that value into the password variable and
 * then sets the sender to an empty string. The constructor links the instance to its Variable, and
 * the server calls ValueFromScript. That method pushes a JScript stack frame of fifteen named
 * slots, wraps the static Edv* helpers as script functions and runs the logic through late
 * binding. Each helper reads edvClient (slot 0) and edvJSData (slot 2) from its caller's frame and
 * writes them back before returning, so the slot order must stay as declared in ValueFromScript.
 */
using System;
using System.Windows.Forms;
using EDV.EDVServer;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable]
	public class __VELDETEC__SYSTEM_DB_IMPORT_FTP_PASSWORD_SETTER_ONCHANGING : JSCVariable
	{
		/// <summary>
		/// Script text that ValueFromScript carries out step by step. The guard uses JScript
		/// truthiness, so a sender value of "", 0, false or null leaves both variables untouched.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.FTP.PASSWORD.SETTER\").Changing && edvSender.Value) {\r\n\tedvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.FTP.PASSWORD\").Value = edvSender.Value;\r\n\tedvSender.Value = \"\";\r\n}\r\n";
		public const double _edvjsc_time = 1.8331867016682584e+21;
		public static int _edvjsc_line = 43060;
		/// <summary>
		/// Has an empty body. The constructor calls it before doing anything else.
		/// </summary>
		private void InitializeScript()
		{
		}


		/// <summary>
		/// Stores the variable in me and, unless it compares equal to DBNull under JScript loose
		/// equality, points the variable's jscObject back at this instance. The assignment sits
		/// inside the comparison, so me is set even when the back-link is skipped.
		/// </summary>
		public __VELDETEC__SYSTEM_DB_IMPORT_FTP_PASSWORD_SETTER_ONCHANGING(EDV.EDVServer.Variable variable, EDV.EDVServer.Client edvClient)
		{
			this.InitializeScript();
			if (!Microsoft.JScript.Equality.JScriptEquals(this.me = variable, System.DBNull.Value))
			{
				((EDV.EDVServer.Variable)(this.me)).jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
			}
			return;
		}


		/// <summary>
		/// Runs the script for one change event. It pushes a frame whose slots are 0 edvClient, 1
		/// edvSender, 2 edvJSData, 3 to 11 the helper functions, 12 session, 13 arguments and 14
		/// return value. The helpers reach edvClient and edvJSData by index 0 and 2, so reordering
		/// this list breaks them. The method returns slot 14 as read back after the last call. The
		/// script never assigns it, so it stays null unless a called function writes that slot.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The engine owns the scope stack that the frame is pushed onto and that the helpers
			// inspect through ScriptObjectStackTop.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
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
				new Microsoft.JScript.JSLocalField("session", typeof(Object).TypeHandle, 12), 
				new Microsoft.JScript.JSLocalField("arguments", typeof(Object).TypeHandle, 13), 
				new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 14)}, engine);
			// Each of these holds a script function object bound to one static helper of this
			// class. They are created anew on every call and placed in frame slots 3 to 11.
			Microsoft.JScript.ScriptFunction edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause;
			Object session, scriptArguments, returnValue = default(Object);
			try
			{
				// Binds the script name edvcodelinked to EdvCodeLinked. The field list gives the
				// nested function's own layout: parameters first, then the return value, then the
				// outer names it uses.
				edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_DB_IMPORT_FTP_PASSWORD_SETTER_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
					"pvarlink", 
					"psubvar"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Binds edvar to EdvVar. When a sender is passed, the variable is looked up
				// through the sender's indexer; otherwise it is found by name on the server with
				// the caller's client and data.
				edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_DB_IMPORT_FTP_PASSWORD_SETTER_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] {
					"varName", 
					"edvSender"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Binds edvarlinked to EdvVarLinked, which follows one level of indirection: the
				// named variable's value is itself used as a variable name.
				edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_DB_IMPORT_FTP_PASSWORD_SETTER_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
					"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Binds edvarvalue to EdvVarValue, which returns only the Value of a server
				// lookup.
				edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_DB_IMPORT_FTP_PASSWORD_SETTER_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
					"varName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				// Binds edvarvalueserialized to EdvVarValueSerialized. It returns the serialized
				// value, or JScript null when that value is an array.
				edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_DB_IMPORT_FTP_PASSWORD_SETTER_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
					"varName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("value", typeof(Object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				// Binds edvarname to EdvVarName, which resolves a variable the same way as edvar
				// but returns its Name.
				edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_DB_IMPORT_FTP_PASSWORD_SETTER_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] {
					"varName", 
					"edvSender"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				// Binds edvnew to EdvNew. Its field list has no edvJSData entry, matching the
				// helper, which reads only edvClient from the caller.
				edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_DB_IMPORT_FTP_PASSWORD_SETTER_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {
					"source", 
					"newName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("source", typeof(Object).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				// Binds edvcode to EdvCode. Passing args wraps them in a fresh EDVJSData; leaving
				// them out reuses the caller's.
				edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_DB_IMPORT_FTP_PASSWORD_SETTER_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {
					"pvar", 
					"args"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvar", typeof(Object).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("args", typeof(Object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// Binds edvDebugPause to EdvDebugPause. This is the only declaration with the
				// first boolean set, and EdvDebugPause is the only helper marked HasStackFrame. It
				// keeps line, localValues, thisObject, toEval, the caught message and edvJSData in
				// its own frame so evaluated text can read and assign them by name.
				edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_DB_IMPORT_FTP_PASSWORD_SETTER_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
					"line", 
					"localValues", 
					"thisObject"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("localValues", typeof(Object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("thisObject", typeof(Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("msg:574", typeof(Object).TypeHandle, 4), 
					new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 5), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// Both bindings resolve their member by name at run time against whatever object
				// is later stored in their obj field.
				Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
				Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
				// The JScript equality check treats a client comparing equal to DBNull as absent,
				// and session then becomes null instead of reading jsObject.
				session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
				scriptArguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
				// Copies every current local into the pushed frame before the late-bound call. The
				// called helper finds edvClient and edvJSData only through this frame, so skipping
				// the copy would hand it stale or empty slots.
				Object[] frameLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
				frameLocals[0] = edvClient;
				frameLocals[1] = edvSender;
				frameLocals[2] = edvJSData;
				frameLocals[3] = edvcodelinked;
				frameLocals[4] = edvar;
				frameLocals[5] = edvarlinked;
				frameLocals[6] = edvarvalue;
				frameLocals[7] = edvarvalueserialized;
				frameLocals[8] = edvarname;
				frameLocals[9] = edvnew;
				frameLocals[10] = edvcode;
				frameLocals[11] = edvDebugPause;
				frameLocals[12] = session;
				frameLocals[13] = scriptArguments;
				frameLocals[14] = returnValue;
				// Only the variable name is passed, so EdvVar's own edvSender parameter is empty
				// and the lookup goes to the server by name. This method's edvSender local is not
				// involved in finding the setter variable.
				Object setterVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new Object[] {
					".{VELDETEC}.SYSTEM.DB.IMPORT.FTP.PASSWORD.SETTER"}, false, false, engine);
				// Reads the slots back because the callee writes slots 0 and 2 of this frame
				// before returning. The locals must follow whatever the frame now holds.
				Object[] restoredLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
				edvClient = ((EDV.EDVServer.Client)(restoredLocals[0]));
				edvSender = ((EDV.EDVServer.Variable)(restoredLocals[1]));
				edvJSData = ((EDV.EDVServer.EDVJSData)(restoredLocals[2]));
				session = restoredLocals[12];
				scriptArguments = restoredLocals[13];
				returnValue = restoredLocals[14];
				// Changing is read from the looked-up setter variable, not from edvSender.
				changingBinding.obj = Microsoft.JScript.Convert.ToObject(setterVariable, engine);
				// Both operands go through JScript ToBoolean, and && short-circuits, so
				// edvSender.Value is read only when Changing is true. For example, Changing true
				// with Value "abc" copies "abc", while Changing true with Value "" does nothing.
				if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true) && Microsoft.JScript.Convert.ToBoolean(edvSender.Value, true))
				{
					// Same frame sync as before the first call, since the second edvar call again
					// reads edvClient and edvJSData from this frame.
					Object[] innerLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
					innerLocals[0] = edvClient;
					innerLocals[1] = edvSender;
					innerLocals[2] = edvJSData;
					innerLocals[3] = edvcodelinked;
					innerLocals[4] = edvar;
					innerLocals[5] = edvarlinked;
					innerLocals[6] = edvarvalue;
					innerLocals[7] = edvarvalueserialized;
					innerLocals[8] = edvarname;
					innerLocals[9] = edvnew;
					innerLocals[10] = edvcode;
					innerLocals[11] = edvDebugPause;
					innerLocals[12] = session;
					innerLocals[13] = scriptArguments;
					innerLocals[14] = returnValue;
					// Looks up the target password variable by name, again without passing a
					// sender.
					Object passwordVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new Object[] {
						".{VELDETEC}.SYSTEM.DB.IMPORT.FTP.PASSWORD"}, false, false, engine);
					Object[] innerRestoredLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
					edvClient = ((EDV.EDVServer.Client)(innerRestoredLocals[0]));
					edvSender = ((EDV.EDVServer.Variable)(innerRestoredLocals[1]));
					edvJSData = ((EDV.EDVServer.EDVJSData)(innerRestoredLocals[2]));
					session = innerRestoredLocals[12];
					scriptArguments = innerRestoredLocals[13];
					returnValue = innerRestoredLocals[14];
					// Value is assigned through late binding on the target. This write must come
					// before the sender is cleared; reversing the two lines would copy "" instead
					// of the entered value.
					valueBinding.obj = Microsoft.JScript.Convert.ToObject(passwordVariable, engine);
					valueBinding.SetValue(edvSender.Value);
					// Clearing the sender means a later change event sees a falsy value and skips
					// the copy until a new value is entered.
					edvSender.Value = "";
				}
				// Leaves the frame holding the final locals after the conditional block, whether
				// or not it ran.
				Object[] finalLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
				finalLocals[0] = edvClient;
				finalLocals[1] = edvSender;
				finalLocals[2] = edvJSData;
				finalLocals[3] = edvcodelinked;
				finalLocals[4] = edvar;
				finalLocals[5] = edvarlinked;
				finalLocals[6] = edvarvalue;
				finalLocals[7] = edvarvalueserialized;
				finalLocals[8] = edvarname;
				finalLocals[9] = edvnew;
				finalLocals[10] = edvcode;
				finalLocals[11] = edvDebugPause;
				finalLocals[12] = session;
				finalLocals[13] = scriptArguments;
				finalLocals[14] = returnValue;
			}
			finally
			{
				// Pops the frame pushed at the start even when a lookup or assignment throws,
				// keeping the engine's scope stack balanced for the next script call.
				engine.PopScriptObject();
			}
			return returnValue;
		}


		/// <summary>
		/// Reads the variable named pvarlink, converts its Value to a string through a late-bound
		/// ToString, appends psubvar and runs edvcode on the combined name. For example, a link
		/// value ".A.B" with psubvar ".C" runs the code stored under ".A.B.C".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCodeLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
		{
			// The parent of the top scope is the calling frame, whose slot 0 is edvClient and slot
			// 2 is edvJSData per the layout pushed in ValueFromScript.
			Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
			Object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
			Object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(outerLocals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(outerLocals[2]);
			outerScope.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject((System.Object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[] {}, false, false, engine), true) + psubvar, edvClient, edvJSData);
			// Writes the two values back into the caller's frame. The caller reloads its locals
			// from those slots right after the call, so they must hold valid values.
			Microsoft.JScript.ScriptObject returnScope = engine.ScriptObjectStackTop().GetParent();
			Object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnScope)).localVars;
			returnLocals[0] = edvClient;
			returnLocals[2] = edvJSData;
			returnScope.GetParent();
			return result;
		}


		/// <summary>
		/// Resolves a variable either through the given sender or by name on the server. Like the
		/// other nested helpers, it round-trips edvClient and edvJSData through the caller's frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
			Object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(outerLocals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(outerLocals[2]);
			outerScope.GetParent();
			// JScript equality against null also matches a missing argument, so calling edvar with
			// only a name takes the server branch.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName];
			}
			else
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			Microsoft.JScript.ScriptObject returnScope = engine.ScriptObjectStackTop().GetParent();
			Object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnScope)).localVars;
			returnLocals[0] = edvClient;
			returnLocals[2] = edvJSData;
			returnScope.GetParent();
			return result;
		}


		/// <summary>
		/// Performs two lookups: first the variable named varLinkName, then the variable whose name
		/// is that first variable's value as a string. For example, if ".L" holds ".X", the result
		/// is the variable ".X".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
		{
			Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
			Object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(outerLocals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(outerLocals[2]);
			outerScope.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject((System.Object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[] {}, false, false, engine), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject returnScope = engine.ScriptObjectStackTop().GetParent();
			Object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnScope)).localVars;
			returnLocals[0] = edvClient;
			returnLocals[2] = edvJSData;
			returnScope.GetParent();
			return result;
		}


		/// <summary>
		/// Returns the Value of the named server variable. It does not accept a sender, so the
		/// lookup is always by name on the server.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvVarValue(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
			Object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
			Object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(outerLocals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(outerLocals[2]);
			outerScope.GetParent();
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject returnScope = engine.ScriptObjectStackTop().GetParent();
			Object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnScope)).localVars;
			returnLocals[0] = edvClient;
			returnLocals[2] = edvJSData;
			returnScope.GetParent();
			return result;
		}


		/// <summary>
		/// Fetches ValueSerialized and checks IsArray on its runtime type through two late
		/// bindings. An array yields DBNull, which is JScript null; any other value is returned
		/// unchanged.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvVarValueSerialized(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
			Object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
			Object value, result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(outerLocals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(outerLocals[2]);
			outerScope.GetParent();
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new Object[] {}, false, false, engine), engine);
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
				result = System.DBNull.Value;
			else
				result = value;
			Microsoft.JScript.ScriptObject returnScope = engine.ScriptObjectStackTop().GetParent();
			Object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnScope)).localVars;
			returnLocals[0] = edvClient;
			returnLocals[2] = edvJSData;
			returnScope.GetParent();
			return result;
		}


		/// <summary>
		/// Returns the Name of a variable resolved the same way as in EdvVar: through the sender's
		/// indexer when one is passed, otherwise by a server lookup.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
			Object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
			string result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(outerLocals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(outerLocals[2]);
			outerScope.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName].Name;
			}
			else
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			Microsoft.JScript.ScriptObject returnScope = engine.ScriptObjectStackTop().GetParent();
			Object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnScope)).localVars;
			returnLocals[0] = edvClient;
			returnLocals[2] = edvJSData;
			returnScope.GetParent();
			return result;
		}


		/// <summary>
		/// Builds a variable from source with Variable.FromModel. When newName is given, the client
		/// clones it under that name; otherwise the built variable is returned as is. Only slot 0
		/// is read from and written back to the caller's frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, Object source, string newName)
		{
			Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(outerScope)).localVars[0];
			outerScope.GetParent();
			// Object.Equals with null treats a missing newName argument as absent, so
			// edvnew(source) takes this branch.
			if (System.Object.Equals(newName, null))
			{
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else
				result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			Microsoft.JScript.ScriptObject returnScope = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(returnScope)).localVars[0] = edvClient;
			returnScope.GetParent();
			return result;
		}


		/// <summary>
		/// Runs edvcode for pvar. Non-null args are wrapped in a new EDVJSData; otherwise the
		/// caller's edvJSData is passed on unchanged.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCode(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, Object pvar, Object args)
		{
			Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
			Object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
			Object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(outerLocals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(outerLocals[2]);
			outerScope.GetParent();
			result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			Microsoft.JScript.ScriptObject returnScope = engine.ScriptObjectStackTop().GetParent();
			Object[] returnLocals = ((Microsoft.JScript.StackFrame)(returnScope)).localVars;
			returnLocals[0] = edvClient;
			returnLocals[2] = edvJSData;
			returnScope.GetParent();
			return result;
		}


		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, Object localValues, Object thisObject)
		{
			Object message = null,
				returnValue = null;
			Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(outerScope)).localVars[2]);
			outerScope.GetParent();
			// The loop ends only when Pause returns null. Each non-null string causes one
			// evaluation and one more Pause call.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Before evaluating, edvJSData is written to the caller's frame and all locals
					// to this function's own frame, so evaluated text can read them by name.
					Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)(scope)).localVars[2] = edvJSData;
					scope.GetParent();
					Object[] frameLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
					frameLocals[0] = line;
					frameLocals[1] = localValues;
					frameLocals[2] = thisObject;
					frameLocals[3] = toEval;
					frameLocals[4] = message;
					frameLocals[5] = returnValue;
					frameLocals[6] = edvJSData;
					// Evaluation runs in the current scope, so assignments in the text can change
					// the frame slots read back below.
					Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					Microsoft.JScript.ScriptObject evalScope = engine.ScriptObjectStackTop().GetParent();
					// Reloads edvJSData and the other locals from the frames, since the evaluated
					// text may have assigned any of them.
					edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(evalScope)).localVars[2]);
					evalScope.GetParent();
					Object[] restoredLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
					// Coerces slot 0 back to Int32 because evaluated code may have stored a value
					// of another type in line.
					line = (int)(Microsoft.JScript.Convert.Coerce2(restoredLocals[0], System.TypeCode.Int32, false));
					localValues = restoredLocals[1];
					thisObject = restoredLocals[2];
					toEval = Microsoft.JScript.Convert.ToString(restoredLocals[3], true);
					message = restoredLocals[4];
					returnValue = restoredLocals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)(restoredLocals[6]);
					// The evaluation result replaces localValues, overriding any assignment the
					// text made to it. That result is what the next Pause call receives.
					localValues = evaluated;
				}
				catch (System.Exception exception)
				{
					// Converts the thrown exception to a JScript value and sends it as an "Error :
					// " string on the next Pause, so a failing evaluation does not end the loop.
					message = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(message, true);
				}
			}
			// Writes edvJSData back to the caller's frame and the final locals to this frame once
			// the loop ends, matching the sync the other helpers do before returning.
			Microsoft.JScript.ScriptObject returnScope = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(returnScope)).localVars[2] = edvJSData;
			returnScope.GetParent();
			Object[] finalLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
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
