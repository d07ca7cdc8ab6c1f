/*
 * Runs the script held in _edvjsc_source for a server variable. If the SESSIONCLONE flag variable
 * is truthy and the ONCHANGING variable's upper-cased name starts with ".{CLIENTS}", it sets
 * edvInfo and calls Clone on the client, passing a tail of the EDVAPPLI variable's Domain and the
 * whole Domain. ValueFromScript pushes a JScript stack frame of 15 slots, builds nine nested
 * script functions bound to the static Edv* methods, fills the frame and runs the condition
 * through late-bound member access. It pops the frame in a finally block. The nested methods read
 * edvClient and edvJSData from slots 0 and 2 of the frame just below their own and write them back
 * on return, so those slots must be filled before any nested call.
 */
using System;
using Microsoft.JScript;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using System.Security;
using EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
/// <summary>
/// Links one server Variable to this script object in both directions, and supplies ValueFromScript
/// for evaluating that variable's script.
/// </summary>
[Serializable()]
public class __VELDETEC__EDVSTATS_EDVAPPLI_SESSIONCLONE_ONCHANGING : JSCVariable
{
	/// <summary>
	/// The JScript text this class carries out: each edvar call in it maps to a CallEdvar call in
	/// ValueFromScript, and each property or method use maps to MemberValue or CallMember.
	/// </summary>
	public static Object _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.SESSIONCLONE\").Value)\r\n{\r\n\tif(edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.SESSIONCLONE.ONCHANGING\").NameUpper.StartsWith(\".{CLIENTS}\")){\r\n\t\tedvInfo = edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.SESSIONCLONE.ONCHANGING\").Name + newline + \" CLONE(\" + (edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI\").Domain).Substring(edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.SESSIONCLONE.ONCHANGING\").Name.IndexOf(\".\", 12))+  \"  ,  \" +  edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI\").Domain + \")\";\r\n\t\tedvClient.Clone((edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI\").Domain).Substring(edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.SESSIONCLONE.ONCHANGING\").Name.IndexOf(\".\", 12)), edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI\").Domain);\r\n\t}\r\n}\r\n";
	public const double _edvjsc_time = 1.8331867016677894E21;
	public static int _edvjsc_line = 34006;

	/// <summary>
	/// Stores v in the base field me before testing it, so me is set even when v compares equal to
	/// DBNull under JScript rules; only a non-null variable gets jscObject pointed back at this
	/// instance.
	/// </summary>
	public __VELDETEC__EDVSTATS_EDVAPPLI_SESSIONCLONE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
	{
		if (Equality.JScriptEquals(me = v, System.DBNull.Value))
			return;

		me.jscObject = this;
	}

	/// <summary>
	/// Evaluates the script and returns the value left in frame slot 14. The frame pushed here must
	/// stay on top of the engine's scope stack for the whole run, because FrameLocals, CallEdvar
	/// and every nested method locate their data relative to the stack top.
	/// </summary>
	[JSFunctionAttribute( JSFunctionAttributeEnum.HasStackFrame )]
	override public Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
	{
	// The same engine is fetched once here for the frame push and late-bound calls, and again in
	// the finally block for the pop.
	Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)(this)).GetEngine();
	// Slot indices given here are the contract for the rest of the class: 0 client, 1 sender, 2
	// data, 3 to 11 the nested functions in the order of the functions array, 12 session, 13
	// arguments, 14 return value.
	StackFrame.PushStackFrameForMethod(this, new JSLocalField[]
						{
							new JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 0 ),
							new JSLocalField( "edvSender", typeof( EDV.EDVServer.Variable ).TypeHandle, 1 ),
							new JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 2 ),
							new JSLocalField( "edvcodelinked", typeof( ScriptFunction ).TypeHandle, 3 ),
							new JSLocalField( "edvar", typeof( ScriptFunction ).TypeHandle, 4 ),
							new JSLocalField( "edvarlinked", typeof( ScriptFunction ).TypeHandle, 5 ),
							new JSLocalField( "edvarvalue", typeof( ScriptFunction ).TypeHandle, 6 ),
							new JSLocalField( "edvarvalueserialized", typeof( ScriptFunction ).TypeHandle, 7 ),
							new JSLocalField( "edvarname", typeof( ScriptFunction ).TypeHandle, 8 ),
							new JSLocalField( "edvnew", typeof( ScriptFunction ).TypeHandle, 9 ),
							new JSLocalField( "edvcode", typeof( ScriptFunction ).TypeHandle, 10 ),
							new JSLocalField( "edvDebugPause", typeof( ScriptFunction ).TypeHandle, 11 ),
							new JSLocalField( "session", typeof( Object ).TypeHandle, 12 ),
							new JSLocalField( "arguments", typeof( Object ).TypeHandle, 13 ),
							new JSLocalField( "return value", typeof( Object ).TypeHandle, 14 ),
						}, engine);
	// These C# locals mirror frame slots 3 to 14; only their copies in the frame are visible to
	// the nested functions and to the debugger.
	ScriptFunction edvcodelinked;
	ScriptFunction edvar;
	ScriptFunction edvarlinked;
	ScriptFunction edvarvalue;
	ScriptFunction edvarvalueserialized;
	ScriptFunction edvarname;
	ScriptFunction edvnew;
	ScriptFunction edvcode;
	ScriptFunction edvDebugPause;
	Object session = null;
	Object arguments = null;
	Object return_value = null;

	try
	{
		// Each declaration binds a script-visible name to the static method named by the third
		// argument, with its own slot layout. The source text is kept alongside it. Client and
		// data appear as trailing slots because the bound methods take them from the enclosing
		// frame, not from the call.
		edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration( typeof( __VELDETEC__EDVSTATS_EDVAPPLI_SESSIONCLONE_ONCHANGING ).TypeHandle,
						"edvcodelinked",
						"EdvCodeLinked",
						new String[]
						{
							"pvarlink",
							"psubvar",
						},
						new JSLocalField[]
						{
							new JSLocalField( "pvarlink", typeof( String ).TypeHandle, 0 ),
							new JSLocalField( "psubvar", typeof( String ).TypeHandle, 1 ),
							new JSLocalField( "return value", typeof( Object ).TypeHandle, 2 ),
							new JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 3 ),
							new JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 4 ),
						},
						false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());

		// edvar resolves a name relative to edvSender when one is given, and otherwise through
		// edvServer.edvar with the frame's client and data.
		edvar = FunctionDeclaration.JScriptFunctionDeclaration( typeof( __VELDETEC__EDVSTATS_EDVAPPLI_SESSIONCLONE_ONCHANGING ).TypeHandle,
						"edvar",
						"EdvVar",
						new String[]
						{
							"varName",
							"edvSender",
						},
						new JSLocalField[]
						{
							new JSLocalField( "varName", typeof( String ).TypeHandle, 0 ),
							new JSLocalField( "edvSender", typeof( EDV.EDVServer.Variable ).TypeHandle, 1 ),
							new JSLocalField( "return value", typeof( EDV.EDVInterfaces.IVariable ).TypeHandle, 2 ),
							new JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 3 ),
							new JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 4 ),
						},
						false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());

		edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration( typeof( __VELDETEC__EDVSTATS_EDVAPPLI_SESSIONCLONE_ONCHANGING ).TypeHandle,
						"edvarlinked",
						"EdvVarLinked",
						new String[]
						{
							"varLinkName",
						},
						new JSLocalField[]
						{
							new JSLocalField( "varLinkName", typeof( String ).TypeHandle, 0 ),
							new JSLocalField( "return value", typeof( EDV.EDVInterfaces.IVariable ).TypeHandle, 1 ),
							new JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 2 ),
							new JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 3 ),
						},
						false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());

		edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration( typeof( __VELDETEC__EDVSTATS_EDVAPPLI_SESSIONCLONE_ONCHANGING ).TypeHandle,
						"edvarvalue",
						"EdvVarValue",
						new String[]
						{
							"varName",
						},
						new JSLocalField[]
						{
							new JSLocalField( "varName", typeof( String ).TypeHandle, 0 ),
							new JSLocalField( "return value", typeof( Object ).TypeHandle, 1 ),
							new JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 2 ),
							new JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 3 ),
						},
						false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());

		edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration( typeof( __VELDETEC__EDVSTATS_EDVAPPLI_SESSIONCLONE_ONCHANGING ).TypeHandle,
						"edvarvalueserialized",
						"EdvVarValueSerialized",
						new String[]
						{
							"varName",
						},
						new JSLocalField[]
						{
							new JSLocalField( "varName", typeof( String ).TypeHandle, 0 ),
							new JSLocalField( "value", typeof( Object ).TypeHandle, 1 ),
							new JSLocalField( "return value", typeof( Object ).TypeHandle, 2 ),
							new JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 3 ),
							new JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 4 ),
						},
						false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());

		edvarname = FunctionDeclaration.JScriptFunctionDeclaration( typeof( __VELDETEC__EDVSTATS_EDVAPPLI_SESSIONCLONE_ONCHANGING ).TypeHandle,
						"edvarname",
						"EdvVarName",
						new String[]
						{
							"varName",
							"edvSender",
						},
						new JSLocalField[]
						{
							new JSLocalField( "varName", typeof( String ).TypeHandle, 0 ),
							new JSLocalField( "edvSender", typeof( EDV.EDVServer.Variable ).TypeHandle, 1 ),
							new JSLocalField( "return value", typeof( String ).TypeHandle, 2 ),
							new JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 3 ),
							new JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 4 ),
						},
						false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());

		// edvnew has no edvJSData slot, because EdvNew only needs the client.
		edvnew = FunctionDeclaration.JScriptFunctionDeclaration( typeof( __VELDETEC__EDVSTATS_EDVAPPLI_SESSIONCLONE_ONCHANGING ).TypeHandle,
						"edvnew",
						"EdvNew",
						new String[]
						{
							"source",
							"newName",
						},
						new JSLocalField[]
						{
							new JSLocalField( "source", typeof( Object ).TypeHandle, 0 ),
							new JSLocalField( "newName", typeof( String ).TypeHandle, 1 ),
							new JSLocalField( "return value", typeof( EDV.EDVInterfaces.IVariable ).TypeHandle, 2 ),
							new JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 3 ),
						},
						false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());

		edvcode = FunctionDeclaration.JScriptFunctionDeclaration( typeof( __VELDETEC__EDVSTATS_EDVAPPLI_SESSIONCLONE_ONCHANGING ).TypeHandle,
						"edvcode",
						"EdvCode",
						new String[]
						{
							"pvar",
							"args",
						},
						new JSLocalField[]
						{
							new JSLocalField( "pvar", typeof( Object ).TypeHandle, 0 ),
							new JSLocalField( "args", typeof( Object ).TypeHandle, 1 ),
							new JSLocalField( "return value", typeof( Object ).TypeHandle, 2 ),
							new JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 3 ),
							new JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 4 ),
						},
						false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());

		// The first flag is true only for this function, matching the HasStackFrame attribute on
		// EdvDebugPause, which alone works with a frame of its own (seven slots, including toEval
		// and the caught message).
		edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration( typeof( __VELDETEC__EDVSTATS_EDVAPPLI_SESSIONCLONE_ONCHANGING ).TypeHandle,
						"edvDebugPause",
						"EdvDebugPause",
						new String[]
						{
							"line",
							"localValues",
							"thisObject",
						},
						new JSLocalField[]
						{
							new JSLocalField( "line", typeof( int ).TypeHandle, 0 ),
							new JSLocalField( "localValues", typeof( Object ).TypeHandle, 1 ),
							new JSLocalField( "thisObject", typeof( Object ).TypeHandle, 2 ),
							new JSLocalField( "toEval", typeof( String ).TypeHandle, 3 ),
							new JSLocalField( "msg:458", typeof( Object ).TypeHandle, 4 ),
							new JSLocalField( "return value", typeof( Object ).TypeHandle, 5 ),
							new JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 6 ),
						},
						true,
						false,
						 "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());

		// A client that compares equal to DBNull gives a null session; otherwise the session is
		// the client's jsObject.
		session = (Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (Object) null : edvClient.jsObject);
		// Arguments follow the same rule, coming from edvJSData.Arguments only when the data
		// object is present.
		arguments = (Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (Object) null : edvJSData.Arguments);

		// The order here must match slots 3 to 11 declared in the frame push, since CallEdvar
		// copies functions[i] into slot i + 3.
		ScriptFunction[] functions = new ScriptFunction[]
		{
			edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause
		};

		// The stack frame holds the script's locals; nested functions and the debugger read and write them there.
		Object[] locals = FrameLocals(engine);
		// Filled before the first edvar call because every nested method reads slots 0 and 2 of
		// this frame as soon as it starts.
		locals[0] = edvClient;
		locals[1] = edvSender;
		locals[2] = edvJSData;
		locals[12] = session;
		locals[13] = arguments;
		locals[14] = return_value;

		// ToBoolean with JScript truthiness, so null, 0, empty string and false all skip the whole
		// clone branch.
		if (Microsoft.JScript.Convert.ToBoolean(MemberValue(CallEdvar(engine, functions, edvar, ".{VELDETEC}.EDVSTATS.EDVAPPLI.SESSIONCLONE"), "Value", engine), true))
		{
			// StartsWith is applied to NameUpper, so the ".{CLIENTS}" prefix test ignores the case
			// of the stored Name.
			Object nameUpper = MemberValue(CallEdvar(engine, functions, edvar, ".{VELDETEC}.EDVSTATS.EDVAPPLI.SESSIONCLONE.ONCHANGING"), "NameUpper", engine);
			if (Microsoft.JScript.Convert.ToBoolean(CallMember(nameUpper, "StartsWith", new Object[] {".{CLIENTS}" }, engine), true))
			{
				String changingName = Microsoft.JScript.Convert.ToString(MemberValue(CallEdvar(engine, functions, edvar, ".{VELDETEC}.EDVSTATS.EDVAPPLI.SESSIONCLONE.ONCHANGING"), "Name", engine), true);
				Object infoDomain = MemberValue(CallEdvar(engine, functions, edvar, ".{VELDETEC}.EDVSTATS.EDVAPPLI"), "Domain", engine);
				// Finds the first "." at or after character 12 of the ONCHANGING variable's Name,
				// and that position is then used to cut the EDVAPPLI Domain. For a Name
				// ".{CLIENTS}.X1.Y", ".{CLIENTS}" fills 0 to 9, so the search from 12 finds the
				// dot at 13 and Domain.Substring(13) becomes the source part.
				Object infoStart = CallMember(MemberValue(CallEdvar(engine, functions, edvar, ".{VELDETEC}.EDVSTATS.EDVAPPLI.SESSIONCLONE.ONCHANGING"), "Name", engine), "IndexOf", new Object[] {".", 12 }, engine);
				String infoSource = Microsoft.JScript.Convert.ToString(CallMember(infoDomain, "Substring", new Object[] { infoStart }, engine), true);
				String infoTarget = Microsoft.JScript.Convert.ToString(MemberValue(CallEdvar(engine, functions, edvar, ".{VELDETEC}.EDVSTATS.EDVAPPLI"), "Domain", engine), true);
				// The info text is the changing name, a newline, then " CLONE(" with the derived
				// source and full Domain separated by "  ,  ".
				JSCVariable.edvInfo = String.Concat(new String[] { changingName, newline, " CLONE(", infoSource, "  ,  ", infoTarget, ")" });

				// The client is read back from frame slot 0, the slot the nested methods write
				// back to after each edvar call.
				EDV.EDVServer.Client client = (EDV.EDVServer.Client)FrameLocals(engine)[0];
				// Every value is looked up again through edvar instead of reusing infoSource and
				// infoTarget, so Clone receives the values current at this point.
				Object cloneDomain = MemberValue(CallEdvar(engine, functions, edvar, ".{VELDETEC}.EDVSTATS.EDVAPPLI"), "Domain", engine);
				Object cloneStart = CallMember(MemberValue(CallEdvar(engine, functions, edvar, ".{VELDETEC}.EDVSTATS.EDVAPPLI.SESSIONCLONE.ONCHANGING"), "Name", engine), "IndexOf", new Object[] {".", 12 }, engine);
				String cloneSource = Microsoft.JScript.Convert.ToString(CallMember(cloneDomain, "Substring", new Object[] { cloneStart }, engine), true);
				Object cloneTarget = MemberValue(CallEdvar(engine, functions, edvar, ".{VELDETEC}.EDVSTATS.EDVAPPLI"), "Domain", engine);
				client.Clone(cloneSource, Microsoft.JScript.Convert.ToString(cloneTarget, true));
			}
		}

		// Slot 14 is read back from the frame, not from the C# local, because the frame copy is
		// the one script code can assign.
		return_value = FrameLocals(engine)[14];
		return return_value;
	}
	finally
	{
		((INeedEngine)(this)).GetEngine().PopScriptObject();
	}
	}

	/// <summary>
	/// Returns the slot array of whatever StackFrame is on top of the engine's scope stack. It is
	/// only meaningful while the frame pushed by ValueFromScript, or the debugger's own frame, is
	/// that top.
	/// </summary>
	private static Object[] FrameLocals(Microsoft.JScript.Vsa.VsaEngine engine)
	{
		return ((StackFrame)(Object)engine.ScriptObjectStackTop()).localVars;
	}

	/// <summary>
	/// Performs a script call of edvar with a single name argument. Because no sender is passed,
	/// the lookup goes through edvServer.edvar whenever edvSender arrives as null.
	/// </summary>
	private static Object CallEdvar(Microsoft.JScript.Vsa.VsaEngine engine, ScriptFunction[] functions, ScriptFunction edvar, String varName)
	{
		Object[] locals = FrameLocals(engine);
		// Copies the nine functions into slots 3 to 11 before each call, so script code that reads
		// these slots always finds the declared functions. For example functions[0] lands in slot
		// 3 and functions[8] in slot 11.
		for (int i = 0; i < functions.Length; i++)
			locals[i + 3] = functions[i];
		// The this object is the default this of the current top activation object, i.e. of the
		// frame pushed by ValueFromScript.
		return LateBinding.CallValue(
						((IActivationObject)(Object)engine.ScriptObjectStackTop()).GetDefaultThisObject(),
						edvar,
						new Object[] { varName },
						false,
						false, engine);
	}

	/// <summary>
	/// Reads a property by name at run time. ToObject wraps primitives first, so a string target
	/// exposes members such as Length.
	/// </summary>
	private static Object MemberValue(Object target, String memberName, Microsoft.JScript.Vsa.VsaEngine engine)
	{
		LateBinding member = new LateBinding(memberName);
		member.obj = Microsoft.JScript.Convert.ToObject(target, engine);
		return member.GetNonMissingValue();
	}

	/// <summary>
	/// Calls a method by name at run time on the wrapped target, for example Substring on a string
	/// Domain or StartsWith on NameUpper.
	/// </summary>
	private static Object CallMember(Object target, String memberName, Object[] memberArguments, Microsoft.JScript.Vsa.VsaEngine engine)
	{
		LateBinding member = new LateBinding(memberName);
		member.obj = Microsoft.JScript.Convert.ToObject(target, engine);
		return member.Call(memberArguments, false, false, engine);
	}

	/// <summary>
	/// Backs edvcodelinked. It reads the value of the variable named pvarlink as text, appends
	/// psubvar and runs edvServer.edvcode on the combined name. If pvarlink's variable holds ".A"
	/// and psubvar is ".B", the code run is the one for ".A.B".
	/// </summary>
	[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
	public static Object EdvCodeLinked(Object _this,
						Microsoft.JScript.Vsa.VsaEngine ___vsa_engine,
						System.String pvarlink,
						System.String psubvar)
	{
		Object return_value;
		// The top of the stack is this function's own scope, so its parent is the enclosing script
		// frame whose slots 0 and 2 hold the client and data.
		StackFrame stack_frame_object = (StackFrame)(Object)(___vsa_engine.ScriptObjectStackTop().GetParent());
		Object[] _stack_frame_data = stack_frame_object.localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_stack_frame_data[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_stack_frame_data[2];
		stack_frame_object.GetParent();
		LateBinding ToString = new LateBinding("ToString");
		// ToString is called late-bound on the wrapped Value, so a non-string value such as a
		// number is turned into text before being joined with psubvar.
		ToString.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData)).Value, ___vsa_engine);
		return_value = EDV.EDVServer.edvServer.edvcode(String.Concat(Microsoft.JScript.Convert.ToString(ToString.Call(new Object[] {}, false, false, ___vsa_engine), true), psubvar), edvClient, edvJSData);
		// Writes the client and data back to the enclosing frame's slots 0 and 2 before returning,
		// so the caller sees the same values it handed in.
		StackFrame __parent_stack_frame = (StackFrame)(Object)___vsa_engine.ScriptObjectStackTop().GetParent();
		Object[] parent_locals = __parent_stack_frame.localVars;
		parent_locals[0] = edvClient;
		parent_locals[2] = edvJSData;
		__parent_stack_frame.GetParent();
		return return_value;
	}

	/// <summary>
	/// Backs edvar: with a sender it indexes that variable by name; without one it resolves through
	/// edvServer.edvar using the enclosing frame's client and data.
	/// </summary>
	[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
	public static EDV.EDVInterfaces.IVariable EdvVar(Object _this,
						Microsoft.JScript.Vsa.VsaEngine ___vsa_engine,
						System.String varName,
						EDV.EDVServer.Variable edvSender)
	{
		EDV.EDVInterfaces.IVariable return_value;
		StackFrame stack_frame_object = (StackFrame)(Object)(___vsa_engine.ScriptObjectStackTop().GetParent());
		Object[] _stack_frame_data = stack_frame_object.localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_stack_frame_data[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_stack_frame_data[2];
		stack_frame_object.GetParent();
		// A null sender selects the server lookup, which is the case for every call made through
		// CallEdvar.
		if ((edvSender != null))
		{
			return_value = edvSender[varName];
		}
		else
		{
			return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}

		StackFrame __parent_stack_frame = (StackFrame)(Object)___vsa_engine.ScriptObjectStackTop().GetParent();
		Object[] parent_locals = __parent_stack_frame.localVars;
		parent_locals[0] = edvClient;
		parent_locals[2] = edvJSData;
		__parent_stack_frame.GetParent();
		return return_value;
	}

	/// <summary>
	/// Backs edvarlinked: one level of indirection, where the value of the named variable, turned
	/// into text, is itself the name that gets resolved. If varLinkName's variable holds ".X", the
	/// result is variable ".X".
	/// </summary>
	[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
	public static EDV.EDVInterfaces.IVariable EdvVarLinked(Object _this,
						Microsoft.JScript.Vsa.VsaEngine ___vsa_engine,
						System.String varLinkName)
	{
		EDV.EDVInterfaces.IVariable return_value;
		StackFrame stack_frame_object = (StackFrame)(Object)(___vsa_engine.ScriptObjectStackTop().GetParent());
		Object[] _stack_frame_data = stack_frame_object.localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_stack_frame_data[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_stack_frame_data[2];
		stack_frame_object.GetParent();
		LateBinding ToString = new LateBinding("ToString");
		ToString.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData)).Value, ___vsa_engine);
		return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(ToString.Call(new Object[] {}, false, false, ___vsa_engine), true), edvClient, edvJSData);
		StackFrame __parent_stack_frame = (StackFrame)(Object)___vsa_engine.ScriptObjectStackTop().GetParent();
		Object[] parent_locals = __parent_stack_frame.localVars;
		parent_locals[0] = edvClient;
		parent_locals[2] = edvJSData;
		__parent_stack_frame.GetParent();
		return return_value;
	}

	/// <summary>
	/// Backs edvarvalue: resolves the name through the server and returns its Value unchanged.
	/// </summary>
	[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
	public static Object EdvVarValue(Object _this,
						Microsoft.JScript.Vsa.VsaEngine ___vsa_engine,
						System.String varName)
	{
		Object return_value;
		StackFrame stack_frame_object = (StackFrame)(Object)(___vsa_engine.ScriptObjectStackTop().GetParent());
		Object[] _stack_frame_data = stack_frame_object.localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_stack_frame_data[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_stack_frame_data[2];
		stack_frame_object.GetParent();
		return_value = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData)).Value;
		StackFrame __parent_stack_frame = (StackFrame)(Object)___vsa_engine.ScriptObjectStackTop().GetParent();
		Object[] parent_locals = __parent_stack_frame.localVars;
		parent_locals[0] = edvClient;
		parent_locals[2] = edvJSData;
		__parent_stack_frame.GetParent();
		return return_value;
	}

	/// <summary>
	/// Backs edvarvalueserialized: resolves the name, takes ValueSerialized, and asks its type at
	/// run time whether it is an array.
	/// </summary>
	[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
	public static Object EdvVarValueSerialized(Object _this,
						Microsoft.JScript.Vsa.VsaEngine ___vsa_engine,
						System.String varName)
	{
		Object return_value;
		StackFrame stack_frame_object = (StackFrame)(Object)(___vsa_engine.ScriptObjectStackTop().GetParent());
		Object[] _stack_frame_data = stack_frame_object.localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_stack_frame_data[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_stack_frame_data[2];
		stack_frame_object.GetParent();
		LateBinding GetType = new LateBinding("GetType");
		LateBinding IsArray = new LateBinding("IsArray");
		return_value = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData)).ValueSerialized;
		GetType.obj = Microsoft.JScript.Convert.ToObject(return_value, ___vsa_engine);
		IsArray.obj = Microsoft.JScript.Convert.ToObject((GetType.Call(new Object[] {}, false, false, ___vsa_engine)), ___vsa_engine);
		// Array results are replaced by DBNull.Value, so a serialized byte array yields a null
		// script value while a serialized string passes through as is.
		return_value = (Microsoft.JScript.Convert.ToBoolean(IsArray.GetNonMissingValue(), true) ? (Object)(System.DBNull.Value) : return_value);
		StackFrame __parent_stack_frame = (StackFrame)(Object)___vsa_engine.ScriptObjectStackTop().GetParent();
		Object[] parent_locals = __parent_stack_frame.localVars;
		parent_locals[0] = edvClient;
		parent_locals[2] = edvJSData;
		__parent_stack_frame.GetParent();
		return return_value;
	}

	/// <summary>
	/// Backs edvarname and follows the same sender-or-server rule as EdvVar, returning only the
	/// Name of the resolved variable.
	/// </summary>
	[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
	public static System.String EdvVarName(Object _this,
						Microsoft.JScript.Vsa.VsaEngine ___vsa_engine,
						System.String varName,
						EDV.EDVServer.Variable edvSender)
	{
		System.String return_value;
		StackFrame stack_frame_object = (StackFrame)(Object)(___vsa_engine.ScriptObjectStackTop().GetParent());
		Object[] _stack_frame_data = stack_frame_object.localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_stack_frame_data[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_stack_frame_data[2];
		stack_frame_object.GetParent();
		if ((edvSender != null))
		{
			return_value = edvSender[varName].Name;
		}
		else
		{
			return_value = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData)).Name;
		}

		StackFrame __parent_stack_frame = (StackFrame)(Object)___vsa_engine.ScriptObjectStackTop().GetParent();
		Object[] parent_locals = __parent_stack_frame.localVars;
		parent_locals[0] = edvClient;
		parent_locals[2] = edvJSData;
		__parent_stack_frame.GetParent();
		return return_value;
	}

	/// <summary>
	/// Backs edvnew. It builds a variable from source with Variable.FromModel and, when a new name
	/// is given, has the client clone that model under the name.
	/// </summary>
	[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
	public static EDV.EDVInterfaces.IVariable EdvNew(Object _this,
						Microsoft.JScript.Vsa.VsaEngine ___vsa_engine,
						System.Object source,
						System.String newName)
	{
		EDV.EDVInterfaces.IVariable return_value;
		StackFrame stack_frame_object = (StackFrame)(Object)(___vsa_engine.ScriptObjectStackTop().GetParent());
		Object[] _stack_frame_data = stack_frame_object.localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_stack_frame_data[0];
		stack_frame_object.GetParent();
		// A missing name argument arrives as null, so edvnew(source) returns the model without
		// cloning.
		if ((newName == null))
		{
			return_value = EDV.EDVServer.Variable.FromModel(source);
		}
		else
		{
			return_value = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
		}

		StackFrame __parent_stack_frame = (StackFrame)(Object)___vsa_engine.ScriptObjectStackTop().GetParent();
		Object[] parent_locals = __parent_stack_frame.localVars;
		// Only slot 0 is written back, as this function never reads the data slot.
		parent_locals[0] = edvClient;
		__parent_stack_frame.GetParent();
		return return_value;
	}

	/// <summary>
	/// Backs edvcode: runs server code for pvar with the frame's client. Passing args wraps them in
	/// a new EDVJSData, while omitting them reuses the current data object.
	/// </summary>
	[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
	public static Object EdvCode(Object _this,
						Microsoft.JScript.Vsa.VsaEngine ___vsa_engine,
						System.Object pvar,
						System.Object args)
	{
		Object return_value;
		StackFrame stack_frame_object = (StackFrame)(Object)(___vsa_engine.ScriptObjectStackTop().GetParent());
		Object[] _stack_frame_data = stack_frame_object.localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_stack_frame_data[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_stack_frame_data[2];
		stack_frame_object.GetParent();
		// Example: edvcode(v) reuses edvJSData, while edvcode(v, list) gives the called code its
		// own EDVJSData built from list.
		return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null ? (EDV.EDVServer.EDVJSData)(new EDV.EDVServer.EDVJSData(args)) : edvJSData));
		StackFrame __parent_stack_frame = (StackFrame)(Object)___vsa_engine.ScriptObjectStackTop().GetParent();
		Object[] parent_locals = __parent_stack_frame.localVars;
		parent_locals[0] = edvClient;
		parent_locals[2] = edvJSData;
		__parent_stack_frame.GetParent();
		return return_value;
	}

	/// <summary>
	/// Backs edvDebugPause: repeatedly hands the current line, values and this object to
	/// EDVDebug.Pause. It evaluates each string Pause returns and feeds the result back as
	/// localValues, until Pause returns null.
	/// </summary>
	[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine )]
	public static void EdvDebugPause(Object _this,
						Microsoft.JScript.Vsa.VsaEngine ___vsa_engine,
						System.Int32 line,
						System.Object localValues,
						System.Object thisObject)
	{
		Object msg = null;
		Object return_value = null;
		StackFrame stack_frame_object = (StackFrame)(Object)(___vsa_engine.ScriptObjectStackTop().GetParent());
		Object[] _stack_frame_data = stack_frame_object.localVars;
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_stack_frame_data[2];
		stack_frame_object.GetParent();
		String toEval;

		// The debug id is 0 when no data object is present. A null or DBNull thisObject is
		// replaced by the function's own this, and the try block below is the loop body, so each
		// returned string is evaluated once.
		while (
				(toEval = EDV.EDVServer.EDVDebug.Pause(
								(Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (Int64) 0 : edvJSData.edvDebugId), line,
								localValues, (Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? _this : thisObject)
						) != null)
		try {
            // Before evaluating, the data object and all seven locals are copied into the frames
            // so the evaluated text can read and assign them by name.
            StackFrame ___higher_stack_frame = (StackFrame)(Object)___vsa_engine.ScriptObjectStackTop().GetParent();
            ___higher_stack_frame.localVars[2] = edvJSData;
            ___higher_stack_frame.GetParent();
            Object[] __current_vars = ((StackFrame)(Object)___vsa_engine.ScriptObjectStackTop()).localVars;
            __current_vars[0] = line;
            __current_vars[1] = localValues;
            __current_vars[2] = thisObject;
            __current_vars[3] = toEval;
            __current_vars[4] = msg;
            __current_vars[5] = return_value;
            __current_vars[6] = edvJSData;
            // Evaluation runs in this function's scope on the engine, so assignments made by the
            // text land in the frame slots rather than in the C# locals.
            Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, ___vsa_engine);
            StackFrame __higher_stack_frame = (StackFrame)(Object)___vsa_engine.ScriptObjectStackTop().GetParent();
            edvJSData = (EDV.EDVServer.EDVJSData)__higher_stack_frame.localVars[2];
            __higher_stack_frame.GetParent();
            Object[] ___new_vars = ((StackFrame)(Object)___vsa_engine.ScriptObjectStackTop()).localVars;
            // The slots are read back after evaluation so that changes made by the evaluated text
            // to line, thisObject, data and the rest carry into the next Pause.
            line = (int)Microsoft.JScript.Convert.Coerce2(___new_vars[0], TypeCode.Int32, false);
            localValues = ___new_vars[1];
            thisObject = ___new_vars[2];
            toEval = Microsoft.JScript.Convert.ToString(___new_vars[3], true);
            msg = ___new_vars[4];
            return_value = ___new_vars[5];
            edvJSData = (EDV.EDVServer.EDVJSData)___new_vars[6];
            // The evaluation result replaces localValues last, overriding any value the text
            // assigned to localValues itself; it is what the next Pause receives.
            localValues = evaluated;
        } catch (Exception ___jscript_error_object) {
            // A failing evaluation does not end the loop: the error text "Error : " plus the
            // message becomes localValues for the next Pause.
            msg = Try.JScriptExceptionValue(___jscript_error_object, ___vsa_engine);
            localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
        }

		// After the loop the final data object and locals are stored back into both frames, so the
		// enclosing script sees any change made during debugging.
		StackFrame __parent_stack_frame = (StackFrame)(Object)___vsa_engine.ScriptObjectStackTop().GetParent();
		__parent_stack_frame.localVars[2] = edvJSData;
		__parent_stack_frame.GetParent();
		Object[] __final_vars = ((StackFrame)(Object)___vsa_engine.ScriptObjectStackTop()).localVars;
		__final_vars[0] = line;
		__final_vars[1] = localValues;
		__final_vars[2] = thisObject;
		__final_vars[3] = toEval;
		__final_vars[4] = msg;
		__final_vars[5] = return_value;
		__final_vars[6] = edvJSData;
	}
}

} //namespace
