/*
 * Runs a script handler for a server variable: when the sort variable reports that it is changing,
 * the handler rebuilds the steps table in "Index" order and writes the rebuilt table back.
 * ValueFromScript is the entry point. It pushes a script stack frame with 19 named slots and
 * declares nine script helper functions. It then carries out the script's steps one at a time
 * through late-bound member calls. Around every call into the script engine it copies its C#
 * locals into the frame's slot array with StoreLocals and reads them back with LoadLocals, so the
 * frame and the C# variables never drift apart. The static helpers below read edvClient and
 * edvJSData from slots 0 and 2 of the parent frame and write them back afterwards.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC;
    
    
    /// <summary>
    /// Constructing an instance binds it to one server Variable through the inherited field me.
    /// From then on, ValueFromScript does the work when the engine asks this variable for its
    /// value.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_SORT_ONCHANGING : JSCVariable
    {
        
        /// <summary>
        /// Has no body. The constructor still calls it before it touches the variable, so any setup
        /// added here runs before the binding to the variable happens.
        /// </summary>
        private void Initialize()
        {
        }
        
        /// <summary>
        /// JScript text of the handler. No code in this class reads it. ValueFromScript performs
        /// the same steps by hand, so any change to the logic must be made both here and in
        /// ValueFromScript to keep the two in agreement.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.SORT\").Changing)\r\n{\r\n\tvar src = edvar" +
            "(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS\").Value;\r\n\tvar dest = src.Clone();\r\n\tfor(var ro" +
            "w in src.Select(\"\", \"Index\").GetEnumerator()){\r\n\t\tvar newRow = dest.NewRow();\r\n\t\tnewRow" +
            ".ItemArray = row.ItemArray;\r\n\t\tdest.Rows.Add(newRow);\r\n\t}\r\n\tedvar(\".{VELDETEC}.ADMIN.IM" +
            "PORT.ASSISTANT.STEPS\").Value = dest;\r\n}\r\n";
        
        /// <summary>
        /// Public constant that nothing in this class reads.
        /// </summary>
        public const double _edvjsc_time = 1.8331867016655541E+21;
        
        /// <summary>
        /// Public static value that nothing in this class reads.
        /// </summary>
        public static int _edvjsc_line = 4512;
        
        /// <summary>
        /// The edvClient argument is not used here. Only the variable is bound.
        /// </summary>
        public __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_SORT_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            this.Initialize();
            // The assignment inside the test stores v in me before the comparison. So me is set
            // even when the method returns early because v compares equal to DBNull.Value under
            // JScript equality.
            if (Microsoft.JScript.Equality.JScriptEquals((this.me = v), System.DBNull.Value))
            {
                return;
            }
            // Links the variable back to this handler, so the variable and its script object refer
            // to each other.
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// Gets the script engine by casting this object to INeedEngine. Every frame push,
        /// conversion and late-bound call in the class passes this engine.
        /// </summary>
        private Microsoft.JScript.Vsa.VsaEngine Engine()
        {
            return ((Microsoft.JScript.INeedEngine)this).GetEngine();
        }
        
        /// <summary>
        /// Returns the slot array of the stack frame on top of the engine's script-object stack.
        /// Inside ValueFromScript, that is the frame pushed at its start.
        /// </summary>
        private object[] FrameLocals()
        {
            return ((Microsoft.JScript.StackFrame)this.Engine().ScriptObjectStackTop()).localVars;
        }
        
        /// <summary>
        /// Slot layout, which must match the JSLocalField indices declared in ValueFromScript: 0 to
        /// 2 hold the three method arguments, 3 to 11 the helper functions, 12 session, 13
        /// arguments, 14 to 17 src, dest, row and newRow, and 18 the return value.
        /// </summary>
        private void StoreLocals(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData, Microsoft.JScript.ScriptFunction[] functions, object session, object arguments, object src, object dest, object row, object newRow, object returnValue)
        {
            object[] locals = this.FrameLocals();
            locals[0] = edvClient;
            locals[1] = edvSender;
            locals[2] = edvJSData;
            // With the nine functions passed by ValueFromScript, the loop fills slots 3 through
            // 11. A longer array would spill into slot 12 and beyond and overwrite session and the
            // values after it.
            for (int i = 0; i < functions.Length; i++)
            {
                locals[3 + i] = functions[i];
            }
            locals[12] = session;
            locals[13] = arguments;
            locals[14] = src;
            locals[15] = dest;
            locals[16] = row;
            locals[17] = newRow;
            locals[18] = returnValue;
        }
        
        /// <summary>
        /// Mirror of StoreLocals, except that slots 3 to 11 are not read back because the C# side
        /// never changes the functions. The casts on slots 0 to 2 throw InvalidCastException if
        /// something left a value of another type there.
        /// </summary>
        private void LoadLocals(ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref object session, ref object arguments, ref object src, ref object dest, ref object row, ref object newRow, ref object returnValue)
        {
            object[] locals = this.FrameLocals();
            edvClient = (EDV.EDVServer.Client)locals[0];
            edvSender = (EDV.EDVServer.Variable)locals[1];
            edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
            session = locals[12];
            arguments = locals[13];
            src = locals[14];
            dest = locals[15];
            row = locals[16];
            newRow = locals[17];
            returnValue = locals[18];
        }
        
        /// <summary>
        /// Calls the script function edvar late-bound, with the frame's default this object and a
        /// single argument, varName. Because no second argument is given, edvar receives no sender.
        /// By its script text it then resolves the name through edvServer.edvar using the frame's
        /// edvClient and edvJSData.
        /// </summary>
        private object CallEdvar(Microsoft.JScript.ScriptFunction edvar, string varName)
        {
            return Microsoft.JScript.LateBinding.CallValue(
                ((Microsoft.JScript.IActivationObject)this.Engine().ScriptObjectStackTop()).GetDefaultThisObject(),
                edvar, new object[] { varName }, false, false, this.Engine());
        }
        
        /// <summary>
        /// Entry point for the handler. Returns whatever slot 18 holds at the end. The steps here
        /// only ever store back the value they loaded, and that value starts as null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // These start as null because StoreLocals copies them into the frame before the script
            // steps assign them.
            object src = default(object);
            object dest = default(object);
            object row = default(object);
            object newRow = default(object);
            object returnValue = default(object);
            // Pushes the frame whose slot names the helpers and any debugger evaluation look up.
            // Each index here must match StoreLocals, LoadLocals and the parent-slot reads in the
            // static helpers, where edvClient is 0 and edvJSData is 2. The frame is popped in the
            // finally block.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (byte)(0)),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, (byte)(1)),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (byte)(2)),
                        new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, (byte)(3)),
                        new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, (byte)(4)),
                        new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, (byte)(5)),
                        new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, (byte)(6)),
                        new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, (byte)(7)),
                        new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, (byte)(8)),
                        new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, (byte)(9)),
                        new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, (byte)(10)),
                        new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, (byte)(11)),
                        new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, (byte)(12)),
                        new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, (byte)(13)),
                        new Microsoft.JScript.JSLocalField("src", typeof(object).TypeHandle, (byte)(14)),
                        new Microsoft.JScript.JSLocalField("dest", typeof(object).TypeHandle, (byte)(15)),
                        new Microsoft.JScript.JSLocalField("row", typeof(object).TypeHandle, (byte)(16)),
                        new Microsoft.JScript.JSLocalField("newRow", typeof(object).TypeHandle, (byte)(17)),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, (byte)(18))}, this.Engine());
            // The try ensures that the pushed frame is popped even when a late-bound call throws.
            try
            {
                // Each JScriptFunctionDeclaration wraps one static method of this class, named by
                // the third argument, as a ScriptFunction. It supplies that method's parameter
                // names, its own slot layout and its JScript text. This one resolves a variable
                // whose value names another variable, then runs code under that name plus a
                // suffix.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_SORT_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, (byte)(0)),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, (byte)(1)),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, (byte)(2)),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (byte)(3)),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (byte)(4))}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" +
                            "\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n" +
                            "\t\t\t}", null, this.Engine());
                // This is the only helper the handler's own steps call, through CallEdvar. It
                // returns either the sender's sub-variable or the server's variable of that name.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_SORT_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, (byte)(0)),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, (byte)(1)),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, (byte)(2)),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (byte)(3)),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (byte)(4))}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
                            "\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n" +
                            "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n" +
                            "\t\t\t}", null, this.Engine());
                // Follows one level of indirection: the value of the named variable is itself the
                // name of the variable to return.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_SORT_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, (byte)(0)),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, (byte)(1)),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (byte)(2)),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (byte)(3))}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n" +
                            "\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n" +
                            "\t\t\t}", null, this.Engine());
                // Returns the Value of the named variable directly instead of the variable object.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_SORT_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, (byte)(0)),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, (byte)(1)),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (byte)(2)),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (byte)(3))}, false, false, "function edvarvalue(varName : String) {\r\n" +
                            "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" +
                            "\t\t\t}", null, this.Engine());
                // Returns the serialized value, except that array values are replaced by a
                // null-like result.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_SORT_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, (byte)(0)),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, (byte)(1)),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, (byte)(2)),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (byte)(3)),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (byte)(4))}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n" +
                            "\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n" +
                            "\t\t\t\tif (value.GetType().IsArray)\r\n" +
                            "\t\t\t\t\treturn null;\r\n" +
                            "\t\t\t\treturn value;\r\n" +
                            "\t\t\t}", null, this.Engine());
                // Like edvar, but returns only the resolved variable's Name.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_SORT_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, (byte)(0)),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, (byte)(1)),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, (byte)(2)),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (byte)(3)),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (byte)(4))}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" +
                            "\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
                            "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" +
                            "\t\t\t}", null, this.Engine());
                // Has no edvJSData slot, because only edvClient is needed, for the clone.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_SORT_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, (byte)(0)),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, (byte)(1)),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, (byte)(2)),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (byte)(3))}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n" +
                            "\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" +
                            "\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" +
                            "\t\t\t}", null, this.Engine());
                // Runs server code for pvar. Either new arguments wrapped in a fresh EDVJSData are
                // passed, or the caller's edvJSData is passed when args is absent.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_SORT_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, (byte)(0)),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, (byte)(1)),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, (byte)(2)),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, (byte)(3)),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (byte)(4))}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n" +
                            "\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" +
                            "\t\t\t}", null, this.Engine());
                // Its seven-slot layout is what StoreDebugLocals fills by index. The names line,
                // localValues, thisObject, toEval, msg and the rest are what an evaluated debug
                // expression can read or assign.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_SORT_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, (byte)(0)),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, (byte)(1)),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, (byte)(2)),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, (byte)(3)),
                            new Microsoft.JScript.JSLocalField("msg:58", typeof(object).TypeHandle, (byte)(4)),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, (byte)(5)),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, (byte)(6))}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
                            "\t\t\t\tvar toEval : String;\r\n" +
                            "\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" +
                            "\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" +
                            "\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
                            "\t\t\t}", null, this.Engine());
                // Order matters: StoreLocals writes element i into slot 3 + i. So edvcodelinked
                // lands in slot 3 and edvDebugPause in slot 11, as named in the frame declaration.
                Microsoft.JScript.ScriptFunction[] functions = new Microsoft.JScript.ScriptFunction[] {
                            edvcodelinked,
                            edvar,
                            edvarlinked,
                            edvarvalue,
                            edvarvalueserialized,
                            edvarname,
                            edvnew,
                            edvcode,
                            edvDebugPause};
                object session;
                object arguments;
                // Each LateBinding resolves its member name at run time on whatever object is
                // placed in its obj field. Each call site has its own binding. ItemArray has two
                // because one is read from the source row while the other is written on the new
                // row in the same statement.
                Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding cloneBinding = new Microsoft.JScript.LateBinding("Clone");
                Microsoft.JScript.LateBinding selectBinding = new Microsoft.JScript.LateBinding("Select");
                Microsoft.JScript.LateBinding getEnumeratorBinding = new Microsoft.JScript.LateBinding("GetEnumerator");
                Microsoft.JScript.LateBinding newRowBinding = new Microsoft.JScript.LateBinding("NewRow");
                Microsoft.JScript.LateBinding newRowItemArrayBinding = new Microsoft.JScript.LateBinding("ItemArray");
                Microsoft.JScript.LateBinding rowItemArrayBinding = new Microsoft.JScript.LateBinding("ItemArray");
                Microsoft.JScript.LateBinding rowsBinding = new Microsoft.JScript.LateBinding("Rows");
                Microsoft.JScript.LateBinding addBinding = new Microsoft.JScript.LateBinding("Add");
                Microsoft.JScript.LateBinding destValueBinding = new Microsoft.JScript.LateBinding("Value");
                
                // session becomes the client's jsObject, or null when edvClient compares equal to
                // DBNull.Value under JScript equality.
                session = ((Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value))
                    ? null
                    : edvClient.jsObject);
                // arguments is taken the same way from edvJSData.Arguments, falling back to null.
                arguments = ((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value))
                    ? null
                    : edvJSData.Arguments);
                
                // Store, call, load: the frame gets current values before the call, and the C#
                // copies are refreshed after it in case script code run by the call changed a
                // slot.
                this.StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, src, dest, row, newRow, returnValue);
                object sortVariable = this.CallEdvar(edvar, ".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.SORT");
                this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref src, ref dest, ref row, ref newRow, ref returnValue);
                // Reads Changing from the sort variable. JScript truthiness decides the branch, so
                // a missing or false value skips all of the rebuild work.
                changingBinding.obj = Microsoft.JScript.Convert.ToObject(sortVariable, this.Engine());
                if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true))
                {
                    this.StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, src, dest, row, newRow, returnValue);
                    object stepsVariable = this.CallEdvar(edvar, ".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS");
                    this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref src, ref dest, ref row, ref newRow, ref returnValue);
                    valueBinding.obj = Microsoft.JScript.Convert.ToObject(stepsVariable, this.Engine());
                    // src is the steps variable's current Value, which the steps below use as a
                    // table with Select, Clone, NewRow and Rows.
                    src = valueBinding.GetNonMissingValue();
                    
                    this.StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, src, dest, row, newRow, returnValue);
                    cloneBinding.obj = Microsoft.JScript.Convert.ToObject(src, this.Engine());
                    // If src is a System.Data.DataTable, Clone copies its columns and constraints
                    // but no rows. dest therefore starts as an empty table with the same schema.
                    object clone = cloneBinding.Call(new object[0], false, false, this.Engine());
                    this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref src, ref dest, ref row, ref newRow, ref returnValue);
                    dest = clone;
                    // Clears row before the loop, so the frame does not show a stale row while the
                    // loop has not yet assigned one.
                    row = null;
                    
                    this.StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, src, dest, row, newRow, returnValue);
                    selectBinding.obj = Microsoft.JScript.Convert.ToObject(src, this.Engine());
                    // On a DataTable, Select with an empty filter returns every row, ordered by
                    // the sort expression "Index" in ascending order. For example, rows stored
                    // with Index 3, 1, 2 come back as 1, 2, 3.
                    object selectedRows = selectBinding.Call(new object[] {
                                "",
                                "Index"}, false, false, this.Engine());
                    this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref src, ref dest, ref row, ref newRow, ref returnValue);
                    getEnumeratorBinding.obj = Microsoft.JScript.Convert.ToObject(selectedRows, this.Engine());
                    // Calls GetEnumerator on the selected rows. The for-in conversion below then
                    // yields the row objects themselves, in sorted order.
                    object rowEnumerator = getEnumeratorBinding.Call(new object[0], false, false, this.Engine());
                    this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref src, ref dest, ref row, ref newRow, ref returnValue);
                    System.Collections.IEnumerator forInObj =
                        Microsoft.JScript.ForIn.JScriptGetEnumerator(
                            Microsoft.JScript.Convert.ToForInObject(rowEnumerator, this.Engine()));
                    // Runs once per selected row. For an empty table the body never runs, and an
                    // empty clone is written back.
                    while (forInObj.MoveNext())
                    {
                        row = forInObj.Current;
                        
                        this.StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, src, dest, row, newRow, returnValue);
                        newRowBinding.obj = Microsoft.JScript.Convert.ToObject(dest, this.Engine());
                        // NewRow gives a detached row shaped by dest's schema. The row is not yet
                        // part of dest.Rows.
                        object createdRow = newRowBinding.Call(new object[0], false, false, this.Engine());
                        this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref src, ref dest, ref row, ref newRow, ref returnValue);
                        newRow = createdRow;
                        
                        newRowItemArrayBinding.obj = Microsoft.JScript.Convert.ToObject(newRow, this.Engine());
                        rowItemArrayBinding.obj = Microsoft.JScript.Convert.ToObject(row, this.Engine());
                        // Copies all field values by column position. This works because dest's
                        // columns come from src through Clone, so positions line up one to one.
                        newRowItemArrayBinding.SetValue(rowItemArrayBinding.GetNonMissingValue());
                        
                        this.StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, src, dest, row, newRow, returnValue);
                        rowsBinding.obj = Microsoft.JScript.Convert.ToObject(dest, this.Engine());
                        addBinding.obj = Microsoft.JScript.Convert.ToObject(rowsBinding.GetNonMissingValue(), this.Engine());
                        // Appending in loop order makes dest's row order follow Index. Rows stored
                        // as Index 2, 1 end up in dest as 1, 2.
                        addBinding.Call(new object[] {
                                    newRow}, false, false, this.Engine());
                        this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref src, ref dest, ref row, ref newRow, ref returnValue);
                    }
                    
                    this.StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, src, dest, row, newRow, returnValue);
                    // Fetches the steps variable again rather than reusing the earlier object,
                    // then replaces its Value with the sorted copy.
                    object targetVariable = this.CallEdvar(edvar, ".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS");
                    this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref src, ref dest, ref row, ref newRow, ref returnValue);
                    destValueBinding.obj = Microsoft.JScript.Convert.ToObject(targetVariable, this.Engine());
                    destValueBinding.SetValue(dest);
                }
                // Leaves the frame holding the final values, whether or not the Changing test
                // passed.
                this.StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, src, dest, row, newRow, returnValue);
            }
            finally
            {
                // Pops the frame pushed at the start of the method, also when an exception is
                // leaving the try block.
                this.Engine().PopScriptObject();
            }
            return returnValue;
        }
        
        /// <summary>
        /// Takes edvClient and edvJSData from slots 0 and 2 of the frame found as the parent of the
        /// stack top, matching the layout declared in ValueFromScript. The casts throw if those
        /// slots hold other types.
        /// </summary>
        private static void LoadParentLocals(Microsoft.JScript.Vsa.VsaEngine v, out EDV.EDVServer.Client edvClient, out EDV.EDVServer.EDVJSData edvJSData)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
            edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
        }
        
        /// <summary>
        /// Counterpart of LoadParentLocals: writes the two values back into slots 0 and 2 of that
        /// parent frame after a helper has done its work.
        /// </summary>
        private static void StoreParentLocals(Microsoft.JScript.Vsa.VsaEngine v, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parentFrame.GetParent();
        }
        
        /// <summary>
        /// Resolves pvarlink, converts its Value to a string through a late-bound ToString and
        /// appends psubvar. The combined name is then handed to edvServer.edvcode. For example, a
        /// value of ".P.A" with psubvar ".B" runs code for ".P.A.B".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            object result;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            LoadParentLocals(v, out edvClient, out edvJSData);
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
            StoreParentLocals(v, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// When a sender is given, the variable is looked up through the sender's indexer by
        /// varName. Otherwise edvServer.edvar resolves it with the caller's client and data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            LoadParentLocals(v, out edvClient, out edvJSData);
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName];
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            StoreParentLocals(v, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Two lookups: the first variable's Value, turned into a string, is used as the name for
        /// the second lookup. For example, if variable L holds ".P.X", the result is the variable
        /// ".P.X".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            LoadParentLocals(v, out edvClient, out edvJSData);
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            StoreParentLocals(v, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Unlike EdvVar, this helper never consults a sender and always goes through
        /// edvServer.edvar.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            object result;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            LoadParentLocals(v, out edvClient, out edvJSData);
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            StoreParentLocals(v, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Checks the type of ValueSerialized late-bound. Array values yield DBNull.Value and any
        /// other value is returned unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            object value;
            object result;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            LoadParentLocals(v, out edvClient, out edvJSData);
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
                result = System.DBNull.Value;
            else
                result = value;
            StoreParentLocals(v, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Chooses between the sender and the server exactly as EdvVar does, then returns only
        /// Name.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            string result;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            LoadParentLocals(v, out edvClient, out edvJSData);
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            StoreParentLocals(v, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Reads only slot 0, the client, from the parent frame. Without newName the model is
        /// turned into a variable directly. With newName, the client clones that variable under the
        /// new name. Slot 0 is written back afterwards.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient;
            edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[0]));
            parentFrame.GetParent();
            if ((newName == null)) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            parentFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parentFrame)).localVars[0] = edvClient;
            parentFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// A non-null args is wrapped in a new EDVJSData, so the called code sees those arguments
        /// instead of the caller's. A null args passes the caller's edvJSData on unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            object result;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            LoadParentLocals(v, out edvClient, out edvJSData);
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            StoreParentLocals(v, edvClient, edvJSData);
            return result;
        }
        
        /// <summary>
        /// Writes edvJSData to slot 2 of the parent frame, then fills slots 0 to 6 of the current
        /// frame in the order declared for edvDebugPause. An evaluated expression can then read
        /// those locals by name.
        /// </summary>
        private static void StoreDebugLocals(Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject, string toEval, object msg, object returnValue, EDV.EDVServer.EDVJSData edvJSData)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2] = edvJSData;
            parentFrame.GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
            locals[0] = line;
            locals[1] = localValues;
            locals[2] = thisObject;
            locals[3] = toEval;
            locals[4] = msg;
            locals[5] = returnValue;
            locals[6] = edvJSData;
        }
        
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
            object msg = default(object);
            object returnValue = default(object);
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData;
            edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2]));
            parentFrame.GetParent();
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(
                        (Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)
                            ? 0L
                            : edvJSData.edvDebugId),
                        line,
                        localValues,
                        ((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))
                            ? @this
                            : thisObject))) != null)
            {
                try {
                    // Stores before evaluating, so the expression sees current values and may
                    // assign line, localValues or the other locals by name.
                    StoreDebugLocals(v, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reloads everything the expression may have changed, first from the parent
                    // frame's slot 2 and then from the current frame's slots.
                    parentFrame = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2]));
                    parentFrame.GetParent();
                    object[] locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    // Coerce2 turns whatever the expression left in slot 0 into an Int32, so an
                    // assignment such as line = "7" still yields 7.
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false)));
                    localValues = locals[1];
                    thisObject = locals[2];
                    toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
                    msg = locals[4];
                    returnValue = locals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(locals[6]));
                    // The evaluation result replaces localValues and is shown by the next Pause
                    // call. For example, evaluating "line = 5" sets line to 5 and also makes
                    // localValues 5.
                    localValues = evaluated;
                }
                catch (Exception exception) {
                    // Turns the exception into its script error value, so the next pause shows
                    // "Error : " followed by the message instead of ending the loop.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // Final store after Pause returns null, so the frames keep the values left by the last
            // evaluation.
            StoreDebugLocals(v, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
        }
    }
}
