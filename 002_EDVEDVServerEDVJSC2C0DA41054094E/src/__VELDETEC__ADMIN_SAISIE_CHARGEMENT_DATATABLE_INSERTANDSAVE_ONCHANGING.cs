/*
 * Runs a change handler for the ADMIN.SAISIE.CHARGEMENT.DATATABLE.INSERTANDSAVE variable. When
 * that variable is changing and its value is truthy, ValueFromScript reads the current row's
 * CODESITE and NOCHARGEMENT, sets INSERT and OPEN to true, writes the saved key back into the row,
 * then sets SEARCH to true. ValueFromScript pushes a JScript stack frame whose numbered slots hold
 * the client, the sender, the script data, helper script functions and the local lKey, and pops it
 * in a finally block. The static JSFunction methods are the bodies of those helpers. They take the
 * client from slot 0 and the script data from slot 2 of the frame beneath their own, as far as
 * they need them.
 */
using System;
using Microsoft.JScript;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
  /// <summary>
  /// Handler object linked to one server Variable; ValueFromScript carries out the script held in
  /// _edvjsc_source against that variable's client.
  /// </summary>
  [Serializable()]
  public class __VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_INSERTANDSAVE_ONCHANGING : JSCVariable
  {
	/// <summary>
	/// Script text that ValueFromScript carries out step by step; the condition, the lKey array and
	/// the order of the assignments in the C# body follow this text.
	/// </summary>
	public static Object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.INSERTANDSAVE\").Changing && edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.INSERTANDSAVE\").Value)\r\n{\r\n\tvar lKey = [edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.ROW.CODESITE\").Value, edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.ROW.NOCHARGEMENT\").Value];\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.INSERT\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.OPEN\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.ROW.CODESITE\").Value = lKey[0];\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.ROW.NOCHARGEMENT\").Value = lKey[1];\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.SEARCH\").Value = true;\r\n}\r\n";
	public const double _edvjsc_time = 1.8331867016656244E+21;
	public static int _edvjsc_line = 30470;

	/// <summary>
	/// The edvClient parameter is not used here; the client and script data reach the handler later
	/// through ValueFromScript.
	/// </summary>
	public __VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_INSERTANDSAVE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : base()
	{ //constructor

		// Assigns v to the me field first and then compares it; when v equals DBNull the handler
		// stays unlinked and the variable's jscObject is left as it was.
		if(Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value)) return;

		// Links the variable back to this handler so the server can reach ValueFromScript through
		// the variable.
		this.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable) this;
	}

	/// <summary>
	/// HasStackFrame matches the explicit PushStackFrameForMethod call below, which gives the
	/// nested helpers a frame to read from.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
	public override Object ValueFromScript(EDV.EDVServer.Client edvClient,EDV.EDVServer.Variable edvSender,EDV.EDVServer.EDVJSData edvJSData) {
	    Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)this).GetEngine();
	    // Declares the frame's sixteen slots. Slots 0 and 2 (client and script data) are read and
	    // rewritten by the nested helpers, slots 3 to 11 hold the helper functions, 12 is session,
	    // 13 is arguments, 14 is lKey and 15 the return value; the indexes here must match every
	    // localVars index used below.
	    StackFrame.PushStackFrameForMethod(this,new JSLocalField[] {
	    new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,0),
	    new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),
	    new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,2),
	    new JSLocalField("edvcodelinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,3),
	    new JSLocalField("edvar",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,4),
	    new JSLocalField("edvarlinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,5),
	    new JSLocalField("edvarvalue",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,6),
	    new JSLocalField("edvarvalueserialized",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,7),
	    new JSLocalField("edvarname",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,8),
	    new JSLocalField("edvnew",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,9),
	    new JSLocalField("edvcode",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,10),
	    new JSLocalField("edvDebugPause",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,11),
	    new JSLocalField("session",typeof(System.Object).TypeHandle,12),
	    new JSLocalField("arguments",typeof(System.Object).TypeHandle,13),
	    new JSLocalField("lKey",typeof(Microsoft.JScript.ArrayObject).TypeHandle,14),
	    new JSLocalField("return value",typeof(System.Object).TypeHandle,15)},engine);
	    // Stays unassigned if the body throws; the finally still pops the frame and the exception
	    // propagates.
	    Object returnValue;
	    try {
			// The frame just pushed is at the top of the engine's scope stack, so its localVars
			// array is the one declared above.
			StackFrame stackFrame = (StackFrame)engine.ScriptObjectStackTop();
			stackFrame.localVars[0] = edvClient;//edvClient
			stackFrame.localVars[1] = edvSender;//edvSender
			stackFrame.localVars[2] = edvJSData;//edvJSData
			ScriptFunction edvcodelinked;//edvcodelinked;
			// Each JScriptFunctionDeclaration binds a script-level name to one of the static
			// methods below (here EdvCodeLinked), with that function's own slot layout and script
			// text; the function object is then stored in its frame slot.
			edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle,"edvcodelinked","EdvCodeLinked",new String[] {"pvarlink","psubvar"},new JSLocalField[] {
			 new JSLocalField("pvarlink",typeof(String).TypeHandle,0), new JSLocalField("psubvar",typeof(String).TypeHandle,1), new JSLocalField("return value",typeof(System.Object).TypeHandle,2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false,"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",null,engine);
			stackFrame.localVars[3] = edvcodelinked;//edvcodelinked
			ScriptFunction edvar;//edvar;
			// edvar is the only helper this handler calls; CallEdvar invokes it for every variable
			// read and write below.
			edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle,"edvar","EdvVar",new String[] {"varName","edvSender"},new JSLocalField[] {
			 new JSLocalField("varName",typeof(String).TypeHandle,0), new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1), new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false,"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",null,engine);
			stackFrame.localVars[4] = edvar;//edvar
			ScriptFunction edvarlinked;//edvarlinked;
			edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle,"edvarlinked","EdvVarLinked",new String[] {"varLinkName"},new JSLocalField[] {
			 new JSLocalField("varLinkName",typeof(String).TypeHandle,0), new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,1), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)},false,false,"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",null,engine);
			stackFrame.localVars[5] = edvarlinked;//edvarlinked
			ScriptFunction edvarvalue;//edvarvalue;
			edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle,"edvarvalue","EdvVarValue",new String[] {"varName"},new JSLocalField[] {
			 new JSLocalField("varName",typeof(String).TypeHandle,0), new JSLocalField("return value",typeof(System.Object).TypeHandle,1), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)},false,false,"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",null,engine);
			stackFrame.localVars[6] = edvarvalue;//edvarvalue
			ScriptFunction edvarvalueserialized;//edvarvalueserialized;
			edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle,"edvarvalueserialized","EdvVarValueSerialized",new String[] {"varName"},new JSLocalField[] {
			 new JSLocalField("varName",typeof(String).TypeHandle,0), new JSLocalField("value",typeof(System.Object).TypeHandle,1), new JSLocalField("return value",typeof(System.Object).TypeHandle,2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false,"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",null,engine);
			stackFrame.localVars[7] = edvarvalueserialized;//edvarvalueserialized
			ScriptFunction edvarname;//edvarname;
			edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle,"edvarname","EdvVarName",new String[] {"varName","edvSender"},new JSLocalField[] {
			 new JSLocalField("varName",typeof(String).TypeHandle,0), new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1), new JSLocalField("return value",typeof(String).TypeHandle,2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false,"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",null,engine);
			stackFrame.localVars[8] = edvarname;//edvarname
			ScriptFunction edvnew;//edvnew;
			edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle,"edvnew","EdvNew",new String[] {"source","newName"},new JSLocalField[] {
			 new JSLocalField("source",typeof(System.Object).TypeHandle,0), new JSLocalField("newName",typeof(String).TypeHandle,1), new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3)},false,false,"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",null,engine);
			stackFrame.localVars[9] = edvnew;//edvnew
			ScriptFunction edvcode;//edvcode;
			edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle,"edvcode","EdvCode",new String[] {"pvar","args"},new JSLocalField[] {
			 new JSLocalField("pvar",typeof(System.Object).TypeHandle,0), new JSLocalField("args",typeof(System.Object).TypeHandle,1), new JSLocalField("return value",typeof(System.Object).TypeHandle,2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false,"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",null,engine);
			stackFrame.localVars[10] = edvcode;//edvcode
			ScriptFunction edvDebugPause;//edvDebugPause;
			// The first true flag matches HasStackFrame on EdvDebugPause, which keeps its own
			// slots 0 to 6 in a frame that eval can read.
			edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle,"edvDebugPause","EdvDebugPause",new String[] {"line","localValues","thisObject"},new JSLocalField[] {
			 new JSLocalField("line",typeof(System.Int32).TypeHandle,0), new JSLocalField("localValues",typeof(System.Object).TypeHandle,1), new JSLocalField("thisObject",typeof(System.Object).TypeHandle,2), new JSLocalField("toEval",typeof(String).TypeHandle,3), new JSLocalField("msg:409",typeof(System.Object).TypeHandle,4), new JSLocalField("return value",typeof(System.Object).TypeHandle,5), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,6)},true,false,"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",null,engine);
			stackFrame.localVars[11] = edvDebugPause;//edvDebugPause
			// session becomes the client's jsObject, or null when edvClient equals DBNull.
			stackFrame.localVars[12] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, DBNull.Value) ? (Object)edvClient.jsObject : null;//session
			// arguments becomes the script data's Arguments, or null when edvJSData equals DBNull.
			stackFrame.localVars[13] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? (Object)edvJSData.Arguments : null;//arguments
			stackFrame.localVars[14] = null;//lKey
			// Slot 15 is not written again below, so ValueFromScript always returns null.
			stackFrame.localVars[15] = null;//return value
			// Late binding reads the Changing property by name on whatever object edvar returns.
			LateBinding insertAndSaveChanging = new LateBinding("Changing");
			insertAndSaveChanging.obj = CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.INSERTANDSAVE", engine);
			// Same short-circuit as the script's &&: Value is only read when Changing converts to
			// true under JScript rules, so a Changing of 0, "" or null skips the whole block.
			if(Microsoft.JScript.Convert.ToBoolean(insertAndSaveChanging.GetNonMissingValue(), true)) {
				LateBinding insertAndSaveValue = new LateBinding("Value");
				insertAndSaveValue.obj = CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.INSERTANDSAVE", engine);
				if(Microsoft.JScript.Convert.ToBoolean(insertAndSaveValue.GetNonMissingValue(), true)) {
					// The key is read into a plain array before any flag is set, then wrapped as a
					// JScript array literal in the lKey slot.
					Object[] lKey = new Object[2];
					LateBinding rowCodesite = new LateBinding("Value");
					rowCodesite.obj = CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.ROW.CODESITE", engine);
					// GetNonMissingValue returns the property value; for example, a row with
					// CODESITE "S1" and NOCHARGEMENT 42 gives lKey ["S1", 42].
					lKey[0] = rowCodesite.GetNonMissingValue();
					LateBinding rowNoChargement = new LateBinding("Value");
					rowNoChargement.obj = CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.ROW.NOCHARGEMENT", engine);
					lKey[1] = rowNoChargement.GetNonMissingValue();
					// Storing the key in slot 14 keeps it visible in the frame, as the script's
					// var lKey would be.
					stackFrame.localVars[14] = Globals.ConstructArrayLiteral(lKey);
					// INSERT is set before OPEN, following the order in the script text.
					LateBinding insert = new LateBinding("Value");
					insert.obj = CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.INSERT", engine);
					insert.SetValue(true);
					LateBinding open = new LateBinding("Value");
					open.obj = CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.OPEN", engine);
					open.SetValue(true);
					// The key saved before INSERT and OPEN were set is written back, so the row
					// holds the values read at the start even if setting those flags changed them.
					LateBinding rowCodesiteRestore = new LateBinding("Value");
					rowCodesiteRestore.obj = CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.ROW.CODESITE", engine);
					// Reads element 0 back from the JScript array in slot 14, not from the C# lKey
					// array, so the value is whatever that slot holds at this point.
					rowCodesiteRestore.SetValue(((ArrayObject)Microsoft.JScript.Convert.ToObject2(stackFrame.localVars[14], engine))[0]);
					LateBinding rowNoChargementRestore = new LateBinding("Value");
					rowNoChargementRestore.obj = CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.ROW.NOCHARGEMENT", engine);
					rowNoChargementRestore.SetValue(((ArrayObject)Microsoft.JScript.Convert.ToObject2(stackFrame.localVars[14], engine))[1]);
					// SEARCH is set last, after both key fields have been written back.
					LateBinding search = new LateBinding("Value");
					search.obj = CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.SEARCH", engine);
					search.SetValue(true);
				}
			}
			returnValue = stackFrame.localVars[15];
	    } finally {
			// Balances PushStackFrameForMethod on every exit path, including exceptions from the
			// variable reads and writes above.
			engine.PopScriptObject();
	    }
	    return returnValue;
	}

	/// <summary>
	/// Calls the edvar script function with one argument, the variable name, and returns its result
	/// as an object that a LateBinding can target.
	/// </summary>
	private static Object CallEdvar(ScriptFunction edvar, String varName, Microsoft.JScript.Vsa.VsaEngine engine) {
		// The default this object of the current top scope is passed as this; edvSender is not
		// passed, so EdvVar looks the name up through edvServer.edvar rather than through a
		// sender.
		Object variable = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] {varName}, false, false, engine);
		// Convert.ToObject turns the returned value into an object so the Changing and Value
		// properties can be bound by name.
		return Microsoft.JScript.Convert.ToObject(variable, engine);
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object EdvCodeLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
	{
		// The helper runs in its own scope, so its parent is the ValueFromScript frame whose slots
		// 0 and 2 hold the client and script data.
		Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
		Object[] parentVars = ((StackFrame)parentFrame).localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentVars[2];
		Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
		// Reads the value of the variable named pvarlink and converts it to an object so ToString
		// can be called late-bound.
		toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
		// Builds a code name from that value's string plus psubvar, then runs that code; for
		// example, a value "X." with psubvar "RUN" runs the code named "X.RUN".
		Object result = EDV.EDVServer.edvServer.edvcode(String.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[0], false, false, v), true), psubvar), edvClient, edvJSData);
		// After the call the client and script data are written back into the parent frame's slots
		// 0 and 2.
		Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)callerFrame).localVars[0] = edvClient;
		((Microsoft.JScript.StackFrame)callerFrame).localVars[2] = edvJSData;
		return result;
	}
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvVar(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
	{
		Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
		Object[] parentVars = ((StackFrame)parentFrame).localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentVars[2];
		EDV.EDVInterfaces.IVariable result;
		// With a sender the name is looked up on the sender's own indexer; otherwise it goes
		// through edvServer.edvar with the frame's client and script data.
		if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) { result = edvSender[varName]; } else { result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData); }
		// Writes the client and script data back into slots 0 and 2 of the frame beneath, as every
		// helper here does after its call.
		Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)callerFrame).localVars[0] = edvClient;
		((Microsoft.JScript.StackFrame)callerFrame).localVars[2] = edvJSData;
		return result;
	}
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvVarLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
	{
		Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
		Object[] parentVars = ((StackFrame)parentFrame).localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentVars[2];
		Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
		// Reads the variable named varLinkName, whose value holds the name of another variable.
		toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
		// Looks up that second variable by the string form of the first one's value, giving one
		// level of indirection; a link whose value is "A.B" returns the variable "A.B".
		EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[0], false, false, v), true), edvClient, edvJSData);
		Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)callerFrame).localVars[0] = edvClient;
		((Microsoft.JScript.StackFrame)callerFrame).localVars[2] = edvJSData;
		return result;
	}
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object EdvVarValue(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
	{
		Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
		Object[] parentVars = ((StackFrame)parentFrame).localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentVars[2];
		// Returns only the Value, not the variable object that EdvVar returns.
		Object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)callerFrame).localVars[0] = edvClient;
		((Microsoft.JScript.StackFrame)callerFrame).localVars[2] = edvJSData;
		return result;
	}
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object EdvVarValueSerialized(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
	{
		Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
		Object[] parentVars = ((StackFrame)parentFrame).localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentVars[2];
		Object result;
		Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
		Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
		// ValueSerialized is read once and kept, so the type test and the result use the same
		// object.
		Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
		getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
		// Calls GetType on the value and then reads IsArray from the returned type, both
		// late-bound.
		isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new Object[0], false, false, v), v);
		// An array-typed serialized value gives DBNull instead of the array; a string or number is
		// returned unchanged.
		if(Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) result = System.DBNull.Value; else result = value;
		Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)callerFrame).localVars[0] = edvClient;
		((Microsoft.JScript.StackFrame)callerFrame).localVars[2] = edvJSData;
		return result;
	}
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static System.String EdvVarName(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
	{
		Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
		Object[] parentVars = ((StackFrame)parentFrame).localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentVars[2];
		System.String result;
		// Same lookup rule as EdvVar, but returns only the Name of the found variable.
		if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) { result = edvSender[varName].Name; } else { result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name; }
		Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)callerFrame).localVars[0] = edvClient;
		((Microsoft.JScript.StackFrame)callerFrame).localVars[2] = edvJSData;
		return result;
	}
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvNew(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
	{
		Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) ((StackFrame)parentFrame).localVars[0];
		EDV.EDVInterfaces.IVariable result;
		// Without a newName the model is built directly from source; with one, the client clones
		// that model under the new name.
		if(newName == null) result = EDV.EDVServer.Variable.FromModel(source); else result = edvClient.Clone(((EDV.EDVInterfaces.IVariable) (EDV.EDVServer.Variable.FromModel(source))), newName);
		Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)callerFrame).localVars[0] = edvClient;
		return result;
	}
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object EdvCode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
	{
		Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
		Object[] parentVars = ((StackFrame)parentFrame).localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentVars[2];
		// When args is not null a new EDVJSData is built from it for this call; otherwise the
		// frame's own script data is passed on.
		Object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
		Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)callerFrame).localVars[0] = edvClient;
		((Microsoft.JScript.StackFrame)callerFrame).localVars[2] = edvJSData;
		return result;
	}
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
	public static void EdvDebugPause(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject)
	{
		// These two locals mirror slots 4 and 5 of this function's frame so eval code can read and
		// set them.
		System.Object exceptionValue = null;
		System.Object returnValue = null;
		// Only the script data is needed from the parent frame; its debug id is passed to each
		// Pause call.
		Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ((StackFrame)parentFrame).localVars[2];
		System.String toEval;
		Object[] localVars;
		// Pauses on the given line until EDVDebug.Pause returns null. The debug id is 0 when
		// edvJSData equals DBNull, and @this is passed instead of thisObject when thisObject is
		// null or DBNull. Each non-null string returned is evaluated below, and its result becomes
		// localValues for the next Pause.
		while((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
			// An exception from eval or from the slot copies is caught per round, so the loop
			// keeps pausing.
			try {
				parentFrame = v.ScriptObjectStackTop().GetParent();
				((Microsoft.JScript.StackFrame)parentFrame).localVars[2] = edvJSData;
				// Copies the locals into this function's frame slots 0 to 6 before eval, so the
				// evaluated text sees the current line, values, this object and script data by
				// name.
				localVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
				localVars[0] = line;
				localVars[1] = localValues;
				localVars[2] = thisObject;
				localVars[3] = toEval;
				localVars[4] = exceptionValue;
				localVars[5] = returnValue;
				localVars[6] = edvJSData;
				// Evaluates the returned text in the engine's current scope, which is this
				// function's frame.
				System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
				parentFrame = v.ScriptObjectStackTop().GetParent();
				// Reads the script data back from the parent frame, since eval code may have
				// changed it there.
				edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame)parentFrame).localVars[2];
				localVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
				// Reads every local back after eval, coercing line to Int32, so assignments made
				// by the evaluated text take effect.
				line = (System.Int32) (Microsoft.JScript.Convert.Coerce2(localVars[0], System.TypeCode.Int32, false));
				localValues = localVars[1];
				thisObject = localVars[2];
				toEval = Microsoft.JScript.Convert.ToString(localVars[3], true);
				exceptionValue = localVars[4];
				returnValue = localVars[5];
				edvJSData = (EDV.EDVServer.EDVJSData) localVars[6];
				// The eval result replaces localValues and is shown at the next Pause.
				localValues = evaluated;
			} catch (System.Exception e) {
				// On failure the next Pause receives "Error : " followed by the exception value's
				// string instead of a result.
				exceptionValue = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
				localValues = String.Concat("Error : ", Microsoft.JScript.Convert.ToString(exceptionValue, true));
			}
		}
		// After the loop the final locals and script data are written back into the frames, as
		// after each eval round.
		parentFrame = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)parentFrame).localVars[2] = edvJSData;
		localVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
		localVars[0] = line;
		localVars[1] = localValues;
		localVars[2] = thisObject;
		localVars[3] = toEval;
		localVars[4] = exceptionValue;
		localVars[5] = returnValue;
		localVars[6] = edvJSData;
	}
  }
}
