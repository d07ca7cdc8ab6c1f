/*
 * Carries out, as C# calls into the JScript runtime, the script held in _edvjsc_source: it takes a
 * client id from the call's arguments, or from a station variable when none is given, selects the
 * matching client row and returns that row's Nom column as text. Where pushes a stack frame whose
 * slots hold the client, sender, data, an output buffer and a set of script helper functions, then
 * runs the script's steps against those slots. The static helpers such as Echo and Edvar are the
 * bodies of those script functions. Each helper reaches the Where frame through EnclosingLocals
 * and reads or writes it by the slot constants. Echo collects output in a StringBuilder in
 * EchoCodeSlot, and Where turns that buffer into its return value before it pops the frame.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using System.Text;
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC;
    using EDV.EDVInterfaces;
    using Microsoft.JScript;
    
    
    /// <summary>
    /// Script object that the constructor attaches to a variable's parent through jscObject. Script
    /// state lives in the static fields and in the frame pushed by Where, so no call data is kept
    /// on the instance itself apart from me, which this class assigns but does not declare.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__SYSTEM_CLIENTS_GETNOM__WHERE : JSCVariable {
        
        /// <summary>
        /// The script text whose steps Where carries out. It is kept only as text: Where neither
        /// parses nor evaluates it.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016682519E+21;
        
        /// <summary>
        /// Set once by the static constructor. It is public and static, so one value is shared by
        /// every instance.
        /// </summary>
        public static int _edvjsc_line;
        
        // Slots of the Where stack frame, shared with the nested script functions.
        private const int ClientSlot = 0;
        private const int SenderSlot = 1;
        private const int JSDataSlot = 2;
        /// <summary>
        /// Holds the StringBuilder that Echo fills. It starts as null on each call of Where and
        /// ends up as Where's return value.
        /// </summary>
        private const int EchoCodeSlot = 3;
        /// <summary>
        /// Holds the echo function object, which EdvEchoCode and EdvEchoCodeLinked read back so
        /// that their output lands in the same buffer as the script's own echo calls.
        /// </summary>
        private const int EchoSlot = 4;
        private const int EdvEchoCodeSlot = 5;
        private const int EdvEchoCodeLinkedSlot = 6;
        private const int EdvCodeLinkedSlot = 7;
        private const int EdvarSlot = 8;
        private const int EdvarLinkedSlot = 9;
        private const int EdvarValueSlot = 10;
        private const int EdvarValueSerializedSlot = 11;
        private const int EdvarNameSlot = 12;
        private const int EdvNewSlot = 13;
        private const int EdvCodeSlot = 14;
        private const int EdvDebugPauseSlot = 15;
        /// <summary>
        /// Holds the client's jsObject, or null when Where is called without a client.
        /// </summary>
        private const int SessionSlot = 16;
        /// <summary>
        /// Holds the normalized arguments object that the script reads idClient from.
        /// </summary>
        private const int ArgumentsSlot = 17;
        private const int IdClientSlot = 18;
        /// <summary>
        /// SqlSlot keeps the filter expression built from the id; RowsSlot keeps whatever Select
        /// returned for it.
        /// </summary>
        private const int SqlSlot = 19;
        private const int RowsSlot = 20;
        /// <summary>
        /// Holds what Where returns: the collected echo text, or DBNull.Value when the buffer
        /// compares equal to DBNull.Value.
        /// </summary>
        private const int ReturnSlot = 21;
        
        /// <summary>
        /// Runs once for the type before its first use and fixes the script text and the line value
        /// for all instances.
        /// </summary>
        static __VELDETEC__SYSTEM_CLIENTS_GETNOM__WHERE() {
            _edvjsc_source = "if(typeof arguments !== \"object\") arguments = {idClient : arguments};\r\n\tvar IdClient = arguments && arguments.idClient ? arguments.idClient : \"\";\r\n\tif(!IdClient) IdClient = edvar(\".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT\").Value;\r\n\r\n\tvar sql = \"IdClient = '\" + IdClient + \"'\";\r\n\tvar lRows = (edvar(\".{VELDETEC}.SYSTEM.CLIENTS\").Value).Select(sql);\r\n\tif (lRows.Length == 1)\r\n\t\techo( lRows[0][\"Nom\"]);\r\n\telse\r\n\t\techo(\"!\" + lRows.Length + \"?\");";
            _edvjsc_line = 44471;
        }
        
        /// <summary>
        /// Has no body, so the call to it in the constructor does nothing.
        /// </summary>
        private void InitializeMembers() {
        }
        
        /// <summary>
        /// Only the parent of v is used. It becomes me and, unless it compares equal to
        /// DBNull.Value under JScript equality, receives this instance as its jscObject. The
        /// edvClient parameter is not read.
        /// </summary>
        public __VELDETEC__SYSTEM_CLIENTS_GETNOM__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            InitializeMembers();
            EDV.EDVInterfaces.IVariable parent;
            // me is assigned before the check, so it holds the parent even when the constructor
            // returns early.
            this.me = ((EDV.EDVServer.Variable)(parent = v.Parent));
            if ((Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))) {
                return;
            }
            this.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }
        
        /// <summary>
        /// Runs the script for one call. It pushes a 22-slot frame, declares the helper functions,
        /// fills the slots, performs the lookup and echoes either a name or a count marker. It
        /// returns the echoed text and pops the frame in every case.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine owns the script-object stack. The frame is pushed on that stack, and
            // every helper and late-bound call reads from it.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // Each local's index must equal its slot constant, because this method and all the
            // helpers index localVars by those constants. Reordering either side would make the
            // helpers read the wrong values.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                        new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                        new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
                        new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                        new JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                        new JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                        new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                        new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                        new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                        new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                        new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                        new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12),
                        new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13),
                        new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14),
                        new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15),
                        new JSLocalField("session", typeof(Object).TypeHandle, 16),
                        new JSLocalField("arguments", typeof(Object).TypeHandle, 17),
                        new JSLocalField("IdClient", typeof(Object).TypeHandle, 18),
                        new JSLocalField("sql", typeof(Object).TypeHandle, 19),
                        new JSLocalField("lRows", typeof(Object).TypeHandle, 20),
                        new JSLocalField("return value", typeof(Object).TypeHandle, 21)}, engine);
            // The finally pops the frame even when a lookup, a Select or an echo throws, so the
            // engine's stack stays balanced for the next script that runs on it.
            try {
                // Each declaration binds a script-visible name to the static method named in its
                // third argument, together with that function's parameter names, its own local
                // layout and its source text. The trailing locals, such as _echocode here or
                // edvClient in the others, name the values the function takes from the enclosing
                // frame.
                ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_CLIENTS_GETNOM__WHERE).TypeHandle, "echo", "Echo", new String[] {
                            "expr", "newLine"}, new JSLocalField[] {
                            new JSLocalField("expr", typeof(Object).TypeHandle, 0),
                            new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                            new JSLocalField("return value", typeof(Object).TypeHandle, 2),
                            new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_CLIENTS_GETNOM__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new String[] {
                            "pvar", "args"}, new JSLocalField[] {
                            new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
                            new JSLocalField("args", typeof(Object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_CLIENTS_GETNOM__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new String[] {
                            "pvarlink", "psubvar"}, new JSLocalField[] {
                            new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new JSLocalField("varName", typeof(Object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                            new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_CLIENTS_GETNOM__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new String[] {
                            "pvarlink", "psubvar"}, new JSLocalField[] {
                            new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new JSLocalField("return value", typeof(Object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_CLIENTS_GETNOM__WHERE).TypeHandle, "edvar", "Edvar", new String[] {
                            "varName", "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_CLIENTS_GETNOM__WHERE).TypeHandle, "edvarlinked", "EdvarLinked", new String[] {
                            "varLinkName"}, new JSLocalField[] {
                            new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_CLIENTS_GETNOM__WHERE).TypeHandle, "edvarvalue", "EdvarValue", new String[] {
                            "varName"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("return value", typeof(Object).TypeHandle, 1),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_CLIENTS_GETNOM__WHERE).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new String[] {
                            "varName"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("value", typeof(Object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(Object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_CLIENTS_GETNOM__WHERE).TypeHandle, "edvarname", "EdvarName", new String[] {
                            "varName", "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_CLIENTS_GETNOM__WHERE).TypeHandle, "edvnew", "EdvNew", new String[] {
                            "source", "newName"}, new JSLocalField[] {
                            new JSLocalField("source", typeof(Object).TypeHandle, 0),
                            new JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_CLIENTS_GETNOM__WHERE).TypeHandle, "edvcode", "EdvCode", new String[] {
                            "pvar", "args"}, new JSLocalField[] {
                            new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
                            new JSLocalField("args", typeof(Object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(Object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // This is the only declaration that passes true as the first flag, and
                // EdvDebugPause is the only helper marked HasStackFrame. It relies on that frame
                // to hold its seven locals for evaluated code to read and change.
                ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_CLIENTS_GETNOM__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new String[] {
                            "line", "localValues", "thisObject"}, new JSLocalField[] {
                            new JSLocalField("line", typeof(int).TypeHandle, 0),
                            new JSLocalField("localValues", typeof(Object).TypeHandle, 1),
                            new JSLocalField("thisObject", typeof(Object).TypeHandle, 2),
                            new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new JSLocalField("msg:591", typeof(Object).TypeHandle, 4),
                            new JSLocalField("return value", typeof(Object).TypeHandle, 5),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                
                // The stack frame holds the script variables so that the nested functions see them.
                object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                // All slots are filled before any script step runs, because the steps below call
                // edvar and echo through these slots rather than through the local variables.
                locals[ClientSlot] = edvClient;
                locals[SenderSlot] = edvSender;
                locals[JSDataSlot] = edvJSData;
                // Starting from null makes Echo create a fresh builder, so output from an earlier
                // call of Where never carries over.
                locals[EchoCodeSlot] = null;
                locals[EchoSlot] = echo;
                locals[EdvEchoCodeSlot] = edvechocode;
                locals[EdvEchoCodeLinkedSlot] = edvechocodelinked;
                locals[EdvCodeLinkedSlot] = edvcodelinked;
                locals[EdvarSlot] = edvar;
                locals[EdvarLinkedSlot] = edvarlinked;
                locals[EdvarValueSlot] = edvarvalue;
                locals[EdvarValueSerializedSlot] = edvarvalueserialized;
                locals[EdvarNameSlot] = edvarname;
                locals[EdvNewSlot] = edvnew;
                locals[EdvCodeSlot] = edvcode;
                locals[EdvDebugPauseSlot] = edvDebugPause;
                // A missing client gives a null session instead of a failed member read.
                locals[SessionSlot] = ((null != edvClient) ? edvClient.jsObject : null);
                
                // Mirrors the script's first line: a value that is not an object, such as the
                // string "C42", becomes { idClient: "C42" }. JScript reports typeof null as
                // "object", so a null value, including the one produced when edvJSData is null,
                // stays null.
                object arguments = ((null != edvJSData) ? edvJSData.Arguments : null);
                if ((!(string.Equals(Microsoft.JScript.Typeof.JScriptTypeof(arguments), "object")))) {
                    Microsoft.JScript.JSObject obj = engine.GetOriginalObjectConstructor().ConstructObject();
                    obj.SetMemberValue2("idClient", arguments);
                    arguments = obj;
                }
                locals[ArgumentsSlot] = arguments;
                
                // idClient stays "" unless both arguments and its idClient member are truthy. An
                // id of 0 or "" therefore counts as absent and leads to the fallback below.
                object idClient = "";
                if (Microsoft.JScript.Convert.ToBoolean(arguments, true)
                        && Microsoft.JScript.Convert.ToBoolean(GetMember(arguments, "idClient", engine), true)) {
                    idClient = GetMember(arguments, "idClient", engine);
                }
                locals[IdClientSlot] = idClient;
                // A falsy id falls back to the Value of the station client variable. That call
                // goes through the edvar slot, so Edvar resolves it for the frame's client and
                // data.
                if (!Microsoft.JScript.Convert.ToBoolean(locals[IdClientSlot], true)) {
                    object station = CallFunction(engine, locals[EdvarSlot], new object[] {
                                ".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT"});
                    locals[IdClientSlot] = GetMember(station, "Value", engine);
                }
                
                // Single quotes in the id are doubled so the id stays one literal inside the
                // filter. For example, X'1 gives IdClient = 'X''1'. A null id converts to text
                // under JScript rules before the quotes are doubled.
                locals[SqlSlot] = "IdClient = '" + Microsoft.JScript.Convert.ToString(locals[IdClientSlot], true).Replace("'", "''") + "'";
                // The clients variable's Value must offer a Select method that takes a filter
                // string. Select is bound by name when called, so a Value without it fails only at
                // that point.
                object clients = CallFunction(engine, locals[EdvarSlot], new object[] {
                            ".{VELDETEC}.SYSTEM.CLIENTS"});
                object table = GetMember(clients, "Value", engine);
                locals[RowsSlot] = CallMember(table, "Select", new object[] { locals[SqlSlot] }, engine);
                
                object rows = locals[RowsSlot];
                // Length is compared using JScript loose equality, so only a result of exactly one
                // row takes the name branch.
                if (Microsoft.JScript.Equality.JScriptEquals(GetMember(rows, "Length", engine), 1)) {
                    object thisObject = DefaultThisObject(engine);
                    // With the brackets flag set, CallValue indexes instead of calling: this line
                    // reads rows[0], and the next reads that row's "Nom" column.
                    object row = Microsoft.JScript.LateBinding.CallValue(thisObject, rows, new object[] { 0 }, false, true, engine);
                    object name = Microsoft.JScript.LateBinding.CallValue(rows, row, new object[] { "Nom" }, false, true, engine);
                    // The name is passed to echo unchanged; Echo turns null-like and undefined
                    // values into empty text.
                    Microsoft.JScript.LateBinding.CallValue(thisObject, locals[EchoSlot], new object[] { name }, false, false, engine);
                }
                else {
                    object thisObject = DefaultThisObject(engine);
                    // Zero or several matches give a marker instead of a name. For example, no
                    // rows echo "!0?" and three rows echo "!3?".
                    string message = "!" + Microsoft.JScript.Convert.ToString(GetMember(rows, "Length", engine), true) + "?";
                    Microsoft.JScript.LateBinding.CallValue(thisObject, locals[EchoSlot], new object[] { message }, false, false, engine);
                }
                
                // Both branches above called echo, so the slot holds a builder here. For one row
                // whose Nom is Alpha, Where returns "Alpha".
                System.Text.StringBuilder echoCode = (System.Text.StringBuilder)locals[EchoCodeSlot];
                if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
                    locals[ReturnSlot] = echoCode.ToString();
                }
                else {
                    locals[ReturnSlot] = System.DBNull.Value;
                }
                return locals[ReturnSlot];
            }
            finally {
                // Removes the frame pushed at the start of Where, restoring the stack to the depth
                // the caller had.
                engine.PopScriptObject();
            }
        }
        
        /// <summary>
        /// Asks the current top scope for its default this object, which serves as the receiver for
        /// calls that have no explicit object.
        /// </summary>
        private static object DefaultThisObject(Microsoft.JScript.Vsa.VsaEngine engine) {
            return ((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject();
        }
        
        /// <summary>
        /// Calls a function value late-bound with both the construct and brackets flags false, so
        /// the value is invoked rather than constructed or indexed.
        /// </summary>
        private static object CallFunction(Microsoft.JScript.Vsa.VsaEngine engine, object function, object[] arguments) {
            return Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), function, arguments, false, false, engine);
        }
        
        /// <summary>
        /// Reads a property by name at run time. ToObject wraps primitives so that members such as
        /// Length can be read on them, and GetNonMissingValue asks for a value instead of the
        /// runtime's missing marker.
        /// </summary>
        private static object GetMember(object target, string name, Microsoft.JScript.Vsa.VsaEngine engine) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }
        
        /// <summary>
        /// Calls a method by name on the target, for example Select or ToString. The method is
        /// resolved when called, using the same object wrapping as GetMember.
        /// </summary>
        private static object CallMember(object target, string name, object[] arguments, Microsoft.JScript.Vsa.VsaEngine engine) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.Call(arguments, false, false, engine);
        }
        
        /// <summary>
        /// Returns the localVars of the parent of the top script object, cast to StackFrame. The
        /// helpers index the result with the slot constants, so they only read the right values
        /// when the Where frame is that parent.
        /// </summary>
        private static object[] EnclosingLocals(Microsoft.JScript.Vsa.VsaEngine engine) {
            return ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
        }
        
        /// <summary>
        /// Body of the script's echo. It turns expr into text by its JScript type and appends it to
        /// the shared builder in the Where frame, creating the builder on first use. The text is
        /// followed by a line break when newLine is true.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            object[] locals = EnclosingLocals(v);
            // The builder is read once before the switch and written back at the end, so any new
            // builder is stored exactly once.
            System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(locals[EchoCodeSlot]));
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
                case "string":
                    break;
                case "boolean":
                    // Booleans become the words "true" or "false", whatever their JScript type
                    // wrapper is.
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                case "datetime":
                    expr = CallMember(expr, "ToString", new object[0], v);
                    break;
                // An undefined argument adds nothing to the output.
                case "undefined":
                    expr = "";
                    break;
                default:
                    // A value equal to DBNull.Value under JScript equality becomes empty text. Any
                    // other type is converted by calling its own ToString by name.
                    expr = Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value) ? "" : CallMember(expr, "ToString", new object[0], v);
                    break;
            }
            // Lazy creation is what lets Where start the slot as null and still receive a builder
            // after the first echo.
            if ((Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))) {
                _echocode = new System.Text.StringBuilder();
            }
            if ((newLine)) {
                // Only the newline path converts expr to a string first; the other path hands the
                // object straight to Append.
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                _echocode.Append(expr);
            }
            // Writing back is required for a newly created builder; without it, the text would be
            // lost and Where would return DBNull.Value.
            locals[EchoCodeSlot] = _echocode;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            object[] locals = EnclosingLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[ClientSlot]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[JSDataSlot]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals[EchoSlot], v)));
            // The result goes through the echo function object from the frame, not a direct call,
            // so it gets Echo's type handling and lands in the same builder.
            CallFunction(v, echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData))});
            // The method always returns null; its effect is the appended output.
            return null;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            object[] locals = EnclosingLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[ClientSlot]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[JSDataSlot]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals[EchoSlot], v)));
            // The link variable's Value is the name of the target. For example, a link whose Value
            // is .A.B names the variable .A.B.
            object varName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", new object[0], v);
            // An empty or null psubvar is falsy, so the name is used as stored.
            if (((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)))) {
                if (!Microsoft.JScript.Convert.ToBoolean(CallMember(varName, "EndsWith", new object[] { psubvar }, v), true)) {
                    // The suffix is appended only when it is missing. With psubvar .C, the name
                    // .A.B becomes .A.B.C, and .A.B.C stays as it is.
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            CallFunction(v, echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)});
        }
        
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            object[] locals = EnclosingLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[ClientSlot]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[JSDataSlot]));
            object linked = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", new object[0], v);
            return EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(linked, true), psubvar), edvClient, edvJSData);
        }
        
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            object[] locals = EnclosingLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[ClientSlot]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[JSDataSlot]));
            // Under JScript loose equality, both null and undefined count as no sender here.
            if ((!(Microsoft.JScript.Equality.JScriptEquals(edvSender, null)))) {
                return edvSender[varName];
            }
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
        }
        
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            object[] locals = EnclosingLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[ClientSlot]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[JSDataSlot]));
            object linked = CallMember(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString", new object[0], v);
            return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linked, true), edvClient, edvJSData);
        }
        
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            object[] locals = EnclosingLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[ClientSlot]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[JSDataSlot]));
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            object[] locals = EnclosingLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[ClientSlot]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[JSDataSlot]));
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            // GetType and IsArray are bound by name, so any value with a .NET type can be tested
            // here.
            object type = CallMember(value, "GetType", new object[0], v);
            if (Microsoft.JScript.Convert.ToBoolean(GetMember(type, "IsArray", v), true)) {
                return System.DBNull.Value;
            }
            return value;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            object[] locals = EnclosingLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[ClientSlot]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[JSDataSlot]));
            if ((!(Microsoft.JScript.Equality.JScriptEquals(edvSender, null)))) {
                return edvSender[varName].Name;
            }
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(EnclosingLocals(v)[ClientSlot]));
            if ((newName == null)) {
                return EDV.EDVServer.Variable.FromModel(source);
            }
            return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
        }
        
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            object[] locals = EnclosingLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[ClientSlot]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[JSDataSlot]));
            return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
        }
        
        [Microsoft.JScript.JSFunctionAttribute(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            // Two frames are used: the enclosing Where frame for edvJSData, and this helper's own
            // frame, pushed because of HasStackFrame, for the seven debug locals.
            object[] enclosing = EnclosingLocals(v);
            object[] locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(enclosing[JSDataSlot]));
            object msg = null;
            object returnValue = null;
            string toEval;
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(
                        (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? edvJSData.edvDebugId : 0L,
                        line,
                        localValues,
                        !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
                try {
                    // Locals are published to both frames before the evaluation, so the evaluated
                    // code can read and assign line, localValues and edvJSData by name.
                    enclosing[JSDataSlot] = edvJSData;
                    StoreDebugLocals(locals, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
                    // Evaluates the text in engine v, with this helper's frame on top of the
                    // stack, so names resolve against these locals and then the enclosing ones.
                    object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reads back all locals after the evaluation so that assignments made by the
                    // evaluated code carry into the next round. The frame's own edvJSData slot,
                    // read last, wins over the enclosing one.
                    edvJSData = ((EDV.EDVServer.EDVJSData)(enclosing[JSDataSlot]));
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false)));
                    localValues = locals[1];
                    thisObject = locals[2];
                    toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
                    msg = locals[4];
                    returnValue = locals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(locals[6]));
                    // The evaluation result replaces any value the evaluated code assigned to
                    // localValues; Pause shows this result next.
                    localValues = result;
                }
                catch (System.Exception ex) {
                    // A failed evaluation does not end the loop. Pause receives a text such as
                    // "Error : " followed by the exception value, and can offer new code.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(ex, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // Stores the final values once more after the loop ends, so both frames hold the last
            // state.
            enclosing[JSDataSlot] = edvJSData;
            StoreDebugLocals(locals, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
        }
        
        /// <summary>
        /// The slot order must match the local layout declared for edvDebugPause: line,
        /// localValues, thisObject, toEval, msg, return value and edvJSData.
        /// </summary>
        private static void StoreDebugLocals(object[] locals, int line, object localValues, object thisObject, string toEval, object msg, object returnValue, EDV.EDVServer.EDVJSData edvJSData) {
            // Each call overwrites all seven slots, so values set by evaluated code survive only
            // if they were read back first, as the loop does after each evaluation.
            locals[0] = line;
            locals[1] = localValues;
            locals[2] = thisObject;
            locals[3] = toEval;
            locals[4] = msg;
            locals[5] = returnValue;
            locals[6] = edvJSData;
        }
    }
}
