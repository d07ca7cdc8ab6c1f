/*
 * Runs the change handler for a password-setter variable. When the setter reports it is changing
 * and the incoming sender value is truthy, that value is copied into the password variable and the
 * setter's own value is cleared to an empty string. The constructor ties an instance to its
 * Variable through base.me and jscObject. ValueFromScript then runs the logic inside a JScript
 * engine stack frame: it stores its locals in the frame before each script call, reads them back
 * afterwards, and pops the frame in a finally block. Each static Edv* helper reads the client and
 * script data from slots 0 and 2 of its enclosing frame.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B;
using Convert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// Script-backed handler bound to a single Variable. It is serializable, and the base class is
    /// used through its me field and the ValueFromScript override.
    /// </summary>
    [Serializable]
    public class __VELDETEC__SYSTEM_FTP_PASSWORD_SETTER_ONCHANGING : JSCVariable
    {

        /// <summary>
        /// Script text whose logic ValueFromScript carries out step by step. The two variable paths
        /// here match the literal arguments passed to edvar at the two LateBinding.CallValue sites,
        /// so a change here needs the matching change there.
        /// </summary>
        public static Object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.FTP.PASSWORD.SETTER\").Changing && edvSender.Value) {\r\n\tedvar(\".{VELDETEC}.SYSTEM.FTP.PASSWORD\").Value = edvSender.Value;\r\n\tme.Value = \"\";\r\n}\r\n";

        public const double _edvjsc_time = 1.8331867016683753E+21;

        public static int _edvjsc_line = 27649;

		private void Initialize() {
}
        /// <summary>
        /// Links this handler and the Variable in both directions: base.me points to v, and
        /// v.jscObject points back to this instance.
        /// </summary>
        public __VELDETEC__SYSTEM_FTP_PASSWORD_SETTER_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			Initialize();
            // base.me is assigned inside the comparison, so it holds v even on the early return.
            // When v equals DBNull.Value under JScript equality, the back link on v is not set.
            if (Equality.JScriptEquals(base.me = v, System.DBNull.Value)) return;
            base.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
        }

        /// <summary>
        /// HasStackFrame tells the engine this method manages its own frame. That is why it pushes
        /// a frame first and pops it in the finally block.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
        public override Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
                // Pushes a frame with 15 named slots. The slot indices are a fixed contract: the
                // writes to localVars below use them, and the nested helpers read edvClient at
                // index 0 and edvJSData at index 2 of this frame. Reordering these entries would
                // make the helpers read the wrong objects.
                StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), 
                    new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), 
                    new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), 
                    new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), 
                    new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), 
                    new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), 
                    new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), 
                    new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), 
                    new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), 
                    new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), 
                    new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), 
                    new JSLocalField("session", typeof(Object).TypeHandle, 12), 
                    new JSLocalField("arguments", typeof(Object).TypeHandle, 13), 
                    new JSLocalField("return value", typeof(Object).TypeHandle, 14)}, ((INeedEngine)this).GetEngine());
            // Only set from slot 14 of the frame. No statement in this body assigns a result, so
            // the method returns null unless a called script function wrote that slot.
            Object returnValue = null;
            try {
                // Wraps the static method EdvCodeLinked as a script function named edvcodelinked.
                // The declaration supplies its parameter names, its local layout (client and
                // script data at 3 and 4) and its source text. The later declarations follow the
                // same pattern, each for its own Edv* method.
                ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_PASSWORD_SETTER_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                        "pvarlink", 
                        "psubvar"
                    }, new JSLocalField[] {
                        new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                        new JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                        new JSLocalField("return value", typeof(Object).TypeHandle, 2), 
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", 
                        null, 
                        ((INeedEngine)this).GetEngine());
                // edvar is the only helper this handler actually calls. It resolves both the
                // setter variable and the password variable.
                ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_PASSWORD_SETTER_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] {
                        "varName", 
                        "edvSender"
                    }, new JSLocalField[] {
                        new JSLocalField("varName", typeof(string).TypeHandle, 0), 
                        new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                        new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", 
                        null, 
                        ((INeedEngine)this).GetEngine());
                ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_PASSWORD_SETTER_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                        "varLinkName"
                    }, new JSLocalField[] {
                        new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), 
                        new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", 
                        null, 
                        ((INeedEngine)this).GetEngine());
                ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_PASSWORD_SETTER_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                        "varName"
                    }, new JSLocalField[] {
                        new JSLocalField("varName", typeof(string).TypeHandle, 0), 
                        new JSLocalField("return value", typeof(Object).TypeHandle, 1), 
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", 
                        null, 
                        ((INeedEngine)this).GetEngine());
                ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_PASSWORD_SETTER_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                        "varName"
                    }, new JSLocalField[] {
                        new JSLocalField("varName", typeof(string).TypeHandle, 0), 
                        new JSLocalField("value", typeof(Object).TypeHandle, 1), 
                        new JSLocalField("return value", typeof(Object).TypeHandle, 2), 
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", 
                        null, 
                        ((INeedEngine)this).GetEngine());
                ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_PASSWORD_SETTER_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] {
                        "varName", 
                        "edvSender"
                    }, new JSLocalField[] {
                        new JSLocalField("varName", typeof(string).TypeHandle, 0), 
                        new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                        new JSLocalField("return value", typeof(string).TypeHandle, 2), 
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", 
                        null, 
                        ((INeedEngine)this).GetEngine());
                ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_PASSWORD_SETTER_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {
                        "source", 
                        "newName"
                    }, new JSLocalField[] {
                        new JSLocalField("source", typeof(Object).TypeHandle, 0), 
                        new JSLocalField("newName", typeof(string).TypeHandle, 1), 
                        new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", 
                        null, 
                        ((INeedEngine)this).GetEngine());
                ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_PASSWORD_SETTER_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {
                        "pvar", 
                        "args"
                    }, new JSLocalField[] {
                        new JSLocalField("pvar", typeof(Object).TypeHandle, 0), 
                        new JSLocalField("args", typeof(Object).TypeHandle, 1), 
                        new JSLocalField("return value", typeof(Object).TypeHandle, 2), 
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", 
                        null, 
                        ((INeedEngine)this).GetEngine());
                // Unlike the other declarations, this one passes true for the first flag, which
                // matches the HasStackFrame attribute on EdvDebugPause. That method uses its own
                // seven-slot frame.
                ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_PASSWORD_SETTER_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                        "line", 
                        "localValues", 
                        "thisObject"}, new JSLocalField[] {
                        new JSLocalField("line", typeof(int).TypeHandle, 0), 
                        new JSLocalField("localValues", typeof(Object).TypeHandle, 1), 
                        new JSLocalField("thisObject", typeof(Object).TypeHandle, 2), 
                        new JSLocalField("toEval", typeof(string).TypeHandle, 3), 
                        new JSLocalField("msg:376", typeof(Object).TypeHandle, 4), 
                        new JSLocalField("return value", typeof(Object).TypeHandle, 5), 
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", 
                        null, 
                        ((INeedEngine)this).GetEngine());
                // Late-bound accessors for the Changing and Value members. Their target object is
                // filled in only after the variable has been fetched.
                LateBinding key4 = new LateBinding("Changing");
                LateBinding key5 = new LateBinding("Value");
                Object session; Object arguments;
 // session is the client's jsObject, or null when edvClient equals DBNull.Value. arguments is
 // edvJSData.Arguments, or null under the same test on edvJSData.
 session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (Object)edvClient.jsObject : null; arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (Object)edvJSData.Arguments : null;
                // key1 and key3 are the same object as key4. Setting key3.obj later is what lets
                // key1 read Changing from the setter variable.
                LateBinding key1 = key4;
                LateBinding key3 = key4;
                // Copies every local into the frame before the script call, so that edvar sees the
                // current edvClient and edvJSData through slots 0 and 2.
                StackFrame sf1 = (StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop();
                sf1.localVars[0] = edvClient;
                sf1.localVars[1] = edvSender;
                sf1.localVars[2] = edvJSData;
                sf1.localVars[3] = edvcodelinked;
                sf1.localVars[4] = edvar;
                sf1.localVars[5] = edvarlinked;
                sf1.localVars[6] = edvarvalue;
                sf1.localVars[7] = edvarvalueserialized;
                sf1.localVars[8] = edvarname;
                sf1.localVars[9] = edvnew;
                sf1.localVars[10] = edvcode;
                sf1.localVars[11] = edvDebugPause;
                sf1.localVars[12] = session;
                sf1.localVars[13] = arguments;
                sf1.localVars[14] = returnValue;
                // Calls edvar with a single argument, so its edvSender parameter is missing.
                // EdvVar then takes the server lookup branch rather than indexing into a sender.
                Object setter = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] {
                    ".{VELDETEC}.SYSTEM.FTP.PASSWORD.SETTER"}, false, false, ((INeedEngine)this).GetEngine());
                // Reloads the locals from the frame after the call, because the called function
                // may have written new values into slots 0 and 2.
                sf1 = (StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop();
                edvClient = ((EDV.EDVServer.Client)(sf1.localVars[0]));
                edvSender = ((EDV.EDVServer.Variable)(sf1.localVars[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(sf1.localVars[2]));
                session = ((Object)(sf1.localVars[12]));
                arguments = ((Object)(sf1.localVars[13]));
                returnValue = sf1.localVars[14];
                // Points the Changing binding at the setter variable that edvar returned.
                key3.obj = Convert.ToObject(setter, ((INeedEngine)this).GetEngine());
                // Both operands use JScript truthiness. For example, with Changing true and a
                // sender value of "abc" the block runs; with a sender value of "", 0 or null it is
                // skipped and nothing changes. Changing is read first, and the sender value is
                // read only when Changing is truthy.
                if ((Convert.ToBoolean(key1.GetNonMissingValue(), true)) && (Convert.ToBoolean(edvSender.Value, true))) {
                    // key and key2 are both key5, so assigning key2.obj below sets the object that
                    // key.SetValue writes to.
                    LateBinding key = key5;
                    LateBinding key2 = key5;
                    // sf4 is the same top-of-stack frame as sf1; it is refreshed again before the
                    // nested edvar call.
                    StackFrame sf4 = (StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop();
                    sf4.localVars[0] = edvClient;
                    sf4.localVars[1] = edvSender;
                    sf4.localVars[2] = edvJSData;
                    sf4.localVars[3] = edvcodelinked;
                    sf4.localVars[4] = edvar;
                    sf4.localVars[5] = edvarlinked;
                    sf4.localVars[6] = edvarvalue;
                    sf4.localVars[7] = edvarvalueserialized;
                    sf4.localVars[8] = edvarname;
                    sf4.localVars[9] = edvnew;
                    sf4.localVars[10] = edvcode;
                    sf4.localVars[11] = edvDebugPause;
                    sf4.localVars[12] = session;
                    sf4.localVars[13] = arguments;
                    sf4.localVars[14] = returnValue;
                    // Fetches the password variable the same way as the setter, through edvar with
                    // the sender missing.
                    Object password = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] {
                        ".{VELDETEC}.SYSTEM.FTP.PASSWORD"}, false, false, ((INeedEngine)this).GetEngine());
                    sf1 = (StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop();
                    edvClient = ((EDV.EDVServer.Client)(sf1.localVars[0]));
                    edvSender = ((EDV.EDVServer.Variable)(sf1.localVars[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(sf1.localVars[2]));
                    session = ((Object)(sf1.localVars[12]));
                    arguments = ((Object)(sf1.localVars[13]));
                    returnValue = sf1.localVars[14];
                    // The target object must be set before SetValue. Otherwise the Value binding
                    // would have nothing to write to.
                    key2.obj = Convert.ToObject(password, ((INeedEngine)this).GetEngine());
                    // Writes the incoming sender value into the password variable's Value. With
                    // the earlier example, the password variable becomes "abc".
                    key.SetValue(edvSender.Value);
                    // Clears this handler's own variable to an empty string once the value has
                    // been moved.
                    base.me.Value = "";
                }
                // Stores the final locals back into the frame before the finally block pops it.
                sf1 = (StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop();
                sf1.localVars[0] = edvClient;
                sf1.localVars[1] = edvSender;
                sf1.localVars[2] = edvJSData;
                sf1.localVars[3] = edvcodelinked;
                sf1.localVars[4] = edvar;
                sf1.localVars[5] = edvarlinked;
                sf1.localVars[6] = edvarvalue;
                sf1.localVars[7] = edvarvalueserialized;
                sf1.localVars[8] = edvarname;
                sf1.localVars[9] = edvnew;
                sf1.localVars[10] = edvcode;
                sf1.localVars[11] = edvDebugPause;
                sf1.localVars[12] = session;
                sf1.localVars[13] = arguments;
                sf1.localVars[14] = returnValue;
            } finally {
                ((INeedEngine)this).GetEngine().PopScriptObject();
            }
            return returnValue;
        }

        /// <summary>
        /// Reads the variable named pvarlink, turns its Value into a string with ToString, appends
        /// psubvar, and passes the result to edvServer.edvcode. For example, if the link variable
        /// holds "X" and psubvar is "Y", edvcode receives "XY".
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static Object EdvCodeLinked(Object thisObject, VsaEngine v, string pvarlink, string psubvar) {
            // The parent of the engine's current top scope is taken as the enclosing frame. Client
            // and script data come from its slots 0 and 2, matching the layout pushed in
            // ValueFromScript.
            ScriptObject enclosingScope1 = v.ScriptObjectStackTop().GetParent();
            Object edvClient = ((StackFrame)enclosingScope1).localVars[0];
            Object edvJSData = ((StackFrame)enclosingScope1).localVars[2];
            ScriptObject enclosingScope2 = (ScriptObject)enclosingScope1.GetParent();
            // ToString is invoked through late binding on the converted Value, so any
            // JScript-convertible value is accepted.
            LateBinding key = new LateBinding("ToString");
            key.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, ((EDV.EDVServer.Client)edvClient), ((EDV.EDVServer.EDVJSData)edvJSData)).Value, v);
            Object edvcodelinked = EDV.EDVServer.edvServer.edvcode(Convert.ToString(key.Call(new Object[0], false, false, v), true) + psubvar, ((EDV.EDVServer.Client)edvClient), ((EDV.EDVServer.EDVJSData)edvJSData));
            // Writes the client and script data back to the enclosing frame, keeping it in step
            // with this call's view of them.
            ScriptObject enclosingScope3 = v.ScriptObjectStackTop().GetParent();
            StackFrame sf = (StackFrame)enclosingScope3;
            sf.localVars[0] = edvClient;
            sf.localVars[2] = edvJSData;
            ScriptObject enclosingScope4 = (ScriptObject)enclosingScope3.GetParent();
            return edvcodelinked;
        }

        /// <summary>
        /// When edvSender is given, the variable is looked up by indexing the sender with varName.
        /// Otherwise it is resolved by name through edvServer.edvar, using the enclosing frame's
        /// client and script data.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(Object thisObject, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            ScriptObject enclosingScope1 = v.ScriptObjectStackTop().GetParent();
            Object edvClient = ((StackFrame)enclosingScope1).localVars[0];
            Object edvJSData = ((StackFrame)enclosingScope1).localVars[2];
            ScriptObject enclosingScope2 = (ScriptObject)enclosingScope1.GetParent();
            EDV.EDVInterfaces.IVariable edvar;
            // A script call that omits edvSender arrives here as null, so this null test is how
            // the missing case is detected.
            if (!(edvSender == null)) {
                edvar = ((EDV.EDVInterfaces.IVariable)(((EDV.EDVServer.Variable)edvSender)[varName]));
            }
            else {
                edvar = EDV.EDVServer.edvServer.edvar(varName, ((EDV.EDVServer.Client)edvClient), ((EDV.EDVServer.EDVJSData)edvJSData));
            }
            ScriptObject enclosingScope3 = v.ScriptObjectStackTop().GetParent();
            StackFrame sf = (StackFrame)enclosingScope3;
            sf.localVars[0] = edvClient;
            sf.localVars[2] = edvJSData;
            ScriptObject enclosingScope4 = (ScriptObject)enclosingScope3.GetParent();
            return edvar;
        }

        /// <summary>
        /// Uses double indirection. The variable named varLinkName is read, its Value is turned
        /// into a string, and that string is the name of the variable returned. For example, if the
        /// link variable holds "Z", the result is the variable found under "Z".
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(Object thisObject, VsaEngine v, string varLinkName) {
            ScriptObject enclosingScope1 = v.ScriptObjectStackTop().GetParent();
            Object edvClient = ((StackFrame)enclosingScope1).localVars[0];
            Object edvJSData = ((StackFrame)enclosingScope1).localVars[2];
            ScriptObject enclosingScope2 = (ScriptObject)enclosingScope1.GetParent();
            LateBinding key = new LateBinding("ToString");
            key.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, ((EDV.EDVServer.Client)edvClient), ((EDV.EDVServer.EDVJSData)edvJSData)).Value, v);
            EDV.EDVInterfaces.IVariable edvarlinked = EDV.EDVServer.edvServer.edvar(Convert.ToString(key.Call(new Object[0], false, false, v), true), ((EDV.EDVServer.Client)edvClient), ((EDV.EDVServer.EDVJSData)edvJSData));
            ScriptObject enclosingScope3 = v.ScriptObjectStackTop().GetParent();
            StackFrame sf = (StackFrame)enclosingScope3;
            sf.localVars[0] = edvClient;
            sf.localVars[2] = edvJSData;
            ScriptObject enclosingScope4 = (ScriptObject)enclosingScope3.GetParent();
            return edvarlinked;
        }

        /// <summary>
        /// Returns only the Value of the variable resolved by name. The variable object itself is
        /// not handed back to the caller.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static Object EdvVarValue(Object thisObject, VsaEngine v, string varName) {
            ScriptObject enclosingScope1 = v.ScriptObjectStackTop().GetParent();
            Object edvClient = ((StackFrame)enclosingScope1).localVars[0];
            Object edvJSData = ((StackFrame)enclosingScope1).localVars[2];
            ScriptObject enclosingScope2 = (ScriptObject)enclosingScope1.GetParent();
            Object edvarvalue = EDV.EDVServer.edvServer.edvar(varName, ((EDV.EDVServer.Client)edvClient), ((EDV.EDVServer.EDVJSData)edvJSData)).Value;
            ScriptObject enclosingScope3 = v.ScriptObjectStackTop().GetParent();
            StackFrame sf = (StackFrame)enclosingScope3;
            sf.localVars[0] = edvClient;
            sf.localVars[2] = edvJSData;
            ScriptObject enclosingScope4 = (ScriptObject)enclosingScope3.GetParent();
            return edvarvalue;
        }

        /// <summary>
        /// Returns the variable's ValueSerialized unless its runtime type is an array, in which
        /// case DBNull.Value is returned. For example, a string value comes back unchanged, while
        /// an array-typed value gives DBNull.Value.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static Object EdvVarValueSerialized(Object thisObject, VsaEngine v, string varName) {
            ScriptObject enclosingScope1 = v.ScriptObjectStackTop().GetParent();
            Object edvClient = ((StackFrame)enclosingScope1).localVars[0];
            Object edvJSData = ((StackFrame)enclosingScope1).localVars[2];
            ScriptObject enclosingScope2 = (ScriptObject)enclosingScope1.GetParent();
            // GetType and IsArray are called through late binding on the value, and then on the
            // resulting type.
            LateBinding key = new LateBinding("GetType");
            LateBinding key0 = new LateBinding("IsArray");
            Object value = EDV.EDVServer.edvServer.edvar(varName, ((EDV.EDVServer.Client)edvClient), ((EDV.EDVServer.EDVJSData)edvJSData)).ValueSerialized;
            key.obj = Convert.ToObject(value, v);
            key0.obj = Convert.ToObject(key.Call(new Object[0], false, false, v), v);
            // The script's return of null appears here as DBNull.Value.
            Object edvarvalueserialized = (Convert.ToBoolean(key0.GetNonMissingValue(), true)) ? ((Object)(System.DBNull.Value)) : value;
            ScriptObject enclosingScope3 = v.ScriptObjectStackTop().GetParent();
            StackFrame sf = (StackFrame)enclosingScope3;
            sf.localVars[0] = edvClient;
            sf.localVars[2] = edvJSData;
            ScriptObject enclosingScope4 = (ScriptObject)enclosingScope3.GetParent();
            return edvarvalueserialized;
        }

        /// <summary>
        /// Same lookup rule as EdvVar (the sender index when a sender is given, otherwise the
        /// server lookup), but returns only the variable's Name.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(Object thisObject, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            ScriptObject enclosingScope1 = v.ScriptObjectStackTop().GetParent();
            Object edvClient = ((StackFrame)enclosingScope1).localVars[0];
            Object edvJSData = ((StackFrame)enclosingScope1).localVars[2];
            ScriptObject enclosingScope2 = (ScriptObject)enclosingScope1.GetParent();
            string edvarname;
            if (!(edvSender == null)) {
                edvarname = ((EDV.EDVInterfaces.IVariable)(((EDV.EDVServer.Variable)edvSender)[varName])).Name;
            }
            else {
                edvarname = ((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.edvServer.edvar(varName, ((EDV.EDVServer.Client)edvClient), ((EDV.EDVServer.EDVJSData)edvJSData)))).Name;
            }
            ScriptObject enclosingScope3 = v.ScriptObjectStackTop().GetParent();
            StackFrame sf = (StackFrame)enclosingScope3;
            sf.localVars[0] = edvClient;
            sf.localVars[2] = edvJSData;
            ScriptObject enclosingScope4 = (ScriptObject)enclosingScope3.GetParent();
            return edvarname;
        }

        /// <summary>
        /// With no newName, the result is simply Variable.FromModel(source). With a name, that
        /// model-built variable is cloned under newName through the client.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(Object thisObject, VsaEngine v, Object source, string newName) {
            // Only edvClient is read here because this helper never uses the script data.
            // Correspondingly, only slot 0 is written back below.
            ScriptObject enclosingScope1 = v.ScriptObjectStackTop().GetParent();
            Object edvClient = ((StackFrame)enclosingScope1).localVars[0];
            ScriptObject enclosingScope2 = (ScriptObject)enclosingScope1.GetParent();
            EDV.EDVInterfaces.IVariable edvnew;
            if (newName == null) {
                edvnew = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                edvnew = ((EDV.EDVServer.Client)edvClient).Clone(((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source)), newName);
            }
            ScriptObject enclosingScope3 = v.ScriptObjectStackTop().GetParent();
            StackFrame sf = (StackFrame)enclosingScope3;
            sf.localVars[0] = edvClient;
            ScriptObject enclosingScope4 = (ScriptObject)enclosingScope3.GetParent();
            return edvnew;
        }

        /// <summary>
        /// Runs edvServer.edvcode on pvar. When args is null, the enclosing frame's script data is
        /// passed on. Otherwise a fresh EDVJSData built from args replaces it for that call only.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
        public static Object EdvCode(Object thisObject, VsaEngine v, Object pvar, Object args) {
            ScriptObject enclosingScope1 = v.ScriptObjectStackTop().GetParent();
            Object edvClient = ((StackFrame)enclosingScope1).localVars[0];
            Object edvJSData = ((StackFrame)enclosingScope1).localVars[2];
            ScriptObject enclosingScope2 = (ScriptObject)enclosingScope1.GetParent();
            Object edvcode = EDV.EDVServer.edvServer.edvcode(pvar, ((EDV.EDVServer.Client)edvClient), (args != null) ? new EDV.EDVServer.EDVJSData(args) : ((EDV.EDVServer.EDVJSData)edvJSData));
            ScriptObject enclosingScope3 = v.ScriptObjectStackTop().GetParent();
            StackFrame sf = (StackFrame)enclosingScope3;
            sf.localVars[0] = edvClient;
            sf.localVars[2] = edvJSData;
            ScriptObject enclosingScope4 = (ScriptObject)enclosingScope3.GetParent();
            return edvcode;
        }

        /// <summary>
        /// Interactive debug loop. It repeatedly asks EDVDebug.Pause for an expression, evaluates
        /// each one in the engine, and hands the result or an error text back on the next Pause
        /// call. The loop ends when Pause returns null.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(Object callerThis, VsaEngine v, int line, Object localValues, Object thisObject) {
            // msg and returnValue exist only to fill slots 4 and 5 of this method's own frame, so
            // code run by eval can see and change them.
            Object msg = null; Object returnValue = null; string toEval;
            ScriptObject enclosingScope1 = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)enclosingScope1).localVars[2];
            ScriptObject enclosingScope2 = (ScriptObject)enclosingScope1.GetParent();
            // The debug id is 0 when edvJSData equals DBNull.Value. The reported this object falls
            // back to callerThis when thisObject is null or DBNull.Value.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : callerThis)) != null) {
                try {
                    // Before eval, all locals are copied into this method's frame and edvJSData
                    // into the enclosing frame, so the evaluated text can read and assign them by
                    // name.
                    StackFrame enclosingFrame = (StackFrame)v.ScriptObjectStackTop().GetParent();
                    enclosingFrame.localVars[2] = edvJSData;
                    Object[] locals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = msg;
                    locals[5] = returnValue;
                    locals[6] = edvJSData;
                    // After evaluation, every local is read back from the frames in case the
                    // evaluated text assigned them. The result then overwrites localValues, so the
                    // next Pause call receives it.
                    Object result = Eval.JScriptEvaluate(toEval, v);
                    enclosingFrame = (StackFrame)v.ScriptObjectStackTop().GetParent();
                    edvJSData = (EDV.EDVServer.EDVJSData)enclosingFrame.localVars[2];
                    locals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = (int)Convert.Coerce2(locals[0], TypeCode.Int32, false);
                    localValues = locals[1];
                    thisObject = locals[2];
                    toEval = Convert.ToString(locals[3], true);
                    msg = locals[4];
                    returnValue = locals[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)locals[6];
                    localValues = result;
                }
                catch (Exception exception) {
                    msg = Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Convert.ToString(msg, true);
                }
            }
            // After the loop ends, the final locals are stored back into both frames, leaving them
            // consistent for the caller.
            StackFrame finalEnclosingFrame = (StackFrame)v.ScriptObjectStackTop().GetParent();
            finalEnclosingFrame.localVars[2] = edvJSData;
            Object[] finalLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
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
