/*
 * Builds an HTML list of INI-style sections from rows of a data variable and returns it as a
 * string. Where opens a script stack frame and binds a set of script helper functions into its
 * slots. It then fills in defaults for the incoming arguments (ordering, disabled, domain,
 * section, innerOnly) and builds a filter and sort string for the Select call on the DATA
 * variable. Each row becomes an li element through echo, which collects all output in a
 * StringBuilder held in frame slot 3. For a non-root domain the LIST variable's Where output is
 * appended, and a script block calling edv.IniFile always ends the output.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
public partial class __VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_SECTIONS__WHERE {

    /// <summary>
    /// Renders the section list for the arguments carried by edvJSData. Output goes through echo
    /// into slot 3 of the frame pushed below, and that buffer is returned at the end. The
    /// try/finally must keep the push and the pop paired, because every helper call reads the
    /// engine's top scope object.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
    public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
        // The engine is needed by every late-bound helper below and by PushStackFrameForMethod.
        Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
        // Declares 28 named slots for this frame. The order fixes the slot indexes used by the
        // localVars writes below and by the final read of slot 3, so any change here must keep
        // those indexes in step.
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
            new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 16),
            new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 17),
            new Microsoft.JScript.JSLocalField("orderBy", typeof(System.Object).TypeHandle, 18),
            new Microsoft.JScript.JSLocalField("orderByBase", typeof(System.Object).TypeHandle, 19),
            new Microsoft.JScript.JSLocalField("disabled", typeof(System.Object).TypeHandle, 20),
            new Microsoft.JScript.JSLocalField("id", typeof(System.Object).TypeHandle, 21),
            new Microsoft.JScript.JSLocalField("isRoot", typeof(System.Boolean).TypeHandle, 22),
            new Microsoft.JScript.JSLocalField("sql", typeof(System.Object).TypeHandle, 23),
            new Microsoft.JScript.JSLocalField("domains", typeof(System.Object).TypeHandle, 24),
            new Microsoft.JScript.JSLocalField("lRow", typeof(System.Object).TypeHandle, 25),
            new Microsoft.JScript.JSLocalField("text", typeof(System.Object).TypeHandle, 26),
            new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 27)}, engine);
        // Everything from here on runs with the new frame on top of the engine's scope stack, and
        // the finally block pops it even when an exception is thrown.
        try {
            // echo turns its argument into text and appends it to _echocode. Booleans become
            // "true" or "false", undefined and null become an empty string, and anything else uses
            // ToString. The builder is created on first use, so it stays null until something is
            // echoed. Every call in this method passes only expr, so it appends without a newline.
            Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_SECTIONS__WHERE).TypeHandle, "echo", "Echo", new string[] {"expr", "newLine"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("expr", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false,
                    "function echo(expr, newLine : Boolean) : void {\r\n" +
                    "\t\t\t\tswitch(typeof(expr)){\r\n" +
                    "\t\t\t\t\tcase \"string\" : break;\r\n" +
                    "\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n" +
                    "\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n" +
                    "\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n" +
                    "\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n" +
                    "\t\t\t\t}\r\n" +
                    "\t\t\t\tif (_echocode == null)\r\n" +
                    "\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n" +
                    "\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n" +
                    "\t\t\t\telse _echocode.Append(expr);\r\n" +
                    "\t\t\t}", null, engine);
            // Echoes the result of edvServer.edvcode for pvar. When args is omitted it uses the
            // current edvJSData; otherwise it wraps args in a new EDVJSData.
            Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_SECTIONS__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false,
                    "function edvechocode(pvar : Object, args) : String {\r\n" +
                    "\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n" +
                    "\t\t\t}", null, engine);
            // Resolves the variable named pvarlink and uses its Value as a second variable name.
            // It appends psubvar only if that name does not already end with it, then echoes
            // edvcode for the result. For example, a Value of "A.B" with psubvar ".C" gives
            // "A.B.C", while a Value of "A.B.C" is left unchanged.
            Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_SECTIONS__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false,
                    "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n" +
                    "\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n" +
                    "\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n" +
                    "\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n" +
                    "\t\t\t}", null, engine);
            // Works like edvechocodelinked but returns the edvcode result instead of echoing it,
            // and always appends psubvar with no EndsWith check.
            Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_SECTIONS__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                    "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" +
                    "\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n" +
                    "\t\t\t}", null, engine);
            // Looks the name up through the sender's indexer when a sender is given, and otherwise
            // through edvServer.edvar with this client and data.
            Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_SECTIONS__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                    "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
                    "\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n" +
                    "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n" +
                    "\t\t\t}", null, engine);
            // Does a two-step lookup. The Value of the variable named varLinkName is itself used
            // as the name of the variable that is returned.
            Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_SECTIONS__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                    "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n" +
                    "\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n" +
                    "\t\t\t}", null, engine);
            // Returns the Value of the named variable instead of the variable object.
            Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_SECTIONS__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                    "function edvarvalue(varName : String) {\r\n" +
                    "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" +
                    "\t\t\t}", null, engine);
            // Returns ValueSerialized of the named variable, except that a value whose runtime
            // type is an array gives null.
            Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_SECTIONS__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                    "function edvarvalueserialized(varName : String)\t{\r\n" +
                    "\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n" +
                    "\t\t\t\tif (value.GetType().IsArray)\r\n" +
                    "\t\t\t\t\treturn null;\r\n" +
                    "\t\t\t\treturn value;\r\n" +
                    "\t\t\t}", null, engine);
            // Same lookup rule as edvar, but returns only the Name.
            Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_SECTIONS__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                    "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" +
                    "\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
                    "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" +
                    "\t\t\t}", null, engine);
            // Builds a variable from source with Variable.FromModel. When newName is given, it
            // returns a copy made by edvClient.Clone under that name instead.
            Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_SECTIONS__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false,
                    "function edvnew(source, newName : String) : IVariable {\r\n" +
                    "\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" +
                    "\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" +
                    "\t\t\t}", null, engine);
            // Forwards to edvServer.edvcode with the same args rule as edvechocode, returning the
            // result instead of echoing it.
            Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_SECTIONS__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                    "function edvcode(pvar : Object, args) : Object {\r\n" +
                    "\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" +
                    "\t\t\t}", null, engine);
            // Loops for as long as EDVDebug.Pause returns a string. Each string is evaluated with
            // eval and the "unsafe" option, and the result, or "Error : " plus the message,
            // becomes localValues for the next Pause call. The debug id is 0 when edvJSData is
            // null, and this is used when thisObject is undefined or null.
            Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_SECTIONS__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:492", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false,
                    "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
                    "\t\t\t\tvar toEval : String;\r\n" +
                    "\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" +
                    "\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" +
                    "\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
                    "\t\t\t}", null, engine);

            // The slots of the frame just pushed. The script functions read their outer names,
            // such as edvClient, edvJSData and _echocode, from here, so these writes must come
            // before any function is called.
            System.Object[] localVars = ((Microsoft.JScript.StackFrame)(System.Object)engine.ScriptObjectStackTop()).localVars;
            localVars[0] = edvClient;
            localVars[1] = edvSender;
            localVars[2] = edvJSData;
            // Slot 3 is the echo buffer. It starts as null so that echo creates the builder
            // lazily.
            localVars[3] = null;
            localVars[4] = echo;
            localVars[5] = edvechocode;
            localVars[6] = edvechocodelinked;
            localVars[7] = edvcodelinked;
            localVars[8] = edvar;
            localVars[9] = edvarlinked;
            localVars[10] = edvarvalue;
            localVars[11] = edvarvalueserialized;
            localVars[12] = edvarname;
            localVars[13] = edvnew;
            localVars[14] = edvcode;
            localVars[15] = edvDebugPause;

            // session receives the client's jsObject unless edvClient compares equal to
            // DBNull.Value under script equality.
            System.Object session = (! Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? (System.Object)edvClient.jsObject : null;
            // arguments comes from edvJSData, with the same DBNull guard.
            System.Object arguments = (! Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? (System.Object)edvJSData.Arguments : null;
            // With no arguments, an object with orderByKey = true is used, so the default sort
            // becomes "Key, SortIndex".
            if ((! Microsoft.JScript.Convert.ToBoolean(arguments, true))) {
                Microsoft.JScript.JSObject tempVar = engine.GetOriginalObjectConstructor().ConstructObject();
                tempVar.SetMemberValue2("orderByKey", true);
                arguments = tempVar;
            }
            System.Object orderBy = null;
            System.Object orderByBase = null;
            if (Microsoft.JScript.Convert.ToBoolean(arguments, true)) {
                if (Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, arguments, "orderByKey"), true)) {
                    // When orderByKey parses as a Boolean, true selects the Key column and false
                    // selects no base column. Any other truthy value, such as "Title", is used as
                    // the column text as it stands.
                    if (EDV.edvTools.TryParse(GetLateMember(engine, arguments, "orderByKey"), EDV.EDVType.Boolean)) {
                        orderByBase = Microsoft.JScript.Convert.ToBoolean(EDV.edvTools.Parse(GetLateMember(engine, arguments, "orderByKey"), EDV.EDVType.Boolean), true) ? "Key" : "";
                    }
                    else if (Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, arguments, "orderByKey"), true)) {
                        orderByBase = GetLateMember(engine, arguments, "orderByKey");
                    }
                    else {
                        orderByBase = "";
                    }
                    orderBy = orderByBase;
                }
            }
            // SortIndex is always the last sort key. For example, orderByKey = true gives "Key,
            // SortIndex", "Title" gives "Title, SortIndex", and an empty base gives just
            // "SortIndex".
            if (Microsoft.JScript.Convert.ToBoolean(orderBy, true)) {
                orderBy = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(orderBy, true), ", SortIndex");
            }
            else {
                orderBy = "SortIndex";
            }
            // disabled is the parsed Boolean of arguments.disabled. When it is falsy, the filter
            // below keeps only enabled rows.
            System.Object disabled = arguments;
            if (Microsoft.JScript.Convert.ToBoolean(arguments, true)) {
                disabled = EDV.edvTools.Parse(GetLateMember(engine, arguments, "disabled"), EDV.EDVType.Boolean);
            }
            // A missing or falsy domain is written back into arguments as ".", the root. The same
            // object is later passed on to the LIST Where call.
            if ((! Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, arguments, "domain"), true))) {
                SetLateMember(engine, arguments, "domain", ".");
            }
            System.Object id = null;
            // Unless innerOnly is set, the items are wrapped in a ul element whose id comes from
            // the sender's GUID. When innerOnly is set, id stays null, and echo writes null as an
            // empty string.
            if ((! Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, arguments, "innerOnly"), true))) {
                id = EDV.edvTools.VarGUID(edvSender, null);
                CallScriptFunction(engine, echo, "<ul id=\"");
                CallScriptFunction(engine, echo, id);
                CallScriptFunction(engine, echo, "\" class=\"edvIniFile");
                // Only the root list, where domain is ".", gets the extra edvExpanderRoot class.
                CallScriptFunction(engine, echo, Microsoft.JScript.Equality.JScriptEquals(GetLateMember(engine, arguments, "domain"), ".") ? " edvExpanderRoot" : "");
                CallScriptFunction(engine, echo, "\" name=\"");
                // The name attribute starts with the Name of the SECTIONS variable, looked up
                // through edvar.
                CallScriptFunction(engine, echo, GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.HTML.SECTIONS"), "Name"));
                // The literal suffix sets the same innerOnly argument this method checks, so
                // output built from this name would contain only the li items.
                CallScriptFunction(engine, echo, "&edvArgs.innerOnly=1\">");
            }
            // A missing section defaults to the domain, which makes the Key <> clause below apply.
            if ((! Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, arguments, "section"), true))) {
                SetLateMember(engine, arguments, "section", GetLateMember(engine, arguments, "domain"));
            }
            // isRoot decides three things: whether the filter restricts Domain, whether rows are
            // grouped one per domain, and which text each item shows.
            System.Boolean isRoot = Microsoft.JScript.Equality.JScriptEquals(GetLateMember(engine, arguments, "domain"), ".");
            // Builds the row filter. Single quotes in domain and section are doubled inside the
            // quoted literals. Example with domain "Mail", section unset and disabled false:
            // "Section = '.' AND Domain = 'Mail' AND Key <> 'Mail' AND Enabled". At the root with
            // defaults: "Section = '.' AND Key <> '.' AND Enabled".
            System.Object sql = "Section = '.'"
                + (isRoot ? "" : " AND Domain = '" + Microsoft.JScript.Convert.ToString(GetLateMember(engine, arguments, "domain"), true).Replace("'", "''") + "'")
                + (Microsoft.JScript.Equality.JScriptEquals(GetLateMember(engine, arguments, "section"), GetLateMember(engine, arguments, "domain")) ? " AND Key <> '" + Microsoft.JScript.Convert.ToString(GetLateMember(engine, arguments, "section"), true).Replace("'", "''") + "'" : "")
                + ((! Microsoft.JScript.Convert.ToBoolean(disabled, true)) ? " AND Enabled" : "");
            // Used as a set of Domain values already emitted at the root, keyed by the Domain
            // value.
            System.Object domains = engine.GetOriginalObjectConstructor().ConstructObject();
            System.Object lRow = null;
            System.Object text = null;
            // Calls Select on the DATA variable with the filter and sort strings, then walks the
            // result using for-in enumeration.
            System.Object rows = CallLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.DATA"), "Select", sql, orderBy);
            System.Collections.IEnumerator rowEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(rows, engine));
            while (rowEnumerator.MoveNext()) {
                lRow = rowEnumerator.Current;
                // At the root only the first row of each Domain, in sort order, is emitted. Later
                // rows with a Domain already in the set are skipped.
                if (isRoot) {
                    if (Microsoft.JScript.Convert.ToBoolean(GetLateIndexed(engine, domains, GetLateIndexed(engine, lRow, "Domain")), true)) {
                        continue;
                    }
                    Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(domains, new System.Object[] {GetLateIndexed(engine, lRow, "Domain")}, true);
                }
                // The label is the Domain at the root. Elsewhere it is Title when that field is
                // not null and truthy, and Key otherwise.
                if (isRoot) {
                    text = GetLateIndexed(engine, lRow, "Domain");
                }
                else if ((! Microsoft.JScript.Convert.ToBoolean(CallLateMember(engine, lRow, "IsNull", "Title"), true)) && Microsoft.JScript.Convert.ToBoolean(GetLateIndexed(engine, lRow, "Title"), true)) {
                    text = GetLateIndexed(engine, lRow, "Title");
                }
                else {
                    text = GetLateIndexed(engine, lRow, "Key");
                }
                CallScriptFunction(engine, echo, "<li");
                // The domain attribute appears only at the root. Attribute values go through the
                // script escape function rather than HTML escaping.
                CallScriptFunction(engine, echo, isRoot ? " domain=\"" + Microsoft.JScript.GlobalObject.escape(GetLateIndexed(engine, lRow, "Domain")) + "\"" : "");
                CallScriptFunction(engine, echo, " section=\"");
                CallScriptFunction(engine, echo, Microsoft.JScript.GlobalObject.escape(GetLateIndexed(engine, lRow, "Key")));
                CallScriptFunction(engine, echo, "\"");
                CallScriptFunction(engine, echo, " class=\"");
                // A row whose Enabled field is falsy gets the disabled class. This can only happen
                // when disabled was requested, because otherwise the filter already excludes such
                // rows.
                CallScriptFunction(engine, echo, (! Microsoft.JScript.Convert.ToBoolean(GetLateIndexed(engine, lRow, "Enabled"), true)) ? " disabled" : "");
                CallScriptFunction(engine, echo, "\">");
                CallScriptFunction(engine, echo, "<span class=\"edvExpander\"><span class=\"edvicon imgEDVType");
                // The DataType field is appended straight to the imgEDVType class name to choose
                // the icon.
                CallScriptFunction(engine, echo, GetLateIndexed(engine, lRow, "DataType"));
                CallScriptFunction(engine, echo, "\"></span>");
                // The label text goes through EscapeHtml.
                CallScriptFunction(engine, echo, EDV.edvTools.EscapeHtml(text));
                CallScriptFunction(engine, echo, "</span>");
                // Comments and Description are each written in their own pre block, and only when
                // the field is not null and truthy. SecurityElement.Escape replaces the XML
                // special characters.
                if ((! Microsoft.JScript.Convert.ToBoolean(CallLateMember(engine, lRow, "IsNull", "Comments"), true)) && Microsoft.JScript.Convert.ToBoolean(GetLateIndexed(engine, lRow, "Comments"), true)) {
                    CallScriptFunction(engine, echo, "<pre>");
                    CallScriptFunction(engine, echo, System.Security.SecurityElement.Escape(Microsoft.JScript.Convert.ToString(GetLateIndexed(engine, lRow, "Comments"), true)));
                    CallScriptFunction(engine, echo, "</pre>");
                }
                if ((! Microsoft.JScript.Convert.ToBoolean(CallLateMember(engine, lRow, "IsNull", "Description"), true)) && Microsoft.JScript.Convert.ToBoolean(GetLateIndexed(engine, lRow, "Description"), true)) {
                    CallScriptFunction(engine, echo, "<pre>");
                    CallScriptFunction(engine, echo, System.Security.SecurityElement.Escape(Microsoft.JScript.Convert.ToString(GetLateIndexed(engine, lRow, "Description"), true)));
                    CallScriptFunction(engine, echo, "</pre>");
                }
                CallScriptFunction(engine, echo, "</li>");
            }
            // Closes the ul only when the opening tag was written above, under the same innerOnly
            // test.
            if ((! Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, arguments, "innerOnly"), true))) {
                CallScriptFunction(engine, echo, "</ul>");
            }
            // For a domain other than the root, the output of the LIST variable's Where, called
            // with the same arguments and client, is appended after the section list.
            if ((! Microsoft.JScript.Equality.JScriptEquals(GetLateMember(engine, arguments, "domain"), "."))) {
                CallScriptFunction(engine, echo, CallLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.PARAMETRAGE.INIFILE.HTML.LIST"), "Where", arguments, edvClient));
            }
            // The script block is always emitted and passes the element with this id to
            // edv.IniFile once the document is ready.
            CallScriptFunction(engine, echo,
                        "\r\n<script>\r\n" +
                        "$(document.body).ready(function(){ edv.IniFile($(\"#");
            CallScriptFunction(engine, echo, id);
            CallScriptFunction(engine, echo,
                        "\")); });\r\n" +
                        "</script>");
            // Reads the buffer back from slot 3, where echo stored it. The C# locals above are
            // separate from the frame slots.
            System.Text.StringBuilder _echocode = (System.Text.StringBuilder)localVars[3];
            if ((! Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))) {
                return _echocode.ToString();
            }
            // DBNull.Value is returned when the buffer compares equal to DBNull.Value.
            return System.DBNull.Value;
        }
        finally {
            // Pops the frame pushed at the start, so that the caller's scope is on top again.
            engine.PopScriptObject();
        }
    }

    /// <summary>
    /// Reads the named property of target through late binding, after converting target to an
    /// object with the engine.
    /// </summary>
    private static System.Object GetLateMember(Microsoft.JScript.Vsa.VsaEngine engine, System.Object target, System.String name) {
        Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
        binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
        return binding.GetNonMissingValue();
    }

    /// <summary>
    /// Writes the named property of target through late binding. Here it is used to fill defaults
    /// into the shared arguments object.
    /// </summary>
    private static void SetLateMember(Microsoft.JScript.Vsa.VsaEngine engine, System.Object target, System.String name, System.Object value) {
        Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
        binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
        binding.SetValue(value);
    }

    /// <summary>
    /// Calls the named method on target with args, without construction or bracket semantics. It is
    /// used for Select, IsNull and Where.
    /// </summary>
    private static System.Object CallLateMember(Microsoft.JScript.Vsa.VsaEngine engine, System.Object target, System.String name, params System.Object[] args) {
        Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
        binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
        return binding.Call(args, false, false, engine);
    }

    /// <summary>
    /// Calls a script function value, using the default this object of the scope on top of the
    /// engine's stack. That is why it must run while this method's frame is pushed.
    /// </summary>
    private static System.Object CallScriptFunction(Microsoft.JScript.Vsa.VsaEngine engine, System.Object function, params System.Object[] args) {
        System.Object thisObject = ((Microsoft.JScript.IActivationObject)(System.Object)engine.ScriptObjectStackTop()).GetDefaultThisObject();
        return Microsoft.JScript.LateBinding.CallValue(thisObject, function, args, false, false, engine);
    }

    /// <summary>
    /// Reads target[key] through indexed late binding, with the brackets flag set, so that row
    /// fields such as Domain, Key and Title are read by name.
    /// </summary>
    private static System.Object GetLateIndexed(Microsoft.JScript.Vsa.VsaEngine engine, System.Object target, System.Object key) {
        System.Object thisObject = ((Microsoft.JScript.IActivationObject)(System.Object)engine.ScriptObjectStackTop()).GetDefaultThisObject();
        return Microsoft.JScript.LateBinding.CallValue(thisObject, target, new System.Object[] {key}, false, true, engine);
    }
}
}
