/*
 * Builds a newline-separated list of file paths to back up, as the Where result of a server
 * variable, by running a JScript script through the JScript runtime. Where pushes a stack frame,
 * declares the nested script functions and stores them with the call's client, sender and data in
 * that frame's locals array. The nested functions are static methods that find the same array
 * through ParentLocals, so the frame slots are the only state they share. echo appends each path
 * or separator to a StringBuilder kept in the frame, and Where returns that builder's text. The
 * frame must be pushed before any slot is read and is popped in a finally block, even when a file
 * call throws.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using System.Collections;
    using System.Text;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using EDV;
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC;
    using EDV.EDVInterfaces;
    using System.IO;
    using JSConvert = Microsoft.JScript.Convert;

    /// <summary>
    /// JScript variable object attached to its variable's parent by the constructor; the server
    /// calls Where on it to get the list of backup source paths.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__GLOBAL_BACKUP_ZIP_SOURCE__WHERE : JSCVariable
    {
        /// <summary>
        /// JScript text of the script, kept as a public static field; its steps match what Where
        /// carries out below with late-bound calls.
        /// </summary>
        public static object _edvjsc_source = "if(edv.Veldetec.System.RootPath.Value == \"\"){\r\n\tedvError = edvar(\".{VELDETEC}.GLOBAL.BACKUP.ZIP.SOURCE\").Name + \" : RootPath vide\";\r\n\treturn(\"\");\r\n}\r\nvar lPath = edv.Veldetec.System.RootPath.Value + \"\\\\Données\\\\\";\r\n\r\nvar lFiles = Directory.GetFiles(lPath, \"*.ini\");\r\nfor(var lFile in lFiles.GetEnumerator())\r\n\techo(lFile, true);\r\n\r\nvar lFiles=Directory.GetFiles(lPath,\"*.jtk\");\r\nfor(var lFile in lFiles.GetEnumerator())\r\n\techo(lFile, true);\r\necho(\"\\r\\n\\r\\n\");\r\necho(lPath + \"Veldetec.mdb\");\r\necho(\"\\r\\n\\r\\n\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.SOURCE.DBNAME\").Value );\r\necho(\"\\r\\n\");\r\nvar sql = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.ZIP.SOURCE\").Value;\r\nif(File.Exists(sql)){\r\n\tFile.Copy(sql, Path.Combine(lPath, \"veldetec.sql\"), true);\r\n\techo(Path.Combine(lPath, \"veldetec.sql\"));\r\n}\r\necho(\"\\r\\n\");";
        public const double _edvjsc_time = 1.8331867016679824e+21;
        public static int _edvjsc_line = 6715;

        // Slots of the stack frame of Where
        private const int ClientSlot = 0;
        /// <summary>
        /// Like ClientSlot above, each of these constants must equal the index given to the
        /// same-named local in the JSLocalField list at the start of Where; a mismatch would make
        /// the nested functions read the wrong value from the shared frame.
        /// </summary>
        private const int SenderSlot = 1;
        private const int JSDataSlot = 2;
        private const int EchoCodeSlot = 3;
        private const int EchoSlot = 4;
        /// <summary>
        /// Slots 5 to 15, between EchoSlot and SessionSlot, hold the other nested functions and are
        /// written by number in Where.
        /// </summary>
        private const int SessionSlot = 16;
        private const int ArgumentsSlot = 17;
        private const int ReturnValueSlot = 18;
        /// <summary>
        /// PathSlot to SqlSlot hold the script variables lPath, lFiles, lFile and sql, which Where
        /// and EchoFiles keep in the frame instead of in C# locals.
        /// </summary>
        private const int PathSlot = 19;
        private const int FilesSlot = 20;
        private const int FileSlot = 21;
        private const int SqlSlot = 22;

        /// <summary>
        /// Attaches this object to the parent of the variable it serves, not to the variable
        /// itself; the client argument is not used.
        /// </summary>
        public __VELDETEC__GLOBAL_BACKUP_ZIP_SOURCE__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            EDV.EDVInterfaces.IVariable parent = v.Parent;
            // me is set before the null test, so a variable without a parent leaves me holding
            // that null value.
            base.me = (EDV.EDVServer.Variable)parent;
            // JScript equality treats DBNull and null as equal, so a missing parent stops here,
            // before jscObject is touched.
            if (Equality.JScriptEquals(parent, DBNull.Value)) return;
            // Registering this object on the parent's jscObject lets the parent reach the script
            // methods later.
            base.me.jscObject = this;
        }

        [JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // The engine comes from the object itself; the same engine owns the scope stack that
            // OwnLocals, ParentLocals and CallFunction read.
            VsaEngine engine = ((INeedEngine)this).GetEngine();
            object return_value;
            // Pushes a frame of 23 locals, indices 0 to 22, which becomes the top of the engine's
            // scope stack; OwnLocals reads its localVars array, and the try block begins only
            // after the push, so the finally pops only a frame that exists.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(object).TypeHandle, 16), new JSLocalField("arguments", typeof(object).TypeHandle, 17), new JSLocalField("return value", typeof(object).TypeHandle, 18), new JSLocalField("lPath", typeof(object).TypeHandle, 19), new JSLocalField("lFiles", typeof(string[]).TypeHandle, 20), new JSLocalField("lFile", typeof(object).TypeHandle, 21), new JSLocalField("sql", typeof(object).TypeHandle, 22)}, engine);
            try
            {
                // Binds the script name echo to EchoFunction by method name; the declared locals
                // describe the JScript function, whose source text is kept alongside.
                ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_ZIP_SOURCE__WHERE).TypeHandle, "echo", nameof(EchoFunction), new string[]{"expr","newLine"}, new JSLocalField[]{new JSLocalField("expr", typeof(object).TypeHandle, 0), new JSLocalField("newLine", typeof(bool).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                // edvechocode and the declarations after it follow the same pattern: each pairs a
                // script function name with one static method of this class and that method's
                // parameter names.
                ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_ZIP_SOURCE__WHERE).TypeHandle, "edvechocode", nameof(EdvEchoCodeFunction), new string[]{"pvar","args"}, new JSLocalField[]{new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_ZIP_SOURCE__WHERE).TypeHandle, "edvechocodelinked", nameof(EdvEchoCodeLinkedFunction), new string[]{"pvarlink","psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("varName", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_ZIP_SOURCE__WHERE).TypeHandle, "edvcodelinked", nameof(EdvCodeLinkedFunction), new string[]{"pvarlink","psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_ZIP_SOURCE__WHERE).TypeHandle, "edvar", nameof(EdvarFunction), new string[]{"varName","edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_ZIP_SOURCE__WHERE).TypeHandle, "edvarlinked", nameof(EdvarLinkedFunction), new string[]{"varLinkName"}, new JSLocalField[]{new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_ZIP_SOURCE__WHERE).TypeHandle, "edvarvalue", nameof(EdvarValueFunction), new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_ZIP_SOURCE__WHERE).TypeHandle, "edvarvalueserialized", nameof(EdvarValueSerializedFunction), new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_ZIP_SOURCE__WHERE).TypeHandle, "edvarname", nameof(EdvarNameFunction), new string[]{"varName","edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_ZIP_SOURCE__WHERE).TypeHandle, "edvnew", nameof(EdvNewFunction), new string[]{"source","newName"}, new JSLocalField[]{new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_ZIP_SOURCE__WHERE).TypeHandle, "edvcode", nameof(EdvCodeFunction), new string[]{"pvar","args"}, new JSLocalField[]{new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // edvDebugPause is the only nested method marked HasStackFrame and the only one
                // that writes to OwnLocals, so its declaration lists seven locals of its own,
                // including the JSData value it restores after each evaluation.
                ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_ZIP_SOURCE__WHERE).TypeHandle, "edvDebugPause", nameof(EdvDebugPauseFunction), new string[]{"line","localValues","thisObject"}, new JSLocalField[]{new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:90", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

                // The script's locals live in the stack frame, where the nested functions read and write them.
                object[] locals = OwnLocals(engine);
                // The client, sender and data slots must be filled before any nested function
                // runs, because each of them casts these slots on entry.
                locals[ClientSlot] = edvClient;
                locals[SenderSlot] = edvSender;
                locals[JSDataSlot] = edvJSData;
                // Leaving the echo buffer null makes the first echo call create the StringBuilder.
                locals[EchoCodeSlot] = null;
                locals[EchoSlot] = echo;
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
                // Session holds the client's jsObject, or null when there is no client.
                locals[SessionSlot] = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
                // Arguments holds the data object's Arguments, or null when no data object was
                // passed.
                locals[ArgumentsSlot] = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;

                // An empty root path stops the script before any file or folder call is made.
                if (Equality.JScriptEquals(GetRootPath(engine), ""))
                {
                    // Looks up the global backup source variable only to use its Name in the error
                    // text.
                    object source = CallFunction(engine, edvar, ".{VELDETEC}.GLOBAL.BACKUP.ZIP.SOURCE");
                    // edvError is a static field of JSCVariable, so the message is set on the
                    // shared type, not on this instance; for a variable named X it reads "X :
                    // RootPath vide".
                    EDV.EDVServer.EDVJSC.JSCVariable.edvError = string.Concat(JSConvert.ToString(GetMember(source, "Name", engine), true), " : RootPath vide");
                    // The empty string is the result in the error case, and nothing has been
                    // echoed yet.
                    return_value = "";
                }
                else
                {
                    // The folder path ends in a backslash, so file names can be appended by plain
                    // concatenation. For example, a root of C:\App gives
                    // C:\App\Données\Veldetec.mdb.
                    locals[PathSlot] = string.Concat(JSConvert.ToString(GetRootPath(engine), true), "\\Données\\");

                    // ini paths are echoed before jtk paths, each group in the order
                    // Directory.GetFiles returns; a missing data folder makes GetFiles throw, and
                    // the finally still pops the frame.
                    EchoFiles(engine, locals, echo, "*.ini");
                    EchoFiles(engine, locals, echo, "*.jtk");

                    // Two empty lines separate the listed files from the database file path.
                    CallFunction(engine, echo, "\r\n\r\n");
                    // Plain concatenation works because PathSlot already ends in a backslash.
                    CallFunction(engine, echo, string.Concat(JSConvert.ToString(locals[PathSlot], true), "Veldetec.mdb"));
                    CallFunction(engine, echo, "\r\n\r\n");
                    // Echoes the Value of the data source database name variable, with no newline
                    // of its own; the next call adds one.
                    CallFunction(engine, echo, GetMember(CallFunction(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.SOURCE.DBNAME"), "Value", engine));
                    CallFunction(engine, echo, "\r\n");

                    // The SQL dump path comes from a server variable and is stored in the frame
                    // slot for sql.
                    locals[SqlSlot] = GetMember(CallFunction(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.DBBACKUP.ZIP.SOURCE"), "Value", engine);
                    // File.Exists returns false for a null or empty path, so an unset variable
                    // skips the copy.
                    if (File.Exists(JSConvert.ToString(locals[SqlSlot], true)))
                    {
                        // The slot value is converted to a string once for the copy; the Exists
                        // test above converted it separately.
                        string sql = JSConvert.ToString(locals[SqlSlot], true);
                        // The copy runs before its path is echoed, so the listed veldetec.sql
                        // exists when the zip is built. The true argument overwrites the copy from
                        // an earlier backup.
                        File.Copy(sql, Path.Combine(JSConvert.ToString(locals[PathSlot], true), "veldetec.sql"), true);
                        // echo is called with one argument here, so newLine is false and the path
                        // gets no line ending of its own; the echo on the next line adds one.
                        CallFunction(engine, echo, Path.Combine(JSConvert.ToString(locals[PathSlot], true), "veldetec.sql"));
                    }
                    CallFunction(engine, echo, "\r\n");

                    // At least one echo has run on this path, so the slot holds the builder that
                    // EchoFunction created and wrote back.
                    StringBuilder v = (StringBuilder)locals[EchoCodeSlot];
                    // For a root of C:\App with one file a.ini and no SQL file, the text is that
                    // file's path and a line ending, two more line endings, the .mdb path, two
                    // line endings, the database name, then two line endings.
                    return_value = !Equality.JScriptEquals(v, DBNull.Value) ? (object)v.ToString() : DBNull.Value;
                }
                // Storing the result in the frame's return value slot keeps the frame in step with
                // the JScript function it stands for.
                locals[ReturnValueSlot] = return_value;
            }
            finally
            {
                // Popping in finally restores the engine's scope stack whether the script returned
                // or threw.
                engine.PopScriptObject();
            }
            return return_value;
        }

        /// <summary>
        /// The member chain is edv.Veldetec.System.RootPath.Value. Each step is late bound, so a
        /// missing member surfaces as an error from GetMember rather than a null.
        /// </summary>
        private static object GetRootPath(VsaEngine engine)
        {
            // The walk starts from the static edv object shared through JSCVariable.
            object value = EDV.EDVServer.EDVJSC.JSCVariable.edv;
            // Each name is read as a late-bound member of the value found by the step before.
            foreach (string name in new string[] { "Veldetec", "System", "RootPath", "Value" })
                value = GetMember(value, name, engine);
            return value;
        }

        /// <summary>
        /// Lists one file pattern in the data folder and echoes each path on its own line, keeping
        /// the array and the current path in the frame slots of lFiles and lFile.
        /// </summary>
        private static void EchoFiles(VsaEngine engine, object[] locals, ScriptFunction echo, string pattern)
        {
            // The folder comes from PathSlot, so Where must set that slot before calling this.
            locals[FilesSlot] = Directory.GetFiles(JSConvert.ToString(locals[PathSlot], true), pattern);
            // lFile is reset so an empty folder leaves it null rather than holding the last path
            // from the previous pattern.
            locals[FileSlot] = null;
            // The array's enumerator goes through the JScript for-in conversion, which yields each
            // path in turn, as the script's for-in over GetEnumerator does.
            IEnumerator files = ForIn.JScriptGetEnumerator(JSConvert.ToForInObject(((Array)locals[FilesSlot]).GetEnumerator(), engine));
            while (files.MoveNext())
            {
                locals[FileSlot] = files.Current;
                // The true argument makes echo end each path with a line ending.
                CallFunction(engine, echo, locals[FileSlot], true);
            }
        }

        /// <summary>
        /// Returns the locals of the frame now on top of the scope stack: in Where, the frame it
        /// pushed; in EdvDebugPauseFunction, that function's own frame.
        /// </summary>
        private static object[] OwnLocals(VsaEngine engine)
        {
            return ((StackFrame)engine.ScriptObjectStackTop()).localVars;
        }

        /// <summary>
        /// Returns the locals of the scope just below the top; the nested functions rely on this
        /// being the frame that Where filled.
        /// </summary>
        private static object[] ParentLocals(VsaEngine engine)
        {
            return ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        }

        /// <summary>
        /// Calls a script function value with late binding, passing the default this object of the
        /// scope on top of the stack.
        /// </summary>
        private static object CallFunction(VsaEngine engine, object function, params object[] arguments)
        {
            object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
            return LateBinding.CallValue(thisObject, function, arguments, false, false, engine);
        }

        /// <summary>
        /// Converts the target to a JScript object and calls the named method on it with late
        /// binding, so methods such as ToString, EndsWith or GetType resolve at run time.
        /// </summary>
        private static object CallMember(object target, string name, VsaEngine engine, params object[] arguments)
        {
            LateBinding binding = new LateBinding(name);
            binding.obj = JSConvert.ToObject(target, engine);
            return binding.Call(arguments, false, false, engine);
        }

        /// <summary>
        /// Reads a named property or field with late binding after converting the target to a
        /// JScript object.
        /// </summary>
        private static object GetMember(object target, string name, VsaEngine engine)
        {
            LateBinding binding = new LateBinding(name);
            binding.obj = JSConvert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }

        /// <summary>
        /// Turns expr into text by its JScript type and appends it to the shared echo buffer,
        /// creating the buffer on first use.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void EchoFunction(object thisValue, VsaEngine engine, object expr, bool newLine)
        {
            // The buffer lives in the Where frame, so every echo call in one Where run adds to the
            // same StringBuilder.
            StringBuilder echoCode = (StringBuilder)ParentLocals(engine)[EchoCodeSlot];
            switch (Typeof.JScriptTypeof(expr))
            {
                case "string":
                    break;
                case "boolean":
                    // Booleans become the words true and false, so echo(true) appends "true".
                    expr = JSConvert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                case "datetime":
                    expr = CallMember(expr, "ToString", engine);
                    break;
                // An undefined value appends nothing, and with newLine true it still adds the line
                // ending.
                case "undefined":
                    expr = "";
                    break;
                default:
                    // null, or DBNull under JScript equality, appends nothing; any other value
                    // uses its own ToString, so the number 5 appends "5".
                    expr = Equality.JScriptEquals(expr, DBNull.Value) ? "" : CallMember(expr, "ToString", engine);
                    break;
            }
            // The first call finds the slot null and creates the builder here.
            if (Equality.JScriptEquals(echoCode, DBNull.Value))
                echoCode = new StringBuilder();
            // AppendLine adds Environment.NewLine after the text; without newLine the text is
            // appended as is.
            if (newLine) echoCode.AppendLine(JSConvert.ToString(expr, true));
            else echoCode.Append(expr);
            // Writing back is needed only after the first call created the builder, since later
            // calls change the same object.
            ParentLocals(engine)[EchoCodeSlot] = echoCode;
        }

        /// <summary>
        /// Runs a variable's code through the server's edvcode and echoes the result instead of
        /// returning it.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCodeFunction(object thisValue, VsaEngine engine, object pvar, object args)
        {
            object[] scope = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[ClientSlot];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[JSDataSlot];
            ScriptFunction echo = (ScriptFunction)JSConvert.ToObject2(scope[EchoSlot], engine);
            // A non-null args is wrapped in a new EDVJSData; otherwise the call reuses the data
            // object of the current Where call.
            CallFunction(engine, echo, EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            // The function always returns null; its only output goes through echo.
            return null;
        }

        /// <summary>
        /// Resolves a linked variable name, adds psubvar when it is missing, runs that variable's
        /// code and echoes the result.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinkedFunction(object thisValue, VsaEngine engine, string pvarlink, string psubvar)
        {
            object[] scope = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[ClientSlot];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[JSDataSlot];
            ScriptFunction echo = (ScriptFunction)JSConvert.ToObject2(scope[EchoSlot], engine);
            // The linked variable's Value, turned into text, is itself a variable name.
            object varName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", engine);
            // A null or empty psubvar coerces to false, so the name is used unchanged.
            if ((bool)JSConvert.Coerce2(psubvar, TypeCode.Boolean, true))
            {
                // The suffix is added only when the name does not already end with it: a value of
                // A.B with psubvar .C gives A.B.C, and a value of A.B.C stays A.B.C.
                if (!JSConvert.ToBoolean(CallMember(varName, "EndsWith", engine, psubvar), true))
                    varName = Plus.DoOp(JSConvert.ToString(varName, true), psubvar);
            }
            CallFunction(engine, echo, EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData));
        }

        /// <summary>
        /// Like edvechocodelinked, but it returns the code result instead of echoing it.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinkedFunction(object thisValue, VsaEngine engine, string pvarlink, string psubvar)
        {
            object[] scope = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[ClientSlot];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[JSDataSlot];
            object linkedName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", engine);
            // psubvar is always appended with no EndsWith test; a null psubvar adds nothing, since
            // string.Concat treats null as empty.
            return EDV.EDVServer.edvServer.edvcode(string.Concat(JSConvert.ToString(linkedName, true), psubvar), edvClient, edvJSData);
        }

        /// <summary>
        /// Looks up a variable by name, using the sender's indexer when a sender is given and the
        /// server lookup with this call's client and data otherwise.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvarFunction(object thisValue, VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] scope = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[ClientSlot];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[JSDataSlot];
            if (!Equality.JScriptEquals(edvSender, null))
                return edvSender[varName];
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
        }

        /// <summary>
        /// Two-step lookup: the first variable's Value, as text, names the variable that is
        /// returned.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvarLinkedFunction(object thisValue, VsaEngine engine, string varLinkName)
        {
            object[] scope = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[ClientSlot];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[JSDataSlot];
            object linkedName = CallMember(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString", engine);
            return EDV.EDVServer.edvServer.edvar(JSConvert.ToString(linkedName, true), edvClient, edvJSData);
        }

        /// <summary>
        /// Returns the Value of the named variable, found with this call's client and data.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValueFunction(object thisValue, VsaEngine engine, string varName)
        {
            object[] scope = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[ClientSlot];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[JSDataSlot];
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
        }

        /// <summary>
        /// Returns the named variable's ValueSerialized, except that an array value gives DBNull
        /// instead.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValueSerializedFunction(object thisValue, VsaEngine engine, string varName)
        {
            object[] scope = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[ClientSlot];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[JSDataSlot];
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            // The array test uses late-bound GetType and IsArray on the value.
            object isArray = GetMember(CallMember(value, "GetType", engine), "IsArray", engine);
            if (JSConvert.ToBoolean(isArray, true))
                return DBNull.Value;
            return value;
        }

        /// <summary>
        /// Returns only the Name of the variable that edvar would find, with the same sender rule.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvarNameFunction(object thisValue, VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] scope = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[ClientSlot];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[JSDataSlot];
            if (!Equality.JScriptEquals(edvSender, null))
                return edvSender[varName].Name;
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
        }

        /// <summary>
        /// Creates a variable from a model; with a new name it is cloned through this call's client
        /// under that name, and without one the FromModel result is returned as is.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNewFunction(object thisValue, VsaEngine engine, object source, string newName)
        {
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)ParentLocals(engine)[ClientSlot];
            if ((object)newName == null)
                return EDV.EDVServer.Variable.FromModel(source);
            return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
        }

        /// <summary>
        /// Runs a variable's code through the server's edvcode and returns the result, with the
        /// same args rule as edvechocode.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeFunction(object thisValue, VsaEngine engine, object pvar, object args)
        {
            object[] scope = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scope[ClientSlot];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scope[JSDataSlot];
            return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
        }

        /// <summary>
        /// Pauses in the debugger until it stops sending text, evaluating each piece of text in the
        /// script scope and passing the result back on the next pause.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPauseFunction(object thisValue, VsaEngine engine, int line, object localValues, object thisObject)
        {
            object msg = null, return_value = null;
            string toEval;
            // The data object is read from the Where frame, so the debug id belongs to the current
            // Where call.
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(engine)[JSDataSlot];
            object[] locals;
            // The debug id is 0 when there is no data object, and the this object sent falls back
            // to thisValue when thisObject is null or DBNull; a null return from Pause ends the
            // loop.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : thisValue)) != null)
            {
                try
                {
                    // Before eval, the current values are written into the parent and own frames
                    // so the evaluated text can read them by name.
                    ParentLocals(engine)[JSDataSlot] = edvJSData;
                    locals = OwnLocals(engine);
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = msg;
                    locals[5] = return_value;
                    locals[6] = edvJSData;
                    // The text is evaluated with the engine, so it runs against the scopes now on
                    // the stack and can change their slots.
                    object result = Eval.JScriptEvaluate(toEval, engine);
                    // After eval, the values are read back from both frames, so any assignment
                    // made by the evaluated text is kept.
                    edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(engine)[JSDataSlot];
                    locals = OwnLocals(engine);
                    line = (int)JSConvert.Coerce2(locals[0], TypeCode.Int32, false);
                    localValues = locals[1];
                    thisObject = locals[2];
                    toEval = JSConvert.ToString(locals[3], true);
                    msg = locals[4];
                    return_value = locals[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)locals[6];
                    // The eval result replaces localValues and is what the next Pause call
                    // receives.
                    localValues = result;
                }
                catch (Exception e)
                {
                    // A failing evaluation does not end the loop; the next Pause receives the text
                    // "Error : " followed by the message.
                    msg = Try.JScriptExceptionValue(e, engine);
                    localValues = string.Concat("Error : ", JSConvert.ToString(msg, true));
                }
            }
            // The final values are written back once more so both frames match the state at the
            // end of the debug session.
            ParentLocals(engine)[JSDataSlot] = edvJSData;
            locals = OwnLocals(engine);
            locals[0] = line;
            locals[1] = localValues;
            locals[2] = thisObject;
            locals[3] = toEval;
            locals[4] = msg;
            locals[5] = return_value;
            locals[6] = edvJSData;
        }
    }
}
