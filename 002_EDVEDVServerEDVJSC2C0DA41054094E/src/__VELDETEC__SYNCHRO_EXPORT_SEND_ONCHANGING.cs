/*
 * Distributes finished export files to per-destination folders when the variable
 * ".{VELDETEC}.SYNCHRO.EXPORT.SEND" is changing. ValueFromScript reads the export root, lists
 * "*.jso.ok" marker files, and selects the enabled relation rows for the local station. It creates
 * a "To <Distant>" folder per row and a dated "Done" folder, copies each data file and its marker
 * into every destination folder, then moves the data file to Done and deletes its marker. Media
 * flags gathered from the rows decide whether the Ftp and Dir Where calls run afterwards. The
 * static helper functions read the client and request data from slots 0 and 2 of the frame
 * ValueFromScript pushes, so StoreLocals must fill that frame before any helper is called.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    [System.Serializable()]
    public class __VELDETEC__SYNCHRO_EXPORT_SEND_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {
        /// <summary>
        /// Runs once per type, before any instance exists, so the source text and line value are in
        /// place for every instance.
        /// </summary>
        static __VELDETEC__SYNCHRO_EXPORT_SEND_ONCHANGING() {
            // JScript text of the on-change handler, kept as a string; the steps ValueFromScript
            // carries out follow the structure of this text.
            _edvjsc_source =
 "if(edvar(\".{VELDETEC}.SYNCHRO.EXPORT.SEND\").Changing) {\r\n\tvar rootPath = edv.Jarlo" +
 "t.Synchro.Path.Export.Value;\r\n\tvar files = Directory.GetFiles(rootPath, \"*.jso" +
 ".ok\");\r\n\r\n\tvar dests = edv.Veldetec.Synchro.Relations.edvar.Value.Select(\r\n\t\t" +
 "\"Local = \'\" + edv.Veldetec.System.Poste.Key.Value + \"\'\"\r\n\t\t+ \" AND Enabled\"\r" +
 "\n\t\t+ \" AND (Directions IS NULL OR Directions >= 0)\");\r\n\tif(dests.Length == 0" +
 ") return(\"aucun destinataire\");\r\n\r\n\tvar path;\r\n\tvar media = {};\r\n\tfor(var " +
 "dest in dests.GetEnumerator()){\r\n\t\tpath = rootPath + \"To \" + dest[\"Distant\"];" +
 "\r\n\t\tif(!Directory.Exists(path))\r\n\t\t\tDirectory.CreateDirectory(path);\r\n\t\tif" +
 "(dest[\"MediaEnabled\"])\r\n\t\t\tmedia[dest[\"Media\"]] = true;\r\n\t}\r\n\r\n\t\r\n\tvar d" +
 "onePath = rootPath + \"Done\\\\\" + DateTime.Now.AddHours(-5).ToString(\"yy.MM.dd\") + " +
 "\"\\\\\";\r\n\tif(!Directory.Exists(donePath))\r\n\t\tDirectory.CreateDirectory(donePath" +
 ");\r\n\r\n\tfor(var i : int = 0; i < files.Length; i++){\r\n\t\tvar file = files[i].S" +
 "ubstring(0, files[i].Length - 3);\r\n\t\tif(!File.Exists(file)){\r\n\t\t\tFile.Delete(" +
 "files[i]);\r\n\t\t\tcontinue;\r\n\t\t}\r\n\t\tfor(var dest in dests.GetEnumerator()){\r\n\t" +
 "\t\tFile.Copy(file, rootPath + \"To \" + dest[\"Distant\"] + \"\\\\\" + Path.GetFileName(" +
 "file), true);\r\n\t\t\tFile.Copy(file + \".ok\", rootPath + \"To \" + dest[\"Distant\"] + " +
 "\"\\\\\" + Path.GetFileName(file) + \".ok\", true);\r\n\t\t}\r\n\r\n\t\t\r\n\t\tif(File.Exi" +
 "sts(donePath + Path.GetFileName(file)))\r\n\t\t\tFile.Delete(donePath + Path.GetFileName" +
 "(file));\r\n\t\tFile.Move(file, donePath + Path.GetFileName(file));\r\n\t\tFile.Delete" +
 "(file + \".ok\");\r\n\t}\r\n\t\r\n\t\r\n\tif(media.Ftp)\r\n\t\tedv.Veldetec.Synchro.Export.S" +
 "end.Ftp.Where({\r\n\t\t\t\"rootPath\" : rootPath\r\n\t\t\t, \"dests\" : dests\r\n\t\t}, edvCl" +
 "ient);\r\n\tif(media.Dir){\r\n\t\tedv.Veldetec.Synchro.Export.Send.Dir.Where({\r\n\t\t\t\"ro" +
 "otPath\" : rootPath\r\n\t\t\t, \"dests\" : dests\r\n\t\t}, edvClient);\r\n\t}\r\n\r\n}\r\n";
            // Assigned together with the source text in the static constructor; the shown code
            // never changes it afterwards.
            _edvjsc_line = 53923;
        }
        /// <summary>
        /// Static, so one copy is shared by every instance of this handler class.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.8331867016681017e+21;
        public static int _edvjsc_line;
        
        private  void kue() {
        }
        
        /// <summary>
        /// Links the handler to its variable; the client argument is not used here.
        /// </summary>
        public  __VELDETEC__SYNCHRO_EXPORT_SEND_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            kue();
            // The assignment to me happens inside the condition, so me is set even when v compares
            // equal to DBNull under JScript equality and the constructor returns early without
            // linking back.
            if (Microsoft.JScript.Equality.JScriptEquals(((object)(this.me = v)), ((object)(System.DBNull.Value)))) {
                return;
            }
            // Stores this object on the variable, so the variable can reach its handler through
            // jscObject.
            this.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }
        
        /// <summary>
        /// HasStackFrame matches the explicit PushStackFrameForMethod call below; the frame it
        /// pushes is what the helper functions read as their parent.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Pushes a frame with 24 named slots. Their order is a contract: StoreLocals copies
            // values by position, and every helper reads edvClient from slot 0 and edvJSData from
            // slot 2, so inserting or reordering a slot here breaks those reads.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, ((byte)(0))),
                    new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, ((byte)(1))),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, ((byte)(2))),
                    new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, ((byte)(3))),
                    new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, ((byte)(4))),
                    new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, ((byte)(5))),
                    new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, ((byte)(6))),
                    new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, ((byte)(7))),
                    new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, ((byte)(8))),
                    new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, ((byte)(9))),
                    new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, ((byte)(10))),
                    new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, ((byte)(11))),
                    new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, ((byte)(12))),
                    new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, ((byte)(13))),
                    new Microsoft.JScript.JSLocalField("rootPath", typeof(object).TypeHandle, ((byte)(14))),
                    new Microsoft.JScript.JSLocalField("files", typeof(string[]).TypeHandle, ((byte)(15))),
                    new Microsoft.JScript.JSLocalField("dests", typeof(object).TypeHandle, ((byte)(16))),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, ((byte)(17))),
                    new Microsoft.JScript.JSLocalField("path", typeof(object).TypeHandle, ((byte)(18))),
                    new Microsoft.JScript.JSLocalField("media", typeof(object).TypeHandle, ((byte)(19))),
                    new Microsoft.JScript.JSLocalField("dest", typeof(object).TypeHandle, ((byte)(20))),
                    new Microsoft.JScript.JSLocalField("donePath", typeof(object).TypeHandle, ((byte)(21))),
                    new Microsoft.JScript.JSLocalField("i", typeof(int).TypeHandle, ((byte)(22))),
                    new Microsoft.JScript.JSLocalField("file", typeof(string).TypeHandle, ((byte)(23)))}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // Locals start as null so the first StoreLocals call can copy all 24 values into the
            // frame before any of them has been computed.
            object rootPath = null;
            string[] files = null;
            object dests = null;
            object returnValue = null;
            object path = null;
            object media = null;
            object dest = null;
            object donePath = null;
            int i = 0;
            string file = null;
            // The finally block pops the frame pushed above even when a directory or file
            // operation throws partway through.
            try {
                // Declares the edvcodelinked script function: it reads the variable named
                // pvarlink, appends psubvar to the string form of its Value, and runs that as code
                // through edvServer.edvcode.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_SEND_ONCHANGING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, ((byte)(0))),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, ((byte)(1))),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, ((byte)(2))),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, ((byte)(3))),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, ((byte)(4)))}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t" +
                        "\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJS" +
                        "Data).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvar: when a sender variable is supplied it indexes the sender by
                // name, otherwise it looks the name up through edvServer.edvar with the current
                // client and request data.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_SEND_ONCHANGING).TypeHandle, "edvar", "edvar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, ((byte)(0))),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, ((byte)(1))),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, ((byte)(2))),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, ((byte)(3))),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, ((byte)(4)))}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {" +
                        "\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\tre" +
                        "turn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvarlinked, a two-step lookup: the Value of the first variable is used
                // as the name of the second. If variable "A" holds ".X.Y", edvarlinked("A")
                // returns the variable ".X.Y".
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_SEND_ONCHANGING).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, ((byte)(0))),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, ((byte)(1))),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, ((byte)(2))),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, ((byte)(3)))}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvSer" +
                        "ver.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.To" +
                        "String(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvarvalue, which returns only the Value of the named variable rather
                // than the variable itself.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_SEND_ONCHANGING).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, ((byte)(0))),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, ((byte)(1))),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, ((byte)(2))),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, ((byte)(3)))}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varNa" +
                        "me, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvarvalueserialized, which returns the variable's ValueSerialized
                // unless that value's type is an array.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_SEND_ONCHANGING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, ((byte)(0))),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, ((byte)(1))),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, ((byte)(2))),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, ((byte)(3))),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, ((byte)(4)))}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServe" +
                        "r.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (" +
                        "value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t" +
                        "\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvarname, which returns the Name of a variable found the same way
                // edvar finds it.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_SEND_ONCHANGING).TypeHandle, "edvarname", "edvarname", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, ((byte)(0))),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, ((byte)(1))),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, ((byte)(2))),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, ((byte)(3))),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, ((byte)(4)))}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : S" +
                        "tring {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName" +
                        "].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData" +
                        ").Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvnew: without a new name it builds a variable from the model source;
                // with one, it asks the client to clone that variable under the new name.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_SEND_ONCHANGING).TypeHandle, "edvnew", "edvnew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, ((byte)(0))),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, ((byte)(1))),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, ((byte)(2))),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, ((byte)(3)))}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName =" +
                        "= undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvC" +
                        "lient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvcode, which runs code through edvServer.edvcode and wraps args in a
                // fresh EDVJSData when args are supplied.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_SEND_ONCHANGING).TypeHandle, "edvcode", "edvcode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, ((byte)(0))),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, ((byte)(1))),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, ((byte)(2))),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, ((byte)(3))),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, ((byte)(4)))}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.e" +
                        "dvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSDa" +
                        "ta(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvDebugPause, the only declaration here with true as the first flag,
                // matching the HasStackFrame attribute on the edvDebugPause method, which keeps
                // its own locals in a frame for the evaluated text.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_SEND_ONCHANGING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, ((byte)(0))),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, ((byte)(1))),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, ((byte)(2))),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, ((byte)(3))),
                            new Microsoft.JScript.JSLocalField("msg:709", typeof(object).TypeHandle, ((byte)(4))),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, ((byte)(5))),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, ((byte)(6)))}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : " +
                        "void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pau" +
                        "se(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, " +
                        "thisObject == undefined || thisObject == null ? this : thisObject) ) " +
                        "!= null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tc" +
                        "atch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Script-visible session object: the client's jsObject, or null when edvClient
                // compares equal to DBNull.
                object session = !Microsoft.JScript.Equality.JScriptEquals(((object)(edvClient)), ((object)(System.DBNull.Value))) ? ((object)(edvClient.jsObject)) : null;
                // Script-visible arguments: the request's Arguments, or null when edvJSData
                // compares equal to DBNull.
                object arguments = !Microsoft.JScript.Equality.JScriptEquals(((object)(edvJSData)), ((object)(System.DBNull.Value))) ? ((object)(edvJSData.Arguments)) : null;
                // Must run before the first helper call on the next line, because edvar reads
                // edvClient and edvJSData back out of slots 0 and 2 of this frame.
                StoreLocals(engine, new object[] {
                        edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause,
                        session, arguments, rootPath, files, dests, returnValue, path, media, dest, donePath, i, file});
                // Only the name is passed, so edvSender arrives empty inside edvar and the lookup
                // goes through edvServer.edvar instead of a sender indexer.
                object sendVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                        ".{VELDETEC}.SYNCHRO.EXPORT.SEND"}, false, false, engine);
                // When the variable is not changing, nothing is read, created, copied or moved,
                // and the method returns null.
                if (Microsoft.JScript.Convert.ToBoolean(GetMember(engine, sendVariable, "Changing"), true)) {
                    // The export root is joined directly with "To " and "Done\\", so it has to end
                    // with a path separator. A root "R\\" and Distant "B" give "R\\To B"; without
                    // the separator they give "RTo B".
                    rootPath = GetMember(engine, EDV.EDVServer.EDVJSC.JSCVariable.edv, "Veldetec", "Synchro", "Path", "Export", "Value");
                    // Only marker files are listed. Each marker "x.jso.ok" stands for a data file
                    // "x.jso" in the same folder, and the marker drives whether that file is
                    // processed.
                    files = System.IO.Directory.GetFiles(Microsoft.JScript.Convert.ToString(rootPath, true), "*.jso.ok");
                    // The relation table for synchronisation; it is filtered below by the local
                    // station key.
                    object relations = GetMember(engine, EDV.EDVServer.EDVJSC.JSCVariable.edv, "Veldetec", "Synchro", "Relations", "edvar", "Value");
                    // Keeps rows whose Local equals this station's key, whose Enabled is true, and
                    // whose Directions is either null or at least 0. With key K the filter reads:
                    // Local = 'K' AND Enabled AND (Directions IS NULL OR Directions >= 0).
                    string filter = string.Concat(
                        "Local = '",
                        Microsoft.JScript.Convert.ToString(GetMember(engine, EDV.EDVServer.EDVJSC.JSCVariable.edv, "Veldetec", "System", "Poste", "Key", "Value"), true),
                        "'",
                        " AND Enabled",
                        " AND (Directions IS NULL OR Directions >= 0)");
                    // dests is used three ways below: for its Length, through GetEnumerator for
                    // each loop, and as an argument to the Ftp and Dir calls.
                    dests = CallMember(engine, relations, "Select", new object[] { filter });
                    // An Equality built for JSToken.Equal gives loose JScript ==, so a Length of
                    // any numeric type equal to zero matches.
                    Microsoft.JScript.Equality lengthEquality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
                    // With no matching rows, no folders are created, no files are touched, and the
                    // text below is the only result.
                    if (lengthEquality.EvaluateEquality(GetMember(engine, dests, "Length"), 0)) {
                        returnValue = "aucun destinataire";
                    }
                    else {
                        // A plain script object used as a set of media names; each enabled medium
                        // becomes a property set to true.
                        media = engine.GetOriginalObjectConstructor().ConstructObject();
                        dest = null;
                        // First pass over the rows: creates a folder for each destination and
                        // collects media. It runs before any copy so every target folder exists
                        // when files are copied.
                        System.Collections.IEnumerator destEnumerator = GetForInEnumerator(engine, dests);
                        while (destEnumerator.MoveNext()) {
                            dest = destEnumerator.Current;
                            // Destination folder name is the root plus "To " plus the row's
                            // Distant value. Two rows with the same Distant share one folder.
                            path = string.Concat(Microsoft.JScript.Convert.ToString(rootPath, true), "To ", Microsoft.JScript.Convert.ToString(GetItem(engine, dest, "Distant"), true));
                            // Checking first keeps the call from repeating work for folders
                            // created by an earlier run or an earlier row.
                            if (!System.IO.Directory.Exists(Microsoft.JScript.Convert.ToString(path, true))) {
                                System.IO.Directory.CreateDirectory(Microsoft.JScript.Convert.ToString(path, true));
                            }
                            // Only rows whose MediaEnabled is true contribute their Media name.
                            // Repeated names collapse to one property, so three rows with Media
                            // "Ftp" still lead to a single Ftp call.
                            if (Microsoft.JScript.Convert.ToBoolean(GetItem(engine, dest, "MediaEnabled"), true)) {
                                object mediaTarget = media;
                                // Sets media[row's Media] = true; property names are
                                // case-sensitive, so only the exact names "Ftp" and "Dir" trigger
                                // the calls below.
                                Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(mediaTarget, new object[] { GetItem(engine, dest, "Media") }, true);
                            }
                        }
                        // Day folder under "Done\\" is named from the current time minus five
                        // hours in yy.MM.dd form. At 04:59 files go to the previous day's folder,
                        // and from 05:00 on they go to the current day's folder.
                        donePath = string.Concat(Microsoft.JScript.Convert.ToString(rootPath, true), "Done\\", System.DateTime.Now.AddHours(((double)(-5))).ToString("yy.MM.dd"), "\\");
                        // Created once per run, before the file loop, so every move below has an
                        // existing target folder.
                        if (!System.IO.Directory.Exists(Microsoft.JScript.Convert.ToString(donePath, true))) {
                            System.IO.Directory.CreateDirectory(Microsoft.JScript.Convert.ToString(donePath, true));
                        }
                        // Processes each marker in the order GetFiles returned them; the increment
                        // is checked, so an int overflow throws instead of wrapping.
                        for (i = 0; i < files.Length; i = checked((i + 1))) {
                            // Drops the last three characters ".ok" from the marker path, so
                            // "x.jso.ok" becomes "x.jso".
                            file = files[i].Substring(0, checked((files[i].Length - 3)));
                            // A marker without its data file is deleted and skipped, so it does
                            // not come back on the next run.
                            if (!System.IO.File.Exists(file)) {
                                System.IO.File.Delete(files[i]);
                                continue;
                            }
                            // Second pass over the rows, restarted for each file through a fresh
                            // enumerator, so every destination receives every file.
                            dest = null;
                            System.Collections.IEnumerator copyEnumerator = GetForInEnumerator(engine, dests);
                            while (copyEnumerator.MoveNext()) {
                                dest = copyEnumerator.Current;
                                // Copies the data file first, overwriting any older copy of the
                                // same name, so in each destination folder the data is in place
                                // before its marker arrives.
                                System.IO.File.Copy(file, string.Concat(new string[] {
                                        Microsoft.JScript.Convert.ToString(rootPath, true),
                                        "To ",
                                        Microsoft.JScript.Convert.ToString(GetItem(engine, dest, "Distant"), true),
                                        "\\",
                                        System.IO.Path.GetFileName(file)}), true);
                                // Copies the marker after the data, also with overwrite, keeping
                                // the same file name plus ".ok".
                                System.IO.File.Copy(file + ".ok", string.Concat(new string[] {
                                        Microsoft.JScript.Convert.ToString(rootPath, true),
                                        "To ",
                                        Microsoft.JScript.Convert.ToString(GetItem(engine, dest, "Distant"), true),
                                        "\\",
                                        System.IO.Path.GetFileName(file),
                                        ".ok"}), true);
                            }
                            // Target path in the day's Done folder, named like the data file
                            // without the marker suffix.
                            string doneFile = Microsoft.JScript.Convert.ToString(donePath, true) + System.IO.Path.GetFileName(file);
                            // Removes an earlier copy first because File.Move throws when the
                            // target already exists; a file sent twice on the same day keeps only
                            // the latest version.
                            if (System.IO.File.Exists(doneFile)) {
                                System.IO.File.Delete(doneFile);
                            }
                            // Moves rather than copies, so the data file leaves the export root
                            // once every destination has a copy.
                            System.IO.File.Move(file, doneFile);
                            // The marker is deleted last. If a copy or the move throws, the marker
                            // stays and the exception leaves the loop, so later markers are not
                            // processed in this run.
                            System.IO.File.Delete(file + ".ok");
                        }
                        // Runs only after every file has been copied and moved. When no enabled
                        // row named the medium "Ftp", the property is absent and converts to
                        // false.
                        if (Microsoft.JScript.Convert.ToBoolean(GetMember(engine, media, "Ftp"), true)) {
                            object ftp = GetMember(engine, EDV.EDVServer.EDVJSC.JSCVariable.edv, "Veldetec", "Synchro", "Export", "Send", "Ftp");
                            // A fresh script object carrying rootPath and dests, passed together
                            // with the client to the Ftp Where call.
                            Microsoft.JScript.JSObject ftpArguments = engine.GetOriginalObjectConstructor().ConstructObject();
                            ftpArguments.SetMemberValue2("rootPath", rootPath);
                            ftpArguments.SetMemberValue2("dests", dests);
                            CallMember(engine, ftp, "Where", new object[] { ftpArguments, edvClient });
                        }
                        // Checked independently of the Ftp branch, so rows can trigger both calls
                        // in one run, Ftp first.
                        if (Microsoft.JScript.Convert.ToBoolean(GetMember(engine, media, "Dir"), true)) {
                            object dir = GetMember(engine, EDV.EDVServer.EDVJSC.JSCVariable.edv, "Veldetec", "Synchro", "Export", "Send", "Dir");
                            // Builds the same pair of values for the Dir call, in a separate
                            // object.
                            Microsoft.JScript.JSObject dirArguments = engine.GetOriginalObjectConstructor().ConstructObject();
                            dirArguments.SetMemberValue2("rootPath", rootPath);
                            dirArguments.SetMemberValue2("dests", dests);
                            CallMember(engine, dir, "Where", new object[] { dirArguments, edvClient });
                        }
                    }
                }
                // Writes the final values of all 24 locals back into the frame before it is
                // popped; an exception thrown earlier skips this step.
                StoreLocals(engine, new object[] {
                        edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause,
                        session, arguments, rootPath, files, dests, returnValue, path, media, dest, donePath, i, file});
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            return returnValue;
        }
        
        /// <summary>
        /// Copies values by position into the locals of the frame at the top of the engine's stack;
        /// values must not be longer than that frame's slot array.
        /// </summary>
        private static void StoreLocals(Microsoft.JScript.Vsa.VsaEngine engine, object[] values) {
            // The top of the stack here is the frame pushed in ValueFromScript, because no other
            // frame is pushed between that push and these calls.
            object[] localVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
            System.Array.Copy(values, localVars, values.Length);
        }
        
        /// <summary>
        /// Resolves a chain of member names from target, each step converting the previous result
        /// to an object first. Passing edv with "Veldetec", "Synchro", "Path", "Export", "Value"
        /// yields edv.Veldetec.Synchro.Path.Export.Value.
        /// </summary>
        private static object GetMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, params string[] names) {
            object value = target;
            foreach (string name in names) {
                Microsoft.JScript.LateBinding member = new Microsoft.JScript.LateBinding(name);
                member.obj = Microsoft.JScript.Convert.ToObject(value, engine);
                // GetNonMissingValue gives the member's value for each name in turn; with no names
                // the target itself is returned unchanged.
                value = member.GetNonMissingValue();
            }
            return value;
        }
        
        /// <summary>
        /// Calls a named method on target with late binding, converting target to a script object
        /// first so both script and .NET objects are handled.
        /// </summary>
        private static object CallMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, object[] args) {
            Microsoft.JScript.LateBinding member = new Microsoft.JScript.LateBinding(name);
            member.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return member.Call(args, false, false, engine);
        }
        
        /// <summary>
        /// Reads target[key] for rows: CallValue with the bracket flag set performs index access
        /// rather than a function call.
        /// </summary>
        private static object GetItem(Microsoft.JScript.Vsa.VsaEngine engine, object target, string key) {
            return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), target, new object[] {
                    key}, false, true, engine);
        }
        
        /// <summary>
        /// Calls GetEnumerator on target and wraps the result so it can be walked with the same
        /// for-in rules the script text uses.
        /// </summary>
        private static System.Collections.IEnumerator GetForInEnumerator(Microsoft.JScript.Vsa.VsaEngine engine, object target) {
            object enumerable = CallMember(engine, target, "GetEnumerator", new object[0]);
            return Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(enumerable, engine));
        }
        
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            object session;
            // The parent of the top scope is the frame ValueFromScript pushed, which holds
            // edvClient at slot 0 and edvJSData at slot 2.
            Microsoft.JScript.StackFrame edvcodelinked = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop())).GetParent()));
            object[] localVars = edvcodelinked.localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            ((Microsoft.JScript.ScriptObject)(edvcodelinked)).GetParent();
            Microsoft.JScript.LateBinding ToString = new Microsoft.JScript.LateBinding("ToString");
            // ToString is called with late binding, so any Value type with a ToString works, and
            // its result is converted to a string.
            ToString.obj = Microsoft.JScript.Convert.ToObject(((object)(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value)), v);
            session = EDV.EDVServer.edvServer.edvcode(((object)((Microsoft.JScript.Convert.ToString(ToString.Call(new object[0], false, false, v), true) + psubvar))), edvClient, edvJSData);
            // Writes the same two values back to the parent frame after the call, keeping slots 0
            // and 2 in step with this function's copies.
            Microsoft.JScript.StackFrame edvcodelinked0 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop())).GetParent()));
            object[] localVars0 = edvcodelinked0.localVars;
            localVars0[0] = ((object)(edvClient));
            localVars0[2] = ((object)(edvJSData));
            ((Microsoft.JScript.ScriptObject)(edvcodelinked0)).GetParent();
            return session;
        }
        
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.StackFrame edvar = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop())).GetParent()));
            object[] localVars = edvar.localVars;
            EDV.EDVInterfaces.IVariable session;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            ((Microsoft.JScript.ScriptObject)(edvar)).GetParent();
            // JScript equality with null, so a missing sender argument also takes the server
            // lookup branch.
            if (!Microsoft.JScript.Equality.JScriptEquals(((object)(edvSender)), null)) {
                session = edvSender[varName];
            }
            else {
                session = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.StackFrame edvar0 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop())).GetParent()));
            object[] localVars0 = edvar0.localVars;
            localVars0[0] = ((object)(edvClient));
            localVars0[2] = ((object)(edvJSData));
            ((Microsoft.JScript.ScriptObject)(edvar0)).GetParent();
            return session;
        }
        
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.StackFrame edvarlinked = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop())).GetParent()));
            object[] localVars = edvarlinked.localVars;
            EDV.EDVInterfaces.IVariable session;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            ((Microsoft.JScript.ScriptObject)(edvarlinked)).GetParent();
            Microsoft.JScript.LateBinding ToString = new Microsoft.JScript.LateBinding("ToString");
            ToString.obj = Microsoft.JScript.Convert.ToObject(((object)(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value)), v);
            session = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(ToString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.StackFrame edvarlinked0 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop())).GetParent()));
            object[] localVars0 = edvarlinked0.localVars;
            localVars0[0] = ((object)(edvClient));
            localVars0[2] = ((object)(edvJSData));
            ((Microsoft.JScript.ScriptObject)(edvarlinked0)).GetParent();
            return session;
        }
        
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.StackFrame edvarvalue = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop())).GetParent()));
            object[] localVars = edvarvalue.localVars;
            object session;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            ((Microsoft.JScript.ScriptObject)(edvarvalue)).GetParent();
            session = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.StackFrame edvarvalue0 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop())).GetParent()));
            object[] localVars0 = edvarvalue0.localVars;
            localVars0[0] = ((object)(edvClient));
            localVars0[2] = ((object)(edvJSData));
            ((Microsoft.JScript.ScriptObject)(edvarvalue0)).GetParent();
            return session;
        }
        
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.StackFrame edvarvalueserialized = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop())).GetParent()));
            object[] localVars = edvarvalueserialized.localVars;
            object session;
            object session0;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            ((Microsoft.JScript.ScriptObject)(edvarvalueserialized)).GetParent();
            Microsoft.JScript.LateBinding GetType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding IsArray = new Microsoft.JScript.LateBinding("IsArray");
            session = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            // GetType and IsArray are resolved with late binding on the value itself, so the check
            // follows the runtime type rather than a declared one.
            GetType.obj = Microsoft.JScript.Convert.ToObject(session, v);
            IsArray.obj = Microsoft.JScript.Convert.ToObject(GetType.Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(IsArray.GetNonMissingValue())) {
                session0 = System.DBNull.Value;
            }
            else {
                session0 = session;
            }
            Microsoft.JScript.StackFrame edvarvalueserialized0 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop())).GetParent()));
            object[] localVars0 = edvarvalueserialized0.localVars;
            localVars0[0] = ((object)(edvClient));
            localVars0[2] = ((object)(edvJSData));
            ((Microsoft.JScript.ScriptObject)(edvarvalueserialized0)).GetParent();
            return session0;
        }
        
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.StackFrame edvarname = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop())).GetParent()));
            object[] localVars = edvarname.localVars;
            string session;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            ((Microsoft.JScript.ScriptObject)(edvarname)).GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(((object)(edvSender)), null)) {
                session = edvSender[varName].Name;
            }
            else {
                session = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.StackFrame edvarname0 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop())).GetParent()));
            object[] localVars0 = edvarname0.localVars;
            localVars0[0] = ((object)(edvClient));
            localVars0[2] = ((object)(edvJSData));
            ((Microsoft.JScript.ScriptObject)(edvarname0)).GetParent();
            return session;
        }
        
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.StackFrame edvnew = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop())).GetParent()));
            object[] localVars = edvnew.localVars;
            EDV.EDVInterfaces.IVariable session;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            ((Microsoft.JScript.ScriptObject)(edvnew)).GetParent();
            if (newName == null) {
                session = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                session = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            Microsoft.JScript.StackFrame edvnew0 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop())).GetParent()));
            object[] localVars0 = edvnew0.localVars;
            localVars0[0] = ((object)(edvClient));
            ((Microsoft.JScript.ScriptObject)(edvnew0)).GetParent();
            return session;
        }
        
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.StackFrame edvcode = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop())).GetParent()));
            object[] localVars = edvcode.localVars;
            object session;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            ((Microsoft.JScript.ScriptObject)(edvcode)).GetParent();
            session = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (((object)(args)) != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            Microsoft.JScript.StackFrame edvcode0 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop())).GetParent()));
            object[] localVars0 = edvcode0.localVars;
            localVars0[0] = ((object)(edvClient));
            localVars0[2] = ((object)(edvJSData));
            ((Microsoft.JScript.ScriptObject)(edvcode0)).GetParent();
            return session;
        }
        
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | (Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            string toEval = null;
            object msg = null;
            object returnValue = null;
            Microsoft.JScript.StackFrame edvDebugPause = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop())).GetParent()));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(edvDebugPause.localVars[2]));
            ((Microsoft.JScript.ScriptObject)(edvDebugPause)).GetParent();
            // Uses debug id 0 when there is no request data, and falls back to this function's own
            // this when thisObject is null or DBNull.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(
                    !Microsoft.JScript.Equality.JScriptEquals(((object)(edvJSData)), ((object)(System.DBNull.Value))) ? edvJSData.edvDebugId : 0L,
                    line,
                    localValues,
                    !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, ((object)(System.DBNull.Value)))) ? thisObject : @this)) != null) {
                try {
                    // Before evaluating, writes the request data to the parent frame and all seven
                    // locals into this function's frame, so the evaluated text can read and change
                    // them by name.
                    Microsoft.JScript.StackFrame edvDebugPause0 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop())).GetParent()));
                    edvDebugPause0.localVars[2] = edvJSData;
                    ((Microsoft.JScript.ScriptObject)(edvDebugPause0)).GetParent();
                    object[] localVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    localVars[0] = line;
                    localVars[1] = localValues;
                    localVars[2] = thisObject;
                    localVars[3] = toEval;
                    localVars[4] = msg;
                    localVars[5] = returnValue;
                    localVars[6] = edvJSData;
                    // Evaluates the text in the current engine scope, which is why the locals are
                    // stored in the frame just before it.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    Microsoft.JScript.StackFrame edvDebugPause1 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop())).GetParent()));
                    // Reads the locals back after evaluation, since the evaluated text may have
                    // assigned to them; its result then replaces localValues.
                    edvJSData = ((EDV.EDVServer.EDVJSData)(edvDebugPause1.localVars[2]));
                    ((Microsoft.JScript.ScriptObject)(edvDebugPause1)).GetParent();
                    object[] localVars0 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(localVars0[0], System.TypeCode.Int32, false)));
                    localValues = localVars0[1];
                    thisObject = localVars0[2];
                    toEval = Microsoft.JScript.Convert.ToString(localVars0[3], true);
                    msg = localVars0[4];
                    returnValue = localVars0[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localVars0[6]));
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // Any exception turns into the text "Error : " plus its script value, which
                    // becomes the next localValues sent to Pause, so the loop keeps running
                    // instead of propagating the error.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // After the loop ends, writes the final request data and locals back to the frames, as
            // it does before each evaluation.
            Microsoft.JScript.StackFrame edvDebugPause2 = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.ScriptObject)(v.ScriptObjectStackTop())).GetParent()));
            edvDebugPause2.localVars[2] = edvJSData;
            ((Microsoft.JScript.ScriptObject)(edvDebugPause2)).GetParent();
            object[] localVars1 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            localVars1[0] = line;
            localVars1[1] = localValues;
            localVars1[2] = thisObject;
            localVars1[3] = toEval;
            localVars1[4] = msg;
            localVars1[5] = returnValue;
            localVars1[6] = edvJSData;
        }
    }
}
