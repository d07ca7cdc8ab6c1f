/*
 * Builds the HTML of a system parameters panel and returns it as a string. The panel is a form
 * holding a table whose rows come from a filtered, sorted select over a data variable. Each
 * parameter row that resolves to a variable is drawn with an icon and an input or check box, and
 * extra status rows follow the backup and database password parameters. The script helpers
 * declared at the top of Where share one pushed stack frame with it: echo fills a text buffer in
 * slot 3 of that frame, and Where returns that buffer at the end. The private static helpers wrap
 * JScript late binding for member reads, calls, indexing and for-in enumeration.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    public partial class __VELDETEC__ADMIN_PARAMETRAGE_SYSTEM_HTML__WHERE {
        
        /// <summary>
        /// The system parameters page: one row per visible parameter of SYSTEM.EDVAPPLI.DATA under its category, with the
        /// backup and server details after their own rows, the save and regenerate buttons and the workstation's name.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine comes from the instance itself; every late-bound helper below needs it to
            // convert values and to find the current scope.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // Pushes a frame whose slot numbers match the locals writes further down, so the
            // nested script functions resolve names such as edvClient, edvJSData and _echocode to
            // the same storage as this method. It must come before ScriptObjectStackTop is read,
            // and it is balanced by PopScriptObject in the finally block.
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
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18),
                    new Microsoft.JScript.JSLocalField("thisId", typeof(object).TypeHandle, 19),
                    new Microsoft.JScript.JSLocalField("varRoot", typeof(object).TypeHandle, 20),
                    new Microsoft.JScript.JSLocalField("varParam", typeof(object).TypeHandle, 21),
                    new Microsoft.JScript.JSLocalField("category", typeof(object).TypeHandle, 22),
                    new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 23),
                    new Microsoft.JScript.JSLocalField("lRow", typeof(object).TypeHandle, 24),
                    new Microsoft.JScript.JSLocalField("path", typeof(object).TypeHandle, 25),
                    new Microsoft.JScript.JSLocalField("varAutoBackupParams", typeof(object).TypeHandle, 26),
                    new Microsoft.JScript.JSLocalField("paramsOk", typeof(object).TypeHandle, 27),
                    new Microsoft.JScript.JSLocalField("varPupitre", typeof(object).TypeHandle, 28)}, engine);
            // The try covers everything after the push, so the frame is popped even on an early
            // return or an exception.
            try {
                // localVars is the frame's backing array; writing to it is how values become
                // visible by name to the script functions and to the debugger hook.
                object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                // echo turns its argument into text (booleans become "true" or "false", and
                // undefined or null become an empty string) and appends it to _echocode, creating
                // the StringBuilder on first use. Every call here passes one argument, so newLine
                // arrives undefined and is read as false, and nothing gets a line break appended.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_SYSTEM_HTML__WHERE).TypeHandle, "echo", "Echo", new string[] {"expr", "newLine"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false,
                        "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                // Runs a variable's code and echoes the result. With no args it reuses the current
                // edvJSData; otherwise it wraps args in a new EDVJSData.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_SYSTEM_HTML__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false,
                        "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                // Reads the value of the link variable as a variable name and adds psubvar unless
                // the name already ends with it. It then echoes the code of that variable; for
                // example, a link value ".A" with psubvar ".B" runs ".A.B".
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_SYSTEM_HTML__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false,
                        "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                // Same lookup as edvechocodelinked, but it returns the result instead of echoing
                // it, and it always appends psubvar with no EndsWith check.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_SYSTEM_HTML__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // When a sender is given, the name is indexed on the sender, which makes it
                // relative to that variable. Otherwise it is resolved through the server with this
                // client and data.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_SYSTEM_HTML__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Two lookups: the first variable's value is taken as the name of the variable
                // that is returned.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_SYSTEM_HTML__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                        "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Shortcut for the Value of a variable looked up through the server.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_SYSTEM_HTML__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                        "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // Returns the serialized value, except that an array-typed serialized value comes
                // back as null.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_SYSTEM_HTML__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // Same resolution rule as edvar, returning only the variable's Name.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_SYSTEM_HTML__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // Without a new name it returns the variable built from the model. With one, it
                // returns a clone of it made by the client under that name.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_SYSTEM_HTML__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false,
                        "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // Runs a variable's code and returns the result, with the same args rule as
                // edvechocode.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_SYSTEM_HTML__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // Loops for as long as EDVDebug.Pause hands back a string, evaluating it and
                // passing the result, or "Error : " plus the message, back as localValues on the
                // next pause. A null edvJSData uses debug id 0.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_SYSTEM_HTML__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("msg:36244", typeof(object).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false,
                        "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // Under script equality a DBNull edvClient leaves session null instead of reading
                // jsObject from it.
                object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
                // The same guard applies to edvJSData before its Arguments are read.
                object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
                // Slots 0 to 2 receive the parameters so the script functions can read edvClient,
                // edvSender and edvJSData by name.
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                // Slot 3 is left empty here; echo creates the buffer there on first use, and it is
                // read back at the end.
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
                // Slots 16 and 17 expose session and arguments to code running in this frame.
                locals[16] = session;
                locals[17] = arguments;
                // Page-level state: category holds the category of the last header row that was
                // printed, and starts as null.
                object thisId = null, varRoot = null, varParam = null, category = null, value = null, lRow = null, path = null;
                object varAutoBackupParams = null, paramsOk = null, varPupitre = null;
                // The sender's GUID becomes the id of the outer div and is passed later to
                // edvGetCode by both buttons, so a click reloads this same block.
                thisId = EDV.edvTools.VarGUID(edvSender, null);
                CallScriptFunction(engine, echo, "<div id=\"");
                CallScriptFunction(engine, echo, thisId);
                CallScriptFunction(engine, echo, "\" name=\"");
                // The div's name attribute is the Name of the parameters HTML variable.
                CallScriptFunction(engine, echo, GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.PARAMETRAGE.SYSTEM.HTML"), "Name"));
                CallScriptFunction(engine, echo, "\">\r\n<form class=\"EDVVisual edv-sys\"><fieldset><legend>Paramétrage de ");
                // The legend shows the workstation Key value read through a chain of late-bound
                // members.
                CallScriptFunction(engine, echo, GetLatePath(engine, edv, "Veldetec", "System", "Poste", "Key", "Value"));
                CallScriptFunction(engine, echo, " - version ");
                // version is called as a method on the System member, not read as a property.
                CallScriptFunction(engine, echo, CallLateMember(engine, GetLatePath(engine, edv, "Veldetec", "System"), "version"));
                CallScriptFunction(engine, echo, "</legend>\r\n");
                // varRoot is the base for every relative parameter lookup in the row loop.
                varRoot = CallScriptFunction(engine, edvar, ".{VELDETEC}.SYSTEM");
                // Only varRoot and lRow among the page-level values are mirrored into the frame
                // slots.
                locals[20] = varRoot;
                CallScriptFunction(engine, echo, "<TABLE id=\"edv-sys-data\" name=\"");
                // The table's name attribute is the full Name of the data variable under varRoot.
                CallScriptFunction(engine, echo, GetLateMember(engine, GetLateIndexed(engine, varRoot, "edvAppli.Data"), "Name"));
                CallScriptFunction(engine, echo, "\" class=\"EDVDataTable\">\r\n<tbody>\r\n");
                // Any truthy Errors value, such as a non-empty string, prints a block before the
                // rows. Null, an empty string or false prints nothing.
                value = GetLateMember(engine, GetLateIndexed(engine, varRoot, "edvAppli.Errors"), "Value");
                if (Microsoft.JScript.Convert.ToBoolean(value, true)) {
                    CallScriptFunction(engine, echo, "<pre class=\"edvError\">Erreur lors du contrôle du chargement de l'application : \r\n\t");
                    CallScriptFunction(engine, echo, value);
                    CallScriptFunction(engine, echo, "</pre>");
                }
                // The visible parameter rows, sorted so that the rows of one category follow each other.
                System.Collections.IEnumerator rows = ForInEnumerator(engine, CallLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.DATA"), "Select", new object[] {
                            "IdParam <> '..Global.IniFile' AND Visual", "SortIndex, Category, IdParam"}));
                // The Select filter has dropped any row with the IniFile id and any row not marked
                // Visual, so each remaining row is only a candidate: it is drawn only if its
                // variable resolves.
                while (rows.MoveNext()) {
                    lRow = rows.Current;
                    locals[24] = lRow;
                    // The row's IdParam is resolved relative to varRoot's name plus ".edvAppli"
                    // through the client, which gives the path used to find the parameter
                    // variable.
                    path = EDV.edvTools.GetNameFromRelative(Microsoft.JScript.Convert.ToString(GetLateMember(engine, varRoot, "Name"), true) + ".edvAppli", Microsoft.JScript.Convert.ToString(GetLateIndexed(engine, lRow, "IdParam"), true), edvClient);
                    varParam = GetLateIndexed(engine, varRoot, path);
                    // A row whose parameter variable is missing is skipped whole, header included,
                    // so a category with no resolvable rows gets no header.
                    if (!Microsoft.JScript.Equality.JScriptEquals(varParam, null)) {
                        // A header is printed whenever the category differs from the previous
                        // drawn row. SortIndex sorts before Category, so rows with SortIndex 1, 2,
                        // 3 in categories A, B, A print three headers.
                        if (!Microsoft.JScript.Equality.JScriptEquals(category, GetLateIndexed(engine, lRow, "Category"))) {
                            category = GetLateIndexed(engine, lRow, "Category");
                            // The colspan cell spans both columns, the label column and the value
                            // column.
                            CallScriptFunction(engine, echo, "<tr class=\"category\"><td colspan=\"2\">");
                            CallScriptFunction(engine, echo, GetLateIndexed(engine, lRow, "Category"));
                            CallScriptFunction(engine, echo, "</tr>");
                        }
                        // Each drawn parameter gets a label cell and a value cell in one row.
                        CallScriptFunction(engine, echo, "<tr><td>");
                        // A fresh options object is built for each row, so text set for one row
                        // never carries into the next.
                        Microsoft.JScript.JSObject iconOptions = engine.GetOriginalObjectConstructor().ConstructObject();
                        // The label is IdParam when Title is null or falsy and Title otherwise;
                        // for example, an empty Title with IdParam "X.Y" shows "X.Y".
                        iconOptions.SetMemberValue2("text", Microsoft.JScript.Convert.ToBoolean(CallLateMember(engine, lRow, "IsNull", "Title"), true) || !Microsoft.JScript.Convert.ToBoolean(GetLateIndexed(engine, lRow, "Title"), true)
                                    ? GetLateIndexed(engine, lRow, "IdParam") : GetLateIndexed(engine, lRow, "Title"));
                        // ICON receives the options, the parameter variable and the client, and
                        // returns markup that is echoed as is.
                        CallScriptFunction(engine, echo, CallLateMember(engine, GetLateMember(engine, edv, "HTML"), "ICON", new object[] {iconOptions, varParam, edvClient}));
                        // The value cell follows.
                        CallScriptFunction(engine, echo, "<td>");
                        // The automaton switch is shown as a check box that says what a click will do.
                        if (string.Compare(Microsoft.JScript.Convert.ToString(GetLateMember(engine, varParam, "Name"), true), ".{Veldetec}.Synchro.Automate.Enabled", true) == 0) {
                            // The labels are chosen from the value at the time the page is drawn.
                            bool running = Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, varParam, "Value"), true);
                            // Only this check box gets these class names; it uses the alert class
                            // for its false state.
                            Microsoft.JScript.JSObject checkOptions = engine.GetOriginalObjectConstructor().ConstructObject();
                            checkOptions.SetMemberValue2("className", "edvicon");
                            checkOptions.SetMemberValue2("classFalse", "edvimgAlert");
                            // A running automaton gets an empty true label and "arréter ?" as its
                            // false label. A stopped one gets "démarrer ?" and "arrété !".
                            checkOptions.SetMemberValue2("labelTrue", running ? "" : "démarrer ?");
                            checkOptions.SetMemberValue2("labelFalse", running ? "arréter ?" : "arrété !");
                            // CheckBox gets the same argument shape as ICON: options, variable and
                            // client.
                            CallScriptFunction(engine, echo, CallLateMember(engine, GetLateMember(engine, edv, "HTML"), "CheckBox", new object[] {checkOptions, varParam, edvClient}));
                        }
                        else {
                            // Every other parameter is drawn by INPUT with an empty options
                            // object.
                            CallScriptFunction(engine, echo, CallLateMember(engine, GetLateMember(engine, edv, "HTML"), "INPUT", new object[] {engine.GetOriginalObjectConstructor().ConstructObject(), varParam, edvClient}));
                            // The unit is added after a non-breaking space unless it is null or
                            // empty; for example, Unit "s" gives "&nbsp;s".
                            CallScriptFunction(engine, echo, Microsoft.JScript.Convert.ToBoolean(CallLateMember(engine, lRow, "IsNull", "Unit"), true) || !Microsoft.JScript.Convert.ToBoolean(GetLateIndexed(engine, lRow, "Unit"), true)
                                        ? "" : Microsoft.JScript.Plus.DoOp("&nbsp;", GetLateIndexed(engine, lRow, "Unit")));
                        }
                        // After the backup switch come the times of the last backups and the link to the MySQL backup settings.
                        if (Microsoft.JScript.Equality.JScriptEquals(GetLateIndexed(engine, lRow, "IdParam"), ":DBBackup.Run.Run")) {
                            // Each added row opens a new tr; the row after it is opened before the
                            // previous one is closed.
                            CallScriptFunction(engine, echo, "<tr><td><span class=\"edvicon imgEDVTypeDateTime\">Dernière exécution globale</span>");
                            CallScriptFunction(engine, echo, "<td style=\"font-size:small\">");
                            // The global last backup time is printed through ToString on its
                            // Value.
                            CallScriptFunction(engine, echo, CallLateMember(engine, GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.GLOBAL.BACKUP.LASTTIME"), "Value"), "ToString"));
                            CallScriptFunction(engine, echo, "<tr><td><span class=\"edvicon imgEDVTypeDateTime\">Dernière exécution MySQL</span>");
                            CallScriptFunction(engine, echo, "<td style=\"font-size:small\">");
                            // The MySQL last backup time is printed the same way, from the
                            // variable under the system data.
                            CallScriptFunction(engine, echo, CallLateMember(engine, GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.LASTTIME"), "Value"), "ToString"));
                            // The AutoBackup parameters variable decides the state of the link
                            // below.
                            varAutoBackupParams = CallScriptFunction(engine, edvar, ".{Applications}.MySQL.AutoBackup.Params");
                            // A null result means that variable is not available yet.
                            if (Microsoft.JScript.Equality.JScriptEquals(varAutoBackupParams, null)) {
                                // The backup application is not loaded yet: its settings file is opened and the page is drawn again.
                                edvClient.OpenVarsFile(Microsoft.JScript.Convert.ToString(Microsoft.JScript.Plus.DoOp(GetLateMember(engine, CallScriptFunction(engine, edvar, ".{SYS}.PATH.APPLIS"), "Value"), "\\MySQL.AutoBackup.edvars"), true), "");
                                // A second lookup checks whether opening the file made the
                                // variable available.
                                varAutoBackupParams = CallScriptFunction(engine, edvar, ".{Applications}.MySQL.AutoBackup.Params");
                                // If it is still missing, a message built from the sender's name
                                // is returned instead of any HTML.
                                if (Microsoft.JScript.Equality.JScriptEquals(varAutoBackupParams, null))
                                    return edvSender.Name + " - Echec de chargement de .{Applications}.MySQL.AutoBackup";
                                // Where is called again and its result is returned, so whatever
                                // this call has echoed so far is not returned. Because the buffer
                                // is read only at the end of the method, this early return drops
                                // it.
                                return CallLateMember(engine, me, "Where", new object[] {arguments, edvSender, edvClient});
                            }
                            // The truthiness of the parameters value picks the link's icon class.
                            paramsOk = GetLateMember(engine, varAutoBackupParams, "Value");
                            CallScriptFunction(engine, echo, "<tr><td colspan=\"2\"><a target=\"_blank\" href=\"");
                            // The link's href is the web URL value followed by the AutoBackup
                            // visual path.
                            CallScriptFunction(engine, echo, GetLateMember(engine, CallScriptFunction(engine, edvar, ".{SYS}.WEB.URL"), "Value"));
                            CallScriptFunction(engine, echo, ".{Applications}.MySQL.AutoBackup.edvAppli.edvvisual\"");
                            CallScriptFunction(engine, echo, " class=\"edvicon ");
                            // A truthy value shows imgEDVTypeTrue; a false, null or empty value
                            // shows the alert class.
                            CallScriptFunction(engine, echo, Microsoft.JScript.Convert.ToBoolean(paramsOk, true) ? "imgEDVTypeTrue" : "edvimgAlert ");
                            CallScriptFunction(engine, echo, "\">edv.MySQL.AutoBackup</a>");
                        }
                        // After the database password come the number of servers and the number of this one.
                        if (Microsoft.JScript.Equality.JScriptEquals(GetLateIndexed(engine, lRow, "IdParam"), "..Global.DataSource.DBPassword")) {
                            CallScriptFunction(engine, echo, "<tr><td><span class=\"edvicon imgEDVTypeNum\">Nbre de serveurs</span><td>");
                            // The number of servers is echoed straight from its Value.
                            CallScriptFunction(engine, echo, GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.SYSTEM.DB.SERVERS"), "Value"));
                            CallScriptFunction(engine, echo, "<tr><td><span class=\"edvicon imgEDVTypeNum\">N° du serveur</span><td>");
                            // The offset value is shown as the number of this server.
                            CallScriptFunction(engine, echo, GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.SYSTEM.DB.SERVERS.OFFSET"), "Value"));
                        }
                        // Closes the last open row, whether that is the parameter row or the last
                        // added row.
                        CallScriptFunction(engine, echo, "</tr>");
                    }
                }
                // The regenerate link is the table's final row and is placed after the loop.
                CallScriptFunction(engine, echo, "\r\n<tr><td colspan=\"2\"><a class=\"edvicon imgEDVTypeButton\"");
                // The click marks the link, shows the wait overlay and calls edvSet on the global
                // jso variable with the value 1.
                CallScriptFunction(engine, echo, " onclick=\"$(this).css('color', 'green'); edv.Wait.Show(); edvSet('.{Veldetec}.Global.jso', undefined, 1); $(this).animate({'color': 'red'}); ");
                CallScriptFunction(engine, echo, "edvGetCode('");
                // The same thisId as the outer div, so edvGetCode redraws this block.
                CallScriptFunction(engine, echo, thisId);
                CallScriptFunction(engine, echo, "'); edv.Wait.Hide();\">Regénération du composant global</a>\r\n</tbody></TABLE>\r\n<input type=\"hidden\" name=\"");
                // The hidden input carries the value 1 under the name of the SAVE.NOW variable, so
                // it is in the form alongside the parameter inputs.
                CallScriptFunction(engine, echo, GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.SAVE.NOW"), "Name"));
                CallScriptFunction(engine, echo, "\" value=\"1\"/>\r\n<a class=\"edvicon edvimgSave\"");
                // The save link passes itself to edvSubmit and then reloads this block with
                // edvGetCode.
                CallScriptFunction(engine, echo, " onclick=\"$(this).css('color', 'green'); edv.Wait.Show(); edvSubmit(this); $(this).animate({'color': 'red'}); ");
                CallScriptFunction(engine, echo, "edvGetCode('");
                CallScriptFunction(engine, echo, thisId);
                CallScriptFunction(engine, echo, "'); edv.Wait.Hide();\">Enregistrer</a>\r\n</fieldset></form>\r\n\r\n");
                // The lookup is relative to the sender rather than to varRoot; when it yields null
                // the whole section is skipped.
                varPupitre = GetLateIndexed(engine, edvSender, "..Pupitre.edvAppli.Visual.HTML");
                // The other variable's Where output is echoed after the form, with this call's
                // arguments and client.
                if (!Microsoft.JScript.Equality.JScriptEquals(varPupitre, null))
                    CallScriptFunction(engine, echo, CallLateMember(engine, varPupitre, "Where", new object[] {arguments, edvClient}));
                // value is reused here for the version update error, with the same truthiness test
                // as the load errors above.
                value = GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.SYSTEM.DB.VERSION.ERROR"), "Value");
                if (Microsoft.JScript.Convert.ToBoolean(value, true)) {
                    CallScriptFunction(engine, echo, "<pre class=\"edvError\">Erreur de mise à jour de version : \r\n\t");
                    CallScriptFunction(engine, echo, value);
                    CallScriptFunction(engine, echo, "</pre>");
                }
                // The footer shows the workstation Key and NomLong values separated by " - ".
                CallScriptFunction(engine, echo, "<div style=\"font-size: small; margin-top: 8px;\">");
                CallScriptFunction(engine, echo, GetLatePath(engine, edv, "Veldetec", "System", "Poste", "Key", "Value"));
                CallScriptFunction(engine, echo, " - ");
                CallScriptFunction(engine, echo, GetLatePath(engine, edv, "Veldetec", "System", "Poste", "NomLong", "Value"));
                // The inline styles are scoped to the table id and to the edv-sys form class, so
                // they reach only this panel.
                CallScriptFunction(engine, echo, "</div>\r\n<style>\r\n#edv-sys-data {\r\n\tborder: none;\r\n\tbackground-color: white;\r\n}\r\n#edv-sys-data .category > td {\r\n\tfont-weight: bold;\r\n\tfont-size: large;\r\n\tpadding-top: 8px;\r\n}\r\n#edv-sys-data tbody tr {\r\n\tmargin: 0px;\r\n}\r\n#edv-sys-data tbody {\r\n\tbackground-color: transparent;\r\n}\r\n.edv-sys .edvimgSave {\r\n\tfont-size: large;\r\n\tmargin-left: 16px;\r\n\tmargin-top: 14px;\r\n\tcolor: blue;\r\n\tdisplay: inline-block;\r\n\tpadding: 5px 5px 5px 23px;\r\n\tborder: 2px outset white;\r\n}\r\n</style>\r\n</div>\r\n");
                // Reads back the buffer that echo created in slot 3 of the frame.
                System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(locals[3]));
                if (_echocode != null)
                    return _echocode.ToString();
                // DBNull.Value is returned only if no echo ran; every normal path here echoes at
                // least the opening div.
                return System.DBNull.Value;
            }
            finally {
                // Pops the frame pushed at the start of Where; skipping it would leave later
                // lookups in the engine on the wrong scope.
                engine.PopScriptObject();
            }
        }

        /// <summary>
        /// Reads a named member using JScript late binding rules, after the target is converted to
        /// a script object through the engine.
        /// </summary>
        private static object GetLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }

        /// <summary>
        /// Reads members one after another, each from the result of the previous; for example,
        /// names "A", "B" read target.A.B.
        /// </summary>
        private static object GetLatePath(Microsoft.JScript.Vsa.VsaEngine engine, object target, params string[] names) {
            foreach (string name in names)
                target = GetLateMember(engine, target, name);
            return target;
        }

        /// <summary>
        /// Writes a named member using the same conversion and binding as GetLateMember.
        /// </summary>
        private static void SetLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, object value) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            binding.SetValue(value);
        }

        /// <summary>
        /// Calls the named member as a method with args; the two false flags mean it is neither a
        /// constructor call nor a bracket call.
        /// </summary>
        private static object CallLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, params object[] args) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.Call(args, false, false, engine);
        }

        /// <summary>
        /// Indexes target with the given index values, as target[index] would in script (the
        /// bracket flag is true). The this object comes from the top of the script stack, so this
        /// needs the frame pushed in Where.
        /// </summary>
        private static object GetLateIndexed(Microsoft.JScript.Vsa.VsaEngine engine, object target, params object[] index) {
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), target, index, false, true, engine);
        }

        /// <summary>
        /// Sets target[index] to value through the static indexed setter, without needing the
        /// engine.
        /// </summary>
        private static void SetLateIndexed(object target, object index, object value) {
            Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(target, new object[] { index }, value);
        }

        /// <summary>
        /// Calls a function value with the default this object of the current top scope; it is used
        /// for the script helpers declared in Where.
        /// </summary>
        private static object CallScriptFunction(Microsoft.JScript.Vsa.VsaEngine engine, object function, params object[] args) {
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), function, args, false, false, engine);
        }

        /// <summary>
        /// Converts the collection the way a script for-in loop would and returns its enumerator;
        /// the row loop uses each Current as a row.
        /// </summary>
        private static System.Collections.IEnumerator ForInEnumerator(Microsoft.JScript.Vsa.VsaEngine engine, object collection) {
            return Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(collection, engine));
        }
    }
}
