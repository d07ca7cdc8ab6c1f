/*
 * Runs one event script on the server: when the INDEX variable's Changing reads as true, it sets
 * the Value of the DATATABLE.CLOSE variable to true. ValueFromScript pushes a JScript stack frame
 * with fifteen slots, which hold the client, the sender, the script data, nine helper functions,
 * the session, the arguments and the return value. It then reaches variables through the edvar
 * helper by late binding. The static helper methods behind those functions read edvClient and
 * edvJSData from slots 0 and 2 of the frame above them, and write them back before returning.
 * Because of that shared frame, every helper call in ValueFromScript copies the locals into the
 * frame first and reloads them afterwards, and the frame is popped in a finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using EDV;
    using EDV.EDVServer;
    
    
    /// <summary>
    /// <para>JScript class :  javascript __VELDETEC_.ADMIN_._SAISIE_._INFOCHARGNT.INDEX_._ONCHANGING</para>
    /// </summary>
    [Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_INFOCHARGNT_INDEX_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {
        
        // Source code of the EDV javascript
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016658393E+21;
        
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once per type, before the class is first used, and fills the two static fields that
        /// describe the script. ValueFromScript does not read either field.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification="Its a Code Analysis bug")]
        static __VELDETEC__ADMIN_SAISIE_INFOCHARGNT_INDEX_ONCHANGING() {
            // The text is the script this class carries out: test Changing on the INDEX variable
            // and, when it is true, set Value on the DATATABLE.CLOSE variable. ValueFromScript
            // performs the same two steps by hand through late bindings.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.INDEX\").Changing)\r\n{\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.CLOSE\").Value = true;\r\n}\r\n";
            _edvjsc_line = 22734;
        }
        
        private void InitializeFields() {
        }
        
        public  __VELDETEC__ADMIN_SAISIE_INFOCHARGNT_INDEX_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            InitializeFields();
            // The assignment happens inside the comparison, so the field is set even when the
            // early return is taken. The comparison is JScript equality with DBNull.Value (JScript
            // null), so it also matches a C# null (JScript undefined).
            if (Microsoft.JScript.Equality.JScriptEquals((object)(this.me = v), (object)(System.DBNull.Value))) {
                return;
            }
            // Reached only for a variable that is neither JScript null nor undefined; its
            // jscObject then points back at this instance.
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// Carries out the script for one event. It builds the helper functions, publishes them
        /// with the call's arguments in a new stack frame, checks Changing on INDEX and, when that
        /// is true, sets Value on CLOSE. It returns whatever the frame's return-value slot holds at
        /// the end.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The frame's slots are addressed by position. Every helper method below relies on
            // slot 0 holding edvClient and slot 2 holding edvJSData, so reordering these entries
            // would make the helpers read the wrong values. The push comes before the try, so the
            // finally only pops a frame that was actually pushed.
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
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
            // The script text has no return statement, so nothing assigns this directly. It is
            // copied into slot 14 before each helper call and read back afterwards, so a value
            // left in that slot during a call would be returned.
            object returnValue = null;
            try {
                // Each JScriptFunctionDeclaration call wraps one static method of this class,
                // named by the third argument, as a script function. It also supplies the
                // function's parameter names, a local layout and its JScript source text. The
                // trailing edvClient and edvJSData entries are outer values that the method reads
                // from the parent frame. This first one, edvcodelinked, runs code whose name is a
                // linked variable's value plus a suffix.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_INDEX_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvar is the only helper the script body calls. Its static method, EdvVar,
                // returns an IVariable looked up either through a given sender or through the
                // server.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_INDEX_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvarlinked resolves one level of indirection: the value of the named variable
                // is itself the name of the variable that is returned.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_INDEX_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvarvalue returns the Value of a named variable rather than the variable
                // itself.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_INDEX_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvarvalueserialized returns ValueSerialized but turns array values into JScript
                // null. Its extra local slot holds the intermediate value.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_INDEX_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvarname returns only the Name, taken from the sender when one is given and
                // from the server otherwise.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_INDEX_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvnew declares no edvJSData entry because it only needs the client, which it
                // uses for Clone.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_INDEX_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvcode runs a piece of code named by pvar. It uses new script data built from
                // args when args is given, and the current data otherwise.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_INDEX_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // edvDebugPause is the only helper whose first flag is true, matching
                // HasStackFrame on EdvDebugPause. Its locals live in a frame because its loop
                // evaluates text that may read and assign them. msg:308 is the slot for the caught
                // error.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_INDEX_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:308", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // A late binding resolves its member by name at run time, so Changing and Value
                // are found on whatever object edvar returns. Each binding is created once and
                // pointed at its target through obj.
                Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
                // Comparing with DBNull.Value is JScript's test against null, which is also true
                // for undefined (a C# null). A missing client therefore yields a null session
                // instead of a member access on it.
                object session = !Microsoft.JScript.Equality.JScriptEquals((object)edvClient, (object)System.DBNull.Value) ? (object)edvClient.@jsObject : null;
                // Same test for edvJSData: arguments is its Arguments when the data is present and
                // null otherwise.
                object arguments = !Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? (object)edvJSData.@Arguments : null;
                // Before each call into script, every local is written into its frame slot so the
                // called helper reads current values from its parent frame.
                object[] frameVars = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                frameVars[0] = edvClient;
                frameVars[1] = edvSender;
                frameVars[2] = edvJSData;
                frameVars[3] = edvcodelinked;
                frameVars[4] = edvar;
                frameVars[5] = edvarlinked;
                frameVars[6] = edvarvalue;
                frameVars[7] = edvarvalueserialized;
                frameVars[8] = edvarname;
                frameVars[9] = edvnew;
                frameVars[10] = edvcode;
                frameVars[11] = edvDebugPause;
                frameVars[12] = session;
                frameVars[13] = arguments;
                frameVars[14] = returnValue;
                // Calls edvar with only the variable name, as the script text does, and the
                // engine's default this-object.
                object indexVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.INDEX"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // The helper writes slots 0 and 2 back when it returns, so the locals are reloaded
                // from the frame before they are used again.
                frameVars = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(frameVars[0]));
                edvSender = ((EDV.EDVServer.Variable)(frameVars[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars[2]));
                session = frameVars[12];
                arguments = frameVars[13];
                returnValue = frameVars[14];
                // Convert.ToObject wraps the returned IVariable for late binding.
                // GetNonMissingValue then reads its Changing member.
                changingBinding.@obj = Microsoft.JScript.Convert.ToObject(indexVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // ToBoolean applies JScript truthiness, so a Changing that reads as false, 0, NaN,
                // an empty string, null or undefined skips the branch.
                if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true)) {
                    // Same save, call and reload sequence as around the first edvar call, now for
                    // the CLOSE variable.
                    frameVars = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    frameVars[0] = edvClient;
                    frameVars[1] = edvSender;
                    frameVars[2] = edvJSData;
                    frameVars[3] = edvcodelinked;
                    frameVars[4] = edvar;
                    frameVars[5] = edvarlinked;
                    frameVars[6] = edvarvalue;
                    frameVars[7] = edvarvalueserialized;
                    frameVars[8] = edvarname;
                    frameVars[9] = edvnew;
                    frameVars[10] = edvcode;
                    frameVars[11] = edvDebugPause;
                    frameVars[12] = session;
                    frameVars[13] = arguments;
                    frameVars[14] = returnValue;
                    object closeVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.CLOSE"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    // Reloads the locals the second helper call may have rewritten before CLOSE's
                    // Value is set.
                    frameVars = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = ((EDV.EDVServer.Client)(frameVars[0]));
                    edvSender = ((EDV.EDVServer.Variable)(frameVars[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars[2]));
                    session = frameVars[12];
                    arguments = frameVars[13];
                    returnValue = frameVars[14];
                    // Writing true through the late binding sets Value on the DATATABLE.CLOSE
                    // variable, the one assignment the script text makes.
                    valueBinding.@obj = Microsoft.JScript.Convert.ToObject(closeVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    valueBinding.SetValue(true);
                }
                // Final copy of the locals into the frame, done on both paths before the frame is
                // popped.
                frameVars = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                frameVars[0] = edvClient;
                frameVars[1] = edvSender;
                frameVars[2] = edvJSData;
                frameVars[3] = edvcodelinked;
                frameVars[4] = edvar;
                frameVars[5] = edvarlinked;
                frameVars[6] = edvarvalue;
                frameVars[7] = edvarvalueserialized;
                frameVars[8] = edvarname;
                frameVars[9] = edvnew;
                frameVars[10] = edvcode;
                frameVars[11] = edvDebugPause;
                frameVars[12] = session;
                frameVars[13] = arguments;
                frameVars[14] = returnValue;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
            }
            // Runs after the finally has popped the frame. It returns the value last read from
            // slot 14, which stays null unless something placed a value in that slot.
            return returnValue;
        }
        
        /// <summary>
        /// Backs edvcodelinked. It reads the variable named pvarlink, turns its Value into text by
        /// calling ToString through late binding, appends psubvar and runs the result with edvcode.
        /// For example, a linked value "A.B" with psubvar ".C" runs "A.B.C".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // Reads edvClient and edvJSData from slots 0 and 2 of the parent frame, where
            // ValueFromScript stored them before the call.
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[2]));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // The late-bound ToString works for whatever type Value holds; Convert.ToString then
            // makes sure the result is a string before psubvar is appended.
            toStringBinding.@obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).@Value, v);
            object result = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar), edvClient, edvJSData);
            // Writes the two values back to the same slots, because the caller reloads slots 0 and
            // 2 after each call. Every helper except EdvNew and EdvDebugPause ends with this same
            // step.
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)callerFrame).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)(object)callerFrame).localVars[2] = edvJSData;
            return result;
        }
        
        /// <summary>
        /// Backs edvar. When a sender is given, the name is looked up through the sender's indexer;
        /// otherwise the server resolves it for the client and script data taken from the frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[2]));
            EDV.EDVInterfaces.IVariable result = null;
            // A C# null here is JScript undefined, so this matches the script text's edvSender !=
            // undefined test.
            if ((edvSender != null)) {
                result = edvSender[varName];
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)callerFrame).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)(object)callerFrame).localVars[2] = edvJSData;
            return result;
        }
        
        /// <summary>
        /// Backs edvarlinked with two server lookups: the first yields a name, the second yields
        /// the variable. For example, if LINK holds "X.Y", the result is the variable X.Y.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[2]));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.@obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).@Value, v);
            // The linked value is turned into text the same way as in EdvCodeLinked before it is
            // used as a variable name.
            EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)callerFrame).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)(object)callerFrame).localVars[2] = edvJSData;
            return result;
        }
        
        /// <summary>
        /// Backs edvarvalue: one server lookup whose Value is returned as is.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[2]));
            object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).@Value;
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)callerFrame).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)(object)callerFrame).localVars[2] = edvJSData;
            return result;
        }
        
        /// <summary>
        /// Backs edvarvalueserialized. It gets ValueSerialized and asks the value's type for
        /// IsArray through two late bindings. Arrays come back as JScript null; any other value
        /// passes through unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[2]));
            object result;
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).@ValueSerialized;
            getTypeBinding.@obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayBinding.@obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
                // DBNull.Value is the JScript null that the script text's return null stands for.
                result = System.DBNull.Value;
            }
            else {
                result = value;
            }
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)callerFrame).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)(object)callerFrame).localVars[2] = edvJSData;
            return result;
        }
        
        /// <summary>
        /// Backs edvarname. It follows the same sender or server choice as EdvVar but returns only
        /// the Name string.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[2]));
            string result = null;
            if ((edvSender != null)) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)callerFrame).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)(object)callerFrame).localVars[2] = edvJSData;
            return result;
        }
        
        /// <summary>
        /// Backs edvnew. Without newName it returns the variable that Variable.FromModel builds
        /// from source; with newName the client clones that variable under the new name. Only slot
        /// 0 is read and written back, because no script data is needed.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[0]));
            EDV.EDVInterfaces.IVariable result = null;
            // Corresponds to newName == undefined in the script text, meaning edvnew was called
            // with one argument.
            if ((newName == null)) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)callerFrame).localVars[0] = edvClient;
            return result;
        }
        
        /// <summary>
        /// Backs edvcode. It passes pvar and the client to the server's edvcode. When args is
        /// given, new EDVJSData is built from it; otherwise the current script data is reused. For
        /// example, edvcode(name) shares this call's data, while edvcode(name, a) runs with data
        /// made from a.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[2]));
            // A null args is JScript undefined, matching args === undefined in the script text.
            object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)callerFrame).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)(object)callerFrame).localVars[2] = edvJSData;
            return result;
        }
        
        /// <summary>
        /// Backs edvDebugPause. It hands the line, the local values and a this-object to
        /// EDVDebug.Pause and evaluates each string Pause returns. The result, or an error text, is
        /// fed back as localValues into the next Pause until Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object message = null;
            object returnValue = null;
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[2]));
            // The debug id falls back to 0 when edvJSData is JScript null or undefined. The
            // this-object falls back to this method's @this when thisObject is either. Pause is
            // called again after every evaluation.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? ((long)(0)) : edvJSData.edvDebugId), line, localValues, ((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)System.DBNull.Value)) ? @this : thisObject))) != null) {
                try {
                    // Before each evaluation, the current locals are written into this method's
                    // own frame and into slot 2 of the parent, so the evaluated text can read them
                    // by name.
                    Microsoft.JScript.ScriptObject parentBefore = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(object)parentBefore).localVars[2] = edvJSData;
                    object[] frameVars = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    frameVars[0] = line;
                    frameVars[1] = localValues;
                    frameVars[2] = thisObject;
                    frameVars[3] = toEval;
                    frameVars[4] = message;
                    frameVars[5] = returnValue;
                    frameVars[6] = edvJSData;
                    // Evaluates in the engine's current scope. The text may assign any of these
                    // locals, which is why all of them are reloaded afterwards.
                    object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
                    // edvJSData is read from the parent first and then from the own frame. The
                    // value kept is the one from the own frame's slot 6.
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)parentAfter).localVars[2]));
                    frameVars = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(frameVars[0], System.TypeCode.Int32, false)));
                    localValues = frameVars[1];
                    thisObject = frameVars[2];
                    toEval = Microsoft.JScript.Convert.ToString(frameVars[3], true);
                    message = frameVars[4];
                    returnValue = frameVars[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars[6]));
                    // The evaluation result replaces the reloaded localValues, so the next Pause
                    // receives it; for example, evaluating "1+1" passes 2.
                    localValues = evalResult;
                }
                catch (System.Exception exception) {
                    // Any exception is turned into its JScript value and passed on as text, "Error
                    // : " followed by the message, so one failing evaluation does not end the
                    // loop.
                    message = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(message, true));
                }
            }
            // Once Pause returns null, the final locals go back to the parent's slot 2 and to the
            // own frame, in the same layout used before each evaluation.
            Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)parentAtEnd).localVars[2] = edvJSData;
            object[] finalVars = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
            finalVars[0] = line;
            finalVars[1] = localValues;
            finalVars[2] = thisObject;
            finalVars[3] = toEval;
            finalVars[4] = message;
            finalVars[5] = returnValue;
            finalVars[6] = edvJSData;
        }
    }
}
