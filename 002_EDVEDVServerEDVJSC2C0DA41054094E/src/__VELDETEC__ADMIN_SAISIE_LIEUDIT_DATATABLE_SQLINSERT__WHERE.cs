/*
 * Builds the text of an SQL INSERT statement for one LIEUDIT data-table row by running
 * script-style echo calls inside a JScript .NET engine stack frame. Where pushes a frame with
 * nineteen named slots, fills it with the client, sender, call data and a set of ScriptFunction
 * helpers, then calls echo once per fragment, reading the table name, ID, designation and commune
 * ID from server variables. Each nested helper is a static method that finds Where's frame as the
 * parent of the active scope and reads or writes its slots by index. The shared slot 3 holds the
 * StringBuilder that echo creates and appends to, and Where turns it into the returned string. The
 * constructor attaches the instance to the parent of the variable it receives.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{

/// <summary>
/// Instances carry the link to a server variable through base.me. The static helpers below keep no
/// state of their own and always work on whichever Where frame sits under the engine's active
/// scope.
/// </summary>
[System.Serializable()]
public class __VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLINSERT__WHERE : JSCVariable
{
        /// <summary>
        /// Holds the script text for this variable: echo calls that put together an INSERT
        /// statement from the LIEUDIT table name and the ID, DESIGNATION and IDCOMMUNE row
        /// variables.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.8331867016658567e+21;
        public static int _edvjsc_line;

        /// <summary>
        /// Runs once per type, before first use, so both static fields are set before any instance
        /// or helper reads them.
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLINSERT__WHERE()
        {
                _edvjsc_source = "echo(\"INSERT INTO \");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.TABLENAME\").Value);\r\necho" + "(\" (IdLieuDit, Désignation, IdCommune)\\r\\nVALUES ('\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DAT" + "ATABLE.ROW.ID\").Value);\r\necho(\"', '\");\r\necho((edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.R" + "OW.DESIGNATION\").Value).Replace(\"\'\",\"\'\'\"));\r\necho(\"\', \'\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATA" + "BLE.ROW.IDCOMMUNE\").Value);\r\necho(\"\')\");";
                _edvjsc_line = 22173;
        }

        private void InitializeFields()
        {
        }

        /// <summary>
        /// Links the script object to the parent of the variable it is given, not to the variable
        /// itself, and leaves it unregistered when that parent is null-like.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLINSERT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
                InitializeFields();
                EDV.EDVInterfaces.IVariable parent;
                // Assigns base.me before the null check, so base.me is set even when the early
                // return below is taken.
                base.me = (EDV.EDVServer.Variable)(parent = v.Parent);
                if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
                        return ;
                // Registration is skipped on the early return, so only a real parent variable ever
                // points back to this script object through jscObject.
                base.me.jscObject = this;
        }

        /// <summary>
        /// Returns the slot array of the frame on top of the engine's script object stack. It is
        /// only meaningful while Where's own frame is pushed; called at any other time it returns
        /// another frame's slots or fails the cast.
        /// </summary>
        private object[] CurrentLocals()
        {
                return ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
        }

        /// <summary>
        /// Calls a script function with exactly one argument, using the default this object of the
        /// current activation object as the receiver.
        /// </summary>
        private object CallFunction(Microsoft.JScript.ScriptFunction function, object argument)
        {
                Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
                object thisObject = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
                // The argument array always has one element, so for echo the newLine parameter is
                // given no value.
                return Microsoft.JScript.LateBinding.CallValue(thisObject, function, new object[]{argument}, false, false, engine);
        }

        /// <summary>
        /// Binds the late-bound member to the target, after converting it to an engine object, and
        /// reads that member's value.
        /// </summary>
        private object ReadMember(Microsoft.JScript.LateBinding binding, object target)
        {
                // Setting binding.obj changes the shared binding, so each call site in Where keeps
                // its own LateBinding to stop one read from changing another's target.
                binding.obj = Microsoft.JScript.Convert.ToObject(target, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                return binding.GetNonMissingValue();
        }

        /// <summary>
        /// Doubles every single quote in a string value and returns any other value unchanged. For
        /// example "O'Neil" becomes "O''Neil", while an integer 12 stays 12 and only becomes text
        /// later, inside echo.
        /// </summary>
        private static object EscapeQuotes(object value)
        {
                string text = value as string;
                return text != null ? text.Replace("'", "''") : value;
        }

        /// <summary>
        /// Produces the INSERT text from four variable lookups. With table name LieuDit, ID 12,
        /// designation L'Orme and commune ID 7 the result is "INSERT INTO LieuDit (IdLieuDit,
        /// Désignation, IdCommune)", a CRLF, then "VALUES ('12', 'L''Orme', '7')".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
                object returnValue = null;
                // Pushes Where's frame with nineteen slots in a fixed order. The nested helpers
                // rely on this order and read edvClient at 0, edvJSData at 2, the buffer at 3 and
                // echo at 4, so reordering the list breaks them silently.
                Microsoft.JScript.StackFrame.PushStackFrameForMethod((object)this, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)}, ((Microsoft.JScript.INeedEngine)this).GetEngine())
                ;
                // The try/finally pairs the push above with the pop below, so the engine's stack
                // stays balanced even when a variable lookup or conversion throws part way
                // through.
                try
                {
                        // Stays null for the whole call. The real buffer lives in frame slot 3,
                        // where echo creates and updates it.
                        System.Text.StringBuilder _echocode;
                        // Wraps the static Echo method as a script function named echo. The local
                        // layout puts _echocode at index 3, the same index Echo uses when it reads
                        // the buffer from the enclosing frame.
                        Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLINSERT__WHERE).TypeHandle, "echo", "Echo", new string[]{"expr", "newLine"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"" +
                            "string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t" +
                            "\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : ex" +
                            "pr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r" +
                            "\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder" +
                            "(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr)" +
                            ";\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine())
                        ;
                        // Wraps EdvEchoCode: it runs edvcode for a variable and appends the result
                        // through echo. The helper objects are built anew on every Where call and
                        // are only reachable through the frame slots filled below.
                        Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(p" +
                            "var, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        // Wraps EdvEchoCodeLinked, which reads a variable whose value is another
                        // variable name, may add a suffix, and echoes the code result for that
                        // name.
                        Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = " +
                            "edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !va" +
                            "rName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvCl" +
                            "ient, edvJSData));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        // Wraps EdvCodeLinked, which works like edvechocodelinked but always adds
                        // the suffix and returns the result instead of echoing it.
                        Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn ed" +
                            "vServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psub" +
                            "var, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        // Wraps EdvVar, the lookup Where uses for all four of its values. It looks
                        // up through the sender when one is given and through edvServer otherwise.
                        Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvar", "EdvVar", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (ed" +
                            "vSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varNam" +
                            "e, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        // Wraps EdvVarLinked, a two-step lookup in which the first variable's
                        // value names the second variable.
                        Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer." +
                            "edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient," +
                            " edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        // Wraps EdvVarValue, which returns only the Value of a variable found by
                        // name.
                        Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClie" +
                            "nt, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        // Wraps EdvVarValueSerialized, which returns a variable's serialized value
                        // unless that value is an array.
                        Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.ed" +
                            "var(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArr" +
                            "ay)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        // Wraps EdvVarName, which returns a variable's Name, found through the
                        // sender when one is given.
                        Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t" +
                            "\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServe" +
                            "r.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        // Wraps EdvNew, which builds a variable from a model and, when a new name
                        // is given, clones it through the client under that name.
                        Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvnew", "EdvNew", new string[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined" +
                            ") return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel" +
                            "(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        // Wraps EdvCode, which returns edvServer.edvcode's result for a variable,
                        // with fresh call data when args is supplied.
                        Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvcode", "EdvCode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pv" +
                            "ar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        // Wraps EdvDebugPause. This is the only helper declared with its own stack
                        // frame, because it evaluates text in its own scope.
                        Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:299", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {" +
                            "\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null" +
                            " ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObjec" +
                            "t == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval," +
                            " \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine())
                        ;
                        // session and arguments are filled into slots 16 and 17 only so that
                        // script code can see them; Where itself never reads them again.
                        object session, arguments;
                        // One LateBinding per member access, because ReadMember changes the
                        // binding's target object on every call.
                        Microsoft.JScript.LateBinding tableNameValue = new Microsoft.JScript.LateBinding("Value");
                        Microsoft.JScript.LateBinding idValue = new Microsoft.JScript.LateBinding("Value");
                        Microsoft.JScript.LateBinding designationValue = new Microsoft.JScript.LateBinding("Value");
                        // Binds Replace by name and resolves it at run time on whatever object the
                        // designation value turns out to be.
                        Microsoft.JScript.LateBinding designationReplace = new Microsoft.JScript.LateBinding("Replace");
                        Microsoft.JScript.LateBinding idCommuneValue = new Microsoft.JScript.LateBinding("Value");
                        Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
                        // Slot 3 is copied from this null local, so every run starts with an empty
                        // buffer and no text from an earlier call carries over.
                        _echocode = null;
                        // When edvClient is null-like, session stays null instead of causing a
                        // member access on a missing client.
                        session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                        // The same guard applies to edvJSData: a missing call data object gives
                        // arguments a null value.
                        arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                        // Must run after the PushStackFrameForMethod above, otherwise these slots
                        // would belong to the caller's frame.
                        object[] temp0 = CurrentLocals();
                        // Fills the slots in the same order as the field list passed to
                        // PushStackFrameForMethod. The nested helpers find edvClient, edvJSData,
                        // the buffer and echo only through these indexes.
                        temp0[0] = edvClient; temp0[1] = edvSender; temp0[2] = edvJSData; temp0[3] = _echocode; temp0[4] = echo; temp0[5] = edvechocode; temp0[6] = edvechocodelinked; temp0[7] = edvcodelinked; temp0[8] = edvar; temp0[9] = edvarlinked; temp0[10] = edvarvalue; temp0[11] = edvarvalueserialized; temp0[12] = edvarname; temp0[13] = edvnew; temp0[14] = edvcode; temp0[15] = edvDebugPause; temp0[16] = session; temp0[17] = arguments; temp0[18] = returnValue;
                        // Echo creates the buffer on this first call and stores it in slot 3;
                        // every later call appends to that same builder.
                        CallFunction(echo, "INSERT INTO ");
                        // The table name is written exactly as the variable's Value holds it, with
                        // no quote doubling.
                        CallFunction(echo, ReadMember(tableNameValue, CallFunction(edvar, ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.TABLENAME")));
                        // The literal holds a CRLF, so the column list and the VALUES clause end
                        // up on separate lines in the output.
                        CallFunction(echo, " (IdLieuDit, Désignation, IdCommune)\r\nVALUES (\'");
                        // The ID goes through EscapeQuotes, so it has quotes doubled only when its
                        // Value is a string.
                        CallFunction(echo, EscapeQuotes(ReadMember(idValue, CallFunction(edvar, ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.ID"))));
                        CallFunction(echo, "\', \'");
                        // The designation is read first and has its quotes doubled through a
                        // late-bound Replace, not through EscapeQuotes.
                        object designation = ReadMember(designationValue, CallFunction(edvar, ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.DESIGNATION"));
                        // Converts the value to an engine object so the late-bound call can find a
                        // Replace method on it at run time.
                        designationReplace.obj = Microsoft.JScript.Convert.ToObject(designation, engine);
                        // Replaces every single quote with two: for example "Pont d'Arc" becomes
                        // "Pont d''Arc", which stays inside the surrounding quotes.
                        CallFunction(echo, designationReplace.Call(new object[]{"\'", "\'\'"}, false, false, engine));
                        CallFunction(echo, "\', \'");
                        // The commune ID gets the same string-only quote doubling as the ID.
                        CallFunction(echo, EscapeQuotes(ReadMember(idCommuneValue, CallFunction(edvar, ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.IDCOMMUNE"))));
                        CallFunction(echo, "\')");
                        // Reads the buffer back from slot 3, because echo stored it there and the
                        // C# local is still null.
                        _echocode = (System.Text.StringBuilder)CurrentLocals()[3];
                        // Returns the buffer's text, or DBNull.Value when slot 3 never received a
                        // builder.
                        returnValue = !Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value) ? (object)_echocode.ToString() : System.DBNull.Value;
                        // Puts the result in the frame's return value slot as well, which keeps
                        // that slot in step with returnValue before the frame is popped.
                        CurrentLocals()[18] = returnValue;
                }
                finally
                {
                        ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
                }
                // Runs after the frame is popped, so the caller receives the text even though the
                // frame no longer exists.
                return returnValue;
        }

        /// <summary>
        /// Turns expr into text and appends it to the buffer in slot 3 of the calling frame,
        /// creating the buffer on first use.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
        {
                // The top of the stack is echo's own activation, so its parent is the frame of the
                // Where call that invoked echo.
                Microsoft.JScript.ScriptObject echoEnclosingScope = v.ScriptObjectStackTop().GetParent();
                // Can be null on the first echo of a call, since Where puts a null _echocode in
                // slot 3.
                System.Text.StringBuilder echoCode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)echoEnclosingScope).localVars[3];
                echoEnclosingScope.GetParent();
                Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
                Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
                // Chooses the conversion by script typeof: strings pass through; booleans become
                // "true" or "false"; dates and other values use their own ToString; undefined and
                // null-like values become "". For example the number 7 takes the default branch
                // and becomes "7".
                switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
                {
                        case "string":
                                break;

                        case "boolean":
                                // Converts explicitly so that the result is always the lowercase
                                // script form, with no culture-dependent formatting.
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
                                // A null or DBNull value yields empty text, so a missing row field
                                // adds nothing between its quotes instead of failing in ToString.
                                if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
                                {
                                        expr = "";
                                }
                                else
                                {
                                        valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                                        expr = valueToString.Call(new object[0], false, false, v);
                                }
                                break;
                }

                // Creates the builder only when none exists, so text keeps adding up across all
                // the echo calls made in one Where call.
                if (Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
                {
                        echoCode = new System.Text.StringBuilder();
                }

                // With newLine set, the text is converted to a string and followed by a line
                // terminator; otherwise it is appended with nothing after it.
                if (newLine)
                {
                        echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
                }
                else
                {
                        echoCode.Append(expr);
                }

                // Writes the builder back into the parent frame's slot 3. Without this, a builder
                // created here would be lost and Where would read null.
                Microsoft.JScript.ScriptObject temp0 = v.ScriptObjectStackTop().GetParent();
                ((Microsoft.JScript.StackFrame)temp0).localVars[3] = echoCode;
                temp0.GetParent();
        }

        /// <summary>
        /// Runs edvcode for pvar and echoes what it returns. The value goes to the caller only
        /// through echo's buffer, since returnValue is never assigned.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
                Microsoft.JScript.ScriptObject edvechocodeEnclosingScope = v.ScriptObjectStackTop().GetParent();
                object[] temp0 = ((Microsoft.JScript.StackFrame)edvechocodeEnclosingScope).localVars;
                string returnValue = null;
                // Reads the shared client and call data from the enclosing frame's slots 0 and 2,
                // which Where filled.
                EDV.EDVServer.Client temp_edvClient = (EDV.EDVServer.Client)temp0[0];
                EDV.EDVServer.EDVJSData temp_edvJSData = (EDV.EDVServer.EDVJSData)temp0[2];
                // Reads the echo function from slot 4 so that the output lands in the same buffer
                // Where uses.
                Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(temp0[4], v);
                edvechocodeEnclosingScope.GetParent();
                Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
                object[] temp1 = ((Microsoft.JScript.StackFrame)scope).localVars;
                // Writes the locals back before the call, so code that runs during edvcode sees
                // the current values in the frame.
                temp1[0] = temp_edvClient;
                temp1[2] = temp_edvJSData;
                temp1[4] = echo;
                scope.GetParent();
                // Non-null args are wrapped in a new EDVJSData for this call only; otherwise the
                // Where call's data is passed through unchanged.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{EDV.EDVServer.edvServer.edvcode(pvar, temp_edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : temp_edvJSData)}, false, false, v);
                Microsoft.JScript.ScriptObject temp2 = v.ScriptObjectStackTop().GetParent();
                object[] temp3 = ((Microsoft.JScript.StackFrame)temp2).localVars;
                // Reads the slots again after the call, picking up any change made to them while
                // edvcode or echo ran.
                temp_edvClient = (EDV.EDVServer.Client)temp3[0];
                temp_edvJSData = (EDV.EDVServer.EDVJSData)temp3[2];
                echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(temp3[4], v);
                temp2.GetParent();
                Microsoft.JScript.ScriptObject temp4 = v.ScriptObjectStackTop().GetParent();
                object[] temp5 = ((Microsoft.JScript.StackFrame)temp4).localVars;
                // Writes the locals back once more so that frame and locals agree when the
                // function returns.
                temp5[0] = temp_edvClient;
                temp5[2] = temp_edvJSData;
                temp5[4] = echo;
                temp4.GetParent();
                return returnValue;
        }

        /// <summary>
        /// Reads a variable whose value names another variable, adds psubvar when it is non-empty
        /// and not already at the end, and echoes edvcode's result for that name. For example,
        /// value "A.B" with psubvar ".C" gives "A.B.C", while "A.B.C" is left as it is.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
                Microsoft.JScript.ScriptObject edvechocodelinkedEnclosingScope = v.ScriptObjectStackTop().GetParent();
                object[] temp0 = ((Microsoft.JScript.StackFrame)edvechocodelinkedEnclosingScope).localVars;
                object varName;
                EDV.EDVServer.Client temp_edvClient = (EDV.EDVServer.Client)temp0[0];
                EDV.EDVServer.EDVJSData temp_edvJSData = (EDV.EDVServer.EDVJSData)temp0[2];
                Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(temp0[4], v);
                edvechocodelinkedEnclosingScope.GetParent();
                Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
                Microsoft.JScript.LateBinding endsWithCall = new Microsoft.JScript.LateBinding("EndsWith");
                // The linked variable's Value is turned into a string through a late-bound
                // ToString on its runtime object.
                toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, temp_edvClient, temp_edvJSData).Value, v);
                varName = toStringCall.Call(new object[0], false, false, v);
                // Uses script truthiness, so a null or empty psubvar skips the suffix step
                // entirely.
                if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
                {
                        endsWithCall.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                        // EndsWith is called late-bound on the name, and the suffix is appended
                        // only when it is not already there, so calling this twice never doubles
                        // the suffix.
                        if (!Microsoft.JScript.Convert.ToBoolean(endsWithCall.Call(new object[]{psubvar}, false, false, v), true))
                        {
                                // Uses script + on the string form of the name and the suffix,
                                // which gives plain concatenation.
                                varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                        }
                }

                Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
                object[] temp1 = ((Microsoft.JScript.StackFrame)scope).localVars;
                // Writes the locals back before calling echo, so echo and the server call see the
                // current frame values.
                temp1[0] = temp_edvClient;
                temp1[2] = temp_edvJSData;
                temp1[4] = echo;
                scope.GetParent();
                // edvcode runs with the shared client and call data; a different args value cannot
                // be passed here.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{EDV.EDVServer.edvServer.edvcode(varName, temp_edvClient, temp_edvJSData)}, false, false, v);
                Microsoft.JScript.ScriptObject temp2 = v.ScriptObjectStackTop().GetParent();
                object[] temp3 = ((Microsoft.JScript.StackFrame)temp2).localVars;
                // Reloads the slots after the call so that changes made during the call are kept,
                // then writes them back below.
                temp_edvClient = (EDV.EDVServer.Client)temp3[0];
                temp_edvJSData = (EDV.EDVServer.EDVJSData)temp3[2];
                echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(temp3[4], v);
                temp2.GetParent();
                Microsoft.JScript.ScriptObject temp4 = v.ScriptObjectStackTop().GetParent();
                object[] temp5 = ((Microsoft.JScript.StackFrame)temp4).localVars;
                temp5[0] = temp_edvClient;
                temp5[2] = temp_edvJSData;
                temp5[4] = echo;
                temp4.GetParent();
        }

        /// <summary>
        /// Returns edvcode's result for the name held in a linked variable with psubvar appended,
        /// without the ends-with check that edvechocodelinked makes. For example "A.B" with ".C"
        /// gives "A.B.C", and "A.B.C" with ".C" gives "A.B.C.C".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
                Microsoft.JScript.ScriptObject edvcodelinkedEnclosingScope = v.ScriptObjectStackTop().GetParent();
                object[] temp0 = ((Microsoft.JScript.StackFrame)edvcodelinkedEnclosingScope).localVars;
                object returnValue;
                EDV.EDVServer.Client temp_edvClient = (EDV.EDVServer.Client)temp0[0];
                EDV.EDVServer.EDVJSData temp_edvJSData = (EDV.EDVServer.EDVJSData)temp0[2];
                edvcodelinkedEnclosingScope.GetParent();
                Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
                toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, temp_edvClient, temp_edvJSData).Value, v);
                // C# string concatenation treats a null psubvar as empty, so in that case the
                // linked name is used as it is.
                returnValue = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true) + psubvar, temp_edvClient, temp_edvJSData);
                Microsoft.JScript.ScriptObject temp1 = v.ScriptObjectStackTop().GetParent();
                object[] temp2 = ((Microsoft.JScript.StackFrame)temp1).localVars;
                // Writes the client and call data back into the frame, as every helper does before
                // returning.
                temp2[0] = temp_edvClient;
                temp2[2] = temp_edvJSData;
                temp1.GetParent();
                return returnValue;
        }

        /// <summary>
        /// Returns a variable by name, found through edvSender's indexer when a sender is passed
        /// and through edvServer with the shared client and call data otherwise.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
                Microsoft.JScript.ScriptObject edvarEnclosingScope = v.ScriptObjectStackTop().GetParent();
                object[] temp0 = ((Microsoft.JScript.StackFrame)edvarEnclosingScope).localVars;
                EDV.EDVInterfaces.IVariable returnValue;
                EDV.EDVServer.Client temp_edvClient = (EDV.EDVServer.Client)temp0[0];
                EDV.EDVServer.EDVJSData temp_edvJSData = (EDV.EDVServer.EDVJSData)temp0[2];
                edvarEnclosingScope.GetParent();
                // The null test uses script equality, so a sender that is null or undefined both
                // fall through to the server lookup.
                if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
                {
                        returnValue = edvSender[varName];
                }
                else
                {
                        returnValue = EDV.EDVServer.edvServer.edvar(varName, temp_edvClient, temp_edvJSData);
                }

                Microsoft.JScript.ScriptObject temp1 = v.ScriptObjectStackTop().GetParent();
                object[] temp2 = ((Microsoft.JScript.StackFrame)temp1).localVars;
                // Slots 0 and 2 get back the same values they were read from, which keeps frame
                // and locals in step.
                temp2[0] = temp_edvClient;
                temp2[2] = temp_edvJSData;
                temp1.GetParent();
                return returnValue;
        }

        /// <summary>
        /// Looks up varLinkName, takes its Value as text, and returns the variable with that name.
        /// For example, if ".X.LINK" holds ".X.TARGET", the result is the ".X.TARGET" variable.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
                Microsoft.JScript.ScriptObject edvarlinkedEnclosingScope = v.ScriptObjectStackTop().GetParent();
                object[] temp0 = ((Microsoft.JScript.StackFrame)edvarlinkedEnclosingScope).localVars;
                EDV.EDVInterfaces.IVariable returnValue;
                EDV.EDVServer.Client temp_edvClient = (EDV.EDVServer.Client)temp0[0];
                EDV.EDVServer.EDVJSData temp_edvJSData = (EDV.EDVServer.EDVJSData)temp0[2];
                edvarlinkedEnclosingScope.GetParent();
                Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
                toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, temp_edvClient, temp_edvJSData).Value, v);
                // Both lookups use the same client and call data, so the second name is resolved
                // in the same context as the first.
                returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), temp_edvClient, temp_edvJSData);
                Microsoft.JScript.ScriptObject temp1 = v.ScriptObjectStackTop().GetParent();
                object[] temp2 = ((Microsoft.JScript.StackFrame)temp1).localVars;
                temp2[0] = temp_edvClient;
                temp2[2] = temp_edvJSData;
                temp1.GetParent();
                return returnValue;
        }

        /// <summary>
        /// Returns only the Value of the variable, found through edvServer with the shared client
        /// and call data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
                Microsoft.JScript.ScriptObject edvarvalueEnclosingScope = v.ScriptObjectStackTop().GetParent();
                object[] temp0 = ((Microsoft.JScript.StackFrame)edvarvalueEnclosingScope).localVars;
                object returnValue;
                EDV.EDVServer.Client temp_edvClient = (EDV.EDVServer.Client)temp0[0];
                EDV.EDVServer.EDVJSData temp_edvJSData = (EDV.EDVServer.EDVJSData)temp0[2];
                edvarvalueEnclosingScope.GetParent();
                returnValue = EDV.EDVServer.edvServer.edvar(varName, temp_edvClient, temp_edvJSData).Value;
                Microsoft.JScript.ScriptObject temp1 = v.ScriptObjectStackTop().GetParent();
                object[] temp2 = ((Microsoft.JScript.StackFrame)temp1).localVars;
                temp2[0] = temp_edvClient;
                temp2[2] = temp_edvJSData;
                temp1.GetParent();
                return returnValue;
        }

        /// <summary>
        /// Returns a variable's serialized value unless its runtime type is an array, in which case
        /// it returns DBNull.Value. For example a string comes back as it is, while a byte[] gives
        /// DBNull.Value.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
                Microsoft.JScript.ScriptObject edvarvalueserializedEnclosingScope = v.ScriptObjectStackTop().GetParent();
                object[] temp0 = ((Microsoft.JScript.StackFrame)edvarvalueserializedEnclosingScope).localVars;
                object returnValue;
                object value;
                EDV.EDVServer.Client temp_edvClient = (EDV.EDVServer.Client)temp0[0];
                EDV.EDVServer.EDVJSData temp_edvJSData = (EDV.EDVServer.EDVJSData)temp0[2];
                edvarvalueserializedEnclosingScope.GetParent();
                Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
                Microsoft.JScript.LateBinding isArrayProperty = new Microsoft.JScript.LateBinding("IsArray");
                // Reads ValueSerialized once and uses that same object for both the type test and
                // the return value.
                value = EDV.EDVServer.edvServer.edvar(varName, temp_edvClient, temp_edvJSData).ValueSerialized;
                getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, v);
                // Both GetType and IsArray are resolved late-bound on the runtime object.
                isArrayProperty.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, v), v);
                // IsArray is converted to a boolean under script rules to choose between
                // DBNull.Value and the value.
                returnValue = Microsoft.JScript.Convert.ToBoolean(isArrayProperty.GetNonMissingValue(), true) ? System.DBNull.Value : value;
                Microsoft.JScript.ScriptObject temp1 = v.ScriptObjectStackTop().GetParent();
                object[] temp2 = ((Microsoft.JScript.StackFrame)temp1).localVars;
                temp2[0] = temp_edvClient;
                temp2[2] = temp_edvJSData;
                temp1.GetParent();
                return returnValue;
        }

        /// <summary>
        /// Returns the Name of a variable, looked up through the sender when one is passed and
        /// through edvServer otherwise, like EdvVar.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
                Microsoft.JScript.ScriptObject edvarnameEnclosingScope = v.ScriptObjectStackTop().GetParent();
                object[] temp0 = ((Microsoft.JScript.StackFrame)edvarnameEnclosingScope).localVars;
                string returnValue;
                EDV.EDVServer.Client temp_edvClient = (EDV.EDVServer.Client)temp0[0];
                EDV.EDVServer.EDVJSData temp_edvJSData = (EDV.EDVServer.EDVJSData)temp0[2];
                edvarnameEnclosingScope.GetParent();
                // Script equality makes null and undefined senders alike, so both use the server
                // lookup.
                if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
                {
                        returnValue = edvSender[varName].Name;
                }
                else
                {
                        returnValue = EDV.EDVServer.edvServer.edvar(varName, temp_edvClient, temp_edvJSData).Name;
                }

                Microsoft.JScript.ScriptObject temp1 = v.ScriptObjectStackTop().GetParent();
                object[] temp2 = ((Microsoft.JScript.StackFrame)temp1).localVars;
                temp2[0] = temp_edvClient;
                temp2[2] = temp_edvJSData;
                temp1.GetParent();
                return returnValue;
        }

        /// <summary>
        /// Builds a variable from source; when newName is given, it clones that variable through
        /// the client under the new name.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
                Microsoft.JScript.ScriptObject edvnewEnclosingScope = v.ScriptObjectStackTop().GetParent();
                EDV.EDVInterfaces.IVariable returnValue;
                // Only the client in slot 0 is needed here; the call data in slot 2 is never read.
                EDV.EDVServer.Client edvnewEnclosingScope_edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)edvnewEnclosingScope).localVars[0];
                edvnewEnclosingScope.GetParent();
                // A missing name gives the model variable itself; any name, even an empty string,
                // goes through Clone.
                if (newName == null)
                {
                        returnValue = EDV.EDVServer.Variable.FromModel(source);
                }
                else
                {
                        returnValue = edvnewEnclosingScope_edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
                }

                Microsoft.JScript.ScriptObject temp0 = v.ScriptObjectStackTop().GetParent();
                ((Microsoft.JScript.StackFrame)temp0).localVars[0] = edvnewEnclosingScope_edvClient;
                temp0.GetParent();
                return returnValue;
        }

        /// <summary>
        /// Returns edvServer.edvcode's result for pvar, using new call data built from args when
        /// args is non-null and the Where call's data otherwise.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
                Microsoft.JScript.ScriptObject edvcodeEnclosingScope = v.ScriptObjectStackTop().GetParent();
                object[] temp0 = ((Microsoft.JScript.StackFrame)edvcodeEnclosingScope).localVars;
                object returnValue;
                EDV.EDVServer.Client temp_edvClient = (EDV.EDVServer.Client)temp0[0];
                EDV.EDVServer.EDVJSData temp_edvJSData = (EDV.EDVServer.EDVJSData)temp0[2];
                edvcodeEnclosingScope.GetParent();
                // Wrapping args affects this one call only; slot 2 keeps the original call data.
                returnValue = EDV.EDVServer.edvServer.edvcode(pvar, temp_edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : temp_edvJSData);
                Microsoft.JScript.ScriptObject temp1 = v.ScriptObjectStackTop().GetParent();
                object[] temp2 = ((Microsoft.JScript.StackFrame)temp1).localVars;
                temp2[0] = temp_edvClient;
                temp2[2] = temp_edvJSData;
                temp1.GetParent();
                return returnValue;
        }

        /// <summary>
        /// Hands control to EDVDebug.Pause again and again. Each returned string is evaluated and
        /// its result, or an error text, is passed to the next Pause call, until Pause returns
        /// null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
                Microsoft.JScript.ScriptObject edvDebugPauseEnclosingScope = v.ScriptObjectStackTop().GetParent();
                object msg = null, returnValue = null;
                // The debug id comes from the Where call's data; without that data, 0 is used.
                EDV.EDVServer.EDVJSData edvDebugPauseEnclosingScope_edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)edvDebugPauseEnclosingScope).localVars[2];
                string toEval;
                edvDebugPauseEnclosingScope.GetParent();
                // The object shown to the debugger is thisObject when it is neither null nor
                // DBNull, and @this otherwise.
                while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvDebugPauseEnclosingScope_edvJSData, System.DBNull.Value) ? edvDebugPauseEnclosingScope_edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
                {
                        try
                        {
                                // Copies the call data into the parent frame before eval runs, so
                                // evaluated code can read edvJSData there.
                                Microsoft.JScript.ScriptObject temp0 = v.ScriptObjectStackTop().GetParent();
                                ((Microsoft.JScript.StackFrame)temp0).localVars[2] = edvDebugPauseEnclosingScope_edvJSData;
                                temp0.GetParent();
                                // Copies every local into this function's own frame, so the
                                // evaluated text can read and change line, localValues, thisObject
                                // and the rest by name.
                                object[] temp1 = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                                temp1[0] = line;
                                temp1[1] = localValues;
                                temp1[2] = thisObject;
                                temp1[3] = toEval;
                                temp1[4] = msg;
                                temp1[5] = returnValue;
                                temp1[6] = edvDebugPauseEnclosingScope_edvJSData;
                                // Evaluates the text in the current engine scope; anything it
                                // throws is caught below and reported rather than ending the loop.
                                object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                                Microsoft.JScript.ScriptObject temp2 = v.ScriptObjectStackTop().GetParent();
                                // Reads the call data back, since the evaluated text may have
                                // assigned to it.
                                edvDebugPauseEnclosingScope_edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)temp2).localVars[2];
                                temp2.GetParent();
                                object[] temp3 = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                                // Loads each local back from the frame so that assignments made by
                                // the evaluated text take effect for the next Pause call.
                                line = (int)Microsoft.JScript.Convert.Coerce2(temp3[0], System.TypeCode.Int32, false);
                                localValues = temp3[1];
                                thisObject = temp3[2];
                                toEval = Microsoft.JScript.Convert.ToString(temp3[3], true);
                                msg = temp3[4];
                                returnValue = temp3[5];
                                edvDebugPauseEnclosingScope_edvJSData = (EDV.EDVServer.EDVJSData)temp3[6];
                                // Overrides whatever was read back into localValues, so the next
                                // Pause call always receives the evaluation result.
                                localValues = evaluated;
                        }
                        catch (System.Exception exception)
                        {
                                // Converts the exception to its script value so the message text
                                // can be built from it.
                                msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                                // For example, a failing evaluation gives "Error : " followed by
                                // the script form of the exception, and the loop keeps going.
                                localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                        }
                }

                // Writes the final call data back into the parent frame once the loop ends.
                Microsoft.JScript.ScriptObject temp6 = v.ScriptObjectStackTop().GetParent();
                ((Microsoft.JScript.StackFrame)temp6).localVars[2] = edvDebugPauseEnclosingScope_edvJSData;
                temp6.GetParent();
                // Copies the final locals into this function's own frame once more, so frame and
                // locals agree on return.
                object[] temp7 = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                temp7[0] = line;
                temp7[1] = localValues;
                temp7[2] = thisObject;
                temp7[3] = toEval;
                temp7[4] = msg;
                temp7[5] = returnValue;
                temp7[6] = edvDebugPauseEnclosingScope_edvJSData;
        }
}

}
