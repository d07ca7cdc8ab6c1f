/*
 * Runs a guard for the AUTOMATE variable: when it is changing and its value is truthy, the method
 * reads the AUTOMATE.ENABLED variable and sets AUTOMATE.Value back to false if ENABLED is falsy.
 * The script text kept in _edvjsc_source is carried out by ValueFromScript as C# calls against a
 * JScript stack frame. The helper functions (edvar, edvcode and the rest) are bound to static
 * nested methods. Those methods read edvClient and edvJSData from slots 0 and 2 of the calling
 * frame and write them back afterwards. SaveLocals and LoadLocals keep the C# locals and that
 * frame in step around every script-level call.
 */
using System;
    using EDV.EDVServer;
    using EDV.EDVInterfaces;
    using EDV.EDVServer.EDVJSC;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using Convert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    /// <summary>
    /// A script-backed variable handler whose instance becomes the jscObject of the Variable passed
    /// to its constructor, so ValueFromScript can be invoked for that variable.
    /// </summary>
    [Serializable]
    public class __VELDETEC__SYNCHRO_AUTOMATE_ONCHECKING : JSCVariable {
        /// <summary>
        /// The script text whose behaviour ValueFromScript reproduces, so the C# body and this
        /// string should change together.
        /// </summary>
        public static Object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYNCHRO.AUTOMATE\").Changing && edvar(\".{VELDETEC}.SYNCHRO.AUTOMATE\").Value){\r\n\tif(!edvar(\".{VELDETEC}.SYNCHRO.AUTOMATE.ENABLED\").Value)\r\n\t\tedvar(\".{VELDETEC}.SYNCHRO.AUTOMATE\").Value = false;\r\n}\r\n";
        public const double _edvjsc_time = 1.8331867016680893e+21;
        public static int _edvjsc_line = 54979;
        
        /// <summary>
        /// Entry point for the check: it pushes a frame, declares the helper functions, evaluates
        /// the three nested conditions, pops the frame in finally, and returns return_value, which
        /// starts as null and is only refreshed from frame slot 14.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override Object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData) {
            ScriptFunction edvcodelinked;
            ScriptFunction edvar;
            ScriptFunction edvarlinked;
            ScriptFunction edvarvalue;
            ScriptFunction edvarvalueserialized;
            ScriptFunction edvarname;
            ScriptFunction edvnew;
            ScriptFunction edvcode;
            ScriptFunction edvDebugPause;
            Object session;
            Object arguments;
            Object return_value = null;
            // Slot indices here are positional: SaveLocals writes its arguments in this exact
            // order, LoadLocals reads slots 0, 1, 2, 12, 13 and 14, and the nested helpers read
            // slots 0 and 2 of this frame as their parent, so reordering fields breaks all of
            // them.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
                new JSLocalField("edvClient", typeof(Client).TypeHandle, 0),
                new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
                new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2),
                new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3),
                new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4),
                new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5),
                new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6),
                new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7),
                new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8),
                new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9),
                new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10),
                new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11),
                new JSLocalField("session", typeof(Object).TypeHandle, 12),
                new JSLocalField("arguments", typeof(Object).TypeHandle, 13),
                new JSLocalField("return value", typeof(Object).TypeHandle, 14)}, ((INeedEngine)this).GetEngine());
            // The finally pops the frame pushed above even if a lookup or conversion throws,
            // keeping the engine's script object stack balanced.
            try {
            // Resolves an indirection: reads the variable named pvarlink, takes its Value as a
            // string, appends psubvar and runs edvcode on the result; for example a link holding
            // ".X" with psubvar ".Y" runs the code of ".X.Y".
            edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_AUTOMATE_ONCHECKING).TypeHandle, "edvcodelinked", "edvcodelinked", new String[] {
                    "pvarlink",
                    "psubvar"}, new JSLocalField[] {
                    new JSLocalField("pvarlink", typeof(String).TypeHandle, 0),
                    new JSLocalField("psubvar", typeof(String).TypeHandle, 1),
                    new JSLocalField("return value", typeof(Object).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
            // When a sender is given, the name is looked up relative to that sender by indexing;
            // without one, the lookup goes to edvServer.edvar with the current client and script
            // data.
            edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_AUTOMATE_ONCHECKING).TypeHandle, "edvar", "edvar", new String[] {
                    "varName",
                    "edvSender"}, new JSLocalField[] {
                    new JSLocalField("varName", typeof(String).TypeHandle, 0),
                    new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
                    new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
            // Two-step lookup: the first variable's Value, converted to a string, is used as the
            // name of the variable that is returned.
            edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_AUTOMATE_ONCHECKING).TypeHandle, "edvarlinked", "edvarlinked", new String[] {
                    "varLinkName"}, new JSLocalField[] {
                    new JSLocalField("varLinkName", typeof(String).TypeHandle, 0),
                    new JSLocalField("return value", typeof(IVariable).TypeHandle, 1),
                    new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
                    new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
            // Returns only the Value of the named variable rather than the variable object itself.
            edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_AUTOMATE_ONCHECKING).TypeHandle, "edvarvalue", "edvarvalue", new String[] {
                    "varName"}, new JSLocalField[] {
                    new JSLocalField("varName", typeof(String).TypeHandle, 0),
                    new JSLocalField("return value", typeof(Object).TypeHandle, 1),
                    new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
                    new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
            // Reads ValueSerialized and hides array results, returning null for them so callers
            // only ever receive scalar serialized values.
            edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_AUTOMATE_ONCHECKING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new String[] {
                    "varName"}, new JSLocalField[] {
                    new JSLocalField("varName", typeof(String).TypeHandle, 0),
                    new JSLocalField("value", typeof(Object).TypeHandle, 1),
                    new JSLocalField("return value", typeof(Object).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
            // Same sender-or-server choice as edvar, but returns the Name of the resolved
            // variable.
            edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_AUTOMATE_ONCHECKING).TypeHandle, "edvarname", "edvarname", new String[] {
                    "varName",
                    "edvSender"}, new JSLocalField[] {
                    new JSLocalField("varName", typeof(String).TypeHandle, 0),
                    new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
                    new JSLocalField("return value", typeof(String).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
            // Without a newName the model is turned into a variable directly; with one, the client
            // clones that variable under the new name.
            edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_AUTOMATE_ONCHECKING).TypeHandle, "edvnew", "edvnew", new String[] {
                    "source",
                    "newName"}, new JSLocalField[] {
                    new JSLocalField("source", typeof(Object).TypeHandle, 0),
                    new JSLocalField("newName", typeof(String).TypeHandle, 1),
                    new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
            // Passing args replaces the current script data with a new EDVJSData built from them;
            // leaving args undefined reuses the caller's edvJSData.
            edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_AUTOMATE_ONCHECKING).TypeHandle, "edvcode", "edvcode", new String[] {
                    "pvar",
                    "args"}, new JSLocalField[] {
                    new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
                    new JSLocalField("args", typeof(Object).TypeHandle, 1),
                    new JSLocalField("return value", typeof(Object).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
            // Debug hook that keeps pausing at the given line and evaluating whatever expression
            // the debugger returns, until Pause returns null.
            edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_AUTOMATE_ONCHECKING).TypeHandle, "edvDebugPause", "edvDebugPause", new String[] {
                    "line",
                    "localValues",
                    "thisObject"}, new JSLocalField[] {
                    new JSLocalField("line", typeof(int).TypeHandle, 0),
                    new JSLocalField("localValues", typeof(Object).TypeHandle, 1),
                    new JSLocalField("thisObject", typeof(Object).TypeHandle, 2),
                    new JSLocalField("toEval", typeof(String).TypeHandle, 3),
                    new JSLocalField("msg:722", typeof(Object).TypeHandle, 4),
                    new JSLocalField("return value", typeof(Object).TypeHandle, 5),
                    new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
            // session and arguments fall back to null when the client or script data compares
            // equal to DBNull.Value under JScript equality, so the dereference is skipped in that
            // case.
            session = (Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null : (Object)edvClient.jsObject);
            arguments = (Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null : (Object)edvJSData.Arguments);

            // All locals are flushed into the frame before each lookup, because the nested edvar
            // reads the client and script data from slots 0 and 2 rather than from these C#
            // variables.
            SaveLocals(edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, return_value);
            // Reads the Changing member of the AUTOMATE variable, so the remaining checks run only
            // while a change is in progress.
            LateBinding automateChanging = BindVariableMember(edvar, ".{VELDETEC}.SYNCHRO.AUTOMATE", "Changing");
            // Reloads the locals, since the nested call writes slots 0 and 2 back and the frame is
            // the authoritative copy.
            LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref return_value);
            // The true flag asks for JScript truthiness, so null, zero or an empty string count as
            // false rather than raising an error.
            if (Convert.ToBoolean(automateChanging.GetNonMissingValue(), true)) {
                SaveLocals(edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, return_value);
                // The second condition is the new AUTOMATE value; a falsy value means nothing
                // needs to be undone.
                LateBinding automateValue = BindVariableMember(edvar, ".{VELDETEC}.SYNCHRO.AUTOMATE", "Value");
                LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref return_value);
                if (Convert.ToBoolean(automateValue.GetNonMissingValue(), true)) {
                    SaveLocals(edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, return_value);
                    // The ENABLED variable is looked up through its own full name, not relative to
                    // the AUTOMATE variable.
                    LateBinding enabledValue = BindVariableMember(edvar, ".{VELDETEC}.SYNCHRO.AUTOMATE.ENABLED", "Value");
                    LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref return_value);
                    // Only a falsy ENABLED value leads to the reset; with ENABLED truthy the
                    // change to AUTOMATE is left as it is.
                    if (!Convert.ToBoolean(enabledValue.GetNonMissingValue(), true)) {
                        SaveLocals(edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, return_value);
                        // A fresh binding to AUTOMATE.Value is built so the write goes through the
                        // same edvar lookup as the reads.
                        LateBinding resetValue = BindVariableMember(edvar, ".{VELDETEC}.SYNCHRO.AUTOMATE", "Value");
                        LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref return_value);
                        // Writes false into AUTOMATE.Value, undoing the change that triggered this
                        // check.
                        resetValue.SetValue(false);
                    }
                }
            }
            // A final flush leaves the frame matching the locals before the finally pops it.
            SaveLocals(edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, return_value);
        }
        finally { ((INeedEngine)this).GetEngine().PopScriptObject(); }
            return return_value;
        }

        /// <summary>
        /// Copies values into the top frame's local slots by position, so the caller must pass them
        /// in the JSLocalField order declared when the frame was pushed; extra slots are left
        /// untouched.
        /// </summary>
        private void SaveLocals(params Object[] values) {
            Object[] frame = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
            for (int i = 0; i < values.Length; i++) {
                frame[i] = values[i];
            }
        }

        /// <summary>
        /// Reads back only the slots that nested calls can rewrite or that the body uses; the
        /// helper ScriptFunction slots 3 to 11 are not reloaded, because the body only passes them
        /// on.
        /// </summary>
        private void LoadLocals(ref Client edvClient, ref Variable edvSender, ref EDVJSData edvJSData, ref Object session, ref Object arguments, ref Object return_value) {
            Object[] frame = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
            edvClient = (Client)frame[0];
            edvSender = (Variable)frame[1];
            edvJSData = (EDVJSData)frame[2];
            session = frame[12];
            arguments = frame[13];
            return_value = frame[14];
        }

        /// <summary>
        /// Calls the given edvar ScriptFunction late-bound with just the variable name, using the
        /// current frame's default this object, then returns a binding to the member on the result,
        /// so GetNonMissingValue reads that member and SetValue writes it.
        /// </summary>
        private LateBinding BindVariableMember(ScriptFunction edvarFunction, String varName, String memberName) {
            VsaEngine engine = ((INeedEngine)this).GetEngine();
            LateBinding member = new LateBinding(memberName);
            Object variable = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new Object[] {
                    varName}, false, false, engine);
            // The result is converted to a script object so the late binding can resolve
            // memberName against it at call time.
            member.obj = Convert.ToObject(variable, engine);
            return member;
        }
        
        #region Developer defined methods and properties
        /// <summary>
        /// Stores v in me and, unless v compares equal to DBNull.Value (which JScript equality also
        /// matches for null), points v.jscObject back at this instance so the variable can reach
        /// its script handler.
        /// </summary>
        public __VELDETEC__SYNCHRO_AUTOMATE_ONCHECKING(Variable v, Client edvClient) : 
                base() {
            if (Equality.JScriptEquals(this.me = v, DBNull.Value)) {
                return ;
            }
            this.me.jscObject = (JSCVariable)this;
        }
        #endregion
        
        #region EDVClassLibrary code
        /// <summary>
        /// Static body of the edvcodelinked script function: it takes the client and script data
        /// from the caller's frame, resolves the linked code name and runs it, then writes both
        /// values back to slots 0 and 2.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static Object edvcodelinked(Object @this, VsaEngine v, String pvarlink, String psubvar) {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] arguments = ((StackFrame)parent).localVars;
            Object return_value;
            Client edvClient = (Client)arguments[0];
            EDVJSData edvJSData = (EDVJSData)arguments[2];
            LateBinding toStringCall = new LateBinding("ToString");
            // ToString is called through a late binding so that it works for any value type stored
            // in the linked variable.
            toStringCall.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            return_value = edvServer.edvcode(String.Concat(Convert.ToString(toStringCall.Call(new Object[0], false, false, v), true), psubvar), edvClient, edvJSData);
            // The parent frame is fetched again instead of reusing the earlier reference, so the
            // write-back targets whatever frame is on the stack after edvcode returns.
            parent = v.ScriptObjectStackTop().GetParent();
            arguments = ((StackFrame)parent).localVars;
            arguments[0] = edvClient;
            arguments[2] = edvJSData;
            return return_value;
        }
        
        /// <summary>
        /// Static body of edvar; a sender that compares non-null under JScript equality takes
        /// precedence over the server lookup.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable edvar(Object @this, VsaEngine v, String varName, Variable edvSender) {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] arguments = ((StackFrame)parent).localVars;
            IVariable return_value;
            Client edvClient = (Client)arguments[0];
            EDVJSData edvJSData = (EDVJSData)arguments[2];
            if (!Equality.JScriptEquals(edvSender, null)) {
                return_value = (edvSender[varName]);
            }
            else {
                return_value = (edvServer.edvar(varName, edvClient, edvJSData));
            }
            // Restoring slots 0 and 2 after the lookup keeps the caller's client and script data
            // in place for LoadLocals to read.
            parent = v.ScriptObjectStackTop().GetParent();
            arguments = ((StackFrame)parent).localVars;
            arguments[0] = edvClient;
            arguments[2] = edvJSData;
            return return_value;
        }
        
        /// <summary>
        /// Static body of edvarlinked: the value of the variable named varLinkName is converted to
        /// a string and used as the name for a second lookup.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable edvarlinked(Object @this, VsaEngine v, String varLinkName) {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] arguments = ((StackFrame)parent).localVars;
            IVariable return_value;
            Client edvClient = (Client)arguments[0];
            EDVJSData edvJSData = (EDVJSData)arguments[2];
            LateBinding toStringCall = new LateBinding("ToString");
            toStringCall.obj = Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            return_value = edvServer.edvar(Convert.ToString(toStringCall.Call(new Object[0], false, false, v), true), edvClient, edvJSData);
            parent = v.ScriptObjectStackTop().GetParent();
            arguments = ((StackFrame)parent).localVars;
            arguments[0] = edvClient;
            arguments[2] = edvJSData;
            return return_value;
        }
        
        /// <summary>
        /// Static body of edvarvalue; it returns the Value of the looked-up variable directly, with
        /// no conversion.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static Object edvarvalue(Object @this, VsaEngine v, String varName) {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] arguments = ((StackFrame)parent).localVars;
            Object return_value;
            Client edvClient = (Client)arguments[0];
            EDVJSData edvJSData = (EDVJSData)arguments[2];
            return_value = edvServer.edvar(varName, edvClient, edvJSData).Value;
            parent = v.ScriptObjectStackTop().GetParent();
            arguments = ((StackFrame)parent).localVars;
            arguments[0] = edvClient;
            arguments[2] = edvJSData;
            return return_value;
        }
        
        /// <summary>
        /// Static body of edvarvalueserialized; for an array value it returns DBNull.Value in place
        /// of the script's null.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static Object edvarvalueserialized(Object @this, VsaEngine v, String varName) {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] arguments = ((StackFrame)parent).localVars;
            Client edvClient = (Client)arguments[0];
            EDVJSData edvJSData = (EDVJSData)arguments[2];
            Object return_value;
            LateBinding getTypeCall = new LateBinding("GetType");
            LateBinding isArray = new LateBinding("IsArray");
            Object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeCall.obj = Convert.ToObject(value, v);
            // The IsArray check is done through two late bindings, GetType on the value and then
            // IsArray on the resulting type object.
            isArray.obj = Convert.ToObject(getTypeCall.Call(new Object[0], false, false, v), v);
            return_value = Convert.ToBoolean(isArray.GetNonMissingValue(), true) ? ((Object)System.DBNull.Value) : ((Object)value);
            parent = v.ScriptObjectStackTop().GetParent();
            arguments = ((StackFrame)parent).localVars;
            arguments[0] = edvClient;
            arguments[2] = edvJSData;
            return return_value;
        }
        
        /// <summary>
        /// Static body of edvarname, using the same choice between sender and server as edvar but
        /// returning the resolved Name.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static String edvarname(Object @this, VsaEngine v, String varName, Variable edvSender) {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] arguments = ((StackFrame)parent).localVars;
            String return_value;
            Client edvClient = (Client)arguments[0];
            EDVJSData edvJSData = (EDVJSData)arguments[2];
            if (!Equality.JScriptEquals(edvSender, null)) {
                return_value = (edvSender[varName].Name);
            }
            else {
                return_value = (edvServer.edvar(varName, edvClient, edvJSData).Name);
            }
            parent = v.ScriptObjectStackTop().GetParent();
            arguments = ((StackFrame)parent).localVars;
            arguments[0] = edvClient;
            arguments[2] = edvJSData;
            return return_value;
        }
        
        /// <summary>
        /// Static body of edvnew; it reads only the client from slot 0, because neither branch uses
        /// the script data.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable edvnew(Object @this, VsaEngine v, Object source, String newName) {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] arguments = ((StackFrame)parent).localVars;
            IVariable return_value;
            Client edvClient = (Client)arguments[0];
            // A null newName, which is what an undefined script argument arrives as, returns the
            // model-built variable without cloning it.
            if ((Object)newName == null) {
                return_value = (Variable.FromModel(source));
            }
            else {
                return_value = (edvClient.Clone((IVariable)Variable.FromModel(source), newName));
            }
            parent = v.ScriptObjectStackTop().GetParent();
            arguments = ((StackFrame)parent).localVars;
            arguments[0] = edvClient;
            return return_value;
        }
        
        /// <summary>
        /// Static body of edvcode; a non-null args replaces the script data for this call only,
        /// while the caller's edvJSData is still written back to slot 2 afterwards.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static Object edvcode(Object @this, VsaEngine v, Object pvar, Object args) {
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] arguments = ((StackFrame)parent).localVars;
            Object return_value;
            Client edvClient = (Client)arguments[0];
            EDVJSData edvJSData = (EDVJSData)arguments[2];
            return_value = edvServer.edvcode(pvar, edvClient, (args != null ? new EDVJSData(args) : edvJSData));
            parent = v.ScriptObjectStackTop().GetParent();
            arguments = ((StackFrame)parent).localVars;
            arguments[0] = edvClient;
            arguments[2] = edvJSData;
            return return_value;
        }
        
        /// <summary>
        /// Static body of edvDebugPause. Each string returned by EDVDebug.Pause is evaluated, and
        /// its result or an "Error : " message becomes localValues for the next Pause, so the
        /// debugger sees each answer. The loop ends when Pause returns null.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void edvDebugPause(Object @this, VsaEngine v, int line, Object localValues, Object thisObject) {
            Object msg = null;
            Object return_value = null;
            String toEval;
            ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            EDVJSData edvJSData = (EDVJSData)((StackFrame)parent).localVars[2];
            object[] arguments;
            
            // The debug id falls back to 0 when there is no script data, and a null or DBNull
            // thisObject is replaced with the current this.
            while ((toEval = EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, (Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject)) != null) {
                try {
                    // Before evaluating, the script data goes into the parent frame and every
                    // local goes into this function's own frame, so the evaluated expression sees
                    // current values.
                    parent = v.ScriptObjectStackTop().GetParent();
                    ((StackFrame)parent).localVars[2] = edvJSData;

                    arguments = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                    arguments[0] = line;
                    arguments[1] = localValues;
                    arguments[2] = thisObject;
                    arguments[3] = toEval;
                    arguments[4] = msg;
                    arguments[5] = return_value;
                    arguments[6] = edvJSData;
                    // The expression is evaluated in the engine's current scope, so it can read
                    // and assign the frame slots written just above.
                    Object evaluated = Eval.JScriptEvaluate(toEval, v);
                    // After evaluation every local is reloaded from the frames, because the
                    // evaluated code may have assigned any of them.
                    parent = v.ScriptObjectStackTop().GetParent();
                    edvJSData = (EDVJSData)((StackFrame)parent).localVars[2];

                    arguments = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = (int)Convert.Coerce2(arguments[0], TypeCode.Int32, false);
                    localValues = arguments[1];
                    thisObject = arguments[2];
                    toEval = Convert.ToString(arguments[3], true);
                    msg = arguments[4];
                    return_value = arguments[5];
                    edvJSData = (EDVJSData)arguments[6];
                    // The evaluation result overrides any localValues reloaded from the frame,
                    // because it is what the next Pause call reports.
                    localValues = evaluated;
                }
                catch (Exception e) {
                    // A failed evaluation does not end the loop; the error text is sent back as
                    // localValues on the next Pause.
                    msg = Try.JScriptExceptionValue(e, v);
                    localValues = String.Concat("Error : ", Convert.ToString(msg, true));
                }
            }

            // After the loop ends, the locals and script data are written back to the frames, so
            // later code sees whatever the debug session changed.
            parent = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)parent).localVars[2] = edvJSData;
            arguments = ((StackFrame)v.ScriptObjectStackTop()).localVars;
            arguments[0] = line;
            arguments[1] = localValues;
            arguments[2] = thisObject;
            arguments[3] = toEval;
            arguments[4] = msg;
            arguments[5] = return_value;
            arguments[6] = edvJSData;
        }
        #endregion
    }
}
