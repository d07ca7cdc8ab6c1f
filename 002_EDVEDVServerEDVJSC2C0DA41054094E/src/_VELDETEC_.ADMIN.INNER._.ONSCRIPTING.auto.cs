/*
 * Runs a small script rule against server variables: when the Scripting flag of the ONSCRIPTING
 * variable is truthy, the Name of the ACCUEIL variable becomes the Value of the INNER.@ variable.
 * ValueFromScript pushes one JScript stack frame and stores the client, sender, data and nine
 * helper functions in its slots. It then resolves each variable through the nested edvar helper.
 * Every nested helper finds that frame as the parent of the engine's top scope, reads the client
 * from slot 0 and the data from slot 2, and writes both back before returning. The caller
 * therefore reloads those slots after every helper call.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// Script-backed variable handler; it keeps its rule as text in _edvjsc_source and runs it
    /// through the JScript runtime in ValueFromScript, with nested static helpers that share that
    /// method's stack frame.
    /// </summary>
    [System.Serializable]
    public class __VELDETEC__ADMIN_INNER___ONSCRIPTING : JSCVariable
    {

        #region Code source
        /// <summary>
        /// Script text that ValueFromScript carries out step by step: it reads Scripting, and only
        /// when that is truthy does it fetch two variables and copy one's Name into the other's
        /// Value. Keep this text and the method body in agreement when either changes.
        /// </summary>
        public static object _edvjsc_source = @"if(edvar("".{VELDETEC}.ADMIN.INNER.@.ONSCRIPTING"").Scripting)
{
	edvar("".{VELDETEC}.ADMIN.INNER.@"").Value = edvar("".{VELDETEC}.ADMIN.ACCUEIL"").Name;
}
";
        #endregion

        #region Propriétés auto
        /// <summary>
        /// Because this is a const, its value is built into every assembly that reads it, so a
        /// change only reaches those callers after they are rebuilt.
        /// </summary>
        public const double _edvjsc_time = 1.8331867016686105E+21;
        /// <summary>
        /// Static and not const, so this value is shared by all instances and can be changed at run
        /// time.
        /// </summary>
        public static int _edvjsc_line = 39254;
        #endregion

        #region Code complété par JScript

        private void hub()
        {
        }
        /// <summary>
        /// Connects a server variable to this handler; the edvClient argument is accepted but not
        /// used here.
        /// </summary>
        public __VELDETEC__ADMIN_INNER___ONSCRIPTING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            hub();
            #region Initialisation automatique
            // When no variable is given, construction stops before jscObject is set, so that
            // variable-to-handler link is never made.
            if ((this.me = v) == null) return;
            this.me.jscObject = this;
            #endregion
        }
        /// <summary>
        /// Sets up the script frame, evaluates the Scripting flag and, when it is truthy, performs
        /// the Value assignment. The frame is the shared channel between this method and the nested
        /// helpers, so each helper call is wrapped by writing all fifteen slots before it and
        /// reading the mutable ones back after it.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // Declares fifteen frame slots, 0 to 14, in a fixed order: 0 client, 1 sender, 2 data,
            // 3 to 11 the helper functions, 12 session, 13 arguments, 14 return value. The nested
            // helpers read slots 0 and 2 by number, so reordering this list breaks them.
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
        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
            // returnValue starts as null and is only refreshed from slot 14. None of the helpers
            // in this class write that slot, so the method returns null unless something else
            // changes the slot.
            object session, arguments, returnValue = null;
            // The matching finally pops the frame pushed above, so the engine's scope stack stays
            // balanced even when a lookup or assignment throws.
            try
            {
                // Each local holds a script function object built from one of the static nested
                // methods below; they are stored in frame slots 3 to 11 so script code can call
                // them by name.
                Microsoft.JScript.ScriptFunction edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause;

                // Builds the edvcodelinked function object; the string array gives its parameter
                // names, the field list gives each name a slot index, and the text is the script
                // body that the static edvcodelinked method carries out.
                edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_INNER___ONSCRIPTING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] {
        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" +
"\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n" +
"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Builds edvar, the lookup helper that all three variable reads in this method go
                // through; its body is the static edvar method below.
                edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_INNER___ONSCRIPTING).TypeHandle, "edvar", "edvar", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] {
        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
"\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n" +
"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n" +
"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Builds edvarlinked, a two-step lookup in which one variable's value names the
                // variable to return.
                edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_INNER___ONSCRIPTING).TypeHandle, "edvarlinked", "edvarlinked", new string[] { "varLinkName" }, new Microsoft.JScript.JSLocalField[] {
        new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n" +
"\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n" +
"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Builds edvarvalue, which returns a variable's Value directly instead of the
                // variable itself.
                edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_INNER___ONSCRIPTING).TypeHandle, "edvarvalue", "edvarvalue", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] {
        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n" +
"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" +
"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Builds edvarvalueserialized; its field list has an extra value slot at index 1
                // for the intermediate result the body keeps.
                edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_INNER___ONSCRIPTING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] {
        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
        new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n" +
"\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n" +
"\t\t\t\tif (value.GetType().IsArray)\r\n" +
"\t\t\t\t\treturn null;\r\n" +
"\t\t\t\treturn value;\r\n" +
"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Builds edvarname, which mirrors edvar but returns only the Name string of the
                // variable it finds.
                edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_INNER___ONSCRIPTING).TypeHandle, "edvarname", "edvarname", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] {
        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" +
"\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" +
"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Builds edvnew; its field list has no data slot, matching the static edvnew
                // method, which reads only the client from the parent frame.
                edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_INNER___ONSCRIPTING).TypeHandle, "edvnew", "edvnew", new string[] { "source", "newName" }, new Microsoft.JScript.JSLocalField[] {
        new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
        new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n" +
"\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" +
"\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" +
"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Builds edvcode, which runs server code either with the current call data or with
                // data built from its own args.
                edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_INNER___ONSCRIPTING).TypeHandle, "edvcode", "edvcode", new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] {
        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n" +
"\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" +
"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Builds edvDebugPause; its seven fields, including the catch variable, match the
                // seven own-frame slots that the static edvDebugPause method fills before each
                // evaluation.
                edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_INNER___ONSCRIPTING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[] {
        new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
        new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
        new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
        new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
        new Microsoft.JScript.JSLocalField("msg:521", typeof(object).TypeHandle, 4),
        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
"\t\t\t\tvar toEval : String;\r\n" +
"\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" +
"\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" +
"\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Late-bound accessors for members that are resolved on the returned objects at
                // run time, because edvar is called through CallValue and its result is handled as
                // a plain object.
                Microsoft.JScript.LateBinding _get_Scripting = new Microsoft.JScript.LateBinding("Scripting");
                Microsoft.JScript.LateBinding _set_Value = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding _get_Name = new Microsoft.JScript.LateBinding("Name");

                // Without a client the session slot holds null rather than failing, so script code
                // that reads session must handle null.
                session = (edvClient != null ? edvClient.jsObject : null);
                // Likewise, arguments is null when no call data was passed in.
                arguments = (edvJSData != null ? edvJSData.Arguments : null);

                // Copies every local into the frame before the call, so edvar sees the current
                // client and data in slots 0 and 2.
                object[] frame = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                frame[0] = edvClient;
                frame[1] = edvSender;
                frame[2] = edvJSData;
                frame[3] = edvcodelinked;
                frame[4] = edvar;
                frame[5] = edvarlinked;
                frame[6] = edvarvalue;
                frame[7] = edvarvalueserialized;
                frame[8] = edvarname;
                frame[9] = edvnew;
                frame[10] = edvcode;
                frame[11] = edvDebugPause;
                frame[12] = session;
                frame[13] = arguments;
                frame[14] = returnValue;
                // Calls the edvar script function with only the variable path; the result is the
                // ONSCRIPTING variable whose Scripting member is tested next.
                object onScripting = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {".{VELDETEC}.ADMIN.INNER.@.ONSCRIPTING"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Reloads the slots that a helper may have changed; edvar writes slots 0 and 2
                // back, and the locals must follow them.
                frame = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = (EDV.EDVServer.Client)frame[0];
                edvSender = (EDV.EDVServer.Variable)frame[1];
                edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
                session = frame[12];
                arguments = frame[13];
                returnValue = frame[14];
                // Points the Scripting accessor at the fetched variable; the member is read on the
                // next line.
                _get_Scripting.obj = Microsoft.JScript.Convert.ToObject(onScripting, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Uses JScript truthiness, so a Scripting of true or 1 runs the block, while false
                // or 0 skips it and leaves INNER.@ unchanged.
                if (Microsoft.JScript.Convert.ToBoolean(_get_Scripting.GetNonMissingValue(), true))
                {
                    frame = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    frame[0] = edvClient;
                    frame[1] = edvSender;
                    frame[2] = edvJSData;
                    frame[3] = edvcodelinked;
                    frame[4] = edvar;
                    frame[5] = edvarlinked;
                    frame[6] = edvarvalue;
                    frame[7] = edvarvalueserialized;
                    frame[8] = edvarname;
                    frame[9] = edvnew;
                    frame[10] = edvcode;
                    frame[11] = edvDebugPause;
                    frame[12] = session;
                    frame[13] = arguments;
                    frame[14] = returnValue;
                    // Fetches the INNER.@ variable, the target of the assignment; the frame was
                    // refreshed just before so this lookup uses the current client and data.
                    object innerVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {".{VELDETEC}.ADMIN.INNER.@"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    frame = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = (EDV.EDVServer.Client)frame[0];
                    edvSender = (EDV.EDVServer.Variable)frame[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
                    session = frame[12];
                    arguments = frame[13];
                    returnValue = frame[14];
                    // Only binds the Value setter here; the write is delayed until the source Name
                    // has been read, which matches the left-to-right order of the script
                    // assignment.
                    _set_Value.obj = Microsoft.JScript.Convert.ToObject(innerVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());

                    frame = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    frame[0] = edvClient;
                    frame[1] = edvSender;
                    frame[2] = edvJSData;
                    frame[3] = edvcodelinked;
                    frame[4] = edvar;
                    frame[5] = edvarlinked;
                    frame[6] = edvarvalue;
                    frame[7] = edvarvalueserialized;
                    frame[8] = edvarname;
                    frame[9] = edvnew;
                    frame[10] = edvcode;
                    frame[11] = edvDebugPause;
                    frame[12] = session;
                    frame[13] = arguments;
                    frame[14] = returnValue;
                    // Fetches the ACCUEIL variable, whose Name supplies the assigned value.
                    object homeVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {".{VELDETEC}.ADMIN.ACCUEIL"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    frame = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = (EDV.EDVServer.Client)frame[0];
                    edvSender = (EDV.EDVServer.Variable)frame[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
                    session = frame[12];
                    arguments = frame[13];
                    returnValue = frame[14];
                    // Binds the Name accessor to the ACCUEIL variable so its current Name can be
                    // read on the next line.
                    _get_Name.obj = Microsoft.JScript.Convert.ToObject(homeVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    // Writes the ACCUEIL Name into INNER.@ Value; for example, a Name of "X"
                    // leaves INNER.@ holding "X".
                    _set_Value.SetValue(_get_Name.GetNonMissingValue());
                }
                // Final write-back so the frame holds the latest locals while it is still on the
                // stack, before the finally pops it.
                frame = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                frame[0] = edvClient;
                frame[1] = edvSender;
                frame[2] = edvJSData;
                frame[3] = edvcodelinked;
                frame[4] = edvar;
                frame[5] = edvarlinked;
                frame[6] = edvarvalue;
                frame[7] = edvarvalueserialized;
                frame[8] = edvarname;
                frame[9] = edvnew;
                frame[10] = edvcode;
                frame[11] = edvDebugPause;
                frame[12] = session;
                frame[13] = arguments;
                frame[14] = returnValue;
            }
            finally
            {
                ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
            }
            // Returns the value reloaded from slot 14, which is null on every path shown here.
            return returnValue;
        }
        /// <summary>
        /// Carries out the edvcodelinked script: it reads the variable named by pvarlink, turns its
        /// Value into text, appends psubvar and runs server code under the resulting name. For
        /// example, a Value of "A.B" with psubvar ".C" runs code for "A.B.C".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvcodelinked(object parentHandler, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {

            // The parent of the engine's top scope is the frame that ValueFromScript pushed; slots
            // 0 and 2 there hold the client and data.
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();

            object[] locals = ((Microsoft.JScript.StackFrame)scope).localVars;

            object returnValue;
            // Reads the client and data from ValueFromScript's slots 0 and 2; the casts throw if
            // those slots hold other types.
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];

            scope.GetParent();

            Microsoft.JScript.LateBinding _get_ToString = new Microsoft.JScript.LateBinding("ToString");

            // The Value is converted to a script object so that ToString can be called late-bound
            // on whatever type it holds.
            _get_ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // The ToString result is forced to a string before psubvar is appended, so the lookup
            // name is always text.
            returnValue = (EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(_get_ToString.Call(new object[] {}, false, false, v), true) + psubvar, edvClient, edvJSData));

            // Writes client and data back to the parent frame, which is why ValueFromScript
            // reloads slots 0 and 2 after every call.
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();

            object[] outerLocals = ((Microsoft.JScript.StackFrame)outerScope).localVars;

            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;

            outerScope.GetParent();

            return returnValue;
        }

        /// <summary>
        /// Resolves a variable by name. With a sender it indexes that sender by varName; otherwise
        /// it asks the server using the client and data taken from the parent frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvar(object parentHandler, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {

            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();

            object[] locals = ((Microsoft.JScript.StackFrame)scope).localVars;

            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];

            scope.GetParent();

            // A non-null sender makes the lookup relative to it, so the same name can resolve
            // differently from the server-wide lookup.
            if (edvSender != null)
            {

                returnValue = (edvSender[varName]);
            }
            else
            {

                // The client and data passed here come from ValueFromScript's slots 0 and 2, so
                // the lookup runs under that caller's context.
                returnValue = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData));

            }

            // Writes the same client and data back into the parent frame so that ValueFromScript
            // reads consistent values after the call.
            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();

            object[] outerLocals = ((Microsoft.JScript.StackFrame)outerScope).localVars;

            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;

            outerScope.GetParent();

            return returnValue;
        }

        /// <summary>
        /// Follows a link: the first lookup's Value, turned into text, is used as the name for a
        /// second lookup. If L's Value is "A.B", edvarlinked("L") returns the variable "A.B".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object parentHandler, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {

            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();

            object[] locals = ((Microsoft.JScript.StackFrame)scope).localVars;

            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];

            scope.GetParent();

            Microsoft.JScript.LateBinding _get_ToString = new Microsoft.JScript.LateBinding("ToString");

            // Converts the link Value for a late-bound ToString call, so a non-string Value still
            // yields a name.
            _get_ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            returnValue = (EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(_get_ToString.Call(new object[] {}, false, false, v), true), edvClient, edvJSData));

            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();

            object[] outerLocals = ((Microsoft.JScript.StackFrame)outerScope).localVars;

            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;

            outerScope.GetParent();

            return returnValue;
        }

        /// <summary>
        /// Returns the Value of the named variable looked up through the server; unlike edvar, it
        /// takes no sender.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalue(object parentHandler, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {

            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();

            object[] locals = ((Microsoft.JScript.StackFrame)scope).localVars;

            object returnValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];

            scope.GetParent();

            returnValue = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value);

            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();

            object[] outerLocals = ((Microsoft.JScript.StackFrame)outerScope).localVars;

            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;

            outerScope.GetParent();

            return returnValue;
        }

        /// <summary>
        /// Returns the named variable's ValueSerialized unless that value is an array.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalueserialized(object parentHandler, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {

            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object value;

            object[] locals = ((Microsoft.JScript.StackFrame)scope).localVars;

            object returnValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];

            scope.GetParent();

            Microsoft.JScript.LateBinding _get_GetType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding _get_IsArray = new Microsoft.JScript.LateBinding("IsArray");

            // The array test runs through late-bound GetType and IsArray calls on the result.
            value = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized);
            _get_GetType.obj = Microsoft.JScript.Convert.ToObject(value, v);
            _get_IsArray.obj = Microsoft.JScript.Convert.ToObject(_get_GetType.Call(new object[] {}, false, false, v), v);

            // An array result is replaced by DBNull.Value, and any other result is returned
            // unchanged.
            if (Microsoft.JScript.Convert.ToBoolean(_get_IsArray.GetNonMissingValue(), true))
                returnValue = (System.DBNull.Value);
            else
                returnValue = (value);

            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)outerScope).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerScope.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Returns only the Name of the resolved variable, using the same sender-or-server choice
        /// as edvar.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string edvarname(object parentHandler, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {

            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();

            object[] locals = ((Microsoft.JScript.StackFrame)scope).localVars;

            string returnValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];

            scope.GetParent();
            if (edvSender != null)
            {

                returnValue = (edvSender[varName].Name);
            }
            else
            {

                returnValue = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name);

            }

            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)outerScope).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerScope.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Creates a variable from a model. Without a new name the FromModel result is returned as
        /// it is; with a name, the client clones that result under the new name.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvnew(object parentHandler, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {

            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();

            EDV.EDVInterfaces.IVariable returnValue;
            // Reads only the client from slot 0; no call data is used, so only slot 0 is written
            // back.
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)scope).localVars[0]);
            scope.GetParent();

            // A missing name arrives as null and selects the plain FromModel result.
            if (newName == null)
            {

                returnValue = (EDV.EDVServer.Variable.FromModel(source));
            }
            else
            {

                // The FromModel result is cast to IVariable for Clone; the clone's name comes from
                // newName.
                returnValue = (edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName));

            }

            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();

            ((Microsoft.JScript.StackFrame)outerScope).localVars[0] = edvClient;

            outerScope.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Runs server code for pvar under the frame's client. Non-null args are wrapped in new
        /// call data, while null args pass the caller's data through unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvcode(object parentHandler, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {

            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();

            object[] locals = ((Microsoft.JScript.StackFrame)scope).localVars;

            object returnValue;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];

            scope.GetParent();

            // The new EDVJSData is built only for this call; the caller's data in slot 2 is left
            // as it was and written back unchanged.
            returnValue = (EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args)  : edvJSData));

            Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)outerScope).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerScope.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Holds execution at a debug point and evaluates each text that EDVDebug.Pause returns,
        /// feeding the result back in as localValues. The loop ends when Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void edvDebugPause(object parentHandler, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {

            string toEval;
            object msg = null;
            object returnValue = null;

            // The parent frame supplies only the call data, from slot 2, whose debug id is passed
            // to Pause.
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();

            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)scope).localVars[2];

            scope.GetParent();

            // Pause receives debug id 0 when there is no call data, and parentHandler replaces a
            // null or DBNull thisObject.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0, line, localValues, (thisObject == null || thisObject == System.DBNull.Value ? parentHandler : thisObject))) != null)
            {
                try
                {
                    // Saves the data to the parent frame before evaluation, so code run by eval
                    // sees the current value.
                    Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)outerScope).localVars[2] = edvJSData;
                    outerScope.GetParent();
                    // Fills this function's own seven slots so evaluated text can read and change
                    // line, localValues and the other locals by name.
                    object[] locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = msg;
                    locals[5] = returnValue;
                    locals[6] = edvJSData;
                    // Evaluates the text in the current engine scope, so it can change the frame
                    // slots that are read back below.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);

                    // Reads the data back, since evaluated code may have replaced it in the parent
                    // frame.
                    outerScope = v.ScriptObjectStackTop().GetParent();
                    edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)outerScope).localVars[2];
                    outerScope.GetParent();

                    locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    // Coerces line back to Int32 and toEval back to a string, because evaluated
                    // code can store values of any type in those slots.
                    line = (int)Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false);
                    localValues = locals[1];
                    thisObject = locals[2];
                    toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
                    msg = locals[4];
                    returnValue = locals[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)locals[6];
                    // The evaluation result overrides any localValues read from the frame, so the
                    // next Pause call receives that result.
                    localValues = evaluated;
                }
                catch (System.Exception e)
                {
                    // Failed text does not end the loop; localValues becomes "Error : " plus the
                    // message, and Pause is called again.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }

            // After the loop, writes the final data and locals to both frames so the caller and
            // this function's frame agree.
            Microsoft.JScript.ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();

            ((Microsoft.JScript.StackFrame)finalScope).localVars[2] = edvJSData;

            finalScope.GetParent();
            object[] finalLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
            finalLocals[0] = line;
            finalLocals[1] = localValues;
            finalLocals[2] = thisObject;
            finalLocals[3] = toEval;
            finalLocals[4] = msg;
            finalLocals[5] = returnValue;
            finalLocals[6] = edvJSData;
        }

        #endregion
    }
}
