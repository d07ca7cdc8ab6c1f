/*
 * Builds a SQL text at run time and returns it from the Where override. The text selects the
 * maximum of a column named "Id" plus the table name, plus one, from a table whose name is read
 * from a server variable. Where pushes a JScript stack frame of twenty slots and declares twelve
 * helper script functions. It then runs each script statement in three steps: copy its C# locals
 * into the frame (StoreFrame), call the helper late-bound, and copy the frame back (LoadFrame).
 * The static helpers read and write the caller's slots through the parent frame, so slot numbers
 * must agree across Where's JSLocalField list, StoreFrame, LoadFrame and every helper. echo
 * collects text in slot 3, and that text becomes the result.
 */
using System;
using Microsoft.JScript;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// Script-backed variable handler: the constructor links an instance to the parent of a
    /// variable, and Where produces the SQL text described by _edvjsc_source.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE : JSCVariable
    {
        /// <summary>
        /// Script text that Where carries out. Each statement in it corresponds to one StoreFrame,
        /// call, LoadFrame block in Where, so a change here needs the matching change there.
        /// </summary>
        public static Object _edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.TABLENAME\").Value;\r\necho(\"SELECT MAX(Id\");\r\necho(lsTableName);\r\necho(\")+1 AS NewId FROM \");\r\necho(lsTableName);";
        public const double _edvjsc_time = 1.833186701665635E+21;
        public static int _edvjsc_line = 30414;

        static __VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE()
        {
        }

        /// <summary>
        /// Sets me to the parent of v and, unless that parent compares JScript-equal to
        /// DBNull.Value, makes the parent's jscObject point back to this instance.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            EDV.EDVInterfaces.IVariable parent = v.Parent;
            this.me = (EDV.EDVServer.Variable) parent;
            // An absent parent returns here, before the back-link to this instance is made.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, DBNull.Value))
            {
                return ;
            }
            // JSC: me.jscObject = this;
            this.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable) this;
        }

        /// <summary>
        /// Every frame helper below looks up the engine again through this cast on each call.
        /// </summary>
        private Microsoft.JScript.Vsa.VsaEngine CurrentEngine()
        {
            return ((INeedEngine) this).GetEngine();
        }

        /// <summary>
        /// The stack top must be an activation object. Inside Where that is the frame Where pushed,
        /// and its default this object is passed to each late-bound call.
        /// </summary>
        private object DefaultThisObject()
        {
            return ((IActivationObject) CurrentEngine().ScriptObjectStackTop()).GetDefaultThisObject();
        }

        /// <summary>
        /// The localVars array of the frame on top of the engine stack. It is meaningful only
        /// between the push at the start of Where and the pop in its finally block.
        /// </summary>
        private object[] FrameLocals()
        {
            return ((StackFrame) CurrentEngine().ScriptObjectStackTop()).localVars;
        }

        /// <summary>
        /// Copies Where's C# locals into the frame in the order of the JSLocalField list. Slots 0
        /// to 3 hold the client, sender, script data and echo buffer; 4 to 15 hold the helper
        /// functions; 16 to 19 hold session, arguments, lsTableName and the return value.
        /// </summary>
        private void StoreFrame(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData, System.Text.StringBuilder _echocode, ScriptFunction[] functions, object session, object arguments, object lsTableName, object returnValue)
        {
            object[] locals = FrameLocals();
            locals[0] = edvClient;
            locals[1] = edvSender;
            locals[2] = edvJSData;
            locals[3] = _echocode;
            // functions is written from slot 4 on, so it must have exactly twelve entries in the
            // declared order. A longer array would overwrite session and the slots after it.
            for (int i = 0; i < functions.Length; i++)
            {
                locals[4 + i] = functions[i];
            }
            locals[16] = session;
            locals[17] = arguments;
            locals[18] = lsTableName;
            locals[19] = returnValue;
        }

        /// <summary>
        /// Reverse of StoreFrame, run after each call so that values a helper wrote into the frame
        /// replace the C# copies. Function slots 4 to 15 are not read back.
        /// </summary>
        private void LoadFrame(ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref System.Text.StringBuilder _echocode, ref object session, ref object arguments, ref object lsTableName, ref object returnValue)
        {
            object[] locals = FrameLocals();
            edvClient = (EDV.EDVServer.Client) locals[0];
            edvSender = (EDV.EDVServer.Variable) locals[1];
            edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
            // This is how text written by echo reaches Where: echo puts its buffer in the caller's
            // slot 3, and this cast picks it up, including a buffer echo created itself.
            _echocode = (System.Text.StringBuilder) locals[3];
            session = locals[16];
            arguments = locals[17];
            lsTableName = locals[18];
            returnValue = locals[19];
        }

        /// <summary>
        /// Reads the locals of the object just below the stack top, indexed with Where's slot
        /// numbers. The static helpers rely on that object being the frame Where pushed.
        /// </summary>
        private static object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine v)
        {
            return ((StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
        }

        /// <summary>
        /// Locals of the frame on top of the stack. Only edvDebugPause uses this, since it is the
        /// one helper declared with its own seven-slot frame.
        /// </summary>
        private static object[] OwnLocals(Microsoft.JScript.Vsa.VsaEngine v)
        {
            return ((StackFrame) v.ScriptObjectStackTop()).localVars;
        }

        /// <summary>
        /// Engine-parameter form of DefaultThisObject, used by the static helpers that receive the
        /// engine as v rather than through this instance.
        /// </summary>
        private static object DefaultThisObject(Microsoft.JScript.Vsa.VsaEngine v)
        {
            return ((IActivationObject) v.ScriptObjectStackTop()).GetDefaultThisObject();
        }

        /// <summary>
        /// Runs the script in _edvjsc_source and returns the echoed text. StoreFrame before each
        /// call lets the callee see current values. LoadFrame after it brings back what the callee
        /// changed; skipping it would lose the buffer echo writes into slot 3.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            object lsTableName = null;
            object returnValue = null;
            // The index in each JSLocalField is the slot number shared with StoreFrame, LoadFrame
            // and the helpers' locals[...] reads. Adding or moving a slot means changing all of
            // them together.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
                new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 4),
                new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, 5),
                new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, 6),
                new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 7),
                new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 8),
                new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 9),
                new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 10),
                new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 11),
                new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 12),
                new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 13),
                new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 14),
                new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 15),
                new JSLocalField("session", typeof(object).TypeHandle, 16),
                new JSLocalField("arguments", typeof(object).TypeHandle, 17),
                new JSLocalField("lsTableName", typeof(object).TypeHandle, 18),
                new JSLocalField("return value", typeof(object).TypeHandle, 19)
            }, CurrentEngine());
            // The frame pushed above is popped in finally, so the engine's script-object stack is
            // restored even when a lookup or echo throws.
            try
            {
                // Declared unassigned and set to null before the first StoreFrame; echo creates
                // the StringBuilder on first use.
                System.Text.StringBuilder _echocode;
                // Binds the script name echo to the static echo method of this type. The script
                // text and local list describe that method, whose slot 3 local is the buffer.
                ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "echo", "echo", new string[] {
                    "expr",
                    "newLine"
                }, new Microsoft.JScript.JSLocalField[] {
                    new JSLocalField("expr", typeof(object).TypeHandle, 0),
                    new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                    new JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
                }, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, CurrentEngine());
                // edvechocode evaluates pvar through the server's edvcode and echoes the result.
                // Its local list gives it access to echo, the client and the script data.
                ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[] {
                    "pvar",
                    "args"
                }, new Microsoft.JScript.JSLocalField[] {
                    new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                    new JSLocalField("args", typeof(object).TypeHandle, 1),
                    new JSLocalField("return value", typeof(string).TypeHandle, 2),
                    new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
                }, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, CurrentEngine());
                // edvechocodelinked reads a variable whose value is a variable name, may add a
                // suffix, and echoes that variable's evaluated code.
                ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[] {
                    "pvarlink",
                    "psubvar"
                }, new Microsoft.JScript.JSLocalField[] {
                    new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                    new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                    new JSLocalField("varName", typeof(object).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                    new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)
                }, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, CurrentEngine());
                // edvcodelinked is like edvechocodelinked, but it returns the evaluated code
                // instead of echoing it and always appends the suffix.
                ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
                    "pvarlink",
                    "psubvar"
                }, new Microsoft.JScript.JSLocalField[] {
                    new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                    new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                    new JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, CurrentEngine());
                // edvar looks a variable up either on a given sender or through the server with
                // the caller's client and script data.
                ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvar", "edvar", new string[] {
                    "varName",
                    "edvSender"
                }, new Microsoft.JScript.JSLocalField[] {
                    new JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                    new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, CurrentEngine());
                // edvarlinked follows one level of indirection: the value of the first variable is
                // the name of the variable returned.
                ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
                    "varLinkName"
                }, new Microsoft.JScript.JSLocalField[] {
                    new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                    new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
                }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, CurrentEngine());
                // edvarvalue returns only the Value of the variable found by name through the
                // server.
                ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
                    "varName"
                }, new Microsoft.JScript.JSLocalField[] {
                    new JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new JSLocalField("return value", typeof(object).TypeHandle, 1),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
                }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, CurrentEngine());
                // edvarvalueserialized returns the variable's ValueSerialized unless it is an
                // array.
                ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
                    "varName"
                }, new Microsoft.JScript.JSLocalField[] {
                    new JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new JSLocalField("value", typeof(object).TypeHandle, 1),
                    new JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, CurrentEngine());
                // edvarname has the same two lookup paths as edvar but returns the Name of the
                // variable found.
                ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarname", "edvarname", new string[] {
                    "varName",
                    "edvSender"
                }, new Microsoft.JScript.JSLocalField[] {
                    new JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                    new JSLocalField("return value", typeof(string).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, CurrentEngine());
                // edvnew builds a variable from a model with Variable.FromModel, cloning it under
                // a new name through the client when a name is given.
                ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvnew", "edvnew", new string[] {
                    "source",
                    "newName"
                }, new Microsoft.JScript.JSLocalField[] {
                    new JSLocalField("source", typeof(object).TypeHandle, 0),
                    new JSLocalField("newName", typeof(string).TypeHandle, 1),
                    new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
                }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, CurrentEngine());
                // edvcode passes pvar to the server's edvcode, replacing the script data with a
                // new EDVJSData built from args when args is supplied.
                ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvcode", "edvcode", new string[] {
                    "pvar",
                    "args"
                }, new Microsoft.JScript.JSLocalField[] {
                    new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                    new JSLocalField("args", typeof(object).TypeHandle, 1),
                    new JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, CurrentEngine());
                // edvDebugPause is the only declaration here with true as its first flag. Its
                // seven locals match the slots the static method fills through OwnLocals.
                ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
                    "line",
                    "localValues",
                    "thisObject"
                }, new Microsoft.JScript.JSLocalField[] {
                    new JSLocalField("line", typeof(int).TypeHandle, 0),
                    new JSLocalField("localValues", typeof(object).TypeHandle, 1),
                    new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                    new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                    new JSLocalField("msg:408", typeof(object).TypeHandle, 4),
                    new JSLocalField("return value", typeof(object).TypeHandle, 5),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
                }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, CurrentEngine());

                // Late binding to the Value member, reused below to read Value from whatever edvar
                // returns.
                LateBinding valueProperty = new LateBinding("Value");
                _echocode = null;
                // session is the client's jsObject, or null when edvClient compares JScript-equal
                // to DBNull.Value. arguments is taken the same way from edvJSData.Arguments.
                object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, DBNull.Value) ? (object) edvClient.jsObject : null;
                object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object) edvJSData.Arguments : null;
                // The order here must match slots 4 to 15 of the frame list, because StoreFrame
                // writes this array from slot 4 in sequence.
                ScriptFunction[] functions = new ScriptFunction[] {
                    echo,
                    edvechocode,
                    edvechocodelinked,
                    edvcodelinked,
                    edvar,
                    edvarlinked,
                    edvarvalue,
                    edvarvalueserialized,
                    edvarname,
                    edvnew,
                    edvcode,
                    edvDebugPause
                };

                // JSC: var lsTableName = edvar(".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.TABLENAME").Value;
                StoreFrame(edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, lsTableName, returnValue);
                // Calls the edvar helper with only the variable name, so the lookup has no sender
                // argument.
                object tableVariable = LateBinding.CallValue(DefaultThisObject(), edvar, new object[] {
                    ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.TABLENAME"
                }, false, false, CurrentEngine());
                LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref lsTableName, ref returnValue);
                // The returned variable is wrapped as a script object so that its Value member can
                // be read late-bound.
                valueProperty.obj = Microsoft.JScript.Convert.ToObject(tableVariable, CurrentEngine());
                // lsTableName now holds the table name, which goes into the frame on the next
                // StoreFrame before the echo calls.
                lsTableName = valueProperty.GetNonMissingValue();

                // JSC: echo("SELECT MAX(Id");
                StoreFrame(edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, lsTableName, returnValue);
                // First piece of the SQL text. The buffer is null here, so this echo creates it
                // and LoadFrame below picks it up from slot 3.
                LateBinding.CallValue(DefaultThisObject(), echo, new object[] {
                    "SELECT MAX(Id"
                }, false, false, CurrentEngine());
                LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref lsTableName, ref returnValue);

                // JSC: echo(lsTableName);
                StoreFrame(edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, lsTableName, returnValue);
                // Appends the table name directly after "Id", so the column name is "Id" joined to
                // the table name.
                LateBinding.CallValue(DefaultThisObject(), echo, new object[] {
                    lsTableName
                }, false, false, CurrentEngine());
                LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref lsTableName, ref returnValue);

                // JSC: echo(")+1 AS NewId FROM ");
                StoreFrame(edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, lsTableName, returnValue);
                // Example: with table name Client the buffer now reads "SELECT MAX(IdClient)+1 AS
                // NewId FROM ".
                LateBinding.CallValue(DefaultThisObject(), echo, new object[] {
                    ")+1 AS NewId FROM "
                }, false, false, CurrentEngine());
                LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref lsTableName, ref returnValue);

                // JSC: echo(lsTableName);
                StoreFrame(edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, lsTableName, returnValue);
                // Completes the text; for table name Client the buffer becomes "SELECT
                // MAX(IdClient)+1 AS NewId FROM Client".
                LateBinding.CallValue(DefaultThisObject(), echo, new object[] {
                    lsTableName
                }, false, false, CurrentEngine());
                LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref lsTableName, ref returnValue);

                // The buffer exists only if some echo created it. Otherwise the result is
                // DBNull.Value.
                if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, DBNull.Value))
                {
                    StoreFrame(edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, lsTableName, returnValue);
                    // The accumulated SQL text becomes the return value.
                    string text = _echocode.ToString();
                    LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref lsTableName, ref returnValue);
                    returnValue = text;
                }
                else
                {
                    returnValue = DBNull.Value;
                }
                // The final store leaves the frame matching the C# locals, including the return
                // value, before the frame is popped.
                StoreFrame(edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, lsTableName, returnValue);
            }
            finally
            {
                // Matches PushStackFrameForMethod at the start of Where.
                CurrentEngine().PopScriptObject();
            }
            return returnValue;
        }

        /// <summary>
        /// Converts expr to text and appends it to the caller's buffer in slot 3. Strings pass
        /// through, booleans become "true" or "false", undefined and DBNull-equal values become
        /// empty, and other values use their ToString. The buffer is written back so Where's
        /// LoadFrame sees it.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject |(JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static void echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
        {
            // The buffer stored by the caller's StoreFrame; it is null on the first echo of a run.
            System.Text.StringBuilder _echocode = (System.Text.StringBuilder) ParentLocals(v)[3];
            LateBinding toStringCall = new LateBinding("ToString");
            LateBinding defaultToStringCall = new LateBinding("ToString");
            switch (Typeof.JScriptTypeof(expr))
            {
                case "string":
                    break;
                case "boolean":
                    // Example: a boolean true becomes the text "true" rather than the result of
                    // the boolean's own ToString.
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                case "datetime":
                    // The value is wrapped as a script object and its ToString is called
                    // late-bound.
                    toStringCall.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = toStringCall.Call(new object[0], false, false, v);
                    break;
                // An undefined expr adds nothing to the text.
                case "undefined":
                    expr = "";
                    break;
                default:
                    // Values JScript-equal to DBNull.Value add nothing. Anything else, such as the
                    // number 5, is added through its ToString, giving "5".
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, DBNull.Value))
                    {
                        expr = "";
                    }
                    else
                    {
                        defaultToStringCall.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        expr = defaultToStringCall.Call(new object[0], false, false, v);
                    }
                    break;
            }
            // First use in a run: creates the buffer that every later echo call extends.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, DBNull.Value))
            {
                _echocode = new System.Text.StringBuilder();
            }
            if (newLine)
            {
                // AppendLine needs a string, so expr is converted first; the Append branch passes
                // the object as it is.
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else
            {
                _echocode.Append(expr);
            }
            // Without this write-back, a buffer created above would exist only inside this method
            // and Where would see no text.
            ParentLocals(v)[3] = _echocode;
        }

        /// <summary>
        /// Runs pvar through the server's edvcode and echoes the result. The new EDVJSData from
        /// args is used when args is non-null; otherwise the caller's script data is used. The
        /// client, script data and echo slots are stored before the echo call and read back after
        /// it, the same bracketing Where uses. The declared String result is always null.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject |(JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static string edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            object[] locals = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
            ScriptFunction echo = (ScriptFunction) Microsoft.JScript.Convert.ToObject2(locals[4], v);
            locals = ParentLocals(v);
            locals[0] = edvClient;
            locals[2] = edvJSData;
            locals[4] = echo;
            LateBinding.CallValue(DefaultThisObject(v), echo, new object[] {
                EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)
            }, false, false, v);
            locals = ParentLocals(v);
            edvClient = (EDV.EDVServer.Client) locals[0];
            edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
            echo = (ScriptFunction) Microsoft.JScript.Convert.ToObject2(locals[4], v);
            locals = ParentLocals(v);
            locals[0] = edvClient;
            locals[2] = edvJSData;
            locals[4] = echo;
            return null;
        }

        /// <summary>
        /// Reads the value of pvarlink as a variable name and evaluates that variable's code
        /// through the server, echoing the result. Example: if pvarlink holds "A.B" and psubvar is
        /// ".C", the code of "A.B.C" is echoed; if pvarlink already holds "A.B.C", the name is used
        /// unchanged.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject |(JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static void edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            object[] locals = ParentLocals(v);
            object varName;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
            ScriptFunction echo = (ScriptFunction) Microsoft.JScript.Convert.ToObject2(locals[4], v);
            LateBinding toStringCall = new LateBinding("ToString");
            LateBinding endsWithCall = new LateBinding("EndsWith");
            // The linked variable's Value is converted to text late-bound through ToString, giving
            // the target variable name.
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = toStringCall.Call(new object[0], false, false, v);
            // psubvar is tested for truthiness, so null or an empty suffix skips the suffix step.
            if ((bool) Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
            {
                endsWithCall.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                if (!Microsoft.JScript.Convert.ToBoolean(endsWithCall.Call(new object[] {
                    psubvar
                }, false, false, v), true))
                {
                    // The suffix is appended only when the name does not already end with it, so
                    // it is never doubled.
                    varName = Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            // Stores the client, script data and echo into the caller's slots before echo runs,
            // then reads them back afterwards, as around every other late-bound call.
            locals = ParentLocals(v);
            locals[0] = edvClient;
            locals[2] = edvJSData;
            locals[4] = echo;
            LateBinding.CallValue(DefaultThisObject(v), echo, new object[] {
                EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)
            }, false, false, v);
            locals = ParentLocals(v);
            edvClient = (EDV.EDVServer.Client) locals[0];
            edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
            echo = (ScriptFunction) Microsoft.JScript.Convert.ToObject2(locals[4], v);
            locals = ParentLocals(v);
            locals[0] = edvClient;
            locals[2] = edvJSData;
            locals[4] = echo;
        }

        /// <summary>
        /// Evaluates the code of the variable named by pvarlink's value joined with psubvar. Unlike
        /// edvechocodelinked, there is no EndsWith check, so "A.B.C" with suffix ".C" becomes
        /// "A.B.C.C". A null psubvar adds nothing, because string.Concat treats null as empty.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject |(JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            object[] locals = ParentLocals(v);
            object result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
            LateBinding toStringCall = new LateBinding("ToString");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
            locals = ParentLocals(v);
            locals[0] = edvClient;
            locals[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// When a sender is given, the name is resolved through the sender's indexer. Otherwise it
        /// goes through the server with the client and script data from the caller's slots 0 and 2.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject |(JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] locals = ParentLocals(v);
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName];
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Writes the client and script data back into the caller's slots 0 and 2 before
            // returning, as the other helpers below also do.
            locals = ParentLocals(v);
            locals[0] = edvClient;
            locals[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Two lookups: the first variable's Value, turned into text, is the name of the variable
        /// returned. Example: if the variable named by varLinkName holds "X.Y", the result is the
        /// variable X.Y.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject |(JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            object[] locals = ParentLocals(v);
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
            LateBinding toStringCall = new LateBinding("ToString");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            locals = ParentLocals(v);
            locals[0] = edvClient;
            locals[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Returns only the Value of the variable found through the server, with the caller's
        /// client and script data.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject |(JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            object[] locals = ParentLocals(v);
            object result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            locals = ParentLocals(v);
            locals[0] = edvClient;
            locals[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Returns the variable's serialized value, except that an array value gives DBNull.Value,
        /// which the script sees as its null result.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject |(JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            object[] locals = ParentLocals(v);
            object value;
            object result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
            LateBinding getTypeCall = new LateBinding("GetType");
            LateBinding isArrayProperty = new LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, v);
            // GetType and IsArray are both called late-bound on the serialized value.
            isArrayProperty.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(isArrayProperty.GetNonMissingValue(), true))
            {
                result = DBNull.Value;
            }
            else
            {
                result = value;
            }
            locals = ParentLocals(v);
            locals[0] = edvClient;
            locals[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Same two lookup paths as edvar, but returns the Name of the variable found instead of
        /// the variable itself.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject |(JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] locals = ParentLocals(v);
            string result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName].Name;
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            locals = ParentLocals(v);
            locals[0] = edvClient;
            locals[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Without newName, returns the variable built from source by Variable.FromModel. With a
        /// name, that variable is cloned under newName through the client in slot 0, the only
        /// caller slot this helper reads.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject |(JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) ParentLocals(v)[0];
            // The null test is a reference comparison on the string, so an empty newName still
            // takes the clone branch.
            if ((object) newName == null)
            {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                result = edvClient.Clone((EDV.EDVInterfaces.IVariable) EDV.EDVServer.Variable.FromModel(source), newName);
            }
            ParentLocals(v)[0] = edvClient;
            return result;
        }

        /// <summary>
        /// Passes pvar to the server's edvcode and returns its result. args, when non-null, is
        /// wrapped in a new EDVJSData in place of the caller's script data.
        /// </summary>
        [JSFunction((JSFunctionAttributeEnum.HasThisObject |(JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            object[] locals = ParentLocals(v);
            object result;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            locals = ParentLocals(v);
            locals[0] = edvClient;
            locals[2] = edvJSData;
            return result;
        }

        [JSFunction((JSFunctionAttributeEnum.HasThisObject |(JSFunctionAttributeEnum.IsNested |(JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine))))]
        public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
            object msg = null;
            object returnValue = null;
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ParentLocals(v)[2];
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null)
            {
                try
                {
                    // The parent's script data and this frame's seven locals are stored before
                    // evaluation, so the evaluated code can read line, localValues, thisObject and
                    // the other names by their slots.
                    ParentLocals(v)[2] = edvJSData;
                    object[] ownLocals = OwnLocals(v);
                    ownLocals[0] = line;
                    ownLocals[1] = localValues;
                    ownLocals[2] = thisObject;
                    ownLocals[3] = toEval;
                    ownLocals[4] = msg;
                    ownLocals[5] = returnValue;
                    ownLocals[6] = edvJSData;
                    // Evaluates the text returned by Pause in the current engine; any exception
                    // goes to the catch below.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reads back the slots the evaluated code may have assigned, so its changes
                    // carry into the next Pause call.
                    edvJSData = (EDV.EDVServer.EDVJSData) ParentLocals(v)[2];
                    ownLocals = OwnLocals(v);
                    line = (int) Microsoft.JScript.Convert.Coerce2(ownLocals[0], System.TypeCode.Int32, false);
                    localValues = ownLocals[1];
                    thisObject = ownLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(ownLocals[3], true);
                    msg = ownLocals[4];
                    returnValue = ownLocals[5];
                    edvJSData = (EDV.EDVServer.EDVJSData) ownLocals[6];
                    // The evaluation result replaces whatever localValues held in the frame, so
                    // the next Pause receives the value of the expression.
                    localValues = evaluated;
                }
                catch (System.Exception exception)
                {
                    // Converts the exception to its script value. The text passed on as
                    // localValues is "Error : " followed by that value as a string, and the loop
                    // continues.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After Pause returns null, the final values are written back into the parent's
            // script-data slot and this frame's locals.
            ParentLocals(v)[2] = edvJSData;
            object[] finalLocals = OwnLocals(v);
            finalLocals[0] = line;
            finalLocals[1] = localValues;
            finalLocals[2] = thisObject;
            finalLocals[3] = toEval;
            finalLocals[4] = msg;
            finalLocals[5] = returnValue;
            finalLocals[6] = edvJSData;
        }
    }
}
