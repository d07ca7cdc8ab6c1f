/*
 * Reacts to a change of the SYSTEM.RESTORE.RESETDATE variable. When its Changing flag is true, it
 * reads IdClient, IdChai and IdPoste from three sub-variables, selects the matching rows from
 * SYSTEM.RESTORE.SOURCES and sets each row's LastDate to DBNull. ValueFromScript drives this work.
 * It pushes a JScript stack frame with sixteen named slots, builds script-function objects for the
 * helper functions, and copies its C# locals into and out of those slots around each call into
 * script. The static helpers are the bodies behind those function objects; each finds the
 * enclosing frame as the parent of the engine's stack top and reads slot 0 (client) and slot 2
 * (script data). EdvDebugPause keeps evaluating the strings a debugger pause returns until the
 * pause returns null.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    
    
    /// <summary>
    /// Handler class built on JSCVariable. One instance is bound to one server Variable through the
    /// constructor, and ValueFromScript runs the change logic.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__SYSTEM_RESTORE_RESETDATE_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable
    {
        
        /// <summary>
        /// JScript text of the same logic that ValueFromScript performs: guard on Changing, Select
        /// on SOURCES with a filter built from the three id variables, then LastDate = null for
        /// each returned row.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.RESTORE.RESETDATE\").Changing)\r\n{\r\n\tfor(var lRow in edvar(\".{VELDETEC}.SYS" +
            "TEM.RESTORE.SOURCES\").Select(\"IdClient = \'\" + edvar(\".{VELDETEC}.SYSTEM.RESTORE.RESETDATE.I" +
            "DCLIENT\").Value + \"\' AND IdChai = \'\" + edvar(\".{VELDETEC}.SYSTEM.RESTORE.RESETDATE.IDCHAI\"" +
            ").Value + \"\' AND IdPoste = \'\" + edvar(\".{VELDETEC}.SYSTEM.RESTORE.RESETDATE.IDPOSTE\").Value" +
            " + \"\'\"))\r\n\t{\r\n\t\tlRow[\"LastDate\"]=null;\r\n\t}\r\n}\r\n";
        
        public const double _edvjsc_time = 1833186701668587400000D;
        
        public static int _edvjsc_line = 4911;
        
        private void Initialize()
        {
        }
        
        /// <summary>
        /// Binds this handler to the variable it serves. It takes the client only to match the
        /// constructor shape and does not use it here.
        /// </summary>
        public __VELDETEC__SYSTEM_RESTORE_RESETDATE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            this.Initialize();
            // The assignment and the test happen in one expression. v is always assigned, but its
            // jscObject is pointed back at this handler only when v does not compare equal to
            // DBNull under JScript equality, so a script-null v is left untouched.
            if (!Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value))
            {
                this.me.jscObject = this;
            }
        }
        
        /// <summary>
        /// HasStackFrame marks that this method owns a JScript StackFrame. The nested helpers below
        /// depend on that, because they reach its locals through GetParent.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // lRow and return_value are mirrored in frame slots 14 and 15. They start null so that
            // the first saveLocals writes defined values.
            object lRow = null;
            object return_value = null;
            // The slot order is a contract with the helpers. Slot 0 must hold the client and slot
            // 2 the EDVJSData, because every nested helper reads localVars[0] and localVars[2] of
            // this frame. Reordering these fields breaks all of them. The frame goes on the
            // engine's script-object stack and must be popped exactly once, which the finally
            // block does.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                        new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                        new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                        new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                        new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                        new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                        new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12),
                        new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13),
                        new Microsoft.JScript.JSLocalField("lRow", typeof(object).TypeHandle, 14),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // The finally below pops the frame even when a script call throws. Without it, the
            // engine's script-object stack would stay one frame too deep for later scripts.
            try
            {
                // Each JScriptFunctionDeclaration ties a script-visible name to a static method of
                // this class, together with the declared locals and source text. Script calls to
                // edvcodelinked therefore run EdvCodeLinked.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RESETDATE_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvSer" +
                            "ver.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + ps" +
                            "ubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvar is the only helper this body actually calls, through callEdvar. Its
                // EdvSender branch indexes the sender, and otherwise it asks the server with the
                // client and data taken from frame slots 0 and 2.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RESETDATE_ONCHANGING).TypeHandle, "edvar", "Edvar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {" +
                            "\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn e" +
                            "dvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarlinked performs a two-step lookup: the value of one variable, as a string,
                // names the variable to return.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RESETDATE_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvS" +
                            "erver.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(),"+
                            " edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RESETDATE_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName" +
                            ", edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarvalueserialized returns script null instead of an array-typed serialized
                // value.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RESETDATE_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer" +
                            ".edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetT" +
                            "ype().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RESETDATE_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {" +
                            "\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\t" +
                            "return edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvnew takes only the client, with no EDVJSData field, so EdvNew reads and
                // restores slot 0 alone.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RESETDATE_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undef" +
                            "ined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variab" +
                            "le.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The script version tests args === undefined. EdvCode tests args != null, so a
                // missing or null args reuses the current EDVJSData.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RESETDATE_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pva" +
                            "r, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The first true flag differs from the other declarations. It matches
                // EdvDebugPause's HasStackFrame attribute, giving that function its own frame of
                // seven locals into which evaluated text can read and write.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_RESETDATE_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:64", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void " +
                            "{\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSD" +
                            "ata == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefin" +
                            "ed || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalVal" +
                            "ues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error" +
                            " : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // session is the client's jsObject, or null when edvClient compares equal to
                // DBNull. It is kept only so it can be mirrored into frame slot 12.
                object session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, DBNull.Value)) ? (object)edvClient.jsObject : null;
                // arguments is taken from edvJSData the same way and goes to slot 13.
                object arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value)) ? (object)edvJSData.Arguments : null;
                // Each LateBinding names a member that is resolved at call time against whatever
                // its obj field holds. The three Value bindings are separate so that each can
                // target a different variable.
                Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding select = new Microsoft.JScript.LateBinding("Select");
                Microsoft.JScript.LateBinding idClientValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding idChaiValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding idPosteValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
                // saveLocals copies every C# local into the top frame. A helper invoked next then
                // reads the current client and data from slots 0 and 2, and a debugger eval sees
                // all sixteen names. It must run before each call into script.
                Action saveLocals = delegate
                {
                    object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    frame[0] = edvClient;
                    frame[1] = edvSender;
                    frame[2] = edvJSData;
                    frame[3] = edvcodelinked;
                    frame[4] = edvar;
                    frame[5] = edvarlinked;
                    frame[6] = edvarvalue;
                    frame[7] = edvarvalueserialized;
                    frame[8] = edvarname;
                    frame[9] = edvnew;
                    frame[10] = edvcode;
                    frame[11] = edvDebugPause;
                    frame[12] = session;
                    frame[13] = arguments;
                    frame[14] = lRow;
                    frame[15] = return_value;
                };
                // loadLocals reads back only the data slots 0–2 and 12–15. It skips the function
                // slots 3–11, so script code may rebind those names in the frame without affecting
                // this method's own references. It must run after each call into script so that
                // changes made there are picked up.
                Action loadLocals = delegate
                {
                    object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    edvClient = (EDV.EDVServer.Client)frame[0];
                    edvSender = (EDV.EDVServer.Variable)frame[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
                    session = frame[12];
                    arguments = frame[13];
                    lRow = frame[14];
                    return_value = frame[15];
                };
                // callEdvar wraps each edvar call in a save/call/load sequence and passes only the
                // name, as the script's edvar calls do. The call goes through the frame's default
                // this object, and the result is converted to a JScript object so that LateBinding
                // can read members from it.
                Func<string, object> callEdvar = delegate(string varName)
                {
                    saveLocals();
                    object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                varName}, false, false, engine);
                    loadLocals();
                    return Microsoft.JScript.Convert.ToObject(result, engine);
                };
                // Reads the Changing member of the RESETDATE variable through late binding.
                changing.obj = callEdvar(".{VELDETEC}.SYSTEM.RESTORE.RESETDATE");
                // JScript truthiness applies here. A false, null, zero or empty Changing skips the
                // whole update, so no rows are touched.
                if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true))
                {
                    // Resets lRow before the loop, as a script var declared in for-in would be, so
                    // slot 14 never carries a row from an earlier run.
                    lRow = null;
                    // select.obj becomes the SOURCES variable. Its Select member is invoked only
                    // after the three ids are read, so the ordering of the edvar calls below does
                    // not affect the filter.
                    select.obj = callEdvar(".{VELDETEC}.SYSTEM.RESTORE.SOURCES");
                    idClientValue.obj = callEdvar(".{VELDETEC}.SYSTEM.RESTORE.RESETDATE.IDCLIENT");
                    // Apostrophes are doubled so each id stays inside its quoted literal. For
                    // example, IdClient "A", IdChai "B" and IdPoste "O'K" give the filter IdClient
                    // = 'A' AND IdChai = 'B' AND IdPoste = 'O''K'.
                    string idClient = Microsoft.JScript.Convert.ToString(idClientValue.GetNonMissingValue(), true).Replace("'", "''");
                    idChaiValue.obj = callEdvar(".{VELDETEC}.SYSTEM.RESTORE.RESETDATE.IDCHAI");
                    string idChai = Microsoft.JScript.Convert.ToString(idChaiValue.GetNonMissingValue(), true).Replace("'", "''");
                    idPosteValue.obj = callEdvar(".{VELDETEC}.SYSTEM.RESTORE.RESETDATE.IDPOSTE");
                    string idPoste = Microsoft.JScript.Convert.ToString(idPosteValue.GetNonMissingValue(), true).Replace("'", "''");
                    // Calls Select on the SOURCES variable with the single filter string. Locals
                    // were saved by the last callEdvar, and nothing changes them between that call
                    // and this one.
                    object rows = select.Call(new object[] {
                                "IdClient = \'" + idClient + "\' AND IdChai = \'" + idChai + "\' AND IdPoste = \'" + idPoste + "\'"}, false, false, engine);
                    // Refreshes the locals after Select, which may have run script that wrote to
                    // the frame.
                    loadLocals();
                    // Uses JScript for-in enumeration over the Select result, converting it to a
                    // for-in object first. Each item yielded is handled as one row.
                    System.Collections.IEnumerator rowEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(rows, engine));
                    while (rowEnumerator.MoveNext())
                    {
                        lRow = rowEnumerator.Current;
                        // Sets lRow["LastDate"] through late binding. The script's null is written
                        // as DBNull.Value. When Select yields nothing, the loop body never runs.
                        Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(lRow, new object[] {
                                    "LastDate"}, DBNull.Value);
                    }
                }
                // Copies the final locals into the frame, including lRow from the last iteration,
                // while the frame is still on the stack.
                saveLocals();
            }
            finally
            {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // return_value is only ever set from frame slot 15 by loadLocals. It therefore holds
            // whatever that slot contained after Select, which is null when nothing wrote to it.
            return return_value;
        }
        
        /// <summary>
        /// Backs edvcodelinked. It reads the value of pvarlink as a string, appends psubvar and
        /// runs edvcode on the result. For example, if pvarlink's value is ".X" and psubvar is
        /// ".Y", edvcode receives ".X.Y".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            // The enclosing frame is the parent of the stack top. It is cast to StackFrame, so
            // this function must be called while ValueFromScript's frame, or another frame with
            // the same slot layout, is that parent.
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object return_value;
            object edvClient = ((Microsoft.JScript.StackFrame)(parent)).localVars[0];
            object edvJSData = ((Microsoft.JScript.StackFrame)(parent)).localVars[2];
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            // ToString is called through late binding on the JScript-converted Value, so any value
            // type yields its string form before concatenation.
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, ((EDV.EDVServer.Client)(edvClient)), ((EDV.EDVServer.EDVJSData)(edvJSData))).Value, v);
            return_value = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true) + psubvar, ((EDV.EDVServer.Client)(edvClient)), ((EDV.EDVServer.EDVJSData)(edvJSData)));
            // The parent is fetched again because edvcode can run other script and move the stack
            // top. Client and data are then written back into slots 0 and 2 of the frame that is
            // current now.
            parent = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parent)).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)(parent)).localVars[2] = edvJSData;
            return return_value;
        }
        
        /// <summary>
        /// Backs edvar and resolves a variable either relative to edvSender or through the server.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable return_value;
            object edvClient = ((Microsoft.JScript.StackFrame)(parent)).localVars[0];
            object edvJSData = ((Microsoft.JScript.StackFrame)(parent)).localVars[2];
            // A sender equal to null or DBNull under JScript equality falls back to the
            // server-wide lookup with the frame's client and data.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                return_value = ((EDV.EDVServer.Variable)(edvSender))[varName];
            }
            else
            {
                return_value = EDV.EDVServer.edvServer.edvar(varName, ((EDV.EDVServer.Client)(edvClient)), ((EDV.EDVServer.EDVJSData)(edvJSData)));
            }
            // This write-back follows the same pattern as the other helpers: re-find the enclosing
            // frame after the lookup and restore slots 0 and 2.
            parent = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parent)).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)(parent)).localVars[2] = edvJSData;
            return return_value;
        }
        
        /// <summary>
        /// Backs edvarlinked. It performs two server lookups, where the first variable's Value,
        /// converted to a string, is the name used for the second.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable return_value;
            object edvClient = ((Microsoft.JScript.StackFrame)(parent)).localVars[0];
            object edvJSData = ((Microsoft.JScript.StackFrame)(parent)).localVars[2];
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            // If the first lookup's Value is null, the late-bound ToString runs on the
            // JScript-converted form of that null.
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, ((EDV.EDVServer.Client)(edvClient)), ((EDV.EDVServer.EDVJSData)(edvJSData))).Value, v);
            return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), ((EDV.EDVServer.Client)(edvClient)), ((EDV.EDVServer.EDVJSData)(edvJSData)));
            parent = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parent)).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)(parent)).localVars[2] = edvJSData;
            return return_value;
        }
        
        /// <summary>
        /// Backs edvarvalue and returns the Value of the named variable, resolved with the frame's
        /// client and data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object return_value;
            object edvClient = ((Microsoft.JScript.StackFrame)(parent)).localVars[0];
            object edvJSData = ((Microsoft.JScript.StackFrame)(parent)).localVars[2];
            return_value = EDV.EDVServer.edvServer.edvar(varName, ((EDV.EDVServer.Client)(edvClient)), ((EDV.EDVServer.EDVJSData)(edvJSData))).Value;
            parent = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parent)).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)(parent)).localVars[2] = edvJSData;
            return return_value;
        }
        
        /// <summary>
        /// Backs edvarvalueserialized. It reads ValueSerialized and checks its runtime type for an
        /// array.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object return_value;
            object value;
            object edvClient = ((Microsoft.JScript.StackFrame)(parent)).localVars[0];
            object edvJSData = ((Microsoft.JScript.StackFrame)(parent)).localVars[2];
            Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayGet = new Microsoft.JScript.LateBinding("IsArray");
            // GetType and IsArray are both reached through late binding on the JScript-converted
            // value.
            value = EDV.EDVServer.edvServer.edvar(varName, ((EDV.EDVServer.Client)(edvClient)), ((EDV.EDVServer.EDVJSData)(edvJSData))).ValueSerialized;
            getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayGet.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, v), v);
            // An array-typed serialized value becomes DBNull, which is script null. Any other
            // value passes through unchanged.
            return_value = (Microsoft.JScript.Convert.ToBoolean(isArrayGet.GetNonMissingValue(), true)) ? DBNull.Value : value;
            parent = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parent)).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)(parent)).localVars[2] = edvJSData;
            return return_value;
        }
        
        /// <summary>
        /// Backs edvarname and mirrors Edvar, but returns the Name of the resolved variable.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            string return_value;
            object edvClient = ((Microsoft.JScript.StackFrame)(parent)).localVars[0];
            object edvJSData = ((Microsoft.JScript.StackFrame)(parent)).localVars[2];
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                return_value = ((EDV.EDVServer.Variable)(edvSender))[varName].Name;
            }
            else
            {
                return_value = EDV.EDVServer.edvServer.edvar(varName, ((EDV.EDVServer.Client)(edvClient)), ((EDV.EDVServer.EDVJSData)(edvJSData))).Name;
            }
            parent = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parent)).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)(parent)).localVars[2] = edvJSData;
            return return_value;
        }
        
        /// <summary>
        /// Backs edvnew and builds a variable from a model source.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable return_value;
            object edvClient = ((Microsoft.JScript.StackFrame)(parent)).localVars[0];
            // With no newName, the result is Variable.FromModel(source) alone. With a name, the
            // client clones that result under newName, so the client from slot 0 is needed only in
            // the second case.
            if ((newName == null))
            {
                return_value = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                return_value = ((EDV.EDVServer.Client)(edvClient)).Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            // Only slot 0 is restored because slot 2 was never read here.
            parent = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parent)).localVars[0] = edvClient;
            return return_value;
        }
        
        /// <summary>
        /// Backs edvcode and runs code through the server with the frame's client.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object return_value;
            object edvClient = ((Microsoft.JScript.StackFrame)(parent)).localVars[0];
            object edvJSData = ((Microsoft.JScript.StackFrame)(parent)).localVars[2];
            // Non-null args are wrapped in a new EDVJSData. Otherwise the caller's EDVJSData from
            // slot 2 is passed on, which keeps its debug id and arguments.
            return_value = EDV.EDVServer.edvServer.edvcode(pvar, ((EDV.EDVServer.Client)(edvClient)), (args != null) ? new EDV.EDVServer.EDVJSData(args) : ((EDV.EDVServer.EDVJSData)(edvJSData)));
            parent = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parent)).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)(parent)).localVars[2] = edvJSData;
            return return_value;
        }
        
        /// <summary>
        /// Backs edvDebugPause. It blocks in EDVDebug.Pause and evaluates each string the pause
        /// returns. The result, or the error text, becomes the localValues sent to the next pause,
        /// and the loop ends when Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(
                    object @this, 
                    Microsoft.JScript.Vsa.VsaEngine v, 
                    int line, 
                    object localValues, 
                    object thisObject)
        {
            object msg = null;
            object return_value = null;
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            string toEval;
            // The EDVJSData comes from the caller's frame slot 2. A DBNull-equal value sends debug
            // id 0 to Pause.
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(parent)).localVars[2];
            // A thisObject equal to null or DBNull is replaced by this function's own this object,
            // so the debugger always receives an object to inspect.
            while ((((toEval = EDV.EDVServer.EDVDebug.Pause(
                        (Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? 0L : edvJSData.edvDebugId), 
                        line, 
                        localValues, 
                        (Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, DBNull.Value)) ? @this : thisObject))) != null))
            {
                // An exception is caught per evaluation, so a failed expression reports an error
                // and the pause loop continues.
                try
                {
                    ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
                    // Before eval, this function's seven locals are written into its own frame,
                    // and the caller's slot 2 is synced. The evaluated text can then read and
                    // assign line, localValues, edvJSData and the other locals by name.
                    object[] frame = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    frame[0] = line;
                    frame[1] = localValues;
                    frame[2] = thisObject;
                    frame[3] = toEval;
                    frame[4] = msg;
                    frame[5] = return_value;
                    frame[6] = edvJSData;
                    // Evaluates the text against the engine with this function's frame on top.
                    object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reads edvJSData back from the caller's frame first. The value is then
                    // overwritten from this function's own slot 6 below, so the own frame wins.
                    edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[2];
                    frame = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    // line is coerced to Int32 because evaluated code may have stored a value of
                    // another type in slot 0.
                    line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], System.TypeCode.Int32, false);
                    localValues = frame[1];
                    thisObject = frame[2];
                    toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
                    msg = frame[4];
                    return_value = frame[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)(frame[6]);
                    // The eval result replaces whatever slot 1 held, so the next Pause receives
                    // this result as its localValues.
                    localValues = result;
                }
                catch (System.Exception e)
                {
                    // The exception is turned into its JScript value and kept in msg. The text
                    // sent to the debugger is then "Error : " followed by that value's string
                    // form.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }

            ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
            // After the loop, the final locals and the caller's slot 2 are written back once more.
            // Values changed by the last evaluation therefore remain visible to the enclosing
            // script after the pause ends.
            object[] locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            locals[0] = line;
            locals[1] = localValues;
            locals[2] = thisObject;
            locals[3] = toEval;
            locals[4] = msg;
            locals[5] = return_value;
            locals[6] = edvJSData;
        }
    }
}
