/*
 * Runs a check script for one server variable: when the variable named
 * .{VELDETEC}.GLOBAL.BACKUP.ZIP.RUN reports Changing, edvInfo is set to a message that ends with
 * the Value of the ZIP.DESTINATION variable. The constructor links the instance to its Variable,
 * and ValueFromScript does the work inside a JScript stack frame. That frame's fifteen slots hold
 * the call's client, sender, data, helper functions, session, arguments and return value. The
 * helpers are closures over that frame, and the static methods below are their bodies: they read
 * the client from slot 0 and the data from slot 2 as needed, and write those values back before
 * returning. ValueFromScript copies its locals into the frame before each helper call and reloads
 * them afterwards, and it pops the frame in a finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    
    
    [Serializable()]
    public class __VELDETEC__GLOBAL_BACKUP_ZIP_RUN_ONCHECKING : JSCVariable {
        
        /// <summary>
        /// Script text whose logic ValueFromScript carries out step by step: test Changing on the
        /// RUN variable, then build the info message from the DESTINATION variable's Value.
        /// ValueFromScript does not read this string, so editing it alone leaves that method's
        /// behaviour as it is.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.GLOBAL.BACKUP.ZIP.RUN\").Changing){\r\n\tedvInfo = \"Compression dans le fichier \" + edvar(\".{VELDETEC}.GLOBAL.BACKUP.ZIP.DESTINATION\").Value;\r\n}\r\n";
        
        public const double _edvjsc_time = 1.8331867016679816E+21;
        
        public static int _edvjsc_line = 6790;
        
        /// <summary>
        /// v is stored in me before the test, so me is set even when the constructor returns early.
        /// The loose JScript comparison with DBNull.Value matches both a JScript null and a missing
        /// variable, and in either case the variable is not linked back. Otherwise the variable's
        /// jscObject is pointed at this instance.
        /// </summary>
        public __VELDETEC__GLOBAL_BACKUP_ZIP_RUN_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value)) {
                return;
            }
            this.me.jscObject = this;
        }
        /// <summary>
        /// Carries out the script held in _edvjsc_source for one call. It pushes a frame, declares
        /// the helper closures, fills session and arguments, looks up the RUN variable through
        /// edvar and reads its Changing flag. Only when that flag is truthy does it look up
        /// DESTINATION and set edvInfo. Each helper call is wrapped in a flush of locals into the
        /// frame and a reload of the writable slots afterwards, so changes made by a helper through
        /// the frame reach the locals.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The slot indices here are a contract with the helpers below, which cast slot 0 to
            // Client and slot 2 to EDVJSData. Reordering these fields would make those casts fail
            // or pick up the wrong value. The matching PopScriptObject is in the finally block, so
            // the engine's scope stack is restored even when a helper throws.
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
            // Local copies of the helper closures, mirroring frame slots 3 to 11; they are written
            // into the frame before each call so the frame holds the same functions as the locals.
            Microsoft.JScript.ScriptFunction edvcodelinked;
            Microsoft.JScript.ScriptFunction edvar;
            Microsoft.JScript.ScriptFunction edvarlinked;
            Microsoft.JScript.ScriptFunction edvarvalue;
            Microsoft.JScript.ScriptFunction edvarvalueserialized;
            Microsoft.JScript.ScriptFunction edvarname;
            Microsoft.JScript.ScriptFunction edvnew;
            Microsoft.JScript.ScriptFunction edvcode;
            Microsoft.JScript.ScriptFunction edvDebugPause;
            global::System.Object session;
            global::System.Object @arguments;
            // return_value starts as null and is only reassigned from frame slot 14. The helpers
            // below write only slots 0 and 2, so within this method it stays null.
            global::System.Object @return_value = null;
            try {
                // Binds the helper named edvcodelinked to the static method of the same name on
                // this class. The parameter names and the local-field list (parameters, return
                // value, then edvClient and edvJSData) describe that helper's frame layout. The
                // engine argument ties the closure to the engine running this call, and the source
                // text is the script form of the static body.
                edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_ZIP_RUN_ONCHECKING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvar is the only helper this script calls directly: once for RUN and, when RUN
                // is changing, once for DESTINATION.
                edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_ZIP_RUN_ONCHECKING).TypeHandle, "edvar", "edvar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew and edvcode are
                // declared the same way as edvar, so script run in this frame can reach them by
                // name; this script's own logic calls none of them.
                edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_ZIP_RUN_ONCHECKING).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_ZIP_RUN_ONCHECKING).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_ZIP_RUN_ONCHECKING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_ZIP_RUN_ONCHECKING).TypeHandle, "edvarname", "edvarname", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_ZIP_RUN_ONCHECKING).TypeHandle, "edvnew", "edvnew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_ZIP_RUN_ONCHECKING).TypeHandle, "edvcode", "edvcode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The local list for edvDebugPause has seven slots, 0 to 6, which match the
                // indices its static body writes in its own frame; slot 4 is the caught error
                // message and slot 6 holds the data.
                edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_ZIP_RUN_ONCHECKING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:91", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.LateBinding isChanging;
                Microsoft.JScript.LateBinding valueProp;
                // The loose comparison with DBNull.Value catches both a JScript null and an absent
                // client, leaving session null instead of reading jsObject from nothing. arguments
                // is handled the same way for edvJSData.
                session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                // These LateBinding objects resolve Changing and Value by name at run time against
                // whatever object edvar returns, so the returned IVariable only needs members with
                // those names.
                isChanging = new Microsoft.JScript.LateBinding("Changing");
                valueProp = new Microsoft.JScript.LateBinding("Value");
                // Flushes every local into the frame before the call, so the helper reads the
                // current client and data when it looks at the enclosing frame.
                object[] tempArgs0 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                tempArgs0[0] = edvClient;
                tempArgs0[1] = edvSender;
                tempArgs0[2] = edvJSData;
                tempArgs0[3] = edvcodelinked;
                tempArgs0[4] = edvar;
                tempArgs0[5] = edvarlinked;
                tempArgs0[6] = edvarvalue;
                tempArgs0[7] = edvarvalueserialized;
                tempArgs0[8] = edvarname;
                tempArgs0[9] = edvnew;
                tempArgs0[10] = edvcode;
                tempArgs0[11] = edvDebugPause;
                tempArgs0[12] = session;
                tempArgs0[13] = arguments;
                tempArgs0[14] = return_value;
                object tempThisObj0 = ((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject();
                // Calls the edvar closure with a name only. The sender parameter is left unset, so
                // edvar resolves the name through the server rather than through a sender. The
                // this object comes from the frame on top of the stack.
                object tempExpr0 = Microsoft.JScript.LateBinding.CallValue(tempThisObj0, edvar, new object[] {
                            ".{VELDETEC}.GLOBAL.BACKUP.ZIP.RUN"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Reloads the slots a helper can change: the client, sender and data, plus
                // session, arguments and return value. Slots 3 to 11 are not reloaded, since they
                // hold the closures and the helpers here do not replace them.
                object[] tempArgs1 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(tempArgs1[0]));
                edvSender = ((EDV.EDVServer.Variable)(tempArgs1[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(tempArgs1[2]));
                session = tempArgs1[12];
                arguments = tempArgs1[13];
                return_value = tempArgs1[14];
                // Changing is read from the returned variable and converted with JScript
                // truthiness, so a non-boolean result still decides the branch; for example, 0 or
                // null skips the message.
                isChanging.obj = Microsoft.JScript.Convert.ToObject(tempExpr0, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                if (Microsoft.JScript.Convert.ToBoolean(isChanging.GetNonMissingValue(), true)) {
                    // The same flush as before the first call, so the DESTINATION lookup sees any
                    // client or data written back by the RUN lookup.
                    object[] tempArgs2 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                    tempArgs2[0] = edvClient;
                    tempArgs2[1] = edvSender;
                    tempArgs2[2] = edvJSData;
                    tempArgs2[3] = edvcodelinked;
                    tempArgs2[4] = edvar;
                    tempArgs2[5] = edvarlinked;
                    tempArgs2[6] = edvarvalue;
                    tempArgs2[7] = edvarvalueserialized;
                    tempArgs2[8] = edvarname;
                    tempArgs2[9] = edvnew;
                    tempArgs2[10] = edvcode;
                    tempArgs2[11] = edvDebugPause;
                    tempArgs2[12] = session;
                    tempArgs2[13] = arguments;
                    tempArgs2[14] = return_value;
                    object tempThisObj1 = ((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject();
                    // Looks up DESTINATION through the same edvar closure and the server path;
                    // only its Value is used.
                    object tempExpr1 = Microsoft.JScript.LateBinding.CallValue(tempThisObj1, edvar, new object[] {
                                ".{VELDETEC}.GLOBAL.BACKUP.ZIP.DESTINATION"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    object[] tempArgs3 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = ((EDV.EDVServer.Client)(tempArgs3[0]));
                    edvSender = ((EDV.EDVServer.Variable)(tempArgs3[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(tempArgs3[2]));
                    session = tempArgs3[12];
                    arguments = tempArgs3[13];
                    return_value = tempArgs3[14];
                    // Value is converted with JScript string conversion before concatenation.
                    // Example: if DESTINATION's Value is backup.zip, edvInfo becomes "Compression
                    // dans le fichier backup.zip". edvInfo is assigned only on this branch, so
                    // when RUN is not changing it keeps whatever value it had before.
                    valueProp.obj = Microsoft.JScript.Convert.ToObject(tempExpr1, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    edvInfo = ("Compression dans le fichier " + Microsoft.JScript.Convert.ToString(((Microsoft.JScript.LateBinding)(valueProp)).GetNonMissingValue(), true));
                }
                // A final flush after the branch, whether or not it ran, leaves the frame matching
                // the locals up to the pop in the finally block.
                object[] tempArgs4 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                tempArgs4[0] = edvClient;
                tempArgs4[1] = edvSender;
                tempArgs4[2] = edvJSData;
                tempArgs4[3] = edvcodelinked;
                tempArgs4[4] = edvar;
                tempArgs4[5] = edvarlinked;
                tempArgs4[6] = edvarvalue;
                tempArgs4[7] = edvarvalueserialized;
                tempArgs4[8] = edvarname;
                tempArgs4[9] = edvnew;
                tempArgs4[10] = edvcode;
                tempArgs4[11] = edvDebugPause;
                tempArgs4[12] = session;
                tempArgs4[13] = arguments;
                tempArgs4[14] = return_value;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            return return_value;
        }
        
        /// <summary>
        /// Body of the edvcodelinked helper. The client and data come from slots 0 and 2 of the
        /// parent of the current scope, which is expected to be ValueFromScript's frame. It looks
        /// up pvarlink, calls ToString on that variable's Value through late binding, appends
        /// psubvar and runs edvServer.edvcode on the joined text with the same client and data.
        /// Example: if pvarlink names a variable whose Value is A.B and psubvar is .C, the code
        /// named A.B.C runs.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject pop2;
            object[] closureParent1;
            EDV.EDVServer.EDVJSData edvJSData2;
            global::System.Object return_value;
            EDV.EDVServer.Client edvClient2;
            Microsoft.JScript.LateBinding nonMissingValueOf;
            Microsoft.JScript.ScriptObject parent1;
            pop2 = v.ScriptObjectStackTop().GetParent();
            closureParent1 = ((Microsoft.JScript.StackFrame)(pop2)).localVars;
            edvClient2 = ((EDV.EDVServer.Client)(closureParent1[0]));
            edvJSData2 = ((EDV.EDVServer.EDVJSData)(closureParent1[2]));
            pop2.GetParent();
            nonMissingValueOf = new Microsoft.JScript.LateBinding("ToString");
            // Convert.ToObject wraps the Value as a JScript object so ToString can be called on it
            // late-bound; the resulting text becomes the prefix of the code name.
            nonMissingValueOf.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient2, edvJSData2).Value, v);
            return_value = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(((Microsoft.JScript.LateBinding)(nonMissingValueOf)).Call(new object[0], false, false, v), true) + psubvar), edvClient2, edvJSData2);
            // Writes client and data back into the enclosing frame. After each call
            // ValueFromScript reloads slots 0 and 2 from there, so these stores are what it sees.
            parent1 = v.ScriptObjectStackTop().GetParent();
            object[] tempArgs0 = ((Microsoft.JScript.StackFrame)(parent1)).localVars;
            tempArgs0[0] = edvClient2;
            tempArgs0[2] = edvJSData2;
            parent1.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Body of the edvar helper: returns the variable named varName. It reads the client and
        /// data from the enclosing frame, chooses a lookup path, then writes the client and data
        /// back to slots 0 and 2 as the other helpers do.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parent1;
            object[] closureParent1;
            EDV.EDVServer.EDVJSData edvJSData2;
            EDV.EDVInterfaces.IVariable return_value;
            EDV.EDVServer.Client edvClient2;
            parent1 = v.ScriptObjectStackTop().GetParent();
            closureParent1 = ((Microsoft.JScript.StackFrame)(parent1)).localVars;
            edvClient2 = ((EDV.EDVServer.Client)(closureParent1[0]));
            edvJSData2 = ((EDV.EDVServer.EDVJSData)(closureParent1[2]));
            parent1.GetParent();
            // When a sender is given, the name is resolved through the sender's own indexer and
            // the client and data are not used. When no sender is given, as in both calls from
            // ValueFromScript, the server resolves the name with the caller's client and data.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return_value = edvSender[varName];
            }
            else {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient2, edvJSData2);
            }
            Microsoft.JScript.ScriptObject parent3;
            parent3 = v.ScriptObjectStackTop().GetParent();
            object[] tempArgs0 = ((Microsoft.JScript.StackFrame)(parent3)).localVars;
            tempArgs0[0] = edvClient2;
            tempArgs0[2] = edvJSData2;
            parent3.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Body of the edvarlinked helper: a two-step lookup. The Value of the variable named
        /// varLinkName is turned to text with ToString and used as the name of a second variable,
        /// which is returned. Example: if variable L has Value X.Y, edvarlinked("L") returns the
        /// variable named X.Y.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject pop3;
            object[] closureParent2;
            EDV.EDVServer.EDVJSData edvJSData3;
            EDV.EDVInterfaces.IVariable return_value;
            EDV.EDVServer.Client edvClient3;
            Microsoft.JScript.LateBinding nonMissingValueOf;
            Microsoft.JScript.ScriptObject parent1;
            pop3 = v.ScriptObjectStackTop().GetParent();
            closureParent2 = ((Microsoft.JScript.StackFrame)(pop3)).localVars;
            edvClient3 = ((EDV.EDVServer.Client)(closureParent2[0]));
            edvJSData3 = ((EDV.EDVServer.EDVJSData)(closureParent2[2]));
            pop3.GetParent();
            nonMissingValueOf = new Microsoft.JScript.LateBinding("ToString");
            // The first lookup's Value is wrapped as a JScript object so ToString can be called on
            // it late-bound; the result is passed to the second lookup with the same client and
            // data.
            nonMissingValueOf.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient3, edvJSData3).Value, v);
            return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(((Microsoft.JScript.LateBinding)(nonMissingValueOf)).Call(new object[0], false, false, v), true), edvClient3, edvJSData3);
            parent1 = v.ScriptObjectStackTop().GetParent();
            object[] tempArgs0 = ((Microsoft.JScript.StackFrame)(parent1)).localVars;
            tempArgs0[0] = edvClient3;
            tempArgs0[2] = edvJSData3;
            parent1.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Body of the edvarvalue helper: returns the Value of the variable named varName, looked
        /// up through the server with the client and data from the enclosing frame. Those two
        /// values are then written back to slots 0 and 2.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parent1;
            object[] closureParent1;
            EDV.EDVServer.EDVJSData edvJSData2;
            global::System.Object return_value;
            EDV.EDVServer.Client edvClient2;
            parent1 = v.ScriptObjectStackTop().GetParent();
            closureParent1 = ((Microsoft.JScript.StackFrame)(parent1)).localVars;
            edvClient2 = ((EDV.EDVServer.Client)(closureParent1[0]));
            edvJSData2 = ((EDV.EDVServer.EDVJSData)(closureParent1[2]));
            parent1.GetParent();
            return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient2, edvJSData2).Value;
            Microsoft.JScript.ScriptObject parent3;
            parent3 = v.ScriptObjectStackTop().GetParent();
            object[] tempArgs0 = ((Microsoft.JScript.StackFrame)(parent3)).localVars;
            tempArgs0[0] = edvClient2;
            tempArgs0[2] = edvJSData2;
            parent3.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Body of the edvarvalueserialized helper: returns the ValueSerialized of the variable
        /// named varName, except that an array is replaced by DBNull.Value, the JScript null. The
        /// client and data come from slots 0 and 2 of the enclosing frame and are written back
        /// there afterwards.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject pop3;
            object[] closureParent2;
            EDV.EDVServer.EDVJSData edvJSData3;
            global::System.Object return_value;
            global::System.Object value;
            EDV.EDVServer.Client edvClient3;
            Microsoft.JScript.LateBinding getTypeOf;
            Microsoft.JScript.LateBinding isArrayOf;
            pop3 = v.ScriptObjectStackTop().GetParent();
            closureParent2 = ((Microsoft.JScript.StackFrame)(pop3)).localVars;
            edvClient3 = ((EDV.EDVServer.Client)(closureParent2[0]));
            edvJSData3 = ((EDV.EDVServer.EDVJSData)(closureParent2[2]));
            pop3.GetParent();
            // GetType and then IsArray are resolved late-bound on the serialized value. Example: a
            // serialized byte array gives IsArray true and so returns DBNull.Value, while a
            // serialized string is returned unchanged.
            getTypeOf = new Microsoft.JScript.LateBinding("GetType");
            isArrayOf = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient3, edvJSData3).ValueSerialized;
            getTypeOf.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayOf.obj = Microsoft.JScript.Convert.ToObject(((Microsoft.JScript.LateBinding)(getTypeOf)).Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(((Microsoft.JScript.LateBinding)(isArrayOf)).GetNonMissingValue(), true)) {
                return_value = System.DBNull.Value;
            }
            else {
                return_value = value;
            }
            Microsoft.JScript.ScriptObject parent1;
            parent1 = v.ScriptObjectStackTop().GetParent();
            object[] tempArgs0 = ((Microsoft.JScript.StackFrame)(parent1)).localVars;
            tempArgs0[0] = edvClient3;
            tempArgs0[2] = edvJSData3;
            parent1.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Body of the edvarname helper: returns the Name of the variable named varName. It takes
        /// the same two lookup paths as edvar, through the sender's indexer when a sender is given
        /// and through the server otherwise.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parent1;
            object[] closureParent1;
            EDV.EDVServer.EDVJSData edvJSData2;
            string return_value;
            EDV.EDVServer.Client edvClient2;
            parent1 = v.ScriptObjectStackTop().GetParent();
            closureParent1 = ((Microsoft.JScript.StackFrame)(parent1)).localVars;
            edvClient2 = ((EDV.EDVServer.Client)(closureParent1[0]));
            edvJSData2 = ((EDV.EDVServer.EDVJSData)(closureParent1[2]));
            parent1.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return_value = edvSender[varName].Name;
            }
            else {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient2, edvJSData2).Name;
            }
            Microsoft.JScript.ScriptObject parent3;
            parent3 = v.ScriptObjectStackTop().GetParent();
            object[] tempArgs0 = ((Microsoft.JScript.StackFrame)(parent3)).localVars;
            tempArgs0[0] = edvClient2;
            tempArgs0[2] = edvJSData2;
            parent3.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Body of the edvnew helper. It builds a variable from source with Variable.FromModel.
        /// When no name is given (an omitted script argument arrives as null), that variable is
        /// returned as is. When a name is given, the client clones it under that name and the clone
        /// is returned. Only the client from slot 0 is read and written back, because no data is
        /// needed.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject pop2;
            object[] closureParent1;
            EDV.EDVInterfaces.IVariable return_value;
            EDV.EDVServer.Client edvClient2;
            pop2 = v.ScriptObjectStackTop().GetParent();
            closureParent1 = ((Microsoft.JScript.StackFrame)(pop2)).localVars;
            edvClient2 = ((EDV.EDVServer.Client)(closureParent1[0]));
            pop2.GetParent();
            if ((newName == null)) {
                return_value = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                return_value = edvClient2.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject parent2;
            parent2 = v.ScriptObjectStackTop().GetParent();
            object[] tempArgs0 = ((Microsoft.JScript.StackFrame)(parent2)).localVars;
            tempArgs0[0] = edvClient2;
            parent2.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Body of the edvcode helper: runs the server code pvar with the caller's client. A
        /// non-null args is wrapped in a new EDVJSData, so the called code gets data built from
        /// those arguments; when args is omitted, the caller's data is passed on. Example:
        /// edvcode(x) reuses the current data, while edvcode(x, a) runs x with fresh data built
        /// from a.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject parent1;
            object[] closureParent1;
            EDV.EDVServer.EDVJSData edvJSData2;
            global::System.Object return_value;
            EDV.EDVServer.Client edvClient2;
            parent1 = v.ScriptObjectStackTop().GetParent();
            closureParent1 = ((Microsoft.JScript.StackFrame)(parent1)).localVars;
            edvClient2 = ((EDV.EDVServer.Client)(closureParent1[0]));
            edvJSData2 = ((EDV.EDVServer.EDVJSData)(closureParent1[2]));
            parent1.GetParent();
            return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient2, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData2));
            Microsoft.JScript.ScriptObject parent3;
            parent3 = v.ScriptObjectStackTop().GetParent();
            object[] tempArgs0 = ((Microsoft.JScript.StackFrame)(parent3)).localVars;
            tempArgs0[0] = edvClient2;
            tempArgs0[2] = edvJSData2;
            parent3.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Body of the edvDebugPause helper, which has a stack frame of its own. It repeatedly
        /// hands the line, the local values and a this object to EDVDebug.Pause. Each non-null
        /// string returned by Pause is evaluated in this helper's frame, and the result, or an
        /// error text, becomes localValues for the next Pause call. When Pause returns null the
        /// loop ends and the helper returns.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame) | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            global::System.Object msg = null;
            global::System.Object return_value = null;
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData2;
            Microsoft.JScript.ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
            // Only the data in slot 2 is taken from the enclosing frame, since the pause call
            // needs its debug id and nothing from the client.
            edvJSData2 = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parent1)).localVars[2]));
            parent1.GetParent();
            // A data object that is absent or a JScript null gives debug id 0. The this object
            // passed to Pause is thisObject unless that is null or DBNull.Value, in which case the
            // helper's own this is used. The loop continues for as long as Pause returns text to
            // evaluate.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData2, System.DBNull.Value) ? edvJSData2.edvDebugId : 0L), line, localValues, (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this))) != null) {
                try {
                    // Before evaluating, the data is written back to the enclosing frame and every
                    // local is flushed into this helper's frame slots. The evaluated text reads
                    // variables from the frames, so the flush lets it see the current values.
                    Microsoft.JScript.ScriptObject tempCallerObj0 = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(tempCallerObj0)).localVars[2] = edvJSData2;
                    tempCallerObj0.GetParent();
                    object[] tempArgs0 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    tempArgs0[0] = line;
                    tempArgs0[1] = localValues;
                    tempArgs0[2] = thisObject;
                    tempArgs0[3] = toEval;
                    tempArgs0[4] = msg;
                    tempArgs0[5] = return_value;
                    tempArgs0[6] = edvJSData2;
                    // Evaluates the text in the current engine scope; an exception here skips the
                    // reload below and goes to the catch block.
                    object tempExpr0 = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reloads the data and every local from the frames, because the evaluated text
                    // may have assigned them; line is coerced back to Int32, since evaluated code
                    // can store any type in that slot.
                    Microsoft.JScript.ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
                    edvJSData2 = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parent3)).localVars[2]));
                    parent3.GetParent();
                    object[] tempArgs1 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(tempArgs1[0], System.TypeCode.Int32, false)));
                    localValues = tempArgs1[1];
                    thisObject = tempArgs1[2];
                    toEval = Microsoft.JScript.Convert.ToString(tempArgs1[3], true);
                    msg = tempArgs1[4];
                    return_value = tempArgs1[5];
                    edvJSData2 = ((EDV.EDVServer.EDVJSData)(tempArgs1[6]));
                    // The evaluation result replaces localValues so the next Pause call shows it.
                    // Example: if the text evaluates to 5, Pause receives 5 as localValues.
                    localValues = tempExpr0;
                }
                catch (global::System.Exception ex) {
                    // The exception is turned into its JScript value, and localValues becomes
                    // "Error : " plus its text. The loop then continues, so one failed evaluation
                    // does not end the pause.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(ex, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the loop, the final data is written back to slot 2 of the enclosing frame and
            // the locals to this helper's frame, matching the flush before each evaluation.
            Microsoft.JScript.ScriptObject tempCallerObj1 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(tempCallerObj1)).localVars[2] = edvJSData2;
            tempCallerObj1.GetParent();
            object[] tempArgs2 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            tempArgs2[0] = line;
            tempArgs2[1] = localValues;
            tempArgs2[2] = thisObject;
            tempArgs2[3] = toEval;
            tempArgs2[4] = msg;
            tempArgs2[5] = return_value;
            tempArgs2[6] = edvJSData2;
        }
    }
}
