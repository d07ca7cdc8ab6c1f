/*
 * Builds an SQL SELECT text by running a small script whose output collects in a StringBuilder and
 * is returned as the variable's Where value. Where pushes a JScript stack frame with nineteen
 * named slots and creates function objects for the helper functions. It then calls echo three
 * times: a fixed query prefix, the Value of a variable looked up through edvar, and a fixed
 * closing clause. The static helpers are nested functions that find Where's slots through
 * OuterLocals, read the client and data from slots 0 and 2, and write them back before returning;
 * echo keeps the output buffer in slot 3. Around each call Where copies its locals array into the
 * frame and reloads the slots a helper may change, so both views stay in step.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using Microsoft.JScript;
    using System.Text;
    using System;
    using Microsoft.JScript.Vsa;
    using System.Runtime.Serialization.Formatters;
    using EDV.EDVInterfaces;
    
    /// <summary>
    /// Wraps one variable's script: the constructor links the instance to the parent of the given
    /// variable, and Where returns the text the script echoes.
    /// </summary>
    [System.Serializable]
    public class __VELDETEC__EDVSTATS_CONTROLES_COOP_CODEBADGE_SQLSELECT__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Holds the script text whose three echo calls Where carries out step by step; set once by
        /// the static constructor.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016677362E+21;
        
        public static int _edvjsc_line;
        
        /// <summary>
        /// Frame slots that Where copies back into its locals array after each helper call: client,
        /// sender, data, output buffer, session, arguments and return value. Slots 4 to 15 hold the
        /// helper function objects and are left out.
        /// </summary>
        private static readonly int[] ReloadedSlots = new int[] { 0, 1, 2, 3, 16, 17, 18 };
        
        /// <summary>
        /// Runs once before the type is first used and fills the two static fields; the stored
        /// source shows the same three echo calls that Where performs.
        /// </summary>
        static  __VELDETEC__EDVSTATS_CONTROLES_COOP_CODEBADGE_SQLSELECT__WHERE() {
            _edvjsc_source = "echo(\"SELECT M.IdMétayage, M.CodeBadge, R.Nom, P.Nom, M2.IdMétayage, M2.CodeBadge, R2.Nom, P2." +
                "Nom\\r\\nFROM ((((Métayage M\\r\\nINNER JOIN Métayage M2\\r\\nON M.CodeBadge = M2.IdMétayage)\\r" +
                "\\nINNER JOIN Coopérateur R\\r\\nON R.IdCoopérateur = M.Récoltant)\\r\\nINNER JOIN Coopérateur P" +
                "\\r\\nON P.IdCoopérateur = M.Propriétaire)\\r\\nINNER JOIN Coopérateur R2\\r\\nON R2.IdCoopérateu" +
                "r = M2.Récoltant)\\r\\nINNER JOIN Coopérateur P2\\r\\nON P2.IdCoopérateur = M2.Propriétaire\\r\\n" +
                "WHERE M2.Récoltant IN (\");\r\necho(edvar(\".{VELDETEC}.EDVSTATS.CONTROLES.COOP.CODEBADGE.SQLSELECT" +
                ".RECOLTANTSIN\").Value);\r\necho(\")\\r\\nORDER BY M.CodeBadge\\r\\n\");";
            _edvjsc_line = 55440;
        }
        
        /// <summary>
        /// Binds the instance to the parent of v, not to v itself; edvClient is not used here.
        /// </summary>
        public __VELDETEC__EDVSTATS_CONTROLES_COOP_CODEBADGE_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : 
                base() {
            EDV.EDVInterfaces.IVariable parent = v.Parent;
            // me is assigned before the null test, so it holds null when v has no parent.
            base.me = (EDV.EDVServer.Variable)(parent);
            // JScript equality with DBNull.Value is the null test used throughout this code; with
            // no parent the constructor stops here and nothing is linked.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) {
                return;
            }
            // Stores this instance in the parent's jscObject field; this step runs only when a
            // parent exists.
            base.me.jscObject = this;
        }

        /// <summary>
        /// Returns the local-variable array of the stack frame on top of the engine's script object
        /// stack; inside Where that is the nineteen-slot frame pushed at its start. The cast throws
        /// InvalidCastException if the top object is not a StackFrame.
        /// </summary>
        private object[] FrameLocals() {
            return ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
        }

        /// <summary>
        /// Gets the default this object of the top activation object; Where passes it as the this
        /// value for each helper it calls.
        /// </summary>
        private object DefaultThisObject() {
            return ((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject();
        }

        /// <summary>
        /// Copies locals into the frame slot by slot from index 0, so locals must not be longer
        /// than the frame; with the nineteen-entry array Where builds, every slot is written. Where
        /// calls this before each helper call so the helper reads current values from the frame.
        /// </summary>
        private void StoreFrameLocals(object[] locals) {
            object[] frame = FrameLocals();
            for (int i = 0; i < locals.Length; i++) {
                frame[i] = locals[i];
            }
        }

        /// <summary>
        /// Copies back only the slots listed in ReloadedSlots; for example after echo creates its
        /// buffer, frame slot 3 holds it and this puts it into locals[3]. All other entries of
        /// locals keep their values.
        /// </summary>
        private void LoadFrameLocals(object[] locals) {
            object[] frame = FrameLocals();
            foreach (int slot in ReloadedSlots) {
                locals[slot] = frame[slot];
            }
        }

        /// <summary>
        /// Returns the locals of the stack frame one below the top of the engine's script object
        /// stack. The helpers read client, data, buffer and echo at indexes 0, 2, 3 and 4, which
        /// match the slot layout Where pushes, so they must run while that frame is in place.
        /// </summary>
        private static object[] OuterLocals(Microsoft.JScript.Vsa.VsaEngine v) {
            return ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
        }

        /// <summary>
        /// Produces the query text. A frame of nineteen named slots is pushed first and popped in
        /// finally, so the engine's stack is balanced even when a lookup throws. The result is the
        /// echoed text, or DBNull.Value when the buffer in slot 3 is null. edvSender is only stored
        /// in slot 1 here.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Set only at the end of the try block, from slot 18.
            object result = null;
            // The slot order here defines the indexes used everywhere else: 0 client, 1 sender, 2
            // data, 3 output buffer, 4 to 15 the helper functions, 16 session, 17 arguments, 18
            // return value. Changing it breaks ReloadedSlots, the locals array below and the fixed
            // indexes in the static helpers.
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
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)}, 
                    ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            try {
                Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
                // The buffer starts null; echo creates it on its first call.
                System.Text.StringBuilder _echocode = null;
                // Each declaration creates a function object bound to the static method of the
                // same name in this class, with its parameter names, its own slot list and its
                // script text. Only echo and edvar are called in this method; the other function
                // objects are just stored in the frame.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CODEBADGE_SQLSELECT__WHERE).TypeHandle, "echo", "echo", new string[] {
                                            "expr",
                                            "newLine"}, new Microsoft.JScript.JSLocalField[] {
                                            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                                            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, 
                        false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The slot list includes echo, edvClient and edvJSData, the outer names whose
                // values the matching static method reads from Where's frame at indexes 4, 0 and
                // 2.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CODEBADGE_SQLSELECT__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[] {
                                            "pvar",
                                            "args"}, new Microsoft.JScript.JSLocalField[] {
                                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, 
                        false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declared with the outer names its static method uses: edvClient, edvJSData and
                // echo.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CODEBADGE_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[] {
                                            "pvarlink",
                                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                                            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, 
                        false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CODEBADGE_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
                                            "pvarlink",
                                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
                        false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The optional edvSender parameter decides between a lookup on the sender and a
                // lookup through edvServer.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CODEBADGE_SQLSELECT__WHERE).TypeHandle, "edvar", "edvar", new string[] {
                                            "varName",
                                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
                        false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CODEBADGE_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
                                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, 
                        false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CODEBADGE_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
                                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, 
                        false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CODEBADGE_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
                                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
                        false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CODEBADGE_SQLSELECT__WHERE).TypeHandle, "edvarname", "edvarname", new string[] {
                                            "varName",
                                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
                        false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CODEBADGE_SQLSELECT__WHERE).TypeHandle, "edvnew", "edvnew", new string[] {
                                            "source",
                                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, 
                        false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CODEBADGE_SQLSELECT__WHERE).TypeHandle, "edvcode", "edvcode", new string[] {
                                            "pvar",
                                            "args"}, new Microsoft.JScript.JSLocalField[] {
                                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, 
                        false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The first flag is true only in this declaration; edvDebugPause is also the one
                // static helper that works with its own stack frame's seven locals, which the
                // evaluated code reads and writes.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CONTROLES_COOP_CODEBADGE_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
                                            "line",
                                            "localValues",
                                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                                            new Microsoft.JScript.JSLocalField("msg:730", typeof(object).TypeHandle, 4),
                                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, 
                        true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Late-bound read of a member named Value, used on whatever edvar returns without
                // needing its type at compile time.
                Microsoft.JScript.LateBinding valueProperty = new Microsoft.JScript.LateBinding("Value");
                // Slot 3 must start null: echo treats a null buffer as no output yet and creates a
                // new builder.
                _echocode = null;
                // session is the client's jsObject, or null when edvClient is null; it only fills
                // slot 16.
                object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                // arguments is the data's Arguments, or null when edvJSData is null; it only fills
                // slot 17.
                object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                // The array order must match the slot list pushed above, since StoreFrameLocals
                // copies by index; result is still null here, so slot 18 starts null.
                object[] locals = new object[] {
                        edvClient, edvSender, edvJSData, _echocode,
                        echo, edvechocode, edvechocodelinked, edvcodelinked,
                        edvar, edvarlinked, edvarvalue, edvarvalueserialized,
                        edvarname, edvnew, edvcode, edvDebugPause,
                        session, arguments, result};
                // Publishes the locals to the frame before the first helper call.
                StoreFrameLocals(locals);
                // First echo: the fixed SELECT with its self-join of Métayage and four joins to
                // Coopérateur, ending with the opening of the IN list. Only expr is passed, so
                // newLine arrives false and the text is appended as is; the line breaks come from
                // the string itself.
                Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(), echo, new object[] {
                            "SELECT M.IdMétayage, M.CodeBadge, R.Nom, P.Nom, M2.IdMétayage, M2.CodeBadge, R2.Nom, P2.Nom\r\n" +
                            "FROM ((((Métayage M\r\n" +
                            "INNER JOIN Métayage M2\r\n" +
                            "ON M.CodeBadge = M2.IdMétayage)\r\n" +
                            "INNER JOIN Coopérateur R\r\n" +
                            "ON R.IdCoopérateur = M.Récoltant)\r\n" +
                            "INNER JOIN Coopérateur P\r\n" +
                            "ON P.IdCoopérateur = M.Propriétaire)\r\n" +
                            "INNER JOIN Coopérateur R2\r\n" +
                            "ON R2.IdCoopérateur = M2.Récoltant)\r\n" +
                            "INNER JOIN Coopérateur P2\r\n" +
                            "ON P2.IdCoopérateur = M2.Propriétaire\r\n" +
                            "WHERE M2.Récoltant IN ("}, false, false, engine);
                // Picks up the builder echo stored in slot 3 before the frame is written again;
                // without this the next StoreFrameLocals would put null back into slot 3 and the
                // prefix would be lost.
                LoadFrameLocals(locals);
                StoreFrameLocals(locals);
                // The this value and the one-element argument array for the next echo call are
                // prepared before edvar runs; the argument is filled in once the lookup result is
                // known.
                object echoThis = DefaultThisObject();
                object[] echoArguments = new object[1];
                StoreFrameLocals(locals);
                // Looks up the variable at a fixed path; no sender is passed, so edvar goes
                // through edvServer.edvar with the client and data from slots 0 and 2.
                object recoltantsIn = Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.EDVSTATS.CONTROLES.COOP.CODEBADGE.SQLSELECT.RECOLTANTSIN"}, false, false, engine);
                // edvar writes slots 0 and 2 back, so they are reloaded before anything else reads
                // them.
                LoadFrameLocals(locals);
                // Wraps the looked-up variable as a JScript object so the late-bound Value read
                // below works on it.
                valueProperty.obj = Microsoft.JScript.Convert.ToObject(recoltantsIn, engine);
                // The value is handed to echo whatever its type, and echo turns it into text; a
                // Value of "12,15" fills the IN list as IN (12,15).
                echoArguments[0] = valueProperty.GetNonMissingValue();
                // Uses the this value taken before the lookup; the value text goes right after the
                // opening parenthesis.
                Microsoft.JScript.LateBinding.CallValue(echoThis, echo, echoArguments, false, false, engine);
                // The reload brings in the buffer that now holds the prefix and the value.
                LoadFrameLocals(locals);
                StoreFrameLocals(locals);
                // Closes the IN list and adds the ORDER BY clause; the appended text ends with a
                // line break.
                Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(), echo, new object[] {
                            ")\r\nORDER BY M.CodeBadge\r\n"}, false, false, engine);
                // After this reload locals[3] holds the builder with all three pieces.
                LoadFrameLocals(locals);
                // The cast throws InvalidCastException if slot 3 holds anything other than a
                // StringBuilder or null.
                System.Text.StringBuilder echoed = (System.Text.StringBuilder)(locals[3]);
                // Null test in JScript form: with no buffer, slot 18 gets DBNull.Value instead of
                // a string.
                if (!Microsoft.JScript.Equality.JScriptEquals(echoed, System.DBNull.Value)) {
                    StoreFrameLocals(locals);
                    // With a Value of "12,15", the text ends with the line WHERE M2.Récoltant IN
                    // (12,15) followed by ORDER BY M.CodeBadge and a line break.
                    string text = echoed.ToString();
                    LoadFrameLocals(locals);
                    // Slot 18 is the return value slot declared in the frame.
                    locals[18] = text;
                }
                else {
                    locals[18] = System.DBNull.Value;
                }
                // The final store leaves the frame holding the return value just before it is
                // popped.
                StoreFrameLocals(locals);
                result = locals[18];
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // Reached only when the try block completes; an exception from a lookup passes on to
            // the caller after the frame has been popped.
            return result;
        }

        /// <summary>
        /// Appends expr as text to the output buffer kept in slot 3 of Where's frame. Strings pass
        /// unchanged, booleans become "true" or "false", dates and other objects go through their
        /// own ToString, and undefined or null become the empty string; for example echo(true)
        /// appends true and echo(null) appends nothing.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            // The buffer lives in the outer frame rather than in a field, so each Where call
            // collects its own output.
            System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(OuterLocals(v)[3]));
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            // JScriptTypeof classifies the value as JScript's typeof does; anything outside the
            // listed cases, null included, falls to default.
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
                case "string":
                    break;
                case "boolean":
                    // Explicit conversion to Boolean picks the literal text for the value.
                    expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
                    break;
                case "datetime":
                    // ToString is called late-bound on the value wrapped as a JScript object.
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new object[0], false, false, v);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    // null and DBNull become empty text rather than the word null.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                        expr = "";
                    }
                    else {
                        valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        expr = valueToString.Call(new object[0], false, false, v);
                    }
                    break;
            }
            // The first call in a run creates the builder; later calls append to the same one.
            if (_echocode == null) {
                _echocode = new System.Text.StringBuilder();
            }
            // AppendLine adds Environment.NewLine after the text; without newLine the text is
            // appended with no separator.
            if (newLine) {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                // expr is already text at this point, so the object overload of Append writes it
                // unchanged.
                _echocode.Append(expr);
            }
            // Writes the builder back to slot 3; this is how a newly created builder reaches
            // Where, which reloads slot 3 after each call. Without it all output would be lost
            // whenever the buffer starts null.
            OuterLocals(v)[3] = _echocode;
        }

        /// <summary>
        /// Runs edvServer.edvcode on pvar and echoes the result into the output buffer. A non-null
        /// args is wrapped in a new EDVJSData, otherwise the data from slot 2 is passed on. The
        /// method returns null as its string result.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            // Client, data and echo are read from the outer slots and written straight back,
            // keeping the frame and these locals in step before the nested echo call.
            object[] outer = OuterLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outer[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outer[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(outer[4], v)));
            outer = OuterLocals(v);
            outer[0] = edvClient;
            outer[2] = edvJSData;
            outer[4] = echo;
            // echo runs with the default this of the top activation object, as the calls in Where
            // do.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
            // echo may change the outer frame, so the three values are read again and stored back
            // after it returns.
            outer = OuterLocals(v);
            edvClient = ((EDV.EDVServer.Client)(outer[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(outer[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(outer[4], v)));
            outer = OuterLocals(v);
            outer[0] = edvClient;
            outer[2] = edvJSData;
            outer[4] = echo;
            return null;
        }

        /// <summary>
        /// Takes the Value of the variable named pvarlink as a variable name, appends psubvar
        /// unless the name already ends with it, runs edvServer.edvcode on that name and echoes the
        /// result. For example a value "A.B" with psubvar ".C" gives "A.B.C", while "A.B.C" stays
        /// as it is.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            object[] outer = OuterLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outer[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outer[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(outer[4], v)));
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWithCall = new Microsoft.JScript.LateBinding("EndsWith");
            // ToString is called late-bound on the linked variable's Value, so a value of any type
            // yields a name.
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            object varName = toStringCall.Call(new object[0], false, false, v);
            // JScript truthiness: a null or empty psubvar counts as false and leaves the name
            // unchanged.
            if ((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))) {
                endsWithCall.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                if (!Microsoft.JScript.Convert.ToBoolean(endsWithCall.Call(new object[] {
                                psubvar}, false, false, v), true)) {
                    // With a string on the left, Plus.DoOp joins the two as text.
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            // Slots are written back before the nested echo call so echo sees the same client and
            // data.
            outer = OuterLocals(v);
            outer[0] = edvClient;
            outer[2] = edvJSData;
            outer[4] = echo;
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
            // echo may have written the outer slots, so client, data and echo are read again and
            // stored back before returning.
            outer = OuterLocals(v);
            edvClient = ((EDV.EDVServer.Client)(outer[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(outer[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(outer[4], v)));
            outer = OuterLocals(v);
            outer[0] = edvClient;
            outer[2] = edvJSData;
            outer[4] = echo;
        }

        /// <summary>
        /// Like edvechocodelinked but returns the edvcode result instead of echoing it, and appends
        /// psubvar even when the name already ends with it: "A.B" with ".C" gives "A.B.C", and
        /// "A.B.C" gives "A.B.C.C". C# string concatenation treats a null psubvar as empty.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            object[] outer = OuterLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outer[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outer[2]));
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            object code = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
            // No echo call is made here, so slot 4 is not touched; only client and data are
            // written back.
            outer = OuterLocals(v);
            outer[0] = edvClient;
            outer[2] = edvJSData;
            return code;
        }

        /// <summary>
        /// Returns the variable named varName: from edvSender's indexer when a sender is given,
        /// otherwise from edvServer.edvar with the client and data in slots 0 and 2. Where calls it
        /// without a sender, so the second branch is the one taken there.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            object[] outer = OuterLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outer[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outer[2]));
            EDV.EDVInterfaces.IVariable variable;
            // JScript equality with null also holds for undefined and DBNull, so an omitted sender
            // counts as none.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                variable = edvSender[varName];
            }
            else {
                variable = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Client and data are written back to the outer slots, which Where reloads after the
            // call.
            outer = OuterLocals(v);
            outer[0] = edvClient;
            outer[2] = edvJSData;
            return variable;
        }

        /// <summary>
        /// Two-step lookup: the Value of the variable named varLinkName, turned into text, is used
        /// as the name of the variable returned. For example if that value is "X.Y", the result is
        /// the variable named X.Y.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            object[] outer = OuterLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outer[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outer[2]));
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            EDV.EDVInterfaces.IVariable variable = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            outer = OuterLocals(v);
            outer[0] = edvClient;
            outer[2] = edvJSData;
            return variable;
        }

        /// <summary>
        /// Returns the Value of the variable named varName, looked up with the client and data from
        /// the outer frame; unlike edvar it takes no sender.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            object[] outer = OuterLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outer[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outer[2]));
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            outer = OuterLocals(v);
            outer[0] = edvClient;
            outer[2] = edvJSData;
            return value;
        }

        /// <summary>
        /// Returns the ValueSerialized of the named variable, or DBNull.Value, JScript's null, when
        /// the runtime type of that value is an array; GetType and IsArray are reached through late
        /// binding.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            object[] outer = OuterLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outer[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outer[2]));
            Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayProperty = new Microsoft.JScript.LateBinding("IsArray");
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayProperty.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, v), v);
            // Explicit Boolean conversion of IsArray decides the branch: an array gives
            // DBNull.Value, any other value passes through.
            object serialized = Microsoft.JScript.Convert.ToBoolean(isArrayProperty.GetNonMissingValue(), true) ? System.DBNull.Value : value;
            outer = OuterLocals(v);
            outer[0] = edvClient;
            outer[2] = edvJSData;
            return serialized;
        }

        /// <summary>
        /// Same lookup rule as edvar, sender first and edvServer otherwise, but returns the found
        /// variable's Name.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            object[] outer = OuterLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outer[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outer[2]));
            string name;
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                name = edvSender[varName].Name;
            }
            else {
                name = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            outer = OuterLocals(v);
            outer[0] = edvClient;
            outer[2] = edvJSData;
            return name;
        }

        /// <summary>
        /// Builds a variable from source with Variable.FromModel; when newName is given, the client
        /// clones it under that name, otherwise the FromModel result is returned directly. Only
        /// slot 0 is read and written back, since no data is needed.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(OuterLocals(v)[0]));
            EDV.EDVInterfaces.IVariable variable;
            // An omitted newName arrives as null and takes this branch.
            if (null == newName) {
                variable = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                variable = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            OuterLocals(v)[0] = edvClient;
            return variable;
        }

        /// <summary>
        /// Returns edvServer.edvcode for pvar, using a new EDVJSData built from args when args is
        /// not null and the outer data from slot 2 otherwise; edvechocode uses the same rule and
        /// echoes the result.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            object[] outer = OuterLocals(v);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outer[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outer[2]));
            object code = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            outer = OuterLocals(v);
            outer[0] = edvClient;
            outer[2] = edvJSData;
            return code;
        }

        /// <summary>
        /// Debugger pause loop: EDVDebug.Pause receives the debug id, the line, the current local
        /// values and a this object, and each non-null string it returns is evaluated in the
        /// engine, the result becoming localValues for the next Pause call. A null return ends the
        /// loop. An exception during evaluation is turned into the text "Error : " and its message,
        /// and the loop goes on.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msg = null, returnValue = null;
            // The debug id falls back to 0 when slot 2 holds no data.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(OuterLocals(v)[2]));
            string toEval;
            // thisObject is passed unless it is null or DBNull, in which case this method's own
            // @this is used.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(
                        !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
                        line,
                        localValues,
                        !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
                try {
                    // Before each evaluation the data goes to the outer slot and all seven own
                    // slots are filled, so the evaluated code sees the current values under the
                    // slot names declared for this function.
                    OuterLocals(v)[2] = edvJSData;
                    object[] own = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    own[0] = line;
                    own[1] = localValues;
                    own[2] = thisObject;
                    own[3] = toEval;
                    own[4] = msg;
                    own[5] = returnValue;
                    own[6] = edvJSData;
                    // JScriptEvaluate runs toEval in the engine's current scope, so the evaluated
                    // code can read and assign the slots filled above.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // The evaluated code may have assigned any slot, so each is read back, the
                    // line coerced to Int32 and toEval to a string.
                    edvJSData = ((EDV.EDVServer.EDVJSData)(OuterLocals(v)[2]));
                    own = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = (int)(Microsoft.JScript.Convert.Coerce2(own[0], System.TypeCode.Int32, false));
                    localValues = own[1];
                    thisObject = own[2];
                    toEval = Microsoft.JScript.Convert.ToString(own[3], true);
                    msg = own[4];
                    returnValue = own[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(own[6]));
                    // The evaluation result replaces localValues after the reload, so the next
                    // Pause call receives that result rather than a value the evaluated code
                    // assigned.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // JScriptExceptionValue turns the .NET exception into the matching JScript
                    // error value, whose text follows "Error : " in localValues.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // After the loop the final values go back to the outer data slot and this function's
            // own frame, as before each evaluation.
            OuterLocals(v)[2] = edvJSData;
            object[] ownLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            ownLocals[0] = line;
            ownLocals[1] = localValues;
            ownLocals[2] = thisObject;
            ownLocals[3] = toEval;
            ownLocals[4] = msg;
            ownLocals[5] = returnValue;
            ownLocals[6] = edvJSData;
        }
    }
}
