/*
 * Runs when the variable ".{VELDETEC}.SYNCHRO.IMPORT.RECEIVE" is changing. It reads the import
 * root path and selects relation rows for the local station key. If any rows qualify, it calls
 * Where on the Ftp and/or Dir receive objects, then pushes each selected row's RunTime forward.
 * ValueFromScript pushes a 21-slot JScript stack frame, declares nine helper script functions
 * backed by the static Edv* methods, and runs the same steps as the script text in _edvjsc_source.
 * Around each late-bound call it copies its C# locals into the frame (Save) and back (Load). Most
 * helpers read the client and data from the parent frame's slots 0 and 2 and write them back
 * before returning.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    [System.Serializable]
    public class __VELDETEC__SYNCHRO_IMPORT_RECEIVE_ONCHANGING : JSCVariable {
        /// <summary>
        /// Holds the JScript text whose steps ValueFromScript carries out; it is set once by the
        /// static constructor and never changed afterwards.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.833186701668106E+21;
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once before the first use of the type and assigns both static fields, so any
        /// instance already sees the script text.
        /// </summary>
        static __VELDETEC__SYNCHRO_IMPORT_RECEIVE_ONCHANGING() {
            // The script only acts when Changing is truthy. It builds two Select filters on the
            // relations table: dests adds a RunTime condition, written as a date literal between #
            // signs from the current local time, and followTo omits it. It returns "aucun
            // destinataire" when dests is empty, otherwise it collects the Media values into an
            // object, calls Where for Ftp and Dir with the same three settings, and reschedules
            // every row.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.SYNCHRO.IMPORT.RECEIVE\").Changing) {\r\n\r\n\tvar rootPath = edv.Veldetec.Synchro.Path.Import.Value;\r\n\r\n\tvar dests = edv.Veldetec.Synchro.Relations.edvar.Value.Select(\"Local = \'\" + edv.Veldetec.System.Poste.Key.Value + \"\'\"\r\n\t\t+ \" AND Enabled\"\r\n\t\t+ \" AND MediaEnabled\"\r\n\t\t+ \" AND (Directions IS NULL OR Directions <= 0)\"\r\n\t\t+ \" AND (RunTime IS NULL OR RunTime < #\" + DateTime.Now.ToString(\"yyyy-MM-dd HH:mm:ss\") + \"#)\");\r\n\tvar followTo = edv.Veldetec.Synchro.Relations.edvar.Value.Select(\"Local = \'\" + edv.Veldetec.System.Poste.Key.Value + \"\'\"\r\n\t\t+ \" AND Enabled\"\r\n\t\t+ \" AND MediaEnabled\"\r\n\t\t+ \" AND (Directions IS NULL OR Directions <= 0)\");\r\n\t\r\n\tif(dests.Length == 0) return(\"aucun destinataire\");\r\n\r\n\tvar path;\r\n\tvar media = {};\r\n\t\r\n\tfor(var dest in dests.GetEnumerator())\r\n\t\tmedia[dest[\"Media\"]] = true;\r\n\r\n\t\r\n\tif(media.Ftp)\r\n\t\tedv.Veldetec.Synchro.Import.Receive.Ftp.Where({\r\n\t\t\t\t\"rootPath\" : rootPath\r\n\t\t\t\t, \"dests\" : dests\r\n\t\t\t\t, \"followTo\" : followTo\r\n\t\t\t}, edvClient);\r\n\tif(media.Dir)\r\n\t\tedv.Veldetec.Synchro.Import.Receive.Dir.Where({\r\n\t\t\t\t\"rootPath\" : rootPath\r\n\t\t\t\t, \"dests\" : dests\r\n\t\t\t\t, \"followTo\" : followTo\r\n\t\t\t}, edvClient);\r\n\t\r\n\tfor(dest in dests.GetEnumerator()){\r\n\t\tdest[\"RunTime\"] = DateTime.Now.AddMilliseconds(\r\n\t\t\tedv.Veldetec.Synchro.Automate.slow\r\n\t\t\t* (dest.IsNull(\"Period\")\r\n\t\t\t\t? edv.Veldetec.Synchro.Automate.Period.Value\r\n\t\t\t\t: int(dest[\"Period\"]) * 1000)\r\n\t\t);\r\n\t\t\r\n\r\n\t}\r\n}\r\n";
            _edvjsc_line = 52749;
        }
        
        /// <summary>
        /// Has an empty body; the constructor still calls it first, before anything else touches
        /// the instance.
        /// </summary>
        private void InitializeMembers() {
        }
        
        /// <summary>
        /// Links a server variable to this script object. The assignment to base.me happens inside
        /// the test, so me is set even when the constructor returns early.
        /// </summary>
        public __VELDETEC__SYNCHRO_IMPORT_RECEIVE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : 
                base() {
            this.InitializeMembers();
            // DBNull.Value is how JScript represents its null, and the comparison is JScript loose
            // equality, so a CLR null v (JScript undefined) also compares equal and the link below
            // is skipped.
            if (Microsoft.JScript.Equality.JScriptEquals(base.me = v, System.DBNull.Value)) {
                return;
            }
            // Stores this instance on the variable, so the variable can reach this script object
            // and call ValueFromScript on it.
            base.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }
        
        /// <summary>
        /// A C# mirror of the frame pushed in ValueFromScript. Slots are 0 client, 1 sender, 2
        /// data, 3 to 11 the nine helper functions, 12 session, 13 arguments, 14 rootPath, 15
        /// dests, 16 followTo, 17 return value, 18 path, 19 media and 20 dest. These indexes must
        /// stay in step with the JSLocalField list, or values land in the wrong slots.
        /// </summary>
        private sealed class ScriptLocals {
            public EDV.EDVServer.Client edvClient;
            public EDV.EDVServer.Variable edvSender;
            public EDV.EDVServer.EDVJSData edvJSData;
            /// <summary>
            /// Save writes entry i to slot 3 + i, so the nine entries fill slots 3 to 11. A tenth
            /// entry would overwrite the session slot at 12.
            /// </summary>
            public Microsoft.JScript.ScriptFunction[] functions;
            public object session;
            public object arguments;
            public object rootPath;
            public object dests;
            public object followTo;
            public object returnValue;
            public object path;
            public object media;
            public object dest;
            
            /// <summary>
            /// Copies every field into the frame, so late-bound code that reads the frame sees the
            /// current C# values. It must not run before functions is assigned, because
            /// functions.Length on null throws.
            /// </summary>
            public void Save(Microsoft.JScript.Vsa.VsaEngine engine) {
                object[] frame = FrameLocals(engine);
                frame[0] = this.edvClient;
                frame[1] = this.edvSender;
                frame[2] = this.edvJSData;
                for (int i = 0; i < this.functions.Length; i++) {
                    frame[3 + i] = this.functions[i];
                }
                frame[12] = this.session;
                frame[13] = this.arguments;
                frame[14] = this.rootPath;
                frame[15] = this.dests;
                frame[16] = this.followTo;
                frame[17] = this.returnValue;
                frame[18] = this.path;
                frame[19] = this.media;
                frame[20] = this.dest;
            }
            
            /// <summary>
            /// Reads the frame back into the fields after a late-bound call. Slots 3 to 11 are
            /// skipped, so functions keeps its own array. The casts on the first three slots throw
            /// if script code stored a value of another type there.
            /// </summary>
            public void Load(Microsoft.JScript.Vsa.VsaEngine engine) {
                object[] frame = FrameLocals(engine);
                this.edvClient = ((EDV.EDVServer.Client)(frame[0]));
                this.edvSender = ((EDV.EDVServer.Variable)(frame[1]));
                this.edvJSData = ((EDV.EDVServer.EDVJSData)(frame[2]));
                this.session = frame[12];
                this.arguments = frame[13];
                this.rootPath = frame[14];
                this.dests = frame[15];
                this.followTo = frame[16];
                this.returnValue = frame[17];
                this.path = frame[18];
                this.media = frame[19];
                this.dest = frame[20];
            }
        }
        
        /// <summary>
        /// Returns the local-variable array of whatever is on top of the engine's script object
        /// stack. The cast only succeeds while a StackFrame, such as the one ValueFromScript
        /// pushes, is on top.
        /// </summary>
        private static object[] FrameLocals(Microsoft.JScript.Vsa.VsaEngine engine) {
            return ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
        }
        
        /// <summary>
        /// Gives the default this of the top activation object; it is passed as the this argument
        /// of every CallValue in ValueFromScript.
        /// </summary>
        private static object DefaultThis(Microsoft.JScript.Vsa.VsaEngine engine) {
            return ((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject();
        }
        
        /// <summary>
        /// Creates one LateBinding per name, in order, for GetMembers to walk. With no names it
        /// returns an empty array, and GetMembers then returns its target unchanged.
        /// </summary>
        private static Microsoft.JScript.LateBinding[] Members(params string[] names) {
            Microsoft.JScript.LateBinding[] members = new Microsoft.JScript.LateBinding[names.Length];
            for (int i = 0; i < names.Length; i++) {
                members[i] = new Microsoft.JScript.LateBinding(names[i]);
            }
            return members;
        }
        
        /// <summary>
        /// Resolves a dotted chain one member at a time, each step starting from the previous
        /// result. For example, Veldetec, Synchro, Path, Import, Value becomes
        /// edv.Veldetec.Synchro.Path.Import.Value.
        /// </summary>
        private static object GetMembers(object target, Microsoft.JScript.Vsa.VsaEngine engine, Microsoft.JScript.LateBinding[] members) {
            foreach (Microsoft.JScript.LateBinding member in members) {
                // Wraps the current step's value as a JScript object before the next member is
                // read from it. Each binding's obj is overwritten on every walk, so one array can
                // be reused across rows.
                member.obj = Microsoft.JScript.Convert.ToObject(target, engine);
                target = member.GetNonMissingValue();
            }
            return target;
        }
        
        /// <summary>
        /// Runs the handler for one change. The order of steps is: get the engine, push the frame,
        /// declare the helpers, build the bindings, run the logic and pop the frame. Returns null
        /// when Changing is falsy and "aucun destinataire" when no row qualifies. In every other
        /// case it also returns null, because nothing on that path sets the return value.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine comes from this instance. Every late binding, conversion and frame access
            // below uses this same engine.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            ScriptLocals locals = new ScriptLocals();
            locals.edvClient = edvClient;
            locals.edvSender = edvSender;
            locals.edvJSData = edvJSData;
            // Pushes the frame that ScriptLocals and the Edv* helpers index by number. Slot 0 must
            // stay edvClient and slot 2 must stay edvJSData, because the helpers read those
            // positions from their parent frame.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                        new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                        new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                        new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                        new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                        new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                        new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                        new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                        new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                        new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                        new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12),
                        new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13),
                        new Microsoft.JScript.JSLocalField("rootPath", typeof(object).TypeHandle, 14),
                        new Microsoft.JScript.JSLocalField("dests", typeof(object).TypeHandle, 15),
                        new Microsoft.JScript.JSLocalField("followTo", typeof(object).TypeHandle, 16),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 17),
                        new Microsoft.JScript.JSLocalField("path", typeof(object).TypeHandle, 18),
                        new Microsoft.JScript.JSLocalField("media", typeof(object).TypeHandle, 19),
                        new Microsoft.JScript.JSLocalField("dest", typeof(object).TypeHandle, 20)}, engine);
            // The finally block pops the frame even when a late-bound call throws. The exception
            // still reaches the caller, and no return value is produced in that case.
            try {
                // Each declaration pairs the JScript signature and body text with a static method
                // on this type that implements it. Here EdvCodeLinked builds a code path from a
                // variable's value plus a suffix.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_RECEIVE_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.e" +
                            "dvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubv" +
                            "ar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Backed by EdvVar. A non-null sender is indexed by name; otherwise the variable
                // is looked up through edvServer.edvar with the frame's client and data.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_RECEIVE_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif " +
                            "(edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServe" +
                            "r.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Backed by EdvVarLinked. It makes two lookups: the first variable's value, turned
                // into a string, names the variable that is returned.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_RECEIVE_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(e" +
                            "dvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, " +
                            "edvJSData);\r\n\t\t\t}", null, engine);
                // Backed by EdvVarValue. It returns only the Value of the variable found by name.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_RECEIVE_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, e" +
                            "dvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // Backed by EdvVarValueSerialized. It returns JScript null instead of the
                // serialized value when that value is an array.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_RECEIVE_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(" +
                            "varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().Is" +
                            "Array)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // Backed by EdvVarName. It follows the same sender-or-server choice as edvar but
                // returns the Name.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_RECEIVE_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" +
                            "\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn" +
                            " edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // Backed by EdvNew. Without a new name it returns the model built from source;
                // with one it returns a clone of that model under the new name.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_RECEIVE_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undef" +
                            "ined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Vari" +
                            "able.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // Backed by EdvCode. It passes the caller's own data unless args is given, in
                // which case new data is built from args.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_RECEIVE_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(" +
                            "pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t" +
                            "\t}", null, engine);
                // Backed by EdvDebugPause. It alone passes true as the first flag, and its method
                // alone carries HasStackFrame, because it reads and writes its own frame slots
                // while evaluating debugger input.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_RECEIVE_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:696", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void " +
                            "{\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJS" +
                            "Data == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undef" +
                            "ined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tloc" +
                            "alValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"" +
                            "Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // The order here fixes which slot each function lands in, from edvcodelinked at 3
                // to edvDebugPause at 11. It must match the JSLocalField order in the push above.
                locals.functions = new Microsoft.JScript.ScriptFunction[] {
                            edvcodelinked,
                            edvar,
                            edvarlinked,
                            edvarvalue,
                            edvarvalueserialized,
                            edvarname,
                            edvnew,
                            edvcode,
                            edvDebugPause};
                // The bindings are made once per call. Each binding holds its own target in obj,
                // so dests and followTo get separate Select bindings and chains even though the
                // names are the same.
                Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding[] rootPathMembers = Members("Veldetec", "Synchro", "Path", "Import", "Value");
                Microsoft.JScript.LateBinding[] destsTableMembers = Members("Veldetec", "Synchro", "Relations", "edvar", "Value");
                Microsoft.JScript.LateBinding destsSelect = new Microsoft.JScript.LateBinding("Select");
                Microsoft.JScript.LateBinding[] destsKeyMembers = Members("Veldetec", "System", "Poste", "Key", "Value");
                Microsoft.JScript.LateBinding[] followToTableMembers = Members("Veldetec", "Synchro", "Relations", "edvar", "Value");
                Microsoft.JScript.LateBinding followToSelect = new Microsoft.JScript.LateBinding("Select");
                Microsoft.JScript.LateBinding[] followToKeyMembers = Members("Veldetec", "System", "Poste", "Key", "Value");
                Microsoft.JScript.LateBinding length = new Microsoft.JScript.LateBinding("Length");
                // JScript loose equality (==) is used for the Length test below, so a length of 0
                // matches whatever numeric type Length returns.
                Microsoft.JScript.Equality equality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
                Microsoft.JScript.LateBinding mediaEnumerator = new Microsoft.JScript.LateBinding("GetEnumerator");
                Microsoft.JScript.LateBinding ftp = new Microsoft.JScript.LateBinding("Ftp");
                Microsoft.JScript.LateBinding[] ftpMembers = Members("Veldetec", "Synchro", "Import", "Receive", "Ftp");
                Microsoft.JScript.LateBinding ftpWhere = new Microsoft.JScript.LateBinding("Where");
                Microsoft.JScript.LateBinding dir = new Microsoft.JScript.LateBinding("Dir");
                Microsoft.JScript.LateBinding[] dirMembers = Members("Veldetec", "Synchro", "Import", "Receive", "Dir");
                Microsoft.JScript.LateBinding dirWhere = new Microsoft.JScript.LateBinding("Where");
                Microsoft.JScript.LateBinding runTimeEnumerator = new Microsoft.JScript.LateBinding("GetEnumerator");
                Microsoft.JScript.LateBinding[] slowMembers = Members("Veldetec", "Synchro", "Automate", "slow");
                Microsoft.JScript.LateBinding isNull = new Microsoft.JScript.LateBinding("IsNull");
                Microsoft.JScript.LateBinding[] periodMembers = Members("Veldetec", "Synchro", "Automate", "Period", "Value");
                // JScript multiplication converts both operands to numbers. This lets slow and the
                // period be strings or boxed values and still give a number of milliseconds.
                Microsoft.JScript.NumericBinary multiply = new Microsoft.JScript.NumericBinary((int)Microsoft.JScript.JSToken.Multiply);
                // session gets the client's jsObject unless the client is loosely equal to JScript
                // null (DBNull.Value), and arguments follows the same rule for the data. Both are
                // set before the first Save so the frame carries them.
                locals.session = (!Microsoft.JScript.Equality.JScriptEquals(locals.edvClient, System.DBNull.Value) ? ((object)(locals.edvClient.jsObject)) : null);
                locals.arguments = (!Microsoft.JScript.Equality.JScriptEquals(locals.edvJSData, System.DBNull.Value) ? ((object)(locals.edvJSData.Arguments)) : null);
                // Saving before the call lets the helper find the client and data in slots 0 and
                // 2. Loading afterwards picks up the values it writes back.
                locals.Save(engine);
                // Calls the edvar script function with only a name. Because the sender argument is
                // missing, EdvVar takes the edvServer.edvar branch.
                object receive = Microsoft.JScript.LateBinding.CallValue(DefaultThis(engine), edvar, new object[] {
                            ".{VELDETEC}.SYNCHRO.IMPORT.RECEIVE"}, false, false, engine);
                locals.Load(engine);
                changing.obj = Microsoft.JScript.Convert.ToObject(receive, engine);
                // A falsy Changing (false, 0, empty, null or undefined) skips all the work,
                // leaving the return value null.
                if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true)) {
                    // For example, the members resolve to edv.Veldetec.Synchro.Path.Import.Value.
                    // The result is passed unchanged into both settings objects below.
                    locals.rootPath = GetMembers(EDV.EDVServer.EDVJSC.JSCVariable.edv, engine, rootPathMembers);
                    locals.Save(engine);
                    // The station key is converted to a string and placed inside quotes. With a
                    // key of P1 the filter starts "Local = 'P1' AND Enabled". The time is local
                    // and truncated to seconds, so rows whose RunTime is still ahead of now are
                    // left out.
                    destsSelect.obj = Microsoft.JScript.Convert.ToObject(GetMembers(EDV.EDVServer.EDVJSC.JSCVariable.edv, engine, destsTableMembers), engine);
                    string destsFilter = "Local = \'"
                        + Microsoft.JScript.Convert.ToString(GetMembers(EDV.EDVServer.EDVJSC.JSCVariable.edv, engine, destsKeyMembers), true)
                        + "\'"
                        + " AND Enabled"
                        + " AND MediaEnabled"
                        + " AND (Directions IS NULL OR Directions <= 0)"
                        + " AND (RunTime IS NULL OR RunTime < #"
                        + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                        + "#)";
                    object destsResult = destsSelect.Call(new object[] { destsFilter }, false, false, engine);
                    // Load runs before the assignment. If the order were reversed, the old frame
                    // slot would overwrite the new rows.
                    locals.Load(engine);
                    locals.dests = destsResult;
                    locals.Save(engine);
                    // This is the same table and key as dests but without the RunTime test, so
                    // followTo also holds enabled rows that are waiting for a later run.
                    followToSelect.obj = Microsoft.JScript.Convert.ToObject(GetMembers(EDV.EDVServer.EDVJSC.JSCVariable.edv, engine, followToTableMembers), engine);
                    string followToFilter = "Local = \'"
                        + Microsoft.JScript.Convert.ToString(GetMembers(EDV.EDVServer.EDVJSC.JSCVariable.edv, engine, followToKeyMembers), true)
                        + "\'"
                        + " AND Enabled"
                        + " AND MediaEnabled"
                        + " AND (Directions IS NULL OR Directions <= 0)";
                    object followToResult = followToSelect.Call(new object[] { followToFilter }, false, false, engine);
                    locals.Load(engine);
                    locals.followTo = followToResult;
                    // When Length equals 0, only the message is set. Where is not called and no
                    // RunTime is changed.
                    length.obj = Microsoft.JScript.Convert.ToObject(locals.dests, engine);
                    if (equality.EvaluateEquality(length.GetNonMissingValue(), (object)0)) {
                        locals.returnValue = "aucun destinataire";
                    } else {
                        // A plain JScript object used as a set. Each Media value becomes a
                        // property name set to true.
                        locals.media = engine.GetOriginalObjectConstructor().ConstructObject();
                        locals.dest = null;
                        locals.Save(engine);
                        // The rows are enumerated through their own GetEnumerator, and the JScript
                        // for-in helper then walks that enumerator's elements.
                        mediaEnumerator.obj = Microsoft.JScript.Convert.ToObject(locals.dests, engine);
                        object mediaRows = mediaEnumerator.Call(new object[0], false, false, engine);
                        locals.Load(engine);
                        System.Collections.IEnumerator mediaRowEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(mediaRows, engine));
                        while (mediaRowEnumerator.MoveNext()) {
                            locals.dest = mediaRowEnumerator.Current;
                            object mediaTarget = locals.media;
                            locals.Save(engine);
                            // The true flag makes this an indexed read, dest["Media"], on the
                            // current row. Save and Load surround it like every other late-bound
                            // call.
                            object mediaName = Microsoft.JScript.LateBinding.CallValue(DefaultThis(engine), locals.dest, new object[] { "Media" }, false, true, engine);
                            locals.Load(engine);
                            // Repeated names just set the same property again. For example, rows
                            // with Media Ftp, Ftp and Dir leave media with the two properties Ftp
                            // and Dir.
                            Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(mediaTarget, new object[] { mediaName }, (object)true);
                        }
                        ftp.obj = Microsoft.JScript.Convert.ToObject(locals.media, engine);
                        // A missing Ftp property reads as undefined and converts to false. Only
                        // the exact names Ftp and Dir trigger a call, and when both are present
                        // Ftp runs first.
                        if (Microsoft.JScript.Convert.ToBoolean(ftp.GetNonMissingValue(), true)) {
                            locals.Save(engine);
                            ftpWhere.obj = Microsoft.JScript.Convert.ToObject(GetMembers(EDV.EDVServer.EDVJSC.JSCVariable.edv, engine, ftpMembers), engine);
                            // A fresh settings object is built for each call, carrying rootPath,
                            // the filtered dests and the broader followTo. It is passed with the
                            // client as the second argument.
                            Microsoft.JScript.JSObject ftpSettings = engine.GetOriginalObjectConstructor().ConstructObject();
                            ftpSettings.SetMemberValue2("rootPath", locals.rootPath);
                            ftpSettings.SetMemberValue2("dests", locals.dests);
                            ftpSettings.SetMemberValue2("followTo", locals.followTo);
                            ftpWhere.Call(new object[] { ftpSettings, locals.edvClient }, false, false, engine);
                            locals.Load(engine);
                        }
                        dir.obj = Microsoft.JScript.Convert.ToObject(locals.media, engine);
                        if (Microsoft.JScript.Convert.ToBoolean(dir.GetNonMissingValue(), true)) {
                            locals.Save(engine);
                            dirWhere.obj = Microsoft.JScript.Convert.ToObject(GetMembers(EDV.EDVServer.EDVJSC.JSCVariable.edv, engine, dirMembers), engine);
                            // Built the same way as the Ftp settings. Because locals is reloaded
                            // after the Ftp call, any frame change that call made is already
                            // visible here.
                            Microsoft.JScript.JSObject dirSettings = engine.GetOriginalObjectConstructor().ConstructObject();
                            dirSettings.SetMemberValue2("rootPath", locals.rootPath);
                            dirSettings.SetMemberValue2("dests", locals.dests);
                            dirSettings.SetMemberValue2("followTo", locals.followTo);
                            dirWhere.Call(new object[] { dirSettings, locals.edvClient }, false, false, engine);
                            locals.Load(engine);
                        }
                        locals.Save(engine);
                        // GetEnumerator is called again, so this pass starts from the first row
                        // rather than from where the media pass stopped.
                        runTimeEnumerator.obj = Microsoft.JScript.Convert.ToObject(locals.dests, engine);
                        object runTimeRows = runTimeEnumerator.Call(new object[0], false, false, engine);
                        locals.Load(engine);
                        System.Collections.IEnumerator runTimeRowEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(runTimeRows, engine));
                        while (runTimeRowEnumerator.MoveNext()) {
                            locals.dest = runTimeRowEnumerator.Current;
                            // The row is kept apart from locals.dest because later Load calls can
                            // replace locals.dest with the frame's slot.
                            object runTimeTarget = locals.dest;
                            locals.Save(engine);
                            // now is taken per row, before the lookups, so rows processed later in
                            // the loop get slightly later base times.
                            System.DateTime now = System.DateTime.Now;
                            object slow = GetMembers(EDV.EDVServer.EDVJSC.JSCVariable.edv, engine, slowMembers);
                            locals.Save(engine);
                            isNull.obj = Microsoft.JScript.Convert.ToObject(locals.dest, engine);
                            // Calls the row's IsNull("Period"). A true result means the global
                            // period is used in place of the row's own value.
                            object periodIsNull = isNull.Call(new object[] { "Period" }, false, false, engine);
                            locals.Load(engine);
                            object period;
                            if (Microsoft.JScript.Convert.ToBoolean(periodIsNull, true)) {
                                // The global Period value is used as milliseconds as it stands.
                                // With slow 1 and a global Period of 5000, RunTime becomes now
                                // plus 5 seconds.
                                period = GetMembers(EDV.EDVServer.EDVJSC.JSCVariable.edv, engine, periodMembers);
                            } else {
                                locals.Save(engine);
                                object periodSeconds = Microsoft.JScript.LateBinding.CallValue(DefaultThis(engine), locals.dest, new object[] { "Period" }, false, true, engine);
                                locals.Load(engine);
                                // The row's Period is taken as whole seconds after JScript ToInt32
                                // conversion, so 30.9 becomes 30, and is then scaled by 1000
                                // below.
                                double seconds = Microsoft.JScript.Convert.ToInt32(periodSeconds);
                                locals.Load(engine);
                                period = (object)(seconds * 1000d);
                            }
                            // RunTime = now + slow × period in milliseconds. For example, slow 2
                            // and a row Period of 30 give 2 × 30000 = 60000, which is one minute
                            // ahead.
                            object runTime = (object)now.AddMilliseconds(Microsoft.JScript.Convert.ToNumber(multiply.EvaluateNumericBinary(slow, period)));
                            locals.Load(engine);
                            // Writes dest["RunTime"] on the row. The next run's dests filter then
                            // skips the row until that time has passed.
                            Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(runTimeTarget, new object[] { "RunTime" }, runTime);
                        }
                    }
                }
                // The final Save keeps the frame in step with the return value before the frame is
                // popped.
                locals.Save(engine);
            } finally {
                // Removes the frame pushed at the start, keeping the engine's script object stack
                // balanced for the caller.
                engine.PopScriptObject();
            }
            // This is the return value that was copied into the frame slot and back: "aucun
            // destinataire" or null.
            return locals.returnValue;
        }
        
        /// <summary>
        /// Takes client and data from slots 0 and 2 of the parent of the current scope, the slots
        /// ValueFromScript declared for them. It re-reads the parent after the server call and
        /// stores both back before returning.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parent).localVars;
            object returnValue;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)parentLocals[0]);
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
            parent.GetParent();
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            // The linked variable's Value is turned into a string through a late-bound ToString,
            // and psubvar is appended. For example, a value of ".A.B" and a suffix of ".C" run the
            // code at ".A.B.C".
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(((object)(EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value)), v);
            returnValue = EDV.EDVServer.edvServer.edvcode(((object)(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true) + psubvar)), client, jsData);
            Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            object[] parentLocalsAfter = ((Microsoft.JScript.StackFrame)(object)parentAfter).localVars;
            // Storing the client and data back keeps slots 0 and 2 filled for the Load that
            // ValueFromScript does after the call.
            parentLocalsAfter[0] = client;
            parentLocalsAfter[2] = jsData;
            parentAfter.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Implements edvar. It uses the same parent-frame read and write-back as EdvCodeLinked,
        /// around a single lookup.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parent).localVars;
            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)parentLocals[0]);
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
            parent.GetParent();
            // A sender argument that is present wins, and the name is resolved on that sender.
            // Without one, the server resolves the name for the frame's client and data.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                returnValue = (edvSender[varName]);
            } else {
                returnValue = (EDV.EDVServer.edvServer.edvar(varName, client, jsData));
            }
            Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            object[] parentLocalsAfter = ((Microsoft.JScript.StackFrame)(object)parentAfter).localVars;
            parentLocalsAfter[0] = client;
            parentLocalsAfter[2] = jsData;
            parentAfter.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Implements edvarlinked. The first lookup's Value, converted by ToString, becomes the
        /// name for the second lookup with the same client and data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parent).localVars;
            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)parentLocals[0]);
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
            parent.GetParent();
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(((object)(EDV.EDVServer.edvServer.edvar(varLinkName, client, jsData).Value)), v);
            returnValue = (EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), client, jsData));
            Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            object[] parentLocalsAfter = ((Microsoft.JScript.StackFrame)(object)parentAfter).localVars;
            parentLocalsAfter[0] = client;
            parentLocalsAfter[2] = jsData;
            parentAfter.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Implements edvarvalue. It returns the Value of the named variable without any
        /// conversion.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parent).localVars;
            object returnValue;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)parentLocals[0]);
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
            parent.GetParent();
            returnValue = ((EDV.EDVServer.edvServer.edvar(varName, client, jsData).Value));
            Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            object[] parentLocalsAfter = ((Microsoft.JScript.StackFrame)(object)parentAfter).localVars;
            parentLocalsAfter[0] = client;
            parentLocalsAfter[2] = jsData;
            parentAfter.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Implements edvarvalueserialized. It reads ValueSerialized and then asks the value's
        /// runtime type, through late binding, whether it is an array.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parent).localVars;
            object value;
            object returnValue;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)parentLocals[0]);
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
            parent.GetParent();
            Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            value = (EDV.EDVServer.edvServer.edvar(varName, client, jsData).ValueSerialized);
            getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
            // For an array it returns DBNull.Value, the JScript null; any other serialized value
            // is returned as it is.
            returnValue = (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) ? (object)System.DBNull.Value : value;
            Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            object[] parentLocalsAfter = ((Microsoft.JScript.StackFrame)(object)parentAfter).localVars;
            parentLocalsAfter[0] = client;
            parentLocalsAfter[2] = jsData;
            parentAfter.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Implements edvarname. It makes the same choice as EdvVar but returns only the variable's
        /// Name.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parent).localVars;
            string returnValue;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)parentLocals[0]);
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
            parent.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                returnValue = (edvSender[varName].Name);
            } else {
                returnValue = (EDV.EDVServer.edvServer.edvar(varName, client, jsData).Name);
            }
            Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            object[] parentLocalsAfter = ((Microsoft.JScript.StackFrame)(object)parentAfter).localVars;
            parentLocalsAfter[0] = client;
            parentLocalsAfter[2] = jsData;
            parentAfter.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Implements edvnew. It needs only the client, so it reads and restores slot 0 alone.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(object)parent).localVars[0]);
            parent.GetParent();
            // When no new name is passed, it returns the model built from source directly;
            // otherwise it returns a clone made by the client under newName.
            if ((object)newName == null) {
                returnValue = (EDV.EDVServer.Variable.FromModel(source));
            } else {
                returnValue = (client.Clone((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source)), newName));
            }
            Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)parentAfter).localVars[0] = client;
            parentAfter.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Implements edvcode. A missing args arrives as CLR null (JScript undefined), so the
        /// caller's data from slot 2 is passed on; any other args is wrapped in new data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parent).localVars;
            object returnValue;
            EDV.EDVServer.Client client = ((EDV.EDVServer.Client)parentLocals[0]);
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
            parent.GetParent();
            returnValue = (EDV.EDVServer.edvServer.edvcode(pvar, client, (args) != null ? new EDV.EDVServer.EDVJSData(args) : jsData));
            Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
            object[] parentLocalsAfter = ((Microsoft.JScript.StackFrame)(object)parentAfter).localVars;
            parentLocalsAfter[0] = client;
            parentLocalsAfter[2] = jsData;
            parentAfter.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Implements edvDebugPause. It asks EDVDebug.Pause for text to evaluate, evaluates that
        /// text in this function's frame, and feeds the result back as localValues until Pause
        /// returns null. It uses the parent's slot 2 for the data and writes the data back to it at
        /// the end.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object errorValue = null;
            object returnSlot = null;
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            string toEval;
            EDV.EDVServer.EDVJSData jsData = ((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)parent).localVars[2]);
            parent.GetParent();
            // The debug id is 0 when the data is loosely equal to JScript null. The this object
            // passed is thisObject unless it is null or JScript null, in which case @this is used.
            while ((toEval = (EDV.EDVServer.EDVDebug.Pause((Microsoft.JScript.Equality.JScriptEquals(jsData, System.DBNull.Value)) ? 0 : jsData.edvDebugId, line, localValues, (Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject))) != null) {
                try {
                    Microsoft.JScript.ScriptObject parentBefore = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(object)parentBefore).localVars[2] = jsData;
                    parentBefore.GetParent();
                    // Before evaluating, all seven locals are written into this function's own
                    // frame, so the evaluated text can read and change line, localValues,
                    // thisObject and the rest by name.
                    object[] frameBefore = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    frameBefore[0] = ((object)(line));
                    frameBefore[1] = localValues;
                    frameBefore[2] = thisObject;
                    frameBefore[3] = toEval;
                    frameBefore[4] = errorValue;
                    frameBefore[5] = returnSlot;
                    frameBefore[6] = jsData;
                    // Evaluates the debugger's text against the engine's current scope. An
                    // exception from it lands in the catch below, and the loop then continues.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    Microsoft.JScript.ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
                    jsData = ((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)parentAfter).localVars[2]);
                    parentAfter.GetParent();
                    object[] frameAfter = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    // After evaluation every slot is read back, so changes made by the evaluated
                    // text survive. line is coerced to an Int32 in case it was set to another
                    // type.
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(frameAfter[0], System.TypeCode.Int32, false)));
                    localValues = frameAfter[1];
                    thisObject = frameAfter[2];
                    toEval = Microsoft.JScript.Convert.ToString(frameAfter[3], true);
                    errorValue = frameAfter[4];
                    returnSlot = frameAfter[5];
                    jsData = ((EDV.EDVServer.EDVJSData)frameAfter[6]);
                    // The evaluation result replaces localValues after the read-back, so it wins
                    // over any write to slot 1 and is shown by the next Pause.
                    localValues = evaluated;
                } catch (System.Exception exception) {
                    // The error is turned into its JScript value and shown to the next Pause as
                    // the text "Error : " followed by that value as a string.
                    errorValue = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(errorValue, true);
                }
            }
            // After the loop ends, the data goes back to the parent's slot 2 and all seven locals
            // go back to this frame, matching what the last evaluation left.
            Microsoft.JScript.ScriptObject parentLast = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)parentLast).localVars[2] = jsData;
            parentLast.GetParent();
            object[] frameLast = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
            frameLast[0] = ((object)(line));
            frameLast[1] = localValues;
            frameLast[2] = thisObject;
            frameLast[3] = toEval;
            frameLast[4] = errorValue;
            frameLast[5] = returnSlot;
            frameLast[6] = jsData;
        }
    }
}
