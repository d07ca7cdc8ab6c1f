/*
 * Carries out in C# the script held in _edvjsc_source, a handler for the DATATABLE.OPEN variable.
 * When OPEN reports Changing, it sets DATATABLE.ROW to -1, copies the value of DATATABLE.SEARCH.ID
 * into DATATABLE.ROW.ID, sets DATATABLE.SEARCH to true, and sets ROW to 0 if ROW still equals -1
 * afterwards. ValueFromScript pushes a script stack frame with fifteen slots, binds nine helper
 * script functions to the static Edv* methods, and reaches each variable through the edvar helper
 * plus late-bound Value and Changing members. Around each helper call the C# locals are copied
 * into the frame slots and read back afterwards, because the helpers take the client from slot 0
 * and the JS data from slot 2 of their parent frame and write them back before they return.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.JScript;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Convert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    [Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_OPEN_ONCHANGED : JSCVariable
    {
        /// <summary>
        /// Script text of the handler, assigned once by the static constructor. ValueFromScript
        /// follows it statement by statement: the Changing test, the three assignments, and the
        /// final -1 check.
        /// </summary>
        public static Object _edvjsc_source;
        public const double _edvjsc_time = 1.8331867016676812E+21;
        /// <summary>
        /// Assigned by the static constructor together with _edvjsc_source. The value is a fixed
        /// number, and no method in this class reads it.
        /// </summary>
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once per type before first use. It only fills the two static fields, so instances
        /// never change them.
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_OPEN_ONCHANGED()
        {
            _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.OPEN\").Changing) {\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.TARE" +
".DATATABLE.ROW\").Value = -1;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.ID\").Value = edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE" +
".DATATABLE.SEARCH.ID\").Value;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.SEARCH\").Value = true;\r\n\tif(edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE" +
".DATATABLE.ROW\").Value == -1) edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW\").Value = 0;\r\n}\r\n";
            _edvjsc_line = 13834;
        } //static __VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_OPEN_ONCHANGED
        
        private void InitializeFields()
        {
        } //InitializeFields
        
        /// <summary>
        /// Stores v through the inherited me member, which the assignment inside the equality test
        /// does. When that value compares equal to DBNull.Value under JScript loose equality, the
        /// constructor returns before linking this instance through me.jscObject, so such an
        /// instance stays unlinked.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_OPEN_ONCHANGED(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            InitializeFields();
            if (Equality.JScriptEquals(me = v, System.DBNull.Value))
                return;
            me.jscObject = this; 
        } //__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_OPEN_ONCHANGED
        
        /// <summary>
        /// Entry point for the handler, which carries out the script steps in order. It must push
        /// its own stack frame first, because every helper finds its client and JS data in the
        /// frame below the engine's current top. The finally block pops that frame whether the body
        /// completes or throws, so the engine's stack keeps its depth.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)this).GetEngine();
            // Declares the frame layout. Slots 0–2 hold the parameters, 3–11 the nine helper
            // functions, 12 session, 13 arguments and 14 the return value. Every later localVars
            // index in this method and the slot-0 and slot-2 reads in the helpers depend on this
            // order, so inserting or reordering a field means renumbering all of them.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] { new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("session", typeof(Object).TypeHandle, 12), new JSLocalField("arguments", typeof(Object).TypeHandle, 13), new JSLocalField("return value", typeof(Object).TypeHandle, 14) }, engine);
            Object session;
            Object arguments;
            Object returnValue = null;
            try
            {
                // Binds edvcodelinked to EdvCodeLinked. The string array names the script
                // parameters, the JSLocalField array gives that function's own frame layout, and
                // the text is the script-level body kept with the declaration.
                ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvcodelinked", "EdvCodeLinked", new String[]
                {
                    "pvarlink",
                    "psubvar"
                }, new JSLocalField[]
                {
                    new JSLocalField("pvarlink", typeof(String).TypeHandle, 0),
                    new JSLocalField("psubvar", typeof(String).TypeHandle, 1),
                    new JSLocalField("return value", typeof(Object).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer" +
".edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() " + "+ psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Binds edvar to EdvVar. This is the only helper the handler body calls: each of
                // the six variable lookups below goes through it with a single path argument, so
                // its edvSender parameter arrives empty and the lookup goes through
                // edvServer.edvar.
                ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvar", "EdvVar", new String[]
                {
                    "varName",
                    "edvSender"
                }, new JSLocalField[]
                {
                    new JSLocalField("varName", typeof(String).TypeHandle, 0),
                    new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                    new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSe" +
"nder != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.ed" +
"var(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Binds edvarlinked to EdvVarLinked. That method resolves a variable in two steps:
                // it takes the value of one variable as the name of another.
                ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarlinked", "EdvVarLinked", new String[]
                {
                    "varLinkName"
                }, new JSLocalField[]
                {
                    new JSLocalField("varLinkName", typeof(String).TypeHandle, 0),
                    new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
                }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.ed" +
"var(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), e" +
"dvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Binds edvarvalue to EdvVarValue. That method returns a variable's Value directly
                // instead of the variable object.
                ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarvalue", "EdvVarValue", new String[]
                {
                    "varName"
                }, new JSLocalField[]
                {
                    new JSLocalField("varName", typeof(String).TypeHandle, 0),
                    new JSLocalField("return value", typeof(Object).TypeHandle, 1),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
                }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClie" +
"nt, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // Binds edvarvalueserialized to EdvVarValueSerialized. Its frame layout has an
                // extra slot for the local named value, so return value moves to index 2.
                ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new String[]
                {
                    "varName"
                }, new JSLocalField[]
                {
                    new JSLocalField("varName", typeof(String).TypeHandle, 0),
                    new JSLocalField("value", typeof(Object).TypeHandle, 1),
                    new JSLocalField("return value", typeof(Object).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer" +
".edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value" +
".GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t" +
"\t\t}", null, engine);
                // Binds edvarname to EdvVarName. That method returns the Name of a variable
                // resolved the same way edvar resolves it.
                ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarname", "EdvVarName", new String[]
                {
                    "varName",
                    "edvSender"
                }, new JSLocalField[]
                {
                    new JSLocalField("varName", typeof(String).TypeHandle, 0),
                    new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                    new JSLocalField("return value", typeof(String).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edv" +
"Sender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edv" +
"Server.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // Binds edvnew to EdvNew. Unlike the other helpers, its frame layout declares
                // edvClient but no edvJSData, which matches EdvNew reading only slot 0 of its
                // parent frame.
                ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvnew", "EdvNew", new String[]
                {
                    "source",
                    "newName"
                }, new JSLocalField[]
                {
                    new JSLocalField("source", typeof(Object).TypeHandle, 0),
                    new JSLocalField("newName", typeof(String).TypeHandle, 1),
                    new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
                }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == unde" +
"fined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone" +
"(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // Binds edvcode to EdvCode. That method chooses between fresh JS data built from
                // args and the frame's current JS data.
                ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvcode", "EdvCode", new String[]
                {
                    "pvar",
                    "args"
                }, new JSLocalField[]
                {
                    new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
                    new JSLocalField("args", typeof(Object).TypeHandle, 1),
                    new JSLocalField("return value", typeof(Object).TypeHandle, 2),
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(" +
"pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" +
"\t\t\t}", null, engine);
                // Binds edvDebugPause to EdvDebugPause. This is the only helper declared with true
                // in the first flag, matching the HasStackFrame attribute on its method: it gets a
                // frame of its own, with seven slots that code it evaluates can read and write.
                ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvDebugPause", "EdvDebugPause", new String[]
                {
                    "line",
                    "localValues",
                    "thisObject"
                }, new JSLocalField[]
                {
                    new JSLocalField("line", typeof(Int32).TypeHandle, 0),
                    new JSLocalField("localValues", typeof(Object).TypeHandle, 1),
                    new JSLocalField("thisObject", typeof(Object).TypeHandle, 2),
                    new JSLocalField("toEval", typeof(String).TypeHandle, 3),
                    new JSLocalField("msg:190", typeof(Object).TypeHandle, 4),
                    new JSLocalField("return value", typeof(Object).TypeHandle, 5),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
                }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
"\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJ" +
"SData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject ==" +
" undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t" +
"\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg)" +
" { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // Each LateBinding names the member it reaches; its obj is set later to the
                // variable returned by edvar. openChanging reads Changing, and the six "Value"
                // bindings read or assign the Value member of ROW, ROW.ID, SEARCH.ID, SEARCH, the
                // re-read ROW and the ROW being reset.
                LateBinding openChanging = new LateBinding("Changing");
                LateBinding rowValue = new LateBinding("Value");
                LateBinding rowIdValue = new LateBinding("Value");
                LateBinding searchIdValue = new LateBinding("Value");
                LateBinding searchValue = new LateBinding("Value");
                LateBinding rowCheckValue = new LateBinding("Value");
                // Performs the script's == comparison, so it applies JScript loose equality rather
                // than C# reference or type-exact equality.
                Equality equality = new Equality((int)JSToken.Equal);
                LateBinding rowResetValue = new LateBinding("Value");
                // session and arguments are null whenever the client or JS data compares equal to
                // DBNull.Value under JScript equality; otherwise they come from edvClient.jsObject
                // and edvJSData.Arguments. Both go into slots 12 and 13 so script code in the
                // frame can see them.
                session = (!Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null);
                arguments = (!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null);
                // Copies every C# local into its frame slot before calling a helper, so the callee
                // and anything it evaluates see current values. The same block is repeated before
                // each later call and once more before the method returns.
                Object[] @localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                @localVars[0] = edvClient;
                @localVars[1] = edvSender;
                @localVars[2] = edvJSData;
                @localVars[3] = edvcodelinked;
                @localVars[4] = edvar;
                @localVars[5] = edvarlinked;
                @localVars[6] = edvarvalue;
                @localVars[7] = edvarvalueserialized;
                @localVars[8] = edvarname;
                @localVars[9] = edvnew;
                @localVars[10] = edvcode;
                @localVars[11] = edvDebugPause;
                @localVars[12] = session;
                @localVars[13] = arguments;
                @localVars[14] = returnValue;
                // Calls edvar through the engine's default this object, as script code would, with
                // the OPEN path as its only argument. The result is the variable object itself,
                // not its value.
                Object openVariable = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[]
                {
                    ".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.OPEN"
                }, false, false, engine);
                // Reads the parameter, session, arguments and return-value slots back after the
                // call, because a helper writes slots 0 and 2 back into this frame and the C#
                // locals must follow any change. Slots 3–11 are not read back, so the helper
                // references in the C# locals stay as declared.
                @localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                edvClient = (EDV.EDVServer.Client)@localVars[0];
                edvSender = (EDV.EDVServer.Variable)@localVars[1];
                edvJSData = (EDV.EDVServer.EDVJSData)@localVars[2];
                session = @localVars[12];
                arguments = @localVars[13];
                returnValue = @localVars[14];
                // Convert.ToObject wraps the edvar result as a JScript object so the late binding
                // can look up Changing on it.
                openChanging.obj = Convert.ToObject(openVariable, engine);
                // The value is converted with JScript truthiness. For example, 0, an empty string,
                // null or false skip the whole block, while 1 or true enter it; in the skipped
                // case no variable is written.
                if (Convert.ToBoolean(openChanging.GetNonMissingValue(), true))
                {
                    @localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                    @localVars[0] = edvClient;
                    @localVars[1] = edvSender;
                    @localVars[2] = edvJSData;
                    @localVars[3] = edvcodelinked;
                    @localVars[4] = edvar;
                    @localVars[5] = edvarlinked;
                    @localVars[6] = edvarvalue;
                    @localVars[7] = edvarvalueserialized;
                    @localVars[8] = edvarname;
                    @localVars[9] = edvnew;
                    @localVars[10] = edvcode;
                    @localVars[11] = edvDebugPause;
                    @localVars[12] = session;
                    @localVars[13] = arguments;
                    @localVars[14] = returnValue;
                    // Fetches the ROW variable for its first write. Each later step fetches its
                    // variable afresh with its own edvar call, so no variable object is reused
                    // across steps.
                    Object rowVariable = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[]
                    {
                        ".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW"
                    }, false, false, engine);
                    @localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                    edvClient = (EDV.EDVServer.Client)@localVars[0];
                    edvSender = (EDV.EDVServer.Variable)@localVars[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)@localVars[2];
                    session = @localVars[12];
                    arguments = @localVars[13];
                    returnValue = @localVars[14];
                    rowValue.obj = Convert.ToObject(rowVariable, engine);
                    // Sets ROW to -1 first. This puts ROW into the state the check further down
                    // compares against.
                    rowValue.SetValue(-1);
                    @localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                    @localVars[0] = edvClient;
                    @localVars[1] = edvSender;
                    @localVars[2] = edvJSData;
                    @localVars[3] = edvcodelinked;
                    @localVars[4] = edvar;
                    @localVars[5] = edvarlinked;
                    @localVars[6] = edvarvalue;
                    @localVars[7] = edvarvalueserialized;
                    @localVars[8] = edvarname;
                    @localVars[9] = edvnew;
                    @localVars[10] = edvcode;
                    @localVars[11] = edvDebugPause;
                    @localVars[12] = session;
                    @localVars[13] = arguments;
                    @localVars[14] = returnValue;
                    // Fetches ROW.ID, the target of the copy. Its binding is set before SEARCH.ID
                    // is fetched, but the assignment happens only after SEARCH.ID's value has been
                    // read.
                    Object rowIdVariable = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[]
                    {
                        ".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.ID"
                    }, false, false, engine);
                    @localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                    edvClient = (EDV.EDVServer.Client)@localVars[0];
                    edvSender = (EDV.EDVServer.Variable)@localVars[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)@localVars[2];
                    session = @localVars[12];
                    arguments = @localVars[13];
                    returnValue = @localVars[14];
                    rowIdValue.obj = Convert.ToObject(rowIdVariable, engine);
                    @localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                    @localVars[0] = edvClient;
                    @localVars[1] = edvSender;
                    @localVars[2] = edvJSData;
                    @localVars[3] = edvcodelinked;
                    @localVars[4] = edvar;
                    @localVars[5] = edvarlinked;
                    @localVars[6] = edvarvalue;
                    @localVars[7] = edvarvalueserialized;
                    @localVars[8] = edvarname;
                    @localVars[9] = edvnew;
                    @localVars[10] = edvcode;
                    @localVars[11] = edvDebugPause;
                    @localVars[12] = session;
                    @localVars[13] = arguments;
                    @localVars[14] = returnValue;
                    Object searchIdVariable = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[]
                    {
                        ".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.SEARCH.ID"
                    }, false, false, engine);
                    @localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                    edvClient = (EDV.EDVServer.Client)@localVars[0];
                    edvSender = (EDV.EDVServer.Variable)@localVars[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)@localVars[2];
                    session = @localVars[12];
                    arguments = @localVars[13];
                    returnValue = @localVars[14];
                    searchIdValue.obj = Convert.ToObject(searchIdVariable, engine);
                    // Copies SEARCH.ID's current value into ROW.ID as it is, with no conversion.
                    // For example, if SEARCH.ID holds 42, ROW.ID is assigned 42.
                    rowIdValue.SetValue(searchIdValue.GetNonMissingValue());
                    @localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                    @localVars[0] = edvClient;
                    @localVars[1] = edvSender;
                    @localVars[2] = edvJSData;
                    @localVars[3] = edvcodelinked;
                    @localVars[4] = edvar;
                    @localVars[5] = edvarlinked;
                    @localVars[6] = edvarvalue;
                    @localVars[7] = edvarvalueserialized;
                    @localVars[8] = edvarname;
                    @localVars[9] = edvnew;
                    @localVars[10] = edvcode;
                    @localVars[11] = edvDebugPause;
                    @localVars[12] = session;
                    @localVars[13] = arguments;
                    @localVars[14] = returnValue;
                    // Fetches SEARCH, which is set only after ROW and ROW.ID have their new
                    // values. Any code reacting to SEARCH therefore sees ROW at -1 and ROW.ID
                    // already copied.
                    Object searchVariable = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[]
                    {
                        ".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.SEARCH"
                    }, false, false, engine);
                    @localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                    edvClient = (EDV.EDVServer.Client)@localVars[0];
                    edvSender = (EDV.EDVServer.Variable)@localVars[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)@localVars[2];
                    session = @localVars[12];
                    arguments = @localVars[13];
                    returnValue = @localVars[14];
                    searchValue.obj = Convert.ToObject(searchVariable, engine);
                    // Assigns the boolean true to SEARCH.Value. It is the last write before ROW is
                    // checked.
                    searchValue.SetValue(true);
                    @localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                    @localVars[0] = edvClient;
                    @localVars[1] = edvSender;
                    @localVars[2] = edvJSData;
                    @localVars[3] = edvcodelinked;
                    @localVars[4] = edvar;
                    @localVars[5] = edvarlinked;
                    @localVars[6] = edvarvalue;
                    @localVars[7] = edvarvalueserialized;
                    @localVars[8] = edvarname;
                    @localVars[9] = edvnew;
                    @localVars[10] = edvcode;
                    @localVars[11] = edvDebugPause;
                    @localVars[12] = session;
                    @localVars[13] = arguments;
                    @localVars[14] = returnValue;
                    // Reads ROW again instead of relying on the -1 written above, so any change to
                    // ROW made while SEARCH was being set is taken into account.
                    Object rowCheckVariable = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[]
                    {
                        ".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW"
                    }, false, false, engine);
                    @localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                    edvClient = (EDV.EDVServer.Client)@localVars[0];
                    edvSender = (EDV.EDVServer.Variable)@localVars[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)@localVars[2];
                    session = @localVars[12];
                    arguments = @localVars[13];
                    returnValue = @localVars[14];
                    rowCheckValue.obj = Convert.ToObject(rowCheckVariable, engine);
                    // Compares ROW with -1 using the loose equality built earlier. For example, if
                    // ROW is still -1 (or the string "-1"), it is reset to 0; if it now holds 5,
                    // it is left unchanged.
                    if (equality.EvaluateEquality(rowCheckValue.GetNonMissingValue(), -1))
                    {
                        @localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                        @localVars[0] = edvClient;
                        @localVars[1] = edvSender;
                        @localVars[2] = edvJSData;
                        @localVars[3] = edvcodelinked;
                        @localVars[4] = edvar;
                        @localVars[5] = edvarlinked;
                        @localVars[6] = edvarvalue;
                        @localVars[7] = edvarvalueserialized;
                        @localVars[8] = edvarname;
                        @localVars[9] = edvnew;
                        @localVars[10] = edvcode;
                        @localVars[11] = edvDebugPause;
                        @localVars[12] = session;
                        @localVars[13] = arguments;
                        @localVars[14] = returnValue;
                        Object rowResetVariable = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[]
                        {
                            ".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW"
                        }, false, false, engine);
                        @localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                        edvClient = (EDV.EDVServer.Client)@localVars[0];
                        edvSender = (EDV.EDVServer.Variable)@localVars[1];
                        edvJSData = (EDV.EDVServer.EDVJSData)@localVars[2];
                        session = @localVars[12];
                        arguments = @localVars[13];
                        returnValue = @localVars[14];
                        // Binds the freshly fetched ROW variable for the reset. The value written
                        // is 0, not -1, so the handler ends with ROW at 0 or at whatever value ROW
                        // held at the check.
                        rowResetValue.obj = Convert.ToObject(rowResetVariable, engine);
                        rowResetValue.SetValue(0);
                    }
                }
                // Syncs all locals into the frame one last time before the frame is popped in the
                // finally block.
                @localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                @localVars[0] = edvClient;
                @localVars[1] = edvSender;
                @localVars[2] = edvJSData;
                @localVars[3] = edvcodelinked;
                @localVars[4] = edvar;
                @localVars[5] = edvarlinked;
                @localVars[6] = edvarvalue;
                @localVars[7] = edvarvalueserialized;
                @localVars[8] = edvarname;
                @localVars[9] = edvnew;
                @localVars[10] = edvcode;
                @localVars[11] = edvDebugPause;
                @localVars[12] = session;
                @localVars[13] = arguments;
                @localVars[14] = returnValue;
            }
            finally
            {
                ((INeedEngine)this).GetEngine().PopScriptObject();
            }
            // Returns the value last read from slot 14. That slot starts as null, so the result is
            // null unless something writes the slot during a helper call.
            return returnValue;
        } //ValueFromScript
        
        /// <summary>
        /// Runs the edvcodelinked script function. It reads a variable, turns its value into a
        /// name, appends psubvar, and runs edvServer.edvcode on the result with the caller's client
        /// and JS data.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static Object EdvCodeLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar)
        {
            // The caller's frame is the parent of the engine's current top. Slot 0 holds the
            // client and slot 2 the JS data, following the layout declared in ValueFromScript.
            ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
            Object[] @localVars = ((StackFrame)scriptObject).localVars;
            Object @return;
            Client client = (Client)@localVars[0];
            EDVJSData edvjsdata = (EDVJSData)@localVars[2];
            scriptObject = scriptObject.GetParent();
            // ToString is called late-bound, as the script's .ToString() call is, on the linked
            // variable's Value. For example, a value of "PUMP" with psubvar ".START" runs edvcode
            // on "PUMP.START".
            LateBinding lateBinding = new LateBinding("ToString");
            lateBinding.obj = Convert.ToObject(edvServer.edvar(pvarlink, client, edvjsdata).Value, v);
            @return = edvServer.edvcode(Convert.ToString(lateBinding.Call(new Object[]
                {
                }, false, false, v), true) + psubvar, client, edvjsdata);
            // Writes the client and JS data back into the same parent frame slots. The caller
            // reads them back into its locals after the call.
            scriptObject = v.ScriptObjectStackTop().GetParent();
            @localVars = ((StackFrame)scriptObject).localVars;
            @localVars[0] = client;
            @localVars[2] = edvjsdata;
            scriptObject = scriptObject.GetParent();
            return @return;
        } //EdvCodeLinked
        
        /// <summary>
        /// Runs the edvar script function and returns the variable object, not its value. Every
        /// helper-based lookup in the handler passes through here.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
        {
            ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
            Object[] @localVars = ((StackFrame)scriptObject).localVars;
            EDV.EDVInterfaces.IVariable @return;
            Client client = (Client)@localVars[0];
            EDVJSData edvjsdata = (EDVJSData)@localVars[2];
            scriptObject = scriptObject.GetParent();
            // JScript equality is used for the sender test. When a sender is present, the name is
            // resolved through the sender's indexer and the server lookup is skipped; otherwise
            // edvServer.edvar resolves it with the frame's client and JS data.
            if (!Equality.JScriptEquals(edvSender, null))
            {
                @return = edvSender[varName];
            }
            else
            {
                @return = edvServer.edvar(varName, client, edvjsdata);
            }
            scriptObject = v.ScriptObjectStackTop().GetParent();
            @localVars = ((StackFrame)scriptObject).localVars;
            @localVars[0] = client;
            @localVars[2] = edvjsdata;
            scriptObject = scriptObject.GetParent();
            return @return;
        } //EdvVar
        
        /// <summary>
        /// Runs the edvarlinked script function, which makes two lookups. The first variable's
        /// Value, turned into text by a late-bound ToString, becomes the name for the second
        /// lookup. For example, if varLinkName's variable holds "A.B", the variable named "A.B" is
        /// returned.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varLinkName)
        {
            ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
            Object[] @localVars = ((StackFrame)scriptObject).localVars;
            EDV.EDVInterfaces.IVariable @return;
            Client client = (Client)@localVars[0];
            EDVJSData edvjsdata = (EDVJSData)@localVars[2];
            scriptObject = scriptObject.GetParent();
            LateBinding lateBinding = new LateBinding("ToString");
            lateBinding.obj = Convert.ToObject(edvServer.edvar(varLinkName, client, edvjsdata).Value, v);
            @return = edvServer.edvar(Convert.ToString(lateBinding.Call(new Object[]
                {
                }, false, false, v), true), client, edvjsdata);
            scriptObject = v.ScriptObjectStackTop().GetParent();
            @localVars = ((StackFrame)scriptObject).localVars;
            @localVars[0] = client;
            @localVars[2] = edvjsdata;
            scriptObject = scriptObject.GetParent();
            return @return;
        } //EdvVarLinked
        
        /// <summary>
        /// Runs the edvarvalue script function. It returns the Value of the variable found by
        /// edvServer.edvar and does no conversion.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static Object EdvVarValue(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName)
        {
            ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
            Object[] @localVars = ((StackFrame)scriptObject).localVars;
            Object @return;
            Client client = (Client)@localVars[0];
            EDVJSData edvjsdata = (EDVJSData)@localVars[2];
            scriptObject = scriptObject.GetParent();
            @return = edvServer.edvar(varName, client, edvjsdata).Value;
            scriptObject = v.ScriptObjectStackTop().GetParent();
            @localVars = ((StackFrame)scriptObject).localVars;
            @localVars[0] = client;
            @localVars[2] = edvjsdata;
            scriptObject = scriptObject.GetParent();
            return @return;
        } //EdvVarValue
        
        /// <summary>
        /// Runs the edvarvalueserialized script function. It returns the variable's ValueSerialized
        /// unless that value's runtime type is an array, in which case it returns DBNull.Value, the
        /// script's null.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static Object EdvVarValueSerialized(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName)
        {
            ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
            Object[] @localVars = ((StackFrame)scriptObject).localVars;
            Object value;
            Object @return;
            Client client = (Client)@localVars[0];
            EDVJSData edvjsdata = (EDVJSData)@localVars[2];
            scriptObject = scriptObject.GetParent();
            // GetType and IsArray are reached by late binding, as the script writes them. IsArray
            // is read from the Type object that GetType returns.
            LateBinding getType = new LateBinding("GetType");
            LateBinding isArray = new LateBinding("IsArray");
            value = edvServer.edvar(varName, client, edvjsdata).ValueSerialized;
            getType.obj = Convert.ToObject(value, v);
            isArray.obj = Convert.ToObject(getType.Call(new Object[]
                {
                }, false, false, v), v);
            // For example, a serialized value of type byte[] gives IsArray true and returns
            // DBNull.Value, while a string such as "12" is returned unchanged.
            if (Convert.ToBoolean(isArray.GetNonMissingValue(), true))
            {
                @return = System.DBNull.Value;
            }
            else
            {
                @return = value;
            }
            scriptObject = v.ScriptObjectStackTop().GetParent();
            @localVars = ((StackFrame)scriptObject).localVars;
            @localVars[0] = client;
            @localVars[2] = edvjsdata;
            scriptObject = scriptObject.GetParent();
            return @return;
        } //EdvVarValueSerialized
        
        /// <summary>
        /// Runs the edvarname script function. Lookup follows the same sender-first rule as EdvVar,
        /// but only the Name of the variable found is returned.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static String EdvVarName(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
        {
            ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
            Object[] @localVars = ((StackFrame)scriptObject).localVars;
            String @return;
            Client client = (Client)@localVars[0];
            EDVJSData edvjsdata = (EDVJSData)@localVars[2];
            scriptObject = scriptObject.GetParent();
            if (!Equality.JScriptEquals(edvSender, null))
            {
                @return = edvSender[varName].Name;
            }
            else
            {
                @return = edvServer.edvar(varName, client, edvjsdata).Name;
            }
            scriptObject = v.ScriptObjectStackTop().GetParent();
            @localVars = ((StackFrame)scriptObject).localVars;
            @localVars[0] = client;
            @localVars[2] = edvjsdata;
            scriptObject = scriptObject.GetParent();
            return @return;
        } //EdvVarName
        
        /// <summary>
        /// Runs the edvnew script function. It reads only the client from slot 0 of the parent
        /// frame and writes only that slot back.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object source, String newName)
        {
            ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable @return;
            Client client = (Client)((StackFrame)scriptObject).localVars[0];
            scriptObject = scriptObject.GetParent();
            // Without newName, the result is the variable that Variable.FromModel builds from
            // source. With newName, that variable is passed to client.Clone under the new name and
            // the clone is returned.
            if (newName == null)
            {
                @return = Variable.FromModel(source);
            }
            else
            {
                @return = client.Clone(Variable.FromModel(source), newName);
            }
            scriptObject = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)scriptObject).localVars[0] = client;
            scriptObject = scriptObject.GetParent();
            return @return;
        } //EdvNew
        
        /// <summary>
        /// Runs the edvcode script function. It forwards pvar to edvServer.edvcode with the frame's
        /// client.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static Object EdvCode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args)
        {
            ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
            Object[] @localVars = ((StackFrame)scriptObject).localVars;
            Object @return;
            Client client = (Client)@localVars[0];
            EDVJSData edvjsdata = (EDVJSData)@localVars[2];
            scriptObject = scriptObject.GetParent();
            // A non-null args is wrapped in a new EDVJSData for this call only. A null args reuses
            // the caller's JS data, and slot 2 is written back unchanged in either case.
            @return = edvServer.edvcode(pvar, client, args != null ? new EDVJSData(args) : edvjsdata);
            scriptObject = v.ScriptObjectStackTop().GetParent();
            @localVars = ((StackFrame)scriptObject).localVars;
            @localVars[0] = client;
            @localVars[2] = edvjsdata;
            scriptObject = scriptObject.GetParent();
            return @return;
        } //EdvCode
        
        /// <summary>
        /// Runs the edvDebugPause script function. It calls EDVDebug.Pause until that returns null,
        /// and evaluates each string it returns as script in the engine. Unlike the other helpers
        /// it has a stack frame of its own, seven slots in the order declared in ValueFromScript,
        /// so evaluated code can read and change line, localValues and the other locals.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(Object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, Object localValues, Object thisObject)
        {
            Object msg = null, returnValue = null;
            ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
            EDVJSData edvjsdata = (EDVJSData)((StackFrame)scriptObject).localVars[2];
            scriptObject = scriptObject.GetParent();
            String toEval;
            // The debug id is 0 when the JS data compares equal to DBNull.Value, and otherwise
            // comes from edvjsdata.edvDebugId. The object passed to Pause is thisObject, or @this
            // when thisObject is null or DBNull.
            while ((toEval = EDVDebug.Pause(Equality.JScriptEquals(edvjsdata, System.DBNull.Value) ? 0 : edvjsdata.edvDebugId, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
            {
                try
                {
                    // Before evaluating, the JS data goes to slot 2 of the parent frame and every
                    // local goes into this method's own frame, so the evaluated text sees their
                    // current values.
                    ScriptObject scriptObject4 = v.ScriptObjectStackTop().GetParent();
                    ((StackFrame)scriptObject4).localVars[2] = edvjsdata;
                    scriptObject4 = scriptObject4.GetParent();
                    Object[] @localVars2 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                    @localVars2[0] = line;
                    @localVars2[1] = localValues;
                    @localVars2[2] = thisObject;
                    @localVars2[3] = toEval;
                    @localVars2[4] = msg;
                    @localVars2[5] = returnValue;
                    @localVars2[6] = edvjsdata;
                    // Evaluates the text returned by Pause in engine v, so it runs against the
                    // frames currently on the engine's stack.
                    Object evalResult = Eval.JScriptEvaluate(toEval, v);
                    // Reads the frame slots back after evaluation, because the evaluated text may
                    // have assigned any of these locals.
                    ScriptObject scriptObject5 = v.ScriptObjectStackTop().GetParent();
                    edvjsdata = (EDVJSData)((StackFrame)scriptObject5).localVars[2];
                    scriptObject5 = scriptObject5.GetParent();
                    @localVars2 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = Convert.ToInt32(@localVars2[0]);
                    localValues = @localVars2[1];
                    thisObject = @localVars2[2];
                    toEval = Convert.ToString(@localVars2[3], true);
                    msg = @localVars2[4];
                    returnValue = @localVars2[5];
                    edvjsdata = (EDVJSData)@localVars2[6];
                    // The evaluation result replaces localValues and is handed to the next Pause
                    // call. This lets each returned string produce a value for the one that
                    // follows.
                    localValues = evalResult;
                }
                catch (Exception ex)
                {
                    // Failures do not end the loop. The exception becomes a JScript value in msg,
                    // and localValues becomes "Error : " followed by its text, which the next
                    // Pause call receives.
                    msg = Try.JScriptExceptionValue(ex, v);
                    localValues = "Error : " + Convert.ToString(msg, true);
                }
            }
            // After Pause returns null, the final locals are written back: the JS data to the
            // parent frame and the rest to this method's frame.
            ScriptObject scriptObject6 = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)scriptObject6).localVars[2] = edvjsdata;
            scriptObject6 = scriptObject6.GetParent();
            Object[] localVars3 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
            localVars3[0] = line;
            localVars3[1] = localValues;
            localVars3[2] = thisObject;
            localVars3[3] = toEval;
            localVars3[4] = msg;
            localVars3[5] = returnValue;
            localVars3[6] = edvjsdata;
        } //EdvDebugPause
    }
}
