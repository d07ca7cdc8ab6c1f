/*
 * Moves old files out of a trace directory into per-month subfolders. The directory comes from the
 * variable ".{VELDETEC}.SYNCHRO.TRACE.PATH": if its Value is truthy and names an existing
 * directory, every file directly inside it created before midnight one month ago goes into a
 * year\month subfolder under that directory. ValueFromScript pushes a JScript stack frame, creates
 * the script helper functions and stores them in the frame's slots. It keeps its C# locals and
 * those slots in step around each helper call. The nested static helpers find edvClient at slot 0
 * and edvJSData at slot 2 of a parent frame, read them, and write them back before returning.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using System.IO;
    
    /// <summary>
    /// Wraps one server Variable: the constructor links the variable back to this instance, and
    /// ValueFromScript runs the archiving logic with a client and script data passed in by the
    /// caller.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__SYNCHRO_TRACE_ONSCRIPTING : JSCVariable
    {
        /// <summary>
        /// Script text that ValueFromScript carries out step by step: the truthiness test, the
        /// one-month cutoff, the yyyy\MM subfolder and the move. The helper functions stored in the
        /// frame are not part of this text.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYNCHRO.TRACE.PATH\").Value){\r\n\tvar dir = edvar(\".{VELDETEC}.SYNCHRO.TRACE.PATH\").Value;\r\n\tif(Directory.Exists(dir)) {\r\n\t\tvar refDate = DateTime.Now.Date.AddMonths(-1);\r\n\t\tvar files = Directory.GetFiles(dir);\r\n\t\tfor(var i = 0; i < files.Length; i++){\r\n\t\t\tvar fileDate = new FileInfo(files[i]);\r\n\t\t\tif(fileDate.CreationTime < refDate){\r\n\t\t\t\tvar subDir = fileDate.CreationTime.ToString(\"yyyy\") + \"\\\\\" + fileDate.CreationTime.ToString(\"MM\");\r\n\t\t\t\tsubDir = Path.Combine(dir, subDir);\r\n\t\t\t\tif(!Directory.Exists(subDir))\r\n\t\t\t\t\tDirectory.CreateDirectory(subDir);\r\n\t\t\t\tFile.Move(files[i], subDir + \"\\\\\" + Path.GetFileName(files[i]));\r\n\t\t\t}\r\n\t\t}\r\n\t}\r\n}\r\n";
        
        public const double _edvjsc_time = 1.8331867016686388E+21;
        
        public static int _edvjsc_line = 44923;
        
        /// <summary>
        /// The client argument is not used here; only the variable is linked.
        /// </summary>
        public __VELDETEC__SYNCHRO_TRACE_ONSCRIPTING(
                    EDV.EDVServer.Variable v, 
                    EDV.EDVServer.Client edvClient) : 
                base()
        {
            // The assignment to base.me sits inside the test, so base.me is set even when v
            // compares equal to DBNull, the engine's null. Only the back-link to this instance is
            // then skipped.
            if (Microsoft.JScript.Equality.JScriptEquals((base.me = v), System.DBNull.Value)) {
                return;
            }
            // Makes the variable point back to this instance; both directions of the link exist
            // only when v is not null.
            base.me.jscObject = this;
        }

        /// <summary>
        /// Returns the localVars array of the frame on top of the engine's script-object stack. It
        /// only gives ValueFromScript's slots while that method's pushed frame is still on top.
        /// </summary>
        private object[] StackLocals()
        {
            return ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
        }

        /// <summary>
        /// Copies values into slots 0, 1, 2 and onward in argument order, so callers must pass them
        /// in the order of the JSLocalField table in ValueFromScript. Passing more values than the
        /// frame has slots throws an index error.
        /// </summary>
        private void StoreLocals(params object[] values)
        {
            object[] frame = StackLocals();
            for (int index = 0; index < values.Length; index++) {
                frame[index] = values[index];
            }
        }
                
       /// <summary>
       /// Runs the archive pass and returns null: returnValue is never given another value on any
       /// path. Exceptions from the file calls reach the caller only after the frame has been
       /// popped.
       /// </summary>
       [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(
                    EDV.EDVServer.Client edvClient, 
                    EDV.EDVServer.Variable edvSender, 
                    EDV.EDVServer.EDVJSData edvJSData)
        {
            // The 21 fields map script names to slot indexes 0 to 20. The helpers depend on slot 0
            // holding edvClient and slot 2 holding edvJSData, and StoreLocals depends on this
            // exact order. Adding or moving a field means changing every StoreLocals call and
            // every slot index read below.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(
                        this, 
                        new Microsoft.JScript.JSLocalField[] {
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
                            new Microsoft.JScript.JSLocalField("dir", typeof(object).TypeHandle, 14), 
                            new Microsoft.JScript.JSLocalField("refDate", typeof(System.DateTime).TypeHandle, 15), 
                            new Microsoft.JScript.JSLocalField("files", typeof(string[]).TypeHandle, 16), 
                            new Microsoft.JScript.JSLocalField("i", typeof(double).TypeHandle, 17), 
                            new Microsoft.JScript.JSLocalField("fileDate", typeof(System.IO.FileInfo).TypeHandle, 18), 
                            new Microsoft.JScript.JSLocalField("subDir", typeof(object).TypeHandle, 19), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 20)}, 
                        ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // C# copies of slots 14 to 20. They are written back into the frame at each
            // StoreLocals call, so the frame and these locals agree at each call point.
            object dir = null;
            System.DateTime refDate = default(System.DateTime);
            string[] files = null;
            // A double because script numbers are doubles; each use as an array index converts it
            // back with CheckIfDoubleIsInteger.
            double i = 0;
            System.IO.FileInfo fileDate = null;
            object subDir = null;
            object returnValue = null;
            // The finally block pops the frame pushed above, whether or not a directory or file
            // call throws, so the engine stack is left as it was found.
            try
            {
                // Creates a script function object for each helper. The source text given here
                // matches the static method of the same name further down, and the object goes
                // into the frame slot named after it.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_TRACE_ONSCRIPTING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
                            "pvarlink", 
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // This is the only helper the archive logic below actually calls; the others are
                // created and stored in their slots (3 and 5 to 11) for script code that looks
                // them up by name.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_TRACE_ONSCRIPTING).TypeHandle, "edvar", "edvar", new string[] {
                            "varName", 
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Resolves a name held in another variable's Value and returns that second
                // variable.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_TRACE_ONSCRIPTING).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Returns only the Value of the named variable.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_TRACE_ONSCRIPTING).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Returns ValueSerialized unless it is an array, in which case the script gets
                // null.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_TRACE_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Returns the Name of the variable found either through edvSender or through the
                // server lookup.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_TRACE_ONSCRIPTING).TypeHandle, "edvarname", "edvarname", new string[] {
                            "varName", 
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Unlike the other helpers, its field table includes edvClient but not edvJSData.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_TRACE_ONSCRIPTING).TypeHandle, "edvnew", "edvnew", new string[] {
                            "source", 
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Passes the caller's edvJSData on unchanged unless args are supplied.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_TRACE_ONSCRIPTING).TypeHandle, "edvcode", "edvcode", new string[] {
                            "pvar", 
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Unlike the other helpers, this declaration includes its own locals (toEval and a
                // catch variable). The matching static method has HasStackFrame and uses that
                // frame.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_TRACE_ONSCRIPTING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
                            "line", 
                            "localValues", 
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("msg:597", typeof(object).TypeHandle, 4), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Two separate late bindings on the property "Value": one for the truthiness test
                // and one for reading the directory path.
                Microsoft.JScript.LateBinding tracePathCheck = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding tracePathValue = new Microsoft.JScript.LateBinding("Value");
                // JScript equality against DBNull, the engine's null, lets a null edvClient or
                // edvJSData yield null here instead of a member access on null.
                object session = (Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null : (object)edvClient.jsObject);
                object arguments = (Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null : (object)edvJSData.Arguments);
                // The frame is filled before the edvar call, because the helper reads edvClient
                // and edvJSData from slots 0 and 2, not from these C# parameters.
                StoreLocals(edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, dir, refDate, files, i, fileDate, subDir, returnValue);
                // Only the name is passed, so edvSender reaches edvar empty and the lookup goes
                // through edvServer.edvar with the current client and script data.
                object tracePathVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.SYNCHRO.TRACE.PATH"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The helper writes slots 0 and 2 back, and script code could change them, so the
                // three parameters are reloaded from the frame before they are used again.
                object[] slotsAfterCheck = StackLocals();
                edvClient = ((EDV.EDVServer.Client)(slotsAfterCheck[0]));
                edvSender = ((EDV.EDVServer.Variable)(slotsAfterCheck[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(slotsAfterCheck[2]));
                // JScript truthiness decides the branch. A Value of null, 0, false or NaN skips
                // the whole archive pass, while any non-empty path string passes.
                tracePathCheck.obj = Microsoft.JScript.Convert.ToObject(tracePathVar, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                if (Microsoft.JScript.Convert.ToBoolean(tracePathCheck.GetNonMissingValue(), true)) {
                    // The slots are refreshed and the variable is looked up a second time instead
                    // of reusing tracePathVar, so the path is read as it stands at this point.
                    StoreLocals(edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, dir, refDate, files, i, fileDate, subDir, returnValue);
                    object dirVar = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.SYNCHRO.TRACE.PATH"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    object[] slotsAfterDir = StackLocals();
                    edvClient = ((EDV.EDVServer.Client)(slotsAfterDir[0]));
                    edvSender = ((EDV.EDVServer.Variable)(slotsAfterDir[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(slotsAfterDir[2]));
                    tracePathValue.obj = Microsoft.JScript.Convert.ToObject(dirVar, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // dir keeps the raw Value; each file-system call converts it to a string with
                    // JScript rules.
                    dir = tracePathValue.GetNonMissingValue();
                    // A path that does not exist, or that names a file rather than a directory,
                    // ends the pass with nothing moved.
                    if (System.IO.Directory.Exists(Microsoft.JScript.Convert.ToString(dir, true))) {
                        // Midnight today minus one calendar month. AddMonths clamps the day, so on
                        // the 31st, when the previous month has 30 days, the cutoff is midnight on
                        // the 30th of that month.
                        refDate = System.DateTime.Now.Date.AddMonths(-1);
                        // Lists only files directly in dir, taken once before any move. Existing
                        // year and month subfolders are not entered, and a file moved during the
                        // loop is never seen again.
                        files = System.IO.Directory.GetFiles(Microsoft.JScript.Convert.ToString(dir, true));
                        i = 0;
                        // Walks the array taken above by index; moves do not change the array, so
                        // every entry is visited exactly once.
                        while ((i < files.Length)) {
                            // Despite its name, fileDate is the FileInfo of the current file; its
                            // CreationTime is local time, the same basis as refDate.
                            fileDate = new System.IO.FileInfo(files[checked((int)(Microsoft.JScript.Convert.CheckIfDoubleIsInteger(i)))]);
                            // Strictly earlier than the cutoff: a file whose creation time equals
                            // refDate exactly stays where it is.
                            if ((fileDate.CreationTime < refDate)) {
                                // Builds a relative path of four-digit year, a backslash, and
                                // two-digit month, for example 2019\04 for a file created in April
                                // 2019.
                                subDir = (fileDate.CreationTime.ToString("yyyy") + ("\\" + fileDate.CreationTime.ToString("MM")));
                                // Path.Combine puts the year\month path under the trace directory;
                                // the result is kept in subDir as an object and converted to a
                                // string at each use.
                                subDir = System.IO.Path.Combine(Microsoft.JScript.Convert.ToString(dir, true), Microsoft.JScript.Convert.ToString(subDir, true));
                                // CreateDirectory builds every missing level, so a new year folder
                                // and its month folder are created in one call.
                                if ((System.IO.Directory.Exists(Microsoft.JScript.Convert.ToString(subDir, true)) == false)) {
                                    System.IO.Directory.CreateDirectory(Microsoft.JScript.Convert.ToString(subDir, true));
                                }
                                // The source path is read again from the array with the same index
                                // as the FileInfo above.
                                string source = files[checked((int)(Microsoft.JScript.Convert.CheckIfDoubleIsInteger(i)))];
                                // The target is subDir, a backslash, and the bare file name. If a
                                // file of that name is already in the month folder, File.Move
                                // throws, the loop stops, and the files after it stay where they
                                // are.
                                System.IO.File.Move(source, (Microsoft.JScript.Convert.ToString(subDir, true) + ("\\" + System.IO.Path.GetFileName(source))));
                            }
                            // Advances for every entry, whether or not it was moved.
                            i = (i + 1);
                        }
                    }
                }
                // Final values go back into the frame only on normal completion; after an
                // exception the frame is popped with the values it held at the last StoreLocals
                // call.
                StoreLocals(edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, dir, refDate, files, i, fileDate, subDir, returnValue);
            }
            finally
            {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // Always null on normal completion, since returnValue is not reassigned.
            return returnValue;
        }

        /// <summary>
        /// Reads the Value of the variable named pvarlink, turns it into a string through a
        /// late-bound ToString, appends psubvar and runs edvServer.edvcode on the result. For
        /// example, a Value of "A.B" and psubvar ".C" give edvcode on "A.B.C". Like every helper
        /// below, it takes edvClient and edvJSData from slots 0 and 2 of the frame reached as the
        /// parent of the engine's top scope, and stores them back there before returning.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            object returnValue = null;
            // The frame found here must have ValueFromScript's slot layout; another layout would
            // make the casts below fail or give the wrong objects.
            Microsoft.JScript.ScriptObject _Parent = v.ScriptObjectStackTop().GetParent();
            object[] _LocalVars = ((Microsoft.JScript.StackFrame)(_Parent)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_LocalVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_LocalVars[2]));
            _Parent = _Parent.GetParent();
            // ToString is called late-bound on the converted Value, so a null Value fails here
            // before edvcode is reached.
            Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
            linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            returnValue = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(linkToString.Call(new object[] {
                                }, false, false, v), true) + psubvar), edvClient, edvJSData);
            // The parent frame is looked up again rather than reusing _LocalVars, then slots 0 and
            // 2 get the values this helper used.
            Microsoft.JScript.ScriptObject _ParentAfter = v.ScriptObjectStackTop().GetParent();
            object[] _LocalVarsAfter = ((Microsoft.JScript.StackFrame)(_ParentAfter)).localVars;
            _LocalVarsAfter[0] = edvClient;
            _LocalVarsAfter[2] = edvJSData;
            _ParentAfter = _ParentAfter.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Finds a variable by name: through the indexer of edvSender when one is given, or else
        /// through edvServer.edvar with the frame's client and script data.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            EDV.EDVInterfaces.IVariable returnValue = null;
            Microsoft.JScript.ScriptObject _Parent = v.ScriptObjectStackTop().GetParent();
            object[] _LocalVars = ((Microsoft.JScript.StackFrame)(_Parent)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_LocalVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_LocalVars[2]));
            _Parent = _Parent.GetParent();
            // JScript equality with null also matches a missing argument, so calls with only a
            // name take the server lookup below.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                returnValue = edvSender[varName];
            }
            else {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject _ParentAfter = v.ScriptObjectStackTop().GetParent();
            object[] _LocalVarsAfter = ((Microsoft.JScript.StackFrame)(_ParentAfter)).localVars;
            _LocalVarsAfter[0] = edvClient;
            _LocalVarsAfter[2] = edvJSData;
            _ParentAfter = _ParentAfter.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Two-step lookup: the Value of the variable named varLinkName, turned into a string, is
        /// itself used as a variable name. If variable X has Value "Y", this returns variable Y.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            EDV.EDVInterfaces.IVariable returnValue = null;
            Microsoft.JScript.ScriptObject _Parent = v.ScriptObjectStackTop().GetParent();
            object[] _LocalVars = ((Microsoft.JScript.StackFrame)(_Parent)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_LocalVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_LocalVars[2]));
            _Parent = _Parent.GetParent();
            Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
            linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[] {
                                }, false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject _ParentAfter = v.ScriptObjectStackTop().GetParent();
            object[] _LocalVarsAfter = ((Microsoft.JScript.StackFrame)(_ParentAfter)).localVars;
            _LocalVarsAfter[0] = edvClient;
            _LocalVarsAfter[2] = edvJSData;
            _ParentAfter = _ParentAfter.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Returns the Value of the named variable through the server lookup; it does not use the
        /// edvSender path that edvar offers.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            object returnValue = null;
            Microsoft.JScript.ScriptObject _Parent = v.ScriptObjectStackTop().GetParent();
            object[] _LocalVars = ((Microsoft.JScript.StackFrame)(_Parent)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_LocalVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_LocalVars[2]));
            _Parent = _Parent.GetParent();
            returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject _ParentAfter = v.ScriptObjectStackTop().GetParent();
            object[] _LocalVarsAfter = ((Microsoft.JScript.StackFrame)(_ParentAfter)).localVars;
            _LocalVarsAfter[0] = edvClient;
            _LocalVarsAfter[2] = edvJSData;
            _ParentAfter = _ParentAfter.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Reads ValueSerialized and, through late-bound GetType and IsArray, returns DBNull, the
        /// script's null, when that value is an array. Any other value, such as a string or a
        /// number, is returned as it is.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            object returnValue = null;
            Microsoft.JScript.ScriptObject _Parent = v.ScriptObjectStackTop().GetParent();
            object[] _LocalVars = ((Microsoft.JScript.StackFrame)(_Parent)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_LocalVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_LocalVars[2]));
            _Parent = _Parent.GetParent();
            Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[] {
                                }, false, false, v), v);
            // JScript truthiness of IsArray picks the branch; an array value of any element type
            // gives null.
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) {
                returnValue = System.DBNull.Value;
            }
            else {
                returnValue = value;
            }
            Microsoft.JScript.ScriptObject _ParentAfter = v.ScriptObjectStackTop().GetParent();
            object[] _LocalVarsAfter = ((Microsoft.JScript.StackFrame)(_ParentAfter)).localVars;
            _LocalVarsAfter[0] = edvClient;
            _LocalVarsAfter[2] = edvJSData;
            _ParentAfter = _ParentAfter.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Same two paths as edvar, but it returns only the Name of the variable it finds.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            string returnValue = null;
            Microsoft.JScript.ScriptObject _Parent = v.ScriptObjectStackTop().GetParent();
            object[] _LocalVars = ((Microsoft.JScript.StackFrame)(_Parent)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_LocalVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_LocalVars[2]));
            _Parent = _Parent.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                returnValue = edvSender[varName].Name;
            }
            else {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject _ParentAfter = v.ScriptObjectStackTop().GetParent();
            object[] _LocalVarsAfter = ((Microsoft.JScript.StackFrame)(_ParentAfter)).localVars;
            _LocalVarsAfter[0] = edvClient;
            _LocalVarsAfter[2] = edvJSData;
            _ParentAfter = _ParentAfter.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Only slot 0, edvClient, is read and written back; slot 2 is left untouched. Without
        /// newName it returns Variable.FromModel(source) directly; with newName, that result is
        /// passed to edvClient.Clone under the new name.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            EDV.EDVInterfaces.IVariable returnValue = null;
            Microsoft.JScript.ScriptObject _Parent = v.ScriptObjectStackTop().GetParent();
            object[] _LocalVars = ((Microsoft.JScript.StackFrame)(_Parent)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_LocalVars[0]));
            _Parent = _Parent.GetParent();
            // A missing newName argument arrives here as null, which selects the no-clone path.
            if ((newName == null)) {
                returnValue = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                returnValue = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            Microsoft.JScript.ScriptObject _ParentAfter = v.ScriptObjectStackTop().GetParent();
            object[] _LocalVarsAfter = ((Microsoft.JScript.StackFrame)(_ParentAfter)).localVars;
            _LocalVarsAfter[0] = edvClient;
            _ParentAfter = _ParentAfter.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Runs edvServer.edvcode on pvar. When args is null or missing, the caller's edvJSData is
        /// passed on. Otherwise a new EDVJSData is built from args, while slot 2 of the frame still
        /// gets the caller's edvJSData back.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            object returnValue = null;
            Microsoft.JScript.ScriptObject _Parent = v.ScriptObjectStackTop().GetParent();
            object[] _LocalVars = ((Microsoft.JScript.StackFrame)(_Parent)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(_LocalVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_LocalVars[2]));
            _Parent = _Parent.GetParent();
            returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args == null) ? edvJSData : new EDV.EDVServer.EDVJSData(args)));
            Microsoft.JScript.ScriptObject _ParentAfter = v.ScriptObjectStackTop().GetParent();
            object[] _LocalVarsAfter = ((Microsoft.JScript.StackFrame)(_ParentAfter)).localVars;
            _LocalVarsAfter[0] = edvClient;
            _LocalVarsAfter[2] = edvJSData;
            _ParentAfter = _ParentAfter.GetParent();
            return returnValue;
        }
        
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | (Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
            object msg = null;
            object returnValue = null;
            Microsoft.JScript.ScriptObject _Parent = v.ScriptObjectStackTop().GetParent();
            object[] _LocalVars = ((Microsoft.JScript.StackFrame)(_Parent)).localVars;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(_LocalVars[2]));
            _Parent = _Parent.GetParent();
            string toEval;
            // The loop ends only when Pause returns null; a non-null string always leads to
            // another evaluation and another Pause call.
            while (((toEval = EDV.EDVServer.EDVDebug.Pause(((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? 0 : edvJSData.edvDebugId)), line, localValues, (((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))) ? @this : thisObject))) != null)) {
                try {
                    // Before evaluation, slot 2 of the parent frame and all seven slots of this
                    // method's own frame are filled from the C# locals. Evaluated code then sees
                    // the current line, localValues, thisObject and edvJSData by name.
                    Microsoft.JScript.ScriptObject _ParentBeforeEval = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(_ParentBeforeEval)).localVars[2] = edvJSData;
                    _ParentBeforeEval = _ParentBeforeEval.GetParent();
                    object[] _OwnLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    _OwnLocals[0] = line;
                    _OwnLocals[1] = localValues;
                    _OwnLocals[2] = thisObject;
                    _OwnLocals[3] = toEval;
                    _OwnLocals[4] = msg;
                    _OwnLocals[5] = returnValue;
                    _OwnLocals[6] = edvJSData;
                    // Evaluates the text in the engine's current scope, so it can read and assign
                    // the frame slots just written.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Evaluated code may have assigned edvJSData or any local, so the parent slot
                    // 2 and the own slots 0 to 6 are read back into the C# locals.
                    Microsoft.JScript.ScriptObject _ParentAfterEval = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(_ParentAfterEval)).localVars[2]));
                    _ParentAfterEval = _ParentAfterEval.GetParent();
                    object[] _OwnLocalsAfterEval = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    // Coerces slot 0 back to Int32 with JScript rules, since evaluated code could
                    // have stored a value of another type there.
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(_OwnLocalsAfterEval[0], System.TypeCode.Int32, false)));
                    localValues = _OwnLocalsAfterEval[1];
                    thisObject = _OwnLocalsAfterEval[2];
                    toEval = Microsoft.JScript.Convert.ToString(_OwnLocalsAfterEval[3], true);
                    msg = _OwnLocalsAfterEval[4];
                    returnValue = _OwnLocalsAfterEval[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(_OwnLocalsAfterEval[6]));
                    // The evaluation result replaces whatever localValues was read back, so Pause
                    // receives the result of the last evaluation.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the loop, the final edvJSData goes to parent slot 2 and all own locals go back
            // to this frame. Values changed during debugging therefore stay visible to the calling
            // frame.
            Microsoft.JScript.ScriptObject _ParentAfter = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(_ParentAfter)).localVars[2] = edvJSData;
            _ParentAfter = _ParentAfter.GetParent();
            object[] _OwnLocalsAfter = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            _OwnLocalsAfter[0] = line;
            _OwnLocalsAfter[1] = localValues;
            _OwnLocalsAfter[2] = thisObject;
            _OwnLocalsAfter[3] = toEval;
            _OwnLocalsAfter[4] = msg;
            _OwnLocalsAfter[5] = returnValue;
            _OwnLocalsAfter[6] = edvJSData;
        }
    }
}
