/*
 * Renders an HTML option list from a data-table variable by carrying out, through the
 * Microsoft.JScript runtime, the script kept in _edvjsc_source. Where pushes a 20-slot JScript
 * stack frame, builds a ScriptFunction for each helper (echo, edvar, edvcode and the rest) and
 * calls them through CallInScope. The static methods below are the bodies of those helpers. They
 * take the client, data, output buffer and echo function from slots 0, 2, 3 and 4 of Where's frame
 * rather than from parameters. Because Echo creates the output buffer and stores it in that frame,
 * every call copies Where's locals into the frame before the call and copies them back after. The
 * result is the echoed text, or DBNull.Value when nothing was echoed.
 */
using System;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;
using Convert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    /// <summary>
    /// Where produces the option markup. The nested static methods act as the script's helper
    /// functions and find their context through the engine's scope stack, so they only work while
    /// Where's frame is on that stack.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTMLOPTIONS__WHERE : JSCVariable {
        /// <summary>
        /// Holds the script text that Where carries out step by step; no method in this class reads
        /// it, so editing the string alone changes nothing at run time.
        /// </summary>
        public static object _edvjsc_source;
        /// <summary>
        /// No method in this class reads this constant.
        /// </summary>
        public const double _edvjsc_time = 1.8331867016659243e+21;
        /// <summary>
        /// No method in this class reads this field; it is set once by the static constructor.
        /// </summary>
        public static int _edvjsc_line;

        /// <summary>
        /// Slots LoadLocals copies back from the frame after a call: 0 to 3 (client, sender, data,
        /// output buffer) and 16 to 19 (session, arguments, lRow, return value). Slots 4 to 15 hold
        /// the helper ScriptFunction objects, which no helper replaces, so they are not reloaded.
        /// </summary>
        private static readonly int[] _restoredSlots = { 0x0, 0x1, 0x2, 0x3, 0x10, 0x11, 0x12, 0x13 };

        static __VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTMLOPTIONS__WHERE() {
            _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.STATUS\").Value == 0) edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.OPEN\").Value = true;\r\nfor(var lRow in edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE\").Rows){\r\necho(\"<option value=\\\"\");\r\necho(lRow[0]);\r\necho(\"\\\">\");\r\necho(lRow[0]);\r\necho(\" - \");\r\necho(lRow[1]);\r\necho(\"</option>\");\r\n}";
            _edvjsc_line = 17686;
        }

        private void Initialize() {
        }

        /// <summary>
        /// Attaches this object to the parent of v, not to v itself. When v has no parent, the
        /// object is left unattached.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTMLOPTIONS__WHERE(Variable v, Client edvClient) {
            Initialize();
            IVariable parent;

            // The cast throws InvalidCastException if the parent is an IVariable that is not a
            // Variable.
            me = (Variable)(parent = v.Parent);
            // JScript equality makes a null parent equal to DBNull.Value, so a missing parent
            // returns here; me is then null and the assignment below, which would fail on it, is
            // skipped.
            if (Equality.JScriptEquals(parent, DBNull.Value)) return;
            // Registers this instance on the parent so the parent can reach Where.
            me.jscObject = (JSCVariable)this;
        }

        /// <summary>
        /// Copies every slot of Where's locals array into the frame on top of the scope stack. Call
        /// it only while that frame is Where's own 20-slot frame; a smaller frame would make
        /// Array.Copy throw.
        /// </summary>
        private static void StoreLocals(VsaEngine engine, object[] locals) {
            // The top scope object is cast to StackFrame; the cast fails if a helper's scope is on
            // top.
            object[] frameVars = ((StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
            Array.Copy(locals, frameVars, locals.Length);
        }

        /// <summary>
        /// Copies only the _restoredSlots entries back from the top frame. After echo runs, this is
        /// how the StringBuilder that Echo stored in frame slot 3 reaches locals[3].
        /// </summary>
        private static void LoadLocals(VsaEngine engine, object[] locals) {
            object[] frameVars = ((StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
            foreach (int slot in _restoredSlots)
                locals[slot] = frameVars[slot];
        }

        /// <summary>
        /// HTML-encodes string cell values, so "A&lt;B" becomes "A&amp;lt;B" and a quote becomes
        /// &amp;quot;, which keeps it from closing the value attribute. Non-strings such as numbers
        /// pass through unchanged, and echo later turns them into text with ToString.
        /// </summary>
        private static object HtmlText(object value) {
            string text = value as string;
            return text == null ? value : System.Net.WebUtility.HtmlEncode(text);
        }

        /// <summary>
        /// Calls a script function, or indexes a value, in Where's scope. Storing first lets the
        /// callee see Where's current slots; loading afterwards picks up what the callee wrote. If
        /// the load were skipped, the next store would overwrite frame slot 3 with null, so Echo
        /// would start a new builder and earlier output would be lost.
        /// </summary>
        private static object CallInScope(VsaEngine engine, object[] locals, object callee, object argument, bool brackets) {
            StoreLocals(engine, locals);
            // The activation object on top supplies the default this that JScript passes to a
            // plain function call.
            object thisObject = ((IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject();
            // The argument is wrapped in a one-element array, so each helper receives one argument
            // and its other parameters arrive missing. With brackets set, CallValue indexes the
            // callee instead of calling it, so CallInScope(row, 0, true) yields row[0].
            object result = LateBinding.CallValue(thisObject, callee, new Object[] { argument }, false, brackets, engine);
            LoadLocals(engine, locals);
            return result;
        }

        /// <summary>
        /// Carries out the script: if the STATUS variable's value equals 0, it sets OPEN's value to
        /// true, then it echoes one option element per row of the data-table variable. Returns the
        /// collected text, or DBNull.Value if no row was echoed.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override Object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData) {
            VsaEngine engine = ((INeedEngine)this).GetEngine();
            // Slot indexes match the JSLocalField list below: 0 to 2 the parameters, 3 the output
            // buffer, 4 to 15 the helpers, 16 session, 17 arguments, 18 lRow and 19 the return
            // value.
            object[] locals = new object[0x14];

            // The frame must be pushed before any call to ScriptObjectStackTop, since StoreLocals,
            // LoadLocals and every helper read that frame. The finally block pops it even when a
            // step throws, which keeps the engine's scope stack balanced.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] { 
                new JSLocalField("edvClient", typeof(Client).TypeHandle, 0), 
                new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), 
                new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2), 
                new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3), 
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
                new JSLocalField("lRow", typeof(Object).TypeHandle, 18), 
                new JSLocalField("return value", typeof(Object).TypeHandle, 19)
            }, engine);
            try {
                // The third argument names the static method that serves as the function body
                // (Echo here); the source string is the helper's script text, which the method
                // follows. The JSLocalField list describes the helper's own slots.
                ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTMLOPTIONS__WHERE).TypeHandle, "echo", "Echo", new String[] { "expr", "newLine" }, new JSLocalField[] { new JSLocalField("expr", typeof(Object).TypeHandle, 0), new JSLocalField("newLine", typeof(Boolean).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3) }, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTMLOPTIONS__WHERE).TypeHandle, "edvechocode", "EchoCode", new String[] { "pvar", "args" }, new JSLocalField[] { new JSLocalField("pvar", typeof(Object).TypeHandle, 0), new JSLocalField("args", typeof(Object).TypeHandle, 1), new JSLocalField("return value", typeof(String).TypeHandle, 2), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 5) }, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTMLOPTIONS__WHERE).TypeHandle, "edvechocodelinked", "EchoCodeLinked", new String[] { "pvarlink", "psubvar" }, new JSLocalField[] { new JSLocalField("pvarlink", typeof(String).TypeHandle, 0), new JSLocalField("psubvar", typeof(String).TypeHandle, 1), new JSLocalField("varName", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5) }, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTMLOPTIONS__WHERE).TypeHandle, "edvcodelinked", "CodeLinked", new String[] { "pvarlink", "psubvar" }, new JSLocalField[] { new JSLocalField("pvarlink", typeof(String).TypeHandle, 0), new JSLocalField("psubvar", typeof(String).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar is the only helper the script calls directly; the others sit in the frame
                // so that code run by edvDebugPause, or later script edits, can reach them.
                ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTMLOPTIONS__WHERE).TypeHandle, "edvar", "GetVariable", new String[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTMLOPTIONS__WHERE).TypeHandle, "edvarlinked", "GetLinkedVariable", new String[] { "varLinkName" }, new JSLocalField[] { new JSLocalField("varLinkName", typeof(String).TypeHandle, 0), new JSLocalField("return value", typeof(IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTMLOPTIONS__WHERE).TypeHandle, "edvarvalue", "GetVariableValue", new String[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("return value", typeof(Object).TypeHandle, 1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTMLOPTIONS__WHERE).TypeHandle, "edvarvalueserialized", "GetVariableValueSerialized", new String[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("value", typeof(Object).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTMLOPTIONS__WHERE).TypeHandle, "edvarname", "GetVariableName", new String[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("return value", typeof(String).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTMLOPTIONS__WHERE).TypeHandle, "edvnew", "NewVariable", new String[] { "source", "newName" }, new JSLocalField[] { new JSLocalField("source", typeof(Object).TypeHandle, 0), new JSLocalField("newName", typeof(String).TypeHandle, 1), new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTMLOPTIONS__WHERE).TypeHandle, "edvcode", "Code", new String[] { "pvar", "args" }, new JSLocalField[] { new JSLocalField("pvar", typeof(Object).TypeHandle, 0), new JSLocalField("args", typeof(Object).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTMLOPTIONS__WHERE).TypeHandle, "edvDebugPause", "DebugPause", new String[] { "line", "localValues", "thisObject" }, new JSLocalField[] { new JSLocalField("line", typeof(Int32).TypeHandle, 0), new JSLocalField("localValues", typeof(Object).TypeHandle, 1), new JSLocalField("thisObject", typeof(Object).TypeHandle, 2), new JSLocalField("toEval", typeof(String).TypeHandle, 3), new JSLocalField("msg:240", typeof(Object).TypeHandle, 4), new JSLocalField("return value", typeof(Object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // Each LateBinding names a member and gets its target object later through .obj;
                // statusValue and openValue both resolve a property called Value, on different
                // variables.
                LateBinding statusValue = new LateBinding("Value");
                // JSToken.Equal selects loose == comparison, so a STATUS value of "0" or false
                // also counts as equal to 0.
                Equality isEqual = new Equality((int)JSToken.Equal);
                LateBinding openValue = new LateBinding("Value");
                LateBinding rows = new LateBinding("Rows");

                locals[0x0] = edvClient;
                locals[0x1] = edvSender;
                locals[0x2] = edvJSData;
                // The output buffer starts as null; the first echo call creates it.
                locals[0x3] = null;
                locals[0x4] = echo;
                locals[0x5] = edvechocode;
                locals[0x6] = edvechocodelinked;
                locals[0x7] = edvcodelinked;
                locals[0x8] = edvar;
                locals[0x9] = edvarlinked;
                locals[0xa] = edvarvalue;
                locals[0xb] = edvarvalueserialized;
                locals[0xc] = edvarname;
                locals[0xd] = edvnew;
                locals[0xe] = edvcode;
                locals[0xf] = edvDebugPause;
                // session is the client's jsObject, or null when there is no client.
                locals[0x10] = !Equality.JScriptEquals(edvClient, DBNull.Value) ? edvClient.jsObject : null;
                // arguments comes from the call data, or is null when there is none.
                locals[0x11] = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.Arguments : null;
                locals[0x12] = null;
                locals[0x13] = null;

                // With a single argument, edvar gets no edvSender and resolves the name through
                // edvServer.edvar using this call's client and data.
                object status = CallInScope(engine, locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.STATUS", false);
                // GetNonMissingValue on the next line then reads the STATUS variable's Value
                // property.
                statusValue.obj = Convert.ToObject(status, engine);
                if (isEqual.EvaluateEquality(statusValue.GetNonMissingValue(), 0)) {
                    object openVariable = CallInScope(engine, locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.OPEN", false);
                    openValue.obj = Convert.ToObject(openVariable, engine);
                    // SetValue assigns the variable's Value property through late binding, so the
                    // store goes through the variable's own setter.
                    openValue.SetValue(true);
                }

                // Clears lRow before the loop, matching the script's var declaration.
                locals[0x12] = null;
                object table = CallInScope(engine, locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE", false);
                rows.obj = Convert.ToObject(table, engine);
                // The JScript for-in over a .NET collection yields its elements, so each Current
                // is a row. An empty Rows yields no options, and the output buffer then stays
                // null.
                IEnumerator rowEnumerator = ForIn.JScriptGetEnumerator(Convert.ToForInObject(rows.GetNonMissingValue(), engine));
                while (rowEnumerator.MoveNext()) {
                    // lRow has to be in slot 18 before each CallInScope, because StoreLocals
                    // copies it into the frame where an evaluated debug expression could read it.
                    locals[0x12] = rowEnumerator.Current;
                    // For a row ("12", "Depot") these seven echoes produce <option value="12">12 -
                    // Depot</option>, with no line break between options.
                    CallInScope(engine, locals, echo, "<option value=\"", false);
                    // Indexes the row with brackets set and encodes the cell before echoing it;
                    // the same cell 0 is used again for the visible label.
                    CallInScope(engine, locals, echo, HtmlText(CallInScope(engine, locals, locals[0x12], 0, true)), false);
                    CallInScope(engine, locals, echo, "\">", false);
                    CallInScope(engine, locals, echo, HtmlText(CallInScope(engine, locals, locals[0x12], 0, true)), false);
                    CallInScope(engine, locals, echo, " - ", false);
                    // Cell 1 supplies the text after the " - " separator.
                    CallInScope(engine, locals, echo, HtmlText(CallInScope(engine, locals, locals[0x12], 1, true)), false);
                    CallInScope(engine, locals, echo, "</option>", false);
                }

                // The buffer is read from locals[3], which LoadLocals refreshed after the last
                // echo; when no echo ran it is still null.
                StringBuilder _echocode = (StringBuilder)locals[0x3];
                if (!Equality.JScriptEquals(_echocode, DBNull.Value)) {
                    // The store and load around ToString keep the frame and the array in step, as
                    // around every other call; they change nothing unless the frame was modified
                    // in between.
                    StoreLocals(engine, locals);
                    String text = _echocode.ToString();
                    LoadLocals(engine, locals);
                    locals[0x13] = text;
                } else {
                    // DBNull.Value is JScript null, so callers see null, not an empty string, when
                    // nothing was echoed.
                    locals[0x13] = DBNull.Value;
                }
                // Writes the return value into frame slot 19 before the frame is popped.
                StoreLocals(engine, locals);
            } finally {
                engine.PopScriptObject();
            }
            // Returns the slot-19 value: the echoed text or DBNull.Value.
            return locals[0x13];
        }

        /// <summary>
        /// Body of the script's echo. It turns expr into text and appends it to the StringBuilder
        /// in slot 3 of Where's frame, creating the builder on the first call. The builder is
        /// written back to that slot so Where's LoadLocals can pick it up.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(Object thisob, VsaEngine engine, Object expr, Boolean newLine) {
            // The frame one level below the top is Where's, whose slot 3 is the output buffer.
            ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
            StringBuilder _echocode = (StringBuilder)((StackFrame)(object)parentFrame).localVars[(int)0x3];
            parentFrame.GetParent();

            LateBinding dateToString = new LateBinding("ToString");
            LateBinding valueToString = new LateBinding("ToString");
            // JScript typeof chooses the text form: echo(5) takes the default branch and appends
            // "5", echo(true) appends "true".
            String exprType = Typeof.JScriptTypeof(expr);
            if (!String.Equals(exprType, "string")) {
                if (String.Equals(exprType, "boolean")) {
                    expr = !Convert.ToBoolean(expr, true) ? "false" : "true";
                } else if (String.Equals(exprType, "datetime")) {
                    dateToString.obj = Convert.ToObject(expr, engine);
                    // A value JScript reports as datetime is turned into text with its own
                    // ToString.
                    expr = dateToString.Call(new Object[] {  }, false, false, engine);
                } else if (String.Equals(exprType, "undefined")) {
                    // An undefined argument, such as a missing parameter, appends nothing.
                    expr = "";
                } else {
                    Object text;
                    // A null value (typeof "object") equals DBNull.Value under JScript equality
                    // and becomes an empty string rather than failing on ToString.
                    if (Equality.JScriptEquals(expr, DBNull.Value)) text = ""; else {
                        valueToString.obj = Convert.ToObject(expr, engine);
                        text = valueToString.Call(new Object[] {  }, false, false, engine);
                    }
                    expr = text;
                }
            }
            if (Equality.JScriptEquals(_echocode, DBNull.Value)) {
                _echocode = new System.Text.StringBuilder();
            }
            // With newLine set the text is followed by a line terminator; Where never sets it, so
            // it always appends without one.
            if (newLine) {
                _echocode.AppendLine(Convert.ToString(expr, true));
            } else {
                _echocode.Append(expr);
            }
            // Storing the builder back matters only on the first call, when it was just created;
            // later calls write back the same object.
            ScriptObject updatedFrame = engine.ScriptObjectStackTop().GetParent();
            ((StackFrame)(object)updatedFrame).localVars[(int)0x3] = _echocode;
            updatedFrame.GetParent();
        }

        /// <summary>
        /// Body of edvechocode. It runs edvServer.edvcode on pvar and echoes the result through the
        /// echo function from Where's frame. A null args reuses Where's call data; anything else is
        /// wrapped in a new EDVJSData. __result__ is never assigned, so the return value is null.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static String EchoCode(Object thisob, VsaEngine engine, Object pvar, Object args) {
            ScriptObject frame = engine.ScriptObjectStackTop().GetParent();
            Object[] frameVars = ((StackFrame)(object)frame).localVars;
            String __result__ = null;
            // Client, data and echo are taken from slots 0, 2 and 4 of Where's frame.
            Client edvClient = (Client)frameVars[(int)0x0];
            EDVJSData edvJSData = (EDVJSData)frameVars[(int)0x2];
            ScriptFunction echo;
            echo = (ScriptFunction)Convert.ToObject2(frameVars[(int)0x4], engine);
            frame.GetParent();
            // These are written back before echo runs so that echo, which reads the same frame,
            // sees the current values.
            ScriptObject storeFrame = engine.ScriptObjectStackTop().GetParent();
            Object[] storeVars = ((StackFrame)(object)storeFrame).localVars;
            storeVars[(int)0x0] = edvClient;
            storeVars[(int)0x2] = edvJSData;
            storeVars[(int)0x4] = echo;
            storeFrame.GetParent();
            // The echo call goes through LateBinding with the default this of the top activation
            // object, just as the script's own echo(...) call does.
            LateBinding.CallValue(((IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[] { edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData) }, false, false, engine);
            // Reloading after the call, then storing again, picks up any change echo made to these
            // slots and leaves the frame holding the same values this method uses.
            ScriptObject loadFrame = engine.ScriptObjectStackTop().GetParent();
            Object[] loadVars = ((StackFrame)(object)loadFrame).localVars;
            edvClient = (Client)loadVars[(int)0x0];
            edvJSData = (EDVJSData)loadVars[(int)0x2];
            echo = (ScriptFunction)Convert.ToObject2(loadVars[(int)0x4], engine);
            loadFrame.GetParent();
            ScriptObject finalFrame = engine.ScriptObjectStackTop().GetParent();
            Object[] finalVars = ((StackFrame)(object)finalFrame).localVars;
            finalVars[(int)0x0] = edvClient;
            finalVars[(int)0x2] = edvJSData;
            finalVars[(int)0x4] = echo;
            finalFrame.GetParent();
            return __result__;
        }

        /// <summary>
        /// Body of edvechocodelinked. It reads the name stored in the value of variable pvarlink
        /// and appends psubvar unless the name already ends with it. It then runs that name through
        /// edvServer.edvcode and echoes the result.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void EchoCodeLinked(Object thisob, VsaEngine engine, String pvarlink, String psubvar) {
            ScriptObject frame = engine.ScriptObjectStackTop().GetParent();
            Object[] frameVars = ((StackFrame)(object)frame).localVars;
            Object varName;
            Client edvClient = (Client)frameVars[(int)0x0];
            EDVJSData edvJSData = (EDVJSData)frameVars[(int)0x2];
            ScriptFunction echo;
            echo = (ScriptFunction)Convert.ToObject2(frameVars[(int)0x4], engine);
            frame.GetParent();
            LateBinding valueToString = new LateBinding("ToString");
            LateBinding endsWith = new LateBinding("EndsWith");
            // The linked variable's Value is turned into a string with ToString; a null Value
            // would make this late-bound call fail.
            valueToString.obj = Convert.ToObject((Object)edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            varName = valueToString.Call(new Object[] {  }, false, false, engine);
            // An empty or null psubvar leaves the name unchanged.
            if (!String.IsNullOrEmpty(psubvar)) {
                endsWith.obj = Convert.ToObject(varName, engine);
                // Value "A.B" with psubvar ".C" gives "A.B.C"; value "A.B.C" with the same psubvar
                // stays "A.B.C".
                if (!Convert.ToBoolean(endsWith.Call(new Object[] { psubvar }, false, false, engine), true)) varName = Plus.DoOp(Convert.ToString(varName, true), psubvar);
            }
            ScriptObject storeFrame = engine.ScriptObjectStackTop().GetParent();
            Object[] storeVars = ((StackFrame)(object)storeFrame).localVars;
            storeVars[(int)0x0] = edvClient;
            storeVars[(int)0x2] = edvJSData;
            storeVars[(int)0x4] = echo;
            storeFrame.GetParent();
            // The edvcode result is echoed; nothing is returned to the caller.
            LateBinding.CallValue(((IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[] { edvServer.edvcode(varName, edvClient, edvJSData) }, false, false, engine);
            ScriptObject loadFrame = engine.ScriptObjectStackTop().GetParent();
            Object[] loadVars = ((StackFrame)(object)loadFrame).localVars;
            edvClient = (Client)loadVars[(int)0x0];
            edvJSData = (EDVJSData)loadVars[(int)0x2];
            echo = (ScriptFunction)Convert.ToObject2(loadVars[(int)0x4], engine);
            loadFrame.GetParent();
            ScriptObject finalFrame = engine.ScriptObjectStackTop().GetParent();
            Object[] finalVars = ((StackFrame)(object)finalFrame).localVars;
            finalVars[(int)0x0] = edvClient;
            finalVars[(int)0x2] = edvJSData;
            finalVars[(int)0x4] = echo;
            finalFrame.GetParent();
        }

        /// <summary>
        /// Body of edvcodelinked. It appends psubvar to the name held in pvarlink's value and
        /// returns the edvcode result. Unlike EchoCodeLinked it checks no suffix: value "A.B.C"
        /// with ".C" gives "A.B.C.C". A null psubvar adds nothing, because C# string concatenation
        /// treats null as empty.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static Object CodeLinked(Object thisob, VsaEngine engine, String pvarlink, String psubvar) {
            ScriptObject frame = engine.ScriptObjectStackTop().GetParent();
            Object[] frameVars = ((StackFrame)(object)frame).localVars;
            Object __result__;
            Client edvClient = (Client)frameVars[(int)0x0];
            EDVJSData edvJSData = (EDVJSData)frameVars[(int)0x2];
            frame.GetParent();
            LateBinding valueToString = new LateBinding("ToString");
            valueToString.obj = Convert.ToObject((Object)edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            __result__ = edvServer.edvcode(Convert.ToString(valueToString.Call(new Object[] {  }, false, false, engine), true) + psubvar, edvClient, edvJSData);
            ScriptObject storeFrame = engine.ScriptObjectStackTop().GetParent();
            Object[] storeVars = ((StackFrame)(object)storeFrame).localVars;
            storeVars[(int)0x0] = edvClient;
            storeVars[(int)0x2] = edvJSData;
            storeFrame.GetParent();
            return __result__;
        }

        /// <summary>
        /// Body of edvar. If a sender variable is given, the name is looked up on the sender;
        /// otherwise it is resolved through edvServer.edvar with the client and data from Where's
        /// frame.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable GetVariable(Object thisob, VsaEngine engine, String varName, Variable edvSender) {
            ScriptObject frame = engine.ScriptObjectStackTop().GetParent();
            Object[] frameVars = ((StackFrame)(object)frame).localVars;
            IVariable __result__;
            Client edvClient = (Client)frameVars[(int)0x0];
            EDVJSData edvJSData = (EDVJSData)frameVars[(int)0x2];
            frame.GetParent();
            // Under JScript equality both null and DBNull.Value count as no sender. Where's
            // one-argument calls always take the server path.
            if (!Equality.JScriptEquals(edvSender, null)) {
                __result__ = edvSender[varName];
            } else {
                __result__ = edvServer.edvar(varName, edvClient, edvJSData);
            }
            ScriptObject storeFrame = engine.ScriptObjectStackTop().GetParent();
            Object[] storeVars = ((StackFrame)(object)storeFrame).localVars;
            storeVars[(int)0x0] = edvClient;
            storeVars[(int)0x2] = edvJSData;
            storeFrame.GetParent();
            return __result__;
        }

        /// <summary>
        /// Body of edvarlinked, a two-step lookup: the value of varLinkName is read as text and
        /// used as the name of the variable to return. If ".X.LINK" holds ".X.TARGET", the result
        /// is the ".X.TARGET" variable.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable GetLinkedVariable(Object thisob, VsaEngine engine, String varLinkName) {
            ScriptObject frame = engine.ScriptObjectStackTop().GetParent();
            Object[] frameVars = ((StackFrame)(object)frame).localVars;
            IVariable __result__;
            Client edvClient = (Client)frameVars[(int)0x0];
            EDVJSData edvJSData = (EDVJSData)frameVars[(int)0x2];
            frame.GetParent();
            LateBinding valueToString = new LateBinding("ToString");
            valueToString.obj = Convert.ToObject((Object)edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            __result__ = edvServer.edvar(Convert.ToString(valueToString.Call(new Object[] {  }, false, false, engine), true), edvClient, edvJSData);
            ScriptObject storeFrame = engine.ScriptObjectStackTop().GetParent();
            Object[] storeVars = ((StackFrame)(object)storeFrame).localVars;
            storeVars[(int)0x0] = edvClient;
            storeVars[(int)0x2] = edvJSData;
            storeFrame.GetParent();
            return __result__;
        }

        /// <summary>
        /// Body of edvarvalue: looks up the variable through edvServer.edvar and returns its Value
        /// directly.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static Object GetVariableValue(Object thisob, VsaEngine engine, String varName) {
            ScriptObject frame = engine.ScriptObjectStackTop().GetParent();
            Object[] frameVars = ((StackFrame)(object)frame).localVars;
            Object __result__;
            Client edvClient = (Client)frameVars[(int)0x0];
            EDVJSData edvJSData = (EDVJSData)frameVars[(int)0x2];
            frame.GetParent();
            __result__ = edvServer.edvar(varName, edvClient, edvJSData).Value;
            ScriptObject storeFrame = engine.ScriptObjectStackTop().GetParent();
            Object[] storeVars = ((StackFrame)(object)storeFrame).localVars;
            storeVars[(int)0x0] = edvClient;
            storeVars[(int)0x2] = edvJSData;
            storeFrame.GetParent();
            return __result__;
        }

        /// <summary>
        /// Body of edvarvalueserialized. It returns the variable's ValueSerialized, except that an
        /// array value yields DBNull.Value (JScript null).
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static Object GetVariableValueSerialized(Object thisob, VsaEngine engine, String varName) {
            ScriptObject frame = engine.ScriptObjectStackTop().GetParent();
            Object[] frameVars = ((StackFrame)(object)frame).localVars;
            Object value, __result__;
            Client edvClient = (Client)frameVars[(int)0x0];
            EDVJSData edvJSData = (EDVJSData)frameVars[(int)0x2];
            frame.GetParent();
            LateBinding getType = new LateBinding("GetType");
            LateBinding isArray = new LateBinding("IsArray");
            value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getType.obj = Convert.ToObject(value, engine);
            isArray.obj = Convert.ToObject(getType.Call(new Object[] {  }, false, false, engine), engine);
            // The array test reads Type.IsArray on the value's runtime type; a null
            // ValueSerialized would make the GetType call fail first.
            if (Convert.ToBoolean(isArray.GetNonMissingValue(), true)) __result__ = DBNull.Value; else __result__ = value;
            ScriptObject storeFrame = engine.ScriptObjectStackTop().GetParent();
            Object[] storeVars = ((StackFrame)(object)storeFrame).localVars;
            storeVars[(int)0x0] = edvClient;
            storeVars[(int)0x2] = edvJSData;
            storeFrame.GetParent();
            return __result__;
        }

        /// <summary>
        /// Body of edvarname: returns the Name of the variable found either on the sender or
        /// through edvServer.edvar, with the same sender rule as GetVariable.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static String GetVariableName(Object thisob, VsaEngine engine, String varName, Variable edvSender) {
            ScriptObject frame = engine.ScriptObjectStackTop().GetParent();
            Object[] frameVars = ((StackFrame)(object)frame).localVars;
            String __result__;
            Client edvClient = (Client)frameVars[(int)0x0];
            EDVJSData edvJSData = (EDVJSData)frameVars[(int)0x2];
            frame.GetParent();
            if (!Equality.JScriptEquals(edvSender, null)) {
                __result__ = edvSender[varName].Name;
            } else {
                __result__ = edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            ScriptObject storeFrame = engine.ScriptObjectStackTop().GetParent();
            Object[] storeVars = ((StackFrame)(object)storeFrame).localVars;
            storeVars[(int)0x0] = edvClient;
            storeVars[(int)0x2] = edvJSData;
            storeFrame.GetParent();
            return __result__;
        }

        /// <summary>
        /// Body of edvnew. It builds a variable from source with Variable.FromModel; when newName
        /// is given, the client clones it under that name.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable NewVariable(Object thisob, VsaEngine engine, Object source, String newName) {
            ScriptObject frame = engine.ScriptObjectStackTop().GetParent();
            IVariable __result__;
            Client edvClient = (Client)((StackFrame)(object)frame).localVars[(int)0x0];
            frame.GetParent();
            // A missing newName arrives as null, so a one-argument call returns the FromModel
            // result without any client involved.
            if (newName == null) {
                __result__ = Variable.FromModel(source);
            } else {
                __result__ = edvClient.Clone(Variable.FromModel(source), newName);
            }
            ScriptObject storeFrame = engine.ScriptObjectStackTop().GetParent();
            ((StackFrame)(object)storeFrame).localVars[(int)0x0] = edvClient;
            storeFrame.GetParent();
            return __result__;
        }

        /// <summary>
        /// Body of edvcode. It returns edvServer.edvcode for pvar, using Where's call data when
        /// args is null and a new EDVJSData built from args otherwise.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static Object Code(Object thisob, VsaEngine engine, Object pvar, Object args) {
            ScriptObject frame = engine.ScriptObjectStackTop().GetParent();
            Object[] frameVars = ((StackFrame)(object)frame).localVars;
            Object __result__;
            Client edvClient = (Client)frameVars[(int)0x0];
            EDVJSData edvJSData = (EDVJSData)frameVars[(int)0x2];
            frame.GetParent();
            __result__ = edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
            ScriptObject storeFrame = engine.ScriptObjectStackTop().GetParent();
            Object[] storeVars = ((StackFrame)(object)storeFrame).localVars;
            storeVars[(int)0x0] = edvClient;
            storeVars[(int)0x2] = edvJSData;
            storeFrame.GetParent();
            return __result__;
        }

        /// <summary>
        /// Body of edvDebugPause. It hands line, localValues and a this object to EDVDebug.Pause
        /// and loops while Pause returns an expression. Each expression is evaluated in this
        /// method's own frame, and its result becomes the localValues sent to the next Pause. A
        /// null return from Pause ends the loop.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void DebugPause(Object thisob, VsaEngine engine, Int32 line, Object localValues, Object thisObject) {
            Object msg = null, returnValue = null;
            ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
            String toEval;
            // Only the call data is taken from Where's frame; its edvDebugId identifies the
            // session passed to Pause.
            EDVJSData edvJSData = (EDVJSData)((StackFrame)(object)parentFrame).localVars[(int)0x2];
            parentFrame.GetParent();
            // A missing call data sends debug id 0. A null or DBNull thisObject is replaced by
            // thisob, the this of the call.
            while ((toEval = EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : thisob)) != null) {
                try {
                    // Before evaluating, the method stores its current values in both frames so
                    // the evaluated code can read and assign line, localValues, edvJSData and the
                    // others by name.
                    ScriptObject storeFrame = engine.ScriptObjectStackTop().GetParent();
                    ((StackFrame)(object)storeFrame).localVars[(int)0x2] = edvJSData;
                    storeFrame.GetParent();
                    // The top frame here is this method's own, pushed because of HasStackFrame;
                    // its seven slots follow the JSLocalField list declared for edvDebugPause.
                    Object[] ownVars = ((StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
                    ownVars[(int)0x0] = line;
                    ownVars[(int)0x1] = localValues;
                    ownVars[(int)0x2] = thisObject;
                    ownVars[(int)0x3] = toEval;
                    ownVars[(int)0x4] = msg;
                    ownVars[(int)0x5] = returnValue;
                    ownVars[(int)0x6] = edvJSData;
                    // Eval runs on the engine's current scope, so names in toEval resolve against
                    // this frame first and then against Where's.
                    Object evaluated = Eval.JScriptEvaluate(toEval, engine);
                    // Reloading after eval applies any assignment the evaluated code made to these
                    // names.
                    ScriptObject loadFrame = engine.ScriptObjectStackTop().GetParent();
                    edvJSData = (EDVJSData)((StackFrame)(object)loadFrame).localVars[(int)0x2];
                    loadFrame.GetParent();
                    // line is coerced back to Int32 because evaluated code may have stored a value
                    // of another type in that slot.
                    Object[] reloadedVars = ((StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
                    line = (Int32)Convert.Coerce2(reloadedVars[(int)0x0], TypeCode.Int32, false);
                    localValues = reloadedVars[(int)0x1];
                    thisObject = reloadedVars[(int)0x2];
                    toEval = Convert.ToString(reloadedVars[(int)0x3], true);
                    msg = reloadedVars[(int)0x4];
                    returnValue = reloadedVars[(int)0x5];
                    edvJSData = (EDVJSData)reloadedVars[(int)0x6];
                    // Overwrites whatever the evaluated code assigned to localValues: the eval
                    // result is what Pause receives next.
                    localValues = evaluated;
                } catch (Exception exception) {
                    // A failed evaluation does not end the loop; Pause receives "Error : "
                    // followed by the exception text and can send another expression.
                    msg = Try.JScriptExceptionValue(exception, engine);
                    localValues = "Error : " + Convert.ToString(msg, true);
                }
            }
            // Writes the final values back to both frames after the loop, the same stores made
            // before each evaluation.
            ScriptObject finalFrame = engine.ScriptObjectStackTop().GetParent();
            ((StackFrame)(object)finalFrame).localVars[(int)0x2] = edvJSData;
            finalFrame.GetParent();
            Object[] finalVars = ((StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
            finalVars[(int)0x0] = line;
            finalVars[(int)0x1] = localValues;
            finalVars[(int)0x2] = thisObject;
            finalVars[(int)0x3] = toEval;
            finalVars[(int)0x4] = msg;
            finalVars[(int)0x5] = returnValue;
            finalVars[(int)0x6] = edvJSData;
        }
    }
}
