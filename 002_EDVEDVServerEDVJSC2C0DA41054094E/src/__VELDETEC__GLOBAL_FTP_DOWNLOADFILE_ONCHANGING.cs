/*
 * Runs the on-changing rule for the FTP download-file variable. When
 * .{VELDETEC}.GLOBAL.FTP.DOWNLOADFILE reports Changing, ValueFromScript copies its FROM and TO
 * values into the FTP DISTANTPATH and DATA variables, sets METHOD to "RETR" and sets RUN to true.
 * ValueFromScript pushes a fifteen-slot JScript stack frame, builds the script functions backed by
 * the static Edv* methods, and keeps a C# mirror array of those slots. CallEdvar copies the mirror
 * into the engine frame before each edvar call and reads back the slots the helpers may change.
 * Each helper takes the client from slot 0 and the script data from slot 2 of its enclosing frame,
 * and writes them back when it finishes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Data.OleDb;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;
using Convert = Microsoft.JScript.Convert;


namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
[Serializable()]
public class __VELDETEC__GLOBAL_FTP_DOWNLOADFILE_ONCHANGING : JSCVariable {
	/// <summary>
	/// Holds the script text set by the static constructor; ValueFromScript performs the same steps
	/// directly and never reads this string.
	/// </summary>
	public static object _edvjsc_source;
	public const double _edvjsc_time = 1.8331867016679853e+21;
	public static int _edvjsc_line = 6436;

	static __VELDETEC__GLOBAL_FTP_DOWNLOADFILE_ONCHANGING()
	{
		// The script reads Changing on DOWNLOADFILE and, only when it is true, writes METHOD,
		// DISTANTPATH, DATA and RUN in that order, the same order ValueFromScript follows below.
		_edvjsc_source = "if(edvar(\".{VELDETEC}.GLOBAL.FTP.DOWNLOADFILE\").Changing){\r\n\tedvar(\".{VELDETEC}.GLOBAL.FTP.METHOD\").Value = \"RETR\";\r\n\tedvar(\".{VELDETEC}.GLOBAL.FTP.DISTANTPATH\").Value = edvar(\".{VELDETEC}.GLOBAL.FTP.DOWNLOADFILE.FROM\").Value;\r\n\tedvar(\".{VELDETEC}.GLOBAL.FTP.DATA\").Value = edvar(\".{VELDETEC}.GLOBAL.FTP.DOWNLOADFILE.TO\").Value;\r\n\tedvar(\".{VELDETEC}.GLOBAL.FTP.RUN\").Value = true;\r\n}\r\n";
	}

	private void InitializeFields()
	{
	}

	public __VELDETEC__GLOBAL_FTP_DOWNLOADFILE_ONCHANGING(Variable v, Client edvClient) : base()
	{
		this.InitializeFields();
		// me is assigned before the test. A variable that equals DBNull.Value under JScript
		// equality leaves the handler unlinked, so me.jscObject is set only for a real variable.
		if (Equality.JScriptEquals(this.me = v, DBNull.Value))
		{
			return;
		}
		// Links the variable back to this handler object.
		this.me.jscObject = this;
	}

	[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
	public override object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData)
	{
		// The engine owns the script-object stack that the frame below is pushed onto and that
		// every helper inspects.
		VsaEngine engine = ((INeedEngine)this).GetEngine();
		// The index given to each JSLocalField is its position in the frame's localVars. The
		// mirror array, WriteFrame, CallEdvar and every helper depend on this layout: 0 is the
		// client, 2 is the script data, and 14 is the return value.
		Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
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
		// Mirror of the engine frame's fifteen slots, kept in the same order as the layout above.
		object[] frame = new object[15];
		// The finally block pops the pushed frame even if an edvar call or a Value assignment
		// throws.
		try
		{
			// Each declaration binds a JScript name to the static method of this class named in
			// the third argument (edvcodelinked to EdvCodeLinked, for example), together with its
			// parameter names, slot layout and JScript text. The helpers' layouts end with
			// edvClient and edvJSData slots.
			ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_DOWNLOADFILE_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new String[] { "pvarlink", "psubvar" }, new JSLocalField[] { new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_DOWNLOADFILE_ONCHANGING).TypeHandle, "edvar", "Edvar", new String[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_DOWNLOADFILE_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new String[] { "varLinkName" }, new JSLocalField[] { new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_DOWNLOADFILE_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new String[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
			ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_DOWNLOADFILE_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new String[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
			ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_DOWNLOADFILE_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new String[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
			ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_DOWNLOADFILE_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new String[] { "source", "newName" }, new JSLocalField[] { new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
			ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_DOWNLOADFILE_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new String[] { "pvar", "args" }, new JSLocalField[] { new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
			ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_DOWNLOADFILE_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new String[] { "line", "localValues", "thisObject" }, new JSLocalField[] { new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:86", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
			// There is one late binding per member access in the script. Each of the six Value
			// bindings gets its target object assigned just before it is used.
			LateBinding changing = new LateBinding("Changing");
			LateBinding methodValue = new LateBinding("Value");
			LateBinding distantPathValue = new LateBinding("Value");
			LateBinding fromValue = new LateBinding("Value");
			LateBinding dataValue = new LateBinding("Value");
			LateBinding toValue = new LateBinding("Value");
			LateBinding runValue = new LateBinding("Value");
			// session is the client's jsObject, and arguments is the script data's Arguments; each
			// is null when its source equals DBNull.Value under JScript equality.
			object session = (!Equality.JScriptEquals(edvClient, DBNull.Value) ? edvClient.jsObject : null);
			object arguments = (!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.Arguments : null);
			// The mirror is filled in layout order so that a single WriteFrame call can copy it
			// into the engine frame slot for slot.
			frame[0] = edvClient;
			frame[1] = edvSender;
			frame[2] = edvJSData;
			frame[3] = edvcodelinked;
			frame[4] = edvar;
			frame[5] = edvarlinked;
			frame[6] = edvarvalue;
			frame[7] = edvarvalueserialized;
			frame[8] = edvarname;
			frame[9] = edvnew;
			frame[10] = edvcode;
			frame[11] = edvDebugPause;
			frame[12] = session;
			frame[13] = arguments;
			// The return-value slot starts as null.
			frame[14] = null;
			// CallEdvar passes only the variable name. The object it returns becomes the target of
			// the Changing read.
			changing.obj = Convert.ToObject(CallEdvar(engine, edvar, ".{VELDETEC}.GLOBAL.FTP.DOWNLOADFILE", frame), engine);
			// GetNonMissingValue reads Changing, which is then converted to a JScript boolean.
			// When it is false, nothing is written to any FTP variable and only the final frame
			// sync runs.
			if (Convert.ToBoolean(changing.GetNonMissingValue(), true))
			{
				methodValue.obj = Convert.ToObject(CallEdvar(engine, edvar, ".{VELDETEC}.GLOBAL.FTP.METHOD", frame), engine);
				// RETR is the FTP command for retrieving a file from the server.
				methodValue.SetValue("RETR");
				distantPathValue.obj = Convert.ToObject(CallEdvar(engine, edvar, ".{VELDETEC}.GLOBAL.FTP.DISTANTPATH", frame), engine);
				fromValue.obj = Convert.ToObject(CallEdvar(engine, edvar, ".{VELDETEC}.GLOBAL.FTP.DOWNLOADFILE.FROM", frame), engine);
				// The destination variable is looked up before its source, following the script's
				// order. DISTANTPATH then receives FROM's current value as it is.
				distantPathValue.SetValue(fromValue.GetNonMissingValue());
				dataValue.obj = Convert.ToObject(CallEdvar(engine, edvar, ".{VELDETEC}.GLOBAL.FTP.DATA", frame), engine);
				toValue.obj = Convert.ToObject(CallEdvar(engine, edvar, ".{VELDETEC}.GLOBAL.FTP.DOWNLOADFILE.TO", frame), engine);
				// DATA receives TO's current value the same way, so DATA ends up holding whatever
				// TO held at this moment.
				dataValue.SetValue(toValue.GetNonMissingValue());
				runValue.obj = Convert.ToObject(CallEdvar(engine, edvar, ".{VELDETEC}.GLOBAL.FTP.RUN", frame), engine);
				// RUN is written last, so by the time it is set, METHOD, DISTANTPATH and DATA
				// already hold this call's values.
				runValue.SetValue(true);
			}
			// This final sync copies the mirror into the engine frame before the frame is popped.
			WriteFrame(engine, frame);
		}
		finally
		{
			// Pops the frame pushed at the start of the method.
			engine.PopScriptObject();
		}
		// Slot 14 stays null unless something writes slot 14 of the engine frame during an edvar
		// call, because CallEdvar copies that slot back after each call.
		return frame[14];
	}

	/// <summary>
	/// Copies every mirror slot into the frame on top of the engine's script stack. That frame must
	/// be the one ValueFromScript pushed, with at least frame.Length slots.
	/// </summary>
	private static void WriteFrame(VsaEngine engine, object[] frame)
	{
		object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
		for (int i = 0; i < frame.Length; i++)
		{
			localVars[i] = frame[i];
		}
	}

	/// <summary>
	/// The mirror is written out first so that the helper sees current values. The call then goes
	/// through late binding with the default this object of the top activation object.
	/// </summary>
	private static object CallEdvar(VsaEngine engine, ScriptFunction edvar, string varName, object[] frame)
	{
		WriteFrame(engine, frame);
		object result = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] { varName }, false, false, engine);
		// Only slots 0, 1, 2, 12, 13 and 14 are read back. Slots 3 to 11 hold the helper
		// functions, and nothing here reads them back.
		object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
		frame[0] = localVars[0];
		frame[1] = localVars[1];
		frame[2] = localVars[2];
		frame[12] = localVars[12];
		frame[13] = localVars[13];
		frame[14] = localVars[14];
		return result;
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static object EdvCodeLinked(Object @this, VsaEngine v, string pvarlink, string psubvar)
	{
		// The caller's frame is reached as the parent of the top script object; its slots 0 and 2
		// supply the client and script data for the lookup.
		ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		object[] localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
		object result;
		Client client = (Client)localVars[0];
		EDVJSData edvJSData = (EDVJSData)localVars[2];
		parent.GetParent();
		LateBinding linkToString = new LateBinding("ToString");
		// The link variable's Value is turned into a string through a late-bound ToString call.
		linkToString.obj = Convert.ToObject(edvServer.edvar(pvarlink, client, edvJSData).Value, v);
		// The link text and the suffix are joined and passed to edvcode. For example, a link value
		// "A.B" with psubvar ".C" runs the code of "A.B.C".
		result = edvServer.edvcode(String.Concat(Convert.ToString(linkToString.Call(new Object[0], false, false, v), true), psubvar), client, edvJSData);
		ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
		object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)callerScopeAfter).localVars;
		// The client and script data are written back to the caller's slots, so CallEdvar's
		// read-back in ValueFromScript sees the same objects.
		callerSlotsAfter[0] = client;
		callerSlotsAfter[2] = edvJSData;
		callerScopeAfter.GetParent();
		return result;
	}

	[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static IVariable Edvar(Object @this, VsaEngine v, string varName, Variable edvSender)
	{
		ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		object[] localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
		IVariable variable;
		Client client = (Client)localVars[0];
		EDVJSData edvJSData = (EDVJSData)localVars[2];
		parent.GetParent();
		// A null sender means the name is resolved through edvServer with the caller's client and
		// data; otherwise the sender's own indexer resolves it.
		if (Equality.JScriptEquals(edvSender, null))
		{
			variable = edvServer.edvar(varName, client, edvJSData);
		}
		else
		{
			variable = edvSender[varName];
		}
		ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
		object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)callerScopeAfter).localVars;
		callerSlotsAfter[0] = client;
		callerSlotsAfter[2] = edvJSData;
		callerScopeAfter.GetParent();
		return variable;
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static IVariable EdvarLinked(Object @this, VsaEngine v, string varLinkName)
	{
		ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		object[] localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
		IVariable variable;
		Client client = (Client)localVars[0];
		EDVJSData edvJSData = (EDVJSData)localVars[2];
		parent.GetParent();
		LateBinding linkToString = new LateBinding("ToString");
		// This is a two-step lookup: the link variable's value, turned into a string, names the
		// variable to return. For example, if variable X holds "Y", the result is variable Y.
		linkToString.obj = Convert.ToObject(edvServer.edvar(varLinkName, client, edvJSData).Value, v);
		variable = edvServer.edvar(Convert.ToString(linkToString.Call(new Object[0], false, false, v), true), client, edvJSData);
		ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
		object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)callerScopeAfter).localVars;
		callerSlotsAfter[0] = client;
		callerSlotsAfter[2] = edvJSData;
		callerScopeAfter.GetParent();
		return variable;
	}

	[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static Object EdvarValue(Object @this, VsaEngine v, string varName)
	{
		ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		object[] localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
		Object result;
		Client client = (Client)localVars[0];
		EDVJSData edvJSData = (EDVJSData)localVars[2];
		parent.GetParent();
		// Returns the variable's Value, not the variable itself.
		result = edvServer.edvar(varName, client, edvJSData).Value;
		ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
		object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)callerScopeAfter).localVars;
		callerSlotsAfter[0] = client;
		callerSlotsAfter[2] = edvJSData;
		callerScopeAfter.GetParent();
		return result;
	}

	[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static Object EdvarValueSerialized(Object @this, VsaEngine v, string varName)
	{
		object value;
		ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		object[] localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
		Object result;
		Client client = (Client)localVars[0];
		EDVJSData edvJSData = (EDVJSData)localVars[2];
		parent.GetParent();
		LateBinding getType = new LateBinding("GetType");
		LateBinding isArray = new LateBinding("IsArray");
		// ValueSerialized is fetched once, and then its runtime type is checked through late-bound
		// GetType and IsArray calls.
		value = edvServer.edvar(varName, client, edvJSData).ValueSerialized;
		getType.obj = Convert.ToObject(value, v);
		isArray.obj = Convert.ToObject(getType.Call(new Object[0], false, false, v), v);
		// A non-array value is returned unchanged, while any array value yields DBNull.Value. For
		// example, a byte array comes back as DBNull.Value.
		if (!Convert.ToBoolean(isArray.GetNonMissingValue(), true))
		{
			result = value;
		}
		else
		{
			result = System.DBNull.Value;
		}
		ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
		object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)callerScopeAfter).localVars;
		callerSlotsAfter[0] = client;
		callerSlotsAfter[2] = edvJSData;
		callerScopeAfter.GetParent();
		return result;
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static string EdvarName(Object @this, VsaEngine v, string varName, Variable edvSender)
	{
		ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		object[] localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
		string name;
		Client client = (Client)localVars[0];
		EDVJSData edvJSData = (EDVJSData)localVars[2];
		parent.GetParent();
		// The same sender rule as Edvar applies, but only the resolved variable's Name is
		// returned.
		if (Equality.JScriptEquals(edvSender, null))
		{
			name = edvServer.edvar(varName, client, edvJSData).Name;
		}
		else
		{
			name = edvSender[varName].Name;
		}
		ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
		object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)callerScopeAfter).localVars;
		callerSlotsAfter[0] = client;
		callerSlotsAfter[2] = edvJSData;
		callerScopeAfter.GetParent();
		return name;
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static IVariable EdvNew(Object @this, VsaEngine v, Object source, string newName)
	{
		IVariable variable;
		ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		// Only slot 0 is read and written back, so this helper leaves the caller's script data
		// untouched.
		Client client = (Client)((Microsoft.JScript.StackFrame)parent).localVars[0];
		parent.GetParent();
		// Without a new name, the result is the variable built from the model. With one, the
		// client clones that variable under the given name.
		if (newName != null)
		{
			variable = client.Clone(Variable.FromModel(source), newName);
		}
		else
		{
			variable = Variable.FromModel(source);
		}
		ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)callerScopeAfter).localVars[0] = client;
		callerScopeAfter.GetParent();
		return variable;
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object EdvCode(Object @this, VsaEngine v, Object pvar, Object args)
	{
		Object result;
		ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		object[] localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
		Client client = (Client)localVars[0];
		EDVJSData edvJSData = (EDVJSData)localVars[2];
		parent.GetParent();
		// A null args reuses the caller's script data. Otherwise, a new EDVJSData built from args
		// is used for this call only, and the caller's slot 2 gets the original data back below.
		result = edvServer.edvcode(pvar, client, (args != null ? new EDVJSData(args) : edvJSData));
		ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
		object[] callerSlotsAfter = ((Microsoft.JScript.StackFrame)callerScopeAfter).localVars;
		callerSlotsAfter[0] = client;
		callerSlotsAfter[2] = edvJSData;
		callerScopeAfter.GetParent();
		return result;
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
	public static void EdvDebugPause(Object @this, VsaEngine v, int line, Object localValues, Object thisObject)
	{
		Object msg = null;
		Object returnValue = null;
		string text;
		ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		// Only the script data is taken from the caller; its edvDebugId identifies the session
		// passed to EDVDebug.Pause.
		EDVJSData edvJSData = (EDVJSData)((Microsoft.JScript.StackFrame)parent).localVars[2];
		parent.GetParent();
		// Pause returns text to evaluate, or null to end the loop. The debug id is 0 when the
		// script data equals DBNull.Value, and @this stands in when thisObject is null or
		// DBNull.Value.
		while ((text = EDVDebug.Pause((!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L), line, localValues, (!(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this))) != null)
		{
			try
			{
				// Before the evaluation, the script data goes to the caller's slot 2 and all seven
				// locals go into this method's own frame, following the slot layout declared for
				// edvDebugPause. This lets the evaluated text read and change them by name.
				ScriptObject callerScopeBeforeEval = v.ScriptObjectStackTop().GetParent();
				((Microsoft.JScript.StackFrame)callerScopeBeforeEval).localVars[2] = edvJSData;
				callerScopeBeforeEval.GetParent();
				object[] ownSlots = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
				ownSlots[0] = line;
				ownSlots[1] = localValues;
				ownSlots[2] = thisObject;
				ownSlots[3] = text;
				ownSlots[4] = msg;
				ownSlots[5] = returnValue;
				ownSlots[6] = edvJSData;
				// The text is evaluated in this same engine, so it runs against the frames just
				// written.
				Object evaluated = Eval.JScriptEvaluate(text, v);
				// Values that the evaluated text may have changed are read back from the caller's
				// frame and from this method's own frame.
				ScriptObject callerScopeAfterEval = v.ScriptObjectStackTop().GetParent();
				edvJSData = (EDVJSData)((Microsoft.JScript.StackFrame)callerScopeAfterEval).localVars[2];
				callerScopeAfterEval.GetParent();
				object[] ownSlotsAfterEval = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
				line = (int)Convert.Coerce2(ownSlotsAfterEval[0], System.TypeCode.Int32, false);
				localValues = ownSlotsAfterEval[1];
				thisObject = ownSlotsAfterEval[2];
				text = Convert.ToString(ownSlotsAfterEval[3], true);
				msg = ownSlotsAfterEval[4];
				returnValue = ownSlotsAfterEval[5];
				edvJSData = (EDVJSData)ownSlotsAfterEval[6];
				// The evaluation result replaces localValues and is what the next Pause call
				// receives. For example, if the text evaluates to 2, the next pause receives 2.
				localValues = evaluated;
			}
			catch (Exception exception)
			{
				// A failed evaluation does not end the loop: the error message becomes localValues
				// and is shown at the next pause.
				msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
				localValues = String.Concat("Error : ", Convert.ToString(msg, true));
			}
		}
		// After the loop ends, the script data and all locals are written back once more, so the
		// caller's frame and this method's frame hold the final values.
		ScriptObject callerScopeAfter = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)callerScopeAfter).localVars[2] = edvJSData;
		callerScopeAfter.GetParent();
		object[] ownSlotsAfter = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
		ownSlotsAfter[0] = line;
		ownSlotsAfter[1] = localValues;
		ownSlotsAfter[2] = thisObject;
		ownSlotsAfter[3] = text;
		ownSlotsAfter[4] = msg;
		ownSlotsAfter[5] = returnValue;
		ownSlotsAfter[6] = edvJSData;
	}
}
}
