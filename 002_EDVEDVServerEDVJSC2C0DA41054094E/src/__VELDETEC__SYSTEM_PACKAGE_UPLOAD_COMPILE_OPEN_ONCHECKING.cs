/*
 * Runs a server-side script attached to a variable. When
 * .{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.COMPILE.OPEN is changing and its value is true, it deletes the
 * file named by .{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.PACKAGE if that file exists, then sets
 * .{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.PACKAGE.EXISTS to false. ValueFromScript pushes a JScript
 * stack frame of fifteen named slots, binds nine helper script functions to it, and reaches
 * variables through the edvar helper by late binding. The static helpers take the client from slot
 * 0 and the script data from slot 2 of that parent frame, and write them back before returning.
 * SaveLocals and RestoreLocals keep a local array and the frame in step around each helper call,
 * and the frame is popped in a finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC;
    using Microsoft.JScript;
    
    
    [Serializable()]
    public class __VELDETEC__SYSTEM_PACKAGE_UPLOAD_COMPILE_OPEN_ONCHECKING : JSCVariable
    {
        
        /// <summary>
        /// Holds the script text whose logic ValueFromScript performs; it is set in the static
        /// constructor, so it is filled before any instance exists.
        /// </summary>
        public static object _edvjsc_source;

        public const double _edvjsc_time = 1.83318670166852e+21;

        public static int _edvjsc_line;

        /// <summary>
        /// Runs once, before the class is first used, and fills the two static fields.
        /// </summary>
        static __VELDETEC__SYSTEM_PACKAGE_UPLOAD_COMPILE_OPEN_ONCHECKING()
        {
            _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.COMPILE.OPEN\").Changing && edvar(\".{VELDETEC}.SYSTEM.PACK" +
                "AGE.UPLOAD.COMPILE.OPEN\").Value)\r\n{\r\n\tif (File.Exists(edvar(\".{VELDETEC}.SYSTEM.PACKAGE." +
                "UPLOAD.PACKAGE\").Value))\r\n\t\tFile.Delete(edvar(\".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.PACKA" +
                "GE\").Value);\r\n\tedvar(\".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.PACKAGE.EXISTS\").Value=false;\r\n}\r\n";
            _edvjsc_line = 11957;
        }

        private void InitializeFields()
        {
        }

        /// <summary>
        /// Links the variable and this script object both ways: me points at v, and v.jscObject
        /// points back at this. A null v leaves me null and skips the back link, so the variable
        /// never refers to this instance. edvClient is not stored.
        /// </summary>
        public __VELDETEC__SYSTEM_PACKAGE_UPLOAD_COMPILE_OPEN_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            this.InitializeFields();
            this.me = v;
            if ((this.me == null))
            {
                return;
            }
            this.me.jscObject = this;
        }

        /// <summary>
        /// Returns the slot array of the frame on top of the engine's script object stack. Callers
        /// rely on that frame being the StackFrame pushed in ValueFromScript; any other kind of
        /// object there makes the cast throw InvalidCastException.
        /// </summary>
        private static object[] FrameLocals(Microsoft.JScript.Vsa.VsaEngine engine)
        {
            return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
        }

        /// <summary>
        /// Copies every entry of locals into the frame by index, so the frame needs at least
        /// locals.Length slots. ValueFromScript's frame has the same fifteen slots as its locals
        /// array. The copy runs before a script function call so that the function sees the current
        /// values.
        /// </summary>
        private static void SaveLocals(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals)
        {
            object[] frame = FrameLocals(engine);
            for (int i = 0; i < locals.Length; i++)
            {
                frame[i] = locals[i];
            }
        }

        /// <summary>
        /// Copies back only the client, sender and script data (slots 0 to 2) and the session,
        /// arguments and return value (slots 12 to 14). Slots 3 to 11 hold the helper functions and
        /// keep their local values. The casts throw if called code left a value of the wrong type
        /// in slots 0 to 2.
        /// </summary>
        private static void RestoreLocals(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals)
        {
            object[] frame = FrameLocals(engine);
            locals[0] = (EDV.EDVServer.Client)frame[0];
            locals[1] = (EDV.EDVServer.Variable)frame[1];
            locals[2] = (EDV.EDVServer.EDVJSData)frame[2];
            locals[12] = frame[12];
            locals[13] = frame[13];
            locals[14] = frame[14];
        }

        /// <summary>
        /// Calls the edvar script function held in locals[4] with only the variable name, using the
        /// frame's default this object. The call sits between a save and a restore, so values it
        /// changes in the frame come back into locals. The result is the variable object, not its
        /// value; callers read Changing or Value from it afterwards.
        /// </summary>
        private static object CallEdvar(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals, string varName)
        {
            SaveLocals(engine, locals);
            object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), locals[4], new object[] {
                        varName}, false, false, engine);
            RestoreLocals(engine, locals);
            return result;
        }

        /// <summary>
        /// Entry point that performs the script: it pushes a frame, builds the helpers, checks the
        /// OPEN flag and clears the uploaded package. HasStackFrame marks that its locals live in a
        /// JScript StackFrame, which nested helpers reach through GetParent. The order of the slot
        /// list fixes the indexes every other method uses: 0 is the client, 2 the script data, 4
        /// edvar, 12 session and 14 the return value.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // From here until the finally block pops it, this frame is the top of the script
            // object stack. FrameLocals depends on that, and each helper finds it as the parent of
            // its own scope.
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
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, engine);
            Microsoft.JScript.ScriptFunction @edvcodelinked;
            Microsoft.JScript.ScriptFunction @edvar;
            Microsoft.JScript.ScriptFunction @edvarlinked;
            Microsoft.JScript.ScriptFunction @edvarvalue;
            Microsoft.JScript.ScriptFunction @edvarvalueserialized;
            Microsoft.JScript.ScriptFunction @edvarname;
            Microsoft.JScript.ScriptFunction @edvnew;
            Microsoft.JScript.ScriptFunction @edvcode;
            Microsoft.JScript.ScriptFunction @edvDebugPause;
            object @session;
            object @arguments;
            object returnValue = null;
            try
            {
                // Each declaration builds a ScriptFunction tied to the static method named in the
                // third argument, together with its parameter names, its own slot list and the
                // script text it stands for. The trailing edvClient and edvJSData slots name the
                // outer values that function uses.
                @edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_PACKAGE_UPLOAD_COMPILE_OPEN_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                                    "pvarlink",
                                    "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvSe" +
                        "rver.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + " +
                        "psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar is the only helper this method calls itself, through locals[4] in
                // CallEdvar; the other helpers are only stored in the frame.
                @edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_PACKAGE_UPLOAD_COMPILE_OPEN_ONCHECKING).TypeHandle, "edvar", "EdvVar", new string[] {
                                    "varName",
                                    "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t" +
                        "\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvSer" +
                        "ver.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                @edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_PACKAGE_UPLOAD_COMPILE_OPEN_ONCHECKING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                                    "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvSer" +
                        "ver.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), ed" +
                        "vClient, edvJSData);\r\n\t\t\t}", null, engine);
                @edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_PACKAGE_UPLOAD_COMPILE_OPEN_ONCHECKING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                                    "varName"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varNam" +
                        "e, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                @edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_PACKAGE_UPLOAD_COMPILE_OPEN_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                                    "varName"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer." +
                        "edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetTyp" +
                        "e().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                @edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_PACKAGE_UPLOAD_COMPILE_OPEN_ONCHECKING).TypeHandle, "edvarname", "EdvVarName", new string[] {
                                    "varName",
                                    "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : Stri" +
                        "ng {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t" +
                        "\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                @edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_PACKAGE_UPLOAD_COMPILE_OPEN_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new string[] {
                                    "source",
                                    "newName"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == unde" +
                        "fined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variabl" +
                        "e.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                @edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_PACKAGE_UPLOAD_COMPILE_OPEN_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new string[] {
                                    "pvar",
                                    "args"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.ed" +
                        "vcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" +
                        "\t\t\t}", null, engine);
                // edvDebugPause declares seven slots. EdvDebugPause writes its values into slots 0
                // to 6 of its own frame around each evaluation, so the order here must match those
                // indexes.
                @edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYSTEM_PACKAGE_UPLOAD_COMPILE_OPEN_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                                    "line",
                                    "localValues",
                                    "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                                    new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                                    new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                                    new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                                    new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                                    new Microsoft.JScript.JSLocalField("msg:167", typeof(object).TypeHandle, 4),
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
                        "\t\t\t\tvar toEval : String;\r\n" +
                        "\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" +
                        "\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" +
                        "\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
                        "\t\t\t}", null, engine);
                // Each LateBinding names one member to read or write on an object that is set
                // later through obj. There is a separate instance for each access: one for
                // Changing and one for every Value lookup.
                Microsoft.JScript.LateBinding openChanging = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding openValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding packageToCheck = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding packageToDelete = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding packageExists = new Microsoft.JScript.LateBinding("Value");
                // session and arguments fall back to null when there is no client or no script
                // data, so their frame slots are filled either way.
                @session = ((edvClient == null) ? null : (object)edvClient.jsObject);
                @arguments = ((edvJSData == null) ? null : (object)edvJSData.Arguments);
                // Mirrors the frame slot order exactly, because SaveLocals copies by index. Adding
                // a slot means changing the field list, this array and RestoreLocals together.
                object[] locals = new object[] {
                        edvClient,
                        edvSender,
                        edvJSData,
                        @edvcodelinked,
                        @edvar,
                        @edvarlinked,
                        @edvarvalue,
                        @edvarvalueserialized,
                        @edvarname,
                        @edvnew,
                        @edvcode,
                        @edvDebugPause,
                        @session,
                        @arguments,
                        null};
                // The OPEN variable is fetched once to read Changing and again to read Value,
                // matching the two edvar calls in the script text. The Value fetch happens only
                // when Changing converts to true, like the script's && short circuit. Example:
                // Changing true and Value false leave both the file and EXISTS untouched.
                object temp = CallEdvar(engine, locals, ".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.COMPILE.OPEN");
                openChanging.obj = Microsoft.JScript.Convert.ToObject(temp, engine);
                if (Microsoft.JScript.Convert.ToBoolean(openChanging.GetNonMissingValue(), true))
                {
                    temp = CallEdvar(engine, locals, ".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.COMPILE.OPEN");
                    openValue.obj = Microsoft.JScript.Convert.ToObject(temp, engine);
                    if (Microsoft.JScript.Convert.ToBoolean(openValue.GetNonMissingValue(), true))
                    {
                        SaveLocals(engine, locals);
                        temp = CallEdvar(engine, locals, ".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.PACKAGE");
                        packageToCheck.obj = Microsoft.JScript.Convert.ToObject(temp, engine);
                        // File.Exists returns false rather than throwing for a null, empty or
                        // malformed path. A PACKAGE value that converts to such a string therefore
                        // just skips the delete.
                        bool packageFileExists = System.IO.File.Exists(Microsoft.JScript.Convert.ToString(packageToCheck.GetNonMissingValue(), true));
                        RestoreLocals(engine, locals);
                        if (packageFileExists)
                        {
                            SaveLocals(engine, locals);
                            // The path is read again from PACKAGE rather than reused, so the
                            // delete acts on the variable's value at that moment.
                            temp = CallEdvar(engine, locals, ".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.PACKAGE");
                            packageToDelete.obj = Microsoft.JScript.Convert.ToObject(temp, engine);
                            System.IO.File.Delete(Microsoft.JScript.Convert.ToString(packageToDelete.GetNonMissingValue(), true));
                            RestoreLocals(engine, locals);
                        }
                        // EXISTS is set to false whether or not a file was found, as long as OPEN
                        // is changing and true. SetValue writes its Value property through late
                        // binding.
                        temp = CallEdvar(engine, locals, ".{VELDETEC}.SYSTEM.PACKAGE.UPLOAD.PACKAGE.EXISTS");
                        packageExists.obj = Microsoft.JScript.Convert.ToObject(temp, engine);
                        packageExists.SetValue(false);
                    }
                }
                // The final save pushes locals into the frame, and the result is taken from slot
                // 14. Nothing here assigns that slot, so it stays null unless called code wrote
                // the frame's return value before the last restore.
                SaveLocals(engine, locals);
                returnValue = locals[14];
            }
            finally
            {
                // Popping in finally keeps the engine's script object stack balanced when a
                // lookup, file call or cast throws; the exception still reaches the caller.
                engine.PopScriptObject();
            }
            return returnValue;
        }

        /// <summary>
        /// Backs edvcodelinked. It reads a variable whose value names a path, appends psubvar, and
        /// runs edvServer.edvcode on the result with the outer client and script data. Example: if
        /// the variable named by pvarlink holds "A" and psubvar is ".B", edvcode receives "A.B".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | 
            Microsoft.JScript.JSFunctionAttributeEnum.IsNested | 
            Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, 
                string psubvar)
        {
            // The parent of this function's scope is ValueFromScript's frame, whose slot 0 is the
            // client and slot 2 the script data.
            object[] parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            // ToString is called through late binding, so it applies to whatever type the variable
            // holds. Convert.ToString then turns its result into the string that is concatenated.
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, v);
            object returnValue = EDV.EDVServer.edvServer.edvcode((object)string.Concat(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), psubvar), client, jsData);
            // The parent frame is looked up again after the call, and the captured client and
            // script data are written back into slots 0 and 2. ValueFromScript's next
            // RestoreLocals therefore reads the same objects it passed in.
            parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            parentLocals[0] = client;
            parentLocals[2] = jsData;
            return returnValue;
        }

        /// <summary>
        /// Backs edvar. With a sender, it indexes that variable by name; otherwise it asks
        /// edvServer.edvar using the outer client and script data. CallEdvar passes only a name,
        /// and whenever edvSender arrives null the lookup takes the edvServer.edvar branch.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | 
            Microsoft.JScript.JSFunctionAttributeEnum.IsNested | 
            Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, 
                string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            EDV.EDVInterfaces.IVariable returnValue;
            if ((edvSender != null))
            {
                returnValue = edvSender[varName];
            }
            else
            {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, client, jsData);
            }
            parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            parentLocals[0] = client;
            parentLocals[2] = jsData;
            return returnValue;
        }

        /// <summary>
        /// Backs edvarlinked and follows one level of indirection. It reads the value of
        /// varLinkName's variable as text and returns the variable with that name. Example: if
        /// varLinkName's variable holds "X", the result is the variable "X", not the one named by
        /// varLinkName.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | 
            Microsoft.JScript.JSFunctionAttributeEnum.IsNested | 
            Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, 
                string varLinkName)
        {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, jsData).Value, v);
            EDV.EDVInterfaces.IVariable returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), client, jsData);
            parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            parentLocals[0] = client;
            parentLocals[2] = jsData;
            return returnValue;
        }

        /// <summary>
        /// Backs edvarvalue. It returns the Value of the named variable, found through
        /// edvServer.edvar with the outer client and script data, rather than the variable object.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | 
            Microsoft.JScript.JSFunctionAttributeEnum.IsNested | 
            Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            object returnValue = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Value;
            parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            parentLocals[0] = client;
            parentLocals[2] = jsData;
            return returnValue;
        }

        /// <summary>
        /// Backs edvarvalueserialized and returns the variable's ValueSerialized. An array-typed
        /// value yields System.DBNull.Value instead, which is how the script's return null appears
        /// here. Example: a serialized string comes back as is, while a byte array gives
        /// DBNull.Value.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | 
            Microsoft.JScript.JSFunctionAttributeEnum.IsNested | 
            Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            object value = EDV.EDVServer.edvServer.edvar(varName, client, jsData).ValueSerialized;
            object returnValue;
            getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, v);
            // Both steps use late binding: GetType is called on the value, then IsArray is read
            // from the Type it returns.
            isArray.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
            {
                returnValue = System.DBNull.Value;
            }
            else
            {
                returnValue = value;
            }
            parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            parentLocals[0] = client;
            parentLocals[2] = jsData;
            return returnValue;
        }

        /// <summary>
        /// Backs edvarname. It returns the Name of the variable found the same way EdvVar finds it:
        /// from the sender's indexer when edvSender is not null, otherwise from edvServer.edvar.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | 
            Microsoft.JScript.JSFunctionAttributeEnum.IsNested | 
            Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, 
                EDV.EDVServer.Variable edvSender)
        {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            string returnValue;
            if ((edvSender != null))
            {
                returnValue = edvSender[varName].Name;
            }
            else
            {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Name;
            }
            parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            parentLocals[0] = client;
            parentLocals[2] = jsData;
            return returnValue;
        }

        /// <summary>
        /// Backs edvnew. It builds a variable from a model with Variable.FromModel and, when
        /// newName is given, clones it under that name through the client. Only the client in slot
        /// 0 is read from the parent frame and written back; script data is not used.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | 
            Microsoft.JScript.JSFunctionAttributeEnum.IsNested | 
            Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, 
                object source, string newName)
        {
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0];
            EDV.EDVInterfaces.IVariable returnValue;
            if ((newName == null))
            {
                returnValue = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                returnValue = ((EDV.EDVInterfaces.IVariable)(client.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName)));
            }
            ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0] = client;
            return returnValue;
        }

        /// <summary>
        /// Backs edvcode and runs edvServer.edvcode on pvar with the outer client. A null args
        /// reuses the outer script data, while any other args is wrapped in a new EDVJSData. The
        /// value written back to slot 2 is the original script data, not the new wrapper.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | 
            Microsoft.JScript.JSFunctionAttributeEnum.IsNested | 
            Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            object[] parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            object returnValue = EDV.EDVServer.edvServer.edvcode(pvar, client, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : jsData));
            parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            parentLocals[0] = client;
            parentLocals[2] = jsData;
            return returnValue;
        }

        /// <summary>
        /// Backs edvDebugPause. It hands control to EDVDebug.Pause and evaluates each string Pause
        /// returns, until Pause returns null. HasStackFrame gives this function its own frame, so
        /// its locals can be copied there for the evaluated code to read and change by name.
        /// Example: Pause returns "1+1", the evaluation gives 2, and 2 becomes localValues for the
        /// next Pause call; a null return then ends the loop.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | 
            Microsoft.JScript.JSFunctionAttributeEnum.IsNested | 
            Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | 
            Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, 
                object localValues, object thisObject)
        {
            object msg = null;
            object returnValue = null;
            string toEval;
            // The debug id comes from the script data in parent slot 2; with no script data, 0 is
            // passed to Pause.
            EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
            object[] frame;
            // A thisObject that equals null or DBNull.Value under JScript equality is replaced by
            // this function's own this object before it goes to Pause.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((jsData != null) ? jsData.edvDebugId : 0L, line, localValues, (Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject)) != null)
            {
                try
                {
                    ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = jsData;
                    // Before each evaluation, the script data goes to parent slot 2 and every
                    // local goes to slots 0 to 6 of this frame, in the order declared for
                    // edvDebugPause, so the evaluated code sees the current values.
                    frame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    frame[0] = line;
                    frame[1] = localValues;
                    frame[2] = thisObject;
                    frame[3] = toEval;
                    frame[4] = msg;
                    frame[5] = returnValue;
                    frame[6] = jsData;
                    // After the evaluation, every local is read back from the frames, because the
                    // evaluated code may have assigned any of them; line is coerced back to Int32.
                    // localValues is then overwritten with the evaluation result, which the next
                    // Pause call receives.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    jsData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
                    frame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], System.TypeCode.Int32, false);
                    localValues = frame[1];
                    thisObject = frame[2];
                    toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
                    msg = frame[4];
                    returnValue = frame[5];
                    jsData = (EDV.EDVServer.EDVJSData)frame[6];
                    localValues = evaluated;
                }
                catch (System.Exception exception)
                {
                    // An exception from the evaluation or the read-back becomes the JScript
                    // exception value in msg, and localValues becomes "Error : " followed by that
                    // value. The debugger then sees the error on the next Pause, and the loop
                    // continues.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = jsData;
            // After the loop, the locals are written to both frames once more, so the frames match
            // the final values of this function's variables.
            frame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
            frame[0] = line;
            frame[1] = localValues;
            frame[2] = thisObject;
            frame[3] = toEval;
            frame[4] = msg;
            frame[5] = returnValue;
            frame[6] = jsData;
        }
    }
}
