/*
 * Handles a change on an FTP rename request. When the RENAME variable reports Changing,
 * ValueFromScript starts a LIST run on the RENAME.PATH location. If the STATUS variable then reads
 * "Ok", it starts a RENAME run with the RENAME.NEWNAME value, and afterwards puts back the RUN
 * variable's Asynchron flag. The logic runs on the Microsoft.JScript runtime: ValueFromScript
 * pushes a stack frame, declares nine script functions backed by the static methods below, and
 * reaches each server variable through the edvar function and late-bound property access. The C#
 * locals are copied into the frame's localVars array before each script call and read back after
 * it, while the static helpers read slot 0, slot 2 or both of the enclosing frame to get the
 * client and the script data.
 */
using Microsoft.JScript;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    [System.Serializable]
    public class __VELDETEC__GLOBAL_FTP_RENAME_ONCHANGING : JSCVariable
    {
        /// <summary>
        /// Holds the script text that ValueFromScript carries out step by step through late
        /// binding; the static constructor sets it once and nothing else in this class writes it.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.8331867016680023E+21;
        public static int _edvjsc_line;

        /// <summary>
        /// Runs once, before the type is first used, and fills _edvjsc_source and _edvjsc_line; no
        /// instance code in this class changes either field afterwards.
        /// </summary>
        static __VELDETEC__GLOBAL_FTP_RENAME_ONCHANGING()
        {
            _edvjsc_source = "if(edvar(\".{VELDETEC}.GLOBAL.FTP.RENAME\").Changing)\r\n{\r\n\tvar lAsync = edvar(\".{VELDETEC}.GLOBAL.FTP.RUN\").Asynchron;\r\n\tedvar(\".{VELDETEC}.GLOBAL.FTP.RUN\").Asynchron = false;\r\n\tedvar(\".{VELDETEC}.GLOBAL.FTP.METHOD\").Value = \"LIST\";\r\n\tedvar(\".{VELDETEC}.GLOBAL.FTP.DISTANTPATH\").Value = edvar(\".{VELDETEC}.GLOBAL.FTP.RENAME.PATH\").Value;\r\n\tedvar(\".{VELDETEC}.GLOBAL.FTP.RUN\").Value=true;\r\n\tif (edvar(\".{VELDETEC}.GLOBAL.FTP.STATUS\").Value == \"Ok\")\r\n\t{\tedvar(\".{VELDETEC}.GLOBAL.FTP.METHOD\").Value = \"RENAME\";\r\n\t\tedvar(\".{VELDETEC}.GLOBAL.FTP.DISTANTPATH\").Value = edvar(\".{VELDETEC}.GLOBAL.FTP.RENAME.NEWNAME\").Value;\r\n\t\tedvar(\".{VELDETEC}.GLOBAL.FTP.RUN\").Value=true;\r\n\t}\t\r\n\tedvar(\".{VELDETEC}.GLOBAL.FTP.RUN\").Asynchron=lAsync;\r\n}\r\n";
            _edvjsc_line = 6247;
        }

        private void InitializeInstance()
        {
        }

        /// <summary>
        /// Binds this handler object to the variable v it was created for; edvClient is accepted
        /// but not read here.
        /// </summary>
        public __VELDETEC__GLOBAL_FTP_RENAME_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            InitializeInstance();
            // The assignment happens inside the comparison, so v is stored before the test. The
            // test uses JScript loose equality against DBNull.Value, which decides whether the
            // back-link below is set.
            if (Equality.JScriptEquals(me = v, System.DBNull.Value))
            {
                // Leaves without setting the back-link, so the object is constructed but not
                // attached to any variable's jscObject.
                return;
            }
            // Points the stored variable's jscObject back at this instance, so the variable can
            // reach its handler object.
            me.jscObject = this;
        }

        /// <summary>
        /// Executes the rename logic for one call. The return value is whatever slot 15 of the
        /// frame held at the last read-back, which starts as null. The frame pushed here is popped
        /// in the finally block even when a step throws.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData)
        {
            // Pushes a frame with sixteen named slots. The slot numbers here must match every
            // localVars index used below: the static helpers read slot 0 as the client and slot 2
            // as the script data, so reordering these entries would hand them the wrong objects.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0)
				, new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1)
				, new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2)
				, new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3)
				, new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4)
				, new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
				, new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6)
				, new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7)
				, new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8)
				, new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9)
				, new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10)
				, new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11)
				, new JSLocalField("session", typeof(object).TypeHandle, 12)
				, new JSLocalField("arguments", typeof(object).TypeHandle, 13)
				, new JSLocalField("lAsync", typeof(object).TypeHandle, 14)
				, new JSLocalField("return value", typeof(object).TypeHandle, 15) }, ((Microsoft.JScript.INeedEngine)this).GetEngine());
            // Kept as a C# local but mirrored into slot 14, so it survives the copy-in and
            // read-back blocks around each script call.
            object lAsync = null;
            object result = null;
            try
            {
                // Declares edvcodelinked as a script function backed by the static EdvCodeLinked
                // method. The string array gives its parameter names, the JSLocalField array gives
                // its own frame layout, and the source text describes the same behaviour as the
                // static method. The functions exist only for the length of this call because they
                // are built anew each time.
                ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_RENAME_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{
				"pvarlink"
					, "psubvar" }, new JSLocalField[]{
				new JSLocalField("pvarlink", typeof(string).TypeHandle, 0)
					, new JSLocalField("psubvar", typeof(string).TypeHandle, 1)
					, new JSLocalField("return value", typeof(object).TypeHandle, 2)
					, new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
					, new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Declares edvar, the only declared function this method calls. It returns a
                // variable either from edvSender's indexer or from edvServer.edvar, with the Edvar
                // method below doing the work.
                ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_RENAME_ONCHANGING).TypeHandle, "edvar", "Edvar", new string[]{
				"varName"
					, "edvSender" }, new JSLocalField[]{
				new JSLocalField("varName", typeof(string).TypeHandle, 0)
					, new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1)
					, new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2)
					, new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
					, new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Declares edvarlinked: the first lookup yields a variable whose Value, turned
                // into a string, names the variable returned by the second lookup.
                ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_RENAME_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new string[]{
				"varLinkName"}, new JSLocalField[]{
				new JSLocalField("varLinkName", typeof(string).TypeHandle, 0)
					, new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1)
					, new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2)
					, new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Declares edvarvalue, which returns the Value of the named variable directly
                // instead of the variable object.
                ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_RENAME_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new string[]{
				"varName"}, new JSLocalField[]{
				new JSLocalField("varName", typeof(string).TypeHandle, 0)
					, new JSLocalField("return value", typeof(object).TypeHandle, 1)
					, new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2)
					, new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Declares edvarvalueserialized, which returns ValueSerialized except when that
                // value's runtime type is an array.
                ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_RENAME_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[]{
				"varName"}, new JSLocalField[]{
				new JSLocalField("varName", typeof(string).TypeHandle, 0)
					, new JSLocalField("value", typeof(object).TypeHandle, 1)
					, new JSLocalField("return value", typeof(object).TypeHandle, 2)
					, new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
					, new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Declares edvarname, which returns the Name of the variable found either through
                // edvSender or through edvServer.edvar.
                ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_RENAME_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new string[]{
				"varName"
					, "edvSender" }, new JSLocalField[]{
				new JSLocalField("varName", typeof(string).TypeHandle, 0)
					, new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1)
					, new JSLocalField("return value", typeof(string).TypeHandle, 2)
					, new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
					, new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Declares edvnew. Its frame has no edvJSData slot because EdvNew reads only the
                // client from the enclosing frame.
                ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_RENAME_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[]{
				"source"
					, "newName" }, new JSLocalField[]{
				new JSLocalField("source", typeof(object).TypeHandle, 0)
					, new JSLocalField("newName", typeof(string).TypeHandle, 1)
					, new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2)
					, new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Declares edvcode, which runs server code with either fresh script data built
                // from args or the caller's edvJSData.
                ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_RENAME_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[]{
				"pvar"
					, "args" }, new JSLocalField[]{
				new JSLocalField("pvar", typeof(object).TypeHandle, 0)
					, new JSLocalField("args", typeof(object).TypeHandle, 1)
					, new JSLocalField("return value", typeof(object).TypeHandle, 2)
					, new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
					, new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Declares edvDebugPause with seven frame slots, matching the seven localVars
                // indices that EdvDebugPause writes before each evaluation and reads back after
                // it.
                ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_FTP_RENAME_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{
				"line"
					, "localValues"
					, "thisObject" }, new JSLocalField[]{
				new JSLocalField("line", typeof(int).TypeHandle, 0)
					, new JSLocalField("localValues", typeof(object).TypeHandle, 1)
					, new JSLocalField("thisObject", typeof(object).TypeHandle, 2)
					, new JSLocalField("toEval", typeof(string).TypeHandle, 3)
					, new JSLocalField("msg:83", typeof(object).TypeHandle, 4)
					, new JSLocalField("return value", typeof(object).TypeHandle, 5)
					, new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Each property access in the script gets its own late binding. The named member
                // is looked up on whatever object is assigned to obj just before the get or set,
                // so one binding is never shared between two variables.
                LateBinding changingBinding = new LateBinding("Changing");
                LateBinding asynchronGetBinding = new LateBinding("Asynchron");
                LateBinding asynchronSetBinding = new LateBinding("Asynchron");
                LateBinding methodBinding = new LateBinding("Value");
                LateBinding distantPathBinding = new LateBinding("Value");
                LateBinding renamePathBinding = new LateBinding("Value");
                LateBinding runBinding = new LateBinding("Value");
                LateBinding statusBinding = new LateBinding("Value");
                // JSToken.Equal gives JScript loose equality (==), not strict equality (===), for
                // the STATUS test below.
                Equality statusEquality = new Equality((int)JSToken.Equal);
                LateBinding renameMethodBinding = new LateBinding("Value");
                LateBinding renameDistantPathBinding = new LateBinding("Value");
                LateBinding newNameBinding = new LateBinding("Value");
                LateBinding renameRunBinding = new LateBinding("Value");
                LateBinding asynchronRestoreBinding = new LateBinding("Asynchron");
                // session becomes the client's jsObject, or null when edvClient compares equal to
                // DBNull.Value under loose equality.
                object session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
                // arguments is read from edvJSData in the same guarded way; both values are then
                // published in slots 12 and 13.
                object arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
                {
                    // Copies every local into the frame before the script call, because the nested
                    // functions read the enclosing frame's slots rather than these C# locals.
                    object[] localVars = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    localVars[0] = edvClient;
                    localVars[1] = edvSender;
                    localVars[2] = edvJSData;
                    localVars[3] = edvcodelinked;
                    localVars[4] = edvar;
                    localVars[5] = edvarlinked;
                    localVars[6] = edvarvalue;
                    localVars[7] = edvarvalueserialized;
                    localVars[8] = edvarname;
                    localVars[9] = edvnew;
                    localVars[10] = edvcode;
                    localVars[11] = edvDebugPause;
                    localVars[12] = session;
                    localVars[13] = arguments;
                    localVars[14] = lAsync;
                    localVars[15] = result;
                }
                // Calls edvar with the top activation object's default this and a single name
                // argument; the two false flags make it a plain call rather than a construction or
                // bracket access. With no edvSender passed, the lookup goes through
                // edvServer.edvar.
                object renameVariable = LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{
				".{VELDETEC}.GLOBAL.FTP.RENAME"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                {
                    // Reads the locals back after the call, since a nested function may have
                    // written slots 0 and 2 of this frame; the function slots 3 to 11 are not read
                    // back.
                    object[] localVars = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = (Client)localVars[0];
                    edvSender = (Variable)localVars[1];
                    edvJSData = (EDVJSData)localVars[2];
                    session = localVars[12];
                    arguments = localVars[13];
                    lAsync = localVars[14];
                    result = localVars[15];
                }
                // Convert.ToObject wraps the returned variable so the late binding can resolve
                // Changing on it.
                changingBinding.obj = Convert.ToObject(renameVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Uses JScript truthiness, so false, 0, an empty string or null skip the whole
                // branch, and the method returns the initial null result. For example, Changing =
                // 1 enters the branch and Changing = 0 does not.
                if (Convert.ToBoolean(changingBinding.GetNonMissingValue(), true))
                {
                    {
                        // Same copy-in as before, repeated around every script call so the frame
                        // and the C# locals stay in step.
                        object[] localVars = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                        localVars[0] = edvClient;
                        localVars[1] = edvSender;
                        localVars[2] = edvJSData;
                        localVars[3] = edvcodelinked;
                        localVars[4] = edvar;
                        localVars[5] = edvarlinked;
                        localVars[6] = edvarvalue;
                        localVars[7] = edvarvalueserialized;
                        localVars[8] = edvarname;
                        localVars[9] = edvnew;
                        localVars[10] = edvcode;
                        localVars[11] = edvDebugPause;
                        localVars[12] = session;
                        localVars[13] = arguments;
                        localVars[14] = lAsync;
                        localVars[15] = result;
                    }
                    // Fetches the RUN variable to read its current Asynchron flag.
                    object runVariable = LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{
					".{VELDETEC}.GLOBAL.FTP.RUN"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    {
                        object[] localVars = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                        edvClient = (Client)localVars[0];
                        edvSender = (Variable)localVars[1];
                        edvJSData = (EDVJSData)localVars[2];
                        session = localVars[12];
                        arguments = localVars[13];
                        lAsync = localVars[14];
                        result = localVars[15];
                    }
                    asynchronGetBinding.obj = Convert.ToObject(runVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    // Saves the current Asynchron flag before it is overwritten; the same value,
                    // mirrored through slot 14, is written back at the end of the branch.
                    lAsync = asynchronGetBinding.GetNonMissingValue();
                    {
                        object[] localVars = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                        localVars[0] = edvClient;
                        localVars[1] = edvSender;
                        localVars[2] = edvJSData;
                        localVars[3] = edvcodelinked;
                        localVars[4] = edvar;
                        localVars[5] = edvarlinked;
                        localVars[6] = edvarvalue;
                        localVars[7] = edvarvalueserialized;
                        localVars[8] = edvarname;
                        localVars[9] = edvnew;
                        localVars[10] = edvcode;
                        localVars[11] = edvDebugPause;
                        localVars[12] = session;
                        localVars[13] = arguments;
                        localVars[14] = lAsync;
                        localVars[15] = result;
                    }
                    // RUN is looked up again rather than reusing runVariable; each property access
                    // in the script makes its own edvar call.
                    object runForAsynchron = LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{
					".{VELDETEC}.GLOBAL.FTP.RUN"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    {
                        object[] localVars = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                        edvClient = (Client)localVars[0];
                        edvSender = (Variable)localVars[1];
                        edvJSData = (EDVJSData)localVars[2];
                        session = localVars[12];
                        arguments = localVars[13];
                        lAsync = localVars[14];
                        result = localVars[15];
                    }
                    asynchronSetBinding.obj = Convert.ToObject(runForAsynchron, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    // Clears Asynchron before either run is started, so both runs below take place
                    // with the flag false, and the STATUS read comes after the LIST run has been
                    // set off.
                    asynchronSetBinding.SetValue(false);
                    {
                        object[] localVars = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                        localVars[0] = edvClient;
                        localVars[1] = edvSender;
                        localVars[2] = edvJSData;
                        localVars[3] = edvcodelinked;
                        localVars[4] = edvar;
                        localVars[5] = edvarlinked;
                        localVars[6] = edvarvalue;
                        localVars[7] = edvarvalueserialized;
                        localVars[8] = edvarname;
                        localVars[9] = edvnew;
                        localVars[10] = edvcode;
                        localVars[11] = edvDebugPause;
                        localVars[12] = session;
                        localVars[13] = arguments;
                        localVars[14] = lAsync;
                        localVars[15] = result;
                    }
                    // Fetches METHOD, which chooses the kind of operation the next run performs.
                    object methodVariable = LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{
					".{VELDETEC}.GLOBAL.FTP.METHOD"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    {
                        object[] localVars = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                        edvClient = (Client)localVars[0];
                        edvSender = (Variable)localVars[1];
                        edvJSData = (EDVJSData)localVars[2];
                        session = localVars[12];
                        arguments = localVars[13];
                        lAsync = localVars[14];
                        result = localVars[15];
                    }
                    methodBinding.obj = Convert.ToObject(methodVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    // Selects LIST for the first run, before the path is set and before RUN is
                    // raised.
                    methodBinding.SetValue("LIST");
                    {
                        object[] localVars = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                        localVars[0] = edvClient;
                        localVars[1] = edvSender;
                        localVars[2] = edvJSData;
                        localVars[3] = edvcodelinked;
                        localVars[4] = edvar;
                        localVars[5] = edvarlinked;
                        localVars[6] = edvarvalue;
                        localVars[7] = edvarvalueserialized;
                        localVars[8] = edvarname;
                        localVars[9] = edvnew;
                        localVars[10] = edvcode;
                        localVars[11] = edvDebugPause;
                        localVars[12] = session;
                        localVars[13] = arguments;
                        localVars[14] = lAsync;
                        localVars[15] = result;
                    }
                    // Fetches DISTANTPATH; its binding stays ready while RENAME.PATH is read,
                    // because the assignment target is resolved before the right-hand side.
                    object distantPathVariable = LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{
					".{VELDETEC}.GLOBAL.FTP.DISTANTPATH"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    {
                        object[] localVars = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                        edvClient = (Client)localVars[0];
                        edvSender = (Variable)localVars[1];
                        edvJSData = (EDVJSData)localVars[2];
                        session = localVars[12];
                        arguments = localVars[13];
                        lAsync = localVars[14];
                        result = localVars[15];
                    }
                    distantPathBinding.obj = Convert.ToObject(distantPathVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    {
                        object[] localVars = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                        localVars[0] = edvClient;
                        localVars[1] = edvSender;
                        localVars[2] = edvJSData;
                        localVars[3] = edvcodelinked;
                        localVars[4] = edvar;
                        localVars[5] = edvarlinked;
                        localVars[6] = edvarvalue;
                        localVars[7] = edvarvalueserialized;
                        localVars[8] = edvarname;
                        localVars[9] = edvnew;
                        localVars[10] = edvcode;
                        localVars[11] = edvDebugPause;
                        localVars[12] = session;
                        localVars[13] = arguments;
                        localVars[14] = lAsync;
                        localVars[15] = result;
                    }
                    // Reads RENAME.PATH, the location to list before renaming.
                    object renamePathVariable = LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{
					".{VELDETEC}.GLOBAL.FTP.RENAME.PATH"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    {
                        object[] localVars = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                        edvClient = (Client)localVars[0];
                        edvSender = (Variable)localVars[1];
                        edvJSData = (EDVJSData)localVars[2];
                        session = localVars[12];
                        arguments = localVars[13];
                        lAsync = localVars[14];
                        result = localVars[15];
                    }
                    renamePathBinding.obj = Convert.ToObject(renamePathVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    // Copies the path value across unchanged. For example, a RENAME.PATH of
                    // "/in/a.txt" makes DISTANTPATH "/in/a.txt" for the LIST run.
                    distantPathBinding.SetValue(renamePathBinding.GetNonMissingValue());
                    {
                        object[] localVars = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                        localVars[0] = edvClient;
                        localVars[1] = edvSender;
                        localVars[2] = edvJSData;
                        localVars[3] = edvcodelinked;
                        localVars[4] = edvar;
                        localVars[5] = edvarlinked;
                        localVars[6] = edvarvalue;
                        localVars[7] = edvarvalueserialized;
                        localVars[8] = edvarname;
                        localVars[9] = edvnew;
                        localVars[10] = edvcode;
                        localVars[11] = edvDebugPause;
                        localVars[12] = session;
                        localVars[13] = arguments;
                        localVars[14] = lAsync;
                        localVars[15] = result;
                    }
                    // Fetches RUN again to start the run that the preceding METHOD and DISTANTPATH
                    // settings describe.
                    object runListVariable = LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{
					".{VELDETEC}.GLOBAL.FTP.RUN"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    {
                        object[] localVars = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                        edvClient = (Client)localVars[0];
                        edvSender = (Variable)localVars[1];
                        edvJSData = (EDVJSData)localVars[2];
                        session = localVars[12];
                        arguments = localVars[13];
                        lAsync = localVars[14];
                        result = localVars[15];
                    }
                    runBinding.obj = Convert.ToObject(runListVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    // Setting RUN to true starts the LIST run. METHOD and DISTANTPATH must already
                    // hold their values at this point, so their order above cannot move after this
                    // step.
                    runBinding.SetValue(true);
                    {
                        object[] localVars = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                        localVars[0] = edvClient;
                        localVars[1] = edvSender;
                        localVars[2] = edvJSData;
                        localVars[3] = edvcodelinked;
                        localVars[4] = edvar;
                        localVars[5] = edvarlinked;
                        localVars[6] = edvarvalue;
                        localVars[7] = edvarvalueserialized;
                        localVars[8] = edvarname;
                        localVars[9] = edvnew;
                        localVars[10] = edvcode;
                        localVars[11] = edvDebugPause;
                        localVars[12] = session;
                        localVars[13] = arguments;
                        localVars[14] = lAsync;
                        localVars[15] = result;
                    }
                    // Fetches STATUS, which decides whether the rename step follows the LIST run.
                    object statusVariable = LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{
					".{VELDETEC}.GLOBAL.FTP.STATUS"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    {
                        object[] localVars = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                        edvClient = (Client)localVars[0];
                        edvSender = (Variable)localVars[1];
                        edvJSData = (EDVJSData)localVars[2];
                        session = localVars[12];
                        arguments = localVars[13];
                        lAsync = localVars[14];
                        result = localVars[15];
                    }
                    statusBinding.obj = Convert.ToObject(statusVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    // Loose, case-sensitive comparison with "Ok": a status of "Ok" continues to
                    // the rename, while "ok", "Error" or null skip it and go straight to putting
                    // Asynchron back.
                    if (statusEquality.EvaluateEquality(statusBinding.GetNonMissingValue(), "Ok"))
                    {
                        {
                            object[] localVars = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                            localVars[0] = edvClient;
                            localVars[1] = edvSender;
                            localVars[2] = edvJSData;
                            localVars[3] = edvcodelinked;
                            localVars[4] = edvar;
                            localVars[5] = edvarlinked;
                            localVars[6] = edvarvalue;
                            localVars[7] = edvarvalueserialized;
                            localVars[8] = edvarname;
                            localVars[9] = edvnew;
                            localVars[10] = edvcode;
                            localVars[11] = edvDebugPause;
                            localVars[12] = session;
                            localVars[13] = arguments;
                            localVars[14] = lAsync;
                            localVars[15] = result;
                        }
                        // Switches METHOD to RENAME, reusing the same METHOD variable that held
                        // LIST for the first run.
                        object renameMethodVariable = LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{
						".{VELDETEC}.GLOBAL.FTP.METHOD"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        {
                            object[] localVars = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                            edvClient = (Client)localVars[0];
                            edvSender = (Variable)localVars[1];
                            edvJSData = (EDVJSData)localVars[2];
                            session = localVars[12];
                            arguments = localVars[13];
                            lAsync = localVars[14];
                            result = localVars[15];
                        }
                        renameMethodBinding.obj = Convert.ToObject(renameMethodVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        renameMethodBinding.SetValue("RENAME");
                        {
                            object[] localVars = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                            localVars[0] = edvClient;
                            localVars[1] = edvSender;
                            localVars[2] = edvJSData;
                            localVars[3] = edvcodelinked;
                            localVars[4] = edvar;
                            localVars[5] = edvarlinked;
                            localVars[6] = edvarvalue;
                            localVars[7] = edvarvalueserialized;
                            localVars[8] = edvarname;
                            localVars[9] = edvnew;
                            localVars[10] = edvcode;
                            localVars[11] = edvDebugPause;
                            localVars[12] = session;
                            localVars[13] = arguments;
                            localVars[14] = lAsync;
                            localVars[15] = result;
                        }
                        // Fetches DISTANTPATH again; it is overwritten here, so the LIST path is
                        // no longer held there after this step.
                        object renameDistantPathVariable = LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{
						".{VELDETEC}.GLOBAL.FTP.DISTANTPATH"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        {
                            object[] localVars = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                            edvClient = (Client)localVars[0];
                            edvSender = (Variable)localVars[1];
                            edvJSData = (EDVJSData)localVars[2];
                            session = localVars[12];
                            arguments = localVars[13];
                            lAsync = localVars[14];
                            result = localVars[15];
                        }
                        renameDistantPathBinding.obj = Convert.ToObject(renameDistantPathVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        {
                            object[] localVars = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                            localVars[0] = edvClient;
                            localVars[1] = edvSender;
                            localVars[2] = edvJSData;
                            localVars[3] = edvcodelinked;
                            localVars[4] = edvar;
                            localVars[5] = edvarlinked;
                            localVars[6] = edvarvalue;
                            localVars[7] = edvarvalueserialized;
                            localVars[8] = edvarname;
                            localVars[9] = edvnew;
                            localVars[10] = edvcode;
                            localVars[11] = edvDebugPause;
                            localVars[12] = session;
                            localVars[13] = arguments;
                            localVars[14] = lAsync;
                            localVars[15] = result;
                        }
                        // Reads RENAME.NEWNAME, whose value becomes DISTANTPATH for the rename
                        // run.
                        object newNameVariable = LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{
						".{VELDETEC}.GLOBAL.FTP.RENAME.NEWNAME"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        {
                            object[] localVars = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                            edvClient = (Client)localVars[0];
                            edvSender = (Variable)localVars[1];
                            edvJSData = (EDVJSData)localVars[2];
                            session = localVars[12];
                            arguments = localVars[13];
                            lAsync = localVars[14];
                            result = localVars[15];
                        }
                        newNameBinding.obj = Convert.ToObject(newNameVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        // For example, a NEWNAME of "b.txt" makes DISTANTPATH "b.txt" while METHOD
                        // is RENAME.
                        renameDistantPathBinding.SetValue(newNameBinding.GetNonMissingValue());
                        {
                            object[] localVars = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                            localVars[0] = edvClient;
                            localVars[1] = edvSender;
                            localVars[2] = edvJSData;
                            localVars[3] = edvcodelinked;
                            localVars[4] = edvar;
                            localVars[5] = edvarlinked;
                            localVars[6] = edvarvalue;
                            localVars[7] = edvarvalueserialized;
                            localVars[8] = edvarname;
                            localVars[9] = edvnew;
                            localVars[10] = edvcode;
                            localVars[11] = edvDebugPause;
                            localVars[12] = session;
                            localVars[13] = arguments;
                            localVars[14] = lAsync;
                            localVars[15] = result;
                        }
                        object runRenameVariable = LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{
						".{VELDETEC}.GLOBAL.FTP.RUN"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        {
                            object[] localVars = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                            edvClient = (Client)localVars[0];
                            edvSender = (Variable)localVars[1];
                            edvJSData = (EDVJSData)localVars[2];
                            session = localVars[12];
                            arguments = localVars[13];
                            lAsync = localVars[14];
                            result = localVars[15];
                        }
                        renameRunBinding.obj = Convert.ToObject(runRenameVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                        // Starts the rename run with the METHOD and DISTANTPATH values set just
                        // above.
                        renameRunBinding.SetValue(true);
                    }
                    {
                        // This copy-in runs whether or not the rename step ran, because the
                        // restore below lies outside the STATUS test.
                        object[] localVars = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                        localVars[0] = edvClient;
                        localVars[1] = edvSender;
                        localVars[2] = edvJSData;
                        localVars[3] = edvcodelinked;
                        localVars[4] = edvar;
                        localVars[5] = edvarlinked;
                        localVars[6] = edvarvalue;
                        localVars[7] = edvarvalueserialized;
                        localVars[8] = edvarname;
                        localVars[9] = edvnew;
                        localVars[10] = edvcode;
                        localVars[11] = edvDebugPause;
                        localVars[12] = session;
                        localVars[13] = arguments;
                        localVars[14] = lAsync;
                        localVars[15] = result;
                    }
                    // Fetches RUN a last time to write the saved flag back.
                    object runRestoreVariable = LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{
					".{VELDETEC}.GLOBAL.FTP.RUN"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    {
                        object[] localVars = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                        edvClient = (Client)localVars[0];
                        edvSender = (Variable)localVars[1];
                        edvJSData = (EDVJSData)localVars[2];
                        session = localVars[12];
                        arguments = localVars[13];
                        lAsync = localVars[14];
                        result = localVars[15];
                    }
                    asynchronRestoreBinding.obj = Convert.ToObject(runRestoreVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    // Puts back the Asynchron value saved earlier. This step is reached on the
                    // normal path through the branch; an exception thrown by an earlier step skips
                    // it, because it is not inside the finally block.
                    asynchronRestoreBinding.SetValue(lAsync);
                }
                {
                    // Final copy-in after the branch, so the frame holds the closing values of the
                    // locals before it is popped.
                    object[] localVars = ((StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    localVars[0] = edvClient;
                    localVars[1] = edvSender;
                    localVars[2] = edvJSData;
                    localVars[3] = edvcodelinked;
                    localVars[4] = edvar;
                    localVars[5] = edvarlinked;
                    localVars[6] = edvarvalue;
                    localVars[7] = edvarvalueserialized;
                    localVars[8] = edvarname;
                    localVars[9] = edvnew;
                    localVars[10] = edvcode;
                    localVars[11] = edvDebugPause;
                    localVars[12] = session;
                    localVars[13] = arguments;
                    localVars[14] = lAsync;
                    localVars[15] = result;
                }
            }
            finally
            {
                ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
            }

            // result still holds the value read back from slot 15; the script itself never assigns
            // a return value.
            return result;
        }

        /// <summary>
        /// Implements edvcodelinked. It reads the client from slot 0 and the script data from slot
        /// 2 of the frame that encloses the current stack top, and uses them for both server calls.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
        {
            ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object callerSession = ((StackFrame)parent).localVars[0];
            object callerArguments = ((StackFrame)parent).localVars[2];
            LateBinding toStringBinding = new LateBinding("ToString");
            // Looks up the link variable and wraps its Value so ToString can be called on it
            // through late binding.
            toStringBinding.obj = Convert.ToObject(edvServer.edvar(pvarlink, (Client)callerSession, (EDVJSData)callerArguments).Value, engine);
            // Builds the code name from the link's string value followed by psubvar and runs it.
            // For example, a link Value of "MOD" and a psubvar of ".INIT" run the code named
            // "MOD.INIT". A null psubvar is concatenated as JScript string conversion gives it.
            object result = edvServer.edvcode(Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true) + psubvar, (Client)callerSession, (EDVJSData)callerArguments);
            // Fetches the enclosing frame again from the current stack top after the server call,
            // then writes the two captured values back into slots 0 and 2.
            ScriptObject parent3 = engine.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)parent3).localVars;
            localVars[0] = callerSession;
            localVars[2] = callerArguments;
            return result;
        }

        /// <summary>
        /// Implements edvar. It returns edvSender's indexed entry when a sender is given; otherwise
        /// it resolves the name through edvServer.edvar, using the enclosing frame's client and
        /// script data.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object callerSession = ((StackFrame)parent).localVars[0];
            object callerArguments = ((StackFrame)parent).localVars[2];
            EDV.EDVInterfaces.IVariable result;
            // The script text compares edvSender with undefined, while this method checks for a
            // null reference; the calls in ValueFromScript pass only a name and therefore take the
            // else branch when edvSender arrives as null.
            if (!ReferenceEquals(edvSender, null))
            {
                result = edvSender[varName];
            }
            else
            {
                result = edvServer.edvar(varName, (Client)callerSession, (EDVJSData)callerArguments);
            }

            // Writes the captured client and script data back into slots 0 and 2 of the enclosing
            // frame, fetched anew after the lookup.
            ScriptObject parent3 = engine.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)parent3).localVars;
            localVars[0] = callerSession;
            localVars[2] = callerArguments;
            return result;
        }

        /// <summary>
        /// Implements edvarlinked with two lookups. The first variable's Value, converted to a
        /// string, names the second. For example, if LINK holds "TARGET", the variable TARGET is
        /// returned.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
        {
            ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object callerSession = ((StackFrame)parent).localVars[0];
            object callerArguments = ((StackFrame)parent).localVars[2];
            LateBinding toStringBinding = new LateBinding("ToString");
            // The first lookup's Value is wrapped so ToString can be late-bound on it, whatever
            // its runtime type.
            toStringBinding.obj = Convert.ToObject(edvServer.edvar(varLinkName, (Client)callerSession, (EDVJSData)callerArguments).Value, engine);
            // The second lookup uses the same client and script data as the first.
            EDV.EDVInterfaces.IVariable result = edvServer.edvar(Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), (Client)callerSession, (EDVJSData)callerArguments);
            // Restores slots 0 and 2 of the enclosing frame after both lookups.
            ScriptObject parent3 = engine.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)parent3).localVars;
            localVars[0] = callerSession;
            localVars[2] = callerArguments;
            return result;
        }

        /// <summary>
        /// Implements edvarvalue: one edvServer.edvar lookup, returning its Value instead of the
        /// variable itself.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
        {
            ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object callerSession = ((StackFrame)parent).localVars[0];
            object callerArguments = ((StackFrame)parent).localVars[2];
            object result = edvServer.edvar(varName, (Client)callerSession, (EDVJSData)callerArguments).Value;
            // Writes the captured slot values back into the enclosing frame before returning.
            ScriptObject parent3 = engine.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)parent3).localVars;
            localVars[0] = callerSession;
            localVars[2] = callerArguments;
            return result;
        }

        /// <summary>
        /// Implements edvarvalueserialized. It reads ValueSerialized and returns DBNull.Value in
        /// its place when the value's runtime type is an array; for example, an object[] yields
        /// DBNull.Value and a string is returned as it is.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
        {
            ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object callerSession = ((StackFrame)parent).localVars[0];
            object callerArguments = ((StackFrame)parent).localVars[2];
            LateBinding getTypeBinding = new LateBinding("GetType");
            LateBinding isArrayBinding = new LateBinding("IsArray");
            object value = edvServer.edvar(varName, (Client)callerSession, (EDVJSData)callerArguments).ValueSerialized;
            // GetType and then IsArray are resolved by late binding, one binding for each member.
            getTypeBinding.obj = Convert.ToObject(value, engine);
            isArrayBinding.obj = Convert.ToObject(getTypeBinding.Call(new object[0], false, false, engine), engine);
            // Convert.ToBoolean with JScript rules turns the IsArray result into the test that
            // chooses between DBNull.Value and the value.
            object result = (Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) ? System.DBNull.Value : value;
            // Restores slots 0 and 2 of the enclosing frame.
            ScriptObject parent3 = engine.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)parent3).localVars;
            localVars[0] = callerSession;
            localVars[2] = callerArguments;
            return result;
        }

        /// <summary>
        /// Implements edvarname. It returns the Name of edvSender's indexed entry when a sender is
        /// given, otherwise the Name of the variable found through edvServer.edvar.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object callerSession = ((StackFrame)parent).localVars[0];
            object callerArguments = ((StackFrame)parent).localVars[2];
            string result;
            if (!ReferenceEquals(edvSender, null))
            {
                result = edvSender[varName].Name;
            }
            else
            {
                result = edvServer.edvar(varName, (Client)callerSession, (EDVJSData)callerArguments).Name;
            }

            // Writes the captured slot values back into the enclosing frame.
            ScriptObject parent3 = engine.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)parent3).localVars;
            localVars[0] = callerSession;
            localVars[2] = callerArguments;
            return result;
        }

        /// <summary>
        /// Implements edvnew. Only the client in slot 0 is needed, so slot 2 is neither read nor
        /// restored here.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
        {
            ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            object callerSession = ((StackFrame)parent).localVars[0];
            // A null newName returns the variable built from source by Variable.FromModel;
            // otherwise that variable is passed to the client's Clone with the new name.
            if (ReferenceEquals(newName, null))
            {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                // The cast on the client assumes slot 0 holds a Client; a different object there
                // would make this cast throw.
                result = ((Client)callerSession).Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
            }

            // Writes the captured client back into slot 0 of the enclosing frame.
            ScriptObject parent3 = engine.ScriptObjectStackTop().GetParent();
            ((StackFrame)parent3).localVars[0] = callerSession;
            return result;
        }

        /// <summary>
        /// Implements edvcode. It runs pvar through edvServer.edvcode with the enclosing frame's
        /// client.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
        {
            ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            object callerSession = ((StackFrame)parent).localVars[0];
            object callerArguments = ((StackFrame)parent).localVars[2];
            // Non-null args are wrapped in new EDVJSData, and null args fall back to the caller's
            // script data. For example, edvcode(x) reuses the caller's data, and edvcode(x, a)
            // passes a as fresh data.
            object result = edvServer.edvcode(pvar, (Client)callerSession, args != null ? new EDVJSData(args) : (EDVJSData)callerArguments);
            // Restores slots 0 and 2 of the enclosing frame after the call.
            ScriptObject parent3 = engine.ScriptObjectStackTop().GetParent();
            object[] localVars = ((StackFrame)parent3).localVars;
            localVars[0] = callerSession;
            localVars[2] = callerArguments;
            return result;
        }

        /// <summary>
        /// Implements edvDebugPause. It loops on EDVDebug.Pause until it returns null, and
        /// evaluates each string it returns in this function's own frame. The result is sent as
        /// localValues on the next pause, so each pause shows the outcome of the previous
        /// evaluation.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
        {
            object msg = null;
            object returnValue = null;
            ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
            string toEval;
            // Reads the script data from slot 2 of the enclosing frame; its debug id is passed on
            // each pause.
            EDVJSData callerArguments = (EDVJSData)((StackFrame)parent).localVars[2];
            // The debug id is 0 when the script data compares equal to DBNull.Value under loose
            // equality. thisObject falls back to @this when it is null or DBNull.Value, so a pause
            // always reports some object.
            while ((toEval = EDVDebug.Pause(!Equality.JScriptEquals(callerArguments, System.DBNull.Value) ? callerArguments.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
            {
                try
                {
                    // Publishes the script data back to the enclosing frame before evaluating, so
                    // the evaluated text sees the current value.
                    ScriptObject parent2 = engine.ScriptObjectStackTop().GetParent();
                    ((StackFrame)parent2).localVars[2] = callerArguments;
                    // Copies all seven locals into this function's frame, so the evaluated text
                    // can read them by name.
                    object[] localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                    localVars[0] = line;
                    localVars[1] = localValues;
                    localVars[2] = thisObject;
                    localVars[3] = toEval;
                    localVars[4] = msg;
                    localVars[5] = returnValue;
                    localVars[6] = callerArguments;
                    // Evaluates the text with the engine; whatever the text changes in the frame
                    // slots is picked up just below.
                    object evaluated = Eval.JScriptEvaluate(toEval, engine);
                    ScriptObject parent4 = engine.ScriptObjectStackTop().GetParent();
                    // Reads the script data back from the enclosing frame, then reloads this
                    // frame's slots, so assignments made by the evaluated text reach the C#
                    // locals.
                    callerArguments = (EDVJSData)((StackFrame)parent4).localVars[2];
                    object[] localVars2 = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                    // Coerces slot 0 back to an int, since the evaluated text may have stored
                    // another type there.
                    line = (int)Convert.Coerce2(localVars2[0], System.TypeCode.Int32, false);
                    localValues = localVars2[1];
                    thisObject = localVars2[2];
                    toEval = Convert.ToString(localVars2[3], true);
                    msg = localVars2[4];
                    returnValue = localVars2[5];
                    callerArguments = (EDVJSData)localVars2[6];
                    // Overrides the value just reloaded from slot 1, so the next pause receives
                    // the evaluation result rather than the slot content.
                    localValues = evaluated;
                }
                catch (System.Exception ex)
                {
                    // A failed evaluation does not end the loop: the error value is kept in msg
                    // and sent to the next pause as text, for example "Error : " followed by the
                    // message.
                    msg = Try.JScriptExceptionValue(ex, engine);
                    localValues = "Error : " + Convert.ToString(msg, true);
                }
            }

            // After the loop ends, the final script data goes back to slot 2 of the enclosing
            // frame.
            ScriptObject parent7 = engine.ScriptObjectStackTop().GetParent();
            ((StackFrame)parent7).localVars[2] = callerArguments;
            // Stores the closing local values into this function's frame, mirroring the copy-in
            // made before each evaluation.
            object[] localVars3 = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
            localVars3[0] = line;
            localVars3[1] = localValues;
            localVars3[2] = thisObject;
            localVars3[3] = toEval;
            localVars3[4] = msg;
            localVars3[5] = returnValue;
            localVars3[6] = callerArguments;
        }
    }
}
