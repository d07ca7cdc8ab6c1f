/*
 * Builds the HTML of an end-of-day statistics page for a server client and returns it as a string.
 * Where pushes a script stack frame and declares script helper functions whose slots reach the
 * client, the call data and the shared output builder, then writes markup through echo. It may
 * write a tool bar, then either waits for another call that is filling the list variable or runs
 * the list's query several times with different grouping parameters. In that second case it merges
 * all returned rows into one sorted table, stores it back as the list's value and renders it. The
 * private static helpers do the late-bound reads, writes, calls and enumerations, and the indexed
 * read and script call helpers need Where's frame on top of the engine's stack.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    public partial class __VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML__WHERE {
        
        /// <summary>
        /// The end-of-day page: the tool bar with the date range, then the totals of the period, of each day by site and
        /// appellation, for all sites and, if asked, hour by hour, gathered into the LISTE statistic and shown through it.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine returned here is used for every late-bound call below. The frame pushed
            // next must stay on top until the finally block pops it, because GetLateIndexed and
            // CallScriptFunction read the top of this engine's script object stack to get their
            // this object.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // Each JSLocalField gives a script-visible name and its slot in the frame's localVars
            // array. The stores into locals further down must use the same indexes, for example
            // slot 2 for edvJSData and slot 4 for echo.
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
                    new Microsoft.JScript.JSLocalField("varRunning", typeof(object).TypeHandle, 19),
                    new Microsoft.JScript.JSLocalField("varListe", typeof(object).TypeHandle, 20),
                    new Microsoft.JScript.JSLocalField("varDateDebut", typeof(object).TypeHandle, 21),
                    new Microsoft.JScript.JSLocalField("varDateFin", typeof(object).TypeHandle, 22),
                    new Microsoft.JScript.JSLocalField("varAppellation", typeof(object).TypeHandle, 23),
                    new Microsoft.JScript.JSLocalField("varGroupDate", typeof(object).TypeHandle, 24),
                    new Microsoft.JScript.JSLocalField("varCodeSite", typeof(object).TypeHandle, 25),
                    new Microsoft.JScript.JSLocalField("varOpen", typeof(object).TypeHandle, 26),
                    new Microsoft.JScript.JSLocalField("varRowsCountLimit", typeof(object).TypeHandle, 27),
                    new Microsoft.JScript.JSLocalField("rowsCountLimit", typeof(object).TypeHandle, 28),
                    new Microsoft.JScript.JSLocalField("addHeures", typeof(object).TypeHandle, 29),
                    new Microsoft.JScript.JSLocalField("btnRefreshId", typeof(object).TypeHandle, 30),
                    new Microsoft.JScript.JSLocalField("varWaiting", typeof(object).TypeHandle, 31),
                    new Microsoft.JScript.JSLocalField("dataTable", typeof(System.Data.DataTable).TypeHandle, 32),
                    new Microsoft.JScript.JSLocalField("newRow", typeof(System.Data.DataRow).TypeHandle, 33),
                    new Microsoft.JScript.JSLocalField("row", typeof(object).TypeHandle, 34),
                    new Microsoft.JScript.JSLocalField("sorted", typeof(object).TypeHandle, 35),
                    new Microsoft.JScript.JSLocalField("rows", typeof(object).TypeHandle, 36),
                    new Microsoft.JScript.JSLocalField("i", typeof(int).TypeHandle, 37)}, engine);
            try {
                // locals is the live slot array of the frame just pushed, so values stored into it
                // are the ones the declared script functions see by name.
                object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                // echo turns its argument into text and appends it to the _echocode builder, which
                // it creates on its first call. Strings pass unchanged, booleans become "true" or
                // "false", undefined and null become nothing, and anything else goes through
                // ToString. Every call in this method passes one argument, so newLine is false and
                // Append is used.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML__WHERE).TypeHandle, "echo", "Echo", new string[] {"expr", "newLine"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false,
                        "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                // edvechocode echoes the server's edvcode result for pvar. It uses the current
                // edvJSData when args is undefined and a new EDVJSData built from args otherwise.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false,
                        "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                // edvechocodelinked reads the value of the variable pvarlink as a variable name
                // and adds psubvar only if that name does not already end with it. A link holding
                // ".A.B" with psubvar ".C" echoes the code of ".A.B.C", and so does a link already
                // holding ".A.B.C".
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false,
                        "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                // edvcodelinked returns the code rather than echoing it, and appends psubvar to
                // the linked name without the EndsWith check that edvechocodelinked makes.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar indexes edvSender by name when a sender is passed and otherwise asks the
                // server. The calls in this method pass only a path, so the sender is undefined
                // and the server lookup is used, not the Where parameter of the same name.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarlinked resolves twice: the first lookup's value, as a string, is the name
                // looked up the second time.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                        "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarvalue returns the Value of the variable found by the server lookup.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                        "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // edvarvalueserialized returns the variable's ValueSerialized, except that an
                // array value comes back as null.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // edvarname returns the Name of the variable, taken from edvSender when one is
                // passed and from the server lookup otherwise.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // edvnew builds a variable from the source model with Variable.FromModel. When
                // newName is given, it returns the client's Clone of that variable under the new
                // name instead.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false,
                        "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // edvcode is edvechocode without the echo. It returns the server's edvcode result,
                // with the same choice between the current edvJSData and a new one built from
                // args.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // edvDebugPause loops while EDVDebug.Pause hands back an expression to evaluate.
                // Each result, or "Error : " followed by the message, is passed as localValues to
                // the next pause, and the loop ends when Pause returns null. It uses debug id 0
                // when edvJSData is null and this when no thisObject is given.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_VISUAL_HTML__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("msg:3240", typeof(object).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false,
                        "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // Under script equality, a client equal to DBNull gives a null session; otherwise
                // session is the client's jsObject. The same test on edvJSData decides arguments
                // on the next line.
                object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
                object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
                // Slots 0 to 17 are filled here so the script functions can reach the client, the
                // call data and one another by name. Slot 3 is left for echo to fill with its
                // builder.
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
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
                // The var* locals hold server variables, mostly sub-variables of the list.
                // rowsCountLimit keeps the list's row limit so it can be put back at the end.
                // varWaiting stays null unless this call waits for another one.
                object varRunning = null, varListe = null, varDateDebut = null, varDateFin = null, varAppellation = null, varGroupDate = null;
                object varCodeSite = null, varOpen = null, varRowsCountLimit = null, rowsCountLimit = null, addHeures = null, btnRefreshId = null;
                object varWaiting = null, row = null, sorted = null;
                System.Data.DataTable dataTable = null;
                System.Data.DataRow newRow = null;
                System.Data.DataRow[] rows = null;
                // printHeaders is true only when arguments is present and its printHeaders member
                // converts to true. With no arguments the page gets the normal font size and the
                // tool bar.
                bool printHeaders = Microsoft.JScript.Convert.ToBoolean(arguments, true) && Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, arguments, "printHeaders"), true);
                CallScriptFunction(engine, echo, "<param class=\"edvDialogOption\" name=\"modal\" value=\"false\"/>\r\n<div class=\"jltStats-FinJournee\" style=\"display:inline-block;");
                CallScriptFunction(engine, echo, printHeaders ? "font-size:small;" : "");
                CallScriptFunction(engine, echo, "\">\r\n<form class=\"EDVVisual\"><fieldset><legend>Cumuls journaliers</legend></fieldset></form>\r\n");
                // RUNNING is the flag shared by all calls of this page. A call that finds it set
                // waits for the running one instead of running the queries itself.
                varRunning = CallScriptFunction(engine, edvar, ".{VELDETEC}.EDVSTATS.FINJOURNEE.EDVDOCUMENT.RUNNING");
                varListe = CallScriptFunction(engine, edvar, ".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE");
                // These indexed reads return sub-variables of the list: the query parameters, the
                // Open switch and the row limit. Setting their Value members below changes what
                // the next query returns.
                varDateDebut = GetLateIndexed(engine, varListe, "SQLSelect.Date_Debut");
                varDateFin = GetLateIndexed(engine, varListe, "SQLSelect.Date_Fin");
                varAppellation = GetLateIndexed(engine, varListe, "SQLSelect.IdAppellation");
                varGroupDate = GetLateIndexed(engine, varListe, "SQLSelect.GroupDate");
                varCodeSite = GetLateIndexed(engine, varListe, "SQLSelect.CodeSite");
                varOpen = GetLateIndexed(engine, varListe, "Open");
                varRowsCountLimit = GetLateIndexed(engine, varListe, "RowsCount.Limit");
                // The current row limit is kept in rowsCountLimit, and the list's limit is set to
                // -1 before any query runs. Near the end it is put back only by a call that did
                // not wait.
                rowsCountLimit = GetLateMember(engine, varRowsCountLimit, "Value");
                SetLateMember(engine, varRowsCountLimit, "Value", -1);
                // addHeures is the value of the ADDHEURES variable. It decides both the starting
                // state of the hourly check box and whether the hourly query runs.
                addHeures = GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.EDVSTATS.FINJOURNEE.EDVDOCUMENT.ADDHEURES"), "Value");
                // The page's tool bar (file, print, refresh, dates, options) is left out when the page is printed.
                if (!printHeaders) {
                    // The refresh button gets an id from VarGUID for the sender. The same id is
                    // passed to the client-side init script so that script can find the button.
                    btnRefreshId = EDV.edvTools.VarGUID(edvSender, null);
                    // The save link points at a .txt address carrying the session id and the
                    // edvcode of the report variable's edvDocument.File, built from that
                    // variable's Name.
                    CallScriptFunction(engine, echo, "\r\n\t<a class=\"edvicon edvimgSave noPrint\" style=\"float:right; margin-left:1em; text-decoration: none;\" target=\"_blank\"\r\n\t href=\".txt?edvSessionId=");
                    CallScriptFunction(engine, echo, edvClient.SessionID);
                    CallScriptFunction(engine, echo, "&edvcode=");
                    CallScriptFunction(engine, echo, GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.EDVSTATS.FINJOURNEE"), "Name"));
                    // The print button calls the Pdf.Print code with the report variable as sender
                    // and Document as provider.
                    CallScriptFunction(engine, echo, ".edvDocument.File\">&nbsp;</a>\r\n\t\r\n\t<button class=\"edvicon imgEDVTypePrint noPrint\" style=\"float:right\"\r\n\t    onclick=\"edvGetCode('.{HTML}.edvStat.Pdf.Print','edvSender=");
                    CallScriptFunction(engine, echo, GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.EDVSTATS.FINJOURNEE"), "Name"));
                    CallScriptFunction(engine, echo, "&edvargs.provider=Document')\">Imprimer</button>\r\n\t\r\n\t<button id=\"");
                    CallScriptFunction(engine, echo, btnRefreshId);
                    // The init call written here takes the button id first and then an
                    // auto-refresh value, which is written just below.
                    CallScriptFunction(engine, echo, "\" class=\"edvicon edvimgRefresh noPrint\" style=\"float:right; margin-right:1em;\"\r\n\t    onclick=\"$(this).jltStats('finJournee_refreshTable');\">Rafraîchir</button>\r\n\t\r\n\t<script>\r\n\t$(document).ready(function(){\r\n\t\t$(this).jltStats('finJournee_Init', '");
                    CallScriptFunction(engine, echo, btnRefreshId);
                    CallScriptFunction(engine, echo, "'\r\n\t\t\t, ");
                    // The page refreshes itself only while it shows today.
                    CallScriptFunction(engine, echo, Microsoft.JScript.Equality.JScriptEquals(GetLateMember(engine, varDateDebut, "Value"), System.DateTime.Now.Date)
                                ? GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.EDVSTATS.FINJOURNEE.VISUAL.AUTOREFRESH"), "Value") : 0);
                    CallScriptFunction(engine, echo, ");\r\n\t});\r\n\t</script>\r\n\t\r\n\tApports du ");
                    // The start picker's options set its size, its style and an onchange script
                    // that refreshes with a start and an end date. The end date is the first input
                    // of the next element when that element is visible and its input is not empty,
                    // and the start date otherwise. With the end span hidden and a start of the
                    // 3rd, both dates are sent as the 3rd, which asks for one day.
                    Microsoft.JScript.JSObject pickerDebut = engine.GetOriginalObjectConstructor().ConstructObject();
                    pickerDebut.SetMemberValue2("size", 10);
                    pickerDebut.SetMemberValue2("style", "margin-bottom: 0.5em");
                    // The parameter names in the refresh string are the Names of the start and end
                    // date variables, so the client sends values straight to those variables.
                    pickerDebut.SetMemberValue2("onchange", "var dtFin; if(!$(this).next().is(':visible') || !(dtFin=$(this).next().children('input:first').val())) dtFin = this.value;"
                                + "$(this).jltStats('finJournee_refreshTable', "
                                + "'" + Microsoft.JScript.Convert.ToString(GetLateMember(engine, varDateDebut, "Name"), true) + "=' + this.value"
                                + " + '&" + Microsoft.JScript.Convert.ToString(GetLateMember(engine, varDateFin, "Name"), true) + "=' + dtFin);");
                    // The DATETIMEPICKER variable's Where renders the picker for the date variable
                    // with these options, and its output is echoed in place.
                    CallScriptFunction(engine, echo, CallLateMember(engine, CallScriptFunction(engine, edvar, ".{HTML}.DATETIMEPICKER"), "Where", new object[] {pickerDebut, varDateDebut, edvClient}));
                    CallScriptFunction(engine, echo, "\r\n\t<span");
                    // oneDay compares only the Date parts of the two values; when they match, the
                    // span holding the end picker is written hidden.
                    bool oneDay = Microsoft.JScript.Equality.JScriptEquals(GetLatePath(engine, varDateFin, "Value", "Date"), GetLatePath(engine, varDateDebut, "Value", "Date"));
                    CallScriptFunction(engine, echo, oneDay ? " style=\"display:none\"" : "");
                    CallScriptFunction(engine, echo, ">\r\n\tau ");
                    Microsoft.JScript.JSObject pickerFin = engine.GetOriginalObjectConstructor().ConstructObject();
                    pickerFin.SetMemberValue2("size", 10);
                    pickerFin.SetMemberValue2("style", "margin-bottom: 0.5em");
                    // The end picker reads the start date from the element before its parent span,
                    // which holds the start picker's input, and sends it together with its own
                    // value.
                    pickerFin.SetMemberValue2("onchange", "var dtDebut=$(this).parent().prev().val();"
                                + "$(this).jltStats('finJournee_refreshTable', "
                                + "'" + Microsoft.JScript.Convert.ToString(GetLateMember(engine, varDateDebut, "Name"), true) + "=' + dtDebut"
                                + " + '&" + Microsoft.JScript.Convert.ToString(GetLateMember(engine, varDateFin, "Name"), true) + "=' + this.value);");
                    CallScriptFunction(engine, echo, CallLateMember(engine, CallScriptFunction(engine, edvar, ".{HTML}.DATETIMEPICKER"), "Where", new object[] {pickerFin, varDateFin, edvClient}));
                    CallScriptFunction(engine, echo, "\r\n\t</span>\r\n\t");
                    // For a one-day range a plus icon follows the hidden span. Clicking it shows
                    // the span and removes the icon, so the end picker can be set.
                    if (Microsoft.JScript.Equality.JScriptEquals(GetLatePath(engine, varDateFin, "Value", "Date"), GetLatePath(engine, varDateDebut, "Value", "Date")))
                        CallScriptFunction(engine, echo, "\r\n\t\t<span class=\"edvicon edvimgAdd pointer\" onclick=\"$(this).prev().show(); this.parentNode.removeChild(this);\">&nbsp;</span>\r\n\t");
                    // Each check box sends its variable's name, "=" and the box's checked state to
                    // the refresh call. The hourly box writes ADDHEURES, and the next box writes
                    // the list's SQLSelect.AddNbCagettes.
                    CallScriptFunction(engine, echo, "\r\n\t&nbsp;<label class=\"noPrint\"><input type=\"checkbox\" onclick=\"$(this).jltStats('finJournee_refreshTable'");
                    CallScriptFunction(engine, echo, ", '");
                    CallScriptFunction(engine, echo, GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.EDVSTATS.FINJOURNEE.EDVDOCUMENT.ADDHEURES"), "Name"));
                    CallScriptFunction(engine, echo, "=' + this.checked)\"");
                    CallScriptFunction(engine, echo, " ");
                    // The hourly box starts checked when addHeures converts to true.
                    CallScriptFunction(engine, echo, Microsoft.JScript.Convert.ToBoolean(addHeures, true) ? "checked=\"checked\"" : "");
                    CallScriptFunction(engine, echo, "/>avec le détail horaire</label>\r\n\t&nbsp;<label class=\"noPrint\"><input type=\"checkbox\" onclick=\"$(this).jltStats('finJournee_refreshTable'");
                    CallScriptFunction(engine, echo, ", '");
                    CallScriptFunction(engine, echo, GetLateMember(engine, varListe, "Name"));
                    CallScriptFunction(engine, echo, ".SQLSelect.AddNbCagettes=' + this.checked)\"");
                    CallScriptFunction(engine, echo, " ");
                    // The cagettes box starts checked from the current value of
                    // SQLSelect.AddNbCagettes.
                    CallScriptFunction(engine, echo, Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, GetLateIndexed(engine, varListe, "SQLSelect.AddNbCagettes"), "Value"), true) ? "checked=\"checked\"" : "");
                    CallScriptFunction(engine, echo, "/>avec le nbre de cagettes</label>\r\n\t<br/>\r\n\t");
                }
                // While another page fills the list, this one waits for it and shows its result.
                if (Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, varRunning, "Value"), true)) {
                    // Waiting is a counter on the running flag: it is raised before the wait and
                    // lowered after it. Because varWaiting is now set, this call later skips
                    // putting the row limit back and clearing the flag.
                    varWaiting = GetLateIndexed(engine, varRunning, "Waiting");
                    SetLateMember(engine, varWaiting, "Value", Microsoft.JScript.Plus.DoOp(GetLateMember(engine, varWaiting, "Value"), 1));
                    // WaitUntil gets the expression "!" followed by the running flag's name, the
                    // limit 20000, the client and the flag's parent variable. After it returns,
                    // the page goes on to render the list as it stands.
                    EDV.EDVServer.edvServer.WaitUntil("!" + Microsoft.JScript.Convert.ToString(GetLateMember(engine, varRunning, "Name"), true), 20000, edvClient, (EDV.EDVServer.Variable)(GetLateMember(engine, varRunning, "Parent")));
                    SetLateMember(engine, varWaiting, "Value", Microsoft.JScript.NumericBinary.DoOp(GetLateMember(engine, varWaiting, "Value"), 1, Microsoft.JScript.JSToken.Minus));
                }
                else {
                    try {
                        // The flag is set before any query, so a call arriving meanwhile takes the
                        // waiting branch.
                        SetLateMember(engine, varRunning, "Value", true);
                        // dataTable starts null; the null test before the day step tells whether
                        // the multi-day block already produced a table.
                        dataTable = null;
                        // Site and appellation are cleared before the steps, and later steps set
                        // one or both to "*". A step keeps the settings of the step before it
                        // unless it changes them.
                        SetLateMember(engine, varCodeSite, "Value", "");
                        SetLateMember(engine, varAppellation, "Value", "");
                        // Over several days: first the totals of the period, by site, then for all appellations.
                        if (!Microsoft.JScript.Equality.JScriptEquals(GetLateMember(engine, varDateFin, "Value"), GetLateMember(engine, varDateDebut, "Value"))) {
                            // After Open is set, reading the list's Value gives the DataTable that
                            // every later step adds to. Setting Open again after the appellation
                            // change runs the second query, whose rows are copied in below.
                            SetLateMember(engine, varGroupDate, "Value", "y");
                            SetLateMember(engine, varOpen, "Value", true);
                            dataTable = (System.Data.DataTable)(GetLateMember(engine, varListe, "Value"));
                            SetLateMember(engine, varAppellation, "Value", "*");
                            SetLateMember(engine, varOpen, "Value", true);
                            // Each row is copied by value through its ItemArray into a new row of
                            // dataTable. So each query's columns must match the first table's in
                            // count and order.
                            System.Collections.IEnumerator periodRows = ForInEnumerator(engine, GetLateMember(engine, varListe, "Rows"));
                            while (periodRows.MoveNext()) {
                                row = periodRows.Current;
                                newRow = dataTable.NewRow();
                                newRow.ItemArray = (object[])(Microsoft.JScript.Convert.ToNativeArray(GetLateMember(engine, row, "ItemArray"), typeof(object).TypeHandle));
                                dataTable.Rows.Add(newRow);
                            }
                        }
                        // Then the days by site and appellation ...
                        SetLateMember(engine, varAppellation, "Value", "");
                        // The day step always runs. For one day its table becomes dataTable;
                        // otherwise its rows are appended.
                        SetLateMember(engine, varGroupDate, "Value", "d");
                        SetLateMember(engine, varOpen, "Value", true);
                        if (dataTable == null)
                            dataTable = (System.Data.DataTable)(GetLateMember(engine, varListe, "Value"));
                        else {
                            System.Collections.IEnumerator dayRows = ForInEnumerator(engine, GetLateMember(engine, varListe, "Rows"));
                            while (dayRows.MoveNext()) {
                                row = dayRows.Current;
                                newRow = dataTable.NewRow();
                                newRow.ItemArray = (object[])(Microsoft.JScript.Convert.ToNativeArray(GetLateMember(engine, row, "ItemArray"), typeof(object).TypeHandle));
                                dataTable.Rows.Add(newRow);
                            }
                        }
                        // ... the days for all sites ...
                        SetLateMember(engine, varGroupDate, "Value", "d");
                        // The site becomes "*" and stays so for the remaining steps, while the
                        // appellation is still cleared for this step.
                        SetLateMember(engine, varCodeSite, "Value", "*");
                        SetLateMember(engine, varOpen, "Value", true);
                        System.Collections.IEnumerator siteRows = ForInEnumerator(engine, GetLateMember(engine, varListe, "Rows"));
                        while (siteRows.MoveNext()) {
                            row = siteRows.Current;
                            newRow = dataTable.NewRow();
                            newRow.ItemArray = (object[])(Microsoft.JScript.Convert.ToNativeArray(GetLateMember(engine, row, "ItemArray"), typeof(object).TypeHandle));
                            dataTable.Rows.Add(newRow);
                        }
                        // ... for all sites and appellations ...
                        SetLateMember(engine, varAppellation, "Value", "*");
                        SetLateMember(engine, varOpen, "Value", true);
                        System.Collections.IEnumerator allRows = ForInEnumerator(engine, GetLateMember(engine, varListe, "Rows"));
                        while (allRows.MoveNext()) {
                            row = allRows.Current;
                            newRow = dataTable.NewRow();
                            newRow.ItemArray = (object[])(Microsoft.JScript.Convert.ToNativeArray(GetLateMember(engine, row, "ItemArray"), typeof(object).TypeHandle));
                            dataTable.Rows.Add(newRow);
                        }
                        // ... and, if asked, hour by hour.
                        if (Microsoft.JScript.Convert.ToBoolean(addHeures, true)) {
                            // The hourly step groups by "h" with site and appellation both "*",
                            // and it runs only when addHeures converts to true.
                            SetLateMember(engine, varGroupDate, "Value", "h");
                            SetLateMember(engine, varAppellation, "Value", "*");
                            SetLateMember(engine, varOpen, "Value", true);
                            System.Collections.IEnumerator hourRows = ForInEnumerator(engine, GetLateMember(engine, varListe, "Rows"));
                            while (hourRows.MoveNext()) {
                                row = hourRows.Current;
                                newRow = dataTable.NewRow();
                                newRow.ItemArray = (object[])(Microsoft.JScript.Convert.ToNativeArray(GetLateMember(engine, row, "ItemArray"), typeof(object).TypeHandle));
                                dataTable.Rows.Add(newRow);
                            }
                        }
                        // The gathered rows, in date, site and appellation order, become the list.
                        sorted = dataTable.Clone();
                        rows = dataTable.Select("", "DateJ, CodeSite, AId");
                        for (int i = 0; i < rows.Length; i++) {
                            // Each sorted row is copied by its ItemArray into a new row of the
                            // clone, so the clone holds the rows in sorted order.
                            newRow = (System.Data.DataRow)(CallLateMember(engine, sorted, "NewRow"));
                            newRow.ItemArray = rows[i].ItemArray;
                            CallLateMember(engine, GetLateMember(engine, sorted, "Rows"), "Add", newRow);
                        }
                        // The sorted table replaces the list's value, which the rendering below
                        // displays.
                        SetLateMember(engine, varListe, "Value", sorted);
                    }
                    catch (System.Exception e) {
                        // On any failure, edvError gets a message naming the HTML variable plus
                        // the exception's script value, and the running flag is cleared. Rendering
                        // then goes on with whatever value the list has.
                        object err = Microsoft.JScript.Try.JScriptExceptionValue(e, engine);
                        edvError = "Erreur dans " + Microsoft.JScript.Convert.ToString(GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.EDVSTATS.FINJOURNEE.VISUAL.HTML"), "Name"), true) + " : " + Microsoft.JScript.Convert.ToString(err, true);
                        SetLateMember(engine, varRunning, "Value", false);
                    }
                }
                // With forFile set in the arguments the list itself is not written. Otherwise the
                // edv object's HTML.edvStat renders it, given an options object with open set to
                // false, the list and the client.
                if (!(Microsoft.JScript.Convert.ToBoolean(arguments, true) && Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, arguments, "forFile"), true))) {
                    Microsoft.JScript.JSObject statOptions = engine.GetOriginalObjectConstructor().ConstructObject();
                    statOptions.SetMemberValue2("open", false);
                    CallScriptFunction(engine, echo, CallLateMember(engine, GetLateMember(engine, edv, "HTML"), "edvStat", new object[] {statOptions, varListe, edvClient}));
                    CallScriptFunction(engine, echo, "\r\n");
                }
                // varWaiting converts to false only when this call did not wait. So only the call
                // that ran the queries, or failed in them, restores the row limit and clears the
                // running flag.
                if (!Microsoft.JScript.Convert.ToBoolean(varWaiting, true)) {
                    SetLateMember(engine, varRowsCountLimit, "Value", rowsCountLimit);
                    SetLateMember(engine, varRunning, "Value", false);
                }
                CallScriptFunction(engine, echo, "<div style=\"font-size: 12px; text-align: right;\">");
                // The footer shows the server's current date and time in DateTime's default string
                // format.
                CallScriptFunction(engine, echo, System.DateTime.Now.ToString());
                CallScriptFunction(engine, echo, "</div>\r\n</div>\r\n\r\n");
                // The builder in slot 3 holds all the echoed text and is returned as the page;
                // DBNull is returned when it was never created.
                System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(locals[3]));
                if (_echocode != null)
                    return _echocode.ToString();
                return System.DBNull.Value;
            }
            finally {
                // Popping here matches the push at the top, even when the body throws.
                engine.PopScriptObject();
            }
        }

        /// <summary>
        /// Reads target.name by late binding: the target is first converted to a script object,
        /// then GetNonMissingValue returns the member's value.
        /// </summary>
        private static object GetLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }

        /// <summary>
        /// Reads a chain of members in order; GetLatePath(engine, varDateFin, "Value", "Date")
        /// gives varDateFin.Value.Date.
        /// </summary>
        private static object GetLatePath(Microsoft.JScript.Vsa.VsaEngine engine, object target, params string[] names) {
            foreach (string name in names)
                target = GetLateMember(engine, target, name);
            return target;
        }

        /// <summary>
        /// Writes value into target.name by late binding, after the same conversion of the target
        /// as GetLateMember.
        /// </summary>
        private static void SetLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, object value) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            binding.SetValue(value);
        }

        /// <summary>
        /// Calls the method name on target with args. The two false flags make it a plain call, not
        /// a constructor call or a bracket access.
        /// </summary>
        private static object CallLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, params object[] args) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.Call(args, false, false, engine);
        }

        /// <summary>
        /// Reads target[index] with the bracket flag set, using the default this object of the
        /// scope on top of the engine's stack. So it needs Where's frame to be pushed;
        /// varListe["SQLSelect.Date_Debut"] is read this way.
        /// </summary>
        private static object GetLateIndexed(Microsoft.JScript.Vsa.VsaEngine engine, object target, params object[] index) {
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), target, index, false, true, engine);
        }

        /// <summary>
        /// Writes value at target[index] through the static indexed-property setter, which needs no
        /// engine.
        /// </summary>
        private static void SetLateIndexed(object target, object index, object value) {
            Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(target, new object[] { index }, value);
        }

        /// <summary>
        /// Calls a script function value with args and the same default this object. The calls in
        /// Where pass one argument, such as a path to edvar or text to echo.
        /// </summary>
        private static object CallScriptFunction(Microsoft.JScript.Vsa.VsaEngine engine, object function, params object[] args) {
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), function, args, false, false, engine);
        }

        /// <summary>
        /// Converts the collection to a for-in object and returns the script for-in enumerator over
        /// it. The loops in Where read each Current as a row with an ItemArray.
        /// </summary>
        private static System.Collections.IEnumerator ForInEnumerator(Microsoft.JScript.Vsa.VsaEngine engine, object collection) {
            return Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(collection, engine));
        }
    }
}
