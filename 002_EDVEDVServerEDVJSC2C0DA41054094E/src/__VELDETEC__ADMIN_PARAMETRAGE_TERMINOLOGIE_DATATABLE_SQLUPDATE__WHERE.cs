/*
 * Builds the text of an SQL UPDATE for the terminologie table from the current row's variables and
 * returns it from Where. Where pushes a 21-slot JScript stack frame and declares the nested script
 * functions (echo, edvar and the others), whose bodies are the static methods below. It then
 * fetches the ID and INPUT variables, passes them to a late-bound param call, and echoes the
 * statement piece by piece into a StringBuilder. Where keeps a C# copy of its frame locals and
 * copies it into the frame before each script call and back afterward, because the static helpers
 * read and write Where's locals through the parent of the top script object.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using Microsoft.JScript;
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC;
    
    /// <summary>
    /// Script-backed variable whose Where override produces the SQL text. The constructor attaches
    /// the instance to a parent variable. Every frame access in the instance methods goes through
    /// Engine, so Where needs this object's engine to be available.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_SQLUPDATE__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
    {
        /// <summary>
        /// Holds the script text whose statements Where performs in the same order, so it can be
        /// read as a summary of Where; it is assigned in the static constructor together with
        /// _edvjsc_line.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.8331867016655916e+21;
        public static int _edvjsc_line;

        /// <summary>
        /// Frame slot indices. Each must equal the position of the same-named JSLocalField in
        /// Where's PushStackFrameForMethod list (_echocode 3, echo 4, edvar 8, session 16,
        /// arguments 17, varId 18, varInput 19, return value 20). Echo and the other static helpers
        /// also index the enclosing frame with EchoCodeSlot and EchoSlot, so any change here must
        /// be matched in those helpers too.
        /// </summary>
        private const int EchoCodeSlot = 3;
        private const int EchoSlot = 4;
        private const int EdvarSlot = 8;
        private const int SessionSlot = 16;
        private const int ArgumentsSlot = 17;
        private const int VarIdSlot = 18;
        private const int VarInputSlot = 19;
        private const int ReturnValueSlot = 20;
        /// <summary>
        /// Length of the state array and of the field list pushed in Where; StoreFrameLocals copies
        /// this many slots, so the pushed frame must have at least this many locals.
        /// </summary>
        private const int FrameSize = 21;

        /// <summary>
        /// Runs once per type before first use and only records the script text and the line value
        /// in the static fields.
        /// </summary>
        static __VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_SQLUPDATE__WHERE()
        {
            _edvjsc_source = "var varId = edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.ID\");\r\nvar varInput = edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.INPUT\");\r\nedv.Veldetec.param(\"Quais\", \"Type\" + varId.Value, varInput.Value, true)\r\necho(\"UPDATE terminologie\\r\\nSET Titre = '\");\r\necho((edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.TITRE\").Value).Replace(\"'\",\"''\"));\r\necho(\"'\\r\\n, Le= '\");\r\necho((edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.LE\").Value).Replace(\"'\",\"''\"));\r\necho(\"'\\r\\n, De = '\");\r\necho((edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.DE\").Value).Replace(\"'\",\"''\"));\r\necho(\"'\\r\\n, Du = '\");\r\necho((edvar(\".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.DU\").Value).Replace(\"'\",\"''\"));\r\necho(\"'\\r\\nWHERE Variable = '\");\r\necho(varId.Value);\r\necho(\"'\");";
            _edvjsc_line = 33248;
        }
        
        private void InitializeMembers()
        {
        }
        
        /// <summary>
        /// Links this script object to the parent of v. me receives v.Parent. When that parent is
        /// JScript null (JScriptEquals against DBNull.Value, which the JScript runtime uses as its
        /// null), the constructor returns early and nothing is attached. Otherwise the parent's
        /// jscObject is pointed back at this instance.
        /// </summary>
        public __VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_SQLUPDATE__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            this.InitializeMembers();
            EDV.EDVInterfaces.IVariable parent;
            me = (EDV.EDVServer.Variable)(parent = v.Parent);
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
            {
                return ;
            }
            me.jscObject = this;
        }

        /// <summary>
        /// Engine that owns the script object stack; every frame access and late-bound call in the
        /// instance methods goes through it.
        /// </summary>
        private Microsoft.JScript.Vsa.VsaEngine Engine
        {
            get { return ((Microsoft.JScript.INeedEngine)this).GetEngine(); }
        }

        /// <summary>
        /// Returns the locals of whatever StackFrame is on top of the engine's script object stack.
        /// The helpers below assume this is the frame Where pushed, so they may only run between
        /// PushStackFrameForMethod and PopScriptObject; the cast fails if another kind of scope is
        /// on top.
        /// </summary>
        private object[] GetFrameLocals()
        {
            return ((Microsoft.JScript.StackFrame)(object)this.Engine.ScriptObjectStackTop()).localVars;
        }

        /// <summary>
        /// The default this of the top activation object, passed as the this argument of every
        /// late-bound call into a script function.
        /// </summary>
        private object GetFrameThisObject()
        {
            return ((Microsoft.JScript.IActivationObject)(object)this.Engine.ScriptObjectStackTop()).GetDefaultThisObject();
        }

        /// <summary>
        /// Copies every slot of state into the frame so that a script function about to run sees
        /// Where's current values; the frame must have at least state.Length locals.
        /// </summary>
        private void StoreFrameLocals(object[] state)
        {
            object[] locals = this.GetFrameLocals();
            for (int i = 0; i < state.Length; i++)
            {
                locals[i] = state[i];
            }
        }

        /// <summary>
        /// Refreshes state from the frame after a script call. Slots 0 to 3 (client, sender, data,
        /// echo buffer) and slots 16 upward (session, arguments, varId, varInput, return value) are
        /// copied. Slots 4 to 15 hold the function references and stay as Where created them. Slot
        /// 3 is why the reload matters: Echo writes a new or grown StringBuilder into the frame.
        /// Without the reload, state[3] would stay null, the next StoreFrameLocals would write null
        /// back, and the next echo would start a fresh, empty buffer.
        /// </summary>
        private void LoadFrameLocals(object[] state)
        {
            object[] locals = this.GetFrameLocals();
            for (int i = 0; i <= EchoCodeSlot; i++)
            {
                state[i] = locals[i];
            }
            for (int i = SessionSlot; i < state.Length; i++)
            {
                state[i] = locals[i];
            }
        }

        /// <summary>
        /// Calls the script function edvar held in slot 8 with only a variable name and returns its
        /// result, the IVariable produced by EdvVar. State is stored first because EdvVar reads
        /// edvClient and edvJSData from frame slots 0 and 2. It is reloaded afterward because
        /// EdvVar writes those slots back. No edvSender argument is given.
        /// </summary>
        private object CallEdvar(object[] state, string varName)
        {
            this.StoreFrameLocals(state);
            object result = Microsoft.JScript.LateBinding.CallValue(this.GetFrameThisObject(), state[EdvarSlot], new object[] {
                        varName}, false, false, this.Engine);
            this.LoadFrameLocals(state);
            return result;
        }

        /// <summary>
        /// Appends text through the script echo function in slot 4. The store before the call lets
        /// Echo find the current buffer in frame slot 3, and the reload after it brings the updated
        /// buffer back into state.
        /// </summary>
        private void EchoText(object[] state, string text)
        {
            this.StoreFrameLocals(state);
            Microsoft.JScript.LateBinding.CallValue(this.GetFrameThisObject(), state[EchoSlot], new object[] {
                        text}, false, false, this.Engine);
            this.LoadFrameLocals(state);
        }

        /// <summary>
        /// Echoes one column value with every single quote doubled, so a value of l'eau is written
        /// as l''eau inside the quoted SQL literal. The caller supplies a separate pair of
        /// LateBindings for each column: valueBinding reads the variable's Value, and
        /// replaceBinding calls Replace("'", "''") on that value.
        /// </summary>
        private void EchoEscapedValue(object[] state, string varName, Microsoft.JScript.LateBinding valueBinding, Microsoft.JScript.LateBinding replaceBinding)
        {
            this.StoreFrameLocals(state);
            object thisObject = this.GetFrameThisObject();
            // The this object and the echo function are taken before the edvar lookup, and the
            // later echo call uses these references.
            object echo = state[EchoSlot];
            // CallEdvar does its own store and reload around the lookup.
            object variable = this.CallEdvar(state, varName);
            valueBinding.obj = Microsoft.JScript.Convert.ToObject(variable, this.Engine);
            // Value is read late-bound from the returned variable, and the result becomes the
            // target of the late-bound Replace call below.
            replaceBinding.obj = Microsoft.JScript.Convert.ToObject(valueBinding.GetNonMissingValue(), this.Engine);
            object escaped = replaceBinding.Call(new object[] {
                        "'", 
                        "''"}, false, false, this.Engine);
            // The first reload only syncs state with the frame; echo then reads the buffer
            // straight from the frame, and the second reload copies the buffer Echo stored in slot
            // 3 back into state.
            this.LoadFrameLocals(state);
            Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] {
                        escaped}, false, false, this.Engine);
            this.LoadFrameLocals(state);
        }
        
        /// <summary>
        /// Produces the SQL text for the current row. The order of steps matters. The frame is
        /// pushed before any script function is declared or called. ID and INPUT are fetched before
        /// the param call that uses them. The echo calls run in statement order because each one
        /// appends to the same buffer. Returns the buffer's text, or DBNull.Value when no buffer
        /// exists.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            Microsoft.JScript.Vsa.VsaEngine engine = this.Engine;
            // C# copy of the frame's locals; the meaning of each slot follows the JSLocalField
            // list below and the slot constants.
            object[] state = new object[FrameSize];
            // Pushes a frame with one local per field, numbered 0 to 20. The nested helpers find
            // this frame as the parent of the top script object and read edvClient (0), edvJSData
            // (2), _echocode (3) and echo (4) from it.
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
                        new JSLocalField("session", typeof(object).TypeHandle, 16), 
                        new JSLocalField("arguments", typeof(object).TypeHandle, 17), 
                        new JSLocalField("varId", typeof(object).TypeHandle, 18), 
                        new JSLocalField("varInput", typeof(object).TypeHandle, 19), 
                        new JSLocalField("return value", typeof(object).TypeHandle, 20)}, engine);
            // The finally pops the frame even when a lookup, the param call or an echo throws, so
            // the engine's stack is left as it was on entry.
            try
            {
                // Each declaration ties a script name to the static method of this class named by
                // its third argument (echo to Echo, edvar to EdvVar, and so on), along with that
                // function's own local layout and its script text. They are declared while Where's
                // frame is on top of the stack.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "echo", "Echo", new string[] {
                            "expr", 
                            "newLine"}, new JSLocalField[] {
                            new JSLocalField("expr", typeof(object).TypeHandle, 0), 
                            new JSLocalField("newLine", typeof(bool).TypeHandle, 1), 
                            new JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
                            "pvar", 
                            "args"}, new JSLocalField[] {
                            new JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                            new JSLocalField("args", typeof(object).TypeHandle, 1), 
                            new JSLocalField("return value", typeof(string).TypeHandle, 2), 
                            new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), 
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), 
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                            "pvarlink", 
                            "psubvar"}, new JSLocalField[] {
                            new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                            new JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                            new JSLocalField("varName", typeof(object).TypeHandle, 2), 
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), 
                            new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink", 
                            "psubvar"}, new JSLocalField[] {
                            new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                            new JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                            new JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar is the function that CallEdvar and EchoEscapedValue invoke through slot 8.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName", 
                            "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new JSLocalField[] {
                            new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), 
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new JSLocalField("return value", typeof(object).TypeHandle, 1), 
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new JSLocalField("value", typeof(object).TypeHandle, 1), 
                            new JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName", 
                            "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                            new JSLocalField("return value", typeof(string).TypeHandle, 2), 
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source", 
                            "newName"}, new JSLocalField[] {
                            new JSLocalField("source", typeof(object).TypeHandle, 0), 
                            new JSLocalField("newName", typeof(string).TypeHandle, 1), 
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar", 
                            "args"}, new JSLocalField[] {
                            new JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                            new JSLocalField("args", typeof(object).TypeHandle, 1), 
                            new JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // Unlike the other declarations, this one passes true as its first flag, and
                // EdvDebugPause is the only helper whose attribute includes HasStackFrame; it
                // reads and writes its own locals during evaluation.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_TERMINOLOGIE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line", 
                            "localValues", 
                            "thisObject"}, new JSLocalField[] {
                            new JSLocalField("line", typeof(int).TypeHandle, 0), 
                            new JSLocalField("localValues", typeof(object).TypeHandle, 1), 
                            new JSLocalField("thisObject", typeof(object).TypeHandle, 2), 
                            new JSLocalField("toEval", typeof(string).TypeHandle, 3), 
                            new JSLocalField("msg:448", typeof(object).TypeHandle, 4), 
                            new JSLocalField("return value", typeof(object).TypeHandle, 5), 
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // Bindings for the param call: edvBinding resolves the member named in its
                // constructor on JSCVariable.edv, and paramBinding then resolves param on that
                // result.
                Microsoft.JScript.LateBinding edvBinding = new Microsoft.JScript.LateBinding("Veldetec");
                Microsoft.JScript.LateBinding paramBinding = new Microsoft.JScript.LateBinding("param");
                // One binding per use, each given a new target object just before it is read, so
                // each Value/Replace pair can be handed to EchoEscapedValue for a single column.
                Microsoft.JScript.LateBinding idValueBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding inputValueBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding titreValueBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding titreReplaceBinding = new Microsoft.JScript.LateBinding("Replace");
                Microsoft.JScript.LateBinding leValueBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding leReplaceBinding = new Microsoft.JScript.LateBinding("Replace");
                Microsoft.JScript.LateBinding deValueBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding deReplaceBinding = new Microsoft.JScript.LateBinding("Replace");
                Microsoft.JScript.LateBinding duValueBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding duReplaceBinding = new Microsoft.JScript.LateBinding("Replace");
                Microsoft.JScript.LateBinding whereIdValueBinding = new Microsoft.JScript.LateBinding("Value");

                // Fills state to match the pushed layout; slot 3 starts as null, so the first echo
                // creates the buffer.
                state[0] = edvClient;
                state[1] = edvSender;
                state[2] = edvJSData;
                state[EchoCodeSlot] = null;
                state[EchoSlot] = echo;
                state[5] = edvechocode;
                state[6] = edvechocodelinked;
                state[7] = edvcodelinked;
                state[EdvarSlot] = edvar;
                state[9] = edvarlinked;
                state[10] = edvarvalue;
                state[11] = edvarvalueserialized;
                state[12] = edvarname;
                state[13] = edvnew;
                state[14] = edvcode;
                state[15] = edvDebugPause;
                // session is edvClient.jsObject, or null when edvClient is JScript null; arguments
                // comes from edvJSData.Arguments under the same rule.
                state[SessionSlot] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                state[ArgumentsSlot] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;

                // Each result is written into state after CallEdvar returns, because CallEdvar
                // reloads slots 16 and up from the frame and would otherwise bring back the
                // frame's older value.
                object varId = this.CallEdvar(state, ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.ID");
                state[VarIdSlot] = varId;
                object varInput = this.CallEdvar(state, ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.INPUT");
                state[VarInputSlot] = varInput;

                // The frame receives varId and varInput before the late-bound param call, and
                // state is reloaded after it.
                this.StoreFrameLocals(state);
                // edv is a static member inherited from JSCVariable; the named member is looked up
                // on it, and param is then resolved on that member's value.
                edvBinding.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.EDVJSC.JSCVariable.edv, engine);
                paramBinding.obj = Microsoft.JScript.Convert.ToObject(edvBinding.GetNonMissingValue(), engine);
                object[] paramArguments = new object[4];
                paramArguments[0] = "Quais";
                idValueBinding.obj = Microsoft.JScript.Convert.ToObject(state[VarIdSlot], engine);
                // The second argument is "Type" followed by the ID's Value converted to a JScript
                // string, so a Value of 12 gives "Type12".
                paramArguments[1] = "Type" + Microsoft.JScript.Convert.ToString(idValueBinding.GetNonMissingValue(), true);
                inputValueBinding.obj = Microsoft.JScript.Convert.ToObject(state[VarInputSlot], engine);
                // The third argument is INPUT's Value unchanged, and the fourth is the boolean
                // true.
                paramArguments[2] = inputValueBinding.GetNonMissingValue();
                paramArguments[3] = true;
                // Invokes param with the four arguments; its return value is not used.
                paramBinding.Call(paramArguments, false, false, engine);
                this.LoadFrameLocals(state);

                // With Titre x, Le y, De z, Du w and ID 5, the echoes below build these
                // CRLF-separated lines: UPDATE terminologie, SET Titre = 'x', , Le= 'y', , De =
                // 'z', , Du = 'w', WHERE Variable = '5'. Each text piece closes the previous
                // value's quote and opens the next one.
                this.EchoText(state, "UPDATE terminologie\r\nSET Titre = '");
                this.EchoEscapedValue(state, ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.TITRE", titreValueBinding, titreReplaceBinding);
                this.EchoText(state, "'\r\n, Le= '");
                this.EchoEscapedValue(state, ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.LE", leValueBinding, leReplaceBinding);
                this.EchoText(state, "'\r\n, De = '");
                this.EchoEscapedValue(state, ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.DE", deValueBinding, deReplaceBinding);
                this.EchoText(state, "'\r\n, Du = '");
                this.EchoEscapedValue(state, ".{VELDETEC}.ADMIN.PARAMETRAGE.TERMINOLOGIE.DATATABLE.ROW.DU", duValueBinding, duReplaceBinding);
                this.EchoText(state, "'\r\nWHERE Variable = '");

                // The ID is echoed directly rather than through EchoEscapedValue. Its Value is
                // read once more, and quotes are doubled only when it is a .NET string; any other
                // type is passed to echo unchanged and converted there.
                this.StoreFrameLocals(state);
                object whereThis = this.GetFrameThisObject();
                whereIdValueBinding.obj = Microsoft.JScript.Convert.ToObject(state[VarIdSlot], engine);
                object idValue = whereIdValueBinding.GetNonMissingValue();
                if (idValue is string)
                {
                    idValue = ((string)idValue).Replace("'", "''");
                }
                // Uses the this object taken after the store and the local echo function, which is
                // the same object Where placed in slot 4.
                Microsoft.JScript.LateBinding.CallValue(whereThis, echo, new object[] {
                            idValue}, false, false, engine);
                this.LoadFrameLocals(state);

                // Closing quote of the WHERE literal; after this call the buffer holds the whole
                // statement.
                this.EchoText(state, "'");

                // state[3] was reloaded after the last echo, so it holds the buffer Echo built; it
                // would be null only if no echo had stored a buffer.
                System.Text.StringBuilder echocode = (System.Text.StringBuilder)state[EchoCodeSlot];
                // JScript null test; when the buffer exists, its text becomes the return value in
                // slot 20.
                if (!Microsoft.JScript.Equality.JScriptEquals(echocode, System.DBNull.Value))
                {
                    this.StoreFrameLocals(state);
                    string sql = echocode.ToString();
                    this.LoadFrameLocals(state);
                    state[ReturnValueSlot] = sql;
                }
                else
                {
                    // DBNull.Value is the JScript null, so the caller gets null when no text was
                    // built.
                    state[ReturnValueSlot] = System.DBNull.Value;
                }
                // A final store leaves the frame consistent with state before the frame is popped.
                this.StoreFrameLocals(state);
            }
            finally
            {
                // Pops the frame pushed at the start; the return below reads the C# array, which
                // is not affected by the pop.
                engine.PopScriptObject();
            }
            return state[ReturnValueSlot];
        }
        
        /// <summary>
        /// Body of the script function echo. It converts expr to text according to its JScript
        /// type, appends the text to the StringBuilder held in slot 3 of the enclosing frame, and
        /// writes the builder back to that slot. The buffer therefore lives in the frame rather
        /// than in this method and persists between calls; the first call creates it.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder echocode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)parent).localVars[EchoCodeSlot]));
            parent.GetParent();
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            // Typeof gives the JScript type name; strings skip the conversions below and are
            // appended as they are.
            string exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            if (!string.Equals(exprType, "string"))
            {
                if (string.Equals(exprType, "boolean"))
                {
                    // Booleans become the words true and false.
                    expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
                }
                else if (string.Equals(exprType, "datetime"))
                {
                    // datetime values are converted through their own ToString, called late-bound.
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new object[0], false, false, v);
                }
                else if (string.Equals(exprType, "undefined"))
                {
                    // undefined appends nothing.
                    expr = "";
                }
                else
                {
                    object text;
                    // For any other type, JScript null becomes empty text and everything else
                    // becomes its ToString result, so the number 5 appends 5.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) text = ""; else
                    {
                        valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        text = valueToString.Call(new object[0], false, false, v);
                    }
                    expr = text;
                }
            }
            
            // No buffer exists yet in the enclosing frame, so a new, empty one is created.
            if (Microsoft.JScript.Equality.JScriptEquals(echocode, System.DBNull.Value))
            {
                echocode = new System.Text.StringBuilder();
            }
            
            // When newLine is true, AppendLine adds the text followed by a line break; Where's
            // calls pass only expr.
            if (newLine)
            {
                echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else
            {
                // Otherwise expr is appended with no separator.
                echocode.Append(expr);
            }
            
            // Stores the buffer back in the enclosing frame; without this step a newly created
            // buffer would be lost and the next call would start empty again.
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)parentScope).localVars[EchoCodeSlot] = echocode;
            parentScope.GetParent();
        }
        
        /// <summary>
        /// Body of edvechocode: evaluates edvServer.edvcode for pvar and echoes the result. A
        /// non-null args is wrapped in a new EDVJSData; otherwise the frame's edvJSData is reused.
        /// It reads edvClient, edvJSData and echo from enclosing slots 0, 2 and 4, writes them back
        /// before calling echo, reads them again afterward and writes them back once more. The
        /// returned rv is never assigned, so the result is always null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            string rv = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[EchoSlot], v)));
            parent.GetParent();
            Microsoft.JScript.ScriptObject parentBefore = v.ScriptObjectStackTop().GetParent();
            object[] localsBefore = ((Microsoft.JScript.StackFrame)parentBefore).localVars;
            localsBefore[0] = edvClient;
            localsBefore[2] = edvJSData;
            localsBefore[EchoSlot] = echo;
            parentBefore.GetParent();
            // edvcode is evaluated first, as the argument of the echo call, so its result is what
            // gets appended.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
            Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            object[] localsAfter = ((Microsoft.JScript.StackFrame)parentAfter).localVars;
            edvClient = ((EDV.EDVServer.Client)(localsAfter[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(localsAfter[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localsAfter[EchoSlot], v)));
            parentAfter.GetParent();
            Microsoft.JScript.ScriptObject parentFinal = v.ScriptObjectStackTop().GetParent();
            object[] localsFinal = ((Microsoft.JScript.StackFrame)parentFinal).localVars;
            localsFinal[0] = edvClient;
            localsFinal[2] = edvJSData;
            localsFinal[EchoSlot] = echo;
            parentFinal.GetParent();
            return rv;
        }
        
        /// <summary>
        /// Body of edvechocodelinked: takes the Value of the variable named pvarlink as a variable
        /// name, appends psubvar unless the name already ends with it, then echoes
        /// edvServer.edvcode for that name. A Value of .A.B with psubvar .C gives .A.B.C, while a
        /// Value of .A.B.C stays unchanged. Slots 0, 2 and 4 of the enclosing frame are read and
        /// written back around the echo, as in EdvEchoCode.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            object varName;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[EchoSlot], v)));
            parent.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value), v);
            varName = toStringBinding.Call(new object[0], false, false, v);
            // psubvar is coerced to a JScript boolean, so null or an empty string skips the suffix
            // step.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
            {
                endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                // EndsWith is called late-bound on the name, and the suffix is joined with
                // JScript's + on the name's string form.
                if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {
                                psubvar}, false, false, v), true)) varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
            }
            
            Microsoft.JScript.ScriptObject parentBefore = v.ScriptObjectStackTop().GetParent();
            object[] localsBefore = ((Microsoft.JScript.StackFrame)parentBefore).localVars;
            localsBefore[0] = edvClient;
            localsBefore[2] = edvJSData;
            localsBefore[EchoSlot] = echo;
            parentBefore.GetParent();
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
            Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            object[] localsAfter = ((Microsoft.JScript.StackFrame)parentAfter).localVars;
            edvClient = ((EDV.EDVServer.Client)(localsAfter[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(localsAfter[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localsAfter[EchoSlot], v)));
            parentAfter.GetParent();
            Microsoft.JScript.ScriptObject parentFinal = v.ScriptObjectStackTop().GetParent();
            object[] localsFinal = ((Microsoft.JScript.StackFrame)parentFinal).localVars;
            localsFinal[0] = edvClient;
            localsFinal[2] = edvJSData;
            localsFinal[EchoSlot] = echo;
            parentFinal.GetParent();
        }
        
        /// <summary>
        /// Body of edvcodelinked: like EdvEchoCodeLinked, but it returns the edvcode result instead
        /// of echoing it and always appends psubvar without checking the ending. A Value of .A.B.C
        /// with psubvar .C therefore gives .A.B.C.C. A null psubvar adds nothing, because C# string
        /// concatenation treats null as empty. Only slots 0 and 2 of the enclosing frame are read
        /// and written back.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            object rv;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value), v);
            rv = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
            Microsoft.JScript.ScriptObject parentFinal = v.ScriptObjectStackTop().GetParent();
            object[] localsFinal = ((Microsoft.JScript.StackFrame)parentFinal).localVars;
            localsFinal[0] = edvClient;
            localsFinal[2] = edvJSData;
            parentFinal.GetParent();
            return rv;
        }
        
        /// <summary>
        /// Body of edvar: when edvSender is given, the variable is taken from it by indexing with
        /// varName; otherwise edvServer.edvar resolves the name using the frame's edvClient and
        /// edvJSData. Slots 0 and 2 are written back afterward.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            EDV.EDVInterfaces.IVariable rv;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            // JScript loose equality, under which null and undefined compare equal.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                rv = (edvSender[varName]);
            }
            else
            {
                rv = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            
            Microsoft.JScript.ScriptObject parentFinal = v.ScriptObjectStackTop().GetParent();
            object[] localsFinal = ((Microsoft.JScript.StackFrame)parentFinal).localVars;
            localsFinal[0] = edvClient;
            localsFinal[2] = edvJSData;
            parentFinal.GetParent();
            return rv;
        }
        
        /// <summary>
        /// Body of edvarlinked: a two-step lookup in which the Value of the variable named
        /// varLinkName, converted to a string, is the name of the variable returned. If .X holds
        /// the text .Y, edvarlinked(".X") returns the variable .Y.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            EDV.EDVInterfaces.IVariable rv;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value), v);
            rv = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject parentFinal = v.ScriptObjectStackTop().GetParent();
            object[] localsFinal = ((Microsoft.JScript.StackFrame)parentFinal).localVars;
            localsFinal[0] = edvClient;
            localsFinal[2] = edvJSData;
            parentFinal.GetParent();
            return rv;
        }
        
        /// <summary>
        /// Body of edvarvalue: returns the Value of the variable resolved through edvServer.edvar;
        /// slots 0 and 2 of the enclosing frame are read before the lookup and written back after
        /// it.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            object rv;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            rv = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject parentFinal = v.ScriptObjectStackTop().GetParent();
            object[] localsFinal = ((Microsoft.JScript.StackFrame)parentFinal).localVars;
            localsFinal[0] = edvClient;
            localsFinal[2] = edvJSData;
            parentFinal.GetParent();
            return rv;
        }
        
        /// <summary>
        /// Body of edvarvalueserialized: returns the variable's ValueSerialized, except that a
        /// value whose runtime type is an array is replaced by JScript null (DBNull.Value). A
        /// string passes through unchanged, while a byte array comes back as null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            object value;
            object rv;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            // IsArray is read late-bound from the result of the late-bound GetType call.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) rv = System.DBNull.Value; else rv = value;
            Microsoft.JScript.ScriptObject parentFinal = v.ScriptObjectStackTop().GetParent();
            object[] localsFinal = ((Microsoft.JScript.StackFrame)parentFinal).localVars;
            localsFinal[0] = edvClient;
            localsFinal[2] = edvJSData;
            parentFinal.GetParent();
            return rv;
        }
        
        /// <summary>
        /// Body of edvarname: returns the Name of the variable found through edvSender[varName]
        /// when a sender is given, and otherwise through edvServer.edvar.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            string rv;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                rv = (edvSender[varName].Name);
            }
            else
            {
                rv = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            
            Microsoft.JScript.ScriptObject parentFinal = v.ScriptObjectStackTop().GetParent();
            object[] localsFinal = ((Microsoft.JScript.StackFrame)parentFinal).localVars;
            localsFinal[0] = edvClient;
            localsFinal[2] = edvJSData;
            parentFinal.GetParent();
            return rv;
        }
        
        /// <summary>
        /// Body of edvnew: builds a variable with Variable.FromModel(source). When newName is
        /// given, that result is passed to edvClient.Clone with the name, and the clone is
        /// returned. Only edvClient (slot 0) is read from the enclosing frame and written back to
        /// it.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable rv;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)parent).localVars[0]));
            parent.GetParent();
            // A null newName returns the FromModel result itself.
            if ((((object)newName) == null))
            {
                rv = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                rv = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            
            Microsoft.JScript.ScriptObject parentFinal = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)parentFinal).localVars[0] = edvClient;
            parentFinal.GetParent();
            return rv;
        }
        
        /// <summary>
        /// Body of edvcode: returns edvServer.edvcode for pvar. A non-null args is wrapped in a new
        /// EDVJSData; otherwise the frame's edvJSData is passed, so a call without args reuses the
        /// data Where received.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            object rv;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            rv = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            Microsoft.JScript.ScriptObject parentFinal = v.ScriptObjectStackTop().GetParent();
            object[] localsFinal = ((Microsoft.JScript.StackFrame)parentFinal).localVars;
            localsFinal[0] = edvClient;
            localsFinal[2] = edvJSData;
            parentFinal.GetParent();
            return rv;
        }
        
        /// <summary>
        /// Body of edvDebugPause: a loop in which EDVDebug.Pause reports the line, the current
        /// localValues and a this object and returns text to evaluate, until it returns null. Each
        /// returned text is evaluated with JScript eval, and its result, or an error text, becomes
        /// localValues for the next Pause call. The method has its own stack frame and keeps its
        /// seven locals in step with the C# variables around each evaluation.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
            object msg = null;
            object rv = null;
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)parent).localVars[2]));
            parent.GetParent();
            // The debug id is edvJSData.edvDebugId, or 0 when edvJSData is JScript null;
            // thisObject is passed unless it is null, in which case the method's own this is used.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
            {
                try
                {
                    // Before eval, the enclosing frame's edvJSData and this method's own locals
                    // are written out, so the evaluated text runs against the current values.
                    Microsoft.JScript.ScriptObject parentBefore = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)parentBefore).localVars[2] = edvJSData;
                    parentBefore.GetParent();
                    object[] ownLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    ownLocals[0] = line;
                    ownLocals[1] = localValues;
                    ownLocals[2] = thisObject;
                    ownLocals[3] = toEval;
                    ownLocals[4] = msg;
                    ownLocals[5] = rv;
                    ownLocals[6] = edvJSData;
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // After eval, every value is read back from both frames, because the evaluated
                    // text may have assigned to them.
                    Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)parentAfter).localVars[2]));
                    parentAfter.GetParent();
                    object[] ownLocalsAfter = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(ownLocalsAfter[0], System.TypeCode.Int32, false)));
                    localValues = ownLocalsAfter[1];
                    thisObject = ownLocalsAfter[2];
                    toEval = Microsoft.JScript.Convert.ToString(ownLocalsAfter[3], true);
                    msg = ownLocalsAfter[4];
                    rv = ownLocalsAfter[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(ownLocalsAfter[6]));
                    // The eval result replaces the localValues just read back, and it is what the
                    // next Pause call receives.
                    localValues = evaluated;
                }
                catch (System.Exception exception)
                {
                    // On failure the loop continues: msg holds the JScript exception value, and
                    // localValues becomes "Error : " followed by its text, which the next Pause
                    // call reports.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }

            // On exit, the final values are written to both frames once more.
            Microsoft.JScript.ScriptObject parentFinal = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)parentFinal).localVars[2] = edvJSData;
            parentFinal.GetParent();
            object[] ownLocalsFinal = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
            ownLocalsFinal[0] = line;
            ownLocalsFinal[1] = localValues;
            ownLocalsFinal[2] = thisObject;
            ownLocalsFinal[3] = toEval;
            ownLocalsFinal[4] = msg;
            ownLocalsFinal[5] = rv;
            ownLocalsFinal[6] = edvJSData;
        }
    }
}
