/*
 * Builds the text of an SQL INSERT statement from three server variables and returns it from
 * Where, whose steps follow the script in _edvjsc_source. The constructor links this object to the
 * parent of the variable it receives. Where pushes a JScript stack frame with 19 slots for its
 * locals and script functions, copies its locals into the frame before each call and reads them
 * back after. The static methods behind the script functions, such as Echo and EdvVar, find the
 * caller's values by slot number in the enclosing frame, so slot numbers must agree everywhere.
 * The text grows in a StringBuilder kept in slot 3.
 */
using System;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using SD = System.Drawing;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using Convert = Microsoft.JScript.Convert;


namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
/// <summary>
/// Marked serializable for .NET runtime serialization; the class plugs into the server as a
/// JSCVariable and overrides Where with the INSERT-building steps.
/// </summary>
[Serializable()]
public class __VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLINSERT__WHERE : JSCVariable
{
    /// <summary>
    /// Script text with seven echo statements that Where reproduces in C#, one storeLocals / call /
    /// loadLocals block per statement, so a change to one side needs a matching change on the
    /// other.
    /// </summary>
    public static object _edvjsc_source = 
"echo(\"INSERT INTO \");\r\n"+
"echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.TABLENAME\").Value);\r\n"+
"echo(\"\\r\\nVALUES (\");\r\n"+
"echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.ID\").Value);\r\n"+
"echo(\", \");\r\n"+
"echo((edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.DESIGNATION\").Value).ToString().Replace(\",\",\".\"));\r\n"+
"echo(\")\");";
    public const double _edvjsc_time = 1.8331867016676856e+21;
    public static int _edvjsc_line = 13647;
    void _edvDisabledWhile()
    {


    }
    /// <summary>
    /// Sets me to the parent of v and, unless that parent is null, registers this object on it
    /// through jscObject; edvClient is not used here.
    /// </summary>
    public __VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLINSERT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
    {
        {
        // _edvDisabledWhile has an empty body, so this call changes nothing.
        _edvDisabledWhile();
        
        IVariable
        parentVariable;
        
        // The cast runs before the null check; a null parent casts to null, so me is null on that
        // path.
        this.me = (EDV.EDVServer.Variable)(parentVariable = (v.Parent));
        
        // JScriptEquals against DBNull.Value is JScript loose equality with null, so it also
        // matches a plain C# null parent.
        if (
        Equality.JScriptEquals(parentVariable, DBNull.Value)
        ) {
        
        // Returning here leaves the parent without a jscObject link to this instance.
        return;
        }
        
        (this.me).jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)(this);
        
        
    }
    }
    // Replacing func Where

    
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
    override
    public System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
        // Stays null until the echoed text is read at the end; it also occupies slot 18, so
        // storeLocals and loadLocals carry it along.
        object return_value = null;
        // The engine whose scope stack receives the pushed frame and is inspected by every helper
        // method below.
        VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
        // Pushing the activation on the stack. This is used for closures and eval
        Microsoft.JScript.StackFrame.PushStackFrameForMethod(this,
        new JSLocalField[] {
            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(System.Object).TypeHandle, 16), new JSLocalField("arguments", typeof(System.Object).TypeHandle, 17), new JSLocalField("return value", typeof(object).TypeHandle, 18)}, engine);
        // Everything after the push runs inside try, so the finally block pops the frame even when
        // a lookup or an echo throws, instead of leaving it on the engine's scope stack.
        try {
            
            // Holds the output text. The twelve FunctionDeclaration calls that follow bind each
            // script function name to one static method of this class (echo to Echo, edvar to
            // EdvVar and so on), giving its parameter names, its local slots and its JScript
            // source. Only edvDebugPause passes true for the first flag, and EdvDebugPause is also
            // the only static method marked HasStackFrame, since it uses slots of its own frame.
            System.Text.StringBuilder _echocode;
            // ScriptFunction (declaration) 
            
            ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "echo", "Echo", new string[] { "expr", "newLine"}, new JSLocalField[] {
            new JSLocalField("expr", typeof(object).TypeHandle, 0), new JSLocalField("newLine", typeof(bool).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
            
            // ScriptFunction (declaration) 
            
            ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] { "pvar", "args"}, new JSLocalField[] {
            new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
            
            // ScriptFunction (declaration) 
            
            ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] { "pvarlink", "psubvar"}, new JSLocalField[] {
            new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("varName", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
            
            // ScriptFunction (declaration) 
            
            ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar"}, new JSLocalField[] {
            new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
            
            // ScriptFunction (declaration) 
            
            ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvar", "EdvVar", new string[] { "varName", "edvSender"}, new JSLocalField[] {
            new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
            
            // ScriptFunction (declaration) 
            
            ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] { "varLinkName"}, new JSLocalField[] {
            new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
            
            // ScriptFunction (declaration) 
            
            ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] { "varName"}, new JSLocalField[] {
            new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
            
            // ScriptFunction (declaration) 
            
            ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] { "varName"}, new JSLocalField[] {
            new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
            
            // ScriptFunction (declaration) 
            
            ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] { "varName", "edvSender"}, new JSLocalField[] {
            new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
            
            // ScriptFunction (declaration) 
            
            ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] { "source", "newName"}, new JSLocalField[] {
            new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
            
            // ScriptFunction (declaration) 
            
            ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] { "pvar", "args"}, new JSLocalField[] {
            new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
            
            // ScriptFunction (declaration) 
            
            ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject"}, new JSLocalField[] {
            new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:187", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
            
            // session and arguments are filled below and stored in slots 16 and 17 of the frame.
            object session;
            object arguments;
            
            // Late-bound member accessors for objects whose type is only known at run time: the
            // Value of each looked-up variable, then ToString and Replace on the designation.
            LateBinding tableNameValue = new LateBinding("Value");
            LateBinding rowIdValue = new LateBinding("Value");
            LateBinding designationValue = new LateBinding("Value");
            LateBinding designationToString = new LateBinding("ToString");
            LateBinding designationReplace = new LateBinding("Replace");
            
            // Starting null lets the first Echo call create the builder; until then slot 3 holds
            // null too.
            _echocode = ((System.Text.StringBuilder)(null));
            
            // Takes edvClient.jsObject only when edvClient is not null; otherwise session is null.
            session = (
            (!
            Equality.JScriptEquals(edvClient, DBNull.Value)
            ) 
            ? (object)edvClient.jsObject 
            : null );
            // Same guard for edvJSData: arguments is its Arguments, or null when there is no data
            // object.
            arguments = (
            (!
            Equality.JScriptEquals(edvJSData, DBNull.Value)
            ) 
            ? (object)(edvJSData).Arguments 
            : null );
            
            // Copies the method's variables into the activation frame before a call.
            Action storeLocals = delegate {
                // ScriptObjectStackTop here is the frame pushed above, and its localVars follow
                // the order of the JSLocalField array: index 3 is _echocode, 4 through 15 are the
                // script functions, 18 the return value. Helpers such as Echo read these slots, so
                // they must be current before every call.
                object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                locals[0] = edvClient; locals[1] = edvSender; locals[2] = edvJSData; locals[3] = _echocode;
                locals[4] = echo; locals[5] = edvechocode; locals[6] = edvechocodelinked; locals[7] = edvcodelinked;
                locals[8] = edvar; locals[9] = edvarlinked; locals[10] = edvarvalue; locals[11] = edvarvalueserialized;
                locals[12] = edvarname; locals[13] = edvnew; locals[14] = edvcode; locals[15] = edvDebugPause;
                locals[16] = session; locals[17] = arguments; locals[18] = return_value;
            };
            // Reads back the variables a call may have changed in the activation frame.
            Action loadLocals = delegate {
                // Only slots 0 to 3 and 16 to 18 are read back; the script function slots 4 to 15
                // are taken as unchanged by any call.
                object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                edvClient = (EDV.EDVServer.Client)locals[0]; edvSender = (EDV.EDVServer.Variable)locals[1]; edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
                _echocode = (System.Text.StringBuilder)locals[3];
                session = locals[16]; arguments = locals[17]; return_value = locals[18];
            };
            // The this object passed to every script function call, taken fresh from the current
            // top of the scope stack each time.
            Func<object> defaultThis = delegate {
                return ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
            };
            
            // First statement, echo("INSERT INTO "). storeLocals puts the still-null _echocode in
            // slot 3, Echo creates the builder and writes it back to slot 3, and loadLocals copies
            // it into the local. Without loadLocals, the next storeLocals would overwrite slot 3
            // with null and the text echoed so far would be lost.
            storeLocals();
            LateBinding.CallValue(defaultThis(), echo, new object[] { "INSERT INTO " }, false, false, engine);
            loadLocals();
            
            storeLocals();
            // edvar returns the variable object for the table name path; its Value is read next
            // through late binding.
            object tableNameVariable = LateBinding.CallValue(defaultThis(), edvar, new object[] { ".{VELDETEC}.ADMIN.SAISIE.TARE.TABLENAME" }, false, false, engine);
            loadLocals();
            // Convert.ToObject wraps the returned variable for late binding and GetNonMissingValue
            // reads its Value member, which is what gets echoed; with a value of TARES the text
            // becomes "INSERT INTO TARES".
            tableNameValue.obj = Convert.ToObject(tableNameVariable, engine);
            // No storeLocals is needed before this echo: loadLocals just made the locals match the
            // frame, and no frame local has changed since.
            LateBinding.CallValue(defaultThis(), echo, new object[] { tableNameValue.GetNonMissingValue() }, false, false, engine);
            loadLocals();
            
            storeLocals();
            // Adds a carriage return and line feed, then "VALUES (", so the statement spans two
            // lines.
            LateBinding.CallValue(defaultThis(), echo, new object[] { "\r\nVALUES (" }, false, false, engine);
            loadLocals();
            
            storeLocals();
            // The row id is looked up and echoed the same way as the table name; for an id of 12
            // the text now ends in "VALUES (12".
            object rowIdVariable = LateBinding.CallValue(defaultThis(), edvar, new object[] { ".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.ID" }, false, false, engine);
            loadLocals();
            rowIdValue.obj = Convert.ToObject(rowIdVariable, engine);
            LateBinding.CallValue(defaultThis(), echo, new object[] { rowIdValue.GetNonMissingValue() }, false, false, engine);
            loadLocals();
            
            storeLocals();
            // Separator between the id and the designation in the VALUES list.
            LateBinding.CallValue(defaultThis(), echo, new object[] { ", " }, false, false, engine);
            loadLocals();
            
            storeLocals();
            // Designation lookup; unlike the other two values, its text is post-processed before
            // being echoed.
            object designationVariable = LateBinding.CallValue(defaultThis(), edvar, new object[] { ".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.DESIGNATION" }, false, false, engine);
            loadLocals();
            designationValue.obj = Convert.ToObject(designationVariable, engine);
            object designation = designationValue.GetNonMissingValue();
            object designationText;
            // A non-null value is converted with its own ToString directly; only a null value goes
            // through the late-bound ToString binding.
            if (designation != null)
            {
                designationText = designation.ToString();
            }
            else
            {
                designationToString.obj = Convert.ToObject(designation, engine);
                designationText = designationToString.Call(new object[0], false, false, engine);
            }
            loadLocals();
            designationReplace.obj = Convert.ToObject(designationText, engine);
            // Replace(",", ".") turns every comma into a dot, so a designation of "1,5 kg" is
            // emitted as "1.5 kg" and the value adds no comma to the VALUES list.
            object replacedDesignation = designationReplace.Call(new object[] { ",", "." }, false, false, engine);
            loadLocals();
            // After this echo, with TARES, 12 and "1,5 kg", the builder holds "INSERT INTO TARES",
            // a line break, and "VALUES (12, 1.5 kg".
            LateBinding.CallValue(defaultThis(), echo, new object[] { replacedDesignation }, false, false, engine);
            loadLocals();
            
            storeLocals();
            // The closing parenthesis completes "VALUES (12, 1.5 kg)".
            LateBinding.CallValue(defaultThis(), echo, new object[] { ")" }, false, false, engine);
            loadLocals();
            
            // The result is the builder's text when _echocode is set, or DBNull.Value, JScript's
            // null, when no echo created a builder.
            if (
            !
            Equality.JScriptEquals(_echocode, DBNull.Value))
            {
                storeLocals();
                string echoedText = _echocode.ToString();
                loadLocals();
                return_value = echoedText;
            }
            else
            {
                return_value = (System.DBNull.Value);
            }
            // Leaves the frame in step with the locals, including return_value in slot 18, just
            // before the finally block pops it.
            storeLocals();
        }
    finally {
        // Popping the activation from the stack.
        engine.PopScriptObject();
        
    }
        // The INSERT text as a string, or DBNull.Value.
        return return_value;
    }
    // Replacing func echo

    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static void Echo(object this_, VsaEngine v, System.Object expr, System.Boolean newLine)
    {
        // During a call from Where, the parent of the top scope is Where's frame; slot 3 there
        // holds the shared builder, which is null before the first echo.
        Microsoft.JScript.ScriptObject parentScope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
        System.Text.StringBuilder _echocode = (System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)parentScope).localVars[3]);
        parentScope.GetParent();

        
        // Chooses how expr becomes text from its JScript typeof name, following the script source
        // given in the echo declaration.
        switch (Typeof.JScriptTypeof(expr))
        {
            // Strings are appended unchanged.
            case "string":
                break;
            // Booleans become the lowercase words "true" and "false" rather than the .NET "True"
            // and "False".
            case "boolean":
                expr = Convert.ToBoolean(expr, true) ? "true" : "false";
                break;
            // Date values are converted with their own ToString, bound late.
            case "datetime":
                LateBinding dateToString = new LateBinding("ToString");
                dateToString.obj = Convert.ToObject(expr, v);
                expr = dateToString.Call(new object[0], false, false, v);
                break;
            // undefined adds nothing to the output.
            case "undefined":
                expr = "";
                break;
            // Anything else: null or DBNull, both matched by JScript equality, adds nothing; any
            // other value is turned into text by its own ToString, bound late.
            default:
                LateBinding valueToString = new LateBinding("ToString");
                if (Equality.JScriptEquals(expr, DBNull.Value))
                {
                    expr = "";
                }
                else
                {
                    valueToString.obj = Convert.ToObject(expr, v);
                    expr = valueToString.Call(new object[0], false, false, v);
                }
                break;
        }
        
        // The first echo of a run creates the builder; later echoes append to the one read from
        // slot 3.
        if (Equality.JScriptEquals(_echocode, DBNull.Value))
        {
            _echocode = new System.Text.StringBuilder();
        }
        // newLine true adds Environment.NewLine after the text; Where's calls pass only expr.
        if (newLine)
        {
            _echocode.AppendLine(Convert.ToString(expr, true));
        }
        else
        {
            _echocode.Append(expr);
        }
        // Writes the builder back to slot 3 of the enclosing frame; Where's loadLocals reads it
        // from there, so a builder created here reaches Where only through this write.
        Microsoft.JScript.ScriptObject callerScope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
        ((Microsoft.JScript.StackFrame)callerScope).localVars[3] =  _echocode;
        callerScope.GetParent();
        
    }
    // Replacing func edvechocode

    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static System.String EdvEchoCode(object this_, VsaEngine v, System.Object pvar, System.Object args)
    {
        // Reads the client from slot 0, the data from slot 2 and the echo function from slot 4 of
        // the calling frame, the same slots storeLocals fills in Where.
        Microsoft.JScript.ScriptObject parentScope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] parentLocals = (object[])(((Microsoft.JScript.StackFrame)parentScope).localVars);
        string return_value = null;
        Microsoft.JScript.ScriptFunction echo;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentLocals[0]);
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentLocals[2]);
        echo = (Microsoft.JScript.ScriptFunction)(Convert.ToObject2(parentLocals[4], v));
        parentScope.GetParent();
        // Writes those three values back to the calling frame before calling echo, so Echo sees
        // the frame contents this method started from.
        Microsoft.JScript.ScriptObject callScope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] callLocals = (object[])(((Microsoft.JScript.StackFrame)callScope).localVars);
        callLocals[0] = edvClient;
        callLocals[2] = edvJSData;
        callLocals[4] = echo;
        callScope.GetParent();

        // Runs the code of pvar through edvServer.edvcode and echoes what it returns; a non-null
        // args is wrapped in a new EDVJSData, otherwise the caller's data object is passed on.
        LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
        // The slots are read again after the echo call and written back before returning, keeping
        // the caller's frame and these locals in step.
        Microsoft.JScript.ScriptObject returnScope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] returnLocals = (object[])(((Microsoft.JScript.StackFrame)returnScope).localVars);
        edvClient = (EDV.EDVServer.Client)(returnLocals[0]);
        edvJSData = (EDV.EDVServer.EDVJSData)(returnLocals[2]);
        echo = (Microsoft.JScript.ScriptFunction)(Convert.ToObject2(returnLocals[4], v));
        returnScope.GetParent();
        Microsoft.JScript.ScriptObject exitScope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] exitLocals = (object[])(((Microsoft.JScript.StackFrame)exitScope).localVars);
        exitLocals[0] = edvClient;
        exitLocals[2] = edvJSData;
        exitLocals[4] = echo;
        exitScope.GetParent();
        
        // return_value is never assigned, so callers get null; the effect of this method is the
        // text added to the builder.
        return return_value;
    }
    // Replacing func edvechocodelinked

    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static void EdvEchoCodeLinked(object this_, VsaEngine v, System.String pvarlink, System.String psubvar)
    {
        // Takes client, data and the echo function from slots 0, 2 and 4 of the calling frame.
        Microsoft.JScript.ScriptObject parentScope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] parentLocals = (object[])(((Microsoft.JScript.StackFrame)parentScope).localVars);
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentLocals[0]);
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentLocals[2]);
        Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)(Convert.ToObject2(parentLocals[4], v));
        parentScope.GetParent();
        object varName;
        
        LateBinding toStringBinding = new LateBinding("ToString");
        LateBinding endsWithBinding = new LateBinding("EndsWith");
        // pvarlink names a variable whose value is itself a variable name; ToString on that value
        // gives the name whose code is run.
        toStringBinding.obj = Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
        varName = toStringBinding.Call(new object[0], false, false, v);
        
        // psubvar counts as true only when it is a non-empty string under JScript truthiness; null
        // or an empty string skips the suffix step.
        if ((bool)Convert.Coerce2((object)psubvar, System.TypeCode.Boolean, true))
        {
            
            endsWithBinding.obj = Convert.ToObject(varName, v);
            // The suffix is appended only when missing: a name .A.B with psubvar .C becomes
            // .A.B.C, while .A.B.C stays as it is.
            if (!
            Convert.ToBoolean(
            endsWithBinding.Call(new object[] {
            psubvar}, false, false, v), true))
            {
                varName = (
                Plus.DoOp((string)Convert.ToString(varName, true), (object)psubvar));
            }
        }
        // The three values go back to the caller's slots before echo runs.
        Microsoft.JScript.ScriptObject callScope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] callLocals = (object[])(((Microsoft.JScript.StackFrame)callScope).localVars);
        callLocals[0] = edvClient;
        callLocals[2] = edvJSData;
        callLocals[4] = echo;
        callScope.GetParent();

        // Runs the code of the resulting variable name with the caller's client and data and
        // echoes the result.
        LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
        // The slots are read again after echo and written back on exit, as in EdvEchoCode.
        Microsoft.JScript.ScriptObject returnScope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] returnLocals = (object[])(((Microsoft.JScript.StackFrame)returnScope).localVars);
        edvClient = (EDV.EDVServer.Client)(returnLocals[0]);
        edvJSData = (EDV.EDVServer.EDVJSData)(returnLocals[2]);
        echo = (Microsoft.JScript.ScriptFunction)(Convert.ToObject2(returnLocals[4], v));
        returnScope.GetParent();
        Microsoft.JScript.ScriptObject exitScope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] exitLocals = (object[])(((Microsoft.JScript.StackFrame)exitScope).localVars);
        exitLocals[0] = edvClient;
        exitLocals[2] = edvJSData;
        exitLocals[4] = echo;
        exitScope.GetParent();
        
    }
    // Replacing func edvcodelinked

    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static System.Object EdvCodeLinked(object this_, VsaEngine v, System.String pvarlink, System.String psubvar)
    {
        // Reads only client and data from the calling frame; this method returns the code result
        // instead of echoing it.
        Microsoft.JScript.ScriptObject parentScope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] parentLocals = (object[])(((Microsoft.JScript.StackFrame)parentScope).localVars);
        object return_value;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentLocals[0]);
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentLocals[2]);
        parentScope.GetParent();
        
        LateBinding toStringBinding = new LateBinding("ToString");
        toStringBinding.obj = Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
        // Appends psubvar without checking the name's ending: a linked value .A.B with psubvar .C
        // runs .A.B.C, and .A.B.C with .C runs .A.B.C.C. A null psubvar adds nothing, since C#
        // string concatenation treats null as empty.
        return_value = (EDV.EDVServer.edvServer.edvcode((string)(Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar), edvClient, edvJSData));
        // Client and data are written back to slots 0 and 2 before returning.
        Microsoft.JScript.ScriptObject exitScope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] exitLocals = (object[])(((Microsoft.JScript.StackFrame)exitScope).localVars);
        exitLocals[0] = edvClient;
        exitLocals[2] = edvJSData;
        exitScope.GetParent();
        
        return return_value;
    }
    // Replacing func edvar

    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static IVariable EdvVar(object this_, VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
    {
        // Takes client and data from slots 0 and 2 of the calling frame for the server lookup.
        Microsoft.JScript.ScriptObject parentScope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] parentLocals = (object[])(((Microsoft.JScript.StackFrame)parentScope).localVars);
        IVariable return_value;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentLocals[0]);
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentLocals[2]);
        parentScope.GetParent();
        // A sender that is neither null nor DBNull is indexed by varName directly; otherwise the
        // name is resolved by edvServer.edvar with the caller's client and data.
        if (!
        Equality.JScriptEquals(edvSender, null))
        {
            return_value = (edvSender[varName]);
        }
        else
        {
            return_value = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData));
        }
        // Client and data are written back to the caller's slots before returning the variable.
        Microsoft.JScript.ScriptObject exitScope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] exitLocals = (object[])(((Microsoft.JScript.StackFrame)exitScope).localVars);
        exitLocals[0] = edvClient;
        exitLocals[2] = edvJSData;
        exitScope.GetParent();
        
        return return_value;
    }
    // Replacing func edvarlinked

    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static IVariable EdvVarLinked(object this_, VsaEngine v, System.String varLinkName)
    {
        Microsoft.JScript.ScriptObject parentScope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] parentLocals = (object[])(((Microsoft.JScript.StackFrame)parentScope).localVars);
        IVariable return_value;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentLocals[0]);
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentLocals[2]);
        parentScope.GetParent();
        
        // Two lookups: the value of varLinkName, turned into a string, is the name of the variable
        // returned, so if .L holds the text .T the result is the variable .T.
        LateBinding toStringBinding = new LateBinding("ToString");
        toStringBinding.obj = Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
        return_value = (EDV.EDVServer.edvServer.edvar(
        (System.String)(Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true)), edvClient, edvJSData));
        // Client and data are written back to the caller's slots before returning.
        Microsoft.JScript.ScriptObject exitScope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] exitLocals = (object[])(((Microsoft.JScript.StackFrame)exitScope).localVars);
        exitLocals[0] = edvClient;
        exitLocals[2] = edvJSData;
        exitScope.GetParent();
        
        return return_value;
    }
    // Replacing func edvarvalue

    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static System.Object EdvVarValue(object this_, VsaEngine v, System.String varName)
    {
        Microsoft.JScript.ScriptObject parentScope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] parentLocals = (object[])(((Microsoft.JScript.StackFrame)parentScope).localVars);
        object return_value;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentLocals[0]);
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentLocals[2]);
        parentScope.GetParent();
        // Returns the Value of the named variable rather than the variable object itself.
        return_value = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value);
        Microsoft.JScript.ScriptObject exitScope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] exitLocals = (object[])(((Microsoft.JScript.StackFrame)exitScope).localVars);
        exitLocals[0] = edvClient;
        exitLocals[2] = edvJSData;
        exitScope.GetParent();
        
        return return_value;
    }
    // Replacing func edvarvalueserialized

    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static System.Object EdvVarValueSerialized(object this_, VsaEngine v, System.String varName)
    {
        Microsoft.JScript.ScriptObject parentScope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] parentLocals = (object[])(((Microsoft.JScript.StackFrame)parentScope).localVars);
        object return_value;
        object result;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentLocals[0]);
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentLocals[2]);
        parentScope.GetParent();
        LateBinding getTypeBinding = new LateBinding("GetType");
        LateBinding isArrayBinding = new LateBinding("IsArray");
        // Reads ValueSerialized, then asks its runtime type for IsArray through two late-bound
        // steps.
        result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
        getTypeBinding.obj = Convert.ToObject(result, v);
        isArrayBinding.obj = Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
        // Array results are replaced by DBNull.Value, JScript's null, so only non-array serialized
        // values reach the script.
        return_value = (Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true) ? DBNull.Value : result);
        Microsoft.JScript.ScriptObject exitScope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] exitLocals = (object[])(((Microsoft.JScript.StackFrame)exitScope).localVars);
        exitLocals[0] = edvClient;
        exitLocals[2] = edvJSData;
        exitScope.GetParent();
        
        return return_value;
    }
    // Replacing func edvarname

    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static System.String EdvVarName(object this_, VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
    {
        Microsoft.JScript.ScriptObject parentScope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] parentLocals = (object[])(((Microsoft.JScript.StackFrame)parentScope).localVars);
        string return_value;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentLocals[0]);
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentLocals[2]);
        parentScope.GetParent();
        // Same sender-or-server choice as EdvVar, returning only the Name of the variable found.
        if (!
        Equality.JScriptEquals(edvSender, null))
        {
            return_value = (edvSender[varName].Name);
        }
        else
        {
            return_value = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name);
        }
        Microsoft.JScript.ScriptObject exitScope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] exitLocals = (object[])(((Microsoft.JScript.StackFrame)exitScope).localVars);
        exitLocals[0] = edvClient;
        exitLocals[2] = edvJSData;
        exitScope.GetParent();
        
        return return_value;
    }
    // Replacing func edvnew

    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static IVariable EdvNew(object this_, VsaEngine v, System.Object source, System.String newName)
    {
        // Needs only the client, from slot 0, and writes only that slot back on exit.
        Microsoft.JScript.ScriptObject parentScope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] parentLocals = (object[])(((Microsoft.JScript.StackFrame)parentScope).localVars);
        IVariable return_value;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentLocals[0]);
        parentScope.GetParent();
        
        // Without newName the variable built by Variable.FromModel is returned as is; with a name
        // it goes to edvClient.Clone along with that name.
        if ((System.String)newName == null)
        {
            return_value = ((IVariable)EDV.EDVServer.Variable.FromModel(source));
        }
        else
        {
            return_value = (edvClient.Clone((IVariable)EDV.EDVServer.Variable.FromModel(source), newName));
        }
        Microsoft.JScript.ScriptObject exitScope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] exitLocals = (object[])(((Microsoft.JScript.StackFrame)exitScope).localVars);
        exitLocals[0] = edvClient;
        exitScope.GetParent();
        
        return return_value;
    }
    // Replacing func edvcode

    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
    public static System.Object EdvCode(object this_, VsaEngine v, System.Object pvar, System.Object args)
    {
        Microsoft.JScript.ScriptObject parentScope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] parentLocals = (object[])(((Microsoft.JScript.StackFrame)parentScope).localVars);
        object return_value;
        EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentLocals[0]);
        EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentLocals[2]);
        parentScope.GetParent();
        // Same argument rule as EdvEchoCode: a non-null args becomes a new EDVJSData, otherwise
        // the caller's data object is used, and the result of edvServer.edvcode is returned
        // instead of echoed.
        return_value = (EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
        Microsoft.JScript.ScriptObject exitScope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
        object[] exitLocals = (object[])(((Microsoft.JScript.StackFrame)exitScope).localVars);
        exitLocals[0] = edvClient;
        exitLocals[2] = edvJSData;
        exitScope.GetParent();
        
        return return_value;
    }
    // Replacing func edvDebugPause

    [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
    public static void EdvDebugPause(object this_, VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject)
    {
        object exceptionValue = null;
        object returnValue = null;
        EDV.EDVServer.EDVJSData edvJSData;
        string toEval;
        // Takes the data object from slot 2 of the calling frame; its edvDebugId, or 0 when there
        // is no data object, is the first argument to EDVDebug.Pause.
        Microsoft.JScript.ScriptObject parentScope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
        edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)parentScope).localVars[2]));
        parentScope.GetParent();
        
        // Each pass hands line, the latest localValues and a this object (thisObject, or this_
        // when thisObject is null or DBNull) to EDVDebug.Pause; a non-null string it returns is
        // evaluated and the loop repeats, and null ends the loop.
        while (( toEval = (EDV.EDVServer.EDVDebug.Pause(Equality.JScriptEquals(edvJSData, DBNull.Value) ? 0 : edvJSData.edvDebugId, line, localValues, (Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? this_ : thisObject)) ) != null )
        {
            try {
                // Before evaluating, the data object goes into the caller's slot 2 and this
                // method's variables into the seven slots of its own frame, so the evaluated code
                // can read and change them.
                Microsoft.JScript.ScriptObject evalScope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
                ((Microsoft.JScript.StackFrame)evalScope).localVars[2] =  edvJSData;
                evalScope.GetParent();
                object[] ownLocals = (object[])(((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars);
                ownLocals[0] =  line;
                ownLocals[1] =  localValues;
                ownLocals[2] =  thisObject;
                ownLocals[3] =  toEval;
                ownLocals[4] =  exceptionValue;
                ownLocals[5] =  returnValue;
                ownLocals[6] =  edvJSData;
                // Evaluates the returned string with the engine, in the scope that holds the slots
                // just written.
                object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                // Every slot is read back afterwards so changes made by the evaluated code are
                // kept; localValues is then replaced by the evaluation result, which is what the
                // next Pause call receives.
                Microsoft.JScript.ScriptObject resultScope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
                edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)resultScope).localVars[2]));
                resultScope.GetParent();
                object[] evalLocals = (object[])(((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars);
                line = ((System.Int32)(Convert.Coerce2(evalLocals[0], System.TypeCode.Int32, false)));
                localValues = evalLocals[1];
                thisObject = evalLocals[2];
                toEval = (Convert.ToString(evalLocals[3], true));
                exceptionValue = evalLocals[4];
                returnValue = evalLocals[5];
                edvJSData = ((EDV.EDVServer.EDVJSData)(evalLocals[6]));
                localValues = evaluated;
            }
            catch (Exception msg)
            {
                // A failing evaluation does not end the loop: localValues becomes "Error : " plus
                // the text of the exception value and is passed to the next Pause call.
                exceptionValue = (Microsoft.JScript.Try.JScriptExceptionValue((object)(msg), v));
                localValues = ("Error : " + Convert.ToString(exceptionValue, true));
            }
        }
        
        // On exit the variables are written back to both frames, the data object to the caller's
        // slot 2 and all seven values to this method's own slots.
        Microsoft.JScript.ScriptObject exitScope = (Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop().GetParent();
        ((Microsoft.JScript.StackFrame)exitScope).localVars[2] =  edvJSData;
        exitScope.GetParent();
        object[] exitLocals = (object[])(((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars);
        exitLocals[0] =  line;
        exitLocals[1] =  localValues;
        exitLocals[2] =  thisObject;
        exitLocals[3] =  toEval;
        exitLocals[4] =  exceptionValue;
        exitLocals[5] =  returnValue;
        exitLocals[6] =  edvJSData;
        
    }
} //JSC

} // EDVJSC
