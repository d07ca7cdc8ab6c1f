/*
 * Runs a server-side script handler tied to a variable: when the selection table's OPEN variable
 * reports Changing, it sets ROW to -1, copies SEARCH.ID into ROW.ID, sets SEARCH to true, and then
 * resets ROW to 0 if it still reads -1. ValueFromScript pushes a JScript stack frame of 15 locals,
 * declares the nested helper functions as script objects, and looks up every variable through the
 * edvar helper by way of CallEdvar. CallEdvar keeps a local array and that frame in step before
 * and after each lookup. The static helpers read the client and the data object from slots 0 and 2
 * of the enclosing locals and write them back afterwards, and EdvDebugPause loops on a debugger
 * pause, evaluating whatever text it returns.
 */
using System;

using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using System.Data.OleDb;
using System.Data.SqlClient;
using EDV.EDVInterfaces;
using EDV.EDVServer;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script object bound to one variable; ValueFromScript is the entry point that runs the
	/// handler logic for a client, a sender variable and a data object.
	/// </summary>
	[Serializable()] public class __VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_OPEN_ONCHANGED : JSCVariable
	{
		public static object  _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.OPEN\").Changing) {\r\n\tedvar(\".{J" +
			"ARLOT}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW\").Value = -1;\r\n\tedvar(\".{VELDETEC}.ADM" +
			"IN.SAISIE.SELECTION.DATATABLE.ROW.ID\").Value = edvar(\".{VELDETEC}.ADMIN.SAISIE.SELE" +
			"CTION.DATATABLE.SEARCH.ID\").Value;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATA" +
			"BLE.SEARCH\").Value = true;\r\n\tif(edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.RO" +
			"W\").Value == -1) edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW\").Value = 0;\r\n}\r\n";
		public const   double _edvjsc_time = 1.8331867016659358E+21;
		public static  int    _edvjsc_line = 17271;
	
		void InitializeFields()
		{
		}
		
		/// <summary>
		/// Stores v before testing it, so the assignment happens even when the test then returns
		/// early; only a v that is not DBNull-equal under JScript equality gets its jscObject
		/// pointed back at this instance.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_OPEN_ONCHANGED(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			InitializeFields();
			if (Equality.JScriptEquals(this.me = v, System.DBNull.Value))
				return;
			this.me.jscObject  = this;
		}
		
		/// <summary>
		/// Returns the locals of the StackFrame currently on top of the engine's script-object
		/// stack; the cast throws InvalidCastException if the top is some other scope object.
		/// </summary>
		private static object[] FrameLocals(VsaEngine engine)
		{
			return ((StackFrame)engine.ScriptObjectStackTop()).localVars;
		}
		
		/// <summary>
		/// Returns the locals one scope above the top of the script-object stack; the nested
		/// helpers use it to reach the client in slot 0 and the data object in slot 2, matching the
		/// layout pushed in ValueFromScript.
		/// </summary>
		private static object[] OuterLocals(VsaEngine engine)
		{
			return ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		}
		
		/// <summary>
		/// Calls the script edvar function with varName, pushing locals into the frame first and
		/// pulling slots 0, 1, 2, 12, 13 and 14 back afterwards, so any change edvar makes to the
		/// client, sender, data, session, arguments or return value is seen by the caller; slots 3
		/// to 11 (the helper functions) are not refreshed.
		/// </summary>
		private static object CallEdvar(VsaEngine engine, object[] locals, ScriptFunction edvar, string varName)
		{
			// The frame must have at least locals.Length (15) slots, which holds for the frame
			// pushed in ValueFromScript; otherwise Array.Copy throws.
			Array.Copy(locals, FrameLocals(engine), locals.Length);
			// Late-bound call with the activation object's default this, so edvar runs as a script
			// function with no sender argument and takes its engine-side lookup branch.
			object result = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] { varName }, false, false, engine);
			// Fetched again after the call because the call may have pushed and popped scopes; the
			// array read before the call is not reused.
			object[] frameLocals = FrameLocals(engine);
			locals[0] = (EDV.EDVServer.Client)frameLocals[0];
			locals[1] = (EDV.EDVServer.Variable)frameLocals[1];
			locals[2] = (EDV.EDVServer.EDVJSData)frameLocals[2];
			locals[12] = frameLocals[12];
			locals[13] = frameLocals[13];
			locals[14] = frameLocals[14];
			// Wraps the result as a JScript object so a LateBinding can read and set its
			// properties.
			return Microsoft.JScript.Convert.ToObject(result, engine);
		}
		
		/// <summary>
		/// HasStackFrame tells the JScript runtime this method manages its own frame, which it does
		/// with the push below and the pop in the finally block.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			// Frame layout that CallEdvar, OuterLocals and the helpers depend on: 0 client, 1
			// sender, 2 data, 3 to 11 the helper functions, 12 session, 13 arguments, 14 return
			// value; reordering these breaks every fixed index used in this class.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), 
				new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), 
				new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3), 
				new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4), 
				new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5), 
				new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6), 
				new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7), 
				new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8), 
				new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9), 
				new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10), 
				new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11), 
				new JSLocalField("session", typeof(object).TypeHandle, 12), 
				new JSLocalField("arguments", typeof(object).TypeHandle, 13), 
				new JSLocalField("return value", typeof(object).TypeHandle, 14)}, engine);
			// Declared outside the try so the final return can read slot 14 after the finally
			// block has popped the frame.
			object[] locals = null;
			try
			{
				// Each declaration builds a ScriptFunction whose body is the static method named
				// by the third argument; the JSLocalField list gives that function's own local
				// slots and the string is its script text.
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
					"pvarlink", 
					"psubvar"}, new JSLocalField[] {
					new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
					new JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
					new JSLocalField("return value", typeof(object).TypeHandle, 2), 
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
					"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvar", "EdvVar", new string[] {
					"varName", 
					"edvSender"}, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0), 
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
					"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
					"varLinkName"}, new JSLocalField[] {
					new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), 
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
					"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
					"varName"}, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0), 
					new JSLocalField("return value", typeof(object).TypeHandle, 1), 
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
					"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
					"varName"}, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0), 
					new JSLocalField("value", typeof(object).TypeHandle, 1), 
					new JSLocalField("return value", typeof(object).TypeHandle, 2), 
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
					"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarname", "EdvVarName", new string[] {
					"varName", 
					"edvSender"}, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0), 
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
					new JSLocalField("return value", typeof(string).TypeHandle, 2), 
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
					"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvnew", "EdvNew", new string[] {
					"source", 
					"newName"}, new JSLocalField[] {
					new JSLocalField("source", typeof(object).TypeHandle, 0), 
					new JSLocalField("newName", typeof(string).TypeHandle, 1), 
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false,
					"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvcode", "EdvCode", new string[] {
					"pvar", 
					"args"}, new JSLocalField[] {
					new JSLocalField("pvar", typeof(object).TypeHandle, 0), 
					new JSLocalField("args", typeof(object).TypeHandle, 1), 
					new JSLocalField("return value", typeof(object).TypeHandle, 2), 
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
					"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// The true flag marks the only helper whose static method also carries
				// HasStackFrame; EdvDebugPause reads and writes its seven local slots through
				// FrameLocals.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
					"line", 
					"localValues", 
					"thisObject"}, new JSLocalField[] {
					new JSLocalField("line", typeof(int).TypeHandle, 0), 
					new JSLocalField("localValues", typeof(object).TypeHandle, 1), 
					new JSLocalField("thisObject", typeof(object).TypeHandle, 2), 
					new JSLocalField("toEval", typeof(string).TypeHandle, 3), 
					new JSLocalField("msg:234", typeof(object).TypeHandle, 4), 
					new JSLocalField("return value", typeof(object).TypeHandle, 5), 
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false,
					"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// One LateBinding per property access: Changing on OPEN, and a separate Value
				// binding for each later read or write, each pointed at a freshly looked-up
				// variable object.
				LateBinding openChanging = new LateBinding("Changing");
				LateBinding rowValue = new LateBinding("Value");
				LateBinding rowIdValue = new LateBinding("Value");
				LateBinding searchIdValue = new LateBinding("Value");
				LateBinding searchValue = new LateBinding("Value");
				LateBinding rowCheckValue = new LateBinding("Value");
				// Loose JScript equality, so a ROW value of -1 stored as a double or as the string
				// "-1" both count as -1.
				Equality equal = new Equality((int)JSToken.Equal);
				LateBinding rowResetValue = new LateBinding("Value");
				// Session is the client's jsObject, or null when the client is DBNull-equal under
				// JScript equality; arguments follows the same rule with the data object's
				// Arguments.
				System.Object session = !Equality.JScriptEquals(edvClient, System.DBNull.Value)
					? edvClient.jsObject
					: null;
				System.Object arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value)
					? edvJSData.Arguments
					: null;
				// Order must match the frame layout declared above, since CallEdvar copies this
				// array into the frame slot by slot.
				locals = new object[] {
					edvClient, edvSender, edvJSData,
					edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause,
					session, arguments, null };
				// Changing is tested as a truthy JScript value, so null, 0, an empty string or
				// false skip the whole block and leave every variable untouched.
				openChanging.obj = CallEdvar(engine, locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.OPEN");
				if (Microsoft.JScript.Convert.ToBoolean(openChanging.GetNonMissingValue(), true))
				{
					// ROW is set to -1 before anything else so that the check below can tell
					// whether it still holds that marker after ROW.ID and SEARCH have been
					// written.
					rowValue.obj = CallEdvar(engine, locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW");
					rowValue.SetValue(-1);
					rowIdValue.obj = CallEdvar(engine, locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.ID");
					searchIdValue.obj = CallEdvar(engine, locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.SEARCH.ID");
					// Copies the SEARCH.ID value into ROW.ID through two separate bindings; the
					// value is read at this moment, after ROW has already been set to -1.
					rowIdValue.SetValue(searchIdValue.GetNonMissingValue());
					searchValue.obj = CallEdvar(engine, locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.SEARCH");
					searchValue.SetValue(true);
					// ROW is looked up again rather than read from rowValue, so the check sees the
					// variable's current value after the SEARCH assignment. Example: reading -1
					// sets it to 0; reading 3 leaves it at 3.
					rowCheckValue.obj = CallEdvar(engine, locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW");
					if (equal.EvaluateEquality(rowCheckValue.GetNonMissingValue(), -1))
					{
						rowResetValue.obj = CallEdvar(engine, locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW");
						rowResetValue.SetValue(0);
					}
				}
				// Pushes the final locals into the frame before it is popped, the same copy
				// CallEdvar does before each call.
				Array.Copy(locals, FrameLocals(engine), locals.Length);
			}
			finally
			{
				// Pops the frame pushed at the start even when a lookup or assignment throws,
				// keeping the engine's script-object stack balanced.
				engine.PopScriptObject();
			}
			// The body never assigns a return value itself; slot 14 holds whatever the last
			// CallEdvar read back from the frame, or null if nothing was read.
			return locals[14];
		}
		
		/// <summary>
		/// Body of the script function edvcodelinked: reads the value of the variable named
		/// pvarlink, converts it to a string, appends psubvar and runs edvcode on that name.
		/// Example: a value of "A.B" with psubvar ".C" runs the code named "A.B.C".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCodeLinked(System.Object @this, VsaEngine v, string pvarlink, string psubvar)
		{
			object[] outer = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			LateBinding toStringCall = new LateBinding("ToString");
			// ToString is called late-bound on the JScript-wrapped value, so it works whatever
			// type the variable holds; a null value makes the call fail.
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			System.Object result = EDV.EDVServer.edvServer.edvcode((object)string.Concat(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
			// The outer locals are fetched again after the server call and the client and data are
			// written back, the pattern every helper below repeats.
			outer = OuterLocals(v);
			outer[0] = edvClient;
			outer[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Body of the script function edvar: when a sender variable is given, the name is resolved
		/// through the sender's indexer, otherwise through the server lookup using the client and
		/// data taken from the enclosing locals.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(System.Object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] outer = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			EDV.EDVInterfaces.IVariable result;
			// The sender test uses JScript equality with null, so a DBNull or missing sender also
			// takes the server-lookup branch.
			if (!Equality.JScriptEquals(edvSender, null))
				result = edvSender[varName];
			else
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			outer = OuterLocals(v);
			outer[0] = edvClient;
			outer[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Body of the script function edvarlinked: resolves one level of indirection by reading
		/// the value of varLinkName as a variable name and returning that second variable.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(System.Object @this, VsaEngine v, string varLinkName)
		{
			object[] outer = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			LateBinding toStringCall = new LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), edvClient, edvJSData);
			outer = OuterLocals(v);
			outer[0] = edvClient;
			outer[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Body of the script function edvarvalue: returns only the Value of the named variable,
		/// looked up through the server with the enclosing client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValue(System.Object @this, VsaEngine v, string varName)
		{
			object[] outer = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			System.Object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			outer = OuterLocals(v);
			outer[0] = edvClient;
			outer[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Body of the script function edvarvalueserialized: returns the variable's ValueSerialized
		/// unless its runtime type is an array, in which case it returns DBNull.Value.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValueSerialized(System.Object @this, VsaEngine v, string varName)
		{
			object[] outer = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			LateBinding getTypeCall = new LateBinding("GetType");
			LateBinding isArray = new LateBinding("IsArray");
			System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, v);
			// The IsArray property is read late-bound from the Type object returned by GetType; a
			// null serialized value makes the GetType call fail.
			isArray.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, v), v);
			System.Object result;
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
				result = System.DBNull.Value;
			else
				result = value;
			outer = OuterLocals(v);
			outer[0] = edvClient;
			outer[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Body of the script function edvarname: returns the Name of the variable resolved either
		/// through the sender's indexer or through the server, using the same null test as EdvVar.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvVarName(System.Object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] outer = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			System.String result;
			if (!Equality.JScriptEquals(edvSender, null))
				result = edvSender[varName].Name;
			else
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			outer = OuterLocals(v);
			outer[0] = edvClient;
			outer[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Body of the script function edvnew: builds a variable from a model source, and when a
		/// new name is given also clones it through the client under that name; it only touches
		/// outer slot 0, since it needs no data object.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(System.Object @this, VsaEngine v, System.Object source, string newName)
		{
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)OuterLocals(v)[0];
			EDV.EDVInterfaces.IVariable result;
			if (newName == null)
				result = EDV.EDVServer.Variable.FromModel(source);
			else
				result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			OuterLocals(v)[0] = edvClient;
			return result;
		}
		
		/// <summary>
		/// Body of the script function edvcode: runs the given code with a new data object built
		/// from args when args is non-null, otherwise with the data object from the enclosing
		/// locals.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCode(System.Object @this, VsaEngine v, System.Object pvar, System.Object args)
		{
			object[] outer = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			System.Object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			outer = OuterLocals(v);
			outer[0] = edvClient;
			outer[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Body of the script function edvDebugPause: keeps calling the debugger pause, evaluates
		/// each non-null string it returns in the current script scope, and feeds the result or an
		/// error text into the next pause until the pause returns null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(System.Object @this, VsaEngine v, int line, System.Object localValues, System.Object thisObject)
		{
			System.Object msg = null;
			System.Object returnValue = null;
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)OuterLocals(v)[2];
			// The debug id is 0 when the data object is DBNull-equal, and the reported this object
			// falls back to @this when thisObject is null or DBNull.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(
				!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
				line,
				localValues,
				!(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Before evaluation the data object and all seven own locals are written into
					// the frames, so the evaluated text can read and assign them by name.
					OuterLocals(v)[2] = edvJSData;
					object[] own = FrameLocals(v);
					own[0] = line;
					own[1] = localValues;
					own[2] = thisObject;
					own[3] = toEval;
					own[4] = msg;
					own[5] = returnValue;
					own[6] = edvJSData;
					System.Object evaluated = Eval.JScriptEvaluate(toEval, v);
					// After evaluation every slot is read back, so assignments made by the
					// evaluated text persist; localValues is then replaced by the evaluation
					// result, which the next pause receives.
					edvJSData = (EDV.EDVServer.EDVJSData)OuterLocals(v)[2];
					own = FrameLocals(v);
					// Coerce2 converts whatever the evaluated text left in the line slot back to
					// an int, so a non-numeric assignment there can throw.
					line = (int)Microsoft.JScript.Convert.Coerce2(own[0], System.TypeCode.Int32, false);
					localValues = own[1];
					thisObject = own[2];
					toEval = Microsoft.JScript.Convert.ToString(own[3], true);
					msg = own[4];
					returnValue = own[5];
					edvJSData = (EDV.EDVServer.EDVJSData)own[6];
					localValues = evaluated;
				}
				catch (Exception e)
				{
					// A failed evaluation does not end the loop; the exception's JScript value is
					// kept in msg, and the next pause receives "Error : " followed by its text.
					msg = Try.JScriptExceptionValue(e, v);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			// When the pause returns null, the final state is written back to the frames in the
			// same slot order as inside the loop.
			OuterLocals(v)[2] = edvJSData;
			object[] locals = FrameLocals(v);
			locals[0] = line;
			locals[1] = localValues;
			locals[2] = thisObject;
			locals[3] = toEval;
			locals[4] = msg;
			locals[5] = returnValue;
			locals[6] = edvJSData;
		}
	}
}
