/*
 * Builds the script scope in which a variable's script helpers run, and holds the static bodies of
 * those helpers. ValueFromScript pushes a JScript stack frame with fifteen named slots and
 * declares nine script functions, each bound by name to one of the static methods below. It fills
 * the slots with the client, sender, call data, helpers, session and arguments, then pops the
 * frame in a finally block. The helpers read the client from slot 0 and the EDVJSData from slot 2
 * of their parent frame, call EDV.EDVServer.edvServer or the sender variable, and write those
 * slots back. ien drives a pause-and-evaluate loop through EDVDebug.Pause.
 */
using System;
using Microsoft.JScript;
using System.Runtime.CompilerServices;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    [Serializable()]
    public class __VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_ONSCRIPTING : JSCVariable {
        /// <summary>
        /// Static, so one value is shared by every instance; the static constructor sets it to an
        /// empty string.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.8331867016686388E+21;
        /// <summary>
        /// Static and shared like the source field; it is set once in the static constructor and
        /// never changed in this class.
        /// </summary>
        public static int _edvjsc_line;

        /// <summary>
        /// Runs once before first use of the type, so both static fields hold their values before
        /// any instance method reads them.
        /// </summary>
        static __VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_ONSCRIPTING() {
            _edvjsc_source = "";
            _edvjsc_line = 41264;
        }

        private void InitializeFields() {
        }

        /// <summary>
        /// Stores the wrapped variable in the base class's me field, then gives that variable a
        /// back-reference to this wrapper through jscObject.
        /// </summary>
        public __VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_ONSCRIPTING(EDV.EDVServer.Variable variable, EDV.EDVServer.Client edvClient) {
            InitializeFields();
            base.me = variable;
            // JScript loose equality against DBNull.Value, the JScript null, stops here for a
            // script-null variable, so jscObject is only assigned on a real variable.
            if (Microsoft.JScript.Equality.JScriptEquals(base.me, System.DBNull.Value)) return;
            base.me.jscObject = this;
        }

        /// <summary>
        /// Creates the scope for one script call but never changes returnValue, so it returns null;
        /// its effect is the declared functions and the filled slots it leaves for script code
        /// during the call.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine comes from the INeedEngine interface; every frame push, declaration and
            // pop below uses this same engine so that they act on one scope stack.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            Type ownerType = typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_ONSCRIPTING);

            // Slot indexes in this list are the indexes into localVars that the helpers use: 0 is
            // the client and 2 is the EDVJSData. Reordering the entries would make ief to ien read
            // the wrong objects.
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
                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)
            }, engine);

            // Locals that mirror the frame slots; they are only copied into localVars once every
            // helper has been declared.
            Microsoft.JScript.ScriptFunction edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause;
            object session, arguments;
            object returnValue = null;

            // Every declaration passes a method name such as "ief" as its third argument, which
            // binds the script function to the static method with that name on ownerType. Renaming
            // one of those methods without changing its string breaks the binding. The source text
            // in each call is what the debugger and script see; the static method holds the code
            // that runs.
            try {
                // Fonction edvcodelinked
                edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(ownerType.TypeHandle, "edvcodelinked", "ief",
                    new string[] { "pvarlink", "psubvar" },
                    new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                    }, false, false,
                    "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",
                    null, engine);

                // Fonction edvar
                edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(ownerType.TypeHandle, "edvar", "ieg",
                    new string[] { "varName", "edvSender" },
                    new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                    }, false, false,
                    "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",
                    null, engine);

                // Fonction edvarlinked
                edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(ownerType.TypeHandle, "edvarlinked", "ieh",
                    new string[] { "varLinkName" },
                    new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
                    }, false, false,
                    "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",
                    null, engine);

                // Fonction edvarvalue
                edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(ownerType.TypeHandle, "edvarvalue", "iei",
                    new string[] { "varName" },
                    new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
                    }, false, false,
                    "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",
                    null, engine);

                // Fonction edvarvalueserialized
                edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(ownerType.TypeHandle, "edvarvalueserialized", "iej",
                    new string[] { "varName" },
                    new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                    }, false, false,
                    "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",
                    null, engine);

                // Fonction edvarname
                edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(ownerType.TypeHandle, "edvarname", "iek",
                    new string[] { "varName", "edvSender" },
                    new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                    }, false, false,
                    "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",
                    null, engine);

                // Fonction edvnew
                edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(ownerType.TypeHandle, "edvnew", "iel",
                    new string[] { "source", "newName" },
                    new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
                    }, false, false,
                    "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",
                    null, engine);

                // Fonction edvcode
                edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(ownerType.TypeHandle, "edvcode", "iem",
                    new string[] { "pvar", "args" },
                    new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                    }, false, false,
                    "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",
                    null, engine);

                // Fonction edvDebugPause
                edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(ownerType.TypeHandle, "edvDebugPause", "ien",
                    new string[] { "line", "localValues", "thisObject" },
                    new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("msg:550", typeof(object).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
                    }, true, false,
                    "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",
                    null, engine);

                // Session is the client's jsObject, or null when the client is script-null, so
                // script code can test session before using it.
                if (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value))
                    session = edvClient.jsObject;
                else
                    session = null;

                // Exposes the call's argument data as the script variable arguments; a script-null
                // EDVJSData gives null rather than an exception.
                if (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value))
                    arguments = edvJSData.Arguments;
                else
                    arguments = null;

                // The frame pushed above is on top of the scope stack here, so these slots are the
                // ones named in the JSLocalField list. The helpers later reach them as their
                // parent frame.
                object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;

                // Each assignment fills the slot with the same index in the JSLocalField list;
                // slot 14 receives the still-null returnValue.
                localVars[0] = edvClient;
                localVars[1] = edvSender;
                localVars[2] = edvJSData;
                localVars[3] = edvcodelinked;
                localVars[4] = edvar;
                localVars[5] = edvarlinked;
                localVars[6] = edvarvalue;
                localVars[7] = edvarvalueserialized;
                localVars[8] = edvarname;
                localVars[9] = edvnew;
                localVars[10] = edvcode;
                localVars[11] = edvDebugPause;
                localVars[12] = session;
                localVars[13] = arguments;
                localVars[14] = returnValue;
            } finally {
                // Runs even when a declaration throws, so the scope stack is never left with this
                // method's frame on top.
                engine.PopScriptObject();
            }
            return returnValue;
        }
        /// <summary>
        /// Backs edvcodelinked: it reads a link variable, takes its value as text, appends a
        /// suffix, and runs the code found under the resulting name. For example, if pvarlink names
        /// a variable whose value is "Pump1" and psubvar is ".Start", edvcode receives
        /// "Pump1.Start".
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object ief(object _tosca, Microsoft.JScript.Vsa.VsaEngine _engine, string pvarlink, string psubvar) {
            // The top of the scope stack is this call's own scope, so the parent is the frame that
            // holds the client and call data.
            object[] localVars = ((Microsoft.JScript.StackFrame)_engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            // ToString is bound late and called on the value converted to a script object, so
            // values of any type turn into text the way script code would.
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, _engine);
            // Concatenation is value text first, then psubvar, with no separator added; the
            // current EDVJSData is passed on unchanged.
            object result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, _engine), true), psubvar), edvClient, edvJSData);
            // The frame is fetched again after the nested call, and the two slots are written back
            // with the values read on entry.
            object[] localVars1 = ((Microsoft.JScript.StackFrame)_engine.ScriptObjectStackTop().GetParent()).localVars;
            localVars1[0] = edvClient;
            localVars1[2] = edvJSData;
            return result;
        }
        /// <summary>
        /// Backs edvar: it looks a name up in the sender variable when one is given, otherwise it
        /// looks the name up on the server using the current client and call data.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable ieg(object _tosca, Microsoft.JScript.Vsa.VsaEngine _engine, string varName, EDV.EDVServer.Variable edvSender) {
            object[] localVars = ((Microsoft.JScript.StackFrame)_engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            EDV.EDVInterfaces.IVariable result;
            // A null sender, or one JScript equality treats as null, falls through to the server
            // lookup. With a sender, only its indexer is used and the client and EDVJSData are not
            // consulted.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            result = edvSender[varName];
            else
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            // Writes slot 0 and slot 2 back after the lookup, in the same way as the other
            // helpers.
            object[] localVars1 = ((Microsoft.JScript.StackFrame)_engine.ScriptObjectStackTop().GetParent()).localVars;
            localVars1[0] = edvClient;
            localVars1[2] = edvJSData;
            return result;
        }
        /// <summary>
        /// Backs edvarlinked, a two-step lookup: the value of the variable named varLinkName is
        /// used as the name of a second variable, which is returned. If variable "Link" holds
        /// "Tank1", the result is variable "Tank1".
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable ieh(object _tosca, Microsoft.JScript.Vsa.VsaEngine _engine, string varLinkName) {
            object[] localVars = ((Microsoft.JScript.StackFrame)_engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            // The first lookup's Value is turned into text through a late-bound ToString, as in
            // ief.
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, _engine);
            // The second lookup uses the same client and EDVJSData as the first, so both names
            // resolve in the same context.
            EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, _engine), true), edvClient, edvJSData);
            object[] localVars1 = ((Microsoft.JScript.StackFrame)_engine.ScriptObjectStackTop().GetParent()).localVars;
            localVars1[0] = edvClient;
            localVars1[2] = edvJSData;
            return result;
        }
        /// <summary>
        /// Backs edvarvalue: one server lookup, returning the variable's Value as an object with no
        /// conversion.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object iei(object _tosca, Microsoft.JScript.Vsa.VsaEngine _engine, string varName) {
            object[] localVars = ((Microsoft.JScript.StackFrame)_engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            // Only Value is read; the variable object itself is not returned.
            object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            object[] localVars1 = ((Microsoft.JScript.StackFrame)_engine.ScriptObjectStackTop().GetParent()).localVars;
            localVars1[0] = edvClient;
            localVars1[2] = edvJSData;
            return result;
        }
        /// <summary>
        /// Backs edvarvalueserialized: it returns a variable's ValueSerialized unless that value's
        /// runtime type is an array.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object iej(object _tosca, Microsoft.JScript.Vsa.VsaEngine _engine, string varName) {
            object[] localVars = ((Microsoft.JScript.StackFrame)_engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayGet = new Microsoft.JScript.LateBinding("IsArray");
            // The serialized value is read once and kept, so the type check and the returned value
            // refer to the same object.
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, _engine);
            // GetType is called late-bound and then IsArray is read from the Type it returns.
            isArrayGet.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, _engine), _engine);
            object result;
            // For an array the result is DBNull.Value, the script null, so an array never reaches
            // the caller; for any other type the value is returned as it is.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayGet.GetNonMissingValue(), true))
            result = System.DBNull.Value;
            else
            result = value;
            object[] localVars1 = ((Microsoft.JScript.StackFrame)_engine.ScriptObjectStackTop().GetParent()).localVars;
            localVars1[0] = edvClient;
            localVars1[2] = edvJSData;
            return result;
        }
        /// <summary>
        /// Backs edvarname: it returns the Name of the resolved variable, with the same
        /// sender-or-server choice as ieg.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string iek(object _tosca, Microsoft.JScript.Vsa.VsaEngine _engine, string varName, EDV.EDVServer.Variable edvSender) {
            object[] localVars = ((Microsoft.JScript.StackFrame)_engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            string result;
            // With a sender, the name comes from the sender's indexer entry. Without one, it comes
            // from the server lookup in the current context.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            result = edvSender[varName].Name;
            else
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            object[] localVars1 = ((Microsoft.JScript.StackFrame)_engine.ScriptObjectStackTop().GetParent()).localVars;
            localVars1[0] = edvClient;
            localVars1[2] = edvJSData;
            return result;
        }
        /// <summary>
        /// Backs edvnew: it builds a variable from a model through Variable.FromModel and, when a
        /// new name is given, has the client clone it under that name.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable iel(object _tosca, Microsoft.JScript.Vsa.VsaEngine _engine, object source, string newName) {
            object[] localVars = ((Microsoft.JScript.StackFrame)_engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVInterfaces.IVariable result;
            // A null newName returns the variable built from the model as it is, with no cloning
            // and no use of the client.
            if (newName == null)
            result = EDV.EDVServer.Variable.FromModel(source);
            else
            result = edvClient.Clone(((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source)), newName);
            // This helper reads and writes only slot 0, because it does not use the call data.
            object[] localVars1 = ((Microsoft.JScript.StackFrame)_engine.ScriptObjectStackTop().GetParent()).localVars;
            localVars1[0] = edvClient;
            return result;
        }
        /// <summary>
        /// Backs edvcode: it runs server code for pvar, either in the current call context or in a
        /// fresh EDVJSData built from args.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object iem(object _tosca, Microsoft.JScript.Vsa.VsaEngine _engine, object pvar, object args) {
            object[] localVars = ((Microsoft.JScript.StackFrame)_engine.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            object result;
            // Non-null args wrap into a new EDVJSData, so the called code sees those arguments and
            // not the caller's. Null args reuse the caller's EDVJSData.
            if (args != null)
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, new EDV.EDVServer.EDVJSData(args));
            else
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, edvJSData);
            object[] localVars1 = ((Microsoft.JScript.StackFrame)_engine.ScriptObjectStackTop().GetParent()).localVars;
            localVars1[0] = edvClient;
            localVars1[2] = edvJSData;
            return result;
        }
        /// <summary>
        /// Backs edvDebugPause, and also keeps its own frame. The frame's slots 0 to 6 hold line,
        /// localValues, thisObject, toEval, msg, return value and EDVJSData, so evaluated text can
        /// read and assign them by name.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void ien(object _tosca, Microsoft.JScript.Vsa.VsaEngine _engine, int line, object localValues, object thisObject) {
            // The parent scope is the frame whose slot 2 holds the EDVJSData. The debug id is read
            // from it, and it is written back on every pass.
            Microsoft.JScript.ScriptObject scope = _engine.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)scope).localVars[2];
            string toEval = null;
            object msg = null;
            object returnValue = null;

            // Each round, Pause receives the debug id (0 when EDVJSData is script-null), the line,
            // the latest localValues and a this-object. When thisObject is null or DBNull, the
            // function's own this (_tosca) is used. A non-null return is text to evaluate; null
            // ends the loop.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(
                        !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
                        line,
                        localValues,
                        !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : _tosca)) != null) {
                // Before evaluating, the current values go into the frame slots so the evaluated
                // text sees up-to-date locals.
                try {
                    ((Microsoft.JScript.StackFrame)_engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
                    object[] frameVars = ((Microsoft.JScript.StackFrame)_engine.ScriptObjectStackTop()).localVars;
                    frameVars[0] = line;
                    frameVars[1] = localValues;
                    frameVars[2] = thisObject;
                    frameVars[3] = toEval;
                    frameVars[4] = msg;
                    frameVars[5] = returnValue;
                    frameVars[6] = edvJSData;

                    // The text is evaluated in the engine's current scope, which is ien's frame
                    // with the parent frame above it, so it can also reach the helpers and
                    // session.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, _engine);

                    // The evaluated text may have assigned locals, so every slot is read back
                    // before the next Pause; the Int32 coercion below keeps line usable as an int.
                    edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)_engine.ScriptObjectStackTop().GetParent()).localVars[2];
                    frameVars = ((Microsoft.JScript.StackFrame)_engine.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(frameVars[0], TypeCode.Int32, false);
                    localValues = frameVars[1];
                    thisObject = frameVars[2];
                    toEval = Microsoft.JScript.Convert.ToString(frameVars[3], true);
                    msg = frameVars[4];
                    returnValue = frameVars[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)frameVars[6];
                    localValues = evaluated;
                }
                catch (System.Exception ex) {
                    // A throwing evaluation does not leave the loop: its exception value is kept
                    // in msg and shown to the next Pause as "Error : " followed by the message
                    // text.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(ex, _engine);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }

            ((Microsoft.JScript.StackFrame)_engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
            // After the loop the last values are copied into the frame slots once more, so the
            // frame and the locals agree when the function returns.
            object[] finalVars = ((Microsoft.JScript.StackFrame)_engine.ScriptObjectStackTop()).localVars;
            finalVars[0] = line;
            finalVars[1] = localValues;
            finalVars[2] = thisObject;
            finalVars[3] = toEval;
            finalVars[4] = msg;
            finalVars[5] = returnValue;
            finalVars[6] = edvJSData;
        }
    }
}
