/*
 * Builds an HTML option list from a quality data table held in server variables and returns it as
 * text. Where pushes a JScript stack frame of 20 local slots and fills it with the client, sender,
 * call data and a set of nested script functions. It then runs two steps: if the STATUS variable
 * equals 0 it sets OPEN to true, and it writes one option element for each row of the DATATABLE
 * variable. The nested static functions read and write their caller's locals through the engine's
 * frame stack, so Where keeps its own state array and copies it into and back out of the frame
 * around every call. Text written by echo collects in a StringBuilder shared in slot 3, and its
 * contents become the return value, or DBNull.Value when nothing was written.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    #region Imports
    using System.Collections.Generic;
    using System.Text;
    using System;
    using Microsoft.JScript.Vsa;
    using Microsoft.JScript;
    using EDV.EDVInterfaces;
    using EDV.EDVServer;
    #endregion

    /// <summary>
    /// Script-backed variable type whose Where method produces the option list. The constructor
    /// ties the instance to the parent of the variable it is created for.
    /// </summary>
    [System.SerializableAttribute()]
    public class __VELDETEC__ADMIN_SAISIE_QUALITE_HTMLOPTIONS__WHERE
      : EDV.EDVServer.EDVJSC.JSCVariable {
        /// <summary>
        /// Holds, as a string, the script whose steps Where carries out: the STATUS check that
        /// opens the table, then one option element per row.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.STATUS\").Value == 0) edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.OPEN\").Value = true;\r\nfor(var lRow in edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE\").Rows){\r\necho(\"<option value=\\\"\");\r\necho(lRow[0]);\r\necho(\"\\\">\");\r\necho(lRow[0]);\r\necho(\" - \");\r\necho(lRow[1]);\r\necho(\"</option>\");\r\n}";
        public const double _edvjsc_time = 1.8331867016658936e+21;
        public static int _edvjsc_line = 19603;

        /// <summary>
        /// Number of local slots in Where's frame. It matches the 20 JSLocalField entries declared
        /// in Where and sizes the state array.
        /// </summary>
        private const int LocalCount = 20;
        /// <summary>
        /// Slot holding the shared StringBuilder. echo reads and writes this index in its parent
        /// frame, and Where reads it to build the result.
        /// </summary>
        private const int EchoCodeSlot = 3;
        /// <summary>
        /// Slot holding the current row of the loop, which is indexed by 0 and 1 to write each
        /// option.
        /// </summary>
        private const int LRowSlot = 18;
        /// <summary>
        /// Slot holding the value Where returns. It is also written to the frame before the frame
        /// is popped.
        /// </summary>
        private const int ResultSlot = 19;
        /// <summary>
        /// Slots that LoadLocals copies from the frame back into Where's state array after each
        /// call: client, sender, call data, the echo buffer, session, arguments, the current row
        /// and the return value.
        /// </summary>
        private static readonly int[] ReloadedSlots = new int[] { 0, 1, 2, 3, 16, 17, 18, 19 };
        
        private void InitializeFields() {
        }
        
        public __VELDETEC__ADMIN_SAISIE_QUALITE_HTMLOPTIONS__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeFields();
            IVariable parent;
            // The owner's Parent, not v itself, becomes this.me. The cast to
            // EDV.EDVServer.Variable throws InvalidCastException if the parent is a different
            // IVariable. Because this.me is set before the check, it holds the parent even when
            // the constructor returns early.
            this.me = (EDV.EDVServer.Variable)(parent = v.Parent);
            // A parent that compares equal to DBNull.Value under JScript equality ends
            // construction here, so no link is made.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) {
                return;
            }
            // Links the parent variable back to this object only when a parent was found.
            this.me.jscObject = this;
        }

        /// <summary>
        /// Returns the localVars of the script object on top of the engine's stack, cast to
        /// StackFrame. When called from Where's body, between the push at its start and the pop in
        /// its finally block, this is the frame Where pushed.
        /// </summary>
        private object[] CurrentLocals() {
            return ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
        }

        /// <summary>
        /// Copies every state slot (20, from LocalCount) into the frame by position, so the nested
        /// functions read the current client, call data, helper functions and row.
        /// </summary>
        private void StoreLocals(object[] state) {
            System.Array.Copy(state, this.CurrentLocals(), state.Length);
        }

        private void LoadLocals(object[] state) {
            object[] locals = this.CurrentLocals();
            // Only the slots in ReloadedSlots come back. Slots 4 to 15, which hold the helper
            // function objects, keep the values already in state.
            foreach (int slot in ReloadedSlots) {
                state[slot] = locals[slot];
            }
        }

        /// <summary>
        /// Only strings are encoded. Any other value, such as a number, is returned unchanged, and
        /// echo later turns it into text with its own rules.
        /// </summary>
        private static object HtmlText(object value) {
            string text = value as string;
            // For example, a label of "A<B & C" is written as "A&lt;B &amp; C". Because of that, a
            // quote or angle bracket in a code cannot close the value attribute or open a new tag.
            return text == null ? value : System.Net.WebUtility.HtmlEncode(text);
        }

        /// <summary>
        /// Runs one call in Where's frame. State goes into the frame first so the called function
        /// sees the current locals, and the reloaded slots come back afterwards so its changes
        /// reach state.
        /// </summary>
        private object CallInFrame(object[] state, object function, object argument, bool brackets) {
            VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            this.StoreLocals(state);
            object thisObject = ((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject();
            // With brackets true the value is indexed instead of called, so CallInFrame(state,
            // row, 0, true) reads row[0]. With false the function is called with the single
            // argument.
            object value = Microsoft.JScript.LateBinding.CallValue(thisObject, function, new object[] { argument }, false, brackets, engine);
            // Without this reload, state[3] would stay null after echo creates the buffer in the
            // frame, and Where would return DBNull.Value even though text was written.
            this.LoadLocals(state);
            return value;
        }
        
        /// <summary>
        /// Runs the option-list steps in a frame it pushes itself and returns the echoed HTML as a
        /// string, or DBNull.Value when nothing was echoed. The frame is popped in finally, so an
        /// exception from a variable lookup or a row read still removes the frame pushed here.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // Working copy of the frame's locals. Its indexes must match the JSLocalField slot
            // numbers below, since StoreLocals and LoadLocals copy by position.
            object[] state = new object[LocalCount];
            // Declares the 20 named locals with their slot numbers. The nested functions find
            // edvClient at 0, edvJSData at 2, _echocode at 3 and echo at 4 by these positions, so
            // reordering them breaks those reads.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                        new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                        new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                        new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                        new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                        new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                        new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12),
                        new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13),
                        new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14),
                        new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15),
                        new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16),
                        new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17),
                        new Microsoft.JScript.JSLocalField("lRow", typeof(object).TypeHandle, 18),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 19)}, engine);
            // Everything after the push runs inside try, so the frame is popped on both a normal
            // return and an exception.
            try {
                // Each helper is created as a ScriptFunction carrying its JScript text, parameter
                // names and local slots. The local lists also name the enclosing variables a
                // helper uses, such as _echocode here, which the static echo method reaches
                // through its parent frame.
                Microsoft.JScript.ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_HTMLOPTIONS__WHERE).TypeHandle, "echo", "echo", new string[] {
                            "expr",
                            "newLine"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The local list includes echo, edvClient and edvJSData, the three enclosing
                // values its static body reads and writes back.
                Microsoft.JScript.ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_HTMLOPTIONS__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Like edvechocode, this function uses echo from the enclosing frame, plus a
                // varName local for the name it builds.
                Microsoft.JScript.ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_HTMLOPTIONS__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Returns its result instead of echoing it, so only edvClient and edvJSData come
                // from the enclosing frame.
                Microsoft.JScript.ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_HTMLOPTIONS__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvar and echo are the only helpers Where calls directly. Every variable lookup
                // in the option steps goes through edvar.
                Microsoft.JScript.ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_HTMLOPTIONS__WHERE).TypeHandle, "edvar", "edvar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Resolves a name stored in one variable's value to a second variable.
                Microsoft.JScript.ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_HTMLOPTIONS__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_HTMLOPTIONS__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The local list has an extra value slot for the serialized value that the static
                // body tests.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_HTMLOPTIONS__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_HTMLOPTIONS__WHERE).TypeHandle, "edvarname", "edvarname", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Only edvClient comes from the enclosing frame, because creation goes through
                // Variable.FromModel and edvClient.Clone.
                Microsoft.JScript.ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_HTMLOPTIONS__WHERE).TypeHandle, "edvnew", "edvnew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_HTMLOPTIONS__WHERE).TypeHandle, "edvcode", "edvcode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Its static body is the only helper marked HasStackFrame, which gives it its own
                // frame of seven locals for the evaluation loop.
                Microsoft.JScript.ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_HTMLOPTIONS__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:266", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // One LateBinding per member access: statusValue and openValue bind Value, and
                // rows binds Rows. Each gets its target object assigned just before use.
                Microsoft.JScript.LateBinding statusValue = new Microsoft.JScript.LateBinding("Value");
                // Loose JScript equality (==), used to compare STATUS with 0.
                Microsoft.JScript.Equality equality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
                Microsoft.JScript.LateBinding openValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding rows = new Microsoft.JScript.LateBinding("Rows");
                // Fills the slots in the order declared above. edvClient, edvSender and edvJSData
                // come straight from Where's arguments.
                state[0] = edvClient;
                state[1] = edvSender;
                state[2] = edvJSData;
                // The echo buffer starts null and echo creates it on its first call, so a run that
                // echoes nothing leaves it null.
                state[EchoCodeSlot] = null;
                state[4] = echo;
                state[5] = edvechocode;
                state[6] = edvechocodelinked;
                state[7] = edvcodelinked;
                state[8] = edvar;
                state[9] = edvarlinked;
                state[10] = edvarvalue;
                state[11] = edvarvalueserialized;
                state[12] = edvarname;
                state[13] = edvnew;
                state[14] = edvcode;
                state[15] = edvDebugPause;
                // session is edvClient.jsObject, or null when edvClient is equal to DBNull.Value
                // under JScript equality.
                state[16] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                // arguments is edvJSData.Arguments, or null in the same way when edvJSData is
                // DBNull-equal.
                state[17] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                state[LRowSlot] = null;
                state[ResultSlot] = null;
                // Looks up the STATUS variable through edvar in the frame and points statusValue
                // at it. ToObject makes the result a script object so its Value can be read
                // late-bound.
                statusValue.obj = Microsoft.JScript.Convert.ToObject(this.CallInFrame(state, edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.STATUS", false), engine);
                // Loose equality: a Value of 0 takes this branch, and under the usual JScript
                // rules so do "0" and false. Any other value skips it.
                if (equality.EvaluateEquality(statusValue.GetNonMissingValue(), 0)) {
                    // OPEN is looked up only in this branch, so when STATUS is not 0 that variable
                    // is not touched.
                    openValue.obj = Microsoft.JScript.Convert.ToObject(this.CallInFrame(state, edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.OPEN", false), engine);
                    // Assigns true to OPEN's Value through the late binding. This happens before
                    // the table's Rows are read below.
                    openValue.SetValue(true);
                }
                // Clears the row slot before the loop, so with no rows the frame's lRow stays
                // null.
                state[LRowSlot] = null;
                rows.obj = Microsoft.JScript.Convert.ToObject(this.CallInFrame(state, edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE", false), engine);
                // Each value the enumerator yields becomes the current row. An empty Rows
                // collection skips the loop and leaves the echo buffer null.
                System.Collections.IEnumerator rowEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(rows.GetNonMissingValue(), engine));
                while (rowEnumerator.MoveNext()) {
                    // The row goes into state before any call, and CallInFrame copies it into the
                    // frame, so the frame's lRow matches the row being written.
                    state[LRowSlot] = rowEnumerator.Current;
                    // Each row writes seven pieces in this order. For a row whose columns 0 and 1
                    // are "Q1" and "Steel", the output is <option value="Q1">Q1 - Steel</option>.
                    this.CallInFrame(state, echo, "<option value=\"", false);
                    // Column 0 is read twice, once for the value attribute and once for the
                    // visible label. Each read is its own indexed call in the frame.
                    this.CallInFrame(state, echo, HtmlText(this.CallInFrame(state, state[LRowSlot], 0, true)), false);
                    this.CallInFrame(state, echo, "\">", false);
                    this.CallInFrame(state, echo, HtmlText(this.CallInFrame(state, state[LRowSlot], 0, true)), false);
                    this.CallInFrame(state, echo, " - ", false);
                    // Column 1 follows the " - " separator and, like column 0, passes through
                    // HtmlText before echo.
                    this.CallInFrame(state, echo, HtmlText(this.CallInFrame(state, state[LRowSlot], 1, true)), false);
                    this.CallInFrame(state, echo, "</option>", false);
                }
                // Taken from state, where the last LoadLocals left echo's latest StringBuilder.
                System.Text.StringBuilder _echocode = (System.Text.StringBuilder)state[EchoCodeSlot];
                // A buffer that is present means at least one echo ran, so its text becomes the
                // result.
                if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value) == false) {
                    // The store and load around ToString keep frame and state in step, in the same
                    // way as around a helper call.
                    this.StoreLocals(state);
                    string echoText = _echocode.ToString();
                    this.LoadLocals(state);
                    state[ResultSlot] = echoText;
                }
                else {
                    // No echo ran, for example because Rows was empty, so the result is
                    // DBNull.Value.
                    state[ResultSlot] = System.DBNull.Value;
                }
                // Writes the result into the frame's return-value slot before the finally block
                // pops the frame.
                this.StoreLocals(state);
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // Read from state, not from the frame, because the frame has been popped by this
            // point.
            return state[ResultSlot];
        }
        
        /// <summary>
        /// Static body of the script's echo. It turns expr into text and appends it to the
        /// StringBuilder kept in slot 3 of the parent frame, creating that builder on first use.
        /// For example, echo(true) appends "true", echo(42) appends "42", and an undefined value
        /// appends nothing.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void echo(object @this, VsaEngine v, object expr, bool newLine) {
            ScriptObject __LocalParent__ = v.ScriptObjectStackTop().GetParent();
            // The buffer is shared with the caller through the parent of the engine's stack top.
            // Null there means nothing has been echoed yet.
            System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(__LocalParent__)).localVars[EchoCodeSlot]));
            __LocalParent__ = ((Microsoft.JScript.ScriptObject)(__LocalParent__.GetParent()));
            // Two separate late bindings for ToString: one for date values and one for every other
            // non-null value.
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding defaultToString = new Microsoft.JScript.LateBinding("ToString");
            // Chooses the conversion by the JScript typeof name of expr.
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
                case "string": 
                    break;

                case "boolean": 
                    // Booleans become the lower-case words "true" and "false", not the "True" and
                    // "False" that .NET's bool.ToString gives.
                    expr = (Microsoft.JScript.Convert.ToBoolean(expr, true) != false) ? (object)"true" : "false";
                    break;

                case "datetime": 
                    // Dates are turned into text by their own ToString, called late-bound.
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new object[0], false, false, v);
                    break;

                // An undefined value becomes an empty string.
                case "undefined": 
                    expr = "";
                    break;

                default: 
                    // A value equal to DBNull.Value under JScript equality becomes an empty
                    // string. Anything else uses its ToString.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value) != false) {
                        expr = "";
                    }
                    else {
                        defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        expr = defaultToString.Call(new object[0], false, false, v);
                    }
                    break;
            }
            // The first call creates the buffer, and later calls append to the existing one.
            if ((Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value) != false)) {
                _echocode = new System.Text.StringBuilder();
            }
            // With newLine true the text is followed by a line break. Otherwise it is appended as
            // is.
            if ((newLine != false)) {
                _echocode.AppendLine((Microsoft.JScript.Convert.ToString(expr, true)));
            }
            else {
                _echocode.Append(expr);
            }
            // Stores the buffer back into slot 3 of the parent frame, so a builder created on this
            // call is what the caller's LoadLocals picks up.
            ScriptObject __LocalParent0__ = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(__LocalParent0__)).localVars[EchoCodeSlot] = _echocode;
            // The parent returned here is not used.
            __LocalParent0__.GetParent();
        }
        
        /// <summary>
        /// Static body of edvechocode. It runs edvServer.edvcode for pvar and echoes the result
        /// into the shared buffer. A null args keeps the caller's edvJSData, and any other args is
        /// wrapped in a new EDVJSData. It returns null, so the text goes only to the buffer.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string edvechocode(object @this, VsaEngine v, object pvar, object args) {
            // Reads edvClient, edvJSData and echo from slots 0, 2 and 4 of the parent frame.
            ScriptObject __LocalParent__ = v.ScriptObjectStackTop().GetParent();
            object[] __StackFrame = ((Microsoft.JScript.StackFrame)(__LocalParent__)).localVars;
            Client edvClient = ((EDV.EDVServer.Client)(__StackFrame[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(__StackFrame[2]));
            ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(__StackFrame[4], v)));
            __LocalParent__ = ((Microsoft.JScript.ScriptObject)(__LocalParent__.GetParent()));
            // Writes the three values back before calling echo, so echo runs with the parent frame
            // holding the same client, call data and function.
            ScriptObject __LocalParent0__ = v.ScriptObjectStackTop().GetParent();
            __StackFrame = ((Microsoft.JScript.StackFrame)(__LocalParent0__)).localVars;
            __StackFrame[0] = edvClient;
            __StackFrame[2] = edvJSData;
            __StackFrame[4] = echo;
            __LocalParent0__ = ((Microsoft.JScript.ScriptObject)(__LocalParent0__.GetParent()));
            // The code runs first, and its result is the single argument passed to echo.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args == null) ? (edvJSData) : (new EDV.EDVServer.EDVJSData(args))))}, false, false, v);
            // After echo, reads the slots again and writes them back, so the frame keeps whatever
            // it held once echo returned.
            ScriptObject __LocalParent1__ = v.ScriptObjectStackTop().GetParent();
            __StackFrame = ((Microsoft.JScript.StackFrame)(__LocalParent1__)).localVars;
            edvClient = ((EDV.EDVServer.Client)(__StackFrame[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(__StackFrame[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(__StackFrame[4], v)));
            __LocalParent1__ = ((Microsoft.JScript.ScriptObject)(__LocalParent1__.GetParent()));
            ScriptObject __LocalParent2__ = v.ScriptObjectStackTop().GetParent();
            __StackFrame = ((Microsoft.JScript.StackFrame)(__LocalParent2__)).localVars;
            __StackFrame[0] = edvClient;
            __StackFrame[2] = edvJSData;
            __StackFrame[4] = echo;
            __LocalParent2__ = ((Microsoft.JScript.ScriptObject)(__LocalParent2__.GetParent()));
            return null;
        }
        
        /// <summary>
        /// Static body of edvechocodelinked. It reads the value of the variable named pvarlink as a
        /// name, adds psubvar when that name does not already end with it, runs edvServer.edvcode
        /// for the result and echoes it. For example, "A.B" with psubvar ".C" gives "A.B.C", while
        /// "A.B.C" with ".C" stays "A.B.C".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void edvechocodelinked(object @this, VsaEngine v, string pvarlink, string psubvar) {
            ScriptObject __LocalParent__ = v.ScriptObjectStackTop().GetParent();
            object varName;
            object[] __StackFrame = ((Microsoft.JScript.StackFrame)(__LocalParent__)).localVars;
            Client edvClient = ((EDV.EDVServer.Client)(__StackFrame[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(__StackFrame[2]));
            ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(__StackFrame[4], v)));
            __LocalParent__ = ((Microsoft.JScript.ScriptObject)(__LocalParent__.GetParent()));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
            // The link variable's Value is turned into text with a late-bound ToString, and this
            // text is the target name.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = toStringBinding.Call(new object[0], false, false, v);
            // psubvar is used only when it converts to true under JScript rules, so null or an
            // empty string skips the suffix step.
            if ((((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))) != false)) {
                endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                // The EndsWith check keeps the suffix from being added twice.
                if ((Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {
                                    psubvar}, false, false, v), true) == false)) {
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            // Writes back client, call data and echo before echo runs, as edvechocode does.
            ScriptObject __LocalParent0__ = v.ScriptObjectStackTop().GetParent();
            __StackFrame = ((Microsoft.JScript.StackFrame)(__LocalParent0__)).localVars;
            __StackFrame[0] = edvClient;
            __StackFrame[2] = edvJSData;
            __StackFrame[4] = echo;
            __LocalParent0__ = ((Microsoft.JScript.ScriptObject)(__LocalParent0__.GetParent()));
            // Uses the enclosing frame's call data. Unlike edvechocode, there is no argument that
            // replaces it.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
            ScriptObject __LocalParent1__ = v.ScriptObjectStackTop().GetParent();
            __StackFrame = ((Microsoft.JScript.StackFrame)(__LocalParent1__)).localVars;
            edvClient = ((EDV.EDVServer.Client)(__StackFrame[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(__StackFrame[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(__StackFrame[4], v)));
            __LocalParent1__ = ((Microsoft.JScript.ScriptObject)(__LocalParent1__.GetParent()));
            ScriptObject __LocalParent2__ = v.ScriptObjectStackTop().GetParent();
            __StackFrame = ((Microsoft.JScript.StackFrame)(__LocalParent2__)).localVars;
            __StackFrame[0] = edvClient;
            __StackFrame[2] = edvJSData;
            __StackFrame[4] = echo;
            __LocalParent2__ = ((Microsoft.JScript.ScriptObject)(__LocalParent2__.GetParent()));
        }
        
        /// <summary>
        /// Static body of edvcodelinked. It resolves the variable named pvarlink, appends psubvar
        /// to the text of its value without checking the ending, and returns the edvServer.edvcode
        /// result. For example, "A.B" with ".C" gives "A.B.C", and "A.B.C" with ".C" gives
        /// "A.B.C.C".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvcodelinked(object @this, VsaEngine v, string pvarlink, string psubvar) {
            object result;
            ScriptObject __LocalParent__ = v.ScriptObjectStackTop().GetParent();
            object[] __StackFrame = ((Microsoft.JScript.StackFrame)(__LocalParent__)).localVars;
            Client edvClient = ((EDV.EDVServer.Client)(__StackFrame[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(__StackFrame[2]));
            __LocalParent__ = ((Microsoft.JScript.ScriptObject)(__LocalParent__.GetParent()));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // string.Concat treats a null psubvar as empty, so in that case the code runs for the
            // bare value.
            result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
            // Only client and call data are written back, because nothing is echoed here.
            ScriptObject __LocalParent0__ = v.ScriptObjectStackTop().GetParent();
            __StackFrame = ((Microsoft.JScript.StackFrame)(__LocalParent0__)).localVars;
            __StackFrame[0] = edvClient;
            __StackFrame[2] = edvJSData;
            __LocalParent0__ = ((Microsoft.JScript.ScriptObject)(__LocalParent0__.GetParent()));
            return result;
        }
        
        /// <summary>
        /// Static body of edvar. With a sender that is not null under JScript equality, the name is
        /// looked up through edvSender's indexer. Otherwise it goes through edvServer.edvar with
        /// the enclosing client and call data. Where reads Value and Rows from the IVariable this
        /// returns.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvar(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            ScriptObject __LocalParent__ = v.ScriptObjectStackTop().GetParent();
            object[] __StackFrame = ((Microsoft.JScript.StackFrame)(__LocalParent__)).localVars;
            Client edvClient = ((EDV.EDVServer.Client)(__StackFrame[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(__StackFrame[2]));
            __LocalParent__ = ((Microsoft.JScript.ScriptObject)(__LocalParent__.GetParent()));
            EDV.EDVInterfaces.IVariable result;
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == false)) {
                result = edvSender[varName];
            } else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Writing client and call data back leaves the enclosing frame's slots 0 and 2 at the
            // values read on entry.
            ScriptObject __LocalParent0__ = v.ScriptObjectStackTop().GetParent();
            __StackFrame = ((Microsoft.JScript.StackFrame)(__LocalParent0__)).localVars;
            __StackFrame[0] = edvClient;
            __StackFrame[2] = edvJSData;
            __LocalParent0__ = ((Microsoft.JScript.ScriptObject)(__LocalParent0__.GetParent()));
            return result;
        }
        
        /// <summary>
        /// Static body of edvarlinked: two lookups, where the text of the first variable's value
        /// names the second. If varLinkName's variable holds "X.Y", the result is the variable X.Y.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, VsaEngine v, string varLinkName) {
            ScriptObject __LocalParent__ = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            object[] __StackFrame = ((Microsoft.JScript.StackFrame)(__LocalParent__)).localVars;
            Client edvClient = ((EDV.EDVServer.Client)(__StackFrame[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(__StackFrame[2]));
            __LocalParent__ = ((Microsoft.JScript.ScriptObject)(__LocalParent__.GetParent()));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            ScriptObject __LocalParent0__ = v.ScriptObjectStackTop().GetParent();
            __StackFrame = ((Microsoft.JScript.StackFrame)(__LocalParent0__)).localVars;
            __StackFrame[0] = edvClient;
            __StackFrame[2] = edvJSData;
            __LocalParent0__ = ((Microsoft.JScript.ScriptObject)(__LocalParent0__.GetParent()));
            return result;
        }
        
        /// <summary>
        /// Static body of edvarvalue. It returns the Value of the named variable, looked up with
        /// the enclosing client and call data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalue(object @this, VsaEngine v, string varName) {
            ScriptObject __LocalParent__ = v.ScriptObjectStackTop().GetParent();
            object[] __StackFrame = ((Microsoft.JScript.StackFrame)(__LocalParent__)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(__StackFrame[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(__StackFrame[2]));
            object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            ScriptObject __LocalParent0__ = v.ScriptObjectStackTop().GetParent();
            __StackFrame = ((Microsoft.JScript.StackFrame)(__LocalParent0__)).localVars;
            __StackFrame[0] = edvClient;
            __StackFrame[2] = edvJSData;
            __LocalParent0__ = ((Microsoft.JScript.ScriptObject)(__LocalParent0__.GetParent()));
            return result;
        }
        
        /// <summary>
        /// Static body of edvarvalueserialized. It returns the named variable's ValueSerialized,
        /// except that an array value comes back as DBNull.Value. For example, a byte[] gives
        /// DBNull.Value, while a string is returned as is.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalueserialized(object @this, VsaEngine v, string varName) {
            ScriptObject __LocalParent__ = v.ScriptObjectStackTop().GetParent();
            object result;
            object[] __StackFrame = ((Microsoft.JScript.StackFrame)(__LocalParent__)).localVars;
            object value = default(object);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(__StackFrame[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(__StackFrame[2]));
            __LocalParent__ = ((Microsoft.JScript.ScriptObject)(__LocalParent__.GetParent()));
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            // Type.IsArray, read late-bound from the value's GetType() result, decides the branch.
            if ((Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true) != false)) {
                result = System.DBNull.Value;
            }
            else {
                result = value;
            }
            ScriptObject __LocalParent0__ = v.ScriptObjectStackTop().GetParent();
            __StackFrame = ((Microsoft.JScript.StackFrame)(__LocalParent0__)).localVars;
            __StackFrame[0] = edvClient;
            __StackFrame[2] = edvJSData;
            __LocalParent0__ = ((Microsoft.JScript.ScriptObject)(__LocalParent0__.GetParent()));
            return result;
        }
        
        /// <summary>
        /// Static body of edvarname. It uses the same choice of lookup as edvar but returns the
        /// variable's Name instead of the variable.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string edvarname(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            ScriptObject __LocalParent__ = v.ScriptObjectStackTop().GetParent();
            object[] __StackFrame = ((Microsoft.JScript.StackFrame)(__LocalParent__)).localVars;
            string result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(__StackFrame[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(__StackFrame[2]));
            __LocalParent__ = ((Microsoft.JScript.ScriptObject)(__LocalParent__.GetParent()));
            if ((Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == false)) {
                result = edvSender[varName].Name;
            } else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            ScriptObject __LocalParent0__ = v.ScriptObjectStackTop().GetParent();
            __StackFrame = ((Microsoft.JScript.StackFrame)(__LocalParent0__)).localVars;
            __StackFrame[0] = edvClient;
            __StackFrame[2] = edvJSData;
            __LocalParent0__ = ((Microsoft.JScript.ScriptObject)(__LocalParent0__.GetParent()));
            return result;
        }
        
        /// <summary>
        /// Static body of edvnew. It builds a variable with Variable.FromModel(source). When
        /// newName is given, that variable is passed to edvClient.Clone with the name, and the
        /// clone is returned.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvnew(object @this, VsaEngine v, object source, string newName) {
            ScriptObject __LocalParent__ = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.ScriptObject)(__LocalParent__)))).localVars[0]));
            __LocalParent__ = ((Microsoft.JScript.ScriptObject)(__LocalParent__.GetParent()));
            if ((newName == null)) {
                result = EDV.EDVServer.Variable.FromModel(source);
            } else {
                result = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            // Only slot 0 is written back, the one slot this function reads.
            ScriptObject __LocalParent0__ = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(__LocalParent0__)).localVars[0] = edvClient;
            __LocalParent0__ = ((Microsoft.JScript.ScriptObject)(__LocalParent0__.GetParent()));
            return result;
        }
        
        /// <summary>
        /// Static body of edvcode. It returns edvServer.edvcode for pvar, using the enclosing
        /// edvJSData when args is null and a new EDVJSData built from args otherwise.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvcode(object @this, VsaEngine v, object pvar, object args) {
            ScriptObject __LocalParent__ = v.ScriptObjectStackTop().GetParent();
            object[] __StackFrame = ((Microsoft.JScript.StackFrame)(__LocalParent__)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(__StackFrame[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(__StackFrame[2]));
            __LocalParent__ = ((Microsoft.JScript.ScriptObject)(__LocalParent__.GetParent()));
            object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args == null) ? (edvJSData) : (new EDV.EDVServer.EDVJSData(args))));
            ScriptObject __LocalParent0__ = v.ScriptObjectStackTop().GetParent();
            __StackFrame = ((Microsoft.JScript.StackFrame)(__LocalParent0__)).localVars;
            __StackFrame[0] = edvClient;
            __StackFrame[2] = edvJSData;
            __LocalParent0__ = ((Microsoft.JScript.ScriptObject)(__LocalParent0__.GetParent()));
            return result;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void edvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            ScriptObject __LocalParent__ = v.ScriptObjectStackTop().GetParent();
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.ScriptObject)(__LocalParent__)))).localVars[2]));
            __LocalParent__ = ((Microsoft.JScript.ScriptObject)(__LocalParent__.GetParent()));
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) == false) ? (edvJSData.edvDebugId) : 0L), line, localValues, ((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) != false) || (Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) != false)) ? (@this) : (thisObject))) != null) {
                try {
                    // Before evaluating, edvJSData goes into the parent frame's slot 2 and all
                    // seven parameters and locals go into this function's own frame, so the
                    // evaluated text sees their current values.
                    ScriptObject __LocalParent0__ = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(__LocalParent0__)).localVars[2] = edvJSData;
                    __LocalParent0__ = ((Microsoft.JScript.ScriptObject)(__LocalParent0__.GetParent()));
                    object[] __StackFrame = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    __StackFrame[0] = line;
                    __StackFrame[1] = localValues;
                    __StackFrame[2] = thisObject;
                    __StackFrame[3] = toEval;
                    __StackFrame[4] = msg;
                    __StackFrame[5] = returnValue;
                    __StackFrame[6] = edvJSData;
                    // Evaluates the text with this engine while this function's frame is on top of
                    // its stack.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    __LocalParent0__ = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(((Microsoft.JScript.ScriptObject)(__LocalParent0__)))).localVars[2]));
                    __LocalParent0__ = ((Microsoft.JScript.ScriptObject)(__LocalParent0__.GetParent()));
                    // Reads the values back afterwards, so changes made by the evaluated text
                    // carry into the next round.
                    __StackFrame = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(__StackFrame[0], System.TypeCode.Int32, false)));
                    localValues = ((object)(__StackFrame[1]));
                    thisObject = ((object)(__StackFrame[2]));
                    toEval = Microsoft.JScript.Convert.ToString(__StackFrame[3], true);
                    msg = ((object)(__StackFrame[4]));
                    returnValue = ((object)(__StackFrame[5]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(__StackFrame[6]));
                    // The evaluated result replaces whatever was read back into localValues and is
                    // what the next Pause call receives. For example, "1+1" gives 2.
                    localValues = evaluated;
                }
                catch (System.Exception __exception) {
                    // A failing evaluation does not end the loop. Its message, prefixed with
                    // "Error : ", becomes localValues for the next Pause call.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(__exception, v);
                    localValues = (("Error : ") + (Microsoft.JScript.Convert.ToString(msg, true)));
                }
            }
            // After the loop, the final values are written to the parent frame's slot 2 and to
            // this frame's seven slots.
            ScriptObject __LocalParent1__ = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(__LocalParent1__)).localVars[2] = edvJSData;
            __LocalParent1__ = ((Microsoft.JScript.ScriptObject)(__LocalParent1__.GetParent()));
            object[] __FinalStackFrame = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            __FinalStackFrame[0] = line;
            __FinalStackFrame[1] = localValues;
            __FinalStackFrame[2] = thisObject;
            __FinalStackFrame[3] = toEval;
            __FinalStackFrame[4] = msg;
            __FinalStackFrame[5] = returnValue;
            __FinalStackFrame[6] = edvJSData;
        }
    }
}
