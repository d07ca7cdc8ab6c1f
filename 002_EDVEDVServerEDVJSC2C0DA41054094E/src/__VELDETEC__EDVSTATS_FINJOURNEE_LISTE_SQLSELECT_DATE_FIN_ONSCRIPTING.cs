/*
 * Runs one small script attached to a server variable: if that variable's Scripting flag is
 * truthy, or the application's ONLOAD.DONE value is truthy, it stores the current local time in
 * the DATE_FIN variable. The constructor links an instance to its Variable, and ValueFromScript
 * does the work. ValueFromScript pushes a JScript stack frame of fifteen slots, creates one
 * ScriptFunction per helper, then evaluates the condition with the same short-circuit order as the
 * script text. Each static helper reads the client from slot 0 and the script data from slot 2 of
 * its parent frame and writes them back before returning, so the slot order set up in
 * ValueFromScript must not change. The frame is popped in a finally block, so it is removed even
 * when a lookup throws.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    
    /// <summary>
    /// Marked serializable so runtime formatters can serialize instances; the static fields below
    /// are shared class state and are not part of what an instance serializes.
    /// </summary>
    [System.SerializableAttribute()]
    public class __VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_FIN_ONSCRIPTING : JSCVariable
    {
        /// <summary>
        /// Holds the JScript text whose behaviour ValueFromScript carries out; assigned once by the
        /// static constructor and typed as object.
        /// </summary>
        public static object _edvjsc_source;
        /// <summary>
        /// A const, so its value is fixed at build time and copied into any other assembly that
        /// reads it.
        /// </summary>
        public const double _edvjsc_time = 1.8331867016686265E+21D;
        /// <summary>
        /// Static and writable, so every instance shares one value and any code can overwrite it
        /// after the static constructor has run.
        /// </summary>
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once, before the first instance is created or a static member is used, and fills
        /// the two static fields.
        /// </summary>
        static __VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_FIN_ONSCRIPTING()
        {
            // The script reads Scripting on this handler's own ONSCRIPTING variable and Value on
            // the application's ONLOAD.DONE variable, and when either is truthy it assigns
            // DateTime.Now to DATE_FIN; ValueFromScript performs exactly these steps.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.DATE_FIN.ONSCRIPTING\").Scripting || edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.ONLOAD.DONE\").Value) {\r\n\tedvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.DATE_FIN\").Value = DateTime.Now;\r\n}\r\n";
            _edvjsc_line = 17057;
        }
        
        /// <summary>
        /// Empty; the constructor still calls it before anything else, so setup added here runs
        /// before me is assigned.
        /// </summary>
        private void Initialize()
        {
        }
        
        /// <summary>
        /// Binds this handler to the variable v; the edvClient argument is not stored by the
        /// constructor.
        /// </summary>
        public __VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_FIN_ONSCRIPTING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            this.Initialize();
            // The assignment to me happens inside the comparison, so me holds v even when the
            // method returns early; only the back-link below is skipped when v compares equal to
            // DBNull under JScript equality.
            if (Microsoft.JScript.Equality.JScriptEquals((object)(this.me = v), (object)System.DBNull.Value))
            {
                return;
            }
            // Stores this instance in the variable's jscObject, so the variable can reach its
            // script handler through that field.
            this.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }
        
        /// <summary>
        /// HasStackFrame tells the JScript runtime that this method keeps its locals in a
        /// StackFrame object, the one pushed at the start of the body.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The result is this local, which is only reassigned from frame slot 14 after each
            // helper call; the helpers shown write slots 0 and 2 only, so what comes back is
            // whatever slot 14 holds at those points.
            object returnValue = default(object);
            // Slot order is a contract with every helper below: 0 client, 1 sender, 2 script data,
            // 3 to 11 the helper functions, 12 session, 13 arguments, 14 return value.
            // EdvCodeLinked and the others read slots 0 and 2 of this frame by index.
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
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // The try ends in a finally that pops the frame pushed above, so the engine's script
            // object stack stays balanced even if a variable lookup or a property access throws.
            try {
                // Each declaration builds a ScriptFunction bound to a static method of this class,
                // named by the third argument (here EdvCodeLinked), with its parameter names,
                // local layout and the JScript text of what that method does.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The only helper that ValueFromScript itself calls; it resolves a variable by
                // name, either through a sender variable or through the server.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvar", "Edvar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Wraps EdvarLinked, which resolves a variable whose name is stored as the value
                // of another variable.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Wraps EdvarValue, which returns the Value of a variable looked up by name.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvarvalue", "EdvarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Wraps EdvarValueSerialized, which returns a variable's serialized value unless
                // that value is an array.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Wraps EdvarName, which returns the Name of a variable found the same way as in
                // edvar.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvarname", "EdvarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Wraps EdvNew; its local layout has no script data slot, since EdvNew reads only
                // the client.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Wraps EdvCode, which runs server code for a variable with either the current
                // script data or data built from new arguments.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The first boolean flag is true only in this declaration, matching EdvDebugPause
                // as the only helper marked HasStackFrame; it needs its locals in a frame so
                // evaluated text can read and change them.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:230", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // A LateBinding names a member that is resolved at run time on whatever object is
                // later assigned to its obj field.
                Microsoft.JScript.LateBinding scriptingBinding = new Microsoft.JScript.LateBinding("Scripting");
                Microsoft.JScript.LateBinding doneValueBinding = new Microsoft.JScript.LateBinding("Value");
                // A separate binding from the one above, though both name Value, so each keeps its
                // own target object.
                Microsoft.JScript.LateBinding dateFinValueBinding = new Microsoft.JScript.LateBinding("Value");
                // When edvClient compares equal to DBNull under JScript equality, session is null;
                // otherwise it is the client's jsObject.
                object session = (!Microsoft.JScript.Equality.JScriptEquals((object)edvClient, (object)System.DBNull.Value)) ? ((object)(edvClient.jsObject)) : null;
                // Same rule as session: arguments is null when edvJSData compares equal to DBNull,
                // else the data's Arguments.
                object arguments = (!Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value)) ? ((object)(edvJSData.Arguments)) : null;
                // Reader and target are the same object, so setting obj on the target also sets
                // what the reader reads.
                Microsoft.JScript.LateBinding scriptingReader = scriptingBinding;
                Microsoft.JScript.LateBinding scriptingTarget = scriptingBinding;
                // Before each helper call every local is copied into the frame, because the helper
                // sees them only through the frame. After the call only slots 0, 1, 2, 12, 13 and
                // 14 are copied back; slots 3 to 11 hold the helper functions and are not
                // reloaded.
                object[] savedLocals1 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                savedLocals1[0] = edvClient;
                savedLocals1[1] = edvSender;
                savedLocals1[2] = edvJSData;
                savedLocals1[3] = edvcodelinked;
                savedLocals1[4] = edvar;
                savedLocals1[5] = edvarlinked;
                savedLocals1[6] = edvarvalue;
                savedLocals1[7] = edvarvalueserialized;
                savedLocals1[8] = edvarname;
                savedLocals1[9] = edvnew;
                savedLocals1[10] = edvcode;
                savedLocals1[11] = edvDebugPause;
                savedLocals1[12] = session;
                savedLocals1[13] = arguments;
                savedLocals1[14] = returnValue;
                // Calls edvar with the frame's default this object and only the variable name, so
                // no sender variable is passed to this lookup.
                object scriptingVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.DATE_FIN.ONSCRIPTING"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Reloads the locals a helper may have changed; EdvCodeLinked and the other
                // helpers write slots 0 and 2 before returning.
                object[] restoredLocals1 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(restoredLocals1[0]));
                edvSender = ((EDV.EDVServer.Variable)(restoredLocals1[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(restoredLocals1[2]));
                session = restoredLocals1[12];
                arguments = restoredLocals1[13];
                returnValue = restoredLocals1[14];
                // Convert.ToObject turns the returned variable into an object the late binding can
                // read Scripting from.
                scriptingTarget.obj = Microsoft.JScript.Convert.ToObject(scriptingVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // JScript truthiness applies: false, 0, NaN, null and the empty string give false,
                // and most other values give true.
                bool runScript = Microsoft.JScript.Convert.ToBoolean(scriptingReader.GetNonMissingValue(), true);
                // Short-circuit of the script's OR: ONLOAD.DONE is looked up only when Scripting
                // is falsy.
                if (!runScript)
                {
                    Microsoft.JScript.LateBinding doneReader = doneValueBinding;
                    Microsoft.JScript.LateBinding doneTarget = doneValueBinding;
                    object[] savedLocals2 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    savedLocals2[0] = edvClient;
                    savedLocals2[1] = edvSender;
                    savedLocals2[2] = edvJSData;
                    savedLocals2[3] = edvcodelinked;
                    savedLocals2[4] = edvar;
                    savedLocals2[5] = edvarlinked;
                    savedLocals2[6] = edvarvalue;
                    savedLocals2[7] = edvarvalueserialized;
                    savedLocals2[8] = edvarname;
                    savedLocals2[9] = edvnew;
                    savedLocals2[10] = edvcode;
                    savedLocals2[11] = edvDebugPause;
                    savedLocals2[12] = session;
                    savedLocals2[13] = arguments;
                    savedLocals2[14] = returnValue;
                    // Same save, call and reload pattern as the first lookup, here for the
                    // application's ONLOAD.DONE variable.
                    object doneVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.SYSTEM.EDVAPPLI.ONLOAD.DONE"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    object[] restoredLocals2 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(restoredLocals2[0]));
                    edvSender = ((EDV.EDVServer.Variable)(restoredLocals2[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(restoredLocals2[2]));
                    session = restoredLocals2[12];
                    arguments = restoredLocals2[13];
                    returnValue = restoredLocals2[14];
                    doneTarget.obj = Microsoft.JScript.Convert.ToObject(doneVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // runScript now takes the truthiness of ONLOAD.DONE's Value. For example,
                    // Scripting false and DONE true gives true and the date is written; both false
                    // gives false and nothing is written.
                    runScript = Microsoft.JScript.Convert.ToBoolean(doneReader.GetNonMissingValue(), true);
                }
                // Reached with runScript true either because Scripting was truthy, which skipped
                // the DONE lookup, or because DONE was truthy.
                if (runScript)
                {
                    Microsoft.JScript.LateBinding dateFinWriter = dateFinValueBinding;
                    Microsoft.JScript.LateBinding dateFinTarget = dateFinValueBinding;
                    object[] savedLocals3 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    savedLocals3[0] = edvClient;
                    savedLocals3[1] = edvSender;
                    savedLocals3[2] = edvJSData;
                    savedLocals3[3] = edvcodelinked;
                    savedLocals3[4] = edvar;
                    savedLocals3[5] = edvarlinked;
                    savedLocals3[6] = edvarvalue;
                    savedLocals3[7] = edvarvalueserialized;
                    savedLocals3[8] = edvarname;
                    savedLocals3[9] = edvnew;
                    savedLocals3[10] = edvcode;
                    savedLocals3[11] = edvDebugPause;
                    savedLocals3[12] = session;
                    savedLocals3[13] = arguments;
                    savedLocals3[14] = returnValue;
                    // Looks up the DATE_FIN variable with the same save, call and reload steps as
                    // the lookups above.
                    object dateFinVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.DATE_FIN"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    object[] restoredLocals3 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(restoredLocals3[0]));
                    edvSender = ((EDV.EDVServer.Variable)(restoredLocals3[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(restoredLocals3[2]));
                    session = restoredLocals3[12];
                    arguments = restoredLocals3[13];
                    returnValue = restoredLocals3[14];
                    dateFinTarget.obj = Microsoft.JScript.Convert.ToObject(dateFinVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // Writes DateTime.Now, which is local time, to the Value member of DATE_FIN
                    // through the late binding.
                    dateFinWriter.SetValue(System.DateTime.Now);
                }
                // The locals are written to the frame once more after both branches, so it holds
                // their final values until the finally block pops it.
                object[] savedLocals4 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                savedLocals4[0] = edvClient;
                savedLocals4[1] = edvSender;
                savedLocals4[2] = edvJSData;
                savedLocals4[3] = edvcodelinked;
                savedLocals4[4] = edvar;
                savedLocals4[5] = edvarlinked;
                savedLocals4[6] = edvarvalue;
                savedLocals4[7] = edvarvalueserialized;
                savedLocals4[8] = edvarname;
                savedLocals4[9] = edvnew;
                savedLocals4[10] = edvcode;
                savedLocals4[11] = edvDebugPause;
                savedLocals4[12] = session;
                savedLocals4[13] = arguments;
                savedLocals4[14] = returnValue;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // Reached only after the finally block has popped the frame.
            return returnValue;
        }
        
        /// <summary>
        /// HasThisObject and HasEngine make the runtime pass the this object and the engine as the
        /// first two parameters; IsNested means the method reads its enclosing frame's locals. It
        /// looks up pvarlink, turns that variable's Value into a string, appends psubvar and runs
        /// server code for the combined name. For example, a Value of "ORDER" and psubvar ".PRINT"
        /// call edvcode with "ORDER.PRINT".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            // The parent of the top stack frame is the frame whose slot 0 holds the client and
            // slot 2 the script data, as laid out in ValueFromScript.
            Microsoft.JScript.ScriptObject parentFrame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            object returnValue = default(object);
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // ToString is called through a late binding, so it works on whatever type the
            // variable's Value has at run time.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, engine);
            // The string result is concatenated with psubvar, and edvcode runs with the same
            // client and script data that the caller's frame held.
            returnValue = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true) + psubvar, client, jsData);
            // Client and data are written back to the parent frame so the caller's reload after
            // the call sees consistent values.
            Microsoft.JScript.ScriptObject exitParentFrame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).GetParent();
            object[] exitLocals = ((Microsoft.JScript.StackFrame)(exitParentFrame)).localVars;
            exitLocals[0] = client;
            exitLocals[2] = jsData;
            exitParentFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Resolves a variable by name. When a sender variable is passed, the name is looked up
        /// through that sender's indexer; otherwise the server resolves it with the client and
        /// script data from the parent frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable Edvar(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parentFrame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            EDV.EDVInterfaces.IVariable returnValue = default(EDV.EDVInterfaces.IVariable);
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            // JScript equality with null is used for the sender test. For example, edvar("X") with
            // no sender goes to edvServer.edvar, and edvar("X", v) returns v["X"].
            if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null))
            {
                returnValue = edvSender[varName];
            }
            else
            {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, client, jsData);
            }
            // Writes client and data back to the parent frame, the same exit step every helper
            // here performs.
            Microsoft.JScript.ScriptObject exitParentFrame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).GetParent();
            object[] exitLocals = ((Microsoft.JScript.StackFrame)(exitParentFrame)).localVars;
            exitLocals[0] = client;
            exitLocals[2] = jsData;
            exitParentFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Follows one level of indirection: the Value of the variable named varLinkName, turned
        /// into a string, is the name of the variable returned. For example, if variable A holds
        /// "B", the result is variable B.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            Microsoft.JScript.ScriptObject parentFrame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            EDV.EDVInterfaces.IVariable returnValue = default(EDV.EDVInterfaces.IVariable);
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // The first lookup's Value goes through ToString by late binding, so non-string values
            // also produce a name.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, jsData).Value, engine);
            returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), client, jsData);
            Microsoft.JScript.ScriptObject exitParentFrame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).GetParent();
            object[] exitLocals = ((Microsoft.JScript.StackFrame)(exitParentFrame)).localVars;
            exitLocals[0] = client;
            exitLocals[2] = jsData;
            exitParentFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Returns the current Value of the variable the server resolves for varName, with the
        /// caller's client and script data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValue(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject parentFrame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            object returnValue = default(object);
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            returnValue = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Value;
            Microsoft.JScript.ScriptObject exitParentFrame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).GetParent();
            object[] exitLocals = ((Microsoft.JScript.StackFrame)(exitParentFrame)).localVars;
            exitLocals[0] = client;
            exitLocals[2] = jsData;
            exitParentFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Reads the variable's ValueSerialized and checks at run time whether its type is an
        /// array. An array, such as a byte array, yields DBNull.Value; any other value, such as a
        /// string, is returned unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValueSerialized(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject parentFrame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            object value = default(object);
            object returnValue = default(object);
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, client, jsData).ValueSerialized;
            Microsoft.JScript.LateBinding isArrayReader = isArrayBinding;
            Microsoft.JScript.LateBinding isArrayTarget = isArrayBinding;
            // GetType and IsArray are both reached through late bindings, so the check works on
            // whatever object ValueSerialized returns.
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            isArrayTarget.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, engine), engine);
            if (Microsoft.JScript.Convert.ToBoolean(isArrayReader.GetNonMissingValue(), true))
            {
                returnValue = System.DBNull.Value;
            }
            else
            {
                returnValue = value;
            }
            Microsoft.JScript.ScriptObject exitParentFrame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).GetParent();
            object[] exitLocals = ((Microsoft.JScript.StackFrame)(exitParentFrame)).localVars;
            exitLocals[0] = client;
            exitLocals[2] = jsData;
            exitParentFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Returns only the Name of a variable, resolved the same way as in Edvar: through the
        /// sender's indexer when a sender is given, otherwise through the server.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvarName(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parentFrame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            string returnValue = default(string);
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null))
            {
                returnValue = edvSender[varName].Name;
            }
            else
            {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Name;
            }
            Microsoft.JScript.ScriptObject exitParentFrame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).GetParent();
            object[] exitLocals = ((Microsoft.JScript.StackFrame)(exitParentFrame)).localVars;
            exitLocals[0] = client;
            exitLocals[2] = jsData;
            exitParentFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Builds a variable from a model object. A null newName returns Variable.FromModel(source)
        /// as it is; otherwise the client clones that result under newName. Only the client is read
        /// from the parent frame, and only slot 0 is written back.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
            Microsoft.JScript.ScriptObject parentFrame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).GetParent();
            EDV.EDVInterfaces.IVariable returnValue = default(EDV.EDVInterfaces.IVariable);
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[0]));
            parentFrame.GetParent();
            if (newName == null)
            {
                returnValue = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                returnValue = client.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            Microsoft.JScript.ScriptObject exitParentFrame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).GetParent();
            object[] exitLocals = ((Microsoft.JScript.StackFrame)(exitParentFrame)).localVars;
            exitLocals[0] = client;
            exitParentFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Runs server code for pvar. When args is null the caller's script data is passed on;
        /// otherwise a new EDVJSData is built from args, so the called code sees those arguments
        /// instead of the current ones.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            Microsoft.JScript.ScriptObject parentFrame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
            object returnValue = default(object);
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            returnValue = EDV.EDVServer.edvServer.edvcode(pvar, client, args == null ? jsData : new EDV.EDVServer.EDVJSData(args));
            Microsoft.JScript.ScriptObject exitParentFrame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).GetParent();
            object[] exitLocals = ((Microsoft.JScript.StackFrame)(exitParentFrame)).localVars;
            exitLocals[0] = client;
            exitLocals[2] = jsData;
            exitParentFrame.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Holds the script in a pause loop. Pause receives a debug id, which is 0 when the script
        /// data compares equal to DBNull, along with the line, the current localValues and a this
        /// object (scriptThis when thisObject is null or DBNull). Each string Pause returns is
        /// evaluated, and its result becomes localValues for the next Pause; the loop ends when
        /// Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
            object exceptionValue = default(object);
            object returnValue = default(object);
            Microsoft.JScript.ScriptObject parentFrame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).GetParent();
            string toEval = default(string);
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2]));
            parentFrame.GetParent();
            // A single call may evaluate any number of strings; each evaluation's result or error
            // text is handed back to Pause on the next pass.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals((object)jsData, (object)System.DBNull.Value)) ? jsData.edvDebugId : 0L, line, localValues, (Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)System.DBNull.Value)) ? scriptThis : thisObject)) != null)
            {
                try
                {
                    // The script data is written to the parent frame before evaluating, so
                    // evaluated text that reaches the parent frame sees the current value.
                    Microsoft.JScript.ScriptObject evalParentFrame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).GetParent();
                    ((Microsoft.JScript.StackFrame)(evalParentFrame)).localVars[2] = jsData;
                    evalParentFrame.GetParent();
                    // This method has its own frame (HasStackFrame), so its locals are saved there
                    // first; evaluated text can then read and change line, localValues and the
                    // others by name.
                    object[] savedLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    savedLocals[0] = line;
                    savedLocals[1] = localValues;
                    savedLocals[2] = thisObject;
                    savedLocals[3] = toEval;
                    savedLocals[4] = exceptionValue;
                    savedLocals[5] = returnValue;
                    savedLocals[6] = jsData;
                    // JScriptEvaluate runs the text in the engine's current scope, which includes
                    // this method's frame and its parent.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    Microsoft.JScript.ScriptObject resultParentFrame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).GetParent();
                    // The script data is reloaded from the parent frame in case the evaluated text
                    // changed it.
                    jsData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(resultParentFrame)).localVars[2]));
                    resultParentFrame.GetParent();
                    // Locals are reloaded from this frame so changes made by the evaluated text
                    // are kept; line is coerced back to Int32 because the evaluated text can store
                    // any type there.
                    object[] restoredLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(restoredLocals[0], System.TypeCode.Int32, false)));
                    localValues = ((object)(restoredLocals[1]));
                    thisObject = ((object)(restoredLocals[2]));
                    toEval = Microsoft.JScript.Convert.ToString(restoredLocals[3], true);
                    exceptionValue = ((object)(restoredLocals[4]));
                    returnValue = ((object)(restoredLocals[5]));
                    jsData = ((EDV.EDVServer.EDVJSData)(restoredLocals[6]));
                    // The evaluated result replaces whatever localValues was reloaded from the
                    // frame, so Pause next receives the result.
                    localValues = evaluated;
                }
                catch (System.Exception exception)
                {
                    // Any exception from the evaluation is turned into its JScript value and
                    // reported to Pause as text prefixed with "Error : ", and the loop goes on.
                    exceptionValue = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    localValues = ((object)("Error : " + Microsoft.JScript.Convert.ToString(exceptionValue, true)));
                }
            }
            // On exit the script data goes back to the parent frame and all locals to this
            // method's frame, so the caller and the frame both hold the final values.
            Microsoft.JScript.ScriptObject exitParentFrame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).GetParent();
            ((Microsoft.JScript.StackFrame)(exitParentFrame)).localVars[2] = jsData;
            exitParentFrame.GetParent();
            object[] exitLocals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            exitLocals[0] = line;
            exitLocals[1] = localValues;
            exitLocals[2] = thisObject;
            exitLocals[3] = toEval;
            exitLocals[4] = exceptionValue;
            exitLocals[5] = returnValue;
            exitLocals[6] = jsData;
        }
    }
}
