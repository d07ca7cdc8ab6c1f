/*
 * Runs an on-changing handler whose script text is kept in _edvjsc_source. When the INSERTANDSAVE
 * variable is changing and its value is truthy, it raises DELETE, empties the data table held in
 * the DATATABLE variable, refills it from the space-separated TOINSERT string, then raises
 * VALIDATE and OPEN. ValueFromScript pushes a JScript stack frame whose nineteen slots hold its
 * three arguments, nine helper functions, the script's locals and a return value. ScriptLocals
 * copies those slots to and from C# fields around each late-bound call. The static helpers such as
 * Edvar run as nested script functions that read the client (slot 0), the EDVJSData (slot 2) or
 * both from that enclosing frame and write them back before returning. The frame is popped in a
 * finally block, so it is removed even when a step throws.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using Microsoft.JScript;
    using EDV.EDVServer;

    /// <summary>
    /// Script object for one variable: the constructor links it to that variable, and
    /// ValueFromScript performs the handler's steps through the script engine using the helpers
    /// declared below.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_CEPAGESELECTION_DATATABLE_INSERTANDSAVE_ONCHANGING : JSCVariable
    {
        /// <summary>
        /// Holds the handler's script text and is assigned once by the static constructor;
        /// ValueFromScript performs the same steps in the same order, so a change to one should be
        /// matched in the other.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.8331867016656212E+21;
        public static int _edvjsc_line = 0;
        
        static __VELDETEC__ADMIN_SAISIE_CEPAGESELECTION_DATATABLE_INSERTANDSAVE_ONCHANGING()
        {
            _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGESELECTION.DATATABLE.INSERTANDSAVE\").Changing && edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGESELECTION.DATATABLE.INSERTANDSAVE\").Value)\r\n{\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGESELECTION.DATATABLE.DELETE\").Value = true;\r\n\tvar dataTable = edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGESELECTION.DATATABLE\").Value;\r\n\tdataTable.Rows.Clear();\r\n\tdataTable.AcceptChanges();\r\n\tvar lToInsert = (edvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGESELECTION.DATATABLE.TOINSERT\").Value).split(\" \");\r\n\tfor(var i : int = 0; i < lToInsert.length; i++) \r\n\t\tif(lToInsert[i].length>0)\r\n\t\t{\r\n\t\t\tvar fields = lToInsert[i].Split(\"|\");\r\n\t\t\tdataTable.Rows.Add(fields[0], fields[1]);\r\n\t\t}\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGESELECTION.DATATABLE.VALIDATE\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CEPAGESELECTION.DATATABLE.OPEN\").Value = true;\r\n}\r\n";
            _edvjsc_line = 30697;
        }
        
        private void Initialize()
        {
        }
        
        /// <summary>
        /// Takes the variable this object belongs to; the client parameter is not read here.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_CEPAGESELECTION_DATATABLE_INSERTANDSAVE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            this.Initialize();
            // base.me is assigned inside the comparison, so me is set even when v compares loosely
            // equal to script null; in that case the constructor returns early and jscObject is
            // not touched.
            if (Microsoft.JScript.Equality.JScriptEquals(base.me = v, System.DBNull.Value))
            {
                return;
            }
            
            // Back-links the variable to this object through its jscObject field.
            base.me.jscObject = this;
        }

        // Script variables of ValueFromScript, mirrored into the JScript stack frame around every call
        // so that the nested script functions see the same values.
        private sealed class ScriptLocals
        {
            /// <summary>
            /// Engine whose top script object must be the frame pushed by ValueFromScript whenever
            /// Frame runs, because every slot is addressed by position in that frame.
            /// </summary>
            private readonly Microsoft.JScript.Vsa.VsaEngine engine;
            public EDV.EDVServer.Client edvClient;
            public EDV.EDVServer.Variable edvSender;
            public EDV.EDVServer.EDVJSData edvJSData;
            /// <summary>
            /// The nine helpers, written into slots 3 to 11 by Save in declaration order; Load does
            /// not read them back, so these references stay as first assigned.
            /// </summary>
            public Microsoft.JScript.ScriptFunction[] functions;
            public object session;
            public object arguments;
            public object dataTable;
            public object lToInsert;
            /// <summary>
            /// Loop index kept as a C# int; the frame slot holds it boxed, and Load coerces it back
            /// to Int32.
            /// </summary>
            public int i;
            public object fields;
            /// <summary>
            /// Mirrors slot 18; it is only refreshed from the frame by Load, and ValueFromScript
            /// returns it at the end.
            /// </summary>
            public object returnValue;

            public ScriptLocals(Microsoft.JScript.Vsa.VsaEngine engine)
            {
                this.engine = engine;
            }

            /// <summary>
            /// Reads localVars of the current top script object. The cast succeeds only while that
            /// object is a StackFrame, so Save and Load must run while the frame pushed by
            /// ValueFromScript is on top.
            /// </summary>
            private object[] Frame()
            {
                return ((Microsoft.JScript.StackFrame)(object)this.engine.ScriptObjectStackTop()).localVars;
            }

            /// <summary>
            /// Slot numbers must match the JSLocalField indices passed to PushStackFrameForMethod:
            /// 0 to 2 for the arguments, 3 to 11 for the helpers and 12 to 18 for session,
            /// arguments, dataTable, lToInsert, i, fields and the return value.
            /// </summary>
            public void Save()
            {
                object[] frame = this.Frame();
                frame[0] = this.edvClient;
                frame[1] = this.edvSender;
                frame[2] = this.edvJSData;
                // With nine functions, index runs 0 to 8 and fills slots 3 to 11, ending just
                // before session at slot 12.
                for (int index = 0; index < this.functions.Length; index++)
                {
                    frame[3 + index] = this.functions[index];
                }
                frame[12] = this.session;
                frame[13] = this.arguments;
                frame[14] = this.dataTable;
                frame[15] = this.lToInsert;
                frame[16] = (object)this.i;
                frame[17] = this.fields;
                frame[18] = this.returnValue;
            }

            /// <summary>
            /// Reverse of Save except for slots 3 to 11. It reloads values that a late-bound call
            /// or a nested helper may have written into the frame, so the C# fields match what
            /// script code last stored.
            /// </summary>
            public void Load()
            {
                object[] frame = this.Frame();
                this.edvClient = ((EDV.EDVServer.Client)(frame[0]));
                this.edvSender = ((EDV.EDVServer.Variable)(frame[1]));
                this.edvJSData = ((EDV.EDVServer.EDVJSData)(frame[2]));
                this.session = frame[12];
                this.arguments = frame[13];
                this.dataTable = frame[14];
                this.lToInsert = frame[15];
                // Coerce2 converts whatever the slot holds to Int32, so a value such as the double
                // 2.0 written there by script code comes back as the int 2.
                this.i = ((int)(Microsoft.JScript.Convert.Coerce2(frame[16], System.TypeCode.Int32, false)));
                this.fields = frame[17];
                this.returnValue = frame[18];
            }

            /// <summary>
            /// Calls function with one argument through LateBinding.CallValue, using the top
            /// frame's default this object. With brackets true the call is an index, so
            /// CallValue(list, 3, true) reads list[3]; with false it is an ordinary call, as in
            /// edvar(path). Save first publishes the current locals so nested helpers find the
            /// client and EDVJSData in slots 0 and 2, and Load afterwards picks up anything they
            /// wrote back.
            /// </summary>
            public object CallValue(object function, object argument, bool brackets)
            {
                this.Save();
                object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)this.engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[] {
                            argument}, false, brackets, this.engine);
                this.Load();
                return result;
            }
        }
        
        /// <summary>
        /// Runs the handler once for the given client, sender and EDVJSData and returns the
        /// return-value slot's content as last loaded. The HasStackFrame flag matches the frame
        /// pushed at the start, which the nested helpers reach as their parent.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // The engine is obtained through the INeedEngine cast on this object and is used for
            // every conversion and late-bound call below.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // The nineteen JSLocalField entries fix the slot layout that ScriptLocals.Save and
            // Load and the nested helpers rely on. Reordering them without updating those indices
            // would make helpers read the wrong values from slots 0 and 2.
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
                        new Microsoft.JScript.JSLocalField("dataTable", typeof(object).TypeHandle, 14), 
                        new Microsoft.JScript.JSLocalField("lToInsert", typeof(object).TypeHandle, 15), 
                        new Microsoft.JScript.JSLocalField("i", typeof(int).TypeHandle, 16), 
                        new Microsoft.JScript.JSLocalField("fields", typeof(object).TypeHandle, 17), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)}, engine);
            // The arguments go into the C# mirror first, so the first Save, inside CallValue,
            // writes them into slots 0 to 2 before any helper reads them.
            ScriptLocals scope = new ScriptLocals(engine);
            scope.edvClient = edvClient;
            scope.edvSender = edvSender;
            scope.edvJSData = edvJSData;
            // Everything after the push runs inside try so the finally block can pop the frame
            // whether the handler completes or throws.
            try
            {
                Microsoft.JScript.ScriptFunction edvcodelinked;
                // Each helper is declared as a script function bound to the static method named in
                // the third argument. Its JSLocalField list gives the helper's own slots, with
                // edvClient and edvJSData last for the enclosing values it uses.
                edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGESELECTION_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink", 
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvar;
                // edvar indexes the sender when one is passed and otherwise resolves the name
                // through edvServer.edvar with the frame's client and EDVJSData; the handler only
                // calls it with a path.
                edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGESELECTION_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvar", "Edvar", new string[] {
                            "varName", 
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarlinked;
                edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGESELECTION_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarvalue;
                edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGESELECTION_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarvalueserialized;
                edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGESELECTION_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarname;
                edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGESELECTION_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new string[] {
                            "varName", 
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvnew;
                // edvnew needs only the client, so its field list has no edvJSData entry and
                // EdvNew reads and restores slot 0 alone.
                edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGESELECTION_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source", 
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvcode;
                edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGESELECTION_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar", 
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvDebugPause;
                // The only helper declared with true in the sixth position, matching the
                // HasStackFrame flag on EdvDebugPause, which keeps its locals in its own frame so
                // evaluated text can read them by name.
                edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGESELECTION_DATATABLE_INSERTANDSAVE_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line", 
                            "localValues", 
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("msg:412", typeof(object).TypeHandle, 4), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // Order must match slots 3 to 11 from the push, edvcodelinked at 3 through
                // edvDebugPause at 11, because Save writes them by position.
                scope.functions = new Microsoft.JScript.ScriptFunction[] {
                            edvcodelinked, 
                            edvar, 
                            edvarlinked, 
                            edvarvalue, 
                            edvarvalueserialized, 
                            edvarname, 
                            edvnew, 
                            edvcode, 
                            edvDebugPause};
                // One LateBinding per member access in the script. Each gets its target through
                // obj right before use, so every access looks up the member on the object current
                // at that step.
                Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding insertAndSaveValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding deleteValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding dataTableValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding rowsToClear = new Microsoft.JScript.LateBinding("Rows");
                Microsoft.JScript.LateBinding clear = new Microsoft.JScript.LateBinding("Clear");
                Microsoft.JScript.LateBinding acceptChanges = new Microsoft.JScript.LateBinding("AcceptChanges");
                Microsoft.JScript.LateBinding toInsertValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding split = new Microsoft.JScript.LateBinding("split");
                Microsoft.JScript.LateBinding count = new Microsoft.JScript.LateBinding("length");
                // Relational operators for the script's < and > comparisons; EvaluateRelational
                // returns a negative, zero or positive result, as tested in the loop.
                Microsoft.JScript.Relational lessThan = new Microsoft.JScript.Relational((int)Microsoft.JScript.JSToken.LessThan);
                Microsoft.JScript.LateBinding itemLength = new Microsoft.JScript.LateBinding("length");
                Microsoft.JScript.Relational greaterThan = new Microsoft.JScript.Relational((int)Microsoft.JScript.JSToken.GreaterThan);
                Microsoft.JScript.LateBinding splitFields = new Microsoft.JScript.LateBinding("Split");
                Microsoft.JScript.LateBinding rowsToAdd = new Microsoft.JScript.LateBinding("Rows");
                Microsoft.JScript.LateBinding add = new Microsoft.JScript.LateBinding("Add");
                Microsoft.JScript.LateBinding validateValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding openValue = new Microsoft.JScript.LateBinding("Value");
                // Script-null client gives a null session; otherwise session holds the client's
                // jsObject.
                scope.session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                // Script-null EDVJSData gives null arguments; otherwise its Arguments value.
                scope.arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;

                // First half of the script's && test: edvar is called with the INSERTANDSAVE path
                // and only Changing is read. ToBoolean applies script truthiness, so null, 0 or an
                // empty string count as false.
                changing.obj = Microsoft.JScript.Convert.ToObject(scope.CallValue(edvar, ".{VELDETEC}.ADMIN.SAISIE.CEPAGESELECTION.DATATABLE.INSERTANDSAVE", false), engine);
                if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true))
                {
                    // Second half, reached only when Changing is truthy: edvar is called again for
                    // the same path and its Value is tested, matching the script's short-circuit
                    // order.
                    insertAndSaveValue.obj = Microsoft.JScript.Convert.ToObject(scope.CallValue(edvar, ".{VELDETEC}.ADMIN.SAISIE.CEPAGESELECTION.DATATABLE.INSERTANDSAVE", false), engine);
                    if (Microsoft.JScript.Convert.ToBoolean(insertAndSaveValue.GetNonMissingValue(), true))
                    {
                        // The DELETE flag is raised first, before the table is emptied. SetValue
                        // writes through the late binding to that variable's Value.
                        deleteValue.obj = Microsoft.JScript.Convert.ToObject(scope.CallValue(edvar, ".{VELDETEC}.ADMIN.SAISIE.CEPAGESELECTION.DATATABLE.DELETE", false), engine);
                        deleteValue.SetValue(true);

                        dataTableValue.obj = Microsoft.JScript.Convert.ToObject(scope.CallValue(edvar, ".{VELDETEC}.ADMIN.SAISIE.CEPAGESELECTION.DATATABLE", false), engine);
                        // The DATATABLE variable's Value is the table object itself; every later
                        // Rows access goes through this reference.
                        scope.dataTable = dataTableValue.GetNonMissingValue();

                        // Rows.Clear is a late-bound call, so Save first and Load after keep the
                        // frame and the C# fields in step even if the call runs script code.
                        scope.Save();
                        rowsToClear.obj = Microsoft.JScript.Convert.ToObject(scope.dataTable, engine);
                        clear.obj = Microsoft.JScript.Convert.ToObject(rowsToClear.GetNonMissingValue(), engine);
                        clear.Call(new object[0], false, false, engine);
                        scope.Load();

                        // AcceptChanges runs after the clear and before any row is added, so the
                        // emptied state is committed and rows added below are the only changes
                        // made after it.
                        scope.Save();
                        acceptChanges.obj = Microsoft.JScript.Convert.ToObject(scope.dataTable, engine);
                        acceptChanges.Call(new object[0], false, false, engine);
                        scope.Load();

                        // TOINSERT's Value is split on single spaces with the script's split. For
                        // example, "A|x B|y" gives the entries "A|x" and "B|y".
                        toInsertValue.obj = Microsoft.JScript.Convert.ToObject(scope.CallValue(edvar, ".{VELDETEC}.ADMIN.SAISIE.CEPAGESELECTION.DATATABLE.TOINSERT", false), engine);
                        split.obj = Microsoft.JScript.Convert.ToObject(toInsertValue.GetNonMissingValue(), engine);
                        object entries = split.Call(new object[] {
                                    " "}, false, false, engine);
                        // Load must come before the assignment: reversed, Load would overwrite
                        // lToInsert with the stale content of slot 15.
                        scope.Load();
                        scope.lToInsert = entries;

                        // The for loop is rebuilt as while(true) with an explicit break, so the
                        // condition is checked before each pass, including the first.
                        scope.i = 0;
                        while (true)
                        {
                            object index = (object)scope.i;
                            // length is read again on every pass, as in the script's for
                            // condition.
                            count.obj = Microsoft.JScript.Convert.ToObject(scope.lToInsert, engine);
                            // EvaluateRelational is negative only when index < length; otherwise
                            // the loop ends, for instance after i reaches 2 with two entries. With
                            // zero entries it ends at once and no row is added.
                            if (!(lessThan.EvaluateRelational(index, count.GetNonMissingValue()) < 0))
                            {
                                break;
                            }

                            // Entries of length 0 are skipped. "A|x  B|y" with two spaces splits
                            // into "A|x", "" and "B|y", so only two rows are added.
                            itemLength.obj = Microsoft.JScript.Convert.ToObject(scope.CallValue(scope.lToInsert, scope.i, true), engine);
                            if (greaterThan.EvaluateRelational(itemLength.GetNonMissingValue(), 0) > 0)
                            {
                                // The entry is fetched again by index and split on '|' with the
                                // capital-S Split named in the script, so "A|x" gives "A" and "x".
                                splitFields.obj = Microsoft.JScript.Convert.ToObject(scope.CallValue(scope.lToInsert, scope.i, true), engine);
                                object itemFields = splitFields.Call(new object[] {
                                            "|"}, false, false, engine);
                                // Same order as for lToInsert: Load first, then the new fields
                                // value, so the refresh does not replace it with slot 17's older
                                // content.
                                scope.Load();
                                scope.fields = itemFields;

                                // Save publishes fields before Rows.Add is reached; the two
                                // CallValue calls below save and load again around each index.
                                scope.Save();
                                rowsToAdd.obj = Microsoft.JScript.Convert.ToObject(scope.dataTable, engine);
                                add.obj = Microsoft.JScript.Convert.ToObject(rowsToAdd.GetNonMissingValue(), engine);
                                // Only fields 0 and 1 go into the row, so an entry "A|x|z" adds
                                // the row (A, x) and z is dropped.
                                object[] row = new object[2];
                                row[0] = scope.CallValue(scope.fields, 0, true);
                                row[1] = scope.CallValue(scope.fields, 1, true);
                                add.Call(row, false, false, engine);
                                scope.Load();
                            }
                            
                            // checked makes an Int32 overflow throw an OverflowException instead
                            // of wrapping to a negative index.
                            scope.i = checked((scope.i + 1));
                        }

                        // After all rows are added, VALIDATE and then OPEN are raised, in the
                        // script's order.
                        validateValue.obj = Microsoft.JScript.Convert.ToObject(scope.CallValue(edvar, ".{VELDETEC}.ADMIN.SAISIE.CEPAGESELECTION.DATATABLE.VALIDATE", false), engine);
                        validateValue.SetValue(true);

                        openValue.obj = Microsoft.JScript.Convert.ToObject(scope.CallValue(edvar, ".{VELDETEC}.ADMIN.SAISIE.CEPAGESELECTION.DATATABLE.OPEN", false), engine);
                        openValue.SetValue(true);
                    }
                }
                // Final Save writes the locals into the frame before it is popped; this also runs
                // when either condition was false.
                scope.Save();
            }
            finally
            {
                // Pops the frame pushed at the start, whether the body finished or threw.
                engine.PopScriptObject();
            }
            // Nothing in the handler assigns the return value, so this is whatever the last Load
            // read from slot 18.
            return scope.returnValue;
        }
        
        /// <summary>
        /// Reads the variable named by pvarlink, turns its Value into text with a late-bound
        /// ToString, appends psubvar and runs edvServer.edvcode on the joined name. Example: if the
        /// linked variable holds ".A.B" and psubvar is ".RUN", the code at ".A.B.RUN" runs.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            Microsoft.JScript.ScriptObject parent;
            // The helper's own frame is on top, so its parent is the ValueFromScript frame; slots
            // 0 and 2 there are the client and EDVJSData that ScriptLocals.Save wrote.
            parent = v.ScriptObjectStackTop().GetParent();
            object[] locals;
            locals = ((Microsoft.JScript.StackFrame)(object)parent).localVars;
            object result;
            EDV.EDVServer.Client edvClient;
            edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData;
            edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            parent.GetParent();
            Microsoft.JScript.LateBinding toStringCall;
            toStringCall = new Microsoft.JScript.LateBinding("ToString");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject outer;
            // Writes both values back into the enclosing frame so the caller's Load reads them
            // unchanged.
            outer = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals;
            outerLocals = ((Microsoft.JScript.StackFrame)(object)outer).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outer.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns the sender's entry for varName when a sender is given; otherwise edvServer.edvar
        /// resolves the name with the client and EDVJSData taken from the enclosing frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parent;
            parent = v.ScriptObjectStackTop().GetParent();
            object[] locals;
            locals = ((Microsoft.JScript.StackFrame)(object)parent).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient;
            edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData;
            edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            parent.GetParent();
            // A sender equal to null under script equality takes the lookup branch; the handler
            // never passes one, so every call it makes goes to edvServer.edvar.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName];
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            
            Microsoft.JScript.ScriptObject outer;
            outer = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals;
            outerLocals = ((Microsoft.JScript.StackFrame)(object)outer).localVars;
            // Restores slots 0 and 2 in the enclosing frame before returning, like every helper
            // here that uses both values.
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outer.GetParent();
            return result;
        }
        
        /// <summary>
        /// Two lookups: the first variable's Value, turned into text with ToString, is the name of
        /// the second. Example: if the variable ".LINK" holds ".A.B", the result is the variable
        /// ".A.B".
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            Microsoft.JScript.ScriptObject parent;
            parent = v.ScriptObjectStackTop().GetParent();
            object[] locals;
            locals = ((Microsoft.JScript.StackFrame)(object)parent).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient;
            edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData;
            edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            parent.GetParent();
            Microsoft.JScript.LateBinding toStringCall;
            toStringCall = new Microsoft.JScript.LateBinding("ToString");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject outer;
            outer = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals;
            outerLocals = ((Microsoft.JScript.StackFrame)(object)outer).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outer.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns the Value of the named variable, resolved with the client and EDVJSData from the
        /// enclosing frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject parent;
            parent = v.ScriptObjectStackTop().GetParent();
            object[] locals;
            locals = ((Microsoft.JScript.StackFrame)(object)parent).localVars;
            object result;
            EDV.EDVServer.Client edvClient;
            edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData;
            edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            parent.GetParent();
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject outer;
            outer = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals;
            outerLocals = ((Microsoft.JScript.StackFrame)(object)outer).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outer.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns DBNull.Value, the script's null, when the serialized value's runtime type is an
        /// array, and the value as read otherwise. GetType and IsArray are resolved through late
        /// binding.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject parent;
            parent = v.ScriptObjectStackTop().GetParent();
            object[] locals;
            locals = ((Microsoft.JScript.StackFrame)(object)parent).localVars;
            object value;
            object result;
            EDV.EDVServer.Client edvClient;
            edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData;
            edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            parent.GetParent();
            Microsoft.JScript.LateBinding getType;
            getType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray;
            isArray = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
                result = System.DBNull.Value;
            else
                result = value;
            Microsoft.JScript.ScriptObject outer;
            outer = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals;
            outerLocals = ((Microsoft.JScript.StackFrame)(object)outer).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outer.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns the Name of the variable found the same way as in Edvar: through the sender when
        /// one is given, otherwise through edvServer.edvar.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parent;
            parent = v.ScriptObjectStackTop().GetParent();
            object[] locals;
            locals = ((Microsoft.JScript.StackFrame)(object)parent).localVars;
            string result;
            EDV.EDVServer.Client edvClient;
            edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData;
            edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            parent.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                result = edvSender[varName].Name;
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject outer;
            outer = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals;
            outerLocals = ((Microsoft.JScript.StackFrame)(object)outer).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outer.GetParent();
            return result;
        }
        
        /// <summary>
        /// Only the client is needed, so only slot 0 is read and restored. A null newName returns
        /// Variable.FromModel(source) directly; otherwise the client clones that result under
        /// newName.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            Microsoft.JScript.ScriptObject parent;
            parent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient;
            edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(object)parent).localVars[0]));
            parent.GetParent();
            if ((object)newName == null)
            {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
            }
            
            Microsoft.JScript.ScriptObject outer;
            outer = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)outer).localVars[0] = edvClient;
            outer.GetParent();
            return result;
        }
        
        /// <summary>
        /// A null args keeps the caller's EDVJSData; any other value is wrapped in a new EDVJSData
        /// for the code that runs.
        /// </summary>
        [Microsoft.JScript.JSFunction(((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            Microsoft.JScript.ScriptObject parent;
            parent = v.ScriptObjectStackTop().GetParent();
            object[] locals;
            locals = ((Microsoft.JScript.StackFrame)(object)parent).localVars;
            object result;
            EDV.EDVServer.Client edvClient;
            edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData;
            edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            parent.GetParent();
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) 
                            ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            Microsoft.JScript.ScriptObject outer;
            outer = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals;
            outerLocals = ((Microsoft.JScript.StackFrame)(object)outer).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outer.GetParent();
            return result;
        }
        
        /// <summary>
        /// Repeats EDVDebug.Pause until it returns null. Each returned string is evaluated in this
        /// helper's frame, and its result becomes localValues for the next Pause, or "Error : "
        /// plus the message when evaluation throws.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                    | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame) | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
            string toEval;
            object msg = null;
            object returnValue = null;
            EDV.EDVServer.EDVJSData edvJSData;
            Microsoft.JScript.ScriptObject parent;
            parent = v.ScriptObjectStackTop().GetParent();
            edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)parent).localVars[2]));
            parent.GetParent();
            // The debug id is 0 when EDVJSData is script-null, and @this stands in when thisObject
            // is null or DBNull.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L), line, localValues, (!((Microsoft.JScript.Equality.JScriptEquals(thisObject, null)) 
                                    || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this))) != null)
            {
                try
                {
                    // Before evaluating, the C# locals are written into this frame's slots,
                    // numbered as in the declaration, so the evaluated text can read them by name,
                    // and EDVJSData goes into the enclosing frame's slot 2.
                    Microsoft.JScript.ScriptObject outer;
                    outer = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(object)outer).localVars[2] = edvJSData;
                    outer.GetParent();
                    object[] locals;
                    locals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = msg;
                    locals[5] = returnValue;
                    locals[6] = edvJSData;
                    object evaluated;
                    // JScriptEvaluate runs the text against the engine's current scope, which is
                    // this helper's frame.
                    evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    Microsoft.JScript.ScriptObject scopeParent;
                    // Everything is read back after evaluation because the evaluated text may have
                    // assigned line, localValues or the other locals, or replaced EDVJSData in the
                    // enclosing frame.
                    scopeParent = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)scopeParent).localVars[2]));
                    scopeParent.GetParent();
                    object[] frame;
                    frame = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(frame[0], System.TypeCode.Int32, false)));
                    localValues = frame[1];
                    thisObject = frame[2];
                    toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
                    msg = frame[4];
                    returnValue = frame[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(frame[6]));
                    // The evaluation result then replaces localValues, so the next Pause receives
                    // it instead of any value the text assigned.
                    localValues = evaluated;
                }
                catch (System.Exception exception)
                {
                    // On failure localValues carries the error text to the next Pause, and the
                    // loop goes on instead of leaving the helper.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the loop, the final values are written into both frames, leaving them as the
            // last step saw them.
            Microsoft.JScript.ScriptObject scopeParentAfter;
            scopeParentAfter = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)scopeParentAfter).localVars[2] = edvJSData;
            scopeParentAfter.GetParent();
            object[] finalLocals;
            finalLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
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
