/*
 * Runs a short server-side script for one variable. If the ONSCRIPTING variable's Scripting
 * property is true, the script sets the DATE_FIN_HEURE variable's Value to the text "23:59:59".
 * ValueFromScript pushes a 15-slot JScript stack frame and fills it with the client, sender, data
 * and helper functions. It copies its locals into that frame before each late-bound call and reads
 * them back afterwards, because each nested static helper finds the client in slot 0 and the data
 * in slot 2 of its parent frame and writes them back there. The frame is popped in a finally
 * block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    
    
    /// <summary>
    /// Handler object tied to one EDV Variable. The constructor stores the variable and links it
    /// back here, and ValueFromScript runs the variable's script against a client and optional
    /// data.
    /// </summary>
    [System.SerializableAttribute()]
    public class __VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_FIN_HEURE_ONSCRIPTING : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Keeps v in me. When v is JScript null it returns before the back link is made, so such
        /// an instance is never reachable from a Variable.
        /// </summary>
        public __VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_FIN_HEURE_ONSCRIPTING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            // JScriptEquals against DBNull.Value follows JScript null equality, so a null or
            // undefined v takes this early return, although me has already been set to it.
            if (Microsoft.JScript.Equality.JScriptEquals((this.me = v), System.DBNull.Value)) {
                return;
            }
            // Back link from the Variable to this handler; without it the Variable has no path to
            // ValueFromScript.
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// JScript text of the variable's script, kept as written with CRLF line breaks.
        /// ValueFromScript performs exactly these steps: read ONSCRIPTING, test Scripting, then
        /// assign Value on DATE_FIN_HEURE.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.DATE_FIN_HEURE.ONSCRIPTING\").Scripting) {\r\n\tedvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.DATE_FIN_HEURE\").Value = \"23:59:59\";\r\n}\r\n";
        
        public const double _edvjsc_time = 1.8331867016686275E+21;
        
        public static int _edvjsc_line = 17006;
        
        /// <summary>
        /// HasStackFrame tells the JScript runtime that this method pushes and pops its own frame,
        /// as it does below through PushStackFrameForMethod and PopScriptObject.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine comes from the INeedEngine side of this object. Every late-bound call and
            // frame operation below uses it.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // Frame layout that the helpers depend on: slot 0 is the client, slot 1 the sender,
            // slot 2 the data, slots 3 to 11 the helper functions, 12 session, 13 arguments and 14
            // the return value. The static helpers read and write slots 0 and 2 by index, so
            // reordering these fields breaks them.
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
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, engine);
            // C# copies of frame slots 3 to 14. They are pushed into the frame before each
            // late-bound call and refreshed from it afterwards.
            Microsoft.JScript.ScriptFunction edvcodelinked;
            Microsoft.JScript.ScriptFunction edvar;
            Microsoft.JScript.ScriptFunction edvarlinked;
            Microsoft.JScript.ScriptFunction edvarvalue;
            Microsoft.JScript.ScriptFunction edvarvalueserialized;
            Microsoft.JScript.ScriptFunction edvarname;
            Microsoft.JScript.ScriptFunction edvnew;
            Microsoft.JScript.ScriptFunction edvcode;
            Microsoft.JScript.ScriptFunction edvDebugPause;
            object session;
            object arguments;
            // Starts as null and is later refreshed from slot 14. The script never assigns a
            // return value, so the method returns whatever that slot holds at the end.
            object returnValue = null;
            // The try ensures the frame pushed above is popped even if a lookup or assignment
            // throws.
            try {
                // Builds the script function edvcodelinked, backed by the static method of the
                // same name in this class. It reads a variable's value as text, appends psubvar
                // and runs the result as code. For example, if the variable ".L" holds ".A.B" and
                // psubvar is ".C", it runs ".A.B.C". The field list gives its own locals plus the
                // captured edvClient and edvJSData.
                edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_FIN_HEURE_ONSCRIPTING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Builds edvar, the function the script calls. With a sender it indexes the sender
                // by name; without one it asks the server to resolve the name for the current
                // client and data.
                edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_FIN_HEURE_ONSCRIPTING).TypeHandle, "edvar", "edvar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Builds edvarlinked, a two-step lookup. The first variable's value, as text, is
                // the name of the variable that is returned.
                edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_FIN_HEURE_ONSCRIPTING).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Builds edvarvalue, which returns only the Value of the named variable rather
                // than the variable itself.
                edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_FIN_HEURE_ONSCRIPTING).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // Builds edvarvalueserialized. It returns ValueSerialized, except that an array
                // result becomes null in the script.
                edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_FIN_HEURE_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // Builds edvarname, which resolves a variable the same way as edvar but returns
                // its Name.
                edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_FIN_HEURE_ONSCRIPTING).TypeHandle, "edvarname", "edvarname", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // Builds edvnew. Its field list captures only edvClient, because the static method
                // reads only slot 0. Without newName it returns Variable.FromModel(source); with
                // one, the client clones that model under the new name.
                edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_FIN_HEURE_ONSCRIPTING).TypeHandle, "edvnew", "edvnew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // Builds edvcode. When args is undefined, the called code shares the caller's
                // edvJSData; otherwise it gets a new EDVJSData wrapping args.
                edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_FIN_HEURE_ONSCRIPTING).TypeHandle, "edvcode", "edvcode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // Builds edvDebugPause. It passes true where the other declarations pass false,
                // which matches the HasStackFrame flag on its static method: the eval in its loop
                // needs a frame that holds the function's own locals.
                edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_FIN_HEURE_ONSCRIPTING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:229", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // Late bindings name the members Scripting and Value. Their target objects are set
                // just before use, once the variables are looked up.
                Microsoft.JScript.LateBinding scripting = new Microsoft.JScript.LateBinding("Scripting");
                Microsoft.JScript.LateBinding value = new Microsoft.JScript.LateBinding("Value");
                // session is the client's jsObject, or null when the client is JScript null or
                // undefined.
                session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null);
                // arguments is the data's Arguments, or null when no EDVJSData was passed.
                arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null);
                // Locals are written into the frame before the call, because edvar reads the
                // client and data from these slots, not from C# variables.
                object[] frame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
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
                frame[14] = returnValue;
                // Calls edvar with only the name. The missing sender reaches the static method as
                // null, so the name is resolved through the server for this client.
                object onScripting = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.DATE_FIN_HEURE.ONSCRIPTING"}, false, false, engine);
                // Reads the locals back after the call, since the callee writes slots 0 and 2 and
                // may have changed them.
                frame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(frame[0]));
                edvSender = ((EDV.EDVServer.Variable)(frame[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(frame[2]));
                session = frame[12];
                arguments = frame[13];
                returnValue = frame[14];
                // Targets the Scripting member at the looked-up ONSCRIPTING variable.
                scripting.obj = Microsoft.JScript.Convert.ToObject(onScripting, engine);
                // ToBoolean uses JScript truthiness, so a missing, null, false, zero or empty
                // Scripting value skips the assignment.
                if (Microsoft.JScript.Convert.ToBoolean(scripting.GetNonMissingValue(), true)) {
                    // Same save step as before the first call, so the second edvar lookup sees
                    // current client and data.
                    frame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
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
                    frame[14] = returnValue;
                    // Resolves the target DATE_FIN_HEURE variable through the server, again with
                    // no sender.
                    object dateFinHeure = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.DATE_FIN_HEURE"}, false, false, engine);
                    frame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    edvClient = ((EDV.EDVServer.Client)(frame[0]));
                    edvSender = ((EDV.EDVServer.Variable)(frame[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(frame[2]));
                    session = frame[12];
                    arguments = frame[13];
                    returnValue = frame[14];
                    // Points the Value binding at the target variable. SetValue then assigns the
                    // time string through that variable's own Value member, so any logic in that
                    // member runs.
                    value.obj = Microsoft.JScript.Convert.ToObject(dateFinHeure, engine);
                    value.SetValue("23:59:59");
                }
                // Final write-back so the frame matches the locals whether or not the branch ran,
                // before the frame is popped.
                frame = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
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
                frame[14] = returnValue;
            }
            finally {
                // Removes the frame pushed at the start. Without it the engine's script-object
                // stack would keep this frame on top for later calls.
                engine.PopScriptObject();
            }
            return returnValue;
        }
        
        /// <summary>
        /// IsNested, HasThisObject and HasEngine make the runtime pass the this object and the
        /// engine before the script arguments. The parent frame on the engine stack is then
        /// ValueFromScript's frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // The client and data come from slots 0 and 2 of the calling frame, the same slots
            // ValueFromScript fills before each call.
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            Microsoft.JScript.LateBinding ToString;
            ToString = new Microsoft.JScript.LateBinding("ToString");
            // Gets the linked variable's Value through the server and prepares a late-bound
            // ToString call on it, so any value type yields its own text.
            ToString.obj = Microsoft.JScript.Convert.ToObject(global::EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            object result;
            // The code name is the linked text followed by psubvar, with no separator added. It
            // runs with the caller's client and data.
            result = global::EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(ToString.Call(new object[0], false, false, v), true) + psubvar), edvClient, edvJSData);
            // Writes client and data back to slots 0 and 2 of the parent frame, which the caller
            // reads after the call returns.
            Microsoft.JScript.ScriptObject __jscript_stack_frame_0 = v.ScriptObjectStackTop().GetParent();
            object[] frameLocals = ((Microsoft.JScript.StackFrame)(__jscript_stack_frame_0)).localVars;
            frameLocals[0] = edvClient;
            frameLocals[2] = edvJSData;
            __jscript_stack_frame_0.GetParent();return result;
        }
        
        /// <summary>
        /// Resolves a variable for the script. The sender, when given, takes priority over the
        /// server lookup.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            EDV.EDVInterfaces.IVariable result;
            // A sender left out in the script arrives here as null. That is the case for both
            // calls made by ValueFromScript.
            if ((edvSender != null)) {
                result = edvSender[varName];
            }
            else {
                result = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Hands client and data back to the caller's frame in the same two slots used by every
            // helper.
            Microsoft.JScript.ScriptObject __jscript_stack_frame_0 = v.ScriptObjectStackTop().GetParent();
            object[] frameLocals = ((Microsoft.JScript.StackFrame)(__jscript_stack_frame_0)).localVars;
            frameLocals[0] = edvClient;
            frameLocals[2] = edvJSData;
            __jscript_stack_frame_0.GetParent();return result;
        }
        
        /// <summary>
        /// Two lookups. For example, if ".LINK" holds ".X.Y", the first lookup reads ".LINK",
        /// ToString gives ".X.Y", and the variable ".X.Y" is returned.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            Microsoft.JScript.LateBinding ToString;
            ToString = new Microsoft.JScript.LateBinding("ToString");
            ToString.obj = Microsoft.JScript.Convert.ToObject(global::EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            EDV.EDVInterfaces.IVariable result;
            // The second lookup uses the text from the first one with the same client and data, so
            // both resolve in the same context.
            result = global::EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(ToString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject __jscript_stack_frame_0 = v.ScriptObjectStackTop().GetParent();
            object[] frameLocals = ((Microsoft.JScript.StackFrame)(__jscript_stack_frame_0)).localVars;
            frameLocals[0] = edvClient;
            frameLocals[2] = edvJSData;
            __jscript_stack_frame_0.GetParent();return result;
        }
        
        /// <summary>
        /// One server lookup, returning the variable's Value object as is.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            object result;
            result = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject __jscript_stack_frame_0 = v.ScriptObjectStackTop().GetParent();
            object[] frameLocals = ((Microsoft.JScript.StackFrame)(__jscript_stack_frame_0)).localVars;
            frameLocals[0] = edvClient;
            frameLocals[2] = edvJSData;
            __jscript_stack_frame_0.GetParent();return result;
        }
        
        /// <summary>
        /// Returns a variable's serialized value, or the script's null when that value is an array.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            object value;
            // Reads ValueSerialized once. The array test below runs on this copy, not on a second
            // lookup.
            value = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            Microsoft.JScript.LateBinding GetType;
            Microsoft.JScript.LateBinding IsArray;
            // GetType and IsArray are bound late: IsArray is read on the Type object that GetType
            // returns for the value.
            GetType = new Microsoft.JScript.LateBinding("GetType");
            IsArray = new Microsoft.JScript.LateBinding("IsArray");
            GetType.obj = Microsoft.JScript.Convert.ToObject(value, v);
            IsArray.obj = Microsoft.JScript.Convert.ToObject(GetType.Call(new object[0], false, false, v), v);
            object result;
            // DBNull.Value is how the script's null literal is returned, so array values reach the
            // script as null.
            if (Microsoft.JScript.Convert.ToBoolean(IsArray.GetNonMissingValue(), true)) {
                result = global::System.DBNull.Value;
            }
            else {
                result = value;
            }
            Microsoft.JScript.ScriptObject __jscript_stack_frame_0 = v.ScriptObjectStackTop().GetParent();
            object[] frameLocals = ((Microsoft.JScript.StackFrame)(__jscript_stack_frame_0)).localVars;
            frameLocals[0] = edvClient;
            frameLocals[2] = edvJSData;
            __jscript_stack_frame_0.GetParent();return result;
        }
        
        /// <summary>
        /// Name lookup that mirrors edvar. A null sender makes the server resolve the name instead
        /// of the sender's indexer.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            string result;
            if ((edvSender != null)) {
                result = edvSender[varName].Name;
            }
            else {
                result = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject __jscript_stack_frame_0 = v.ScriptObjectStackTop().GetParent();
            object[] frameLocals = ((Microsoft.JScript.StackFrame)(__jscript_stack_frame_0)).localVars;
            frameLocals[0] = edvClient;
            frameLocals[2] = edvJSData;
            __jscript_stack_frame_0.GetParent();return result;
        }
        
        /// <summary>
        /// Creates a variable from a model. It needs only the client, so it reads and restores only
        /// slot 0 of the parent frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(parent)).localVars[0]));
            parent.GetParent();
            EDV.EDVInterfaces.IVariable result;
            // A newName left out in the script arrives as null and gives the uncloned FromModel
            // result. Any name makes the client clone that result.
            if ((newName == null)) {
                result = global::EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = edvClient.Clone(global::EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject __jscript_stack_frame_0 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(__jscript_stack_frame_0)).localVars[0] = edvClient;
            __jscript_stack_frame_0.GetParent();return result;
        }
        
        /// <summary>
        /// Runs code through the server, choosing which EDVJSData the code receives.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            object result;
            // When args is null the caller's own data object is reused, keeping its debug id and
            // arguments. Any other args value is wrapped in a new EDVJSData.
            result = global::EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args == null)
                            ? edvJSData
                            : new global::EDV.EDVServer.EDVJSData(args)));
            Microsoft.JScript.ScriptObject __jscript_stack_frame_0 = v.ScriptObjectStackTop().GetParent();
            object[] frameLocals = ((Microsoft.JScript.StackFrame)(__jscript_stack_frame_0)).localVars;
            frameLocals[0] = edvClient;
            frameLocals[2] = edvJSData;
            __jscript_stack_frame_0.GetParent();return result;
        }
        
        /// <summary>
        /// HasStackFrame here gives the function a frame of its own. It holds line, localValues,
        /// thisObject, toEval, msg, the return value and edvJSData in slots 0 to 6, which the eval
        /// below can read and assign by name.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            // msg and returnValue are kept as C# locals so they can be copied into and out of the
            // frame around each eval.
            object msg = null;
            object returnValue = null;
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            string toEval;
            // Only the data is taken from the parent frame. No client slot is read, since nothing
            // here needs it.
            global::EDV.EDVServer.EDVJSData edvJSData = ((global::EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parent)).localVars[2]));
            parent.GetParent();
            // Loops while EDVDebug.Pause returns text to evaluate. The debug id is 0 when there is
            // no data, and the shown object falls back to the function's this when thisObject is
            // null or undefined. Each evaluated result is passed back as localValues on the next
            // pause: if Pause returns "1+1", the next call receives 2.
            while ((toEval = global::EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value)
                                ? edvJSData.edvDebugId
                                : 0L), line, localValues, (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null)
                                || Microsoft.JScript.Equality.JScriptEquals(thisObject, global::System.DBNull.Value))
                            ? thisObject
                            : @this))) != null) {
                try {
                    // Before evaluating, the data goes back to the parent frame so the evaluated
                    // code sees the current value there.
                    Microsoft.JScript.ScriptObject __jscript_stack_frame_0 = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(__jscript_stack_frame_0)).localVars[2] = edvJSData;
                    __jscript_stack_frame_0.GetParent();
                    // Copies every local into this function's frame so the evaluated text can read
                    // and assign them by name.
                    object[] locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = msg;
                    locals[5] = returnValue;
                    locals[6] = edvJSData;
                    // Evaluates the text in the current scope, so it sees this frame's locals and
                    // the enclosing function's frame.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Picks up any change the evaluated code made to the parent's data slot, then
                    // reloads all own locals from the frame.
                    Microsoft.JScript.ScriptObject __jscript_stack_frame_1 = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((global::EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(__jscript_stack_frame_1)).localVars[2]));
                    __jscript_stack_frame_1.GetParent();
                    locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    // line is coerced back to Int32, since the evaluated code may have stored any
                    // JScript value in it.
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(locals[0], global::System.TypeCode.Int32, false)));
                    localValues = locals[1];
                    thisObject = locals[2];
                    toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
                    msg = locals[4];
                    returnValue = locals[5];
                    edvJSData = ((global::EDV.EDVServer.EDVJSData)(locals[6]));
                    // The eval result replaces localValues even if the evaluated code assigned
                    // that local itself.
                    localValues = evaluated;
                }
                catch (global::System.Exception e) {
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // When Pause returns null, the final data and locals are written to the frames so the
            // caller and this frame agree after the call.
            Microsoft.JScript.ScriptObject __jscript_stack_frame_2 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(__jscript_stack_frame_2)).localVars[2] = edvJSData;
            __jscript_stack_frame_2.GetParent();
            object[] finalLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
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
