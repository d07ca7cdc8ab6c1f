/*
 * Builds the SQL text for a query on QuotasDateGrpMembre joined to Coopérateur, adding the CEPAGE
 * and SELECTION filters only when the matching server variables hold truthy values. Where pushes a
 * JScript stack frame and fills its slots with the client, the request data, the shared _echocode
 * buffer and the helper functions. It then calls echo in a fixed order so that the pieces of SQL
 * append to _echocode one after another. The static helpers have no state of their own: each reads
 * and writes the caller's slots through the parent of the engine's top scope object, so slot
 * numbers must match across Where and every helper. After the last echo, Where reads the buffer
 * back from slot 3, returns its text, and pops the frame in a finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using EDV.EDVInterfaces;
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using System;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Text;
    
    
    [Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_MEMBRES_SQLSELECT__WHERE : JSCVariable {
        
        /// <summary>
        /// Script text whose steps Where carries out: a fixed SELECT head, two conditional AND
        /// clauses each followed by a line break, then the ORDER BY tail. If the SQL changes here,
        /// Where's echo calls must change to match, and the reverse.
        /// </summary>
        public static object _edvjsc_source = "echo(\"SELECT IdReferent, DateDebut, Cépage, Sélection, IdExploitant, Nom\\r\\nFROM QuotasDateGrpMembre Q\\r\\nINNER JOIN Coopérateur C\\r\\nON Q.IdExploitant = C.IdCoopérateur\\r\\nWHERE (DateDebut = 0 /*\'1900-01-01\'*/ OR DateDebut >= :DATEDEBUT)\\r\\n\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.MEMBRES.SQLSELECT.CEPAGE\").Value ? \"AND Cépage = :CEPAGE\" : \"\");\r\necho(\"\\r\\n\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.MEMBRES.SQLSELECT.SELECTION\").Value ? \"AND Sélection = :SELECTION\" : \"\");\r\necho(\"\\r\\nORDER BY IdReferent, DateDebut, Nom\");";

        /// <summary>
        /// Kept as stated; nothing in this class reads it.
        /// </summary>
        public const double _edvjsc_time = 1.8331867016659072E+21;

        /// <summary>
        /// Kept as stated; nothing in this class reads it.
        /// </summary>
        public static int _edvjsc_line = 18632;
        
        /// <summary>
        /// Links this object to the parent of v, not to v itself, so the parent variable carries
        /// the script behaviour.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_MEMBRES_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            IVariable parent;
            // base.me is set before the check below, so it holds the parent even when no link is
            // made.
            base.me = ((EDV.EDVServer.Variable)(parent = v.Parent));
            // With no usable parent, the constructor returns early and leaves jscObject unset;
            // Where can still be called, but no variable points back to this instance.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) {
                return;
            }
            // Registers this instance on the parent variable so the server can reach Where through
            // that variable.
            base.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }
        
        /// <summary>
        /// Returns the WHERE SQL as a string, or DBNull.Value if slot 3 still holds no buffer at
        /// the end. Example: if CEPAGE is truthy and SELECTION is falsy, the text is the fixed head
        /// ending in a line break, then "AND Cépage = :CEPAGE", then a line break, then an empty
        /// string, then a line break and "ORDER BY IdReferent, DateDebut, Nom". The result
        /// therefore has an empty line where the SELECTION clause would go.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            object result = default(object);
            // The JSLocalField indices fix the slot layout that every nested helper relies on: 0
            // edvClient, 2 edvJSData, 3 _echocode, 4 echo, 16 session, 17 arguments, 18 return
            // value. Reordering this list without updating the helpers' hard-coded indices would
            // make them cast the wrong objects.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                        new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                        new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
                        new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                        new JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                        new JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                        new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                        new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                        new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                        new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                        new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                        new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12),
                        new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13),
                        new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14),
                        new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15),
                        new JSLocalField("session", typeof(object).TypeHandle, 16),
                        new JSLocalField("arguments", typeof(object).TypeHandle, 17),
                        new JSLocalField("return value", typeof(object).TypeHandle, 18)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // The frame pushed above is popped in the finally block even if a helper or the server
            // throws, so the engine's scope stack stays balanced for later calls.
            try {
                StringBuilder _echocode;
                // Each JScriptFunctionDeclaration binds a script function to the static method of
                // the same name in this class. Its field list declares the captured outer
                // variables, such as _echocode for echo, that the method reaches through the
                // parent frame.
                ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_MEMBRES_SQLSELECT__WHERE).TypeHandle, "echo", "echo", new string[] {
                            "expr", "newLine"}, new JSLocalField[] {
                            new JSLocalField("expr", typeof(object).TypeHandle, 0),
                            new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function that echoes the server's edvcode result for pvar, using args as
                // new request data when given.
                ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_MEMBRES_SQLSELECT__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[] {
                            "pvar", "args"}, new JSLocalField[] {
                            new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new JSLocalField("args", typeof(object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function that reads a variable whose value names another variable,
                // optionally adds a suffix, and echoes that variable's code.
                ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_MEMBRES_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[] {
                            "pvarlink", "psubvar"}, new JSLocalField[] {
                            new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new JSLocalField("varName", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                            new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function that returns, without echoing, the code of the variable named by
                // a link variable's value plus a suffix.
                ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_MEMBRES_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
                            "pvarlink", "psubvar"}, new JSLocalField[] {
                            new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function that looks a variable up by name, either under a given sender
                // variable or through the server.
                ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_MEMBRES_SQLSELECT__WHERE).TypeHandle, "edvar", "edvar", new string[] {
                            "varName", "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function that follows one level of indirection: the named variable's
                // value is used as the name of the variable returned.
                ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_MEMBRES_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
                            "varLinkName"}, new JSLocalField[] {
                            new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function that returns the Value of a named variable looked up through the
                // server.
                ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_MEMBRES_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
                            "varName"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function that returns a variable's ValueSerialized, or null when that
                // value is an array.
                ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_MEMBRES_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
                            "varName"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("value", typeof(object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function that returns the Name of a variable found under a sender or
                // through the server.
                ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_MEMBRES_SQLSELECT__WHERE).TypeHandle, "edvarname", "edvarname", new string[] {
                            "varName", "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function that builds a variable from a model and clones it under a new
                // name when one is given.
                ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_MEMBRES_SQLSELECT__WHERE).TypeHandle, "edvnew", "edvnew", new string[] {
                            "source", "newName"}, new JSLocalField[] {
                            new JSLocalField("source", typeof(object).TypeHandle, 0),
                            new JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function that returns edvcode output without echoing it.
                ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_MEMBRES_SQLSELECT__WHERE).TypeHandle, "edvcode", "edvcode", new string[] {
                            "pvar", "args"}, new JSLocalField[] {
                            new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new JSLocalField("args", typeof(object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script function for the debugger pause loop; its fifth flag is true, unlike the
                // other declarations, and its field list includes toEval and msg for the evaluated
                // code.
                ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_MEMBRES_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
                            "line", "localValues", "thisObject"}, new JSLocalField[] {
                            new JSLocalField("line", typeof(int).TypeHandle, 0),
                            new JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new JSLocalField("msg:254", typeof(object).TypeHandle, 4),
                            new JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // session holds the client's jsObject, or null when edvClient compares equal to
                // DBNull.Value under JScript equality; it is placed in slot 16.
                object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                // arguments holds edvJSData.Arguments, or null when there is no request data; it
                // is placed in slot 17.
                object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                // These late bindings read the property named Value at run time, so the IVariable
                // returned by edvar needs no static type here.
                LateBinding cepageValue = new LateBinding("Value");
                LateBinding selectionValue = new LateBinding("Value");
                // The buffer starts empty; echo creates the StringBuilder on its first call and
                // stores it back in slot 3.
                _echocode = null;
                // This slot array belongs to the frame pushed above; the helpers reach the same
                // array as the parent of the top scope object.
                object[] localVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                // Slots 0 and 2 must be filled before any helper runs, because edvar, edvcode and
                // the others read the client and request data only from here.
                localVars[0] = edvClient;
                localVars[1] = edvSender;
                localVars[2] = edvJSData;
                // Slot 3 is the shared output buffer; echo reads and replaces it, and Where reads
                // it back after the last echo.
                localVars[3] = _echocode;
                // Slot 4 holds echo so that edvechocode and edvechocodelinked can call it through
                // the frame.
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
                // Slot 18 mirrors the result variable; it is set again after the text is built.
                localVars[18] = result;
                // First piece of SQL: the SELECT list, the join on IdExploitant = IdCoopérateur
                // and the DateDebut filter. It ends with a line break so the optional AND clause
                // starts on a new line.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            "SELECT IdReferent, DateDebut, Cépage, Sélection, IdExploitant, Nom\r\nFROM QuotasDateGrpMembre Q\r\nINNER JOIN Coopérateur C\r\nON Q.IdExploitant = C.IdCoopérateur\r\nWHERE (DateDebut = 0 /*\'1900-01-01\'*/ OR DateDebut >= :DATEDEBUT)\r\n"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvar gets only the name, so its edvSender parameter is empty and the lookup
                // goes through the server with the client and data in slots 0 and 2.
                cepageValue.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.MEMBRES.SQLSELECT.CEPAGE"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The clause is added only when the Value of CEPAGE is truthy under JScript rules.
                // An empty string, 0, false or null adds an empty string, so the :CEPAGE parameter
                // is absent from the SQL.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                                Microsoft.JScript.Convert.ToBoolean(cepageValue.GetNonMissingValue(), true) ? "AND Cépage = :CEPAGE" : ""}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // This break is written whether or not the CEPAGE clause was added, which keeps
                // the SELECTION clause on its own line.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            "\r\n"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Same lookup as for CEPAGE, but for SELECTION; it runs after the CEPAGE clause is
                // echoed, so the order of the AND clauses in the SQL is fixed.
                selectionValue.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.ADMIN.SAISIE.QUOTASDATEGRP.MEMBRES.SQLSELECT.SELECTION"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Adds the :SELECTION filter only for a truthy Value, by the same rule as for
                // CEPAGE.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                                Microsoft.JScript.Convert.ToBoolean(selectionValue.GetNonMissingValue(), true) ? "AND Sélection = :SELECTION" : ""}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The tail starts with a line break, so ORDER BY always begins on its own line
                // after whatever the SELECTION step wrote.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            "\r\nORDER BY IdReferent, DateDebut, Nom"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Reads the buffer back from the frame instead of using the local _echocode,
                // because echo stores the StringBuilder it creates in slot 3 and never in this
                // local.
                _echocode = ((StringBuilder)(localVars[3]));
                // The first echo call has no condition, so the buffer is normally set by now; the
                // DBNull branch covers a slot that is still empty.
                if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                    result = System.DBNull.Value;
                }
                else {
                    result = _echocode.ToString();
                }
                // Keeps the frame's return-value slot in step with the value the method returns.
                localVars[18] = result;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // Returned after the frame is popped; the value does not depend on the frame once
            // read.
            return result;
        }
        
        /// <summary>
        /// Appends one value to the shared buffer in slot 3 of the enclosing frame, creating the
        /// StringBuilder on first use and writing it back so later calls and Where see the same
        /// buffer. Strings pass through unchanged, booleans become "true" or "false", datetime and
        /// other values go through ToString, and undefined or null become an empty string. Example:
        /// echo(false) appends "false", and echo(null) appends nothing. When newLine is true the
        /// text is followed by a line ending; Where passes only expr.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
            // Slot 3 matches the _echocode index declared in Where's frame layout.
            StringBuilder _echocode = ((StringBuilder)(((Microsoft.JScript.StackFrame)(_parent)).localVars[3]));
            LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            // The branch is chosen by the JScript typeof name of expr, so a .NET string reports
            // "string" and is appended without conversion.
            string reference = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            switch (reference) {
                case "string":
                    break;
                case "boolean":
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                case "datetime":
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new object[0], false, false, v);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    // Null-like values that reach the default branch become an empty string rather
                    // than being passed to ToString.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                        expr = "";
                    }
                    else {
                        valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        expr = valueToString.Call(new object[0], false, false, v);
                    }
                    break;
            }
            // On the first call the slot is empty, so a new builder is made here; later calls
            // reuse the one stored below.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                _echocode = new System.Text.StringBuilder();
            }
            // AppendLine takes a string, so expr is converted first; Append takes the object as it
            // is.
            if (newLine) {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                _echocode.Append(expr);
            }
            // Writes the builder back into the frame; without this, a builder created in this call
            // would be lost and the next call would start a fresh one.
            ScriptObject _parent1 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(_parent1)).localVars[3] = _echocode;
        }
        
        /// <summary>
        /// Echoes the server's edvcode output for pvar and returns the result local, which this
        /// method never assigns. When args is non-null it is wrapped in a new EDVJSData; otherwise
        /// the caller's request data from slot 2 is reused.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            string result = default(string);
            ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)(_parent)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            // echo is read from slot 4 and written back to the same slot before and after the
            // call, so the frame keeps pointing to the same function object.
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentVars[4], v)));
            ScriptObject _parent1 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(_parent1)).localVars[4] = echo;
            // edvcode runs first and its result is the single argument passed to echo, so its text
            // lands in the shared buffer in slot 3.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
            ScriptObject _parent3 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(_parent3)).localVars[4] = echo;
            return result;
        }
        
        /// <summary>
        /// Resolves a variable whose Value is a variable name, optionally adds psubvar, and echoes
        /// that variable's code. Example: if the link's Value is "A.B" and psubvar is ".C", the
        /// code of "A.B.C" is echoed; if the Value is already "A.B.C", nothing is added; if psubvar
        /// is null or empty, the name is used as it is.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)(_parent)).localVars;
            object varName;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentVars[4], v)));
            LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            LateBinding endsWithCall = new Microsoft.JScript.LateBinding("EndsWith");
            // The link variable is looked up through the server with the caller's client and
            // request data, and its Value is turned into a string by a late-bound ToString call.
            toStringCall.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = toStringCall.Call(new object[0], false, false, v);
            // psubvar is tested for JScript truthiness, so both null and "" skip the suffix step.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
                endsWithCall.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                // EndsWith is called late-bound on the resolved name; the suffix is added only
                // when the name does not already end with it, which prevents doubling such as
                // "A.B.C.C".
                if (!Microsoft.JScript.Convert.ToBoolean(endsWithCall.Call(new object[] {
                            psubvar}, false, false, v), true)) {
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            ScriptObject _parent1 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(_parent1)).localVars[4] = echo;
            // The result of edvcode for the final name is passed to echo, which appends it to the
            // shared buffer.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
            ScriptObject _parent3 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(_parent3)).localVars[4] = echo;
        }
        
        /// <summary>
        /// Returns, without echoing, the server's edvcode result for the link variable's Value plus
        /// psubvar. Unlike edvechocodelinked, it adds the suffix without checking, so a Value
        /// "A.B.C" with psubvar ".C" gives "A.B.C.C". A null psubvar adds nothing, because
        /// String.Concat treats null as empty.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            object result = default(object);
            ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)(_parent)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            result = EDV.EDVServer.edvServer.edvcode(String.Concat(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Returns edvSender[varName] when a sender is given; otherwise asks the server with the
        /// client in slot 0 and the request data in slot 2. Where calls it with only a name, so its
        /// lookups always take the server branch.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            EDV.EDVInterfaces.IVariable result = default(EDV.EDVInterfaces.IVariable);
            ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)(_parent)).localVars;
            // The sender is tested with JScript equality against null, so a missing argument
            // selects the server lookup.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = ((EDV.EDVInterfaces.IVariable)(edvSender[varName]));
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, ((EDV.EDVServer.Client)(parentVars[0])), ((EDV.EDVServer.EDVJSData)(parentVars[2])));
            }
            return result;
        }
        
        /// <summary>
        /// Follows one level of indirection: looks up varLinkName, takes its Value as text, and
        /// returns the variable of that name. Example: if varLinkName's Value is "X.Y", the
        /// IVariable for "X.Y" is returned. Both lookups use the caller's client and request data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            EDV.EDVInterfaces.IVariable result = default(EDV.EDVInterfaces.IVariable);
            ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)(_parent)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // The second lookup uses the string form of the first variable's Value, so a
            // non-string Value is converted with its own ToString before being used as a name.
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Returns the Value of the variable that the server finds for varName with the caller's
        /// client and request data, with no conversion.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            object result = default(object);
            ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)(_parent)).localVars;
            result = EDV.EDVServer.edvServer.edvar(varName, ((EDV.EDVServer.Client)(parentVars[0])), ((EDV.EDVServer.EDVJSData)(parentVars[2]))).Value;
            return result;
        }
        
        /// <summary>
        /// Returns the variable's ValueSerialized unless its runtime type is an array, in which
        /// case it returns DBNull.Value, JScript's null. Example: a serialized string is returned
        /// as it is, while an object[] gives DBNull.Value.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            object result = default(object);
            object value;
            ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)(_parent)).localVars;
            LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
            LateBinding isArrayProperty = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, ((EDV.EDVServer.Client)(parentVars[0])), ((EDV.EDVServer.EDVJSData)(parentVars[2]))).ValueSerialized;
            // GetType and then IsArray are resolved late-bound on the value, so the array test
            // uses the value's runtime type.
            getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayProperty.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(isArrayProperty.GetNonMissingValue(), true)) {
                result = System.DBNull.Value;
            }
            else {
                result = value;
            }
            return result;
        }
        
        /// <summary>
        /// Returns the Name of the variable found under edvSender when a sender is given, or
        /// through the server with the caller's client and request data when it is not.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            string result = default(string);
            ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)(_parent)).localVars;
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, ((EDV.EDVServer.Client)(parentVars[0])), ((EDV.EDVServer.EDVJSData)(parentVars[2]))).Name;
            }
            return result;
        }
        
        /// <summary>
        /// Builds a variable from source with Variable.FromModel; when newName is given, the client
        /// in slot 0 clones that variable under newName and the clone is returned. The client is
        /// written back to slot 0 afterwards, leaving the frame holding the same object.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            EDV.EDVInterfaces.IVariable result = default(EDV.EDVInterfaces.IVariable);
            ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client session = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(_parent)).localVars[0]));
            // A null newName, including an omitted argument, returns the model-built variable
            // itself and does not clone.
            if (newName == null) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = session.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            ScriptObject _parent1 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(_parent1)).localVars[0] = session;
            return result;
        }
        
        /// <summary>
        /// Returns the server's edvcode result for pvar with the client from slot 0. A non-null
        /// args is wrapped in a new EDVJSData; otherwise the caller's request data is passed on.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            object result = default(object);
            ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
            object[] parentVars = ((Microsoft.JScript.StackFrame)(_parent)).localVars;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentVars[2]));
            result = EDV.EDVServer.edvServer.edvcode(pvar, ((EDV.EDVServer.Client)(parentVars[0])), args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            return result;
        }
        
        /// <summary>
        /// Runs a debugger pause loop. EDVDebug.Pause receives the debug id (0 when there is no
        /// request data), the line, the current local values and a this object, and returns code to
        /// evaluate or null to resume. Each returned string is evaluated in the engine, and its
        /// result, or an "Error : " message if it throws, becomes localValues for the next Pause
        /// call. The loop ends only when Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            string toEval;
            object msg = default(object);
            object returnValue = default(object);
            ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(_parent)).localVars[2]));
            // thisObject is used when it is neither null nor DBNull.Value; otherwise the method's
            // own @this is passed to Pause.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
                try {
                    // The request data is written back to the parent frame's slot 2 before each
                    // evaluation, so code that reads the outer frame sees the current value.
                    ScriptObject _parent1 = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(_parent1)).localVars[2] = edvJSData;
                    // This method's own frame, created because of its HasStackFrame flag, gets
                    // every local copied into it, so evaluated code can read and change line,
                    // localValues, thisObject and the others by name.
                    object[] _localVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    _localVars[0] = line;
                    _localVars[1] = localValues;
                    _localVars[2] = thisObject;
                    _localVars[3] = toEval;
                    _localVars[4] = msg;
                    _localVars[5] = returnValue;
                    _localVars[6] = edvJSData;
                    // The string is run by the JScript engine in the current scope, and its value
                    // is kept as evalResult.
                    object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Locals are read back after evaluation, so changes made by the evaluated
                    // code, such as a new line number or edvJSData, carry into the next Pause
                    // call.
                    _localVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(_localVars[0], System.TypeCode.Int32, false);
                    localValues = _localVars[1];
                    thisObject = _localVars[2];
                    toEval = Microsoft.JScript.Convert.ToString(_localVars[3], true);
                    msg = _localVars[4];
                    returnValue = _localVars[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(_localVars[6]));
                    // The evaluation result replaces whatever localValues the evaluated code set,
                    // so the debugger is shown the result value.
                    localValues = evalResult;
                }
                catch (System.Exception exception) {
                    // The exception is turned into a JScript value and then into text; example: an
                    // error message "x is undefined" becomes "Error : x is undefined".
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = String.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // On exit, the latest request data, possibly changed by evaluated code, is stored back
            // into the parent frame's slot 2.
            ScriptObject _parent5 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(_parent5)).localVars[2] = edvJSData;
        }
    }
}
