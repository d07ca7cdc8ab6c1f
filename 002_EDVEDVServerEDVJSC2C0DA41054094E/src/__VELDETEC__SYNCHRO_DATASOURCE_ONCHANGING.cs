/*
 * Runs a server-side hook for the .{VELDETEC}.SYNCHRO.DATASOURCE variable. When that variable is
 * changing and the synchro user and password variables both hold truthy values, it builds an
 * edvData object from the data source value and sets its cache flag to false and then to true. The
 * constructor attaches an instance to an EDV Variable, and ValueFromScript is the entry point that
 * carries out the check. ValueFromScript pushes a sixteen-slot JScript stack frame, declares nine
 * helper functions backed by the static Edv* methods, and invokes only the edvar helper, through
 * late binding. The helpers find the caller's client and EDVJSData by reading slots 0 and 2 of
 * that frame, so the slot layout must match on both sides. Every call must also be preceded by
 * writing the slots and followed by reading them back.
 */
using System;
using System.Diagnostics;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    /// <summary>
    /// Serializable script class that derives from JSCVariable. It keeps the script text, a
    /// constant and a line counter as statics, and gives instances a constructor plus
    /// ValueFromScript. The static Edv* methods are the bodies of the helper functions that
    /// ValueFromScript declares.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__SYNCHRO_DATASOURCE_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Script text whose logic ValueFromScript carries out step by step. The &amp;&amp; chain
        /// short-circuits left to right, so the user and password values are read only if Changing
        /// is truthy. The edvData object is created only if all three tests pass. A maintainer who
        /// changes this text must change the nested ifs in ValueFromScript the same way, because
        /// the method does not interpret this string.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYNCHRO.DATASOURCE\").Changing\r\n" +
            "&& edvar(\".{VELDETEC}.SYNCHRO.USER\").Value && edvar(\".{VELDETEC}.SYNCHRO.USER.PASSWORD\").Va" +
            "lue) {\r\n" +
            "\tvar cx = new edvData(edvar(\".{VELDETEC}.SYNCHRO.DATASOURCE\").Value);\r\n" +
            "\tcx.cache = false;\r\n" +
            "\tcx.cache = true;\r\n" +
            "}\r\n" +
            "";
        
        public const double _edvjsc_time = 1.8331867016680893E+21;
        
        public static int _edvjsc_line = 54925;
        
        static __VELDETEC__SYNCHRO_DATASOURCE_ONCHANGING() {
        }
        
        private void InitializeMembers() {
        }
        
        /// <summary>
        /// Links the instance to its variable. The variable is stored in the inherited field me
        /// before it is tested, so me is set even when construction ends early. The edvClient
        /// argument is accepted but not used here.
        /// </summary>
        public __VELDETEC__SYNCHRO_DATASOURCE_ONCHANGING(EDV.EDVServer.Variable variable, EDV.EDVServer.Client edvClient) : 
                base() {
            this.InitializeMembers();
            // The test is JScript loose equality against DBNull.Value, which is the script null. A
            // CLR null variable also compares equal, so in either case the method returns before
            // touching me.jscObject, which would otherwise be dereferenced on an empty variable.
            if (Microsoft.JScript.Equality.JScriptEquals(this.me = variable, System.DBNull.Value)) {
                return;
            }
            // Back-reference from the variable to this script object. This is how the variable
            // reaches its script instance later.
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// Entry point for the hook. It returns returnValue, which only ever takes what slot 15 of
        /// the frame holds; that slot starts out null and none of the helpers called here write it.
        /// The JScript frame pushed at the start is popped in the finally block, so the engine's
        /// script-object stack is balanced even when a helper or a late-bound member read throws.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine is needed both to push the frame and to build every ScriptFunction and
            // LateBinding below. All of them must share this one engine instance.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // Declares the frame slots by index. The helpers read slot 0 as the Client and slot 2
            // as the EDVJSData from the scope under the top of the stack, so reordering these
            // entries would make them cast the wrong objects. Slots 3 to 11 hold the helper
            // functions, 12 the session, 13 the arguments, 14 cx and 15 the return value.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField [] {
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
                        new Microsoft.JScript.JSLocalField("cx", typeof(EDV.edvData).TypeHandle, 14), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15)}, engine);
            // Starts null and is copied in and out of slot 15 around each call. It is the value
            // handed back to the caller.
            object returnValue = default(object);
            // Everything after the frame push sits in this try, so the matching PopScriptObject in
            // finally runs on every exit path.
            try {
                Microsoft.JScript.ScriptFunction edvcodelinkedFunction;
                // Declares the script function edvcodelinked with EdvCodeLinked as its body. Its
                // local list puts edvClient and edvJSData at positions 3 and 4, after the two
                // parameters and the return slot.
                edvcodelinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_DATASOURCE_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string [] {
                            "pvarlink", 
                            "psubvar"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" +
                            "\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Valu" +
                            "e.ToString() + psubvar, edvClient, edvJSData);\r\n" +
                            "\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarFunction;
                // Declares edvar, the only helper this method calls. Its signature has two
                // parameters, varName and edvSender. The calls below pass just the name, so
                // edvSender stays empty and EdvVar resolves the name through edvServer.edvar.
                edvarFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_DATASOURCE_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string [] {
                            "varName", 
                            "edvSender"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariab" +
                            "le {\r\n" +
                            "\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n" +
                            "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n" +
                            "\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarlinkedFunction;
                // Declares edvarlinked, which resolves a variable whose value holds the name of
                // another variable. See EdvVarLinked for the lookup chain.
                edvarlinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_DATASOURCE_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string [] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n" +
                            "\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSDa" +
                            "ta).Value.ToString(), edvClient, edvJSData);\r\n" +
                            "\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarvalueFunction;
                // Declares edvarvalue, which returns the Value of a named variable instead of the
                // variable itself.
                edvarvalueFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_DATASOURCE_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string [] {
                            "varName"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n" +
                            "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" +
                            "\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarvalueserializedFunction;
                // Declares edvarvalueserialized. Its local list has an extra value slot at index
                // 1, before the return slot.
                edvarvalueserializedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_DATASOURCE_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string [] {
                            "varName"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n" +
                            "\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSeriali" +
                            "zed;\r\n" +
                            "\t\t\t\tif (value.GetType().IsArray)\r\n" +
                            "\t\t\t\t\treturn null;\r\n" +
                            "\t\t\t\treturn value;\r\n" +
                            "\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarnameFunction;
                // Declares edvarname, which has the same two-branch lookup as edvar but returns
                // the Name property of the variable it finds.
                edvarnameFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_DATASOURCE_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string [] {
                            "varName", 
                            "edvSender"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : S" +
                            "tring {\r\n" +
                            "\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
                            "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" +
                            "\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvnewFunction;
                // Declares edvnew. Unlike the other helpers, it lists only edvClient and no
                // edvJSData among its locals, which matches EdvNew reading only slot 0 of the
                // outer frame.
                edvnewFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_DATASOURCE_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string [] {
                            "source", 
                            "newName"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n" +
                            "\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" +
                            "\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" +
                            "\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvcodeFunction;
                // Declares edvcode, which runs the code of pvar either with the caller's EDVJSData
                // or with a fresh one wrapped around args.
                edvcodeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_DATASOURCE_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string [] {
                            "pvar", 
                            "args"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n" +
                            "\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData" +
                            " : new EDVJSData(args));\r\n" +
                            "\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvDebugPauseFunction;
                // Declares edvDebugPause. It is the only helper whose flag marks it as needing its
                // own stack frame, which is why EdvDebugPause has seven frame slots of its own,
                // including toEval and a msg slot for the caught error.
                edvDebugPauseFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_DATASOURCE_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string [] {
                            "line", 
                            "localValues", 
                            "thisObject"}, new Microsoft.JScript.JSLocalField [] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("msg:721", typeof(object).TypeHandle, 4), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Ob" +
                            "ject) : void {\r\n" +
                            "\t\t\t\tvar toEval : String;\r\n" +
                            "\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.ed" +
                            "vDebugId, line, localValues, thisObject == undefined || thisObject == null ? t" +
                            "his : thisObject) ) != null)\r\n" +
                            "\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" +
                            "\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
                            "\t\t\t}", null, engine);
                // One LateBinding per member read in the condition and the body. Each binding gets
                // its target object through .obj just before it is read, so a binding is only
                // valid after that assignment.
                Microsoft.JScript.LateBinding changingBinding;
                Microsoft.JScript.LateBinding userValueBinding;
                Microsoft.JScript.LateBinding passwordValueBinding;
                Microsoft.JScript.LateBinding dataSourceValueBinding;
                object session;
                object scriptArguments;
                EDV.edvData cx = default(EDV.edvData);
                // The three Value bindings are separate objects. Each keeps the target variable of
                // its own test, which keeps the user, password and data source reads apart.
                changingBinding = new Microsoft.JScript.LateBinding("Changing");
                userValueBinding = new Microsoft.JScript.LateBinding("Value");
                passwordValueBinding = new Microsoft.JScript.LateBinding("Value");
                dataSourceValueBinding = new Microsoft.JScript.LateBinding("Value");
                // Exposes the client's jsObject as the script's session. A client that is null or
                // the script null gives a null session rather than a dereference.
                session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
                // Same guard as the session line: without EDVJSData, the script's arguments slot
                // is null.
                scriptArguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
                // The read and target names refer to the same LateBinding object. Setting
                // changingTarget.obj and then reading through changingRead therefore reads the
                // Changing member of the object that was just assigned.
                Microsoft.JScript.LateBinding changingRead = changingBinding;
                Microsoft.JScript.LateBinding changingTarget = changingBinding;
                // Copies every current C# local into the top frame before the late-bound call, so
                // the edvar helper sees this method's client and EDVJSData in slots 0 and 2.
                object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                locals[3] = edvcodelinkedFunction;
                locals[4] = edvarFunction;
                locals[5] = edvarlinkedFunction;
                locals[6] = edvarvalueFunction;
                locals[7] = edvarvalueserializedFunction;
                locals[8] = edvarnameFunction;
                locals[9] = edvnewFunction;
                locals[10] = edvcodeFunction;
                locals[11] = edvDebugPauseFunction;
                locals[12] = session;
                locals[13] = scriptArguments;
                locals[14] = cx;
                locals[15] = returnValue;
                // First edvar call, for the data source variable. It runs with the frame's default
                // this object, and the result is only used to read its Changing member.
                object dataSourceVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new object [] {
                            ".{VELDETEC}.SYNCHRO.DATASOURCE"}, false, false, engine);
                // Re-reads the frame after the call, because a helper may have written slots 0 and
                // 2 back. The C# locals are refreshed from it so later steps use whatever the
                // helper left.
                locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(locals[0]));
                edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                session = locals[12];
                scriptArguments = locals[13];
                cx = ((EDV.edvData)(locals[14]));
                returnValue = locals[15];
                // Makes the Changing binding point at the looked-up variable. The value is
                // converted to a JScript object first, so the member can be read by name.
                changingTarget.obj = Microsoft.JScript.Convert.ToObject(dataSourceVariable, engine);
                // Uses JScript truthiness with conversion on. For example, Changing being false,
                // 0, an empty string or null stops here, and neither the user nor the password
                // variable is read.
                if (Microsoft.JScript.Convert.ToBoolean(changingRead.GetNonMissingValue(), true)) {
                    Microsoft.JScript.LateBinding userRead = userValueBinding;
                    Microsoft.JScript.LateBinding userTarget = userValueBinding;
                    object[] userLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    userLocals[0] = edvClient;
                    userLocals[1] = edvSender;
                    userLocals[2] = edvJSData;
                    userLocals[3] = edvcodelinkedFunction;
                    userLocals[4] = edvarFunction;
                    userLocals[5] = edvarlinkedFunction;
                    userLocals[6] = edvarvalueFunction;
                    userLocals[7] = edvarvalueserializedFunction;
                    userLocals[8] = edvarnameFunction;
                    userLocals[9] = edvnewFunction;
                    userLocals[10] = edvcodeFunction;
                    userLocals[11] = edvDebugPauseFunction;
                    userLocals[12] = session;
                    userLocals[13] = scriptArguments;
                    userLocals[14] = cx;
                    userLocals[15] = returnValue;
                    // Second edvar call, for the user variable. It is reached only when the data
                    // source is changing.
                    object userVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new object [] {
                                ".{VELDETEC}.SYNCHRO.USER"}, false, false, engine);
                    locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    edvClient = ((EDV.EDVServer.Client)(locals[0]));
                    edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                    session = locals[12];
                    scriptArguments = locals[13];
                    cx = ((EDV.edvData)(locals[14]));
                    returnValue = locals[15];
                    // The user Value binding now targets the user variable, so the next read
                    // returns its Value.
                    userTarget.obj = Microsoft.JScript.Convert.ToObject(userVariable, engine);
                    // The user value must be truthy. For example, an empty string or 0 ends the
                    // hook without reading the password or creating any edvData.
                    if (Microsoft.JScript.Convert.ToBoolean(userRead.GetNonMissingValue(), true)) {
                        Microsoft.JScript.LateBinding passwordRead = passwordValueBinding;
                        Microsoft.JScript.LateBinding passwordTarget = passwordValueBinding;
                        object[] passwordLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                        passwordLocals[0] = edvClient;
                        passwordLocals[1] = edvSender;
                        passwordLocals[2] = edvJSData;
                        passwordLocals[3] = edvcodelinkedFunction;
                        passwordLocals[4] = edvarFunction;
                        passwordLocals[5] = edvarlinkedFunction;
                        passwordLocals[6] = edvarvalueFunction;
                        passwordLocals[7] = edvarvalueserializedFunction;
                        passwordLocals[8] = edvarnameFunction;
                        passwordLocals[9] = edvnewFunction;
                        passwordLocals[10] = edvcodeFunction;
                        passwordLocals[11] = edvDebugPauseFunction;
                        passwordLocals[12] = session;
                        passwordLocals[13] = scriptArguments;
                        passwordLocals[14] = cx;
                        passwordLocals[15] = returnValue;
                        // Third edvar call, for the password variable. It is reached only after
                        // both earlier tests passed.
                        object passwordVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new object [] {
                                    ".{VELDETEC}.SYNCHRO.USER.PASSWORD"}, false, false, engine);
                        locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                        edvClient = ((EDV.EDVServer.Client)(locals[0]));
                        edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                        edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                        session = locals[12];
                        scriptArguments = locals[13];
                        cx = ((EDV.edvData)(locals[14]));
                        returnValue = locals[15];
                        // The password binding is aimed at the password variable. Only the
                        // truthiness of its Value is used, and the value itself is not kept.
                        passwordTarget.obj = Microsoft.JScript.Convert.ToObject(passwordVariable, engine);
                        // Last guard of the && chain. If it passes, the body builds the edvData
                        // object.
                        if (Microsoft.JScript.Convert.ToBoolean(passwordRead.GetNonMissingValue(), true)) {
                            // Fills the frame before the body runs. The dataSourceLocals writes
                            // that follow put the same values into the same array again before the
                            // next call.
                            object[] bodyLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                            bodyLocals[0] = edvClient;
                            bodyLocals[1] = edvSender;
                            bodyLocals[2] = edvJSData;
                            bodyLocals[3] = edvcodelinkedFunction;
                            bodyLocals[4] = edvarFunction;
                            bodyLocals[5] = edvarlinkedFunction;
                            bodyLocals[6] = edvarvalueFunction;
                            bodyLocals[7] = edvarvalueserializedFunction;
                            bodyLocals[8] = edvarnameFunction;
                            bodyLocals[9] = edvnewFunction;
                            bodyLocals[10] = edvcodeFunction;
                            bodyLocals[11] = edvDebugPauseFunction;
                            bodyLocals[12] = session;
                            bodyLocals[13] = scriptArguments;
                            bodyLocals[14] = cx;
                            bodyLocals[15] = returnValue;
                            // A fresh lookup of the data source variable follows. The Changing
                            // binding from the first lookup is not reused, because this Value
                            // binding must get its own target.
                            Microsoft.JScript.LateBinding dataSourceRead = dataSourceValueBinding;
                            Microsoft.JScript.LateBinding dataSourceTarget = dataSourceValueBinding;
                            object[] dataSourceLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                            dataSourceLocals[0] = edvClient;
                            dataSourceLocals[1] = edvSender;
                            dataSourceLocals[2] = edvJSData;
                            dataSourceLocals[3] = edvcodelinkedFunction;
                            dataSourceLocals[4] = edvarFunction;
                            dataSourceLocals[5] = edvarlinkedFunction;
                            dataSourceLocals[6] = edvarvalueFunction;
                            dataSourceLocals[7] = edvarvalueserializedFunction;
                            dataSourceLocals[8] = edvarnameFunction;
                            dataSourceLocals[9] = edvnewFunction;
                            dataSourceLocals[10] = edvcodeFunction;
                            dataSourceLocals[11] = edvDebugPauseFunction;
                            dataSourceLocals[12] = session;
                            dataSourceLocals[13] = scriptArguments;
                            dataSourceLocals[14] = cx;
                            dataSourceLocals[15] = returnValue;
                            // Fourth edvar call, for the data source variable again. It matches
                            // the script calling edvar a second time to read Value.
                            object dataSourceValue = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new object [] {
                                        ".{VELDETEC}.SYNCHRO.DATASOURCE"}, false, false, engine);
                            locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                            edvClient = ((EDV.EDVServer.Client)(locals[0]));
                            edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                            edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                            session = locals[12];
                            scriptArguments = locals[13];
                            cx = ((EDV.edvData)(locals[14]));
                            returnValue = locals[15];
                            // Points the Value binding at the data source variable, so the
                            // constructor below receives that variable's Value.
                            dataSourceTarget.obj = Microsoft.JScript.Convert.ToObject(dataSourceValue, engine);
                            // Builds the edvData from the data source value read through late
                            // binding. GetNonMissingValue hands over the member's value as the
                            // argument.
                            EDV.edvData newData = new EDV.edvData(dataSourceRead.GetNonMissingValue());
                            // The frame is read back into the C# locals again, in the same order
                            // as after each helper call, before cx is set to the new object.
                            object[] newDataLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                            edvClient = ((EDV.EDVServer.Client)(newDataLocals[0]));
                            edvSender = ((EDV.EDVServer.Variable)(newDataLocals[1]));
                            edvJSData = ((EDV.EDVServer.EDVJSData)(newDataLocals[2]));
                            session = newDataLocals[12];
                            scriptArguments = newDataLocals[13];
                            cx = ((EDV.edvData)(newDataLocals[14]));
                            returnValue = newDataLocals[15];
                            // cx now holds the new object. It reaches frame slot 14 only through
                            // the final write after the if chain.
                            cx = newData;
                            // Cache is set to false and then to true, in the same order as the
                            // script text. The object ends with cache true, after any effect of
                            // the false assignment has run.
                            cx.cache = false;
                            cx.cache = true;
                        }
                    }
                }
                // Final copy of all sixteen locals into the frame, including the new cx in slot
                // 14. This runs whichever branch was taken, before the finally block pops the
                // frame.
                object[] finalLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                finalLocals[0] = edvClient;
                finalLocals[1] = edvSender;
                finalLocals[2] = edvJSData;
                finalLocals[3] = edvcodelinkedFunction;
                finalLocals[4] = edvarFunction;
                finalLocals[5] = edvarlinkedFunction;
                finalLocals[6] = edvarvalueFunction;
                finalLocals[7] = edvarvalueserializedFunction;
                finalLocals[8] = edvarnameFunction;
                finalLocals[9] = edvnewFunction;
                finalLocals[10] = edvcodeFunction;
                finalLocals[11] = edvDebugPauseFunction;
                finalLocals[12] = session;
                finalLocals[13] = scriptArguments;
                finalLocals[14] = cx;
                finalLocals[15] = returnValue;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
            }
            // Returned after the frame has been popped. It holds slot 15 as last read, which none
            // of the steps above change.
            return returnValue;
        }
        
        /// <summary>
        /// Body of edvcodelinked, a two-level lookup. It takes the Value of the variable named
        /// pvarlink as text, appends psubvar, and runs the code of the resulting name. For example,
        /// if pvarlink's variable holds ".A.B" and psubvar is ".C", edvcode receives ".A.B.C".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject scope;
            object result;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            // The scope directly under the top of the engine's stack is the caller's frame. Its
            // slot 0 supplies the client and its slot 2 the EDVJSData, which matches the layout
            // ValueFromScript pushes.
            scope = engine.ScriptObjectStackTop().GetParent();
            object[] frameLocals = ((Microsoft.JScript.StackFrame)scope).localVars;
            edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
            scope.GetParent();
            // ToString is called through late binding on the JScript object form of the Value, so
            // any Value type the engine can wrap gives a string.
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            // The string is concatenated with psubvar, with no separator added. Any dot or path
            // separator must already be part of one of the two strings.
            result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object [] {
                                }, false, false, engine), true) + psubvar, edvClient, edvJSData);
            // Writes the client and EDVJSData back into slots 0 and 2 of the caller's frame. The
            // caller re-reads those slots after the call returns.
            scope = engine.ScriptObjectStackTop().GetParent();
            frameLocals = ((Microsoft.JScript.StackFrame)scope).localVars;
            frameLocals[0] = edvClient;
            frameLocals[2] = edvJSData;
            scope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvar, which resolves a variable name. With edvSender it indexes that variable
        /// by name; without it, it asks edvServer.edvar using the caller's client and EDVJSData.
        /// ValueFromScript passes only the name, so it always takes the server lookup.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject scope;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            // Fetches the context from the caller's frame, with the same slot layout as in
            // EdvCodeLinked.
            scope = engine.ScriptObjectStackTop().GetParent();
            object[] frameLocals = ((Microsoft.JScript.StackFrame)scope).localVars;
            edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
            scope.GetParent();
            // The loose comparison to null also treats the script null as missing, so either one
            // falls through to the server lookup.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName];
            }
            else {
                // Server-side lookup that takes the caller's client and EDVJSData as context.
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Hands slots 0 and 2 back to the caller's frame, so ValueFromScript's re-read gets
            // the same objects it passed in.
            scope = engine.ScriptObjectStackTop().GetParent();
            frameLocals = ((Microsoft.JScript.StackFrame)scope).localVars;
            frameLocals[0] = edvClient;
            frameLocals[2] = edvJSData;
            scope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvarlinked, which follows one level of indirection. For example, if variable L
        /// has Value ".X.Y", edvarlinked("L") returns the variable ".X.Y".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            Microsoft.JScript.ScriptObject scope;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            scope = engine.ScriptObjectStackTop().GetParent();
            object[] frameLocals = ((Microsoft.JScript.StackFrame)scope).localVars;
            edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
            scope.GetParent();
            // ToString is resolved by late binding on the Value of the link variable. The
            // resulting text is used as the target name.
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            // Second lookup, with the same client and EDVJSData as the first, so both names
            // resolve in the same context.
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object [] {
                                }, false, false, engine), true), edvClient, edvJSData);
            scope = engine.ScriptObjectStackTop().GetParent();
            frameLocals = ((Microsoft.JScript.StackFrame)scope).localVars;
            frameLocals[0] = edvClient;
            frameLocals[2] = edvJSData;
            scope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvarvalue. It resolves the name through edvServer.edvar and returns only the
        /// variable's Value.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject scope;
            object result;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            scope = engine.ScriptObjectStackTop().GetParent();
            object[] frameLocals = ((Microsoft.JScript.StackFrame)scope).localVars;
            edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
            scope.GetParent();
            // Reads Value straight from the lookup result, with no check between the lookup and
            // the read.
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            scope = engine.ScriptObjectStackTop().GetParent();
            frameLocals = ((Microsoft.JScript.StackFrame)scope).localVars;
            frameLocals[0] = edvClient;
            frameLocals[2] = edvJSData;
            scope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvarvalueserialized. It returns the variable's ValueSerialized unless that
        /// value's runtime type is an array, in which case it returns DBNull.Value, the script
        /// null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject scope;
            object value = default(object);
            object result;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            scope = engine.ScriptObjectStackTop().GetParent();
            object[] frameLocals = ((Microsoft.JScript.StackFrame)scope).localVars;
            edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
            scope.GetParent();
            // Two bindings are chained: GetType is called on the value, then IsArray is read on
            // the type it returns.
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            // The serialized value is stored in a local first, because it is both inspected and
            // possibly returned.
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            Microsoft.JScript.LateBinding isArrayRead = isArrayBinding;
            Microsoft.JScript.LateBinding isArrayTarget = isArrayBinding;
            // The GetType binding targets the JScript object form of the value.
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            // Binds IsArray to the Type returned by GetType, so the read below tests the value's
            // runtime type.
            isArrayTarget.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object [] {
                                }, false, false, engine), engine);
            // Truthy IsArray gives DBNull.Value. For example, a serialized int[] yields the script
            // null, while a serialized string is returned unchanged.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayRead.GetNonMissingValue(), true)) result = System.DBNull.Value; else result = value;
            scope = engine.ScriptObjectStackTop().GetParent();
            frameLocals = ((Microsoft.JScript.StackFrame)scope).localVars;
            frameLocals[0] = edvClient;
            frameLocals[2] = edvJSData;
            scope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvarname. It resolves the variable in the same two ways as EdvVar and returns
        /// its Name property.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject scope;
            string result;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            scope = engine.ScriptObjectStackTop().GetParent();
            object[] frameLocals = ((Microsoft.JScript.StackFrame)scope).localVars;
            edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
            scope.GetParent();
            // With a sender, the name is looked up on the sender by indexer; otherwise the server
            // lookup is used, as in EdvVar.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            scope = engine.ScriptObjectStackTop().GetParent();
            frameLocals = ((Microsoft.JScript.StackFrame)scope).localVars;
            frameLocals[0] = edvClient;
            frameLocals[2] = edvJSData;
            scope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvnew. It needs only the client from slot 0, because the clone call is the only
        /// part that uses context.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
            Microsoft.JScript.ScriptObject scope;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient;
            scope = engine.ScriptObjectStackTop().GetParent();
            object[] frameLocals = ((Microsoft.JScript.StackFrame)scope).localVars;
            edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
            scope.GetParent();
            // Without a new name, it returns Variable.FromModel(source) directly, with no client
            // involved.
            if ((newName == null)) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                // With a name, the variable built from the model is cloned by the client under
                // newName, and the clone is returned.
                result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            // Writes only slot 0 back, because this helper never reads slot 2.
            scope = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)scope).localVars[0] = edvClient;
            scope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvcode. It runs the code of pvar through edvServer.edvcode with the caller's
        /// client.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            Microsoft.JScript.ScriptObject scope;
            object result;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            scope = engine.ScriptObjectStackTop().GetParent();
            object[] frameLocals = ((Microsoft.JScript.StackFrame)scope).localVars;
            edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
            scope.GetParent();
            // A non-null args is wrapped in a new EDVJSData. For example, edvcode(v) reuses the
            // caller's EDVJSData, while edvcode(v, someArgs) runs with context built from
            // someArgs.
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null)
                            ? new EDV.EDVServer.EDVJSData(args)
                            : edvJSData));
            scope = engine.ScriptObjectStackTop().GetParent();
            frameLocals = ((Microsoft.JScript.StackFrame)scope).localVars;
            frameLocals[0] = edvClient;
            frameLocals[2] = edvJSData;
            scope.GetParent();
            return result;
        }
        
        /// <summary>
        /// Body of edvDebugPause, an interactive pause loop. EDVDebug.Pause returns text to
        /// evaluate, or null to resume. Each piece of text is evaluated in this engine, and its
        /// result or error message becomes localValues for the next Pause call.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
            string toEval;
            object msg = default(object);
            object result = default(object);
            Microsoft.JScript.ScriptObject scope;
            EDV.EDVServer.EDVJSData edvJSData;
            object[] frameLocals;
            // Only the EDVJSData is taken from the caller's frame. It supplies the debug id for
            // Pause.
            scope = engine.ScriptObjectStackTop().GetParent();
            edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)scope).localVars[2]));
            scope.GetParent();
            // The debug id is 0 when there is no EDVJSData. If thisObject is null or the script
            // null, the helper's own this is reported instead. The loop ends as soon as Pause
            // returns null.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)
                            ? edvJSData.edvDebugId
                            : 0), line, localValues, ((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) 
                            || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))
                            ? @this
                            : thisObject))) != null) {
                try {
                    // Pushes the current EDVJSData back into the caller's frame before evaluating,
                    // so evaluated code that reads it sees this value.
                    scope = engine.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)scope).localVars[2] = edvJSData;
                    scope.GetParent();
                    // Copies all seven of this helper's locals into its own frame, so the
                    // evaluated text can read line, localValues, thisObject and the other locals
                    // by name.
                    frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    frameLocals[0] = line;
                    frameLocals[1] = localValues;
                    frameLocals[2] = thisObject;
                    frameLocals[3] = toEval;
                    frameLocals[4] = msg;
                    frameLocals[5] = result;
                    frameLocals[6] = edvJSData;
                    // Evaluates the text in the current engine scope. Assignments it makes to
                    // locals land in the frame slots, not in the C# variables.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    scope = engine.ScriptObjectStackTop().GetParent();
                    // Reads back from the caller's frame and then from this frame, because
                    // evaluation may have changed either one.
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)scope).localVars[2]));
                    scope.GetParent();
                    frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    // Slot 0 may hold any type after evaluation. Coerce2 converts it back to Int32
                    // for line, since line is typed int.
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(frameLocals[0], System.TypeCode.Int32, false)));
                    localValues = frameLocals[1];
                    thisObject = frameLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(frameLocals[3], true);
                    msg = frameLocals[4];
                    result = frameLocals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[6]));
                    // The evaluation result replaces localValues and is shown by the next Pause
                    // call. This overrides any localValues the evaluated text wrote into slot 1.
                    localValues = evaluated;
                }
                catch (System.Exception vsaEx) {
                    // Turns the caught exception into its script error value. localValues becomes
                    // "Error : " plus that value as text, so the next Pause reports the failure
                    // and the loop keeps running.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(vsaEx, engine);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the loop, writes the EDVJSData and all seven locals back to their frames, so
            // the caller's frame and this helper's frame hold the final values.
            scope = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)scope).localVars[2] = edvJSData;
            scope.GetParent();
            frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            frameLocals[0] = line;
            frameLocals[1] = localValues;
            frameLocals[2] = thisObject;
            frameLocals[3] = toEval;
            frameLocals[4] = msg;
            frameLocals[5] = result;
            frameLocals[6] = edvJSData;
        }
    }
}
