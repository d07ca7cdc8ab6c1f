/*
 * Runs a change handler for a server variable: when the SYNCHRO.RELATIONS.XML.SET variable reports
 * Changing, it copies the Value of the SYNCHRO.RELATIONS.XML variable into the ValueSerialized
 * property of that variable's Parent. The constructor attaches the handler object to its server
 * Variable, and ValueFromScript does the work. ValueFromScript pushes a JScript stack frame of
 * fifteen slots, declares nine script helpers backed by the static Edv* methods, and reads each
 * variable through the edvar helper by late binding. That frame is the shared state: the locals
 * are copied into it before each helper call and read back afterwards, because the helpers take
 * edvClient from slot 0 and edvJSData from slot 2 of their parent frame and write them back when
 * they finish. A finally block pops the frame, so the engine's script-object stack is restored
 * even when a helper throws.
 */
using System;
using Microsoft.JScript;
using EDV;
using EDV.EDVInterfaces;
using EDV.EDVServer;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// Script-backed handler object for one server variable; the JScript engine reaches its state
    /// through the frame that ValueFromScript pushes, not through C# fields.
    /// </summary>
    [Serializable]
    public class __VELDETEC__SYNCHRO_RELATIONS_XML_SET_ONCHANGING : JSCVariable
    {
        /// <summary>
        /// JScript text whose logic ValueFromScript carries out; its assignment evaluates the
        /// target (the Parent of the XML variable) before the value (the XML variable's Value), and
        /// ValueFromScript keeps that same order.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYNCHRO.RELATIONS.XML.SET\").Changing)\r\n{\r\n\tedvar" +
            "(\".{VELDETEC}.SYNCHRO.RELATIONS.XML\").Parent.ValueSerialized = edvar(\".{VELDETEC}.SYNCHRO." +
            "RELATIONS.XML\").Value;\r\n}\r\n";
        public const double _edvjsc_time = 1.833186701668251e+21;
        public static int _edvjsc_line = 45112;
        private void InitializeFields()
        {
        }

        /// <summary>
        /// Binds the handler to its variable; edvClient is not used here, and the client for each
        /// run arrives as a ValueFromScript argument.
        /// </summary>
        public __VELDETEC__SYNCHRO_RELATIONS_XML_SET_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            InitializeFields();
            // Stores v in me and compares it with DBNull under JScript equality; when they compare
            // equal, the constructor returns without touching jscObject.
            if (Equality.JScriptEquals(me = v, System.DBNull.Value))
                return;
            // Points the variable's jscObject back at this instance, which links the variable to
            // this handler object.
            me.jscObject = this;
        }

        /// <summary>
        /// Runs the handler once and returns the value left in frame slot 14; none of the static
        /// helpers below write that slot, so it keeps the null it starts with unless code outside
        /// this class changes it.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // Slot layout that the rest of the class depends on: 0 edvClient, 1 edvSender, 2
            // edvJSData, 3 to 11 the nine helper functions, 12 session, 13 arguments, 14 return
            // value. The helpers index slots 0 and 2 directly, so this order must not change
            // without changing them as well.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] { new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("session", typeof(object).TypeHandle, 12), new JSLocalField("arguments", typeof(object).TypeHandle, 13), new JSLocalField("return value", typeof(object).TypeHandle, 14) }, ((INeedEngine)this).GetEngine());
            ScriptFunction edvcodelinked, edvar, edvarlinked, edvarvalue;
            ScriptFunction edvarvalueserialized, edvarname, edvnew, edvcode;
            ScriptFunction edvDebugPause;
            // These start as null so that the frame copies below have a defined value even before
            // session and arguments are worked out.
            object session = default(object), arguments = default(object), returnValue = default(object);
            try {
                // Each declaration pairs a script function name with the static method of this
                // class that implements it, lists that method's own local slots, and passes along
                // the function's JScript text; the resulting ScriptFunction objects are what the
                // script calls.
                edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_XML_SET_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] { new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvS" +
                    "erver.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString(" +
                    ") + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
                // edvar is the only helper the handler calls; its local list ends with edvClient
                // and edvJSData at indexes 3 and 4, which the body receives from the parent frame.
                edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_XML_SET_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {" +
                    "\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvSer" +
                    "ver.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
                // edvarlinked resolves a name in two steps: the first variable's value, turned
                // into a string, is the name of the variable returned.
                edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_XML_SET_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] { "varLinkName" }, new JSLocalField[] { new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvSer" +
                    "ver.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), e" +
                    "dvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
                // edvarvalue and edvarvalueserialized return a variable's Value and
                // ValueSerialized; the second one filters out array values.
                edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_XML_SET_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, e" +
                    "dvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
                edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_XML_SET_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvSe" +
                    "rver.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.G" +
                    "etType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
                // edvarname mirrors edvar but returns only the Name of the variable it finds.
                edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_XML_SET_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String" +
                    " {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t" +
                    "\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
                // edvnew needs only edvClient, so its local list has no edvJSData slot.
                edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_XML_SET_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] { "source", "newName" }, new JSLocalField[] { new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName =" +
                    "= undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone" +
                    "(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
                // edvcode runs server code for pvar and can substitute fresh call data built from
                // args.
                edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_XML_SET_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] { "pvar", "args" }, new JSLocalField[] { new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(p" +
                    "var, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
                // edvDebugPause is declared with its own stack frame (the true flag), which is why
                // its static method writes its parameters and locals into slots 0 to 6 of the
                // frame on top.
                edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_XML_SET_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject" }, new JSLocalField[] { new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:600", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object" +
                    ") : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(e" +
                    "dvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == " +
                    "undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry" +
                    " {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValu" +
                    "es = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
                // One late binding per member name; the same binding objects are aimed at
                // different targets later by reassigning their obj field.
                LateBinding callChanging = new LateBinding("Changing");
                LateBinding assParent = new LateBinding("Parent");
                LateBinding assValueSer = new LateBinding("ValueSerialized");
                LateBinding callValue = new LateBinding("Value");
                // session is the client's jsObject, or null when edvClient compares equal to
                // DBNull under JScript rules.
                session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                // arguments comes from edvJSData.Arguments, with the same DBNull guard.
                arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                // The frame that ValueFromScript pushed is on top of the engine stack at this
                // point; every local is copied into it so that helpers reading the parent frame
                // see current values.
                StackFrame __owner__stackFrame = (StackFrame)(((INeedEngine)this).GetEngine().ScriptObjectStackTop());
                __owner__stackFrame.localVars[0] = edvClient;
                __owner__stackFrame.localVars[1] = edvSender;
                __owner__stackFrame.localVars[2] = edvJSData;
                __owner__stackFrame.localVars[3] = edvcodelinked;
                __owner__stackFrame.localVars[4] = edvar;
                __owner__stackFrame.localVars[5] = edvarlinked;
                __owner__stackFrame.localVars[6] = edvarvalue;
                __owner__stackFrame.localVars[7] = edvarvalueserialized;
                __owner__stackFrame.localVars[8] = edvarname;
                __owner__stackFrame.localVars[9] = edvnew;
                __owner__stackFrame.localVars[10] = edvcode;
                __owner__stackFrame.localVars[11] = edvDebugPause;
                __owner__stackFrame.localVars[12] = session;
                __owner__stackFrame.localVars[13] = arguments;
                __owner__stackFrame.localVars[14] = returnValue;
                // Calls edvar with only the SET path, so no edvSender argument is passed and the
                // lookup goes through the server with the client and call data taken from the
                // frame.
                object popl34 = Microsoft.JScript.LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] { ".{VELDETEC}.SYNCHRO.RELATIONS.XML.SET" }, false, false, ((INeedEngine)this).GetEngine());
                // Reads the locals back after the call, because a helper can replace edvClient or
                // edvJSData in slots 0 and 2.
                __owner__stackFrame = (StackFrame)(((INeedEngine)this).GetEngine().ScriptObjectStackTop());
                edvClient = (EDV.EDVServer.Client)__owner__stackFrame.localVars[0];
                edvSender = (EDV.EDVServer.Variable)__owner__stackFrame.localVars[1];
                edvJSData = (EDV.EDVServer.EDVJSData)__owner__stackFrame.localVars[2];
                session = __owner__stackFrame.localVars[12];
                arguments = __owner__stackFrame.localVars[13];
                returnValue = __owner__stackFrame.localVars[14];
                // Aims the Changing binding at the SET variable; Convert.ToObject wraps primitive
                // values, so member lookup works on any result.
                callChanging.obj = Microsoft.JScript.Convert.ToObject(popl34, ((INeedEngine)this).GetEngine());
                // JScript truthiness decides the branch; when Changing is false, nothing is
                // written and the method goes straight to the final frame sync.
                if (Microsoft.JScript.Convert.ToBoolean(callChanging.GetNonMissingValue(), true)) {
                    // get and set are the same binding object, as are assChild and assChildParent;
                    // setting obj through one name changes what the other one reads or writes.
                    LateBinding get = assValueSer;
                    LateBinding set = assValueSer;
                    LateBinding assChild = assParent;
                    LateBinding assChildParent = assParent;
                    __owner__stackFrame = (StackFrame)(((INeedEngine)this).GetEngine().ScriptObjectStackTop());
                    __owner__stackFrame.localVars[0] = edvClient;
                    __owner__stackFrame.localVars[1] = edvSender;
                    __owner__stackFrame.localVars[2] = edvJSData;
                    __owner__stackFrame.localVars[3] = edvcodelinked;
                    __owner__stackFrame.localVars[4] = edvar;
                    __owner__stackFrame.localVars[5] = edvarlinked;
                    __owner__stackFrame.localVars[6] = edvarvalue;
                    __owner__stackFrame.localVars[7] = edvarvalueserialized;
                    __owner__stackFrame.localVars[8] = edvarname;
                    __owner__stackFrame.localVars[9] = edvnew;
                    __owner__stackFrame.localVars[10] = edvcode;
                    __owner__stackFrame.localVars[11] = edvDebugPause;
                    __owner__stackFrame.localVars[12] = session;
                    __owner__stackFrame.localVars[13] = arguments;
                    __owner__stackFrame.localVars[14] = returnValue;
                    // First lookup of the XML variable, used to find the assignment target; it
                    // runs before the value is read, as in the script.
                    object popl35 = Microsoft.JScript.LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] { ".{VELDETEC}.SYNCHRO.RELATIONS.XML" }, false, false, ((INeedEngine)this).GetEngine());
                    __owner__stackFrame = (StackFrame)(((INeedEngine)this).GetEngine().ScriptObjectStackTop());
                    edvClient = (EDV.EDVServer.Client)__owner__stackFrame.localVars[0];
                    edvSender = (EDV.EDVServer.Variable)__owner__stackFrame.localVars[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)__owner__stackFrame.localVars[2];
                    session = __owner__stackFrame.localVars[12];
                    arguments = __owner__stackFrame.localVars[13];
                    returnValue = __owner__stackFrame.localVars[14];
                    // Points the Parent binding at the XML variable, then points the
                    // ValueSerialized binding at that variable's Parent, which becomes the object
                    // written to.
                    assChildParent.obj = Microsoft.JScript.Convert.ToObject(popl35, ((INeedEngine)this).GetEngine());
                    set.obj = Microsoft.JScript.Convert.ToObject(assChild.GetNonMissingValue(), ((INeedEngine)this).GetEngine());
                    LateBinding right = callValue;
                    LateBinding left = callValue;
                    // Locals are synced again because the Parent read above could run script code.
                    __owner__stackFrame = (StackFrame)(((INeedEngine)this).GetEngine().ScriptObjectStackTop());
                    __owner__stackFrame.localVars[0] = edvClient;
                    __owner__stackFrame.localVars[1] = edvSender;
                    __owner__stackFrame.localVars[2] = edvJSData;
                    __owner__stackFrame.localVars[3] = edvcodelinked;
                    __owner__stackFrame.localVars[4] = edvar;
                    __owner__stackFrame.localVars[5] = edvarlinked;
                    __owner__stackFrame.localVars[6] = edvarvalue;
                    __owner__stackFrame.localVars[7] = edvarvalueserialized;
                    __owner__stackFrame.localVars[8] = edvarname;
                    __owner__stackFrame.localVars[9] = edvnew;
                    __owner__stackFrame.localVars[10] = edvcode;
                    __owner__stackFrame.localVars[11] = edvDebugPause;
                    __owner__stackFrame.localVars[12] = session;
                    __owner__stackFrame.localVars[13] = arguments;
                    __owner__stackFrame.localVars[14] = returnValue;
                    // Second, separate lookup of the XML variable for the right-hand side; the
                    // first result is not reused.
                    object popl36 = Microsoft.JScript.LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] { ".{VELDETEC}.SYNCHRO.RELATIONS.XML" }, false, false, ((INeedEngine)this).GetEngine());
                    __owner__stackFrame = (StackFrame)(((INeedEngine)this).GetEngine().ScriptObjectStackTop());
                    edvClient = (EDV.EDVServer.Client)__owner__stackFrame.localVars[0];
                    edvSender = (EDV.EDVServer.Variable)__owner__stackFrame.localVars[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)__owner__stackFrame.localVars[2];
                    session = __owner__stackFrame.localVars[12];
                    arguments = __owner__stackFrame.localVars[13];
                    returnValue = __owner__stackFrame.localVars[14];
                    // left and right are one binding object, so aiming right at the XML variable
                    // is also what left.GetNonMissingValue reads from.
                    right.obj = Microsoft.JScript.Convert.ToObject(popl36, ((INeedEngine)this).GetEngine());
                    // Writes the XML variable's Value into ValueSerialized of its Parent;
                    // GetNonMissingValue fails if Value is missing, so the write happens only when
                    // a value was read.
                    get.SetValue(left.GetNonMissingValue());
                }
                // Final copy of the locals into the frame, done on both branches before the frame
                // is popped.
                __owner__stackFrame = (StackFrame)(((INeedEngine)this).GetEngine().ScriptObjectStackTop());
                __owner__stackFrame.localVars[0] = edvClient;
                __owner__stackFrame.localVars[1] = edvSender;
                __owner__stackFrame.localVars[2] = edvJSData;
                __owner__stackFrame.localVars[3] = edvcodelinked;
                __owner__stackFrame.localVars[4] = edvar;
                __owner__stackFrame.localVars[5] = edvarlinked;
                __owner__stackFrame.localVars[6] = edvarvalue;
                __owner__stackFrame.localVars[7] = edvarvalueserialized;
                __owner__stackFrame.localVars[8] = edvarname;
                __owner__stackFrame.localVars[9] = edvnew;
                __owner__stackFrame.localVars[10] = edvcode;
                __owner__stackFrame.localVars[11] = edvDebugPause;
                __owner__stackFrame.localVars[12] = session;
                __owner__stackFrame.localVars[13] = arguments;
                __owner__stackFrame.localVars[14] = returnValue;
            } finally {
                ((INeedEngine)this).GetEngine().PopScriptObject();
            }
            // The value returned is the local refreshed from slot 14 after the last call; the
            // branch above does not change it.
            return returnValue;
        }

        /// <summary>
        /// Script helper edvcodelinked: reads the variable named by pvarlink, turns its Value into
        /// a string, appends psubvar, and runs server code at the resulting name; for example a
        /// Value of "A.B" with psubvar ".C" runs the code at "A.B.C".
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object this_, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
        {
            // The frame on top belongs to this nested call, so its parent is the ValueFromScript
            // frame that holds edvClient in slot 0 and edvJSData in slot 2.
            ScriptObject stackFrame = engine.ScriptObjectStackTop().GetParent();
            object[] stackFrame3 = ((StackFrame)stackFrame).localVars;
            object __rtns__1;
            EDV.EDVServer.Client _xclo0__edvClient = (EDV.EDVServer.Client)stackFrame3[0];
            EDV.EDVServer.EDVJSData _xclo2__edvJSData = (EDV.EDVServer.EDVJSData)stackFrame3[2];
            stackFrame.GetParent();
            LateBinding callValue2 = new LateBinding("ToString");
            // ToString is called through late binding so that it works on any Value type once
            // Convert.ToObject has wrapped it.
            callValue2.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, _xclo0__edvClient, _xclo2__edvJSData).Value, engine);
            __rtns__1 = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(callValue2.Call(new object[] { }, false, false, engine), true) + psubvar, _xclo0__edvClient, _xclo2__edvJSData);
            // Writes edvClient and edvJSData back into the parent frame so that ValueFromScript's
            // read-back after the call sees them.
            ScriptObject stackFrame8 = engine.ScriptObjectStackTop().GetParent();
            object[] stackFrame9 = ((StackFrame)stackFrame8).localVars;
            stackFrame9[0] = _xclo0__edvClient;
            stackFrame9[2] = _xclo2__edvJSData;
            stackFrame8.GetParent();
            return __rtns__1;
        }

        /// <summary>
        /// Script helper edvar: returns the named child of edvSender when a sender is given, or
        /// otherwise asks the server to resolve the name using the client and call data from the
        /// parent frame.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object this_, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            ScriptObject stackFrame = engine.ScriptObjectStackTop().GetParent();
            object[] stackFrame3 = ((StackFrame)stackFrame).localVars;
            EDV.EDVInterfaces.IVariable returnValue = null;
            EDV.EDVServer.Client _xclo0__edvClient = (EDV.EDVServer.Client)stackFrame3[0];
            EDV.EDVServer.EDVJSData _xclo2__edvJSData = (EDV.EDVServer.EDVJSData)stackFrame3[2];
            stackFrame.GetParent();
            // A null edvSender, which is what the handler gets when it passes only the name,
            // selects the server lookup branch.
            if (edvSender != null) {
                returnValue = edvSender[varName];
            }
            else {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, _xclo0__edvClient, _xclo2__edvJSData);
            }
            ScriptObject stackFrame4 = engine.ScriptObjectStackTop().GetParent();
            object[] stackFrame5 = ((StackFrame)stackFrame4).localVars;
            stackFrame5[0] = _xclo0__edvClient;
            stackFrame5[2] = _xclo2__edvJSData;
            stackFrame4.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Script helper edvarlinked: the variable named varLinkName holds, as its Value, the name
        /// of the variable to return; for example if that Value is "X.Y", the result is the
        /// server's lookup of "X.Y".
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object this_, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
        {
            ScriptObject stackFrame = engine.ScriptObjectStackTop().GetParent();
            object[] stackFrame3 = ((StackFrame)stackFrame).localVars;
            EDV.EDVInterfaces.IVariable __rtns__1;
            EDV.EDVServer.Client _xclo0__edvClient = (EDV.EDVServer.Client)stackFrame3[0];
            EDV.EDVServer.EDVJSData _xclo2__edvJSData = (EDV.EDVServer.EDVJSData)stackFrame3[2];
            stackFrame.GetParent();
            LateBinding callValue2 = new LateBinding("ToString");
            callValue2.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, _xclo0__edvClient, _xclo2__edvJSData).Value, engine);
            // The second lookup uses the same client and call data as the first one.
            __rtns__1 = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(callValue2.Call(new object[] { }, false, false, engine), true), _xclo0__edvClient, _xclo2__edvJSData);
            ScriptObject stackFrame8 = engine.ScriptObjectStackTop().GetParent();
            object[] stackFrame9 = ((StackFrame)stackFrame8).localVars;
            stackFrame9[0] = _xclo0__edvClient;
            stackFrame9[2] = _xclo2__edvJSData;
            stackFrame8.GetParent();
            return __rtns__1;
        }

        /// <summary>
        /// Script helper edvarvalue: returns the Value of the variable the server finds for
        /// varName, using the client and call data from the parent frame.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object this_, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
        {
            ScriptObject stackFrame = engine.ScriptObjectStackTop().GetParent();
            object[] stackFrame3 = ((StackFrame)stackFrame).localVars;
            object returnValue = null;
            EDV.EDVServer.Client _xclo0__edvClient = (EDV.EDVServer.Client)stackFrame3[0];
            EDV.EDVServer.EDVJSData _xclo2__edvJSData = (EDV.EDVServer.EDVJSData)stackFrame3[2];
            stackFrame.GetParent();
            returnValue = EDV.EDVServer.edvServer.edvar(varName, _xclo0__edvClient, _xclo2__edvJSData).Value;
            ScriptObject stackFrame4 = engine.ScriptObjectStackTop().GetParent();
            object[] stackFrame5 = ((StackFrame)stackFrame4).localVars;
            stackFrame5[0] = _xclo0__edvClient;
            stackFrame5[2] = _xclo2__edvJSData;
            stackFrame4.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Script helper edvarvalueserialized: returns the variable's ValueSerialized, except that
        /// an array value (a byte array, for example) is replaced with DBNull.Value.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object this_, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
        {
            ScriptObject stackFrame = engine.ScriptObjectStackTop().GetParent();
            object[] stackFrame3 = ((StackFrame)stackFrame).localVars;
            object __rtns__1, __rtns__2;
            EDV.EDVServer.Client _xclo0__edvClient = (EDV.EDVServer.Client)stackFrame3[0];
            EDV.EDVServer.EDVJSData _xclo2__edvJSData = (EDV.EDVServer.EDVJSData)stackFrame3[2];
            stackFrame.GetParent();
            // GetType and then IsArray are read through late binding, so the test works on
            // whatever object ValueSerialized holds.
            LateBinding callGetType = new LateBinding("GetType");
            LateBinding callIsArray = new LateBinding("IsArray");
            __rtns__1 = EDV.EDVServer.edvServer.edvar(varName, _xclo0__edvClient, _xclo2__edvJSData).ValueSerialized;
            LateBinding left = callIsArray;
            LateBinding right = callIsArray;
            callGetType.obj = Microsoft.JScript.Convert.ToObject(__rtns__1, engine);
            right.obj = Microsoft.JScript.Convert.ToObject(callGetType.Call(new object[] { }, false, false, engine), engine);
            // JScript truthiness of IsArray decides between DBNull.Value and the original
            // serialized value.
            if (Microsoft.JScript.Convert.ToBoolean(left.GetNonMissingValue(), true))
                __rtns__2 = System.DBNull.Value;
            else
                __rtns__2 = __rtns__1;
            ScriptObject stackFrame7 = engine.ScriptObjectStackTop().GetParent();
            object[] stackFrame8 = ((StackFrame)stackFrame7).localVars;
            stackFrame8[0] = _xclo0__edvClient;
            stackFrame8[2] = _xclo2__edvJSData;
            stackFrame7.GetParent();
            return __rtns__2;
        }

        /// <summary>
        /// Script helper edvarname: returns the Name of the variable found the same way edvar finds
        /// it, by sender child when edvSender is given, or by server lookup otherwise.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object this_, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            ScriptObject stackFrame = engine.ScriptObjectStackTop().GetParent();
            object[] stackFrame3 = ((StackFrame)stackFrame).localVars;
            string returnValue = null;
            EDV.EDVServer.Client _xclo0__edvClient = (EDV.EDVServer.Client)stackFrame3[0];
            EDV.EDVServer.EDVJSData _xclo2__edvJSData = (EDV.EDVServer.EDVJSData)stackFrame3[2];
            stackFrame.GetParent();
            if (edvSender != null) {
                returnValue = edvSender[varName].Name;
            }
            else {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, _xclo0__edvClient, _xclo2__edvJSData).Name;
            }
            ScriptObject stackFrame4 = engine.ScriptObjectStackTop().GetParent();
            object[] stackFrame5 = ((StackFrame)stackFrame4).localVars;
            stackFrame5[0] = _xclo0__edvClient;
            stackFrame5[2] = _xclo2__edvJSData;
            stackFrame4.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Script helper edvnew: builds a variable from source with Variable.FromModel and, when a
        /// new name is given, passes that result through the client's Clone with that name; only
        /// slot 0 of the parent frame is read and written.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object this_, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
        {
            ScriptObject stackFrameTop2 = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable returnValue = null;
            EDV.EDVServer.Client _xclo0__edvClient = (EDV.EDVServer.Client)((StackFrame)stackFrameTop2).localVars[0];
            stackFrameTop2.GetParent();
            // A null newName returns the result of FromModel without calling Clone.
            if (newName == null) {
                returnValue = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                returnValue = EDV.EDVServer.Variable.FromModel(source);
                returnValue = _xclo0__edvClient.Clone((EDV.EDVInterfaces.IVariable)returnValue, newName);
            }
            ScriptObject stackFrameTop3 = engine.ScriptObjectStackTop().GetParent();
            ((StackFrame)stackFrameTop3).localVars[0] = _xclo0__edvClient;
            stackFrameTop3.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Script helper edvcode: runs server code for pvar, passing the current call data when
        /// args is null or new EDVJSData built from args otherwise.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object this_, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
        {
            ScriptObject stackFrame = engine.ScriptObjectStackTop().GetParent();
            object[] stackFrame3 = ((StackFrame)stackFrame).localVars;
            object __rtns__1;
            EDV.EDVServer.Client _xclo0__edvClient = (EDV.EDVServer.Client)stackFrame3[0];
            EDV.EDVServer.EDVJSData _xclo2__edvJSData = (EDV.EDVServer.EDVJSData)stackFrame3[2];
            stackFrame.GetParent();
            // The frame's edvJSData is not replaced by the data built from args; only the server
            // call receives it, so slot 2 keeps the original value.
            __rtns__1 = EDV.EDVServer.edvServer.edvcode(pvar, _xclo0__edvClient, args != null ? (new EDV.EDVServer.EDVJSData(args)) : _xclo2__edvJSData);
            ScriptObject stackFrame7 = engine.ScriptObjectStackTop().GetParent();
            object[] stackFrame8 = ((StackFrame)stackFrame7).localVars;
            stackFrame8[0] = _xclo0__edvClient;
            stackFrame8[2] = _xclo2__edvJSData;
            stackFrame7.GetParent();
            return __rtns__1;
        }

        /// <summary>
        /// Script helper edvDebugPause: a loop that hands the current line, values and this object
        /// to EDVDebug.Pause and evaluates each string it returns, feeding the result into the next
        /// Pause call; the loop ends when Pause returns null.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object this_, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
        {
            object msg = null, returnValue = null;
            // edvJSData is read from slot 2 of the parent frame; slot 0 is not needed here.
            ScriptObject stackFrameTop1 = engine.ScriptObjectStackTop().GetParent();
            string toEval = null;
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)stackFrameTop1).localVars[2];
            stackFrameTop1.GetParent();
            // The debug id is 0 when edvJSData compares equal to DBNull; a thisObject that is null
            // or DBNull is replaced with this_, the script's own this.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0, line, localValues, Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value) ? this_ : thisObject)) != null)
            {
                try {
                    // Before each evaluation, edvJSData goes back to the parent frame and every
                    // local of this helper into its own frame, so the evaluated text can read and
                    // change them by name.
                    ScriptObject stackFrame2 = engine.ScriptObjectStackTop().GetParent();
                    ((StackFrame)stackFrame2).localVars[2] = edvJSData;
                    stackFrame2.GetParent();
                    object[] stackFrame3 = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                    stackFrame3[0] = line;
                    stackFrame3[1] = localValues;
                    stackFrame3[2] = thisObject;
                    stackFrame3[3] = toEval;
                    stackFrame3[4] = msg;
                    stackFrame3[5] = returnValue;
                    stackFrame3[6] = edvJSData;
                    // The text is evaluated inside the engine with the current frames in scope, so
                    // it can read and assign the locals copied in above.
                    object __rtns__1 = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    // Reads the locals back, since the evaluated text may have assigned any of
                    // them; line is converted back to Int32 because the text could store another
                    // type there.
                    ScriptObject stackFrame5 = engine.ScriptObjectStackTop().GetParent();
                    edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)stackFrame5).localVars[2];
                    stackFrame5.GetParent();
                    object[] stackFrame6 = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(stackFrame6[0], System.TypeCode.Int32, false);
                    localValues = stackFrame6[1];
                    thisObject = stackFrame6[2];
                    toEval = Microsoft.JScript.Convert.ToString(stackFrame6[3], true);
                    msg = stackFrame6[4];
                    returnValue = stackFrame6[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)stackFrame6[6];
                    // The evaluation result replaces the localValues just read back, so Pause
                    // receives the result on the next pass.
                    localValues = __rtns__1;
                }
                catch (System.Exception msg1) {
                    // A failed evaluation is turned into a JScript exception value, and its text,
                    // prefixed with "Error : ", becomes the localValues for the next Pause call,
                    // so the loop keeps going.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(msg1, engine);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // After the loop ends, the locals are written back once more so that both frames hold
            // the helper's final state.
            ScriptObject stackFrameTop2 = engine.ScriptObjectStackTop().GetParent();
            ((StackFrame)stackFrameTop2).localVars[2] = edvJSData;
            stackFrameTop2.GetParent();
            object[] stackFrame4 = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
            stackFrame4[0] = line;
            stackFrame4[1] = localValues;
            stackFrame4[2] = thisObject;
            stackFrame4[3] = toEval;
            stackFrame4[4] = msg;
            stackFrame4[5] = returnValue;
            stackFrame4[6] = edvJSData;
        }
    }
}
