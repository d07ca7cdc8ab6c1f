/*
 * Runs a one-line script rule for a server variable: while the datatable's OPEN variable reports
 * Changing, the value of its ROW.ID variable is copied into its SEARCH.ID variable. The
 * constructor ties the class to one server Variable, and ValueFromScript carries out the rule.
 * ValueFromScript pushes a JScript stack frame of fifteen slots and declares nine helper script
 * functions whose bodies are the static Edv* methods. Each helper reads the client from slot 0 and
 * the script data from slot 2 of its parent frame, then writes them back before returning.
 * ValueFromScript therefore copies its locals into the frame before each helper call and reads
 * them back afterwards.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// Each instance serves as the script object of the single Variable passed to its constructor.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_OPEN_ONCHECKING : EDV.EDVServer.EDVJSC.JSCVariable
    {

/// <summary>
/// Holds the script text that ValueFromScript carries out in compiled form. The static constructor
/// assigns it once, and no method in this class reads it.
/// </summary>
public static object _edvjsc_source;

/// <summary>
/// Being const, its value is built into any assembly that reads it, so changing it also means
/// rebuilding those callers.
/// </summary>
public const double _edvjsc_time = 1.8331867016659547E+21;
/// <summary>
/// Static, so it is shared by every instance; only the static constructor assigns it.
/// </summary>
public static  int _edvjsc_line;
/// <summary>
/// Has an empty body, but the constructor calls it first, so field setup added here runs before the
/// variable is linked.
/// </summary>
private  void InitializeFields()
{
}

		/// <summary>
		/// Runs once per type, before the first instance or static member is used, so both static
		/// fields are set by the time any handler runs.
		/// </summary>
		static __VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_OPEN_ONCHECKING()
		{
			// The concatenated pieces form the rule: if OPEN's Changing is truthy, assign ROW.ID's
			// Value to SEARCH.ID's Value. ValueFromScript mirrors that rule step for step.
			_edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.OPEN\").Changing) {\r\n\tedvar" + 
"(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.SEARCH.ID\").Value = edvar(\".{VELDETEC}.ADMIN." +
"SAISIE.SITE.DATATABLE.ROW.ID\").Value;\r\n}\r\n";
			_edvjsc_line = 15049;
		}

/// <summary>
/// Links the handler and variable in both directions: the inherited me field points to v, and
/// v.jscObject points back to this instance.
/// </summary>
public   __VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_OPEN_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
{
InitializeFields();
// The assignment to me happens inside the test, so me is set even when the method returns early.
// Comparing with DBNull.Value under JScript equality is the JScript null test, so a null v leaves
// nothing linked.
if (Microsoft.JScript.Equality.JScriptEquals(this.me = v,System.DBNull.Value)) return;
// Back-link that lets the variable reach this handler. It is skipped when v is null, because there
// is nothing to link.
this.me.jscObject=this;
}

/// <summary>
/// Carries out the rule and returns the value left in the frame's return-value slot. The rule has
/// no return statement, so the result is the null set below unless slot 14 is changed during a
/// helper call. Any exception from a helper still passes through the finally block, which pops the
/// frame.
/// </summary>
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
 public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
{
// Pushes the frame whose slot order every later index depends on: 0 client, 1 sender, 2 script
// data, 3–11 the helper functions, 12 session, 13 arguments, 14 return value. Reordering this list
// breaks every copy below and each helper's reads of slots 0 and 2.
Microsoft.JScript.StackFrame.PushStackFrameForMethod(this,new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0 ),
new Microsoft.JScript.JSLocalField( "edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1 ),
new Microsoft.JScript.JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2 ),
new Microsoft.JScript.JSLocalField( "edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3 ),
new Microsoft.JScript.JSLocalField( "edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4 ),
new Microsoft.JScript.JSLocalField( "edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5 ),
new Microsoft.JScript.JSLocalField( "edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6 ),
new Microsoft.JScript.JSLocalField( "edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7 ),
new Microsoft.JScript.JSLocalField( "edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8 ),
new Microsoft.JScript.JSLocalField( "edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9 ),
new Microsoft.JScript.JSLocalField( "edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10 ),
new Microsoft.JScript.JSLocalField( "edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11 ),
new Microsoft.JScript.JSLocalField( "session", typeof(object).TypeHandle, 12 ),
new Microsoft.JScript.JSLocalField( "arguments", typeof(object).TypeHandle, 13 ),
new Microsoft.JScript.JSLocalField( "return value", typeof(object).TypeHandle, 14 ),}
,((Microsoft.JScript.INeedEngine)this).GetEngine());
// Plain C# copies of slots 12–14. They are kept in step with the frame by hand around each helper
// call.
object session;
object arguments;
object returnValue = null;
// The try makes sure the pushed frame is popped even when a lookup throws; otherwise the engine's
// scope stack would stay one level too deep.
try
{
// Declares edvcodelinked as a script function backed by EdvCodeLinked. Its own frame lists the two
// parameters, a return slot, and the client and script data. The string is the script form of the
// same function.
Microsoft.JScript.ScriptFunction edvcodelinkedFunction=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink","psubvar" },new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField( "pvarlink", typeof(string).TypeHandle, 0 ),
new Microsoft.JScript.JSLocalField( "psubvar", typeof(string).TypeHandle, 1 ),
new Microsoft.JScript.JSLocalField( "return value", typeof(object).TypeHandle, 2 ),
new Microsoft.JScript.JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ),
new Microsoft.JScript.JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 ),}
, false, false,"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t"+
"\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value." +
"ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",null,((Microsoft.JScript.INeedEngine)this).GetEngine());
// Declares edvar, backed by EdvVar. The script form tests edvSender against undefined, and
// EdvVar's null test matches that under JScript's loose equality.
Microsoft.JScript.ScriptFunction edvarFunction=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvar", "EdvVar", new string[] { "varName","edvSender" },new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField( "varName", typeof(string).TypeHandle, 0 ),
new Microsoft.JScript.JSLocalField( "edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1 ),
new Microsoft.JScript.JSLocalField( "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2 ),
new Microsoft.JScript.JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ),
new Microsoft.JScript.JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 ),}
, false, false,"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {" +
"\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn " +
"edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",null,((Microsoft.JScript.INeedEngine)this).GetEngine());
// Declares edvarlinked, backed by EdvVarLinked: a lookup in two steps, through a variable whose
// value names the target.
Microsoft.JScript.ScriptFunction edvarlinkedFunction=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] { "varLinkName" },new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField( "varLinkName", typeof(string).TypeHandle, 0 ),
new Microsoft.JScript.JSLocalField( "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1 ),
new Microsoft.JScript.JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2 ),
new Microsoft.JScript.JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3 ),}
, false, false,"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t" +
"\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edv" +
"JSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",null,((Microsoft.JScript.INeedEngine)this).GetEngine());
// Declares edvarvalue, backed by EdvVarValue. It returns only the looked-up variable's Value, not
// the variable itself.
Microsoft.JScript.ScriptFunction edvarvalueFunction=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] { "varName" },new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField( "varName", typeof(string).TypeHandle, 0 ),
new Microsoft.JScript.JSLocalField( "return value", typeof(object).TypeHandle, 1 ),
new Microsoft.JScript.JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2 ),
new Microsoft.JScript.JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3 ),}
, false, false,"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edv" +
"ar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",null,((Microsoft.JScript.INeedEngine)this).GetEngine());
// Declares edvarvalueserialized, backed by EdvVarValueSerialized. Its extra local slot holds the
// serialized value before the array check.
Microsoft.JScript.ScriptFunction edvarvalueserializedFunction=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] { "varName" },new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField( "varName", typeof(string).TypeHandle, 0 ),
new Microsoft.JScript.JSLocalField( "value", typeof(object).TypeHandle, 1 ),
new Microsoft.JScript.JSLocalField( "return value", typeof(object).TypeHandle, 2 ),
new Microsoft.JScript.JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ),
new Microsoft.JScript.JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 ),}
, false, false,"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value" +
" = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif " +
"(value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t" +
"\t}",null,((Microsoft.JScript.INeedEngine)this).GetEngine());
// Declares edvarname, backed by EdvVarName. It mirrors edvar but yields only the Name.
Microsoft.JScript.ScriptFunction edvarnameFunction=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarname", "EdvVarName", new string[] { "varName","edvSender" },new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField( "varName", typeof(string).TypeHandle, 0 ),
new Microsoft.JScript.JSLocalField( "edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1 ),
new Microsoft.JScript.JSLocalField( "return value", typeof(string).TypeHandle, 2 ),
new Microsoft.JScript.JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ),
new Microsoft.JScript.JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 ),}
, false, false,"function edvarname(varName : String, edvSender : EDV.EDVServer.Varia" +
"ble) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName]" +
".Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" +
"\t\t\t}",null,((Microsoft.JScript.INeedEngine)this).GetEngine());
// Declares edvnew, backed by EdvNew. Its frame has no script data slot because only the client is
// used.
Microsoft.JScript.ScriptFunction edvnewFunction=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new string[] { "source","newName" },new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField( "source", typeof(object).TypeHandle, 0 ),
new Microsoft.JScript.JSLocalField( "newName", typeof(string).TypeHandle, 1 ),
new Microsoft.JScript.JSLocalField( "return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2 ),
new Microsoft.JScript.JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ),}
, false, false,"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (" +
"newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvCl" +
"ient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",null,((Microsoft.JScript.INeedEngine)this).GetEngine());
// Declares edvcode, backed by EdvCode. When args is given, the code runs with fresh script data
// built from args instead of the current data.
Microsoft.JScript.ScriptFunction edvcodeFunction=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new string[] { "pvar","args" },new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField( "pvar", typeof(object).TypeHandle, 0 ),
new Microsoft.JScript.JSLocalField( "args", typeof(object).TypeHandle, 1 ),
new Microsoft.JScript.JSLocalField( "return value", typeof(object).TypeHandle, 2 ),
new Microsoft.JScript.JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3 ),
new Microsoft.JScript.JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4 ),}
, false, false,"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edv" +
"Server.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(" +
"args));\r\n\t\t\t}",null,((Microsoft.JScript.INeedEngine)this).GetEngine());
// Declares edvDebugPause, backed by EdvDebugPause. It is the only declaration with true as its
// first flag, matching the HasStackFrame attribute on that method. Slot 4 holds the caught error
// and slot 3 the text to evaluate.
Microsoft.JScript.ScriptFunction edvDebugPauseFunction=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] { "line","localValues","thisObject" },new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField( "line", typeof(int).TypeHandle, 0 ),
new Microsoft.JScript.JSLocalField( "localValues", typeof(object).TypeHandle, 1 ),
new Microsoft.JScript.JSLocalField( "thisObject", typeof(object).TypeHandle, 2 ),
new Microsoft.JScript.JSLocalField( "toEval", typeof(string).TypeHandle, 3 ),
new Microsoft.JScript.JSLocalField( "msg:205", typeof(object).TypeHandle, 4 ),
new Microsoft.JScript.JSLocalField( "return value", typeof(object).TypeHandle, 5 ),
new Microsoft.JScript.JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6 ),}
, true, false,"function edvDebugPause(line : int, localValues : Object, thisObject : Ob" +
"ject) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pau" +
"se(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject =" +
"= undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry" +
" {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues" +
" = \"Error : \" + msg; }\r\n\t\t\t}",null,((Microsoft.JScript.INeedEngine)this).GetEngine());
// Late bindings resolve their member by name on whatever object is later put into obj. ROW.ID's
// Value and SEARCH.ID's Value each get their own binding because one is read and the other
// written.
Microsoft.JScript.LateBinding changingBinding=new Microsoft.JScript.LateBinding("Changing",null);
Microsoft.JScript.LateBinding searchValueBinding=new Microsoft.JScript.LateBinding("Value",null);
Microsoft.JScript.LateBinding rowValueBinding=new Microsoft.JScript.LateBinding("Value",null);
// Session is the client's jsObject, or null when there is no client, which JScript equality with
// DBNull.Value detects.
session=(Microsoft.JScript.Equality.JScriptEquals(edvClient,System.DBNull.Value) ? (object)null : edvClient.jsObject);
// Arguments come from the script data the same way, and are null when no script data was passed.
arguments=(Microsoft.JScript.Equality.JScriptEquals(edvJSData,System.DBNull.Value) ? (object)null : edvJSData.Arguments);
// Read and target are two names for one binding object, so setting obj on the target also sets
// what the read sees.
Microsoft.JScript.LateBinding changingRead=changingBinding;
Microsoft.JScript.LateBinding changingTarget=changingBinding;
// Copies every local into the frame before calling edvar, because the helper reads the client and
// script data from this frame rather than from parameters.
object[] beforeOpenLocals=((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
beforeOpenLocals[0]=edvClient;
beforeOpenLocals[1]=edvSender;
beforeOpenLocals[2]=edvJSData;
beforeOpenLocals[3]=edvcodelinkedFunction;
beforeOpenLocals[4]=edvarFunction;
beforeOpenLocals[5]=edvarlinkedFunction;
beforeOpenLocals[6]=edvarvalueFunction;
beforeOpenLocals[7]=edvarvalueserializedFunction;
beforeOpenLocals[8]=edvarnameFunction;
beforeOpenLocals[9]=edvnewFunction;
beforeOpenLocals[10]=edvcodeFunction;
beforeOpenLocals[11]=edvDebugPauseFunction;
beforeOpenLocals[12]=session;
beforeOpenLocals[13]=arguments;
beforeOpenLocals[14]=returnValue;
// Calls edvar with only the name, so its sender is null and the lookup goes through
// edvServer.edvar using the client and script data taken from the frame.
object openVariable=Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),(object)edvarFunction,new object[] {
".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.OPEN"},
false,false,((Microsoft.JScript.INeedEngine)this).GetEngine());
// Reads back only slots 0–2 and 12–14. The function slots 3–11 are not copied back, so the locals
// keep their own references.
object[] afterOpenLocals=((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
edvClient=(EDV.EDVServer.Client)afterOpenLocals[0];
edvSender=(EDV.EDVServer.Variable)afterOpenLocals[1];
edvJSData=(EDV.EDVServer.EDVJSData)afterOpenLocals[2];
session=afterOpenLocals[12];
arguments=afterOpenLocals[13];
returnValue=afterOpenLocals[14];
// Points the Changing binding at the OPEN variable; the read on the next line then fetches
// OPEN.Changing.
changingTarget.obj=Microsoft.JScript.Convert.ToObject(openVariable,((Microsoft.JScript.INeedEngine)this).GetEngine());
// Uses JScript truthiness: false, null, 0, NaN or an empty string skips the copy; any other value
// runs it.
if(Microsoft.JScript.Convert.ToBoolean(changingRead.GetNonMissingValue(),true))
{
// This pair targets SEARCH.ID's Value. It is set up before ROW.ID is looked up, following the
// script's order: the left side of the assignment is resolved first.
Microsoft.JScript.LateBinding searchValueWrite=searchValueBinding;
Microsoft.JScript.LateBinding searchValueTarget=searchValueBinding;
// Same copy into the frame as before the OPEN lookup, so this edvar call sees any client or data
// changes from the previous call.
object[] beforeSearchLocals=((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
beforeSearchLocals[0]=edvClient;
beforeSearchLocals[1]=edvSender;
beforeSearchLocals[2]=edvJSData;
beforeSearchLocals[3]=edvcodelinkedFunction;
beforeSearchLocals[4]=edvarFunction;
beforeSearchLocals[5]=edvarlinkedFunction;
beforeSearchLocals[6]=edvarvalueFunction;
beforeSearchLocals[7]=edvarvalueserializedFunction;
beforeSearchLocals[8]=edvarnameFunction;
beforeSearchLocals[9]=edvnewFunction;
beforeSearchLocals[10]=edvcodeFunction;
beforeSearchLocals[11]=edvDebugPauseFunction;
beforeSearchLocals[12]=session;
beforeSearchLocals[13]=arguments;
beforeSearchLocals[14]=returnValue;
// Looks up SEARCH.ID through edvar in the same way as the OPEN lookup.
object searchVariable=Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),(object)edvarFunction,new object[] {
".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.SEARCH.ID"},
false,false,((Microsoft.JScript.INeedEngine)this).GetEngine());
// Restores the locals a second time, so the ROW.ID lookup starts from whatever the SEARCH.ID call
// left in the frame.
object[] afterSearchLocals=((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
edvClient=(EDV.EDVServer.Client)afterSearchLocals[0];
edvSender=(EDV.EDVServer.Variable)afterSearchLocals[1];
edvJSData=(EDV.EDVServer.EDVJSData)afterSearchLocals[2];
session=afterSearchLocals[12];
arguments=afterSearchLocals[13];
returnValue=afterSearchLocals[14];
// Binds the write target to the SEARCH.ID variable; nothing is written until the value has been
// read.
searchValueTarget.obj=Microsoft.JScript.Convert.ToObject(searchVariable,((Microsoft.JScript.INeedEngine)this).GetEngine());
Microsoft.JScript.LateBinding rowValueRead=rowValueBinding;
Microsoft.JScript.LateBinding rowValueTarget=rowValueBinding;
// Third copy into the frame, this time before the ROW.ID lookup.
object[] beforeRowLocals=((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
beforeRowLocals[0]=edvClient;
beforeRowLocals[1]=edvSender;
beforeRowLocals[2]=edvJSData;
beforeRowLocals[3]=edvcodelinkedFunction;
beforeRowLocals[4]=edvarFunction;
beforeRowLocals[5]=edvarlinkedFunction;
beforeRowLocals[6]=edvarvalueFunction;
beforeRowLocals[7]=edvarvalueserializedFunction;
beforeRowLocals[8]=edvarnameFunction;
beforeRowLocals[9]=edvnewFunction;
beforeRowLocals[10]=edvcodeFunction;
beforeRowLocals[11]=edvDebugPauseFunction;
beforeRowLocals[12]=session;
beforeRowLocals[13]=arguments;
beforeRowLocals[14]=returnValue;
// Looks up ROW.ID, the source of the value to copy.
object rowVariable=Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),(object)edvarFunction,new object[] {
".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.ID"},
false,false,((Microsoft.JScript.INeedEngine)this).GetEngine());
object[] afterRowLocals=((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
edvClient=(EDV.EDVServer.Client)afterRowLocals[0];
edvSender=(EDV.EDVServer.Variable)afterRowLocals[1];
edvJSData=(EDV.EDVServer.EDVJSData)afterRowLocals[2];
session=afterRowLocals[12];
arguments=afterRowLocals[13];
returnValue=afterRowLocals[14];
// Binds the read to ROW.ID, after which the next step reads its Value and assigns it to
// SEARCH.ID's Value. For example, a row id of 7 leaves SEARCH.ID's Value at 7.
rowValueTarget.obj=Microsoft.JScript.Convert.ToObject(rowVariable,((Microsoft.JScript.INeedEngine)this).GetEngine());
searchValueWrite.SetValue(rowValueRead.GetNonMissingValue());
}
// Final sync of all locals into the frame before it is popped, taken whether or not the copy ran.
object[] finalLocals=((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
finalLocals[0]=edvClient;
finalLocals[1]=edvSender;
finalLocals[2]=edvJSData;
finalLocals[3]=edvcodelinkedFunction;
finalLocals[4]=edvarFunction;
finalLocals[5]=edvarlinkedFunction;
finalLocals[6]=edvarvalueFunction;
finalLocals[7]=edvarvalueserializedFunction;
finalLocals[8]=edvarnameFunction;
finalLocals[9]=edvnewFunction;
finalLocals[10]=edvcodeFunction;
finalLocals[11]=edvDebugPauseFunction;
finalLocals[12]=session;
finalLocals[13]=arguments;
finalLocals[14]=returnValue;
}
finally
{
((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
}
// Returns null unless slot 14 was changed during a helper call and read back.
return returnValue;
}

		/// <summary>
		/// Reads the variable named by pvarlink, turns its Value into a string, appends psubvar and
		/// runs edvcode on the result. For example, a link value of "A.B" with psubvar ".C" runs
		/// the code of "A.B.C".
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute( (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)) )]
		public static  object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			// The parent of the top scope is expected to be the caller's StackFrame; slot 0 is the
			// client and slot 2 the script data, as laid out in ValueFromScript.
			Microsoft.JScript.ScriptObject sc = v.ScriptObjectStackTop().GetParent();
			object client = ((Microsoft.JScript.StackFrame)sc).localVars[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)sc).localVars[2];
			object result;
			sc.GetParent();
			{
				// ToString is called late-bound on the converted Value, so any Value type works as
				// long as it answers ToString.
				Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
				toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, ((EDV.EDVServer.Client)(client)), jsData).Value, v);
				result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[]{}, false, false, v), true) + psubvar, ((EDV.EDVServer.Client)(client)), jsData);
			};
			// Writes the client and script data back into the caller's frame, as every helper
			// does, so the caller's copy-back after the call finds them in place.
			Microsoft.JScript.ScriptObject sc1 = v.ScriptObjectStackTop().GetParent();
			object[] sc1_localVars = ((Microsoft.JScript.StackFrame)sc1).localVars;
			sc1_localVars[0] = client;
			sc1_localVars[2] = jsData;
			sc1.GetParent();
			return result;
		}

		/// <summary>
		/// Returns the variable named varName. When a sender is given, the sender's indexer
		/// resolves the name; otherwise the server looks it up with the client and script data from
		/// the caller's frame.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute( (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)) )]
		public static  EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject sc = v.ScriptObjectStackTop().GetParent();
			object client = ((Microsoft.JScript.StackFrame)sc).localVars[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)sc).localVars[2];
			EDV.EDVInterfaces.IVariable result;
			sc.GetParent();
			{
				// A sender that is missing arrives as null or DBNull; both count as null under
				// JScript equality and take the server path.
				if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
					 {
						result = edvSender[varName];
					}
				else
					 {
						result = EDV.EDVServer.edvServer.edvar(varName, ((EDV.EDVServer.Client)(client)), jsData);
					}
				;
			};
			Microsoft.JScript.ScriptObject sc1 = v.ScriptObjectStackTop().GetParent();
			object[] sc1_localVars = ((Microsoft.JScript.StackFrame)sc1).localVars;
			sc1_localVars[0] = client;
			sc1_localVars[2] = jsData;
			sc1.GetParent();
			return result;
		}

		/// <summary>
		/// Looks up the variable named varLinkName, reads its Value as a string, and returns the
		/// variable with that name. For example, if X holds "Y.Z", then edvarlinked("X") returns
		/// variable Y.Z.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute( (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)) )]
		public static  EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			Microsoft.JScript.ScriptObject sc = v.ScriptObjectStackTop().GetParent();
			object client = ((Microsoft.JScript.StackFrame)sc).localVars[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)sc).localVars[2];
			EDV.EDVInterfaces.IVariable result;
			sc.GetParent();
			{
				Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
				toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, ((EDV.EDVServer.Client)(client)), jsData).Value, v);
				result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[]{}, false, false, v), true), ((EDV.EDVServer.Client)(client)), jsData);
			};
			Microsoft.JScript.ScriptObject sc1 = v.ScriptObjectStackTop().GetParent();
			object[] sc1_localVars = ((Microsoft.JScript.StackFrame)sc1).localVars;
			sc1_localVars[0] = client;
			sc1_localVars[2] = jsData;
			sc1.GetParent();
			return result;
		}

		/// <summary>
		/// Returns only the Value of the server lookup; there is no sender variant here.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute( (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)) )]
		public static  object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject sc = v.ScriptObjectStackTop().GetParent();
			object client = ((Microsoft.JScript.StackFrame)sc).localVars[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)sc).localVars[2];
			object result;
			sc.GetParent();
			{
				result = EDV.EDVServer.edvServer.edvar(varName, ((EDV.EDVServer.Client)(client)), jsData).Value;
			};
			Microsoft.JScript.ScriptObject sc1 = v.ScriptObjectStackTop().GetParent();
			object[] sc1_localVars = ((Microsoft.JScript.StackFrame)sc1).localVars;
			sc1_localVars[0] = client;
			sc1_localVars[2] = jsData;
			sc1.GetParent();
			return result;
		}

		/// <summary>
		/// Returns the ValueSerialized of the named variable, except that an array value gives
		/// DBNull.Value, which is JScript null, instead of the array.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute( (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)) )]
		public static  object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject sc = v.ScriptObjectStackTop().GetParent();
			object client = ((Microsoft.JScript.StackFrame)sc).localVars[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)sc).localVars[2];
			object result;
			sc.GetParent();
			{
				// GetType and IsArray are called through late bindings, so the test works on
				// whatever object ValueSerialized returns.
				Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
				Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
				System.Object value = EDV.EDVServer.edvServer.edvar(varName, ((EDV.EDVServer.Client)(client)), ((EDV.EDVServer.EDVJSData)(jsData))).ValueSerialized;
				getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(((object)(value)), v);
				isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[]{}, false, false, v), v);
				if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
					result = System.DBNull.Value;
				else
					result = value;
			};
			Microsoft.JScript.ScriptObject sc1 = v.ScriptObjectStackTop().GetParent();
			object[] sc1_localVars = ((Microsoft.JScript.StackFrame)sc1).localVars;
			sc1_localVars[0] = client;
			sc1_localVars[2] = jsData;
			sc1.GetParent();
			return result;
		}

		/// <summary>
		/// Same lookup rule as EdvVar, but it returns the resolved variable's Name instead of the
		/// variable.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute( (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)) )]
		public static  string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject sc = v.ScriptObjectStackTop().GetParent();
			object client = ((Microsoft.JScript.StackFrame)sc).localVars[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)sc).localVars[2];
			string result;
			sc.GetParent();
			{
				if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
					 {
						result = edvSender[varName].Name;
					}
				else
					 {
						result = EDV.EDVServer.edvServer.edvar(varName, ((EDV.EDVServer.Client)(client)), jsData).Name;
					}
				;
			};
			Microsoft.JScript.ScriptObject sc1 = v.ScriptObjectStackTop().GetParent();
			object[] sc1_localVars = ((Microsoft.JScript.StackFrame)sc1).localVars;
			sc1_localVars[0] = client;
			sc1_localVars[2] = jsData;
			sc1.GetParent();
			return result;
		}

		/// <summary>
		/// Builds a variable from source with Variable.FromModel. With no newName that new variable
		/// is returned as is; with a name, the client clones it under that name. Only the client is
		/// read and written back, since no script data is needed.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute( (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)) )]
		public static  EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			Microsoft.JScript.ScriptObject sc = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)sc).localVars[0];
			EDV.EDVInterfaces.IVariable result;
			sc.GetParent();
			{
				if (((object)(newName)) == null)
					 {
						result = EDV.EDVServer.Variable.FromModel(source);
					}
				else
					 {
						result = client.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
					}
				;
			};
			Microsoft.JScript.ScriptObject sc1 = v.ScriptObjectStackTop().GetParent();
			object[] sc1_localVars = ((Microsoft.JScript.StackFrame)sc1).localVars;
			sc1_localVars[0] = client;
			sc1.GetParent();
			return result;
		}

		/// <summary>
		/// Runs edvcode on pvar with the frame's client. A non-null args replaces the script data
		/// with new EDVJSData(args); for example, passing args runs the code with fresh data, while
		/// omitting it reuses the caller's data.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute( (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)) )]
		public static  object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			Microsoft.JScript.ScriptObject sc = v.ScriptObjectStackTop().GetParent();
			object client = ((Microsoft.JScript.StackFrame)sc).localVars[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)sc).localVars[2];
			object result;
			sc.GetParent();
			{
				result = EDV.EDVServer.edvServer.edvcode(pvar, ((EDV.EDVServer.Client)(client)), ((object)(args)) != null ? new EDV.EDVServer.EDVJSData(args) : jsData);
			};
			Microsoft.JScript.ScriptObject sc1 = v.ScriptObjectStackTop().GetParent();
			object[] sc1_localVars = ((Microsoft.JScript.StackFrame)sc1).localVars;
			sc1_localVars[0] = client;
			sc1_localVars[2] = jsData;
			sc1.GetParent();
			return result;
		}

		/// <summary>
		/// Debug loop. EDVDebug.Pause returns text to evaluate, or null to stop. Each text is
		/// evaluated in this frame, and its result, or "Error : " plus the message, becomes
		/// localValues for the next Pause call.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute( (Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | (Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))) )]
		public static  void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			object msg = null;
			object returnValue = null;
			// Unlike the other helpers, this one reads only the script data from the caller's
			// frame; the debug id comes from it.
			Microsoft.JScript.ScriptObject sc = v.ScriptObjectStackTop().GetParent();
			string toEval;
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)sc).localVars[2];
			sc.GetParent();
			// The debug id is 0 when there is no script data. A null or missing thisObject is
			// replaced by @this, so Pause always gets an object.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause((Microsoft.JScript.Equality.JScriptEquals(jsData, System.DBNull.Value) ? 0 : jsData.edvDebugId), line, localValues, (Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) ? @this : thisObject))) != null)
			{
				try
				{
					// Writes the script data into the parent frame and every local into this frame
					// before evaluating, so the evaluated text can read and assign them by name.
					Microsoft.JScript.ScriptObject parentBefore = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)parentBefore).localVars[2] = jsData;
					parentBefore.GetParent();
					object[] localsBefore = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					localsBefore[0] = line;
					localsBefore[1] = localValues;
					localsBefore[2] = thisObject;
					localsBefore[3] = toEval;
					localsBefore[4] = msg;
					localsBefore[5] = returnValue;
					localsBefore[6] = jsData;
					// Evaluates the text in the engine's current scope, which is this method's
					// frame.
					object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// Reads everything back, because the evaluated text may have assigned any
					// local or the parent's script data.
					Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
					jsData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parentAfter).localVars[2];
					parentAfter.GetParent();
					object[] localsAfter = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					line = ((int)(Microsoft.JScript.Convert.Coerce2(localsAfter[0], System.TypeCode.Int32, false)));
					localValues = localsAfter[1];
					thisObject = localsAfter[2];
					toEval = Microsoft.JScript.Convert.ToString(localsAfter[3], true);
					msg = localsAfter[4];
					returnValue = localsAfter[5];
					jsData = (EDV.EDVServer.EDVJSData)localsAfter[6];
					// The evaluation result replaces localValues even if the evaluated text
					// assigned to it, so Pause always receives the last result.
					localValues = result;
				}
				catch (System.Exception ex)
				{
					// The exception becomes its JScript value, and its string form goes to Pause,
					// so the loop continues after a failed evaluation instead of ending.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(ex, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				};
			}
			// After Pause returns null, the final locals and script data are written back to both
			// frames, so the caller sees any changes the evaluations made.
			Microsoft.JScript.ScriptObject parentFinal = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)parentFinal).localVars[2] = jsData;
			parentFinal.GetParent();
			object[] localsFinal = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
			localsFinal[0] = line;
			localsFinal[1] = localValues;
			localsFinal[2] = thisObject;
			localsFinal[3] = toEval;
			localsFinal[4] = msg;
			localsFinal[5] = returnValue;
			localsFinal[6] = jsData;
		}

	}
}
