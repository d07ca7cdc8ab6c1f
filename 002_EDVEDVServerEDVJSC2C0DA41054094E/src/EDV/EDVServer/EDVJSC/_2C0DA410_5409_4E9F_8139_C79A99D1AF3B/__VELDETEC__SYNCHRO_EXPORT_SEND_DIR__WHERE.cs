/*
 * Moves export files from local outgoing folders into per-destination import folders and records
 * the outcome on each destination. Where reads rootPath and dests from the script arguments and
 * keeps only enabled destinations whose medium is a directory. For each one it moves every *.jso
 * data file together with its *.jso.ok marker, updates LastSend, LastError and ExportErrorCounter,
 * and returns the last error text or an empty string. The helper script functions (echo, edvar,
 * edvcode and the rest) are declared inside Where and reach its state through that frame's
 * numbered local slots, so the slot indices must stay in step with the JSLocalField list. The
 * constructor attaches the instance to its parent variable before Where is used.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using System.IO;
    using System.Collections;
    using System.Diagnostics;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using EDV.EDVInterfaces;
    using EDV.EDVServer;
    
    
    /// <summary>
    /// Script object bound to a server variable: the constructor links it to the parent variable,
    /// and Where runs the directory send over the destinations passed in the arguments.
    /// </summary>
    [System.SerializableAttribute()]
    public class __VELDETEC__SYNCHRO_EXPORT_SEND_DIR__WHERE : JSCVariable
    {
        /// <summary>
        /// Script text for the directory send, held as a public static string. It checks arguments,
        /// walks dests, moves *.jso and *.jso.ok pairs and collects an error message.
        /// </summary>
        public static object _edvjsc_source = "if(!arguments) return(\"(arguments manquants)\");\r\nvar rootPath = arguments.rootPath\r\n, dests = arguments.dests;\r\nif(dests.Length == 0)\r\n\treturn(\"\");\r\nvar errors = \"\";\r\nfor(var dest in dests.GetEnumerator())\r\n\tif(dest[\"Enabled\"]\r\n\t&& dest[\"MediaEnabled\"]\r\n\t&& dest[\"Media\"] == \"Dir\"\r\n\t&& !dest.IsNull(\"Path\") && dest[\"Path\"]) {\r\n\t\tvar files = Directory.GetFiles(rootPath + \"To \" + dest[\"Distant\"], \"*.jso.ok\");\r\n\t\t\r\n\t\t\r\n\t\tif(files.Length == 0)\r\n\t\t\tcontinue;\r\n\t\tvar destPath = Path.Combine(dest[\"Path\"], dest[\"Distant\"] + \"\\\\Import\\\\From \" + dest[\"Local\"] + \"\\\\\");\r\n\t\t\r\n\t\t\r\n\t\ttry {\r\n\t\t\tif(!Directory.Exists(destPath))\r\n\t\t\t\ttry {\r\n\t\t\t\t\tDirectory.CreateDirectory(destPath);\r\n\t\t\t\t}\r\n\t\t\t\tcatch(err){\r\n\t\t\t\t\tif(dest[\"ExportErrorCounter\"] == 0)\r\n\t\t\t\t\t\tedvServer.Error = \"Send - Directory.CreateDirectory(\" + destPath + \") : \" + err;\r\n\t\t\t\t\tdest[\"LastError\"] = DateTime.Now.ToString() + \" - Directory.CreateDirectory(\" + destPath + \") : \" + err;\r\n\t\t\t\t\tdest[\"ExportErrorCounter\"]++;\r\n\t\t\t\t\tcontinue;\r\n\t\t\t\t}\r\n\t\r\n\t\t\tif(Directory.Exists(destPath))\r\n\t\t\t\tfor(var i : int = 0; i < files.Length; i++){\r\n\t\t\t\t\tvar file = files[i].Substring(0, files[i].Length - 3);\r\n\t\t\t\t\tif(!File.Exists(file)){\r\n\t\t\t\t\t\tFile.Delete(files[i]);\r\n\t\t\t\t\t\tcontinue;\r\n\t\t\t\t\t}\r\n\t\t\t\t\tif(File.Exists(destPath + Path.GetFileName(file)))\r\n\t\t\t\t\t\tFile.Delete(destPath + Path.GetFileName(file));\r\n\t\t\t\t\tif(File.Exists(destPath + Path.GetFileName(file + \".ok\")))\r\n\t\t\t\t\t\tFile.Delete(destPath + Path.GetFileName(file + \".ok\"));\r\n\t\t\t\t\tFile.Move(file, destPath + Path.GetFileName(file));\r\n\t\t\t\t\tFile.Move(file + \".ok\", destPath + Path.GetFileName(file + \".ok\"));\r\n\t\r\n\t\t\t\t\tdest[\"LastSend\"] = DateTime.Now.TimeOfDay.ToString() + \" - \" + file;\r\n\t\t\t\t}\r\n\t\t\tdest[\"ExportErrorCounter\"] = 0;\r\n\t\t}\r\n\t\tcatch(err){\r\n\t\t\tedvServer.Error = errors = \"Synchro.Export.Send.Dir\\tmove \" + files[i] + \" = \" + file + \"\\r\\nto \" + destPath + \"\\r\\nErreur : \" + err;\r\n\t\t\tdest[\"LastError\"] = DateTime.Now.ToString() + \" - \" + edvServer.Error;\r\n\t\t\tdest[\"ExportErrorCounter\"]++;\r\n\t\t}\r\n\t}\r\nreturn(errors);";
        
        public static int _edvjsc_line = 54173;
        
        public const double _edvjsc_time = 1.8331867016681017E+21;
        
        /// <summary>
        /// Token code passed to each Equality constructor in Where; the three comparers built there
        /// all use it.
        /// </summary>
        private const int EqualityToken = 53;
        
        /// <summary>
        /// Token code passed to both PostOrPrefixOperator constructors in Where that step
        /// ExportErrorCounter.
        /// </summary>
        private const int PostfixIncrement = 1;
        
        public __VELDETEC__SYNCHRO_EXPORT_SEND_DIR__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            // The object is attached to the parent of v, not to v itself. The parent is typed as
            // IVariable and cast to the concrete Variable.
            EDV.EDVInterfaces.IVariable parent = v.Parent;
            // base.me is assigned before the null test, so it holds the parent (possibly null)
            // even when the method returns early.
            base.me = (EDV.EDVServer.Variable)parent;
            // A JScript equality test against DBNull.Value serves as the null check here. With no
            // parent, the variable is left without a jscObject.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
            {
                return;
            }
            // Registers this instance on the parent variable so the server can reach the script
            // object through it.
            base.me.jscObject = this;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // The engine comes from the object itself through INeedEngine. It is the same engine
            // passed to every late-bound helper below.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            object result = null;
            // Pushes a stack frame with 29 named slots. The slot numbers are a contract: the
            // nested static methods read slot 0 (edvClient), 2 (edvJSData), 3 (_echocode) and 4
            // (echo) from this frame through ParentLocals. Reordering or renumbering the list
            // would hand them the wrong objects. Only slots 0 to 17 are filled by this method.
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
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18),
                        new Microsoft.JScript.JSLocalField("rootPath", typeof(object).TypeHandle, 19),
                        new Microsoft.JScript.JSLocalField("dests", typeof(object).TypeHandle, 20),
                        new Microsoft.JScript.JSLocalField("errors", typeof(object).TypeHandle, 21),
                        new Microsoft.JScript.JSLocalField("dest", typeof(object).TypeHandle, 22),
                        new Microsoft.JScript.JSLocalField("files", typeof(string[]).TypeHandle, 23),
                        new Microsoft.JScript.JSLocalField("destPath", typeof(string).TypeHandle, 24),
                        new Microsoft.JScript.JSLocalField("err:713", typeof(object).TypeHandle, 25),
                        new Microsoft.JScript.JSLocalField("i", typeof(int).TypeHandle, 26),
                        new Microsoft.JScript.JSLocalField("file", typeof(object).TypeHandle, 27),
                        new Microsoft.JScript.JSLocalField("err:714", typeof(object).TypeHandle, 28)}, engine);
            // The finally below pops the frame pushed above even when an exception escapes. An
            // escaping exception can come from Directory.GetFiles, which runs outside the inner
            // try.
            try {
                // Starts empty. Echo creates the StringBuilder on first use and stores it back
                // into slot 3 of this frame.
                System.Text.StringBuilder _echocode = null;
                // Each declaration pairs a script function name with the static method that
                // implements it. Its JSLocalField list names the parameters plus the caller slots
                // that method reads. The text argument is the function's script form.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_SEND_DIR__WHERE).TypeHandle, "echo", nameof(Echo), new string[] {
                            "expr",
                            "newLine"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                // edvechocode evaluates a variable's code and echoes it; it is backed by
                // EdvEchoCode.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_SEND_DIR__WHERE).TypeHandle, "edvechocode", nameof(EdvEchoCode), new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                // edvechocodelinked follows a link variable to a name, then echoes that name's
                // code; it is backed by EdvEchoCodeLinked.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_SEND_DIR__WHERE).TypeHandle, "edvechocodelinked", nameof(EdvEchoCodeLinked), new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                // edvcodelinked follows a link variable and returns the code result instead of
                // echoing it; it is backed by EdvCodeLinked.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_SEND_DIR__WHERE).TypeHandle, "edvcodelinked", nameof(EdvCodeLinked), new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar looks a variable up either on a given sender or through the server; it is
                // backed by EdvVar.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_SEND_DIR__WHERE).TypeHandle, "edvar", nameof(EdvVar), new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarlinked resolves a variable through the name held in another variable; it is
                // backed by EdvVarLinked.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_SEND_DIR__WHERE).TypeHandle, "edvarlinked", nameof(EdvVarLinked), new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarvalue returns a variable's Value; it is backed by EdvVarValue.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_SEND_DIR__WHERE).TypeHandle, "edvarvalue", nameof(EdvVarValue), new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // edvarvalueserialized returns ValueSerialized unless it is an array; it is backed
                // by EdvVarValueSerialized.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_SEND_DIR__WHERE).TypeHandle, "edvarvalueserialized", nameof(EdvVarValueSerialized), new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // edvarname returns a variable's Name; it is backed by EdvVarName.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_SEND_DIR__WHERE).TypeHandle, "edvarname", nameof(EdvVarName), new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // edvnew builds a variable from a model and optionally clones it under a new name;
                // it is backed by EdvNew.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_SEND_DIR__WHERE).TypeHandle, "edvnew", nameof(EdvNew), new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // edvcode runs a variable's code with the current or a fresh EDVJSData; it is
                // backed by EdvCode.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_SEND_DIR__WHERE).TypeHandle, "edvcode", nameof(EdvCode), new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // edvDebugPause runs a pause-and-evaluate loop for the debugger; it is backed by
                // EdvDebugPause. Its JSLocalField list has its own slots 0 to 6, which
                // EdvDebugPause writes and reads around each eval.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_SEND_DIR__WHERE).TypeHandle, "edvDebugPause", nameof(EdvDebugPause), new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:712", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // Each comparison site gets its own Equality object: lengthEquality for
                // dests.Length, mediaEquality for the Media test and counterEquality for
                // ExportErrorCounter.
                Microsoft.JScript.Equality lengthEquality = new Microsoft.JScript.Equality(EqualityToken);
                Microsoft.JScript.Equality mediaEquality = new Microsoft.JScript.Equality(EqualityToken);
                Microsoft.JScript.Equality counterEquality = new Microsoft.JScript.Equality(EqualityToken);
                // One increment operator serves the create-directory failure path and the other
                // serves the move failure path. Each steps ExportErrorCounter by one.
                Microsoft.JScript.PostOrPrefixOperator createErrorIncrement = new Microsoft.JScript.PostOrPrefixOperator(PostfixIncrement);
                Microsoft.JScript.PostOrPrefixOperator moveErrorIncrement = new Microsoft.JScript.PostOrPrefixOperator(PostfixIncrement);
                // session is the client's jsObject, or null when there is no client.
                object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                // arguments is the request's Arguments, or null when there is no EDVJSData. A null
                // here leads to the missing-arguments message below.
                object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                // The top of the script object stack is the frame pushed above, so these are this
                // method's own slots.
                object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                // Copying the parameters and function objects into the slots lets the nested
                // static methods find them by index through ParentLocals while Where is on the
                // stack.
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                locals[3] = _echocode;
                locals[4] = echo;
                locals[5] = edvechocode;
                locals[6] = edvechocodelinked;
                locals[7] = edvcodelinked;
                locals[8] = edvar;
                locals[9] = edvarlinked;
                locals[10] = edvarvalue;
                locals[11] = edvarvalueserialized;
                locals[12] = edvarname;
                locals[13] = edvnew;
                locals[14] = edvcode;
                locals[15] = edvDebugPause;
                locals[16] = session;
                locals[17] = arguments;
                // Any falsy arguments value (null, undefined, false, 0, empty string) returns the
                // French message "(arguments manquants)" and touches no files.
                if (!Microsoft.JScript.Convert.ToBoolean(arguments, true))
                {
                    result = "(arguments manquants)";
                }
                else
                {
                    // rootPath and dests are read as named members of the arguments object through
                    // late binding. The code expects dests to expose Length and GetEnumerator.
                    object rootPath = GetMember(arguments, "rootPath", engine);
                    object dests = GetMember(arguments, "dests", engine);
                    // Loose JScript equality with 0 is used, so an empty dests list returns an
                    // empty string straight away.
                    if (lengthEquality.EvaluateEquality(GetMember(dests, "Length", engine), 0))
                    {
                        result = "";
                    }
                    else
                    {
                        // errors keeps only the most recent move failure, because each failure
                        // overwrites it. It stays empty when every destination succeeds or is
                        // skipped.
                        object errors = "";
                        object dest = null;
                        string[] files = null;
                        string destPath = null;
                        // i and file are declared outside the loop so the move catch block can
                        // name the file being handled when the failure happened.
                        int i = 0;
                        object file = null;
                        // The enumerator returned by dests.GetEnumerator() is wrapped as a JScript
                        // for-in source, and each Current value becomes dest.
                        System.Collections.IEnumerator enumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(CallMember(dests, "GetEnumerator", engine), engine));
                        while (enumerator.MoveNext())
                        {
                            dest = enumerator.Current;
                            // All five checks must pass or the destination is skipped: Enabled and
                            // MediaEnabled truthy, Media loosely equal to "Dir", Path not null per
                            // dest.IsNull, and Path truthy. The truthiness test also rejects an
                            // empty-string Path.
                            if (!(Microsoft.JScript.Convert.ToBoolean(GetItem(dest, "Enabled", engine), true)
                                && Microsoft.JScript.Convert.ToBoolean(GetItem(dest, "MediaEnabled", engine), true)
                                && mediaEquality.EvaluateEquality(GetItem(dest, "Media", engine), "Dir")
                                && !Microsoft.JScript.Convert.ToBoolean(CallMember(dest, "IsNull", engine, "Path"), true)
                                && Microsoft.JScript.Convert.ToBoolean(GetItem(dest, "Path", engine), true)))
                            {
                                continue;
                            }
                            // rootPath is joined by plain concatenation, so it needs a trailing
                            // separator. For example, rootPath "C:\Sync\" and Distant "B" search
                            // "C:\Sync\To B" for "*.jso.ok" markers.
                            files = System.IO.Directory.GetFiles(Microsoft.JScript.Convert.ToString(rootPath, true) + "To " + Microsoft.JScript.Convert.ToString(GetItem(dest, "Distant", engine), true), "*.jso.ok");
                            // With no markers the destination is skipped before destPath is built
                            // or created, and its ExportErrorCounter is left as it was.
                            if (files.Length == 0)
                            {
                                continue;
                            }
                            // Path "D:\Share", Distant "B" and Local "A" give
                            // "D:\Share\B\Import\From A\". The trailing backslash matters because
                            // file names are later appended to destPath by plain concatenation.
                            destPath = System.IO.Path.Combine(Microsoft.JScript.Convert.ToString(GetItem(dest, "Path", engine), true), Microsoft.JScript.Convert.ToString(GetItem(dest, "Distant", engine), true) + "\\Import\\From " + Microsoft.JScript.Convert.ToString(GetItem(dest, "Local", engine), true) + "\\");
                            try
                            {
                                // The target folder is created on demand. A creation failure is
                                // handled by its own catch so the destination can be skipped
                                // without reaching the move loop.
                                if (!System.IO.Directory.Exists(destPath))
                                {
                                    try
                                    {
                                        System.IO.Directory.CreateDirectory(destPath);
                                    }
                                    catch (System.Exception exception)
                                    {
                                        // Converts the .NET exception into the JScript error value
                                        // so its text can be built into the messages.
                                        object err = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                                        // The server-wide Error is set only when the counter is 0,
                                        // so a folder that keeps failing is reported there once
                                        // until a later successful pass resets the counter.
                                        if (counterEquality.EvaluateEquality(GetItem(dest, "ExportErrorCounter", engine), 0))
                                        {
                                            EDV.EDVServer.edvServer.Error = "Send - Directory.CreateDirectory(" + destPath + ") : " + Microsoft.JScript.Convert.ToString(err, true);
                                        }
                                        // LastError is overwritten on every failure and carries
                                        // the full date and time.
                                        SetItem(dest, "LastError", System.DateTime.Now.ToString() + " - Directory.CreateDirectory(" + destPath + ") : " + Microsoft.JScript.Convert.ToString(err, true));
                                        // Reads dest["ExportErrorCounter"], steps it with the
                                        // increment operator and writes the result back.
                                        object counter = Microsoft.JScript.LateBinding.CallValue(null, dest, new object[] { "ExportErrorCounter" }, false, true, engine);
                                        SetItem(dest, "ExportErrorCounter", createErrorIncrement.EvaluatePostOrPrefix(ref counter));
                                        // Moves on to the next destination, skipping both the move
                                        // loop and the counter reset.
                                        continue;
                                    }
                                }
                                // The folder's existence is checked again before moving files into
                                // it.
                                if (System.IO.Directory.Exists(destPath))
                                {
                                    for (i = 0; i < files.Length; i++)
                                    {
                                        // Drops the trailing ".ok" (3 characters) to get the data
                                        // file path: "C:\Sync\To B\0001.jso.ok" becomes
                                        // "C:\Sync\To B\0001.jso".
                                        file = files[i].Substring(0, files[i].Length - 3);
                                        string fileName = Microsoft.JScript.Convert.ToString(file, true);
                                        // A marker whose data file is missing is deleted so it is
                                        // not picked up again on the next run.
                                        if (!System.IO.File.Exists(fileName))
                                        {
                                            System.IO.File.Delete(files[i]);
                                            continue;
                                        }
                                        // File.Move throws when the target exists, so an earlier
                                        // copy of the data file and of its marker are deleted
                                        // first.
                                        if (System.IO.File.Exists(destPath + System.IO.Path.GetFileName(fileName)))
                                        {
                                            System.IO.File.Delete(destPath + System.IO.Path.GetFileName(fileName));
                                        }
                                        if (System.IO.File.Exists(destPath + System.IO.Path.GetFileName(fileName + ".ok")))
                                        {
                                            System.IO.File.Delete(destPath + System.IO.Path.GetFileName(fileName + ".ok"));
                                        }
                                        // The data file is moved before its marker, so by the time
                                        // the .ok marker appears in destPath the data file is
                                        // already there.
                                        System.IO.File.Move(fileName, destPath + System.IO.Path.GetFileName(fileName));
                                        System.IO.File.Move(fileName + ".ok", destPath + System.IO.Path.GetFileName(fileName + ".ok"));
                                        // LastSend is overwritten for each file moved. It ends
                                        // holding the time of day (no date) and the source path of
                                        // the last file.
                                        SetItem(dest, "LastSend", System.DateTime.Now.TimeOfDay.ToString() + " - " + fileName);
                                    }
                                }
                                // Runs after a pass with no exception, including a pass where
                                // every marker was an orphan. It clears the count of consecutive
                                // failures.
                                SetItem(dest, "ExportErrorCounter", 0);
                            }
                            catch (System.Exception exception)
                            {
                                // Any exception from the existence checks, deletes or moves ends
                                // work on this destination; the remaining files wait for the next
                                // run and the loop continues with the next destination.
                                object err = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                                // files[i] and file hold whatever the loop last set, so the
                                // message names the pair being handled when the failure occurred.
                                // "Erreur" precedes the error text.
                                string message = "Synchro.Export.Send.Dir\tmove " + files[i] + " = " + Microsoft.JScript.Convert.ToString(file, true) + "\r\nto " + destPath + "\r\nErreur : " + Microsoft.JScript.Convert.ToString(err, true);
                                // Unlike the create-directory path, a move failure always sets
                                // errors and the server-wide Error, whatever the counter value.
                                errors = message;
                                EDV.EDVServer.edvServer.Error = message;
                                // LastError repeats the message just stored in edvServer.Error,
                                // prefixed with the full date and time.
                                SetItem(dest, "LastError", System.DateTime.Now.ToString() + " - " + EDV.EDVServer.edvServer.Error);
                                object counter = Microsoft.JScript.LateBinding.CallValue(null, dest, new object[] { "ExportErrorCounter" }, false, true, engine);
                                SetItem(dest, "ExportErrorCounter", moveErrorIncrement.EvaluatePostOrPrefix(ref counter));
                            }
                        }
                        // An empty string means no move failed; otherwise it is the message of the
                        // last destination that failed.
                        result = errors;
                    }
                }
            }
            finally {
                // Pops the frame pushed at the start so the script object stack is balanced for
                // the caller.
                engine.PopScriptObject();
            }
            return result;
        }
        
        /// <summary>
        /// Indexer read target[key]: the brackets flag passed to CallValue makes this an index
        /// lookup rather than a call, using the current frame's default this object.
        /// </summary>
        private static object GetItem(object target, string key, Microsoft.JScript.Vsa.VsaEngine engine)
        {
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), target, new object[] { key }, false, true, engine);
        }
        
        /// <summary>
        /// Indexer write target[key] = value through JScript late binding, used to record results
        /// on dest.
        /// </summary>
        private static void SetItem(object target, string key, object value)
        {
            Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(target, new object[] { key }, value);
        }
        
        /// <summary>
        /// Reads a named member (property or field) of target after converting it to a JScript
        /// object.
        /// </summary>
        private static object GetMember(object target, string name, Microsoft.JScript.Vsa.VsaEngine engine)
        {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }
        
        /// <summary>
        /// Calls a named method on target with the given arguments through late binding after
        /// converting it to a JScript object.
        /// </summary>
        private static object CallMember(object target, string name, Microsoft.JScript.Vsa.VsaEngine engine, params object[] args)
        {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.Call(args, false, false, engine);
        }
        
        /// <summary>
        /// Returns the local slots of the frame below the top script object. While a nested
        /// function runs, that is the Where frame, which is where slots 0, 2, 3 and 4 come from.
        /// </summary>
        private static object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine v)
        {
            return ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object expr, System.Boolean newLine)
        {
            // Reads the shared output buffer from slot 3 of the calling frame; it is null until
            // the first echo.
            System.Text.StringBuilder _echocode = (System.Text.StringBuilder)ParentLocals(v)[3];
            // Turns expr into text by its JScript type: strings pass through, booleans become
            // "true" or "false", undefined and null become "", and everything else goes through
            // ToString.
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
            {
                case "string":
                    break;
                case "boolean":
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                case "datetime":
                    expr = CallMember(expr, "ToString", v);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    expr = Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value) ? "" : CallMember(expr, "ToString", v);
                    break;
            }
            // The buffer is created on the first call only. Every later call appends to the same
            // builder.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
            {
                _echocode = new System.Text.StringBuilder();
            }
            // With newLine the text is followed by a line terminator; otherwise it is appended as
            // is.
            if (newLine)
            {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else
            {
                _echocode.Append(expr);
            }
            // Writes the builder back into slot 3 so the first call's new buffer is seen by later
            // calls and by the caller.
            ParentLocals(v)[3] = _echocode;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.String EdvEchoCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
        {
            // edvClient comes from slot 0 and edvJSData from slot 2 of the calling frame, and echo
            // from slot 4.
            object[] parentLocals = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], v);
            // Evaluates pvar's code with a fresh EDVJSData built from args when args is given, or
            // with the current request data otherwise, and passes the result to echo.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                    EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
            // The result goes to the echo buffer, not to the caller, so the returned value is
            // null.
            return null;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
        {
            object[] parentLocals = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], v);
            // The link variable's Value, as text, names the variable whose code is echoed.
            object varName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", v);
            // psubvar is appended only when truthy and not already present at the end. For
            // example, link value "Stock.Item" and psubvar ".Price" give "Stock.Item.Price", while
            // a value already ending in ".Price" stays unchanged.
            if (Microsoft.JScript.Convert.ToBoolean(psubvar, true))
            {
                if (!Microsoft.JScript.Convert.ToBoolean(CallMember(varName, "EndsWith", v, psubvar), true))
                {
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            // The resolved code result is printed through echo with the current request data.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                    EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
        }
        
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
        {
            object[] parentLocals = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            // The link variable's Value, turned to text, gives the base name.
            object linkedName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", v);
            // psubvar is appended with no EndsWith check. A null psubvar adds nothing, since C#
            // concatenation treats null as empty.
            return EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(linkedName, true) + psubvar, edvClient, edvJSData);
        }
        
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
        {
            object[] parentLocals = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            // When a sender variable is supplied the name is looked up on it through its indexer;
            // otherwise the server resolves the name for this client and request.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                return edvSender[varName];
            }
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
        }
        
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
        {
            object[] parentLocals = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            // The first lookup yields a variable whose Value, as text, is the name used for the
            // second lookup.
            object linkedName = CallMember(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString", v);
            return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), edvClient, edvJSData);
        }
        
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvVarValue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
        {
            object[] parentLocals = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            // Returns the Value of the named variable without conversion.
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvVarValueSerialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
        {
            object[] parentLocals = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            // An array result is turned into DBNull.Value, which reaches the script as null; any
            // other serialized value is returned unchanged.
            object valueType = CallMember(value, "GetType", v);
            if (Microsoft.JScript.Convert.ToBoolean(GetMember(valueType, "IsArray", v), true))
            {
                return System.DBNull.Value;
            }
            return value;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.String EdvVarName(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
        {
            object[] parentLocals = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            // Same lookup rule as EdvVar: on the sender when one is supplied, otherwise through
            // the server. Returns only the Name.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                return edvSender[varName].Name;
            }
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
        }
        
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
        {
            // Only the client from slot 0 is needed; edvJSData plays no part in building a
            // variable.
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)ParentLocals(v)[0];
            // Without a new name the variable built from the model is returned directly; with a
            // name the client clones it under that name.
            if (newName == null)
            {
                return EDV.EDVServer.Variable.FromModel(source);
            }
            return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
        }
        
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
        {
            object[] parentLocals = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            // A non-null args builds a new EDVJSData for this call only; otherwise the current
            // request data is passed on.
            return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
        }
        
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject)
        {
            object msg = null;
            object returnValue = null;
            string toEval;
            // The request data comes from slot 2 of the calling frame. When it is null the debug
            // id passed to Pause is 0.
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
            // Each Pause call returns text to evaluate or null to resume. The loop runs until
            // null, feeding each evaluation result (or error text) back as localValues on the next
            // Pause. When thisObject is null or undefined this function's own this object is
            // passed instead.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(
                        !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
                        line,
                        localValues,
                        !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
            {
                try
                {
                    // Before eval the current values are written into the parent slot and this
                    // function's own slots, so the evaluated text sees and can change them by
                    // name.
                    ParentLocals(v)[2] = edvJSData;
                    object[] ownLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    ownLocals[0] = line;
                    ownLocals[1] = localValues;
                    ownLocals[2] = thisObject;
                    ownLocals[3] = toEval;
                    ownLocals[4] = msg;
                    ownLocals[5] = returnValue;
                    ownLocals[6] = edvJSData;
                    // Evaluates the text in the engine's current scope, so it can read and assign
                    // the locals just written.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // The values are read back after eval because the evaluated text may have
                    // reassigned any of them.
                    edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
                    ownLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(ownLocals[0], System.TypeCode.Int32, false);
                    localValues = ownLocals[1];
                    thisObject = ownLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(ownLocals[3], true);
                    msg = ownLocals[4];
                    returnValue = ownLocals[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)ownLocals[6];
                    // The eval result replaces localValues so the next Pause call reports it.
                    localValues = evaluated;
                }
                catch (System.Exception exception)
                {
                    // A failing evaluation does not end the loop; its message is reported as
                    // "Error : " followed by the error text on the next Pause.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // On resume the final values are written back to the parent slot and this function's
            // own slots so the enclosing script continues with any changes made during the pause.
            ParentLocals(v)[2] = edvJSData;
            object[] finalLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
            finalLocals[0] = line;
            finalLocals[1] = localValues;
            finalLocals[2] = thisObject;
            finalLocals[3] = toEval;
            finalLocals[4] = msg;
            finalLocals[5] = returnValue;
            finalLocals[6] = edvJSData;
        }
    }
}
