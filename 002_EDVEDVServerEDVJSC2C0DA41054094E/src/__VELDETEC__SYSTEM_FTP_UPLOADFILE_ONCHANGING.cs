/*
 * Runs the script kept in _edvjsc_source against the server's variables: when the upload-file
 * variable reports Changing, it sets the FTP method to "STOR", sets DATA to the edvcode result for
 * the FROM variable's name, copies TO's value into DISTANTPATH and sets RUN to true.
 * ValueFromScript pushes a JScript stack frame with fifteen slots, builds the helper script
 * functions and calls them through late binding. The static helpers read edvClient and edvJSData
 * from slots 0 and 2 of the parent of the top frame and write them back before returning. For that
 * reason, ValueFromScript stores every local into the frame before each helper call and reloads
 * them afterwards. The constructor links the instance to its variable through base.me.
 */
using System;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVInterfaces;
using Convert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{

[Serializable]
public class __VELDETEC__SYSTEM_FTP_UPLOADFILE_ONCHANGING : JSCVariable {
	/// <summary>
	/// Script text whose statements ValueFromScript performs one by one, in the same order and with
	/// the same variable names.
	/// </summary>
	public static Object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.FTP.UPLOADFILE\").Changing)\r\n{\r\n\tedvar(\".{VELDETEC}.SYSTEM.FTP.METHOD\").Value = \"STOR\";\r\n\tedvar(\".{VELDETEC}.SYSTEM.FTP.DATA\").Value = edvcode(edvar(\".{VELDETEC}.SYSTEM.FTP.UPLOADFILE.FROM\").Name);\r\n\tedvar(\".{VELDETEC}.SYSTEM.FTP.DISTANTPATH\").Value = edvar(\".{VELDETEC}.SYSTEM.FTP.UPLOADFILE.TO\").Value;\r\n\tedvar(\".{VELDETEC}.SYSTEM.FTP.RUN\").Value=true;\r\n}\r\n";
	public const double _edvjsc_time = 1.833186701668506e+21;
	public static Int32 _edvjsc_line = 12158;

	private void InitializeFields(){
	}

	public  __VELDETEC__SYSTEM_FTP_UPLOADFILE_ONCHANGING(Variable variable, Client edvClient)
	{
		InitializeFields();
		// The assignment puts variable into base.me before the test. When variable is null or
		// DBNull under JScript equality, construction stops there and jscObject is left unset.
		if(Equality.JScriptEquals(base.me = variable, global::System.DBNull.Value))
			return;
		// Links the variable back to this instance, so each of the two refers to the other.
		base.me.jscObject = this;
	}

	/// <summary>
	/// Copies values into the local slots of the frame on top of the engine's script-object stack,
	/// starting at slot 0. The argument order must match the JSLocalField indices pushed in
	/// ValueFromScript, because the helpers and the reloads address slots by number.
	/// </summary>
	private static void StoreLocals(VsaEngine engine, params object[] values)
	{
		object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
		for (int i = 0; i < values.Length; i++)
			locals[i] = values[i];
	}

	/// <summary>
	/// Gives the this-object of the top activation object, which is passed as the this value to the
	/// late-bound helper calls.
	/// </summary>
	private static object DefaultThisObject(VsaEngine engine)
	{
		return ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
	}

	/// <summary>
	/// Performs the script for one evaluation and returns the value last held in the frame's return
	/// slot. Every edvar lookup, member read and member write goes through a helper function or a
	/// LateBinding, with locals synchronised with the frame around each call.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
	public override
	Object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData)  {
		VsaEngine engine = ((INeedEngine)this).GetEngine();
		// This slot layout is relied on by every StoreLocals call and every reload by index: 0
		// edvClient, 1 edvSender, 2 edvJSData, 3 to 11 the helper functions, 12 session, 13
		// arguments and 14 the return value. The helpers take edvClient from slot 0 and edvJSData
		// from slot 2, so these indices must not move.
		StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
			new JSLocalField("edvClient", typeof(Client).TypeHandle, 0),
			new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
			new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2),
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
			new JSLocalField("return value", typeof(object).TypeHandle, 14) }, engine);
		object returnValue = null;
		// The finally pops the frame pushed above, so the engine's stack stays balanced even when
		// a helper or a late-bound member access throws.
		try{
			// Each script function is bound by name to a static method of this class, together
			// with its JScript source text. The edvClient and edvJSData entries at the end of each
			// local list name the values that the static method fetches from the parent frame.
			ScriptFunction edvcodelinkedFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_UPLOADFILE_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] { new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			ScriptFunction edvarFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_UPLOADFILE_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			ScriptFunction edvarlinkedFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_UPLOADFILE_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] { "varLinkName" }, new JSLocalField[] { new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			ScriptFunction edvarvalueFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_UPLOADFILE_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
			ScriptFunction edvarvalueserializedFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_UPLOADFILE_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
			ScriptFunction edvarnameFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_UPLOADFILE_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
			ScriptFunction edvnewFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_UPLOADFILE_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] { "source", "newName" }, new JSLocalField[] { new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
			ScriptFunction edvcodeFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_UPLOADFILE_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] { "pvar", "args" }, new JSLocalField[] { new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
			ScriptFunction edvDebugPauseFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_UPLOADFILE_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject" }, new JSLocalField[] { new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:170", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
			// There is one binding per member access in the script. The Value bindings are kept
			// separate because each holds a different variable as its target object.
			LateBinding changingBinding = new LateBinding("Changing");
			LateBinding methodValueBinding = new LateBinding("Value");
			LateBinding dataValueBinding = new LateBinding("Value");
			LateBinding fromNameBinding = new LateBinding("Name");
			LateBinding distantPathValueBinding = new LateBinding("Value");
			LateBinding toValueBinding = new LateBinding("Value");
			LateBinding runValueBinding = new LateBinding("Value");
			// session is the client's jsObject unless edvClient is null or DBNull under JScript
			// equality, in which case it is null. scriptArguments follows the same rule with
			// edvJSData.Arguments.
			object session = !Equality.JScriptEquals(edvClient, global::System.DBNull.Value) ? (object)edvClient.jsObject : null;
			object scriptArguments = !Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) ? (object)edvJSData.Arguments : null;
			object[] locals;

			// Pushes the current locals into the frame before the call, because the helper reads
			// slots 0 and 2 of its parent frame rather than taking them as arguments.
			StoreLocals(engine, edvClient, edvSender, edvJSData, edvcodelinkedFunction, edvarFunction, edvarlinkedFunction, edvarvalueFunction, edvarvalueserializedFunction, edvarnameFunction, edvnewFunction, edvcodeFunction, edvDebugPauseFunction, session, scriptArguments, returnValue);
			// Only the name is passed, so edvSender arrives empty and EdvVar resolves the name
			// through edvServer.edvar.
			object uploadFile = LateBinding.CallValue(DefaultThisObject(engine), edvarFunction, new object[] { ".{VELDETEC}.SYSTEM.FTP.UPLOADFILE" }, false, false, engine);
			// Reloads the locals, because the helper writes edvClient and edvJSData back into
			// slots 0 and 2. The function slots 3 to 11 are not reloaded, since nothing shown
			// writes them.
			locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			edvClient = (Client)locals[0];
			edvSender = (Variable)locals[1];
			edvJSData = (EDVJSData)locals[2];
			session = locals[12];
			scriptArguments = locals[13];
			returnValue = locals[14];
			// Reads Changing on the returned variable through late binding.
			changingBinding.obj = Convert.ToObject(uploadFile, engine);
			// Uses JScript truthiness: false, 0, NaN, null or an empty string skips all four
			// assignments. In that case only the final StoreLocals runs.
			if(Convert.ToBoolean(changingBinding.GetNonMissingValue(), true)){
				StoreLocals(engine, edvClient, edvSender, edvJSData, edvcodelinkedFunction, edvarFunction, edvarlinkedFunction, edvarvalueFunction, edvarvalueserializedFunction, edvarnameFunction, edvnewFunction, edvcodeFunction, edvDebugPauseFunction, session, scriptArguments, returnValue);
				object method = LateBinding.CallValue(DefaultThisObject(engine), edvarFunction, new object[] { ".{VELDETEC}.SYSTEM.FTP.METHOD" }, false, false, engine);
				locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = (Client)locals[0];
				edvSender = (Variable)locals[1];
				edvJSData = (EDVJSData)locals[2];
				session = locals[12];
				scriptArguments = locals[13];
				returnValue = locals[14];
				methodValueBinding.obj = Convert.ToObject(method, engine);
				// Writes the string "STOR" into the METHOD variable's Value through late binding.
				methodValueBinding.SetValue("STOR");

				StoreLocals(engine, edvClient, edvSender, edvJSData, edvcodelinkedFunction, edvarFunction, edvarlinkedFunction, edvarvalueFunction, edvarvalueserializedFunction, edvarnameFunction, edvnewFunction, edvcodeFunction, edvDebugPauseFunction, session, scriptArguments, returnValue);
				object data = LateBinding.CallValue(DefaultThisObject(engine), edvarFunction, new object[] { ".{VELDETEC}.SYSTEM.FTP.DATA" }, false, false, engine);
				locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = (Client)locals[0];
				edvSender = (Variable)locals[1];
				edvJSData = (EDVJSData)locals[2];
				session = locals[12];
				scriptArguments = locals[13];
				returnValue = locals[14];
				// The DATA variable is fetched as the assignment target before its right-hand side
				// is evaluated, following the script's left-to-right order.
				dataValueBinding.obj = Convert.ToObject(data, engine);

				StoreLocals(engine, edvClient, edvSender, edvJSData, edvcodelinkedFunction, edvarFunction, edvarlinkedFunction, edvarvalueFunction, edvarvalueserializedFunction, edvarnameFunction, edvnewFunction, edvcodeFunction, edvDebugPauseFunction, session, scriptArguments, returnValue);
				// The this value for the edvcode call is taken before its argument is evaluated,
				// which keeps the script's evaluation order. The locals are stored again because
				// the argument evaluation itself calls a helper.
				object edvcodeThis = DefaultThisObject(engine);
				object[] edvcodeArguments = new object[1];
				StoreLocals(engine, edvClient, edvSender, edvJSData, edvcodelinkedFunction, edvarFunction, edvarlinkedFunction, edvarvalueFunction, edvarvalueserializedFunction, edvarnameFunction, edvnewFunction, edvcodeFunction, edvDebugPauseFunction, session, scriptArguments, returnValue);
				object from = LateBinding.CallValue(DefaultThisObject(engine), edvarFunction, new object[] { ".{VELDETEC}.SYSTEM.FTP.UPLOADFILE.FROM" }, false, false, engine);
				locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = (Client)locals[0];
				edvSender = (Variable)locals[1];
				edvJSData = (EDVJSData)locals[2];
				session = locals[12];
				scriptArguments = locals[13];
				returnValue = locals[14];
				fromNameBinding.obj = Convert.ToObject(from, engine);
				// The FROM variable's Name becomes the single argument to edvcode. EdvCode
				// therefore sees no args and keeps the frame's edvJSData.
				edvcodeArguments[0] = fromNameBinding.GetNonMissingValue();
				object code = LateBinding.CallValue(edvcodeThis, edvcodeFunction, edvcodeArguments, false, false, engine);
				locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = (Client)locals[0];
				edvSender = (Variable)locals[1];
				edvJSData = (EDVJSData)locals[2];
				session = locals[12];
				scriptArguments = locals[13];
				returnValue = locals[14];
				// Stores the edvcode result into DATA's Value, which completes the second
				// assignment of the script.
				dataValueBinding.SetValue(code);

				StoreLocals(engine, edvClient, edvSender, edvJSData, edvcodelinkedFunction, edvarFunction, edvarlinkedFunction, edvarvalueFunction, edvarvalueserializedFunction, edvarnameFunction, edvnewFunction, edvcodeFunction, edvDebugPauseFunction, session, scriptArguments, returnValue);
				object distantPath = LateBinding.CallValue(DefaultThisObject(engine), edvarFunction, new object[] { ".{VELDETEC}.SYSTEM.FTP.DISTANTPATH" }, false, false, engine);
				locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = (Client)locals[0];
				edvSender = (Variable)locals[1];
				edvJSData = (EDVJSData)locals[2];
				session = locals[12];
				scriptArguments = locals[13];
				returnValue = locals[14];
				// DISTANTPATH is fetched as the target first, then TO is read for the value.
				distantPathValueBinding.obj = Convert.ToObject(distantPath, engine);

				StoreLocals(engine, edvClient, edvSender, edvJSData, edvcodelinkedFunction, edvarFunction, edvarlinkedFunction, edvarvalueFunction, edvarvalueserializedFunction, edvarnameFunction, edvnewFunction, edvcodeFunction, edvDebugPauseFunction, session, scriptArguments, returnValue);
				object to = LateBinding.CallValue(DefaultThisObject(engine), edvarFunction, new object[] { ".{VELDETEC}.SYSTEM.FTP.UPLOADFILE.TO" }, false, false, engine);
				locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = (Client)locals[0];
				edvSender = (Variable)locals[1];
				edvJSData = (EDVJSData)locals[2];
				session = locals[12];
				scriptArguments = locals[13];
				returnValue = locals[14];
				toValueBinding.obj = Convert.ToObject(to, engine);
				// Copies TO's current Value into DISTANTPATH's Value.
				distantPathValueBinding.SetValue(toValueBinding.GetNonMissingValue());

				StoreLocals(engine, edvClient, edvSender, edvJSData, edvcodelinkedFunction, edvarFunction, edvarlinkedFunction, edvarvalueFunction, edvarvalueserializedFunction, edvarnameFunction, edvnewFunction, edvcodeFunction, edvDebugPauseFunction, session, scriptArguments, returnValue);
				object run = LateBinding.CallValue(DefaultThisObject(engine), edvarFunction, new object[] { ".{VELDETEC}.SYSTEM.FTP.RUN" }, false, false, engine);
				locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = (Client)locals[0];
				edvSender = (Variable)locals[1];
				edvJSData = (EDVJSData)locals[2];
				session = locals[12];
				scriptArguments = locals[13];
				returnValue = locals[14];
				runValueBinding.obj = Convert.ToObject(run, engine);
				// RUN is set last, after METHOD, DATA and DISTANTPATH have been written, following
				// the script's statement order.
				runValueBinding.SetValue(true);
			}
			// Leaves the frame holding the latest locals before the finally pops it.
			StoreLocals(engine, edvClient, edvSender, edvJSData, edvcodelinkedFunction, edvarFunction, edvarlinkedFunction, edvarvalueFunction, edvarvalueserializedFunction, edvarnameFunction, edvnewFunction, edvcodeFunction, edvDebugPauseFunction, session, scriptArguments, returnValue);
		}
		finally {
			engine.PopScriptObject();
		}
		// Returns the value last reloaded from slot 14. It starts as null, and no shown helper
		// writes that slot.
		return returnValue;
	}

	/// <summary>
	/// Reads the variable named pvarlink, turns its Value into a string with a late-bound ToString
	/// call, appends psubvar and passes the joined text to edvServer.edvcode with the frame's
	/// client and script data. For example, a Value of "LINE1" and a psubvar of ".START" give
	/// edvcode the text "LINE1.START".
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static
	Object EdvCodeLinked(Object @this, VsaEngine engine, String pvarlink, String psubvar)  {
		// The parent of the top frame is the frame holding edvClient at slot 0 and edvJSData at
		// slot 2.
		ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
		object[] parentLocals = ((StackFrame)parentFrame).localVars;
		object result;
		Client edvClient = (Client)parentLocals[0];
		EDVJSData edvJSData = (EDVJSData)parentLocals[2];
		LateBinding toStringBinding = new LateBinding("ToString");
		toStringBinding.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
		result = edvServer.edvcode(Convert.ToString(toStringBinding.Call(new object[] { }, false, false, engine), true) + psubvar, edvClient, edvJSData);
		// The parent frame is looked up again rather than reused, so the write-back goes to
		// whichever frame is the parent when the work is done.
		parentFrame = engine.ScriptObjectStackTop().GetParent();
		parentLocals = ((StackFrame)parentFrame).localVars;
		parentLocals[0] = edvClient;
		parentLocals[2] = edvJSData;
		return result;
	}

	/// <summary>
	/// If edvSender is not null or DBNull under JScript equality, the name is resolved through the
	/// sender's indexer. Otherwise edvServer.edvar resolves it with the frame's client and script
	/// data. In both cases the values read from slots 0 and 2 are written back unchanged.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static
	IVariable EdvVar(Object @this, VsaEngine engine, String varName, Variable edvSender)  {
		ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
		object[] parentLocals = ((StackFrame)parentFrame).localVars;
		IVariable result;
		Client edvClient = (Client)parentLocals[0];
		EDVJSData edvJSData = (EDVJSData)parentLocals[2];
		if(!Equality.JScriptEquals(edvSender, null)){
			result = edvSender[varName];
		}
		else{
			result = edvServer.edvar(varName, edvClient, edvJSData);
		}

		parentFrame = engine.ScriptObjectStackTop().GetParent();
		parentLocals = ((StackFrame)parentFrame).localVars;
		parentLocals[0] = edvClient;
		parentLocals[2] = edvJSData;
		return result;
	}

	/// <summary>
	/// Performs a two-step lookup: the Value of the variable named varLinkName is turned into a
	/// string by late-bound ToString, and that string is used as the name of the variable returned.
	/// For example, if the link variable holds "MOTOR2", the result is the variable named "MOTOR2".
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static
	IVariable EdvVarLinked(Object @this, VsaEngine engine, String varLinkName)  {
		ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
		object[] parentLocals = ((StackFrame)parentFrame).localVars;
		IVariable result;
		Client edvClient = (Client)parentLocals[0];
		EDVJSData edvJSData = (EDVJSData)parentLocals[2];
		LateBinding toStringBinding = new LateBinding("ToString");
		toStringBinding.obj = Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
		result = edvServer.edvar(Convert.ToString(toStringBinding.Call(new object[] { }, false, false, engine), true), edvClient, edvJSData);
		parentFrame = engine.ScriptObjectStackTop().GetParent();
		parentLocals = ((StackFrame)parentFrame).localVars;
		parentLocals[0] = edvClient;
		parentLocals[2] = edvJSData;
		return result;
	}

	/// <summary>
	/// Returns the Value of the variable named varName, resolved with the client and script data
	/// taken from the parent frame.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static
	object EdvVarValue(Object @this, VsaEngine engine, String varName)  {
		ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
		object[] parentLocals = ((StackFrame)parentFrame).localVars;
		object result;
		Client edvClient = (Client)parentLocals[0];
		EDVJSData edvJSData = (EDVJSData)parentLocals[2];
		result = edvServer.edvar(varName, edvClient, edvJSData).Value;
		parentFrame = engine.ScriptObjectStackTop().GetParent();
		parentLocals = ((StackFrame)parentFrame).localVars;
		parentLocals[0] = edvClient;
		parentLocals[2] = edvJSData;
		return result;
	}

	/// <summary>
	/// Reads ValueSerialized, then checks GetType().IsArray through two late bindings. An array
	/// gives DBNull.Value, and any other value is returned unchanged. For example, a serialized
	/// array yields DBNull.Value, while a string comes back as it is.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static
	Object EdvVarValueSerialized(Object @this, VsaEngine engine, String varName)  {
		ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
		object[] parentLocals = ((StackFrame)parentFrame).localVars;
		object value, result;
		Client edvClient = (Client)parentLocals[0];
		EDVJSData edvJSData = (EDVJSData)parentLocals[2];
		LateBinding getTypeBinding = new LateBinding("GetType");
		LateBinding isArrayBinding = new LateBinding("IsArray");
		value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
		getTypeBinding.obj = Convert.ToObject(value, engine);
		isArrayBinding.obj = Convert.ToObject(getTypeBinding.Call(new object[] { }, false, false, engine), engine);
		if(Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
			result = global::System.DBNull.Value;
		else
			result = value;
		parentFrame = engine.ScriptObjectStackTop().GetParent();
		parentLocals = ((StackFrame)parentFrame).localVars;
		parentLocals[0] = edvClient;
		parentLocals[2] = edvJSData;
		return result;
	}

	/// <summary>
	/// Resolves the variable in the same way as EdvVar, through the sender's indexer when edvSender
	/// is set and through edvServer.edvar otherwise, but returns only its Name.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static
	String EdvVarName(Object @this, VsaEngine engine, String varName, Variable edvSender)  {
		ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
		object[] parentLocals = ((StackFrame)parentFrame).localVars;
		string result;
		Client edvClient = (Client)parentLocals[0];
		EDVJSData edvJSData = (EDVJSData)parentLocals[2];
		if(!Equality.JScriptEquals(edvSender, null)){
			result = edvSender[varName].Name;
		}
		else{
			result = edvServer.edvar(varName, edvClient, edvJSData).Name;
		}

		parentFrame = engine.ScriptObjectStackTop().GetParent();
		parentLocals = ((StackFrame)parentFrame).localVars;
		parentLocals[0] = edvClient;
		parentLocals[2] = edvJSData;
		return result;
	}

	/// <summary>
	/// Builds a variable with Variable.FromModel(source). When newName is set, that variable is
	/// passed with the name to edvClient.Clone and the clone is returned instead. Only the client
	/// at slot 0 is read and written back, because this helper uses no script data.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static
	IVariable EdvNew(Object @this, VsaEngine engine, Object source, String newName)  {
		ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
		IVariable result;
		Client edvClient = (Client)(((StackFrame)parentFrame).localVars[0]);
		if((newName == null)){
			result = Variable.FromModel(source);
		}
		else{
			result = edvClient.Clone(Variable.FromModel(source), newName);
		}

		parentFrame = engine.ScriptObjectStackTop().GetParent();
		((StackFrame)parentFrame).localVars[0] = edvClient;
		return result;
	}

	/// <summary>
	/// Forwards pvar to edvServer.edvcode with the frame's client. A null args keeps the frame's
	/// edvJSData, and any other args is wrapped in a new EDVJSData. Either way, the original
	/// edvJSData is what is written back to slot 2.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static
	Object EdvCode(Object @this, VsaEngine engine, Object pvar, Object args)  {
		ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
		object[] parentLocals = ((StackFrame)parentFrame).localVars;
		object result;
		Client edvClient = (Client)parentLocals[0];
		EDVJSData edvJSData = (EDVJSData)parentLocals[2];
		result = edvServer.edvcode(pvar, edvClient, ((args == null) ?
					edvJSData : new EDVJSData(args)));
		parentFrame = engine.ScriptObjectStackTop().GetParent();
		parentLocals = ((StackFrame)parentFrame).localVars;
		parentLocals[0] = edvClient;
		parentLocals[2] = edvJSData;
		return result;
	}

	/// <summary>
	/// Runs a debug loop. EDVDebug.Pause receives the debug id, line, current localValues and a
	/// this-object, and each non-null string it returns is run with Eval.JScriptEvaluate. The
	/// result, or "Error : " followed by the exception text, becomes localValues for the next Pause
	/// call. The loop ends when Pause returns null. This helper has its own stack frame, so the
	/// evaluated text can reach its locals by name.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
	public static
	void EdvDebugPause(Object @this, VsaEngine engine, Int32 line, Object localValues, Object thisObject)  {
		object exceptionValue = null;
		object returnValue = null;
		ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
		string toEval;
		EDVJSData edvJSData = (EDVJSData)((StackFrame)parentFrame).localVars[2];
		object[] locals;
		// The debug id is 0 when edvJSData is null or DBNull. The this-object falls back to @this
		// when thisObject is null or DBNull.
		while((toEval = EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) ?
			edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, global::System.DBNull.Value)) ? thisObject : @this)) != null)
		{
			try{
				// Before the eval, edvJSData goes to the parent frame and all seven locals go to
				// this helper's frame, in the slot order of its JSLocalField list. Evaluated code
				// can therefore read and change them.
				parentFrame = engine.ScriptObjectStackTop().GetParent();
				((StackFrame)parentFrame).localVars[2] = edvJSData;
				locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				locals[0] = line;
				locals[1] = localValues;
				locals[2] = thisObject;
				locals[3] = toEval;
				locals[4] = exceptionValue;
				locals[5] = returnValue;
				locals[6] = edvJSData;
				object evaluated = Eval.JScriptEvaluate(toEval, engine);
				// Reloads everything after the eval, so changes the evaluated code made to line,
				// thisObject or edvJSData carry into the next Pause call.
				parentFrame = engine.ScriptObjectStackTop().GetParent();
				edvJSData = (EDVJSData)((StackFrame)parentFrame).localVars[2];
				locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				line = (Int32)Convert.Coerce2(locals[0], TypeCode.Int32, false);
				localValues = locals[1];
				thisObject = locals[2];
				toEval = Convert.ToString(locals[3], true);
				exceptionValue = locals[4];
				returnValue = locals[5];
				edvJSData = (EDVJSData)locals[6];
				// The evaluation result replaces localValues after the reload, so any value the
				// evaluated code assigned to localValues is overwritten.
				localValues = evaluated;
			}
			catch(global::System.Exception msg){
				// A failing evaluation does not end the loop; its message is handed to the next
				// Pause call as localValues.
				exceptionValue = Try.JScriptExceptionValue(msg, engine);
				localValues = "Error : " + Convert.ToString(exceptionValue, true);
			}
		}
		// Writes the final locals back to the parent and own frames once Pause returns null.
		parentFrame = engine.ScriptObjectStackTop().GetParent();
		((StackFrame)parentFrame).localVars[2] = edvJSData;
		locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
		locals[0] = line;
		locals[1] = localValues;
		locals[2] = thisObject;
		locals[3] = toEval;
		locals[4] = exceptionValue;
		locals[5] = returnValue;
		locals[6] = edvJSData;
	}
}
}
