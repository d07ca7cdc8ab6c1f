/*
 * Renders the synchronisation settings page as one HTML string. Where pushes a JScript stack
 * frame, declares the script helper functions and fills the frame's local slots. It then echoes
 * the markup piece by piece into a StringBuilder held in frame slot 3 and returns its text. The
 * relations table comes from selecting the rows where the current workstation key is Local or
 * Distant; each row gets hidden keys plus widgets built by the HTML helper's CheckBox, SELECT and
 * INPUT methods, and clear icons built by EchoClear, which uses EncodeURIComponent for the row
 * keys. Every dynamic read or call goes through the late-binding helpers, which take their this
 * object from the engine's top scope, so they must run while Where's frame is pushed.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    public partial class __VELDETEC__ADMIN_PARAMETRAGE_SYNCHRO_HTML__WHERE {
        
        /// <summary>
        /// The synchronisation settings page: the relations of this workstation with their switches, media, paths, periods,
        /// next run, directions and last error, receive and send, then the automaton, export and import states.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine is taken from this object and passed to every helper below; all
            // late-bound reads, calls and for-in enumeration need it.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // Pushes a frame whose slots are laid out by index, edvClient at 0 through root at 24.
            // The locals array read below is this frame's storage, so the later assignments and
            // the final read of slot 3 depend on these numbers. The nested script functions refer
            // by name to edvClient, edvJSData and _echocode in this frame.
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
                    new Microsoft.JScript.JSLocalField("thisPoste", typeof(object).TypeHandle, 19),
                    new Microsoft.JScript.JSLocalField("varRelations", typeof(object).TypeHandle, 20),
                    new Microsoft.JScript.JSLocalField("lRow", typeof(object).TypeHandle, 21),
                    new Microsoft.JScript.JSLocalField("className", typeof(object).TypeHandle, 22),
                    new Microsoft.JScript.JSLocalField("varPeriod", typeof(object).TypeHandle, 23),
                    new Microsoft.JScript.JSLocalField("root", typeof(object).TypeHandle, 24)}, engine);
            // The try/finally pairs the push above with the pop at the end, so the frame is
            // removed even when rendering throws; a frame left on the stack would stay the top
            // scope for later script calls.
            try {
                // Reads the frame just pushed from the top of the scope stack; writing to this
                // array is how values become visible by name to the script functions.
                object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                // echo is the single output path. It turns a boolean into true or false, undefined
                // or null into an empty string, and any other value into its ToString. It creates
                // _echocode on first use, then appends, with a line break only when newLine is
                // true. Every piece of the page passes through it, so output order is call order.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_SYNCHRO_HTML__WHERE).TypeHandle, "echo", "Echo", new string[] {"expr", "newLine"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false,
                        "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                // Runs a server code variable and echoes what it returns. It uses the request's
                // edvJSData unless args is given, in which case a new EDVJSData is built from
                // args.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_SYNCHRO_HTML__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false,
                        "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                // Reads the variable named pvarlink and takes its value as a variable name. It
                // appends psubvar unless that name already ends with it, then echoes the code
                // result. A link value of A.B with psubvar .C runs A.B.C, while a value of A.B.C
                // stays A.B.C.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_SYNCHRO_HTML__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false,
                        "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                // Returns the code result instead of echoing it, and appends psubvar to the linked
                // name with no ends-with check.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_SYNCHRO_HTML__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // When a sender variable is passed, the name is resolved through its indexer;
                // otherwise it goes to edvServer.edvar with the current client and data. Where
                // calls it with the name alone.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_SYNCHRO_HTML__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Two lookups: the value of varLinkName is read as a string and used as the name
                // of the variable returned.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_SYNCHRO_HTML__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                        "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Returns only the Value of the named variable, resolved with the current client
                // and data.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_SYNCHRO_HTML__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                        "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // Returns ValueSerialized, except that an array value gives null.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_SYNCHRO_HTML__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // Same resolution rule as edvar, returning the variable's Name rather than the
                // variable.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_SYNCHRO_HTML__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // Without newName, returns Variable.FromModel(source) as it is; with a name, that
                // model is cloned under it through the client.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_SYNCHRO_HTML__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false,
                        "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // Returns the code result without echoing; args replaces the request's data only
                // when it is passed.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_SYNCHRO_HTML__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                        "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // Pauses through EDVDebug.Pause with the request's debug id, or 0 when edvJSData
                // is null, and repeats while Pause returns a string. Each returned string is
                // evaluated, and its result becomes localValues for the next pause; on failure
                // localValues becomes Error : followed by the message. The loop ends when Pause
                // returns null.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_SYNCHRO_HTML__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("msg:30210", typeof(object).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false,
                        "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // session is the client's jsObject, or null when edvClient compares equal to
                // DBNull.Value under JScript equality.
                object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
                // Same rule for arguments, taken from edvJSData.
                object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
                // The frame slots are filled before the first script call, because the nested
                // functions read edvClient, edvJSData and the other names from this frame; slot 3
                // is left for echo to fill.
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
                // These page variables share their names with slots 19 to 24 of the frame; of
                // them, only lRow is copied into its slot.
                object thisPoste = null, varRelations = null, lRow = null, className = null, varPeriod = null, root = null;
                // The current workstation key, used in the legend, in the row filter and to tag
                // rows as local or distant.
                thisPoste = GetLatePath(engine, edv, "Veldetec", "System", "Poste", "Key", "Value");
                CallScriptFunction(engine, echo, "\r\n<form class=\"EDVVisual edv-sys\"><fieldset>\r\n<legend>Synchronisations en référence à ");
                CallScriptFunction(engine, echo, thisPoste);
                // The hidden edvcode field names the code run when the form is submitted. Every
                // row repeats the same edvArgs.synchro.* field names, with Local and Distant sent
                // as hidden inputs beside the editable fields of that row.
                CallScriptFunction(engine, echo, "</legend>\r\n<input type=\"hidden\" name=\"edvcode\" value=\".{Veldetec}.Synchro.Relations.UpdateRows\"/>\r\n<TABLE name=\"");
                // The table's name is the Name of the relations variable, read through edvar.
                CallScriptFunction(engine, echo, GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.SYNCHRO.RELATIONS"), "Name"));
                CallScriptFunction(engine, echo, "\" class=\"EDVDataTable\">\r\n<thead><tr>\r\n\t<th>Actif</th>\r\n\t<th>Local</th>\r\n\t<th>Distant</th>\r\n\t<th>Média</th>\r\n\t<th>Chemin<br><small>en référence à Local</small></th>\r\n\t<th>Période<br><small>secondes</small></th>\r\n\t<th>Prochaine<br>exécution</th>\r\n\t<th>Import/Export</th>\r\n\t<th>Faire<br>suivre</th>\r\n\t<th>Dernière<br>erreur</th>\r\n\t<th>Dernière<br>réception</th>\r\n\t<th>Dernier<br>envoi</th>\r\n</tr></thead>\r\n<tbody>\r\n");
                // Read again as an object, because the rows, the Parent and the clear icons all
                // come from it.
                varRelations = CallScriptFunction(engine, edvar, ".{VELDETEC}.SYNCHRO.RELATIONS");
                // Read once and passed as the second argument of every widget built in the loop.
                object relationsParent = GetLateMember(engine, varRelations, "Parent");
                // One row per relation of this workstation, as local or as distant.
                System.Collections.IEnumerator relations = ForInEnumerator(engine, CallLateMember(engine, varRelations, "Select", new object[] {
                            Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp("Local = '", thisPoste), "' OR Distant = '"), thisPoste), "'"), "Local, Distant"}));
                // Select receives a filter and a column list built with JScript string addition.
                // For a key P1 the filter is Local = 'P1' OR Distant = 'P1', with Local, Distant
                // as the column list. The loop treats each Current as a row indexed by column
                // name.
                while (relations.MoveNext()) {
                    lRow = relations.Current;
                    // lRow is stored in its frame slot as well as in the C# variable.
                    locals[21] = lRow;
                    // Local wins when a row names this workstation on both sides; a row matched
                    // neither way gets an empty class.
                    className = Microsoft.JScript.Equality.JScriptEquals(thisPoste, GetLateIndexed(engine, lRow, "Local")) ? "poste-local"
                        : Microsoft.JScript.Equality.JScriptEquals(thisPoste, GetLateIndexed(engine, lRow, "Distant")) ? "poste-distant" : "";
                    // A disabled row has disabled appended. A local row gives poste-local
                    // disabled, and a row with no class gives a leading space followed by
                    // disabled, which is trimmed when echoed.
                    if (!Microsoft.JScript.Convert.ToBoolean(GetLateIndexed(engine, lRow, "Enabled"), true))
                        className = Microsoft.JScript.Plus.DoOp(className, " disabled");
                    CallScriptFunction(engine, echo, "<tr");
                    // An empty class name converts to false in JScript, so no class attribute is
                    // written. Otherwise the name is trimmed, giving disabled rather than a name
                    // with a leading space.
                    CallScriptFunction(engine, echo, Microsoft.JScript.Convert.ToBoolean(className, true) ? Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp(" class=\"", CallLateMember(engine, className, "Trim")), "\"") : "");
                    CallScriptFunction(engine, echo, ">\r\n\t\t<td>");
                    // Options for the Enabled checkbox. Its client click toggles the row's
                    // disabled class from chkd, matching the class chosen on the server above, and
                    // the unchecked state shows the alert icon.
                    Microsoft.JScript.JSObject enabled = engine.GetOriginalObjectConstructor().ConstructObject();
                    enabled.SetMemberValue2("value", GetLateIndexed(engine, lRow, "Enabled"));
                    enabled.SetMemberValue2("name", "edvArgs.synchro.Enabled");
                    enabled.SetMemberValue2("className", "edvicon");
                    enabled.SetMemberValue2("onclick", "$(this).parents('tr:first').toggleClass('disabled', !chkd);");
                    enabled.SetMemberValue2("classFalse", "edvimgAlert");
                    CallScriptFunction(engine, echo, CallLateMember(engine, GetLateMember(engine, edv, "HTML"), "CheckBox", new object[] {enabled, relationsParent, edvClient}));
                    CallScriptFunction(engine, echo, "</td>\r\n\t\t<td><input type=\"hidden\" name=\"edvArgs.synchro.Local\" value=\"");
                    // The Local key is escaped twice over, once for the hidden input's value and
                    // once as the cell text; Distant below follows the same pattern.
                    CallScriptFunction(engine, echo, EDV.edvTools.EscapeHtml(GetLateIndexed(engine, lRow, "Local")));
                    CallScriptFunction(engine, echo, "\"/>");
                    CallScriptFunction(engine, echo, EDV.edvTools.EscapeHtml(GetLateIndexed(engine, lRow, "Local")));
                    CallScriptFunction(engine, echo, "</td>\r\n\t\t<td><input type=\"hidden\" name=\"edvArgs.synchro.Distant\" value=\"");
                    CallScriptFunction(engine, echo, EDV.edvTools.EscapeHtml(GetLateIndexed(engine, lRow, "Distant")));
                    CallScriptFunction(engine, echo, "\"/>");
                    CallScriptFunction(engine, echo, EDV.edvTools.EscapeHtml(GetLateIndexed(engine, lRow, "Distant")));
                    // The media cell gets disabled when MediaEnabled is false, so the CSS at the
                    // end dims its select.
                    CallScriptFunction(engine, echo, "</td>\r\n\t\t<td class=\"media");
                    CallScriptFunction(engine, echo, Microsoft.JScript.Convert.ToBoolean(GetLateIndexed(engine, lRow, "MediaEnabled"), true) ? "" : " disabled");
                    CallScriptFunction(engine, echo, "\">");
                    Microsoft.JScript.JSObject media = engine.GetOriginalObjectConstructor().ConstructObject();
                    // The media choices are Dir and Ftp. Choosing Ftp marks the next cell, the
                    // path, as noUse on the client.
                    media.SetMemberValue2("Values", Microsoft.JScript.Globals.ConstructArrayLiteral(new object[] {"Dir", "Ftp"}));
                    media.SetMemberValue2("value", GetLateIndexed(engine, lRow, "Media"));
                    media.SetMemberValue2("name", "edvArgs.synchro.Media");
                    media.SetMemberValue2("onchange", "$(this).parents('td:first').next().toggleClass('noUse', this.value == 'Ftp');");
                    CallScriptFunction(engine, echo, CallLateMember(engine, GetLateMember(engine, edv, "HTML"), "SELECT", new object[] {media, relationsParent, edvClient}));
                    // Second checkbox in the same cell; its click toggles the cell's own disabled
                    // class, not the row's.
                    Microsoft.JScript.JSObject mediaEnabled = engine.GetOriginalObjectConstructor().ConstructObject();
                    mediaEnabled.SetMemberValue2("value", GetLateIndexed(engine, lRow, "MediaEnabled"));
                    mediaEnabled.SetMemberValue2("name", "edvArgs.synchro.MediaEnabled");
                    mediaEnabled.SetMemberValue2("className", "edvicon");
                    mediaEnabled.SetMemberValue2("onclick", "$(this).parents('td:first').toggleClass('disabled', !chkd);");
                    mediaEnabled.SetMemberValue2("classFalse", "edvimgAlert");
                    CallScriptFunction(engine, echo, CallLateMember(engine, GetLateMember(engine, edv, "HTML"), "CheckBox", new object[] {mediaEnabled, relationsParent, edvClient}));
                    CallScriptFunction(engine, echo, "</td>\r\n\t\t<td");
                    // Server-side version of the same rule: the path cell is rendered noUse when
                    // the stored Media is Ftp.
                    CallScriptFunction(engine, echo, Microsoft.JScript.Equality.JScriptEquals(GetLateIndexed(engine, lRow, "Media"), "Ftp") ? " class=\"noUse\"" : "");
                    CallScriptFunction(engine, echo, ">");
                    CallScriptFunction(engine, echo, "<input name=\"edvArgs.synchro.Path\" value=\"");
                    // A null Path gives an empty input; otherwise the value is HTML-escaped.
                    CallScriptFunction(engine, echo, Microsoft.JScript.Convert.ToBoolean(CallLateMember(engine, lRow, "IsNull", "Path"), true) ? "" : EDV.edvTools.EscapeHtml(GetLateIndexed(engine, lRow, "Path")));
                    CallScriptFunction(engine, echo, "\" size=\"32\"/></td>\r\n\t\t<td>");
                    // The period input is typed as an integer for the HTML helper.
                    Microsoft.JScript.JSObject period = engine.GetOriginalObjectConstructor().ConstructObject();
                    period.SetMemberValue2("value", GetLateIndexed(engine, lRow, "Period"));
                    period.SetMemberValue2("valueType", EDV.EDVType.Integer);
                    period.SetMemberValue2("name", "edvArgs.synchro.Period");
                    CallScriptFunction(engine, echo, CallLateMember(engine, GetLateMember(engine, edv, "HTML"), "INPUT", new object[] {period, relationsParent, edvClient}));
                    CallScriptFunction(engine, echo, "</td>\r\n\t\t<td>");
                    // The next run, with a cross that clears it (the relation then runs at the next tick).
                    if (!Microsoft.JScript.Convert.ToBoolean(CallLateMember(engine, lRow, "IsNull", "RunTime"), true)) {
                        // RunTime is echoed with its own ToString.
                        CallScriptFunction(engine, echo, CallLateMember(engine, GetLateIndexed(engine, lRow, "RunTime"), "ToString"));
                        // The two script fragments are echoed back to back, so together they form
                        // one if/else on the value r returned by the update call. A non-empty r is
                        // shown in an alert; otherwise the cell is emptied.
                        EchoClear(engine, echo, varRelations, lRow, "RunTime", "edvimgClose", " if(r) alert(r); ", " else { $(this.parentNode).html(''); }");
                    }
                    CallScriptFunction(engine, echo, "</td>\r\n\t\t<td>");
                    // The direction choices are keyed by the stored value: empty, -1 for import, 0
                    // for both, 1 for export.
                    Microsoft.JScript.JSObject directions = engine.GetOriginalObjectConstructor().ConstructObject();
                    Microsoft.JScript.JSObject directionValues = engine.GetOriginalObjectConstructor().ConstructObject();
                    directionValues.SetMemberValue2("", "");
                    directionValues.SetMemberValue2("-1", "Importation");
                    directionValues.SetMemberValue2("0", "les deux");
                    directionValues.SetMemberValue2("1", "Exportation");
                    directions.SetMemberValue2("Values", directionValues);
                    directions.SetMemberValue2("value", GetLateIndexed(engine, lRow, "Directions"));
                    directions.SetMemberValue2("name", "edvArgs.synchro.Directions");
                    CallScriptFunction(engine, echo, CallLateMember(engine, GetLateMember(engine, edv, "HTML"), "SELECT", new object[] {directions, relationsParent, edvClient}));
                    CallScriptFunction(engine, echo, "</td>\r\n\t\t<td>");
                    // Follow checkbox with the plain icon class and no client handler.
                    Microsoft.JScript.JSObject follow = engine.GetOriginalObjectConstructor().ConstructObject();
                    follow.SetMemberValue2("value", GetLateIndexed(engine, lRow, "Follow"));
                    follow.SetMemberValue2("name", "edvArgs.synchro.Follow");
                    follow.SetMemberValue2("className", "edvicon");
                    CallScriptFunction(engine, echo, CallLateMember(engine, GetLateMember(engine, edv, "HTML"), "CheckBox", new object[] {follow, relationsParent, edvClient}));
                    CallScriptFunction(engine, echo, "</td>\r\n\t\t<td class=\"errors\">");
                    // The last error, with the error counts when there were several.
                    if (!Microsoft.JScript.Convert.ToBoolean(CallLateMember(engine, lRow, "IsNull", "LastError"), true)) {
                        CallScriptFunction(engine, echo, "<div>");
                        // Uses the close icon, as the run time does, while receive and send use
                        // the trash icon.
                        EchoClear(engine, echo, varRelations, lRow, "LastError", "edvimgClose", " if(r) alert(r);", " else {$(this.parentNode).html(''); }");
                        // A counter is shown only when it compares greater than 1. A value of 3
                        // gives (3 erreurs d'export), while 1 or 0 shows nothing; the import
                        // counter below follows the same rule.
                        CallScriptFunction(engine, echo, Microsoft.JScript.Relational.JScriptCompare(GetLateIndexed(engine, lRow, "ExportErrorCounter"), 1) > 0
                                    ? Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp("(", GetLateIndexed(engine, lRow, "ExportErrorCounter")), " erreurs d'export) ") : "");
                        CallScriptFunction(engine, echo, Microsoft.JScript.Relational.JScriptCompare(GetLateIndexed(engine, lRow, "ImportErrorCounter"), 1) > 0
                                    ? Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Plus.DoOp("(", GetLateIndexed(engine, lRow, "ImportErrorCounter")), " erreurs d'import) ") : "");
                        // The error text itself comes last, escaped.
                        CallScriptFunction(engine, echo, EDV.edvTools.EscapeHtml(GetLateIndexed(engine, lRow, "LastError")));
                        CallScriptFunction(engine, echo, "</div>");
                    }
                    CallScriptFunction(engine, echo, "</td>\r\n\t\t<td class=\"errors\">");
                    // Last receive is shown only when this workstation is the row's Local and the
                    // column is not null; on distant rows the cell stays empty.
                    if (Microsoft.JScript.Equality.JScriptEquals(thisPoste, GetLateIndexed(engine, lRow, "Local")) && !Microsoft.JScript.Convert.ToBoolean(CallLateMember(engine, lRow, "IsNull", "LastReceive"), true)) {
                        CallScriptFunction(engine, echo, "<div>");
                        EchoClear(engine, echo, varRelations, lRow, "LastReceive", "edvimgTrash", " if(r) alert(r);", " else {$(this.parentNode).html(''); }");
                        CallScriptFunction(engine, echo, EDV.edvTools.EscapeHtml(GetLateIndexed(engine, lRow, "LastReceive")));
                        CallScriptFunction(engine, echo, "</div>");
                    }
                    CallScriptFunction(engine, echo, "</td>\r\n\t\t<td class=\"errors\">");
                    // Same rule for the last send.
                    if (Microsoft.JScript.Equality.JScriptEquals(thisPoste, GetLateIndexed(engine, lRow, "Local")) && !Microsoft.JScript.Convert.ToBoolean(CallLateMember(engine, lRow, "IsNull", "LastSend"), true)) {
                        CallScriptFunction(engine, echo, "<div>");
                        EchoClear(engine, echo, varRelations, lRow, "LastSend", "edvimgTrash", " if(r) alert(r);", " else {$(this.parentNode).html(''); }");
                        CallScriptFunction(engine, echo, EDV.edvTools.EscapeHtml(GetLateIndexed(engine, lRow, "LastSend")));
                        CallScriptFunction(engine, echo, "</div>");
                    }
                    CallScriptFunction(engine, echo, "</td>\r\n\t</tr>");
                }
                // The save link turns green, shows the wait layer, submits the form and animates
                // back to blue; the table's hidden edvcode field routes the submission.
                CallScriptFunction(engine, echo, "</tbody></TABLE>\r\n\r\n<a class=\"edvicon edvimgSave\"\r\n\tonclick=\"$(this).css('color', 'green'); edv.Wait.Show(); edvSubmit(this); $(this).animate({'color': 'blue'}); edv.Wait.Hide();\">Enregistrer</a>\r\n</fieldset></form>\r\n\r\n");
                // The automaton state, the last export and import with their flags, the period and the directory check.
                object automate = GetLatePath(engine, edv, "Veldetec", "Synchro", "Automate");
                // The automaton checkbox is bound to automate.Enabled and sends its name=value
                // pair as soon as it is clicked, not through the save link.
                Microsoft.JScript.JSObject automateState = engine.GetOriginalObjectConstructor().ConstructObject();
                automateState.SetMemberValue2("labelFalse", "Automate arrêté");
                automateState.SetMemberValue2("classFalse", "edvimgAlert");
                automateState.SetMemberValue2("labelTrue", "Automate en service");
                automateState.SetMemberValue2("name", GetLatePath(engine, automate, "Enabled", "Name"));
                automateState.SetMemberValue2("className", "edvicon automate-state");
                automateState.SetMemberValue2("onclick", "edvSend($chk.attr('name') + '=' + $chk.attr('value'));");
                CallScriptFunction(engine, echo, CallLateMember(engine, GetLateMember(engine, edv, "HTML"), "CheckBox", new object[] {automateState, GetLateMember(engine, automate, "Enabled"), edvClient}));
                // The run-state checkbox appears only while the automaton is enabled; its false
                // state reads as a task in progress.
                if (Microsoft.JScript.Convert.ToBoolean(GetLatePath(engine, automate, "Enabled", "Value"), true)) {
                    CallScriptFunction(engine, echo, "&nbsp;");
                    Microsoft.JScript.JSObject runState = engine.GetOriginalObjectConstructor().ConstructObject();
                    runState.SetMemberValue2("labelFalse", "tâche en cours");
                    runState.SetMemberValue2("classFalse", "edvimgAlert");
                    runState.SetMemberValue2("labelTrue", "ok");
                    runState.SetMemberValue2("name", GetLatePath(engine, automate, "Run", "Name"));
                    runState.SetMemberValue2("className", "edvicon automate-state");
                    runState.SetMemberValue2("onclick", "edvSend($chk.attr('name') + '=' + $chk.attr('value'));");
                    CallScriptFunction(engine, echo, CallLateMember(engine, GetLateMember(engine, edv, "HTML"), "CheckBox", new object[] {runState, GetLateMember(engine, automate, "Run"), edvClient}));
                }
                CallScriptFunction(engine, echo, "</td>\r\n\r\n<br/>\r\n<br><span class=\"edvicon imgEDVTypeDateTime\">Dernière exportation : ");
                // The last export time is the ToString of LASTTIME's Value.
                CallScriptFunction(engine, echo, CallLateMember(engine, GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.SYNCHRO.EXPORT.LASTTIME"), "Value"), "ToString"));
                CallScriptFunction(engine, echo, "</span>\r\n\t");
                // Export state checkbox, bound to Synchro.Export.edvar and sent on click like the
                // automaton's.
                Microsoft.JScript.JSObject exportState = engine.GetOriginalObjectConstructor().ConstructObject();
                exportState.SetMemberValue2("labelFalse", "en attente");
                exportState.SetMemberValue2("labelTrue", "en cours");
                exportState.SetMemberValue2("name", GetLatePath(engine, edv, "Veldetec", "Synchro", "Export", "edvar", "Name"));
                exportState.SetMemberValue2("className", "edvicon");
                exportState.SetMemberValue2("onclick", "edvSend($chk.attr('name') + '=' + $chk.attr('value'));");
                CallScriptFunction(engine, echo, CallLateMember(engine, GetLateMember(engine, edv, "HTML"), "CheckBox", new object[] {exportState, GetLatePath(engine, edv, "Veldetec", "Synchro", "Export", "edvar"), edvClient}));
                CallScriptFunction(engine, echo, "\r\n\t&nbsp;&nbsp;<span>");
                // The count is whatever CountRows.Where returns for this client, inserted as it
                // is.
                CallScriptFunction(engine, echo, CallLateMember(engine, GetLatePath(engine, edv, "Veldetec", "Synchro", "Export", "CountRows"), "Where", edvClient));
                CallScriptFunction(engine, echo, "</span>\r\n<br><span class=\"edvicon imgEDVTypeDateTime\">Dernière importation : ");
                CallScriptFunction(engine, echo, CallLateMember(engine, GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.SYNCHRO.IMPORT.LASTTIME"), "Value"), "ToString"));
                CallScriptFunction(engine, echo, "</span>\r\n\t");
                // The import state mirrors the export block, bound to Synchro.Import.edvar.
                Microsoft.JScript.JSObject importState = engine.GetOriginalObjectConstructor().ConstructObject();
                importState.SetMemberValue2("labelFalse", "en attente");
                importState.SetMemberValue2("labelTrue", "en cours");
                importState.SetMemberValue2("name", GetLatePath(engine, edv, "Veldetec", "Synchro", "Import", "edvar", "Name"));
                importState.SetMemberValue2("className", "edvicon");
                importState.SetMemberValue2("onclick", "edvSend($chk.attr('name') + '=' + $chk.attr('value'));");
                CallScriptFunction(engine, echo, CallLateMember(engine, GetLateMember(engine, edv, "HTML"), "CheckBox", new object[] {importState, GetLatePath(engine, edv, "Veldetec", "Synchro", "Import", "edvar"), edvClient}));
                CallScriptFunction(engine, echo, "\r\n<br/>\r\n");
                // Period.Seconds of the automaton variable, read through its indexer; it feeds
                // both the periodicity input and the notes.
                varPeriod = GetLateIndexed(engine, GetLateMember(engine, automate, "edvar"), "Period.Seconds");
                CallScriptFunction(engine, echo, "<br><span class=\"edvicon imgEDVTypeNum\">Périodicité : ");
                // A narrow, right-aligned input that submits as soon as its value changes.
                Microsoft.JScript.JSObject periodInput = engine.GetOriginalObjectConstructor().ConstructObject();
                periodInput.SetMemberValue2("style", "text-align: right;");
                periodInput.SetMemberValue2("size", "2");
                periodInput.SetMemberValue2("onchange", "edvSubmit($(this))");
                CallScriptFunction(engine, echo, CallLateMember(engine, GetLateMember(engine, edv, "HTML"), "INPUT", new object[] {periodInput, varPeriod, edvClient}));
                CallScriptFunction(engine, echo, " sec</span>\r\n<br/>\r\n<br/>\r\n<a class=\"edvicon imgEDVTypeButton\" onclick=\"edv.Wait.Show();");
                // Name of the directory-check variable, used to build the button's client call.
                root = GetLateMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.SYNCHRO.RELATIONS.MAKEDIRECTORIES"), "Name");
                // With a name X, the button runs edvGet('X.Errors', 'X=1'), then alerts the
                // returned text, or Ok when it is empty.
                CallScriptFunction(engine, echo, "var r = edvGet('");
                CallScriptFunction(engine, echo, root);
                CallScriptFunction(engine, echo, ".Errors', '");
                CallScriptFunction(engine, echo, root);
                CallScriptFunction(engine, echo, "=1');");
                CallScriptFunction(engine, echo, "edv.Wait.Hide();");
                CallScriptFunction(engine, echo, "if(r) alert(r); else alert('Ok');\">");
                CallScriptFunction(engine, echo, "Contrôler les répertoires</a>\r\n\r\n<pre><u>Notes</u> :\r\n- Pendant une des deux tâches de synchronisation, <var class=\"edvicon edvimgAlert\">tâche en cours</var> peut apparaître de façon normale mais ne doit pas se maintenir.\r\n- <var>Actif</var> signifie que les données de synchronisation sont générées pour ce poste.\r\n- <var>Media</var><span class=\"edvicon imgEDVTypeTrue\"></span> signifie que les connexions de synchronisation sont effectuées avec ce poste.\r\n- <var>Chemin</var> n'est valable que pour le média Dir. C'est le nom du répertoire racine de la synchronisation.\r\n  Aucun information de référence de poste ne doit apparaître.\r\n- <var>Période</var>, en secondes, permet de forcer la périodicité des connexions avec un poste.\r\n- <var>Prochaine exécution</var> : heure de prochaine connexion. Cliquez sur la croix pour déclencher la synchro dans les <var>");
                // The Value of Period.Seconds, so with 30 the note reads dans les 30 secondes.
                CallScriptFunction(engine, echo, GetLateMember(engine, varPeriod, "Value"));
                // The style block is scoped by .edv-sys. Its nth-of-type rules count the table's
                // cells, so they depend on the column order of the rows above.
                CallScriptFunction(engine, echo, "</var> secondes.\r\n- <var>Import / Export</var> permet de ne traiter qu'une seule direction de synchronisation.\r\n- <var class=\"edvicon imgEDVTypeFalse\">Faire suivre</var>, permet de bloquer la transmission des synchronisations venant d'un poste avancé vers les autres postes.\r\n  Ceci n'est plus obligatoire depuis que chaque poste avancé a un CodeSite spécifique.\r\n- Le changement de référence de poste arrête automatiquement la synchronisation.\r\n- Enregistrez définitivement les modifications depuis la page des paramètres Système.\r\n</pre>\r\n<style>\r\n.edv-sys {\r\n\tmargin-bottom: 1em;\r\n}\r\n.edv-sys .edvimgSave {\r\n\tfont-size: large;\r\n\tmargin-left: 16px;\r\n\tmargin-top: 14px;\r\n\tcolor: blue;\r\n\tdisplay: inline-block;\r\n\tpadding: 5px 5px 5px 23px;\r\n\tborder: 2px outset white;\r\n}\r\n/*.edv-sys .edvimgClose {\r\n\tmargin-left: 8px;\r\n}*/\r\n.edv-sys .errors > * {\r\n\tdisplay: inline-block;\r\n\tfont-family: Courier New;\r\n\tfont-size: smaller;\r\n\tmax-width: 40em;\r\n}\r\n.edv-sys .EDVDataTable > tbody {\r\n\tbackground-color: #FAFAFA;\r\n}\r\n.edv-sys .EDVDataTable > tbody > tr > td:nth-of-type(1)\r\n, .edv-sys .EDVDataTable > tbody > tr > td:nth-of-type(9) {\r\n\ttext-align: center;\r\n}\r\n.edv-sys .EDVDataTable > tbody > tr > td:nth-of-type(7) {\r\n\ttext-align: right;\r\n}\r\n.edv-sys + .automate-state {\r\n\tfont-size: larger;\r\n}\r\n.edv-sys .EDVDataTable > tbody > tr > td {\r\n\tvertical-align: middle;\r\n}\r\n.edv-sys .EDVDataTable > tbody > tr.disabled > td\r\n, .edv-sys .EDVDataTable > tbody > tr > td.disabled > select\r\n, .edv-sys .EDVDataTable > tbody > tr > td.noUse {\r\n   opacity: 0.6;\r\n}\r\n.edv-sys .EDVDataTable > tbody > tr > td.media {\r\n\tmin-width: 5em;\r\n}\r\n.edv-sys .EDVDataTable > tbody > tr.poste-local > td {\r\n\tbackground-color: #FFFFAA;\r\n}\r\n.edv-sys .EDVDataTable > tbody > tr.poste-local > td:nth-of-type(2){\r\n\t/*background-color: yellow;*/\r\n\tfont-weight: bold;\r\n}\r\n.edv-sys .EDVDataTable > tbody > tr.poste-distant > td:nth-of-type(3){\r\n\tfont-weight: bold;\r\n}\r\n.edv-sys .EDVDataTable > tbody > tr.poste-distant > td{\r\n\tfont-size: smaller;\r\n}\r\n</style>");
                // echo keeps its buffer in slot 3 of this frame. The slot is null only when
                // nothing was echoed, and then Where returns DBNull.Value.
                System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(locals[3]));
                if (_echocode != null)
                    return _echocode.ToString();
                return System.DBNull.Value;
            }
            finally {
                // Pops Where's frame. The late-binding helpers take their this object from the
                // stack top, so they must not be called after this point.
                engine.PopScriptObject();
            }
        }

        /// <summary>
        /// Reads target.name through a JScript LateBinding; ToObject wraps primitives, so a string
        /// target still gives access to string members.
        /// </summary>
        private static object GetLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }

        /// <summary>
        /// Walks the names in order, reading each from the previous result: automate with Enabled
        /// and Name reads automate.Enabled.Name. With no names, the target comes back unchanged.
        /// </summary>
        private static object GetLatePath(Microsoft.JScript.Vsa.VsaEngine engine, object target, params string[] names) {
            foreach (string name in names)
                target = GetLateMember(engine, target, name);
            return target;
        }

        /// <summary>
        /// Write counterpart of GetLateMember: it assigns value to target.name.
        /// </summary>
        private static void SetLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, object value) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            binding.SetValue(value);
        }

        /// <summary>
        /// Calls target.name(args) as a method, not as a constructor or an indexer. Where uses it
        /// for Select, Trim, ToString, IsNull and the HTML widgets.
        /// </summary>
        private static object CallLateMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, params object[] args) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.Call(args, false, false, engine);
        }

        /// <summary>
        /// With the brackets flag set, CallValue reads target[index], so lRow with Local gives
        /// lRow['Local']. The this object is the default this of the scope stack top, so Where's
        /// frame must be pushed.
        /// </summary>
        private static object GetLateIndexed(Microsoft.JScript.Vsa.VsaEngine engine, object target, params object[] index) {
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), target, index, false, true, engine);
        }

        /// <summary>
        /// Assigns target[index] = value with a single index.
        /// </summary>
        private static void SetLateIndexed(object target, object index, object value) {
            Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(target, new object[] { index }, value);
        }

        /// <summary>
        /// Calls a script function value with args, using the default this of the top scope, and
        /// returns its result; echo and edvar are called this way.
        /// </summary>
        private static object CallScriptFunction(Microsoft.JScript.Vsa.VsaEngine engine, object function, params object[] args) {
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), function, args, false, false, engine);
        }

        /// <summary>
        /// Converts the collection for a JScript for-in and returns its enumerator, which Where's
        /// relations loop walks.
        /// </summary>
        private static System.Collections.IEnumerator ForInEnumerator(Microsoft.JScript.Vsa.VsaEngine engine, object collection) {
            return Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(collection, engine));
        }

        /// <summary>
        /// Echoes the icon that clears one column of a relation row through RELATIONS.UPDATEROWS (edvArgs.clear, with the
        /// row's Local and Distant as keys) and then empties its cell.
        /// </summary>
        private static void EchoClear(Microsoft.JScript.Vsa.VsaEngine engine, object echo, object varRelations, object lRow, string column, string icon, string ifError, string ifDone) {
            // icon and column are inserted into the markup as given; the callers pass fixed
            // strings.
            CallScriptFunction(engine, echo, "<span class=\"edvicon " + icon + " pointer\" onclick=\"var r = edvGetCode('");
            // The request goes to the UpdateRows code of the relations variable, named from
            // varRelations.
            CallScriptFunction(engine, echo, GetLateMember(engine, varRelations, "Name"));
            CallScriptFunction(engine, echo, ".UpdateRows'");
            CallScriptFunction(engine, echo, ", 'edvArgs.clear=" + column + "&edvArgs.Local=");
            // Local and Distant are URI-encoded, and any apostrophe is then written as %27,
            // because the query string sits inside a single-quoted client string within the
            // onclick attribute.
            CallScriptFunction(engine, echo, EncodeURIComponent(GetLateIndexed(engine, lRow, "Local")).Replace("'", "%27"));
            CallScriptFunction(engine, echo, "&edvArgs.Distant=");
            CallScriptFunction(engine, echo, EncodeURIComponent(GetLateIndexed(engine, lRow, "Distant")).Replace("'", "%27"));
            // The _ parameter gets a fresh guid on each click, so each request has a distinct
            // query string. With column LastError and keys A B and C, the string is
            // edvArgs.clear=LastError&edvArgs.Local=A%20B&edvArgs.Distant=C&_= followed by the
            // guid.
            CallScriptFunction(engine, echo, "&_=' + edvTools.guid());");
            // ifError and ifDone follow with no separator, so the caller's two fragments must read
            // as one if/else.
            CallScriptFunction(engine, echo, ifError);
            CallScriptFunction(engine, echo, ifDone);
            CallScriptFunction(engine, echo, "\">&nbsp;</span>");
        }

        /// <summary>
        /// JScript's encodeURIComponent: UTF-8 percent-encoding of all but letters, digits and - _ . ! ~ * ' ( ).
        /// </summary>
        private static string EncodeURIComponent(object value) {
            // EscapeDataString percent-encodes the UTF-8 bytes; the replacements turn back
            // whichever of ! ' ( ) * it escaped. For Poste d'A the result is Poste%20d'A, which
            // EchoClear then turns into Poste%20d%27A.
            return System.Uri.EscapeDataString(Microsoft.JScript.Convert.ToString(value, true))
                .Replace("%21", "!").Replace("%27", "'").Replace("%28", "(").Replace("%29", ")").Replace("%2A", "*");
        }
    }
}
