/*
 * Runs one small rule against the server's variable tree: when the ONSCRIPTING variable's
 * Scripting property is truthy, the DATE_DEBUT variable's Value is set to today's date. The
 * constructor binds an instance to a server Variable, and ValueFromScript runs the rule.
 * ValueFromScript pushes a JScript stack frame holding the client, sender, call data and nine
 * helper function objects, then runs the rule through late-bound calls. Each static helper reads
 * the client and call data from its caller's frame slots 0 and 2, does its lookup through
 * edvServer, and writes those slots back before returning. A finally block pops the frame, so an
 * exception in the rule still leaves the engine's scope stack as it was.
 */
using System;
using Microsoft.JScript;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Convert = Microsoft.JScript.Convert;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B{

/// <summary>
/// Each instance is tied to one server Variable through that variable's jscObject field.
/// ValueFromScript overrides the JSCVariable entry point and is the only instance method here with
/// real work.
/// </summary>
[Serializable]
public class __VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING : JSCVariable
{
	/// <summary>
	/// JScript text of the rule that ValueFromScript carries out step by step. The if test reads
	/// Scripting on the ONSCRIPTING variable, and the body assigns DateTime.Now.Date to the
	/// DATE_DEBUT variable's Value.
	/// </summary>
	public static Object _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.CAVES.DEMO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT.ONSCRIPTING\").Scripting) {\r\n\tedvar(\".{VELDETEC}.EDVSTATS.CAVES.DEMO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT\").Value = DateTime.Now.Date;\r\n}\r\n";
	public const Double _edvjsc_time = 1.8331867016686212E+21D;
	public static int _edvjsc_line = 40959;

	private void icg() {
	}

	public __VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING(EDV.EDVServer.Variable v,EDV.EDVServer.Client edvClient)
	{
		this.icg();
		// The inherited me field is assigned inside the test, so it holds v even when the
		// constructor returns early. Only a v that is not equal to DBNull.Value under JScript
		// equality gets its jscObject pointed back at this instance.
		if (Equality.JScriptEquals(me = v, DBNull.Value)) 
		{
			return;
		}
		me.jscObject = this;
	}

/// <summary>
/// The result is read back from frame slot 14. Within this class no helper writes that slot, so the
/// rule as written returns null.
/// </summary>
[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]override public Object ValueFromScript(EDV.EDVServer.Client edvClient,EDV.EDVServer.Variable edvSender,EDV.EDVServer.EDVJSData edvJSData){
	// Declares fifteen local slots in a fixed order. The slot indices used by slotsBefore and
	// slotsAfter, and the helpers' reads of slots 0 and 2, all depend on this layout. The push
	// happens before the try, so the finally block only pops a frame that really was pushed.
	StackFrame.PushStackFrameForMethod(this,new JSLocalField[]{new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,0), new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,2), new JSLocalField("edvcodelinked",typeof(ScriptFunction).TypeHandle,3), new JSLocalField("edvar",typeof(ScriptFunction).TypeHandle,4), new JSLocalField("edvarlinked",typeof(ScriptFunction).TypeHandle,5), new JSLocalField("edvarvalue",typeof(ScriptFunction).TypeHandle,6), new JSLocalField("edvarvalueserialized",typeof(ScriptFunction).TypeHandle,7), new JSLocalField("edvarname",typeof(ScriptFunction).TypeHandle,8), new JSLocalField("edvnew",typeof(ScriptFunction).TypeHandle,9), new JSLocalField("edvcode",typeof(ScriptFunction).TypeHandle,10), new JSLocalField("edvDebugPause",typeof(ScriptFunction).TypeHandle,11), new JSLocalField("session",typeof(Object).TypeHandle,12), new JSLocalField("arguments",typeof(Object).TypeHandle,13), new JSLocalField("return value",typeof(Object).TypeHandle,14)}, ((INeedEngine)this).GetEngine());
	Object session,arguments,return_value=null;
	try{ ScriptFunction edvcodelinked,edvar,edvarlinked,edvarvalue,edvarvalueserialized,edvarname,edvnew,edvcode,edvDebugPause;
	// Each declaration binds a JScript function name to a static method of this class, named in
	// the third argument, together with its parameter names and local slot layout. edvcodelinked
	// reads the variable named by pvarlink, turns its Value into a string, appends psubvar and
	// runs the code with that name. For example, a link value of "A.B" and a psubvar of ".X" run
	// code "A.B.X".
	edvcodelinked=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle,"edvcodelinked","EdvCodeLinked",new string[]{"pvarlink","psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink",typeof(System.String).TypeHandle,0), new JSLocalField("psubvar",typeof(System.String).TypeHandle,1), new JSLocalField("return value",typeof(Object).TypeHandle,2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false,"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",null,((INeedEngine)this).GetEngine()); 
	// edvar looks the name up through the sender's indexer when a sender is given; otherwise it
	// asks edvServer with the current client and call data.
	edvar=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle,"edvar","EdvVar",new string[]{"varName","edvSender"}, new JSLocalField[]{new JSLocalField("varName",typeof(System.String).TypeHandle,0), new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1), new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false,"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",null,((INeedEngine)this).GetEngine()); 
	// edvarlinked does two lookups: the first variable's Value, as a string, names the variable
	// that is returned.
	edvarlinked=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle,"edvarlinked","EdvVarLinked",new string[]{"varLinkName"}, new JSLocalField[]{new JSLocalField("varLinkName",typeof(System.String).TypeHandle,0), new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,1), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)},false,false,"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",null,((INeedEngine)this).GetEngine()); 
	edvarvalue=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle,"edvarvalue","EdvVarValue",new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName",typeof(System.String).TypeHandle,0), new JSLocalField("return value",typeof(Object).TypeHandle,1), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)},false,false,"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",null,((INeedEngine)this).GetEngine()); 
	// edvarvalueserialized returns ValueSerialized unless its runtime type is an array; in that
	// case the script receives null.
	edvarvalueserialized=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle,"edvarvalueserialized","EdvVarValueSerialized",new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName",typeof(System.String).TypeHandle,0), new JSLocalField("value",typeof(Object).TypeHandle,1), new JSLocalField("return value",typeof(Object).TypeHandle,2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false,"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",null,((INeedEngine)this).GetEngine()); 
	edvarname=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle,"edvarname","EdvVarName",new string[]{"varName","edvSender"}, new JSLocalField[]{new JSLocalField("varName",typeof(System.String).TypeHandle,0), new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1), new JSLocalField("return value",typeof(System.String).TypeHandle,2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false,"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",null,((INeedEngine)this).GetEngine()); 
	// The slot list for edvnew has no edvJSData entry, because EdvNew reads only the client from
	// slot 0.
	edvnew=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle,"edvnew","EdvNew",new string[]{"source","newName"}, new JSLocalField[]{new JSLocalField("source",typeof(System.Object).TypeHandle,0), new JSLocalField("newName",typeof(System.String).TypeHandle,1), new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3)},false,false,"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",null,((INeedEngine)this).GetEngine()); 
	// edvcode wraps args in a new EDVJSData when args are supplied; otherwise it passes on the
	// caller's call data unchanged.
	edvcode=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle,"edvcode","EdvCode",new string[]{"pvar","args"}, new JSLocalField[]{new JSLocalField("pvar",typeof(System.Object).TypeHandle,0), new JSLocalField("args",typeof(System.Object).TypeHandle,1), new JSLocalField("return value",typeof(Object).TypeHandle,2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)},false,false,"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",null,((INeedEngine)this).GetEngine()); 
	// edvDebugPause keeps calling EDVDebug.Pause until Pause returns null. It evaluates each
	// string that Pause returns and passes the result, or an error text, into the next Pause call.
	edvDebugPause=FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle,"edvDebugPause","EdvDebugPause",new string[]{"line","localValues","thisObject"}, new JSLocalField[]{new JSLocalField("line",typeof(int).TypeHandle,0), new JSLocalField("localValues",typeof(Object).TypeHandle,1), new JSLocalField("thisObject",typeof(Object).TypeHandle,2), new JSLocalField("toEval",typeof(string).TypeHandle,3), new JSLocalField("msg:543",typeof(Object).TypeHandle,4), new JSLocalField("return value",typeof(Object).TypeHandle,5), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,6)},true,false,"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",null,((INeedEngine)this).GetEngine()); 
		// These bindings resolve Scripting and Value by name at run time on whatever object edvar
		// returns, so the rule does not depend on that object's static type.
		LateBinding scriptingProperty=new LateBinding("Scripting");
		LateBinding valueProperty=new LateBinding("Value");
		// session is the client's jsObject, or null when edvClient equals DBNull.Value under
		// JScript equality. arguments below follows the same rule with edvJSData.
		session = !Equality.JScriptEquals(edvClient , DBNull.Value)?edvClient.jsObject:null;
		arguments = !Equality.JScriptEquals(edvJSData , DBNull.Value)?edvJSData.Arguments:null;
		{
		// Copies every local into the frame before the late-bound call, because the edvar helper
		// reads the client and call data from these slots and not from C# locals.
		Object[] slotsBefore=((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;slotsBefore[0]=edvClient;slotsBefore[1]=edvSender;slotsBefore[2]=edvJSData;slotsBefore[3]=edvcodelinked;slotsBefore[4]=edvar;slotsBefore[5]=edvarlinked;slotsBefore[6]=edvarvalue;slotsBefore[7]=edvarvalueserialized;slotsBefore[8]=edvarname;slotsBefore[9]=edvnew;slotsBefore[10]=edvcode;slotsBefore[11]=edvDebugPause;slotsBefore[12]=session;slotsBefore[13]=arguments;slotsBefore[14]=return_value;
		// Only the variable name is passed, so the helper's edvSender is empty and the lookup goes
		// through edvServer.
		Object onScriptingVar=LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[]{".{VELDETEC}.EDVSTATS.CAVES.DEMO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT.ONSCRIPTING"}, false, false, ((INeedEngine)this).GetEngine());
		// Reads the slots back after the call, because the helper writes slots 0 and 2 before
		// returning. Skipping this step would leave the C# locals stale.
		Object[] slotsAfter=((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;edvClient=(EDV.EDVServer.Client)slotsAfter[0];edvSender=(EDV.EDVServer.Variable)slotsAfter[1];edvJSData=(EDV.EDVServer.EDVJSData)slotsAfter[2];session=slotsAfter[12];arguments=slotsAfter[13];return_value=slotsAfter[14];
		scriptingProperty.obj=Convert.ToObject(onScriptingVar,((INeedEngine)this).GetEngine());};
		// The Scripting value is converted by JScript truthiness, so 0, an empty string or null
		// skip the assignment, while 1 or a non-empty string run it.
		if(Convert.ToBoolean(scriptingProperty.GetNonMissingValue(),true)){
		// Same copy-in, call and copy-out sequence as above, this time resolving the DATE_DEBUT
		// variable.
		Object[] slotsBefore=((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;slotsBefore[0]=edvClient;slotsBefore[1]=edvSender;slotsBefore[2]=edvJSData;slotsBefore[3]=edvcodelinked;slotsBefore[4]=edvar;slotsBefore[5]=edvarlinked;slotsBefore[6]=edvarvalue;slotsBefore[7]=edvarvalueserialized;slotsBefore[8]=edvarname;slotsBefore[9]=edvnew;slotsBefore[10]=edvcode;slotsBefore[11]=edvDebugPause;slotsBefore[12]=session;slotsBefore[13]=arguments;slotsBefore[14]=return_value;
		Object dateDebutVar=LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[]{".{VELDETEC}.EDVSTATS.CAVES.DEMO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT"}, false, false, ((INeedEngine)this).GetEngine());
		Object[] slotsAfter=((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;edvClient=(EDV.EDVServer.Client)slotsAfter[0];edvSender=(EDV.EDVServer.Variable)slotsAfter[1];edvJSData=(EDV.EDVServer.EDVJSData)slotsAfter[2];session=slotsAfter[12];arguments=slotsAfter[13];return_value=slotsAfter[14];
		valueProperty.obj=Convert.ToObject(dateDebutVar,((INeedEngine)this).GetEngine());
		// DateTime.Now.Date is local time with the time of day cleared, so a call at 14:35 stores
		// midnight at the start of the same day.
		valueProperty.SetValue(DateTime.Now.Date);};
		{Object[] slotsAtEnd=((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;slotsAtEnd[0]=edvClient;slotsAtEnd[1]=edvSender;slotsAtEnd[2]=edvJSData;slotsAtEnd[3]=edvcodelinked;slotsAtEnd[4]=edvar;slotsAtEnd[5]=edvarlinked;slotsAtEnd[6]=edvarvalue;slotsAtEnd[7]=edvarvalueserialized;slotsAtEnd[8]=edvarname;slotsAtEnd[9]=edvnew;slotsAtEnd[10]=edvcode;slotsAtEnd[11]=edvDebugPause;slotsAtEnd[12]=session;slotsAtEnd[13]=arguments;slotsAtEnd[14]=return_value;
	}
	}finally { ((INeedEngine)this).GetEngine().PopScriptObject();}return return_value;
}


	/// <summary>
	/// Runs the code whose name is built from a link variable's value plus a suffix. Client and
	/// call data are taken from, and restored to, the caller's frame.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static Object EdvCodeLinked(object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
{
// The parent of the current scope is the calling frame. Slot 0 of that frame holds the client and
// slot 2 holds the call data, in the layout declared by ValueFromScript.
ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
Object[] callerSlots=((StackFrame)parent).localVars;
Object return_value;

#pragma warning disable 162
EDV.EDVServer.Client edvClient= (EDV.EDVServer.Client)callerSlots[0];
EDV.EDVServer.EDVJSData edvJSData= (EDV.EDVServer.EDVJSData)callerSlots[2];
parent.GetParent();
{LateBinding linkToString=new LateBinding("ToString");
// The link variable's Value is boxed as a JScript object, so that ToString can be called on it
// late-bound whatever its type is.
linkToString.obj=Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value,engine);
// Example: a link variable holding "PLANT.LINE1" with psubvar ".START" runs code
// "PLANT.LINE1.START" under the same client and call data.
return_value = EDV.EDVServer.edvServer.edvcode(Convert.ToString(linkToString.Call(new Object[0],false,false,engine),true) + psubvar, edvClient, edvJSData);}
ScriptObject callerScopeAfter=engine.ScriptObjectStackTop().GetParent();
// Writes the client and call data back into the caller's slots 0 and 2, which ValueFromScript then
// reads again after the call returns.
Object[] callerSlotsAfter=((StackFrame)callerScopeAfter).localVars;callerSlotsAfter[0]=edvClient;callerSlotsAfter[2]=edvJSData;
callerScopeAfter.GetParent();
return return_value;

#pragma warning restore 162

}


	/// <summary>
	/// Returns the variable named varName. When a sender is given, the name goes through the
	/// sender's indexer; otherwise edvServer resolves it for the client and call data found in the
	/// caller's frame.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvVar(object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
{
ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
Object[] callerSlots=((StackFrame)parent).localVars;
EDV.EDVInterfaces.IVariable return_value;

#pragma warning disable 162
EDV.EDVServer.Client edvClient= (EDV.EDVServer.Client)callerSlots[0];
EDV.EDVServer.EDVJSData edvJSData= (EDV.EDVServer.EDVJSData)callerSlots[2];
parent.GetParent();
// JScript equality treats both null and undefined as empty here, so a missing second argument
// takes the edvServer branch.
if (!Equality.JScriptEquals(  edvSender, null   ))
{
return_value =edvSender[varName] ;
}
else
{
return_value =EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData) ;
}
ScriptObject callerScopeAfter=engine.ScriptObjectStackTop().GetParent();
Object[] callerSlotsAfter=((StackFrame)callerScopeAfter).localVars;callerSlotsAfter[0]=edvClient;callerSlotsAfter[2]=edvJSData;
callerScopeAfter.GetParent();
return return_value;

#pragma warning restore 162

}


	/// <summary>
	/// Follows one level of indirection: the Value of the variable named varLinkName, as a string,
	/// is the name of the variable returned.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvVarLinked(object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
{
ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
Object[] callerSlots=((StackFrame)parent).localVars;
EDV.EDVInterfaces.IVariable return_value;

#pragma warning disable 162
EDV.EDVServer.Client edvClient= (EDV.EDVServer.Client)callerSlots[0];
EDV.EDVServer.EDVJSData edvJSData= (EDV.EDVServer.EDVJSData)callerSlots[2];
parent.GetParent();
{LateBinding linkToString=new LateBinding("ToString");
linkToString.obj=Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value,engine);
// Example: if the variable named by varLinkName holds "X.Y", the variable "X.Y" is returned,
// resolved for the same client and call data.
return_value = EDV.EDVServer.edvServer.edvar(Convert.ToString(linkToString.Call(new Object[0],false,false,engine),true), edvClient, edvJSData) ;}
ScriptObject callerScopeAfter=engine.ScriptObjectStackTop().GetParent();
Object[] callerSlotsAfter=((StackFrame)callerScopeAfter).localVars;callerSlotsAfter[0]=edvClient;callerSlotsAfter[2]=edvJSData;
callerScopeAfter.GetParent();
return return_value;

#pragma warning restore 162

}


	/// <summary>
	/// Returns the Value of the named variable, resolved through edvServer with the client and call
	/// data from the caller's slots 0 and 2.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static Object EdvVarValue(object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
{
ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
Object[] callerSlots=((StackFrame)parent).localVars;
Object return_value;

#pragma warning disable 162
EDV.EDVServer.Client edvClient= (EDV.EDVServer.Client)callerSlots[0];
EDV.EDVServer.EDVJSData edvJSData= (EDV.EDVServer.EDVJSData)callerSlots[2];
parent.GetParent();
return_value =EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value ;
ScriptObject callerScopeAfter=engine.ScriptObjectStackTop().GetParent();
Object[] callerSlotsAfter=((StackFrame)callerScopeAfter).localVars;callerSlotsAfter[0]=edvClient;callerSlotsAfter[2]=edvJSData;
callerScopeAfter.GetParent();
return return_value;

#pragma warning restore 162

}


	/// <summary>
	/// Returns the named variable's ValueSerialized, except that an array-typed value is replaced
	/// by DBNull.Value, which JScript code sees as null.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static Object EdvVarValueSerialized(object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
{
ScriptObject callerScope=engine.ScriptObjectStackTop().GetParent();
Object[] callerSlots=((StackFrame)callerScope).localVars;
Object return_value;

#pragma warning disable 162
EDV.EDVServer.Client edvClient= (EDV.EDVServer.Client)callerSlots[0];
EDV.EDVServer.EDVJSData edvJSData= (EDV.EDVServer.EDVJSData)callerSlots[2];
callerScope.GetParent();
{LateBinding getTypeCall=new LateBinding("GetType");
LateBinding isArrayProperty=new LateBinding("IsArray");
Object value=EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
getTypeCall.obj=Convert.ToObject(value,engine);
// GetType and IsArray are both late-bound, so the test runs on the runtime type of the value. For
// example, a byte array gives DBNull.Value and a string is passed through unchanged.
isArrayProperty.obj=Convert.ToObject(getTypeCall.Call(new Object[0],false,false,engine),engine);
return_value=(Convert.ToBoolean(isArrayProperty.GetNonMissingValue(),true))?DBNull.Value:value;}
ScriptObject callerScopeAfter=engine.ScriptObjectStackTop().GetParent();
Object[] callerSlotsAfter=((StackFrame)callerScopeAfter).localVars;callerSlotsAfter[0]=edvClient;callerSlotsAfter[2]=edvJSData;
callerScopeAfter.GetParent();
return return_value;

#pragma warning restore 162

}


	/// <summary>
	/// Returns only the Name of the resolved variable, picking sender indexer or edvServer lookup
	/// by the same rule as EdvVar.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static string EdvVarName(object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
{
ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
Object[] callerSlots=((StackFrame)parent).localVars;
string return_value;

#pragma warning disable 162
EDV.EDVServer.Client edvClient= (EDV.EDVServer.Client)callerSlots[0];
EDV.EDVServer.EDVJSData edvJSData= (EDV.EDVServer.EDVJSData)callerSlots[2];
parent.GetParent();
if (!Equality.JScriptEquals(  edvSender, null   ))
{
return_value =edvSender[varName].Name ;
}
else
{
return_value =EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name ;
}
ScriptObject callerScopeAfter=engine.ScriptObjectStackTop().GetParent();
Object[] callerSlotsAfter=((StackFrame)callerScopeAfter).localVars;callerSlotsAfter[0]=edvClient;callerSlotsAfter[2]=edvJSData;
callerScopeAfter.GetParent();
return return_value;

#pragma warning restore 162

}


	/// <summary>
	/// Builds a variable from a model with Variable.FromModel, and clones it under a new name
	/// through the client when a name is given.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvNew(object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
{
ScriptObject callerScope=engine.ScriptObjectStackTop().GetParent();
Object[] callerSlots=((StackFrame)callerScope).localVars;
EDV.EDVInterfaces.IVariable return_value;

#pragma warning disable 162
// Only the client slot is read and restored here; slot 2 of the caller's frame is left untouched.
EDV.EDVServer.Client edvClient= (EDV.EDVServer.Client)callerSlots[0];
callerScope.GetParent();
// Without newName, the variable built from the model is returned as is. With newName,
// edvClient.Clone receives that variable and the name, and its result is returned.
if (newName == null)
{
return_value =EDV.EDVServer.Variable.FromModel(source) ;
}
else
{
return_value = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);}
ScriptObject callerScopeAfter=engine.ScriptObjectStackTop().GetParent();
Object[] callerSlotsAfter=((StackFrame)callerScopeAfter).localVars;callerSlotsAfter[0]=edvClient;
callerScopeAfter.GetParent();
return return_value;

#pragma warning restore 162

}


	/// <summary>
	/// Runs code named by pvar through edvServer.edvcode for the caller's client.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
public static Object EdvCode(object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
{
ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
Object[] callerSlots=((StackFrame)parent).localVars;
Object return_value;

#pragma warning disable 162
EDV.EDVServer.Client edvClient= (EDV.EDVServer.Client)callerSlots[0];
EDV.EDVServer.EDVJSData edvJSData= (EDV.EDVServer.EDVJSData)callerSlots[2];
parent.GetParent();
// A non-null args becomes fresh call data wrapped in a new EDVJSData; otherwise the caller's own
// EDVJSData is passed on, so nested code shares the caller's arguments.
return_value =EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null?new EDV.EDVServer.EDVJSData(args):edvJSData) ;
ScriptObject callerScopeAfter=engine.ScriptObjectStackTop().GetParent();
Object[] callerSlotsAfter=((StackFrame)callerScopeAfter).localVars;callerSlotsAfter[0]=edvClient;callerSlotsAfter[2]=edvJSData;
callerScopeAfter.GetParent();
return return_value;

#pragma warning restore 162

}


	/// <summary>
	/// Loops on EDVDebug.Pause, evaluating each string it returns inside this frame. Each result,
	/// or an error text, goes back to Pause as localValues, until Pause returns null.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.HasStackFrame)]
public static void EdvDebugPause(object outerThis, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
{
Object msg=null, return_value=null;
ScriptObject parent=engine.ScriptObjectStackTop().GetParent();
string toEval;
EDV.EDVServer.EDVJSData edvJSData= (EDV.EDVServer.EDVJSData)((StackFrame)parent).localVars[2];
parent.GetParent();
// The debug id comes from the call data, or 0 when there is none. When thisObject is null or
// DBNull.Value, the enclosing this object is sent to Pause in its place.
while((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : outerThis)) != null)
try{
// Before evaluation, the call data goes into the outer frame's slot 2 and every local goes into
// this frame's slots, so the evaluated string can read the current values by name.
ScriptObject outer=engine.ScriptObjectStackTop().GetParent();
((StackFrame)outer).localVars[2]=edvJSData;
outer.GetParent();
Object[] locals=((StackFrame)engine.ScriptObjectStackTop()).localVars;
locals[0]=line;locals[1]=localValues;locals[2]=thisObject;locals[3]=toEval;locals[4]=msg;locals[5]=return_value;locals[6]=edvJSData;
// Evaluates the text in the current engine scope, so assignments to line, localValues or other
// locals change the frame slots.
Object evalResult=Eval.JScriptEvaluate(toEval, engine);
outer=engine.ScriptObjectStackTop().GetParent();
// Reads every slot back after evaluation, so any changes the evaluated text made to locals or to
// the outer call data are kept.
edvJSData=(EDV.EDVServer.EDVJSData)((StackFrame)outer).localVars[2];
outer.GetParent();
locals=((StackFrame)engine.ScriptObjectStackTop()).localVars;
line=(int)Convert.Coerce2(locals[0], TypeCode.Int32, false);localValues=locals[1];thisObject=locals[2];toEval=Convert.ToString(locals[3],true);msg=locals[4];return_value=locals[5];edvJSData=(EDV.EDVServer.EDVJSData)locals[6];
// The evaluation result replaces localValues and is passed to the next Pause call.
localValues = evalResult;
}catch(Exception e){msg=Try.JScriptExceptionValue(e,engine);
// A failed evaluation does not end the loop. Its message goes back to Pause as "Error : " followed
// by the JScript text of the exception.
localValues = "Error : " + Convert.ToString(msg,true);
}
// After the loop ends, the final locals and call data are written back to both frames, matching
// the state that evaluated code last left.
ScriptObject last=engine.ScriptObjectStackTop().GetParent();
((StackFrame)last).localVars[2]=edvJSData;
last.GetParent();
Object[] frame=((StackFrame)engine.ScriptObjectStackTop()).localVars;
frame[0]=line;frame[1]=localValues;frame[2]=thisObject;frame[3]=toEval;frame[4]=msg;frame[5]=return_value;frame[6]=edvJSData;
}
}}
