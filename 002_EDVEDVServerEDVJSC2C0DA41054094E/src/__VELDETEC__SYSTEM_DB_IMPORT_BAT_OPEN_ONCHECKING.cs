/*
 * Checks a server flag variable as it is being set: when the OPEN variable is changing and the
 * sender's value is true, the code looks at the ARGUMENTS variable's value, and either reports an
 * error and sets OPEN back to false, or stores a temporary .bat path and sets a WRITECONTENT flag.
 * ValueFromScript pushes a JScript stack frame of 15 locals, builds the helper functions that the
 * script text calls edvar, edvarvalue and so on, and reaches every server variable through
 * CallEdvar. CallEdvar copies the C# frameValues array into that engine frame before each call and
 * copies selected slots back afterwards. The copying is needed because the static helper methods
 * read edvClient and edvJSData from the parent frame by index and write them back there. The frame
 * is popped in a finally block so the engine's script object stack stays balanced even when a call
 * throws.
 */
using System;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    [Serializable()]
    public class __VELDETEC__SYSTEM_DB_IMPORT_BAT_OPEN_ONCHECKING : EDV.EDVServer.EDVJSC.JSCVariable
    {
        /// <summary>
        /// Script text whose logic ValueFromScript carries out step by step; the static constructor
        /// fills it in, so it is null only before the type is first used.
        /// </summary>
        public static object _edvjsc_source = null;
        public const double _edvjsc_time = 1.8331867016682563E+21;
        public static int _edvjsc_line = 0;
        /// <summary>
        /// Sets the source text and line value once per type, before any instance or static member
        /// is used; nothing else here writes these static fields.
        /// </summary>
        static __VELDETEC__SYSTEM_DB_IMPORT_BAT_OPEN_ONCHECKING()
        {
            _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.BAT.OPEN\").Changing && edvSender.Value) {\r\n\tedvar(\"." +
                "{VELDETEC}.SYSTEM.DB.IMPORT.BAT.ARGUMENTS\").Script = edvar(\".{VELDETEC}.SYSTEM.DB.IMPORT." +
                "BAT.ARGUMENTS\").Script;\r\n\tif(edvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.BAT.ARGUMENTS\")." +
                "Value == \"\"){\r\n\t\tedvError = edvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.BAT.OPEN.ONCHECKING" +
                "\").Name + \" : Fichier source inconnu\";\r\n\t\tedvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.BAT.OP" +
                "EN\").Value = false;\r\n\t}\r\n\telse {\r\n\t\tedvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.BAT\").Valu" +
                "e = Path.GetTempFileName() + \".bat\";\r\n\t\tedvar(\".{VELDETEC}.SYSTEM.DB.IMPORT.BAT.WRITECO" +
                "NTENT\").Value = true;\r\n\t}\r\n}\r\n";
            _edvjsc_line = 43621;
        }
        void InitializeMembers()
        {
        }
        /// <summary>
        /// Links the server variable and this script object to each other: base.me points at the
        /// variable, and the variable's jscObject points back at this instance.
        /// </summary>
        public __VELDETEC__SYSTEM_DB_IMPORT_BAT_OPEN_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            #pragma warning disable 429
            InitializeMembers();
            #pragma warning restore 429
            // A null variable returns early, leaving base.me null and no jscObject link, so the
            // instance is not attached to any variable.
            if ((base.me = v) == null) return;
            base.me.jscObject = this;
        }
        /// <summary>
        /// Returns the locals array of whatever sits on top of the engine's script object stack. It
        /// is valid only between the push in ValueFromScript and the pop in its finally block; at
        /// other times the cast to StackFrame does not match.
        /// </summary>
        private object[] FrameLocals()
        {
            return ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
        }
        /// <summary>
        /// Copies the C# locals into the engine frame slot by slot, so a script-level function sees
        /// current values. The slot order must match the JSLocalField list in ValueFromScript, and
        /// the array may not be longer than the frame's 15 slots.
        /// </summary>
        private void StoreFrameValues(object[] frameValues)
        {
            object[] locals = FrameLocals();
            for (int index = 0; index < frameValues.Length; index++)
            {
                locals[index] = frameValues[index];
            }
        }
        /// <summary>
        /// Calls the edvar script function held in slot 4 with one variable name and returns the
        /// resulting variable object. The frame is synced before the call and read back after it,
        /// so values the helper writes to the frame are not lost.
        /// </summary>
        private object CallEdvar(object[] frameValues, string varName)
        {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // This must come before the call: EdvVar reads edvClient and edvJSData from slots 0
            // and 2 of this frame, not from frameValues.
            StoreFrameValues(frameValues);
            // Late-bound call with the frame's default this object and a single argument. Because
            // no sender is passed, edvSender inside EdvVar is null, so the lookup goes through
            // edvServer.edvar with the client and data.
            object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), frameValues[4], new object[] {
                    varName}, false, false, engine);
            // Only slots 0, 1, 2, 12, 13 and 14 are read back. The helper functions held in slots
            // 3 to 11 are never reassigned through the frame here.
            object[] locals = FrameLocals();
            // The casts throw if script code left a value of another type in these typed slots,
            // which keeps frameValues in line with the declared local types.
            frameValues[0] = (EDV.EDVServer.Client)locals[0];
            frameValues[1] = (EDV.EDVServer.Variable)locals[1];
            frameValues[2] = (EDV.EDVServer.EDVJSData)locals[2];
            frameValues[12] = locals[12];
            frameValues[13] = locals[13];
            frameValues[14] = locals[14];
            // Wraps the raw result as a JScript object, so the LateBinding instances in
            // ValueFromScript can read or set its Changing, Script, Value and Name members.
            return Microsoft.JScript.Convert.ToObject(result, engine);
        }
        /// <summary>
        /// Entry point the server uses to evaluate the check. It returns slot 14, the frame's
        /// return value slot, after the final sync.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // Declares the 15 frame slots by name, type and index. Indices 0 to 14 must stay in
            // the same order as the frameValues array built below and the fixed indices used in
            // CallEdvar and the static helpers, for example 0 for edvClient and 2 for edvJSData.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                    new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                    new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                    new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                    new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                    new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                    new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                    new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                    new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                    new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                    new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                    new JSLocalField("session", typeof(object).TypeHandle, 12),
                    new JSLocalField("arguments", typeof(object).TypeHandle, 13),
                    new JSLocalField("return value", typeof(object).TypeHandle, 14)}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
            Microsoft.JScript.ScriptFunction edvcodelinked;
            Microsoft.JScript.ScriptFunction edvar;
            Microsoft.JScript.ScriptFunction edvarlinked;
            Microsoft.JScript.ScriptFunction edvarvalue;
            Microsoft.JScript.ScriptFunction edvarvalueserialized;
            Microsoft.JScript.ScriptFunction edvarname;
            Microsoft.JScript.ScriptFunction edvnew;
            Microsoft.JScript.ScriptFunction edvcode;
            Microsoft.JScript.ScriptFunction edvDebugPause;
            object session;
            object arguments;
            object[] frameValues;
            try {
                #pragma warning disable 429
                // Each declaration binds a script function name to a static method of this class
                // by its name string, here EdvCodeLinked. Its local list reserves slots for
                // edvClient and edvJSData, which the bound method reads from its parent frame.
                edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_BAT_OPEN_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new JSLocalField[] {
                            new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edv" +
                        "Server.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() " +
                        "+ psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvar is the only helper that ValueFromScript calls directly; the others are
                // placed in the frame so script code could reach them by name.
                edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_BAT_OPEN_ONCHECKING).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {" +
                        "\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\tretur" +
                        "n edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Resolves a variable whose value names another variable, then looks up that
                // second variable.
                edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_BAT_OPEN_ONCHECKING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new JSLocalField[] {
                            new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn ed" +
                        "vServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(" +
                        "), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Returns only the Value of the named variable, not the variable object itself.
                edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_BAT_OPEN_ONCHECKING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, ed" +
                        "vClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares a local slot named value in addition to the argument, matching the
                // temporary that EdvVarValueSerialized uses.
                edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_BAT_OPEN_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("value", typeof(object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer" +
                        ".edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetT" +
                        "ype().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Like edvar, but returns only the Name, looked up through the sender when one is
                // given.
                edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_BAT_OPEN_ONCHECKING).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String" +
                        " {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t" +
                        "\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The local list has no edvJSData slot, so EdvNew writes back only edvClient.
                edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_BAT_OPEN_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new JSLocalField[] {
                            new JSLocalField("source", typeof(object).TypeHandle, 0),
                            new JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == u" +
                        "ndefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(V" +
                        "ariable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Passing args swaps in a new EDVJSData built from them; leaving it out keeps the
                // current data.
                edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_BAT_OPEN_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new JSLocalField[] {
                            new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new JSLocalField("args", typeof(object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(" +
                        "pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t" +
                        "}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The true flag marks this function as one with its own stack frame, which
                // EdvDebugPause needs because it evaluates code against its locals.
                edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_DB_IMPORT_BAT_OPEN_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new JSLocalField[] {
                            new JSLocalField("line", typeof(int).TypeHandle, 0),
                            new JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new JSLocalField("msg:581", typeof(object).TypeHandle, 4),
                            new JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : voi" +
                        "d {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(ed" +
                        "vJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == un" +
                        "defined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlo" +
                        "calValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"E" +
                        "rror : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // One LateBinding per member access in the script. Two bindings named Value or
                // Script are separate objects, so each keeps its own target in obj.
                Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding scriptTarget = new Microsoft.JScript.LateBinding("Script");
                Microsoft.JScript.LateBinding scriptSource = new Microsoft.JScript.LateBinding("Script");
                Microsoft.JScript.LateBinding argumentsValue = new Microsoft.JScript.LateBinding("Value");
                // Equality built with JSToken.Equal applies loose JScript == rules, not strict
                // identity. Under ECMAScript rules a numeric 0 would also compare equal to "".
                Microsoft.JScript.Equality equality = new Microsoft.JScript.Equality((int)JSToken.Equal);
                Microsoft.JScript.LateBinding checkingName = new Microsoft.JScript.LateBinding("Name");
                Microsoft.JScript.LateBinding openValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding batValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding writeContentValue = new Microsoft.JScript.LateBinding("Value");
                // Both values are null-safe: a null client gives a null session and null data
                // gives null arguments, so neither read throws at this point.
                session = edvClient != null ? (object)edvClient.jsObject : null;
                arguments = edvJSData != null ? (object)edvJSData.Arguments : null;
                // Order mirrors the JSLocalField indices above: 0 client, 1 sender, 2 data, 3 to
                // 11 helper functions, 12 session, 13 arguments, and 14 the return value, which
                // starts as null.
                frameValues = new object[] {
                        edvClient,
                        edvSender,
                        edvJSData,
                        edvcodelinked,
                        edvar,
                        edvarlinked,
                        edvarvalue,
                        edvarvalueserialized,
                        edvarname,
                        edvnew,
                        edvcode,
                        edvDebugPause,
                        session,
                        arguments,
                        null};
                // Looks up the OPEN variable; the next line reads its Changing member through this
                // binding.
                changing.obj = CallEdvar(frameValues, ".{VELDETEC}.SYSTEM.DB.IMPORT.BAT.OPEN");
                // Both parts use JScript truthiness, and the sender's Value is read only when
                // Changing is true. For example, Changing true with Value false skips the whole
                // block, and the method then returns slot 14 unchanged.
                if ((Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true) && Microsoft.JScript.Convert.ToBoolean((object)((EDV.EDVServer.Variable)frameValues[1]).Value, true)))
                {
                    // Target and source are fetched by separate lookups of the same ARGUMENTS
                    // variable.
                    scriptTarget.obj = CallEdvar(frameValues, ".{VELDETEC}.SYSTEM.DB.IMPORT.BAT.ARGUMENTS");
                    scriptSource.obj = CallEdvar(frameValues, ".{VELDETEC}.SYSTEM.DB.IMPORT.BAT.ARGUMENTS");
                    // Reads the ARGUMENTS Script member and writes it back onto the ARGUMENTS
                    // variable. This happens before the Value read below, so the empty check sees
                    // whatever value follows that write.
                    scriptTarget.SetValue(scriptSource.GetNonMissingValue());
                    argumentsValue.obj = CallEdvar(frameValues, ".{VELDETEC}.SYSTEM.DB.IMPORT.BAT.ARGUMENTS");
                    // An empty value means there is no source file. The branch records an error
                    // and turns OPEN off; otherwise it sets up the batch file path.
                    if (equality.EvaluateEquality(argumentsValue.GetNonMissingValue(), ""))
                    {
                        // The error text uses the Name of the ONCHECKING variable. For example, if
                        // that Name were "CHK", edvError becomes "CHK : Fichier source inconnu".
                        checkingName.obj = CallEdvar(frameValues, ".{VELDETEC}.SYSTEM.DB.IMPORT.BAT.OPEN.ONCHECKING");
                        // edvError is a static field on JSCVariable, shared by every script
                        // object, so a later check can overwrite this message.
                        EDV.EDVServer.EDVJSC.JSCVariable.edvError = (Microsoft.JScript.Convert.ToString(checkingName.GetNonMissingValue(), true) + " : Fichier source inconnu");
                        openValue.obj = CallEdvar(frameValues, ".{VELDETEC}.SYSTEM.DB.IMPORT.BAT.OPEN");
                        // Setting OPEN back to false undoes the change that triggered this check.
                        openValue.SetValue(false);
                    }
                    else
                    {
                        // The BAT variable receives the path before WRITECONTENT is raised, so
                        // whatever reacts to that flag can already read the path.
                        batValue.obj = CallEdvar(frameValues, ".{VELDETEC}.SYSTEM.DB.IMPORT.BAT");
                        // GetTempFileName creates an empty temporary file on disk and returns its
                        // path. That call can throw an IOException, for example when no unique
                        // name is left.
                        string tempFileName = System.IO.Path.GetTempFileName();
                        // The stored path is the temp name with .bat appended. For example
                        // tmp1A2B.tmp becomes tmp1A2B.tmp.bat, which is a different path from the
                        // file just created.
                        batValue.SetValue((tempFileName + ".bat"));
                        writeContentValue.obj = CallEdvar(frameValues, ".{VELDETEC}.SYSTEM.DB.IMPORT.BAT.WRITECONTENT");
                        writeContentValue.SetValue(true);
                    }
                }
                // Final sync, so the engine frame holds the same values as frameValues before it
                // is popped.
                StoreFrameValues(frameValues);
                #pragma warning restore 429
                // Slot 14 was last refreshed from the frame by the most recent CallEdvar, if any.
                // If no call ran, it keeps the null it started with.
                return frameValues[14];
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
        }
        /// <summary>
        /// Static body of the script function edvcodelinked. It reads the value of the variable
        /// named pvarlink, turns it into text, appends psubvar, and runs edvcode on that combined
        /// name.
        /// </summary>
        [JSFunctionAttribute((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            // The parent of the top frame is the ValueFromScript frame; slots 0 and 2 there hold
            // edvClient and edvJSData.
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals;
            object result;
            parentLocals = ((Microsoft.JScript.StackFrame)(object)parentScope).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentScope.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // ToString is called late-bound on the variable's Value. A null Value therefore fails
            // here, before edvcode is reached.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // Example: if the link variable's value is "A.B" and psubvar is ".C", edvcode runs on
            // "A.B.C".
            result = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar), edvClient, edvJSData);
            // Writes client and data back to the parent frame, so the read-back in CallEdvar finds
            // the same objects in slots 0 and 2.
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals;
            outerLocals = ((Microsoft.JScript.StackFrame)(object)outerScope).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerScope.GetParent();
            return result;
        }
        /// <summary>
        /// Static body of the script function edvar. With a sender it indexes the sender by name;
        /// without one it asks the server, using the client and data from the parent frame.
        /// </summary>
        [JSFunctionAttribute((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals;
            EDV.EDVInterfaces.IVariable result;
            parentLocals = ((Microsoft.JScript.StackFrame)(object)parentScope).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentScope.GetParent();
            // CallEdvar passes no sender, so lookups from ValueFromScript always take the server
            // branch below.
            if (!((edvSender == null)))
            {
                result = edvSender[varName];
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // This write-back pattern is the same in every helper and must keep using indices 0
            // and 2 of the parent frame.
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals;
            outerLocals = ((Microsoft.JScript.StackFrame)(object)outerScope).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerScope.GetParent();
            return result;
        }
        /// <summary>
        /// Two-step lookup: the Value of varLinkName, turned into text, names the variable that is
        /// returned.
        /// </summary>
        [JSFunctionAttribute((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals;
            EDV.EDVInterfaces.IVariable result;
            parentLocals = ((Microsoft.JScript.StackFrame)(object)parentScope).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentScope.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // A null Value of the link variable fails at the late-bound ToString call.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // For example, if the variable named "PTR" holds the value "X.Y", the result is the
            // variable "X.Y".
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals;
            outerLocals = ((Microsoft.JScript.StackFrame)(object)outerScope).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerScope.GetParent();
            return result;
        }
        /// <summary>
        /// Returns the named variable's Value directly, with no conversion.
        /// </summary>
        [JSFunctionAttribute((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals;
            object result;
            parentLocals = ((Microsoft.JScript.StackFrame)(object)parentScope).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentScope.GetParent();
            // The lookup result is used without a null check, so a failed lookup that returns null
            // throws here.
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals;
            outerLocals = ((Microsoft.JScript.StackFrame)(object)outerScope).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerScope.GetParent();
            return result;
        }
        /// <summary>
        /// Returns the serialized value of the named variable, except that array values are
        /// replaced by DBNull.
        /// </summary>
        [JSFunctionAttribute((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals;
            object result;
            object value;
            parentLocals = ((Microsoft.JScript.StackFrame)(object)parentScope).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentScope.GetParent();
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            // The value is read only once; the type test and the result both use this same object.
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            // Gets the runtime type through a late-bound GetType call, then binds to its IsArray
            // property.
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            // Example: a byte[] or object[] serialized value makes IsArray true, so DBNull is
            // returned; a string or number passes through unchanged.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
            {
                // DBNull.Value here corresponds to null in the script text.
                result = global::System.DBNull.Value;
            }
            else
            {
                result = value;
            }
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals;
            outerLocals = ((Microsoft.JScript.StackFrame)(object)outerScope).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerScope.GetParent();
            return result;
        }
        /// <summary>
        /// Returns only the Name, with the same sender-or-server choice as EdvVar.
        /// </summary>
        [JSFunctionAttribute((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals;
            string result;
            parentLocals = ((Microsoft.JScript.StackFrame)(object)parentScope).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentScope.GetParent();
            // With a sender, the name is read from the sender's indexed entry rather than from a
            // server lookup.
            if (!((edvSender == null)))
            {
                result = edvSender[varName].Name;
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals;
            outerLocals = ((Microsoft.JScript.StackFrame)(object)outerScope).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerScope.GetParent();
            return result;
        }
        /// <summary>
        /// Builds a variable from a model object, and clones it under a new name when one is given.
        /// </summary>
        [JSFunctionAttribute((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals;
            EDV.EDVInterfaces.IVariable result;
            parentLocals = ((Microsoft.JScript.StackFrame)(object)parentScope).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            parentScope.GetParent();
            // With no new name, the model is converted and returned as is, without going through
            // the client.
            if ((newName == null))
            {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                // The clone goes through the client taken from frame slot 0. A null client here
                // throws instead of cloning.
                result = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            // Only slot 0 is written back, since this function keeps no edvJSData.
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals;
            outerLocals = ((Microsoft.JScript.StackFrame)(object)outerScope).localVars;
            outerLocals[0] = edvClient;
            outerScope.GetParent();
            return result;
        }
        /// <summary>
        /// Runs server code for pvar. The EDVJSData passed on depends on whether args were
        /// supplied.
        /// </summary>
        [JSFunctionAttribute((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals;
            object result;
            parentLocals = ((Microsoft.JScript.StackFrame)(object)parentScope).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentScope.GetParent();
            // Non-null args build a fresh EDVJSData from them. A null args keeps the caller's
            // data, so an explicit null acts the same as leaving args out.
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals;
            outerLocals = ((Microsoft.JScript.StackFrame)(object)outerScope).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerScope.GetParent();
            return result;
        }
        /// <summary>
        /// Debugger hook that loops, handing local values to EDVDebug.Pause and evaluating each
        /// string it returns, until Pause returns null.
        /// </summary>
        [JSFunctionAttribute((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | (JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine))))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
            object msg = null;
            object returnValue = null;
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            string toEval;
            // Only edvJSData is taken from the parent frame, for its debug id. A null data object
            // gives id 0.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)parentScope).localVars[2]));
            parentScope.GetParent();
            // When thisObject is null or DBNull the function's own this is passed instead. Each
            // pass hands the latest localValues, which is the previous eval result or an error
            // text, back to Pause.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0L, line, localValues,
                !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, global::System.DBNull.Value)) ? thisObject : @this)) != null)
            {
                try {
                    // Writes the current data and all seven locals into the frames before eval, so
                    // the evaluated code can read and assign them by name.
                    Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(object)outerScope).localVars[2] = edvJSData;
                    outerScope.GetParent();
                    object[] ownLocals;
                    // Own frame slots: 0 line, 1 localValues, 2 thisObject, 3 toEval, 4 msg, 5
                    // return value, 6 edvJSData, matching the local list declared for
                    // edvDebugPause.
                    ownLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    ownLocals[0] = ((object)(line));
                    ownLocals[1] = localValues;
                    ownLocals[2] = thisObject;
                    ownLocals[3] = toEval;
                    ownLocals[4] = msg;
                    ownLocals[5] = returnValue;
                    ownLocals[6] = edvJSData;
                    // Evaluates the text in the current engine scope, which can read or change
                    // frame values, including the caller's edvJSData.
                    object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reloads edvJSData and every local after eval, so assignments made by the
                    // evaluated code carry into the next loop pass.
                    Microsoft.JScript.ScriptObject reloadScope = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)reloadScope).localVars[2]));
                    reloadScope.GetParent();
                    object[] reloadedLocals;
                    reloadedLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(reloadedLocals[0], TypeCode.Int32, false)));
                    localValues = reloadedLocals[1];
                    thisObject = reloadedLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(reloadedLocals[3], true);
                    msg = reloadedLocals[4];
                    returnValue = reloadedLocals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(reloadedLocals[6]));
                    // The eval result replaces the reloaded localValues, so it is what Pause
                    // receives next.
                    localValues = evalResult;
                }
                catch (global::System.Exception exception) {
                    // Any exception during eval becomes a JScript error value. For example, a
                    // thrown message "x" is reported to Pause as "Error : x", and the loop
                    // continues.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the loop, the final values are stored back into both frames so the caller's
            // scope sees any changes made by evaluated code.
            Microsoft.JScript.ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)finalScope).localVars[2] = edvJSData;
            finalScope.GetParent();
            object[] finalLocals;
            finalLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
            finalLocals[0] = ((object)(line));
            finalLocals[1] = localValues;
            finalLocals[2] = thisObject;
            finalLocals[3] = toEval;
            finalLocals[4] = msg;
            finalLocals[5] = returnValue;
            finalLocals[6] = edvJSData;
        }
    }
}
