/*
 * Builds the text of an SQL UPDATE statement for one data row, taking the table name and the row's
 * Id, Désignation and IdCommune values from server variables. Where pushes a JScript stack frame
 * whose 20 slots mirror the fields of WhereLocals and declares nested script functions bound to
 * the static Where* methods. It then calls edvar and echo through late binding, and echo appends
 * each SQL fragment to a StringBuilder kept in frame slot 3. The nested methods read and write
 * their caller's locals through the parent frame, so Where stores its C# copies into the frame
 * before each script call and reads them back afterwards. The buffer text is returned, and the
 * frame is popped in a finally block.
 */
using System;
using System.Text;
using Microsoft.CSharp;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B;
using EDV.EDVInterfaces;



namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script variable whose Where override produces the UPDATE text. The constructor attaches the
	/// instance to the parent Variable of the one passed in. _edvjsc_source holds the script text
	/// as a string, identical to the comment block above it.
	/// </summary>
	[Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLUPDATE__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
    	/* @edvjsc_source:
    	* var lsTableName = edvar(".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.TABLENAME").Value;
    	* echo("\r\nUPDATE ");
    	* echo(lsTableName);
    	* echo("\r\nSET Id");
    	* echo(lsTableName);
    	* echo(" = '");
    	* echo(edvar(".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.ID").Value);
    	* echo("'\r\n, Désignation= '");
    	* echo((edvar(".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.DESIGNATION").Value).Replace("'","''"));
    	* echo("'\r\n, IdCommune= '");
    	* echo(edvar(".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.IDCOMMUNE").Value);
    	* echo("'\r\nWHERE Id");
    	* echo(lsTableName);
    	* echo(" = '");
    	* echo(edvar(".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.ID").Value);
    	* echo("'\r\n");
    	*/
    	public static object _edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.TABLENAME\").Value;\r\necho(\"\\r\\nUPDATE \");\r\necho(lsTableName);\r\necho(\"\\r\\nSET Id\");\r\necho(lsTableName);\r\necho(\" = '\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.ID\").Value);\r\necho(\"'\\r\\n, Désignation= '\");\r\necho((edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.DESIGNATION\").Value).Replace(\"'\",\"''\"));\r\necho(\"'\\r\\n, IdCommune= '\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.IDCOMMUNE\").Value);\r\necho(\"'\\r\\nWHERE Id\");\r\necho(lsTableName);\r\necho(\" = '\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.ID\").Value);\r\necho(\"'\\r\\n\");";
    	public const double _edvjsc_time = 1.833186701665857e+021;
    	public static int _edvjsc_line = 22010;
            		
        #pragma warning disable 1591
            		
        private void Initialize()
        {
        }
            		
        #pragma warning restore 1591
        /// <summary>
        /// Hooks this object into the variable tree. It does not keep v itself. It keeps v's
        /// parent, and the parent receives the reference back through jscObject.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLUPDATE__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            Initialize();
            IVariable parent;
            // The cast and the assignment to me happen before the null-style check, so me is set
            // even when the method returns early.
            this.me = (EDV.EDVServer.Variable)(parent = v.Parent);
            // JScript equality treats a null parent as equal to DBNull. In that case nothing is
            // registered and jscObject is left untouched.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) return;
            // Gives the parent Variable a back-reference to this script object, presumably so that
            // it can be found when Where is to be run.
            this.me.jscObject = this;
        }

        /// <summary>
        /// C# mirror of the 20 slots of Where's JScript stack frame. Each field's position in Store
        /// and Load must match the index given to the matching JSLocalField in Where. Otherwise the
        /// nested Where* methods, which read slots by number, would see the wrong values.
        /// </summary>
        private sealed class WhereLocals
        {
            public EDV.EDVServer.Client edvClient;
            public EDV.EDVServer.Variable edvSender;
            public EDV.EDVServer.EDVJSData edvJSData;
            public System.Text.StringBuilder echoCode;
            public Microsoft.JScript.ScriptFunction echo;
            public Microsoft.JScript.ScriptFunction edvechocode;
            public Microsoft.JScript.ScriptFunction edvechocodelinked;
            public Microsoft.JScript.ScriptFunction edvcodelinked;
            public Microsoft.JScript.ScriptFunction edvar;
            public Microsoft.JScript.ScriptFunction edvarlinked;
            public Microsoft.JScript.ScriptFunction edvarvalue;
            public Microsoft.JScript.ScriptFunction edvarvalueserialized;
            public Microsoft.JScript.ScriptFunction edvarname;
            public Microsoft.JScript.ScriptFunction edvnew;
            public Microsoft.JScript.ScriptFunction edvcode;
            public Microsoft.JScript.ScriptFunction edvDebugPause;
            public System.Object session;
            public System.Object arguments;
            public System.Object lsTableName;
            public System.Object returnValue;

            /// <summary>
            /// Copies every field into the current top frame. Call it before any script call so
            /// that nested functions reading their parent frame see the caller's current client,
            /// data, buffer and other locals.
            /// </summary>
            public void Store(VsaEngine engine)
            {
                // ScriptObjectStackTop must be Where's own StackFrame at this point. If another
                // scope were on top, the cast would fail or the wrong frame would be written.
                object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                frame[0] = edvClient;
                frame[1] = edvSender;
                frame[2] = edvJSData;
                frame[3] = echoCode;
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

            /// <summary>
            /// Reads back only the slots that nested code can change and that Where still needs
            /// afterwards: client, sender, data, the echo buffer, session, arguments, table name
            /// and return value.
            /// </summary>
            public void Load(VsaEngine engine)
            {
                object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                edvClient = (EDV.EDVServer.Client)frame[0];
                edvSender = (EDV.EDVServer.Variable)frame[1];
                edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
                echoCode = (System.Text.StringBuilder)frame[3];
                // Slots 4 to 15 hold the script functions and are not read back. A function
                // swapped in the frame by called code would not replace the C# copy.
                session = frame[16];
                arguments = frame[17];
                lsTableName = frame[18];
                returnValue = frame[19];
            }
        }

        /// <summary>
        /// Invokes a script function with a single argument, using the frame's default this object.
        /// It then reloads locals, because the callee may have written into slots such as 3 (the
        /// echo buffer).
        /// </summary>
        private static object CallFunction(WhereLocals locals, VsaEngine engine, Microsoft.JScript.ScriptFunction function, object argument)
        {
            // Late binding is used because the functions are ScriptFunction objects created at run
            // time. Their calls go through JScript argument conversion, not through a direct C#
            // call.
            object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new System.Object[] { argument }, false, false, engine);
            locals.Load(engine);
            return result;
        }

        /// <summary>
        /// Appends one fragment through the script echo function. Store comes first so that slot 3
        /// holds the current buffer. The reload inside CallFunction then picks up the buffer echo
        /// may have created.
        /// </summary>
        private static void Echo(WhereLocals locals, VsaEngine engine, object text)
        {
            locals.Store(engine);
            CallFunction(locals, engine, locals.echo, text);
        }

        /// <summary>
        /// Reads a late-bound member (here always Value) from target. Convert.ToObject wraps
        /// primitive values so that member lookup works on them. GetNonMissingValue yields a value
        /// rather than a missing marker when no such member exists.
        /// </summary>
        private static object GetMember(Microsoft.JScript.LateBinding binding, object target, VsaEngine engine)
        {
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }

        /// <summary>
        /// Doubles single quotes for SQL string literals: "L'Orme" becomes "L''Orme". Values that
        /// are not strings, such as numbers or null, come back unchanged.
        /// </summary>
        private static object EscapeQuotes(object value)
        {
            string text = value as string;
            return text == null ? value : text.Replace("'", "''");
        }

        /// <summary>
        /// Returns the local slot array of the frame one level up, which is the Where frame when
        /// called from a nested function. The Where* methods use it to read and write their
        /// caller's variables by index.
        /// </summary>
        private static object[] EnclosingLocals(VsaEngine engine)
        {
            // This relies on the caller's scope being a StackFrame directly below the current top.
            // Calling it from any other nesting depth would reach a different frame.
            ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)parent).localVars;
            parent.GetParent();
            return locals;
        }
        
        #pragma warning disable 1591

        /// <summary>
        /// JScript-callable entry point that runs the UPDATE-building steps and returns the
        /// generated text, or DBNull when nothing was echoed. HasStackFrame tells the runtime that
        /// this method manages its own frame, which it pushes and pops explicitly below.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // The engine comes from the INeedEngine interface on this object. Every late-bound
            // call and frame operation below uses this same engine instance.
            VsaEngine engine = ((INeedEngine)(this)).GetEngine();
            WhereLocals locals = new WhereLocals();
            // Declares the 20 frame slots by name, type and index. The indices are the contract
            // used by WhereLocals.Store/Load and by every nested Where* method. For example, slot
            // 3 is _echocode, slot 4 is echo and slot 18 is lsTableName.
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
                            new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 16),
                            new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 17),
                            new Microsoft.JScript.JSLocalField("lsTableName", typeof(System.Object).TypeHandle, 18),
                            new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 19),
                        }, engine);
            // Everything after the push runs inside try, so PopScriptObject in finally always
            // balances the frame pushed above, even if a lookup or late-bound call throws.
            try
            {
                // Creates the script function echo and binds it to the static method WhereEcho.
                // The string array names its parameters. The JSLocalField array lays out its own
                // frame, including _echocode at index 3. The long string is its script text.
                locals.echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLUPDATE__WHERE).TypeHandle,
                    "echo",
                    "WhereEcho",
                    new string[] {
                        "expr",
                        "newLine",
                    },
                    new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("expr", typeof(System.Object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
                    }, false,
                    false,
                    "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                // Binds edvechocode to WhereEdvEchoCode. It runs edvServer.edvcode on pvar and
                // echoes the result. When args is supplied, it wraps them in a new EDVJSData
                // instead of reusing the current one.
                locals.edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLUPDATE__WHERE).TypeHandle,
                    "edvechocode",
                    "WhereEdvEchoCode",
                    new string[] {
                        "pvar",
                        "args",
                    },
                    new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(String).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5),
                    }, false,
                    false,
                    "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                // Binds edvechocodelinked to WhereEdvEchoCodeLinked. The value of the variable
                // named pvarlink is used as a variable name, psubvar may be appended to it, and
                // the code of that variable is echoed.
                locals.edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLUPDATE__WHERE).TypeHandle,
                    "edvechocodelinked",
                    "WhereEdvEchoCodeLinked",
                    new string[] {
                        "pvarlink",
                        "psubvar",
                    },
                    new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("varName", typeof(System.Object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                    }, false,
                    false,
                    "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                // Binds edvcodelinked to WhereEdvCodeLinked. It works like edvechocodelinked but
                // always appends psubvar and returns the code instead of echoing it.
                locals.edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLUPDATE__WHERE).TypeHandle,
                    "edvcodelinked",
                    "WhereEdvCodeLinked",
                    new string[] {
                        "pvarlink",
                        "psubvar",
                    },
                    new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(String).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(String).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                    }, false,
                    false,
                    "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Binds edvar to WhereEdvar, the variable lookup used by every data read in Where.
                // It looks the name up under edvSender when one is given, and on the server
                // otherwise.
                locals.edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLUPDATE__WHERE).TypeHandle,
                    "edvar",
                    "WhereEdvar",
                    new string[] {
                        "varName",
                        "edvSender",
                    },
                    new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                    }, false,
                    false,
                    "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Binds edvarlinked to WhereEdvarLinked. This is a two-step lookup where the first
                // variable's value names the second variable.
                locals.edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLUPDATE__WHERE).TypeHandle,
                    "edvarlinked",
                    "WhereEdvarLinked",
                    new string[] {
                        "varLinkName",
                    },
                    new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varLinkName", typeof(String).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3),
                    }, false,
                    false,
                    "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Binds edvarvalue to WhereEdvarValue, which returns just the Value of a looked-up
                // variable.
                locals.edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLUPDATE__WHERE).TypeHandle,
                    "edvarvalue",
                    "WhereEdvarValue",
                    new string[] {
                        "varName",
                    },
                    new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3),
                    }, false,
                    false,
                    "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // Binds edvarvalueserialized to WhereEdvarValueSerialized. It returns
                // ValueSerialized, or null when that value is an array.
                locals.edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLUPDATE__WHERE).TypeHandle,
                    "edvarvalueserialized",
                    "WhereEdvarValueSerialized",
                    new string[] {
                        "varName",
                    },
                    new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                    }, false,
                    false,
                    "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // Binds edvarname to WhereEdvarName. It returns the Name of the variable found by
                // the same rules as edvar.
                locals.edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLUPDATE__WHERE).TypeHandle,
                    "edvarname",
                    "WhereEdvarName",
                    new string[] {
                        "varName",
                        "edvSender",
                    },
                    new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                    }, false,
                    false,
                    "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // Binds edvnew to WhereEdvNew. It builds a Variable from a model and clones it
                // under newName through the client when a name is given.
                locals.edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLUPDATE__WHERE).TypeHandle,
                    "edvnew",
                    "WhereEdvNew",
                    new string[] {
                        "source",
                        "newName",
                    },
                    new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    }, false,
                    false,
                    "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // Binds edvcode to WhereEdvCode, which returns edvServer.edvcode output with the
                // same args rule as edvechocode.
                locals.edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLUPDATE__WHERE).TypeHandle,
                    "edvcode",
                    "WhereEdvCode",
                    new string[] {
                        "pvar",
                        "args",
                    },
                    new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                    }, false,
                    false,
                    "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // Binds edvDebugPause to WhereEdvDebugPause. The true flag marks this function as
                // needing its own frame, matching the HasStackFrame attribute on that method. Its
                // frame holds seven slots, and the method writes indices 0 to 6 in this order.
                locals.edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_SQLUPDATE__WHERE).TypeHandle,
                    "edvDebugPause",
                    "WhereEdvDebugPause",
                    new string[] {
                        "line",
                        "localValues",
                        "thisObject",
                    },
                    new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("toEval", typeof(String).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("msg:297", typeof(System.Object).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6),
                    }, true,
                    false,
                    "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

                // Each member read uses its own LateBinding instance. Only ltd binds a method
                // (Replace). The others all read the Value property of the variable returned by
                // edvar.
                Microsoft.JScript.LateBinding let = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding ltb = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding ltc = new Microsoft.JScript.LateBinding("Value");
                // Replace is late-bound on whatever Value returns, so the designation value must
                // have a Replace(string, string) method at run time, as a string does.
                Microsoft.JScript.LateBinding ltd = new Microsoft.JScript.LateBinding("Replace");
                Microsoft.JScript.LateBinding lte = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding ltf = new Microsoft.JScript.LateBinding("Value");

                // Seeds the C# mirror from the parameters before the first Store. The echo buffer
                // starts as null, and the first echo call creates it.
                locals.edvClient = edvClient;
                locals.edvSender = edvSender;
                locals.edvJSData = edvJSData;
                locals.echoCode = null;
                // session and arguments are exposed to script code as the client's jsObject and
                // the data's Arguments. Each falls back to null when its source object is null.
                locals.session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (System.Object)edvClient.jsObject : null;
                locals.arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (System.Object)edvJSData.Arguments : null;

                // Publishes the initial values into the frame before the first nested call. edvar
                // reads client and data from slots 0 and 2.
                locals.Store(engine);
                // First server read: the variable holding the table name. Its Value is kept in
                // lsTableName and used four times below, in the UPDATE clause, the SET column and
                // the WHERE column.
                object tableNameVariable = CallFunction(locals, engine, locals.edvar, ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.TABLENAME");
                // Example: if the table-name variable's Value is "LIEUDIT", the output so far
                // becomes "\r\nUPDATE LIEUDIT\r\nSET IdLIEUDIT = '".
                locals.lsTableName = GetMember(let, tableNameVariable, engine);

                // The fragments are appended in strict order. Reordering these calls reorders the
                // SQL text, since echo only appends.
                Echo(locals, engine, "\r\nUPDATE ");
                Echo(locals, engine, locals.lsTableName);
                Echo(locals, engine, "\r\nSET Id");
                Echo(locals, engine, locals.lsTableName);
                Echo(locals, engine, " = '");

                // Store before the lookup keeps the frame current for edvar. The CallFunction
                // below needs no separate Store because Load has just synced the mirror.
                locals.Store(engine);
                // The row Id is read here for the SET clause and again before the WHERE clause,
                // each time through a fresh edvar lookup, so both read the variable's current
                // value.
                object id = GetMember(ltb, CallFunction(locals, engine, locals.edvar, ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.ID"), engine);
                // The value goes through EscapeQuotes before echo. A string Id has its quotes
                // doubled, and a non-string is passed as is and turned into text by echo.
                CallFunction(locals, engine, locals.echo, EscapeQuotes(id));

                Echo(locals, engine, "'\r\n, Désignation= '");

                // The designation is read in two late-bound steps: Value from the variable, then
                // Replace on that value.
                locals.Store(engine);
                object designation = CallFunction(locals, engine, locals.edvar, ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.DESIGNATION");
                ltc.obj = Microsoft.JScript.Convert.ToObject(designation, engine);
                // Convert.ToObject wraps the Value result so that the late-bound Replace can be
                // found on it.
                ltd.obj = Microsoft.JScript.Convert.ToObject(ltc.GetNonMissingValue(), engine);
                // Doubles every single quote: a designation of "L'Orme" is echoed as L''Orme
                // inside the quotes of the SET clause.
                object escapedDesignation = ltd.Call(new System.Object[] { "'", "''" }, false, false, engine);
                // The late-bound Replace call does not go through CallFunction, so the mirror is
                // reloaded explicitly before the next echo.
                locals.Load(engine);
                CallFunction(locals, engine, locals.echo, escapedDesignation);

                Echo(locals, engine, "'\r\n, IdCommune= '");

                // Same read-escape-echo sequence as for the Id, applied to the IdCommune row
                // value.
                locals.Store(engine);
                object idCommune = GetMember(lte, CallFunction(locals, engine, locals.edvar, ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.IDCOMMUNE"), engine);
                CallFunction(locals, engine, locals.echo, EscapeQuotes(idCommune));

                Echo(locals, engine, "'\r\nWHERE Id");
                Echo(locals, engine, locals.lsTableName);
                Echo(locals, engine, " = '");

                locals.Store(engine);
                // Repeats the Id read for the WHERE clause. Example result: "\r\nUPDATE
                // LIEUDIT\r\nSET IdLIEUDIT = '12'\r\n, Désignation= 'L''Orme'\r\n, IdCommune=
                // '5'\r\nWHERE IdLIEUDIT = '12'\r\n".
                object rowId = GetMember(ltf, CallFunction(locals, engine, locals.edvar, ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.ID"), engine);
                CallFunction(locals, engine, locals.echo, EscapeQuotes(rowId));

                Echo(locals, engine, "'\r\n");

                // JScript equality treats null as equal to DBNull. If no echo ever ran, the buffer
                // is still null and the else branch sets DBNull.
                if (!Microsoft.JScript.Equality.JScriptEquals(locals.echoCode, System.DBNull.Value))
                {
                    // Store and Load around ToString keep the frame and the mirror in step,
                    // matching the pattern used around every other call here.
                    locals.Store(engine);
                    string text = locals.echoCode.ToString();
                    locals.Load(engine);
                    locals.returnValue = text;
                }
                else
                {
                    // DBNull.Value is what JScript code sees as null, so callers receive null
                    // rather than an empty string.
                    locals.returnValue = System.DBNull.Value;
                }
                // Final Store so that the return value sits in frame slot 19 like every other
                // local before the frame is popped.
                locals.Store(engine);
            }
            finally
            {
                // Pops the frame pushed by PushStackFrameForMethod. Leaving it on the stack would
                // make ScriptObjectStackTop point at a dead frame for later script calls.
                engine.PopScriptObject();
            }
            // The value is read from the C# mirror after the pop. It is the generated SQL text or
            // DBNull.
            return locals.returnValue;
        }
        
        /// <summary>
        /// Backs the script function echo. It converts expr to text by its JScript type and appends
        /// it, with or without a line break, to the StringBuilder held in the caller's frame slot
        /// 3.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void WhereEcho(object @this, VsaEngine v, object expr, bool newLine)
        {
            // The parent of the current top is the frame of the function that called echo. Where's
            // slot 3 holds _echocode, so the buffer is shared through that slot.
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            // The cast allows a null slot. A null buffer is replaced with a new one below.
            System.Text.StringBuilder echoCode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)parent).localVars[3];
            parent.GetParent();
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            // Strings pass through unchanged. Booleans become "true" or "false". Dates and other
            // objects use their own ToString. Undefined and null become "".
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
            {
                case "string":
                    break;
                case "boolean":
                    // Example: a JScript true is echoed as the five characters "true".
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                case "datetime":
                    // Dates are formatted through a late-bound ToString on the wrapped value, so
                    // the format is whatever that type's ToString produces.
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new System.Object[0], false, false, v);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    // In this branch null and DBNull both become an empty string. For example, an
                    // IdCommune value of null leaves the quotes empty: IdCommune= ''.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
                    {
                        expr = "";
                    }
                    else
                    {
                        valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        expr = valueToString.Call(new System.Object[0], false, false, v);
                    }
                    break;
            }
            // Creates the buffer on first use. The new builder only reaches the caller through the
            // write-back at the end of this method.
            if (Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
            {
                echoCode = new System.Text.StringBuilder();
            }
            // Where calls echo with one argument only. Output that needs line breaks carries them
            // as \r\n inside the text.
            if (newLine)
            {
                echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else
            {
                // Append(object) adds the object's text form. After the switch, expr is already a
                // string in every branch except when a ToString call returns something else.
                echoCode.Append(expr);
            }
            // Writes the buffer back to the caller's slot 3. Without this, a buffer created above
            // would be lost and the caller's Load would still see null.
            EnclosingLocals(v)[3] = echoCode;
        }
        
        /// <summary>
        /// Backs edvechocode. It computes edvServer.edvcode for pvar and passes the result to the
        /// script echo function. It uses a new EDVJSData built from args when args is not null, and
        /// the current data otherwise.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static String WhereEdvEchoCode(object @this, VsaEngine v, object pvar, object args)
        {
            // Client, data and the echo function are read from the caller's slots 0, 2 and 4.
            object[] enclosing = EnclosingLocals(v);
            string returnValue = null;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)enclosing[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)enclosing[2];
            // ToObject2 converts the slot content to an object form before the cast to
            // ScriptFunction.
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(enclosing[4], v);
            enclosing = EnclosingLocals(v);
            enclosing[0] = edvClient;
            enclosing[2] = edvJSData;
            enclosing[4] = echo;
            // Before the call, the values are written back to the parent frame so that echo, which
            // also looks one frame up, finds the buffer and functions in place.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] {
                EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
            // After echo returns, slots 0, 2 and 4 are re-read and written again, keeping the
            // local copies and the parent frame equal for the caller's next Load.
            enclosing = EnclosingLocals(v);
            edvClient = (EDV.EDVServer.Client)enclosing[0];
            edvJSData = (EDV.EDVServer.EDVJSData)enclosing[2];
            echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(enclosing[4], v);
            enclosing = EnclosingLocals(v);
            enclosing[0] = edvClient;
            enclosing[2] = edvJSData;
            enclosing[4] = echo;
            return returnValue;
        }
        
        /// <summary>
        /// Backs edvechocodelinked. The Value of the variable named pvarlink is taken as a variable
        /// name, psubvar is appended when it is not already the suffix, and the edvcode output for
        /// that name is echoed.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void WhereEdvEchoCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar)
        {
            object[] enclosing = EnclosingLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)enclosing[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)enclosing[2];
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(enclosing[4], v);
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
            // The linked variable's Value is turned into a string name with a late-bound ToString.
            valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            System.Object varName = valueToString.Call(new System.Object[0], false, false, v);
            // psubvar counts only if it is truthy in JScript terms, so null and "" skip the suffix
            // step.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
            {
                endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new System.Object[] {
                psubvar}, false, false, v), true))
                {
                    // Example: link value "A.B" and psubvar ".C" give "A.B.C". A link value
                    // already ending in ".C" is left as "A.B.C".
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            // Syncs the caller's frame before echo runs, for the same reason as in
            // WhereEdvEchoCode.
            enclosing = EnclosingLocals(v);
            enclosing[0] = edvClient;
            enclosing[2] = edvJSData;
            enclosing[4] = echo;
            // edvcode always receives the current edvJSData here. This function has no args
            // parameter.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] {
                EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
            enclosing = EnclosingLocals(v);
            edvClient = (EDV.EDVServer.Client)enclosing[0];
            edvJSData = (EDV.EDVServer.EDVJSData)enclosing[2];
            echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(enclosing[4], v);
            enclosing = EnclosingLocals(v);
            enclosing[0] = edvClient;
            enclosing[2] = edvJSData;
            enclosing[4] = echo;
        }
        
        /// <summary>
        /// Backs edvcodelinked. It returns the edvcode output for the name formed by the linked
        /// variable's Value plus psubvar, with no suffix check.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object WhereEdvCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar)
        {
            object[] enclosing = EnclosingLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)enclosing[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)enclosing[2];
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // string.Concat treats a null psubvar as empty. Example: link value "A.B" with ".C"
            // gives "A.B.C", and with null gives "A.B".
            System.Object code = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(valueToString.Call(new System.Object[0], false, false, v), true), psubvar), edvClient, edvJSData);
            enclosing = EnclosingLocals(v);
            enclosing[0] = edvClient;
            enclosing[2] = edvJSData;
            return code;
        }
        
        /// <summary>
        /// Backs edvar, the lookup used for every read in Where. A non-null edvSender is indexed by
        /// name. Otherwise the name is resolved on the server with the caller's client and data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable WhereEdvar(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] enclosing = EnclosingLocals(v);
            IVariable varValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)enclosing[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)enclosing[2];
            // JScript equality also treats DBNull as null, so a sender passed as script null or
            // undefined takes the server path.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                varValue = edvSender[varName];
            }
            else
            {
                varValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Writes client and data back to slots 0 and 2, as every nested method here does
            // before returning.
            enclosing = EnclosingLocals(v);
            enclosing[0] = edvClient;
            enclosing[2] = edvJSData;
            return varValue;
        }
        
        /// <summary>
        /// Backs edvarlinked. It reads the variable named varLinkName and uses its Value, as a
        /// string, as the name of the variable to return.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable WhereEdvarLinked(object @this, VsaEngine v, string varLinkName)
        {
            object[] enclosing = EnclosingLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)enclosing[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)enclosing[2];
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // Example: if variable X has Value "Y.Z", the result is the variable "Y.Z". Both
            // lookups use the same client and data.
            IVariable varValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(valueToString.Call(new System.Object[0], false, false, v), true), edvClient, edvJSData);
            enclosing = EnclosingLocals(v);
            enclosing[0] = edvClient;
            enclosing[2] = edvJSData;
            return varValue;
        }
        
        /// <summary>
        /// Backs edvarvalue, which returns the Value property of the server-resolved variable
        /// without converting it.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object WhereEdvarValue(object @this, VsaEngine v, string varName)
        {
            object[] enclosing = EnclosingLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)enclosing[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)enclosing[2];
            // Unlike edvar, this lookup never uses a sender and always goes through
            // edvServer.edvar.
            System.Object varValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            enclosing = EnclosingLocals(v);
            enclosing[0] = edvClient;
            enclosing[2] = edvJSData;
            return varValue;
        }
        
        /// <summary>
        /// Backs edvarvalueserialized. It returns ValueSerialized, or DBNull (script null) when its
        /// runtime type is an array.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object WhereEdvarValueSerialized(object @this, VsaEngine v, string varName)
        {
            object[] enclosing = EnclosingLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)enclosing[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)enclosing[2];
            Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new System.Object[0], false, false, v), v);
            System.Object returnval;
            // IsArray is read late-bound from the Type returned by GetType. A null ValueSerialized
            // would have no GetType to call.
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
            {
                returnval = System.DBNull.Value;
            }
            else
            {
                returnval = value;
            }
            enclosing = EnclosingLocals(v);
            enclosing[0] = edvClient;
            enclosing[2] = edvJSData;
            return returnval;
        }
        
        /// <summary>
        /// Backs edvarname. It returns the Name of the variable found under edvSender when given,
        /// or on the server otherwise.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.String WhereEdvarName(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] enclosing = EnclosingLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)enclosing[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)enclosing[2];
            String __returnValue;
            // The same sender test as in WhereEdvar, so edvarname and edvar resolve a given name
            // to the same variable.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                __returnValue = (edvSender[varName].Name);
            }
            else
            {
                __returnValue = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name);
            }
            enclosing = EnclosingLocals(v);
            enclosing[0] = edvClient;
            enclosing[2] = edvJSData;
            return __returnValue;
        }
        
        /// <summary>
        /// Backs edvnew. It builds a Variable from the model source and, when newName is given,
        /// returns a clone under that name made through the caller's client.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable WhereEdvNew(object @this, VsaEngine v, System.Object source, string newName)
        {
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)EnclosingLocals(v)[0];
            IVariable __returnValue;
            // A null newName, which includes a script call that omits it, returns the Variable
            // built from the model directly, without cloning.
            if ((object)newName == null)
            {
                __returnValue = (EDV.EDVServer.Variable.FromModel(source));
            }
            else
            {
                // The Variable built from the model is cast to IVariable for Client.Clone, which
                // receives it with newName.
                __returnValue = (edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName));
            }
            // Only slot 0 is written back, because this function does not use the data slot.
            EnclosingLocals(v)[0] = edvClient;
            return __returnValue;
        }
        
        /// <summary>
        /// Backs edvcode. It passes pvar to edvServer.edvcode with a new EDVJSData built from args,
        /// or the current data when args is null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object WhereEdvCode(object @this, VsaEngine v, System.Object pvar, System.Object args)
        {
            object[] enclosing = EnclosingLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)enclosing[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)enclosing[2];
            // A fresh EDVJSData is built on each call that supplies args. The caller's data in
            // slot 2 is not replaced by it.
            System.Object __returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            enclosing = EnclosingLocals(v);
            enclosing[0] = edvClient;
            enclosing[2] = edvJSData;
            return __returnValue;
        }
        
        /// <summary>
        /// Backs edvDebugPause. It loops on EDVDebug.Pause, evaluates each string it returns in
        /// this frame, and passes the result back as localValues until Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void WhereEdvDebugPause(object @this, VsaEngine v, int line, System.Object localValues, System.Object thisObject)
        {
            System.Object message = null, returnValue = null;
            // Reads the data from the caller's slot 2. Its edvDebugId identifies the session
            // passed to Pause, and 0 is used when there is no data.
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)EnclosingLocals(v)[2];
            string toEval;
            // The object shown to Pause is thisObject unless it is null or DBNull, in which case
            // the script's own this is used.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
            {
                try
                {
                    // Before eval, the locals are copied into this method's own frame slots 0 to 6
                    // and the data into the parent slot, so evaluated code can read and assign
                    // them by name.
                    EnclosingLocals(v)[2] = edvJSData;
                    object[] frame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    frame[0] = line;
                    frame[1] = localValues;
                    frame[2] = thisObject;
                    frame[3] = toEval;
                    frame[4] = message;
                    frame[5] = returnValue;
                    frame[6] = edvJSData;
                    // JScriptEvaluate runs the text in the current scope. It may change frame
                    // slots, which are read back below.
                    System.Object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Re-reads every local from the frame so that assignments made by the
                    // evaluated text take effect in this loop.
                    edvJSData = (EDV.EDVServer.EDVJSData)EnclosingLocals(v)[2];
                    frame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], System.TypeCode.Int32, false);
                    localValues = frame[1];
                    thisObject = frame[2];
                    toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
                    message = frame[4];
                    returnValue = frame[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)frame[6];
                    // The evaluation result replaces localValues and is passed to the next Pause
                    // call. Example: evaluating "1+1" makes localValues 2.
                    localValues = result;
                }
                catch (System.Exception e)
                {
                    // Any exception is turned into a script value, and its text is sent back as
                    // "Error : " plus the message, so the loop continues rather than failing.
                    message = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(message, true));
                }
            }
            // After the loop ends, the final locals are written into the frames once more, leaving
            // them consistent for the caller.
            EnclosingLocals(v)[2] = edvJSData;
            object[] ownLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
            ownLocals[0] = line;
            ownLocals[1] = localValues;
            ownLocals[2] = thisObject;
            ownLocals[3] = toEval;
            ownLocals[4] = message;
            ownLocals[5] = returnValue;
            ownLocals[6] = edvJSData;
        }

        #pragma warning restore 1591
    }
}
