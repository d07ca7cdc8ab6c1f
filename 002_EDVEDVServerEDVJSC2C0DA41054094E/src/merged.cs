/*
 * Carries out one compiled JScript event rule: while the variable
 * ".{VELDETEC}.SYSTEM.POSTE.CODESITE" reports Changing, its Value is copied into
 * ".{VELDETEC}.EDVSTATS.CUVERIE.CHARGEMENTS.LISTE.SQLSELECT.CODESITE". ValueFromScript pushes a
 * JScript stack frame with fifteen named slots and builds nine helper script functions, each bound
 * to one of the static methods beh through bep. It then runs the rule through late-bound calls to
 * the edvar helper, copying its C# locals into the frame before each call and back out after it.
 * The helpers find edvClient and edvJSData in slots 0 and 2 of the frame below the stack top and
 * write them back there before returning. The frame is popped in a finally block, so a failing
 * lookup or assignment still leaves the engine stack balanced.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    /// <summary>
    /// Rule object for one variable, built through its constructor with the variable and client;
    /// the engine later calls ValueFromScript, and its helper functions call the static methods
    /// below by name.
    /// </summary>
    [Serializable()]
    public class
      __VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_LISTE_SQLSELECT_CODESITE_ONSCRIPTING
      : JSCVariable {
        /// <summary>
        /// Holds the script text that ValueFromScript carries out step by step: the Changing test,
        /// then a Value-to-Value assignment, so a change to one should be matched in the other.
        /// </summary>
        public static Object _edvjsc_source;
        public const double _edvjsc_time = 1.833186701668622e+21;
        public static int _edvjsc_line;
        static __VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_LISTE_SQLSELECT_CODESITE_ONSCRIPTING() {
            // The literal uses CRLF line ends and a tab indent; it is only stored here, and
            // nothing in this class parses or runs it.
            _edvjsc_source =
"if(edvar(\".{VELDETEC}.SYSTEM.POSTE.CODESITE\").Changing) {\r\n" +
"\tedvar(\".{VELDETEC}.EDVSTATS.CUVERIE.CHARGEMENTS.LISTE.SQLSELECT.CODESITE\").Value = edvar(\".{VELDETEC}.SYSTEM.POSTE.CODESITE\").Value;\r\n" +
"}\r\n";
            _edvjsc_line = 9308;
        }
        private void Initialize() {
        }
        /// <summary>
        /// If the variable compares equal to DBNull.Value under JScript equality, which also holds
        /// for a null reference, the constructor returns before touching jscObject; otherwise the
        /// variable's jscObject is set to this instance.
        /// </summary>
        public __VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_LISTE_SQLSELECT_CODESITE_ONSCRIPTING
          (EDV.EDVServer.Variable variable, EDV.EDVServer.Client edvClient) {
            Initialize();
            // The assignment happens inside the equality test, so the inherited field takes the
            // variable even when the early return is taken.
            if (Microsoft.JScript.Equality.JScriptEquals(me = variable, System.DBNull.Value)) return;
            me.jscObject = this;
        }
        /// <summary>
        /// HasStackFrame matches the PushStackFrameForMethod call below, which must be paired with
        /// the PopScriptObject in the finally block.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
        public override Object ValueFromScript(EDV.EDVServer.Client edvClient,
          EDV.EDVServer.Variable edvSender,
          EDV.EDVServer.EDVJSData edvJSData) {
            // Slot order here is a contract: beh to bep read edvClient at index 0 and edvJSData at
            // index 2 of this frame, and the blocks below write and read the slots by these same
            // indexes, so reordering or inserting a field breaks both.
            StackFrame.PushStackFrameForMethod(this,
              new JSLocalField[] {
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
                  new JSLocalField("session", typeof(Object).TypeHandle, 12),
                  new JSLocalField("arguments", typeof(Object).TypeHandle, 13),
                  new JSLocalField("return value", typeof(Object).TypeHandle, 14) }, ((INeedEngine)this).GetEngine());
            // Each of these locals holds one helper script function; they go into frame slots 3 to
            // 11 before every late-bound call so script code running on this frame can reach them
            // by name.
            Microsoft.JScript.ScriptFunction
              edvcodelinkedFunction, edvarFunction, edvarlinkedFunction, edvarvalueFunction,
              edvarvalueserializedFunction, edvarnameFunction, edvnewFunction, edvcodeFunction,
              edvDebugPauseFunction;
            // returnValue starts as null and is changed only by reading back slot 14 after each
            // call, because the rule text itself returns nothing.
            Object session, scriptArguments, returnValue = default(Object);
            try {
                // Binds the script function edvcodelinked to the static method beh of this type;
                // the parameter names, the field list and the source text describe the function to
                // the engine, while beh supplies the behaviour.
                edvcodelinkedFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof
                  (__VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_LISTE_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle,
                  "edvcodelinked",
                  "beh",
                  new String[] {"pvarlink",
"psubvar"},
                  new JSLocalField[] {
                      new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
                      new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
                      new JSLocalField("return value", typeof(Object).TypeHandle, 2),
                      new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                      new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) },
                  false,
                  false,
                  "function edvcodelinked(pvarlink : String, psubvar : String) : Object {" +
"\r\n" +
"\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value" +
".ToString() + psubvar, edvClient, edvJSData);\r\n" +
"\t\t\t}",
                  null,
                  ((INeedEngine)this).GetEngine());
                // Binds edvar to bei; this is the only helper the rule body calls, once for each
                // variable name it reads or writes.
                edvarFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof
                  (__VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_LISTE_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle,
                  "edvar",
                  "bei",
                  new String[] {"varName",
"edvSender"},
                  new JSLocalField[] {
                      new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                      new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                      new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                      new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                      new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) },
                  false,
                  false,
                  "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : " +
"IVariable {\r\n" +
"\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n" +
"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n" +
"\t\t\t}",
                  null,
                  ((INeedEngine)this).GetEngine());
                // Binds edvarlinked to bej, which resolves a variable whose name is stored in
                // another variable's Value.
                edvarlinkedFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof
                  (__VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_LISTE_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle,
                  "edvarlinked",
                  "bej",
                  new String[] {"varLinkName"},
                  new JSLocalField[] {
                      new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0),
                      new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                      new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                      new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) },
                  false,
                  false,
                  "function edvarlinked(varLinkName : String) : " +
"IVariable {\t\t\t\t\r\n" +
"\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Valu" +
"e.ToString(), edvClient, edvJSData);\r\n" +
"\t\t\t}",
                  null,
                  ((INeedEngine)this).GetEngine());
                // Binds edvarvalue to bek, a shortcut that returns a variable's Value directly.
                edvarvalueFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof
                  (__VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_LISTE_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle,
                  "edvarvalue",
                  "bek",
                  new String[] {"varName"},
                  new JSLocalField[] {
                      new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                      new JSLocalField("return value", typeof(Object).TypeHandle, 1),
                      new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                      new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) },
                  false,
                  false,
                  "function edvarvalue(varName : String) {\r\n" +
"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" +
"\t\t\t}",
                  null,
                  ((INeedEngine)this).GetEngine());
                // Binds edvarvalueserialized to bel; it declares an extra local named value for
                // the intermediate ValueSerialized result.
                edvarvalueserializedFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof
                  (__VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_LISTE_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle,
                  "edvarvalueserialized",
                  "bel",
                  new String[] {"varName"},
                  new JSLocalField[] {
                      new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                      new JSLocalField("value", typeof(Object).TypeHandle, 1),
                      new JSLocalField("return value", typeof(Object).TypeHandle, 2),
                      new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                      new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) },
                  false,
                  false,
                  "function edvarvalueserialized(varName : String)\t{\r\n" +
"\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n" +
"\t\t\t\tif (value.GetType().IsArray)\r\n" +
"\t\t\t\t\treturn null;\r\n" +
"\t\t\t\treturn value;\r\n" +
"\t\t\t}",
                  null,
                  ((INeedEngine)this).GetEngine());
                // Binds edvarname to bem, which returns the Name of the resolved variable.
                edvarnameFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof
                  (__VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_LISTE_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle,
                  "edvarname",
                  "bem",
                  new String[] {"varName",
"edvSender"},
                  new JSLocalField[] {
                      new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                      new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                      new JSLocalField("return value", typeof(System.String).TypeHandle, 2),
                      new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                      new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) },
                  false,
                  false,
                  "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable" +
") : String {\r\n" +
"\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" +
"\t\t\t}",
                  null,
                  ((INeedEngine)this).GetEngine());
                // Binds edvnew to ben; its field list has edvClient but no edvJSData, matching
                // ben, which reads only slot 0 of the outer frame.
                edvnewFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof
                  (__VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_LISTE_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle,
                  "edvnew",
                  "ben",
                  new String[] {"source",
"newName"},
                  new JSLocalField[] {
                      new JSLocalField("source", typeof(Object).TypeHandle, 0),
                      new JSLocalField("newName", typeof(System.String).TypeHandle, 1),
                      new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                      new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) },
                  false,
                  false,
                  "function edvnew(source, newName : String) : IVariable {\r\n" +
"\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" +
"\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" +
"\t\t\t}",
                  null,
                  ((INeedEngine)this).GetEngine());
                // Binds edvcode to beo, which runs code with either the current script data or a
                // new EDVJSData built from args.
                edvcodeFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof
                  (__VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_LISTE_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle,
                  "edvcode",
                  "beo",
                  new String[] {"pvar",
"args"},
                  new JSLocalField[] {
                      new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
                      new JSLocalField("args", typeof(Object).TypeHandle, 1),
                      new JSLocalField("return value", typeof(Object).TypeHandle, 2),
                      new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                      new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) },
                  false,
                  false,
                  "function edvcode(pvar : Object, args) : Object {\r\n" +
"\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData :" +
" new EDVJSData(args));\r\n" +
"\t\t\t}",
                  null,
                  ((INeedEngine)this).GetEngine());
                // Binds edvDebugPause to bep; the first flag is true here and false for every
                // other helper, in step with bep being the only helper marked HasStackFrame, whose
                // own frame holds the seven fields listed here.
                edvDebugPauseFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof
                  (__VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_LISTE_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle,
                  "edvDebugPause",
                  "bep",
                  new String[] {"line",
"localValues",
"thisObject"},
                  new JSLocalField[] {
                      new JSLocalField("line", typeof(System.Int32).TypeHandle, 0),
                      new JSLocalField("localValues", typeof(Object).TypeHandle, 1),
                      new JSLocalField("thisObject", typeof(Object).TypeHandle, 2),
                      new JSLocalField("toEval", typeof(System.String).TypeHandle, 3),
                      new JSLocalField("msg:129", typeof(Object).TypeHandle, 4),
                      new JSLocalField("return value", typeof(Object).TypeHandle, 5),
                      new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) },
                  true,
                  false,
                  "function edvDebugPause(line : int, localValues : Object, thisObject : " +
"Object) : void {\r\n" +
"\t\t\t\tvar toEval : String;\r\n" +
"\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, " +
"line, localValues, thisObject == undefined || thisObject == null ? this : thisObject" +
") ) != null)\r\n" +
"\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" +
"\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
"\t\t\t}",
                  null,
                  ((INeedEngine)this).GetEngine());
                // Changing is read from the source variable, and Value once from the target and
                // once from the source, so two separate Value bindings keep the target reference
                // alive while the source is looked up.
                LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
                LateBinding targetValueBinding = new Microsoft.JScript.LateBinding("Value");
                LateBinding sourceValueBinding = new Microsoft.JScript.LateBinding("Value");
                // session becomes the client's jsObject, or null when edvClient is null or DBNull
                // under JScript equality.
                session = Microsoft.JScript.Equality.JScriptEquals(edvClient,
                  System.DBNull.Value) ?
                  (Object) null : edvClient.jsObject;
                {
                    // scriptArguments is edvJSData.Arguments, or null when no script data was
                    // passed.
                    scriptArguments = Microsoft.JScript.Equality.JScriptEquals(edvJSData,
                      System.DBNull.Value) ?
                      (Object) null : edvJSData.Arguments;
                    // Copies every C# local into the frame before the call, so code running on
                    // this frame, such as an expression evaluated by edvDebugPause, sees the
                    // current values.
                    object[] localsBefore = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    localsBefore[0] = edvClient;
                    localsBefore[1] = edvSender;
                    localsBefore[2] = edvJSData;
                    localsBefore[3] = edvcodelinkedFunction;
                    localsBefore[4] = edvarFunction;
                    localsBefore[5] = edvarlinkedFunction;
                    localsBefore[6] = edvarvalueFunction;
                    localsBefore[7] = edvarvalueserializedFunction;
                    localsBefore[8] = edvarnameFunction;
                    localsBefore[9] = edvnewFunction;
                    localsBefore[10] = edvcodeFunction;
                    localsBefore[11] = edvDebugPauseFunction;
                    localsBefore[12] = session;
                    localsBefore[13] = scriptArguments;
                    localsBefore[14] = returnValue;
                    // Calls the edvar script function with only the variable name, which reaches
                    // bei with no second argument, and keeps the returned variable for the
                    // Changing test.
                    object
                      siteCodeVariable =
                      Microsoft.JScript.LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),
                      edvarFunction, new Object[] {".{VELDETEC}.SYSTEM.POSTE.CODESITE"}, false, false, 
                      ((INeedEngine)this).GetEngine());
                    // Reads back slots 0 to 2 and 12 to 14, since a called function may have
                    // replaced them; slots 3 to 11 are not read back, so the helper functions stay
                    // as built above.
                    object[] localsAfter = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = (EDV.EDVServer.Client)localsAfter[0];
                    edvSender = (EDV.EDVServer.Variable)localsAfter[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)localsAfter[2];
                    session = localsAfter[12];
                    scriptArguments = localsAfter[13];
                    returnValue = localsAfter[14];
                    // The looked-up variable is boxed as a JScript object so the late binding can
                    // read its Changing member by name.
                    changingBinding.obj = Microsoft.JScript.Convert.ToObject(siteCodeVariable, ((INeedEngine)this).GetEngine());
                    // JScript truthiness applies: false, 0, null and an empty string skip the
                    // copy, while any other value, for example true or 1, runs it.
                    if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(),
                          true)) {
                        {
                            // Same save-call-restore pattern as before, here around the lookup of
                            // the assignment target.
                            object[] targetLocalsBefore = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                            targetLocalsBefore[0] = edvClient;
                            targetLocalsBefore[1] = edvSender;
                            targetLocalsBefore[2] = edvJSData;
                            targetLocalsBefore[3] = edvcodelinkedFunction;
                            targetLocalsBefore[4] = edvarFunction;
                            targetLocalsBefore[5] = edvarlinkedFunction;
                            targetLocalsBefore[6] = edvarvalueFunction;
                            targetLocalsBefore[7] = edvarvalueserializedFunction;
                            targetLocalsBefore[8] = edvarnameFunction;
                            targetLocalsBefore[9] = edvnewFunction;
                            targetLocalsBefore[10] = edvcodeFunction;
                            targetLocalsBefore[11] = edvDebugPauseFunction;
                            targetLocalsBefore[12] = session;
                            targetLocalsBefore[13] = scriptArguments;
                            targetLocalsBefore[14] = returnValue;
                            // The target variable is resolved before the source, following the
                            // order of the script's assignment: left-hand side first, then the
                            // right-hand value.
                            object
                              targetVariable =
                              Microsoft.JScript.LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),
                              edvarFunction, new Object[] {".{VELDETEC}.EDVSTATS.CUVERIE.CHARGEMENTS.LISTE.SQLSELECT.CODESITE"}, false, false, 
                              ((INeedEngine)this).GetEngine());
                            object[] targetLocalsAfter = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                            edvClient = (EDV.EDVServer.Client)targetLocalsAfter[0];
                            edvSender = (EDV.EDVServer.Variable)targetLocalsAfter[1];
                            edvJSData = (EDV.EDVServer.EDVJSData)targetLocalsAfter[2];
                            session = targetLocalsAfter[12];
                            scriptArguments = targetLocalsAfter[13];
                            returnValue = targetLocalsAfter[14];
                            // Fixes the target object for the later SetValue; the Value member is
                            // only written once the source value is known.
                            targetValueBinding.obj = Microsoft.JScript.Convert.ToObject(targetVariable, ((INeedEngine)this).GetEngine());
                            // Frame state is saved again because the target lookup may have
                            // changed slots that the source lookup will read.
                            object[] sourceLocalsBefore = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                            sourceLocalsBefore[0] = edvClient;
                            sourceLocalsBefore[1] = edvSender;
                            sourceLocalsBefore[2] = edvJSData;
                            sourceLocalsBefore[3] = edvcodelinkedFunction;
                            sourceLocalsBefore[4] = edvarFunction;
                            sourceLocalsBefore[5] = edvarlinkedFunction;
                            sourceLocalsBefore[6] = edvarvalueFunction;
                            sourceLocalsBefore[7] = edvarvalueserializedFunction;
                            sourceLocalsBefore[8] = edvarnameFunction;
                            sourceLocalsBefore[9] = edvnewFunction;
                            sourceLocalsBefore[10] = edvcodeFunction;
                            sourceLocalsBefore[11] = edvDebugPauseFunction;
                            sourceLocalsBefore[12] = session;
                            sourceLocalsBefore[13] = scriptArguments;
                            sourceLocalsBefore[14] = returnValue;
                            // The source is looked up a second time rather than reusing the
                            // variable from the Changing test, exactly as the script calls edvar
                            // twice.
                            object
                              sourceVariable =
                              Microsoft.JScript.LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(),
                              edvarFunction, new Object[] {".{VELDETEC}.SYSTEM.POSTE.CODESITE"}, false, false, 
                              ((INeedEngine)this).GetEngine());
                            object[] sourceLocalsAfter = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                            edvClient = (EDV.EDVServer.Client)sourceLocalsAfter[0];
                            edvSender = (EDV.EDVServer.Variable)sourceLocalsAfter[1];
                            edvJSData = (EDV.EDVServer.EDVJSData)sourceLocalsAfter[2];
                            session = sourceLocalsAfter[12];
                            scriptArguments = sourceLocalsAfter[13];
                            returnValue = sourceLocalsAfter[14];
                            // Points the source Value binding at the freshly returned variable
                            // object.
                            sourceValueBinding.obj = Microsoft.JScript.Convert.ToObject(sourceVariable, ((INeedEngine)this).GetEngine());
                            // Reads the source Value and writes it to the target's Value member in
                            // a single step; for example, a site code of "S1" on the source ends
                            // up as "S1" on the target.
                            targetValueBinding.SetValue(sourceValueBinding.GetNonMissingValue());
                        }
                    }
                    {
                        // Leaves the frame holding the final values of all fifteen slots before it
                        // is popped in the finally block.
                        object[] finalLocals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                        finalLocals[0] = edvClient;
                        finalLocals[1] = edvSender;
                        finalLocals[2] = edvJSData;
                        finalLocals[3] = edvcodelinkedFunction;
                        finalLocals[4] = edvarFunction;
                        finalLocals[5] = edvarlinkedFunction;
                        finalLocals[6] = edvarvalueFunction;
                        finalLocals[7] = edvarvalueserializedFunction;
                        finalLocals[8] = edvarnameFunction;
                        finalLocals[9] = edvnewFunction;
                        finalLocals[10] = edvcodeFunction;
                        finalLocals[11] = edvDebugPauseFunction;
                        finalLocals[12] = session;
                        finalLocals[13] = scriptArguments;
                        finalLocals[14] = returnValue;
                    }
                }
            }
            finally {
                ((INeedEngine)this).GetEngine().PopScriptObject();
            }
            // Returns whatever slot 14 held after the last read-back, which is null unless a
            // called function stored something there.
            return returnValue;
        }
        /// <summary>
        /// Backs edvcodelinked: reads another variable's Value as text, appends psubvar and runs
        /// the result through edvServer.edvcode with the current client and script data.
        /// </summary>
        [JSFunctionAttribute(
          JSFunctionAttributeEnum.HasThisObject |
          JSFunctionAttributeEnum.IsNested |
          JSFunctionAttributeEnum.HasEngine)]
        public static Object
          beh(Object @this,
          Microsoft.JScript.Vsa.VsaEngine engine,
          String
          pvarlink,
          String
          psubvar) {
            // The scope below the stack top is taken to be the ValueFromScript frame; its
            // localVars layout supplies the client and script data.
            Microsoft.JScript.ScriptObject
              parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((StackFrame)parentScope).localVars;
            Object result;
            // Slot 0 holds edvClient and slot 2 holds edvJSData, in the order set by
            // PushStackFrameForMethod in ValueFromScript.
            EDV.EDVServer.Client
              client = (EDV.EDVServer.Client) parentLocals[0];
            EDV.EDVServer.EDVJSData jsData =
              (EDV.EDVServer.EDVJSData)
              parentLocals[2];
            parentScope.GetParent();
            LateBinding toStringBinding;
            toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // The linked variable's Value is boxed so its ToString method can be called through
            // late binding, whatever its runtime type.
            toStringBinding.obj =
              Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink,
              client,
              jsData).Value,
              engine);
            // Concatenates the text with psubvar; for example, a Value of "A.B" and a psubvar of
            // ".X" make edvcode receive "A.B.X".
            result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call
              (new Object[] {}, false, false, engine),
              true) +
              psubvar,
              client,
              jsData);
            // Writes client and jsData back to slots 0 and 2 of the outer frame, the same exit
            // step every helper here performs.
            Microsoft.JScript.ScriptObject
              exitScope = engine.ScriptObjectStackTop().GetParent();
            object[] exitLocals = ((StackFrame)exitScope).localVars;
            exitLocals[0] = client;
            exitLocals[2] = jsData;
            exitScope.GetParent();
            return result;
        }
        /// <summary>
        /// Backs edvar: resolves varName either through the given sender variable's indexer or,
        /// when no sender is given, through edvServer.edvar with the current client and script
        /// data.
        /// </summary>
        [JSFunctionAttribute(
          JSFunctionAttributeEnum.HasThisObject |
          JSFunctionAttributeEnum.IsNested |
          JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable
          bei(Object @this,
          Microsoft.JScript.Vsa.VsaEngine engine,
          String
          varName,
          EDV.EDVServer.Variable
          edvSender) {
            Microsoft.JScript.ScriptObject
              parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((StackFrame)parentScope).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client client =
              (EDV.EDVServer.Client)
              parentLocals[0];
            EDV.EDVServer.EDVJSData jsData =
              (EDV.EDVServer.EDVJSData) parentLocals[2];
            parentScope.GetParent();
            // A non-null sender makes varName relative to that variable; otherwise the lookup goes
            // through the server with the outer frame's client and data.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName];
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName,
                  client,
                  jsData);
            }
            Microsoft.JScript.ScriptObject
              exitScope = engine.ScriptObjectStackTop().GetParent();
            object[] exitLocals = ((StackFrame)exitScope).localVars;
            exitLocals[0] = client;
            exitLocals[2] = jsData;
            exitScope.GetParent();
            return result;
        }
        /// <summary>
        /// Backs edvarlinked: looks up varLinkName, converts its Value to text and resolves that
        /// text as a second variable name.
        /// </summary>
        [JSFunctionAttribute(
          JSFunctionAttributeEnum.HasThisObject |
          JSFunctionAttributeEnum.IsNested |
          JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable
          bej(Object @this,
          Microsoft.JScript.Vsa.VsaEngine engine,
          String
          varLinkName) {
            Microsoft.JScript.ScriptObject
              parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((StackFrame)parentScope).localVars;
            EDV.EDVInterfaces.IVariable
              result;
            EDV.EDVServer.Client client =
              (EDV.EDVServer.Client) parentLocals[0];
            EDV.EDVServer.EDVJSData jsData =
              (EDV.EDVServer.EDVJSData)
              parentLocals[2];
            parentScope.GetParent();
            LateBinding toStringBinding;
            toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // First lookup: the Value of the link variable is boxed so ToString can be called on
            // it late-bound.
            toStringBinding.obj =
              Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName,
              client,
              jsData).Value,
              engine);
            // Second lookup: for example, if variable "L" has the Value ".X", the variable named
            // ".X" is returned, not "L".
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call
              (new Object[] {}, false, false, engine),
              true),
              client,
              jsData);
            Microsoft.JScript.ScriptObject
              exitScope = engine.ScriptObjectStackTop().GetParent();
            object[] exitLocals = ((StackFrame)exitScope).localVars;
            exitLocals[0] = client;
            exitLocals[2] = jsData;
            exitScope.GetParent();
            return result;
        }
        /// <summary>
        /// Backs edvarvalue: returns the Value of the named variable, resolved through
        /// edvServer.edvar with the outer frame's client and data.
        /// </summary>
        [JSFunctionAttribute(
          JSFunctionAttributeEnum.HasThisObject |
          JSFunctionAttributeEnum.IsNested |
          JSFunctionAttributeEnum.HasEngine)]
        public static Object
          bek(Object @this,
          Microsoft.JScript.Vsa.VsaEngine engine,
          String
          varName) {
            Microsoft.JScript.ScriptObject
              parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((StackFrame)parentScope).localVars;
            Object result;
            EDV.EDVServer.Client client =
              (EDV.EDVServer.Client)
              parentLocals[0];
            EDV.EDVServer.EDVJSData jsData =
              (EDV.EDVServer.EDVJSData) parentLocals[2];
            parentScope.GetParent();
            result = EDV.EDVServer.edvServer.edvar(varName,
              client,
              jsData).Value;
            Microsoft.JScript.ScriptObject
              exitScope = engine.ScriptObjectStackTop().GetParent();
            object[] exitLocals = ((StackFrame)exitScope).localVars;
            exitLocals[0] = client;
            exitLocals[2] = jsData;
            exitScope.GetParent();
            return result;
        }
        /// <summary>
        /// Backs edvarvalueserialized: returns the variable's ValueSerialized, except that any
        /// value whose runtime type is an array comes back as DBNull.Value, which is JScript null.
        /// </summary>
        [JSFunctionAttribute(
          JSFunctionAttributeEnum.HasThisObject |
          JSFunctionAttributeEnum.IsNested |
          JSFunctionAttributeEnum.HasEngine)]
        public static Object
          bel(Object @this,
          Microsoft.JScript.Vsa.VsaEngine engine,
          String
          varName) {
            Microsoft.JScript.ScriptObject
              parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((StackFrame)parentScope).localVars;
            Object value, result;
            EDV.EDVServer.Client client =
              (EDV.EDVServer.Client)
              parentLocals[0];
            EDV.EDVServer.EDVJSData jsData =
              (EDV.EDVServer.EDVJSData)
              parentLocals[2];
            parentScope.GetParent();
            LateBinding getTypeBinding;
            getTypeBinding =
              new Microsoft.JScript.LateBinding("GetType");
            LateBinding isArrayBinding;
            isArrayBinding =
              new Microsoft.JScript.LateBinding("IsArray");
            // The serialized value is read once and kept, so the array test and the returned value
            // are the same object.
            value = EDV.EDVServer.edvServer.edvar(varName,
              client,
              jsData).ValueSerialized;
            {
                // Both names refer to the same LateBinding object, so setting obj through
                // isArrayTarget is what lets the read through isArrayRead work.
                LateBinding isArrayRead = isArrayBinding;
                LateBinding isArrayTarget = isArrayBinding;
                // Calls GetType on the value, then sets the binding target to the returned Type so
                // that IsArray is read from it.
                getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
                isArrayTarget.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new
                  Object[] {},
                  false,
                  false,
                  engine),
                  engine);
                // For example, an Object[] value gives IsArray true and the caller receives null,
                // while a string value is returned unchanged.
                if (Microsoft.JScript.Convert.ToBoolean(isArrayRead.GetNonMissingValue(),
                      true)) {
                    result = System.DBNull.Value;
                }
                else {
                    result = value;
                }
                Microsoft.JScript.ScriptObject
                  exitScope = engine.ScriptObjectStackTop().GetParent();
                object[] exitLocals = ((StackFrame)exitScope).localVars;
                exitLocals[0] = client;
                exitLocals[2] = jsData;
                exitScope.GetParent();
                return result;
            }
        }
        /// <summary>
        /// Backs edvarname: returns the Name of the variable found through the sender's indexer
        /// when a sender is given, or through edvServer.edvar otherwise.
        /// </summary>
        [JSFunctionAttribute(
          JSFunctionAttributeEnum.HasThisObject |
          JSFunctionAttributeEnum.IsNested |
          JSFunctionAttributeEnum.HasEngine)]
        public static String
          bem(Object @this,
          Microsoft.JScript.Vsa.VsaEngine engine,
          String
          varName,
          EDV.EDVServer.Variable
          edvSender) {
            Microsoft.JScript.ScriptObject
              parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((StackFrame)parentScope).localVars;
            String
              result;
            EDV.EDVServer.Client client =
              (EDV.EDVServer.Client)
              parentLocals[0];
            EDV.EDVServer.EDVJSData jsData =
              (EDV.EDVServer.EDVJSData) parentLocals[2];
            parentScope.GetParent();
            // Same sender-or-server choice as bei, but only the variable's Name is returned.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName,
                  client,
                  jsData).Name;
            }
            Microsoft.JScript.ScriptObject
              exitScope = engine.ScriptObjectStackTop().GetParent();
            object[] exitLocals = ((StackFrame)exitScope).localVars;
            exitLocals[0] = client;
            exitLocals[2] = jsData;
            exitScope.GetParent();
            return result;
        }
        /// <summary>
        /// Backs edvnew: builds a variable with Variable.FromModel from source and, when newName is
        /// given, passes it through client.Clone under that name.
        /// </summary>
        [JSFunctionAttribute(
          JSFunctionAttributeEnum.HasThisObject |
          JSFunctionAttributeEnum.IsNested |
          JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable
          ben(Object @this,
          Microsoft.JScript.Vsa.VsaEngine engine,
          Object
          source,
          String
          newName) {
            Microsoft.JScript.ScriptObject
              parentScope = engine.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable
              result;
            // Only the client in slot 0 is needed here, so slot 2 is neither read nor written
            // back.
            EDV.EDVServer.Client client =
              (EDV.EDVServer.Client)
              ((StackFrame) parentScope).localVars[0];
            parentScope.GetParent();
            // A null newName returns the model-built variable as it is; any other name, for
            // example "COPY", returns the clone made by client.Clone with that name.
            if (newName == null) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = client.Clone(EDV.EDVServer.Variable.FromModel(source),
                  newName);
            }
            Microsoft.JScript.ScriptObject
              exitScope = engine.ScriptObjectStackTop().GetParent();
            ((StackFrame) exitScope).localVars[0] = client;
            exitScope.GetParent();
            return result;
        }
        /// <summary>
        /// Backs edvcode: runs pvar through edvServer.edvcode, with a new EDVJSData built from args
        /// when args is non-null, or the outer frame's jsData otherwise.
        /// </summary>
        [JSFunctionAttribute(
          JSFunctionAttributeEnum.HasThisObject |
          JSFunctionAttributeEnum.IsNested |
          JSFunctionAttributeEnum.HasEngine)]
        public static Object
          beo(Object @this,
          Microsoft.JScript.Vsa.VsaEngine engine,
          Object
          pvar,
          Object
          args) {
            Microsoft.JScript.ScriptObject
              parentScope = engine.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((StackFrame)parentScope).localVars;
            Object result;
            EDV.EDVServer.Client client =
              (EDV.EDVServer.Client)
              parentLocals[0];
            EDV.EDVServer.EDVJSData jsData =
              (EDV.EDVServer.EDVJSData) parentLocals[2];
            parentScope.GetParent();
            // A non-null args replaces the script data only for this one call; the outer jsData is
            // still written back unchanged at exit.
            result = EDV.EDVServer.edvServer.edvcode(pvar,
              client,
              args !=
              null ?
              new EDV.EDVServer.EDVJSData(args) :
              jsData);
            Microsoft.JScript.ScriptObject
              exitScope = engine.ScriptObjectStackTop().GetParent();
            object[] exitLocals = ((StackFrame)exitScope).localVars;
            exitLocals[0] = client;
            exitLocals[2] = jsData;
            exitScope.GetParent();
            return result;
        }
        /// <summary>
        /// Backs edvDebugPause: repeatedly hands the current line and values to EDVDebug.Pause,
        /// evaluates each string it returns in this engine, and feeds the result back in until
        /// Pause returns null.
        /// </summary>
        [JSFunctionAttribute(
          JSFunctionAttributeEnum.HasThisObject |
          JSFunctionAttributeEnum.IsNested |
          JSFunctionAttributeEnum.HasStackFrame |
          JSFunctionAttributeEnum.HasEngine)
          ]
        public static void
          bep(Object @this,
          Microsoft.JScript.Vsa.VsaEngine engine,
          int line,
          Object
          localValues,
          Object
          thisObject) {
            Object caughtMessage = default(Object),
              returnSlot = default(Object);
            Microsoft.JScript.ScriptObject
              parentScope = engine.ScriptObjectStackTop().GetParent();
            String
              toEval;
            // Only edvJSData, slot 2 of the outer frame, is taken; it supplies the debug id passed
            // to each Pause call.
            EDV.EDVServer.EDVJSData jsData =
              (EDV.EDVServer.EDVJSData)
              ((StackFrame)parentScope).localVars[2];
            parentScope.GetParent();
            // Debug id 0 is used when jsData is null or DBNull, and @this replaces thisObject when
            // the latter is null or DBNull; a null result from Pause ends the loop.
            while ((toEval =
                EDV.EDVServer.EDVDebug.Pause(Microsoft.JScript.Equality.JScriptEquals(jsData,
                  System.DBNull.Value) ?
                  (System.Int64) 0 : jsData.edvDebugId,
                line,
                localValues,
                Microsoft.JScript.Equality.JScriptEquals(thisObject,
                  null) ||
                  Microsoft.JScript.Equality.JScriptEquals(thisObject,
                    System.DBNull.Value) ?
                  @this :
                  thisObject)) !=
              null) {
                // The outer slot 2 and this method's own seven frame slots are refreshed before
                // evaluating, so the evaluated code can read and change them by name.
                try {
                    Microsoft.JScript.ScriptObject
                      scope = engine.ScriptObjectStackTop().GetParent();
                    ((StackFrame) scope).localVars[2] = jsData;
                    scope.GetParent();
                    // Slot order follows the fields declared for edvDebugPause: line, localValues,
                    // thisObject, toEval, the caught message, the return slot and edvJSData.
                    object[] frameLocals = ((StackFrame)
                      engine.
                      ScriptObjectStackTop()).localVars;
                    frameLocals[0] =
                      (System.Int32) line;
                    frameLocals[1] = localValues;
                    frameLocals[2] = thisObject;
                    frameLocals[3] =
                      (System.String) toEval;
                    frameLocals[4] = caughtMessage;
                    frameLocals[5] = returnSlot;
                    frameLocals[6] = jsData;
                    // Evaluates the returned string in this engine, on the current stack, so it
                    // runs with the frame filled in above.
                    object evalResult =
                      Microsoft.JScript.Eval.JScriptEvaluate(toEval,
                      engine);
                    // Reloads jsData from the outer frame, since the evaluated code may have
                    // reassigned edvJSData there.
                    Microsoft.JScript.ScriptObject restoreScope =
                      engine.ScriptObjectStackTop().GetParent();
                    jsData =
                      (EDV.EDVServer.EDVJSData)
                      ((StackFrame)
                        restoreScope).
                      localVars[2];
                    restoreScope.GetParent();
                    // Reads back every slot the evaluated code could have changed; line is coerced
                    // to Int32, so, for example, a script value of 12.7 becomes an integer.
                    object[] restoredLocals =
                      ((StackFrame) engine.ScriptObjectStackTop()).localVars;
                    line =
                      (System.Int32) Microsoft.JScript.Convert.Coerce2(restoredLocals[0],
                      System.TypeCode.Int32, false);
                    localValues = restoredLocals[1];
                    thisObject = restoredLocals[2];
                    toEval =
                      (System.String) Microsoft.JScript.Convert.ToString(restoredLocals[3],
                      true);
                    caughtMessage = restoredLocals[4];
                    returnSlot = restoredLocals[5];
                    jsData =
                      (EDV.EDVServer.EDVJSData)
                      restoredLocals[6];
                    // The evaluation result replaces localValues last, overriding any value read
                    // back from slot 1, and is what the next Pause call receives.
                    localValues = evalResult;
                }
                catch (System.Exception exception) {
                    // Any exception is turned into its JScript value, and localValues becomes
                    // "Error : " followed by its text, so the loop goes on and Pause receives the
                    // error message.
                    caughtMessage = Microsoft.JScript.Try.JScriptExceptionValue(exception,
                      engine);
                    localValues = "Error : " +
                      Microsoft.JScript.Convert.ToString(caughtMessage,
                        true);
                }
            }
            {
                // On exit, jsData goes back to slot 2 of the outer frame so the caller sees any
                // change made by evaluated code.
                Microsoft.JScript.ScriptObject
                  exitScope = engine.ScriptObjectStackTop().GetParent();
                ((StackFrame) exitScope).localVars[2] = jsData;
                exitScope.GetParent();
                // The own frame keeps the final values of all seven slots when the method returns.
                object[] exitLocals = ((StackFrame)
                  engine.ScriptObjectStackTop()).
                  localVars;
                exitLocals[0] = (System.Int32) line;
                exitLocals[1] = localValues;
                exitLocals[2] = thisObject;
                exitLocals[3] = (System.String) toEval;
                exitLocals[4] = caughtMessage;
                exitLocals[5] = returnSlot;
                exitLocals[6] = jsData;
                return;
            }
        }
    }
}
