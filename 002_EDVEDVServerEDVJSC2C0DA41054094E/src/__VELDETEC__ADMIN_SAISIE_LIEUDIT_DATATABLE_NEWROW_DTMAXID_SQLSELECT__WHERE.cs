/*
 * Builds a SQL text that asks for the next Id of a table whose name is read from the
 * .{VELDETEC}.ADMIN.SAISIE.LIEUDIT.TABLENAME variable. Where carries out, step by step, the
 * JScript text held in _edvjsc_source. It pushes a JScript frame, declares the helper functions,
 * looks up the table-name variable with EdvVar, calls Echo four times so the pieces collect in one
 * StringBuilder, and returns that text. The static helpers run as nested JScript functions and
 * reach the Where frame through the parent of the engine's top scope, reading and writing fixed
 * slots there: 0 client, 2 data, 3 builder, 4 echo. Because of that shared frame, Where copies its
 * locals into the frame before each call and reads them back afterwards, and it pops the frame in
 * a finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC;
    using EDV.EDVInterfaces;
    using Microsoft.JScript;
    using System;
    using Microsoft.JScript.Vsa;
    using System.Text;
    
    
    /// <summary>
    /// Binds an instance to the parent of the variable it is built for, and its Where method
    /// returns the text the JScript snippet echoes. The static methods below are the bodies of the
    /// JScript helper functions that Where declares on each call. Their signatures therefore follow
    /// the JScript binding form: a this object and the engine come first, then the script
    /// parameters.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE : JSCVariable {
        
        /// <summary>
        /// Holds the JScript text whose steps Where performs in C#: read the TABLENAME value into
        /// lsTableName, then echo four pieces. Where never reads this field, so editing the text
        /// alone does not change the SQL that Where returns.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016658435E+21;
        
        public static int _edvjsc_line;

        
        /// <summary>
        /// Runs once before the type is first used and fills both static fields. The source is
        /// written as two string literals only for length; they join into one value with CRLF line
        /// breaks between the statements.
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE() {
            _edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.TABLENAME\").Value;\r\necho(\"SELECT MAX(Id" +
                "\");\r\necho(lsTableName);\r\necho(\")+1 AS NewId FROM \");\r\necho(lsTableName);";
            _edvjsc_line = 22546;
        }
        
        private void efh() {
        }
        
        /// <summary>
        /// Attaches this object to the parent of v. The base field me receives v.Parent, and when
        /// there is a parent, its jscObject is pointed back at this object so that the variable can
        /// reach these methods. edvClient is not used here.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE(Variable v, Client edvClient) {
            this.efh();
            EDV.EDVInterfaces.IVariable parent;
            this.me = ((Variable)(parent = v.Parent));
            // JScript equality treats a missing parent the same as DBNull.Value, so with no parent
            // the constructor stops before linking and me stays null. Where does not read me, so
            // it can still run in that case.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) {
                return;
            }
            this.me.jscObject = this;
        }

        /// <summary>
        /// Returns the SQL text for this variable. It pushes a 20-slot frame, declares the helpers,
        /// reads the TABLENAME variable's Value, echoes four pieces into the builder kept in slot
        /// 3, and returns the builder's contents. Example with a table name of T1: the pieces are
        /// appended with no separator, so the result is SELECT MAX(IdT1)+1 AS NewId FROM T1. If
        /// nothing had been echoed, the result would be DBNull.Value, which JScript sees as null.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData) {
            // These locals mirror the JScript variables, and each has a matching frame slot
            // declared below: lsTableName uses 18 and returnValue uses 19. The helper variables
            // are assigned inside the try.
            object lsTableName = default;
            object returnValue = default;
            StringBuilder _echocode;
            ScriptFunction echo;
            ScriptFunction edvechocode;
            ScriptFunction edvechocodelinked;
            ScriptFunction edvcodelinked;
            ScriptFunction edvar;
            ScriptFunction edvarlinked;
            ScriptFunction edvarvalue;
            ScriptFunction edvarvalueserialized;
            ScriptFunction edvarname;
            ScriptFunction edvnew;
            ScriptFunction edvcode;
            ScriptFunction edvDebugPause;
            // Pushes the activation frame onto the engine's scope stack. The slot numbers declared
            // here are a fixed contract: the helpers read the client at 0, the data at 2, the
            // builder at 3 and echo at 4 directly from this frame, so reordering or inserting
            // entries silently breaks them. The matching pop sits in the finally block, which
            // keeps the scope stack balanced even when a call throws.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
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
                        new JSLocalField("lsTableName", typeof(object).TypeHandle, 18),
                        new JSLocalField("return value", typeof(object).TypeHandle, 19)}, ((INeedEngine)(this)).GetEngine());
            try {
                // Each helper is created as a script function object on every call to Where. The
                // source strings passed here are what a debugger or error message shows, so they
                // should stay in step with the Echo to EdvDebugPause bodies below.
                echo = (Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "echo", "Echo", new string[] {
                                "expr",
                                "newLine"}, new JSLocalField[] {
                                new JSLocalField("expr", typeof(object).TypeHandle, 0),
                                new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                                new JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine()));
                // edvechocode binds to EdvEchoCode. It runs edvServer.edvcode on pvar and echoes
                // the result, using a new EDVJSData built from args when args is given and the
                // current data otherwise.
                edvechocode = (Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
                                "pvar",
                                "args"}, new JSLocalField[] {
                                new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                                new JSLocalField("args", typeof(object).TypeHandle, 1),
                                new JSLocalField("return value", typeof(string).TypeHandle, 2),
                                new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine()));
                // edvechocodelinked binds to EdvEchoCodeLinked. That method turns the value of a
                // link variable into a variable name, optionally with a suffix, and echoes the
                // code of the named variable.
                edvechocodelinked = (Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                                "pvarlink",
                                "psubvar"}, new JSLocalField[] {
                                new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                                new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                                new JSLocalField("varName", typeof(object).TypeHandle, 2),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                                new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine()));
                // edvcodelinked binds to EdvCodeLinked. It works like edvechocodelinked, but it
                // returns the code instead of echoing it, and it appends psubvar without checking
                // whether the name already ends with it.
                edvcodelinked = (Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                                "pvarlink",
                                "psubvar"}, new JSLocalField[] {
                                new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                                new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                                new JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine()));
                // edvar binds to EdvVar, which is the only helper Where calls for its own lookup.
                // Given a sender, it indexes the sender; otherwise it asks the server with the
                // frame's client and data.
                edvar = (Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {
                                "varName",
                                "edvSender"}, new JSLocalField[] {
                                new JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                                new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine()));
                // edvarlinked binds to EdvVarLinked, a two-step lookup in which the first
                // variable's value is the name of the second variable.
                edvarlinked = (Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                                "varLinkName"}, new JSLocalField[] {
                                new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                                new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine()));
                // edvarvalue binds to EdvVarValue and returns only the Value of the named
                // variable, not the variable itself.
                edvarvalue = (Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                                "varName"}, new JSLocalField[] {
                                new JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new JSLocalField("return value", typeof(object).TypeHandle, 1),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine()));
                // edvarvalueserialized binds to EdvVarValueSerialized. It returns ValueSerialized,
                // except that an array value yields null.
                edvarvalueserialized = (Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                                "varName"}, new JSLocalField[] {
                                new JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new JSLocalField("value", typeof(object).TypeHandle, 1),
                                new JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine()));
                // edvarname binds to EdvVarName. It resolves the variable the same way edvar does
                // and returns its Name.
                edvarname = (Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {
                                "varName",
                                "edvSender"}, new JSLocalField[] {
                                new JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                                new JSLocalField("return value", typeof(string).TypeHandle, 2),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine()));
                // edvnew binds to EdvNew. It builds a variable from a model and clones it under
                // newName when a name is given.
                edvnew = (Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
                                "source",
                                "newName"}, new JSLocalField[] {
                                new JSLocalField("source", typeof(object).TypeHandle, 0),
                                new JSLocalField("newName", typeof(string).TypeHandle, 1),
                                new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine()));
                // edvcode binds to EdvCode. It returns the result of edvServer.edvcode, with the
                // same args rule as edvechocode.
                edvcode = (Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
                                "pvar",
                                "args"}, new JSLocalField[] {
                                new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                                new JSLocalField("args", typeof(object).TypeHandle, 1),
                                new JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine()));
                // Only this helper passes true for the first flag, which asks the engine to keep
                // its locals in a stack frame. EdvDebugPause depends on that frame, and its
                // attribute also lists HasStackFrame, so that evaluated text can read and change
                // line, localValues and the other locals.
                edvDebugPause = (Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                                "line",
                                "localValues",
                                "thisObject"}, new JSLocalField[] {
                                new JSLocalField("line", typeof(int).TypeHandle, 0),
                                new JSLocalField("localValues", typeof(object).TypeHandle, 1),
                                new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                                new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                                new JSLocalField("msg:305", typeof(object).TypeHandle, 4),
                                new JSLocalField("return value", typeof(object).TypeHandle, 5),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine()));
                // This is a late binding on the member name Value, resolved at run time against
                // whatever object edvar returns. valueGetter and valueSetter are two names for
                // this one binding, so setting obj through one is seen when reading through the
                // other.
                LateBinding valueBinding;
                valueBinding = new LateBinding("Value");
                // The builder starts as null, which Echo treats as "no builder yet". The check
                // after the echoes relies on it staying null when nothing was appended.
                _echocode = null;
                // session exposes the client's jsObject and arguments exposes the call arguments;
                // each falls back to null when its source is null. Both are only copied into frame
                // slots 16 and 17.
                object session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? ((object)(edvClient.jsObject)) : null;
                object arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? ((object)(edvJSData.Arguments)) : null;
                LateBinding valueGetter;
                LateBinding valueSetter;
                valueGetter = valueBinding;
                valueSetter = valueBinding;
                // Copies each C# local into its frame slot before the call, because the nested
                // helpers see these variables only through this array. Slots 4 to 15 hold the
                // helper functions; Where writes them but never reads them back.
                object[] frame = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                frame[0] = edvClient;
                frame[1] = edvSender;
                frame[2] = edvJSData;
                frame[3] = _echocode;
                frame[4] = echo;
                frame[5] = edvechocode;
                frame[6] = edvechocodelinked;
                frame[7] = edvcodelinked;
                frame[8] = edvar;
                frame[9] = edvarlinked;
                frame[10] = edvarvalue;
                frame[11] = edvarvalueserialized;
                frame[12] = edvarname;
                frame[13] = edvnew;
                frame[14] = edvcode;
                frame[15] = edvDebugPause;
                frame[16] = session;
                frame[17] = arguments;
                frame[18] = lsTableName;
                frame[19] = returnValue;
                // Calls edvar with just the variable name. edvSender is therefore absent, so
                // EdvVar takes the server lookup path using the client and data from slots 0 and
                // 2. The this object is the frame's default, as in a plain JScript call.
                object tableNameVariable = LateBinding.CallValue(((IActivationObject)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.TABLENAME"}, false, false, ((INeedEngine)(this)).GetEngine());
                // Reloads the locals from the frame after the call, so any value a helper wrote
                // back is picked up before the next step. The most important of these is the
                // builder that Echo may create in slot 3.
                frame = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(frame[0]));
                edvSender = ((EDV.EDVServer.Variable)(frame[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(frame[2]));
                _echocode = ((System.Text.StringBuilder)(frame[3]));
                session = frame[16];
                arguments = frame[17];
                lsTableName = frame[18];
                returnValue = frame[19];
                // Points the Value binding at the variable returned by edvar. Convert.ToObject
                // gives the member lookup an object to work on even when the result is a
                // primitive.
                valueSetter.obj = Microsoft.JScript.Convert.ToObject(tableNameVariable, ((INeedEngine)(this)).GetEngine());
                // Reads Value through the binding. lsTableName holds whatever object the variable
                // stores, which need not be a string; Echo converts it by its JScript type when it
                // is echoed.
                lsTableName = valueGetter.GetNonMissingValue();
                // Writes lsTableName into slot 18 before the first echo, so the frame holds the
                // table name for the rest of the method.
                frame = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                frame[0] = edvClient;
                frame[1] = edvSender;
                frame[2] = edvJSData;
                frame[3] = _echocode;
                frame[4] = echo;
                frame[5] = edvechocode;
                frame[6] = edvechocodelinked;
                frame[7] = edvcodelinked;
                frame[8] = edvar;
                frame[9] = edvarlinked;
                frame[10] = edvarvalue;
                frame[11] = edvarvalueserialized;
                frame[12] = edvarname;
                frame[13] = edvnew;
                frame[14] = edvcode;
                frame[15] = edvDebugPause;
                frame[16] = session;
                frame[17] = arguments;
                frame[18] = lsTableName;
                frame[19] = returnValue;
                // First piece: after this call the builder holds SELECT MAX(Id. Only expr is
                // passed, so newLine arrives as false and Echo appends without a line break.
                LateBinding.CallValue(((IActivationObject)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            "SELECT MAX(Id"}, false, false, ((INeedEngine)(this)).GetEngine());
                // Reloads after the first echo. Echo has just created the builder and stored it in
                // slot 3, so _echocode is no longer null from here on.
                frame = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(frame[0]));
                edvSender = ((EDV.EDVServer.Variable)(frame[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(frame[2]));
                _echocode = ((System.Text.StringBuilder)(frame[3]));
                session = frame[16];
                arguments = frame[17];
                lsTableName = frame[18];
                returnValue = frame[19];
                // Repeats the write-back before the next echo, so Echo finds the builder at slot 3
                // that the previous call stored there.
                frame = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                frame[0] = edvClient;
                frame[1] = edvSender;
                frame[2] = edvJSData;
                frame[3] = _echocode;
                frame[4] = echo;
                frame[5] = edvechocode;
                frame[6] = edvechocodelinked;
                frame[7] = edvcodelinked;
                frame[8] = edvar;
                frame[9] = edvarlinked;
                frame[10] = edvarvalue;
                frame[11] = edvarvalueserialized;
                frame[12] = edvarname;
                frame[13] = edvnew;
                frame[14] = edvcode;
                frame[15] = edvDebugPause;
                frame[16] = session;
                frame[17] = arguments;
                frame[18] = lsTableName;
                frame[19] = returnValue;
                // Second piece: the table name is appended directly after Id with no separator.
                // With T1, the builder now holds SELECT MAX(IdT1.
                LateBinding.CallValue(((IActivationObject)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            lsTableName}, false, false, ((INeedEngine)(this)).GetEngine());
                frame = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(frame[0]));
                edvSender = ((EDV.EDVServer.Variable)(frame[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(frame[2]));
                _echocode = ((System.Text.StringBuilder)(frame[3]));
                session = frame[16];
                arguments = frame[17];
                lsTableName = frame[18];
                returnValue = frame[19];
                frame = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                frame[0] = edvClient;
                frame[1] = edvSender;
                frame[2] = edvJSData;
                frame[3] = _echocode;
                frame[4] = echo;
                frame[5] = edvechocode;
                frame[6] = edvechocodelinked;
                frame[7] = edvcodelinked;
                frame[8] = edvar;
                frame[9] = edvarlinked;
                frame[10] = edvarvalue;
                frame[11] = edvarvalueserialized;
                frame[12] = edvarname;
                frame[13] = edvnew;
                frame[14] = edvcode;
                frame[15] = edvDebugPause;
                frame[16] = session;
                frame[17] = arguments;
                frame[18] = lsTableName;
                frame[19] = returnValue;
                // Third piece: with T1, the builder becomes SELECT MAX(IdT1)+1 AS NewId FROM,
                // ending with a trailing space.
                LateBinding.CallValue(((IActivationObject)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            ")+1 AS NewId FROM "}, false, false, ((INeedEngine)(this)).GetEngine());
                frame = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(frame[0]));
                edvSender = ((EDV.EDVServer.Variable)(frame[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(frame[2]));
                _echocode = ((System.Text.StringBuilder)(frame[3]));
                session = frame[16];
                arguments = frame[17];
                lsTableName = frame[18];
                returnValue = frame[19];
                frame = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                frame[0] = edvClient;
                frame[1] = edvSender;
                frame[2] = edvJSData;
                frame[3] = _echocode;
                frame[4] = echo;
                frame[5] = edvechocode;
                frame[6] = edvechocodelinked;
                frame[7] = edvcodelinked;
                frame[8] = edvar;
                frame[9] = edvarlinked;
                frame[10] = edvarvalue;
                frame[11] = edvarvalueserialized;
                frame[12] = edvarname;
                frame[13] = edvnew;
                frame[14] = edvcode;
                frame[15] = edvDebugPause;
                frame[16] = session;
                frame[17] = arguments;
                frame[18] = lsTableName;
                frame[19] = returnValue;
                // Last piece: the table name again, giving SELECT MAX(IdT1)+1 AS NewId FROM T1. A
                // table name that is undefined or JScript null echoes as an empty string, which
                // leaves nothing after FROM.
                LateBinding.CallValue(((IActivationObject)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                            lsTableName}, false, false, ((INeedEngine)(this)).GetEngine());
                frame = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(frame[0]));
                edvSender = ((EDV.EDVServer.Variable)(frame[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(frame[2]));
                _echocode = ((System.Text.StringBuilder)(frame[3]));
                session = frame[16];
                arguments = frame[17];
                lsTableName = frame[18];
                returnValue = frame[19];
                // This is true once any echo has run, because the builder was stored in slot 3 and
                // reloaded. A null _echocode compares equal to DBNull.Value under JScript rules
                // and selects the else branch.
                if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                    frame = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    frame[0] = edvClient;
                    frame[1] = edvSender;
                    frame[2] = edvJSData;
                    frame[3] = _echocode;
                    frame[4] = echo;
                    frame[5] = edvechocode;
                    frame[6] = edvechocodelinked;
                    frame[7] = edvcodelinked;
                    frame[8] = edvar;
                    frame[9] = edvarlinked;
                    frame[10] = edvarvalue;
                    frame[11] = edvarvalueserialized;
                    frame[12] = edvarname;
                    frame[13] = edvnew;
                    frame[14] = edvcode;
                    frame[15] = edvDebugPause;
                    frame[16] = session;
                    frame[17] = arguments;
                    frame[18] = lsTableName;
                    frame[19] = returnValue;
                    // Only the builder's text is returned, so the caller receives a plain string.
                    // The frame is synced around this ToString call just as around every other
                    // call in Where.
                    string echoText = _echocode.ToString();
                    frame = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(frame[0]));
                    edvSender = ((EDV.EDVServer.Variable)(frame[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(frame[2]));
                    _echocode = ((System.Text.StringBuilder)(frame[3]));
                    session = frame[16];
                    arguments = frame[17];
                    lsTableName = frame[18];
                    returnValue = frame[19];
                    returnValue = echoText;
                }
                else {
                    // DBNull.Value is the JScript null, so a caller sees null rather than an empty
                    // string when nothing was echoed.
                    returnValue = System.DBNull.Value;
                }
                // Final copy into the frame, so slot 19 holds the return value while the frame is
                // still on the stack.
                frame = ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                frame[0] = edvClient;
                frame[1] = edvSender;
                frame[2] = edvJSData;
                frame[3] = _echocode;
                frame[4] = echo;
                frame[5] = edvechocode;
                frame[6] = edvechocodelinked;
                frame[7] = edvcodelinked;
                frame[8] = edvar;
                frame[9] = edvarlinked;
                frame[10] = edvarvalue;
                frame[11] = edvarvalueserialized;
                frame[12] = edvarname;
                frame[13] = edvnew;
                frame[14] = edvcode;
                frame[15] = edvDebugPause;
                frame[16] = session;
                frame[17] = arguments;
                frame[18] = lsTableName;
                frame[19] = returnValue;
            }
            finally {
                ((INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // Returned after the finally block has popped the frame. The value is either the
            // echoed string or DBNull.Value.
            return returnValue;
        }
        
        /// <summary>
        /// Appends one value to the shared builder in slot 3 of the enclosing frame, converting by
        /// JScript type first. A string stays as it is, a boolean becomes true or false, a datetime
        /// or any other object goes through ToString, and undefined or null become empty. Example:
        /// echo(false) appends false and echo(undefined) appends nothing. When newLine is true, a
        /// line break follows the text.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            // The engine's top scope belongs to this call. Its parent is the Where frame that
            // declared echo, and that frame holds the builder at slot 3.
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(((StackFrame)(((ScriptObject)(scope)))).localVars[3]));
            scope.GetParent();
            // Two separate ToString bindings let the datetime branch and the default branch each
            // bind their own target object.
            LateBinding dateToString = new LateBinding("ToString");
            LateBinding defaultToString = new LateBinding("ToString");
            // JScriptTypeof returns the JScript type name. The branches compare it with
            // string.Equals, so a string value skips every conversion.
            string exprType = Typeof.JScriptTypeof(expr);
            if (!string.Equals(exprType, "string")) {
                if (string.Equals(exprType, "boolean")) {
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                }
                else if (string.Equals(exprType, "datetime")) {
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new object[] {
                            }, false, false, v);
                }
                else if (string.Equals(exprType, "undefined")) {
                    expr = "";
                }
                else if (Equality.JScriptEquals(expr, System.DBNull.Value)) {
                    expr = "";
                }
                else {
                    // Any other value becomes text through its own ToString, found by late
                    // binding. Convert.ToObject wraps numbers and other primitives first so the
                    // binding has an object.
                    defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = defaultToString.Call(new object[] {
                            }, false, false, v);
                }
            }
            // Creates the builder on the first echo of a Where call, since Where starts slot 3 at
            // null. Later echoes in the same call find the builder in slot 3 and append to it.
            if (Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                _echocode = new System.Text.StringBuilder();
            }
            if (newLine) {
                // With a line break, expr is first converted to a string; AppendLine then adds the
                // environment's line ending after it.
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                // Without a line break, the value is appended as an object, and StringBuilder
                // writes its text. After the branches above it is the converted form.
                _echocode.Append(expr);
            }
            // Stores the builder back into slot 3 so that Where's reload after the call, and the
            // next echo, see the same instance.
            scope = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)(((ScriptObject)(scope)))).localVars[3] = _echocode;
            scope.GetParent();
        }
        
        /// <summary>
        /// Echoes the code of pvar. It reads the client, data and echo from slots 0, 2 and 4 of the
        /// Where frame, then runs edvServer.edvcode with a new EDVJSData built from args when args
        /// is not null, or with the current data otherwise. The result goes to echo, so it lands in
        /// the shared builder. The slots are written back before and after the echo call so that
        /// echo works on the same frame values.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((StackFrame)(((ScriptObject)(scope)))).localVars;
            string result = default;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            // Convert.ToObject2 turns the stored slot value into an object before the cast. Slot 4
            // must hold a ScriptFunction, or the cast throws.
            ScriptFunction echo = ((ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals[4], v)));
            scope.GetParent();
            scope = v.ScriptObjectStackTop().GetParent();
            locals = ((StackFrame)(((ScriptObject)(scope)))).localVars;
            locals[0] = edvClient;
            locals[2] = edvJSData;
            locals[4] = echo;
            scope.GetParent();
            // edvcode runs first, and echo then receives its result as its only argument, so the
            // code's text is appended without a line break.
            LateBinding.CallValue(((IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData))}, false, false, v);
            scope = v.ScriptObjectStackTop().GetParent();
            locals = ((StackFrame)(((ScriptObject)(scope)))).localVars;
            edvClient = ((EDV.EDVServer.Client)(locals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            echo = ((ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals[4], v)));
            scope.GetParent();
            scope = v.ScriptObjectStackTop().GetParent();
            locals = ((StackFrame)(((ScriptObject)(scope)))).localVars;
            locals[0] = edvClient;
            locals[2] = edvJSData;
            locals[4] = echo;
            scope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Echoes the code of a variable named indirectly. The value of pvarlink, taken as text, is
        /// the variable name, and psubvar is appended to it unless the name already ends with
        /// psubvar. The client, data and echo come from slots 0, 2 and 4 of the Where frame and are
        /// written back around the echo call.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((StackFrame)(((ScriptObject)(scope)))).localVars;
            object varName;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            ScriptFunction echo = ((ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals[4], v)));
            scope.GetParent();
            LateBinding toStringBinding = new LateBinding("ToString");
            LateBinding endsWithBinding = new LateBinding("EndsWith");
            // Reads the link variable's Value and takes its text through ToString. That text is
            // the name of the variable whose code is echoed.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = toStringBinding.Call(new object[] {
                    }, false, false, v);
            // psubvar counts as true only when it is a non-empty string, so a null or empty
            // psubvar skips the suffix step entirely.
            if (((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)))) {
                endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                // The suffix is added only when the name does not already end with it. Example: a
                // link value A.B with psubvar .C gives A.B.C, while a value A.B.C stays A.B.C.
                if ((!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {
                                psubvar
                            }, false, false, v), true))) {
                    varName = Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            scope = v.ScriptObjectStackTop().GetParent();
            locals = ((StackFrame)(((ScriptObject)(scope)))).localVars;
            locals[0] = edvClient;
            locals[2] = edvJSData;
            locals[4] = echo;
            scope.GetParent();
            // Echoes the code of the final name using the current data. Unlike edvechocode, this
            // function has no parameter for passing other arguments.
            LateBinding.CallValue(((IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
            scope = v.ScriptObjectStackTop().GetParent();
            locals = ((StackFrame)(((ScriptObject)(scope)))).localVars;
            edvClient = ((EDV.EDVServer.Client)(locals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            echo = ((ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals[4], v)));
            scope.GetParent();
            scope = v.ScriptObjectStackTop().GetParent();
            locals = ((StackFrame)(((ScriptObject)(scope)))).localVars;
            locals[0] = edvClient;
            locals[2] = edvJSData;
            locals[4] = echo;
            scope.GetParent();
        }
        
        /// <summary>
        /// Returns, rather than echoes, the code of the variable named by the link variable's value
        /// plus psubvar. The suffix is added without any check, so a value A.B.C with psubvar .C
        /// gives A.B.C.C. A null psubvar adds nothing, because C# string concatenation treats null
        /// as empty.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((StackFrame)(((ScriptObject)(scope)))).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            scope.GetParent();
            LateBinding toStringBinding = new LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            result = EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[] {
                            }, false, false, v), true) + psubvar), edvClient, edvJSData);
            scope = v.ScriptObjectStackTop().GetParent();
            locals = ((StackFrame)(((ScriptObject)(scope)))).localVars;
            locals[0] = edvClient;
            locals[2] = edvJSData;
            scope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Resolves a variable by name and returns it. The client and data are read from slots 0
        /// and 2 of the Where frame and written back before returning.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((StackFrame)(((ScriptObject)(scope)))).localVars;
            EDV.EDVInterfaces.IVariable _edvar;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            scope.GetParent();
            // A sender makes the lookup relative to that variable through its indexer; without
            // one, the server resolves the name for the current client and data. Where's own call
            // passes no sender.
            if ((((object)(edvSender)) != ((object)(null)))) {
                _edvar = edvSender[varName];
            }
            else {
                _edvar = EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            scope = v.ScriptObjectStackTop().GetParent();
            locals = ((StackFrame)(((ScriptObject)(scope)))).localVars;
            locals[0] = edvClient;
            locals[2] = edvJSData;
            scope.GetParent();
            return _edvar;
        }
        
        /// <summary>
        /// Resolves a variable indirectly: the value of varLinkName, taken as text, is the name
        /// used in a second lookup. Example: if variable L holds the text X, the result is the
        /// variable X. Both lookups use the client and data from the Where frame.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((StackFrame)(((ScriptObject)(scope)))).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            scope.GetParent();
            LateBinding toStringBinding = new LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            result = EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[] {
                            }, false, false, v), true), edvClient, edvJSData);
            scope = v.ScriptObjectStackTop().GetParent();
            locals = ((StackFrame)(((ScriptObject)(scope)))).localVars;
            locals[0] = edvClient;
            locals[2] = edvJSData;
            scope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns the Value of the named variable, resolved by the server with the frame's client
        /// and data. The variable itself is not returned.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((StackFrame)(((ScriptObject)(scope)))).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            scope.GetParent();
            result = EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            scope = v.ScriptObjectStackTop().GetParent();
            locals = ((StackFrame)(((ScriptObject)(scope)))).localVars;
            locals[0] = edvClient;
            locals[2] = edvJSData;
            scope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns the named variable's ValueSerialized, except that an array value gives
        /// DBNull.Value, the JScript null, instead. The check reads IsArray from the value's
        /// runtime type through two late bindings.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((StackFrame)(((ScriptObject)(scope)))).localVars;
            object value;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            scope.GetParent();
            LateBinding getTypeBinding = new LateBinding("GetType");
            LateBinding isArrayBinding = new LateBinding("IsArray");
            value = EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            LateBinding isArrayGetter = isArrayBinding;
            LateBinding isArraySetter = isArrayBinding;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArraySetter.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[] {
                            }, false, false, v), v);
            // Example: a serialized string is returned unchanged, while an array of any element
            // type returns DBNull.Value.
            result = Microsoft.JScript.Convert.ToBoolean(isArrayGetter.GetNonMissingValue(), true) ? System.DBNull.Value : value;
            scope = v.ScriptObjectStackTop().GetParent();
            locals = ((StackFrame)(((ScriptObject)(scope)))).localVars;
            locals[0] = edvClient;
            locals[2] = edvJSData;
            scope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns the Name of the variable found with the same rule as EdvVar: through the
        /// sender's indexer when a sender is given, otherwise through the server lookup.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((StackFrame)(((ScriptObject)(scope)))).localVars;
            string result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            scope.GetParent();
            if ((((object)(edvSender)) != ((object)(null)))) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            scope = v.ScriptObjectStackTop().GetParent();
            locals = ((StackFrame)(((ScriptObject)(scope)))).localVars;
            locals[0] = edvClient;
            locals[2] = edvJSData;
            scope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Builds a variable from a model with Variable.FromModel. When newName is given, the
        /// client clones that result under the new name, so the name takes effect only through
        /// Clone. Only the client in slot 0 is read and written back.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((StackFrame)(((ScriptObject)(scope)))).localVars[0]));
            scope.GetParent();
            if ((((object)(newName)) == ((object)(null)))) {
                result = EDVServer.Variable.FromModel(source);
            }
            else {
                result = edvClient.Clone(EDVServer.Variable.FromModel(source), newName);
            }
            scope = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)(((ScriptObject)(scope)))).localVars[0] = edvClient;
            scope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns the result of edvServer.edvcode for pvar, using the client and data from slots 0
        /// and 2 of the Where frame.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((StackFrame)(((ScriptObject)(scope)))).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            scope.GetParent();
            // args decides which data is passed on. Any non-null args is wrapped in a new
            // EDVJSData; otherwise the caller's current data is reused.
            result = EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            scope = v.ScriptObjectStackTop().GetParent();
            locals = ((StackFrame)(((ScriptObject)(scope)))).localVars;
            locals[0] = edvClient;
            locals[2] = edvJSData;
            scope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Holds a debug pause. It repeatedly asks EDVDebug.Pause for text to evaluate, evaluates
        /// each text in this function's own frame, and passes the result back as localValues on the
        /// next round. The loop ends when Pause returns null. edvJSData comes from slot 2 of the
        /// Where frame and is kept in step with it around each evaluation.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msg = default;
            object returnValue = default;
            object[] locals;
            ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)(((ScriptObject)(scope)))).localVars[2]));
            scope.GetParent();
            // A null edvJSData sends debug id 0. When thisObject is null or DBNull.Value, the
            // function's own this object is shown instead.
            while ((toEval = EDVDebug.Pause(((Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? 0 : edvJSData.edvDebugId), line, localValues, ((!Equality.JScriptEquals(thisObject, null) && !Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this))) != null) {
                try {
                    // Writes the current values into the outer slot 2 and into this frame's seven
                    // slots, so the evaluated text sees line, localValues, thisObject, toEval,
                    // msg, the return value and edvJSData as they are now.
                    scope = v.ScriptObjectStackTop().GetParent();
                    ((StackFrame)(((ScriptObject)(scope)))).localVars[2] = edvJSData;
                    scope.GetParent();
                    locals = ((StackFrame)(v.ScriptObjectStackTop())).localVars;
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = msg;
                    locals[5] = returnValue;
                    locals[6] = edvJSData;
                    // Evaluates the text in the current engine. This function's frame is on top of
                    // the stack, so the text can read and assign the locals named above.
                    object localEval = Eval.JScriptEvaluate(toEval, v);
                    // Reads every slot back after evaluation, so any assignment the evaluated text
                    // made to these locals takes effect here.
                    scope = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)(((ScriptObject)(scope)))).localVars[2]));
                    scope.GetParent();
                    locals = ((StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false)));
                    localValues = locals[1];
                    thisObject = locals[2];
                    toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
                    msg = locals[4];
                    returnValue = locals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(locals[6]));
                    // The evaluation result replaces localValues and is passed to the next Pause
                    // call, so the debugger sees what its last text produced.
                    localValues = localEval;
                }
                catch (System.Exception exception) {
                    // Converts the exception to its JScript value. The next Pause receives Error :
                    // followed by that value's text, and the loop continues instead of ending.
                    msg = Try.JScriptExceptionValue(exception, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // Final write-back after the loop, so both the Where frame and this frame end with the
            // last values of the locals.
            scope = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)(((ScriptObject)(scope)))).localVars[2] = edvJSData;
            scope.GetParent();
            locals = ((StackFrame)(v.ScriptObjectStackTop())).localVars;
            locals[0] = line;
            locals[1] = localValues;
            locals[2] = thisObject;
            locals[3] = toEval;
            locals[4] = msg;
            locals[5] = returnValue;
            locals[6] = edvJSData;
        }
    }
}
