/*
 * Builds a SQL text that selects the next Id of a table whose name is read from the EDV variable
 * .{VELDETEC}.ADMIN.SAISIE.TARE.TABLENAME, following the five JScript statements held in
 * _edvjsc_source. The constructor links this object to the parent of the given variable. Where
 * pushes a JScript stack frame and creates script functions bound to the static helpers below. It
 * then looks up the table name and calls echo four times to fill a StringBuilder whose text
 * becomes the result. Where and the helpers share state only through the frame's localVars array,
 * so Where writes its locals there before each late-bound call and reads them back afterwards.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using EDV.EDVServer.EDVJSC;
using Convert = Microsoft.JScript.Convert;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {

/// <summary>
/// Serializable JSCVariable whose Where result is echoed text. Each public static method is the
/// body of the script function of the same name that Where creates, and reaches Where's locals
/// through the engine's frame stack rather than through parameters.
/// </summary>
[Serializable()]
public class __VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE : JSCVariable {
    /// <summary>
    /// Script text for this variable, set once by the static constructor. Where carries out the
    /// same statements in the same order, so a change to the script needs the matching change in
    /// Where.
    /// </summary>
    public static Object _edvjsc_source;
    public const System.Double _edvjsc_time = 1.8331867016676796E+21;
    public static System.Int32 _edvjsc_line;
    /// <summary>
    /// Runs once, before the type is first used, and fills both static fields. _edvjsc_source
    /// receives the script: one assignment that reads the table-name variable, then four echo
    /// calls.
    /// </summary>
    static __VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE() {
        _edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.TABLENAME\").Value;\r\necho(\"SELECT MAX(Id\");\r\necho(lsTableName);\r\necho(\")+1 AS NewId FROM \");\r\necho(lsTableName);";
        _edvjsc_line = 13965;
    }
    /// <summary>
    /// Takes the parent of v and assigns it to me. Only when that parent is not null does it set
    /// jscObject on it to this instance. edvClient is accepted but not read here.
    /// </summary>
    public __VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE(Variable v, Client edvClient) {
        IVariable parent;
        me =  (Variable) (Object) (( IVariable) (parent = v.Parent));
        // This is the script's null test, written as a JScript equality with DBNull.Value. It
        // returns early, so a variable without a parent never gets this object as its jscObject.
        if (Equality.JScriptEquals((Object) parent, DBNull.Value)) {
            return;
        }
        // Makes the parent's jscObject refer to this instance, which is the last step of
        // construction.
        me.jscObject = this;
    }
    /// <summary>
    /// Runs the script for one request. It pushes a 20-slot frame, looks up the table name with
    /// edvar, and appends four pieces with echo. It returns the buffer text, or DBNull.Value when
    /// nothing was appended. The finally block pops the frame even when a lookup or echo throws, so
    /// the engine's script-object stack stays balanced for the caller.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
    public override Object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData) {
        // Holds the method's result. It is also kept in frame slot 19 so that it travels with the
        // other locals through every write-back.
        Object ret = default(Object);
        // The index in each JSLocalField is the localVars position used below. Slot 0 is the
        // client, 2 the data, 3 the echo buffer, 4 echo, 18 lsTableName and 19 ret. The static
        // helpers read slots 0, 2, 3 and 4 by number, so reordering or inserting entries here
        // breaks them.
        StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {new JSLocalField("edvClient", typeof(Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(Object).TypeHandle, 16), new JSLocalField("arguments", typeof(Object).TypeHandle, 17), new JSLocalField("lsTableName", typeof(Object).TypeHandle, 18), new JSLocalField("return value", typeof(Object).TypeHandle, 19)}, ((INeedEngine) this).GetEngine());
        try {
            // The buffer starts null. echo creates the StringBuilder on its first call and stores
            // it back in slot 3.
            StringBuilder _echocode = (( StringBuilder) (default(StringBuilder)));
            // Binds the static echo method as a script function. Its own layout has _echocode at
            // slot 3, matching Where's slot 3, which is how echo and Where share one buffer.
            ScriptFunction echo = (( ScriptFunction) (FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "echo", "echo", new String[] {"expr", "newLine"}, new JSLocalField[] {new JSLocalField("expr", typeof(Object).TypeHandle, 0), new JSLocalField("newLine", typeof(Boolean).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", (Object) null, ((INeedEngine) this).GetEngine())));
            // edvechocode echoes the code produced for pvar. When args is given it runs that code
            // with new EDVJSData built from args instead of the current data.
            ScriptFunction edvechocode = (( ScriptFunction) (FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvechocode", "edvechocode", new String[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", typeof(Object).TypeHandle, 0), new JSLocalField("args", typeof(Object).TypeHandle, 1), new JSLocalField("return value", typeof(String).TypeHandle, 2), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", (Object) null, ((INeedEngine) this).GetEngine())));
            // edvechocodelinked reads a name from a linking variable, may add a suffix, and echoes
            // the code for that name.
            ScriptFunction edvechocodelinked = (( ScriptFunction) (FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new String[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(String).TypeHandle, 0), new JSLocalField("psubvar", typeof(String).TypeHandle, 1), new JSLocalField("varName", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", (Object) null, ((INeedEngine) this).GetEngine())));
            // edvcodelinked is like edvechocodelinked but returns the code result instead of
            // echoing it, and always adds the suffix.
            ScriptFunction edvcodelinked = (( ScriptFunction) (FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new String[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(String).TypeHandle, 0), new JSLocalField("psubvar", typeof(String).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", (Object) null, ((INeedEngine) this).GetEngine())));
            // edvar resolves a variable by name, either on a given sender variable or through the
            // server lookup with the current client and data.
            ScriptFunction edvar = (( ScriptFunction) (FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvar", "edvar", new String[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", (Object) null, ((INeedEngine) this).GetEngine())));
            // edvarlinked resolves a variable whose name is the value of another variable.
            ScriptFunction edvarlinked = (( ScriptFunction) (FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new String[] {"varLinkName"}, new JSLocalField[] {new JSLocalField("varLinkName", typeof(String).TypeHandle, 0), new JSLocalField("return value", typeof(IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", (Object) null, ((INeedEngine) this).GetEngine())));
            ScriptFunction edvarvalue = (( ScriptFunction) (FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new String[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("return value", typeof(Object).TypeHandle, 1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", (Object) null, ((INeedEngine) this).GetEngine())));
            // edvarvalueserialized returns a variable's serialized value, except for array-typed
            // values, which become null.
            ScriptFunction edvarvalueserialized = (( ScriptFunction) (FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new String[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("value", typeof(Object).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", (Object) null, ((INeedEngine) this).GetEngine())));
            ScriptFunction edvarname = (( ScriptFunction) (FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarname", "edvarname", new String[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("return value", typeof(String).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", (Object) null, ((INeedEngine) this).GetEngine())));
            // edvnew builds a variable from a model and, when a new name is given, clones it under
            // that name through the client.
            ScriptFunction edvnew = (( ScriptFunction) (FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvnew", "edvnew", new String[] {"source", "newName"}, new JSLocalField[] {new JSLocalField("source", typeof(Object).TypeHandle, 0), new JSLocalField("newName", typeof(String).TypeHandle, 1), new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", (Object) null, ((INeedEngine) this).GetEngine())));
            ScriptFunction edvcode = (( ScriptFunction) (FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvcode", "edvcode", new String[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", typeof(Object).TypeHandle, 0), new JSLocalField("args", typeof(Object).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", (Object) null, ((INeedEngine) this).GetEngine())));
            // edvDebugPause is declared with its own stack frame because it evaluates text that
            // can read and assign its locals.
            ScriptFunction edvDebugPause = (( ScriptFunction) (FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new String[] {"line", "localValues", "thisObject"}, new JSLocalField[] {new JSLocalField("line", typeof(Int32).TypeHandle, 0), new JSLocalField("localValues", typeof(Object).TypeHandle, 1), new JSLocalField("thisObject", typeof(Object).TypeHandle, 2), new JSLocalField("toEval", typeof(String).TypeHandle, 3), new JSLocalField("msg:192", typeof(Object).TypeHandle, 4), new JSLocalField("return value", typeof(Object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", (Object) null, ((INeedEngine) this).GetEngine())));
            // Stays unset until the Value of the table-name variable is read, and lives in frame
            // slot 18.
            Object lsTableName = default(Object);
            // A single LateBinding on property Value serves as both getter and setter. Setting obj
            // chooses the target object, and GetNonMissingValue then reads that target's Value.
            LateBinding valueBinding = new LateBinding("Value");
            _echocode =  (( StringBuilder) (default(StringBuilder)));
            // Exposes the client's jsObject to script code as session, or null when there is no
            // client.
            Object session = (Equality.JScriptEquals(edvClient, DBNull.Value) ? (Object) null : edvClient.jsObject);
            // Exposes the call arguments carried by edvJSData to script code, or null when there
            // is no data object.
            Object arguments = (Equality.JScriptEquals(edvJSData, DBNull.Value) ? (Object) null : edvJSData.Arguments);
            LateBinding valueGetter = valueBinding;
            LateBinding valueSetter = valueBinding;
            // Fills the frame before the first call, so helpers that read slots 0, 2 and 4 see the
            // current client, data and echo function.
            Object[] locals = ((( StackFrame) (( ScriptObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()))).localVars;
            locals[0] = edvClient;
            locals[1] = edvSender;
            locals[2] = edvJSData;
            locals[3] = _echocode;
            locals[4] = echo;
            locals[5] = edvechocode;
            locals[6] = edvechocodelinked;
            locals[7] = edvcodelinked;
            locals[8] = edvar;
            locals[9] = edvarlinked;
            locals[10] = edvarvalue;
            locals[11] = edvarvalueserialized;
            locals[12] = edvarname;
            locals[13] = edvnew;
            locals[14] = edvcode;
            locals[15] = edvDebugPause;
            locals[16] = session;
            locals[17] = arguments;
            locals[18] = lsTableName;
            locals[19] = ret;
            // Calls edvar with only the name. edvar takes the server lookup path whenever
            // edvSender compares equal to null, and otherwise indexes the sender.
            Object tableVariable = LateBinding.CallValue(( ( IActivationObject) (( ScriptObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new Object[] {".{VELDETEC}.ADMIN.SAISIE.TARE.TABLENAME"}, false, false, ((INeedEngine) this).GetEngine());
            // Reads every local back from the frame, because a helper may have replaced a slot
            // during the call.
            Object[] locals0 = ((( StackFrame) (( ScriptObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop())).localVars);
            edvClient = ( Client) locals0[0];
            edvSender = ( Variable) locals0[1];
            edvJSData = ( EDVJSData) locals0[2];
            _echocode = ( StringBuilder) locals0[3];
            session = locals0[16];
            arguments = locals0[17];
            lsTableName = locals0[18];
            ret = locals0[19];
            // Points the shared Value binding at the variable edvar returned.
            valueSetter.obj = Convert.ToObject(tableVariable, ((INeedEngine) this).GetEngine());
            // Example: if the TABLENAME variable's Value is "T1", lsTableName becomes "T1" and is
            // echoed twice below.
            lsTableName = valueGetter.GetNonMissingValue();
            // Stores the new lsTableName in slot 18 together with the other locals before echo
            // runs.
            Object[] locals1 = ((( StackFrame) (( ScriptObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop())).localVars);
            locals1[0] = edvClient;
            locals1[1] = edvSender;
            locals1[2] = edvJSData;
            locals1[3] = _echocode;
            locals1[4] = echo;
            locals1[5] = edvechocode;
            locals1[6] = edvechocodelinked;
            locals1[7] = edvcodelinked;
            locals1[8] = edvar;
            locals1[9] = edvarlinked;
            locals1[10] = edvarvalue;
            locals1[11] = edvarvalueserialized;
            locals1[12] = edvarname;
            locals1[13] = edvnew;
            locals1[14] = edvcode;
            locals1[15] = edvDebugPause;
            locals1[16] = session;
            locals1[17] = arguments;
            locals1[18] = lsTableName;
            locals1[19] = ret;
            // Appends "SELECT MAX(Id". Only expr is passed, so echo's Boolean newLine stays false
            // and Append is used, which adds no line break.
            LateBinding.CallValue(( ( IActivationObject) (( ScriptObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new Object[] {"SELECT MAX(Id"}, false, false, ((INeedEngine) this).GetEngine());
            // After this first echo, slot 3 holds the StringBuilder that echo created. Re-reading
            // slot 3 here is what lets Where see the buffer at all.
            Object[] locals2 = ((( StackFrame) (( ScriptObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop())).localVars);
            edvClient = ( Client) locals2[0];
            edvSender = ( Variable) locals2[1];
            edvJSData = ( EDVJSData) locals2[2];
            _echocode = ( StringBuilder) locals2[3];
            session = locals2[16];
            arguments = locals2[17];
            lsTableName = locals2[18];
            ret = locals2[19];
            Object[] locals3 = ((( StackFrame) (( ScriptObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop())).localVars);
            locals3[0] = edvClient;
            locals3[1] = edvSender;
            locals3[2] = edvJSData;
            locals3[3] = _echocode;
            locals3[4] = echo;
            locals3[5] = edvechocode;
            locals3[6] = edvechocodelinked;
            locals3[7] = edvcodelinked;
            locals3[8] = edvar;
            locals3[9] = edvarlinked;
            locals3[10] = edvarvalue;
            locals3[11] = edvarvalueserialized;
            locals3[12] = edvarname;
            locals3[13] = edvnew;
            locals3[14] = edvcode;
            locals3[15] = edvDebugPause;
            locals3[16] = session;
            locals3[17] = arguments;
            locals3[18] = lsTableName;
            locals3[19] = ret;
            // Appends the table name right after "Id" with no separator. With "T1" the buffer now
            // reads "SELECT MAX(IdT1".
            LateBinding.CallValue(( ( IActivationObject) (( ScriptObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new Object[] {lsTableName}, false, false, ((INeedEngine) this).GetEngine());
            // Picks up any slot changes the echo call made, so the buffer reference in slot 3
            // stays the one echo is filling.
            Object[] locals4 = ((( StackFrame) (( ScriptObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop())).localVars);
            edvClient = ( Client) locals4[0];
            edvSender = ( Variable) locals4[1];
            edvJSData = ( EDVJSData) locals4[2];
            _echocode = ( StringBuilder) locals4[3];
            session = locals4[16];
            arguments = locals4[17];
            lsTableName = locals4[18];
            ret = locals4[19];
            // Pushes the current locals into the frame again so the next echo finds the same
            // buffer in slot 3.
            Object[] locals5 = ((( StackFrame) (( ScriptObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop())).localVars);
            locals5[0] = edvClient;
            locals5[1] = edvSender;
            locals5[2] = edvJSData;
            locals5[3] = _echocode;
            locals5[4] = echo;
            locals5[5] = edvechocode;
            locals5[6] = edvechocodelinked;
            locals5[7] = edvcodelinked;
            locals5[8] = edvar;
            locals5[9] = edvarlinked;
            locals5[10] = edvarvalue;
            locals5[11] = edvarvalueserialized;
            locals5[12] = edvarname;
            locals5[13] = edvnew;
            locals5[14] = edvcode;
            locals5[15] = edvDebugPause;
            locals5[16] = session;
            locals5[17] = arguments;
            locals5[18] = lsTableName;
            locals5[19] = ret;
            // With table name "T1", the buffer after this call reads "SELECT MAX(IdT1)+1 AS NewId
            // FROM ".
            LateBinding.CallValue(( ( IActivationObject) (( ScriptObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new Object[] {")+1 AS NewId FROM "}, false, false, ((INeedEngine) this).GetEngine());
            Object[] locals6 = ((( StackFrame) (( ScriptObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop())).localVars);
            edvClient = ( Client) locals6[0];
            edvSender = ( Variable) locals6[1];
            edvJSData = ( EDVJSData) locals6[2];
            _echocode = ( StringBuilder) locals6[3];
            session = locals6[16];
            arguments = locals6[17];
            lsTableName = locals6[18];
            ret = locals6[19];
            // Write-back before the last echo. Skipping it would let echo see a stale lsTableName
            // or buffer if a local had changed.
            Object[] locals7 = ((( StackFrame) (( ScriptObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop())).localVars);
            locals7[0] = edvClient;
            locals7[1] = edvSender;
            locals7[2] = edvJSData;
            locals7[3] = _echocode;
            locals7[4] = echo;
            locals7[5] = edvechocode;
            locals7[6] = edvechocodelinked;
            locals7[7] = edvcodelinked;
            locals7[8] = edvar;
            locals7[9] = edvarlinked;
            locals7[10] = edvarvalue;
            locals7[11] = edvarvalueserialized;
            locals7[12] = edvarname;
            locals7[13] = edvnew;
            locals7[14] = edvcode;
            locals7[15] = edvDebugPause;
            locals7[16] = session;
            locals7[17] = arguments;
            locals7[18] = lsTableName;
            locals7[19] = ret;
            // The last append completes the text. Table name "T1" yields "SELECT MAX(IdT1)+1 AS
            // NewId FROM T1".
            LateBinding.CallValue(( ( IActivationObject) (( ScriptObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new Object[] {lsTableName}, false, false, ((INeedEngine) this).GetEngine());
            Object[] locals8 = ((( StackFrame) (( ScriptObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop())).localVars);
            edvClient = ( Client) locals8[0];
            edvSender = ( Variable) locals8[1];
            edvJSData = ( EDVJSData) locals8[2];
            _echocode = ( StringBuilder) locals8[3];
            session = locals8[16];
            arguments = locals8[17];
            lsTableName = locals8[18];
            ret = locals8[19];
            // This is the script's null test on the buffer. If no echo appended anything, slot 3
            // is still null and the result is DBNull.Value. Otherwise the buffer's text becomes
            // the result.
            if (!Equality.JScriptEquals(_echocode, DBNull.Value)) {
                Object[] locals9 = ((( StackFrame) (( ScriptObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop())).localVars);
                locals9[0] = edvClient;
                locals9[1] = edvSender;
                locals9[2] = edvJSData;
                locals9[3] = _echocode;
                locals9[4] = echo;
                locals9[5] = edvechocode;
                locals9[6] = edvechocodelinked;
                locals9[7] = edvcodelinked;
                locals9[8] = edvar;
                locals9[9] = edvarlinked;
                locals9[10] = edvarvalue;
                locals9[11] = edvarvalueserialized;
                locals9[12] = edvarname;
                locals9[13] = edvnew;
                locals9[14] = edvcode;
                locals9[15] = edvDebugPause;
                locals9[16] = session;
                locals9[17] = arguments;
                locals9[18] = lsTableName;
                locals9[19] = ret;
                // The buffer's ToString returns everything the four echo calls appended, in call
                // order.
                string echoText = _echocode.ToString();
                Object[] locals10 = ((( StackFrame) (( ScriptObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop())).localVars);
                edvClient = ( Client) locals10[0];
                edvSender = ( Variable) locals10[1];
                edvJSData = ( EDVJSData) locals10[2];
                _echocode = ( StringBuilder) locals10[3];
                session = locals10[16];
                arguments = locals10[17];
                lsTableName = locals10[18];
                ret = locals10[19];
                // The result is a plain string, so callers receive text rather than the
                // StringBuilder.
                ret = echoText;
            }
            else  {
                // DBNull.Value is the value this code uses for a null result.
                ret = DBNull.Value;
            }
            // The final write-back leaves ret in slot 19 before the finally block pops the frame.
            Object[] locals11 = ((( StackFrame) (( ScriptObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop())).localVars);
            locals11[0] = edvClient;
            locals11[1] = edvSender;
            locals11[2] = edvJSData;
            locals11[3] = _echocode;
            locals11[4] = echo;
            locals11[5] = edvechocode;
            locals11[6] = edvechocodelinked;
            locals11[7] = edvcodelinked;
            locals11[8] = edvar;
            locals11[9] = edvarlinked;
            locals11[10] = edvarvalue;
            locals11[11] = edvarvalueserialized;
            locals11[12] = edvarname;
            locals11[13] = edvnew;
            locals11[14] = edvcode;
            locals11[15] = edvDebugPause;
            locals11[16] = session;
            locals11[17] = arguments;
            locals11[18] = lsTableName;
            locals11[19] = ret;
        } finally {
            ((INeedEngine) this).GetEngine().PopScriptObject();
        }
        return ret;
    }
    /// <summary>
    /// Converts expr to text and appends it to the buffer in slot 3 of the calling frame, creating
    /// the buffer when that slot is null. The caller's frame is found as the parent of the engine's
    /// stack top, so echo must be called while that frame is pushed.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static void echo(Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, Object expr, Boolean newLine) {
        ScriptObject activationObject = engine.ScriptObjectStackTop().GetParent();
        // Takes the shared buffer from the caller's slot 3. It is null before the first echo of a
        // Where run.
        StringBuilder _echocode = (( StringBuilder) ((( StackFrame) (( ScriptObject) activationObject))).localVars[3]);
        activationObject.GetParent();
        LateBinding dateToString = new LateBinding("ToString");
        LateBinding valueToString = new LateBinding("ToString");
        // The branch is chosen by the JScript typeof name of expr, not by its .NET type.
        switch (Typeof.JScriptTypeof(expr)) {
        case "string":
            break;
        case "boolean":
            // Booleans become the words "true" and "false". For example, true appends "true".
            expr = (Convert.ToBoolean(expr, true)? (Object) "true": (Object) "false");
            break;
        case "datetime":
            // Date values are turned into text by their own ToString, called through late binding.
            dateToString.obj = Convert.ToObject(expr, engine);
            expr = dateToString.Call(new Object[] {}, false, false, engine);
            break;
        case "undefined":
            // Undefined appends nothing, because it becomes an empty string.
            expr = "";
            break;
        default:
            // Null appends nothing. Any other value uses its ToString, so the number 42 appends
            // "42".
            if (Equality.JScriptEquals(expr, DBNull.Value)) {
                expr = "";
            }
            else  {
                valueToString.obj = Convert.ToObject(expr, engine);
                expr = valueToString.Call(new Object[] {}, false, false, engine);
            }
            break;
        }
        // The first call in a run creates the builder. Later calls reuse it.
        if (Equality.JScriptEquals(_echocode, DBNull.Value)) {
            _echocode = new StringBuilder();
        }
        // newLine true adds a line terminator after the text through AppendLine. Otherwise the
        // text is appended as is.
        if (newLine) {
            _echocode.AppendLine(Convert.ToString(expr, true));
        }
        else  {
            _echocode.Append(expr);
        }
        // Writes the buffer back to the caller's slot 3. Without this, a builder created on the
        // first call would be lost and Where would still see null.
        ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
        ((( StackFrame) (( ScriptObject) parentFrame))).localVars[3] = _echocode;
        parentFrame.GetParent();
    }
    /// <summary>
    /// Runs edvServer.edvcode for pvar and passes its result to the echo function found in slot 4,
    /// so the output lands in the shared buffer. Client and data come from the caller's slots 0 and
    /// 2.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static String edvechocode(Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, Object pvar, Object args) {
        ScriptObject activationObject = engine.ScriptObjectStackTop().GetParent();
        Object[] locals = ((( StackFrame) (( ScriptObject) activationObject))).localVars;
        String ret = default(String);
        // Slot 0 holds the client and slot 2 the data, as laid out by Where's frame.
        Client edvClient = ( Client) (locals[0]);
        EDVJSData edvJSData = ( EDVJSData) (locals[2]);
        ScriptFunction echo = ( ScriptFunction) Convert.ToObject2(locals[4], engine);
        activationObject.GetParent();
        ScriptObject activationObject0 = engine.ScriptObjectStackTop().GetParent();
        Object[] locals0 = ((( StackFrame) (( ScriptObject) activationObject0))).localVars;
        locals0[0] = edvClient;
        locals0[2] = edvJSData;
        locals0[4] = echo;
        activationObject0.GetParent();
        // When args is null, the caller's edvJSData is reused. Any other args is wrapped in a new
        // EDVJSData for this call only, and the caller's slot 2 is left unchanged.
        LateBinding.CallValue(( ( IActivationObject) (( ScriptObject) engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new Object[] {edvServer.edvcode(pvar, edvClient, (args != null ? new EDVJSData(args) : edvJSData))}, false, false, engine);
        // Reads the client, data and echo back after echo ran, then writes them to the frame again
        // in the lines that follow.
        ScriptObject activationObject1 = engine.ScriptObjectStackTop().GetParent();
        Object[] locals1 = ((( StackFrame) (( ScriptObject) activationObject1)).localVars);
        edvClient = ( Client) (locals1[0]);
        edvJSData = ( EDVJSData) (locals1[2]);
        echo = ( ScriptFunction) Convert.ToObject2(locals1[4], engine);
        activationObject1.GetParent();
        ScriptObject activationObject2 = engine.ScriptObjectStackTop().GetParent();
        Object[] locals2 = ((( StackFrame) (( ScriptObject) activationObject2)).localVars);
        locals2[0] = edvClient;
        locals2[2] = edvJSData;
        locals2[4] = echo;
        activationObject2.GetParent();
        return ret;
    }
    /// <summary>
    /// Looks up the variable named pvarlink and uses its Value as text for a second name. It adds
    /// psubvar unless that name already ends with it, then echoes the code produced for the
    /// resulting name.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static void edvechocodelinked(Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, String pvarlink, String psubvar) {
        ScriptObject activationObject = engine.ScriptObjectStackTop().GetParent();
        Object[] locals = ((( StackFrame) (( ScriptObject) activationObject))).localVars;
        Object varName = default(Object);
        Client edvClient = ( Client) (locals[0]);
        EDVJSData edvJSData = ( EDVJSData) (locals[2]);
        ScriptFunction echo = ( ScriptFunction) Convert.ToObject2(locals[4], engine);
        activationObject.GetParent();
        LateBinding toStringBinding = new LateBinding("ToString");
        LateBinding endsWithBinding = new LateBinding("EndsWith");
        // The linking variable's Value, turned to a string, is the name of the variable whose code
        // is echoed.
        toStringBinding.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
        varName = toStringBinding.Call(new Object[] {}, false, false, engine);
        // psubvar is converted to Boolean, so null or an empty string skips the suffix step
        // entirely.
        if (( Boolean) Convert.Coerce2(psubvar, TypeCode.Boolean, true)) {
            endsWithBinding.obj = Convert.ToObject(varName, engine);
            // Example: Value ".A.B" with psubvar ".C" gives ".A.B.C". If the Value is already
            // ".A.B.C", it stays unchanged.
            if (!Convert.ToBoolean(endsWithBinding.Call(new Object[] {psubvar}, false, false, engine), true)) {
                varName = Plus.DoOp(Convert.ToString(varName, true), psubvar);
            }
        }
        ScriptObject activationObject0 = engine.ScriptObjectStackTop().GetParent();
        Object[] locals0 = ((( StackFrame) (( ScriptObject) activationObject0))).localVars;
        locals0[0] = edvClient;
        locals0[2] = edvJSData;
        locals0[4] = echo;
        activationObject0.GetParent();
        // The code result goes through the echo function from slot 4 into the shared buffer.
        LateBinding.CallValue(( ( IActivationObject) (( ScriptObject) engine.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new Object[] {edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, engine);
        ScriptObject activationObject1 = engine.ScriptObjectStackTop().GetParent();
        Object[] locals1 = ((( StackFrame) (( ScriptObject) activationObject1)).localVars);
        edvClient = ( Client) (locals1[0]);
        edvJSData = ( EDVJSData) (locals1[2]);
        echo = ( ScriptFunction) Convert.ToObject2(locals1[4], engine);
        activationObject1.GetParent();
        ScriptObject activationObject2 = engine.ScriptObjectStackTop().GetParent();
        Object[] locals2 = ((( StackFrame) (( ScriptObject) activationObject2)).localVars);
        locals2[0] = edvClient;
        locals2[2] = edvJSData;
        locals2[4] = echo;
        activationObject2.GetParent();
    }
    /// <summary>
    /// Returns the code produced for the linked name plus psubvar, without echoing it.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static Object edvcodelinked(Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, String pvarlink, String psubvar) {
        ScriptObject activationObject = engine.ScriptObjectStackTop().GetParent();
        Object[] locals = ((( StackFrame) (( ScriptObject) activationObject))).localVars;
        Object ret = default(Object);
        Client edvClient = ( Client) (locals[0]);
        EDVJSData edvJSData = ( EDVJSData) (locals[2]);
        activationObject.GetParent();
        LateBinding toStringBinding = new LateBinding("ToString");
        toStringBinding.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
        // There is no EndsWith check here: Value ".A" with psubvar ".B" gives ".A.B", and an
        // existing suffix is added again. In C# string concatenation a null psubvar adds nothing.
        ret = edvServer.edvcode(Convert.ToString(toStringBinding.Call(new Object[] {}, false, false, engine), true) + psubvar, edvClient, edvJSData);
        ScriptObject activationObject0 = engine.ScriptObjectStackTop().GetParent();
        Object[] locals0 = ((( StackFrame) (( ScriptObject) activationObject0))).localVars;
        locals0[0] = edvClient;
        locals0[2] = edvJSData;
        activationObject0.GetParent();
        return ret;
    }
    /// <summary>
    /// Resolves varName against edvSender when one is given, else through edvServer.edvar with the
    /// client and data from the caller's frame.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static IVariable edvar(Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, String varName, Variable edvSender) {
        ScriptObject activationObject = engine.ScriptObjectStackTop().GetParent();
        Object[] locals = ((( StackFrame) (( ScriptObject) activationObject))).localVars;
        IVariable ret = default(IVariable);
        Client edvClient = ( Client) (locals[0]);
        EDVJSData edvJSData = ( EDVJSData) (locals[2]);
        activationObject.GetParent();
        // A sender that compares equal to null, including one that was not supplied, selects the
        // server lookup.
        if (!Equality.JScriptEquals(edvSender, (Object) null)) {
            ret = edvSender[varName];
        }
        else  {
            ret = edvServer.edvar(varName, edvClient, edvJSData);
        }
        ScriptObject activationObject0 = engine.ScriptObjectStackTop().GetParent();
        Object[] locals0 = ((( StackFrame) (( ScriptObject) activationObject0))).localVars;
        locals0[0] = edvClient;
        locals0[2] = edvJSData;
        activationObject0.GetParent();
        return ret;
    }
    /// <summary>
    /// Two-step lookup: the first variable's Value, as a string, names the variable that is
    /// returned.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static IVariable edvarlinked(Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, String varLinkName) {
        ScriptObject activationObject = engine.ScriptObjectStackTop().GetParent();
        Object[] locals = ((( StackFrame) (( ScriptObject) activationObject))).localVars;
        IVariable ret = default(IVariable);
        Client edvClient = ( Client) (locals[0]);
        EDVJSData edvJSData = ( EDVJSData) (locals[2]);
        activationObject.GetParent();
        LateBinding toStringBinding = new LateBinding("ToString");
        // Example: if variable "X" has Value "Y", the result is the variable named "Y", resolved
        // with the same client and data.
        toStringBinding.obj = Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
        ret = edvServer.edvar(Convert.ToString(toStringBinding.Call(new Object[] {}, false, false, engine), true), edvClient, edvJSData);
        ScriptObject activationObject0 = engine.ScriptObjectStackTop().GetParent();
        Object[] locals0 = ((( StackFrame) (( ScriptObject) activationObject0))).localVars;
        locals0[0] = edvClient;
        locals0[2] = edvJSData;
        activationObject0.GetParent();
        return ret;
    }
    /// <summary>
    /// Returns the Value of the variable named varName, using the client and data from the caller's
    /// frame.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static Object edvarvalue(Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, String varName) {
        ScriptObject activationObject = engine.ScriptObjectStackTop().GetParent();
        Object[] locals = ((( StackFrame) (( ScriptObject) activationObject))).localVars;
        Object ret = default(Object);
        Client edvClient = ( Client) (locals[0]);
        EDVJSData edvJSData = ( EDVJSData) (locals[2]);
        activationObject.GetParent();
        ret = edvServer.edvar(varName, edvClient, edvJSData).Value;
        ScriptObject activationObject0 = engine.ScriptObjectStackTop().GetParent();
        Object[] locals0 = ((( StackFrame) (( ScriptObject) activationObject0))).localVars;
        locals0[0] = edvClient;
        locals0[2] = edvJSData;
        activationObject0.GetParent();
        return ret;
    }
    /// <summary>
    /// Reads ValueSerialized and returns it, unless its runtime type is an array, in which case it
    /// returns DBNull.Value.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static Object edvarvalueserialized(Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, String varName) {
        ScriptObject activationObject = engine.ScriptObjectStackTop().GetParent();
        Object[] locals = ((( StackFrame) (( ScriptObject) activationObject))).localVars;
        Object value = default(Object), ret = default(Object);
        Client edvClient = ( Client) (locals[0]);
        EDVJSData edvJSData = ( EDVJSData) (locals[2]);
        activationObject.GetParent();
        LateBinding getTypeBinding = new LateBinding("GetType");
        LateBinding isArrayBinding = new LateBinding("IsArray");
        value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
        LateBinding isArrayGetter = isArrayBinding;
        LateBinding isArraySetter = isArrayBinding;
        getTypeBinding.obj = Convert.ToObject(value, engine);
        // Finds the runtime type of the serialized value through late-bound GetType and aims the
        // IsArray binding at that type.
        isArraySetter.obj = Convert.ToObject(getTypeBinding.Call(new Object[] {}, false, false, engine), engine);
        // A string value is returned as is. An object array returns DBNull.Value instead.
        ret = (Convert.ToBoolean(isArrayGetter.GetNonMissingValue(), true)? (Object) DBNull.Value: (Object) value);
        ScriptObject activationObject0 = engine.ScriptObjectStackTop().GetParent();
        Object[] locals0 = ((( StackFrame) (( ScriptObject) activationObject0))).localVars;
        locals0[0] = edvClient;
        locals0[2] = edvJSData;
        activationObject0.GetParent();
        return ret;
    }
    /// <summary>
    /// Returns the Name of the resolved variable, from edvSender when one is given, else from the
    /// server lookup.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static String edvarname(Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, String varName, Variable edvSender) {
        ScriptObject activationObject = engine.ScriptObjectStackTop().GetParent();
        Object[] locals = ((( StackFrame) (( ScriptObject) activationObject))).localVars;
        String ret = default(String);
        Client edvClient = ( Client) (locals[0]);
        EDVJSData edvJSData = ( EDVJSData) (locals[2]);
        activationObject.GetParent();
        if (!Equality.JScriptEquals(edvSender, (Object) null)) {
            ret = edvSender[varName].Name;
        }
        else  {
            ret = edvServer.edvar(varName, edvClient, edvJSData).Name;
        }
        ScriptObject activationObject0 = engine.ScriptObjectStackTop().GetParent();
        Object[] locals0 = ((( StackFrame) (( ScriptObject) activationObject0))).localVars;
        locals0[0] = edvClient;
        locals0[2] = edvJSData;
        activationObject0.GetParent();
        return ret;
    }
    /// <summary>
    /// Builds a variable from source with Variable.FromModel. When a new name is given, it returns
    /// the client's clone of that variable under the new name instead.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static IVariable edvnew(Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, Object source, String newName) {
        ScriptObject activationObject = engine.ScriptObjectStackTop().GetParent();
        IVariable ret = default(IVariable);
        Client edvClient = ( Client) ( ( StackFrame) (( ScriptObject) activationObject)).localVars[0];
        activationObject.GetParent();
        // Without newName, the FromModel result is returned directly and the client is not
        // involved.
        if (newName == null) {
            ret = Variable.FromModel(source);
        }
        else  {
            ret = edvClient.Clone(Variable.FromModel(source), newName);
        }
        ScriptObject activationObject0 = engine.ScriptObjectStackTop().GetParent();
        ((( StackFrame) (( ScriptObject) activationObject0))).localVars[0] = edvClient;
        activationObject0.GetParent();
        return ret;
    }
    /// <summary>
    /// Returns edvServer.edvcode for pvar with the frame's client. It uses the frame's data when
    /// args is null, and otherwise new EDVJSData built from args.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static Object edvcode(Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, Object pvar, Object args) {
        ScriptObject activationObject = engine.ScriptObjectStackTop().GetParent();
        Object[] locals = ((( StackFrame) (( ScriptObject) activationObject))).localVars;
        Object ret = default(Object);
        Client edvClient = ( Client) (locals[0]);
        EDVJSData edvJSData = ( EDVJSData) (locals[2]);
        activationObject.GetParent();
        ret = edvServer.edvcode(pvar, edvClient, (args != null ? new EDVJSData(args) : edvJSData));
        ScriptObject activationObject0 = engine.ScriptObjectStackTop().GetParent();
        Object[] locals0 = ((( StackFrame) (( ScriptObject) activationObject0))).localVars;
        locals0[0] = edvClient;
        locals0[2] = edvJSData;
        activationObject0.GetParent();
        return ret;
    }
    /// <summary>
    /// Debug hook. It repeatedly asks EDVDebug.Pause for text to evaluate and evaluates each piece
    /// in this function's own frame. It passes each result back through localValues on the next
    /// Pause, and stops when Pause returns null.
    /// </summary>
    [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
    public static void edvDebugPause(Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, Int32 line, Object localValues, Object thisObject) {
        Object exceptionValue = default(Object), returnValue = default(Object);
        ScriptObject activationObject = engine.ScriptObjectStackTop().GetParent();
        String toEval;
        // edvJSData comes from slot 2 of the enclosing frame, which is Where's frame.
        EDVJSData edvJSData = ( EDVJSData) ((( StackFrame) (( ScriptObject) activationObject))).localVars[2];
        activationObject.GetParent();
        // The debug id is 0 when there is no data object. A null thisObject is replaced by
        // thisValue, so Pause always receives a this reference when one exists.
        while ((toEval = EDVDebug.Pause((Equality.JScriptEquals(edvJSData, DBNull.Value)? (Int64) 0: edvJSData.edvDebugId), line, localValues, (Equality.JScriptEquals(thisObject, (Object) null) || Equality.JScriptEquals(thisObject, DBNull.Value)? (Object) thisValue: thisObject))) != null) {
            try {
                // Stores edvJSData back in the enclosing frame before evaluation, so evaluated
                // text reading it there sees the current value.
                ScriptObject activationObject0 = engine.ScriptObjectStackTop().GetParent();
                ((( StackFrame) (( ScriptObject) activationObject0))).localVars[2] = edvJSData;
                activationObject0.GetParent();
                // Writes this function's locals into its own frame, following its layout: 0 line,
                // 1 localValues, 2 thisObject, 3 toEval, 6 edvJSData. This lets evaluated text
                // read them by name.
                Object[] locals = ((( StackFrame) (( ScriptObject) engine.ScriptObjectStackTop()))).localVars;
                locals[0] = line;
                locals[1] = localValues;
                locals[2] = thisObject;
                locals[3] = toEval;
                locals[4] = exceptionValue;
                locals[5] = returnValue;
                locals[6] = edvJSData;
                // Evaluates the returned text in the current engine context. Any assignment it
                // makes to locals lands in the frame and is read back below.
                Object evaluated = Eval.JScriptEvaluate(toEval, engine);
                ScriptObject activationObject1 = engine.ScriptObjectStackTop().GetParent();
                edvJSData = ( EDVJSData) ((( StackFrame) (( ScriptObject) activationObject1))).localVars[2];
                activationObject1.GetParent();
                // Reloads every local from the frame, because the evaluated text may have changed
                // line, thisObject or edvJSData.
                Object[] locals0 = ((( StackFrame) (( ScriptObject) engine.ScriptObjectStackTop()))).localVars;
                line = ( Int32) Convert.Coerce2(locals0[0], TypeCode.Int32, false);
                localValues = locals0[1];
                thisObject = locals0[2];
                toEval = Convert.ToString(locals0[3], true);
                exceptionValue = locals0[4];
                returnValue = locals0[5];
                edvJSData = ( EDVJSData) locals0[6];
                // The evaluation result replaces localValues and is handed to Pause on the next
                // pass.
                localValues = evaluated;
            }
            catch (Exception exception) {
                // A thrown error does not end the loop. Its message is sent to the next Pause as
                // "Error : " followed by the exception value's text.
                exceptionValue = Try.JScriptExceptionValue(exception, engine);
                localValues = "Error : " + Convert.ToString(exceptionValue, true);
            }
        }
        // After the loop, edvJSData and this function's locals are written back to their frames
        // one last time.
        ScriptObject activationObject2 = engine.ScriptObjectStackTop().GetParent();
        ((( StackFrame) (( ScriptObject) activationObject2))).localVars[2] = edvJSData;
        activationObject2.GetParent();
        Object[] locals1 = ((( StackFrame) (( ScriptObject) engine.ScriptObjectStackTop()))).localVars;
        locals1[0] = line;
        locals1[1] = localValues;
        locals1[2] = thisObject;
        locals1[3] = toEval;
        locals1[4] = exceptionValue;
        locals1[5] = returnValue;
        locals1[6] = edvJSData;
    }
}
}
