/*
 * Builds the text of an SQL SELECT by running a small script that reads the value of the variable
 * .{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.TABLENAME and echoes fixed SQL fragments and that value into
 * a shared text buffer. Where pushes a script stack frame with twenty local slots holding the
 * client, sender, call data, the buffer and the helper functions. Each static helper finds that
 * frame as the parent of the current stack top, reads the slots it needs by fixed index and writes
 * them back before returning. Echo alone writes the buffer slot, and Where reads that slot back
 * after the script to form its result.
 */
using System;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// Script variable whose Where method produces the SELECT text; the constructor attaches the
    /// instance to the parent of the variable it is built for, and every helper below depends on
    /// the frame layout that Where sets up.
    /// </summary>
    [Serializable]
    public class __VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLSELECT__WHERE : JSCVariable
    {
		/// <summary>
		/// Script text that Where carries out statement by statement: one lookup of the table-name
		/// variable, then six echo calls whose pieces are joined with no separator.
		/// </summary>
		public static object _edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.TABLENAME\").Value;\r\necho(\"SELECT Id\");\r\necho(lsTableName);\r\necho(\" as Id, Désignation as Designation FROM \");\r\necho(lsTableName);\r\necho(\" ORDER BY Id\");\r\necho(lsTableName);";
		public const double _edvjsc_time = 1.8331867016659217E+21;
		public static int _edvjsc_line = 17999;

        private void InitializeFields()
        {
        }

        /// <summary>
        /// Links this script object to its owner: the parent of v becomes me, and the parent
        /// receives this object as its jscObject unless the parent compares equal to DBNull.Value,
        /// in which case nothing is attached.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLSELECT__WHERE(Variable v, Client edvClient)
        {
            InitializeFields();
            {
                IVariable parent;
                // The assignment both stores the parent in the local used by the check below and
                // casts it to the concrete Variable kept in me.
                me = ((EDV.EDVServer.Variable)(parent = v.Parent));
                if (!Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
                {
                    me.jscObject = this;
                }
            }
        }

        /// <summary>
        /// Runs the script for one request and returns the echoed text as a string, or DBNull.Value
        /// when the buffer check fails. The frame pushed here is the shared state for all helpers,
        /// so it must exist before the first helper call, and the finally block pops it even when a
        /// helper throws.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
        {
            // These four locals mirror frame slots 16 to 19; the script sees the frame slots, not
            // these variables, so each change must also be copied into the frame.
            object session = default(object);
            object arguments = default(object);
            object lsTableName = default(object);
            object ReturnValue = default(object);
            // The slot order declared here is a contract: helpers read slot 0 for the client, 2
            // for the call data, 3 for the echo buffer and 4 for echo itself. Reordering this list
            // without changing those indexes would make the helpers cast the wrong objects.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField [] {new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(object).TypeHandle, 16), new JSLocalField("arguments", typeof(object).TypeHandle, 17), new JSLocalField("lsTableName", typeof(object).TypeHandle, 18), new JSLocalField("return value", typeof(object).TypeHandle, 19)}, ((INeedEngine)this).GetEngine());
            try
            {
                // This C# local is not updated by echo; it stays null until it is read back from
                // frame slot 3 after the script has run.
                System.Text.StringBuilder _echocode;
                // Creates the script function object for echo, bound to the static Echo method
                // below; the text argument is the function's script form and the field list gives
                // the slots of its own frame.
                ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "echo", "Echo", new string [] {"expr", "newLine"}, new JSLocalField [] {new JSLocalField("expr", typeof(object).TypeHandle, 0), new JSLocalField("newLine", typeof(bool).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());
                // edvechocode, edvechocodelinked and edvcodelinked are bound to the static methods
                // EdvEchoCode, EdvEchoCodeLinked and EdvCodeLinked; each one reads the client and
                // call data from this method's frame.
                ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string [] {"pvar", "args"}, new JSLocalField [] {new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());
                ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string [] {"pvarlink", "psubvar"}, new JSLocalField [] {new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("varName", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());
                ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string [] {"pvarlink", "psubvar"}, new JSLocalField [] {new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());
                // edvar, edvarlinked, edvarvalue, edvarvalueserialized and edvarname all resolve a
                // variable through edvServer.edvar; edvar and edvarname go through the sender's
                // indexer when one is passed.
                ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvar", "EdvVar", new string [] {"varName", "edvSender"}, new JSLocalField [] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());
                ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string [] {"varLinkName"}, new JSLocalField [] {new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());
                ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string [] {"varName"}, new JSLocalField [] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());
                ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string [] {"varName"}, new JSLocalField [] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());
                ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvarname", "EdvVarName", new string [] {"varName", "edvSender"}, new JSLocalField [] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());
                // edvnew and edvcode bind to EdvNew and EdvCode; edvDebugPause is the only helper
                // declared with a stack frame of its own, which its eval loop needs.
                ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvnew", "EdvNew", new string [] {"source", "newName"}, new JSLocalField [] {new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());
                ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvcode", "EdvCode", new string [] {"pvar", "args"}, new JSLocalField [] {new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());
                ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string [] {"line", "localValues", "thisObject"}, new JSLocalField [] {new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:244", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());
                VsaEngine engine = ((INeedEngine)this).GetEngine();
                // Reused later to read the Value property of whatever the table-name lookup
                // returns, through late binding, since the script treats that result as untyped.
                LateBinding valueBinding = new LateBinding("Value");
                _echocode = null;
                // session and arguments expose the client's script object and the call's arguments
                // to the script, falling back to null when the source compares equal to
                // DBNull.Value.
                session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? (object)edvClient.jsObject : null;
                arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? (object)edvJSData.Arguments : null;

                // The frame pushed above is now the top of the engine's script stack, so its
                // localVars array is the storage that helpers later reach through GetParent.
                object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                // Slots are filled in declaration order; any helper run before this point would
                // read empty slots, so these writes must precede the first script call.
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
                locals[19] = ReturnValue;

                // The default this object of the current frame is passed as the receiver for every
                // late-bound script call below.
                object thisObject = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
                // Calls the script edvar with only the name, so its sender argument is not set and
                // the lookup goes through edvServer.edvar with the client and call data from slots
                // 0 and 2.
                object tableNameVariable = LateBinding.CallValue(thisObject, edvar, new object [] {".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.TABLENAME"}, false, false, engine);
                valueBinding.obj = Microsoft.JScript.Convert.ToObject(tableNameVariable, engine);
                // GetNonMissingValue reads Value from the returned variable; the result is stored
                // both in the C# local and in slot 18 so the script's view of lsTableName matches.
                lsTableName = valueBinding.GetNonMissingValue();
                locals[18] = lsTableName;

                // Six echo calls append, in order, the fixed text, the table name, the column and
                // FROM text, the table name, the ORDER BY text and the table name again. Each call
                // passes only expr, so the script supplies no newLine value and Echo appends
                // without a line break.
                LateBinding.CallValue(thisObject, echo, new object [] {"SELECT Id"}, false, false, engine);
                LateBinding.CallValue(thisObject, echo, new object [] {lsTableName}, false, false, engine);
                LateBinding.CallValue(thisObject, echo, new object [] {" as Id, Désignation as Designation FROM "}, false, false, engine);
                LateBinding.CallValue(thisObject, echo, new object [] {lsTableName}, false, false, engine);
                LateBinding.CallValue(thisObject, echo, new object [] {" ORDER BY Id"}, false, false, engine);
                LateBinding.CallValue(thisObject, echo, new object [] {lsTableName}, false, false, engine);

                // Echo keeps the buffer only in slot 3 of this frame, so it must be read back
                // here; reading the C# local instead would always give null.
                _echocode = (System.Text.StringBuilder)(locals[3]);
                // When the buffer check passes, the returned text is the concatenation of all
                // echoed pieces; otherwise the result is DBNull.Value rather than null.
                if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
                {
                    ReturnValue = _echocode.ToString();
                }
                else
                {
                    ReturnValue = System.DBNull.Value;
                }
            }
            finally
            {
                ((INeedEngine)this).GetEngine().PopScriptObject();
            }
            // Returned after the frame has been popped, so callers never see this method's frame
            // left on the engine stack.
            return ReturnValue;
        }

        /// <summary>
        /// Converts expr to text by its script type and appends it to the buffer in the calling
        /// frame's slot 3. Strings are kept as they are, booleans become "true" or "false",
        /// datetime and other values go through a late-bound ToString, and undefined or a value
        /// equal to DBNull.Value becomes an empty string. For example, echo(true) appends "true",
        /// and echo of an undefined value appends nothing.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, VsaEngine v, object expr, bool newLine)
        {
            // GetParent on the stack top reaches the frame Where pushed; slot 3 there holds the
            // buffer shared by every echo call in this run.
            ScriptObject me = v.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder _echocode = (System.Text.StringBuilder)(((StackFrame)me).localVars[3]);
            // Two separate bindings are kept so that the datetime case and the default case each
            // late-bind ToString on their own value.
            LateBinding binding1 = new LateBinding("ToString");
            LateBinding binding2 = new LateBinding("ToString");
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
            {
                case "string":
                    break;

                case "boolean":
                    // The second argument of ToBoolean makes the conversion explicit, so any
                    // truthy value takes the "true" branch.
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;

                case "datetime":
                    binding1.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = binding1.Call(new object[0], false, false, v);
                    break;

                case "undefined":
                    expr = "";
                    break;

                default:
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
                    {
                        expr = "";
                    }
                    else
                    {
                        binding2.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        expr = binding2.Call(new object[0], false, false, v);
                    }
                    break;
            }
            // The first echo of a run finds no buffer and creates one; later calls reuse the same
            // builder through slot 3, so the text builds up across calls.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
                _echocode = new System.Text.StringBuilder();
            // With newLine set, expr is converted explicitly to a string and followed by a line
            // terminator; otherwise it is passed to Append as an object.
            if (newLine)
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            else
                _echocode.Append(expr);

            // Writing the builder back is what makes the first echo's new buffer visible to Where
            // and to the next echo call; without it each call would start an empty builder.
            ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)parentFrame).localVars[3] = _echocode;
        }

        /// <summary>
        /// Runs the code of variable pvar through edvServer.edvcode and echoes the result. When
        /// args is not null, the call runs with a new EDVJSData built from args; otherwise it
        /// reuses the caller's call data. The return value is never assigned, so the method returns
        /// null.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, VsaEngine v, object pvar, object args)
        {
            ScriptObject me = v.ScriptObjectStackTop().GetParent();
            string ReturnValue = default(string);
            // Client, call data and the echo function are read from slots 0, 2 and 4 of the frame
            // Where pushed.
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(((StackFrame)me).localVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(((StackFrame)me).localVars[2]);
            ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(((StackFrame)me).localVars[4], v);
            // Echo is called through the script function object rather than directly, so it finds
            // its own parent frame on the engine stack as usual.
            LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object [] {EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? (new EDV.EDVServer.EDVJSData(args)) : edvJSData))}, false, false, v);
            // Writes the three slots back so the calling frame keeps the same values after this
            // helper returns.
            ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)parentFrame).localVars[0] = edvClient;
            ((StackFrame)parentFrame).localVars[2] = edvJSData;
            ((StackFrame)parentFrame).localVars[4] = echo;
            return ReturnValue;
        }

        /// <summary>
        /// Follows a link variable to the name of another variable and echoes that variable's code.
        /// The name is the ToString of the link's Value; if psubvar is truthy and the name does not
        /// already end with it, psubvar is appended. Example: a link value ".A.B" with psubvar ".C"
        /// gives ".A.B.C", while a value already ending in ".C" is used as it is.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar)
        {
            ScriptObject me = v.ScriptObjectStackTop().GetParent();
            object varName = default(object);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(((StackFrame)me).localVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(((StackFrame)me).localVars[2]);
            ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(((StackFrame)me).localVars[4], v);
            LateBinding binding1 = new LateBinding("ToString");
            LateBinding binding2 = new LateBinding("EndsWith");
            binding1.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = binding1.Call(new object[0], false, false, v);
            // Coerce2 to Boolean applies script truth rules, so a null or empty psubvar skips the
            // suffix step entirely.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, TypeCode.Boolean, true))
            {
                binding2.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                // EndsWith is late-bound on the name, and Plus.DoOp concatenates with script
                // semantics only when the suffix is absent, so a suffix is never doubled.
                if (!Microsoft.JScript.Convert.ToBoolean(binding2.Call(new object[] {psubvar}, false, false, v), true))
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
            }
            // The slots are written back before the echo call, so Echo finds the same frame
            // contents it would see from the main script.
            ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)parentFrame).localVars[0] = edvClient;
            ((StackFrame)parentFrame).localVars[2] = edvJSData;
            ((StackFrame)parentFrame).localVars[4] = echo;

            LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object [] {EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
        }

        /// <summary>
        /// Like EdvEchoCodeLinked but returns the code result instead of echoing it, and always
        /// appends psubvar with no EndsWith check. Example: link value ".A.B" with psubvar ".C"
        /// runs ".A.B.C", and a value already ending in ".C" becomes ".A.B.C.C". A null psubvar
        /// adds nothing, since string.Concat treats null as empty.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar)
        {
            ScriptObject me = v.ScriptObjectStackTop().GetParent();
            object ReturnValue = default(object);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(((StackFrame)me).localVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(((StackFrame)me).localVars[2]);
            LateBinding binding1 = new LateBinding("ToString");
            binding1.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            ReturnValue = EDV.EDVServer.edvServer.edvcode((object)string.Concat(Microsoft.JScript.Convert.ToString(binding1.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
            ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)parentFrame).localVars[0] = edvClient;
            ((StackFrame)parentFrame).localVars[2] = edvJSData;
            return ReturnValue;
        }

        /// <summary>
        /// Resolves a variable by name. A non-null sender is asked through its indexer, so the name
        /// is resolved against that variable; otherwise the lookup goes to edvServer.edvar with the
        /// client and call data from the calling frame.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable EdvVar(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            ScriptObject me = v.ScriptObjectStackTop().GetParent();
            IVariable ReturnValue = default(IVariable);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(((StackFrame)me).localVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(((StackFrame)me).localVars[2]);
            // The script form tests edvSender != undefined; here a JScript equality test against
            // null decides which lookup to use.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
                ReturnValue = edvSender[varName];
            else
                ReturnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)parentFrame).localVars[0] = edvClient;
            ((StackFrame)parentFrame).localVars[2] = edvJSData;
            return ReturnValue;
        }

        /// <summary>
        /// Resolves two levels of naming: the first lookup's Value is turned into text by ToString,
        /// and that text is the name used for the second lookup. Example: if the variable named
        /// varLinkName holds ".X.Y", the variable returned is the one named ".X.Y".
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, VsaEngine v, string varLinkName)
        {
            ScriptObject me = v.ScriptObjectStackTop().GetParent();
            IVariable ReturnValue = default(IVariable);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(((StackFrame)me).localVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(((StackFrame)me).localVars[2]);
            LateBinding binding1 = new LateBinding("ToString");
            binding1.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            ReturnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(binding1.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)parentFrame).localVars[0] = edvClient;
            ((StackFrame)parentFrame).localVars[2] = edvJSData;
            return ReturnValue;
        }

        /// <summary>
        /// Returns the Value of the named variable directly, with no conversion, using the client
        /// and call data from the calling frame.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, VsaEngine v, string varName)
        {
            ScriptObject me = v.ScriptObjectStackTop().GetParent();
            object ReturnValue = default(object);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(((StackFrame)me).localVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(((StackFrame)me).localVars[2]);
            ReturnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)parentFrame).localVars[0] = edvClient;
            ((StackFrame)parentFrame).localVars[2] = edvJSData;
            return ReturnValue;
        }

        /// <summary>
        /// Returns the serialized value of the named variable, or DBNull.Value when its runtime
        /// type is an array. GetType and IsArray are late-bound, so the check uses the actual type
        /// of the object and not the declared one.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, VsaEngine v, string varName)
        {
            ScriptObject me = v.ScriptObjectStackTop().GetParent();
            object value = default(object);
            object ReturnValue = default(object);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(((StackFrame)me).localVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(((StackFrame)me).localVars[2]);
            LateBinding binding1 = new LateBinding("GetType");
            LateBinding binding2 = new LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            binding1.obj = Microsoft.JScript.Convert.ToObject(value, v);
            binding2.obj = Microsoft.JScript.Convert.ToObject(binding1.Call(new object[0], false, false, v), v);
            // ToBoolean of the IsArray result picks the branch: true gives DBNull.Value, false
            // passes the serialized value through unchanged.
            ReturnValue = Microsoft.JScript.Convert.ToBoolean(binding2.GetNonMissingValue(), true) ? (object)System.DBNull.Value : value;
            ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)parentFrame).localVars[0] = edvClient;
            ((StackFrame)parentFrame).localVars[2] = edvJSData;
            return ReturnValue;
        }

        /// <summary>
        /// Returns the Name of a variable found the same two ways as EdvVar: through the sender's
        /// indexer when a sender is given, otherwise through edvServer.edvar.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            ScriptObject me = v.ScriptObjectStackTop().GetParent();
            string ReturnValue = default(string);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(((StackFrame)me).localVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(((StackFrame)me).localVars[2]);
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
                ReturnValue = edvSender[varName].Name;
            else
                ReturnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)parentFrame).localVars[0] = edvClient;
            ((StackFrame)parentFrame).localVars[2] = edvJSData;
            return ReturnValue;
        }

        /// <summary>
        /// Builds a variable from a model. With no newName, the result of Variable.FromModel is
        /// returned as it is; with a name, the client's Clone is given that result and the name.
        /// Only the client slot is read and restored, since the call data is not used.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable EdvNew(object @this, VsaEngine v, object source, string newName)
        {
            ScriptObject me = v.ScriptObjectStackTop().GetParent();
            IVariable ReturnValue = default(IVariable);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(((StackFrame)me).localVars[0]);
            // The cast to object makes this a reference test, so only a null name takes the first
            // branch; an empty string still goes to Clone.
            if ((object)newName == null)
                ReturnValue = EDV.EDVServer.Variable.FromModel(source);
            else
                ReturnValue = edvClient.Clone((IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
            ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)parentFrame).localVars[0] = edvClient;
            return ReturnValue;
        }

        /// <summary>
        /// Runs the code of pvar and returns its result. Non-null args replaces the call data with
        /// a new EDVJSData built from args for this call only; slot 2 still gets the original call
        /// data back afterwards.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, VsaEngine v, object pvar, object args)
        {
            ScriptObject me = v.ScriptObjectStackTop().GetParent();
            object ReturnValue = default(object);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(((StackFrame)me).localVars[0]);
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(((StackFrame)me).localVars[2]);
            ReturnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? (new EDV.EDVServer.EDVJSData(args)) : edvJSData));
            ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)parentFrame).localVars[0] = edvClient;
            ((StackFrame)parentFrame).localVars[2] = edvJSData;
            return ReturnValue;
        }

        /// <summary>
        /// Debug pause loop. EDVDebug.Pause receives the debug id (0 when the call-data check
        /// fails), the line, the current values and a this object, falling back to the script's
        /// this when thisObject is null or equal to DBNull.Value. Each non-null string it returns
        /// is evaluated, and the result, or "Error : " plus the message, becomes localValues for
        /// the next Pause. A null return ends the loop.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject)
        {
            object msg = default(object);
            string toEval;
            object ReturnValue = default(object);

            ScriptObject me = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(((StackFrame)me).localVars[2]);
            // The loop runs while Pause hands back text to evaluate, so the number of evaluations
            // is controlled entirely by what Pause returns.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L), line, localValues, (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this))) != null)
            {
                try
                {
                    ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
                    object[] locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = msg;
                    locals[5] = ReturnValue;
                    locals[6] = edvJSData;
                    // The text is evaluated in the engine's current scope, so it can read and
                    // assign the frame slots just written.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // After eval, every value is read back from the frames so that assignments
                    // made by the evaluated text persist into later loop passes; the eval result
                    // then replaces localValues for the next Pause call.
                    edvJSData = (EDV.EDVServer.EDVJSData)(((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2]);
                    locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    // Coerce2 to Int32 turns whatever the evaluated text may have stored in slot 0
                    // back into an int line number.
                    line = (int)Microsoft.JScript.Convert.Coerce2(locals[0], TypeCode.Int32, false);
                    localValues = locals[1];
                    thisObject = locals[2];
                    toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
                    msg = locals[4];
                    ReturnValue = locals[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)(locals[6]);
                    localValues = evaluated;
                }
                catch (Exception exception)
                {
                    // Any exception from eval or from the read-back becomes a script exception
                    // value, and its text prefixed with "Error : " is handed to the next Pause
                    // instead of stopping the loop.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
            // On exit the final values are written back to this frame and the call data to the
            // parent frame, keeping both consistent with what the last evaluation left.
            object[] frameLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            frameLocals[0] = line;
            frameLocals[1] = localValues;
            frameLocals[2] = thisObject;
            frameLocals[3] = toEval;
            frameLocals[4] = msg;
            frameLocals[5] = ReturnValue;
            frameLocals[6] = edvJSData;
        }
    }
}
