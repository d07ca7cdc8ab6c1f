/*
 * Runs an embedded script that sets the Value of the GLOBAL.TERMINOLOGIE.DATATABLE.OPEN variable
 * to true when the GLOBAL.RESETALL variable is Changing or the GLOBAL.RESETALL.ONCHANGING variable
 * is Scripting. The constructor links a server variable to this handler, and ValueFromScript does
 * the work. ValueFromScript pushes a JScript stack frame with fifteen locals, wraps the static
 * ValueFromScript_* methods as nested script functions, and looks variables up through the nested
 * edvar. The outer method and the nested ones share state only through frame local arrays:
 * CallEdvar syncs the outer locals with the frame around each call, and the nested methods read
 * edvClient and edvJSData from fixed slots of the parent frame and write them back. The frame is
 * popped in a finally block, so it is removed even when a lookup throws.
 */
using System;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {

/// <summary>
/// Marked serializable so the runtime's serializers accept instances; the static fields below are
/// not part of any serialized instance.
/// </summary>
[Serializable()]
public class __VELDETEC__GLOBAL_RESETALL_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {

	/// <summary>
	/// Holds the script text whose logic ValueFromScript carries out. It is assigned once, in the
	/// static constructor.
	/// </summary>
	public static Object _edvjsc_source;
	/// <summary>
	/// A compile-time constant, so its value is copied into every assembly that reads it rather
	/// than looked up at run time.
	/// </summary>
	public const double _edvjsc_time = 1.8331867016680547e+21;
	public static int _edvjsc_line;

	/// <summary>
	/// Runs once, before the type is first used, so both static fields are set before any instance
	/// reads them.
	/// </summary>
	static __VELDETEC__GLOBAL_RESETALL_ONCHANGING() {
		// The script keeps its CRLF line endings and tab indentation inside the literal, so it
		// reads the same as the source it was written from.
		_edvjsc_source = "if(edvar(\".{VELDETEC}.GLOBAL.RESETALL\").Changing || edvar(\".{VELDETEC}.GLOBAL.RESETALL.ONCHANGING\").Scripting)\r\n" +
"{\r\n" +
"\tedvar(\".{VELDETEC}.GLOBAL.TERMINOLOGIE.DATATABLE.OPEN\").Value = true;\r\n" +
"}\r\n";
		_edvjsc_line = 56839;
	}

	/// <summary>
	/// Links the given server variable to this handler; an instance built for a null variable stays
	/// unlinked.
	/// </summary>
	public __VELDETEC__GLOBAL_RESETALL_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
		// The assignment happens inside the test, so v is stored even when the constructor returns
		// early. JScriptEquals against DBNull.Value uses JScript loose equality, so both null and
		// DBNull.Value end the constructor here.
		if (Microsoft.JScript.Equality.JScriptEquals(((EDV.EDVServer.Variable)(this.me = v)), global::System.DBNull.Value)) return;
		// Stores this handler on the variable, so the variable can reach the script object that
		// was built for it.
		this.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)(this);
	}

	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
	public override Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
		Object _ = default(Object);
		// The slot order fixed here is relied on everywhere else: 0 edvClient, 1 edvSender, 2
		// edvJSData, 3 to 11 the nested functions, 12 session, 13 arguments, 14 return value. The
		// helpers index these slots by number, so reordering this list breaks them.
		Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(Object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(Object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 14)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
		// The try/finally pairs the push above with PopScriptObject. Without it, an exception from
		// a variable lookup would leave this frame on the engine's stack.
		try {
				// Each declaration wraps the static method named by its third argument as a script
				// function. Its field list names the function's own parameters first, then the
				// outer locals it uses, edvClient and edvJSData.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESETALL_ONCHANGING).TypeHandle, "edvcodelinked", "ValueFromScript_edvcodelinked", new String [] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" +
					"\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n" +
					"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// This is the only nested function the script body calls. CallEdvar invokes it
				// once per variable path.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESETALL_ONCHANGING).TypeHandle, "edvar", "ValueFromScript_edvar", new String [] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
					"\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n" +
					"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n" +
					"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESETALL_ONCHANGING).TypeHandle, "edvarlinked", "ValueFromScript_edvarlinked", new String [] {"varLinkName"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("varLinkName", typeof(String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n" +
					"\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n" +
					"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESETALL_ONCHANGING).TypeHandle, "edvarvalue", "ValueFromScript_edvarvalue", new String [] {"varName"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n" +
					"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" +
					"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESETALL_ONCHANGING).TypeHandle, "edvarvalueserialized", "ValueFromScript_edvarvalueserialized", new String [] {"varName"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n" +
					"\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n" +
					"\t\t\t\tif (value.GetType().IsArray)\r\n" +
					"\t\t\t\t\treturn null;\r\n" +
					"\t\t\t\treturn value;\r\n" +
					"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESETALL_ONCHANGING).TypeHandle, "edvarname", "ValueFromScript_edvarname", new String [] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" +
					"\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
					"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" +
					"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Unlike the others, this function lists only edvClient among the outer locals it
				// uses. Its static method reads and writes only slot 0.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESETALL_ONCHANGING).TypeHandle, "edvnew", "ValueFromScript_edvnew", new String [] {"source", "newName"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("source", typeof(Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n" +
					"\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" +
					"\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" +
					"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESETALL_ONCHANGING).TypeHandle, "edvcode", "ValueFromScript_edvcode", new String [] {"pvar", "args"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("pvar", typeof(Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n" +
					"\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" +
					"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// This is the only declaration with the first flag set. That matches the
				// HasStackFrame attribute on ValueFromScript_edvDebugPause, which gives that
				// method a frame of its own to hold its seven locals.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESETALL_ONCHANGING).TypeHandle, "edvDebugPause", "ValueFromScript_edvDebugPause", new String [] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:751", typeof(Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
					"\t\t\t\tvar toEval : String;\r\n" +
					"\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" +
					"\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" +
					"\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
					"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

				// The late bindings resolve the property named by their string at run time, on
				// whatever object is placed in their obj field. They are reused for each lookup.
				Microsoft.JScript.LateBinding CHANGING_LB = new Microsoft.JScript.LateBinding("Changing");
				Microsoft.JScript.LateBinding SCRIPTING_LB = new Microsoft.JScript.LateBinding("Scripting");
				Microsoft.JScript.LateBinding VALUE_LB = new Microsoft.JScript.LateBinding("Value");

				// session becomes the client's jsObject, or null when edvClient is JScript-equal
				// to null.
				Object session = ((!Microsoft.JScript.Equality.JScriptEquals(edvClient, global::System.DBNull.Value)) ? ((Object)edvClient.jsObject) : ((Object)null));
				// arguments becomes edvJSData.Arguments, or null when no script data was passed.
				Object @arguments = ((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value)) ? ((Object)((EDV.EDVServer.EDVJSData)edvJSData).Arguments) : ((Object)null));

				Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
				// Holds the current locals in the same order as the frame declared above, so
				// whole-array copies to and from the frame line up slot by slot.
				Object[] scriptLocals = new Object[] { edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, @arguments, _ };
				// Convert.ToBoolean applies JScript truthiness, and || short-circuits. The
				// ONCHANGING variable is only looked up when RESETALL's Changing is falsy. For
				// example, Changing false and Scripting true still set OPEN; Changing true skips
				// the second lookup.
				if (Microsoft.JScript.Convert.ToBoolean(GetMemberValue(CHANGING_LB, CallEdvar(engine, scriptLocals, edvar, ".{VELDETEC}.GLOBAL.RESETALL")), true) || 
					Microsoft.JScript.Convert.ToBoolean(GetMemberValue(SCRIPTING_LB, CallEdvar(engine, scriptLocals, edvar, ".{VELDETEC}.GLOBAL.RESETALL.ONCHANGING")), true)) {
					// The variable object returned by edvar becomes the binding target, so
					// SetValue assigns its Value property.
					VALUE_LB.obj = CallEdvar(engine, scriptLocals, edvar, ".{VELDETEC}.GLOBAL.TERMINOLOGIE.DATATABLE.OPEN");
					VALUE_LB.SetValue(true);
				}
				// Writes the final locals back into the frame, so the frame holds the same values
				// as this method when it is popped.
				scriptLocals.CopyTo(((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars, 0);
				// Slot 14 is the script's return-value slot. CallEdvar refreshes it from the frame
				// after every call.
				_ = scriptLocals[14];

		} finally { ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject(); }
	return _;
	}

	/// <summary>
	/// Points the shared binding at target before reading, because the same binding object is
	/// reused for different variables.
	/// </summary>
	private static Object GetMemberValue(Microsoft.JScript.LateBinding binding, Object target) {
		binding.obj = target;
		return binding.GetNonMissingValue();
	}

	/// <summary>
	/// Calls the nested edvar for one path with the outer locals synchronized. The copy before the
	/// call lets the nested method find the current edvClient and edvJSData in the frame. The copy
	/// after it brings back slots 0, 1, 2, 12, 13 and 14, which the call may have changed. Slots 3
	/// to 11, the function objects, are not copied back.
	/// </summary>
	private static Object CallEdvar(Microsoft.JScript.Vsa.VsaEngine engine, Object[] scriptLocals, Microsoft.JScript.ScriptFunction edvar, String varName) {
		scriptLocals.CopyTo(((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars, 0);
		// The function is called with the top scope's default this object, as a plain script call
		// would be.
		Object variable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] { varName }, false, false, engine);
		Object[] frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
		scriptLocals[0] = frameLocals[0];
		scriptLocals[1] = frameLocals[1];
		scriptLocals[2] = frameLocals[2];
		scriptLocals[12] = frameLocals[12];
		scriptLocals[13] = frameLocals[13];
		scriptLocals[14] = frameLocals[14];
		// Converts the result to its JScript object form before the caller reads Changing,
		// Scripting or Value from it.
		return Microsoft.JScript.Convert.ToObject(variable, engine);
	}

	/// <summary>
	/// Returns the locals array of the parent of the engine's top scope object. The nested methods
	/// read edvClient at index 0 and edvJSData at index 2 of this array, matching the slot order
	/// declared in ValueFromScript.
	/// </summary>
	private static Object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine engine) {
		return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
	}

	/// <summary>
	/// Writes edvClient and edvJSData back to slots 0 and 2 after a nested call, so the parent
	/// frame keeps the values that call used. Slot 1, edvSender, is left as it was.
	/// </summary>
	private static void StoreParentLocals(Microsoft.JScript.Vsa.VsaEngine engine, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData) {
		Object[] parentLocals = ParentLocals(engine);
		parentLocals[0] = edvClient;
		parentLocals[2] = edvJSData;
	}

	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static Object ValueFromScript_edvcodelinked(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, String pvarlink, String psubvar) {
		Object[] parentLocals = ParentLocals(engine);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
		Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
		toStringBinding.obj = Microsoft.JScript.Convert.ToObject((Object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
		// The Value is turned into a string by a late-bound ToString call and then
		// Convert.ToString, so any value type can serve as the link.
		Object result = EDV.EDVServer.edvServer.edvcode((Object)String.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
		StoreParentLocals(engine, edvClient, edvJSData);
		return result;
	}

	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable ValueFromScript_edvar(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, String varName, EDV.EDVServer.Variable edvSender) {
		Object[] parentLocals = ParentLocals(engine);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
		EDV.EDVInterfaces.IVariable result;
		// This matches the script's edvSender != undefined test. A null sender falls through to
		// the server lookup.
		if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
			result = edvSender[varName];
		} else {
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}
		StoreParentLocals(engine, edvClient, edvJSData);
		return result;
	}

	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable ValueFromScript_edvarlinked(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, String varLinkName) {
		Object[] parentLocals = ParentLocals(engine);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
		Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
		toStringBinding.obj = Microsoft.JScript.Convert.ToObject((Object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
		EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[0], false, false, engine), true), edvClient, edvJSData);
		StoreParentLocals(engine, edvClient, edvJSData);
		return result;
	}

	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static Object ValueFromScript_edvarvalue(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, String varName) {
		Object[] parentLocals = ParentLocals(engine);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
		Object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		StoreParentLocals(engine, edvClient, edvJSData);
		return result;
	}

	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static Object ValueFromScript_edvarvalueserialized(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, String varName) {
		Object[] parentLocals = ParentLocals(engine);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
		Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
		Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
		Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
		getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
		// GetType is called late-bound on the value, and IsArray is then read from the resulting
		// Type.
		isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new Object[0], false, false, engine), engine);
		Object result;
		// DBNull.Value is what the script's return null becomes here, so array values reach
		// JScript callers as null.
		if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) result = global::System.DBNull.Value; else result = value;
		StoreParentLocals(engine, edvClient, edvJSData);
		return result;
	}

	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static String ValueFromScript_edvarname(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, String varName, EDV.EDVServer.Variable edvSender) {
		Object[] parentLocals = ParentLocals(engine);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
		String result;
		if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
			result = edvSender[varName].Name;
		} else {
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}
		StoreParentLocals(engine, edvClient, edvJSData);
		return result;
	}

	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable ValueFromScript_edvnew(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, Object source, String newName) {
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)ParentLocals(engine)[0];
		EDV.EDVInterfaces.IVariable result;
		// A null newName here is how the script's newName == undefined test is expressed. A
		// missing name skips the clone.
		if ((Object)newName == null) {
			result = EDV.EDVServer.Variable.FromModel(source);
		} else {
			result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
		}
		ParentLocals(engine)[0] = edvClient;
		return result;
	}

	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static Object ValueFromScript_edvcode(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, Object pvar, Object args) {
		Object[] parentLocals = ParentLocals(engine);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
		Object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		StoreParentLocals(engine, edvClient, edvJSData);
		return result;
	}

	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static void ValueFromScript_edvDebugPause(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, Object localValues, Object thisObject) {
		Object msg = null;
		Object returnValue = null;
		String toEval = null;
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(engine)[2];
		// The debug id is 0 when there is no script data. The reported this object falls back to
		// @this when thisObject is null or DBNull.Value.
		while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, global::System.DBNull.Value)) ? thisObject : @this)) != null) {
			try {
				ParentLocals(engine)[2] = edvJSData;
				// The locals are stored into this method's own frame before evaluation, so code
				// passed to eval can read and change line, localValues and the other locals by
				// name.
				StoreDebugLocals(engine, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
				Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
				// The locals are read back after evaluation because the evaluated code may have
				// assigned to them. localValues is then overwritten with the evaluation result on
				// the following lines.
				edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(engine)[2];
				Object[] frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				line = (int)Microsoft.JScript.Convert.Coerce2(frameLocals[0], global::System.TypeCode.Int32, false);
				localValues = frameLocals[1];
				thisObject = frameLocals[2];
				toEval = Microsoft.JScript.Convert.ToString(frameLocals[3], true);
				msg = frameLocals[4];
				returnValue = frameLocals[5];
				edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[6];
				localValues = evaluated;
			} catch (Exception e) {
				// An exception from eval does not stop the loop. Its JScript value is kept in msg,
				// and its text is sent to the next Pause call as localValues.
				msg = Microsoft.JScript.Try.JScriptExceptionValue(e, engine);
				localValues = String.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
			}
		}
		// The final values are stored once more, so the parent frame and this frame reflect the
		// last evaluation when the loop ends.
		ParentLocals(engine)[2] = edvJSData;
		StoreDebugLocals(engine, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
	}

	/// <summary>
	/// The slot order here has to follow the field list declared for edvDebugPause in
	/// ValueFromScript: line, localValues, thisObject, toEval, msg, return value, edvJSData.
	/// </summary>
	private static void StoreDebugLocals(Microsoft.JScript.Vsa.VsaEngine engine, int line, Object localValues, Object thisObject, String toEval, Object msg, Object returnValue, EDV.EDVServer.EDVJSData edvJSData) {
		Object[] frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
		frameLocals[0] = line;
		frameLocals[1] = localValues;
		frameLocals[2] = thisObject;
		frameLocals[3] = toEval;
		frameLocals[4] = msg;
		frameLocals[5] = returnValue;
		frameLocals[6] = edvJSData;
	}
}
}
