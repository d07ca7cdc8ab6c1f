/*
 * Builds the text of a SQL SELECT over Chargement left-joined to CuvesChargnts, and returns it
 * from Where. A WHERE clause is added only for the filter variables whose Value is truthy. Where
 * pushes a twenty-slot script frame, binds the helper functions into it, and appends each fragment
 * through echo, which grows a StringBuilder kept in slot 3. Every helper call is bracketed by
 * copying Where's C# locals into the frame and reading them back. The static helpers see Where's
 * state only through those numbered slots. They resolve variables and code through edvServer,
 * using the client in slot 0 and the data in slot 2.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using Microsoft.JScript;
    
    [System.Serializable()]
    public class __VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_CCOFCHAR_SQLSELECT__WHERE : JSCVariable {
        
        /// <summary>
        /// Script text whose statements Where carries out one for one: the SELECT and FROM/JOIN
        /// fragment, a joiner that starts as WHERE, one conditional clause per filter variable and
        /// the ORDER BY tail. Where writes the same literals out in its own calls and does not read
        /// this field. Editing the query here alone therefore leaves Where's output unchanged, so
        /// both must be edited together to stay consistent.
        /// </summary>
        public static object _edvjsc_source = "echo(\"SELECT C.CodeSite, C.NoChargement, C.DateCh, CC.IdCuve, CC.Quantite AS PoidsCharCC, Masse AS Poids, Degré, IdTare AS NbCagettes, C.Cuve\\r\\nFROM Chargement C\\r\\nLEFT JOIN CuvesChargnts CC ON C.CodeSite = CC.CodeSite AND C.NoChargement = CC.NoChargement\\r\\n\");\r\nvar sqlWhereAnd = \"WHERE \";\r\nif(edvar(\".{VELDETEC}.EDVSTATS.CUVERIE.CHARGEMENTS.CCOFCHAR.SQLSELECT.CODESITE\").Value) {echo(sqlWhereAnd + \"C.CodeSite = :CODESITE\"); sqlWhereAnd = \" AND \";}\r\nif(edvar(\".{VELDETEC}.EDVSTATS.CUVERIE.CHARGEMENTS.CCOFCHAR.SQLSELECT.NOCHAR\").Value) {echo(sqlWhereAnd + \"C.NoChargement = :NOCHAR\"); sqlWhereAnd = \" AND \";}\r\necho(\"\\r\\nORDER BY C.CodeSite, C.NoChargement\");";
        
        public const double _edvjsc_time = 1.8331867016677383E+21;
        
        public static int _edvjsc_line = 5817;
        
        /// <summary>
        /// Called first by the constructor; it has an empty body, so all construction state comes
        /// from the constructor's own steps.
        /// </summary>
        private void Initialize() {
        }
        
        /// <summary>
        /// Attaches this object to the parent of v. The field me is set to v.Parent cast to
        /// Variable, and jscObject on that parent is pointed back at this instance. A parent that
        /// is an IVariable but not a Variable makes the cast throw InvalidCastException, and a null
        /// v throws before any assignment.
        /// </summary>
        public __VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_CCOFCHAR_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            Initialize();
            EDV.EDVInterfaces.IVariable __as;
            this.me = ((EDV.EDVServer.Variable)(__as = v.Parent));
            // Under JScript equality, null and DBNull.Value compare equal, so a missing parent
            // ends construction here. In that case me holds the null parent and no back-reference
            // is stored.
            if (Microsoft.JScript.Equality.JScriptEquals(__as, System.DBNull.Value)) {
                return;
            }
            this.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }
        
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Joiner placed in front of each filter clause. It is kept both here and in frame slot
            // 18, and the two copies are synchronized around every helper call.
            string sqlWhereAnd = default(string);
            // Set once near the end from the buffer's text or DBNull.Value; slot 19 mirrors it for
            // the frame.
            object _retval = default(object);
            object session;
            object arguments;
            // Pushes a frame whose localVars follow this list: 0 edvClient, 1 edvSender, 2
            // edvJSData, 3 _echocode, 4 to 15 the helper functions, 16 session, 17 arguments, 18
            // sqlWhereAnd, 19 return value. The static helpers index these slots by number, so
            // reordering or inserting an entry shifts every index they use. The push happens
            // before the try because the finally pops exactly one scope object.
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
                        new Microsoft.JScript.JSLocalField("sqlWhereAnd", typeof(string).TypeHandle, 18),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 19)}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
            // Everything after the push runs inside try, so the frame is popped even when a lookup
            // or helper throws. Without this, the frame would remain on the engine's scope stack
            // after the exception leaves Where.
            try {
                // C# copy of the echo buffer. Echo creates the builder lazily and stores it only
                // in slot 3, so this copy is current only after slot 3 has been read back
                // following an echo call.
                System.Text.StringBuilder _echocodeRef = default(System.Text.StringBuilder);
                // Binds the static Echo method as the script function echo, with parameters expr
                // and newLine and its own four-slot local layout. Calls made through this function
                // object reach Echo, which appends converted text to the buffer held in Where's
                // slot 3.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_CCOFCHAR_SQLSELECT__WHERE).TypeHandle, "echo", "Echo", new string[] {
                            "expr",
                            "newLine"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, @"function echo(expr, newLine : Boolean) : void {
				switch(typeof(expr)){
					case ""string"" : break;
					case ""boolean"" : expr = expr ? ""true"" : ""false""; break;
					case ""datetime"" :	expr = expr.ToString(); break;
					case ""undefined"" : expr = """"; break;
					default : expr = expr == null ? """" : expr.ToString(); break;
				}
				if (_echocode == null)
					_echocode = new System.Text.StringBuilder(); 
				if (newLine) _echocode.AppendLine(expr);
				else _echocode.Append(expr);
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Script function backed by EdvEchoCode. It evaluates code for pvar through
                // edvServer.edvcode and echoes the result into the same buffer Where returns.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_CCOFCHAR_SQLSELECT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Script function backed by EdvEchoCodeLinked, which follows a link variable to a
                // name, optionally suffixes it, and echoes that name's code.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_CCOFCHAR_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Script function backed by EdvCodeLinked, which returns the code result for a
                // linked name plus suffix instead of echoing it.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_CCOFCHAR_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Script function backed by EdvVar. Where calls it twice to fetch the CODESITE and
                // NOCHAR filter variables by their dotted names.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_CCOFCHAR_SQLSELECT__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Script function backed by EdvVarLinked, which performs a lookup in two steps
                // through a variable whose Value holds another variable's name.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_CCOFCHAR_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Script function backed by EdvVarValue, which returns only the Value of a named
                // variable.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_CCOFCHAR_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Script function backed by EdvVarValueSerialized, which returns a variable's
                // serialized value unless that value is an array.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_CCOFCHAR_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Script function backed by EdvVarName, which returns a variable's Name either
                // through a sender or through edvServer.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_CCOFCHAR_SQLSELECT__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Script function backed by EdvNew. It builds a variable from a model and, when a
                // name is given, clones it through the client under that name.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_CCOFCHAR_SQLSELECT__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Script function backed by EdvCode, which returns edvServer.edvcode's result for
                // pvar with either the current data or data built from args.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_CCOFCHAR_SQLSELECT__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Script function backed by EdvDebugPause. It is the only helper declared with its
                // own stack frame, because it evaluates text that must see its locals by name.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_CCOFCHAR_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:76", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Late bindings on the member name Value. Each is later aimed at the object edvar
                // returned, so the filter test reads whatever Value the runtime object exposes.
                Microsoft.JScript.LateBinding codeSiteBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding noCharBinding = new Microsoft.JScript.LateBinding("Value");
                // No buffer exists yet; the first echo call creates one and stores it in slot 3.
                _echocodeRef = null;
                // session is the client's jsObject, or null when the client is null or DBNull; in
                // this method it only travels through slot 16.
                session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null);
                // arguments comes from the call data in the same way; like session, Where itself
                // never reads it beyond slot 17.
                arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null);
                // Before each call into a helper, every C# local is copied into the frame. A
                // callee reads slots 0, 2, 3 and 4 of this frame, so it must see current values
                // there.
                object[] localsRef = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
                localsRef[0] = edvClient;
                localsRef[1] = edvSender;
                localsRef[2] = edvJSData;
                localsRef[3] = _echocodeRef;
                localsRef[4] = echo;
                localsRef[5] = edvechocode;
                localsRef[6] = edvechocodelinked;
                localsRef[7] = edvcodelinked;
                localsRef[8] = edvar;
                localsRef[9] = edvarlinked;
                localsRef[10] = edvarvalue;
                localsRef[11] = edvarvalueserialized;
                localsRef[12] = edvarname;
                localsRef[13] = edvnew;
                localsRef[14] = edvcode;
                localsRef[15] = edvDebugPause;
                localsRef[16] = session;
                localsRef[17] = arguments;
                localsRef[18] = sqlWhereAnd;
                localsRef[19] = _retval;
                // Emits the fixed head of the query: the selected columns, FROM Chargement C, and
                // a LEFT JOIN on both CodeSite and NoChargement. Only one argument is passed, so
                // newLine arrives as false and the text is appended without an added break. The
                // CRLF pairs inside the literal supply the line breaks, and the head ends with
                // one.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            "SELECT C.CodeSite, C.NoChargement, C.DateCh, CC.IdCuve, CC.Quantite AS PoidsCharCC, Masse AS Poids, Degré, IdTare AS NbCagettes, C.Cuve\r\nFROM Chargement C\r\nLEFT JOIN CuvesChargnts CC ON C.CodeSite = CC.CodeSite AND C.NoChargement = CC.NoChargement\r\n"},
                    false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Locals are reloaded because the callee may have written slots. Slot 3 now holds
                // the StringBuilder that Echo created. Without this read, _echocodeRef would stay
                // null, the next copy-in would overwrite slot 3 with null, the head fragment would
                // be lost, and Where would return DBNull.
                object[] locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(locals[0]));
                edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                _echocodeRef = ((System.Text.StringBuilder)(locals[3]));
                arguments = locals[17];
                // Slot 18 is turned back into a string with JScript conversion. Its value is
                // replaced on the next statement, so what the conversion yields here has no
                // effect.
                sqlWhereAnd = Microsoft.JScript.Convert.ToString(locals[18], true);
                session = locals[16];
                _retval = locals[19];
                // The first clause that is emitted opens with 'WHERE '. Each emitted clause then
                // switches the joiner to ' AND ', so a second clause never repeats WHERE.
                sqlWhereAnd = "WHERE ";
                // Get and Set are two names for one binding object: assigning obj through Set and
                // reading through Get act on the same target.
                Microsoft.JScript.LateBinding codeSiteGet = codeSiteBinding;
                Microsoft.JScript.LateBinding codeSiteSet = codeSiteBinding;
                object[] localsRef0 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
                localsRef0[0] = edvClient;
                localsRef0[1] = edvSender;
                localsRef0[2] = edvJSData;
                localsRef0[3] = _echocodeRef;
                localsRef0[4] = echo;
                localsRef0[5] = edvechocode;
                localsRef0[6] = edvechocodelinked;
                localsRef0[7] = edvcodelinked;
                localsRef0[8] = edvar;
                localsRef0[9] = edvarlinked;
                localsRef0[10] = edvarvalue;
                localsRef0[11] = edvarvalueserialized;
                localsRef0[12] = edvarname;
                localsRef0[13] = edvnew;
                localsRef0[14] = edvcode;
                localsRef0[15] = edvDebugPause;
                localsRef0[16] = session;
                localsRef0[17] = arguments;
                localsRef0[18] = sqlWhereAnd;
                localsRef0[19] = _retval;
                // Fetches the CODESITE filter variable through edvar with no sender. The lookup
                // therefore goes through edvServer.edvar, using the client and data from slots 0
                // and 2.
                object tmparg0 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.EDVSTATS.CUVERIE.CHARGEMENTS.CCOFCHAR.SQLSELECT.CODESITE"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                object[] localsRef1 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(localsRef1[0]));
                edvSender = ((EDV.EDVServer.Variable)(localsRef1[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(localsRef1[2]));
                _echocodeRef = ((System.Text.StringBuilder)(localsRef1[3]));
                arguments = localsRef1[17];
                sqlWhereAnd = Microsoft.JScript.Convert.ToString(localsRef1[18], true);
                session = localsRef1[16];
                _retval = localsRef1[19];
                // Aims the Value binding at the looked-up variable, after converting the lookup
                // result to an object the late binding can read from.
                codeSiteSet.obj = Microsoft.JScript.Convert.ToObject(tmparg0, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // The site clause is added only when Value is truthy under JScript rules. A
                // non-empty string, a non-zero number or true enables it; null, undefined, false,
                // 0 and the empty string skip it. A Value of 0 therefore leaves out the site
                // clause.
                if (Microsoft.JScript.Convert.ToBoolean(codeSiteGet.GetNonMissingValue(), true)) {
                    object[] localsRef2 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
                    localsRef2[0] = edvClient;
                    localsRef2[1] = edvSender;
                    localsRef2[2] = edvJSData;
                    localsRef2[3] = _echocodeRef;
                    localsRef2[4] = echo;
                    localsRef2[5] = edvechocode;
                    localsRef2[6] = edvechocodelinked;
                    localsRef2[7] = edvcodelinked;
                    localsRef2[8] = edvar;
                    localsRef2[9] = edvarlinked;
                    localsRef2[10] = edvarvalue;
                    localsRef2[11] = edvarvalueserialized;
                    localsRef2[12] = edvarname;
                    localsRef2[13] = edvnew;
                    localsRef2[14] = edvcode;
                    localsRef2[15] = edvDebugPause;
                    localsRef2[16] = session;
                    localsRef2[17] = arguments;
                    localsRef2[18] = sqlWhereAnd;
                    localsRef2[19] = _retval;
                    // Appends the joiner plus the site clause. This is the first possible clause,
                    // so the joiner is still 'WHERE ', giving 'WHERE C.CodeSite = :CODESITE'. No
                    // line break is added, so a following AND clause continues on the same line.
                    Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                                sqlWhereAnd + "C.CodeSite = :CODESITE"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    object[] localsRef3 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(localsRef3[0]));
                    edvSender = ((EDV.EDVServer.Variable)(localsRef3[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localsRef3[2]));
                    _echocodeRef = ((System.Text.StringBuilder)(localsRef3[3]));
                    arguments = localsRef3[17];
                    sqlWhereAnd = Microsoft.JScript.Convert.ToString(localsRef3[18], true);
                    session = localsRef3[16];
                    _retval = localsRef3[19];
                    // The read-back just above restored slot 18's old joiner; only this assignment
                    // makes a later clause use ' AND '.
                    sqlWhereAnd = " AND ";
                }
                // The NOCHAR test uses its own binding pair but the same pattern as CODESITE: look
                // up, aim the Value binding, test for truthiness.
                Microsoft.JScript.LateBinding noCharGet = noCharBinding;
                Microsoft.JScript.LateBinding noCharSet = noCharBinding;
                object[] localsRef4 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
                localsRef4[0] = edvClient;
                localsRef4[1] = edvSender;
                localsRef4[2] = edvJSData;
                localsRef4[3] = _echocodeRef;
                localsRef4[4] = echo;
                localsRef4[5] = edvechocode;
                localsRef4[6] = edvechocodelinked;
                localsRef4[7] = edvcodelinked;
                localsRef4[8] = edvar;
                localsRef4[9] = edvarlinked;
                localsRef4[10] = edvarvalue;
                localsRef4[11] = edvarvalueserialized;
                localsRef4[12] = edvarname;
                localsRef4[13] = edvnew;
                localsRef4[14] = edvcode;
                localsRef4[15] = edvDebugPause;
                localsRef4[16] = session;
                localsRef4[17] = arguments;
                localsRef4[18] = sqlWhereAnd;
                localsRef4[19] = _retval;
                // Fetches the NOCHAR filter variable by its dotted name, again through edvServer
                // because no sender is passed.
                object tmparg0210 = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.EDVSTATS.CUVERIE.CHARGEMENTS.CCOFCHAR.SQLSELECT.NOCHAR"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                object[] localsRef5 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(localsRef5[0]));
                edvSender = ((EDV.EDVServer.Variable)(localsRef5[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(localsRef5[2]));
                _echocodeRef = ((System.Text.StringBuilder)(localsRef5[3]));
                arguments = localsRef5[17];
                sqlWhereAnd = Microsoft.JScript.Convert.ToString(localsRef5[18], true);
                session = localsRef5[16];
                _retval = localsRef5[19];
                noCharSet.obj = Microsoft.JScript.Convert.ToObject(tmparg0210, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Same truthiness test. The joiner depends on the earlier branch: after a site
                // clause it is ' AND ', otherwise 'WHERE '. For example, with an empty CODESITE
                // and a NOCHAR of 12, this appends 'WHERE C.NoChargement = :NOCHAR'.
                if (Microsoft.JScript.Convert.ToBoolean(noCharGet.GetNonMissingValue(), true)) {
                    object[] localsRef6 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
                    localsRef6[0] = edvClient;
                    localsRef6[1] = edvSender;
                    localsRef6[2] = edvJSData;
                    localsRef6[3] = _echocodeRef;
                    localsRef6[4] = echo;
                    localsRef6[5] = edvechocode;
                    localsRef6[6] = edvechocodelinked;
                    localsRef6[7] = edvcodelinked;
                    localsRef6[8] = edvar;
                    localsRef6[9] = edvarlinked;
                    localsRef6[10] = edvarvalue;
                    localsRef6[11] = edvarvalueserialized;
                    localsRef6[12] = edvarname;
                    localsRef6[13] = edvnew;
                    localsRef6[14] = edvcode;
                    localsRef6[15] = edvDebugPause;
                    localsRef6[16] = session;
                    localsRef6[17] = arguments;
                    localsRef6[18] = sqlWhereAnd;
                    localsRef6[19] = _retval;
                    // Appends the load clause with the current joiner, for example ' AND
                    // C.NoChargement = :NOCHAR' when the site clause came first.
                    Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                                sqlWhereAnd + "C.NoChargement = :NOCHAR"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    object[] localsRef7 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(localsRef7[0]));
                    edvSender = ((EDV.EDVServer.Variable)(localsRef7[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localsRef7[2]));
                    _echocodeRef = ((System.Text.StringBuilder)(localsRef7[3]));
                    arguments = localsRef7[17];
                    sqlWhereAnd = Microsoft.JScript.Convert.ToString(localsRef7[18], true);
                    session = localsRef7[16];
                    _retval = localsRef7[19];
                    // Set for symmetry with the site branch, so that a further clause added after
                    // this one would join with AND.
                    sqlWhereAnd = " AND ";
                }
                object[] localsRef8 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
                localsRef8[0] = edvClient;
                localsRef8[1] = edvSender;
                localsRef8[2] = edvJSData;
                localsRef8[3] = _echocodeRef;
                localsRef8[4] = echo;
                localsRef8[5] = edvechocode;
                localsRef8[6] = edvechocodelinked;
                localsRef8[7] = edvcodelinked;
                localsRef8[8] = edvar;
                localsRef8[9] = edvarlinked;
                localsRef8[10] = edvarvalue;
                localsRef8[11] = edvarvalueserialized;
                localsRef8[12] = edvarname;
                localsRef8[13] = edvnew;
                localsRef8[14] = edvcode;
                localsRef8[15] = edvDebugPause;
                localsRef8[16] = session;
                localsRef8[17] = arguments;
                localsRef8[18] = sqlWhereAnd;
                localsRef8[19] = _retval;
                // Appends the ORDER BY tail. Its leading CRLF ends the WHERE line, or, with no
                // filters, leaves a blank line after the JOIN line. Rows sharing a CodeSite and
                // NoChargement pair come out next to each other.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            "\r\nORDER BY C.CodeSite, C.NoChargement"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                object[] localsRef9 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(localsRef9[0]));
                edvSender = ((EDV.EDVServer.Variable)(localsRef9[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(localsRef9[2]));
                _echocodeRef = ((System.Text.StringBuilder)(localsRef9[3]));
                arguments = localsRef9[17];
                sqlWhereAnd = Microsoft.JScript.Convert.ToString(localsRef9[18], true);
                session = localsRef9[16];
                _retval = localsRef9[19];
                // JScript equality makes a null buffer equal to DBNull.Value, so this tests
                // whether a buffer exists. On the normal path echo has run at least once and this
                // branch is taken.
                if (!Microsoft.JScript.Equality.JScriptEquals(_echocodeRef, System.DBNull.Value)) {
                    object[] localsRef10 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
                    localsRef10[0] = edvClient;
                    localsRef10[1] = edvSender;
                    localsRef10[2] = edvJSData;
                    localsRef10[3] = _echocodeRef;
                    localsRef10[4] = echo;
                    localsRef10[5] = edvechocode;
                    localsRef10[6] = edvechocodelinked;
                    localsRef10[7] = edvcodelinked;
                    localsRef10[8] = edvar;
                    localsRef10[9] = edvarlinked;
                    localsRef10[10] = edvarvalue;
                    localsRef10[11] = edvarvalueserialized;
                    localsRef10[12] = edvarname;
                    localsRef10[13] = edvnew;
                    localsRef10[14] = edvcode;
                    localsRef10[15] = edvDebugPause;
                    localsRef10[16] = session;
                    localsRef10[17] = arguments;
                    localsRef10[18] = sqlWhereAnd;
                    localsRef10[19] = _retval;
                    // The buffer's full text becomes the return value, so the echoed output and
                    // the method's result are the same string.
                    string tmpecho0 = _echocodeRef.ToString();
                    object[] localsRef11 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(localsRef11[0]));
                    edvSender = ((EDV.EDVServer.Variable)(localsRef11[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localsRef11[2]));
                    _echocodeRef = ((System.Text.StringBuilder)(localsRef11[3]));
                    arguments = localsRef11[17];
                    sqlWhereAnd = Microsoft.JScript.Convert.ToString(localsRef11[18], true);
                    session = localsRef11[16];
                    _retval = localsRef11[19];
                    _retval = tmpecho0;
                }
                else {
                    // Reached only if slot 3 came back null. The caller then receives DBNull.Value
                    // instead of text and must handle a non-string result.
                    _retval = System.DBNull.Value;
                }
                // The final copy-out leaves the frame matching the C# locals before the finally
                // block pops it.
                object[] localsRef12 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
                localsRef12[0] = edvClient;
                localsRef12[1] = edvSender;
                localsRef12[2] = edvJSData;
                localsRef12[3] = _echocodeRef;
                localsRef12[4] = echo;
                localsRef12[5] = edvechocode;
                localsRef12[6] = edvechocodelinked;
                localsRef12[7] = edvcodelinked;
                localsRef12[8] = edvar;
                localsRef12[9] = edvarlinked;
                localsRef12[10] = edvarvalue;
                localsRef12[11] = edvarvalueserialized;
                localsRef12[12] = edvarname;
                localsRef12[13] = edvnew;
                localsRef12[14] = edvcode;
                localsRef12[15] = edvDebugPause;
                localsRef12[16] = session;
                localsRef12[17] = arguments;
                localsRef12[18] = sqlWhereAnd;
                localsRef12[19] = _retval;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
            }
            // By the time this return runs, the finally has popped the frame, so the engine's
            // scope stack is back where it was before Where pushed.
            return _retval;
        }
        
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object _this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)parentFrame).localVars[3]));
            parentFrame.GetParent();
            // Separate ToString late bindings serve the datetime branch and the general branch, so
            // ToString is resolved on the runtime object, such as a DateTime's own ToString.
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            string text1 = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            // A string skips every conversion branch and is appended as given.
            if (!(string.Equals(text1, "string"))) {
                if (string.Equals(text1, "boolean")) {
                    // A boolean becomes the lowercase text 'true' or 'false', matching JScript
                    // spelling rather than .NET's 'True' and 'False'.
                    expr = (!(Microsoft.JScript.Convert.ToBoolean(expr, true)) ? "false" : "true");
                }
                else if (string.Equals(text1, "datetime")) {
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new object[0], false, false, v);
                }
                else if (string.Equals(text1, "undefined")) {
                    expr = "";
                }
                else {
                    object tmp0;
                    // Both null and DBNull compare equal to DBNull.Value here, so either becomes
                    // the empty string instead of reaching a ToString call on a null target.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) tmp0 = ""; else {
                        valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        tmp0 = valueToString.Call(new object[0], false, false, v);
                    }
                    expr = tmp0;
                }
            }
            // The buffer is created on first use. A new builder exists only in this local until
            // the write-back below stores it in slot 3.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                _echocode = new System.Text.StringBuilder();
            }
            // When newLine is true, the text goes through JScript string conversion and AppendLine
            // adds Environment.NewLine. Otherwise Append receives the converted value as an
            // object.
            if (newLine) {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                _echocode.Append(expr);
            }
            // Stores the possibly new buffer back into the enclosing frame's slot 3. Without this
            // step, each call that created a builder would drop its text.
            Microsoft.JScript.ScriptObject parent11 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parent11)).localVars[3] = _echocode;
            parent11.GetParent();
        }
        
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object _this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
            object[] localsRef = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            string _retval = default(string);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localsRef[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localsRef[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localsRef[4], v)));
            parent0.GetParent();
            // Slots 0, 2 and 4 are written back before the echo call and read again after it. This
            // keeps the enclosing frame and these locals in step across the nested call.
            Microsoft.JScript.ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
            object[] localsRef0 = ((Microsoft.JScript.StackFrame)(parent1)).localVars;
            localsRef0[0] = edvClient;
            localsRef0[2] = edvJSData;
            localsRef0[4] = echo;
            parent1.GetParent();
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
            Microsoft.JScript.ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
            object[] localsRef1 = ((Microsoft.JScript.StackFrame)(parent2)).localVars;
            edvClient = ((EDV.EDVServer.Client)(localsRef1[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(localsRef1[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localsRef1[4], v)));
            parent2.GetParent();
            Microsoft.JScript.ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
            object[] localsRef2 = ((Microsoft.JScript.StackFrame)(parent3)).localVars;
            localsRef2[0] = edvClient;
            localsRef2[2] = edvJSData;
            localsRef2[4] = echo;
            parent3.GetParent();
            return _retval;
        }
        
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object _this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
            object[] localsRef = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            object varName;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localsRef[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localsRef[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localsRef[4], v)));
            parent0.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = toStringBinding.Call(new object[0], false, false, v);
            // psubvar counts only when truthy, so null or the empty string leaves the name as
            // read. The EndsWith check keeps the suffix from being doubled: a name 'X.Y' with
            // psubvar '.Z' becomes 'X.Y.Z', while 'X.Y.Z' stays as it is.
            if (((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)))) {
                endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {
                                psubvar}, false, false, v), true)) varName = (Microsoft.JScript.Convert.ToString(varName, true) + psubvar);
            }
            Microsoft.JScript.ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
            object[] localsRef0 = ((Microsoft.JScript.StackFrame)(parent1)).localVars;
            localsRef0[0] = edvClient;
            localsRef0[2] = edvJSData;
            localsRef0[4] = echo;
            parent1.GetParent();
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
            Microsoft.JScript.ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
            object[] localsRef1 = ((Microsoft.JScript.StackFrame)(parent2)).localVars;
            edvClient = ((EDV.EDVServer.Client)(localsRef1[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(localsRef1[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localsRef1[4], v)));
            parent2.GetParent();
            Microsoft.JScript.ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
            object[] localsRef2 = ((Microsoft.JScript.StackFrame)(parent3)).localVars;
            localsRef2[0] = edvClient;
            localsRef2[2] = edvJSData;
            localsRef2[4] = echo;
            parent3.GetParent();
        }
        
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object _this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
            object[] localsRef = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localsRef[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localsRef[2]));
            parent0.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            object _retval = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
            Microsoft.JScript.ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
            object[] localsRef0 = ((Microsoft.JScript.StackFrame)(parent1)).localVars;
            localsRef0[0] = edvClient;
            localsRef0[2] = edvJSData;
            parent1.GetParent();
            return _retval;
        }
        
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object _this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
            object[] localsRef = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            EDV.EDVInterfaces.IVariable _retval;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localsRef[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localsRef[2]));
            parent0.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                _retval = edvSender[varName];
            }
            else {
                _retval = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
            object[] localsRef0 = ((Microsoft.JScript.StackFrame)(parent3)).localVars;
            localsRef0[0] = edvClient;
            localsRef0[2] = edvJSData;
            parent3.GetParent();
            return _retval;
        }
        
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object _this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
            object[] localsRef = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            EDV.EDVInterfaces.IVariable _retval;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localsRef[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localsRef[2]));
            parent0.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            _retval = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
            object[] localsRef0 = ((Microsoft.JScript.StackFrame)(parent1)).localVars;
            localsRef0[0] = edvClient;
            localsRef0[2] = edvJSData;
            parent1.GetParent();
            return _retval;
        }
        
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object _this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
            object[] localsRef = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            object _retval;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localsRef[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localsRef[2]));
            parent0.GetParent();
            _retval = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
            object[] localsRef0 = ((Microsoft.JScript.StackFrame)(parent1)).localVars;
            localsRef0[0] = edvClient;
            localsRef0[2] = edvJSData;
            parent1.GetParent();
            return _retval;
        }
        
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object _this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
            object[] localsRef = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            object _retval;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localsRef[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localsRef[2]));
            parent0.GetParent();
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            Microsoft.JScript.LateBinding isArrayGet = isArrayBinding;
            Microsoft.JScript.LateBinding isArraySet = isArrayBinding;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArraySet.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(isArrayGet.GetNonMissingValue(), true)) _retval = System.DBNull.Value; else _retval = value;
            Microsoft.JScript.ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
            object[] localsRef0 = ((Microsoft.JScript.StackFrame)(parent1)).localVars;
            localsRef0[0] = edvClient;
            localsRef0[2] = edvJSData;
            parent1.GetParent();
            return _retval;
        }
        
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object _this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
            object[] localsRef = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            string _retval;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localsRef[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localsRef[2]));
            parent0.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                _retval = edvSender[varName].Name;
            }
            else {
                _retval = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
            object[] localsRef0 = ((Microsoft.JScript.StackFrame)(parent3)).localVars;
            localsRef0[0] = edvClient;
            localsRef0[2] = edvJSData;
            parent3.GetParent();
            return _retval;
        }
        
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object _this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable _retval;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(parent0)).localVars[0]));
            parent0.GetParent();
            if ((object)(newName) == null) {
                _retval = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                _retval = (edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName));
            }
            Microsoft.JScript.ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parent1)).localVars[0] = edvClient;
            parent1.GetParent();
            return _retval;
        }
        
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object _this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
            object[] localsRef = ((Microsoft.JScript.StackFrame)(parent0)).localVars;
            object _retval;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localsRef[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localsRef[2]));
            parent0.GetParent();
            _retval = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            Microsoft.JScript.ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
            object[] localsRef0 = ((Microsoft.JScript.StackFrame)(parent1)).localVars;
            localsRef0[0] = edvClient;
            localsRef0[2] = edvJSData;
            parent1.GetParent();
            return _retval;
        }
        
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object _this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msgRef = default(object), returnValue = default(object);
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
            string toEvalRef = default(string);
            EDV.EDVServer.EDVJSData edvJSDataRef = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parent0)).localVars[2]));
            parent0.GetParent();
            while ((toEvalRef = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSDataRef, System.DBNull.Value) ? edvJSDataRef.edvDebugId : 0, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : _this)) != null) {
                try {
                    Microsoft.JScript.ScriptObject parent5 = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(parent5)).localVars[2] = edvJSDataRef;
                    parent5.GetParent();
                    // Copies this method's locals into its own frame before evaluating, so the
                    // evaluated text can read and assign line, localValues, thisObject and the
                    // others by name. Reading them back afterwards lets such assignments take
                    // effect.
                    object[] locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEvalRef;
                    locals[4] = msgRef;
                    locals[5] = returnValue;
                    locals[6] = edvJSDataRef;
                    // Evaluates the returned text in engine v, with the current scope stack, so
                    // names resolve first in this frame and then in the enclosing one.
                    object tmppause0 = Microsoft.JScript.Eval.JScriptEvaluate(toEvalRef, v);
                    Microsoft.JScript.ScriptObject parent9 = v.ScriptObjectStackTop().GetParent();
                    edvJSDataRef = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parent9)).localVars[2]));
                    parent9.GetParent();
                    object[] localsRef0 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(localsRef0[0], System.TypeCode.Int32, false)));
                    localValues = localsRef0[1];
                    thisObject = localsRef0[2];
                    toEvalRef = Microsoft.JScript.Convert.ToString(localsRef0[3], true);
                    msgRef = localsRef0[4];
                    returnValue = localsRef0[5];
                    edvJSDataRef = ((EDV.EDVServer.EDVJSData)(localsRef0[6]));
                    // Set after the read-back, so the evaluation result replaces anything the
                    // evaluated text assigned to localValues.
                    localValues = tmppause0;
                }
                catch (System.Exception msg) {
                    msgRef = Microsoft.JScript.Try.JScriptExceptionValue(msg, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msgRef, true));
                }
            }
            // After Pause returns null, the call data and this method's locals are written to
            // their frames one last time, so both hold any changes made by evaluated text.
            Microsoft.JScript.ScriptObject parent7 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parent7)).localVars[2] = edvJSDataRef;
            parent7.GetParent();
            object[] localsRef2 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            localsRef2[0] = line;
            localsRef2[1] = localValues;
            localsRef2[2] = thisObject;
            localsRef2[3] = toEvalRef;
            localsRef2[4] = msgRef;
            localsRef2[5] = returnValue;
            localsRef2[6] = edvJSDataRef;
        }
    }
}
