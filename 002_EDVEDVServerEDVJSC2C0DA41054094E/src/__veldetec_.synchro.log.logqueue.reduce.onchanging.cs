/*
 * When ValueFromScript is called, this class carries out a small script. If the server variable
 * .{VELDETEC}.SYNCHRO.LOG.LOGQUEUE.REDUCE reports Changing, the script takes the value of
 * .{VELDETEC}.SYNCHRO.LOG.LOGQUEUE and dequeues items until at most 128 remain. ValueFromScript
 * pushes a JScript stack frame with seventeen local slots and declares nine helper functions
 * inside it. The static Edv* methods behind those helpers read edvClient from slot 0 and edvJSData
 * from slot 2 of that frame, then write them back. Because of this shared frame, ValueFromScript
 * copies its C# locals into the frame array before each edvar and Dequeue call and copies them
 * back out afterwards.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using EDV;
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    
    
    /// <summary>
    /// Derives from JSCVariable. The constructor links the given Variable to this instance, and the
    /// ValueFromScript override runs the script against that link.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__SYNCHRO_LOG_LOGQUEUE_REDUCE_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Holds the script text whose steps ValueFromScript performs, including the Changing test,
        /// the null check and the count-down loop. The static constructor assigns it once.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.833186701668234E+21;
        
        public static int _edvjsc_line;
        
        static __VELDETEC__SYNCHRO_LOG_LOGQUEUE_REDUCE_ONCHANGING() {
            // The script reads the queue only inside the Changing branch. Its loop counts down
            // from one reading of Count rather than asking the queue again after each Dequeue.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.SYNCHRO.LOG.LOGQUEUE.REDUCE\").Changing)\r\n{\r\n\tvar logQueue = edvar(\".{VELDETEC}" +
                ".SYNCHRO.LOG.LOGQUEUE\").Value;\r\n\tif (logQueue != null) {\r\n\t\tvar count : int = logQueue.Cou" +
                "nt;\r\n\t\tfor(; count > 128; count--)\r\n\t\t\tlogQueue.Dequeue();\r\n\t}\r\n}\r\n";
            _edvjsc_line = 52127;
        }
        
        private void InitializeMembers() {
        }
        
        /// <summary>
        /// Stores v in the inherited me field and, when v is not JScript null, sets v.jscObject to
        /// this instance, so the Variable and this script object reach each other.
        /// </summary>
        public __VELDETEC__SYNCHRO_LOG_LOGQUEUE_REDUCE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : 
                base() {
            this.InitializeMembers();
            // DBNull.Value is JScript's null, and JScriptEquals uses JScript loose equality, so a
            // C# null v also takes this early return and jscObject is never assigned.
            if (Microsoft.JScript.Equality.JScriptEquals((this.me = v), System.DBNull.Value)) {
                return;
            }
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// Carries out the script for one evaluation. It pushes a frame, builds the helper
        /// functions, and reads REDUCE.Changing through late binding. When Changing is true it
        /// fetches the queue, reads its Count, and calls Dequeue until the local count reaches 128.
        /// Finally it stores all locals back into the frame and pops the frame in the finally
        /// block.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The slot order is fixed: the three parameters, the nine helpers, then session,
            // arguments, logQueue, count and the return value (slots 0 to 16). The nested Edv*
            // methods hard-code slots 0 and 2, and every index used below assumes this layout, so
            // reordering this array breaks them.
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
                        new Microsoft.JScript.JSLocalField("logQueue", typeof(object).TypeHandle, 14),
                        new Microsoft.JScript.JSLocalField("count", typeof(int).TypeHandle, 15),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 16)}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
            // The script has no return statement, so this stays null unless something writes slot
            // 16 of the frame, which is read back after each call.
            System.Object returnValue = null;
            // The try/finally pops the pushed frame even when a lookup, a property read or Dequeue
            // throws. This keeps the engine's script-object stack balanced for later evaluations.
            try {
                // Each helper is declared as a ScriptFunction bound by name to a static method of
                // this type, with its own parameter and local-field list. The JScript text passed
                // with it is the function it stands for. All nine helpers are rebuilt on every
                // call of ValueFromScript.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(__VELDETEC__SYNCHRO_LOG_LOGQUEUE_REDUCE_ONCHANGING).TypeHandle,
                    "edvcodelinked", "EdvCodeLinked", new string [] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                    "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn" +
                    " edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToStrin" +
                    "g() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // The only helper the script calls. With an edvSender it indexes that Variable by
                // name; without one it looks the name up through edvServer.edvar with the frame's
                // client and data.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(__VELDETEC__SYNCHRO_LOG_LOGQUEUE_REDUCE_ONCHANGING).TypeHandle,
                    "edvar", "EdvAr", new string [] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                    "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return " +
                    "edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData)" +
                    ";\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Performs a two-step lookup: the value of the variable named varLinkName is
                // turned into text, and that text is used as the name of the variable to return.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(__VELDETEC__SYNCHRO_LOG_LOGQUEUE_REDUCE_ONCHANGING).TypeHandle,
                    "edvarlinked", "EdvArLinked", new string [] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                    "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJS" +
                    "Data).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Returns only the Value of the named variable, not the variable itself.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(__VELDETEC__SYNCHRO_LOG_LOGQUEUE_REDUCE_ONCHANGING).TypeHandle,
                    "edvarvalue", "EdvArValue", new string [] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                    "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClien" +
                    "t, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Returns the named variable's ValueSerialized, except that array-typed values
                // come back as null.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(__VELDETEC__SYNCHRO_LOG_LOGQUEUE_REDUCE_ONCHANGING).TypeHandle,
                    "edvarvalueserialized", "EdvArValueSerialized", new string [] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                    "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSer" +
                    "ialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\t" +
                    "return value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Returns the Name property of the variable found the same way as in edvar,
                // through edvSender when given or otherwise through edvServer.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(__VELDETEC__SYNCHRO_LOG_LOGQUEUE_REDUCE_ONCHANGING).TypeHandle,
                    "edvarname", "EdvArName", new string [] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                    "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : Stri" +
                    "ng {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\tret" +
                    "urn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Builds a Variable from a model object, cloning it under newName when one is
                // given. Its local list has no edvJSData slot, and EdvNew reads only slot 0 of the
                // parent frame.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(__VELDETEC__SYNCHRO_LOG_LOGQUEUE_REDUCE_ONCHANGING).TypeHandle,
                    "edvnew", "EdvNew", new string [] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false,
                    "function edvnew(source, newName : String) : IVariable" +
                    " {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\tret" +
                    "urn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Runs server code for pvar. When args are given they are wrapped in a new
                // EDVJSData; otherwise the current edvJSData is passed through.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(__VELDETEC__SYNCHRO_LOG_LOGQUEUE_REDUCE_ONCHANGING).TypeHandle,
                    "edvcode", "EdvCode", new string [] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                    "function edvcode(pvar : Obje" +
                    "ct, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === un" +
                    "defined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // This is the only helper whose first flag is true, matching the HasStackFrame
                // attribute on EdvDebugPause. That method keeps its own frame of seven locals so
                // that evaluated text can see and change them.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                    typeof(__VELDETEC__SYNCHRO_LOG_LOGQUEUE_REDUCE_ONCHANGING).TypeHandle,
                    "edvDebugPause", "EdvDebugPause", new string [] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                                    new Microsoft.JScript.JSLocalField("msg:688", typeof(object).TypeHandle, 4),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false,
                    "function edvD" +
                    "ebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\t" +
                    "var toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0" +
                    " : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject" +
                    " == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval," +
                    " \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // The four bindings hold only member names. Each is resolved at run time against
                // whatever object is assigned to its obj field before it is read or called.
                Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding countBinding = new Microsoft.JScript.LateBinding("Count");
                Microsoft.JScript.LateBinding dequeueBinding = new Microsoft.JScript.LateBinding("Dequeue");
                // session is the client's jsObject, or null when edvClient is JScript null. It is
                // kept only so it can be stored in slot 12 of the frame.
                System.Object session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null);
                // arguments comes from edvJSData.Arguments in the same way and is null when
                // edvJSData is JScript null. It is stored in slot 13.
                System.Object arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null);
                // logQueue and count keep these starting values when Changing is false, and those
                // starting values end up in the frame at the end.
                System.Object logQueue = null;
                int count = 0;
                // changingRead and changingTarget refer to the same binding object. Setting obj
                // through one and reading through the other reads the Changing member of the
                // object assigned.
                Microsoft.JScript.LateBinding changingRead = changingBinding;
                Microsoft.JScript.LateBinding changingTarget = changingBinding;
                // Before the edvar call, every local is copied into the current frame. EdvAr reads
                // edvClient and edvJSData from slots 0 and 2 of this frame, not from C# variables.
                object[] beforeReduceCall = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                beforeReduceCall[(int)(0)] = edvClient;
                beforeReduceCall[(int)(1)] = edvSender;
                beforeReduceCall[(int)(2)] = edvJSData;
                beforeReduceCall[(int)(3)] = edvcodelinked;
                beforeReduceCall[(int)(4)] = edvar;
                beforeReduceCall[(int)(5)] = edvarlinked;
                beforeReduceCall[(int)(6)] = edvarvalue;
                beforeReduceCall[(int)(7)] = edvarvalueserialized;
                beforeReduceCall[(int)(8)] = edvarname;
                beforeReduceCall[(int)(9)] = edvnew;
                beforeReduceCall[(int)(10)] = edvcode;
                beforeReduceCall[(int)(11)] = edvDebugPause;
                beforeReduceCall[(int)(12)] = session;
                beforeReduceCall[(int)(13)] = arguments;
                beforeReduceCall[(int)(14)] = logQueue;
                beforeReduceCall[(int)(15)] = count;
                beforeReduceCall[(int)(16)] = returnValue;
                // Invokes the edvar helper with only a variable name. Because no edvSender is
                // passed, EdvAr takes the edvServer.edvar branch with the client and data taken
                // from the frame.
                System.Object reduceVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.SYNCHRO.LOG.LOGQUEUE.REDUCE"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Reads the locals back out of the frame, because EdvAr writes slots 0 and 2 back
                // and the frame is the authoritative copy. count comes back as an object, so
                // Coerce2 turns it into an int.
                object[] afterReduceCall = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(afterReduceCall[(int)(0)]));
                edvSender = ((EDV.EDVServer.Variable)(afterReduceCall[(int)(1)]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(afterReduceCall[(int)(2)]));
                session = afterReduceCall[(int)(12)];
                arguments = afterReduceCall[(int)(13)];
                logQueue = afterReduceCall[(int)(14)];
                count = ((int)(Microsoft.JScript.Convert.Coerce2(afterReduceCall[(int)(15)], System.TypeCode.Int32, false)));
                returnValue = afterReduceCall[(int)(16)];
                // Points the Changing binding at the REDUCE variable, converted to a JScript
                // object so that late binding can find the member.
                changingTarget.obj = Microsoft.JScript.Convert.ToObject(reduceVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // JScript boolean conversion decides the branch. A Changing value that JScript
                // treats as false, such as false, 0 or null, skips the whole trim and leaves the
                // queue untouched.
                if (Microsoft.JScript.Convert.ToBoolean(changingRead.GetNonMissingValue(), true)) {
                    Microsoft.JScript.LateBinding valueRead = valueBinding;
                    Microsoft.JScript.LateBinding valueTarget = valueBinding;
                    // Repeats the frame synchronisation around the second edvar call, for the same
                    // reason as the first: EdvAr takes client and data from slots 0 and 2.
                    object[] beforeQueueCall = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    beforeQueueCall[(int)(0)] = edvClient;
                    beforeQueueCall[(int)(1)] = edvSender;
                    beforeQueueCall[(int)(2)] = edvJSData;
                    beforeQueueCall[(int)(3)] = edvcodelinked;
                    beforeQueueCall[(int)(4)] = edvar;
                    beforeQueueCall[(int)(5)] = edvarlinked;
                    beforeQueueCall[(int)(6)] = edvarvalue;
                    beforeQueueCall[(int)(7)] = edvarvalueserialized;
                    beforeQueueCall[(int)(8)] = edvarname;
                    beforeQueueCall[(int)(9)] = edvnew;
                    beforeQueueCall[(int)(10)] = edvcode;
                    beforeQueueCall[(int)(11)] = edvDebugPause;
                    beforeQueueCall[(int)(12)] = session;
                    beforeQueueCall[(int)(13)] = arguments;
                    beforeQueueCall[(int)(14)] = logQueue;
                    beforeQueueCall[(int)(15)] = count;
                    beforeQueueCall[(int)(16)] = returnValue;
                    // Looks up the queue variable itself. Its Value, not the variable, is what
                    // gets trimmed.
                    System.Object queueVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.SYNCHRO.LOG.LOGQUEUE"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    object[] afterQueueCall = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = ((EDV.EDVServer.Client)(afterQueueCall[(int)(0)]));
                    edvSender = ((EDV.EDVServer.Variable)(afterQueueCall[(int)(1)]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(afterQueueCall[(int)(2)]));
                    session = afterQueueCall[(int)(12)];
                    arguments = afterQueueCall[(int)(13)];
                    logQueue = afterQueueCall[(int)(14)];
                    count = ((int)(Microsoft.JScript.Convert.Coerce2(afterQueueCall[(int)(15)], System.TypeCode.Int32, false)));
                    returnValue = afterQueueCall[(int)(16)];
                    // Points the Value binding at the queue variable. valueRead and valueTarget
                    // share one binding object, as the Changing pair does.
                    valueTarget.obj = Microsoft.JScript.Convert.ToObject(queueVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    // logQueue now holds the live queue object returned by Value. Dequeue calls
                    // below act on that object directly.
                    logQueue = valueRead.GetNonMissingValue();
                    // A JScript-null Value, a missing queue, skips both the Count read and the
                    // loop.
                    if (!Microsoft.JScript.Equality.JScriptEquals(logQueue, System.DBNull.Value)) {
                        countBinding.obj = Microsoft.JScript.Convert.ToObject(logQueue, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        // Count is read once and coerced to an int. After this the loop relies on
                        // the local count, which it decrements itself.
                        count = ((int)(Microsoft.JScript.Convert.Coerce2(countBinding.GetNonMissingValue(), System.TypeCode.Int32, false)));
                        // Stops when count reaches 128. For example, a Count of 200 gives 72
                        // Dequeue calls and leaves 128 items, while a Count of 128 or less gives
                        // no calls. Because count stays above 128 inside the loop, the checked
                        // decrement cannot overflow.
                        for (; (count > 128); count = checked(count - 1)) {
                            // The locals are copied into the frame on every iteration so the frame
                            // matches the C# state around each late-bound Dequeue call.
                            object[] beforeDequeue = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                            beforeDequeue[(int)(0)] = edvClient;
                            beforeDequeue[(int)(1)] = edvSender;
                            beforeDequeue[(int)(2)] = edvJSData;
                            beforeDequeue[(int)(3)] = edvcodelinked;
                            beforeDequeue[(int)(4)] = edvar;
                            beforeDequeue[(int)(5)] = edvarlinked;
                            beforeDequeue[(int)(6)] = edvarvalue;
                            beforeDequeue[(int)(7)] = edvarvalueserialized;
                            beforeDequeue[(int)(8)] = edvarname;
                            beforeDequeue[(int)(9)] = edvnew;
                            beforeDequeue[(int)(10)] = edvcode;
                            beforeDequeue[(int)(11)] = edvDebugPause;
                            beforeDequeue[(int)(12)] = session;
                            beforeDequeue[(int)(13)] = arguments;
                            beforeDequeue[(int)(14)] = logQueue;
                            beforeDequeue[(int)(15)] = count;
                            beforeDequeue[(int)(16)] = returnValue;
                            // The binding is re-pointed at logQueue on each pass, because the
                            // read-back after each call can replace logQueue with whatever slot 14
                            // holds.
                            dequeueBinding.obj = Microsoft.JScript.Convert.ToObject(logQueue, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                            // Calls Dequeue with no arguments and discards the returned item. Only
                            // the removal from the front of the queue matters.
                            dequeueBinding.Call(new object[0], false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                            // Reading count back from slot 15 restores the value written before
                            // the call. The decrement that follows then advances the loop.
                            object[] afterDequeue = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                            edvClient = ((EDV.EDVServer.Client)(afterDequeue[(int)(0)]));
                            edvSender = ((EDV.EDVServer.Variable)(afterDequeue[(int)(1)]));
                            edvJSData = ((EDV.EDVServer.EDVJSData)(afterDequeue[(int)(2)]));
                            session = afterDequeue[(int)(12)];
                            arguments = afterDequeue[(int)(13)];
                            logQueue = afterDequeue[(int)(14)];
                            count = ((int)(Microsoft.JScript.Convert.Coerce2(afterDequeue[(int)(15)], System.TypeCode.Int32, false)));
                            returnValue = afterDequeue[(int)(16)];
                        }
                    }
                }
                // The final values are written into the frame before the finally block pops it, so
                // the frame's last state reflects the end of the script.
                object[] finalLocals = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                finalLocals[(int)(0)] = edvClient;
                finalLocals[(int)(1)] = edvSender;
                finalLocals[(int)(2)] = edvJSData;
                finalLocals[(int)(3)] = edvcodelinked;
                finalLocals[(int)(4)] = edvar;
                finalLocals[(int)(5)] = edvarlinked;
                finalLocals[(int)(6)] = edvarvalue;
                finalLocals[(int)(7)] = edvarvalueserialized;
                finalLocals[(int)(8)] = edvarname;
                finalLocals[(int)(9)] = edvnew;
                finalLocals[(int)(10)] = edvcode;
                finalLocals[(int)(11)] = edvDebugPause;
                finalLocals[(int)(12)] = session;
                finalLocals[(int)(13)] = arguments;
                finalLocals[(int)(14)] = logQueue;
                finalLocals[(int)(15)] = count;
                finalLocals[(int)(16)] = returnValue;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
            }
            // Returns the return-value slot as last read back, which is null when the script ran
            // without outside changes to the frame.
            return returnValue;
        }
        
        /// <summary>
        /// Backs edvcodelinked. It takes the value of the variable named pvarlink, converts it to
        /// text, appends psubvar, and runs edvServer.edvcode on that name. For example, a value of
        /// ".X" with a psubvar of ".RUN" runs ".X.RUN".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | 
            (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // The frame one level above the stack top is ValueFromScript's frame. Slot 0 there
            // holds edvClient and slot 2 holds edvJSData.
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
            System.Object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[(int)(0)]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[(int)(2)]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // ToString is called through late binding on the variable's Value, so any value type
            // that exposes ToString works.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value), v);
            // Combines the text with psubvar and runs server code for that name, using the client
            // and data taken from the frame.
            result = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar), edvClient, edvJSData);
            // Writes edvClient and edvJSData back into slots 0 and 2 of the caller's frame, which
            // ValueFromScript reads back after each call.
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((Microsoft.JScript.StackFrame)(object)callerFrame).localVars;
            callerLocals[(int)(0)] = edvClient;
            callerLocals[(int)(2)] = edvJSData;
            callerFrame.GetParent();
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | 
            (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvAr(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[(int)(0)]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[(int)(2)]));
            parentFrame.GetParent();
            // A sender narrows the lookup to that Variable's indexer. The edvServer branch uses
            // the client context instead.
            if ((edvSender != null)) {
                result = edvSender[varName];
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Restores slots 0 and 2 in the caller's frame so ValueFromScript's read-back after
            // this call sees the values this method used.
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((Microsoft.JScript.StackFrame)(object)callerFrame).localVars;
            callerLocals[(int)(0)] = edvClient;
            callerLocals[(int)(2)] = edvJSData;
            callerFrame.GetParent();
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | 
            (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvArLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[(int)(0)]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[(int)(2)]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value), v);
            // Both lookups use the same client and data taken from slots 0 and 2 of the parent
            // frame.
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((Microsoft.JScript.StackFrame)(object)callerFrame).localVars;
            callerLocals[(int)(0)] = edvClient;
            callerLocals[(int)(2)] = edvJSData;
            callerFrame.GetParent();
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | 
            (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvArValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
            System.Object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[(int)(0)]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[(int)(2)]));
            parentFrame.GetParent();
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((Microsoft.JScript.StackFrame)(object)callerFrame).localVars;
            callerLocals[(int)(0)] = edvClient;
            callerLocals[(int)(2)] = edvJSData;
            callerFrame.GetParent();
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | 
            (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvArValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
            System.Object value;
            System.Object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[(int)(0)]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[(int)(2)]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            Microsoft.JScript.LateBinding isArrayRead = isArrayBinding;
            Microsoft.JScript.LateBinding isArrayTarget = isArrayBinding;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayTarget.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            // An array-typed serialized value, such as a byte array, becomes DBNull.Value, which
            // is JScript null. Any other value, such as a string, is returned as is.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayRead.GetNonMissingValue(), true)) result = System.DBNull.Value; else result = value;
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((Microsoft.JScript.StackFrame)(object)callerFrame).localVars;
            callerLocals[(int)(0)] = edvClient;
            callerLocals[(int)(2)] = edvJSData;
            callerFrame.GetParent();
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | 
            (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvArName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
            string result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[(int)(0)]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[(int)(2)]));
            parentFrame.GetParent();
            if ((edvSender != null)) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((Microsoft.JScript.StackFrame)(object)callerFrame).localVars;
            callerLocals[(int)(0)] = edvClient;
            callerLocals[(int)(2)] = edvJSData;
            callerFrame.GetParent();
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | 
            (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[0]));
            parentFrame.GetParent();
            // Without newName, the Variable built from the model is returned as it is. With
            // newName, the client clones that Variable under the new name.
            if ((newName == null)) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)callerFrame).localVars[0] = edvClient;
            callerFrame.GetParent();
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | 
            (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
            System.Object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[(int)(0)]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[(int)(2)]));
            parentFrame.GetParent();
            // Non-null args are wrapped in a new EDVJSData. Null args reuse the edvJSData taken
            // from the parent frame.
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((Microsoft.JScript.StackFrame)(object)callerFrame).localVars;
            callerLocals[(int)(0)] = edvClient;
            callerLocals[(int)(2)] = edvJSData;
            callerFrame.GetParent();
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | 
            ((Microsoft.JScript.JSFunctionAttributeEnum.IsNested | 
                Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame) 
                | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            string toEval;
            // Because this method has its own frame, the stack top is that frame and its parent is
            // ValueFromScript's frame. Slot 2 of the parent holds edvJSData.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[2]));
            parentFrame.GetParent();
            // The debug id is 0 when edvJSData is JScript null. When thisObject is null or
            // DBNull.Value, @this is sent instead.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(
                        (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? edvJSData.edvDebugId : ((long)(0)),
                        line,
                        localValues,
                        !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
                // Before eval, edvJSData is written to the parent frame and all seven locals to
                // this method's frame, so the evaluated text can read and assign them by name.
                try {
                    Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(object)outerFrame).localVars[2] = edvJSData;
                    outerFrame.GetParent();
                    object[] ownLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    ownLocals[(int)(0)] = line;
                    ownLocals[(int)(1)] = localValues;
                    ownLocals[(int)(2)] = thisObject;
                    ownLocals[(int)(3)] = toEval;
                    ownLocals[(int)(4)] = msg;
                    ownLocals[(int)(5)] = returnValue;
                    ownLocals[(int)(6)] = edvJSData;
                    // The text is evaluated in the engine's current scope, where this method's
                    // frame is the stack top.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // After eval, the locals are read back from both frames, so assignments made
                    // by the evaluated text take effect here.
                    Microsoft.JScript.ScriptObject restoredFrame = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)restoredFrame).localVars[2]));
                    restoredFrame.GetParent();
                    object[] restoredLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(restoredLocals[(int)(0)], System.TypeCode.Int32, false)));
                    localValues = restoredLocals[(int)(1)];
                    thisObject = restoredLocals[(int)(2)];
                    toEval = Microsoft.JScript.Convert.ToString(restoredLocals[(int)(3)], true);
                    msg = restoredLocals[(int)(4)];
                    returnValue = restoredLocals[(int)(5)];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(restoredLocals[(int)(6)]));
                    // The eval result replaces the localValues just read back, and it is what the
                    // next Pause call receives.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // A failing evaluation does not end the loop. The exception is converted to a
                    // JScript value and sent to the next Pause as "Error : " followed by its text.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the loop, edvJSData is written to the parent frame and all locals to this
            // frame, matching the layout declared for edvDebugPause.
            Microsoft.JScript.ScriptObject finalFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)finalFrame).localVars[2] = edvJSData;
            finalFrame.GetParent();
            object[] finalLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
            finalLocals[(int)(0)] = line;
            finalLocals[(int)(1)] = localValues;
            finalLocals[(int)(2)] = thisObject;
            finalLocals[(int)(3)] = toEval;
            finalLocals[(int)(4)] = msg;
            finalLocals[(int)(5)] = returnValue;
            finalLocals[(int)(6)] = edvJSData;
        }
    }
}
