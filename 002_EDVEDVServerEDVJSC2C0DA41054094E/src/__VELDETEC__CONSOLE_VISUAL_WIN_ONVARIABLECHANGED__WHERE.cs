/*
 * Builds a piece of JScript source text at run time and returns it as a string. The script reads
 * the server-state variable and the handler variable's name and splices them into fixed text that
 * closes the form, shows it, or asks twice before restarting or stopping the server. Where creates
 * one script function object per helper (echo, edvar, edvcode and the rest) and stores each one,
 * along with its own arguments, in numbered slots of a stack frame it pushes on the JScript
 * engine. Each Where_* static method reads the values it needs from those slots in the enclosing
 * frame and writes them back afterwards. Where writes its locals into the frame before every
 * helper call and reads them back after it, because echo keeps its output buffer in slot 3. The
 * text collected in that buffer becomes Where's return value.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using EDV.EDVInterfaces;
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC;
    
    
    /// <summary>
    /// Serializable script class derived from JSCVariable. Its static fields hold the script source
    /// and metadata, the constructor links the instance to a variable, and the Where override does
    /// the work, backed by the nested Where_* helpers that follow it.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__CONSOLE_VISUAL_WIN_ONVARIABLECHANGED__WHERE : JSCVariable {
        
        /// <summary>
        /// Script source that Where carries out. Its echo statements appear in the same order as
        /// the echo calls in Where, so the text Where returns matches what running this source
        /// would produce. If one changes, the other must change with it.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016677058E+21;
        
        public static int _edvjsc_line;
        
        /// <summary>
        /// Type initializer. It runs once, before the type is first used, and fills the source text
        /// and line fields. The constant time field needs no runtime setup.
        /// </summary>
        static __VELDETEC__CONSOLE_VISUAL_WIN_ONVARIABLECHANGED__WHERE() {
            // In this text each plain \r\n ends one script statement. The doubly escaped \\r\\n
            // and \\t sit inside echo arguments and become real line breaks and tabs in the
            // output. Escaped quotes mark string literals that belong to the emitted script, not
            // to this source.
            _edvjsc_source = "echo(\"if (!\");\r\necho(edvar(\".{SYS}.SERVERSTATE\").Value);\r\necho(\")\\r\\n\\tedvWinForm.FindForm(" +
                ").Close();\\r\\n\\r\\nelse if (eventSender.Name == \\\"\");\r\necho(edvar(\".{VELDETEC}.CONSOLE.VISUAL.WIN.O" +
                "NVARIABLECHANGED\").Name);\r\necho(\".mnuVeldetec\\\")\\r\\n\\tedvWinForm.FindForm().Show();\\r\\n\\r\\nelse if " +
                "(eventSender.Name == \\\"\");\r\necho(edvar(\".{VELDETEC}.CONSOLE.VISUAL.WIN.ONVARIABLECHANGED\").Name);" +
                "\r\necho(\".mnuRestartServer\\\"){\\r\\n\\tif (MessageBox.Show(\\\"Êtes vous sûr de devoir redémarrer l" +
                "e serveur EDV ?\\\", \\\"Redémarrage du serveur EDV\\\", \\r\\n\\t\\t\\tMessageBoxButtons.YesNo, MessageB" +
                "oxIcon." +
                "Stop\\t, MessageBoxDefaultButton.Button2) \\r\\n\\t\\t== DialogResult.Yes) {\\r\\n\\tif (MessageBox.S" +
                "how(\\\"Vous devez arréter les applications Veldetec et ne les redémarrer qu\'après le démarrage " +
                "du serveur EDV\\\", \\\"Redémarrage du serveur EDV\\\",\\r\\n\\t\\tMessageBoxButtons.OKCancel, MessageBoxI" +
                "con.Informati" +
                "on, MessageBoxDefaultButton.Button2) \\r\\n\\t\\t== DialogResult.OK) {\\r\\n\\t\\tsession.Closing = tr" +
                "ue;\\r\\n\\t\\tedvar(\\\".{Sys}.ServerState.RestartServer\\\").Value=true;\\r\\n\\t\\tedvWinForm.FindForm().C" +
                "lose();\\r\\n\\t}}\\r\\n}\\r\\nelse if (eventSender.Name == \\\"\");\r\necho(edvar(\".{VELDETEC}.CONSOLE.VISUAL.WIN." +
                "ONVARIABLECHANG" +
                "ED\").Name);\r\necho(\".mnuStopServer\\\"){\\r\\n\\tif (MessageBox.Show(\\\"Êtes vous sûr de devoir arré" +
                "ter le serveur EDV ?\\\", \\\"Arrêt du serveur EDV\\\", \\r\\n\\t\\t\\tMessageBoxButtons.YesNo, MessageBoxI" +
                "con.Stop" +
                ", MessageBoxDefaultButton.Button2) \\r\\n\\t\\t== DialogResult.Yes) {\\r\\n\\tif (MessageBox.Show(\\" +
                "\"Vous devez arréter les applications Veldetec et ne les redémarrer qu\'après avoir redémarr" +
                "er le serveur EDV\\\", \\\"Arrêt du serveur EDV\\\", \\r\\n\\t\\t\\tMessageBoxButtons.OKCancel, MessageB" +
                "oxIcon.Informatio" +
                "n, MessageBoxDefaultButton.Button2) \\r\\n\\t\\t== DialogResult.OK) {\\r\\n\\t\\tsession.Closing = t" +
                "rue;\\r\\n\\t\\tedvar(\\\".{Sys}.ServerState.StopServer\\\").Value=true;\\r\\n\\t\\tedvWinForm.FindForm().Cl" +
                "ose();\\t\\r\\n\\t}}\\r\\n}\\r\\n\");";
            _edvjsc_line = 1383;
        }
        
        /// <summary>
        /// Binds this script object to the parent of the given variable, not to the variable
        /// itself. The edvClient argument is not used here.
        /// </summary>
        public __VELDETEC__CONSOLE_VISUAL_WIN_ONVARIABLECHANGED__WHERE(Variable v, Client edvClient) : 
                base() {
            // The cast assumes v has a parent of type Variable. A parent of another type would
            // make this cast throw.
            this.me = (Variable)v.Parent;
            // The test is a JScript equality against DBNull.Value, which the JScript runtime uses
            // as null. When there is no parent, the constructor returns early and no variable gets
            // a reference to this object.
            if (Microsoft.JScript.Equality.JScriptEquals(this.me, System.DBNull.Value)) {
                return;
            }
            // The parent variable now holds a reference to this object in jscObject. Code that has
            // the variable can reach the script through that field.
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// The HasStackFrame flag tells the JScript runtime that this method pushes its own
        /// activation frame. Nested helpers that reach slots through
        /// ScriptObjectStackTop().GetParent() rely on that frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData) {
            // This is the local behind the "return value" slot 18. It stays null until the end of
            // the try block, where it is set to the collected text or to DBNull.Value.
            object value = null;
            // Every helper call, late binding and stack operation below takes this engine, so they
            // all share one script-object stack.
            VsaEngine engine = ((INeedEngine)this).GetEngine();
            // The slot numbers in this list are a contract. Each Where_* helper reads and writes
            // these positions by number: 0 client, 2 script data, 3 the echo buffer, 4 the echo
            // function, 16 session, 17 arguments, 18 return value. Reordering or inserting a field
            // moves those indices and breaks every helper. The finally block pops this frame.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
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
                        new JSLocalField("return value", typeof(object).TypeHandle, 18)}, engine);
            // If anything in the try block throws, control goes straight to the finally block. The
            // frame is popped, no value is returned, and the exception propagates.
            try {
                // The buffer starts empty. echo creates it lazily on its first call and stores it
                // in slot 3, so Where only learns about it by reading slot 3 back.
                System.Text.StringBuilder _echocode = null;
                // Creates the echo script function and binds it to the static method Where_echo by
                // name. Its JScript text turns strings, booleans, dates, undefined and null into
                // text and appends the result to _echocode, adding a line break only when newLine
                // is true. The local field list gives the helper its own slots 0 to 3. Its
                // _echocode slot is how it sees the builder that Where owns.
                ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_WIN_ONVARIABLECHANGED__WHERE).TypeHandle, "echo", "Where_echo", new string[] {
                            "expr",
                            "newLine"}, new JSLocalField[] {
                            new JSLocalField("expr", typeof(object).TypeHandle, 0),
                            new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase" +
                            " \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; b" +
                            "reak;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"und" +
                            "efined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.To" +
                            "String(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new S" +
                            "ystem.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\te" +
                            "lse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                // edvechocode runs a server code variable through edvServer.edvcode and echoes the
                // result. The args parameter lets the caller replace the current script data with
                // a new EDVJSData built from it.
                ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_WIN_ONVARIABLECHANGED__WHERE).TypeHandle, "edvechocode", "Where_edvechocode", new string[] {
                            "pvar",
                            "args"}, new JSLocalField[] {
                            new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new JSLocalField("args", typeof(object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar" +
                            ", edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                // edvechocodelinked follows a link: the value of one variable is the name of
                // another. It may add a suffix to that name, then runs the named code and echoes
                // its result. The suffix rule is shown at Where_edvechocodelinked.
                ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_WIN_ONVARIABLECHANGED__WHERE).TypeHandle, "edvechocodelinked", "Where_edvechocodelinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new JSLocalField[] {
                            new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new JSLocalField("varName", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                            new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = e" +
                            "dvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar &" +
                            "& !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName" +
                            ", edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                // edvcodelinked resolves a linked name the same way as edvechocodelinked. It
                // always adds psubvar, with no EndsWith check, and returns the code result instead
                // of echoing it.
                ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_WIN_ONVARIABLECHANGED__WHERE).TypeHandle, "edvcodelinked", "Where_edvcodelinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new JSLocalField[] {
                            new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvSe" +
                            "rver.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psu" +
                            "bvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar looks up a variable. With a sender it indexes into that sender by name.
                // Without one it asks edvServer, using the current client and script data.
                ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_WIN_ONVARIABLECHANGED__WHERE).TypeHandle, "edvar", "Where_edvar", new string[] {
                            "varName",
                            "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif" +
                            " (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edv" +
                            "ar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarlinked performs two lookups. The first variable's value, read as text, is
                // the name used for the second lookup. The second variable is returned.
                ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_WIN_ONVARIABLECHANGED__WHERE).TypeHandle, "edvarlinked", "Where_edvarlinked", new string[] {
                            "varLinkName"}, new JSLocalField[] {
                            new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edva" +
                            "r(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, e" +
                            "dvJSData);\r\n\t\t\t}", null, engine);
                // edvarvalue returns only the Value of the variable the server resolves.
                ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_WIN_ONVARIABLECHANGED__WHERE).TypeHandle, "edvarvalue", "Where_edvarvalue", new string[] {
                            "varName"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvC" +
                            "lient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // edvarvalueserialized returns ValueSerialized, except that an array result is
                // replaced by null.
                ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_WIN_ONVARIABLECHANGED__WHERE).TypeHandle, "edvarvalueserialized", "Where_edvarvalueserialized", new string[] {
                            "varName"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("value", typeof(object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar" +
                            "(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray" +
                            ")\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // edvarname returns the Name of a variable, resolved the same way edvar resolves
                // it.
                ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_WIN_ONVARIABLECHANGED__WHERE).TypeHandle, "edvarname", "Where_edvarname", new string[] {
                            "varName",
                            "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r" +
                            "\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvS" +
                            "erver.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // edvnew builds a variable from a model. With a newName, it also clones that
                // variable through the client under the new name. It needs only the client slot.
                ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_WIN_ONVARIABLECHANGED__WHERE).TypeHandle, "edvnew", "Where_edvnew", new string[] {
                            "source",
                            "newName"}, new JSLocalField[] {
                            new JSLocalField("source", typeof(object).TypeHandle, 0),
                            new JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined" +
                            ") return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromM" +
                            "odel(source), newName);\r\n\t\t\t}", null, engine);
                // edvcode returns the result of edvServer.edvcode directly, with the same args
                // rule as edvechocode.
                ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_WIN_ONVARIABLECHANGED__WHERE).TypeHandle, "edvcode", "Where_edvcode", new string[] {
                            "pvar",
                            "args"}, new JSLocalField[] {
                            new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new JSLocalField("args", typeof(object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, " +
                            "edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // edvDebugPause is the only helper marked to push its own stack frame (the true
                // argument). Code evaluated during a pause can then reach line, localValues,
                // thisObject and the other locals by name in that frame.
                ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_VISUAL_WIN_ONVARIABLECHANGED__WHERE).TypeHandle, "edvDebugPause", "Where_edvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new JSLocalField[] {
                            new JSLocalField("line", typeof(int).TypeHandle, 0),
                            new JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new JSLocalField("msg:17", typeof(object).TypeHandle, 4),
                            new JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
                            "\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null" +
                            " ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObj" +
                            "ect == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(to" +
                            "Eval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // session and arguments are JScript-visible locals (slots 16 and 17). Where
                // computes them here, but the emitted text only refers to session by name.
                object session;
                object arguments;
                // Late-bound reader for the Value member of the server-state variable. It is used
                // only for the SERVERSTATE echo.
                LateBinding valueBinding = new LateBinding("Value");
                // Three separate Name bindings, one for each point where the handler name is
                // echoed. Each binding's obj is reassigned before it is read, so none carries a
                // target over from an earlier step.
                LateBinding veldetecItemName = new LateBinding("Name");
                LateBinding restartItemName = new LateBinding("Name");
                LateBinding stopItemName = new LateBinding("Name");
                // This resets the builder before the frame is first written. Output left by a
                // previous call cannot leak into this one.
                _echocode = null;
                // A null client gives a null session and a null script data gives null arguments,
                // so these lines do not dereference a missing object. Both comparisons are JScript
                // equalities against DBNull.Value, the runtime's null.
                session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null);
                arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null);
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[0] = edvClient;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[1] = edvSender;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[2] = edvJSData;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[3] = _echocode;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[4] = echo;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[5] = edvechocode;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[6] = edvechocodelinked;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[7] = edvcodelinked;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[8] = edvar;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[9] = edvarlinked;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[10] = edvarvalue;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[11] = edvarvalueserialized;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[12] = edvarname;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[13] = edvnew;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[14] = edvcode;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[15] = edvDebugPause;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[16] = session;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[17] = arguments;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[18] = value;
                // First output: the opening of an if statement. The slot writes just above publish
                // every local to the frame before the call, so echo finds slot 3 current when it
                // appends.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                            "if (!"}, false, false, engine);
                // Reads every writable slot back after the call. echo may have stored a newly
                // created builder in slot 3, and without this read Where would still hold null and
                // would return DBNull.Value. The function slots 4 to 15 are not read back, since
                // no helper replaces them.
                edvClient = ((EDV.EDVServer.Client)(((StackFrame)engine.ScriptObjectStackTop()).localVars[0]));
                edvSender = ((EDV.EDVServer.Variable)(((StackFrame)engine.ScriptObjectStackTop()).localVars[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)engine.ScriptObjectStackTop()).localVars[2]));
                _echocode = ((System.Text.StringBuilder)(((StackFrame)engine.ScriptObjectStackTop()).localVars[3]));
                session = ((StackFrame)engine.ScriptObjectStackTop()).localVars[16];
                arguments = ((StackFrame)engine.ScriptObjectStackTop()).localVars[17];
                value = ((StackFrame)engine.ScriptObjectStackTop()).localVars[18];
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[0] = edvClient;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[1] = edvSender;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[2] = edvJSData;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[3] = _echocode;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[4] = echo;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[5] = edvechocode;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[6] = edvechocodelinked;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[7] = edvcodelinked;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[8] = edvar;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[9] = edvarlinked;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[10] = edvarvalue;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[11] = edvarvalueserialized;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[12] = edvarname;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[13] = edvnew;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[14] = edvcode;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[15] = edvDebugPause;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[16] = session;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[17] = arguments;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[18] = value;
                // The echo target, function and argument array are fixed before the edvar call
                // runs. The call evaluates only the argument, and the binding that resolves the
                // value then fills the array.
                object serverStateEchoThis = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
                ScriptFunction serverStateEcho = echo;
                object[] serverStateArgs = new object[1];
                int serverStateIndex = 0;
                // Calls the edvar script function with no sender, so the lookup goes through
                // edvServer. The result is wrapped as a JScript object so that valueBinding can
                // read its Value member late-bound.
                valueBinding.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                    ".{SYS}.SERVERSTATE"}, false, false, engine), engine);
                // GetNonMissingValue reads Value from the looked-up variable. A boolean value
                // becomes "true" or "false" in echo. For example, true gives "if (!true)", so the
                // emitted script skips the Close branch and goes on to the menu checks.
                serverStateArgs[serverStateIndex] = valueBinding.GetNonMissingValue();
                // Echoes the server-state value straight after "if (!", which makes it the
                // condition of the emitted if.
                Microsoft.JScript.LateBinding.CallValue(serverStateEchoThis, serverStateEcho, serverStateArgs, false, false, engine);
                // Same read-back as after the first echo. The edvar call and echo both ran between
                // the write and this read.
                edvClient = ((EDV.EDVServer.Client)(((StackFrame)engine.ScriptObjectStackTop()).localVars[0]));
                edvSender = ((EDV.EDVServer.Variable)(((StackFrame)engine.ScriptObjectStackTop()).localVars[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)engine.ScriptObjectStackTop()).localVars[2]));
                _echocode = ((System.Text.StringBuilder)(((StackFrame)engine.ScriptObjectStackTop()).localVars[3]));
                session = ((StackFrame)engine.ScriptObjectStackTop()).localVars[16];
                arguments = ((StackFrame)engine.ScriptObjectStackTop()).localVars[17];
                value = ((StackFrame)engine.ScriptObjectStackTop()).localVars[18];
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[0] = edvClient;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[1] = edvSender;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[2] = edvJSData;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[3] = _echocode;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[4] = echo;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[5] = edvechocode;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[6] = edvechocodelinked;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[7] = edvcodelinked;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[8] = edvar;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[9] = edvarlinked;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[10] = edvarvalue;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[11] = edvarvalueserialized;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[12] = edvarname;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[13] = edvnew;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[14] = edvcode;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[15] = edvDebugPause;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[16] = session;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[17] = arguments;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[18] = value;
                // Closes the server-state condition. The emitted script closes the form in that
                // branch and starts the first comparison of eventSender.Name. The opening quote
                // left at the end is closed by the echo that adds ".mnuVeldetec".
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                            ")\r\n\tedvWinForm.FindForm().Close();\r\n\r\nelse if (eventSender.Name == \""}, false, false, engine);
                // Picks up any change echo made to the builder slot before the next round of
                // writes.
                edvClient = ((EDV.EDVServer.Client)(((StackFrame)engine.ScriptObjectStackTop()).localVars[0]));
                edvSender = ((EDV.EDVServer.Variable)(((StackFrame)engine.ScriptObjectStackTop()).localVars[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)engine.ScriptObjectStackTop()).localVars[2]));
                _echocode = ((System.Text.StringBuilder)(((StackFrame)engine.ScriptObjectStackTop()).localVars[3]));
                session = ((StackFrame)engine.ScriptObjectStackTop()).localVars[16];
                arguments = ((StackFrame)engine.ScriptObjectStackTop()).localVars[17];
                value = ((StackFrame)engine.ScriptObjectStackTop()).localVars[18];
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[0] = edvClient;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[1] = edvSender;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[2] = edvJSData;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[3] = _echocode;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[4] = echo;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[5] = edvechocode;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[6] = edvechocodelinked;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[7] = edvcodelinked;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[8] = edvar;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[9] = edvarlinked;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[10] = edvarvalue;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[11] = edvarvalueserialized;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[12] = edvarname;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[13] = edvnew;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[14] = edvcode;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[15] = edvDebugPause;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[16] = session;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[17] = arguments;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[18] = value;
                // Echoes the handler variable's Name. Appending ".mnuVeldetec" then gives the full
                // sender name the handler compares against, for example "X" becomes
                // "X.mnuVeldetec".
                object veldetecItemEchoThis = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
                ScriptFunction veldetecItemEcho = echo;
                object[] veldetecItemArgs = new object[1];
                int veldetecItemIndex = 0;
                // Looks up the handler's own variable through the edvar function, again with no
                // sender. Only its Name is used.
                veldetecItemName.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.CONSOLE.VISUAL.WIN.ONVARIABLECHANGED"}, false, false, engine), engine);
                // The Name read here is echoed unchanged. The same lookup is repeated before each
                // of the next two menu comparisons.
                veldetecItemArgs[veldetecItemIndex] = veldetecItemName.GetNonMissingValue();
                Microsoft.JScript.LateBinding.CallValue(veldetecItemEchoThis, veldetecItemEcho, veldetecItemArgs, false, false, engine);
                // Reads the frame back after the name echo, as after every other helper call.
                edvClient = ((EDV.EDVServer.Client)(((StackFrame)engine.ScriptObjectStackTop()).localVars[0]));
                edvSender = ((EDV.EDVServer.Variable)(((StackFrame)engine.ScriptObjectStackTop()).localVars[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)engine.ScriptObjectStackTop()).localVars[2]));
                _echocode = ((System.Text.StringBuilder)(((StackFrame)engine.ScriptObjectStackTop()).localVars[3]));
                session = ((StackFrame)engine.ScriptObjectStackTop()).localVars[16];
                arguments = ((StackFrame)engine.ScriptObjectStackTop()).localVars[17];
                value = ((StackFrame)engine.ScriptObjectStackTop()).localVars[18];
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[0] = edvClient;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[1] = edvSender;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[2] = edvJSData;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[3] = _echocode;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[4] = echo;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[5] = edvechocode;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[6] = edvechocodelinked;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[7] = edvcodelinked;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[8] = edvar;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[9] = edvarlinked;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[10] = edvarvalue;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[11] = edvarvalueserialized;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[12] = edvarname;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[13] = edvnew;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[14] = edvcode;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[15] = edvDebugPause;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[16] = session;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[17] = arguments;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[18] = value;
                // The Veldetec menu item shows the console form again rather than creating a new
                // one.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                            ".mnuVeldetec\")\r\n\tedvWinForm.FindForm().Show();\r\n\r\nelse if (eventSender.Name == \""}, false, false, engine);
                // Read-back after the Veldetec branch text.
                edvClient = ((EDV.EDVServer.Client)(((StackFrame)engine.ScriptObjectStackTop()).localVars[0]));
                edvSender = ((EDV.EDVServer.Variable)(((StackFrame)engine.ScriptObjectStackTop()).localVars[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)engine.ScriptObjectStackTop()).localVars[2]));
                _echocode = ((System.Text.StringBuilder)(((StackFrame)engine.ScriptObjectStackTop()).localVars[3]));
                session = ((StackFrame)engine.ScriptObjectStackTop()).localVars[16];
                arguments = ((StackFrame)engine.ScriptObjectStackTop()).localVars[17];
                value = ((StackFrame)engine.ScriptObjectStackTop()).localVars[18];
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[0] = edvClient;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[1] = edvSender;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[2] = edvJSData;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[3] = _echocode;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[4] = echo;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[5] = edvechocode;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[6] = edvechocodelinked;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[7] = edvcodelinked;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[8] = edvar;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[9] = edvarlinked;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[10] = edvarvalue;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[11] = edvarvalueserialized;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[12] = edvarname;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[13] = edvnew;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[14] = edvcode;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[15] = edvDebugPause;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[16] = session;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[17] = arguments;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[18] = value;
                // Same pattern as the Veldetec step, using its own binding. The name echoed here
                // becomes the prefix of ".mnuRestartServer".
                object restartItemEchoThis = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
                ScriptFunction restartItemEcho = echo;
                object[] restartItemArgs = new object[1];
                int restartItemIndex = 0;
                // The lookup is repeated rather than reusing the earlier result. Each comparison
                // in the emitted script gets the Name as it stands at this step.
                restartItemName.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.CONSOLE.VISUAL.WIN.ONVARIABLECHANGED"}, false, false, engine), engine);
                restartItemArgs[restartItemIndex] = restartItemName.GetNonMissingValue();
                Microsoft.JScript.LateBinding.CallValue(restartItemEchoThis, restartItemEcho, restartItemArgs, false, false, engine);
                // Read-back after the second name echo.
                edvClient = ((EDV.EDVServer.Client)(((StackFrame)engine.ScriptObjectStackTop()).localVars[0]));
                edvSender = ((EDV.EDVServer.Variable)(((StackFrame)engine.ScriptObjectStackTop()).localVars[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)engine.ScriptObjectStackTop()).localVars[2]));
                _echocode = ((System.Text.StringBuilder)(((StackFrame)engine.ScriptObjectStackTop()).localVars[3]));
                session = ((StackFrame)engine.ScriptObjectStackTop()).localVars[16];
                arguments = ((StackFrame)engine.ScriptObjectStackTop()).localVars[17];
                value = ((StackFrame)engine.ScriptObjectStackTop()).localVars[18];
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[0] = edvClient;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[1] = edvSender;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[2] = edvJSData;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[3] = _echocode;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[4] = echo;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[5] = edvechocode;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[6] = edvechocodelinked;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[7] = edvcodelinked;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[8] = edvar;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[9] = edvarlinked;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[10] = edvarvalue;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[11] = edvarvalueserialized;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[12] = edvarname;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[13] = edvnew;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[14] = edvcode;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[15] = edvDebugPause;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[16] = session;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[17] = arguments;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[18] = value;
                // Emits the restart branch. In it, a Yes/No box defaults to its second button, No.
                // Only Yes leads to an OK/Cancel box, which defaults to Cancel. Only after both
                // are confirmed does the branch set session.Closing, set the RestartServer
                // variable under {Sys}.ServerState to true, and close the form.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                            ".mnuRestartServer\"){\r\n\tif (MessageBox.Show(\"Êtes vous sûr de devoir redémarrer le se" +
                            "rveur EDV ?\", \"Redémarrage du serveur EDV\", \r\n\t\t\tMessageBoxButtons.YesNo, Message" +
                            "BoxIcon.Stop\t, MessageBoxDefaultButton.Button2) \r\n\t\t== DialogResult.Yes) {\r\n\tif (" +
                            "MessageBox.Show(\"Vous devez arréter les applications Veldetec et ne les redémarrer q" +
                            "u\'après le démarrage du serveur EDV\", \"Redémarrage du serveur EDV\",\r\n\t\tMessageBoxBu" +
                            "ttons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) \r\n\t\t" +
                            "== DialogResult.OK) {\r\n\t\tsession.Closing = true;\r\n\t\tedvar(\".{Sys}.ServerState.Resta" +
                            "rtServer\").Value=true;\r\n\t\tedvWinForm.FindForm().Close();\r\n\t}}\r\n}\r\nelse if (eventSend" +
                            "er.Name == \""}, false, false, engine);
                // Read-back after the restart branch text.
                edvClient = ((EDV.EDVServer.Client)(((StackFrame)engine.ScriptObjectStackTop()).localVars[0]));
                edvSender = ((EDV.EDVServer.Variable)(((StackFrame)engine.ScriptObjectStackTop()).localVars[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)engine.ScriptObjectStackTop()).localVars[2]));
                _echocode = ((System.Text.StringBuilder)(((StackFrame)engine.ScriptObjectStackTop()).localVars[3]));
                session = ((StackFrame)engine.ScriptObjectStackTop()).localVars[16];
                arguments = ((StackFrame)engine.ScriptObjectStackTop()).localVars[17];
                value = ((StackFrame)engine.ScriptObjectStackTop()).localVars[18];
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[0] = edvClient;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[1] = edvSender;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[2] = edvJSData;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[3] = _echocode;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[4] = echo;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[5] = edvechocode;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[6] = edvechocodelinked;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[7] = edvcodelinked;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[8] = edvar;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[9] = edvarlinked;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[10] = edvarvalue;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[11] = edvarvalueserialized;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[12] = edvarname;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[13] = edvnew;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[14] = edvcode;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[15] = edvDebugPause;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[16] = session;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[17] = arguments;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[18] = value;
                // Third and last name echo, which prefixes ".mnuStopServer".
                object stopItemEchoThis = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
                ScriptFunction stopItemEcho = echo;
                object[] stopItemArgs = new object[1];
                int stopItemIndex = 0;
                // Same lookup of the handler variable by its fixed path, with no sender.
                stopItemName.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.CONSOLE.VISUAL.WIN.ONVARIABLECHANGED"}, false, false, engine), engine);
                stopItemArgs[stopItemIndex] = stopItemName.GetNonMissingValue();
                Microsoft.JScript.LateBinding.CallValue(stopItemEchoThis, stopItemEcho, stopItemArgs, false, false, engine);
                // Read-back after the third name echo.
                edvClient = ((EDV.EDVServer.Client)(((StackFrame)engine.ScriptObjectStackTop()).localVars[0]));
                edvSender = ((EDV.EDVServer.Variable)(((StackFrame)engine.ScriptObjectStackTop()).localVars[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)engine.ScriptObjectStackTop()).localVars[2]));
                _echocode = ((System.Text.StringBuilder)(((StackFrame)engine.ScriptObjectStackTop()).localVars[3]));
                session = ((StackFrame)engine.ScriptObjectStackTop()).localVars[16];
                arguments = ((StackFrame)engine.ScriptObjectStackTop()).localVars[17];
                value = ((StackFrame)engine.ScriptObjectStackTop()).localVars[18];
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[0] = edvClient;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[1] = edvSender;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[2] = edvJSData;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[3] = _echocode;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[4] = echo;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[5] = edvechocode;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[6] = edvechocodelinked;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[7] = edvcodelinked;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[8] = edvar;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[9] = edvarlinked;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[10] = edvarvalue;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[11] = edvarvalueserialized;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[12] = edvarname;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[13] = edvnew;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[14] = edvcode;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[15] = edvDebugPause;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[16] = session;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[17] = arguments;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[18] = value;
                // Emits the stop branch. It matches the restart branch except that it sets the
                // StopServer variable instead of RestartServer, and it ends the emitted script
                // with closing braces and a line break.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                            ".mnuStopServer\"){\r\n\tif (MessageBox.Show(\"Êtes vous sûr de devoir arréter le serv" +
                            "eur EDV ?\", \"Arrêt du serveur EDV\", \r\n\t\t\tMessageBoxButtons.YesNo, MessageBoxIcon.St" +
                            "op, MessageBoxDefaultButton.Button2) \r\n\t\t== DialogResult.Yes) {\r\n\tif (MessageBox" +
                            ".Show(\"Vous devez arréter les applications Veldetec et ne les redémarrer qu\'après a" +
                            "voir redémarrer le serveur EDV\", \"Arrêt du serveur EDV\", \r\n\t\t\tMessageBoxButtons.OK" +
                            "Cancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) \r\n\t\t== DialogR" +
                            "esult.OK) {\r\n\t\tsession.Closing = true;\r\n\t\tedvar(\".{Sys}.ServerState.StopServer\").Valu" +
                            "e=true;\r\n\t\tedvWinForm.FindForm().Close();\t\r\n\t}}\r\n}\r\n"}, false, false, engine);
                // Final read-back. _echocode now holds whatever echo built across the nine calls
                // above.
                edvClient = ((EDV.EDVServer.Client)(((StackFrame)engine.ScriptObjectStackTop()).localVars[0]));
                edvSender = ((EDV.EDVServer.Variable)(((StackFrame)engine.ScriptObjectStackTop()).localVars[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)engine.ScriptObjectStackTop()).localVars[2]));
                _echocode = ((System.Text.StringBuilder)(((StackFrame)engine.ScriptObjectStackTop()).localVars[3]));
                session = ((StackFrame)engine.ScriptObjectStackTop()).localVars[16];
                arguments = ((StackFrame)engine.ScriptObjectStackTop()).localVars[17];
                value = ((StackFrame)engine.ScriptObjectStackTop()).localVars[18];
                // A null builder (the JScript DBNull equality) takes the else branch. Every path
                // above calls echo, so the buffer is normally present here.
                if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                    edvClient = ((EDV.EDVServer.Client)(((StackFrame)engine.ScriptObjectStackTop()).localVars[0]));
                    edvSender = ((EDV.EDVServer.Variable)(((StackFrame)engine.ScriptObjectStackTop()).localVars[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)engine.ScriptObjectStackTop()).localVars[2]));
                    _echocode = ((System.Text.StringBuilder)(((StackFrame)engine.ScriptObjectStackTop()).localVars[3]));
                    session = ((StackFrame)engine.ScriptObjectStackTop()).localVars[16];
                    arguments = ((StackFrame)engine.ScriptObjectStackTop()).localVars[17];
                    value = ((StackFrame)engine.ScriptObjectStackTop()).localVars[18];
                    // The text is taken while the builder is still the one held in slot 3. This
                    // string is what the caller receives.
                    string echoText = _echocode.ToString();
                    edvClient = ((EDV.EDVServer.Client)(((StackFrame)engine.ScriptObjectStackTop()).localVars[0]));
                    edvSender = ((EDV.EDVServer.Variable)(((StackFrame)engine.ScriptObjectStackTop()).localVars[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)engine.ScriptObjectStackTop()).localVars[2]));
                    _echocode = ((System.Text.StringBuilder)(((StackFrame)engine.ScriptObjectStackTop()).localVars[3]));
                    session = ((StackFrame)engine.ScriptObjectStackTop()).localVars[16];
                    arguments = ((StackFrame)engine.ScriptObjectStackTop()).localVars[17];
                    value = ((StackFrame)engine.ScriptObjectStackTop()).localVars[18];
                    // Replaces whatever slot 18 held with the collected text. The frame write-back
                    // that follows stores this value in the "return value" slot.
                    value = echoText;
                }
                else {
                    // When there is no buffer, the method returns DBNull.Value, the JScript null,
                    // rather than an empty string.
                    value = System.DBNull.Value;
                }
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[0] = edvClient;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[1] = edvSender;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[2] = edvJSData;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[3] = _echocode;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[4] = echo;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[5] = edvechocode;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[6] = edvechocodelinked;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[7] = edvcodelinked;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[8] = edvar;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[9] = edvarlinked;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[10] = edvarvalue;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[11] = edvarvalueserialized;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[12] = edvarname;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[13] = edvnew;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[14] = edvcode;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[15] = edvDebugPause;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[16] = session;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[17] = arguments;
                ((StackFrame)engine.ScriptObjectStackTop()).localVars[18] = value;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
            }
            // Returns the value set in the try block. Because the frame was popped in the finally
            // block, the value is read from the C# local, not from slot 18.
            return value;
        }
        
        /// <summary>
        /// Static implementation of the echo script function. Nested functions receive the current
        /// this object and the engine as their first two parameters. They reach Where's locals only
        /// through the frame above the top of the engine's stack.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Where_echo(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine) {
            // The parent of the top script object is treated as Where's frame. Slot 3 there is the
            // shared output buffer.
            ScriptObject activation_0 = engine.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(((StackFrame)activation_0).localVars[3]));
            activation_0.GetParent();
            LateBinding dateToString = new LateBinding("ToString");
            LateBinding valueToString = new LateBinding("ToString");
            // Branches on the JScript typeof label, not on the .NET type. For example, a .NET bool
            // reports "boolean" and a missing argument reports "undefined".
            string expr_variant_label = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            // Strings are appended unchanged, so no conversion runs for them.
            if (!string.Equals(expr_variant_label, "string")) {
                if (string.Equals(expr_variant_label, "boolean")) {
                    // Booleans become the lowercase words "true" and "false", matching JScript and
                    // not .NET's "True". For example, a server state of false echoes as "false".
                    expr = (!Microsoft.JScript.Convert.ToBoolean(expr, true)) ? "false" : "true";
                }
                else if (string.Equals(expr_variant_label, "datetime")) {
                    // Dates are converted by their own late-bound ToString.
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                    expr = dateToString.Call(new object[0], false, false, engine);
                }
                else if (string.Equals(expr_variant_label, "undefined")) {
                    // An undefined value adds nothing to the output.
                    expr = "";
                }
                else if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                    // A null value falls through the typeof tests, because JScript reports null as
                    // "object". It is caught here and adds nothing.
                    expr = "";
                }
                else {
                    // Any other value, such as a number or a variable object, is converted with
                    // its own late-bound ToString.
                    valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                    expr = valueToString.Call(new object[0], false, false, engine);
                }
            }
            // Creates the buffer on first use. After the first call the same builder keeps
            // collecting text, because it is stored back in slot 3 below.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                _echocode = new System.Text.StringBuilder();
            }
            // Where passes only one argument, so newLine takes the missing-argument value, which
            // converts to false. Where's output therefore gets line breaks only from the text
            // itself.
            if (newLine) {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                // This is the path Where's calls take: the converted expr is appended with no
                // separator.
                _echocode.Append(expr);
            }
            // Stores the builder, which may be new, back in slot 3 of the enclosing frame. Without
            // this store a builder created here would be lost, and Where would see slot 3 still
            // null.
            ScriptObject activation_2 = engine.ScriptObjectStackTop().GetParent();
            ((StackFrame)(activation_2)).localVars[3] = _echocode;
            activation_2.GetParent();
        }
        
        /// <summary>
        /// Static implementation of edvechocode. It always returns null; its output goes only
        /// through echo.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string Where_edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            // Reads client (slot 0), script data (slot 2) and the echo function (slot 4) from the
            // enclosing frame.
            ScriptObject activation_0 = engine.ScriptObjectStackTop().GetParent();
            object[] local_vars_0 = ((StackFrame)(activation_0)).localVars;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(local_vars_0[0]));
            EDV.EDVServer.EDVJSData edvjsData = ((EDV.EDVServer.EDVJSData)(local_vars_0[2]));
            // Convert.ToObject2 returns the slot as an object. The cast then requires it to be a
            // ScriptFunction, and echo always stores one in slot 4.
            ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(local_vars_0[4], engine)));
            activation_0.GetParent();
            // Writes the three values back before echo runs, so that echo's own frame lookup finds
            // them unchanged.
            ScriptObject activation_1 = engine.ScriptObjectStackTop().GetParent();
            object[] local_vars_1 = ((StackFrame)(activation_1)).localVars;
            local_vars_1[0] = client;
            local_vars_1[2] = edvjsData;
            local_vars_1[4] = echo;
            activation_1.GetParent();
            // A non-null args builds a fresh EDVJSData for this single call only. Otherwise the
            // caller's script data is passed on. edvcode runs first, and its result is the only
            // argument given to echo.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                        edvServer.edvcode(pvar, client, ((args != null) ? new EDVJSData(args) : edvjsData))}, false, false, engine);
            // Reads the slots again after echo, then writes them straight back below, so the
            // enclosing frame ends up holding the same values.
            ScriptObject activation_2 = engine.ScriptObjectStackTop().GetParent();
            object[] local_vars_2 = ((StackFrame)(activation_2)).localVars;
            client = ((EDV.EDVServer.Client)(local_vars_2[0]));
            edvjsData = ((EDV.EDVServer.EDVJSData)(local_vars_2[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(local_vars_2[4], engine)));
            activation_2.GetParent();
            ScriptObject activation_3 = engine.ScriptObjectStackTop().GetParent();
            object[] local_vars_3 = ((StackFrame)(activation_3)).localVars;
            local_vars_3[0] = client;
            local_vars_3[2] = edvjsData;
            local_vars_3[4] = echo;
            activation_3.GetParent();
            // The JScript declaration types the return as String, but the body returns nothing, so
            // the result is null.
            return null;
        }
        
        /// <summary>
        /// Static implementation of edvechocodelinked. It adds the suffix only when it is not
        /// already present.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Where_edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            ScriptObject activation_0 = engine.ScriptObjectStackTop().GetParent();
            object[] local_vars_0 = ((StackFrame)(activation_0)).localVars;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(local_vars_0[0]));
            EDV.EDVServer.EDVJSData edvjsData = ((EDV.EDVServer.EDVJSData)(local_vars_0[2]));
            ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(local_vars_0[4], engine)));
            activation_0.GetParent();
            LateBinding linkToString = new LateBinding("ToString");
            LateBinding result = new LateBinding("EndsWith");
            // The linked variable's Value is expected to hold the name of another variable. Its
            // late-bound ToString produces that name.
            linkToString.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, client, edvjsData).Value, engine);
            // varName is kept as an object because the suffix step below may replace it with the
            // result of JScript addition.
            object varName = linkToString.Call(new object[0], false, false, engine);
            // psubvar is converted with JScript truthiness, so null and the empty string both skip
            // the suffix step.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
                result.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
                // Appends only if the name does not already end with psubvar. For example, linked
                // value "A.B" with psubvar ".C" gives "A.B.C", while a linked value of "A.B.C"
                // stays "A.B.C". This keeps the suffix from being doubled.
                if (!Microsoft.JScript.Convert.ToBoolean(result.Call(new object[] {
                                        psubvar}, false, false, engine), true)) varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
            }
            // Publishes client, script data and echo to the enclosing frame before the echo call
            // reads them.
            ScriptObject activation_1 = engine.ScriptObjectStackTop().GetParent();
            object[] local_vars_1 = ((StackFrame)(activation_1)).localVars;
            local_vars_1[0] = client;
            local_vars_1[2] = edvjsData;
            local_vars_1[4] = echo;
            activation_1.GetParent();
            // Runs the resolved code name with the caller's script data. Unlike edvechocode, this
            // helper cannot replace that data, and the result goes straight to echo.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                        edvServer.edvcode(varName, client, edvjsData)}, false, false, engine);
            // Reads the shared slots back after echo and writes them back below, leaving the
            // enclosing frame as it was.
            ScriptObject activation_2 = engine.ScriptObjectStackTop().GetParent();
            object[] local_vars_2 = ((StackFrame)(activation_2)).localVars;
            client = ((EDV.EDVServer.Client)(local_vars_2[0]));
            edvjsData = ((EDV.EDVServer.EDVJSData)(local_vars_2[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(local_vars_2[4], engine)));
            activation_2.GetParent();
            ScriptObject activation_3 = engine.ScriptObjectStackTop().GetParent();
            object[] local_vars_3 = ((StackFrame)(activation_3)).localVars;
            local_vars_3[0] = client;
            local_vars_3[2] = edvjsData;
            local_vars_3[4] = echo;
            activation_3.GetParent();
        }
        
        /// <summary>
        /// Static implementation of edvcodelinked. It returns the code result instead of echoing
        /// it.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object Where_edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            ScriptObject activation_0 = engine.ScriptObjectStackTop().GetParent();
            object[] local_vars_0 = ((StackFrame)(activation_0)).localVars;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(local_vars_0[0]));
            EDV.EDVServer.EDVJSData edvjsData = ((EDV.EDVServer.EDVJSData)(local_vars_0[2]));
            activation_0.GetParent();
            LateBinding linkToString = new LateBinding("ToString");
            // Resolves the link variable and converts its Value to text through a late-bound
            // ToString.
            linkToString.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, client, edvjsData).Value, engine);
            // Always concatenates, with no EndsWith check. For example, "A.B" with ".C" gives
            // "A.B.C", but "A.B.C" with ".C" gives "A.B.C.C". string.Concat treats a null psubvar
            // as empty, so the linked name is then used as it is.
            object result = edvServer.edvcode((object)string.Concat(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0], false, false, engine), true), psubvar), client, edvjsData);
            // Writes client and script data back to the enclosing frame before returning.
            ScriptObject activation_1 = engine.ScriptObjectStackTop().GetParent();
            object[] local_vars_1 = ((StackFrame)(activation_1)).localVars;
            local_vars_1[0] = client;
            local_vars_1[2] = edvjsData;
            activation_1.GetParent();
            return result;
        }
        
        /// <summary>
        /// Static implementation of edvar. The sender parameter selects between two ways of looking
        /// up a variable.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable Where_edvar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            ScriptObject activation_0 = engine.ScriptObjectStackTop().GetParent();
            object[] local_vars_0 = ((StackFrame)(activation_0)).localVars;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(local_vars_0[0]));
            EDV.EDVServer.EDVJSData edvjsData = ((EDV.EDVServer.EDVJSData)(local_vars_0[2]));
            activation_0.GetParent();
            EDV.EDVInterfaces.IVariable result;
            // With a non-null sender, the name is looked up through the sender's indexer and the
            // server is not asked at all. Where itself always calls edvar without a sender.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName];
            }
            else {
                // With no sender, the server resolves the name using the current client and script
                // data.
                result = edvServer.edvar(varName, client, edvjsData);
            }
            // Restores the two slots this helper read, leaving the enclosing frame as it found it.
            ScriptObject activation_1 = engine.ScriptObjectStackTop().GetParent();
            object[] local_vars_1 = ((StackFrame)(activation_1)).localVars;
            local_vars_1[0] = client;
            local_vars_1[2] = edvjsData;
            activation_1.GetParent();
            return result;
        }
        
        /// <summary>
        /// Static implementation of edvarlinked. It follows a one-level link from one variable to
        /// another.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable Where_edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            ScriptObject activation_0 = engine.ScriptObjectStackTop().GetParent();
            object[] local_vars_0 = ((StackFrame)(activation_0)).localVars;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(local_vars_0[0]));
            EDV.EDVServer.EDVJSData edvjsData = ((EDV.EDVServer.EDVJSData)(local_vars_0[2]));
            activation_0.GetParent();
            LateBinding linkToString = new LateBinding("ToString");
            // First lookup: the variable whose Value holds the target name.
            linkToString.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, client, edvjsData).Value, engine);
            // Second lookup: the variable named by that Value as text. For example, if the link
            // variable's Value is "A.B", the variable returned is the one the server resolves for
            // "A.B".
            EDV.EDVInterfaces.IVariable result = edvServer.edvar(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0], false, false, engine), true), client, edvjsData);
            ScriptObject activation_1 = engine.ScriptObjectStackTop().GetParent();
            object[] local_vars_1 = ((StackFrame)(activation_1)).localVars;
            local_vars_1[0] = client;
            local_vars_1[2] = edvjsData;
            activation_1.GetParent();
            return result;
        }
        
        /// <summary>
        /// Static implementation of edvarvalue. It returns only the Value, not the variable object.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object Where_edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            ScriptObject activation_0 = engine.ScriptObjectStackTop().GetParent();
            object[] local_vars_0 = ((StackFrame)(activation_0)).localVars;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(local_vars_0[0]));
            EDV.EDVServer.EDVJSData edvjsData = ((EDV.EDVServer.EDVJSData)(local_vars_0[2]));
            activation_0.GetParent();
            // Nothing here checks whether the lookup found a variable. The value returned is
            // whatever Value holds.
            object result = edvServer.edvar(varName, client, edvjsData).Value;
            ScriptObject activation_1 = engine.ScriptObjectStackTop().GetParent();
            object[] local_vars_1 = ((StackFrame)(activation_1)).localVars;
            local_vars_1[0] = client;
            local_vars_1[2] = edvjsData;
            activation_1.GetParent();
            return result;
        }
        
        /// <summary>
        /// Static implementation of edvarvalueserialized. The array test is done through late-bound
        /// GetType and IsArray.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object Where_edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            ScriptObject activation_0 = engine.ScriptObjectStackTop().GetParent();
            object[] local_vars_0 = ((StackFrame)(activation_0)).localVars;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(local_vars_0[0]));
            EDV.EDVServer.EDVJSData edvjsData = ((EDV.EDVServer.EDVJSData)(local_vars_0[2]));
            activation_0.GetParent();
            LateBinding getType = new LateBinding("GetType");
            LateBinding isArray = new LateBinding("IsArray");
            // Reads the serialized form of the resolved variable's value.
            object value = edvServer.edvar(varName, client, edvjsData).ValueSerialized;
            getType.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            // Binds IsArray to the Type object returned by GetType, so GetNonMissingValue below
            // reads that property.
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, engine), engine);
            // An array result is replaced by DBNull.Value, the JScript null. Any other value, such
            // as a string, is returned unchanged.
            object result = (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) ? System.DBNull.Value : value;
            ScriptObject activation_1 = engine.ScriptObjectStackTop().GetParent();
            object[] local_vars_1 = ((StackFrame)(activation_1)).localVars;
            local_vars_1[0] = client;
            local_vars_1[2] = edvjsData;
            activation_1.GetParent();
            return result;
        }
        
        /// <summary>
        /// Static implementation of edvarname. It resolves the variable as edvar does and returns
        /// only its Name.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string Where_edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            ScriptObject activation_0 = engine.ScriptObjectStackTop().GetParent();
            object[] local_vars_0 = ((StackFrame)(activation_0)).localVars;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(local_vars_0[0]));
            EDV.EDVServer.EDVJSData edvjsData = ((EDV.EDVServer.EDVJSData)(local_vars_0[2]));
            activation_0.GetParent();
            string result;
            // With a sender, the Name comes from the variable found through the sender's indexer.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName].Name;
            }
            else {
                // Without a sender, the server lookup supplies the variable whose Name is
                // returned.
                result = edvServer.edvar(varName, client, edvjsData).Name;
            }
            ScriptObject activation_1 = engine.ScriptObjectStackTop().GetParent();
            object[] local_vars_1 = ((StackFrame)(activation_1)).localVars;
            local_vars_1[0] = client;
            local_vars_1[2] = edvjsData;
            activation_1.GetParent();
            return result;
        }
        
        /// <summary>
        /// Static implementation of edvnew. It reads only the client slot, because script data is
        /// not needed here.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable Where_edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
            ScriptObject activation_0 = engine.ScriptObjectStackTop().GetParent();
            object[] local_vars_0 = ((StackFrame)(activation_0)).localVars;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(local_vars_0[0]));
            activation_0.GetParent();
            EDV.EDVInterfaces.IVariable result;
            // A null newName returns the variable built from the model as it is, without cloning
            // it.
            if ((newName == null)) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                // With a name, the model-built variable is cloned through the client under that
                // name, and the clone is returned.
                result = client.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            // Writes the client back to slot 0 of the enclosing frame.
            ScriptObject activation_1 = engine.ScriptObjectStackTop().GetParent();
            ((StackFrame)(activation_1)).localVars[0] = client;
            activation_1.GetParent();
            return result;
        }
        
        /// <summary>
        /// Static implementation of edvcode. It is a pass-through to edvServer.edvcode.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object Where_edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            ScriptObject activation_0 = engine.ScriptObjectStackTop().GetParent();
            object[] local_vars_0 = ((StackFrame)(activation_0)).localVars;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)(local_vars_0[0]));
            EDV.EDVServer.EDVJSData edvjsData = ((EDV.EDVServer.EDVJSData)(local_vars_0[2]));
            activation_0.GetParent();
            // The args rule is the same as in edvechocode: a non-null args gives a new EDVJSData,
            // and null keeps the current data.
            object result = edvServer.edvcode(pvar, client, ((args != null) ? new EDVJSData(args) : edvjsData));
            ScriptObject activation_1 = engine.ScriptObjectStackTop().GetParent();
            object[] local_vars_1 = ((StackFrame)(activation_1)).localVars;
            local_vars_1[0] = client;
            local_vars_1[2] = edvjsData;
            activation_1.GetParent();
            return result;
        }
        
        /// <summary>
        /// Static implementation of edvDebugPause. It has its own stack frame, laid out as in its
        /// declaration: 0 line, 1 localValues, 2 thisObject, 3 toEval, 4 msg, 5 return value, 6
        /// script data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Where_edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
            // msg holds the last caught error value and returnValue fills slot 5. Both are copied
            // to the frame so evaluated code can see them.
            object msg = null;
            object returnValue = null;
            ScriptObject activation_0 = engine.ScriptObjectStackTop().GetParent();
            // Script data comes from slot 2 of the enclosing frame. Its debug id tells
            // EDVDebug.Pause which session is pausing.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)(activation_0)).localVars[2]));
            string toEval;
            activation_0.GetParent();
            // Repeats while EDVDebug.Pause returns text to evaluate, and stops when it returns
            // null. The debug id is 0 when there is no script data. thisObject falls back to this
            // when it is null. Each pass hands the newest localValues back to Pause.
            while (((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0), line, localValues, (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))) ? thisObject : @this)) != null)) {
                try {
                    // Before evaluating, writes script data back to the enclosing frame, so that
                    // evaluated code calling other helpers sees the current value.
                    ScriptObject activation_1 = engine.ScriptObjectStackTop().GetParent();
                    ((StackFrame)(activation_1)).localVars[2] = edvJSData;
                    activation_1.GetParent();
                    // Copies every local into this helper's own frame, so the evaluated text can
                    // read them by name.
                    object[] local_vars_1 = ((StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    local_vars_1[0] = line;
                    local_vars_1[1] = localValues;
                    local_vars_1[2] = thisObject;
                    local_vars_1[3] = toEval;
                    local_vars_1[4] = msg;
                    local_vars_1[5] = returnValue;
                    local_vars_1[6] = edvJSData;
                    // Evaluates the returned text with this engine in the current scope. An
                    // exception goes to the catch block below, and the loop then asks Pause again.
                    object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    // Evaluated code may have assigned to script data, so it is read back from the
                    // enclosing frame.
                    ScriptObject activation_2 = engine.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)(activation_2)).localVars[2]));
                    activation_2.GetParent();
                    // Reads back all seven of this helper's own slots. Assignments made by the
                    // evaluated code, for example to line or thisObject, are kept for the next
                    // pass of the loop.
                    object[] local_vars_2 = ((StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(local_vars_2[0], System.TypeCode.Int32, false)));
                    localValues = local_vars_2[1];
                    thisObject = local_vars_2[2];
                    toEval = Microsoft.JScript.Convert.ToString(local_vars_2[3], true);
                    msg = local_vars_2[4];
                    returnValue = local_vars_2[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(local_vars_2[6]));
                    // After the read-back, localValues is overwritten with the evaluation result.
                    // This result is what the next Pause call receives.
                    localValues = evalResult;
                }
                catch (System.Exception exception) {
                    // The exception is converted to its JScript value, so a thrown script error
                    // and a .NET exception are reported the same way.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    // On failure the next Pause call receives the text "Error : " plus the error
                    // message instead of a result. The loop continues.
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the loop ends, script data is written back to the enclosing frame.
            ScriptObject activation_3 = engine.ScriptObjectStackTop().GetParent();
            ((StackFrame)(activation_3)).localVars[2] = edvJSData;
            activation_3.GetParent();
            // The final locals are written to this helper's frame before it returns.
            object[] local_vars_3 = ((StackFrame)(engine.ScriptObjectStackTop())).localVars;
            local_vars_3[0] = line;
            local_vars_3[1] = localValues;
            local_vars_3[2] = thisObject;
            local_vars_3[3] = toEval;
            local_vars_3[4] = msg;
            local_vars_3[5] = returnValue;
            local_vars_3[6] = edvJSData;
        }
    }
}
