/*
 * Runs a short script whenever the backup ZIP variable is checked, and keeps the script's own text
 * beside it. When that variable is flagged as changing, it sets edvInfo to the checking variable's
 * name followed by " Zip = " and the ZIP value. ValueFromScript pushes a fifteen-slot JScript
 * stack frame, declares nine helper script functions, and keeps client, sender, data, helpers,
 * session, arguments and return value in fixed slots. The static helper bodies read the client
 * (slot 0) and script data (slot 2) back from the frame beneath them. SaveLocals must therefore
 * run before any helper call, and values are reloaded after it.
 */
using System;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using System.Data.SqlClient;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Bound to one server Variable, whose script handler it becomes through its jscObject.
	/// </summary>
	[Serializable]
	public class __VELDETEC__GLOBAL_BACKUP_ZIP_ONCHECKING : JSCVariable	
	{
		/// <summary>
		/// Script text whose logic ValueFromScript carries out: it tests Changing on the ZIP
		/// variable and then composes the edvInfo message.
		/// </summary>
		public static System.Object _edvjsc_source = "if(edvar(\".{VELDETEC}.GLOBAL.BACKUP.ZIP\").Changing)\r\n{\r\n\tedvInfo = edvar(\".{VELDETEC}.GLOBAL.BACKUP.ZIP.ONCHECKING\").Name + \" Zip = \" + edvar(\".{VELDETEC}.GLOBAL.BACKUP.ZIP\").Value;\r\n}\r\n";
		public const double _edvjsc_time = 1.8331867016679816e+021;
		public static System.Int32 _edvjsc_line = 6841;


		/// <summary>
		/// Links the handler and the variable in both directions, so the variable can reach this
		/// instance later.
		/// </summary>
		public __VELDETEC__GLOBAL_BACKUP_ZIP_ONCHECKING(Variable v, Client edvClient)
		{
		  // base.me is assigned before the test, so it holds v even when v equals DBNull under
		  // JScript equality. In that case the constructor returns and the variable's jscObject is
		  // left unchanged.
		  if (Microsoft.JScript.Equality.JScriptEquals(base.me = v, System.DBNull.Value)) return;
		  base.me.jscObject = this;
		}

		/// <summary>
		/// Runs the script for a sender variable. Its result is whatever ends up in the "return
		/// value" slot, which is null unless a helper call writes that slot.
		/// </summary>
		[Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript (Client edvClient,Variable edvSender,EDVJSData edvJSData)
		{
		;
			// Slot order is a contract. SaveLocals, CallEdvar and ParentLocals index these slots
			// by number: 0 client, 2 script data, 3–11 the helpers, 12 session, 13 arguments, 14
			// return value.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{
				new JSLocalField( "edvClient",typeof(EDV.EDVServer.Client).TypeHandle, 0 ),
				new JSLocalField( "edvSender",typeof(EDV.EDVServer.Variable).TypeHandle, 1 ),
				new JSLocalField( "edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2 ),
				new JSLocalField( "edvcodelinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3 ),
				new JSLocalField( "edvar",typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4 ),
				new JSLocalField( "edvarlinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5 ),
				new JSLocalField( "edvarvalue",typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6 ),
				new JSLocalField( "edvarvalueserialized",typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7 ),
				new JSLocalField( "edvarname",typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8 ),
				new JSLocalField( "edvnew",typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9 ),
				new JSLocalField( "edvcode",typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10 ),
				new JSLocalField( "edvDebugPause",typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11 ),
				new JSLocalField( "session" , typeof(System.Object).TypeHandle, 12 ),
				new JSLocalField( "arguments" , typeof(System.Object).TypeHandle, 13 ),
				new JSLocalField( "return value" , typeof(System.Object).TypeHandle, 14 ) },
				((INeedEngine)this).GetEngine());
			object session;
			object arguments;
			// Starts as null and is only changed when reloaded from slot 14 after a helper call.
			object returnValue = null;
			try {
			// Each declaration pairs a script-side name with a static method below, whose body
			// does what the quoted JScript text says. The local field list sets the callee's own
			// slot layout, with the parent's client and data listed after its parameters.
			ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_ZIP_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new String[]{
				"pvarlink",
				"psubvar" }, new JSLocalField[]{
				new JSLocalField( "pvarlink" , typeof(System.String).TypeHandle, 0 ),
				new JSLocalField( "psubvar" , typeof(System.String).TypeHandle, 1 ),
				new JSLocalField( "return value" , typeof(System.Object).TypeHandle, 2 ),
				new JSLocalField( "edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 3 ),
				new JSLocalField( "edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 ) },
				false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, ((INeedEngine)this).GetEngine());
			// Looks a variable up either inside a given sender or across the server.
			ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_ZIP_ONCHECKING).TypeHandle, "edvar", "Edvar", new String[]{
				"varName",
				"edvSender" }, new JSLocalField[]{
				new JSLocalField( "varName" , typeof(System.String).TypeHandle, 0 ),
				new JSLocalField( "edvSender" , typeof(EDV.EDVServer.Variable).TypeHandle, 1 ),
				new JSLocalField( "return value" , typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2 ),
				new JSLocalField( "edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 3 ),
				new JSLocalField( "edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 ) },
				false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, ((INeedEngine)this).GetEngine());
			// Two-step lookup: the value of the named variable is itself the name of the variable
			// returned.
			ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_ZIP_ONCHECKING).TypeHandle, "edvarlinked", "EdvarLinked", new String[]{
				"varLinkName" }, new JSLocalField[]{
				new JSLocalField( "varLinkName" , typeof(System.String).TypeHandle, 0 ),
				new JSLocalField( "return value" , typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1 ),
				new JSLocalField( "edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 2 ),
				new JSLocalField( "edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3 ) },
				false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, ((INeedEngine)this).GetEngine());
			ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_ZIP_ONCHECKING).TypeHandle, "edvarvalue", "EdvarValue", new String[]{
				"varName" }, new JSLocalField[]{
				new JSLocalField( "varName" , typeof(System.String).TypeHandle, 0 ),
				new JSLocalField( "return value" , typeof(System.Object).TypeHandle, 1 ),
				new JSLocalField( "edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 2 ),
				new JSLocalField( "edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3 ) },
				false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, ((INeedEngine)this).GetEngine());
			// Serialized value of a variable, with array-typed values suppressed.
			ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_ZIP_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new String[]{
				"varName" }, new JSLocalField[]{
				new JSLocalField( "varName" , typeof(System.String).TypeHandle, 0 ),
				new JSLocalField( "value" , typeof(System.Object).TypeHandle, 1 ),
				new JSLocalField( "return value" , typeof(System.Object).TypeHandle, 2 ),
				new JSLocalField( "edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 3 ),
				new JSLocalField( "edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 ) },
				false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, ((INeedEngine)this).GetEngine());
			ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_ZIP_ONCHECKING).TypeHandle, "edvarname", "EdvarName", new String[]{
				"varName",
				"edvSender" }, new JSLocalField[]{
				new JSLocalField( "varName" , typeof(System.String).TypeHandle, 0 ),
				new JSLocalField( "edvSender" , typeof(EDV.EDVServer.Variable).TypeHandle, 1 ),
				new JSLocalField( "return value" , typeof(System.String).TypeHandle, 2 ),
				new JSLocalField( "edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 3 ),
				new JSLocalField( "edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 ) },
				false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, ((INeedEngine)this).GetEngine());
			// Builds a variable from a model object, cloning it under a new name when one is
			// given.
			ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_ZIP_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new String[]{
				"source",
				"newName" }, new JSLocalField[]{
				new JSLocalField( "source" , typeof(System.Object).TypeHandle, 0 ),
				new JSLocalField( "newName" , typeof(System.String).TypeHandle, 1 ),
				new JSLocalField( "return value" , typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2 ),
				new JSLocalField( "edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 3 ) },
				false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, ((INeedEngine)this).GetEngine());
			ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_ZIP_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new String[]{
				"pvar",
				"args" }, new JSLocalField[]{
				new JSLocalField( "pvar" , typeof(System.Object).TypeHandle, 0 ),
				new JSLocalField( "args" , typeof(System.Object).TypeHandle, 1 ),
				new JSLocalField( "return value" , typeof(System.Object).TypeHandle, 2 ),
				new JSLocalField( "edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 3 ),
				new JSLocalField( "edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 ) },
				false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, ((INeedEngine)this).GetEngine());
			// Only this helper is declared with its own stack frame (true), because its body
			// evaluates text that must see and assign its locals.
			ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_ZIP_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new String[]{
				"line",
				"localValues",
				"thisObject" }, new JSLocalField[]{
				new JSLocalField( "line" , typeof(System.Int32).TypeHandle, 0 ),
				new JSLocalField( "localValues" , typeof(System.Object).TypeHandle, 1 ),
				new JSLocalField( "thisObject" , typeof(System.Object).TypeHandle, 2 ),
				new JSLocalField( "toEval" , typeof(System.String).TypeHandle, 3 ),
				new JSLocalField( "msg:92" , typeof(System.Object).TypeHandle, 4 ),
				new JSLocalField( "return value" , typeof(System.Object).TypeHandle, 5 ),
				new JSLocalField( "edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6 ) },
				true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, ((INeedEngine)this).GetEngine());
			// The order here is fixed. SaveLocals copies entry i into slot 3 + i, matching the
			// JSLocalField order of the frame, and CallEdvar takes edvar as entry 1.
			ScriptFunction[] functions = new ScriptFunction[] {
				edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause };
			// Late bindings read the Changing, Name and Value members of whatever IVariable edvar
			// returns, without a compile-time type.
			LateBinding changing = new LateBinding("Changing");
			LateBinding name = new LateBinding("Name");
			LateBinding value = new LateBinding("Value");
			// The session is the client's jsObject, or null when the client equals DBNull.
			session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
			// The script-visible arguments come from the data's Arguments, or null when no data is
			// given.
			arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
			// Fetches the ZIP variable through the script's edvar helper so that the helper sees
			// the current locals.
			changing.obj = CallEdvar(".{VELDETEC}.GLOBAL.BACKUP.ZIP", ref edvClient, ref edvSender, ref edvJSData, functions, ref session, ref arguments, ref returnValue);
			// JScript truthiness decides this branch. If Changing is false, missing or otherwise
			// falsy, edvInfo is left untouched.
			if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true)) {
				// The name part comes from the ONCHECKING variable, not from the ZIP variable
				// itself.
				name.obj = CallEdvar(".{VELDETEC}.GLOBAL.BACKUP.ZIP.ONCHECKING", ref edvClient, ref edvSender, ref edvJSData, functions, ref session, ref arguments, ref returnValue);
				// The name is converted to a string before the second lookup, so the message keeps
				// the order name, " Zip = ", value.
				string info = Microsoft.JScript.Convert.ToString(name.GetNonMissingValue(), true);
				// The ZIP variable is fetched again, so Value is read from a fresh lookup, not
				// from the Changing one.
				value.obj = CallEdvar(".{VELDETEC}.GLOBAL.BACKUP.ZIP", ref edvClient, ref edvSender, ref edvJSData, functions, ref session, ref arguments, ref returnValue);
				// Example: name "X" and value 3 give "X Zip = 3".
				__VELDETEC__GLOBAL_BACKUP_ZIP_ONCHECKING.edvInfo = info + " Zip = " + Microsoft.JScript.Convert.ToString(value.GetNonMissingValue(), true);
			}
			// Writes the final state back into the frame before it is popped, as the script's last
			// step.
			SaveLocals(((INeedEngine)this).GetEngine(), edvClient, edvSender, edvJSData, functions, session, arguments, returnValue);
			}
			finally {
				((INeedEngine)this).GetEngine().PopScriptObject();
			}// finally
		;
			// null unless a helper call left a value in slot 14.
			return returnValue;
		}

		/// <summary>
		/// Calls the script-side edvar with one argument, so edvSender is undefined and the lookup
		/// is server-wide. The ref parameters let the caller see any change the call made to the
		/// shared slots.
		/// </summary>
		private object CallEdvar(string varName, ref Client edvClient, ref Variable edvSender, ref EDVJSData edvJSData, ScriptFunction[] functions, ref object session, ref object arguments, ref object returnValue)
		{
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			// Entry 1 of the functions array is edvar. Reordering the array breaks this.
			ScriptFunction edvar = functions[1];
			// The locals must be in the frame before the call, because Edvar reads the client and
			// data from the parent frame.
			SaveLocals(engine, edvClient, edvSender, edvJSData, functions, session, arguments, returnValue);
			// Invokes the function value on the default this object of the frame currently at the
			// top of the stack.
			object result = Microsoft.JScript.LateBinding.CallValue(
				((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(),
				edvar, new Object[] { varName }, false, false, engine);
			// Reloads every shared slot after the call, since code run by the callee could have
			// assigned them.
			object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			edvClient = (Client)locals[0];
			edvSender = (Variable)locals[1];
			edvJSData = (EDVJSData)locals[2];
			session = locals[12];
			arguments = locals[13];
			returnValue = locals[14];
			// Wraps the result as a JScript object so that LateBinding can read its members.
			return Microsoft.JScript.Convert.ToObject(result, engine);
		}

		/// <summary>
		/// Copies the C# locals into the current top frame using the same slot layout as the
		/// JSLocalField list in ValueFromScript.
		/// </summary>
		private static void SaveLocals(VsaEngine engine, Client edvClient, Variable edvSender, EDVJSData edvJSData, ScriptFunction[] functions, object session, object arguments, object returnValue)
		{
			object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			locals[0] = edvClient;
			locals[1] = edvSender;
			locals[2] = edvJSData;
			// Helpers fill slots 3 to 11. A functions array with more than nine entries would
			// overwrite the session slot.
			for (int i = 0; i < functions.Length; i++)
				locals[3 + i] = functions[i];
			locals[12] = session;
			locals[13] = arguments;
			locals[14] = returnValue;
		}

		/// <summary>
		/// Local array of the frame one level below the top of the script object stack. The helpers
		/// read the caller's client and data from it.
		/// </summary>
		private static object[] ParentLocals(VsaEngine engine)
		{
			return ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		}

		/// <summary>
		/// Same as edvcodelinked: the linked variable's value plus psubvar, run as code. Example:
		/// the value "A.B" with psubvar ".C" runs "A.B.C".
		/// </summary>
		[Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object thisArg, VsaEngine engine, string pvarlink, string psubvar)
		{
			object[] parentLocals = ParentLocals(engine);
			Client edvClient = (Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			LateBinding toString = new LateBinding("ToString");
			toString.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			// ToString is called through late binding on the value, so any value type yields text;
			// the conversion then makes the result a string.
			string code = Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, engine), true) + psubvar;
			return edvServer.edvcode(code, edvClient, edvJSData);
		}

		/// <summary>
		/// Same as edvar. The client and data come from the parent frame's slots 0 and 2, filled by
		/// SaveLocals.
		/// </summary>
		[Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable Edvar(object thisArg, VsaEngine engine, string varName, Variable edvSender)
		{
			object[] parentLocals = ParentLocals(engine);
			Client edvClient = (Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			// A sender that compares equal to null under JScript equality counts as absent, and
			// the lookup goes to the server instead.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				return edvSender[varName];
			return edvServer.edvar(varName, edvClient, edvJSData);
		}

		/// <summary>
		/// Same as edvarlinked. Example: if the variable named "L" holds "Target", the variable
		/// named "Target" is returned.
		/// </summary>
		[Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvarLinked(object thisArg, VsaEngine engine, string varLinkName)
		{
			object[] parentLocals = ParentLocals(engine);
			Client edvClient = (Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			LateBinding toString = new LateBinding("ToString");
			toString.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			string linkedName = Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, engine), true);
			return edvServer.edvar(linkedName, edvClient, edvJSData);
		}

		/// <summary>
		/// Same as edvarvalue: the raw Value of the variable looked up server-wide.
		/// </summary>
		[Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValue(object thisArg, VsaEngine engine, string varName)
		{
			object[] parentLocals = ParentLocals(engine);
			Client edvClient = (Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			return edvServer.edvar(varName, edvClient, edvJSData).Value;
		}

		/// <summary>
		/// Same as edvarvalueserialized. Array-typed serialized values come back as DBNull.Value;
		/// all others are returned as they are.
		/// </summary>
		[Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValueSerialized(object thisArg, VsaEngine engine, string varName)
		{
			object[] parentLocals = ParentLocals(engine);
			Client edvClient = (Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			LateBinding getType = new LateBinding("GetType");
			LateBinding isArray = new LateBinding("IsArray");
			object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getType.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			// Reads the IsArray property from the Type that the late-bound GetType returns.
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, engine), engine);
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
				return System.DBNull.Value;
			return value;
		}

		[Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvarName(object thisArg, VsaEngine engine, string varName, Variable edvSender)
		{
			object[] parentLocals = ParentLocals(engine);
			Client edvClient = (Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				return edvSender[varName].Name;
			return edvServer.edvar(varName, edvClient, edvJSData).Name;
		}

		/// <summary>
		/// Same as edvnew. Only the client is read from the parent frame; the script data is not
		/// used.
		/// </summary>
		[Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvNew(object thisArg, VsaEngine engine, object source, string newName)
		{
			Client edvClient = (Client)ParentLocals(engine)[0];
			// A null newName means no name was given, so the model is turned into a variable
			// without cloning.
			if ((object)newName == null)
				return Variable.FromModel(source);
			return edvClient.Clone((IVariable)Variable.FromModel(source), newName);
		}

		/// <summary>
		/// Same as edvcode. Non-null args are wrapped in a new EDVJSData; otherwise the caller's
		/// data is passed on.
		/// </summary>
		[Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object thisArg, VsaEngine engine, object pvar, object args)
		{
			object[] parentLocals = ParentLocals(engine);
			Client edvClient = (Client)parentLocals[0];
			EDVJSData edvJSData = (EDVJSData)parentLocals[2];
			return edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
		}

		/// <summary>
		/// Same as edvDebugPause: waits for the debugger and evaluates each string it sends in this
		/// frame, until Pause returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object thisArg, VsaEngine engine, int line, object localValues, object thisObject)
		{
			object msg = null;
			object returnValue = null;
			string toEval;
			// Script data from the caller's frame. Its edvDebugId identifies this run to the
			// debugger.
			EDVJSData edvJSData = (EDVJSData)ParentLocals(engine)[2];
			// Pause receives the debug id (0 when the data equals DBNull), the line, the current
			// local values and the this object. thisArg replaces a thisObject that is null or
			// DBNull.
			while ((toEval = EDVDebug.Pause(
				!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
				line,
				localValues,
				!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : thisArg)) != null)
			{
				// Before eval, every local and the parent's data slot are written into the frames,
				// so the evaluated text can read and assign them by name.
				try {
					ParentLocals(engine)[2] = edvJSData;
					object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					locals[0] = line;
					locals[1] = localValues;
					locals[2] = thisObject;
					locals[3] = toEval;
					locals[4] = msg;
					locals[5] = returnValue;
					locals[6] = edvJSData;
					// The evaluated code may change any local or the caller's script data, so all
					// of them are read back afterwards.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					edvJSData = (EDVJSData)ParentLocals(engine)[2];
					locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					// The line slot may have been assigned any JScript value, so it is coerced
					// back to Int32.
					line = (int)Microsoft.JScript.Convert.Coerce2(locals[0], TypeCode.Int32, false);
					localValues = locals[1];
					thisObject = locals[2];
					toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
					msg = locals[4];
					returnValue = locals[5];
					edvJSData = (EDVJSData)locals[6];
					// The evaluation result becomes the localValues sent to the debugger on the
					// next Pause.
					localValues = evaluated;
				}
				catch (Exception e) {
					// A failure does not end the loop. The debugger receives "Error : " followed
					// by the JScript exception value as the next localValues.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(e, engine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// After the last pause, the final state is written back to the caller's data slot and
			// this frame, so the calling script sees any changes.
			ParentLocals(engine)[2] = edvJSData;
			object[] ownLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			ownLocals[0] = line;
			ownLocals[1] = localValues;
			ownLocals[2] = thisObject;
			ownLocals[3] = toEval;
			ownLocals[4] = msg;
			ownLocals[5] = returnValue;
			ownLocals[6] = edvJSData;
		}
	}
}
