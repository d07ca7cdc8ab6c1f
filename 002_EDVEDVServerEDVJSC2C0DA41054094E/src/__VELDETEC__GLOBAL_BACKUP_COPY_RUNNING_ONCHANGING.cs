/*
 * Runs a script handler that copies a backup file into a configured folder when the
 * `.{VELDETEC}.GLOBAL.BACKUP.COPY.RUNNING` variable is true. ValueFromScript pushes a JScript
 * stack frame, binds the helper script functions into that frame's slots, reads the source file
 * and destination folder from EDV variables, and replaces any existing copy. At each stage it
 * writes status text to edvInfo or edvError. The static Edv* methods back the script functions:
 * each reads the client and script data from the enclosing frame's slots 0 and 2, so they only
 * work while ValueFromScript's frame sits below their own on the engine stack. Every path that
 * handles its own failure clears the RUNNING flag before returning.
 */
using System;
using System.IO;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV;
using EDV.EDVServer.EDVJSC;
using Convert = Microsoft.JScript.Convert;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// Script-backed handler; the constructor links it to its EDV variable, and ValueFromScript
    /// runs the copy.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__GLOBAL_BACKUP_COPY_RUNNING_ONCHANGING : JSCVariable
    {
        /// <summary>
        /// JScript text of the handler whose steps ValueFromScript carries out; static, so every
        /// instance shares it.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.GLOBAL.BACKUP.COPY.RUNNING\").Value){\r\n\tedvInfo = edvar(\".{VELDETEC}.GLOBAL.BACKUP.COPY.RUNNING.ONCHANGING\").Name;\r\n\tedvInfo = \"Copie de la sauvegarde MySQL\";\r\n\t\r\n\ttry {\r\n\t\tvar srcFile = edvar(\".{VELDETEC}.GLOBAL.BACKUP.COPY.SOURCE\").Value;\r\n\t}\r\n\tcatch(ex){\r\n\t\tedvError = \"Erreur lors de la copie de sauvegarde : \" + ex;\r\n\t\tedvar(\".{VELDETEC}.GLOBAL.BACKUP.COPY.RUNNING\").Value = false;\r\n\t\treturn(false);\r\n\t}\r\n\r\n\tif(!srcFile){\r\n\t\tedvError = me.Name + \" - Fichier non défini \";\r\n\t\tedvar(\".{VELDETEC}.GLOBAL.BACKUP.COPY.RUNNING\").Value = false;\r\n\t\treturn(false);\r\n\t}\r\n\tedvInfo = \"Copie de sauvegarde : \" + srcFile;\r\n\r\n\tedvInfo = \"Vérification de la destination (\" + edvar(\".{VELDETEC}.SYSTEM.POSTE.KEY\").Value + \")\";\r\n\tvar lsPath = edvar(\".{VELDETEC}.GLOBAL.BACKUP.COPY.PATH\").Value;\r\n\tif(!Directory.Exists(lsPath))\r\n\t\tthrow new EDVException(\"Erreur de contrôle/création du dossier\");\r\n\r\n\tlsPath = Path.Combine(lsPath, Path.GetFileName(srcFile));\r\n\tedvInfo = \"Copie de la sauvegarde vers \" + lsPath ;\r\n\tif(File.Exists(lsPath))\r\n\t\tFile.Delete(lsPath);\r\n\tFile.Copy(srcFile, lsPath);\r\n\r\n\tedvInfo = \"Copie terminée\";\r\n\tedvar(\".{VELDETEC}.GLOBAL.BACKUP.COPY.RUNNING\").Value = false;\r\n\r\n}\r\n";
        public const double _edvjsc_time = 1.8331867016679501e+21;
        public static int _edvjsc_line = 7510;

        /// <summary>
        /// Called with the variable this handler serves and the client; the client parameter is not
        /// used here.
        /// </summary>
        public __VELDETEC__GLOBAL_BACKUP_COPY_RUNNING_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            // A null variable leaves the handler unlinked, with no back-reference set, and the
            // constructor returns early.
            if ((this.me = v) == null) return;
            // The back-reference lets the variable reach this handler object.
            this.me.jscObject = this;
        }

        [global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // One engine is used for the frame, the late bindings and the nested functions, so all
            // of them see the same script object stack.
            VsaEngine engine = ((INeedEngine)this).GetEngine();
            object srcFile = null;
            object lsPath = null;
            // Pushes a frame with 18 named slots. The index of each JSLocalField must match the
            // assignments into locals below, and the nested functions rely on slot 0 holding
            // edvClient and slot 2 holding edvJSData.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{
                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3),
                new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4),
                new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5),
                new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6),
                new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7),
                new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8),
                new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9),
                new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10),
                new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11),
                new JSLocalField("session", typeof(object).TypeHandle, 12),
                new JSLocalField("arguments", typeof(object).TypeHandle, 13),
                new JSLocalField("srcFile", typeof(object).TypeHandle, 14),
                new JSLocalField("return value", typeof(object).TypeHandle, 15),
                new JSLocalField("ex:105", typeof(object).TypeHandle, 16),
                new JSLocalField("lsPath", typeof(object).TypeHandle, 17)}, engine);
            // The finally below pops the frame on every exit, including the early returns and the
            // thrown EDVException, so the engine stack stays balanced for later scripts.
            try
            {
                // Each JScriptFunctionDeclaration wraps the static method named by its third
                // argument, together with its parameter names and JScript source, so script calls
                // such as edvar(...) are dispatched to the matching Edv* method.
                ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_COPY_RUNNING_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{
                    new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                    new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                    new JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                    "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar is the lookup that CallEdvar uses for every variable access in this
                // handler.
                ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_COPY_RUNNING_ONCHANGING).TypeHandle, "edvar", "Edvar", new string[]{"varName", "edvSender"}, new JSLocalField[]{
                    new JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                    new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                    "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_COPY_RUNNING_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new string[]{"varLinkName"}, new JSLocalField[]{
                    new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                    new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                    "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_COPY_RUNNING_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new string[]{"varName"}, new JSLocalField[]{
                    new JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new JSLocalField("return value", typeof(object).TypeHandle, 1),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false,
                    "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_COPY_RUNNING_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[]{"varName"}, new JSLocalField[]{
                    new JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new JSLocalField("value", typeof(object).TypeHandle, 1),
                    new JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                    "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_COPY_RUNNING_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new string[]{"varName", "edvSender"}, new JSLocalField[]{
                    new JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                    new JSLocalField("return value", typeof(string).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                    "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_COPY_RUNNING_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[]{"source", "newName"}, new JSLocalField[]{
                    new JSLocalField("source", typeof(object).TypeHandle, 0),
                    new JSLocalField("newName", typeof(string).TypeHandle, 1),
                    new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false,
                    "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_COPY_RUNNING_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[]{"pvar", "args"}, new JSLocalField[]{
                    new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                    new JSLocalField("args", typeof(object).TypeHandle, 1),
                    new JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false,
                    "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // Wraps EdvDebugPause; its local slot list (line, localValues, thisObject, toEval,
                // msg, return value, edvJSData) fixes the frame indices that EdvDebugPause writes
                // to and reads back.
                ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_COPY_RUNNING_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new JSLocalField[]{
                    new JSLocalField("line", typeof(int).TypeHandle, 0),
                    new JSLocalField("localValues", typeof(object).TypeHandle, 1),
                    new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                    new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                    new JSLocalField("msg:104", typeof(object).TypeHandle, 4),
                    new JSLocalField("return value", typeof(object).TypeHandle, 5),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false,
                    "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

                // session is null when there is no client, and arguments is null when no script
                // data was passed.
                object session = edvClient != null ? edvClient.jsObject : null;
                object arguments = edvJSData != null ? edvJSData.Arguments : null;

                // Local slots of the frame pushed above. Because this frame is the stack top here,
                // it becomes the parent frame that the nested functions read.
                object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                // Slots 0 and 2 must hold the client and script data before any nested function
                // runs, because the Edv* methods cast these exact slots.
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                locals[3] = edvcodelinked;
                locals[4] = edvar;
                locals[5] = edvarlinked;
                locals[6] = edvarvalue;
                locals[7] = edvarvalueserialized;
                locals[8] = edvarname;
                locals[9] = edvnew;
                locals[10] = edvcode;
                locals[11] = edvDebugPause;
                locals[12] = session;
                locals[13] = arguments;
                // srcFile and lsPath are still null at this point. The return value slot and the
                // ex slot also start as null.
                locals[14] = srcFile;
                locals[15] = null;
                locals[16] = null;
                locals[17] = lsPath;

                // Reads the RUNNING variable's Value through late binding and converts it with
                // JScript truthiness. When it is false, nothing runs and the method returns null.
                if (Convert.ToBoolean(BindMember("Value", CallEdvar(edvar, ".{VELDETEC}.GLOBAL.BACKUP.COPY.RUNNING", engine), engine).GetNonMissingValue(), true))
                {
                    // Status first shows the handler variable's name, then the copy message.
                    JSCVariable.edvInfo = Convert.ToString(BindMember("Name", CallEdvar(edvar, ".{VELDETEC}.GLOBAL.BACKUP.COPY.RUNNING.ONCHANGING", engine), engine).GetNonMissingValue(), true);
                    JSCVariable.edvInfo = "Copie de la sauvegarde MySQL";

                    // Only the read of SOURCE is guarded. On failure, the error is recorded,
                    // RUNNING is cleared and the method returns false.
                    try
                    {
                        srcFile = BindMember("Value", CallEdvar(edvar, ".{VELDETEC}.GLOBAL.BACKUP.COPY.SOURCE", engine), engine).GetNonMissingValue();
                    }
                    catch (Exception exception)
                    {
                        // Converts the CLR exception into the JScript value that the script's
                        // catch would see, so its text can go into edvError.
                        object ex = Try.JScriptExceptionValue(exception, engine);
                        JSCVariable.edvError = "Erreur lors de la copie de sauvegarde : " + Convert.ToString(ex, true);
                        // SetValue writes through the late-bound Value property, which clears the
                        // RUNNING variable so the copy is not reported as still running.
                        BindMember("Value", CallEdvar(edvar, ".{VELDETEC}.GLOBAL.BACKUP.COPY.RUNNING", engine), engine).SetValue(false);
                        return false;
                    }

                    // JScript truthiness treats null, undefined, an empty string and 0 as "not
                    // defined". In that case the error names this handler's own variable, RUNNING
                    // is cleared and the method returns false.
                    if (!Convert.ToBoolean(srcFile, true))
                    {
                        JSCVariable.edvError = base.me.Name + " - Fichier non défini ";
                        BindMember("Value", CallEdvar(edvar, ".{VELDETEC}.GLOBAL.BACKUP.COPY.RUNNING", engine), engine).SetValue(false);
                        return false;
                    }
                    JSCVariable.edvInfo = "Copie de sauvegarde : " + Convert.ToString(srcFile, true);

                    // Status includes the value of `.{VELDETEC}.SYSTEM.POSTE.KEY` next to the
                    // destination check.
                    JSCVariable.edvInfo = "Vérification de la destination (" + Convert.ToString(BindMember("Value", CallEdvar(edvar, ".{VELDETEC}.SYSTEM.POSTE.KEY", engine), engine).GetNonMissingValue(), true) + ")";
                    lsPath = BindMember("Value", CallEdvar(edvar, ".{VELDETEC}.GLOBAL.BACKUP.COPY.PATH", engine), engine).GetNonMissingValue();
                    // The destination folder is only checked here, not created. A missing folder
                    // throws EDVException, which leaves through the finally without returning
                    // false.
                    if (!Directory.Exists(Convert.ToString(lsPath, true)))
                        throw new EDV.EDVException("Erreur de contrôle/création du dossier");

                    // Keeps only the source file name and places it in the destination folder. For
                    // example, srcFile `D:\dumps\db.sql` with PATH `E:\copies` gives
                    // `E:\copies\db.sql`.
                    lsPath = Path.Combine(Convert.ToString(lsPath, true), Path.GetFileName(Convert.ToString(srcFile, true)));
                    JSCVariable.edvInfo = "Copie de la sauvegarde vers " + Convert.ToString(lsPath, true);
                    // Compares full paths without regard to case. If the destination resolves to
                    // the source itself, deleting it first would destroy the source, so the delete
                    // and copy are both skipped. For example, `C:\bak\db.sql` copied into `C:\BAK`
                    // matches and nothing is touched.
                    if (!string.Equals(Path.GetFullPath(Convert.ToString(srcFile, true)), Path.GetFullPath(Convert.ToString(lsPath, true)), StringComparison.OrdinalIgnoreCase))
                    {
                        // File.Copy without an overwrite flag throws when the target exists, so
                        // any earlier copy is deleted first.
                        if (File.Exists(Convert.ToString(lsPath, true)))
                            File.Delete(Convert.ToString(lsPath, true));
                        File.Copy(Convert.ToString(srcFile, true), Convert.ToString(lsPath, true));
                    }

                    // RUNNING is cleared only after the copy succeeds or is skipped. An IO
                    // exception from Delete or Copy propagates out before this point.
                    JSCVariable.edvInfo = "Copie terminée";
                    BindMember("Value", CallEdvar(edvar, ".{VELDETEC}.GLOBAL.BACKUP.COPY.RUNNING", engine), engine).SetValue(false);
                }
            }
            finally
            {
                // Pops the frame pushed at the start of the method, whatever path is taken out of
                // the try.
                engine.PopScriptObject();
            }
            // Reached on success and when RUNNING was false. The two handled failures return false
            // instead.
            return null;
        }

        /// <summary>
        /// Invokes the edvar script function with only a variable name, using the current
        /// activation object's default this. The sender argument is not supplied.
        /// </summary>
        private static object CallEdvar(ScriptFunction edvar, string varName, VsaEngine engine)
        {
            object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
            return LateBinding.CallValue(thisObject, edvar, new object[] { varName }, false, false, engine);
        }

        /// <summary>
        /// Creates a late binding for a member name on the target converted to a JScript object.
        /// The caller then reads it with GetNonMissingValue, writes it with SetValue or invokes it
        /// with Call.
        /// </summary>
        private static LateBinding BindMember(string name, object target, VsaEngine engine)
        {
            LateBinding binding = new LateBinding(name);
            binding.obj = Convert.ToObject(target, engine);
            return binding;
        }

        /// <summary>
        /// Returns the local slots of the frame one level below the current stack top. For the Edv*
        /// methods, that frame is the one ValueFromScript filled.
        /// </summary>
        private static object[] ParentLocals(VsaEngine engine)
        {
            return ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        }

        /// <summary>
        /// Reads the value of the variable named by pvarlink as a string, appends psubvar, and runs
        /// edvcode on the result. For example, a link whose value is "PUMP1" with psubvar ".START"
        /// runs code for "PUMP1.START".
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object thisObj, VsaEngine engine, string pvarlink, string psubvar)
        {
            // Client and script data come from the enclosing frame's slots 0 and 2, not from
            // parameters.
            object[] parentLocals = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            // ToString is called through late binding on whatever object Value holds, so any value
            // type produces its own string form.
            LateBinding toStringCall = BindMember("ToString", EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            return EDV.EDVServer.edvServer.edvcode(Convert.ToString(toStringCall.Call(new object[0], false, false, engine), true) + psubvar, edvClient, edvJSData);
        }

        /// <summary>
        /// With a sender, looks up the name through the sender's indexer. Without one, it asks
        /// edvServer using the client and script data of the enclosing frame.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable Edvar(object thisObj, VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] parentLocals = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            // Uses JScript equality, so both undefined and null count as "no sender".
            if (!Equality.JScriptEquals(edvSender, null))
                return edvSender[varName];
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
        }

        /// <summary>
        /// Two-step lookup: the value of the variable named varLinkName is taken as a string, and
        /// that string names the variable that is returned.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(object thisObj, VsaEngine engine, string varLinkName)
        {
            object[] parentLocals = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            LateBinding toStringCall = BindMember("ToString", EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            return EDV.EDVServer.edvServer.edvar(Convert.ToString(toStringCall.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
        }

        /// <summary>
        /// Returns just the Value of the named variable, looked up with the enclosing frame's
        /// client and data.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValue(object thisObj, VsaEngine engine, string varName)
        {
            object[] parentLocals = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
        }

        /// <summary>
        /// Returns the named variable's ValueSerialized, except that an array result is replaced by
        /// DBNull.Value, which scripts see as null.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValueSerialized(object thisObj, VsaEngine engine, string varName)
        {
            object[] parentLocals = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            // GetType and IsArray are reached through late binding, so the check works on whatever
            // object ValueSerialized returns.
            LateBinding getTypeCall = BindMember("GetType", value, engine);
            LateBinding isArray = BindMember("IsArray", getTypeCall.Call(new object[0], false, false, engine), engine);
            if (Convert.ToBoolean(isArray.GetNonMissingValue(), true))
                return DBNull.Value;
            return value;
        }

        /// <summary>
        /// Same sender-or-server choice as Edvar, but returns the Name of the variable it finds.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvarName(object thisObj, VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] parentLocals = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            if (!Equality.JScriptEquals(edvSender, null))
                return edvSender[varName].Name;
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
        }

        /// <summary>
        /// Builds a variable from a model. Without newName, the built variable is returned as is;
        /// with newName, the client clones it under that name.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object thisObj, VsaEngine engine, object source, string newName)
        {
            // Only the client slot of the enclosing frame is needed here. The script data slot is
            // not read.
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)ParentLocals(engine)[0];
            // A missing script argument arrives as null, so leaving out newName takes the uncloned
            // path.
            if ((object)newName == null)
                return EDV.EDVServer.Variable.FromModel(source);
            return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
        }

        /// <summary>
        /// Runs edvcode for pvar. When args is given, it gets a fresh EDVJSData built from args;
        /// otherwise the caller's script data is passed on unchanged.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object thisObj, VsaEngine engine, object pvar, object args)
        {
            object[] parentLocals = ParentLocals(engine);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
        }

        /// <summary>
        /// Debug pause loop: it hands the line, local values and this object to EDVDebug.Pause,
        /// evaluates each string that Pause returns, and resumes the script once Pause returns
        /// null.
        /// </summary>
        [global::Microsoft.JScript.JSFunctionAttribute(global::Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | global::Microsoft.JScript.JSFunctionAttributeEnum.IsNested | global::Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | global::Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object thisObj, VsaEngine engine, int line, object localValues, object thisObject)
        {
            // The debug id comes from the enclosing frame's script data; without script data,
            // Pause receives 0.
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(engine)[2];
            string toEval;
            // A null or DBNull thisObject is replaced by the function's own thisObj before it is
            // passed to Pause.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(
                       edvJSData != null ? edvJSData.edvDebugId : 0L,
                       line,
                       localValues,
                       !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : thisObj)) != null)
            {
                // An exception from the evaluation does not end the loop. Its text is sent back to
                // Pause as localValues, prefixed with "Error : ".
                try
                {
                    // Before evaluating, edvJSData is written into the parent frame and this
                    // function's slots are set, so the evaluated text can read and change line,
                    // localValues, thisObject, toEval and edvJSData by name.
                    ParentLocals(engine)[2] = edvJSData;
                    object[] frame = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                    frame[0] = line;
                    frame[1] = localValues;
                    frame[2] = thisObject;
                    frame[3] = toEval;
                    frame[6] = edvJSData;
                    // The evaluation runs on the shared engine, so it sees the stack frames that
                    // are current at this point.
                    object result = Eval.JScriptEvaluate(toEval, engine);
                    // The parent slot is read back first, but the value from this function's own
                    // slot 6, read just below, is the one that is kept.
                    edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(engine)[2];
                    // The evaluated text may have stored a non-integer in line, so the value is
                    // coerced back to Int32 before the next Pause.
                    line = (int)Convert.Coerce2(frame[0], TypeCode.Int32, false);
                    thisObject = frame[2];
                    edvJSData = (EDV.EDVServer.EDVJSData)frame[6];
                    // The result of the evaluation becomes the localValues shown by the next Pause
                    // call.
                    localValues = result;
                }
                catch (Exception exception)
                {
                    localValues = "Error : " + Convert.ToString(Try.JScriptExceptionValue(exception, engine), true);
                }
            }
        }
    }
}
