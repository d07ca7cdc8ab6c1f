/*
 * Renders the HTML editing form of one load and returns it as a string. The load is picked by site
 * code and load number, taken from the call arguments or else from the current row of the loads
 * data table. Where pushes a JScript stack frame and declares script helper functions; their echo
 * appends every piece to one StringBuilder held in frame slot 3. It then reads the load's columns
 * and queries its vat lines, and echoes the form, the vat lines with their totals, the changes
 * journal and a start-up script, in that order. The private static helpers wrap JScript late
 * binding, so that members, indexers and script functions of untyped values resolve at run time
 * against this instance's engine. The frame is pushed before any helper runs and popped in the
 * finally block, and when the arguments name a load the table is reopened on it before any column
 * is read.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    public partial class __VELDETEC__ADMIN_SAISIE_CHARGEMENT_HTMLROW__WHERE {
        
        /// <summary>
        /// The load form: date, exit time, quay, share, weight, degree, tare, appellation, variety, harvest mode, quality and the
        /// extra load information, then the vats of the load with their totals, the print and validate buttons and the
        /// changes journal of the load.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine is taken from this instance; every late-bound helper below needs it to
            // convert values and to reach the current script frame.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // The field list fixes the slot of each script variable. The index in each
            // JSLocalField is the index used in locals below, and the nested script functions find
            // edvClient, edvJSData, echo and _echocode by these names. Slot 3, _echocode, is left
            // empty here: echo creates the StringBuilder in it on first use, and it is read back
            // at the end to build the result.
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
                    new Microsoft.JScript.JSLocalField("_RootPath", typeof(object).TypeHandle, 19),
                    new Microsoft.JScript.JSLocalField("varDataRow", typeof(object).TypeHandle, 20),
                    new Microsoft.JScript.JSLocalField("noChar", typeof(object).TypeHandle, 21),
                    new Microsoft.JScript.JSLocalField("codeSite", typeof(object).TypeHandle, 22),
                    new Microsoft.JScript.JSLocalField("varMetayage", typeof(object).TypeHandle, 23),
                    new Microsoft.JScript.JSLocalField("dateCh", typeof(object).TypeHandle, 24),
                    new Microsoft.JScript.JSLocalField("qty", typeof(object).TypeHandle, 25),
                    new Microsoft.JScript.JSLocalField("tare", typeof(object).TypeHandle, 26),
                    new Microsoft.JScript.JSLocalField("appellation", typeof(object).TypeHandle, 27),
                    new Microsoft.JScript.JSLocalField("metayage", typeof(object).TypeHandle, 28),
                    new Microsoft.JScript.JSLocalField("nomProprietaire", typeof(object).TypeHandle, 29),
                    new Microsoft.JScript.JSLocalField("nomRecoltant", typeof(object).TypeHandle, 30),
                    new Microsoft.JScript.JSLocalField("isDialog", typeof(object).TypeHandle, 31),
                    new Microsoft.JScript.JSLocalField("formId", typeof(object).TypeHandle, 32),
                    new Microsoft.JScript.JSLocalField("dtCC", typeof(object).TypeHandle, 33),
                    new Microsoft.JScript.JSLocalField("terme", typeof(object).TypeHandle, 34),
                    new Microsoft.JScript.JSLocalField("NbInfoChargnt", typeof(int).TypeHandle, 35),
                    new Microsoft.JScript.JSLocalField("varInfoChargnt", typeof(object).TypeHandle, 36),
                    new Microsoft.JScript.JSLocalField("typeSaisie", typeof(object).TypeHandle, 37),
                    new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 38),
                    new Microsoft.JScript.JSLocalField("ic", typeof(string).TypeHandle, 39),
                    new Microsoft.JScript.JSLocalField("i", typeof(int).TypeHandle, 40),
                    new Microsoft.JScript.JSLocalField("text", typeof(object).TypeHandle, 41),
                    new Microsoft.JScript.JSLocalField("isFile", typeof(object).TypeHandle, 42),
                    new Microsoft.JScript.JSLocalField("nbCC", typeof(object).TypeHandle, 43),
                    new Microsoft.JScript.JSLocalField("found", typeof(object).TypeHandle, 44),
                    new Microsoft.JScript.JSLocalField("ticketCuve", typeof(object).TypeHandle, 45),
                    new Microsoft.JScript.JSLocalField("ccCuve", typeof(object).TypeHandle, 46),
                    new Microsoft.JScript.JSLocalField("nCC", typeof(object).TypeHandle, 47),
                    new Microsoft.JScript.JSLocalField("cc", typeof(object).TypeHandle, 48),
                    new Microsoft.JScript.JSLocalField("qtyCC", typeof(object).TypeHandle, 49),
                    new Microsoft.JScript.JSLocalField("tareCC", typeof(object).TypeHandle, 50),
                    new Microsoft.JScript.JSLocalField("varStat", typeof(object).TypeHandle, 51),
                    new Microsoft.JScript.JSLocalField("lRows", typeof(object).TypeHandle, 52),
                    new Microsoft.JScript.JSLocalField("lRow", typeof(object).TypeHandle, 53)}, engine);
            // Everything after the push runs inside try, so the finally block pops the frame on
            // the early returns (no load, query error) as well as on exceptions. Otherwise the
            // frame would stay on top of the engine's script object stack.
            try {
                // localVars is the storage of the frame just pushed; the script functions declared
                // below see the values stored here under the names declared for their slots.
                object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                // echo turns its argument into text and appends it. Strings go in as they are,
                // booleans as true or false, a datetime through ToString(), undefined and null as
                // empty, and anything else through ToString(). It creates the StringBuilder in
                // _echocode on its first call. Every call in this method passes only expr, so
                // newLine converts to false and the pieces join with no line breaks: echo(12) then
                // echo(".") adds "12.".
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_HTMLROW__WHERE).TypeHandle, "echo", "Echo", new string[] {"expr", "newLine"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false,
                        "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                // edvechocode runs the server's edvcode on pvar and echoes its result. With no
                // second argument it passes this call's edvJSData; otherwise it passes a new
                // EDVJSData built from args.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_HTMLROW__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false,
                        "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                // edvechocodelinked reads the value of the variable named pvarlink as another
                // variable name and appends psubvar unless that name already ends with it. It then
                // echoes edvcode of the result. A link value ".A.B" with psubvar ".C" gives
                // ".A.B.C", while a link value ".A.B.C" stays as it is.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_HTMLROW__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false,
                        "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                // edvcodelinked follows the link the same way, but it always appends psubvar, and
                // it returns the edvcode result instead of echoing it.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_HTMLROW__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar indexes edvSender by the name when a sender is given; otherwise it asks
                // the server with this call's client and data. The calls in this method pass only
                // a name, so they take the server path.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_HTMLROW__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarlinked does two lookups: the value of the variable varLinkName, turned into
                // a string, is the name of the variable returned.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_HTMLROW__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                        "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarvalue returns the Value of the named variable, looked up on the server with
                // this call's client and data.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_HTMLROW__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                        "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // edvarvalueserialized returns the ValueSerialized of the named variable, or null
                // when that value is an array.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_HTMLROW__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // edvarname makes the same choice between sender and server as edvar, but returns
                // the Name of the variable found.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_HTMLROW__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // edvnew builds a variable from source with Variable.FromModel; given a newName,
                // the client clones that variable under the new name.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_HTMLROW__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false,
                        "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // edvcode returns the server's edvcode for pvar and chooses its data the same way
                // edvechocode does.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_HTMLROW__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // edvDebugPause hands the line, the local values and the this object to
                // EDVDebug.Pause, under this call's debug id or 0 when there is no data. While
                // Pause returns a string, it evaluates that string and passes the result, or
                // "Error : " followed by the message, as localValues to the next Pause. A null
                // return ends the pause.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_HTMLROW__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("msg:24511", typeof(object).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false,
                        "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // session and arguments are the client's jsObject and the data's Arguments, each
                // null when its source equals DBNull. arguments decides below whether a load was
                // passed in.
                object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
                object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
                // These stores must keep the slot numbers declared in the field list. Slot 3 is
                // skipped because echo fills it.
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
                // C# locals for the script's variables start null, like an unassigned script var;
                // NbInfoChargnt and ic keep the int and string types of their slots.
                object _RootPath = null, varDataRow = null, noChar = null, codeSite = null, varMetayage = null, dateCh = null, qty = null, tare = null;
                object appellation = null, metayage = null, nomProprietaire = null, nomRecoltant = null, isDialog = null, formId = null, dtCC = null, terme = null;
                object varInfoChargnt = null, typeSaisie = null, value = null, text = null, isFile = null, nbCC = null, found = null, ticketCuve = null, ccCuve = null;
                object nCC = null, cc = null, qtyCC = null, tareCC = null, varStat = null, lRows = null, lRow = null;
                int NbInfoChargnt = 0;
                string ic = null;
                // veldetec is read once and serves the database connection (cx), the label lookups
                // (terme) and the parameter lookups (param) used below.
                object veldetec = GetLateMember(engine, edv, "Veldetec");
                // hasArguments is the truth of arguments, so null gives false; each read of a
                // member of arguments below is guarded by it.
                bool hasArguments = Microsoft.JScript.Convert.ToBoolean(arguments, true);
                // _RootPath is the sender's Domain, written into the hidden edvRoot input of the
                // form.
                _RootPath = edvSender.Domain;
                // varDataRow is the row variable of the loads data table; each column is an item
                // of it, read by name, and its Value is taken.
                varDataRow = CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.ROW");
                // The load is the one given (CodeSite, NoChar), else the current row of the loads table.
                noChar = hasArguments && Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, arguments, "NoChar"), true) ? GetLateMember(engine, arguments, "NoChar") : GetLateMember(engine, GetLateIndexed(engine, varDataRow, "NoChargement"), "Value");
                // A load number equal to 0 means there is no load to show. A string "0" also
                // compares equal. The method then returns null before anything is echoed, so no
                // form is produced.
                if (Microsoft.JScript.Equality.JScriptEquals(noChar, 0))
                    return null;
                // The site code follows the same rule as the load number: the argument when it is
                // truthy, else the row's CodeSite.
                codeSite = hasArguments && Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, arguments, "CodeSite"), true) ? GetLateMember(engine, arguments, "CodeSite") : GetLateMember(engine, GetLateIndexed(engine, varDataRow, "CodeSite"), "Value");
                // When a load number is passed in, the two keys are set on the table's select and
                // then Open is set to true, in that order and before any column is read through
                // varDataRow below. The test repeats the one used for noChar, so a CodeSite
                // argument without NoChar does not reopen the table.
                if (hasArguments && Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, arguments, "NoChar"), true)) {
                    SetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.SQLSELECT.NOCHARGEMENT"), "Value", noChar);
                    SetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.SQLSELECT.CODESITE"), "Value", codeSite);
                    SetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.OPEN"), "Value", true);
                }
                // The Metayage item is kept as the variable itself, not its Value, because both
                // its Name and its Value are written into the form.
                varMetayage = GetLateIndexed(engine, varDataRow, "Metayage");
                // These column values are read once and reused. qty and tare feed the weighing
                // field, the fallback vat line and the total checks; appellation feeds the
                // selection list; the two names build the share text.
                dateCh = GetLateMember(engine, GetLateIndexed(engine, varDataRow, "DateCh"), "Value");
                qty = GetLateMember(engine, GetLateIndexed(engine, varDataRow, "Masse"), "Value");
                tare = GetLateMember(engine, GetLateIndexed(engine, varDataRow, "IdTare"), "Value");
                appellation = GetLateMember(engine, GetLateIndexed(engine, varDataRow, "Selection"), "Value");
                metayage = GetLateMember(engine, GetLateIndexed(engine, varDataRow, "Metayage"), "Value");
                nomProprietaire = GetLateMember(engine, GetLateIndexed(engine, varDataRow, "NomProprietaire"), "Value");
                nomRecoltant = GetLateMember(engine, GetLateIndexed(engine, varDataRow, "NomRecoltant"), "Value");
                // isDialog is the dialog member of the arguments, or arguments itself when there
                // are none, which is then falsy. It chooses between the dialog options and the
                // form's own title bar.
                isDialog = hasArguments ? GetLateMember(engine, arguments, "dialog") : arguments;
                // formId comes from edvTools.VarGUID for the sender. It is the id of the form and
                // the target of the check and submit calls and of the init script at the end.
                formId = EDV.edvTools.VarGUID(edvSender, null);
                // The vats of the load, in their order.
                dtCC = CallLateMember(engine, CallLateMember(engine, veldetec, "cx"), "select", new object[] {
                            "SELECT c.IdCuve, c.Désignation, IFNULL(cc.Quantite, 0) AS Quantite, cc.Tare, cc.SortIndex"
                            + " FROM cuveschargnts cc"
                            + " INNER JOIN cuve c"
                            + " ON c.CodeSite = cc.CodeSite"
                            + " AND c.IdCuve = cc.IdCuve"
                            + " WHERE cc.CodeSite = ? AND cc.NoChargement = ?"
                            + " ORDER BY SortIndex", Microsoft.JScript.Globals.ConstructArrayLiteral(new object[] {codeSite, noChar})});
                // Any result other than a DataTable stops the method with a text that starts
                // "Erreur : dtCC = " followed by the result, and no form is echoed.
                if (!(dtCC is System.Data.DataTable))
                    return "Erreur : dtCC = " + Microsoft.JScript.Convert.ToString(dtCC, true);
                // In a dialog, the title and the icon go out as param elements of class
                // edvDialogOption ahead of the form. With codeSite 3 and noChar 157, the title
                // starts "Chargement n° 3.157 du " and ends with the long date.
                if (Microsoft.JScript.Convert.ToBoolean(isDialog, true)) {
                    CallScriptFunction(engine, echo, "<param class=\"edvDialogOption\" name=\"title\" value=\"Chargement n° ");
                    CallScriptFunction(engine, echo, HtmlText(codeSite));
                    CallScriptFunction(engine, echo, ".");
                    CallScriptFunction(engine, echo, HtmlText(noChar));
                    CallScriptFunction(engine, echo, " du ");
                    // The format dddd d MMM yyyy HH:mm prints the full weekday and the short month
                    // name in the current culture, then the hours and minutes on a 24-hour clock.
                    CallScriptFunction(engine, echo, CallLateMember(engine, dateCh, "ToString", "dddd d MMM yyyy HH:mm"));
                    CallScriptFunction(engine, echo, "\"/>");
                    CallScriptFunction(engine, echo, "<param class=\"edvDialogOption\" name=\"icon\" value=\"imgEDVTypeVisualTrue\"/>");
                }
                // The form posts to "?" and carries its keys in hidden inputs. edvcode is the Name
                // of the SUBMIT variable, edvRoot is the domain, and the site code and load number
                // go under their DataTable.Row names.
                CallScriptFunction(engine, echo, "<form method=\"post\" class=\"frmSaisie\" id=\"");
                CallScriptFunction(engine, echo, formId);
                CallScriptFunction(engine, echo, "\" action=\"?\">\t\r\n\t<input type=\"hidden\" class=\"codecaller\" name=\"edvcode\" value=\"");
                CallScriptFunction(engine, echo, GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.SUBMIT"), "Name"));
                CallScriptFunction(engine, echo, "\">\r\n\t<input type=\"hidden\" name=\"edvRoot\" value=\"");
                CallScriptFunction(engine, echo, _RootPath);
                CallScriptFunction(engine, echo, "\"/>\r\n\t<input type=\"hidden\" id=\"txtCodeSite\" name=\"DataTable.Row.CodeSite\" value=\"");
                // Both keys are HTML-escaped because they are written inside attribute values.
                CallScriptFunction(engine, echo, HtmlText(codeSite));
                CallScriptFunction(engine, echo, "\"/>\r\n\t<input type=\"hidden\" id=\"txtNoChar\" name=\"DataTable.Row.NoChargement\" value=\"");
                CallScriptFunction(engine, echo, HtmlText(noChar));
                CallScriptFunction(engine, echo, "\"/>");
                // Outside a dialog the form has its own title bar, with a close button and one that opens it in a dialog.
                if (!Microsoft.JScript.Convert.ToBoolean(isDialog, true)) {
                    CallScriptFunction(engine, echo, "<div class=\"titlebar\" style=\"background-color:#D5D5FF; padding:5px 0 5px 4px; margin-bottom: 1em;\">");
                    CallScriptFunction(engine, echo, "Chargement n° <span style=\"border:1px solid;\"><b>&nbsp;");
                    CallScriptFunction(engine, echo, HtmlText(codeSite));
                    CallScriptFunction(engine, echo, ".");
                    CallScriptFunction(engine, echo, HtmlText(noChar));
                    CallScriptFunction(engine, echo, "&nbsp;</b></span>\r\n\t\t<span class=\"edvicon edvimgClose pointer\" style=\"float:right; margin-left:4px;\"");
                    // The close button finds its form. When the form is not itself the jQuery UI
                    // dialog content, it looks at the form's parent instead. If that is dialog
                    // content it closes the dialog; otherwise it fades the parent out.
                    CallScriptFunction(engine, echo, " onclick=\"var $form = $(this).parents('form:first'), $cont;");
                    CallScriptFunction(engine, echo, "if(!$form.is('.ui-dialog-content')) $dialog = $form.parent(); else $dialog = $form;");
                    CallScriptFunction(engine, echo, "if($dialog.is('.ui-dialog-content')) $dialog.dialog('close'); else $form.parent().fadeOut();\">&nbsp;</span>\r\n\t\t<span class=\"edvicon imgEDVTypeVisualTrue pointer\" style=\"float:right; margin-left:1em;\"");
                    // The second button acts only when the form is not already in a dialog. It
                    // fades out the form's parent, hides the title bar and opens the form with
                    // edvDialog, taking the title from the title bar's text.
                    CallScriptFunction(engine, echo, " onclick=\"var $form = $(this).parents('form:first'), $cont;");
                    CallScriptFunction(engine, echo, "if(!$form.is('.ui-dialog-content')) $dialog = $form.parent(); else $dialog = $form;");
                    CallScriptFunction(engine, echo, "if(!$dialog.is('.ui-dialog-content')){ ");
                    CallScriptFunction(engine, echo, "$form.parent().fadeOut();");
                    CallScriptFunction(engine, echo, "$(this).parents('div:first').hide();");
                    CallScriptFunction(engine, echo, "$form.edvDialog({");
                    CallScriptFunction(engine, echo, "title: edvTools.textContent($form.children('.titlebar:first')[0])");
                    CallScriptFunction(engine, echo, ", icon: 'imgEDVTypeVisualTrue'});");
                    CallScriptFunction(engine, echo, "}\">&nbsp;</span>");
                    CallScriptFunction(engine, echo, "<span style=\"float:right\">");
                    // The date on the right of the title bar uses the same long format as the
                    // dialog title.
                    CallScriptFunction(engine, echo, CallLateMember(engine, dateCh, "ToString", "dddd d MMM yyyy HH:mm"));
                    CallScriptFunction(engine, echo, "</span>");
                    CallScriptFunction(engine, echo, "</div>");
                }
                CallScriptFunction(engine, echo, "Date : <input id=\"txtDateCh\" name=\"DataTable.Row.DateCh\" value=\"");
                CallScriptFunction(engine, echo, CallLateMember(engine, dateCh, "ToString", "dd/MM/yyyy HH:mm"));
                CallScriptFunction(engine, echo, "\" size=\"15\"/>\r\n\t&nbsp;&nbsp;&nbsp;sortie : <input id=\"txtDateSortie\" name=\"DataTable.Row.DateSortie\" value=\"");
                // DateSortie goes through ValueToString with HH:mm, so a load with no exit time
                // shows an empty field.
                CallScriptFunction(engine, echo, ValueToString(engine, GetLateMember(engine, GetLateIndexed(engine, varDataRow, "DateSortie"), "Value"), "HH:mm"));
                CallScriptFunction(engine, echo, "\" size=\"5\"/>\r\n\t&nbsp;&nbsp;&nbsp;Quai : <input id=\"txtQuai\" name=\"DataTable.Row.NoQuai\" value=\"");
                // NoQuai is echoed as its raw value, and echo prints null as empty.
                CallScriptFunction(engine, echo, GetLateMember(engine, GetLateIndexed(engine, varDataRow, "NoQuai"), "Value"));
                CallScriptFunction(engine, echo, "\" size=\"1\"/>\r\n\t<br>\r\n\t<br>");
                // The share (métayage): grower and, if another, owner; it opens the members' list of the share.
                Microsoft.JScript.JSObject metayageExpander = engine.GetOriginalObjectConstructor().ConstructObject();
                // The share text is the share value, " - ", then the grower, followed by
                // "&nbsp;/&nbsp;" and the owner only when the two names differ. Share 12, grower X
                // and owner Y give "12 - X&nbsp;/&nbsp;Y"; owner X gives "12 - X". With no grower
                // name, the fixed "inconnu" text takes its place.
                metayageExpander.SetMemberValue2("text", Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp(metayage, " - "),
                            !Microsoft.JScript.Convert.ToBoolean(nomRecoltant, true)
                                ? "?????? inconnu !!!!!!!!"
                                : Microsoft.JScript.Plus.DoOp(nomRecoltant, !Microsoft.JScript.Equality.JScriptEquals(nomProprietaire, nomRecoltant) ? Microsoft.JScript.Plus.DoOp("&nbsp;/&nbsp;", nomProprietaire) : "")));
                // A missing grower also turns the text red and swaps the client icon for the alert
                // icon, so one test drives the text, the style and the icon.
                metayageExpander.SetMemberValue2("style", Microsoft.JScript.Convert.ToBoolean(nomRecoltant, true) ? "" : "color: red");
                metayageExpander.SetMemberValue2("icon", Microsoft.JScript.Convert.ToBoolean(nomRecoltant, true) ? "imgEDVTypeClient" : "edvimgAlert");
                Microsoft.JScript.JSObject metayageArgs = engine.GetOriginalObjectConstructor().ConstructObject();
                // The expander's arguments filter the list on IdMetayage, ask for the Document
                // provider, and show it without a toolbar in a non-modal dialog; the list variable
                // is indexed on edvSender under the path ..edvStats.DB.Cooperateur.Liste.
                metayageArgs.SetMemberValue2("SQLSelect.IdMetayage", GetLateMember(engine, varMetayage, "Value"));
                metayageArgs.SetMemberValue2("provider", "Document");
                metayageExpander.SetMemberValue2("edvArgs", metayageArgs);
                metayageExpander.SetMemberValue2("toolBar", false);
                metayageExpander.SetMemberValue2("destination", "edvDialog.notModal");
                // edv.HTML.edvExpander receives the option object, the target variable and the
                // client, and its result is echoed in place.
                CallScriptFunction(engine, echo, CallLateMember(engine, GetLateMember(engine, edv, "HTML"), "edvExpander", new object[] {metayageExpander, GetLateIndexed(engine, edvSender, "..edvStats.DB.Cooperateur.Liste"), edvClient}));
                // The share is also written as a hidden input named after the Metayage variable's
                // Name, holding its Value; the "modifier..." link passes itself to changeMetayage.
                CallScriptFunction(engine, echo, "\r\n\t<input type=\"hidden\" name=\"");
                CallScriptFunction(engine, echo, GetLateMember(engine, varMetayage, "Name"));
                CallScriptFunction(engine, echo, "\" value=\"");
                CallScriptFunction(engine, echo, GetLateMember(engine, varMetayage, "Value"));
                // Every input that takes part in the vat split calls calculateCC on change: the
                // weighing, the tare, list-type information fields, and each vat's select,
                // quantity and tare.
                CallScriptFunction(engine, echo, "\">\r\n\t<a class=\"change-metayage\" onclick=\"edv.Veldetec.saisie.Chargement.changeMetayage(this);\">modifier...</a>\r\n\t\r\n\t<table>\r\n\t<tr><td><br>\r\n\t<tr>\r\n\t<td><b>Pesée : </b></td><td><input id=\"txtPesee\" class=\"row-Masse\" name=\"DataTable.Row.Masse\" value=\"");
                // qty is printed with one decimal, so 1234.56 gives 1234.6 with the current
                // culture's decimal separator.
                CallScriptFunction(engine, echo, CallLateMember(engine, qty, "ToString", "0.0"));
                CallScriptFunction(engine, echo, "\" size=\"6\"");
                CallScriptFunction(engine, echo, " onchange=\"edv.Veldetec.saisie.Chargement.calculateCC(this)\"");
                CallScriptFunction(engine, echo, "/> kg</td>\r\n\t<td>&nbsp;\r\n\t<td>Degrés : </td><td><input id=\"txtDegre\" name=\"DataTable.Row.Degre\" value=\"");
                // Degre goes through ValueToString, so an empty degree prints nothing instead of
                // formatting DBNull.
                CallScriptFunction(engine, echo, ValueToString(engine, GetLateMember(engine, GetLateIndexed(engine, varDataRow, "Degre"), "Value"), "0.0"));
                // Each list renders only its current value as the selected option, written as the
                // value, " - ", then the designation. The full set of options is loaded by
                // getHTMLOptions on mousedown, under the list key given as its second argument.
                CallScriptFunction(engine, echo, "\" size=\"3\"/> %Vol</td>\r\n\t<td>&nbsp;\r\n\t<tr>\r\n\t<td>Tare : </td><td colspan=\"4\">\r\n\t<SELECT id=\"txtTare\" class=\"row-Tare\" name=\"DataTable.Row.IdTare\" onmousedown=\"edv.Veldetec.saisie.getHTMLOptions(this, 'Tare')\"");
                CallScriptFunction(engine, echo, " onchange=\"edv.Veldetec.saisie.Chargement.calculateCC(this)\"");
                CallScriptFunction(engine, echo, "><option value=\"");
                CallScriptFunction(engine, echo, tare);
                CallScriptFunction(engine, echo, "\" selected>");
                // The tare designation goes through ValueToString, so tare 5 with no designation
                // shows as "5 - ".
                CallScriptFunction(engine, echo, Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp(tare, " - "), ValueToString(engine, GetLateMember(engine, GetLateIndexed(engine, varDataRow, "Tare_Designation"), "Value"))));
                CallScriptFunction(engine, echo, "</option>\r\n\t</select> nbre de cagettes - kg</td>\r\n\t</table>\r\n\t<br>\r\n\t<table>\r\n\t<tr>\r\n\t<td>");
                // The labels of the selection and collection rows come from veldetec.terme with a
                // fixed key, not from text written here.
                CallScriptFunction(engine, echo, CallLateMember(engine, veldetec, "terme", "Sélection"));
                CallScriptFunction(engine, echo, " : </td><td>\r\n\t<SELECT id=\"txtSelection\" name=\"DataTable.Row.Selection\" onmousedown=\"edv.Veldetec.saisie.getHTMLOptions(this, 'Selection')\">\r\n\t<option value=\"");
                CallScriptFunction(engine, echo, appellation);
                CallScriptFunction(engine, echo, "\" selected>");
                CallScriptFunction(engine, echo, Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp(appellation, " - "), GetLateMember(engine, GetLateIndexed(engine, varDataRow, "Selection_Designation"), "Value")));
                CallScriptFunction(engine, echo, "</option>\r\n\t</select></td>\r\n\t<td>&nbsp;<td>&nbsp;\r\n\t<tr>\r\n\t<td>Cépage : </td><td>\r\n\t<SELECT id=\"txtCepage\" name=\"DataTable.Row.Cepage\" onmousedown=\"edv.Veldetec.saisie.getHTMLOptions(this, 'Cepage')\">\r\n\t<option value=\"");
                CallScriptFunction(engine, echo, GetLateMember(engine, GetLateIndexed(engine, varDataRow, "Cepage"), "Value"));
                CallScriptFunction(engine, echo, "\" selected>");
                CallScriptFunction(engine, echo, Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp(GetLateMember(engine, GetLateIndexed(engine, varDataRow, "Cepage"), "Value"), " - "), GetLateMember(engine, GetLateIndexed(engine, varDataRow, "Cepage_Designation"), "Value")));
                CallScriptFunction(engine, echo, "</option>\r\n\t</select></td>\r\n\t\r\n\t<tr>\r\n\t<td>");
                CallScriptFunction(engine, echo, CallLateMember(engine, veldetec, "terme", "Ramassage"));
                CallScriptFunction(engine, echo, " : </td><td>\r\n\t<SELECT id=\"txtRamassage\" name=\"DataTable.Row.Ramassage\" onmousedown=\"edv.Veldetec.saisie.getHTMLOptions(this, 'Ramassage')\">\r\n\t<option value=\"");
                CallScriptFunction(engine, echo, GetLateMember(engine, GetLateIndexed(engine, varDataRow, "Ramassage"), "Value"));
                CallScriptFunction(engine, echo, "\" selected>");
                CallScriptFunction(engine, echo, Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp(GetLateMember(engine, GetLateIndexed(engine, varDataRow, "Ramassage"), "Value"), " - "), GetLateMember(engine, GetLateIndexed(engine, varDataRow, "Ramassage_Designation"), "Value")));
                CallScriptFunction(engine, echo, "</option>\r\n\t</select></td>\r\n\t\r\n\t");
                // The quality only where the terminology does not hide it ("-").
                terme = CallLateMember(engine, veldetec, "terme", "Qualité");
                // Only a label of exactly "-" hides the quality row; an empty label still shows
                // it.
                if (!Microsoft.JScript.Equality.JScriptEquals(terme, "-")) {
                    CallScriptFunction(engine, echo, "<tr>\r\n\t\t<td>");
                    CallScriptFunction(engine, echo, terme);
                    CallScriptFunction(engine, echo, " : </td><td>\r\n\t\t<SELECT id=\"txtQualite\" name=\"DataTable.Row.Qualite\" onmousedown=\"edv.Veldetec.saisie.getHTMLOptions(this, 'Qualite')\">\r\n\t\t<option value=\"");
                    CallScriptFunction(engine, echo, GetLateMember(engine, GetLateIndexed(engine, varDataRow, "Qualite"), "Value"));
                    CallScriptFunction(engine, echo, "\" selected>");
                    CallScriptFunction(engine, echo, Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp(GetLateMember(engine, GetLateIndexed(engine, varDataRow, "Qualite"), "Value"), " - "), GetLateMember(engine, GetLateIndexed(engine, varDataRow, "Qualite_Designation"), "Value")));
                    CallScriptFunction(engine, echo, "</option>\r\n\t\t</select></td>");
                }
                // The extra load information fields: a list, a text, or a file name with a link to the file.
                NbInfoChargnt = Microsoft.JScript.Convert.ToInt32(GetLatePath(engine, veldetec, "NbInfoChargnt", "Value"));
                // Fields are numbered from 1 to NbInfoChargnt inclusive, so a count of 0 or less
                // produces no row. For each i the key is InfoChargnt followed by i, such as
                // InfoChargnt2.
                for (int i = 1; i <= NbInfoChargnt; i++) {
                    ic = "InfoChargnt" + i;
                    // The row variable is looked up again by name on each pass and indexed by the
                    // key; a null item skips the field.
                    varInfoChargnt = GetLateIndexed(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.ROW"), "InfoChargnt" + i);
                    if (!Microsoft.JScript.Equality.JScriptEquals(varInfoChargnt, null)) {
                        // text is the label of the field. The field is skipped when the label is
                        // empty, equals "-", or equals the key itself, so InfoChargnt3 gets no row
                        // when terme returns "InfoChargnt3".
                        text = CallLateMember(engine, veldetec, "terme", ic);
                        if (!Microsoft.JScript.Convert.ToBoolean(text, true) || Microsoft.JScript.Equality.JScriptEquals(text, "-") || Microsoft.JScript.Equality.JScriptEquals(text, ic))
                            continue;
                        // isFile first holds whether the BaseDonnees parameter
                        // InfoChargnt{i}IsFile equals "1". When it does, isFile is replaced by the
                        // text of the FileFormat parameter, which is truthy only when non-empty,
                        // and the field becomes a text input.
                        isFile = Microsoft.JScript.Equality.JScriptEquals(CallLateMember(engine, veldetec, "param", "BaseDonnees", "InfoChargnt" + i + "IsFile"), "1");
                        if (Microsoft.JScript.Convert.ToBoolean(isFile, true)) {
                            isFile = CallLateMember(engine, veldetec, "param", "BaseDonnees", "InfoChargnt" + i + "FileFormat");
                            typeSaisie = "TEXT";
                        }
                        else {
                            // Other fields take their input type from the Quais parameter
                            // TypeInfoChargnt{i}. "LISTE" is passed as the third argument and is
                            // used again when the result is empty. Only "LISTE" gives a list; any
                            // other type gives a text input.
                            typeSaisie = CallLateMember(engine, veldetec, "param", "Quais", "TypeInfoChargnt" + i, "LISTE");
                            if (!Microsoft.JScript.Convert.ToBoolean(typeSaisie, true))
                                typeSaisie = "LISTE";
                        }
                        CallScriptFunction(engine, echo, "<tr>");
                        CallScriptFunction(engine, echo, "<td>");
                        CallScriptFunction(engine, echo, text);
                        CallScriptFunction(engine, echo, " : ");
                        CallScriptFunction(engine, echo, "<td>");
                        // A null value becomes "", so the text input and the file test below see
                        // an empty string.
                        value = GetLateMember(engine, varInfoChargnt, "Value");
                        if (Microsoft.JScript.Equality.JScriptEquals(value, null))
                            value = "";
                        if (Microsoft.JScript.Equality.JScriptEquals(typeSaisie, "LISTE")) {
                            CallScriptFunction(engine, echo, "<select id=\"txt");
                            CallScriptFunction(engine, echo, ic);
                            CallScriptFunction(engine, echo, "\" name=\"DataTable.Row.");
                            CallScriptFunction(engine, echo, ic);
                            // The third argument tells the options request which field to list:
                            // the Name of the SAISIE variable, then .InfoChargnt.Index= and i. For
                            // the second field it ends in .InfoChargnt.Index=2.
                            CallScriptFunction(engine, echo, "\" onmousedown=\"edv.Veldetec.saisie.getHTMLOptions(this, 'InfoChargnt', '");
                            CallScriptFunction(engine, echo, GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE"), "Name"));
                            CallScriptFunction(engine, echo, ".InfoChargnt.Index=");
                            CallScriptFunction(engine, echo, i);
                            CallScriptFunction(engine, echo, "')\"");
                            CallScriptFunction(engine, echo, " onchange=\"edv.Veldetec.saisie.Chargement.calculateCC(this)\"");
                            CallScriptFunction(engine, echo, ">");
                            CallScriptFunction(engine, echo, "<option value=\"");
                            // The selected option reuses the raw Value, and its text adds the
                            // matching {key}_Designation column of the row, such as
                            // InfoChargnt2_Designation.
                            CallScriptFunction(engine, echo, GetLateMember(engine, varInfoChargnt, "Value"));
                            CallScriptFunction(engine, echo, "\" selected>");
                            CallScriptFunction(engine, echo, GetLateMember(engine, varInfoChargnt, "Value"));
                            CallScriptFunction(engine, echo, " - ");
                            CallScriptFunction(engine, echo, GetLateMember(engine, GetLateIndexed(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.ROW"), ic + "_Designation"), "Value"));
                            CallScriptFunction(engine, echo, "</option>");
                            CallScriptFunction(engine, echo, "</select>");
                        }
                        else {
                            // Text fields are named DataTable.Row.{key} like the other row fields,
                            // with their value HTML-escaped.
                            CallScriptFunction(engine, echo, "<input id=\"txt");
                            CallScriptFunction(engine, echo, ic);
                            CallScriptFunction(engine, echo, "\" name=\"DataTable.Row.");
                            CallScriptFunction(engine, echo, ic);
                            CallScriptFunction(engine, echo, "\" value=\"");
                            CallScriptFunction(engine, echo, HtmlText(value));
                            CallScriptFunction(engine, echo, "\"/>");
                            // A view link is added only when the field has a value and isFile
                            // holds a non-empty format.
                            if (Microsoft.JScript.Convert.ToBoolean(value, true) && Microsoft.JScript.Convert.ToBoolean(isFile, true)) {
                                CallScriptFunction(engine, echo, "<a class=\"char-viewfile\" href=\"file:///");
                                CallScriptFunction(engine, echo, HtmlText(CallLateMember(engine, CallLateMember(engine, isFile, "Replace", "%1", value), "Replace", "\\", "/")));
                                CallScriptFunction(engine, echo, "\" target=\"_blank\">afficher</a>");
                            }
                        }
                        CallScriptFunction(engine, echo, "</td>");
                    }
                }
                // The locality row is shown when the Quais parameter AffCommune is non-empty and
                // not "0". An empty default is passed, so a missing parameter hides the row.
                value = CallLateMember(engine, veldetec, "param", "Quais", "AffCommune", "");
                if (Microsoft.JScript.Convert.ToBoolean(value, true) && !Microsoft.JScript.Equality.JScriptEquals(value, "0")) {
                    CallScriptFunction(engine, echo, "<tr>\r\n\t<td>Lieu-dit : </td><td>\r\n\t<input id=\"txtLieuDit\" name=\"DataTable.Row.LieuDit\" value=\"");
                    CallScriptFunction(engine, echo, GetLateMember(engine, GetLateIndexed(engine, varDataRow, "LieuDit"), "Value"));
                    CallScriptFunction(engine, echo, "\" size=\"6\"></td>\r\n\t</td>\r\n\t");
                }
                CallScriptFunction(engine, echo, "</table>\r\n\t<br>");
                // nbCC is the number of vat lines of the load, read as dtCC.Rows.Count.
                nbCC = GetLatePath(engine, dtCC, "Rows", "Count");
                Microsoft.JScript.JSObject ccExpander = engine.GetOriginalObjectConstructor().ConstructObject();
                // The label counts the vat lines and adds a plural s above one: 1 gives "1 cuverie
                // ...", 2 gives "2 cuveries ...", and 0 gives "0 cuverie ...".
                ccExpander.SetMemberValue2("text", Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp(nbCC, " cuverie"), (Microsoft.JScript.Relational.JScriptCompare(nbCC, 1) > 0 ? "s" : "") + " ..."));
                ccExpander.SetMemberValue2("icon", "imgEDVTypeDataTable");
                Microsoft.JScript.JSObject ccArgs = engine.GetOriginalObjectConstructor().ConstructObject();
                // The vat expander is filtered on the same two keys as the query, NoChar and
                // CodeSite, and opens as a Document provider without a toolbar in a non-modal
                // dialog.
                ccArgs.SetMemberValue2("SQLSelect.NoChar", noChar);
                ccArgs.SetMemberValue2("SQLSelect.CodeSite", codeSite);
                ccArgs.SetMemberValue2("provider", "Document");
                ccExpander.SetMemberValue2("edvArgs", ccArgs);
                ccExpander.SetMemberValue2("toolBar", false);
                ccExpander.SetMemberValue2("destination", "edvDialog.notModal");
                CallScriptFunction(engine, echo, CallLateMember(engine, GetLateMember(engine, edv, "HTML"), "edvExpander", new object[] {ccExpander, CallScriptFunction(engine, edvar, ".{VELDETEC}.EDVSTATS.CUVERIE.CHARGEMENTS.CCOFCHAR"), edvClient}));
                // The vat table opens with the track number. The first vat select then goes into
                // the Destination cell that is left open after it.
                CallScriptFunction(engine, echo, "\r\n\t\r\n\t<table class=\"CC\" style=\"width:500px\">\r\n\t<tr>\r\n\t<td>Voie : <td><input id=\"txtNumVoie\" name=\"DataTable.Row.NumVoie\" value=\"");
                CallScriptFunction(engine, echo, GetLateMember(engine, GetLateIndexed(engine, varDataRow, "NumVoie"), "Value"));
                CallScriptFunction(engine, echo, "\" size=\"2\"></td>\r\n\t<tr>\r\n\t<td>Destination : <td>");
                // One vat line per vat of the load, the ticket's vat if the load has none, then an empty line to add one.
                ticketCuve = GetLateMember(engine, GetLateIndexed(engine, varDataRow, "Cuve"), "Value");
                // nCC counts the vat lines written so far and numbers their element ids: the first
                // line has no suffix, and the next ones get [2], [3] and so on.
                nCC = 0;
                System.Collections.IEnumerator vats = ForInEnumerator(engine, GetLateMember(engine, dtCC, "Rows"));
                while (vats.MoveNext()) {
                    cc = vats.Current;
                    // found records that the ticket's own vat is among the load's vat lines.
                    if (Microsoft.JScript.Equality.JScriptEquals(GetLateIndexed(engine, cc, "IdCuve"), ticketCuve))
                        found = true;
                    // ccCuve keeps the first vat row. Any row is truthy, so it is set on the first
                    // pass, and after the loop it is empty only when the load has no vat line.
                    if (!Microsoft.JScript.Convert.ToBoolean(ccCuve, true))
                        ccCuve = cc;
                    // The counter's value before the increment decides the row break. The first
                    // line sits in the open Destination cell; later lines open a new row with two
                    // empty cells.
                    object before = nCC;
                    nCC = Microsoft.JScript.Convert.ToNumber(nCC) + 1;
                    if (Microsoft.JScript.Convert.ToBoolean(before, true))
                        CallScriptFunction(engine, echo, "<tr><td><td>");
                    // With nCC at 1, the suffix is empty and the select is named
                    // DataTable.Row.Cuve. At 2, the ids end in [2] and the name is empty, so only
                    // the first vat select is a named form field.
                    string index = Microsoft.JScript.Relational.JScriptCompare(nCC, 1) > 0 ? "[" + Microsoft.JScript.Convert.ToString(nCC, true) + "]" : "";
                    CallScriptFunction(engine, echo, "<select id=\"txtCuve");
                    CallScriptFunction(engine, echo, index);
                    CallScriptFunction(engine, echo, "\" name=\"");
                    CallScriptFunction(engine, echo, Microsoft.JScript.Relational.JScriptCompare(nCC, 1) > 0 ? "" : "DataTable.Row.Cuve");
                    CallScriptFunction(engine, echo, "\"");
                    // The vat options are requested for this site. JsText escapes the site code
                    // for the single-quoted script string inside the attribute.
                    CallScriptFunction(engine, echo, " onmousedown=\"edv.Veldetec.saisie.getHTMLOptions(this, 'Cuve', 'edvArgs.CodeSite=");
                    CallScriptFunction(engine, echo, JsText(codeSite));
                    CallScriptFunction(engine, echo, "')\"");
                    CallScriptFunction(engine, echo, " onchange=\"edv.Veldetec.saisie.Chargement.calculateCC(this)\"");
                    CallScriptFunction(engine, echo, ">");
                    CallScriptFunction(engine, echo, "<option value=\"");
                    // The option value is the row's IdCuve, and its text is IdCuve, " - ", then
                    // Désignation.
                    CallScriptFunction(engine, echo, GetLateIndexed(engine, cc, "IdCuve"));
                    CallScriptFunction(engine, echo, "\" selected=\"selected\">");
                    CallScriptFunction(engine, echo, Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp(GetLateIndexed(engine, cc, "IdCuve"), " - "), GetLateIndexed(engine, cc, "Désignation")));
                    CallScriptFunction(engine, echo, "</option>");
                    CallScriptFunction(engine, echo, "</select>");
                    // The quantity and tare inputs carry the classes CCQuantite and CCTare, and
                    // their ids take the same suffix as the select. The quantity shows 0 where the
                    // database had none, while the tare can be empty.
                    CallScriptFunction(engine, echo, "<td align=\"right\" style=\"min-width:5em;\">&nbsp;<input size=\"3\" class=\"CCQuantite\" id=\"txtCCQuantite");
                    CallScriptFunction(engine, echo, index);
                    CallScriptFunction(engine, echo, "\" value=\"");
                    CallScriptFunction(engine, echo, GetLateIndexed(engine, cc, "Quantite"));
                    CallScriptFunction(engine, echo, "\"");
                    CallScriptFunction(engine, echo, " onchange=\"edv.Veldetec.saisie.Chargement.calculateCC(this)\"");
                    CallScriptFunction(engine, echo, ">&nbsp;Kg");
                    CallScriptFunction(engine, echo, "<td align=\"right\" style=\"min-width:4.5em;\">&nbsp;&nbsp;<input size=\"2\" class=\"CCTare\" id=\"txtCCTare");
                    CallScriptFunction(engine, echo, index);
                    CallScriptFunction(engine, echo, "\" value=\"");
                    CallScriptFunction(engine, echo, GetLateIndexed(engine, cc, "Tare"));
                    CallScriptFunction(engine, echo, "\"");
                    CallScriptFunction(engine, echo, " onchange=\"edv.Veldetec.saisie.Chargement.calculateCC(this)\"");
                    CallScriptFunction(engine, echo, ">&nbsp;c.");
                }
                // ccCuve is set whenever there is a vat row, so this line is written only for a
                // load without vat lines, offering the ticket's vat with the ticket's weighing and
                // tare. nCC goes from 0 to 1, so the line gets no suffix, no row break and the
                // name DataTable.Row.Cuve.
                if (!(Microsoft.JScript.Convert.ToBoolean(found, true) || Microsoft.JScript.Convert.ToBoolean(ccCuve, true))) {
                    object before = nCC;
                    nCC = Microsoft.JScript.Convert.ToNumber(nCC) + 1;
                    if (Microsoft.JScript.Convert.ToBoolean(before, true))
                        CallScriptFunction(engine, echo, "<tr><td><td>");
                    string index = Microsoft.JScript.Relational.JScriptCompare(nCC, 1) > 0 ? "[" + Microsoft.JScript.Convert.ToString(nCC, true) + "]" : "";
                    CallScriptFunction(engine, echo, "<select id=\"txtCuve\" name=\"");
                    CallScriptFunction(engine, echo, Microsoft.JScript.Relational.JScriptCompare(nCC, 1) > 0 ? "" : "DataTable.Row.Cuve");
                    CallScriptFunction(engine, echo, "\" name=\"");
                    CallScriptFunction(engine, echo, Microsoft.JScript.Relational.JScriptCompare(nCC, 1) > 0 ? "" : "DataTable.Row.Cuve");
                    CallScriptFunction(engine, echo, "\"");
                    CallScriptFunction(engine, echo, " onmousedown=\"edv.Veldetec.saisie.getHTMLOptions(this, 'Cuve', 'edvArgs.CodeSite=");
                    CallScriptFunction(engine, echo, JsText(codeSite));
                    CallScriptFunction(engine, echo, "')\"");
                    CallScriptFunction(engine, echo, " onchange=\"edv.Veldetec.saisie.Chargement.calculateCC(this)\"");
                    CallScriptFunction(engine, echo, ">");
                    CallScriptFunction(engine, echo, "<option value=\"");
                    // The value and text come from the row's Cuve and Cuve_Designation columns
                    // instead of a vat row.
                    CallScriptFunction(engine, echo, ticketCuve);
                    CallScriptFunction(engine, echo, "\" selected>");
                    CallScriptFunction(engine, echo, Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp(GetLateMember(engine, GetLateIndexed(engine, varDataRow, "Cuve"), "Value"), " - "), GetLateMember(engine, GetLateIndexed(engine, varDataRow, "Cuve_Designation"), "Value")));
                    CallScriptFunction(engine, echo, "</option>");
                    CallScriptFunction(engine, echo, "</select>");
                    CallScriptFunction(engine, echo, "<td align=\"right\" style=\"min-width:5em;\">&nbsp;<input size=\"3\" class=\"CCQuantite\" id=\"txtCCQuantite");
                    CallScriptFunction(engine, echo, index);
                    CallScriptFunction(engine, echo, "\" value=\"");
                    // qty and tare are echoed raw here, not formatted with one decimal as in the
                    // weighing field.
                    CallScriptFunction(engine, echo, qty);
                    CallScriptFunction(engine, echo, "\"");
                    CallScriptFunction(engine, echo, " onchange=\"edv.Veldetec.saisie.Chargement.calculateCC(this)\"");
                    CallScriptFunction(engine, echo, ">&nbsp;Kg");
                    CallScriptFunction(engine, echo, "<td align=\"right\" style=\"min-width:4.5em;\">&nbsp;&nbsp;<input size=\"2\" class=\"CCTare\" id=\"txtCCTare");
                    CallScriptFunction(engine, echo, index);
                    CallScriptFunction(engine, echo, "\" value=\"");
                    CallScriptFunction(engine, echo, tare);
                    CallScriptFunction(engine, echo, "\"");
                    CallScriptFunction(engine, echo, " onchange=\"edv.Veldetec.saisie.Chargement.calculateCC(this)\"");
                    CallScriptFunction(engine, echo, ">&nbsp;c.");
                }
                // The trailing empty line lets the user add a vat. nCC is at least 1 on arrival,
                // since either a vat row or the fallback line was written. So this line always
                // opens a new row and gets an empty name and a suffix, such as [4] after three
                // vats or [2] after the fallback.
                nCC = Microsoft.JScript.Convert.ToNumber(nCC) + 1;
                string newIndex = Microsoft.JScript.Relational.JScriptCompare(nCC, 1) > 0 ? "[" + Microsoft.JScript.Convert.ToString(nCC, true) + "]" : "";
                CallScriptFunction(engine, echo, "<tr><td><td>");
                CallScriptFunction(engine, echo, "<select id=\"txtCuve");
                CallScriptFunction(engine, echo, newIndex);
                CallScriptFunction(engine, echo, "\" name=\"");
                CallScriptFunction(engine, echo, Microsoft.JScript.Relational.JScriptCompare(nCC, 1) > 0 ? "" : "DataTable.Row.Cuve");
                CallScriptFunction(engine, echo, "\"");
                CallScriptFunction(engine, echo, " onmousedown=\"edv.Veldetec.saisie.getHTMLOptions(this, 'Cuve', 'edvArgs.CodeSite=");
                CallScriptFunction(engine, echo, GetLateMember(engine, GetLateIndexed(engine, varDataRow, "CodeSite"), "Value"));
                CallScriptFunction(engine, echo, "')\"");
                CallScriptFunction(engine, echo, " onchange=\"edv.Veldetec.saisie.Chargement.calculateCC(this)\"");
                CallScriptFunction(engine, echo, ">");
                // Its only option is an empty value labelled (sélectionner), already selected, and
                // its quantity and tare are 0.
                CallScriptFunction(engine, echo, "<option value=\"\" selected=\"selected\"><i>(sélectionner)</i></option>");
                CallScriptFunction(engine, echo, "</select>");
                CallScriptFunction(engine, echo, "<td align=\"right\" style=\"min-width:5em;\">&nbsp;<input size=\"3\" class=\"CCQuantite\" id=\"txtCCQuantite");
                CallScriptFunction(engine, echo, newIndex);
                CallScriptFunction(engine, echo, "\" value=\"");
                CallScriptFunction(engine, echo, 0);
                CallScriptFunction(engine, echo, "\"");
                CallScriptFunction(engine, echo, " onchange=\"edv.Veldetec.saisie.Chargement.calculateCC(this)\"");
                CallScriptFunction(engine, echo, ">&nbsp;Kg");
                CallScriptFunction(engine, echo, "<td align=\"right\" style=\"min-width:4.5em;\">&nbsp;&nbsp;<input size=\"2\" class=\"CCTare\" id=\"txtCCTare");
                CallScriptFunction(engine, echo, newIndex);
                CallScriptFunction(engine, echo, "\" value=\"");
                CallScriptFunction(engine, echo, 0);
                CallScriptFunction(engine, echo, "\"");
                CallScriptFunction(engine, echo, " onchange=\"edv.Veldetec.saisie.Chargement.calculateCC(this)\"");
                CallScriptFunction(engine, echo, ">&nbsp;c.");
                // The totals of the vats, flagged when they differ from the weighing and the tare of the ticket.
                qtyCC = CallLateMember(engine, dtCC, "Compute", "SUM(Quantite)", null);
                tareCC = CallLateMember(engine, dtCC, "Compute", "SUM(Tare)", null);
                // Compute sums the vat lines. A sum equal to null falls back to the ticket's
                // weighing, and likewise for the tare.
                if (Microsoft.JScript.Equality.JScriptEquals(qtyCC, null))
                    qtyCC = qty;
                if (Microsoft.JScript.Equality.JScriptEquals(tareCC, null))
                    tareCC = tare;
                CallScriptFunction(engine, echo, "<tr align=\"right\"><td><td>total :");
                CallScriptFunction(engine, echo, "<td><label class=\"edvicon CCQuantite");
                // A total that differs from the ticket gets the edvimgAlert class next to edvicon.
                // Weighing 1200 with vat quantities 700 and 500 shows no alert, while 700 and 400
                // give 1100 and the alert.
                CallScriptFunction(engine, echo, Microsoft.JScript.Equality.JScriptEquals(qty, qtyCC) ? "" : " edvimgAlert");
                CallScriptFunction(engine, echo, "\">");
                // In # ##0.# the space is a literal character, not the culture's group separator,
                // and at most one decimal is shown.
                CallScriptFunction(engine, echo, CallLateMember(engine, qtyCC, "ToString", "# ##0.#"));
                CallScriptFunction(engine, echo, "</label> Kg");
                CallScriptFunction(engine, echo, "<td><label class=\"edvicon CCTare");
                CallScriptFunction(engine, echo, Microsoft.JScript.Equality.JScriptEquals(tare, tareCC) ? "" : " edvimgAlert");
                CallScriptFunction(engine, echo, "\">");
                CallScriptFunction(engine, echo, CallLateMember(engine, tareCC, "ToString", "# ##0.#"));
                CallScriptFunction(engine, echo, "</label> c.");
                CallScriptFunction(engine, echo, "\r\n\t</td>\r\n\t<td>&nbsp;\r\n\t<tr><td style=\"vertical-align:bottom\">\r\n\t<a class=\"edvicon imgEDVTypePrint\" title=\"Imprimer\" style=\"padding: 8px 8px 8px 24px;\"");
                // Print calls edvGetHtml on the variable named by the sender's Domain followed by
                // Print. It passes the site code and load number as edvArgs, each escaped for the
                // script string.
                CallScriptFunction(engine, echo, " onclick=\"edvGetHtml('");
                CallScriptFunction(engine, echo, edvSender.Domain);
                CallScriptFunction(engine, echo, "Print', 'edvArgs.CodeSite=");
                CallScriptFunction(engine, echo, JsText(codeSite));
                CallScriptFunction(engine, echo, "&edvArgs.NoChar=");
                CallScriptFunction(engine, echo, JsText(noChar));
                CallScriptFunction(engine, echo, "');");
                CallScriptFunction(engine, echo, "\"");
                CallScriptFunction(engine, echo, ">imprimer</a>\r\n\t<td align=\"right\" colspan=\"5\"><br>\r\n\t<a href=\"#\" title=\"Validation des modifications\">\r\n\t\t<img src=\"Veldetec/Images/Valider.png\" border=\"0\"");
                // The validate image submits the form only when CheckAndValidate returns true for
                // the same formId.
                CallScriptFunction(engine, echo, " onclick=\"if (edv.Veldetec.saisie.Chargement.CheckAndValidate('");
                CallScriptFunction(engine, echo, formId);
                CallScriptFunction(engine, echo, "')) edv.Veldetec.saisie.Chargement.submit('");
                CallScriptFunction(engine, echo, formId);
                CallScriptFunction(engine, echo, "');\"></a>\r\n\t</table>\r\n\t\r\n\t<input type=\"hidden\" name=\"edvArgs.tableName\" value= \"");
                // tableName is the ShortName of the sender's parent.
                CallScriptFunction(engine, echo, GetLatePath(engine, edvSender, "Parent", "ShortName"));
                CallScriptFunction(engine, echo, "\" >\r\n\t<input type=\"hidden\" name=\"edvArgs.submit\" value=\"");
                // submit is Insert while the table's NEWROW variable is true, and Update
                // otherwise.
                CallScriptFunction(engine, echo, Microsoft.JScript.Convert.ToBoolean(GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.DATATABLE.NEWROW"), "Value"), true) ? "Insert" : "Update");
                CallScriptFunction(engine, echo, "\">\r\n\r\n</form>\r\n");
                // The changes journal of the load.
                varStat = CallScriptFunction(engine, edvar, ".{VELDETEC}.EDVSTATS.APPORTS.JOURNAL");
                // The journal statistic is pointed at this load before it is opened: both
                // SQLSelect filters first, then Open, and only after that are its Value's Rows
                // read.
                SetLateMember(engine, GetLateIndexed(engine, varStat, "SQLSelect.CodeSite"), "Value", codeSite);
                SetLateMember(engine, GetLateIndexed(engine, varStat, "SQLSelect.NoChargement"), "Value", noChar);
                SetLateMember(engine, GetLateIndexed(engine, varStat, "Open"), "Value", true);
                // lRows is assigned inside the test and reused by the loop. With no journal row
                // nothing is written, not even the surrounding div.
                if (Microsoft.JScript.Relational.JScriptCompare(GetLateMember(engine, lRows = GetLatePath(engine, varStat, "Value", "Rows"), "Count"), 0) > 0) {
                    CallScriptFunction(engine, echo, "<div name=\"divJournal\" style=\"border:thin gray solid; max-width:650px\">\r\n\t\t<li style=\"text-align:center; list-style:none;\"> <b>");
                    CallScriptFunction(engine, echo, GetLateMember(engine, GetLateIndexed(engine, varStat, "Text"), "Value"));
                    CallScriptFunction(engine, echo, " :</b> </li> ");
                    // Each entry prints its DateHeure as dd/MM/yyyy HH:mm, the site it came from
                    // in italics, then Texte1, followed by a line break.
                    System.Collections.IEnumerator journal = ForInEnumerator(engine, lRows);
                    while (journal.MoveNext()) {
                        lRow = journal.Current;
                        CallScriptFunction(engine, echo, CallLateMember(engine, GetLateIndexed(engine, lRow, "DateHeure"), "ToString", "dd/MM/yyyy HH:mm"));
                        CallScriptFunction(engine, echo, "<i> (depuis le site n°");
                        CallScriptFunction(engine, echo, GetLateIndexed(engine, lRow, "CodeSite"));
                        CallScriptFunction(engine, echo, ")</i> : ");
                        CallScriptFunction(engine, echo, GetLateIndexed(engine, lRow, "Texte1"));
                        CallScriptFunction(engine, echo, "  <br>");
                    }
                    CallScriptFunction(engine, echo, "</div>");
                }
                // Once the document is ready, the script runs edvExpander('init', true) on the
                // form found by formId.
                CallScriptFunction(engine, echo, "\r\n<script> $(document).ready(function(){ $(\"#");
                CallScriptFunction(engine, echo, formId);
                CallScriptFunction(engine, echo, "\").edvExpander('init', true); })</script>");
                // The result is whatever echo collected in slot 3. If nothing was echoed the slot
                // is null, and DBNull is returned instead of a string.
                System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(locals[3]));
                if (_echocode != null)
                    return _echocode.ToString();
                return System.DBNull.Value;
            }
            finally {
                // Pops the frame pushed at the start, whichever path left the try block.
                engine.PopScriptObject();
            }
        }

        /// <summary>
        /// Reads target.name through JScript late binding. The engine first converts the target to
        /// an object, so members of primitives such as numbers and strings can be read too.
        /// </summary>
        private static object GetLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }

        /// <summary>
        /// Follows a chain of member names from left to right: (dtCC, "Rows", "Count") reads
        /// dtCC.Rows.Count. With no names, the target itself is returned.
        /// </summary>
        private static object GetLatePath(Microsoft.JScript.Vsa.VsaEngine engine, object target, params string[] names) {
            foreach (string name in names)
                target = GetLateMember(engine, target, name);
            return target;
        }

        /// <summary>
        /// Assigns target.name = value through late binding, after the same conversion of the
        /// target.
        /// </summary>
        private static void SetLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, object value) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            binding.SetValue(value);
        }

        /// <summary>
        /// Calls target.name(args) through late binding. params lets callers pass a format or a
        /// parameter list directly, as in CallLateMember(engine, qty, "ToString", "0.0").
        /// </summary>
        private static object CallLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, params object[] args) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.Call(args, false, false, engine);
        }

        // The text of a column of the load: a column with no value (NULL) prints empty, as echo prints it.
        private static object ValueToString(Microsoft.JScript.Vsa.VsaEngine engine, object value, params object[] format) {
            // Any value other than null or DBNull is asked for ToString with the given format
            // arguments, such as "HH:mm" for DateSortie or "0.0" for Degre; with no format the
            // call is ToString().
            return value == null || value is System.DBNull ? "" : CallLateMember(engine, value, "ToString", format);
        }

        // A value written into the page's HTML or an attribute (null as nothing, as echo writes it), and one
        // written into a script string of an attribute (onclick, onmousedown): its backslashes and quotes
        // escaped for the script, then for the HTML.
        private static string HtmlText(object value) {
            // SecurityElement.Escape turns &, <, >, " and ' into entities, so a'b & c becomes
            // a&apos;b &amp; c.
            return value == null || value is System.DBNull ? "" : System.Security.SecurityElement.Escape(Microsoft.JScript.Convert.ToString(value, true));
        }

        private static string JsText(object value) {
            // Backslashes are doubled and single quotes get a backslash before the HTML escape. So
            // a'b becomes a\'b, then a\&apos;b in the page, which the browser decodes back to a\'b
            // inside the script string.
            return HtmlText(Microsoft.JScript.Convert.ToString(value, true).Replace("\\", "\\\\").Replace("'", "\\'"));
        }

        /// <summary>
        /// Reads target[index] through JScript late binding with bracket access, using the default
        /// this of the current frame, so (varDataRow, "Masse") is varDataRow["Masse"].
        /// </summary>
        private static object GetLateIndexed(Microsoft.JScript.Vsa.VsaEngine engine, object target, params object[] index) {
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), target, index, false, true, engine);
        }

        /// <summary>
        /// Writes target[index] = value through static late binding, with a single index.
        /// </summary>
        private static void SetLateIndexed(object target, object index, object value) {
            Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(target, new object[] { index }, value);
        }

        /// <summary>
        /// Calls a script function value with args and the current frame's default this; this is
        /// how echo and edvar are invoked from C#.
        /// </summary>
        private static object CallScriptFunction(Microsoft.JScript.Vsa.VsaEngine engine, object function, params object[] args) {
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), function, args, false, false, engine);
        }

        /// <summary>
        /// Turns a collection into JScript's for-in enumerator. For the row collections used here
        /// it yields the rows, which the loops index by column name.
        /// </summary>
        private static System.Collections.IEnumerator ForInEnumerator(Microsoft.JScript.Vsa.VsaEngine engine, object collection) {
            return Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(collection, engine));
        }
    }
}
