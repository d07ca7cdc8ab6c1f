/*
 * Removes a remote directory through a set of FTP control variables. When the REMOVEDIR variable
 * reports Changing, it first runs a LIST on the target path and then, only if STATUS equals "Ok",
 * runs an RMD on that same path. ValueFromScript pushes a JScript stack frame with 16 slots,
 * declares nested script functions, and copies its C# locals to and from that frame around each
 * late-bound call. The static nested methods read the caller's client and script data from parent
 * frame slots 0 and 2, and write them back before returning, so those slot numbers must match the
 * layout declared in ValueFromScript.
 */
#pragma warning disable 1591

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	using System.Diagnostics;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	using EDV.EDVInterfaces;
	using EDV.EDVServer;
	
	/// <summary>
	/// Handler object bound to one server variable. ValueFromScript carries out the script held in
	/// _edvjsc_source, and the static methods below are the bodies of the script functions it
	/// declares.
	/// </summary>
	[Serializable] public class __VELDETEC__SYSTEM_FTP_REMOVEDIR_ONCHANGING : JSCVariable
	{
		/// <summary>
		/// Script text that the C# in ValueFromScript follows step for step; keep the two matching
		/// whenever either changes.
		/// </summary>
		public static Object _edvjsc_source = @"if(edvar("".{VELDETEC}.SYSTEM.FTP.REMOVEDIR"").Changing)
{
	var lAsync = edvar("".{VELDETEC}.SYSTEM.FTP.RUN"").Asynchron;
	edvar("".{VELDETEC}.SYSTEM.FTP.RUN"").Asynchron = false;
	edvar("".{VELDETEC}.SYSTEM.FTP.METHOD"").Value = ""LIST"";
	edvar("".{VELDETEC}.SYSTEM.FTP.DISTANTPATH"").Value = edvar("".{VELDETEC}.SYSTEM.FTP.REMOVEDIR.PATH"").Value + ""/."";
	edvar("".{VELDETEC}.SYSTEM.FTP.RUN"").Value=true;
	if (edvar("".{VELDETEC}.SYSTEM.FTP.STATUS"").Value == ""Ok"")
	{	edvar("".{VELDETEC}.SYSTEM.FTP.METHOD"").Value = ""RMD"";
		edvar("".{VELDETEC}.SYSTEM.FTP.DISTANTPATH"").Value = edvar("".{VELDETEC}.SYSTEM.FTP.REMOVEDIR.PATH"").Value;
		edvar("".{VELDETEC}.SYSTEM.FTP.RUN"").Value=true;
	}	
	edvar("".{VELDETEC}.SYSTEM.FTP.RUN"").Asynchron=lAsync;
}
";
		public static int _edvjsc_line = 26595;
		public const double _edvjsc_time = 1.8331867016683756E+21d;

		public __VELDETEC__SYSTEM_FTP_REMOVEDIR_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
// The inherited me field is assigned v inside the comparison itself; when v is DBNull the
// constructor stops there, so jscObject is set only for a real variable.
if(Microsoft.JScript.Equality.JScriptEquals(me = v, DBNull.Value))return;
me.jscObject = this;
		}
		
		/// <summary>
		/// Does the handler's work inside a frame that is pushed on entry and popped in the finally
		/// block; it returns returnValue, which starts as null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// Declares the 16 frame slots in the order that StoreLocals, LoadLocals and the nested
			// methods index by number: slot 0 is edvClient, 2 is edvJSData, 4 is edvar, 14 is
			// lAsync and 15 is the return value. Reordering these entries breaks every hard-coded
			// index below.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{
				new JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), 
				new JSLocalField(@"edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
				new JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), 
				new JSLocalField(@"edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), 
				new JSLocalField(@"edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), 
				new JSLocalField(@"edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), 
				new JSLocalField(@"edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), 
				new JSLocalField(@"edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), 
				new JSLocalField(@"edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), 
				new JSLocalField(@"edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), 
				new JSLocalField(@"edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), 
				new JSLocalField(@"edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), 
				new JSLocalField(@"session", typeof(System.Object).TypeHandle, 12), 
				new JSLocalField(@"arguments", typeof(System.Object).TypeHandle, 13), 
				new JSLocalField(@"lAsync", typeof(System.Object).TypeHandle, 14), 
				new JSLocalField(@"return value", typeof(System.Object).TypeHandle, 15)}
				, engine
			);
			// lAsync holds the saved Asynchron flag. returnValue changes only if frame slot 15 is
			// rewritten while the frame is live, because LoadLocals reads it back from there.
			Object session, arguments, lAsync = null, returnValue = null;
			// The finally block pops the frame pushed above even when a late-bound call throws.
			try {
				
	// Each ScriptFunction below wraps one of the static methods further down, named by the third
	// argument. It carries that method's parameter names, local slots and source text, and none of
	// them runs until script code calls it.
	ScriptFunction edvcodelinked = 
FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_REMOVEDIR_ONCHANGING).TypeHandle, @"edvcodelinked",
			@"EdvCodeLinked", new String[]{@"pvarlink", @"psubvar"},
		new JSLocalField[]{
			new JSLocalField(@"pvarlink", typeof(System.String).TypeHandle, 0),
			new JSLocalField(@"psubvar", typeof(System.String).TypeHandle, 1),
			new JSLocalField(@"return value", typeof(System.Object).TypeHandle, 2),
			new JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false
		, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}"
, null,engine);
	// This is the only declared function the handler logic itself calls, through EdvarMember.
	ScriptFunction edvar = 
FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_REMOVEDIR_ONCHANGING).TypeHandle, @"edvar",
			@"EdvVar", new String[]{@"varName", @"edvSender"},
		new JSLocalField[]{
			new JSLocalField(@"varName", typeof(System.String).TypeHandle, 0),
			new JSLocalField(@"edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
			new JSLocalField(@"return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
			new JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false
		, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}"
, null,engine);
	ScriptFunction edvarlinked = 
FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_REMOVEDIR_ONCHANGING).TypeHandle, @"edvarlinked",
			@"EdvVarLinked", new String[]{@"varLinkName"},
		new JSLocalField[]{
			new JSLocalField(@"varLinkName", typeof(System.String).TypeHandle, 0),
			new JSLocalField(@"return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
			new JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
			new JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false
		, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}"
, null,engine);
	ScriptFunction edvarvalue = 
FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_REMOVEDIR_ONCHANGING).TypeHandle, @"edvarvalue",
			@"EdvVarValue", new String[]{@"varName"},
		new JSLocalField[]{
			new JSLocalField(@"varName", typeof(System.String).TypeHandle, 0),
			new JSLocalField(@"return value", typeof(System.Object).TypeHandle, 1),
			new JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
			new JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false
		, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}"
, null,engine);
	ScriptFunction edvarvalueserialized = 
FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_REMOVEDIR_ONCHANGING).TypeHandle, @"edvarvalueserialized",
			@"EdvVarValueSerialized", new String[]{@"varName"},
		new JSLocalField[]{
			new JSLocalField(@"varName", typeof(System.String).TypeHandle, 0),
			new JSLocalField(@"value", typeof(System.Object).TypeHandle, 1),
			new JSLocalField(@"return value", typeof(System.Object).TypeHandle, 2),
			new JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false
		, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}"
, null,engine);
	ScriptFunction edvarname = 
FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_REMOVEDIR_ONCHANGING).TypeHandle, @"edvarname",
			@"EdvVarName", new String[]{@"varName", @"edvSender"},
		new JSLocalField[]{
			new JSLocalField(@"varName", typeof(System.String).TypeHandle, 0),
			new JSLocalField(@"edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
			new JSLocalField(@"return value", typeof(System.String).TypeHandle, 2),
			new JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false
		, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}"
, null,engine);
	ScriptFunction edvnew = 
FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_REMOVEDIR_ONCHANGING).TypeHandle, @"edvnew",
			@"EdvNew", new String[]{@"source", @"newName"},
		new JSLocalField[]{
			new JSLocalField(@"source", typeof(System.Object).TypeHandle, 0),
			new JSLocalField(@"newName", typeof(System.String).TypeHandle, 1),
			new JSLocalField(@"return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
			new JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false
		, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}"
, null,engine);
	ScriptFunction edvcode = 
FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_REMOVEDIR_ONCHANGING).TypeHandle, @"edvcode",
			@"EdvCode", new String[]{@"pvar", @"args"},
		new JSLocalField[]{
			new JSLocalField(@"pvar", typeof(System.Object).TypeHandle, 0),
			new JSLocalField(@"args", typeof(System.Object).TypeHandle, 1),
			new JSLocalField(@"return value", typeof(System.Object).TypeHandle, 2),
			new JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false
		, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}"
, null,engine);
	// Its seven locals, including toEval and the catch variable, match the slots EdvDebugPause
	// fills before each eval and reads back afterwards.
	ScriptFunction edvDebugPause = 
FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_REMOVEDIR_ONCHANGING).TypeHandle, @"edvDebugPause",
			@"EdvDebugPause", new String[]{@"line", @"localValues", @"thisObject"},
		new JSLocalField[]{
			new JSLocalField(@"line", typeof(System.Int32).TypeHandle, 0),
			new JSLocalField(@"localValues", typeof(System.Object).TypeHandle, 1),
			new JSLocalField(@"thisObject", typeof(System.Object).TypeHandle, 2),
			new JSLocalField(@"toEval", typeof(System.String).TypeHandle, 3),
			new JSLocalField(@"msg:361", typeof(System.Object).TypeHandle, 4),
			new JSLocalField(@"return value", typeof(System.Object).TypeHandle, 5),
			new JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false
		, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}"
, null,engine);

				// session and arguments fall back to null when the client or the script data is
				// DBNull.
				session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, DBNull.Value) ? (Object)edvClient.jsObject : null;
				arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? (Object)edvJSData.Arguments : null;

				// Copies every C# local into the current frame slots, so script code reached
				// through late binding sees the current values.
				void StoreLocals()
				{
					object[] __localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					__localVars[0] = edvClient;
					__localVars[1] = edvSender;
					__localVars[2] = edvJSData;
					__localVars[3] = edvcodelinked;
					__localVars[4] = edvar;
					__localVars[5] = edvarlinked;
					__localVars[6] = edvarvalue;
					__localVars[7] = edvarvalueserialized;
					__localVars[8] = edvarname;
					__localVars[9] = edvnew;
					__localVars[10] = edvcode;
					__localVars[11] = edvDebugPause;
					__localVars[12] = session;
					__localVars[13] = arguments;
					__localVars[14] = lAsync;
					__localVars[15] = returnValue;
				}

				// Reads back only the slots script code could replace: the three parameters,
				// session, arguments, lAsync and the return value. The function slots 3 to 11 are
				// not reloaded.
				void LoadLocals()
				{
					object[] __localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)__localVars[0];
					edvSender = (EDV.EDVServer.Variable)__localVars[1];
					edvJSData = (EDV.EDVServer.EDVJSData)__localVars[2];
					session = __localVars[12];
					arguments = __localVars[13];
					lAsync = __localVars[14];
					returnValue = __localVars[15];
				}

				// Resolves a variable by name through the edvar script function and returns a late
				// binding to one of its members. Reading or writing that member happens later,
				// through GetNonMissingValue or SetValue. Locals are stored before the call and
				// reloaded after it, because EdvVar reads edvClient and edvJSData from this frame
				// and writes them back.
				Microsoft.JScript.LateBinding EdvarMember(String varName, String memberName)
				{
					Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(memberName);
					StoreLocals();
					Object variable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[]{varName}, false, false, engine);
					LoadLocals();
					binding.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
					return binding;
				}

				// Nothing happens unless the Changing member of REMOVEDIR converts to true.
				if (Microsoft.JScript.Convert.ToBoolean(EdvarMember(".{VELDETEC}.SYSTEM.FTP.REMOVEDIR", "Changing").GetNonMissingValue(), true)) {
					// The current Asynchron flag of RUN is saved here so it can be put back after
					// both runs; between these two points it stays false.
					lAsync = EdvarMember(".{VELDETEC}.SYSTEM.FTP.RUN", "Asynchron").GetNonMissingValue();
					EdvarMember(".{VELDETEC}.SYSTEM.FTP.RUN", "Asynchron").SetValue(false);
					// First pass is a LIST on the path with "/." appended. For a PATH of
					// "/data/old", DISTANTPATH becomes "/data/old/." before RUN.Value is set to
					// true.
					EdvarMember(".{VELDETEC}.SYSTEM.FTP.METHOD", "Value").SetValue(@"LIST");
					Microsoft.JScript.LateBinding distantPath = EdvarMember(".{VELDETEC}.SYSTEM.FTP.DISTANTPATH", "Value");
					distantPath.SetValue(Microsoft.JScript.Convert.ToString(EdvarMember(".{VELDETEC}.SYSTEM.FTP.REMOVEDIR.PATH", "Value").GetNonMissingValue(), true) + @"/.");
					EdvarMember(".{VELDETEC}.SYSTEM.FTP.RUN", "Value").SetValue(true);
					// Uses loose JScript equality (JSToken.Equal), matching the script's ==
					// comparison, so STATUS is compared after type conversion rather than by
					// reference.
					Microsoft.JScript.Equality equality = new Microsoft.JScript.Equality((int)JSToken.Equal);
					// The RMD is issued only when STATUS equals "Ok" after the LIST, and it uses
					// PATH without the suffix: "/data/old" in the example above. Any other status
					// goes straight to restoring Asynchron.
					if (equality.EvaluateEquality(EdvarMember(".{VELDETEC}.SYSTEM.FTP.STATUS", "Value").GetNonMissingValue(), "Ok")) {
						EdvarMember(".{VELDETEC}.SYSTEM.FTP.METHOD", "Value").SetValue(@"RMD");
						Microsoft.JScript.LateBinding removeDistantPath = EdvarMember(".{VELDETEC}.SYSTEM.FTP.DISTANTPATH", "Value");
						removeDistantPath.SetValue(EdvarMember(".{VELDETEC}.SYSTEM.FTP.REMOVEDIR.PATH", "Value").GetNonMissingValue());
						EdvarMember(".{VELDETEC}.SYSTEM.FTP.RUN", "Value").SetValue(true);
					}
					// The saved flag is restored whether or not the RMD branch ran.
					Microsoft.JScript.LateBinding runAsynchron = EdvarMember(".{VELDETEC}.SYSTEM.FTP.RUN", "Asynchron");
					runAsynchron.SetValue(lAsync);
				}

				// Final copy of the locals into the frame before the finally block pops it.
				StoreLocals();
			} finally { engine.PopScriptObject(); }
			return returnValue;
		}
	// fim da funçao
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object EdvCodeLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar)
	{
			// Takes edvClient and edvJSData from parent frame slots 0 and 2, following the layout
			// declared in ValueFromScript.
			object[] __localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			Object __result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__localVars[2];

			// The linked variable's Value becomes text through a late-bound ToString, and psubvar
			// is appended to it. A Value of "A.B" with psubvar ".C" passes "A.B.C" to edvcode.
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink,edvClient,edvJSData).Value,v);
			__result = edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringCall.Call(new Object[0], false, false, v), true) + psubvar,edvClient,edvJSData);

			// Writes both locals back to the parent slots; the same read-then-write pattern closes
			// each nested method below.
			object[] __outerVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			__outerVars[0] = edvClient;
			__outerVars[2] = edvJSData;
			return __result;
	}

	// fim da funçao
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvVar(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
	{
			object[] __localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVInterfaces.IVariable __result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__localVars[2];

			// When a sender is given, the name is looked up through its indexer; a null sender
			// sends the lookup to edvServer.edvar with the caller's client and data.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				__result = edvSender[varName];
			else
				__result = edvServer.edvar(varName,edvClient,edvJSData);

			object[] __outerVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			__outerVars[0] = edvClient;
			__outerVars[2] = edvJSData;
			return __result;
	}

	// fim da funçao
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvVarLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varLinkName)
	{
			object[] __localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVInterfaces.IVariable __result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__localVars[2];

			// Does a double lookup: the named variable's Value, as text, is the name of the
			// variable returned. If varLinkName's Value is "X.TARGET", the result is the variable
			// named "X.TARGET".
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName,edvClient,edvJSData).Value,v);
			__result = edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new Object[0], false, false, v), true),edvClient,edvJSData);

			object[] __outerVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			__outerVars[0] = edvClient;
			__outerVars[2] = edvJSData;
			return __result;
	}

	// fim da funçao
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object EdvVarValue(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName)
	{
			object[] __localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			Object __result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__localVars[2];

			// Returns the resolved variable's Value as it is, with no conversion.
			__result = edvServer.edvar(varName,edvClient,edvJSData).Value;

			object[] __outerVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			__outerVars[0] = edvClient;
			__outerVars[2] = edvJSData;
			return __result;
	}

	// fim da funçao
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object EdvVarValueSerialized(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName)
	{
			object[] __localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			Object value;
			Object __result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__localVars[2];

			// ValueSerialized is tested with a late-bound GetType().IsArray. An array result is
			// replaced by DBNull.Value, which stands for the script's null return, and any other
			// value is returned unchanged.
			value = edvServer.edvar(varName,edvClient,edvJSData).ValueSerialized;
			Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
			getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value,v);
			isArray.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new Object[0], false, false, v),v);
			if(Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) __result = DBNull.Value; else __result = value;

			object[] __outerVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			__outerVars[0] = edvClient;
			__outerVars[2] = edvJSData;
			return __result;
	}

[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static String EdvVarName(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
	{
			object[] __localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			String __result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__localVars[2];

			// Makes the same sender-or-edvServer choice as EdvVar, but returns only the Name.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				__result = edvSender[varName].Name;
			else
				__result = edvServer.edvar(varName,edvClient,edvJSData).Name;

			object[] __outerVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			__outerVars[0] = edvClient;
			__outerVars[2] = edvJSData;
			return __result;
	}

[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvNew(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object source, String newName)
	{
			object[] __localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVInterfaces.IVariable __result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__localVars[0];

			// With no newName, the model is turned into a variable by FromModel alone; with one,
			// the client clones that variable under the new name. Only slot 0 is written back,
			// because edvJSData is not used here.
			if ((Object)newName == null)
				__result = EDV.EDVServer.Variable.FromModel(source);
			else
				__result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source),newName);

			((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0] = edvClient;
			return __result;
	}

[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object EdvCode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args)
	{
			object[] __localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			Object __result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__localVars[2];

			// A non-null args replaces the current script data with a fresh EDVJSData built from
			// it; otherwise the caller's edvJSData passes through unchanged.
			__result = edvServer.edvcode(pvar,edvClient,(args != null)? new EDV.EDVServer.EDVJSData(args):edvJSData);

			object[] __outerVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			__outerVars[0] = edvClient;
			__outerVars[2] = edvJSData;
			return __result;
	}

	// fim da funçao
[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
	public static void EdvDebugPause(Object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, Object localValues, Object thisObject)
	{
			// Runs a debug loop. Pause is called repeatedly, and each non-null string it returns
			// is evaluated in this frame, with the result passed as localValues to the next Pause.
			// A null return from Pause ends the loop.
			Object msg = null;
			Object returnValue = null;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
			string toEval;

			// The debug id is 0 when edvJSData is DBNull, and the this object falls back to @this
			// when thisObject is null or DBNull.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(
				!Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L,
				line,
				localValues,
				!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null)
			{
				try {
					((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
					object[] __localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					__localVars[0] = line;
					__localVars[1] = localValues;
					__localVars[2] = thisObject;
					__localVars[3] = toEval;
					__localVars[4] = msg;
					__localVars[5] = returnValue;
					__localVars[6] = edvJSData;
					Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval,v);
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
					__localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(__localVars[0],TypeCode.Int32,false);
					localValues = __localVars[1];
					thisObject = __localVars[2];
					toEval = Microsoft.JScript.Convert.ToString(__localVars[3],true);
					msg = __localVars[4];
					returnValue = __localVars[5];
					edvJSData = (EDV.EDVServer.EDVJSData)__localVars[6];
					// The eval result overrides the reloaded localValues, so the next Pause
					// receives that result.
					localValues = evaluated;
				} catch (Exception e) {
					// A failing eval does not end the loop; instead, the error text prefixed with
					// "Error : " goes to the next Pause.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(e,v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg,true);
				}
			}

			((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
			// Final copy of the locals so the frame holds their last values once the loop has
			// ended.
			object[] __finalVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
			__finalVars[0] = line;
			__finalVars[1] = localValues;
			__finalVars[2] = thisObject;
			__finalVars[3] = toEval;
			__finalVars[4] = msg;
			__finalVars[5] = returnValue;
			__finalVars[6] = edvJSData;
	}
	}
}
#pragma warning restore 1591
