/*
 * Builds an HTML edit form for one data-table row and returns it as text. Each Where call pushes a
 * JScript stack frame and fills its twenty slots with the client, the sender variable, the request
 * data, an output builder and twelve nested script functions. It then echoes markup fragments and
 * variable values into that builder and returns the text it has collected. The nested functions
 * are static methods that find Where's frame through the engine's script-object stack and share
 * its slots 0 (client), 2 (request data), 3 (output builder) and 4 (echo). For that reason the
 * frame must be pushed before any call, and CallFunction copies the function table back into slots
 * 4 to 15 before every call. A NEWROW flag variable chooses between an editable identifier with an
 * Insert action and a read-only identifier with a delete link and an Update action.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// Script-variable class. The constructor attaches an instance to the parent of a given
    /// variable. Where produces the form text, and the static Echo and Edv* methods carry out the
    /// nested script functions that Where declares on each run.
    /// </summary>
    [global::System.Serializable]
    public class __VELDETEC__ADMIN_SAISIE_COMMUNE_HTMLROW__WHERE : JSCVariable
    {
        /// <summary>
        /// Script text set once by the static constructor. It describes the same form through echo
        /// and edvar calls and keeps the markup that Where emits call by call.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.8331867016656692e+21;
        public static int _edvjsc_line;
        /// <summary>
        /// Runs once when the type is first used and assigns both static fields before any instance
        /// or Where call can read them.
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_COMMUNE_HTMLROW__WHERE()
        {
            // Statements in this text are separated by real CR-LF pairs, while the doubly escaped
            // \r\n and \t sequences inside the echoed literals become line breaks and tabs in the
            // markup itself.
            _edvjsc_source =
                "var _RootPath = edvSender.Domain;\r\necho(\"<form method=\\\"post\\\" name=\\\"frmSaisie\\\" id=\\\"frmS" +
                "aisie\\\" action=\\\"?\\\" >\\r\\n<input type=\\\"hidden\\\" class=\\\"codecaller\\\" name=\\\"edvcode\\\" v" +
                "alue=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SUBMIT\").Name);\r\necho(\"\\\">\\r\\n\\r\\n<tab" +
                "le>\\r\\n\\t<tr><td>Identifiant</td><td>\");\r\nif(!edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE." +
                "NEWROW\").Value) echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.ID\").Value); \r\n\t\t\t\t\t\t" +
                "else {\r\necho(\"<input id='txtId' name=\\\"\");\r\necho(_RootPath);\r\necho(\"DataTable.Row." +
                "Id\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.ID\").Value);\r\nech" +
                "o(\"\\\" size=\\\"4\\\">\");\r\n}\r\necho(\"</td>\\r\\n\\t<tr><td>Nom</td><td><input id='txtDesignation'" +
                " name=\\\"\");\r\necho(_RootPath);\r\necho(\"DataTable.Row.Nom\\\" value=\\\"\");\r\necho(edvar(\".{JARLO" +
                "T}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.NOM\").Value);\r\necho(\"\\\" size=\\\"45\\\"></td>\\r\\n\\t<tr><t" +
                "d align=\\\"right\\\" colspan=\\\"2\\\">\\r\\n\\t\\t<a href=\\\"#\\\" title=\\\"Validation des modific" +
                "ations\\\">\\r\\n\\t\\t\\t\\t<img src=\\\"Veldetec/Images/Valider.png\\\" border=\\\"0\\\" \\r\\n\\t\\t\\t\\t\\to" +
                "nclick=\\\"if (edv.Veldetec.Commune.CheckAndValidate()) edv.Veldetec.saisie.submitRow.onclick();\\\"></a" +
                ">\\r\\n&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\");\r\nif(!edvar(\".{VELDETEC}.ADMI" +
                "N.SAISIE.COMMUNE.DATATABLE.NEWROW\").Value) {\r\necho(\"\\r\\n<a edvroot=\\\"\");\r\necho(edvar(\".{JARLO" +
                "T}.ADMIN.SAISIE.COMMUNE\").Domain);\r\necho(\"\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE" +
                ".COMMUNE\").ShortName);\r\necho(\"\\\" href=\\\"#\\\" title=\\\"Suppression de l'enregistrement\\\">\\r\\n\\t\\t<img sr" +
                "c=\\\"Veldetec/Images/Poubelle.png\\\" width=\\\"48\\\" border=\\\"0\\\" \\r\\n\\t\\t\\tonclick=\\\"if (confir" +
                "m(\'Cet enregistrement va être supprimé\')) {edv.Veldetec.saisie.deleteRow.onclick(this);}\\\">\\r\\n\\t\\" +
                "t</a>\");\r\n}\r\necho(\"</td>\\r\\n\\t</table>\\r\\n\\t\\r\\n\\t<input type=\\\"hidden\\\" name=\\\"edvArgs.t" +
                "ableName\\\" value= \\\"\");\r\necho(edvSender.Parent.ShortName);\r\necho(\"\\\" >\\r\\n\\t<input type=\\\"" +
                "hidden\\\" name=\\\"edvArgs.submit\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DA" +
                "TATABLE.NEWROW\").Value ? \"Insert\" : \"Update\");\r\necho(\"\\\">\\r\\n\\t\\r\\n</form>\\r\\n\\r\\n\");";
            _edvjsc_line = 26972;
        }

        /// <summary>
        /// Receives a server variable and a client; only the variable's parent is used, and the
        /// client parameter is not read.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_COMMUNE_HTMLROW__WHERE(
            global::EDV.EDVServer.Variable v, global::EDV.EDVServer.Client edvClient)
        {
            global::EDV.EDVInterfaces.IVariable parent;
            // The parent is cast and stored in the inherited field before the null test, so this
            // assignment happens even when the constructor returns early.
            base.me = (global::EDV.EDVServer.Variable)(parent = v.Parent);
            // JScript equality against DBNull, JScript's null value, so a null parent also matches
            // and the instance stays unlinked.
            if (global::Microsoft.JScript.Equality.JScriptEquals(parent, global::System.DBNull.Value)) return;
            // Links this instance to the parent variable so that the parent can reach this script
            // code through its jscObject property.
            base.me.jscObject = (global::EDV.EDVServer.EDVJSC.JSCVariable)this;
        }

        /// <summary>
        /// Describes one slot of a script stack frame as a name, a type handle and a slot index.
        /// The index must match the position in the localVars array that the code later reads, for
        /// example slot 3 for _echocode and slot 4 for echo.
        /// </summary>
        private static global::Microsoft.JScript.JSLocalField LocalField(string name, global::System.Type type, int slot)
        {
            return new global::Microsoft.JScript.JSLocalField(name, type.TypeHandle, slot);
        }

        /// <summary>
        /// Creates a script function object whose body is the static method named methodName on
        /// this class, found through this class's type handle. fields lists the function's own
        /// frame slots, and text is its JScript source kept with the function object.
        /// </summary>
        private global::Microsoft.JScript.ScriptFunction DeclareFunction(string name, string methodName,
                                                                        string[] parameters,
                                                                        global::Microsoft.JScript.JSLocalField[] fields,
                                                                        bool mustSaveStackLocals, string text)
        {
            // The engine comes from this instance, so the function objects are bound to the same
            // engine whose stack Where pushes and pops.
            return global::Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_HTMLROW__WHERE).TypeHandle, name, methodName, parameters, fields,
                mustSaveStackLocals, false, text, null, ((global::Microsoft.JScript.INeedEngine)this).GetEngine());
        }

        /// <summary>
        /// Returns the local slot array of whatever frame is on top of the engine's script-object
        /// stack. Inside Where, after the push, this is Where's own twenty-slot frame; the cast
        /// assumes a stack frame is on top.
        /// </summary>
        private static object[] FrameLocals(global::Microsoft.JScript.Vsa.VsaEngine engine)
        {
            return ((global::Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
        }

        /// <summary>
        /// Calls a nested script function with one argument, using the default this-object of the
        /// top activation object.
        /// </summary>
        private static object CallFunction(global::Microsoft.JScript.Vsa.VsaEngine engine,
                                           global::Microsoft.JScript.ScriptFunction[] functions,
                                           global::Microsoft.JScript.ScriptFunction function, object argument)
        {
            // The this-object comes from the current top of the script stack, which during Where
            // is Where's own frame.
            object thisObject = ((global::Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop())
                .GetDefaultThisObject();
            // The twelve functions are copied back into slots 4 to 15 before every call, because
            // nested methods such as EdvEchoCode write slot 4 and Echo reads through the parent
            // frame. Without this copy a later call could find a changed function in those slots.
            global::System.Array.Copy(functions, 0, FrameLocals(engine), 4, functions.Length);
            // Late-bound call: the argument array always holds exactly one element, so
            // two-parameter functions such as echo get only their first argument from here.
            return global::Microsoft.JScript.LateBinding.CallValue(thisObject, function, new object[] { argument },
                                                                   false, false, engine);
        }

        /// <summary>
        /// Reads a named property by late binding, for example "Value", "Name", "Domain" or
        /// "ShortName" on the variable returned by edvar.
        /// </summary>
        private static object GetMemberValue(global::Microsoft.JScript.Vsa.VsaEngine engine, object target, string name)
        {
            global::Microsoft.JScript.LateBinding binding = new global::Microsoft.JScript.LateBinding(name);
            // The target is first converted to a script object, so primitives such as strings or
            // numbers can also be read through the binding.
            binding.obj = global::Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }

        /// <summary>
        /// Turns a variable value into HTML-safe text before it is placed inside an attribute or
        /// cell.
        /// </summary>
        private static string HtmlText(object value)
        {
            // null, DBNull (JScript null) and both Missing types (undefined) all give an empty
            // string, so an absent ROW.ID or ROW.NOM prints as an empty value="" rather than a
            // placeholder word.
            if (value == null || value is global::System.DBNull || value is global::Microsoft.JScript.Missing ||
                value is global::System.Reflection.Missing)
            {
                return "";
            }
            // Booleans become lower-case "true" or "false", matching JScript's spelling rather
            // than .NET's "True" or "False"; every other value uses its own ToString.
            string text = value is bool ? ((bool)value ? "true" : "false") : value.ToString();
            // Encoding keeps values from breaking the surrounding markup; for example a<b becomes
            // a&lt;b and a double quote becomes &quot;, so a value can sit inside value="...".
            return global::System.Net.WebUtility.HtmlEncode(text);
        }

        /// <summary>
        /// Calls a named method with no arguments by late binding. It is used for ToString and
        /// GetType on values whose static type is only object.
        /// </summary>
        private static object CallMember(global::Microsoft.JScript.Vsa.VsaEngine engine, object target, string name)
        {
            global::Microsoft.JScript.LateBinding binding = new global::Microsoft.JScript.LateBinding(name);
            binding.obj = global::Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.Call(new object[0], false, false, engine);
        }

        /// <summary>
        /// Builds the form and returns its text, or DBNull when nothing was echoed. HasStackFrame
        /// marks that this method runs inside its own script frame, which it pushes itself.
        /// </summary>
        [global::Microsoft.JScript.JSFunction(global::Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(global::EDV.EDVServer.Client edvClient, global::EDV.EDVServer.Variable edvSender,
                                     global::EDV.EDVServer.EDVJSData edvJSData)
        {
            // All helper calls below use this one engine, so the frame pushed here is the one that
            // the nested methods find as their parent.
            global::Microsoft.JScript.Vsa.VsaEngine engine = ((global::Microsoft.JScript.INeedEngine)this).GetEngine();
            object result = null;
            // Pushes a frame with twenty slots. The indices here are the fixed layout that every
            // nested method relies on: 0 client, 1 sender, 2 request data, 3 output builder, 4 to
            // 15 the functions, 16 session, 17 arguments, 18 _RootPath, 19 return value.
            global::Microsoft.JScript.StackFrame.PushStackFrameForMethod(
                this,
                new global::Microsoft.JScript.JSLocalField[]
                    {
                        LocalField("edvClient", typeof(global::EDV.EDVServer.Client), 0),
                        LocalField("edvSender", typeof(global::EDV.EDVServer.Variable), 1),
                        LocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData), 2),
                        LocalField("_echocode", typeof(global::System.Text.StringBuilder), 3),
                        LocalField("echo", typeof(global::Microsoft.JScript.ScriptFunction), 4),
                        LocalField("edvechocode", typeof(global::Microsoft.JScript.ScriptFunction), 5),
                        LocalField("edvechocodelinked", typeof(global::Microsoft.JScript.ScriptFunction), 6),
                        LocalField("edvcodelinked", typeof(global::Microsoft.JScript.ScriptFunction), 7),
                        LocalField("edvar", typeof(global::Microsoft.JScript.ScriptFunction), 8),
                        LocalField("edvarlinked", typeof(global::Microsoft.JScript.ScriptFunction), 9),
                        LocalField("edvarvalue", typeof(global::Microsoft.JScript.ScriptFunction), 10),
                        LocalField("edvarvalueserialized", typeof(global::Microsoft.JScript.ScriptFunction), 11),
                        LocalField("edvarname", typeof(global::Microsoft.JScript.ScriptFunction), 12),
                        LocalField("edvnew", typeof(global::Microsoft.JScript.ScriptFunction), 13),
                        LocalField("edvcode", typeof(global::Microsoft.JScript.ScriptFunction), 14),
                        LocalField("edvDebugPause", typeof(global::Microsoft.JScript.ScriptFunction), 15),
                        LocalField("session", typeof(object), 16),
                        LocalField("arguments", typeof(object), 17),
                        LocalField("_RootPath", typeof(string), 18),
                        LocalField("return value", typeof(object), 19)
                    },
                engine);
            // The try block pairs with the pop in finally, so the frame is removed even if a
            // variable lookup or echo throws.
            try
            {
                // Declares echo over the static Echo method. Its own frame has four slots, and the
                // slot named _echocode mirrors the builder that Echo actually reads from the
                // parent frame's slot 3.
                global::Microsoft.JScript.ScriptFunction echo = DeclareFunction(
                    "echo", "Echo", new string[] { "expr", "newLine" },
                    new global::Microsoft.JScript.JSLocalField[]
                        {
                            LocalField("expr", typeof(object), 0),
                            LocalField("newLine", typeof(bool), 1),
                            LocalField("return value", typeof(object), 2),
                            LocalField("_echocode", typeof(global::System.Text.StringBuilder), 3)
                        },
                    false,
                    "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}");
                // Declares edvechocode, which runs a variable's code through edvServer.edvcode and
                // echoes the result; it is backed by EdvEchoCode.
                global::Microsoft.JScript.ScriptFunction edvechocode = DeclareFunction(
                    "edvechocode", "EdvEchoCode", new string[] { "pvar", "args" },
                    new global::Microsoft.JScript.JSLocalField[]
                        {
                            LocalField("pvar", typeof(object), 0),
                            LocalField("args", typeof(object), 1),
                            LocalField("return value", typeof(string), 2),
                            LocalField("echo", typeof(global::Microsoft.JScript.ScriptFunction), 3),
                            LocalField("edvClient", typeof(global::EDV.EDVServer.Client), 4),
                            LocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData), 5)
                        },
                    false,
                    "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}");
                // Declares edvechocodelinked, which reads a variable name stored in another
                // variable, may add a suffix, runs that variable's code and echoes the result.
                global::Microsoft.JScript.ScriptFunction edvechocodelinked = DeclareFunction(
                    "edvechocodelinked", "EdvEchoCodeLinked", new string[] { "pvarlink", "psubvar" },
                    new global::Microsoft.JScript.JSLocalField[]
                        {
                            LocalField("pvarlink", typeof(string), 0),
                            LocalField("psubvar", typeof(string), 1),
                            LocalField("varName", typeof(object), 2),
                            LocalField("edvClient", typeof(global::EDV.EDVServer.Client), 3),
                            LocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData), 4),
                            LocalField("echo", typeof(global::Microsoft.JScript.ScriptFunction), 5)
                        },
                    false,
                    "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}");
                // Declares edvcodelinked, which behaves like edvechocodelinked but always adds the
                // suffix and returns the result instead of echoing it.
                global::Microsoft.JScript.ScriptFunction edvcodelinked = DeclareFunction(
                    "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar" },
                    new global::Microsoft.JScript.JSLocalField[]
                        {
                            LocalField("pvarlink", typeof(string), 0),
                            LocalField("psubvar", typeof(string), 1),
                            LocalField("return value", typeof(object), 2),
                            LocalField("edvClient", typeof(global::EDV.EDVServer.Client), 3),
                            LocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData), 4)
                        },
                    false,
                    "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}");
                // Declares edvar, the lookup that the form code below uses for every variable it
                // reads.
                global::Microsoft.JScript.ScriptFunction edvar = DeclareFunction(
                    "edvar", "EdvVar", new string[] { "varName", "edvSender" },
                    new global::Microsoft.JScript.JSLocalField[]
                        {
                            LocalField("varName", typeof(string), 0),
                            LocalField("edvSender", typeof(global::EDV.EDVServer.Variable), 1),
                            LocalField("return value", typeof(global::EDV.EDVInterfaces.IVariable), 2),
                            LocalField("edvClient", typeof(global::EDV.EDVServer.Client), 3),
                            LocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData), 4)
                        },
                    false,
                    "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}");
                // Declares edvarlinked, which looks up a variable whose name is the value of
                // another variable.
                global::Microsoft.JScript.ScriptFunction edvarlinked = DeclareFunction(
                    "edvarlinked", "EdvVarLinked", new string[] { "varLinkName" },
                    new global::Microsoft.JScript.JSLocalField[]
                        {
                            LocalField("varLinkName", typeof(string), 0),
                            LocalField("return value", typeof(global::EDV.EDVInterfaces.IVariable), 1),
                            LocalField("edvClient", typeof(global::EDV.EDVServer.Client), 2),
                            LocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData), 3)
                        },
                    false,
                    "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}");
                // Declares edvarvalue, which returns only the Value of a variable found by name.
                global::Microsoft.JScript.ScriptFunction edvarvalue = DeclareFunction(
                    "edvarvalue", "EdvVarValue", new string[] { "varName" },
                    new global::Microsoft.JScript.JSLocalField[]
                        {
                            LocalField("varName", typeof(string), 0),
                            LocalField("return value", typeof(object), 1),
                            LocalField("edvClient", typeof(global::EDV.EDVServer.Client), 2),
                            LocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData), 3)
                        },
                    false,
                    "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}");
                // Declares edvarvalueserialized, which returns a variable's serialized value but
                // replaces array values with null.
                global::Microsoft.JScript.ScriptFunction edvarvalueserialized = DeclareFunction(
                    "edvarvalueserialized", "EdvVarValueSerialized", new string[] { "varName" },
                    new global::Microsoft.JScript.JSLocalField[]
                        {
                            LocalField("varName", typeof(string), 0),
                            LocalField("value", typeof(object), 1),
                            LocalField("return value", typeof(object), 2),
                            LocalField("edvClient", typeof(global::EDV.EDVServer.Client), 3),
                            LocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData), 4)
                        },
                    false,
                    "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}");
                // Declares edvarname, which returns a variable's Name, looked up on a given sender
                // when one is passed.
                global::Microsoft.JScript.ScriptFunction edvarname = DeclareFunction(
                    "edvarname", "EdvVarName", new string[] { "varName", "edvSender" },
                    new global::Microsoft.JScript.JSLocalField[]
                        {
                            LocalField("varName", typeof(string), 0),
                            LocalField("edvSender", typeof(global::EDV.EDVServer.Variable), 1),
                            LocalField("return value", typeof(string), 2),
                            LocalField("edvClient", typeof(global::EDV.EDVServer.Client), 3),
                            LocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData), 4)
                        },
                    false,
                    "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}");
                // Declares edvnew, which creates a variable from a model and, when a new name is
                // given, clones it for the client under that name.
                global::Microsoft.JScript.ScriptFunction edvnew = DeclareFunction(
                    "edvnew", "EdvNew", new string[] { "source", "newName" },
                    new global::Microsoft.JScript.JSLocalField[]
                        {
                            LocalField("source", typeof(object), 0),
                            LocalField("newName", typeof(string), 1),
                            LocalField("return value", typeof(global::EDV.EDVInterfaces.IVariable), 2),
                            LocalField("edvClient", typeof(global::EDV.EDVServer.Client), 3)
                        },
                    false,
                    "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}");
                // Declares edvcode, which runs a variable's code and returns the result, with
                // optional arguments replacing the request data.
                global::Microsoft.JScript.ScriptFunction edvcode = DeclareFunction(
                    "edvcode", "EdvCode", new string[] { "pvar", "args" },
                    new global::Microsoft.JScript.JSLocalField[]
                        {
                            LocalField("pvar", typeof(object), 0),
                            LocalField("args", typeof(object), 1),
                            LocalField("return value", typeof(object), 2),
                            LocalField("edvClient", typeof(global::EDV.EDVServer.Client), 3),
                            LocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData), 4)
                        },
                    false,
                    "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}");
                // Declares edvDebugPause. It is the only function declared with
                // mustSaveStackLocals set to true, because its eval loop reads and writes its own
                // frame slots.
                global::Microsoft.JScript.ScriptFunction edvDebugPause = DeclareFunction(
                    "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject" },
                    new global::Microsoft.JScript.JSLocalField[]
                        {
                            LocalField("line", typeof(int), 0),
                            LocalField("localValues", typeof(object), 1),
                            LocalField("thisObject", typeof(object), 2),
                            LocalField("toEval", typeof(string), 3),
                            LocalField("msg:367", typeof(object), 4),
                            LocalField("return value", typeof(object), 5),
                            LocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData), 6)
                        },
                    true,
                    "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}");

                // The order of this array sets which slot each function occupies: echo lands in
                // slot 4 and edvDebugPause in slot 15, matching the LocalField indices pushed
                // above.
                global::Microsoft.JScript.ScriptFunction[] functions = new global::Microsoft.JScript.ScriptFunction[]
                    {
                        echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue,
                        edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause
                    };

                // Fills Where's frame before the first echo call, since Echo and the other nested
                // methods read client, data and builder from these slots.
                object[] localVars = FrameLocals(engine);
                localVars[0] = edvClient;
                localVars[1] = edvSender;
                localVars[2] = edvJSData;
                // The builder slot starts null; Echo creates the StringBuilder on its first call
                // and stores it back into this slot.
                localVars[3] = null;
                // Puts the twelve functions into slots 4 to 15; CallFunction repeats this copy
                // before each later call.
                global::System.Array.Copy(functions, 0, localVars, 4, functions.Length);
                // session is the client's jsObject, or null when the client is null or DBNull.
                localVars[16] = !global::Microsoft.JScript.Equality.JScriptEquals(edvClient, global::System.DBNull.Value)
                                    ? (object)edvClient.jsObject
                                    : null;
                // arguments is the request data's Arguments, or null when no request data was
                // given.
                localVars[17] = !global::Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value)
                                    ? (object)edvJSData.Arguments
                                    : null;
                // _RootPath is the sender's Domain. The form uses it as the prefix of the input
                // names, so a Domain of "A.B." gives the names "A.B.DataTable.Row.Id" and
                // "A.B.DataTable.Row.Nom".
                localVars[18] = edvSender.Domain;
                // The return-value slot starts empty and is filled with the result just before the
                // frame is popped.
                localVars[19] = null;

                // Opens the post form and starts a hidden edvcode input whose value is filled by
                // the next call.
                CallFunction(engine, functions, echo,
                             "<form method=\"post\" name=\"frmSaisie\" id=\"frmSaisie\" action=\"?\" >\r\n<input type=\"hidden\" class=\"codecaller\" name=\"edvcode\" value=\"");
                // The hidden input's value is the Name of the SUBMIT variable, written without
                // HTML encoding.
                CallFunction(engine, functions, echo,
                             GetMemberValue(engine,
                                            CallFunction(engine, functions, edvar, ".{VELDETEC}.ADMIN.SAISIE.SUBMIT"),
                                            "Name"));
                // Closes the hidden input and opens the table with the identifier row.
                CallFunction(engine, functions, echo, "\">\r\n\r\n<table>\r\n\t<tr><td>Identifiant</td><td>");
                // NEWROW's Value is tested with JScript truthiness: null, false, 0 and "" all
                // count as an existing row, which shows the identifier as plain text.
                if (!global::Microsoft.JScript.Convert.ToBoolean(
                    GetMemberValue(engine,
                                   CallFunction(engine, functions, edvar,
                                                ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.NEWROW"), "Value"), true))
                {
                    // Existing row: the current ID is printed as encoded cell text and cannot be
                    // edited in this form.
                    CallFunction(engine, functions, echo,
                                 HtmlText(GetMemberValue(engine,
                                                         CallFunction(engine, functions, edvar,
                                                                      ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.ID"),
                                                         "Value")));
                }
                else
                {
                    // New row: the identifier becomes a four-character text input, named from
                    // _RootPath, with the current ID as its starting value.
                    CallFunction(engine, functions, echo, "<input id='txtId' name=\"");
                    // Reads _RootPath from frame slot 18 and converts it to a string, so a null
                    // Domain prints as JScript's text for null rather than failing here.
                    CallFunction(engine, functions, echo,
                                 global::Microsoft.JScript.Convert.ToString(FrameLocals(engine)[18], true));
                    CallFunction(engine, functions, echo, "DataTable.Row.Id\" value=\"");
                    // The ID value is encoded by HtmlText so that it cannot close the value
                    // attribute early.
                    CallFunction(engine, functions, echo,
                                 HtmlText(GetMemberValue(engine,
                                                         CallFunction(engine, functions, edvar,
                                                                      ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.ID"),
                                                         "Value")));
                    // Closes the identifier input; this branch leaves the table cell open, and the
                    // next fragment closes it for both branches.
                    CallFunction(engine, functions, echo, "\" size=\"4\">");
                }
                // The name row is emitted for both kinds of row and always holds an editable
                // 45-character input.
                CallFunction(engine, functions, echo,
                             "</td>\r\n\t<tr><td>Nom</td><td><input id='txtDesignation' name=\"");
                CallFunction(engine, functions, echo,
                             global::Microsoft.JScript.Convert.ToString(FrameLocals(engine)[18], true));
                CallFunction(engine, functions, echo, "DataTable.Row.Nom\" value=\"");
                // Fills the name input with the encoded ROW.NOM value; a null value gives
                // value="".
                CallFunction(engine, functions, echo,
                             HtmlText(GetMemberValue(engine,
                                                     CallFunction(engine, functions, edvar,
                                                                  ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.NOM"),
                                                     "Value")));
                // Emits the validation image link. Its client-side onclick submits only when the
                // page's CheckAndValidate function returns true; the server takes no part in this
                // check.
                CallFunction(engine, functions, echo,
                             "\" size=\"45\"></td>\r\n\t<tr><td align=\"right\" colspan=\"2\">\r\n\t\t<a href=\"#\" title=\"Validation des modifications\">\r\n\t\t\t\t<img src=\"Veldetec/Images/Valider.png\" border=\"0\" \r\n\t\t\t\t\tonclick=\"if (edv.Veldetec.Commune.CheckAndValidate()) edv.Veldetec.saisie.submitRow.onclick();\"></a>\r\n&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;");
                // Reads NEWROW again rather than reusing the first result, so the delete link
                // follows the flag's value at this point of the render.
                if (!global::Microsoft.JScript.Convert.ToBoolean(
                    GetMemberValue(engine,
                                   CallFunction(engine, functions, edvar,
                                                ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.NEWROW"), "Value"), true))
                {
                    // Existing rows get a delete link whose edvroot and name attributes are the
                    // Domain and ShortName of the COMMUNE variable.
                    CallFunction(engine, functions, echo, "\r\n<a edvroot=\"");
                    CallFunction(engine, functions, echo,
                                 GetMemberValue(engine,
                                                CallFunction(engine, functions, edvar, ".{VELDETEC}.ADMIN.SAISIE.COMMUNE"),
                                                "Domain"));
                    CallFunction(engine, functions, echo, "\" name=\"");
                    // ShortName is echoed as given, with no HTML encoding, in the same way as
                    // Domain above.
                    CallFunction(engine, functions, echo,
                                 GetMemberValue(engine,
                                                CallFunction(engine, functions, edvar, ".{VELDETEC}.ADMIN.SAISIE.COMMUNE"),
                                                "ShortName"));
                    // The delete action runs in the browser only after a confirm dialog, passing
                    // the link element itself to deleteRow.
                    CallFunction(engine, functions, echo,
                                 "\" href=\"#\" title=\"Suppression de l'enregistrement\">\r\n\t\t<img src=\"Veldetec/Images/Poubelle.png\" width=\"48\" border=\"0\" \r\n\t\t\tonclick=\"if (confirm('Cet enregistrement va être supprimé')) {edv.Veldetec.saisie.deleteRow.onclick(this);}\">\r\n\t\t</a>");
                }
                // Closes the table and starts the hidden tableName argument read by the receiving
                // code.
                CallFunction(engine, functions, echo,
                             "</td>\r\n\t</table>\r\n\t\r\n\t<input type=\"hidden\" name=\"edvArgs.tableName\" value= \"");
                // The table name is the ShortName of the sender's parent. The sender is read back
                // from frame slot 1 rather than from the parameter, so the value in the frame is
                // what counts.
                CallFunction(engine, functions, echo,
                             ((global::EDV.EDVServer.Variable)FrameLocals(engine)[1]).Parent.ShortName);
                CallFunction(engine, functions, echo,
                             "\" >\r\n\t<input type=\"hidden\" name=\"edvArgs.submit\" value=\"");
                // The submit argument is "Insert" when NEWROW is truthy and "Update" otherwise, so
                // it always agrees with the identifier branch chosen above unless NEWROW changes
                // in between.
                CallFunction(engine, functions, echo,
                             global::Microsoft.JScript.Convert.ToBoolean(
                                 GetMemberValue(engine,
                                                CallFunction(engine, functions, edvar,
                                                             ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.NEWROW"),
                                                "Value"), true)
                                 ? "Insert"
                                 : "Update");
                // Closes the form; this last fragment ends with two line breaks.
                CallFunction(engine, functions, echo, "\">\r\n\t\r\n</form>\r\n\r\n");

                // The builder is read from the frame, where Echo stored it, and not from a local
                // variable of this method.
                global::System.Text.StringBuilder builder = (global::System.Text.StringBuilder)FrameLocals(engine)[3];
                // The builder is null only if no echo call ran; the result is then DBNull (JScript
                // null) rather than an empty string.
                if (!global::Microsoft.JScript.Equality.JScriptEquals(builder, global::System.DBNull.Value))
                {
                    result = builder.ToString();
                }
                else
                {
                    result = global::System.DBNull.Value;
                }
                // Mirrors the result into the return-value slot before the frame is popped.
                FrameLocals(engine)[19] = result;
            }
            finally
            {
                // Pops the frame pushed at the start, whether the body finished or threw.
                engine.PopScriptObject();
            }
            // The returned value is the form text or DBNull; it stays null only if an exception
            // left before the result was set, in which case nothing is returned.
            return result;
        }

        /// <summary>
        /// Body of the nested echo function. IsNested and HasEngine mean it receives the
        /// this-object and the engine first, and it reaches Where's frame as the parent of the
        /// frame on top of the stack.
        /// </summary>
        [global::Microsoft.JScript.JSFunction(
            global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject |
            global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested |
            global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
        {
            // The parent is Where's frame because the late-bound call has pushed echo's own frame
            // above it.
            global::Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            // The shared output builder lives in the parent's slot 3, so every echo call during
            // one Where run appends to the same text.
            global::System.Text.StringBuilder builder =
                (global::System.Text.StringBuilder)((global::Microsoft.JScript.StackFrame)parent).localVars[3];
            // Converts expr to text according to its JScript type; string values pass through
            // unchanged.
            switch (global::Microsoft.JScript.Typeof.JScriptTypeof(expr))
            {
                case "string":
                    break;
                // Booleans use JScript spelling, for example true becomes "true".
                case "boolean":
                    expr = global::Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                // Dates are converted through a late-bound ToString call.
                case "datetime":
                    expr = CallMember(v, expr, "ToString");
                    break;
                // undefined adds nothing to the output.
                case "undefined":
                    expr = "";
                    break;
                // Any other value that equals JScript null adds nothing; everything else is
                // converted through its own ToString, so the number 4 appends "4".
                default:
                    if (global::Microsoft.JScript.Equality.JScriptEquals(expr, global::System.DBNull.Value))
                    {
                        expr = "";
                    }
                    else
                    {
                        expr = CallMember(v, expr, "ToString");
                    }
                    break;
            }
            // On the first call the slot is null, which equals DBNull under JScript equality, so a
            // new StringBuilder is created here.
            if (global::Microsoft.JScript.Equality.JScriptEquals(builder, global::System.DBNull.Value))
            {
                builder = new global::System.Text.StringBuilder();
            }
            // With newLine the text is followed by a line break; the calls from Where pass only
            // expr.
            if (newLine)
            {
                builder.AppendLine(global::Microsoft.JScript.Convert.ToString(expr, true));
            }
            else
            {
                // Without newLine the converted value is appended as it is.
                builder.Append(expr);
            }
            // Writes the builder back into the parent's slot 3. This is what keeps a builder
            // created on the first call for the later calls and for Where's final read.
            global::Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            ((global::Microsoft.JScript.StackFrame)scope).localVars[3] = builder;
        }

        /// <summary>
        /// Body of edvechocode: it runs a variable's code and echoes the result through the echo
        /// function held in the parent frame's slot 4.
        /// </summary>
        [global::Microsoft.JScript.JSFunction(
            global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject |
            global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested |
            global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            // The parent frame is Where's frame, and slots 0, 2 and 4 give the client, the request
            // data and echo.
            object[] localVars =
                ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            string result = null;
            global::EDV.EDVServer.Client client = (global::EDV.EDVServer.Client)localVars[0];
            global::EDV.EDVServer.EDVJSData data = (global::EDV.EDVServer.EDVJSData)localVars[2];
            // echo is taken from slot 4, so this method relies on CallFunction having placed the
            // function table into the frame.
            global::Microsoft.JScript.ScriptFunction function =
                (global::Microsoft.JScript.ScriptFunction)global::Microsoft.JScript.Convert.ToObject2(localVars[4], v);
            // The three values are written back before the nested echo call, which itself reads
            // the builder through the same parent frame.
            localVars = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            localVars[0] = client;
            localVars[2] = data;
            localVars[4] = function;
            // A null args uses the frame's request data; otherwise args is wrapped in a new
            // EDVJSData for this single edvcode run.
            global::Microsoft.JScript.LateBinding.CallValue(
                ((global::Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(),
                function,
                new object[]
                    {
                        global::EDV.EDVServer.edvServer.edvcode(pvar, client,
                                                                args != null
                                                                    ? new global::EDV.EDVServer.EDVJSData(args)
                                                                    : data)
                    }, false, false, v);
            // After the echo call, client, data and echo are read again from the parent frame and
            // stored back, so the frame's values are the ones kept.
            localVars = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            client = (global::EDV.EDVServer.Client)localVars[0];
            data = (global::EDV.EDVServer.EDVJSData)localVars[2];
            function = (global::Microsoft.JScript.ScriptFunction)global::Microsoft.JScript.Convert.ToObject2(localVars[4], v);
            localVars = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            localVars[0] = client;
            localVars[2] = data;
            localVars[4] = function;
            // Returns result, which is declared as a string here.
            return result;
        }

        /// <summary>
        /// Body of edvechocodelinked: it reads a variable name stored as the value of pvarlink, may
        /// add a suffix, runs that variable's code and echoes the result.
        /// </summary>
        [global::Microsoft.JScript.JSFunction(
            global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject |
            global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested |
            global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string pvarlink,
                                             string psubvar)
        {
            object[] localVars =
                ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            object varName;
            global::EDV.EDVServer.Client client = (global::EDV.EDVServer.Client)localVars[0];
            global::EDV.EDVServer.EDVJSData data = (global::EDV.EDVServer.EDVJSData)localVars[2];
            global::Microsoft.JScript.ScriptFunction function =
                (global::Microsoft.JScript.ScriptFunction)global::Microsoft.JScript.Convert.ToObject2(localVars[4], v);
            // The target name is the text of the linked variable's Value, obtained through a
            // late-bound ToString call.
            varName = CallMember(v, global::EDV.EDVServer.edvServer.edvar(pvarlink, client, data).Value, "ToString");
            // A null or empty suffix is falsy under JScript rules, so the name is used unchanged.
            if ((bool)global::Microsoft.JScript.Convert.Coerce2(psubvar, global::System.TypeCode.Boolean, true))
            {
                // EndsWith is called by late binding on the name, so a suffix that is already
                // present is not added twice.
                global::Microsoft.JScript.LateBinding endsWith = new global::Microsoft.JScript.LateBinding("EndsWith");
                endsWith.obj = global::Microsoft.JScript.Convert.ToObject(varName, v);
                if (!global::Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[] { psubvar }, false, false, v),
                                                                 true))
                {
                    // The suffix is added only when it is missing: a name "A.B" with suffix ".C"
                    // gives "A.B.C", while "A.B.C" stays "A.B.C".
                    varName = global::Microsoft.JScript.Plus.DoOp(
                        global::Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            // Restores client, data and echo in the parent frame before calling echo, which reads
            // its builder through that frame.
            localVars = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            localVars[0] = client;
            localVars[2] = data;
            localVars[4] = function;
            // Echoes the result of running the resolved variable's code with the frame's request
            // data.
            global::Microsoft.JScript.LateBinding.CallValue(
                ((global::Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(),
                function,
                new object[] { global::EDV.EDVServer.edvServer.edvcode(varName, client, data) }, false, false, v);
            // Reads the three shared slots back after the nested call and writes them again, the
            // same pattern as in EdvEchoCode.
            localVars = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            client = (global::EDV.EDVServer.Client)localVars[0];
            data = (global::EDV.EDVServer.EDVJSData)localVars[2];
            function = (global::Microsoft.JScript.ScriptFunction)global::Microsoft.JScript.Convert.ToObject2(localVars[4], v);
            localVars = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            localVars[0] = client;
            localVars[2] = data;
            localVars[4] = function;
        }

        /// <summary>
        /// Body of edvcodelinked: like EdvEchoCodeLinked, but it returns the code result and adds
        /// the suffix without checking for it.
        /// </summary>
        [global::Microsoft.JScript.JSFunction(
            global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject |
            global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested |
            global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string pvarlink,
                                           string psubvar)
        {
            object[] localVars =
                ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            object result;
            global::EDV.EDVServer.Client client = (global::EDV.EDVServer.Client)localVars[0];
            global::EDV.EDVServer.EDVJSData data = (global::EDV.EDVServer.EDVJSData)localVars[2];
            // The suffix is always added, so a stored name "A.B" with ".C" gives "A.B.C", and with
            // the suffix already present gives "A.B.C.C"; a null suffix adds nothing under C#
            // string concatenation.
            result = global::EDV.EDVServer.edvServer.edvcode(
                global::Microsoft.JScript.Convert.ToString(
                    CallMember(v, global::EDV.EDVServer.edvServer.edvar(pvarlink, client, data).Value, "ToString"), true) +
                psubvar, client, data);
            // Writes client and data back to the parent frame; slot 4 is not touched by this
            // method.
            localVars = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            localVars[0] = client;
            localVars[2] = data;
            return result;
        }

        /// <summary>
        /// Body of edvar: it returns the variable with the given name, either from a given sender
        /// or through the server lookup for this client and request.
        /// </summary>
        [global::Microsoft.JScript.JSFunction(
            global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject |
            global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested |
            global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static global::EDV.EDVInterfaces.IVariable EdvVar(object @this, global::Microsoft.JScript.Vsa.VsaEngine v,
                                                                 string varName,
                                                                 global::EDV.EDVServer.Variable edvSender)
        {
            object[] localVars =
                ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            global::EDV.EDVInterfaces.IVariable variable;
            global::EDV.EDVServer.Client client = (global::EDV.EDVServer.Client)localVars[0];
            global::EDV.EDVServer.EDVJSData data = (global::EDV.EDVServer.EDVJSData)localVars[2];
            // JScript equality against null is also true for DBNull, so a sender that is null or
            // DBNull falls through to the server lookup. Where calls edvar with one argument, so
            // it always takes that path.
            if (!global::Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                // With a sender, the name is resolved through the sender's own indexer instead of
                // the server.
                variable = edvSender[varName];
            }
            else
            {
                // Without a sender, the lookup uses the client and request data from the parent
                // frame's slots 0 and 2.
                variable = global::EDV.EDVServer.edvServer.edvar(varName, client, data);
            }
            // Stores the unchanged client and data back into the parent frame, as every nested
            // method here does before returning.
            localVars = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            localVars[0] = client;
            localVars[2] = data;
            return variable;
        }

        /// <summary>
        /// Body of edvarlinked: it looks up a variable whose name is the value of another variable,
        /// so two lookups are made.
        /// </summary>
        [global::Microsoft.JScript.JSFunction(
            global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject |
            global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested |
            global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static global::EDV.EDVInterfaces.IVariable EdvVarLinked(object @this,
                                                                       global::Microsoft.JScript.Vsa.VsaEngine v,
                                                                       string varLinkName)
        {
            object[] localVars =
                ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            global::EDV.EDVInterfaces.IVariable variable;
            global::EDV.EDVServer.Client client = (global::EDV.EDVServer.Client)localVars[0];
            global::EDV.EDVServer.EDVJSData data = (global::EDV.EDVServer.EDVJSData)localVars[2];
            // First lookup: varLinkName gives a variable whose Value text is a name. Second
            // lookup: that name is resolved with the same client and data.
            variable = global::EDV.EDVServer.edvServer.edvar(
                global::Microsoft.JScript.Convert.ToString(
                    CallMember(v, global::EDV.EDVServer.edvServer.edvar(varLinkName, client, data).Value, "ToString"),
                    true),
                client, data);
            localVars = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            localVars[0] = client;
            localVars[2] = data;
            return variable;
        }

        /// <summary>
        /// Body of edvarvalue: a single server lookup that returns only the variable's Value.
        /// </summary>
        [global::Microsoft.JScript.JSFunction(
            global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject |
            global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested |
            global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            object[] localVars =
                ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            object value;
            global::EDV.EDVServer.Client client = (global::EDV.EDVServer.Client)localVars[0];
            global::EDV.EDVServer.EDVJSData data = (global::EDV.EDVServer.EDVJSData)localVars[2];
            // The variable's Value is returned as it is, without conversion to text.
            value = global::EDV.EDVServer.edvServer.edvar(varName, client, data).Value;
            localVars = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            localVars[0] = client;
            localVars[2] = data;
            return value;
        }

        /// <summary>
        /// Body of edvarvalueserialized: it returns a variable's serialized value unless that value
        /// is an array.
        /// </summary>
        [global::Microsoft.JScript.JSFunction(
            global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject |
            global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested |
            global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            object[] localVars =
                ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            object result;
            object value;
            global::EDV.EDVServer.Client client = (global::EDV.EDVServer.Client)localVars[0];
            global::EDV.EDVServer.EDVJSData data = (global::EDV.EDVServer.EDVJSData)localVars[2];
            // Reads ValueSerialized from the variable found by name with the frame's client and
            // data.
            value = global::EDV.EDVServer.edvServer.edvar(varName, client, data).ValueSerialized;
            // The array test goes through late-bound GetType and IsArray calls, so a serialized
            // value of type int[] gives JScript null while a string passes through.
            if (!global::Microsoft.JScript.Convert.ToBoolean(
                GetMemberValue(v, CallMember(v, value, "GetType"), "IsArray"), true))
            {
                result = value;
            }
            else
            {
                // DBNull is JScript null, which matches "return null" in the declared function
                // text.
                result = global::System.DBNull.Value;
            }
            localVars = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            localVars[0] = client;
            localVars[2] = data;
            return result;
        }

        /// <summary>
        /// Body of edvarname: it returns the Name of a variable, taken from a given sender when one
        /// is passed and from the server lookup otherwise.
        /// </summary>
        [global::Microsoft.JScript.JSFunction(
            global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject |
            global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested |
            global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, string varName,
                                        global::EDV.EDVServer.Variable edvSender)
        {
            object[] localVars =
                ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            string name;
            global::EDV.EDVServer.Client client = (global::EDV.EDVServer.Client)localVars[0];
            global::EDV.EDVServer.EDVJSData data = (global::EDV.EDVServer.EDVJSData)localVars[2];
            // As in EdvVar, a null or DBNull sender leads to the server lookup.
            if (!global::Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                name = edvSender[varName].Name;
            }
            else
            {
                name = global::EDV.EDVServer.edvServer.edvar(varName, client, data).Name;
            }
            localVars = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            localVars[0] = client;
            localVars[2] = data;
            return name;
        }

        /// <summary>
        /// Body of edvnew: it builds a variable from a model and, when a name is given, clones it
        /// for this client under that name.
        /// </summary>
        [global::Microsoft.JScript.JSFunction(
            global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject |
            global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested |
            global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static global::EDV.EDVInterfaces.IVariable EdvNew(object @this, global::Microsoft.JScript.Vsa.VsaEngine v,
                                                                 object source, string newName)
        {
            global::EDV.EDVInterfaces.IVariable variable;
            // Only the client slot is needed here, because Variable.FromModel takes no client or
            // request data.
            global::EDV.EDVServer.Client client =
                (global::EDV.EDVServer.Client)
                ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0];
            // A null newName returns the variable built from the model without cloning it.
            if (newName == null)
            {
                variable = global::EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                // With a name, the variable built from the model is cloned by the client under
                // newName, and the clone is what this method returns.
                variable = client.Clone(
                    (global::EDV.EDVInterfaces.IVariable)global::EDV.EDVServer.Variable.FromModel(source), newName);
            }
            ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0] = client;
            return variable;
        }

        /// <summary>
        /// Body of edvcode: it runs a variable's code and returns the result without echoing it.
        /// </summary>
        [global::Microsoft.JScript.JSFunction(
            global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject |
            global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested |
            global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            object[] localVars =
                ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            object result;
            global::EDV.EDVServer.Client client = (global::EDV.EDVServer.Client)localVars[0];
            global::EDV.EDVServer.EDVJSData data = (global::EDV.EDVServer.EDVJSData)localVars[2];
            // A null args uses the frame's request data; any other value is wrapped in a new
            // EDVJSData for this run only.
            result = global::EDV.EDVServer.edvServer.edvcode(
                pvar, client,
                args != null ? new global::EDV.EDVServer.EDVJSData(args) : data);
            localVars = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            localVars[0] = client;
            localVars[2] = data;
            return result;
        }

        /// <summary>
        /// Body of edvDebugPause. Besides being nested, it has its own stack frame with seven
        /// slots, which its eval loop uses to pass locals in and out.
        /// </summary>
        [global::Microsoft.JScript.JSFunction(
            global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject |
            global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested |
            global::Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame |
            global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, global::Microsoft.JScript.Vsa.VsaEngine v, int line,
                                         object localValues, object thisObject)
        {
            // These three locals match the function's own frame slots 4, 5 and 3 and are kept in
            // step with that frame around each eval.
            object message = null;
            object returnValue = null;
            string toEval;
            // Request data comes from the parent frame's slot 2 and provides the debug id.
            global::EDV.EDVServer.EDVJSData data =
                (global::EDV.EDVServer.EDVJSData)
                ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
            // Each pass asks EDVDebug.Pause for a string to evaluate, and the loop ends when Pause
            // returns null. The debug id is 0 when there is no request data, and the reported
            // this-object is @this when thisObject is null or DBNull.
            while ((toEval = global::EDV.EDVServer.EDVDebug.Pause(
                !global::Microsoft.JScript.Equality.JScriptEquals(data, global::System.DBNull.Value)
                    ? data.edvDebugId
                    : 0L,
                line, localValues,
                !(global::Microsoft.JScript.Equality.JScriptEquals(thisObject, null) ||
                  global::Microsoft.JScript.Equality.JScriptEquals(thisObject, global::System.DBNull.Value))
                    ? thisObject
                    : @this)) != null)
            {
                // Runs one string from the debugger and passes its result to the next Pause call
                // as localValues.
                try
                {
                    ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = data;
                    // Copies the locals into this function's own frame before the eval, so the
                    // evaluated text can read and change line, localValues and the other named
                    // locals.
                    object[] frameVars = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    frameVars[0] = line;
                    frameVars[1] = localValues;
                    frameVars[2] = thisObject;
                    frameVars[3] = toEval;
                    frameVars[4] = message;
                    frameVars[5] = returnValue;
                    frameVars[6] = data;
                    // Evaluates the text in the current engine scope; for example "1+1" yields 2,
                    // which the next Pause call receives as localValues.
                    object evaluated = global::Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reads data back from the parent frame, then reads all the locals from this
                    // function's frame, picking up any change the evaluated code made.
                    data = (global::EDV.EDVServer.EDVJSData)
                           ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
                    frameVars = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    // line is coerced back to Int32, so an evaluated assignment such as line =
                    // "12" becomes 12.
                    line = (int)global::Microsoft.JScript.Convert.Coerce2(frameVars[0], global::System.TypeCode.Int32, false);
                    localValues = frameVars[1];
                    thisObject = frameVars[2];
                    toEval = global::Microsoft.JScript.Convert.ToString(frameVars[3], true);
                    message = frameVars[4];
                    returnValue = frameVars[5];
                    data = (global::EDV.EDVServer.EDVJSData)frameVars[6];
                    // The eval result replaces localValues after the read-back, so it takes
                    // precedence over any assignment to localValues made inside the evaluated
                    // code.
                    localValues = evaluated;
                }
                catch (global::System.Exception exception)
                {
                    // A failure is not rethrown. Its JScript exception value is kept as message,
                    // and the text "Error : " followed by that message goes to the next Pause
                    // call.
                    message = global::Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + global::Microsoft.JScript.Convert.ToString(message, true);
                }
            }
            ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = data;
            // After the loop ends, the final locals are written into this function's frame and
            // data into the parent frame, leaving both as the last pass left them.
            object[] finalVars = ((global::Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
            finalVars[0] = line;
            finalVars[1] = localValues;
            finalVars[2] = thisObject;
            finalVars[3] = toEval;
            finalVars[4] = message;
            finalVars[5] = returnValue;
            finalVars[6] = data;
        }
    }
}
