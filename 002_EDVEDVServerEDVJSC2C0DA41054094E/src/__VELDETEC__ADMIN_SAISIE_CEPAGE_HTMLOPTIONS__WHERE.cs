/*
 * Builds an HTML list of option elements from the rows of a data table variable, running in C# the
 * short script held in _edvjsc_source. Where pushes a 20-slot script stack frame, declares the
 * helper script functions, and keeps its own copy of the slots in a locals array. CallInFrame
 * copies that array into the frame before each call and reads selected slots back afterwards. The
 * static helpers find the client (slot 0), the call data (slot 2) and the echo buffer (slot 3) in
 * the parent of the current stack top. Where returns the text echo has collected, or DBNull.Value
 * when nothing was echoed.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using System.Collections;
    using System.CodeDom.Compiler;
    using EDV.EDVInterfaces;
    using EDV.EDVServer;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    
    
    [Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_CEPAGE_HTMLOPTIONS__WHERE : JSCVariable {
        
        /// <summary>
        /// Script text that Where carries out, assigned once by the static constructor.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016656212E+21D;
        
        public static int _edvjsc_line;
        
        /// <summary>
        /// Index of the "_echocode" entry in the frame layout declared in Where; echo writes its
        /// StringBuilder into this slot and Where reads the final text from it.
        /// </summary>
        private const int EchoCodeSlot = 3;
        
        /// <summary>
        /// Index of the "lRow" entry in the frame layout; holds the current table row while the
        /// loop runs.
        /// </summary>
        private const int RowSlot = 18;
        
        /// <summary>
        /// Index of the "return value" entry in the frame layout; Where stores the final result
        /// here before returning.
        /// </summary>
        private const int ReturnValueSlot = 19;
        
        /// <summary>
        /// Slots copied back from the frame after every call made through CallInFrame: the three
        /// parameters (0–2), the echo buffer (3), session (16), arguments (17), lRow (18) and
        /// return value (19). Slots 4–15 hold the helper functions and are not read back, so a
        /// called function that reassigns one of them does not change the locals array. If the
        /// frame layout in Where changes, these indexes and the three slot constants must change
        /// with it.
        /// </summary>
        private static readonly int[] _reloadedSlots = new int[] { 0, 1, 2, 3, 16, 17, 18, 19 };
        
        static __VELDETEC__ADMIN_SAISIE_CEPAGE_HTMLOPTIONS__WHERE() {
            _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.STATUS\").Value == 0) edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.OPEN\").Value = true;\r\nfor(var lRow in edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE\").Rows){\r\necho(\"<option value=\\\"\");\r\necho(lRow[0]);\r\necho(\"\\\">\");\r\necho(lRow[0]);\r\necho(\" - \");\r\necho(lRow[1]);\r\necho(\"</option>\");\r\n}";
            _edvjsc_line = 30899;
        }
        
        /// <summary>
        /// Binds this object to the parent of v rather than to v itself. When v has no parent, the
        /// constructor returns before setting jscObject, so no variable points back to this
        /// instance.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_CEPAGE_HTMLOPTIONS__WHERE(Variable v, Client edvClient) {
            Variable lParent;
            base.me = lParent = (Variable)v.Parent;
            if  ((lParent == null)) 
                return;
            base.me.jscObject = this;
        }
        
        /// <summary>
        /// Returns the local slots of the frame on top of the engine's script object stack. The
        /// cast throws if the top is not a StackFrame, so callers need the frame pushed by Where to
        /// be on top.
        /// </summary>
        private static object[] FrameLocals(VsaEngine engine) {
            return ((StackFrame)engine.ScriptObjectStackTop()).localVars;
        }
        
        /// <summary>
        /// HTML-encodes string values and passes any other value through unchanged; for example
        /// "A&amp;B" becomes "A&amp;amp;B". Non-string cells are not encoded here, and echo later
        /// turns them into text with ToString.
        /// </summary>
        private static object HtmlText(object value) {
            string text = value as string;
            return text != null ? System.Net.WebUtility.HtmlEncode(text) : value;
        }
        
        /// <summary>
        /// Runs one script call with the frame kept in step with the locals array. The whole array
        /// goes into the frame first, so the callee sees current values. Array.Copy throws if the
        /// frame has fewer slots than locals. The function is then called with the frame's default
        /// this object. When brackets is true, the call indexes the target instead, as in lRow[0].
        /// </summary>
        private static object CallInFrame(VsaEngine engine, object[] locals, object function, object[] arguments, bool brackets) {
            System.Array.Copy(locals, FrameLocals(engine), locals.Length);
            object result = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, arguments, false, brackets, engine);
            // The frame is read again after the call, and only the slots in _reloadedSlots are
            // copied back. This is how text buffered by echo in slot 3 reaches Where.
            object[] frame = FrameLocals(engine);
            foreach (int slot in _reloadedSlots)
                locals[slot] = frame[slot];
            return result;
        }
        
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData) {
            VsaEngine engine = ((INeedEngine)(this)).GetEngine();
            object lRow = null;
            object returnValue = null;
            // The order of these entries fixes the slot numbers used everywhere in this class:
            // client 0, sender 1, call data 2, echo buffer 3, helper functions 4–15, session 16,
            // arguments 17, lRow 18, return value 19. The locals array built below must follow the
            // same order.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
                    new JSLocalField("edvClient", typeof(Client).TypeHandle, 0),
                    new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
                    new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2),
                    new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
                    new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 4),
                    new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, 5),
                    new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, 6),
                    new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 7),
                    new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 8),
                    new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 9),
                    new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 10),
                    new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 11),
                    new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 12),
                    new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 13),
                    new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 14),
                    new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 15),
                    new JSLocalField("session", typeof(object).TypeHandle, 16),
                    new JSLocalField("arguments", typeof(object).TypeHandle, 17),
                    new JSLocalField("lRow", typeof(object).TypeHandle, 18),
                    new JSLocalField("return value", typeof(object).TypeHandle, 19)}, engine);
            try {
                System.Text.StringBuilder _echocode;
                // Each declaration pairs a script name with the static method of that name in this
                // class. It also gives the parameter names, the local layout and the script source
                // of that helper. The resulting ScriptFunction objects are placed in frame slots
                // 4–15 so script calls can reach them.
                ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_HTMLOPTIONS__WHERE).TypeHandle, "echo", "echo", new string[] { "expr", "newLine" }, new JSLocalField[] {
                        new JSLocalField("expr", typeof(object).TypeHandle, 0),
                        new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                        new JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_HTMLOPTIONS__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[] { "pvar", "args" }, new JSLocalField[] {
                        new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new JSLocalField("args", typeof(object).TypeHandle, 1),
                        new JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3),
                        new JSLocalField("edvClient", typeof(Client).TypeHandle, 4),
                        new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_HTMLOPTIONS__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] {
                        new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new JSLocalField("varName", typeof(object).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4),
                        new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_HTMLOPTIONS__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] {
                        new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_HTMLOPTIONS__WHERE).TypeHandle, "edvar", "edvar", new string[] { "varName", "edvSender" }, new JSLocalField[] {
                        new JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
                        new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_HTMLOPTIONS__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[] { "varLinkName" }, new JSLocalField[] {
                        new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                        new JSLocalField("return value", typeof(IVariable).TypeHandle, 1),
                        new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
                        new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_HTMLOPTIONS__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[] { "varName" }, new JSLocalField[] {
                        new JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new JSLocalField("return value", typeof(object).TypeHandle, 1),
                        new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
                        new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_HTMLOPTIONS__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] { "varName" }, new JSLocalField[] {
                        new JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new JSLocalField("value", typeof(object).TypeHandle, 1),
                        new JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_HTMLOPTIONS__WHERE).TypeHandle, "edvarname", "edvarname", new string[] { "varName", "edvSender" }, new JSLocalField[] {
                        new JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
                        new JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_HTMLOPTIONS__WHERE).TypeHandle, "edvnew", "edvnew", new string[] { "source", "newName" }, new JSLocalField[] {
                        new JSLocalField("source", typeof(object).TypeHandle, 0),
                        new JSLocalField("newName", typeof(string).TypeHandle, 1),
                        new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_HTMLOPTIONS__WHERE).TypeHandle, "edvcode", "edvcode", new string[] { "pvar", "args" }, new JSLocalField[] {
                        new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new JSLocalField("args", typeof(object).TypeHandle, 1),
                        new JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_HTMLOPTIONS__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] { "line", "localValues", "thisObject" }, new JSLocalField[] {
                        new JSLocalField("line", typeof(int).TypeHandle, 0),
                        new JSLocalField("localValues", typeof(object).TypeHandle, 1),
                        new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                        new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                        new JSLocalField("msg:414", typeof(object).TypeHandle, 4),
                        new JSLocalField("return value", typeof(object).TypeHandle, 5),
                        new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // Each late binding is aimed at a new object by setting obj before it is read or
                // written. The two "Value" bindings are kept separate, one for the status read and
                // one for the OPEN write.
                LateBinding statusValue = new LateBinding("Value");
                // Uses the script's loose == comparison, so a status of 0 matches, and so does a
                // value that converts to 0 under JScript rules, such as "0".
                Equality equality = new Equality((int)JSToken.Equal);
                LateBinding openValue = new LateBinding("Value");
                LateBinding rows = new LateBinding("Rows");
                // The buffer starts as null, so the first echo call creates it. If no echo call is
                // made, it stays null and the method returns DBNull.Value.
                _echocode = null;
                // A null client or null call data leaves session or arguments as null instead of
                // throwing.
                object session = edvClient != null ? edvClient.jsObject : null;
                object arguments = edvJSData != null ? edvJSData.Arguments : null;
                object[] locals = new object[] {
                        edvClient, edvSender, edvJSData, _echocode,
                        echo, edvechocode, edvechocodelinked, edvcodelinked,
                        edvar, edvarlinked, edvarvalue, edvarvalueserialized,
                        edvarname, edvnew, edvcode, edvDebugPause,
                        session, arguments, lRow, returnValue};
                // edvar is called without a sender, so the lookup goes to edvServer.edvar with the
                // client and call data from the frame.
                statusValue.obj = Microsoft.JScript.Convert.ToObject(CallInFrame(engine, locals, edvar, new object[] { ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.STATUS" }, false), engine);
                if (equality.EvaluateEquality(statusValue.GetNonMissingValue(), 0)) {
                    openValue.obj = Microsoft.JScript.Convert.ToObject(CallInFrame(engine, locals, edvar, new object[] { ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.OPEN" }, false), engine);
                    // Writes true to the OPEN variable's Value. This runs only when the status
                    // check above matched.
                    openValue.SetValue(true);
                }
                // Clears lRow before the loop so the slot is null when the table has no rows.
                locals[RowSlot] = null;
                rows.obj = Microsoft.JScript.Convert.ToObject(CallInFrame(engine, locals, edvar, new object[] { ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE" }, false), engine);
                // Enumerates the Rows object with JScript for-in rules. Each item is stored in the
                // lRow slot before its cells are read, so the indexed calls below see the current
                // row.
                IEnumerator rowEnumerator = ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(rows.GetNonMissingValue(), engine));
                while (rowEnumerator.MoveNext()) {
                    locals[RowSlot] = rowEnumerator.Current;
                    CallInFrame(engine, locals, echo, new object[] { "<option value=\"" }, false);
                    // Reads column 0 of the current row through an indexed call. The value is
                    // encoded only when it is a string and is then echoed as the option value.
                    CallInFrame(engine, locals, echo, new object[] { HtmlText(CallInFrame(engine, locals, locals[RowSlot], new object[] { 0 }, true)) }, false);
                    CallInFrame(engine, locals, echo, new object[] { "\">" }, false);
                    CallInFrame(engine, locals, echo, new object[] { HtmlText(CallInFrame(engine, locals, locals[RowSlot], new object[] { 0 }, true)) }, false);
                    CallInFrame(engine, locals, echo, new object[] { " - " }, false);
                    // Column 1 follows column 0 and a " - " separator as the visible label. For a
                    // row holding "A1" and "Red", the loop emits <option value="A1">A1 -
                    // Red</option>.
                    CallInFrame(engine, locals, echo, new object[] { HtmlText(CallInFrame(engine, locals, locals[RowSlot], new object[] { 1 }, true)) }, false);
                    CallInFrame(engine, locals, echo, new object[] { "</option>" }, false);
                }
                // The buffer is read from the locals array, which CallInFrame refreshed from the
                // frame after the last echo call, not from the C# variable set earlier.
                _echocode = (System.Text.StringBuilder)locals[EchoCodeSlot];
                object key;
                if (_echocode != null) {
                    key = _echocode.ToString();
                }
                else {
                    key = System.DBNull.Value;
                }
                locals[ReturnValueSlot] = key;
                // Copies the final locals, including the return value in slot 19, into the frame
                // before it is popped.
                System.Array.Copy(locals, FrameLocals(engine), locals.Length);
                return key;
            }
            finally {
                engine.PopScriptObject();
            }
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void edvDebugPause(System.Object @this, VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject) {
            ScriptObject me;
            EDVJSData _edvJSData;
            System.String toEval;
            System.Object msg = null;
            System.Object returnValue = null;
            object[] stackFrameLocals;
            me = v.ScriptObjectStackTop().GetParent();
            // The call data comes from slot 2 of the parent frame, the same slot Where uses for
            // edvJSData.
            _edvJSData = ((EDVJSData)(((StackFrame)me).localVars[2]));
            me.GetParent();
            // The debug id is 0 when the call data compares equal to DBNull.Value. The this object
            // passed is thisObject unless it is null or DBNull.Value, in which case @this is used.
            while ((toEval = EDVDebug.Pause(!Equality.JScriptEquals(_edvJSData, System.DBNull.Value) ? _edvJSData.edvDebugId : 0L,
                                line, localValues,
                                !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
                try {
                    me = v.ScriptObjectStackTop().GetParent();
                    ((StackFrame)me).localVars[2] = ((object)(_edvJSData));
                    me.GetParent();
                    // The function's current values go into its own frame before the evaluation,
                    // so the evaluated text can read and assign line, localValues, thisObject and
                    // the other locals by name.
                    stackFrameLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                    stackFrameLocals[0] = ((object)(line));
                    stackFrameLocals[1] = localValues;
                    stackFrameLocals[2] = thisObject;
                    stackFrameLocals[3] = toEval;
                    stackFrameLocals[4] = msg;
                    stackFrameLocals[5] = returnValue;
                    stackFrameLocals[6] = _edvJSData;
                    // Evaluates the returned text with the engine v, in the scope of the current
                    // frames.
                    System.Object evalResult = Eval.JScriptEvaluate(toEval, v);
                    me = v.ScriptObjectStackTop().GetParent();
                    _edvJSData = ((EDVJSData)(((StackFrame)me).localVars[2]));
                    me.GetParent();
                    // Reads every local back from the frame after the evaluation, so assignments
                    // made by the evaluated text take effect. localValues is then replaced by the
                    // evaluation result.
                    stackFrameLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = ((System.Int32)(Microsoft.JScript.Convert.Coerce2(stackFrameLocals[0], System.TypeCode.Int32, false)));
                    localValues = stackFrameLocals[1];
                    thisObject = stackFrameLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(stackFrameLocals[3], true);
                    msg = stackFrameLocals[4];
                    returnValue = stackFrameLocals[5];
                    _edvJSData = ((EDVJSData)(stackFrameLocals[6]));
                    localValues = evalResult;
                }
                catch (System.Exception exception) {
                    // A failed evaluation does not end the loop. The error text, prefixed with
                    // "Error : ", is sent to Pause in place of local values.
                    msg = Try.JScriptExceptionValue(exception, v);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the last pause, the call data and all locals are written back to the frames so
            // the calling script sees any changes made during the session.
            me = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)me).localVars[2] = ((object)(_edvJSData));
            me.GetParent();
            object[] stackFrameLocals1 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
            stackFrameLocals1[0] = ((object)(line));
            stackFrameLocals1[1] = localValues;
            stackFrameLocals1[2] = thisObject;
            stackFrameLocals1[3] = toEval;
            stackFrameLocals1[4] = msg;
            stackFrameLocals1[5] = returnValue;
            stackFrameLocals1[6] = _edvJSData;
        }
        
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested  | JSFunctionAttributeEnum.HasEngine)]
        public static object edvcode(System.Object @this, VsaEngine v, System.Object pvar, System.Object args) {
            ScriptObject me;
            Client edvClient;
            EDVJSData edvJSData;
            me = v.ScriptObjectStackTop().GetParent();
            edvClient = ((Client)(((StackFrame)me).localVars[0]));
            edvJSData = ((EDVJSData)(((StackFrame)me).localVars[2]));
            me.GetParent();
            return edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDVJSData(args) : edvJSData));
        }
        
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested  | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable edvnew(System.Object @this, VsaEngine v, System.Object source, System.String newName) {
            ScriptObject me;
            Client edvClient;
            me = v.ScriptObjectStackTop().GetParent();
            edvClient = ((Client)(((StackFrame)me).localVars[0]));
            me.GetParent();
            if (newName == null)
                return Variable.FromModel(source);
            return edvClient.Clone((IVariable)Variable.FromModel(source), newName);
        }
        
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested  | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable edvar(System.Object @this, VsaEngine v, System.String varName, Variable edvSender) {
            ScriptObject me;
            Client edvClient;
            EDVJSData edvJSData;
            me = v.ScriptObjectStackTop().GetParent();
            edvClient = ((Client)(((StackFrame)me).localVars[0]));
            edvJSData = ((EDVJSData)(((StackFrame)me).localVars[2]));
            me.GetParent();
            if  ((edvSender != null)) {
                return edvSender[varName];
            }
            return edvServer.edvar(varName, edvClient, edvJSData);
        }
        
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested  | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable edvarlinked(System.Object @this, VsaEngine v, System.String varLinkName) {
            ScriptObject me;
            Client edvClient;
            EDVJSData edvJSData;
            me = v.ScriptObjectStackTop().GetParent();
            edvClient = ((Client)(((StackFrame)me).localVars[0]));
            edvJSData = ((EDVJSData)(((StackFrame)me).localVars[2]));
            me.GetParent();
            LateBinding toStringBinding = new LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            return edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
        }
        
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested  | JSFunctionAttributeEnum.HasEngine)]
        public static System.Object edvarvalue(System.Object @this, VsaEngine v, System.String varName) {
            ScriptObject me;
            Client edvClient;
            EDVJSData edvJSData;
            me = v.ScriptObjectStackTop().GetParent();
            edvClient = ((Client)(((StackFrame)me).localVars[0]));
            edvJSData = ((EDVJSData)(((StackFrame)me).localVars[2]));
            me.GetParent();
            return edvServer.edvar(varName, edvClient, edvJSData).Value;
        }
        
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested  | JSFunctionAttributeEnum.HasEngine)]
        public static System.Object edvarvalueserialized(System.Object @this, VsaEngine v, System.String varName) {
            ScriptObject me;
            Client edvClient;
            EDVJSData edvJSData;
            me = v.ScriptObjectStackTop().GetParent();
            edvClient = ((Client)(((StackFrame)me).localVars[0]));
            edvJSData = ((EDVJSData)(((StackFrame)me).localVars[2]));
            me.GetParent();
            LateBinding getTypeBinding = new LateBinding("GetType");
            LateBinding isArrayBinding = new LateBinding("IsArray");
            System.Object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
                return System.DBNull.Value;
            return value;
        }
        
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested  | JSFunctionAttributeEnum.HasEngine)]
        public static System.String edvarname(System.Object @this, VsaEngine v, System.String varName, Variable edvSender) {
            ScriptObject me;
            Client edvClient;
            EDVJSData edvJSData;
            me = v.ScriptObjectStackTop().GetParent();
            edvClient = ((Client)(((StackFrame)me).localVars[0]));
            edvJSData = ((EDVJSData)(((StackFrame)me).localVars[2]));
            me.GetParent();
            if  ((edvSender != null)) {
                return edvSender[varName].Name;
            }
            return edvServer.edvar(varName, edvClient, edvJSData).Name;
        }
        
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested  | JSFunctionAttributeEnum.HasEngine)]
        public static System.String edvechocode(System.Object @this, VsaEngine v, System.Object pvar, System.Object args) {
            ScriptObject me;
            Client edvClient;
            EDVJSData edvJSData;
            ScriptFunction _echo;
            me = v.ScriptObjectStackTop().GetParent();
            edvClient = ((Client)(((StackFrame)me).localVars[0]));
            edvJSData = ((EDVJSData)(((StackFrame)me).localVars[2]));
            _echo = ((ScriptFunction)(Microsoft.JScript.Convert.ToObject2(((StackFrame)me).localVars[4], v)));
            me.GetParent();
            LateBinding.CallValue(((object)(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject())), _echo, new object[] {
                            edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDVJSData(args) : edvJSData))}, false, false, v);
            return null;
        }
        
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested  | JSFunctionAttributeEnum.HasEngine)]
        public static void edvechocodelinked(System.Object @this, VsaEngine v, System.String pvarlink, System.String psubvar) {
            ScriptObject me;
            Client edvClient;
            EDVJSData edvJSData;
            ScriptFunction _echo;
            System.Object varName;
            me = v.ScriptObjectStackTop().GetParent();
            edvClient = ((Client)(((StackFrame)me).localVars[0]));
            edvJSData = ((EDVJSData)(((StackFrame)me).localVars[2]));
            _echo = ((ScriptFunction)(Microsoft.JScript.Convert.ToObject2(((StackFrame)me).localVars[4], v)));
            me.GetParent();
            LateBinding toStringBinding = new LateBinding("ToString");
            LateBinding endsWithBinding = new LateBinding("EndsWith");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = toStringBinding.Call(new object[0], false, false, v);
            // psubvar is converted with JScript truthiness, so a null or empty string skips the
            // suffix step entirely.
            if  (((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)))) {
                endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                if (!(Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {
                                psubvar}, false, false, v), true))) {
                    varName = Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            LateBinding.CallValue(((object)(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject())), _echo, new object[] {
                            edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
        }
        
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested  | JSFunctionAttributeEnum.HasEngine)]
        public static System.Object edvcodelinked(System.Object @this, VsaEngine v, System.String pvarlink, System.String psubvar) {
            ScriptObject me;
            Client edvClient;
            EDVJSData edvJSData;
            me = v.ScriptObjectStackTop().GetParent();
            edvClient = ((Client)(((StackFrame)me).localVars[0]));
            edvJSData = ((EDVJSData)(((StackFrame)me).localVars[2]));
            me.GetParent();
            LateBinding toStringBinding = new LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            return edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
        }
        
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested  | JSFunctionAttributeEnum.HasEngine)]
        public static void echo(System.Object @this, VsaEngine v, System.Object expr, System.Boolean newLine) {
            ScriptObject me;
            me = v.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder _echocode;
            _echocode = ((System.Text.StringBuilder)(((StackFrame)me).localVars[EchoCodeSlot]));
            me.GetParent();
            LateBinding dateToString = new LateBinding("ToString");
            LateBinding valueToString = new LateBinding("ToString");
            switch (Typeof.JScriptTypeof(expr)) {
                case "string":
                    break;
                case "boolean":
                    expr = (!Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true");
                    break;
                case "datetime":
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new object[0], false, false, v);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    if (Equality.JScriptEquals(expr, System.DBNull.Value)) {
                        expr = "";
                    }
                    else {
                        valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        expr = valueToString.Call(new object[0], false, false, v);
                    }
                    break;
            }
            // The buffer is created on first use. It is stored back into the parent frame
            // afterwards so that later echo calls and Where keep adding to the same instance.
            if  (_echocode == null) {
                _echocode = new System.Text.StringBuilder();
            }
            // When newLine is true, a line terminator follows the text. Otherwise the value is
            // appended directly.
            if (newLine) {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                _echocode.Append(expr);
            }
            // Writes the buffer back to slot 3 of the parent frame. Without this step, a buffer
            // created here would be lost and Where would return DBNull.Value.
            me = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)me).localVars[EchoCodeSlot] = ((object)(_echocode));
            me.GetParent();
        }
    }
}
