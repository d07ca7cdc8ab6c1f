/*
 * Runs a server script, kept as text in _edvjsc_source, that empties database tables whenever a
 * purge variable reports Changing. ValueFromScript pushes a JScript stack frame and builds a C#
 * locals array that mirrors its slots. It looks up variables through the nested edvar function,
 * opens an edvData connection from the source variable's Value, and issues a DELETE for each
 * listed table that passes a name filter, posting each result to edvInfo. The private helpers keep
 * the locals array and the engine frame in step around every nested call. The static Edv* methods
 * back the script functions, reading edvClient and edvJSData from slots 0 and 2 of the enclosing
 * frame and writing them back afterwards.
 */
using System;

using System.Collections;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV ;


namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
    {
    [Serializable()]public class __VELDETEC__SYSTEM_DB_CONVERT_ACCESS_PURGE_ONCHANGING: JSCVariable
     {
    /// <summary>
    /// Script text that ValueFromScript carries out step by step in C#; each block in that method
    /// is preceded by the matching script line.
    /// </summary>
    public static System.Object _edvjsc_source;
    public const double     _edvjsc_time = 1.8331867016682519e+21;
    public static int _edvjsc_line;
    static        __VELDETEC__SYSTEM_DB_CONVERT_ACCESS_PURGE_ONCHANGING()
            {
            // Set once in the static constructor, before any instance exists, so every handler of
            // this type shares the same text.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.DB.CONVERT.ACCESS.PURGE\").Changing) {\r\n\t\r\n\tvar cx = new edvData(edvar(\".{VELDETEC}.SYSTEM.DB.CONVERT.ACCESS.SOURCE\").Value, true);\r\n\tfor(var table in cx.tables(false).Rows)\r\n\t\tif(table[\"TABLE_NAME\"] != \"ConfigForm\"\r\n\t\t&& (!table[\"TABLE_NAME\"].StartsWith(\"MSys\")\r\n\t\t\t|| table[\"TABLE_NAME\"] == \"MSysEtats\")\r\n\t\t)\r\n\t\t\tedvInfo = \"DELETE * FROM \" + table[\"TABLE_NAME\"] + \" : \"\r\n\t\t\t\t+ cx.execute(\"DELETE * FROM \" + table[\"TABLE_NAME\"]);\r\n\t\r\n\r\n\tcx.close();\r\n}\r\n";
            _edvjsc_line = 44360;
            }

    //  Initializations made at the start of each object construction
    private void InitializeObject()
            {
            }

    /// <summary>
    /// Builds the handler for one server variable; edvClient is accepted but not stored here.
    /// </summary>
    public __VELDETEC__SYSTEM_DB_CONVERT_ACCESS_PURGE_ONCHANGING(

     EDV.EDVServer.Variable v,EDV.EDVServer.Client edvClient)


        {
        InitializeObject();

        // Assigns v to me, then stops early when it compares equal to DBNull.Value under JScript
        // equality, so only a present variable gets its jscObject pointed back at this instance.
        if (Equality.JScriptEquals(me = v, DBNull.Value)) return;
        me.jscObject = this;
        }

    // Local variables of the current script stack frame
    private System.Object[] CurrentLocalVars()
            {
            // The top of the engine's script object stack must be the StackFrame pushed by
            // ValueFromScript; called before that push or after the pop, the cast would apply to
            // whatever object is on top instead.
            return ((StackFrame)(System.Object)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
            }

    private System.Object DefaultThisObject()
            {
            // Gives the this-object that late-bound script calls receive, taken from the same
            // top-of-stack scope as the locals.
            return ((IActivationObject)(System.Object)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject();
            }

    // Copies the script locals into the current stack frame
    private void StoreLocals(System.Object[] locals)
            {
            // Copies all 17 entries, so the C# array and the frame pushed in ValueFromScript must
            // keep the same length and slot order.
            Array.Copy(locals, CurrentLocalVars(), locals.Length);
            }

    // Reads back the script locals that a nested call may have changed
    private void ReloadLocals(System.Object[] locals)
            {
            // Only slots 0 to 2 and 12 to 16 are read back; the function objects in slots 3 to 11
            // stay as the C# array holds them. Each typed cast throws if a nested call left a
            // value of another type in that slot.
            System.Object[] frame = CurrentLocalVars();
            locals[0] = (EDV.EDVServer.Client)frame[0];
            locals[1] = (EDV.EDVServer.Variable)frame[1];
            locals[2] = (EDV.EDVServer.EDVJSData)frame[2];
            locals[12] = frame[12];
            locals[13] = frame[13];
            locals[14] = (EDV.edvData)frame[14];
            locals[15] = frame[15];
            locals[16] = frame[16];
            }

    // edvar(varName) called through the script function
    private System.Object CallEdvar(System.Object[] locals, String varName)
            {
            // The frame is filled before the call because the nested function reads edvClient and
            // edvJSData from it, and reloaded afterwards because nested functions write those
            // slots back.
            StoreLocals(locals);
            // Slot 4 holds the edvar ScriptFunction; only varName is passed, so the edvSender
            // parameter gets no argument from here.
            System.Object result = LateBinding.CallValue(DefaultThisObject(), locals[4], new System.Object[]{varName}, false, false, ((INeedEngine)this).GetEngine());
            ReloadLocals(locals);
            return result;
            }

    // table["TABLE_NAME"]
    private System.Object ReadTableName(System.Object[] locals)
            {
            // The row in slot 15 must already be set by the loop before this is called.
            StoreLocals(locals);
            // The true bracket flag makes this an index read, table["TABLE_NAME"], rather than a
            // call. The loop calls this up to four times per row, each with its own store and
            // reload round trip.
            System.Object result = LateBinding.CallValue(DefaultThisObject(), locals[15], new System.Object[]{"TABLE_NAME"}, false, true, ((INeedEngine)this).GetEngine());
            ReloadLocals(locals);
            return result;
            }

    /// <summary>
    /// Carries out the script for one event: returns the frame's return value slot, which stays
    /// null unless a nested call writes it.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
    public        override System.Object ValueFromScript(EDV.EDVServer.Client edvClient,EDV.EDVServer.Variable edvSender,EDV.EDVServer.EDVJSData edvJSData)
                {
    System.Object edvReturn = null;

// Slot names and indices here fix the layout that the locals array, ReloadLocals and the static
// helpers all rely on: 0 edvClient, 2 edvJSData, 4 edvar, 14 cx, 15 table, 16 return value.
StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{
new JSLocalField("edvClient",typeof(Client).TypeHandle,0),
new JSLocalField("edvSender",typeof(Variable).TypeHandle,1),
new JSLocalField("edvJSData",typeof(EDVJSData).TypeHandle,2),
new JSLocalField("edvcodelinked",typeof(ScriptFunction).TypeHandle,3),
new JSLocalField("edvar"      ,typeof(ScriptFunction).TypeHandle,4),
new JSLocalField("edvarlinked",typeof(ScriptFunction).TypeHandle,5),
new JSLocalField("edvarvalue" ,typeof(ScriptFunction).TypeHandle,6),
new JSLocalField("edvarvalueserialized",typeof(ScriptFunction).TypeHandle,7),
new JSLocalField("edvarname"  ,typeof(ScriptFunction).TypeHandle,8),
new JSLocalField("edvnew"     ,typeof(ScriptFunction).TypeHandle,9),
new JSLocalField("edvcode"    ,typeof(ScriptFunction).TypeHandle,10),
new JSLocalField("edvDebugPause",typeof(ScriptFunction).TypeHandle,11),
new JSLocalField("session",typeof(System.Object).TypeHandle,12),
new JSLocalField("arguments",typeof(System.Object).TypeHandle,13),
new JSLocalField("cx",typeof(EDV.edvData).TypeHandle,14),
new JSLocalField("table",typeof(System.Object).TypeHandle,15),
new JSLocalField("return value" ,typeof(Object).TypeHandle,16)},
((INeedEngine)this).GetEngine());
// The finally block pops the frame even when a lookup, the connection, a SQL call or a cast
// throws, so the engine stack is not left holding this frame.
try {
VsaEngine engine = ((INeedEngine)this).GetEngine();

// Each declaration ties a script function name to a static method of this class; the extra
// edvClient and edvJSData fields in its table name the enclosing slots that the static method
// reads.
ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_CONVERT_ACCESS_PURGE_ONCHANGING).TypeHandle, "edvcodelinked","EdvCodeLinked",new String[]{"pvarlink", "psubvar"},
new JSLocalField[]{
new JSLocalField("pvarlink" ,typeof(String).TypeHandle,0),new JSLocalField("psubvar" ,typeof(String).TypeHandle,1),
new JSLocalField("return value" ,typeof(Object).TypeHandle,2),
new JSLocalField("edvClient",typeof(Client).TypeHandle,3),
new JSLocalField("edvJSData",typeof(EDVJSData).TypeHandle,4)},
false,false,
"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",
null,
((INeedEngine)this).GetEngine());

// This is the function that CallEdvar invokes through slot 4 for both variable lookups in the
// body.
ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_CONVERT_ACCESS_PURGE_ONCHANGING).TypeHandle, "edvar","EdvVar",new String[]{"varName", "edvSender"},
new JSLocalField[]{
new JSLocalField("varName" ,typeof(String).TypeHandle,0),new JSLocalField("edvSender" ,typeof(EDV.EDVServer.Variable).TypeHandle,1),
new JSLocalField("return value" ,typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2),
new JSLocalField("edvClient",typeof(Client).TypeHandle,3),
new JSLocalField("edvJSData",typeof(EDVJSData).TypeHandle,4)},
false,false,
"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",
null,
((INeedEngine)this).GetEngine());

ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_CONVERT_ACCESS_PURGE_ONCHANGING).TypeHandle, "edvarlinked","EdvVarLinked",new String[]{"varLinkName"},
new JSLocalField[]{
new JSLocalField("varLinkName" ,typeof(String).TypeHandle,0),
new JSLocalField("return value" ,typeof(EDV.EDVInterfaces.IVariable).TypeHandle,1),
new JSLocalField("edvClient",typeof(Client).TypeHandle,2),
new JSLocalField("edvJSData",typeof(EDVJSData).TypeHandle,3)},
false,false,
"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",
null,
((INeedEngine)this).GetEngine());

ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_CONVERT_ACCESS_PURGE_ONCHANGING).TypeHandle, "edvarvalue","EdvVarValue",new String[]{"varName"},
new JSLocalField[]{
new JSLocalField("varName" ,typeof(String).TypeHandle,0),
new JSLocalField("return value" ,typeof(Object).TypeHandle,1),
new JSLocalField("edvClient",typeof(Client).TypeHandle,2),
new JSLocalField("edvJSData",typeof(EDVJSData).TypeHandle,3)},
false,false,
"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",
null,
((INeedEngine)this).GetEngine());

ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_CONVERT_ACCESS_PURGE_ONCHANGING).TypeHandle, "edvarvalueserialized","EdvVarValueSerialized",new String[]{"varName"},
new JSLocalField[]{
new JSLocalField("varName" ,typeof(String).TypeHandle,0),
new JSLocalField("value" ,typeof(System.Object).TypeHandle,1),
new JSLocalField("return value" ,typeof(Object).TypeHandle,2),
new JSLocalField("edvClient",typeof(Client).TypeHandle,3),
new JSLocalField("edvJSData",typeof(EDVJSData).TypeHandle,4)},
false,false,
"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",
null,
((INeedEngine)this).GetEngine());

ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_CONVERT_ACCESS_PURGE_ONCHANGING).TypeHandle, "edvarname","EdvVarName",new String[]{"varName", "edvSender"},
new JSLocalField[]{
new JSLocalField("varName" ,typeof(String).TypeHandle,0),new JSLocalField("edvSender" ,typeof(EDV.EDVServer.Variable).TypeHandle,1),
new JSLocalField("return value" ,typeof(String).TypeHandle,2),
new JSLocalField("edvClient",typeof(Client).TypeHandle,3),
new JSLocalField("edvJSData",typeof(EDVJSData).TypeHandle,4)},
false,false,
"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",
null,
((INeedEngine)this).GetEngine());

ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_CONVERT_ACCESS_PURGE_ONCHANGING).TypeHandle, "edvnew","EdvNew",new String[]{"source", "newName"},
new JSLocalField[]{
new JSLocalField("source" ,typeof(System.Object).TypeHandle,0),new JSLocalField("newName" ,typeof(String).TypeHandle,1),
new JSLocalField("return value" ,typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2),
new JSLocalField("edvClient",typeof(Client).TypeHandle,3)},
false,false,
"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",
null,
((INeedEngine)this).GetEngine());

// Backs edvcode; a supplied args value replaces the caller's edvJSData with a new EDVJSData built
// from it.
ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_CONVERT_ACCESS_PURGE_ONCHANGING).TypeHandle, "edvcode","EdvCode",new String[]{"pvar", "args"},
new JSLocalField[]{
new JSLocalField("pvar" ,typeof(System.Object).TypeHandle,0),new JSLocalField("args" ,typeof(System.Object).TypeHandle,1),
new JSLocalField("return value" ,typeof(Object).TypeHandle,2),
new JSLocalField("edvClient",typeof(Client).TypeHandle,3),
new JSLocalField("edvJSData",typeof(EDVJSData).TypeHandle,4)},
false,false,
"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",
null,
((INeedEngine)this).GetEngine());

// The true flag, matching HasStackFrame on EdvDebugPause, gives this function its own frame so its
// locals can be exposed to evaluated text.
ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_CONVERT_ACCESS_PURGE_ONCHANGING).TypeHandle, "edvDebugPause","EdvDebugPause",new String[]{"line", "localValues", "thisObject"},
new JSLocalField[]{
new JSLocalField("line" ,typeof(int).TypeHandle,0),new JSLocalField("localValues" ,typeof(System.Object).TypeHandle,1),new JSLocalField("thisObject" ,typeof(System.Object).TypeHandle,2),
new JSLocalField("toEval" ,typeof(String).TypeHandle,3),
new JSLocalField("msg:590" ,typeof(Object).TypeHandle,4),
new JSLocalField("return value" ,typeof(Object).TypeHandle,5),
new JSLocalField("edvJSData",typeof(EDVJSData).TypeHandle,6)},
true,false,
"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",
null,
((INeedEngine)this).GetEngine());

// The LateBinding and Equality objects are created once per run and reused by resetting obj before
// each use.
System.Object session, arguments;
LateBinding changing_1 = new LateBinding("Changing");
LateBinding value_1 = new LateBinding("Value");
LateBinding rows_1 = new LateBinding("Rows");
Equality notEqual_1 = new Equality((int)JSToken.NotEqual);
LateBinding startsWith_1 = new LateBinding("StartsWith");
Equality equal_1 = new Equality((int)JSToken.Equal);
// When edvClient or edvJSData compares equal to DBNull.Value under JScript equality, session or
// arguments is null instead of being dereferenced.
session = ( !Equality.JScriptEquals(edvClient, DBNull.Value) ? (System.Object)edvClient.jsObject : null);
arguments = ( !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (System.Object)edvJSData.Arguments : null);

// Slots of the script stack frame: cx = 14, table = 15, return value = 16
System.Object[] locals = new System.Object[] {
    edvClient, edvSender, edvJSData,
    edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause,
    session, arguments, null, null, null };

// if(edvar(".{VELDETEC}.SYSTEM.DB.CONVERT.ACCESS.PURGE").Changing) {
changing_1.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(locals, ".{VELDETEC}.SYSTEM.DB.CONVERT.ACCESS.PURGE"), engine);
// The entire purge runs only when Changing converts to true; otherwise control drops straight to
// the final store and a null return.
if (Microsoft.JScript.Convert.ToBoolean(changing_1.GetNonMissingValue(), true)) {

	// var cx = new edvData(edvar(".{VELDETEC}.SYSTEM.DB.CONVERT.ACCESS.SOURCE").Value, true);
	value_1.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(locals, ".{VELDETEC}.SYSTEM.DB.CONVERT.ACCESS.SOURCE"), engine);
	// The source variable's Value is read through the Value late binding; the meaning of the
	// second constructor argument is left to edvData.
	EDV.edvData connection = new EDV.edvData(value_1.GetNonMissingValue(), true);
	// The reload comes before slot 14 is written, so the new connection is not overwritten by the
	// frame's older null in that slot; slot 15 is cleared for the loop.
	ReloadLocals(locals);
	locals[14] = connection;
	locals[15] = null;

	// for(var table in cx.tables(false).Rows)
	StoreLocals(locals);
	// The frame is synced first so tables(false) runs against current values, and reloaded after
	// in case it touched them.
	System.Object tables = ((EDV.edvData)locals[14]).tables((System.Object)false);
	ReloadLocals(locals);
	// rows_1 names the Rows member, so GetNonMissingValue reads tables.Rows, matching
	// cx.tables(false).Rows in the script.
	rows_1.obj = Microsoft.JScript.Convert.ToObject(tables, engine);
	// Each item the enumerator yields becomes the script's table variable in slot 15.
	IEnumerator rows = ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(rows_1.GetNonMissingValue(), engine));
	// Example trace: Orders is deleted, ConfigForm is skipped, MSysObjects is skipped, MSysEtats
	// is deleted.
	while (rows.MoveNext()) {
		locals[15] = rows.Current;

		// The negated equality test lets every name except "ConfigForm" into the block.
		if (!notEqual_1.EvaluateEquality(ReadTableName(locals), "ConfigForm")) {
			startsWith_1.obj = Microsoft.JScript.Convert.ToObject(ReadTableName(locals), engine);
			System.Object startsWithMSys = startsWith_1.Call(new System.Object[]{"MSys"}, false, false, engine);
			ReloadLocals(locals);
			// Names beginning with "MSys" pass only when the name equals "MSysEtats"; every other
			// MSys name goes to the next row.
			if (Microsoft.JScript.Convert.ToBoolean(startsWithMSys, true)) {
				if (!equal_1.EvaluateEquality(ReadTableName(locals), "MSysEtats"))
					continue;
			}

			// edvInfo = "DELETE * FROM " + table["TABLE_NAME"] + " : " + cx.execute("DELETE * FROM " + table["TABLE_NAME"]);
			String deletePrefix = "DELETE * FROM ";
			// The first read builds the logged text, which shows the name without brackets.
			String tableName = Microsoft.JScript.Convert.ToString(ReadTableName(locals), true);
			String separator = " : ";
			EDV.edvData cx = (EDV.edvData)locals[14];
			// The second read builds the SQL text, which is quoted separately below.
			String deleteTable = Microsoft.JScript.Convert.ToString(ReadTableName(locals), true);
			// The table name is wrapped in brackets with each "]" doubled, so a name a]b is sent
			// as DELETE * FROM [a]]b]; the execute result is converted to text for the log.
			String deleted = Microsoft.JScript.Convert.ToString((System.Object)cx.execute(String.Concat("DELETE * FROM [", deleteTable.Replace("]", "]]"), "]")), true);
			ReloadLocals(locals);
			// edvInfo is a static on JSCVariable, written once per deleted table, so within a run
			// each write replaces the previous one, e.g. "DELETE * FROM Orders : " followed by the
			// execute result.
			EDV.EDVServer.EDVJSC.JSCVariable.edvInfo = String.Concat(deletePrefix, tableName, separator, deleted);
		}
	}

	// cx.close();
	StoreLocals(locals);
	((EDV.edvData)locals[14]).close();
	// Close runs once, after the last row, on the connection held in slot 14.
	ReloadLocals(locals);
}
// Storing here keeps the frame matching the C# array before the return value is read from slot 16.
StoreLocals(locals);
edvReturn = locals[16];
}
finally {
    ((INeedEngine)this).GetEngine().PopScriptObject();
}
// Null unless the frame's return value slot was set.
return    edvReturn;
				}

	// Declaration of functions:

    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static System.Object
EdvCodeLinked(System.Object @this,
VsaEngine engine,
String pvarlink,
String psubvar
)
{

    // Resolves a linked code name: reads the pvarlink variable's Value, converts it with ToString,
    // appends psubvar and runs edvcode on the result. Example: a Value of "A.B" with psubvar ".C"
    // runs edvcode on "A.B.C".
    System.Object          edvReturn = null;
    // When this runs, the engine's top scope is this function's own, so its parent is
    // ValueFromScript's frame, where slot 0 holds edvClient and slot 2 holds edvJSData.
    ScriptObject enclosingScope = engine.ScriptObjectStackTop().GetParent();

    EDV.EDVServer.Client edvClient=                        ((EDV.EDVServer.Client)((StackFrame)enclosingScope).localVars[0] // edvClient
);
    EDV.EDVServer.EDVJSData edvJSData=                        ((EDV.EDVServer.EDVJSData)((StackFrame)enclosingScope).localVars[2] // edvJSData
);

    ScriptObject enclosingParent = enclosingScope.GetParent();
LateBinding toString_1 = new LateBinding("ToString");

//__EDV_JS_HEADER: function edvcodelinked(pvarlink : String, psubvar : String) : Object

    toString_1.obj=Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink,edvClient,edvJSData).Value, engine);
    
    // Return

    edvReturn = 
        edvServer.edvcode(Microsoft.JScript.Convert.ToString(toString_1.Call(new Object [] {}, false, false, engine), true)+psubvar,edvClient,edvJSData);

// Both slots are written back with the values read at entry, keeping the enclosing frame
// consistent with this call.
ScriptObject writeBackScope = engine.ScriptObjectStackTop().GetParent();
((StackFrame)writeBackScope).localVars[0]                                 =edvClient// edvClient
;
((StackFrame)writeBackScope).localVars[2]                                 =edvJSData// edvJSData
;

writeBackScope.GetParent();

    return (System.Object
)edvReturn;
}

    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable
EdvVar(System.Object @this,
VsaEngine engine,
String varName,
EDV.EDVServer.Variable edvSender
)
{
    // Returns the named entry from edvSender when one is given, otherwise the variable found by
    // edvServer.edvar for the enclosing client and data.
    ScriptObject enclosingScope = engine.ScriptObjectStackTop().GetParent();

    EDV.EDVServer.Client edvClient=                        ((EDV.EDVServer.Client)((StackFrame)enclosingScope).localVars[0] // edvClient
);
    EDV.EDVServer.EDVJSData edvJSData=                        ((EDV.EDVServer.EDVJSData)((StackFrame)enclosingScope).localVars[2] // edvJSData
);

    EDV.EDVInterfaces.IVariable edvReturn;
    ScriptObject enclosingParent = enclosingScope.GetParent();

//__EDV_JS_HEADER: function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable

    // if

    if (!Equality.JScriptEquals(edvSender, null))
        {
        // Return

        edvReturn = edvSender[varName];
        }
    else
        {
        // Return

        edvReturn = edvServer.edvar(varName,edvClient,edvJSData);
        } // endif

// Writes slots 0 and 2 back so ValueFromScript's ReloadLocals reads the values used here.
ScriptObject writeBackScope = engine.ScriptObjectStackTop().GetParent();
((StackFrame)writeBackScope).localVars[0]                                 =edvClient// edvClient
;
((StackFrame)writeBackScope).localVars[2]                                 =edvJSData// edvJSData
;

writeBackScope.GetParent();

    return edvReturn;
}

    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable
EdvVarLinked(System.Object @this,
VsaEngine engine,
String varLinkName
)
{

    EDV.EDVInterfaces.IVariable edvReturn;
    // Follows one link: the first lookup's Value, converted with ToString, is used as the name for
    // a second lookup. Example: if X holds "Y.Z", edvarlinked("X") returns variable Y.Z.
    ScriptObject enclosingScope = engine.ScriptObjectStackTop().GetParent();

    EDV.EDVServer.Client edvClient=                        ((EDV.EDVServer.Client)((StackFrame)enclosingScope).localVars[0] // edvClient
);
    EDV.EDVServer.EDVJSData edvJSData=                        ((EDV.EDVServer.EDVJSData)((StackFrame)enclosingScope).localVars[2] // edvJSData
);

    ScriptObject enclosingParent = enclosingScope.GetParent();
LateBinding toString_1 = new LateBinding("ToString");

//__EDV_JS_HEADER: function edvarlinked(varLinkName : String) : IVariable

    toString_1.obj=Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName,edvClient,edvJSData).Value, engine);
    
    // Return

    edvReturn = 
        edvServer.edvar(Microsoft.JScript.Convert.ToString(toString_1.Call(new Object [] {}, false, false, engine), true),edvClient,edvJSData);

ScriptObject writeBackScope = engine.ScriptObjectStackTop().GetParent();
((StackFrame)writeBackScope).localVars[0]                                 =edvClient// edvClient
;
((StackFrame)writeBackScope).localVars[2]                                 =edvJSData// edvJSData
;

writeBackScope.GetParent();

    return edvReturn;
}

    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static System.Object
EdvVarValue(System.Object @this,
VsaEngine engine,
String varName
)
{
    System.Object          edvReturn = null;
    // Returns only the Value of the variable found by edvServer.edvar, not the variable object.
    ScriptObject enclosingScope = engine.ScriptObjectStackTop().GetParent();

    EDV.EDVServer.Client edvClient=                        ((EDV.EDVServer.Client)((StackFrame)enclosingScope).localVars[0] // edvClient
);
    EDV.EDVServer.EDVJSData edvJSData=                        ((EDV.EDVServer.EDVJSData)((StackFrame)enclosingScope).localVars[2] // edvJSData
);

    ScriptObject enclosingParent = enclosingScope.GetParent();

//__EDV_JS_HEADER: function edvarvalue(varName : String) {

    // Return

    edvReturn = edvServer.edvar(varName,edvClient,edvJSData).Value;

// Same write-back of slots 0 and 2 as the other helpers.
ScriptObject writeBackScope = engine.ScriptObjectStackTop().GetParent();
((StackFrame)writeBackScope).localVars[0]                                 =edvClient// edvClient
;
((StackFrame)writeBackScope).localVars[2]                                 =edvJSData// edvJSData
;

writeBackScope.GetParent();

    return edvReturn;
}

    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static System.Object
EdvVarValueSerialized(System.Object @this,
VsaEngine engine,
String varName
)
{

    // Reads ValueSerialized and checks its runtime type through late-bound GetType and IsArray.
    ScriptObject enclosingScope = engine.ScriptObjectStackTop().GetParent();

    EDV.EDVServer.Client edvClient=                        ((EDV.EDVServer.Client)((StackFrame)enclosingScope).localVars[0] // edvClient
);
    EDV.EDVServer.EDVJSData edvJSData=                        ((EDV.EDVServer.EDVJSData)((StackFrame)enclosingScope).localVars[2] // edvJSData
);

    System.Object          edvReturn = null;
    System.Object          value=null;
    ScriptObject enclosingParent = enclosingScope.GetParent();
LateBinding getType_1 = new LateBinding("GetType");
LateBinding isArray_1 = new LateBinding("IsArray");

//__EDV_JS_HEADER: function edvarvalueserialized(varName : String)	{

  value = edvServer.edvar(varName,edvClient,edvJSData).ValueSerialized;
    
    // if

    getType_1.obj=Microsoft.JScript.Convert.ToObject(value, engine);
    isArray_1.obj=Microsoft.JScript.Convert.ToObject(getType_1.Call(new Object [] {}, false, false, engine), engine);
    // An array result returns DBNull.Value instead; any other value, including a plain string, is
    // returned as it is.
    if (Microsoft.JScript.Convert.ToBoolean(isArray_1.GetNonMissingValue(), true))
        {
        // Return

        edvReturn=DBNull.Value;
        }
    else
        {
        // Return

        edvReturn = value;
        } // endif

ScriptObject writeBackScope = engine.ScriptObjectStackTop().GetParent();
((StackFrame)writeBackScope).localVars[0]                                 =edvClient// edvClient
;
((StackFrame)writeBackScope).localVars[2]                                 =edvJSData// edvJSData
;

writeBackScope.GetParent();

    return edvReturn;
}

    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static String
EdvVarName(System.Object @this,
VsaEngine engine,
String varName,
EDV.EDVServer.Variable edvSender
)
{
    // Returns the Name of the entry from edvSender when given, otherwise the Name of the server
    // lookup; a missing entry would fail on the Name read.
    ScriptObject enclosingScope = engine.ScriptObjectStackTop().GetParent();

    EDV.EDVServer.Client edvClient=                        ((EDV.EDVServer.Client)((StackFrame)enclosingScope).localVars[0] // edvClient
);
    EDV.EDVServer.EDVJSData edvJSData=                        ((EDV.EDVServer.EDVJSData)((StackFrame)enclosingScope).localVars[2] // edvJSData
);

    String          edvReturn;
    ScriptObject enclosingParent = enclosingScope.GetParent();

//__EDV_JS_HEADER: function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {

    // if

    if (!Equality.JScriptEquals(edvSender, null))
        {
        // Return

        edvReturn = edvSender[varName].Name;
        }
    else
        {
        // Return

        edvReturn = edvServer.edvar(varName,edvClient,edvJSData).Name;
        } // endif

ScriptObject writeBackScope = engine.ScriptObjectStackTop().GetParent();
((StackFrame)writeBackScope).localVars[0]                                 =edvClient// edvClient
;
((StackFrame)writeBackScope).localVars[2]                                 =edvJSData// edvJSData
;

writeBackScope.GetParent();

    return edvReturn;
}

    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable
EdvNew(System.Object @this,
VsaEngine engine,
System.Object source,
String newName
)
{

    // Creates a variable from a model: with no newName it returns the FromModel result, otherwise
    // the client's clone of it under newName. Only edvClient is read from the enclosing frame, so
    // only slot 0 is written back.
    EDV.EDVInterfaces.IVariable edvReturn;
    ScriptObject enclosingScope = engine.ScriptObjectStackTop().GetParent();

    EDV.EDVServer.Client edvClient=                        ((EDV.EDVServer.Client)((StackFrame)enclosingScope).localVars[0] // edvClient
);

    ScriptObject enclosingParent = enclosingScope.GetParent();

//__EDV_JS_HEADER: function edvnew(source, newName : String) : IVariable

    // if

    if ((System.Object)newName==null)
        {
        // Return

        edvReturn = EDV.EDVServer.Variable.FromModel(source);
        }
    else
        {
        // Return

        edvReturn = edvClient.Clone((EDV.EDVInterfaces.IVariable
)(EDV.EDVServer.Variable.FromModel(source)),newName);
        } // endif

ScriptObject writeBackScope = engine.ScriptObjectStackTop().GetParent();
((StackFrame)writeBackScope).localVars[0]                                 =edvClient// edvClient
;

writeBackScope.GetParent();

    return edvReturn;
}

    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static System.Object
EdvCode(System.Object @this,
VsaEngine engine,
System.Object pvar,
System.Object args
)
{

    // A non-null args is wrapped in a new EDVJSData for the call; a null args reuses the enclosing
    // edvJSData.
    System.Object          edvReturn = null;
    ScriptObject enclosingScope = engine.ScriptObjectStackTop().GetParent();

    EDV.EDVServer.Client edvClient=                        ((EDV.EDVServer.Client)((StackFrame)enclosingScope).localVars[0] // edvClient
);
    EDV.EDVServer.EDVJSData edvJSData=                        ((EDV.EDVServer.EDVJSData)((StackFrame)enclosingScope).localVars[2] // edvJSData
);

    ScriptObject enclosingParent = enclosingScope.GetParent();

//__EDV_JS_HEADER: function edvcode(pvar : Object, args) : Object {

    // Return

    edvReturn=
edvServer.edvcode(pvar,edvClient,((args!=null)? new EDVJSData(args)
: edvJSData));

ScriptObject writeBackScope = engine.ScriptObjectStackTop().GetParent();
((StackFrame)writeBackScope).localVars[0]                                 =edvClient// edvClient
;
((StackFrame)writeBackScope).localVars[2]                                 =edvJSData// edvJSData
;

writeBackScope.GetParent();

    return edvReturn;
}

    /// <summary>
    /// Loops with the debugger: each Pause either returns text to evaluate or null to resume the
    /// script.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
    public static void
EdvDebugPause(System.Object @this,
VsaEngine engine,
int line,
System.Object localValues,
System.Object thisObject
)
{

    System.Object          edvReturn=null;
    String toEval=null;
    // Only edvJSData, slot 2 of the enclosing frame, is read; it supplies the debug id.
    ScriptObject enclosingScope = engine.ScriptObjectStackTop().GetParent();

    EDV.EDVServer.EDVJSData edvJSData=                        ((EDV.EDVServer.EDVJSData)((StackFrame)enclosingScope).localVars[2] // edvJSData
);

    System.Object          msg//:590
=null;
    ScriptObject enclosingParent = enclosingScope.GetParent();

//__EDV_JS_HEADER: function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {

        while ((toEval=EDV.EDVServer.EDVDebug.Pause((!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L),line,localValues,(!(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject
: @this))) != null)
		{
		try {
// The enclosing frame's slot 2 is updated before evaluation so evaluated text sees the current
// edvJSData.
ScriptObject enclosingBeforeEval = engine.ScriptObjectStackTop().GetParent();
((StackFrame)enclosingBeforeEval).localVars[2]           =edvJSData// edvJSData
;
enclosingBeforeEval.GetParent();

//__EDV_JS_LOCALVARS:
System.Object[] frame=((StackFrame)engine.ScriptObjectStackTop()).localVars;
// All seven locals are copied into this function's frame so the evaluated text can read and change
// them by name.
frame[0]           =line;
frame[1]           =localValues;
frame[2]           =thisObject;
frame[3]           =toEval;
frame[4]           =msg//:590
;
frame[5]           =edvReturn;
frame[6]           =edvJSData;

    // Evaluation runs against the engine with this frame on top, so assignments land in the frame
    // slots rather than the C# variables.
    System.Object evalResult=Eval.JScriptEvaluate(toEval,engine);

ScriptObject enclosingAfterEval = engine.ScriptObjectStackTop().GetParent();
// edvJSData is read back from the enclosing frame in case the evaluated text replaced it there.
edvJSData=(EDVJSData
)(((StackFrame)enclosingAfterEval).localVars[2]);
enclosingAfterEval.GetParent();

//__EDV_JS_LOCALVARS:
System.Object[] frameAfter=((StackFrame)engine.ScriptObjectStackTop()).localVars;
// The frame values are copied back into the C# locals; a line value that cannot be coerced to
// Int32 throws and is handled by the catch below.
line=(int)Microsoft.JScript.Convert.Coerce2(frameAfter[0],TypeCode.Int32,false);
localValues=frameAfter[1];
thisObject=frameAfter[2];
toEval=Microsoft.JScript.Convert.ToString(frameAfter[3],true);
msg//:590
=frameAfter[4];
edvReturn=frameAfter[5];
edvJSData=(EDVJSData
)(frameAfter[6]);

    // The eval result, not the value read back from slot 1, is what the next Pause call receives.
    localValues=evalResult;
}
catch (Exception e) {
    msg//:590
=Try.JScriptExceptionValue(e,engine);
    // On failure the next Pause call receives "Error : " followed by the exception text instead of
    // a result, and the loop continues.
    localValues=String.Concat("Error : ",Microsoft.JScript.Convert.ToString(msg,true));
}
		}

// After the debugger resumes, edvJSData is written to the enclosing frame and all locals to this
// function's frame, leaving both frames in the state this loop ended with.
ScriptObject writeBackScope = engine.ScriptObjectStackTop().GetParent();
((StackFrame)writeBackScope).localVars[2]                       =edvJSData// edvJSData
;

writeBackScope.GetParent();

//__EDV_JS_LOCALVARS:
System.Object[] finalFrame=((StackFrame)engine.ScriptObjectStackTop()).localVars;
finalFrame[0]                       =line;
finalFrame[1]                       =localValues;
finalFrame[2]                       =thisObject;
finalFrame[3]                       =toEval;
finalFrame[4]                       =msg//:590
;
finalFrame[5]                       =edvReturn;
finalFrame[6]                       =edvJSData;
    return;
    }

}
}
