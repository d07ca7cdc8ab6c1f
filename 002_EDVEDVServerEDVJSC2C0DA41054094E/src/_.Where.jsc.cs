/*
 * Builds a SQL text that selects one more than the largest Id-prefixed column of a table, where
 * the table name is read from another server variable. Where pushes a JScript stack frame of
 * twenty slots holding the call context, a set of script helper functions and the script's own
 * locals. It then looks up the table name and echoes four pieces into a StringBuilder, returning
 * the collected text. Each helper is a static method that finds Where's frame as the parent of the
 * engine's stack top and reads or writes its slots by fixed index. Where copies its locals into
 * that frame before every engine call and reads them back afterwards, which is how the buffer Echo
 * fills reaches the result.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using System.Text;
    using Microsoft.JScript;
    using System.Diagnostics;
    
    
    /// <summary>
    /// Each instance links itself to the parent of the variable it is built for, and its Where
    /// override supplies the text. The static methods after Where are the bodies of the nested
    /// script helpers that Where registers by name; they share state only through the slots of
    /// Where's frame.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
    {
        
        /// <summary>
        /// Script text whose four statements Where carries out in the same order: one variable
        /// lookup followed by four echo calls.
        /// </summary>
        public static object _edvjsc_source;
        
        public const Double _edvjsc_time = 1.8331867016658842e+21;
        
        public static int _edvjsc_line;
        /// <summary>
        /// Runs once before the type is first used and sets the two mutable static fields.
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE()
        {
            // The two literals join into one script of four statements separated by CR LF; the
            // break between them falls inside the first echo's text and adds nothing to it.
            _edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.TABLENAME\").Value;\r\necho(\"SELECT MAX(Id" +
                "\");\r\necho(lsTableName);\r\necho(\")+1 AS NewId FROM \");\r\necho(lsTableName);";
            _edvjsc_line = 20318;
        }

        private void InitializeFields()
        {
        }
        
        /// <summary>
        /// Links the parent of v, not v itself, to this object. base.me receives the parent cast to
        /// Variable. When that parent compares equal to DBNull.Value under JScript equality, the
        /// constructor returns before jscObject is set, so no back-link is made.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            InitializeFields();
            EDV.EDVInterfaces.IVariable parent;
            // The assignment to parent happens inside the cast expression, so base.me and parent
            // refer to the same object; a non-null parent that is not a Variable makes the cast
            // throw before the check below runs.
            base.me = ((EDV.EDVServer.Variable)(parent = v.Parent));
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
            {
                return ;
            }
            // Back-link from the parent variable to this object, set only once the check above has
            // passed.
            base.me.jscObject = this;
        }
        
        /// <summary>
        /// Produces the text for the variable's Where part. If the TABLENAME variable holds Mesure,
        /// the four echoes give "SELECT MAX(IdMesure)+1 AS NewId FROM Mesure", because the table
        /// name follows "Id" with no separator and is echoed a second time after FROM. When no
        /// buffer was ever stored in slot 3, DBNull.Value is returned instead of a string.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            object session;
            object arguments;
            // lsTableName and returnValue start as null, so slots 18 and 19 hold null until the
            // lookup and the final step fill them.
            object lsTableName = null;
            object returnValue = null;
            // Pushes a frame of twenty slots onto the engine's script object stack. The index
            // given to each JSLocalField is the index every helper uses: Echo reads slot 3 for
            // _echocode, the others read slot 0 for edvClient, slot 2 for edvJSData and slot 4 for
            // echo. Inserting or reordering entries here shifts those fixed indices and breaks the
            // helpers. The frame is popped in the finally block.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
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
            // Everything after the push runs inside try so that the frame is popped even when a
            // lookup or an echo throws; the exception itself is not caught and reaches the caller.
            try
            {
                Microsoft.JScript.ScriptFunction echo;
                // _echocode starts null; Echo creates the builder on its first call and stores it
                // into slot 3, and the read-back after each call is the only way this local gets a
                // value.
                System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(null));
                // Registers echo as a script function backed by the static Echo method of this
                // type. The string array names its parameters, the JSLocalField list describes its
                // locals, and the trailing text is its script form. Every declaration below
                // follows the same pattern, pairing a script name with a static method of matching
                // name.
                echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "echo", "Echo", new string[] {
                            "expr",
                            "newLine"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"" +
                            "string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;" +
                            "\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"u" +
                            "ndefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" :" +
                            " expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t" +
                            "_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.Appen" +
                            "dLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", ((object)(null)), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvechocode;
                // edvechocode runs a variable's code and echoes the result into the same buffer.
                // Its local list names edvClient, edvJSData and echo, which EdvEchoCode takes from
                // Where's frame rather than from its arguments.
                edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar" +
                            ", edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", ((object)(null)), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvechocodelinked;
                // edvechocodelinked echoes the code of a variable whose name is stored in another
                // variable, with an optional suffix appended only when it is not already there.
                edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName "+
                            "= edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(ps" +
                            "ubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer." +
                            "edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", ((object)(null)), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvcodelinked;
                // edvcodelinked returns, rather than echoes, the code result for the linked name
                // plus a suffix.
                edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn" +
                            " edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToStrin" +
                            "g() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", ((object)(null)), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvar;
                // edvar is the helper Where calls for the table-name lookup; it resolves a name
                // through a sender variable when one is given, or through edvServer otherwise.
                edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvar", "Edvar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {" +
                            "\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn " +
                            "edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", ((object)(null)), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvarlinked;
                // edvarlinked resolves a name that is itself stored as the value of another
                // variable.
                edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer." +
                            "edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvCli" +
                            "ent, edvJSData);\r\n\t\t\t}", ((object)(null)), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvarvalue;
                // edvarvalue returns only the Value of a named variable.
                edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "EdvarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varNam" +
                            "e, edvClient, edvJSData).Value;\r\n\t\t\t}", ((object)(null)), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvarvalueserialized;
                // edvarvalueserialized returns the serialized value of a variable, replacing array
                // values with null.
                edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.e" +
                            "dvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType()" +
                            ".IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", ((object)(null)), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvarname;
                // edvarname returns the Name of the variable found by the same two lookup paths as
                // edvar.
                edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarname", "EdvarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {" +
                            "\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\t" +
                            "return edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", ((object)(null)), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvnew;
                // edvnew builds a variable from a model and, when a name is given, clones it under
                // that name through the client.
                edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == und" +
                            "efined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Varia" +
                            "ble.FromModel(source), newName);\r\n\t\t\t}", ((object)(null)), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvcode;
                // edvcode returns the result of edvServer.edvcode, optionally with fresh call data
                // built from args.
                edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(p" +
                            "var, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", ((object)(null)), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvDebugPause;
                // Only this declaration passes true as its first flag, and EdvDebugPause is the
                // only helper whose attribute includes HasStackFrame. Its local list has seven
                // entries, matching the seven own-frame slots EdvDebugPause fills before each
                // evaluation.
                edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:276", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r" +
                            "\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData =" +
                            "= null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || " +
                            "thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eva" +
                            "l(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }" +
                            "\r\n\t\t\t}", ((object)(null)), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.LateBinding valueBinding;
                // Late-bound reader for the Value member, used once below to take the table name
                // from the object edvar returns, whose type is not known at compile time.
                valueBinding = new Microsoft.JScript.LateBinding("Value");
                // session mirrors the client's jsObject and arguments mirrors edvJSData.Arguments;
                // each becomes null when its source compares equal to DBNull.Value under JScript
                // equality, and both are placed in slots 16 and 17 with the other locals.
                if (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value))
                {
                    session = edvClient.jsObject;
                }
                else
                {
                    session = null;
                }
                if (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value))
                {
                    arguments = edvJSData.Arguments;
                }
                else
                {
                    arguments = null;
                }
                // Copies every local into the frame before the call so that the helpers, which
                // read Where's slots by index, see current values. This write, call and read-back
                // sequence repeats around each engine call below; dropping the read-back would
                // lose the builder that Echo stores in slot 3.
                object[] locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                locals[3] = _echocode;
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
                locals[18] = lsTableName;
                locals[19] = returnValue;
                // Looks up the table-name variable by calling the script function edvar with a
                // single argument through the engine, using the stack top's default this object.
                object tableVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.ADMIN.SAISIE.QUALITE.TABLENAME"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Reads back the slots a helper may have changed. Only slots 0 to 3 and 16 to 19
                // are taken back; the function slots 4 to 15 are rewritten from the locals at each
                // write, so a helper replacing one of them does not outlast the next call.
                locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(locals[0]));
                edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                _echocode = ((System.Text.StringBuilder)(locals[3]));
                session = locals[16];
                arguments = locals[17];
                lsTableName = locals[18];
                returnValue = locals[19];
                // lsTableName is set after the read-back, so this Value replaces whatever slot 18
                // held and reaches the frame with the next write.
                valueBinding.obj = Microsoft.JScript.Convert.ToObject(tableVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                lsTableName = valueBinding.GetNonMissingValue();
                locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                locals[3] = _echocode;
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
                locals[18] = lsTableName;
                locals[19] = returnValue;
                // First of four echoes, in the order the text needs: the prefix, the table name,
                // the middle part, then the table name again. Each call appends to the builder in
                // slot 3 with no separator added here, so changing the order changes the SQL text.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            "SELECT MAX(Id"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // After the first echo, slot 3 holds the builder Echo created, and this read-back
                // moves it into _echocode so the next write passes it on instead of null.
                locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(locals[0]));
                edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                _echocode = ((System.Text.StringBuilder)(locals[3]));
                session = locals[16];
                arguments = locals[17];
                lsTableName = locals[18];
                returnValue = locals[19];
                locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                locals[3] = _echocode;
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
                locals[18] = lsTableName;
                locals[19] = returnValue;
                // Appends the table name through Echo's type switch: a string goes in unchanged,
                // another type is converted by its ToString, and an undefined or DBNull-equal
                // value adds empty text.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            lsTableName}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(locals[0]));
                edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                _echocode = ((System.Text.StringBuilder)(locals[3]));
                session = locals[16];
                arguments = locals[17];
                lsTableName = locals[18];
                returnValue = locals[19];
                locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                locals[3] = _echocode;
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
                locals[18] = lsTableName;
                locals[19] = returnValue;
                // Closes the MAX expression and starts the FROM clause; with table name T the
                // buffer now reads "SELECT MAX(IdT)+1 AS NewId FROM ".
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            ")+1 AS NewId FROM "}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(locals[0]));
                edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                _echocode = ((System.Text.StringBuilder)(locals[3]));
                session = locals[16];
                arguments = locals[17];
                lsTableName = locals[18];
                returnValue = locals[19];
                locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                locals[3] = _echocode;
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
                locals[18] = lsTableName;
                locals[19] = returnValue;
                // Echoes the same lsTableName again to finish "... FROM T"; the local is reused
                // rather than looked up a second time, so both occurrences are the same text.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            lsTableName}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(locals[0]));
                edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                _echocode = ((System.Text.StringBuilder)(locals[3]));
                session = locals[16];
                arguments = locals[17];
                lsTableName = locals[18];
                returnValue = locals[19];
                // When slot 3 never received a builder, _echocode is still null and the method
                // yields DBNull.Value; otherwise the collected text becomes the return value.
                if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
                {
                    locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    locals[0] = edvClient;
                    locals[1] = edvSender;
                    locals[2] = edvJSData;
                    locals[3] = _echocode;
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
                    locals[18] = lsTableName;
                    locals[19] = returnValue;
                    string echoedText;
                    echoedText = _echocode.ToString();
                    locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(locals[0]));
                    edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                    _echocode = ((System.Text.StringBuilder)(locals[3]));
                    session = locals[16];
                    arguments = locals[17];
                    lsTableName = locals[18];
                    returnValue = locals[19];
                    // Assigned after the read-back of slot 19, which would otherwise replace the
                    // text with the older slot value.
                    returnValue = echoedText;
                }
                else
                {
                    // DBNull.Value rather than an empty string marks that nothing was echoed.
                    returnValue = System.DBNull.Value;
                }
                // Final write stores returnValue in slot 19 while the frame is still on the stack;
                // the finally block pops it right after.
                locals = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                locals[3] = _echocode;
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
                locals[18] = lsTableName;
                locals[19] = returnValue;
            }
            finally
            {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // Reached only when nothing escaped the try block, after the finally block has popped
            // the frame.
            return returnValue;
        }
        
        /// <summary>
        /// Appends one value to the shared output buffer. It reaches Where's frame as the parent of
        /// the engine's stack top and uses slot 3, so it works only while that frame is on the
        /// stack. Values become text by JScript type: strings stay as they are, booleans become
        /// "true" or "false", dates and other objects use ToString, and undefined or DBNull-equal
        /// values become empty text.
        /// </summary>
        [Microsoft.JScript.JSFunction((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
        {
            Microsoft.JScript.ScriptObject parentFrame;
            System.Text.StringBuilder _echocode;
            // Takes the builder from slot 3 of Where's frame; it is null until the first echo has
            // stored one.
            parentFrame = v.ScriptObjectStackTop().GetParent();
            _echocode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[3]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding dateToString;
            Microsoft.JScript.LateBinding defaultToString;
            dateToString = new Microsoft.JScript.LateBinding("ToString");
            defaultToString = new Microsoft.JScript.LateBinding("ToString");
            String exprType;
            // JScript typeof picks the conversion; true gives "boolean" and becomes the string
            // "true", while 42 goes to the last branch and is converted by its own ToString to
            // "42".
            exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            if (!string.Equals(exprType, "string"))
            {
                if (string.Equals(exprType, "boolean"))
                {
                    expr = (Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false");
                }
                else if (string.Equals(exprType, "datetime"))
                {
                    // Date values are converted with a late-bound ToString on the value wrapped as
                    // a script object.
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new object[0], false, false, v);
                }
                else if (string.Equals(exprType, "undefined"))
                {
                    // An undefined argument becomes empty text, so echoing a missing value appends
                    // nothing.
                    expr = "";
                }
                else
                {
                    object text;
                    // A value that compares equal to DBNull.Value under JScript equality becomes
                    // empty text instead of being asked for ToString.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
                    {
                        text = "";
                    }
                    else
                    {
                        defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        text = defaultToString.Call(new object[0], false, false, v);
                    }
                    expr = text;
                }
            }
            // The builder is created on the first call only; later calls find it in slot 3 because
            // it is stored back at the end.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
            {
                _echocode = new System.Text.StringBuilder();
            }
            // With newLine the text is converted by Convert.ToString and followed by a line break;
            // otherwise the object is passed as it is to StringBuilder.Append.
            if (newLine)
            {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else
            {
                _echocode.Append(expr);
            }
            // Stores the builder back into slot 3; without this, a builder created here would be
            // lost and Where would still read null.
            parentFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parentFrame)).localVars[3] = _echocode;
            parentFrame.GetParent();
        }
        
        /// <summary>
        /// Runs the code of pvar through edvServer.edvcode and echoes its result into the same
        /// buffer as Echo. When args is null the frame's edvJSData is reused; otherwise a new
        /// EDVJSData is built from args. returnValue is never assigned, so the caller receives null
        /// and the effect is only the appended text.
        /// </summary>
        [Microsoft.JScript.JSFunction((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            Microsoft.JScript.ScriptObject parentFrame;
            object[] parentLocals;
            String returnValue = null;
            Microsoft.JScript.ScriptFunction echo;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            // Reads the client, the call data and the echo function from slots 0, 2 and 4 of
            // Where's frame; these indices must match Where's JSLocalField list.
            parentFrame = v.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], v)));
            parentFrame.GetParent();
            // Writes the same three values back before the call, so the frame holds them while
            // echo runs.
            parentFrame = v.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parentLocals[4] = echo;
            parentFrame.GetParent();
            // The code result is computed first and then handed to echo, so it lands at the
            // current end of the buffer.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData))}, false, false, v);
            // Reads the three slots back after the call and writes them again, keeping the locals
            // and Where's frame in step.
            parentFrame = v.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], v)));
            parentFrame.GetParent();
            parentFrame = v.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parentLocals[4] = echo;
            parentFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Echoes the code of a variable whose name is the value of pvarlink, with an optional
        /// suffix. If that value is "A.B" and psubvar is ".C", edvcode runs on "A.B.C"; if the
        /// value is already "A.B.C", it is used unchanged. A null or empty psubvar leaves the name
        /// as read.
        /// </summary>
        [Microsoft.JScript.JSFunction((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            Microsoft.JScript.ScriptObject parentFrame;
            object[] parentLocals;
            Object varName;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            Microsoft.JScript.ScriptFunction echo;
            parentFrame = v.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], v)));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding toStringBinding;
            Microsoft.JScript.LateBinding endsWithBinding;
            toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
            // The linked variable's Value is converted with a late-bound ToString, so any value
            // type can serve as the name source.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = toStringBinding.Call(new object[0], false, false, v);
            // psubvar is tested by JScript truthiness, so null and the empty string skip the
            // suffix step entirely.
            if ((Microsoft.JScript.Convert.ToInt32(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) != 0))
            {
                endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                // EndsWith is called late-bound on the name; the suffix is added only when the
                // name does not already end with it, so repeated calls do not double it.
                if ((Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {
                                psubvar}, false, false, v), true) == false))
                {
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            // Slots 0, 2 and 4 are written back before echo runs, as in EdvEchoCode.
            parentFrame = v.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parentLocals[4] = echo;
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
            parentFrame = v.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], v)));
            parentFrame.GetParent();
            parentFrame = v.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parentLocals[4] = echo;
            parentFrame.GetParent();
        }
        
        /// <summary>
        /// Returns, rather than echoes, the result of edvcode on the linked name plus psubvar.
        /// There is no EndsWith check here: value "X.Y" with psubvar ".Z" gives "X.Y.Z", and value
        /// "X.Y.Z" gives "X.Y.Z.Z". A null psubvar adds nothing, since C# string concatenation
        /// treats null as empty.
        /// </summary>
        [Microsoft.JScript.JSFunction((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static Object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            Microsoft.JScript.ScriptObject parentFrame;
            object[] parentLocals;
            Object returnValue;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            parentFrame = v.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding toStringBinding;
            toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // The late-bound ToString result is converted to a string before the C# concatenation
            // with psubvar.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            returnValue = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar), edvClient, edvJSData);
            parentFrame = v.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parentFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Resolves a variable by name. When edvSender compares unequal to null under JScript
        /// equality, the name goes through the sender's indexer; otherwise edvServer.edvar resolves
        /// it with the client and call data from slots 0 and 2 of Where's frame. Both slots are
        /// written back before returning, as in the other helpers.
        /// </summary>
        [Microsoft.JScript.JSFunction((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parentFrame;
            object[] parentLocals;
            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            parentFrame = v.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == false))
            {
                returnValue = edvSender[varName];
            }
            else
            {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            parentFrame = v.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parentFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Two-step lookup: the Value of varLinkName, as text, is itself a variable name that is
        /// then resolved. If variable L holds "P.Q", the result is the variable P.Q, not L.
        /// </summary>
        [Microsoft.JScript.JSFunction((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            Microsoft.JScript.ScriptObject parentFrame;
            object[] parentLocals;
            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            parentFrame = v.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding toStringBinding;
            toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // The inner edvar finds the link variable; its Value, converted to a string, is the
            // name passed to the outer edvar.
            returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            parentFrame = v.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parentFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Returns only the Value of the named variable, resolved through edvServer.edvar with the
        /// frame's client and call data; there is no sender parameter, so Edvar's indexer path does
        /// not apply.
        /// </summary>
        [Microsoft.JScript.JSFunction((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject parentFrame;
            object[] parentLocals;
            Object returnValue;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            parentFrame = v.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            parentFrame = v.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parentFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Returns the ValueSerialized form of the named variable unless its runtime type is an
        /// array, in which case DBNull.Value is returned. A byte[] gives DBNull.Value; a string is
        /// returned as it is.
        /// </summary>
        [Microsoft.JScript.JSFunction((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject parentFrame;
            object[] parentLocals;
            Object returnValue;
            Object value;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            parentFrame = v.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding getTypeBinding;
            Microsoft.JScript.LateBinding isArrayBinding;
            getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            // The value is read once, and both late-bound steps run on that single read.
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            // IsArray is read as a late-bound property of the Type that GetType returned and
            // converted by JScript boolean rules.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
            {
                returnValue = System.DBNull.Value;
            }
            else
            {
                returnValue = value;
            }
            parentFrame = v.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parentFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Same two lookup paths as Edvar, through the sender's indexer or through edvServer.edvar,
        /// returning only the Name of the variable found.
        /// </summary>
        [Microsoft.JScript.JSFunction((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parentFrame;
            object[] parentLocals;
            string returnValue;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            parentFrame = v.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == false))
            {
                returnValue = edvSender[varName].Name;
            }
            else
            {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            parentFrame = v.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parentFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Builds a variable from source with Variable.FromModel. Without newName that variable is
        /// returned directly; with one, the client from slot 0 clones it under that name and the
        /// clone is returned. Only slot 0 of Where's frame is read and written here.
        /// </summary>
        [Microsoft.JScript.JSFunction((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            Microsoft.JScript.ScriptObject parentFrame;
            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client edvClient;
            parentFrame = v.ScriptObjectStackTop().GetParent();
            edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[0]));
            parentFrame.GetParent();
            // newName is tested against C# null, so any non-null string, including the empty
            // string, takes the clone path.
            if ((newName == null))
            {
                returnValue = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                returnValue = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            parentFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parentFrame)).localVars[0] = edvClient;
            parentFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Returns the result of edvServer.edvcode for pvar instead of echoing it; a null args
        /// reuses the frame's edvJSData, and any other args is wrapped in a new EDVJSData.
        /// </summary>
        [Microsoft.JScript.JSFunction((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            Microsoft.JScript.ScriptObject parentFrame;
            object[] parentLocals;
            Object returnValue;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            parentFrame = v.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            parentFrame = v.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parentFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Holds execution in a loop driven by EDVDebug.Pause: each call returns script text to
        /// evaluate, or null to resume. The evaluation result, or an error text, becomes
        /// localValues and is passed to the next Pause call, so each answer is shown with the
        /// following pause. The debug id is edvJSData.edvDebugId, or 0 when edvJSData compares
        /// equal to DBNull.Value; thisObject falls back to the function's own this when null or
        /// DBNull-equal.
        /// </summary>
        [Microsoft.JScript.JSFunction((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | (JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine))))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
            Microsoft.JScript.ScriptObject parentFrame;
            object[] frameLocals;
            string toEval;
            Object msg = null;
            Object pauseReturnValue = null;
            EDV.EDVServer.EDVJSData edvJSData;
            parentFrame = v.ScriptObjectStackTop().GetParent();
            // Only edvJSData is taken from Where's frame, from slot 2.
            edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2]));
            parentFrame.GetParent();
            // Pause is called again at the top of each pass with the latest localValues; the loop
            // ends only when Pause returns null or when an exception is thrown outside the inner
            // try, for example by Pause itself.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? edvJSData.edvDebugId : 0), line, localValues, ((!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))) ? thisObject : @this))) != null)
            {
                try
                {
                    // Before evaluating, slot 2 of Where's frame and all seven slots of this
                    // function's own frame are filled from the locals, so the evaluated text can
                    // read and assign line, localValues and the others by name.
                    parentFrame = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2] = edvJSData;
                    parentFrame.GetParent();
                    frameLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    frameLocals[0] = line;
                    frameLocals[1] = localValues;
                    frameLocals[2] = thisObject;
                    frameLocals[3] = toEval;
                    frameLocals[4] = msg;
                    frameLocals[5] = pauseReturnValue;
                    frameLocals[6] = edvJSData;
                    object evaluated;
                    // The text runs in the engine's current scope; its result is held in evaluated
                    // and assigned to localValues only after the read-back, so it replaces any
                    // value the text itself gave localValues.
                    evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    parentFrame = v.ScriptObjectStackTop().GetParent();
                    // Reads edvJSData back from Where's frame and then all seven own slots,
                    // picking up assignments made by the evaluated text; slot 6 is read last, so
                    // it decides edvJSData over slot 2 of Where's frame.
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2]));
                    parentFrame.GetParent();
                    frameLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    // line is coerced back to int, since the evaluated text may have stored
                    // another type in slot 0.
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(frameLocals[0], System.TypeCode.Int32, false)));
                    localValues = frameLocals[1];
                    thisObject = frameLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(frameLocals[3], true);
                    msg = frameLocals[4];
                    pauseReturnValue = frameLocals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[6]));
                    localValues = evaluated;
                }
                catch (System.Exception ex)
                {
                    // On failure the exception is turned into its JScript value and reported as
                    // "Error : " plus its text. The frame is not read back on this path, so
                    // assignments made before the throw are overwritten by the next pass's write.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(ex, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // Once Pause returns null, the final values are written to both frames, so slot 2 of
            // Where's frame holds the edvJSData this function ended with.
            parentFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2] = edvJSData;
            parentFrame.GetParent();
            frameLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            frameLocals[0] = line;
            frameLocals[1] = localValues;
            frameLocals[2] = thisObject;
            frameLocals[3] = toEval;
            frameLocals[4] = msg;
            frameLocals[5] = pauseReturnValue;
            frameLocals[6] = edvJSData;
        }
    }
}
