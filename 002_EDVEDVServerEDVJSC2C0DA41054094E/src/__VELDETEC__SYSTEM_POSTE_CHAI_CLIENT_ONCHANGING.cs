/*
 * Runs a script handler for the variable .{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT. When that variable
 * reports Changing, the handler finds the matching row in the .{VELDETEC}.SYSTEM.CLIENTS table. It
 * copies that row's FTP user and FTP password into global variables, and its server count as well
 * when the system is not in development mode. ValueFromScript pushes a JScript stack frame whose
 * slot 0 holds the client and slot 2 holds the EDVJSData, registers the static methods as nested
 * script functions, and runs the logic through late binding. The nested helpers read these slots
 * from their parent frame and write them back before returning.
 */
using System;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
/// <summary>
/// Runs the change handler for one server variable. The constructor links an instance to its
/// variable, and the base class calls ValueFromScript with the client, sender and EDVJSData in
/// effect. The static members are the nested script functions that the body calls back into.
/// </summary>
[Serializable]
public class __VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {
	/// <summary>
	/// Holds the handler's script text as a string; ValueFromScript carries out the same logic
	/// through late binding, so a change to one has to be mirrored in the other.
	/// </summary>
	public static System.Object _edvjsc_source;
	public const double _edvjsc_time = 1.8331867016685352e+21;
	/// <summary>
	/// Set once by the static constructor; nothing in this class changes it afterwards.
	/// </summary>
	public static int _edvjsc_line;
	/// <summary>
	/// Runs once before the type is first used, so both static fields are filled before any
	/// instance or static method can read them.
	/// </summary>
	static __VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONCHANGING() {
		_edvjsc_source = string.Concat("if(edvar(\".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT\").Changing){\r\n\tvar lRow = (edvar(\".{VELDETEC}.SYSTEM.CLIENTS\").Value).Select(\"IdClient = '\" + edvar(\".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT\").Value + \"'\");\r\n\tif (lRow.length>0){\r\n\t\tedvar(\".{VELDETEC}.GLOBAL.FTP.USER\").Value = lRow[0][\"FtpUser\"];\r\n\t\tedvar(\".{VELDETEC}.GLOBAL.FTP.PASSWORD\").Value = lRow[0][\"FtpPwd\"];\r\n\t\tif(!edvar(\".{VELDETEC}.SYSTEM.ISDEV\").Value)\r\n\t\t\tedvar(\".{VELDETEC}.SYSTEM.DB.SERVERS\").Value = lRow[0][\"NbServers\"];\r\n\t}\r\n}\r\n");
		_edvjsc_line = 10233;
	}
	/// <summary>
	/// Assigns the variable to base.me first, so me is set even when the constructor returns early.
	/// </summary>
	public __VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
		// If v is DBNull under JScript equality, the variable is not linked to this handler.
		// Otherwise the variable keeps a reference to this instance as its script object.
		if(Microsoft.JScript.Equality.JScriptEquals(base.me = v, System.DBNull.Value))
			return;
		base.me.jscObject = this;
	}
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static System.Object EdvCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar) {
		// The enclosing frame pushed by ValueFromScript is the parent of the top scope object. Its
		// slot 0 holds the client and slot 2 holds the EDVJSData, which every server call below
		// needs.
		Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		object[] locals = ((Microsoft.JScript.StackFrame)( parent )).localVars;
		EDV.EDVServer.Client lv_edvClient = (EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData lv_edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
		parent.GetParent();
		// ToString is bound late because the variable's Value can be any script or CLR object.
		Microsoft.JScript.LateBinding lb = new Microsoft.JScript.LateBinding("ToString");
		lb.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, lv_edvClient, lv_edvJSData).Value, v);
		// The string conversion runs before the concatenation, so a null or undefined Value gives
		// its JScript string form rather than an exception from the concatenation itself.
		System.Object ret = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(lb.Call(new System.Object[0], false, false, v), true) + psubvar, lv_edvClient, lv_edvJSData);
		// Writes the client and EDVJSData back into the caller's frame after the call, so the
		// enclosing function still sees them in slots 0 and 2 after any nested script activity.
		Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
		object[] callerLocals = ((Microsoft.JScript.StackFrame)( parent0 )).localVars;
		callerLocals[0] = lv_edvClient;
		callerLocals[2] = lv_edvJSData;
		parent0.GetParent();
		return ret;
	}
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable Edvar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
		Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		object[] locals = ((Microsoft.JScript.StackFrame)( parent )).localVars;
		EDV.EDVServer.Client lv_edvClient = (EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData lv_edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
		parent.GetParent();
		EDV.EDVInterfaces.IVariable ret;
		// JScript equality treats both null and undefined as equal to null, so an omitted
		// edvSender also falls through to the server lookup.
		if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)){
			ret = edvSender[varName];
		}
		else{
			ret = EDV.EDVServer.edvServer.edvar(varName, lv_edvClient, lv_edvJSData);
		}
		Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
		object[] callerLocals = ((Microsoft.JScript.StackFrame)( parent0 )).localVars;
		callerLocals[0] = lv_edvClient;
		callerLocals[2] = lv_edvJSData;
		parent0.GetParent();
		return ret;
	}
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvarLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName) {
		Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		object[] locals = ((Microsoft.JScript.StackFrame)( parent )).localVars;
		EDV.EDVServer.Client lv_edvClient = (EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData lv_edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
		parent.GetParent();
		Microsoft.JScript.LateBinding lb = new Microsoft.JScript.LateBinding("ToString");
		lb.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, lv_edvClient, lv_edvJSData).Value, v);
		EDV.EDVInterfaces.IVariable ret = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(lb.Call(new System.Object[0], false, false, v), true), lv_edvClient, lv_edvJSData);
		Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
		object[] callerLocals = ((Microsoft.JScript.StackFrame)( parent0 )).localVars;
		callerLocals[0] = lv_edvClient;
		callerLocals[2] = lv_edvJSData;
		parent0.GetParent();
		return ret;
	}
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static System.Object EdvarValue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
		Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		object[] locals = ((Microsoft.JScript.StackFrame)( parent )).localVars;
		EDV.EDVServer.Client lv_edvClient = (EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData lv_edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
		parent.GetParent();
		System.Object ret = EDV.EDVServer.edvServer.edvar(varName, lv_edvClient, lv_edvJSData).Value;
		Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
		object[] callerLocals = ((Microsoft.JScript.StackFrame)( parent0 )).localVars;
		callerLocals[0] = lv_edvClient;
		callerLocals[2] = lv_edvJSData;
		parent0.GetParent();
		return ret;
	}
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static System.Object EdvarValueSerialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
		Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		object[] locals = ((Microsoft.JScript.StackFrame)( parent )).localVars;
		EDV.EDVServer.Client lv_edvClient = (EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData lv_edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
		parent.GetParent();
		// GetType and IsArray are both late-bound, so the check works on whatever object
		// ValueSerialized returns.
		Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
		Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
		System.Object value = EDV.EDVServer.edvServer.edvar(varName, lv_edvClient, lv_edvJSData).ValueSerialized;
		getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
		isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new System.Object[0], false, false, v), v);
		// IsArray is read as a property value rather than called, then coerced to a boolean to
		// pick between DBNull and the value.
		System.Object ret = Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true) ? System.DBNull.Value : value;
		Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
		object[] callerLocals = ((Microsoft.JScript.StackFrame)( parent0 )).localVars;
		callerLocals[0] = lv_edvClient;
		callerLocals[2] = lv_edvJSData;
		parent0.GetParent();
		return ret;
	}
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static System.String EdvarName(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
		Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		object[] locals = ((Microsoft.JScript.StackFrame)( parent )).localVars;
		EDV.EDVServer.Client lv_edvClient = (EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData lv_edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
		parent.GetParent();
		System.String ret;
		if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)){
			ret = edvSender[varName].Name;
		}
		else{
			ret = EDV.EDVServer.edvServer.edvar(varName, lv_edvClient, lv_edvJSData).Name;
		}
		Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
		object[] callerLocals = ((Microsoft.JScript.StackFrame)( parent0 )).localVars;
		callerLocals[0] = lv_edvClient;
		callerLocals[2] = lv_edvJSData;
		parent0.GetParent();
		return ret;
	}
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvNew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName) {
		Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		object[] locals = ((Microsoft.JScript.StackFrame)( parent )).localVars;
		EDV.EDVServer.Client lv_edvClient = (EDV.EDVServer.Client)locals[0];
		parent.GetParent();
		EDV.EDVInterfaces.IVariable ret;
		// Only a real null counts as missing here, so an empty string name still goes through
		// Clone.
		if(newName == null){
			ret = EDV.EDVServer.Variable.FromModel(source);
		}
		else{
			ret = lv_edvClient.Clone((EDV.EDVInterfaces.IVariable)( EDV.EDVServer.Variable.FromModel(source) ), newName);
		}
		Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
		object[] callerLocals = ((Microsoft.JScript.StackFrame)( parent0 )).localVars;
		callerLocals[0] = lv_edvClient;
		parent0.GetParent();
		return ret;
	}
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static System.Object EdvCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args) {
		Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		object[] locals = ((Microsoft.JScript.StackFrame)( parent )).localVars;
		EDV.EDVServer.Client lv_edvClient = (EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData lv_edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
		parent.GetParent();
		System.Object ret = EDV.EDVServer.edvServer.edvcode(pvar, lv_edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : lv_edvJSData);
		Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
		object[] callerLocals = ((Microsoft.JScript.StackFrame)( parent0 )).localVars;
		callerLocals[0] = lv_edvClient;
		callerLocals[2] = lv_edvJSData;
		parent0.GetParent();
		return ret;
	}
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static void EdvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject) {
		System.String toEval;
		System.Object msg = null;
		System.Object returnValue = null;
		Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		// Only the EDVJSData is needed from the parent frame, since the debug id comes from it.
		EDV.EDVServer.EDVJSData lv_edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)( parent )).localVars[2];
		parent.GetParent();
		// The debug id is 0 when the EDVJSData is DBNull. When thisObject is null or DBNull, the
		// method's own this is passed instead.
		while(( toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(lv_edvJSData, System.DBNull.Value) ? lv_edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this) ) != null){
			try{
				Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
				((Microsoft.JScript.StackFrame)( parent0 )).localVars[2] = lv_edvJSData;
				parent0.GetParent();
				object[] frameLocals = ((Microsoft.JScript.StackFrame)( v.ScriptObjectStackTop() )).localVars;
				frameLocals[0] = line;
				frameLocals[1] = localValues;
				frameLocals[2] = thisObject;
				frameLocals[3] = toEval;
				frameLocals[4] = msg;
				frameLocals[5] = returnValue;
				frameLocals[6] = lv_edvJSData;
				// Evaluates the debugger's text inside the current engine scope, so it can see and
				// change the frame variables set just above.
				System.Object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
				Microsoft.JScript.ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
				// The values are reloaded from the frames after eval, so any assignment the
				// evaluated text made takes effect for the next Pause call.
				lv_edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)( parent1 )).localVars[2];
				parent1.GetParent();
				object[] evalLocals = ((Microsoft.JScript.StackFrame)( v.ScriptObjectStackTop() )).localVars;
				line = (int)Microsoft.JScript.Convert.Coerce2(evalLocals[0], System.TypeCode.Int32, false);
				localValues = evalLocals[1];
				thisObject = evalLocals[2];
				toEval = Microsoft.JScript.Convert.ToString(evalLocals[3], true);
				msg = evalLocals[4];
				returnValue = evalLocals[5];
				lv_edvJSData = (EDV.EDVServer.EDVJSData)evalLocals[6];
				// The eval result replaces the locals read back just before, so the next Pause
				// receives the result of the expression.
				localValues = evalResult;
			}
			catch(System.Exception exception){
				// Any exception is turned into a JScript exception value. Pause then receives
				// "Error : " plus its string form, and the loop continues instead of leaving the
				// method.
				msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
				localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
			}
		}
		// After the loop ends, the final values are stored back into the frames so the script code
		// around the pause sees any changes made during debugging.
		Microsoft.JScript.ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)( parent2 )).localVars[2] = lv_edvJSData;
		parent2.GetParent();
		object[] finalLocals = ((Microsoft.JScript.StackFrame)( v.ScriptObjectStackTop() )).localVars;
		finalLocals[0] = line;
		finalLocals[1] = localValues;
		finalLocals[2] = thisObject;
		finalLocals[3] = toEval;
		finalLocals[4] = msg;
		finalLocals[5] = returnValue;
		finalLocals[6] = lv_edvJSData;
	}
	/// <summary>
	/// Calls a script function value with the default this object of the current top activation
	/// object. With brackets true the call is an index access, as in rows[0], rather than a
	/// function call.
	/// </summary>
	private static System.Object CallScriptFunction(Microsoft.JScript.Vsa.VsaEngine engine, System.Object function, System.Object[] args, bool brackets) {
		return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, args, false, brackets, engine);
	}
	/// <summary>
	/// Calls the edvar script function with only the variable name, then returns a late binding to
	/// the named member of the result. The caller can then read the member with GetNonMissingValue
	/// or assign it with SetValue.
	/// </summary>
	private static Microsoft.JScript.LateBinding BindVariableMember(Microsoft.JScript.Vsa.VsaEngine engine, Microsoft.JScript.ScriptFunction edvar, System.String variableName, System.String member) {
		Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(member);
		binding.obj = Microsoft.JScript.Convert.ToObject(CallScriptFunction(engine, edvar, new System.Object[]{variableName}, false), engine);
		return binding;
	}
	/// <summary>
	/// Evaluates rows[0][column]. The first call indexes rows with 0. The second indexes that row
	/// with the column name, again in bracket form with rows as the this object.
	/// </summary>
	private static System.Object FirstRowField(Microsoft.JScript.Vsa.VsaEngine engine, System.Object rows, System.String column) {
		System.Object firstRow = CallScriptFunction(engine, rows, new System.Object[]{0}, true);
		return Microsoft.JScript.LateBinding.CallValue(rows, firstRow, new System.Object[]{column}, false, true, engine);
	}
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
	public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
		Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
		// Pushes a frame with sixteen local slots. The nested helpers rely on this fixed layout:
		// slot 0 is the client, slot 2 the EDVJSData, slots 3 to 11 the nested functions, 12
		// session, 13 arguments, 14 lRow and 15 the return value.
		Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("lRow", typeof(System.Object).TypeHandle, 14), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 15)}, engine);
		System.Object result;
		try{
			// Each declaration binds a script-visible function name to one of the static methods
			// above and gives its parameters and locals. The script text passed alongside is the
			// form the function takes in script.
			Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new System.String[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONCHANGING).TypeHandle, "edvar", "Edvar", new System.String[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new System.String[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new System.String[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
			Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new System.String[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
			Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new System.String[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
			Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new System.String[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
			Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new System.String[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
			Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new System.String[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:143", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
			// The locals are filled only after all functions are declared. Slots 0 and 2 must be
			// set before any helper runs, because each helper reads them from this frame.
			object[] locals = ((Microsoft.JScript.StackFrame)( engine.ScriptObjectStackTop() )).localVars;
			locals[0] = edvClient;
			locals[1] = edvSender;
			locals[2] = edvJSData;
			locals[3] = edvcodelinked;
			locals[4] = edvar;
			locals[5] = edvarlinked;
			locals[6] = edvarvalue;
			locals[7] = edvarvalueserialized;
			locals[8] = edvarname;
			locals[9] = edvnew;
			locals[10] = edvcode;
			locals[11] = edvDebugPause;
			// session becomes the client's jsObject, or null when the client is DBNull under
			// JScript equality.
			locals[12] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (System.Object)edvClient.jsObject : null;
			// arguments becomes the EDVJSData's Arguments, or null when the EDVJSData is DBNull.
			locals[13] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (System.Object)edvJSData.Arguments : null;
			// lRow and the return value start as null. lRow is only set when the Changing branch
			// below runs.
			locals[14] = null;
			locals[15] = null;
			// Reads Changing on the client variable through edvar. The rest of the body runs only
			// when this converts to true.
			Microsoft.JScript.LateBinding changing = BindVariableMember(engine, edvar, ".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT", "Changing");
			if(Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true)){
				// Selects from the CLIENTS variable's Value with a late-bound Select. The filter's
				// meaning depends on that object's Select method.
				Microsoft.JScript.LateBinding clients = BindVariableMember(engine, edvar, ".{VELDETEC}.SYSTEM.CLIENTS", "Value");
				Microsoft.JScript.LateBinding select = new Microsoft.JScript.LateBinding("Select");
				select.obj = Microsoft.JScript.Convert.ToObject(clients.GetNonMissingValue(), engine);
				Microsoft.JScript.LateBinding clientId = BindVariableMember(engine, edvar, ".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT", "Value");
				// Single quotes in the client id are doubled before the id is wrapped in quotes.
				// For example, the id O'Neil gives the filter IdClient = 'O''Neil'.
				System.String filter = "IdClient = '" + Microsoft.JScript.Convert.ToString(clientId.GetNonMissingValue(), true).Replace("'", "''") + "'";
				// The selected rows are kept in slot 14 (lRow), so the length check and the field
				// reads below all use this same result.
				locals[14] = select.Call(new System.Object[]{filter}, false, false, engine);
				Microsoft.JScript.LateBinding length = new Microsoft.JScript.LateBinding("length");
				length.obj = Microsoft.JScript.Convert.ToObject(locals[14], engine);
				// Rows are used only when the late-bound length compares greater than 0. With no
				// match, none of the FTP or server variables are touched.
				if(new Microsoft.JScript.Relational((int)Microsoft.JScript.JSToken.GreaterThan).EvaluateRelational(length.GetNonMissingValue(), 0) > 0){
					// The FTP user and password are both copied from the first matching row, in
					// that order, by assigning each variable's Value.
					Microsoft.JScript.LateBinding ftpUser = BindVariableMember(engine, edvar, ".{VELDETEC}.GLOBAL.FTP.USER", "Value");
					ftpUser.SetValue(FirstRowField(engine, locals[14], "FtpUser"));
					Microsoft.JScript.LateBinding ftpPassword = BindVariableMember(engine, edvar, ".{VELDETEC}.GLOBAL.FTP.PASSWORD", "Value");
					ftpPassword.SetValue(FirstRowField(engine, locals[14], "FtpPwd"));
					// ISDEV is converted to a boolean with JScript rules. A false, null, zero or
					// empty value therefore lets NbServers be copied into DB.SERVERS.
					Microsoft.JScript.LateBinding isDev = BindVariableMember(engine, edvar, ".{VELDETEC}.SYSTEM.ISDEV", "Value");
					if(!Microsoft.JScript.Convert.ToBoolean(isDev.GetNonMissingValue(), true)){
						Microsoft.JScript.LateBinding servers = BindVariableMember(engine, edvar, ".{VELDETEC}.SYSTEM.DB.SERVERS", "Value");
						servers.SetValue(FirstRowField(engine, locals[14], "NbServers"));
					}
				}
			}
			// Slot 15 was set to null above and the body does not assign it, so this path yields
			// null.
			result = locals[15];
		}finally{
			// The frame is popped even when a late-bound call throws, which keeps the engine's
			// scope stack matched with the push above.
			engine.PopScriptObject();
		}
		return result;
	}
}
}
