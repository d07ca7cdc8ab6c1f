/*
 * Builds the text of a SQL SELECT and returns it from Where. The query reads Chargement rows
 * joined to Métayage, two Coopérateur aliases, Site and Sélection, and is filtered by the métayage
 * ids held in another server variable. The constructor attaches the instance to the parent of the
 * given variable. Where pushes a JScript stack frame with 19 local slots, declares helper script
 * functions and calls echo three times to assemble the query. The static helpers read and write
 * those slots through the parent of the engine's top script object, so Where copies its C# locals
 * into the slots before each script call and reads them back after it. echo collects text in slot
 * 3, and that text becomes the result.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B;
    
    
    [System.SerializableAttribute()]
    public class __VELDETEC__EDVSTATS_CONTROLES_COOP_CHARGEMENTS_SQLSELECT__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Script text kept with the class as a string, assigned once in the static constructor;
        /// Where runs its own statements and never reads this field.
        /// </summary>
        public static object _edvjsc_source;

        /// <summary>
        /// Compile-time constant stored as a double; nothing shown reads it, so its meaning rests
        /// with the EDV.EDVServer.EDVJSC code that inspects these fields.
        /// </summary>
        public const double _edvjsc_time = 1.833186701667736e+21;

        /// <summary>
        /// Integer set once by the static constructor alongside _edvjsc_source; no code shown reads
        /// it.
        /// </summary>
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once per type before first use, filling the two static descriptor fields so they
        /// are ready before any instance is built.
        /// </summary>
        static __VELDETEC__EDVSTATS_CONTROLES_COOP_CHARGEMENTS_SQLSELECT__WHERE() {
            // The stored text is the script form of Where: three echo calls around an edvar lookup
            // of a MÉTAYAGESIN variable. Its escaped \r\n sequences stay escaped here, because
            // they are part of the script source rather than actual line breaks.
            EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CONTROLES_COOP_CHARGEMENTS_SQLSELECT__WHERE._edvjsc_source = "echo(\"SELECT C.CodeSite, S.Nom AS Chai, C.NoChargement, C.DateCh, A.Désignation AS " +
                "Appellation, R.Nom, P.Nom, C.Métayage\\r\\n FROM ((((Chargement C\\r\\nINNER JOIN Métaya" +
                "ge M\\r\\nON C.Métayage = M.IdMétayage)\\r\\nINNER JOIN Coopérateur R\\r\\nON R.IdCoopéra" +
                "teur = M.Récoltant)\\r\\nINNER JOIN Coopérateur P\\r\\nON P.IdCoopérateur = M.Propriéta" +
                "ire)\\r\\nINNER JOIN Site S\\r\\nON C.CodeSite = S.CodeSite)\\r\\nINNER JOIN Sélection A\\r" +
                "\\nON C.Sélection = A.IdSélection \\r\\nWHERE C.Métayage IN (\");\r\necho(edvar(\".{JAR" +
                "LOT}.EDVSTATS.CONTROLES.COOP.CHARGEMENTS.SQLSELECT.MÉTAYAGESIN\").Value);\r\necho(\")\\r\\nA" +
                "ND NOT C.CodeSite LIKE \'P%\'\\r\\nORDER BY C.Métayage, C.CodeSite, C.DateCh\");";
            EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CONTROLES_COOP_CHARGEMENTS_SQLSELECT__WHERE._edvjsc_line = 55513;
        }
        
        private void lbk() {
        }
        
        /// <summary>
        /// Binds this script object to the parent of the variable v, which is the variable whose
        /// Where this class supplies. edvClient is accepted but not used here.
        /// </summary>
        public __VELDETEC__EDVSTATS_CONTROLES_COOP_CHARGEMENTS_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.lbk();
            // Declared through the interface type so the JScript equality test below can compare
            // it with DBNull.Value before any member is touched.
            EDV.EDVInterfaces.IVariable parent;
            // base.me is assigned even when the parent turns out to be null. The early return
            // below only skips registering the back-reference.
            base.me = ((EDV.EDVServer.Variable)(parent = v.Parent));
            // Under JScript loose equality a null reference and DBNull.Value compare equal, so
            // this catches a variable that has no parent either way. Such a parent keeps no
            // jscObject link.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) {
                return;
            }
            // Registers this instance as the script object of the parent variable. From here on
            // the two refer to each other: me points to the parent and the parent's jscObject
            // points back.
            base.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }

        /// <summary>
        /// Returns the SQL text that echo accumulates. The query has a fixed join and filter
        /// skeleton, and the IN list is filled from the MÉTAYAGESIN variable; when nothing was
        /// collected the result is DBNull.Value. The HasStackFrame attribute tells the JScript
        /// runtime that this method owns a real stack frame. The nested helper functions depend on
        /// that frame, since they find their shared variables in its localVars array.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Declared outside the try so it is still in scope at the final return, after the
            // finally block has popped the frame.
            object result = default(object);
            // Pushes a frame whose slot layout is fixed from here on: 0 edvClient, 1 edvSender, 2
            // edvJSData, 3 _echocode, 4 echo, 5 to 15 the helper functions, 16 session, 17
            // arguments, 18 the return value. Every helper below reads these positions by number,
            // so reordering or inserting an entry would make them read the wrong value.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[19] {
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
                    }, this.GetEngine());
            // The try pairs with the PopScriptObject in finally, so the frame pushed above is
            // removed even when a script call throws.
            try {
                // Output buffer shared with echo. It starts null, and echo creates it on first
                // use, so it only exists once something has been echoed.
                System.Text.StringBuilder _echocode = default(System.Text.StringBuilder);
                // Wraps the static echo method below as a callable script function. The field list
                // gives it slot 3 (_echocode), which the runtime ties to the same-named variable
                // of the enclosing Where frame; that tie is what lets echo's appends reach Where.
                // The source string supplies the function's text.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "echo", "echo", new string[] {
                            "expr",
                            "newLine"}, new Microsoft.JScript.JSLocalField[4] {
                            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
                        }, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcas" +
                            "e \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; " +
                            "break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase " +
                            "\"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? " +
                            "\"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_e" +
                            "chocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.Appe" +
                            "ndLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, this.GetEngine());
                // Script function that runs edvServer.edvcode and hands its output to echo. It
                // uses the caller's edvJSData unless an args value is given, in which case a new
                // EDVJSData is built from args.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[6] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5),
                        }, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, this.GetEngine());
                // Script function that reads the name stored in a link variable, appends psubvar
                // when the name does not already end with it, runs edvcode on that name and echoes
                // the output.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[6] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                        }, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varNam" +
                            "e = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif" +
                            "(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServ" +
                            "er.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, this.GetEngine());
                // Like edvechocodelinked but returns the edvcode result instead of echoing it, and
                // appends psubvar without checking whether the name already ends with it.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[5] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                        }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn" +
                            " edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToStri" +
                            "ng() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, this.GetEngine());
                // Variable lookup: a child of edvSender by name when a sender is given, otherwise
                // a server-wide lookup through edvServer.edvar with the current client and data.
                // Where uses it to fetch MÉTAYAGESIN.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvar", "edvar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[5] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                        }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
                            "\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvSer" +
                            "ver.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, this.GetEngine());
                // Double lookup: the value of the variable named varLinkName is taken as the name
                // of a second variable, and that second variable is returned.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[4] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3),
                        }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, this.GetEngine());
                // Returns only the Value of the named variable, so script code can skip the
                // intermediate IVariable.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[4] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3),
                        }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, this.GetEngine());
                // Returns the variable's ValueSerialized, except that an array value is turned
                // into null.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[5] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                        }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, this.GetEngine());
                // Returns the Name of the variable that edvar would resolve, using the same
                // sender-or-server choice.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvarname", "edvarname", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[5] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                        }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, this.GetEngine());
                // Creates a variable from a model with Variable.FromModel, and clones it under
                // newName through the client when a name is supplied.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvnew", "edvnew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[4] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, this.GetEngine());
                // Thin script wrapper over edvServer.edvcode that picks the same data context as
                // edvechocode but returns the result instead of echoing it.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvcode", "edvcode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[5] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                        }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, this.GetEngine());
                // Debug hook, passed true so that it gets its own stack frame. That frame lets the
                // eval inside it see line, localValues, thisObject and the other locals. The slot
                // named msg:731 holds the caught error for the catch clause.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[7] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:731", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6),
                        }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, this.GetEngine());
                // Script-visible `session`: the client's jsObject, or null when there is no
                // client.
                object session = null;
                object arguments;
                // Late-bound accessor for the Value member of the variable that edvar returns. The
                // object it reads from is attached just before use, further down.
                Microsoft.JScript.LateBinding metayagesInValue = new Microsoft.JScript.LateBinding("Value", null);
                // Resets the buffer at the start of every call, so a previous run's text never
                // leaks into this result.
                _echocode = null;
                // JScript equality also treats a null edvClient as equal to DBNull.Value, so a
                // missing client yields a null session instead of an exception.
                session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null);
                // Script-visible `arguments` comes from the call data and is null when there is no
                // edvJSData.
                arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null);
                // Fetches the slot array of the frame pushed above and loads it with the current
                // C# locals. The helper functions see only these slots, never the C# variables.
                object[] localVars = ((Microsoft.JScript.StackFrame)(object)this.GetEngine().ScriptObjectStackTop()).localVars;
                localVars[0] = edvClient;
                localVars[1] = edvSender;
                localVars[2] = edvJSData;
                localVars[3] = _echocode;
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
                localVars[16] = session;
                localVars[17] = arguments;
                localVars[18] = result;
                // First echo: the SELECT list, the four nested INNER JOINs and the WHERE clause up
                // to the opening parenthesis of the IN list. Each line ends with \r\n inside the
                // string, so the query keeps its line layout.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(this.GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            "SELECT C.CodeSite, S.Nom AS Chai, C.NoChargement, C.DateCh, A.Désignation AS Appel" +
                                "lation, R.Nom, P.Nom, C.Métayage\r\n FROM ((((Chargement C\r\nINNER JOIN Métayage" +
                                " M\r\nON C.Métayage = M.IdMétayage)\r\nINNER JOIN Coopérateur R\r\nON R.IdCoopérat" +
                                "eur = M.Récoltant)\r\nINNER JOIN Coopérateur P\r\nON P.IdCoopérateur = M.Propri" +
                                "étaire)\r\nINNER JOIN Site S\r\nON C.CodeSite = S.CodeSite)\r\nINNER JOIN Sélectio" +
                                "n A\r\nON C.Sélection = A.IdSélection \r\nWHERE C.Métayage IN ("}, false, false, this.GetEngine());
                // Reads the slots back after the call, because echo may have created or replaced
                // the buffer in slot 3. Without this read-back, _echocode would stay null and the
                // text would be lost.
                localVars = ((Microsoft.JScript.StackFrame)(object)this.GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(localVars[0]));
                edvSender = ((EDV.EDVServer.Variable)(localVars[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
                _echocode = ((System.Text.StringBuilder)(localVars[3]));
                session = localVars[16];
                arguments = localVars[17];
                result = localVars[18];
                // Stores the locals again before the next script call, keeping the frame and the
                // C# copies in step.
                localVars = ((Microsoft.JScript.StackFrame)(object)this.GetEngine().ScriptObjectStackTop()).localVars;
                localVars[0] = edvClient;
                localVars[1] = edvSender;
                localVars[2] = edvJSData;
                localVars[3] = _echocode;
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
                localVars[16] = session;
                localVars[17] = arguments;
                localVars[18] = result;
                // Sets up the second echo call in advance: the this object, the function and a
                // one-element argument array. The argument is filled in only after the variable
                // lookup has run.
                object echoThis = ((Microsoft.JScript.IActivationObject)(this.GetEngine().ScriptObjectStackTop())).GetDefaultThisObject();
                Microsoft.JScript.ScriptFunction func = echo;
                object[] args = new object[1];
                int index = 0;
                // The same slot sync, this time before the edvar call.
                localVars = ((Microsoft.JScript.StackFrame)(object)this.GetEngine().ScriptObjectStackTop()).localVars;
                localVars[0] = edvClient;
                localVars[1] = edvSender;
                localVars[2] = edvJSData;
                localVars[3] = _echocode;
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
                localVars[16] = session;
                localVars[17] = arguments;
                localVars[18] = result;
                // Looks up the MÉTAYAGESIN variable by its full dotted name. No sender is passed,
                // so edvar uses the server-wide edvServer.edvar path.
                object metayagesInVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(this.GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.EDVSTATS.CONTROLES.COOP.CHARGEMENTS.SQLSELECT.MÉTAYAGESIN"}, false, false, this.GetEngine());
                // Reads the locals back after edvar, in case the lookup changed any shared slot.
                localVars = ((Microsoft.JScript.StackFrame)(object)this.GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(localVars[0]));
                edvSender = ((EDV.EDVServer.Variable)(localVars[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
                _echocode = ((System.Text.StringBuilder)(localVars[3]));
                session = localVars[16];
                arguments = localVars[17];
                result = localVars[18];
                // Attaches the looked-up variable to the Value accessor. Convert.ToObject lets the
                // late binding reach the member on whatever object edvar returned.
                metayagesInValue.obj = Microsoft.JScript.Convert.ToObject(metayagesInVariable, this.GetEngine());
                // Reads Value as the single echo argument. Whatever text echo makes of it goes
                // straight between the parentheses, so it must already be a list the database
                // accepts in an IN clause. For example, a value of "12,15" yields "IN (12,15)".
                args[index] = metayagesInValue.GetNonMissingValue();
                // Second echo appends the métayage id list to the buffer, directly after "IN (".
                Microsoft.JScript.LateBinding.CallValue(echoThis, func, args, false, false, this.GetEngine());
                // Picks up the buffer again after the second echo, then stores all locals before
                // the third call.
                localVars = ((Microsoft.JScript.StackFrame)(object)this.GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(localVars[0]));
                edvSender = ((EDV.EDVServer.Variable)(localVars[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
                _echocode = ((System.Text.StringBuilder)(localVars[3]));
                session = localVars[16];
                arguments = localVars[17];
                result = localVars[18];
                localVars = ((Microsoft.JScript.StackFrame)(object)this.GetEngine().ScriptObjectStackTop()).localVars;
                localVars[0] = edvClient;
                localVars[1] = edvSender;
                localVars[2] = edvJSData;
                localVars[3] = _echocode;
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
                localVars[16] = session;
                localVars[17] = arguments;
                localVars[18] = result;
                // Third echo closes the IN list, drops rows whose CodeSite starts with P, and
                // orders by métayage, site and loading date. With "12,15" the query ends "IN
                // (12,15)\r\nAND NOT C.CodeSite LIKE 'P%'\r\nORDER BY C.Métayage, C.CodeSite,
                // C.DateCh".
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(this.GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            ")\r\nAND NOT C.CodeSite LIKE \'P%\'\r\nORDER BY C.Métayage, C.CodeSite, C.DateCh"}, false, false, this.GetEngine());
                // Final read-back after the last echo. This buffer is what the test below
                // examines.
                localVars = ((Microsoft.JScript.StackFrame)(object)this.GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(localVars[0]));
                edvSender = ((EDV.EDVServer.Variable)(localVars[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
                _echocode = ((System.Text.StringBuilder)(localVars[3]));
                session = localVars[16];
                arguments = localVars[17];
                result = localVars[18];
                // The buffer is null only if echo never created it. This test catches a plain null
                // as well as DBNull.Value, and turns that case into a script-style null result.
                if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                    localVars = ((Microsoft.JScript.StackFrame)(object)this.GetEngine().ScriptObjectStackTop()).localVars;
                    localVars[0] = edvClient;
                    localVars[1] = edvSender;
                    localVars[2] = edvJSData;
                    localVars[3] = _echocode;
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
                    localVars[16] = session;
                    localVars[17] = arguments;
                    localVars[18] = result;
                    // Takes a snapshot of everything echoed so far. The buffer itself is not kept
                    // past this call, because it is reset at the next entry.
                    string sql = _echocode.ToString();
                    localVars = ((Microsoft.JScript.StackFrame)(object)this.GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = ((EDV.EDVServer.Client)(localVars[0]));
                    edvSender = ((EDV.EDVServer.Variable)(localVars[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
                    _echocode = ((System.Text.StringBuilder)(localVars[3]));
                    session = localVars[16];
                    arguments = localVars[17];
                    result = localVars[18];
                    // The assembled SQL string becomes the return value. The read-back above sets
                    // result again from slot 18 first, so this assignment has to come after it.
                    result = sql;
                }
                else {
                    // A JScript null, so callers that test the result with script equality see
                    // null.
                    result = System.DBNull.Value;
                }
                // Writes the final result into slot 18 ("return value"), so the frame ends in the
                // same state as the value the method returns.
                localVars = ((Microsoft.JScript.StackFrame)(object)this.GetEngine().ScriptObjectStackTop()).localVars;
                localVars[0] = edvClient;
                localVars[1] = edvSender;
                localVars[2] = edvJSData;
                localVars[3] = _echocode;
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
                localVars[16] = session;
                localVars[17] = arguments;
                localVars[18] = result;
            }
            finally {
                // Pops the frame pushed at entry. Skipping this, or popping twice, would leave
                // later script calls reading the wrong frame.
                this.GetEngine().PopScriptObject();
            }
            // Returns the value captured inside try; the frame is already gone by this point.
            return result;
        }

        /// <summary>
        /// Appends one value to the Where frame's _echocode buffer, as text. Strings pass through
        /// unchanged, booleans become "true" or "false", undefined and null become an empty string,
        /// and other values use their ToString. The buffer lives in the enclosing frame, not in
        /// echo, so successive calls keep adding to the same text.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            // The parent of the engine's top script object is the Where frame, whose slot 3 holds
            // the buffer.
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            // Takes a local copy of the buffer. It is written back to slot 3 at the end, which is
            // how a newly created buffer becomes visible to Where.
            System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(object)frame).localVars[3]));
            Microsoft.JScript.ScriptObject enclScope;
            enclScope = frame.GetParent();
            // Separate late bindings for the datetime and default branches. Each binding gets its
            // target object only in its own branch.
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString", null);
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString", null);
            // JScript typeof names the branch: a CLR string gives "string", a bool gives
            // "boolean", and the remaining cases fall through to default.
            string s = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            switch (s) {
                case "string":
                    break;
                case "boolean":
                    // Spells the value out in lower case, so true is appended as "true" and not as
                    // the CLR "True".
                    expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
                    break;
                case "datetime":
                    // Dates are formatted with their own ToString, called by late binding on the
                    // converted object.
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new object[0], false, false, v);
                    break;
                // An undefined argument appends nothing, not the word "undefined".
                case "undefined":
                    expr = "";
                    break;
                default:
                    object text;
                    // A null or DBNull value gives an empty string instead of failing on a
                    // ToString call. For example, a DBNull MÉTAYAGESIN value would leave "IN ()"
                    // in the query.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                        text = "";
                    }
                    else {
                        valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        text = valueToString.Call(new object[0], false, false, v);
                    }
                    expr = text;
                    break;
            }
            // The first call finds no buffer and creates one. Later calls reuse the buffer that
            // was written back to slot 3.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                _echocode = new System.Text.StringBuilder();
            }
            // AppendLine needs a string, so expr is converted first. Append takes the object,
            // which is normally the string produced above.
            if (newLine) {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                _echocode.Append(expr);
            }
            // Stores the possibly new buffer back into the Where frame. Without this store, the
            // first echo's text would vanish once the local went out of scope.
            Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)endFrame).localVars[3] = _echocode;
            enclScope = endFrame.GetParent();
        }

        /// <summary>
        /// Runs edvServer.edvcode on pvar and sends its output through echo into the shared buffer.
        /// The data context is a new EDVJSData built from args when args is non-null, otherwise the
        /// caller's edvJSData. The string result is never assigned here, so the method returns
        /// null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            // Takes edvClient (slot 0), edvJSData (slot 2) and the echo function (slot 4) from the
            // enclosing frame.
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] frameLocals = ((Microsoft.JScript.StackFrame)(object)frame).localVars;
            string result = default(string);
            Microsoft.JScript.ScriptFunction echo;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
            // Convert.ToObject2 turns the slot value into a script object before the cast to
            // ScriptFunction.
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(frameLocals[4], v)));
            Microsoft.JScript.ScriptObject enclScope;
            enclScope = frame.GetParent();
            // Writes the three values back before calling echo, so echo sees a consistent frame.
            Microsoft.JScript.ScriptObject frameBeforeEcho = v.ScriptObjectStackTop().GetParent();
            object[] localsBeforeEcho = ((Microsoft.JScript.StackFrame)(object)frameBeforeEcho).localVars;
            localsBeforeEcho[0] = edvClient;
            localsBeforeEcho[2] = edvJSData;
            localsBeforeEcho[4] = echo;
            enclScope =  frameBeforeEcho.GetParent();
            // The edvcode call is evaluated before echo runs. Its output then goes through echo's
            // type switch, so for example a boolean result is appended as "true".
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData))}, false, false, v);
            // Reads the slots again after echo, because echo may have replaced entries in that
            // frame.
            Microsoft.JScript.ScriptObject frameAfterEcho = v.ScriptObjectStackTop().GetParent();
            object[] localsAfterEcho = ((Microsoft.JScript.StackFrame)(object)frameAfterEcho).localVars;
            edvClient = ((EDV.EDVServer.Client)(localsAfterEcho[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(localsAfterEcho[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localsAfterEcho[4], v)));
            enclScope = frameAfterEcho.GetParent();
            // Final write-back of client, data and echo, leaving the frame as the helper found it
            // apart from what echo added.
            Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
            object[] endLocals = ((Microsoft.JScript.StackFrame)(object)endFrame).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            endLocals[4] = echo;
            enclScope =  endFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Follows a link variable to a code name and echoes the code's output. The link variable's
        /// Value, converted to text, is the base name. psubvar is appended only when it is truthy
        /// and the name does not already end with it. For example, the value "A.B" with psubvar
        /// ".C" becomes "A.B.C", while "A.B.C" stays as it is.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] frameLocals = ((Microsoft.JScript.StackFrame)(object)frame).localVars;
            object varName;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(frameLocals[4], v)));
            Microsoft.JScript.ScriptObject enclScope;
            enclScope = frame.GetParent();
            // Late bindings used for ToString on the link value and EndsWith on the resulting
            // name.
            Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString", null);
            Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith", null);
            // Resolves the link variable through the server with the current client and data, and
            // binds its Value for the ToString call that follows.
            linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = linkToString.Call(new object[0], false, false, v);
            // JScript truthiness: a null or empty psubvar is false, so nothing is appended and the
            // link value is used unchanged.
            if (Microsoft.JScript.Convert.ToBoolean(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true), true)) {
                endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[1] {
                                psubvar}, false, false, v), true)) {
                    // JScript + on two strings concatenates them, giving the base name followed by
                    // psubvar.
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            Microsoft.JScript.ScriptObject frameBeforeEcho = v.ScriptObjectStackTop().GetParent();
            object[] localsBeforeEcho = ((Microsoft.JScript.StackFrame)(object)frameBeforeEcho).localVars;
            localsBeforeEcho[0] = edvClient;
            localsBeforeEcho[2] = edvJSData;
            localsBeforeEcho[4] = echo;
            enclScope = frameBeforeEcho.GetParent();
            // edvcode runs with the caller's edvJSData. Unlike edvechocode, this path never builds
            // a new data object.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
            Microsoft.JScript.ScriptObject frameAfterEcho = v.ScriptObjectStackTop().GetParent();
            object[] localsAfterEcho = ((Microsoft.JScript.StackFrame)(object)frameAfterEcho).localVars;
            edvClient = ((EDV.EDVServer.Client)(localsAfterEcho[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(localsAfterEcho[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localsAfterEcho[4], v)));
            enclScope = frameAfterEcho.GetParent();
            // Restores client, data and echo into the frame after the echo call.
            Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
            object[] endLocals = ((Microsoft.JScript.StackFrame)(object)endFrame).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            endLocals[4] = echo;
            enclScope =  endFrame.GetParent();
        }

        /// <summary>
        /// Returns the result of edvcode on the text of the link variable's Value followed by
        /// psubvar. There is no EndsWith check here, so "A.B" with ".C" gives "A.B.C", and "A.B.C"
        /// with ".C" gives "A.B.C.C".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] frameLocals = ((Microsoft.JScript.StackFrame)(object)frame).localVars;
            object result = default(object);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
            Microsoft.JScript.ScriptObject enclScope;
            enclScope = frame.GetParent();
            // Late-bound ToString on the link variable's Value.
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding("ToString", null);
            binding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // C# string concatenation treats a null psubvar as empty, so a missing psubvar leaves
            // the base name unchanged.
            result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(binding.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
            // Writes client and data back to the frame. This helper never reads or writes the echo
            // slot.
            Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
            object[] endLocals = ((Microsoft.JScript.StackFrame)(object)endFrame).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            enclScope =  endFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Resolves a variable by name. When edvSender is given, the lookup goes through the
        /// sender's indexer; otherwise it uses edvServer.edvar with the frame's client and data.
        /// Where calls it with one argument, which takes the server path.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] frameLocals = ((Microsoft.JScript.StackFrame)(object)frame).localVars;
            EDV.EDVInterfaces.IVariable result = default(EDV.EDVInterfaces.IVariable);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
            Microsoft.JScript.ScriptObject enclScope;
            enclScope = frame.GetParent();
            // JScript equality also treats DBNull.Value as matching null, so a script null sender
            // takes the server path too.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName];
            }
            else {
                // Server-wide lookup, scoped by the client and call data found in the Where frame.
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Writes the unchanged client and data back, keeping the same frame-sync pattern as
            // the other helpers.
            Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
            object[] endLocals = ((Microsoft.JScript.StackFrame)(object)endFrame).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            enclScope =  endFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Resolves a variable whose name is stored in another variable. For example, if
        /// varLinkName's Value is "X.Y", the variable named "X.Y" is returned. Both lookups use the
        /// same client and data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] frameLocals = ((Microsoft.JScript.StackFrame)(object)frame).localVars;
            EDV.EDVInterfaces.IVariable result = default(EDV.EDVInterfaces.IVariable);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
            Microsoft.JScript.ScriptObject enclScope;
            enclScope = frame.GetParent();
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding("ToString", null);
            // The first lookup gets the link variable, and its Value is bound for a late ToString
            // call.
            binding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // The second lookup uses that text as the target name.
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(binding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
            object[] endLocals = ((Microsoft.JScript.StackFrame)(object)endFrame).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            enclScope =  endFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Shorthand for the Value of a variable found through the server lookup. edvSender is
        /// never consulted here.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] frameLocals = ((Microsoft.JScript.StackFrame)(object)frame).localVars;
            object result = default(object);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
            Microsoft.JScript.ScriptObject enclScope;
            enclScope = frame.GetParent();
            // The server lookup's IVariable is dropped once Value has been read.
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
            object[] endLocals = ((Microsoft.JScript.StackFrame)(object)endFrame).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            enclScope =  endFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Returns a variable's ValueSerialized when it is not an array, and a JScript null
        /// (DBNull.Value) when it is.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] frameLocals = ((Microsoft.JScript.StackFrame)(object)frame).localVars;
            object value;
            object result = default(object);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
            Microsoft.JScript.ScriptObject enclScope;
            enclScope = frame.GetParent();
            Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType", null);
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray", null);
            // Reads the serialized form from the server lookup. The late-bound GetType below runs
            // on it without a null check.
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            {
                // Late-bound GetType on the value. The IsArray member of the resulting type is
                // then read through GetNonMissingValue.
                getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
                isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
                // Converts IsArray with JScript rules. For example, an int[] value gives true, so
                // null is returned, while a string value passes through unchanged.
                if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) {
                    result = System.DBNull.Value;
                }
                else {
                    result = value;
                }
            }
            // Writes client and data back to the Where frame.
            Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
            object[] endLocals = ((Microsoft.JScript.StackFrame)(object)endFrame).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            enclScope =  endFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Returns the Name of a variable, chosen the same way as edvar: the sender's child when a
        /// sender is given, otherwise the server lookup.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] frameLocals = ((Microsoft.JScript.StackFrame)(object)frame).localVars;
            string result = default(string);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
            Microsoft.JScript.ScriptObject enclScope;
            enclScope = frame.GetParent();
            // As in edvar, a null or DBNull sender selects the server path.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName].Name;
            }
            else {
                // Only the Name is kept; the resolved variable itself is dropped.
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
            object[] endLocals = ((Microsoft.JScript.StackFrame)(object)endFrame).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            enclScope =  endFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Builds a variable from a model object. It returns the raw Variable.FromModel result when
        /// newName is missing, or a clone made by the client and given that name.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] frameLocals = ((Microsoft.JScript.StackFrame)(object)frame).localVars;
            EDV.EDVInterfaces.IVariable result = default(EDV.EDVInterfaces.IVariable);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
            Microsoft.JScript.ScriptObject enclScope;
            enclScope = frame.GetParent();
            // JScript equality also counts a DBNull newName as missing, so only a real name leads
            // to the clone.
            if (Microsoft.JScript.Equality.JScriptEquals(newName, null)) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                // The clone goes through edvClient, so this path needs a client in slot 0 of the
                // frame.
                result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
            object[] endLocals = ((Microsoft.JScript.StackFrame)(object)endFrame).localVars;
            endLocals[0] = edvClient;
            enclScope =  endFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Script-facing wrapper over edvServer.edvcode. Passing args builds a new EDVJSData from
        /// them; a null args reuses the caller's data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
            object[] frameLocals = ((Microsoft.JScript.StackFrame)(object)frame).localVars;
            object result = default(object);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
            Microsoft.JScript.ScriptObject enclScope;
            enclScope = frame.GetParent();
            // args is compared with a plain C# null check here. A JScript undefined argument is
            // expected to arrive as a null reference, which keeps edvJSData.
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
            object[] endLocals = ((Microsoft.JScript.StackFrame)(object)endFrame).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            enclScope =  endFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Debugger pause loop. Each pass reports line, localValues and a this object to
        /// EDVDebug.Pause. A non-null answer is evaluated as script, and its result, or an error
        /// text, becomes localValues for the next Pause call. The loop ends when Pause returns
        /// null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            // This function has its own frame, so the parent of the stack top is the Where frame.
            // Slot 2 of that frame holds edvJSData.
            Microsoft.JScript.ScriptObject engineScope = v.ScriptObjectStackTop().GetParent();
            string toEval = default(string);
            // The debug id comes from edvJSData.edvDebugId; when there is no data object, the code
            // passes 0 instead.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)engineScope).localVars[2]));
            engineScope.GetParent();
            // When thisObject is null or DBNull, the function's own @this is reported in its
            // place. Each string that Pause returns starts one more pass through the loop.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0), line, localValues, ((!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))) ? thisObject : @this))) != null) {
                // Before evaluating, copies the current locals into this function's slots 0 to 6
                // and refreshes slot 2 of the Where frame. This lets the evaluated text read or
                // change line, localValues, thisObject and edvJSData by name.
                try {
                    Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(object)outerFrame).localVars[2] = edvJSData;
                    outerFrame.GetParent();
                    object[] pauseLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    pauseLocals[0] = line;
                    pauseLocals[1] = localValues;
                    pauseLocals[2] = thisObject;
                    pauseLocals[3] = toEval;
                    pauseLocals[4] = msg;
                    pauseLocals[5] = returnValue;
                    pauseLocals[6] = edvJSData;
                    // Evaluates the debugger's text in the current engine scope. Its value is what
                    // the next Pause call receives as localValues.
                    object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reads edvJSData back from the Where frame, since the evaluated text may have
                    // reassigned it.
                    Microsoft.JScript.ScriptObject outerFrameAfterEval = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)outerFrameAfterEval).localVars[2]));
                    outerFrameAfterEval.GetParent();
                    // Reads this function's slots back, taking in any assignments the evaluated
                    // text made to its locals.
                    object[] pauseLocalsAfterEval = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(pauseLocalsAfterEval[0], System.TypeCode.Int32, false)));
                    localValues = pauseLocalsAfterEval[1];
                    thisObject = pauseLocalsAfterEval[2];
                    toEval = Microsoft.JScript.Convert.ToString(pauseLocalsAfterEval[3], true);
                    msg = pauseLocalsAfterEval[4];
                    returnValue = pauseLocalsAfterEval[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(pauseLocalsAfterEval[6]));
                    // Overrides any localValues the evaluated text assigned, so the next Pause
                    // always sees the evaluation result.
                    localValues = evalResult;
                }
                catch (System.Exception ex) {
                    // Turns the CLR exception into its script error value. For example, a thrown
                    // "x is undefined" becomes localValues = "Error : " followed by that message.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(ex, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            {
                // After the loop, writes edvJSData back to the Where frame so any change made
                // during evaluation stays visible to Where.
                Microsoft.JScript.ScriptObject outerFrameAtEnd = v.ScriptObjectStackTop().GetParent();
                ((Microsoft.JScript.StackFrame)(object)outerFrameAtEnd).localVars[2] = edvJSData;
                outerFrameAtEnd.GetParent();
                // Final store of this function's locals into its own frame, matching the
                // write-back that every other helper does on exit.
                object[] pauseLocalsAtEnd = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                pauseLocalsAtEnd[0] = line;
                pauseLocalsAtEnd[1] = localValues;
                pauseLocalsAtEnd[2] = thisObject;
                pauseLocalsAtEnd[3] = toEval;
                pauseLocalsAtEnd[4] = msg;
                pauseLocalsAtEnd[5] = returnValue;
                pauseLocalsAtEnd[6] = edvJSData;
            }
        }
    }
}
