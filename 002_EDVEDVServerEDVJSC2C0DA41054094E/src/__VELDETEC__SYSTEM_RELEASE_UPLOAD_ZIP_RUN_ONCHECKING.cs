/*
 * Recomputes a zip destination path whenever a run flag is changing. When ValueFromScript runs, it
 * checks the RUN variable's Changing property. If it is true, it writes the fixed folder,
 * FILENAMEROOT's value, a twelve-digit timestamp and ".zip" into the DESTINATION variable.
 * ValueFromScript pushes a fifteen-slot JScript stack frame and builds the helper script
 * functions. Around each helper call it copies its locals into that frame and reads them back
 * afterwards, because the static helper methods read and write edvClient (slot 0) and edvJSData
 * (slot 2) through their parent frame. The frame is popped in a finally block, so a throwing
 * lookup still leaves the engine's stack balanced.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using System.Runtime;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using System.Data.SqlClient;
    using System.Data.OleDb;
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC;
    
#line 1 "__VELDETEC__SYSTEM_RELEASE_UPLOAD_ZIP_RUN_ONCHECKING"

    #pragma warning disable 1633

    
    /// <summary>
    /// Script handler attached to one server Variable. The instance constructor makes the link, and
    /// ValueFromScript is the entry point the rest of the server calls with a client, sender and
    /// script data.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__SYSTEM_RELEASE_UPLOAD_ZIP_RUN_ONCHECKING : JSCVariable {
        
        /// <summary>
        /// Script text whose logic ValueFromScript carries out step by step. If the RUN variable is
        /// Changing, DESTINATION.Value becomes the folder plus FILENAMEROOT.Value plus DateTime.Now
        /// as yyMMddHHmmss plus ".zip". For example, a root of "pkg" gives the folder, then "pkg",
        /// then twelve digits (two each for year, month, day, hour, minute and second), then
        /// ".zip".
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.RELEASE.UPLOAD.ZIP.RUN\").Changing)\r\n{\r\n\tedvar(\".{VELDETEC}.SYSTEM.RELEASE.UPLOAD.ZIP.DESTINATION\").Value=\"c:\\\\temp\\\\\" + edvar(\".{VELDETEC}.SYSTEM.RELEASE.FILENAMEROOT\").Value + DateTime.Now.ToString(\"yyMMddHHmmss\") + \".zip\";\r\n}\r\n";

        public const double _edvjsc_time = 1.833186701668574E+21;

        /// <summary>
        /// Position marker for the script. The static constructor assigns it once, before the type
        /// is first used.
        /// </summary>
        public static int _edvjsc_line = 0;

        /// <summary>
        /// Runs once per application domain, before the first access to the type, and only sets
        /// _edvjsc_line.
        /// </summary>
        static __VELDETEC__SYSTEM_RELEASE_UPLOAD_ZIP_RUN_ONCHECKING() {
            #line 7061 "__VELDETEC__SYSTEM_RELEASE_UPLOAD_ZIP_RUN_ONCHECKING"
            _edvjsc_line = 7061;

            #line default
        }

		/// <summary>
		/// Called first by the instance constructor. It has no body, so anything placed here runs
		/// before the Variable link is made.
		/// </summary>
		void constructor()
		{
		}

        /// <summary>
        /// Links this handler and the server Variable in both directions. The edvClient argument is
        /// not used here.
        /// </summary>
        public __VELDETEC__SYSTEM_RELEASE_UPLOAD_ZIP_RUN_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			constructor();
            
#line 7070
            // The assignment stores v in me before the null test. A null v returns early, so
            // nothing dereferences it and jscObject is not set on any variable.
            if((this.me = v) == null)
                return;
            // The back-reference lets the Variable reach this handler object. Without it, the
            // variable would have no link to this instance.
            this.me.jscObject = this;

#line default
        }

        /// <summary>
        /// Evaluates the script for one trigger and returns the value in frame slot 14. That slot
        /// starts as null, and none of the helpers in this class write to it. All script-visible
        /// state lives in the pushed StackFrame. C# locals are copies that are synced to and from
        /// that frame around every helper call.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
#line 1 "ValueFromScript"
            // Slot order is a contract: the static helpers read localVars[0] as the Client and
            // localVars[2] as the EDVJSData through GetParent(). Reordering these fields would
            // make them cast the wrong objects. The frame stays on the engine's stack until the
            // finally block pops it.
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
                    new JSLocalField("session", typeof(System.Object).TypeHandle, 12), 
                    new JSLocalField("arguments", typeof(System.Object).TypeHandle, 13), 
                    new JSLocalField("return value", typeof(System.Object).TypeHandle, 14)}, ((INeedEngine)(this)).GetEngine());
            // Everything after the push sits in this try block, so PopScriptObject runs even when
            // a variable lookup or conversion throws.
            try {
                Microsoft.JScript.ScriptFunction edvcodelinked;
                Microsoft.JScript.ScriptFunction edvar;
                Microsoft.JScript.ScriptFunction edvarlinked;
                Microsoft.JScript.ScriptFunction edvarvalue;
                Microsoft.JScript.ScriptFunction edvarvalueserialized;
                Microsoft.JScript.ScriptFunction edvarname;
                Microsoft.JScript.ScriptFunction edvnew;
                Microsoft.JScript.ScriptFunction edvcode;
                Microsoft.JScript.ScriptFunction edvDebugPause;
                Object session;
                Object arguments;
                Object return_value = null;
                // Binds the script name edvcodelinked to the static method of the same name; the
                // string is the script body it implements. It reads a link variable's Value as
                // text, appends psubvar and runs edvcode on the result. For example, a link whose
                // value is "A.B" plus ".C" runs the code of "A.B.C".
                edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_UPLOAD_ZIP_RUN_ONCHECKING).TypeHandle, "edvcodelinked", "edvcodelinked", 
                    new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {
                        new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), 
                        new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), 
                        new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), 
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", 
                    null, ((INeedEngine)(this)).GetEngine());
                // Script-facing edvar. With a sender, it indexes into that Variable by name.
                // Otherwise, it asks edvServer.edvar with the current client and script data.
                // Every variable read and write in this method goes through this function.
                edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_UPLOAD_ZIP_RUN_ONCHECKING).TypeHandle, "edvar", "edvar", 
                    new string[] {"varName", "edvSender"}, new JSLocalField[] {
                        new JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
                        new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                        new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", 
                    null, ((INeedEngine)(this)).GetEngine());
                // edvarlinked makes two lookups. The first variable's Value, as a string, is the
                // name used in the second lookup, so a variable holding "A.B" yields variable A.B.
                edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_UPLOAD_ZIP_RUN_ONCHECKING).TypeHandle, "edvarlinked", "edvarlinked", 
                    new string[] {"varLinkName"}, new JSLocalField[] {
                        new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), 
                        new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", 
                    null, ((INeedEngine)(this)).GetEngine());
                // edvarvalue returns only the Value of the named variable, not the variable
                // object.
                edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_UPLOAD_ZIP_RUN_ONCHECKING).TypeHandle, "edvarvalue", "edvarvalue", 
                    new string[] {"varName"}, new JSLocalField[] {
                        new JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
                        new JSLocalField("return value", typeof(System.Object).TypeHandle, 1), 
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", 
                    null, ((INeedEngine)(this)).GetEngine());
                // In the script body, edvarvalueserialized returns null for an array-typed
                // serialized value. The static method further down returns DBNull.Value in that
                // case and the value itself otherwise.
                edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_UPLOAD_ZIP_RUN_ONCHECKING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", 
                    new string[] {"varName"}, new JSLocalField[] {
                        new JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
                        new JSLocalField("value", typeof(System.Object).TypeHandle, 1), 
                        new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), 
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", 
                    null, ((INeedEngine)(this)).GetEngine());
                // edvarname resolves the variable the same way edvar does and returns its Name.
                edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_UPLOAD_ZIP_RUN_ONCHECKING).TypeHandle, "edvarname", "edvarname", 
                    new string[] {"varName", "edvSender"}, new JSLocalField[] {
                        new JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
                        new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                        new JSLocalField("return value", typeof(System.String).TypeHandle, 2), 
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", 
                    null, ((INeedEngine)(this)).GetEngine());
                // edvnew wraps source with Variable.FromModel. When newName is given, it also
                // clones that result under the new name through the client. This declaration
                // carries only the client slot, because edvnew never touches edvJSData.
                edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_UPLOAD_ZIP_RUN_ONCHECKING).TypeHandle, "edvnew", "edvnew", 
                    new string[] {"source", "newName"}, new JSLocalField[] {
                        new JSLocalField("source", typeof(System.Object).TypeHandle, 0), 
                        new JSLocalField("newName", typeof(System.String).TypeHandle, 1), 
                        new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", 
                    null, ((INeedEngine)(this)).GetEngine());
                // edvcode runs another variable's code. Passing args creates a fresh EDVJSData
                // around them; leaving args out reuses the current script data.
                edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_UPLOAD_ZIP_RUN_ONCHECKING).TypeHandle, "edvcode", "edvcode", 
                    new string[] {"pvar", "args"}, new JSLocalField[] {
                        new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), 
                        new JSLocalField("args", typeof(System.Object).TypeHandle, 1), 
                        new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), 
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", 
                    null, ((INeedEngine)(this)).GetEngine());
                // Unlike the other declarations, this one is made with the first flag true, and
                // its static method carries HasStackFrame. It owns a seven-slot frame (line,
                // localValues, thisObject, toEval, msg, return value, edvJSData) that the code it
                // evaluates can read and change.
                edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_UPLOAD_ZIP_RUN_ONCHECKING).TypeHandle, "edvDebugPause", "edvDebugPause", 
                    new string[] {"line", "localValues", "thisObject"}, new JSLocalField[] {
                        new JSLocalField("line", typeof(System.Int32).TypeHandle, 0), 
                        new JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), 
                        new JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), 
                        new JSLocalField("toEval", typeof(System.String).TypeHandle, 3), 
                        new JSLocalField("msg:96", typeof(System.Object).TypeHandle, 4), 
                        new JSLocalField("return value", typeof(System.Object).TypeHandle, 5), 
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", 
                    null, ((INeedEngine)(this)).GetEngine());
                // Three late-bound member accessors. Their target objects are set only after each
                // variable is fetched, and the two "Value" bindings point at different variables
                // (DESTINATION and FILENAMEROOT).
                LateBinding runChanging = new LateBinding("Changing");
                LateBinding destinationValue = new LateBinding("Value");
                LateBinding fileNameRootValue = new LateBinding("Value");
                // A null client or null script data gives null session and arguments instead of
                // throwing, so the script can still run without either.
                session = edvClient != null ? edvClient.jsObject : null;
                arguments = edvJSData != null ? edvJSData.Arguments : null;
#line 7

#line 7

#line 7
                // Before calling a script helper, every C# local is pushed into the frame. The
                // helper reads slots 0 and 2 from this frame, so stale slots would hand it an
                // outdated client or script data.
                Object[] arguments0 = ((StackFrame)((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
#line 7
                arguments0[0] = edvClient;
#line 7
                arguments0[1] = edvSender;
#line 7
                arguments0[2] = edvJSData;
#line 7
                arguments0[3] = edvcodelinked;
#line 7
                arguments0[4] = edvar;
#line 7
                arguments0[5] = edvarlinked;
#line 7
                arguments0[6] = edvarvalue;
#line 7
                arguments0[7] = edvarvalueserialized;
#line 7
                arguments0[8] = edvarname;
#line 7
                arguments0[9] = edvnew;
#line 7
                arguments0[10] = edvcode;
#line 7
                arguments0[11] = edvDebugPause;
#line 7
                arguments0[12] = session;
#line 7
                arguments0[13] = arguments;
#line 7
                arguments0[14] = return_value;
#line 7
                // Looks up the RUN variable. Only the name is passed, so edvar receives no sender
                // and takes the edvServer.edvar branch.
                Object runVariable = LateBinding.CallValue(((IActivationObject)((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[] {".{VELDETEC}.SYSTEM.RELEASE.UPLOAD.ZIP.RUN"}, false, false, ((INeedEngine)(this)).GetEngine());
#line 7
                // After the call, the values the helper may have rewritten are read back. Slots 3
                // to 11 hold the helper functions and are not read back.
                Object[] arguments1 = ((StackFrame)((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
#line 7
                edvClient = ((EDV.EDVServer.Client)(arguments1[0]));
#line 7
                edvSender = ((EDV.EDVServer.Variable)(arguments1[1]));
#line 7
                edvJSData = ((EDV.EDVServer.EDVJSData)(arguments1[2]));
#line 7
                session = arguments1[12];
#line 7
                arguments = arguments1[13];
#line 7
                return_value = arguments1[14];
                // Points the Changing binding at the RUN variable, converted to a script object,
                // so the next line reads RUN.Changing.
                runChanging.obj = Microsoft.JScript.Convert.ToObject(runVariable, ((INeedEngine)(this)).GetEngine());
                // When Changing is false, nothing is written, and the method syncs the frame and
                // returns.
                if (Microsoft.JScript.Convert.ToBoolean(runChanging.GetNonMissingValue(), true)) {
#line 8
#line 8

#line 8
                    // Same frame sync as before the RUN lookup, now ahead of the DESTINATION
                    // lookup.
                    Object[] arguments2 = ((StackFrame)((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
#line 8
                    arguments2[0] = edvClient;
#line 8
                    arguments2[1] = edvSender;
#line 8
                    arguments2[2] = edvJSData;
#line 8
                    arguments2[3] = edvcodelinked;
#line 8
                    arguments2[4] = edvar;
#line 8
                    arguments2[5] = edvarlinked;
#line 8
                    arguments2[6] = edvarvalue;
#line 8
                    arguments2[7] = edvarvalueserialized;
#line 8
                    arguments2[8] = edvarname;
#line 8
                    arguments2[9] = edvnew;
#line 8
                    arguments2[10] = edvcode;
#line 8
                    arguments2[11] = edvDebugPause;
#line 8
                    arguments2[12] = session;
#line 8
                    arguments2[13] = arguments;
#line 8
                    arguments2[14] = return_value;
#line 8
                    // DESTINATION is fetched before the path parts are gathered. The binding keeps
                    // the variable object, and its Value is only assigned at the end, after the
                    // folder, root and timestamp are known.
                    Object destinationVariable = LateBinding.CallValue(((IActivationObject)((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[] {".{VELDETEC}.SYSTEM.RELEASE.UPLOAD.ZIP.DESTINATION"}, false, false, ((INeedEngine)(this)).GetEngine());
#line 8
                    Object[] arguments3 = ((StackFrame)((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
#line 8
                    edvClient = ((EDV.EDVServer.Client)(arguments3[0]));
#line 8
                    edvSender = ((EDV.EDVServer.Variable)(arguments3[1]));
#line 8
                    edvJSData = ((EDV.EDVServer.EDVJSData)(arguments3[2]));
#line 8
                    session = arguments3[12];
#line 8
                    arguments = arguments3[13];
#line 8
                    return_value = arguments3[14];
                    destinationValue.obj = Microsoft.JScript.Convert.ToObject(destinationVariable, ((INeedEngine)(this)).GetEngine());
#line 8
                    // Fixed folder with a trailing backslash, so plain concatenation produces a
                    // file directly inside it.
                    String folder = "c:\\temp\\";
#line 8
#line 8

#line 8
                    // Sync before the FILENAMEROOT lookup, for the same reason as the earlier
                    // syncs.
                    Object[] arguments4 = ((StackFrame)((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
#line 8
                    arguments4[0] = edvClient;
#line 8
                    arguments4[1] = edvSender;
#line 8
                    arguments4[2] = edvJSData;
#line 8
                    arguments4[3] = edvcodelinked;
#line 8
                    arguments4[4] = edvar;
#line 8
                    arguments4[5] = edvarlinked;
#line 8
                    arguments4[6] = edvarvalue;
#line 8
                    arguments4[7] = edvarvalueserialized;
#line 8
                    arguments4[8] = edvarname;
#line 8
                    arguments4[9] = edvnew;
#line 8
                    arguments4[10] = edvcode;
#line 8
                    arguments4[11] = edvDebugPause;
#line 8
                    arguments4[12] = session;
#line 8
                    arguments4[13] = arguments;
#line 8
                    arguments4[14] = return_value;
#line 8
                    // Fetches the FILENAMEROOT variable through edvar, again with no sender.
                    Object fileNameRootVariable = LateBinding.CallValue(((IActivationObject)((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[] {".{VELDETEC}.SYSTEM.RELEASE.FILENAMEROOT"}, false, false, ((INeedEngine)(this)).GetEngine());
#line 8
                    Object[] arguments5 = ((StackFrame)((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
#line 8
                    edvClient = ((EDV.EDVServer.Client)(arguments5[0]));
#line 8
                    edvSender = ((EDV.EDVServer.Variable)(arguments5[1]));
#line 8
                    edvJSData = ((EDV.EDVServer.EDVJSData)(arguments5[2]));
#line 8
                    session = arguments5[12];
#line 8
                    arguments = arguments5[13];
#line 8
                    return_value = arguments5[14];
                    fileNameRootValue.obj = Microsoft.JScript.Convert.ToObject(fileNameRootVariable, ((INeedEngine)(this)).GetEngine());
                    // The root is read through fileNameRootValue, the binding just pointed at the
                    // FILENAMEROOT variable.
                    String fileNameRoot = Microsoft.JScript.Convert.ToString(fileNameRootValue.GetNonMissingValue(), true);
#line 8
                    // Sync around the timestamp step. The step calls no helper, but it keeps the
                    // frame and the locals in step, matching the pattern of every other statement.
                    Object[] arguments6 = ((StackFrame)((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
#line 8
                    arguments6[0] = edvClient;
#line 8
                    arguments6[1] = edvSender;
#line 8
                    arguments6[2] = edvJSData;
#line 8
                    arguments6[3] = edvcodelinked;
#line 8
                    arguments6[4] = edvar;
#line 8
                    arguments6[5] = edvarlinked;
#line 8
                    arguments6[6] = edvarvalue;
#line 8
                    arguments6[7] = edvarvalueserialized;
#line 8
                    arguments6[8] = edvarname;
#line 8
                    arguments6[9] = edvnew;
#line 8
                    arguments6[10] = edvcode;
#line 8
                    arguments6[11] = edvDebugPause;
#line 8
                    arguments6[12] = session;
#line 8
                    arguments6[13] = arguments;
#line 8
                    arguments6[14] = return_value;
#line 8
                    // Uses local time, not UTC. The format yields exactly twelve digits, so two
                    // runs within the same second produce the same file name.
                    String timestamp = System.DateTime.Now.ToString("yyMMddHHmmss");
#line 8
                    Object[] arguments7 = ((StackFrame)((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
#line 8
                    edvClient = ((EDV.EDVServer.Client)(arguments7[0]));
#line 8
                    edvSender = ((EDV.EDVServer.Variable)(arguments7[1]));
#line 8
                    edvJSData = ((EDV.EDVServer.EDVJSData)(arguments7[2]));
#line 8
                    session = arguments7[12];
#line 8
                    arguments = arguments7[13];
#line 8
                    return_value = arguments7[14];
#line 8
                    // Writes the joined path into DESTINATION.Value. For example, a root of
                    // "build" gives the folder, then "build", then the twelve timestamp digits,
                    // then ".zip". The binding's target was set at the DESTINATION lookup, so this
                    // write lands on that variable.
                    destinationValue.SetValue(folder + fileNameRoot + timestamp + ".zip");
                }
                // Final sync so the frame matches the locals before the return value is handed
                // back and the finally block pops the frame.
                Object[] arguments8 = ((StackFrame)((INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                arguments8[0] = edvClient;
                arguments8[1] = edvSender;
                arguments8[2] = edvJSData;
                arguments8[3] = edvcodelinked;
                arguments8[4] = edvar;
                arguments8[5] = edvarlinked;
                arguments8[6] = edvarvalue;
                arguments8[7] = edvarvalueserialized;
                arguments8[8] = edvarname;
                arguments8[9] = edvnew;
                arguments8[10] = edvcode;
                arguments8[11] = edvDebugPause;
                arguments8[12] = session;
                arguments8[13] = arguments;
                arguments8[14] = return_value;
                return return_value;
            } finally {
                ((INeedEngine)(this)).GetEngine().PopScriptObject();
            }
        }

        /// <summary>
        /// Reads the client and script data from the calling frame, then runs the code of the
        /// variable named by the link variable's Value followed by psubvar. If that Value is null,
        /// the ToString call throws NullReferenceException.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static Object edvcodelinked(Object this_, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar) {
#line 10
            // The top of the engine stack is this call's own activation; its parent is
            // ValueFromScript's frame, which holds the slots read below.
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
#line 10

            Object[] arguments = ((StackFrame)(parent)).localVars;
#line 10
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(arguments[0]));
#line 10
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(arguments[2]));
#line 11
            // Resolves the link, builds the target name by string concatenation and runs that
            // target's code with the same client and script data.
            Object result = EDV.EDVServer.edvServer.edvcode(EDV.EDVServer.edvServer.edvar(pvarlink, ((EDV.EDVServer.Client)(edvClient)), ((EDV.EDVServer.EDVJSData)(edvJSData))).Value.ToString() + psubvar, ((EDV.EDVServer.Client)(edvClient)), ((EDV.EDVServer.EDVJSData)(edvJSData)));
#line 10
            // The parent frame is fetched again after the nested call, and slots 0 and 2 are
            // written back with the values this method holds.
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
#line 10

            Object[] arguments1 = ((StackFrame)(parent0)).localVars;
#line 10
            arguments1[0] = edvClient;
#line 10
            arguments1[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Resolves a variable by name. A non-null sender is indexed directly; otherwise
        /// edvServer.edvar is asked, using the client and script data taken from slots 0 and 2 of
        /// the parent frame.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvar(Object this_, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
#line 14
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
#line 14

            Object[] arguments = ((StackFrame)(parent)).localVars;
#line 14
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(arguments[0]));
#line 14
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(arguments[2]));
            EDV.EDVInterfaces.IVariable result;
#line 15
            // A missing or null sender ends up here as null and takes the server-lookup branch.
            if (edvSender != null)
#line 15
            {
#line 15
                result = ((EDV.EDVServer.Variable)(edvSender))[varName];
            }
            else
            {
#line 16
                result = EDV.EDVServer.edvServer.edvar(varName, ((EDV.EDVServer.Client)(edvClient)), ((EDV.EDVServer.EDVJSData)(edvJSData)));
            }
#line 14
            // Writes slots 0 and 2 back into the parent frame, which ValueFromScript then reads
            // into its own locals.
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
#line 14

            Object[] arguments1 = ((StackFrame)(parent0)).localVars;
#line 14
            arguments1[0] = edvClient;
#line 14
            arguments1[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Follows one level of indirection: the first lookup's Value, as text, names the variable
        /// that is returned. A null Value throws at ToString before the second lookup.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvarlinked(Object this_, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName) {
#line 19
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
#line 19

            Object[] arguments = ((StackFrame)(parent)).localVars;
#line 19
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(arguments[0]));
#line 19
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(arguments[2]));
#line 20
            EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(EDV.EDVServer.edvServer.edvar(varLinkName, ((EDV.EDVServer.Client)(edvClient)), ((EDV.EDVServer.EDVJSData)(edvJSData))).Value.ToString(), ((EDV.EDVServer.Client)(edvClient)), ((EDV.EDVServer.EDVJSData)(edvJSData)));
#line 19
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
#line 19

            Object[] arguments1 = ((StackFrame)(parent0)).localVars;
#line 19
            arguments1[0] = edvClient;
#line 19
            arguments1[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Returns the Value of the named variable as resolved by edvServer.edvar; it takes no
        /// sender argument.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static Object edvarvalue(Object this_, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
#line 23
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
#line 23

            Object[] arguments = ((StackFrame)(parent)).localVars;
#line 23
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(arguments[0]));
#line 23
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(arguments[2]));
#line 24
            Object result = EDV.EDVServer.edvServer.edvar(varName, ((EDV.EDVServer.Client)(edvClient)), ((EDV.EDVServer.EDVJSData)(edvJSData))).Value;
#line 23
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
#line 23

            Object[] arguments1 = ((StackFrame)(parent0)).localVars;
#line 23
            arguments1[0] = edvClient;
#line 23
            arguments1[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Fetches the serialized value, then calls GetType and reads IsArray on it through late
        /// binding. Array values give DBNull.Value; any other value is returned as it is.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static Object edvarvalueserialized(Object this_, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
#line 28
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
#line 28

            Object[] arguments = ((StackFrame)(parent)).localVars;
#line 28
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(arguments[0]));
#line 28
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(arguments[2]));
#line 29
            Object value = EDV.EDVServer.edvServer.edvar(varName, ((EDV.EDVServer.Client)(edvClient)), ((EDV.EDVServer.EDVJSData)(edvJSData))).ValueSerialized;
#line 29

            // The two bindings are chained: getType's result becomes isArray's target, so IsArray
            // is read on the value's runtime Type.
            LateBinding getType = new LateBinding("GetType");
#line 30

            LateBinding isArray = new LateBinding("IsArray");
            getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new System.Object[0], false, false, v), v);
#line 32
            Object result = Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true) ? DBNull.Value : value;
#line 28
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
#line 28

            Object[] arguments1 = ((StackFrame)(parent0)).localVars;
#line 28
            arguments1[0] = edvClient;
#line 28
            arguments1[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Returns the Name of the resolved variable. The sender and server branches match edvar's.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static System.String edvarname(Object this_, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
#line 35
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
#line 35

            Object[] arguments = ((StackFrame)(parent)).localVars;
#line 35
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(arguments[0]));
#line 35
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(arguments[2]));
            System.String result;
#line 36
            if (edvSender != null)
#line 36
            {
#line 36
                result = ((EDV.EDVServer.Variable)(edvSender))[varName].Name;
            }
            else
            {
#line 37
                result = EDV.EDVServer.edvServer.edvar(varName, ((EDV.EDVServer.Client)(edvClient)), ((EDV.EDVServer.EDVJSData)(edvJSData))).Name;
            }
#line 35
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
#line 35

            Object[] arguments1 = ((StackFrame)(parent0)).localVars;
#line 35
            arguments1[0] = edvClient;
#line 35
            arguments1[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Only the client slot is read and written back. A null newName returns FromModel(source)
        /// unchanged; otherwise the client clones that model under newName.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvnew(Object this_, Microsoft.JScript.Vsa.VsaEngine v, Object source, System.String newName) {
#line 40
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
#line 40

            Object[] arguments = ((StackFrame)(parent)).localVars;
#line 40
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(arguments[0]));
            EDV.EDVInterfaces.IVariable result;
#line 41
            // The object cast makes this a reference null test, so only a missing or null name
            // skips cloning; an empty string still clones.
            if ((object)newName == null) result = EDV.EDVServer.Variable.FromModel(source);
#line 42
            else result = ((EDV.EDVServer.Client)(edvClient)).Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
#line 40
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
#line 40

            Object[] arguments1 = ((StackFrame)(parent0)).localVars;
#line 40
            arguments1[0] = edvClient;
            return result;
        }

        /// <summary>
        /// Runs a variable's code through edvServer.edvcode. A non-null args wraps the arguments in
        /// a new EDVJSData; a null args reuses the script data from slot 2 of the parent frame.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static Object edvcode(Object this_, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args) {
#line 45
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
#line 45

            Object[] arguments = ((StackFrame)(parent)).localVars;
#line 45
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(arguments[0]));
#line 45
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(arguments[2]));
            Object result;
#line 46
            if (args != null) {
                result = EDV.EDVServer.edvServer.edvcode(pvar, ((EDV.EDVServer.Client)(edvClient)), new EDV.EDVServer.EDVJSData(args));
            }
            else {
                result = EDV.EDVServer.edvServer.edvcode(pvar, ((EDV.EDVServer.Client)(edvClient)), ((EDV.EDVServer.EDVJSData)(edvJSData)));
            }
#line 45
            Microsoft.JScript.ScriptObject parent0 = v.ScriptObjectStackTop().GetParent();
#line 45

            Object[] arguments1 = ((StackFrame)(parent0)).localVars;
#line 45
            arguments1[0] = edvClient;
#line 45
            arguments1[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Debug loop. Pause is called with the debug id (0 when there is no script data), the
        /// line, the current local values and a this object. Each non-null string it returns is
        /// evaluated and the result becomes localValues for the next Pause; a null return ends the
        /// loop.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void edvDebugPause(Object this_, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, Object localValues, Object thisObject) {
            Object msg = null;
            Object return_value = null;
#line 49
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
#line 49
            // Only slot 2 of the parent frame is read here; this method never uses the client.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)(parent)).localVars[2]));
#line 50
            System.String toEval;
#line 50

            // A null or DBNull thisObject is replaced by the this_ object the method was called
            // with, so Pause always receives an object to inspect.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData == null ? 0 : ((EDV.EDVServer.EDVJSData)(edvJSData)).edvDebugId, line, localValues, thisObject == DBNull.Value || thisObject == null ? this_ : thisObject)) != null)
                try {
#line 51
                    ((StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
                    // Copies this method's locals into its own frame before evaluation, so the
                    // evaluated text can read and assign line, localValues, thisObject and the
                    // other slots.
                    Object[] locals = ((StackFrame)(v.ScriptObjectStackTop())).localVars;
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = msg;
                    locals[5] = return_value;
                    locals[6] = edvJSData;
                    // Evaluates the text in the engine's current scope, which is this method's
                    // frame and its parent chain.
                    Object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reads back slot 2 of the parent frame and this method's own slots, because
                    // the evaluated code may have changed them.
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[2]));
                    Object[] locals0 = ((StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(locals0[0], TypeCode.Int32, false);
                    localValues = locals0[1];
                    thisObject = locals0[2];
                    toEval = Microsoft.JScript.Convert.ToString(locals0[3], true);
                    msg = locals0[4];
                    return_value = locals0[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(locals0[6]));
                    // The evaluation result replaces whatever localValues held, so the next Pause
                    // shows the result rather than the locals.
                    localValues = result;
                } catch (System.Exception exception) {
#line 52
                    // Turns the .NET exception into a script value and places "Error : " plus its
                    // text in localValues. The loop then goes on to the next Pause instead of
                    // ending.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
#line 49
            ((StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
            // After the loop ends, the final locals are written into this method's frame.
            Object[] locals1 = ((StackFrame)(v.ScriptObjectStackTop())).localVars;
            locals1[0] = line;
            locals1[1] = localValues;
            locals1[2] = thisObject;
            locals1[3] = toEval;
            locals1[4] = msg;
            locals1[5] = return_value;
            locals1[6] = edvJSData;
        }
    }

#line default
}
