/*
 * Builds an HTML form for the variable `.{VELDETEC}.SYNCHRO.RELATIONS.VISUAL` by running, inside
 * the JScript engine, the statements of the script held in _edvjsc_source. Where pushes a stack
 * frame. Its numbered slots hold the client, sender, call data, output buffer, twelve helper
 * functions, session, arguments and return value. SaveLocals and LoadLocals copy C# locals into
 * and out of that frame around every script call. The static helpers are nested script functions:
 * each reaches Where's frame as the parent of the engine's top scope, reads the slots it needs and
 * writes them back before returning. echo appends text to the buffer in slot 3, and Where returns
 * that buffer's text after the last echo.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using EDV.EDVInterfaces;
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using System.Runtime.CompilerServices;
    using System.Text;
    
    
    /// <summary>
    /// Script-backed variable whose Where produces the form markup. All per-call state lives in the
    /// engine's stack frame rather than in instance fields, so the nested static helpers and Where
    /// see the same values.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML__WHERE : JSCVariable {
        
        /// <summary>
        /// Script text that Where carries out statement by statement: five echo calls that write
        /// the form opening, the variable's Name as the edvroot query value, the fieldset legend,
        /// the Name again, and the closing markup with the submit button.
        /// </summary>
        public static object _edvjsc_source = "echo(\"<form class=\\\"EDVVisual\\\" method=\\\"post\\\" action=\\\"?edvroot=\");\r\necho(edvar(\".{VELDETEC}.SYNCHRO.RELATIONS.VISUAL\").Name);\r\necho(\"\\\">\\r\\n\\r\\n<fieldset><legend>\");\r\necho(edvar(\".{VELDETEC}.SYNCHRO.RELATIONS.VISUAL\").Name);\r\necho(\"</legend>\\r\\n\\r\\n\\r\\n\\r\\n<input type=\\\"submit\\\" value=\\\"Valider le formulaire\\\">\\r\\n\\r\\n</fieldset>\\r\\n</form>\");";
        public const double _edvjsc_time = 1.8331867016682495E+21;
        public static int _edvjsc_line = 48962;

        private void Initialize() {
        }

        /// <summary>
        /// Binds this script object to the parent of v. v itself is not kept; edvClient is not used
        /// here.
        /// </summary>
        public __VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML__WHERE(Variable v, Client edvClient) {
            Initialize();
            EDVInterfaces.IVariable __ENV_PARENT;
            // The parent is stored in me before the null test, so me is set even when the
            // constructor returns early.
            this.me = (Variable)((__ENV_PARENT = v.Parent));
            // JScript equality against DBNull.Value is the null test used throughout this class.
            // With no parent there is nothing to attach to, so registration is skipped.
            if (Microsoft.JScript.Equality.JScriptEquals(__ENV_PARENT, System.DBNull.Value)) {
                return;
            }
            // Registers this instance on the parent variable so that it can later be reached from
            // that variable.
            this.me.jscObject = this;
        }

        /// <summary>
        /// The engine comes from the INeedEngine interface on the JSCVariable base. Every frame
        /// push, pop and late-bound call below must use this same engine so that they all act on
        /// one scope stack.
        /// </summary>
        private Microsoft.JScript.Vsa.VsaEngine GetScriptEngine() {
            return ((Microsoft.JScript.INeedEngine)this).GetEngine();
        }

        /// <summary>
        /// Returns the slot array of whatever StackFrame is on top of the engine's stack. Only
        /// valid between the push and pop in Where, and only while no nested call is running,
        /// because the top must be Where's own frame for the cast and the slot indices to be right.
        /// </summary>
        private object[] GetFrameLocals() {
            return ((Microsoft.JScript.StackFrame)(object)GetScriptEngine().ScriptObjectStackTop()).localVars;
        }

        /// <summary>
        /// Gives the default this object of the top activation object. Where passes it as the
        /// receiver of each late-bound echo and edvar call.
        /// </summary>
        private object GetDefaultThis() {
            return ((Microsoft.JScript.IActivationObject)(object)GetScriptEngine().ScriptObjectStackTop()).GetDefaultThisObject();
        }

        /// <summary>
        /// Copies Where's C# locals into the frame before a script call, so the nested function
        /// reads current values. Slot order must match the JSLocalField list pushed in Where: 0
        /// client, 1 sender, 2 call data, 3 output buffer, 4 to 15 the helpers, 16 session, 17
        /// arguments, 18 return value.
        /// </summary>
        private void SaveLocals(Client edvClient, Variable edvSender, EDVJSData edvJSData, StringBuilder _echocode, Microsoft.JScript.ScriptFunction[] functions, Object session, Object arguments, Object ret) {
            object[] locVars = GetFrameLocals();
            locVars[0] = edvClient;
            locVars[1] = edvSender;
            locVars[2] = edvJSData;
            locVars[3] = _echocode;
            // The helpers fill slots 4 to 15 in array order. This relies on functions holding
            // exactly twelve entries in declaration order: more would overwrite slot 16 onward,
            // and a different order would put the wrong function under a slot's name.
            for (int i = 0; i < functions.Length; i++) {
                locVars[4 + i] = functions[i];
            }
            // Slots 16 to 18 follow the twelve function slots; ret goes into the slot named
            // "return value".
            locVars[16] = session;
            locVars[17] = arguments;
            locVars[18] = ret;
        }

        /// <summary>
        /// Reads the frame back after a script call so that changes made by nested functions, such
        /// as echo creating or replacing the buffer in slot 3, reach Where's C# locals. Function
        /// slots 4 to 15 are not read back; Where keeps its own references to them.
        /// </summary>
        private void LoadLocals(ref Client edvClient, ref Variable edvSender, ref EDVJSData edvJSData, ref StringBuilder _echocode, ref Object session, ref Object arguments, ref Object ret) {
            object[] locVars = GetFrameLocals();
            edvClient = (EDV.EDVServer.Client)locVars[0];
            edvSender = (EDV.EDVServer.Variable)locVars[1];
            edvJSData = (EDV.EDVServer.EDVJSData)locVars[2];
            _echocode = (System.Text.StringBuilder)locVars[3];
            session = locVars[16];
            arguments = locVars[17];
            ret = locVars[18];
        }
        
		/// <summary>
		/// Where start
		/// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override Object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData) {
            // Stays null until the end of the method, where it is replaced by the buffer text or
            // DBNull.Value.
            Object ret = default(Object);
            // Pushes a frame with 19 named slots. The nested helpers locate it as the parent of
            // their own scope and index into it directly, so the names, types and indices here
            // must stay in step with SaveLocals, LoadLocals and every helper that reads localVars.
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
                        new Microsoft.JScript.JSLocalField("session", typeof(Object).TypeHandle, 16), 
                        new Microsoft.JScript.JSLocalField("arguments", typeof(Object).TypeHandle, 17), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 18)}, GetScriptEngine());
            // Everything after the push runs inside try so that the finally pop always balances
            // the push, even when a script call throws.
            try {
                // Starts empty; echo creates the builder on its first call and stores it in slot
                // 3, and LoadLocals then brings it back here.
                StringBuilder _echocode = null;
                // Creates the script function object echo bound to the static echo method of this
                // type. It takes parameters expr and newLine, has its own slot layout, and carries
                // the source text that this method implements. The remaining declarations follow
                // the same pattern for the other helpers.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML__WHERE).TypeHandle, "echo", "echo", new String[] {
                            "expr", 
                            "newLine"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("expr", typeof(Object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcas" +
                            "e \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; " +
                            "break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"und" +
                            "efined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToS" +
                            "tring(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new Sys" +
                            "tem.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\tel" +
                            "se _echocode.Append(expr);\r\n\t\t\t}", null, GetScriptEngine());
                // edvechocode runs edvServer.edvcode for a variable and echoes the result. Its
                // declared slots include echo, edvClient and edvJSData, which the static method
                // reads from the enclosing frame.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML__WHERE).TypeHandle, "edvechocode", "edvechocode", new String[] {
                            "pvar", 
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(Object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("args", typeof(Object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode" +
                            "(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, GetScriptEngine());
                // edvechocodelinked reads the value of a link variable as a variable name,
                // optionally appends a suffix, and echoes that variable's edvcode result.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new String[] {
                            "pvarlink", 
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("varName", typeof(Object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), 
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName =" +
                            " edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubva" +
                            "r && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(var" +
                            "Name, edvClient, edvJSData));\r\n\t\t\t}", null, GetScriptEngine());
                // edvcodelinked performs the same link resolution as edvechocodelinked but returns
                // the edvcode result instead of echoing it, and always appends the suffix.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new String[] {
                            "pvarlink", 
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn" +
                            " edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToStrin" +
                            "g() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, GetScriptEngine());
                // edvar looks up a variable by name, either under a given sender or through
                // edvServer.edvar for the current client and call data. Where uses it to obtain
                // the variable whose Name is written into the form.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML__WHERE).TypeHandle, "edvar", "edvar", new String[] {
                            "varName", 
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable" +
                            " {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn " +
                            "edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, GetScriptEngine());
                // edvarlinked follows one level of indirection: the named variable's value is
                // itself the name of the variable returned.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new String[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, GetScriptEngine());
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new String[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edv" +
                            "Client, edvJSData).Value;\r\n\t\t\t}", null, GetScriptEngine());
                // edvarvalueserialized returns a variable's serialized value, or null when that
                // value is an array.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new String[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("value", typeof(Object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServ" +
                            "er.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetTyp" +
                            "e().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, GetScriptEngine());
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML__WHERE).TypeHandle, "edvarname", "edvarname", new String[] {
                            "varName", 
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String" +
                            " {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn " +
                            "edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, GetScriptEngine());
                // edvnew builds a variable from a model and, when a new name is given, has the
                // client clone it under that name.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML__WHERE).TypeHandle, "edvnew", "edvnew", new String[] {
                            "source", 
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(Object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefin" +
                            "ed) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.Fr" +
                            "omModel(source), newName);\r\n\t\t\t}", null, GetScriptEngine());
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML__WHERE).TypeHandle, "edvcode", "edvcode", new String[] {
                            "pvar", 
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(Object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("args", typeof(Object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(" +
                            "pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, GetScriptEngine());
                // edvDebugPause is the only helper declared with its own stack frame, seven slots,
                // which the static method writes before and reads after each evaluation.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_HTML__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new String[] {
                            "line", 
                            "localValues", 
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("localValues", typeof(Object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(Object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("msg:645", typeof(Object).TypeHandle, 4), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 5), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, GetScriptEngine());
                // Declared here but filled from the client and call data below; they occupy frame
                // slots 16 and 17.
                Object session;
                Object arguments;
                // Two separate bindings read the Name member of the variable returned by edvar:
                // one for the edvroot query value, one for the legend text.
                Microsoft.JScript.LateBinding rootName = new Microsoft.JScript.LateBinding("Name");
                Microsoft.JScript.LateBinding legendName = new Microsoft.JScript.LateBinding("Name");
                _echocode = null;
                // When a client is present, the session slot holds the client's script object;
                // otherwise it is null.
                session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (Object)edvClient.jsObject : null;
                // When call data is present, the arguments slot holds its Arguments; otherwise it
                // is null.
                arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (Object)edvJSData.Arguments : null;
                // Order must match slots 4 to 15 in the pushed frame, because SaveLocals stores
                // entry i at slot 4 + i.
                Microsoft.JScript.ScriptFunction[] functions = new Microsoft.JScript.ScriptFunction[] {
                            echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked,
                            edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause};

                // Each script statement is wrapped in SaveLocals before and LoadLocals after. The
                // first pair gives echo the current buffer; the second picks up the buffer echo
                // may have created.
                SaveLocals(edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, ret);
                // First statement of the script: writes the form opening up to the point where the
                // edvroot value is inserted.
                Microsoft.JScript.LateBinding.CallValue(GetDefaultThis(), echo, new object[] { "<form class=\"EDVVisual\" method=\"post\" action=\"?edvroot=" }, false, false, GetScriptEngine());
                LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref ret);

                SaveLocals(edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, ret);
                // The receiver and argument array for the second echo are prepared before its
                // argument is evaluated. The edvar call therefore runs first and its result is
                // placed in the array afterwards.
                object rootEchoThis = GetDefaultThis();
                object[] rootEchoArgs = new object[1];
                // Only the variable name is passed, so edvar has no sender and resolves the name
                // through edvServer.edvar with the client and call data from slots 0 and 2.
                object rootVariable = Microsoft.JScript.LateBinding.CallValue(GetDefaultThis(), edvar, new object[] { ".{VELDETEC}.SYNCHRO.RELATIONS.VISUAL" }, false, false, GetScriptEngine());
                // Reloads the frame after edvar, which writes slots 0 and 2 back before returning.
                LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref ret);
                // Wraps the returned variable as a script object so the late binding can read its
                // Name member.
                rootName.obj = Microsoft.JScript.Convert.ToObject(rootVariable, GetScriptEngine());
                // GetNonMissingValue reads Name from the variable; that value becomes the only
                // argument to echo and ends up as the edvroot query value.
                rootEchoArgs[0] = rootName.GetNonMissingValue();
                // Appends the Name text. Because the frame is not saved again between the edvar
                // call and this echo, echo sees the buffer as it stood after LoadLocals.
                Microsoft.JScript.LateBinding.CallValue(rootEchoThis, echo, rootEchoArgs, false, false, GetScriptEngine());
                LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref ret);

                SaveLocals(edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, ret);
                // Closes the action attribute and form tag, then opens the fieldset and legend.
                Microsoft.JScript.LateBinding.CallValue(GetDefaultThis(), echo, new object[] { "\">\r\n\r\n<fieldset><legend>" }, false, false, GetScriptEngine());
                LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref ret);

                SaveLocals(edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, ret);
                object legendEchoThis = GetDefaultThis();
                object[] legendEchoArgs = new object[1];
                // Looks up the same variable a second time to supply the legend text; the first
                // result is not reused.
                object legendVariable = Microsoft.JScript.LateBinding.CallValue(GetDefaultThis(), edvar, new object[] { ".{VELDETEC}.SYNCHRO.RELATIONS.VISUAL" }, false, false, GetScriptEngine());
                LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref ret);
                legendName.obj = Microsoft.JScript.Convert.ToObject(legendVariable, GetScriptEngine());
                legendEchoArgs[0] = legendName.GetNonMissingValue();
                // Appends the Name inside the legend element, exactly as the edvroot value was
                // written earlier.
                Microsoft.JScript.LateBinding.CallValue(legendEchoThis, echo, legendEchoArgs, false, false, GetScriptEngine());
                LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref ret);

                SaveLocals(edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, ret);
                // Writes the end of the legend, the submit button and the closing fieldset and
                // form tags.
                Microsoft.JScript.LateBinding.CallValue(GetDefaultThis(), echo, new object[] { "</legend>\r\n\r\n\r\n\r\n<input type=\"submit\" value=\"Valider le form" +
                                "ulaire\">\r\n\r\n</fieldset>\r\n</form>" }, false, false, GetScriptEngine());
                LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref ret);

                // After at least one echo the buffer exists, so the collected markup becomes the
                // return value. If it were still null, the method would return DBNull.Value, which
                // is null in script terms.
                if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                    // The Save/Load pair around ToString repeats the per-statement pattern; no
                    // script code runs in between, so the locals stay unchanged.
                    SaveLocals(edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, ret);
                    string result = _echocode.ToString();
                    LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref _echocode, ref session, ref arguments, ref ret);
                    ret = result;
                }
                else {
                    ret = System.DBNull.Value;
                }
                // Stores the final return value in slot 18 before the frame is popped.
                SaveLocals(edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, ret);
                return ret;
            }
            finally {
                // Pops the frame pushed at the start, whether the method returns normally or a
                // script call throws, so the engine's scope stack is left as it was found.
                GetScriptEngine().PopScriptObject();
            }
        }
        
        #region EDVJSC
		/// <summary>
		/// Write code to _echocode
		/// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void echo(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object expr, bool newLine) {
            // The object on top of the engine's stack during this call belongs to echo itself; its
            // parent is the frame pushed by Where, whose slot 3 holds the output buffer.
            Microsoft.JScript.ScriptObject __enclosing = v.ScriptObjectStackTop().GetParent();
            StringBuilder _echocode = ((StringBuilder)(((Microsoft.JScript.StackFrame)(__enclosing)).localVars[3]));
            __enclosing.GetParent();
            LateBinding dateToString = new LateBinding("ToString");
            LateBinding valueToString = new LateBinding("ToString");
            // Converts expr to text by its JScript type. For example, true becomes "true",
            // undefined becomes "", a null becomes "", and a number such as 3 goes through its
            // ToString. Strings pass through unchanged.
            String type = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            if (!String.Equals(type, "string")) {
                if (String.Equals(type, "boolean")) {
                    // Booleans are spelled out explicitly rather than left to ToString, so the
                    // output is always lowercase "true" or "false".
                    expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
                }
                else if (String.Equals(type, "datetime")) {
                    // Dates are formatted through a late-bound ToString call on the value.
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new Object[0], false, false, v);
                }
                else if (String.Equals(type, "undefined")) {
                    expr = "";
                }
                else if (Equality.JScriptEquals(expr, System.DBNull.Value)) {
                    expr = "";
                }
                else {
                    // Any other value, such as a number or a host object, is turned into text by
                    // calling its own ToString through late binding.
                    valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = valueToString.Call(new Object[0], false, false, v);
                }
            }
            // The buffer is created lazily on the first call; later calls append to the same
            // builder.
            if (Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                _echocode = new StringBuilder();
            }
            // With newLine set, the text is followed by a line terminator; for example, echo("a",
            // true) and then echo("b") produce "a", a line break, then "b". Where never sets
            // newLine, so the form markup is appended as-is.
            if (newLine) {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            } else {
                _echocode.Append(expr);
            }
            // Writes the buffer back into slot 3 of Where's frame. Without this, a builder created
            // in this call would be lost and Where's LoadLocals would not see the text.
            ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(endFrame)).localVars[3] = _echocode;
            endFrame.GetParent();
        }
        
		/// <summary>
		/// Alias for edvServer.edvcode
		/// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string edvechocode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args) {
            // Reads client, call data and the echo function from Where's frame: slots 0, 2 and 4.
            Microsoft.JScript.ScriptObject __enclosing = v.ScriptObjectStackTop().GetParent();
            Object[] locVars = ((Microsoft.JScript.StackFrame)(__enclosing)).localVars;
            String result = null;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locVars[2]));
            ScriptFunction echo = ((ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locVars[4], v)));
            __enclosing.GetParent();
            // Before calling echo, the three values are written back into the enclosing frame so
            // that echo and anything it reaches see the current state.
            ScriptObject frameBeforeEcho = v.ScriptObjectStackTop().GetParent();
            Object[] localsBeforeEcho = ((Microsoft.JScript.StackFrame)(frameBeforeEcho)).localVars;
            localsBeforeEcho[0] = edvClient;
            localsBeforeEcho[2] = edvJSData;
            localsBeforeEcho[4] = echo;
            frameBeforeEcho.GetParent();
            // When args is non-null, the code runs with a new EDVJSData built from args; otherwise
            // it reuses the caller's call data. The code's result is then echoed into the buffer.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        edvServer.edvcode(pvar, edvClient, ((args != null)
                                ? new EDVJSData(args)
                                : edvJSData))}, false, false, v);
            // After echo returns, the three values are read again in case the call changed them,
            // then written back once more before leaving.
            ScriptObject frameAfterEcho = v.ScriptObjectStackTop().GetParent();
            Object[] localsAfterEcho = ((Microsoft.JScript.StackFrame)(frameAfterEcho)).localVars;
            edvClient = ((EDV.EDVServer.Client)(localsAfterEcho[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(localsAfterEcho[2]));
            echo = ((ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localsAfterEcho[4], v)));
            frameAfterEcho.GetParent();
            ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
            Object[] endLocals = ((Microsoft.JScript.StackFrame)(endFrame)).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            endLocals[4] = echo;
            endFrame.GetParent();
            // The edvcode output reaches the caller through the shared buffer, via echo, not
            // through this return value.
            return result;
        }
        
		/// <summary>
		/// Alias for edvServer.edvcode(linked)
		/// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void edvechocodelinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // Reads client, call data and echo from the enclosing frame, as edvechocode does.
            Microsoft.JScript.ScriptObject __enclosing = v.ScriptObjectStackTop().GetParent();
            Object[] locVars = ((Microsoft.JScript.StackFrame)(__enclosing)).localVars;
            Object varName;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locVars[2]));
            ScriptFunction echo = ((ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locVars[4], v)));
            __enclosing.GetParent();
            LateBinding linkToString = new LateBinding("ToString");
            LateBinding endsWith = new LateBinding("EndsWith");
            // The link variable's value, turned into text, is the name of the target variable.
            linkToString.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = linkToString.Call(new Object[0], false, false, v);
            // The suffix is applied only when psubvar is truthy in script terms, so null or ""
            // leaves the name unchanged. For example, link value "A.B" with psubvar ".C" gives
            // "A.B.C", while a link value that already ends in ".C" stays as it is.
            if ((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))) {
                endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new Object[] {
                                psubvar}, false, false, v), true)) {
                    varName = Microsoft.JScript.Convert.ToString(varName, true) + psubvar;
                }
            }
            // Writes the frame slots back before echo runs, then reads them again after the call,
            // following the same pattern as edvechocode.
            ScriptObject frameBeforeEcho = v.ScriptObjectStackTop().GetParent();
            Object[] localsBeforeEcho = ((Microsoft.JScript.StackFrame)(frameBeforeEcho)).localVars;
            localsBeforeEcho[0] = edvClient;
            localsBeforeEcho[2] = edvJSData;
            localsBeforeEcho[4] = echo;
            frameBeforeEcho.GetParent();
            // Echoes the result of running the resolved variable's code with the current client
            // and call data.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                        edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
            ScriptObject frameAfterEcho = v.ScriptObjectStackTop().GetParent();
            Object[] localsAfterEcho = ((Microsoft.JScript.StackFrame)(frameAfterEcho)).localVars;
            edvClient = ((EDV.EDVServer.Client)(localsAfterEcho[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(localsAfterEcho[2]));
            echo = ((ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localsAfterEcho[4], v)));
            frameAfterEcho.GetParent();
            ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
            Object[] endLocals = ((Microsoft.JScript.StackFrame)(endFrame)).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            endLocals[4] = echo;
            endFrame.GetParent();
        }
        
		/// <summary>
		/// Alias for edvServer.edvcode(links)
		/// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static Object edvcodelinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // Only client and call data are needed here. Unlike edvechocodelinked, the result is
            // returned rather than echoed.
            Microsoft.JScript.ScriptObject __enclosing = v.ScriptObjectStackTop().GetParent();
            Object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(__enclosing)).localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(__enclosing)).localVars[2]));
            __enclosing.GetParent();
            LateBinding linkToString = new LateBinding("ToString");
            linkToString.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // The suffix is always appended, without an ends-with test. String.Concat treats a
            // null psubvar as empty, so link value "A.B" with psubvar null gives "A.B", and with
            // ".C" gives "A.B.C".
            result = edvServer.edvcode(String.Concat(Microsoft.JScript.Convert.ToString(linkToString.Call(new Object[0], false, false, v), true), psubvar), edvClient, edvJSData);
            // Writes client and call data back to Where's frame so that later reads by other
            // helpers see the same values.
            ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
            Object[] endLocals = ((Microsoft.JScript.StackFrame)(endFrame)).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            endFrame.GetParent();
            return result;
        }
        
		/// <summary>
		/// Alias for edvServer.edvar
		/// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable edvar(Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject __enclosing = v.ScriptObjectStackTop().GetParent();
            Object[] locVars = ((Microsoft.JScript.StackFrame)(__enclosing)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locVars[2]));
            __enclosing.GetParent();
            // With a sender, the name is looked up through the sender's indexer; without one, it
            // is resolved through edvServer.edvar for the current client and call data.
            if (!Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName];
            }
            else {
                result = edvServer.edvar(varName, edvClient, edvJSData);
            }
            ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
            Object[] endLocals = ((Microsoft.JScript.StackFrame)(endFrame)).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            endFrame.GetParent();
            return result;
        }
        
		/// <summary>
		/// Alias for edvServer.edvar for links
		/// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable edvarlinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            // Reads client and call data from Where's frame to resolve both names.
            Microsoft.JScript.ScriptObject __enclosing = v.ScriptObjectStackTop().GetParent();
            Object[] locVars = ((Microsoft.JScript.StackFrame)(__enclosing)).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locVars[2]));
            __enclosing.GetParent();
            LateBinding linkToString = new LateBinding("ToString");
            // First lookup: the link variable's value, as text, names the variable to return. For
            // example, a link whose value is "X.Y" yields the variable "X.Y".
            linkToString.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // Second lookup resolves that text with the same client and call data, so a missing
            // target behaves like any direct edvServer.edvar lookup.
            result = edvServer.edvar(Microsoft.JScript.Convert.ToString(linkToString.Call(new Object[0], false, false, v), true), edvClient, edvJSData);
            ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
            Object[] endLocals = ((Microsoft.JScript.StackFrame)(endFrame)).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            endFrame.GetParent();
            return result;
        }
        
		/// <summary>
		/// Convenient shortcut to get edvar(varName).Value
		/// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static Object edvarvalue(Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject __enclosing = v.ScriptObjectStackTop().GetParent();
            Object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(__enclosing)).localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(__enclosing)).localVars[2]));
            __enclosing.GetParent();
            // Returns the Value of the named variable directly, with no conversion.
            result = edvServer.edvar(varName, edvClient, edvJSData).Value;
            ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
            Object[] endLocals = ((Microsoft.JScript.StackFrame)(endFrame)).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            endFrame.GetParent();
            return result;
        }
        
		/// <summary>
		/// Convenient shortcut to get edvar(varName).ValueSerialized
		/// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static Object edvarvalueserialized(Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject __enclosing = v.ScriptObjectStackTop().GetParent();
            Object value;
            Object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(__enclosing)).localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(__enclosing)).localVars[2]));
            __enclosing.GetParent();
            LateBinding getType = new LateBinding("GetType");
            LateBinding isArray = new LateBinding("IsArray");
            // Reads the serialized value and asks its runtime type, through late binding, whether
            // it is an array.
            value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new Object[0], false, false, v), v);
            // Array values are replaced by DBNull.Value, which script code sees as null; all other
            // values are returned unchanged.
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) {
                result = System.DBNull.Value;
            }
            else {
                result = value;
            }
            ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
            Object[] endLocals = ((Microsoft.JScript.StackFrame)(endFrame)).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            endFrame.GetParent();
            return result;
        }
        
		/// <summary>
		/// Alias for edvServer.edvar(varName, edvSender).Name
		/// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string edvarname(Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject __enclosing = v.ScriptObjectStackTop().GetParent();
            Object[] locVars = ((Microsoft.JScript.StackFrame)(__enclosing)).localVars;
            String result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locVars[2]));
            __enclosing.GetParent();
            // Same lookup choice as edvar, but only the Name of the found variable is returned.
            if (!Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName].Name;
            }
            else {
                result = edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
            Object[] endLocals = ((Microsoft.JScript.StackFrame)(endFrame)).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            endFrame.GetParent();
            return result;
        }
        
		/// <summary>
		/// Creates a new variable
		/// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable edvnew(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object source, string newName) {
            Microsoft.JScript.ScriptObject __enclosing = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(__enclosing)).localVars[0]));
            __enclosing.GetParent();
            // Without a new name, the model-built variable is returned as built. With one, the
            // client's Clone produces the variable under that name.
            if ((newName == null)) {
                result = ((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source)));
            }
            else {
                result = ((EDV.EDVInterfaces.IVariable)(edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName)));
            }
            ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
            Object[] endLocals = ((Microsoft.JScript.StackFrame)(endFrame)).localVars;
            // Only the client slot is written back, since only the client was read from the frame.
            endLocals[0] = edvClient;
            endFrame.GetParent();
            return result;
        }
        
		/// <summary>
		/// Alias for edvServer.edvcode
		/// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object edvcode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args) {
            Microsoft.JScript.ScriptObject __enclosing = v.ScriptObjectStackTop().GetParent();
            Object[] locVars = ((Microsoft.JScript.StackFrame)(__enclosing)).localVars;
            Object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locVars[2]));
            __enclosing.GetParent();
            // A non-null args replaces the call data for this run only; the frame's edvJSData slot
            // is written back unchanged afterwards.
            result = edvServer.edvcode(pvar, edvClient, ((args != null)
                            ? new EDVJSData(args)
                            : edvJSData));
            ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
            Object[] endLocals = ((Microsoft.JScript.StackFrame)(endFrame)).localVars;
            endLocals[0] = edvClient;
            endLocals[2] = edvJSData;
            endFrame.GetParent();
            return result;
        }
        
		/// <summary>
        /// Hands control to the script debugger and evaluates the expressions it sends back
		/// </summary>
        [Microsoft.JScript.JSFunction(((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void edvDebugPause(Object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, Object localValues, Object thisObject) {
            // msg and returnValue mirror slots 4 and 5 of this function's own frame and travel
            // with the other locals through each evaluation.
            Object msg = null;
            Object returnValue = null;
            Microsoft.JScript.ScriptObject __enclosing = v.ScriptObjectStackTop().GetParent();
            string toEval;
            // Only the call data is needed from Where's frame; it supplies the debug id passed to
            // EDVDebug.Pause.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(__enclosing)).localVars[2]));
            __enclosing.GetParent();
            // Pause is called with debug id 0 when no call data is present, and with this call's
            // receiver when thisObject is null or DBNull. A non-null result is an expression to
            // evaluate; a null result ends the loop and lets the script continue.
            while (((toEval = EDV.EDVServer.EDVDebug.Pause((edvJSData == null) ? ((long)(0)) : edvJSData.edvDebugId, line, localValues, ((Equality.JScriptEquals(thisObject, null) 
                            || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject))) 
                        != null)) {
                try {
                    // Puts the current call data into slot 2 of Where's frame so that evaluated
                    // code reads it there.
                    ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(outerFrame)).localVars[2] = edvJSData;
                    outerFrame.GetParent();
                    // The top of the stack is this function's own frame, declared with seven
                    // slots. Copying the C# locals into it lets the evaluated expression read
                    // line, localValues, thisObject and the others by name.
                    Object[] pauseLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    pauseLocals[0] = line;
                    pauseLocals[1] = localValues;
                    pauseLocals[2] = thisObject;
                    pauseLocals[3] = toEval;
                    pauseLocals[4] = msg;
                    pauseLocals[5] = returnValue;
                    pauseLocals[6] = edvJSData;
                    // The expression runs against the current engine scope, so it can read and
                    // assign the locals just stored.
                    Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    ScriptObject outerFrameAfterEval = v.ScriptObjectStackTop().GetParent();
                    // Reads the call data back in case the evaluated code replaced it in Where's
                    // frame.
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(outerFrameAfterEval)).localVars[2]));
                    outerFrameAfterEval.GetParent();
                    // Reads this function's slots back so that assignments made by the evaluated
                    // code take effect here. For example, code that assigns line = 10 changes the
                    // line reported on the next Pause.
                    Object[] pauseLocalsAfterEval = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(pauseLocalsAfterEval[0], System.TypeCode.Int32, false);
                    localValues = pauseLocalsAfterEval[1];
                    thisObject = pauseLocalsAfterEval[2];
                    toEval = Microsoft.JScript.Convert.ToString(pauseLocalsAfterEval[3], true);
                    msg = pauseLocalsAfterEval[4];
                    returnValue = pauseLocalsAfterEval[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(pauseLocalsAfterEval[6]));
                    // The evaluation result overwrites localValues and is handed to Pause on the
                    // next iteration, returning the answer to the debugger.
                    localValues = evaluated;
                }
                catch (System.Exception e) {
                    // A failing expression does not end the pause: its error text, prefixed "Error
                    // : ", becomes localValues and is sent on the next Pause call.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // On resume, the latest call data is written back to Where's frame so that the script
            // continues with any change made while paused.
            ScriptObject outerFrameAtEnd = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(outerFrameAtEnd)).localVars[2] = edvJSData;
            outerFrameAtEnd.GetParent();
            // Stores the final local values in this function's frame as the loop left them.
            Object[] pauseLocalsAtEnd = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            pauseLocalsAtEnd[0] = line;
            pauseLocalsAtEnd[1] = localValues;
            pauseLocalsAtEnd[2] = thisObject;
            pauseLocalsAtEnd[3] = toEval;
            pauseLocalsAtEnd[4] = msg;
            pauseLocalsAtEnd[5] = returnValue;
            pauseLocalsAtEnd[6] = edvJSData;
        }
        #endregion
    }
}
