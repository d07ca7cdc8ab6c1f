/*
 * Builds the SQL text `SELECT MAX(Id<table>)+1 AS NewId FROM <table>` by carrying out, on the
 * Microsoft.JScript runtime, the script held in `_edvjsc_source`. The table name comes from the
 * server variable `.{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.TABLENAME`. `Where` pushes a 20-slot stack
 * frame and binds twelve helper functions (`echo`, `edvar`, `edvcode` and the rest) into slots 4
 * to 15. It then runs the script's statements, copying its C# locals into the frame before each
 * call and reading them back after. The static helpers find that frame one level above the
 * engine's stack top and read and write its slots by fixed index. `echo` keeps the growing output
 * in slot 3, which `Where` turns into its return value before the frame is popped in a `finally`
 * block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
  using Microsoft.JScript;
  using System;
  

/// <summary>
/// Script object for one server variable. It overrides `Where` from `JSCVariable` to produce text,
/// and it also holds the static bodies of the helper functions that the script can call.
/// </summary>
[System.SerializableAttribute()]
public class __VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
    
    /// <summary>
    /// Script text that `Where` carries out statement by statement: one `edvar` lookup followed by
    /// four `echo` calls, with no line breaks between the pieces.
    /// </summary>
    public static object _edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.TABLENAME" +
        "\").Value;\r\necho(\"SELECT MAX(Id\");\r\necho(lsTableName);\r\necho(\")+1 AS NewId " +
        "FROM \");\r\necho(lsTableName);";
    
    public const double _edvjsc_time = 1.8331867016658244E+21;
    
    public static int _edvjsc_line = 23877;
    
    private void InitializeScript() {
    }
    
    /// <summary>
    /// Links this script object to the parent of `v`. The `edvClient` argument is not used here;
    /// the client reaches the script later through `Where`.
    /// </summary>
    public __VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
        this.InitializeScript();
        EDV.EDVInterfaces.IVariable parent;
        
        // `me` is assigned before the check, so it holds the parent even when the constructor
        // returns early.
        this.me = ((EDV.EDVServer.Variable)(parent = v.Parent));
        // If the parent compares equal to `DBNull.Value` under JScript equality, registration is
        // skipped and the parent's `jscObject` is left untouched.
        if (Microsoft.JScript.Equality.JScriptEquals(parent, global::System.DBNull.Value)) {
            return;
        }
        // Publishes this instance on the parent variable, which is how that variable finds this
        // object's `Where`.
        this.me.jscObject = this;
    }
    
    /// <summary>
    /// Produces the SQL text for a new Id. The table name is read once and echoed twice into a
    /// shared buffer, which becomes the result. For example, with the table name `ORDERS` the
    /// result is `SELECT MAX(IdORDERS)+1 AS NewId FROM ORDERS`. Each script-level call goes through
    /// the engine, so the C# locals are copied into the pushed frame before the call and copied
    /// back after it. This keeps the helpers, which work on the frame, and this method in
    /// agreement.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
    public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
        // The output buffer. It starts out null and is created by the first `echo` call, which
        // stores it in frame slot 3.
        System.Text.StringBuilder echoCode = default(System.Text.StringBuilder);
        object lsTableName = null;
        object returnValue = null;
        // Fixes the frame layout every helper relies on. Slot 0 is `edvClient`, 2 is `edvJSData`,
        // 3 is the echo buffer, 4 to 15 are the helper functions, 16 is `session`, 17 is
        // `arguments`, 18 is `lsTableName` and 19 is the return value. Changing an index here
        // means changing the matching hard-coded index in each static helper below.
        Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
                new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12),
                new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13),
                new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14),
                new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15),
                new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16),
                new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17),
                new Microsoft.JScript.JSLocalField("lsTableName", typeof(object).TypeHandle, 18),
                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 19)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
        // The `try`/`finally` ensures the frame pushed above is popped even if a lookup or echo
        // throws, so the engine's stack is balanced for the next call.
        try {
            // Binds the name `echo` to the static `Echo` method below. The parameter names, local
            // layout and script text are passed along so the runtime can call it as a script
            // function.
            Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "echo", "Echo", new string[] {
                        "expr",
                        "newLine"}, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tca" +
                        "se \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"" +
                        "; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tca" +
                        "se \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? " +
                        "\"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_ech" +
                        "ocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLi" +
                        "ne(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Binds `edvechocode` to `EdvEchoCode`: it runs code for a variable and appends the
            // result to the echo buffer.
            Microsoft.JScript.ScriptFunction edvEchoCode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
                        "pvar",
                        "args"}, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode" +
                        "(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Binds `edvechocodelinked` to `EdvEchoCodeLinked`. It takes a variable whose value is
            // another variable's name, optionally adds a suffix, runs that variable's code and
            // echoes the result.
            Microsoft.JScript.ScriptFunction edvEchoCodeLinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                        "pvarlink",
                        "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                    new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName" +
                        " = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psu" +
                        "bvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edv" +
                        "code(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Binds `edvcodelinked` to `EdvCodeLinked`, the returning counterpart of
            // `edvechocodelinked`, which always appends the suffix.
            Microsoft.JScript.ScriptFunction edvCodeLinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                        "pvarlink",
                        "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\tretur" +
                        "n edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToStri" +
                        "ng() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Binds `edvar` to `EdvVar`, the lookup this script uses to reach the table-name
            // variable.
            Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {
                        "varName",
                        "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVar" +
                        "iable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\tret" +
                        "urn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Binds `edvarlinked` to `EdvVarLinked`, a two-step lookup through a variable whose
            // value is a name.
            Microsoft.JScript.ScriptFunction edvarLinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                        "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvSe" +
                        "rver.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), " +
                        "edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Binds `edvarvalue` to `EdvVarValue`, which returns only the looked-up variable's
            // `Value`.
            Microsoft.JScript.ScriptFunction edvarValue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                        "varName"}, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, " +
                        "edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Binds `edvarvalueserialized` to `EdvVarValueSerialized`, which returns
            // `ValueSerialized` except when that is an array.
            Microsoft.JScript.ScriptFunction edvarValueSerialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                        "varName"}, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edv" +
                        "ar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsAr" +
                        "ray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Binds `edvarname` to `EdvVarName`, which returns the `Name` of a variable found
            // either on a sender or on the server.
            Microsoft.JScript.ScriptFunction edvarName = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {
                        "varName",
                        "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : " +
                        "String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
                        "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Binds `edvnew` to `EdvNew`, which builds a variable from a model and, when given a
            // name, clones it through the client.
            Microsoft.JScript.ScriptFunction edvNew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
                        "source",
                        "newName"}, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == un" +
                        "defined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variabl" +
                        "e.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Binds `edvcode` to `EdvCode`, which runs a variable's code with either the current
            // data or a new `EDVJSData` built from `args`.
            Microsoft.JScript.ScriptFunction edvCode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
                        "pvar",
                        "args"}, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(" +
                        "pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Binds `edvDebugPause` to `EdvDebugPause`. This is the only helper declared with its
            // own stack frame (the `true` flag), because it evaluates text that may read and
            // assign its locals.
            Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                        "line",
                        "localValues",
                        "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("msg:324", typeof(object).TypeHandle, 4),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : v" +
                        "oid {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSDat" +
                        "a == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined" +
                        " || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValue" +
                        "s = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + m" +
                        "sg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            object session;
            object arguments;
            // Late-bound `.Value` reader, used on the object `edvar` returns, whose static type is
            // `IVariable`.
            Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
             
            // The buffer starts empty for each call of `Where`, so text from an earlier run is
            // never carried over.
            echoCode = null;
            // `session` is the client's `jsObject`, or null when `edvClient` compares equal to
            // `DBNull.Value`. It is made available to the script in slot 16.
            session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, global::System.DBNull.Value) ? edvClient.jsObject : null;
            // `arguments` is taken from `edvJSData` the same way and placed in slot 17.
            arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) ? edvJSData.Arguments : null;
            // Gets the frame pushed above (the current stack top) and fills every slot before the
            // first script call, so each helper finds its inputs in place.
            object[] locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
            locals[0] = edvClient;
            locals[1] = edvSender;
            locals[2] = edvJSData;
            locals[3] = echoCode;
            locals[4] = echo;
            locals[5] = edvEchoCode;
            locals[6] = edvEchoCodeLinked;
            locals[7] = edvCodeLinked;
            locals[8] = edvar;
            locals[9] = edvarLinked;
            locals[10] = edvarValue;
            locals[11] = edvarValueSerialized;
            locals[12] = edvarName;
            locals[13] = edvNew;
            locals[14] = edvCode;
            locals[15] = edvDebugPause;
            locals[16] = session;
            locals[17] = arguments;
            locals[18] = lsTableName;
            locals[19] = returnValue;
            // Script step `edvar("...TABLENAME")`. Only the name is passed, so `EdvVar` gets no
            // sender and looks the variable up on the server using the client and data from slots
            // 0 and 2.
            object tableNameVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                        ".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.TABLENAME"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Reads the slots back after the call, since a helper may have replaced any of them.
            locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
            edvClient = ((EDV.EDVServer.Client)(locals[0]));
            edvSender = ((EDV.EDVServer.Variable)(locals[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            echoCode = ((System.Text.StringBuilder)(locals[3]));
            session = locals[16];
            arguments = locals[17];
            lsTableName = locals[18];
            returnValue = locals[19];
            // Script step `.Value`: the variable returned by `edvar` is wrapped as a script object
            // so the late binding can read its property.
            valueBinding.obj = Microsoft.JScript.Convert.ToObject(tableNameVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // `GetNonMissingValue` reads the property. The result, the table name, is what the
            // second and fourth `echo` calls will write.
            lsTableName = valueBinding.GetNonMissingValue();
            // Stores the new `lsTableName` into slot 18 along with the rest before `echo` runs.
            locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
            locals[0] = edvClient;
            locals[1] = edvSender;
            locals[2] = edvJSData;
            locals[3] = echoCode;
            locals[4] = echo;
            locals[5] = edvEchoCode;
            locals[6] = edvEchoCodeLinked;
            locals[7] = edvCodeLinked;
            locals[8] = edvar;
            locals[9] = edvarLinked;
            locals[10] = edvarValue;
            locals[11] = edvarValueSerialized;
            locals[12] = edvarName;
            locals[13] = edvNew;
            locals[14] = edvCode;
            locals[15] = edvDebugPause;
            locals[16] = session;
            locals[17] = arguments;
            locals[18] = lsTableName;
            locals[19] = returnValue;
             
            // First output piece. With no second argument `newLine` is false, so `Echo` uses
            // `Append` and the pieces join with no separator, for example `SELECT MAX(Id` followed
            // by `ORDERS` gives `SELECT MAX(IdORDERS`.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        "SELECT MAX(Id"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Reads back slot 3 in particular. After the first `echo` it holds the buffer `Echo`
            // just created.
            locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
            edvClient = ((EDV.EDVServer.Client)(locals[0]));
            edvSender = ((EDV.EDVServer.Variable)(locals[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            echoCode = ((System.Text.StringBuilder)(locals[3]));
            session = locals[16];
            arguments = locals[17];
            lsTableName = locals[18];
            returnValue = locals[19];
            // Writes the slots again before the next call, the same round trip used around every
            // script call in this method.
            locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
            locals[0] = edvClient;
            locals[1] = edvSender;
            locals[2] = edvJSData;
            locals[3] = echoCode;
            locals[4] = echo;
            locals[5] = edvEchoCode;
            locals[6] = edvEchoCodeLinked;
            locals[7] = edvCodeLinked;
            locals[8] = edvar;
            locals[9] = edvarLinked;
            locals[10] = edvarValue;
            locals[11] = edvarValueSerialized;
            locals[12] = edvarName;
            locals[13] = edvNew;
            locals[14] = edvCode;
            locals[15] = edvDebugPause;
            locals[16] = session;
            locals[17] = arguments;
            locals[18] = lsTableName;
            locals[19] = returnValue;
             
            // Second piece: the table name right after `MAX(Id`. `Echo` turns non-string values
            // into text with `ToString`, and null-like values into an empty string.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        lsTableName}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
            edvClient = ((EDV.EDVServer.Client)(locals[0]));
            edvSender = ((EDV.EDVServer.Variable)(locals[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            echoCode = ((System.Text.StringBuilder)(locals[3]));
            session = locals[16];
            arguments = locals[17];
            lsTableName = locals[18];
            returnValue = locals[19];
            locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
            locals[0] = edvClient;
            locals[1] = edvSender;
            locals[2] = edvJSData;
            locals[3] = echoCode;
            locals[4] = echo;
            locals[5] = edvEchoCode;
            locals[6] = edvEchoCodeLinked;
            locals[7] = edvCodeLinked;
            locals[8] = edvar;
            locals[9] = edvarLinked;
            locals[10] = edvarValue;
            locals[11] = edvarValueSerialized;
            locals[12] = edvarName;
            locals[13] = edvNew;
            locals[14] = edvCode;
            locals[15] = edvDebugPause;
            locals[16] = session;
            locals[17] = arguments;
            locals[18] = lsTableName;
            locals[19] = returnValue;
             
            // Third piece, closing the `MAX` expression and naming the result column `NewId`.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        ")+1 AS NewId FROM "}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
            edvClient = ((EDV.EDVServer.Client)(locals[0]));
            edvSender = ((EDV.EDVServer.Variable)(locals[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            echoCode = ((System.Text.StringBuilder)(locals[3]));
            session = locals[16];
            arguments = locals[17];
            lsTableName = locals[18];
            returnValue = locals[19];
            locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
            locals[0] = edvClient;
            locals[1] = edvSender;
            locals[2] = edvJSData;
            locals[3] = echoCode;
            locals[4] = echo;
            locals[5] = edvEchoCode;
            locals[6] = edvEchoCodeLinked;
            locals[7] = edvCodeLinked;
            locals[8] = edvar;
            locals[9] = edvarLinked;
            locals[10] = edvarValue;
            locals[11] = edvarValueSerialized;
            locals[12] = edvarName;
            locals[13] = edvNew;
            locals[14] = edvCode;
            locals[15] = edvDebugPause;
            locals[16] = session;
            locals[17] = arguments;
            locals[18] = lsTableName;
            locals[19] = returnValue;
             
            // Fourth piece: the table name again, after `FROM`.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        lsTableName}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Last read-back. `echoCode` now holds the complete text from the four appends.
            locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
            edvClient = ((EDV.EDVServer.Client)(locals[0]));
            edvSender = ((EDV.EDVServer.Variable)(locals[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            echoCode = ((System.Text.StringBuilder)(locals[3]));
            session = locals[16];
            arguments = locals[17];
            lsTableName = locals[18];
            returnValue = locals[19];
            // Chooses the result. When the buffer does not compare equal to `DBNull.Value`, its
            // text is returned. Otherwise the result is `DBNull.Value`.
            if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, global::System.DBNull.Value)) {
                locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                locals[3] = echoCode;
                locals[4] = echo;
                locals[5] = edvEchoCode;
                locals[6] = edvEchoCodeLinked;
                locals[7] = edvCodeLinked;
                locals[8] = edvar;
                locals[9] = edvarLinked;
                locals[10] = edvarValue;
                locals[11] = edvarValueSerialized;
                locals[12] = edvarName;
                locals[13] = edvNew;
                locals[14] = edvCode;
                locals[15] = edvDebugPause;
                locals[16] = session;
                locals[17] = arguments;
                locals[18] = lsTableName;
                locals[19] = returnValue;
                // Converts the buffer to the final string. The slots are written before and read
                // after this step, as for any other script call.
                string text = echoCode.ToString();
                locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(locals[0]));
                edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                echoCode = ((System.Text.StringBuilder)(locals[3]));
                session = locals[16];
                arguments = locals[17];
                lsTableName = locals[18];
                returnValue = locals[19];
                // Set after the read-back so the text is not overwritten by the old value in slot
                // 19.
                returnValue = text;
            }
            else {
                // Result when no buffer is present.
                returnValue = global::System.DBNull.Value;
            }
            // Writes the final state into the frame, including the result in slot 19, before the
            // `finally` pops it.
            locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
            locals[0] = edvClient;
            locals[1] = edvSender;
            locals[2] = edvJSData;
            locals[3] = echoCode;
            locals[4] = echo;
            locals[5] = edvEchoCode;
            locals[6] = edvEchoCodeLinked;
            locals[7] = edvCodeLinked;
            locals[8] = edvar;
            locals[9] = edvarLinked;
            locals[10] = edvarValue;
            locals[11] = edvarValueSerialized;
            locals[12] = edvarName;
            locals[13] = edvNew;
            locals[14] = edvCode;
            locals[15] = edvDebugPause;
            locals[16] = session;
            locals[17] = arguments;
            locals[18] = lsTableName;
            locals[19] = returnValue;
        }
        finally {
            ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
        }
        // Returned after the pop, so the caller gets the SQL text or `DBNull.Value` with the
        // engine stack already restored.
        return returnValue;
    }
    
    /// <summary>
    /// Body of `echo`. It turns `expr` into text and adds it to the buffer kept in slot 3 of the
    /// calling `Where` frame, creating the buffer on the first call. Since the buffer lives in the
    /// frame, successive calls during one `Where` run build a single string.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
    public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
        // The `Where` frame is the parent of the engine's current stack top. All reads and writes
        // below go through its `localVars`.
        Microsoft.JScript.ScriptObject par = v.ScriptObjectStackTop().GetParent();
        // Slot 3 holds the buffer. It is null before the first `echo` of a run.
        System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(par)).localVars[3]));
        par.GetParent();
        Microsoft.JScript.LateBinding call = new Microsoft.JScript.LateBinding("ToString");
        Microsoft.JScript.LateBinding call2 = new Microsoft.JScript.LateBinding("ToString");
        // `JScriptTypeof` gives the script type name, which chooses how `expr` becomes text.
        string type = Microsoft.JScript.Typeof.JScriptTypeof(expr);
        switch (type) {
            case "string":
                break;
            case "boolean":
                // Booleans become the lowercase words `true` or `false`.
                expr = (Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false");
                break;
            // Date-times are turned into text by calling their own `ToString` through late
            // binding.
            case "datetime":
                call.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                expr = call.Call(new object[0], false, false, v);
                break;
            // A missing argument (`undefined`) adds nothing, since it becomes an empty string.
            case "undefined":
                expr = "";
                break;
            default:
                // Any other value that compares equal to `DBNull.Value` under JScript equality
                // also becomes an empty string. Everything else, numbers included, is turned into
                // text with its `ToString`.
                if (Microsoft.JScript.Equality.JScriptEquals(expr, global::System.DBNull.Value)) {
                    expr = "";
                }
                else {
                    call2.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = call2.Call(new object[0], false, false, v);
                }
                break;
        }
         
        // First use in a `Where` run: a new buffer is created and written back to slot 3 below.
        if (Microsoft.JScript.Equality.JScriptEquals(_echocode, global::System.DBNull.Value)) {
            _echocode = new System.Text.StringBuilder();
        }
        // With `newLine` true the text is followed by a line break. Otherwise it is appended as
        // is.
        if (newLine) {
            _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
        }
        else {
            _echocode.Append(expr);
        }
        // Stores the buffer back into slot 3 of the `Where` frame, which is how `Where` sees the
        // result after the call.
        Microsoft.JScript.ScriptObject par2 = v.ScriptObjectStackTop().GetParent();
        ((Microsoft.JScript.StackFrame)(par2)).localVars[3] = _echocode;
        par2.GetParent();
        return;
    }
    
    /// <summary>
    /// Body of `edvechocode`. It runs the code of `pvar` through `edvServer.edvcode` and hands the
    /// result to `echo`, so its output goes to the shared buffer. The method's own return value
    /// stays null.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
    public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
        Microsoft.JScript.ScriptObject par = v.ScriptObjectStackTop().GetParent();
        object[] parentLocals = ((Microsoft.JScript.StackFrame)(par)).localVars;
        string returnValue = null;
        // Client and data come from slots 0 and 2 of the `Where` frame, and the `echo` function
        // from slot 4.
        EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
        EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
        Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], v)));
        par.GetParent();
        // Writes the three values back before calling `echo`, keeping the frame in step in case
        // they were changed.
        Microsoft.JScript.ScriptObject par2 = v.ScriptObjectStackTop().GetParent();
        parentLocals = ((Microsoft.JScript.StackFrame)(par2)).localVars;
        parentLocals[0] = edvClient;
        parentLocals[2] = edvJSData;
        parentLocals[4] = echo;
        par2.GetParent();
        // Uses a new `EDVJSData` built from `args` when `args` is not null. Otherwise the current
        // data is used.
        Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                    EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData))}, false, false, v);
        // Reads the slots again after `echo`, then writes them back, in the same round trip
        // `Where` uses.
        Microsoft.JScript.ScriptObject par3 = v.ScriptObjectStackTop().GetParent();
        parentLocals = ((Microsoft.JScript.StackFrame)(par3)).localVars;
        edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
        edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
        echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], v)));
        par3.GetParent();
        Microsoft.JScript.ScriptObject par4 = v.ScriptObjectStackTop().GetParent();
        parentLocals = ((Microsoft.JScript.StackFrame)(par4)).localVars;
        parentLocals[0] = edvClient;
        parentLocals[2] = edvJSData;
        parentLocals[4] = echo;
        par4.GetParent();
        // The method produces nothing to return. Its work is the text it added through `echo`.
        return returnValue;
    }
    
    /// <summary>
    /// Body of `edvechocodelinked`. The value of variable `pvarlink` is taken as a variable name
    /// and `psubvar` is added unless the name already ends with it. The code of the resulting
    /// variable is then run and its result echoed.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
    public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
        Microsoft.JScript.ScriptObject par = v.ScriptObjectStackTop().GetParent();
        object[] parentLocals = ((Microsoft.JScript.StackFrame)(par)).localVars;
        object varName;
        EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
        EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
        Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], v)));
        par.GetParent();
        Microsoft.JScript.LateBinding call = new Microsoft.JScript.LateBinding("ToString");
        Microsoft.JScript.LateBinding EndsWith = new Microsoft.JScript.LateBinding("EndsWith");
        // Reads the linked variable's `Value` and turns it into text to get the target name.
        call.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
        varName = call.Call(new object[0], false, false, v);
        // `psubvar` counts only when it converts to true, so a null or empty suffix leaves the
        // name unchanged.
        if (((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)))) {
            EndsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
            // Example: name `.A.B` with suffix `.C` becomes `.A.B.C`, while name `.A.B.C` stays as
            // it is, so the suffix is never doubled.
            if ((false == Microsoft.JScript.Convert.ToBoolean(EndsWith.Call(new object[] {
                            psubvar}, false, false, v), true))) {
                varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
            }
        }
        // Writes client, data and `echo` back to the `Where` frame before `echo` runs.
        Microsoft.JScript.ScriptObject par2 = v.ScriptObjectStackTop().GetParent();
        parentLocals = ((Microsoft.JScript.StackFrame)(par2)).localVars;
        parentLocals[0] = edvClient;
        parentLocals[2] = edvJSData;
        parentLocals[4] = echo;
        par2.GetParent();
        // Runs the named variable's code with the current data and appends the result to the
        // buffer.
        Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                    EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
        // Reads the slots back after `echo` and writes them again, keeping the frame and locals in
        // step.
        Microsoft.JScript.ScriptObject par3 = v.ScriptObjectStackTop().GetParent();
        parentLocals = ((Microsoft.JScript.StackFrame)(par3)).localVars;
        edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
        edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
        echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], v)));
        par3.GetParent();
        Microsoft.JScript.ScriptObject par4 = v.ScriptObjectStackTop().GetParent();
        parentLocals = ((Microsoft.JScript.StackFrame)(par4)).localVars;
        parentLocals[0] = edvClient;
        parentLocals[2] = edvJSData;
        parentLocals[4] = echo;
        par4.GetParent();
        return;
    }
    
    /// <summary>
    /// Body of `edvcodelinked`. Like `edvechocodelinked`, it resolves a name through a linked
    /// variable, but it returns the code result instead of echoing it.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
    public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
        Microsoft.JScript.ScriptObject par = v.ScriptObjectStackTop().GetParent();
        object[] parentLocals = ((Microsoft.JScript.StackFrame)(par)).localVars;
        object returnValue;
        EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
        EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
        par.GetParent();
        Microsoft.JScript.LateBinding call = new Microsoft.JScript.LateBinding("ToString");
        call.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
        // The suffix is always appended, with no `EndsWith` check. For example, `.A.B` with `.C`
        // gives `.A.B.C`, and a name already ending in `.C` gets it a second time. A null
        // `psubvar` adds nothing to the C# string concatenation.
        returnValue = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(call.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
        // Writes client and data back into slots 0 and 2 of the `Where` frame.
        Microsoft.JScript.ScriptObject par2 = v.ScriptObjectStackTop().GetParent();
        parentLocals = ((Microsoft.JScript.StackFrame)(par2)).localVars;
        parentLocals[0] = edvClient;
        parentLocals[2] = edvJSData;
        par2.GetParent();
        return returnValue;
    }
    
    /// <summary>
    /// Body of `edvar`. It returns the variable named `varName`, looking it up on `edvSender` by
    /// index when a sender is given, or on the server with the client and data from the `Where`
    /// frame otherwise.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
    public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
        Microsoft.JScript.ScriptObject par = v.ScriptObjectStackTop().GetParent();
        object[] parentLocals = ((Microsoft.JScript.StackFrame)(par)).localVars;
        EDV.EDVInterfaces.IVariable returnValue;
        EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
        EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
        par.GetParent();
        // The sender is compared to null with JScript equality, so an omitted sender takes the
        // server path.
        if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
            returnValue = edvSender[varName];
        }
        else {
            returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
        }
        // Writes client and data back into slots 0 and 2 before returning.
        Microsoft.JScript.ScriptObject par2 = v.ScriptObjectStackTop().GetParent();
        parentLocals = ((Microsoft.JScript.StackFrame)(par2)).localVars;
        parentLocals[0] = edvClient;
        parentLocals[2] = edvJSData;
        par2.GetParent();
        return returnValue;
    }
    
    /// <summary>
    /// Body of `edvarlinked`, a lookup in two steps. First it reads the value of `varLinkName`,
    /// then it looks up the variable whose name is that value as text. For example, if `.L` holds
    /// `.X.Y`, the result is the variable `.X.Y`.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
    public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
        Microsoft.JScript.ScriptObject par = v.ScriptObjectStackTop().GetParent();
        object[] parentLocals = ((Microsoft.JScript.StackFrame)(par)).localVars;
        EDV.EDVInterfaces.IVariable returnValue;
        EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
        EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
        par.GetParent();
        Microsoft.JScript.LateBinding call = new Microsoft.JScript.LateBinding("ToString");
        // The first lookup's `Value` is turned into text with its own `ToString`, through late
        // binding.
        call.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
        // The second lookup uses the same client and data as the first.
        returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(call.Call(new object[0], false, false, v), true), edvClient, edvJSData);
        Microsoft.JScript.ScriptObject par2 = v.ScriptObjectStackTop().GetParent();
        parentLocals = ((Microsoft.JScript.StackFrame)(par2)).localVars;
        parentLocals[0] = edvClient;
        parentLocals[2] = edvJSData;
        par2.GetParent();
        return returnValue;
    }
    
    /// <summary>
    /// Body of `edvarvalue`. It looks up `varName` on the server with the client and data from the
    /// `Where` frame and returns the variable's `Value`.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
    public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
        Microsoft.JScript.ScriptObject par = v.ScriptObjectStackTop().GetParent();
        object[] parentLocals = ((Microsoft.JScript.StackFrame)(par)).localVars;
        object returnValue;
        EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
        EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
        par.GetParent();
        returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
        Microsoft.JScript.ScriptObject par2 = v.ScriptObjectStackTop().GetParent();
        parentLocals = ((Microsoft.JScript.StackFrame)(par2)).localVars;
        parentLocals[0] = edvClient;
        parentLocals[2] = edvJSData;
        par2.GetParent();
        return returnValue;
    }
    
    /// <summary>
    /// Body of `edvarvalueserialized`. It returns the named variable's `ValueSerialized`, but
    /// returns `DBNull.Value` when that value's runtime type is an array.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
    public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
        Microsoft.JScript.ScriptObject par = v.ScriptObjectStackTop().GetParent();
        object[] parentLocals = ((Microsoft.JScript.StackFrame)(par)).localVars;
        object returnValue;
        object value;
        EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
        EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
        par.GetParent();
        Microsoft.JScript.LateBinding call = new Microsoft.JScript.LateBinding("GetType");
        Microsoft.JScript.LateBinding IsArray = new Microsoft.JScript.LateBinding("IsArray");
        // The value is read once and kept, so the type test and the return use the same object.
        value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
        call.obj = Microsoft.JScript.Convert.ToObject(value, v);
        // `GetType` and `IsArray` are both reached through late binding on the value.
        IsArray.obj = Microsoft.JScript.Convert.ToObject(call.Call(new object[0], false, false, v), v);
        // The `IsArray` result is converted to a boolean to choose between the value and
        // `DBNull.Value`.
        if (Microsoft.JScript.Convert.ToBoolean(IsArray.GetNonMissingValue(), true)) {
            returnValue = global::System.DBNull.Value;
        }
        else {
            returnValue = value;
        }
        Microsoft.JScript.ScriptObject par2 = v.ScriptObjectStackTop().GetParent();
        parentLocals = ((Microsoft.JScript.StackFrame)(par2)).localVars;
        parentLocals[0] = edvClient;
        parentLocals[2] = edvJSData;
        par2.GetParent();
        return returnValue;
    }
    
    /// <summary>
    /// Body of `edvarname`. It returns the `Name` of the variable found on the sender when one is
    /// given, or on the server otherwise. This is the same lookup rule as `EdvVar`.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
    public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
        Microsoft.JScript.ScriptObject par = v.ScriptObjectStackTop().GetParent();
        object[] parentLocals = ((Microsoft.JScript.StackFrame)(par)).localVars;
        string returnValue;
        EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
        EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
        par.GetParent();
        // JScript equality with null decides between the sender and the server lookup.
        if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
            returnValue = edvSender[varName].Name;
        }
        else {
            returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
        }
        Microsoft.JScript.ScriptObject par2 = v.ScriptObjectStackTop().GetParent();
        parentLocals = ((Microsoft.JScript.StackFrame)(par2)).localVars;
        parentLocals[0] = edvClient;
        parentLocals[2] = edvJSData;
        par2.GetParent();
        return returnValue;
    }
    
    /// <summary>
    /// Body of `edvnew`. It always builds a variable from `source` with `Variable.FromModel`, and
    /// when `newName` is given it passes that variable to the client's `Clone` under the new name
    /// and returns the clone.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
    public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
        Microsoft.JScript.ScriptObject par = v.ScriptObjectStackTop().GetParent();
        EDV.EDVInterfaces.IVariable returnValue;
        // Only the client, from slot 0 of the `Where` frame, is needed here.
        EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(par)).localVars[0]));
        par.GetParent();
        // A null `newName` (or one that was not supplied) returns the model-built variable
        // directly, without involving the client.
        if ((newName == null)) {
            returnValue = EDV.EDVServer.Variable.FromModel(source);
        }
        else {
            returnValue = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
        }
        // Writes the client back into slot 0 before returning.
        Microsoft.JScript.ScriptObject par2 = v.ScriptObjectStackTop().GetParent();
        ((Microsoft.JScript.StackFrame)(par2)).localVars[0] = edvClient;
        par2.GetParent();
        return returnValue;
    }
    
    /// <summary>
    /// Body of `edvcode`. It runs `pvar`'s code through `edvServer.edvcode` and returns the result.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
    public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
        Microsoft.JScript.ScriptObject par = v.ScriptObjectStackTop().GetParent();
        object[] parentLocals = ((Microsoft.JScript.StackFrame)(par)).localVars;
        object returnValue;
        EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
        EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
        par.GetParent();
        // A non-null `args` is wrapped in a new `EDVJSData` for this call only. The current data
        // in slot 2 is left unchanged.
        returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? 
                new EDV.EDVServer.EDVJSData(args) : edvJSData));
        // Writes client and data back into slots 0 and 2 of the `Where` frame.
        Microsoft.JScript.ScriptObject par2 = v.ScriptObjectStackTop().GetParent();
        parentLocals = ((Microsoft.JScript.StackFrame)(par2)).localVars;
        parentLocals[0] = edvClient;
        parentLocals[2] = edvJSData;
        par2.GetParent();
        return returnValue;
    }
    
    /// <summary>
    /// Body of `edvDebugPause`. It asks `EDVDebug.Pause` for text to evaluate, evaluates it in this
    /// function's own frame and passes the result back on the next `Pause` call, repeating until
    /// `Pause` returns null. An evaluation error is turned into the text `Error : ` followed by the
    /// message, and the loop goes on.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
    public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
        object msg = null;
        object returnValue = null;
        Microsoft.JScript.ScriptObject par = v.ScriptObjectStackTop().GetParent();
        string toEval;
        // `edvJSData` comes from slot 2 of the calling frame. It supplies the debug id used by
        // `Pause`.
        EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(par)).localVars[2]));
        par.GetParent();
        // The debug id is 0 when `edvJSData` compares equal to `DBNull.Value`. The object shown is
        // `thisObject` unless that is null or `DBNull`, in which case `@this` is used.
        while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) ? edvJSData.edvDebugId : 0), 
                    line, localValues, (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, global::System.DBNull.Value)) ? thisObject : @this))) != null) {
            try {
                // Writes `edvJSData` back to the caller's slot 2 before evaluating, so code that
                // reads the caller's frame finds the current data.
                Microsoft.JScript.ScriptObject par2 = v.ScriptObjectStackTop().GetParent();
                ((Microsoft.JScript.StackFrame)(par2)).localVars[2] = edvJSData;
                par2.GetParent();
                // Copies every local into this function's own frame so the evaluated text can read
                // `line`, `localValues` and the rest by name.
                object[] locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                locals[0] = line;
                locals[1] = localValues;
                locals[2] = thisObject;
                locals[3] = toEval;
                locals[4] = msg;
                locals[5] = returnValue;
                locals[6] = edvJSData;
                // Evaluates `toEval` against the engine with the current frame in place. The
                // result becomes `localValues`, which is sent back on the next `Pause`.
                object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                Microsoft.JScript.ScriptObject par3 = v.ScriptObjectStackTop().GetParent();
                // Reads the caller's `edvJSData` and then this frame's slots back, so assignments
                // made by the evaluated text are kept.
                edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(par3)).localVars[2]));
                par3.GetParent();
                locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                line = ((int)(Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false)));
                localValues = locals[1];
                thisObject = locals[2];
                toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
                msg = locals[4];
                returnValue = locals[5];
                edvJSData = ((EDV.EDVServer.EDVJSData)(locals[6]));
                // The evaluation result replaces any `localValues` the text may have assigned, so
                // it is what the next `Pause` call receives.
                localValues = result;
            }
            catch (System.Exception exception) {
                // Any exception is turned into its script value. It is then shown as `Error : `
                // plus its text, in place of a result.
                msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
            }
        }
        // After the loop ends, writes `edvJSData` back to the caller's slot 2 and the final locals
        // to this frame, matching the state the evaluated text last saw.
        Microsoft.JScript.ScriptObject par4 = v.ScriptObjectStackTop().GetParent();
        ((Microsoft.JScript.StackFrame)(par4)).localVars[2] = edvJSData;
        par4.GetParent();
        object[] frameLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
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
