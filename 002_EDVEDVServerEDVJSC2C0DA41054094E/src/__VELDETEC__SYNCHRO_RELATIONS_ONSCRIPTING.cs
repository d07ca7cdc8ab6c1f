/*
 * Compiled form of one server-side variable script: when the variable
 * .{VELDETEC}.SYNCHRO.RELATIONS.ONSCRIPTING reports Scripting as truthy, the variable
 * .{VELDETEC}.SYNCHRO.RELATIONS.OPEN gets Value true. The constructor links an instance to its
 * server Variable, and ValueFromScript runs the script. ValueFromScript pushes a JScript stack
 * frame, builds nine script helper functions over the static Edv* methods, and reads and writes
 * variable properties through late binding. The helpers share state only through that frame: each
 * reads the client and script data from slots 0 and 2 of the enclosing frame and writes them back.
 * So ValueFromScript must copy its locals into the frame before every helper call and reload them
 * afterwards.
 */
using System;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;
using Microsoft.JScript.Vsa;
using System.Security.Policy;
using System.Security.Permissions;
using Microsoft.JScript;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    /// <summary>
    /// Script class for one server variable. The me field it assigns is inherited, not declared
    /// here, and ValueFromScript overrides the base entry point that runs the script.
    /// </summary>
    [Serializable]
    public class __VELDETEC__SYNCHRO_RELATIONS_ONSCRIPTING : JSCVariable {
        /// <summary>
        /// JScript text of the script this class carries out. ValueFromScript performs the same two
        /// steps, the Scripting test and the OPEN assignment, through late-bound calls instead of
        /// interpreting this string.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYNCHRO.RELATIONS.ONSCRIPTING\").Scripting) {\r\n\tedvar(\".{VELDETEC}.SYNCHRO.RELATIONS.OPEN\").Value = true;\r\n}\r\n";
        public const Double _edvjsc_time = 1.833186701668637e+21;
        public static int _edvjsc_line = 51795;

        /// <summary>
        /// Empty, but the constructor calls it first, so any per-instance setup placed here runs
        /// before the Variable link is made.
        /// </summary>
        private void Initialize() {}

        /// <summary>
        /// Ties this script object to its server Variable in both directions: me points to the
        /// variable, and the variable's jscObject points back to this instance. The edvClient
        /// argument is not kept.
        /// </summary>
        public __VELDETEC__SYNCHRO_RELATIONS_ONSCRIPTING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            Initialize();
            // The assignment to me sits inside the comparison, so me is set even when v is
            // JScript-equal to DBNull. In that case the constructor returns early and jscObject is
            // never set.
            if (Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value)) return;
            me.jscObject = this;
        }

        /// <summary>
        /// Runs the script for one evaluation. The frame it pushes is what every nested helper
        /// reaches, and the finally block pops it even when a helper or late-bound property access
        /// throws, so the engine's scope stack is left as it was found.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Frame layout shared with the helpers: 0 client, 1 sender, 2 script data, 3 to 11 the
            // nine helper functions, 12 session, 13 arguments, 14 return value. The helpers index
            // slots 0 and 2 directly, so reordering these entries breaks them.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 0), new Microsoft.JScript.JSLocalField("edvSender" , typeof(EDV.EDVServer.Variable).TypeHandle , 1), new Microsoft.JScript.JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 2), new Microsoft.JScript.JSLocalField("edvcodelinked" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 3), new Microsoft.JScript.JSLocalField("edvar" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 4), new Microsoft.JScript.JSLocalField("edvarlinked" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 5), new Microsoft.JScript.JSLocalField("edvarvalue" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 7), new Microsoft.JScript.JSLocalField("edvarname" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 8), new Microsoft.JScript.JSLocalField("edvnew" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 9), new Microsoft.JScript.JSLocalField("edvcode" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 10), new Microsoft.JScript.JSLocalField("edvDebugPause" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle , 11), new Microsoft.JScript.JSLocalField("session" , typeof(System.Object).TypeHandle , 12), new Microsoft.JScript.JSLocalField("arguments" , typeof(System.Object).TypeHandle , 13), new Microsoft.JScript.JSLocalField("return value" , typeof(System.Object).TypeHandle , 14)}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
            Microsoft.JScript.ScriptFunction declaration, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause;
            System.Object session, arguments, returnValue = null;
            try {
                // Builds the function object that scripts call as edvcodelinked and binds it to
                // the static EdvCodeLinked. The local field list names its two parameters plus the
                // return value, edvClient and edvJSData it reaches, and the string is that
                // helper's JScript text.
                declaration = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_ONSCRIPTING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink" , typeof(System.String).TypeHandle , 0), new Microsoft.JScript.JSLocalField("psubvar" , typeof(System.String).TypeHandle , 1), new Microsoft.JScript.JSLocalField("return value" , typeof(System.Object).TypeHandle , 2), new Microsoft.JScript.JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 3), new Microsoft.JScript.JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                edvcodelinked = declaration;
                // edvar takes a name and an optional sender Variable; its JScript text shows the
                // sender lookup taking priority over the server lookup.
                declaration = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_ONSCRIPTING).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName" , typeof(System.String).TypeHandle , 0), new Microsoft.JScript.JSLocalField("edvSender" , typeof(EDV.EDVServer.Variable).TypeHandle , 1), new Microsoft.JScript.JSLocalField("return value" , typeof(EDV.EDVInterfaces.IVariable).TypeHandle , 2), new Microsoft.JScript.JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 3), new Microsoft.JScript.JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                edvar = declaration;
                // edvarlinked has one parameter; its locals mirror edvar's except that there is no
                // sender.
                declaration = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_ONSCRIPTING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varLinkName" , typeof(System.String).TypeHandle , 0), new Microsoft.JScript.JSLocalField("return value" , typeof(EDV.EDVInterfaces.IVariable).TypeHandle , 1), new Microsoft.JScript.JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 2), new Microsoft.JScript.JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                edvarlinked = declaration;
                // edvarvalue returns only the Value of the named variable, not the variable
                // object.
                declaration = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_ONSCRIPTING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName" , typeof(System.String).TypeHandle , 0), new Microsoft.JScript.JSLocalField("return value" , typeof(System.Object).TypeHandle , 1), new Microsoft.JScript.JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 2), new Microsoft.JScript.JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                edvarvalue = declaration;
                // edvarvalueserialized has an extra local named value, matching the temporary used
                // in EdvVarValueSerialized.
                declaration = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName" , typeof(System.String).TypeHandle , 0), new Microsoft.JScript.JSLocalField("value" , typeof(System.Object).TypeHandle , 1), new Microsoft.JScript.JSLocalField("return value" , typeof(System.Object).TypeHandle , 2), new Microsoft.JScript.JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 3), new Microsoft.JScript.JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                edvarvalueserialized = declaration;
                // edvarname follows the same sender-or-server choice as edvar but returns the Name
                // string.
                declaration = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_ONSCRIPTING).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName" , typeof(System.String).TypeHandle , 0), new Microsoft.JScript.JSLocalField("edvSender" , typeof(EDV.EDVServer.Variable).TypeHandle , 1), new Microsoft.JScript.JSLocalField("return value" , typeof(System.String).TypeHandle , 2), new Microsoft.JScript.JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 3), new Microsoft.JScript.JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                edvarname = declaration;
                // edvnew lists only edvClient among outer locals, matching EdvNew, which reads
                // slot 0 and nothing else from the frame.
                declaration = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_ONSCRIPTING).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("source" , typeof(System.Object).TypeHandle , 0), new Microsoft.JScript.JSLocalField("newName" , typeof(System.String).TypeHandle , 1), new Microsoft.JScript.JSLocalField("return value" , typeof(EDV.EDVInterfaces.IVariable).TypeHandle , 2), new Microsoft.JScript.JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                edvnew = declaration;
                // edvcode takes an untyped args value that, when present, replaces the current
                // script data for the called code.
                declaration = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_ONSCRIPTING).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar" , typeof(System.Object).TypeHandle , 0), new Microsoft.JScript.JSLocalField("args" , typeof(System.Object).TypeHandle , 1), new Microsoft.JScript.JSLocalField("return value" , typeof(System.Object).TypeHandle , 2), new Microsoft.JScript.JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle , 3), new Microsoft.JScript.JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                edvcode = declaration;
                // edvDebugPause differs from the others: its locals include toEval and msg:681,
                // matching slots 3 and 4 that EdvDebugPause fills in its own frame, and it reaches
                // edvJSData but not edvClient.
                declaration = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_ONSCRIPTING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("line" , typeof(System.Int32).TypeHandle , 0), new Microsoft.JScript.JSLocalField("localValues" , typeof(System.Object).TypeHandle , 1), new Microsoft.JScript.JSLocalField("thisObject" , typeof(System.Object).TypeHandle , 2), new Microsoft.JScript.JSLocalField("toEval" , typeof(System.String).TypeHandle , 3), new Microsoft.JScript.JSLocalField("msg:681" , typeof(System.Object).TypeHandle , 4), new Microsoft.JScript.JSLocalField("return value" , typeof(System.Object).TypeHandle , 5), new Microsoft.JScript.JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle , 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                edvDebugPause = declaration;
                // LateBinding objects look up a member by name at run time on whatever obj is
                // assigned, so Scripting and Value resolve on the IVariable returned by edvar
                // without compile-time typing.
                Microsoft.JScript.LateBinding scriptingBinding = new Microsoft.JScript.LateBinding("Scripting");
                Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
                // session comes from the client's jsObject; a client that is JScript-equal to
                // DBNull gives null instead.
                session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
                // arguments comes from the script data in the same way, null when edvJSData is
                // JScript-equal to DBNull.
                arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
                // Both names refer to the same LateBinding, so assigning obj through
                // scriptingTarget is what scriptingGetter reads from.
                Microsoft.JScript.LateBinding scriptingGetter = scriptingBinding;
                Microsoft.JScript.LateBinding scriptingTarget = scriptingBinding;
                // Copies every local into the frame before calling edvar, since EdvVar reads the
                // client and script data from this frame rather than from its arguments.
                object[] localVars = (((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop() as StackFrame).localVars;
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
                localVars[14] = returnValue;
                // Calls the edvar helper with only the name, so edvSender is left unfilled and the
                // helper's null test sends the lookup to the server. The this-object is the
                // frame's default this.
                object onScriptingVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {".{VELDETEC}.SYNCHRO.RELATIONS.ONSCRIPTING"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Reloads the locals after the call because helpers write slots 0 and 2 back, and
                // later steps must see those values.
                object[] localVarsAfterCheck = (((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop() as StackFrame).localVars;
                edvClient = (EDV.EDVServer.Client) localVarsAfterCheck[0];
                edvSender = (EDV.EDVServer.Variable) localVarsAfterCheck[1];
                edvJSData = (EDV.EDVServer.EDVJSData) localVarsAfterCheck[2];
                session = localVarsAfterCheck[12];
                arguments = localVarsAfterCheck[13];
                returnValue = localVarsAfterCheck[14];
                // Points the Scripting binding at the returned variable, converted to a JScript
                // object so its members can be resolved by name.
                scriptingTarget.obj = Microsoft.JScript.Convert.ToObject(onScriptingVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Converts the Scripting property with JScript truthiness: false, 0, null or an
                // empty string skip the assignment, while true or 1 let it run.
                if (Microsoft.JScript.Convert.ToBoolean(scriptingGetter.GetNonMissingValue(), true)) {
                    Microsoft.JScript.LateBinding valueSetter = valueBinding;
                    Microsoft.JScript.LateBinding valueTarget = valueBinding;
                    // Same save step as before the first lookup, so the second edvar call reads
                    // current slot values.
                    object[] localVarsBeforeOpen = (((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop() as StackFrame).localVars;
                    localVarsBeforeOpen[0] = edvClient;
                    localVarsBeforeOpen[1] = edvSender;
                    localVarsBeforeOpen[2] = edvJSData;
                    localVarsBeforeOpen[3] = edvcodelinked;
                    localVarsBeforeOpen[4] = edvar;
                    localVarsBeforeOpen[5] = edvarlinked;
                    localVarsBeforeOpen[6] = edvarvalue;
                    localVarsBeforeOpen[7] = edvarvalueserialized;
                    localVarsBeforeOpen[8] = edvarname;
                    localVarsBeforeOpen[9] = edvnew;
                    localVarsBeforeOpen[10] = edvcode;
                    localVarsBeforeOpen[11] = edvDebugPause;
                    localVarsBeforeOpen[12] = session;
                    localVarsBeforeOpen[13] = arguments;
                    localVarsBeforeOpen[14] = returnValue;
                    // Fetches the OPEN variable through the same helper, again without a sender.
                    object openVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {".{VELDETEC}.SYNCHRO.RELATIONS.OPEN"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    // Reload after the helper call, as after the first lookup.
                    object[] localVarsAfterOpen = (((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop() as StackFrame).localVars;
                    edvClient = (EDV.EDVServer.Client) localVarsAfterOpen[0];
                    edvSender = (EDV.EDVServer.Variable) localVarsAfterOpen[1];
                    edvJSData = (EDV.EDVServer.EDVJSData) localVarsAfterOpen[2];
                    session = localVarsAfterOpen[12];
                    arguments = localVarsAfterOpen[13];
                    returnValue = localVarsAfterOpen[14];
                    // Binds Value on the OPEN variable; valueSetter shares this LateBinding, so
                    // SetValue on the next line writes to that variable.
                    valueTarget.obj = Microsoft.JScript.Convert.ToObject(openVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    // Writes true through the late-bound Value setter; any conversion or change
                    // notification is up to the variable's own property.
                    valueSetter.SetValue(true);
                }
                // Leaves the frame holding the latest locals before the finally block pops it.
                object[] localVarsAtEnd = (((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop() as StackFrame).localVars;
                localVarsAtEnd[0] = edvClient;
                localVarsAtEnd[1] = edvSender;
                localVarsAtEnd[2] = edvJSData;
                localVarsAtEnd[3] = edvcodelinked;
                localVarsAtEnd[4] = edvar;
                localVarsAtEnd[5] = edvarlinked;
                localVarsAtEnd[6] = edvarvalue;
                localVarsAtEnd[7] = edvarvalueserialized;
                localVarsAtEnd[8] = edvarname;
                localVarsAtEnd[9] = edvnew;
                localVarsAtEnd[10] = edvcode;
                localVarsAtEnd[11] = edvDebugPause;
                localVarsAtEnd[12] = session;
                localVarsAtEnd[13] = arguments;
                localVarsAtEnd[14] = returnValue;
            } finally {
                ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
            }
            // None of the helpers in this class write slot 14, so the result stays the null set at
            // the start unless something else changes that slot.
            return returnValue;
        }

        /// <summary>
        /// Backs the script function edvcodelinked: runs the code of a variable whose name is built
        /// from another variable's value. For example, if pvarlink holds ".A.B" and psubvar is
        /// ".C", it runs the code of ".A.B.C" with the current client and script data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static Object EdvCodeLinked(Object _this, Microsoft.JScript.Vsa.VsaEngine Globals, String pvarlink, String psubvar) {
            Object returnValue;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            Microsoft.JScript.LateBinding toStringBinding;
            // Takes the scope just below the top of the engine's scope stack as the enclosing
            // frame; the code treats it as laid out like ValueFromScript's frame, with the client
            // in slot 0 and the script data in slot 2.
            Microsoft.JScript.ScriptObject enclosingScope = Globals.ScriptObjectStackTop().GetParent();
            object[] localVars = (enclosingScope as StackFrame).localVars;
            edvClient = (EDV.EDVServer.Client) localVars[0];
            edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
            enclosingScope.GetParent();
            // ToString is resolved by late binding, so any Value type can serve as the link, and
            // the result is then turned into a JScript string before concatenation.
            toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, Globals);
            // The concatenated name and the enclosing client and script data go to the server's
            // edvcode; its result is returned unchanged.
            returnValue = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[] {}, false, false, Globals), true) + psubvar, edvClient, edvJSData);
            // Writes the client and script data back into the enclosing frame, which
            // ValueFromScript reloads after the call returns.
            Microsoft.JScript.ScriptObject outerScope = Globals.ScriptObjectStackTop().GetParent();
            object[] outerVars = (outerScope as StackFrame).localVars;
            outerVars[0] = edvClient;
            outerVars[2] = edvJSData;
            outerScope.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Backs the script function edvar. A sender that is not JScript-equal to null is indexed
        /// by varName, so the name is resolved relative to that Variable. Otherwise the server
        /// resolves the name using the client and script data from the enclosing frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(Object _this, Microsoft.JScript.Vsa.VsaEngine Globals, String varName, EDV.EDVServer.Variable edvSender) {
            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            Microsoft.JScript.ScriptObject enclosingScope = Globals.ScriptObjectStackTop().GetParent();
            object[] localVars = (enclosingScope as StackFrame).localVars;
            edvClient = (EDV.EDVServer.Client) localVars[0];
            edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
            enclosingScope.GetParent();
            // JScript equality with null also treats undefined and DBNull as absent, so a missing
            // sender falls through to the server lookup.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                returnValue = edvSender[varName];
            } else {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Same write-back of slots 0 and 2 as in the other helpers, keeping the enclosing
            // frame current.
            Microsoft.JScript.ScriptObject outerScope = Globals.ScriptObjectStackTop().GetParent();
            object[] outerVars = (outerScope as StackFrame).localVars;
            outerVars[0] = edvClient;
            outerVars[2] = edvJSData;
            outerScope.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Backs edvarlinked: one level of indirection. The value of varLinkName, turned into a
        /// string, is the name of the variable returned; if ".L" holds ".X.Y", the result is the
        /// variable ".X.Y".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(Object _this, Microsoft.JScript.Vsa.VsaEngine Globals, String varLinkName) {
            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            Microsoft.JScript.LateBinding toStringBinding;
            Microsoft.JScript.ScriptObject enclosingScope = Globals.ScriptObjectStackTop().GetParent();
            object[] localVars = (enclosingScope as StackFrame).localVars;
            edvClient = (EDV.EDVServer.Client) localVars[0];
            edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
            enclosingScope.GetParent();
            toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // First lookup: the link variable itself, whose Value is bound for the late-bound
            // ToString call.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, Globals);
            // Second lookup: the variable named by that string, using the same client and script
            // data as the first.
            returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[] {}, false, false, Globals), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject outerScope = Globals.ScriptObjectStackTop().GetParent();
            object[] outerVars = (outerScope as StackFrame).localVars;
            outerVars[0] = edvClient;
            outerVars[2] = edvJSData;
            outerScope.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Backs edvarvalue: resolves the name through the server with the enclosing client and
        /// script data and returns that variable's Value, not the variable object.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static Object EdvVarValue(Object _this, Microsoft.JScript.Vsa.VsaEngine Globals, String varName) {
            Object returnValue;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            Microsoft.JScript.ScriptObject enclosingScope = Globals.ScriptObjectStackTop().GetParent();
            object[] localVars = (enclosingScope as StackFrame).localVars;
            edvClient = (EDV.EDVServer.Client) localVars[0];
            edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
            enclosingScope.GetParent();
            returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject outerScope = Globals.ScriptObjectStackTop().GetParent();
            object[] outerVars = (outerScope as StackFrame).localVars;
            outerVars[0] = edvClient;
            outerVars[2] = edvJSData;
            outerScope.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Backs edvarvalueserialized: returns the variable's ValueSerialized, except that array
        /// values come back as DBNull, which JScript treats as null. A byte array gives null; a
        /// string or number is returned as is.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static Object EdvVarValueSerialized(Object _this, Microsoft.JScript.Vsa.VsaEngine Globals, String varName) {
            Object returnValue;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            Microsoft.JScript.LateBinding getTypeBinding;
            Microsoft.JScript.LateBinding isArrayBinding;
            Object value;
            Microsoft.JScript.ScriptObject enclosingScope = Globals.ScriptObjectStackTop().GetParent();
            object[] localVars = (enclosingScope as StackFrame).localVars;
            edvClient = (EDV.EDVServer.Client) localVars[0];
            edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
            enclosingScope.GetParent();
            // GetType and IsArray are both resolved by late binding, one on the value and the
            // other on the Type object it returns.
            getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            // isArrayGetter and isArrayTarget are the same binding, so setting obj on the target
            // is what the getter reads.
            Microsoft.JScript.LateBinding isArrayGetter = isArrayBinding;
            Microsoft.JScript.LateBinding isArrayTarget = isArrayBinding;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, Globals);
            isArrayTarget.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new Object[] {}, false, false, Globals), Globals);
            // JScript truthiness decides the branch; only a true IsArray swaps the value for
            // DBNull.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayGetter.GetNonMissingValue(), true)) returnValue = System.DBNull.Value; else returnValue = value;
            Microsoft.JScript.ScriptObject outerScope = Globals.ScriptObjectStackTop().GetParent();
            object[] outerVars = (outerScope as StackFrame).localVars;
            outerVars[0] = edvClient;
            outerVars[2] = edvJSData;
            outerScope.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Backs edvarname: returns the Name of the resolved variable, using the sender index when
        /// a sender is given and the server lookup otherwise, as in EdvVar.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static String EdvVarName(Object _this, Microsoft.JScript.Vsa.VsaEngine Globals, String varName, EDV.EDVServer.Variable edvSender) {
            String returnValue;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            Microsoft.JScript.ScriptObject enclosingScope = Globals.ScriptObjectStackTop().GetParent();
            object[] localVars = (enclosingScope as StackFrame).localVars;
            edvClient = (EDV.EDVServer.Client) localVars[0];
            edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
            enclosingScope.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                returnValue = edvSender[varName].Name;
            } else {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject outerScope = Globals.ScriptObjectStackTop().GetParent();
            object[] outerVars = (outerScope as StackFrame).localVars;
            outerVars[0] = edvClient;
            outerVars[2] = edvJSData;
            outerScope.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Backs edvnew: builds a variable from a model source and, when a name is given, clones it
        /// under that name through the enclosing client. With a null newName the model-built
        /// variable is returned without cloning.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(Object _this, Microsoft.JScript.Vsa.VsaEngine Globals, Object source, String newName) {
            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client edvClient;
            Microsoft.JScript.ScriptObject enclosingScope = Globals.ScriptObjectStackTop().GetParent();
            // Only the client is read here; the script data in slot 2 is neither read nor written
            // by this helper.
            edvClient = (EDV.EDVServer.Client) (enclosingScope as StackFrame).localVars[0];
            enclosingScope.GetParent();
            if (newName == null) {
                returnValue = EDV.EDVServer.Variable.FromModel(source);
            } else {
                returnValue = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject outerScope = Globals.ScriptObjectStackTop().GetParent();
            (outerScope as StackFrame).localVars[0] = edvClient;
            outerScope.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Backs edvcode: runs the code of pvar through the server with the enclosing client.
        /// Non-null args are wrapped in a new EDVJSData for that call; null args keep the current
        /// script data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static Object EdvCode(Object _this, Microsoft.JScript.Vsa.VsaEngine Globals, Object pvar, Object args) {
            Object returnValue;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            Microsoft.JScript.ScriptObject enclosingScope = Globals.ScriptObjectStackTop().GetParent();
            object[] localVars = (enclosingScope as StackFrame).localVars;
            edvClient = (EDV.EDVServer.Client) localVars[0];
            edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
            enclosingScope.GetParent();
            // The new EDVJSData exists only for this call; the enclosing frame's slot 2 still
            // receives the original edvJSData in the write-back below.
            returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            Microsoft.JScript.ScriptObject outerScope = Globals.ScriptObjectStackTop().GetParent();
            object[] outerVars = (outerScope as StackFrame).localVars;
            outerVars[0] = edvClient;
            outerVars[2] = edvJSData;
            outerScope.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Backs edvDebugPause: hands control to EDVDebug.Pause and, for as long as it returns an
        /// expression, evaluates that expression in this function's scope and passes the result
        /// back on the next call. This is the one helper that has its own stack frame, which the
        /// evaluated code sees.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(Object _this, Microsoft.JScript.Vsa.VsaEngine Globals, int line, Object localValues, Object thisObject) {
            String toEval;
            Object msg = null;
            Object returnValue = null;
            EDV.EDVServer.EDVJSData edvJSData;
            Microsoft.JScript.ScriptObject enclosingScope = Globals.ScriptObjectStackTop().GetParent();
            edvJSData = (EDV.EDVServer.EDVJSData) (enclosingScope as StackFrame).localVars[2];
            enclosingScope.GetParent();
            // The debug id is 0 when the script data is JScript-equal to DBNull. A null or DBNull
            // thisObject is replaced by this function's own this. The loop ends when Pause returns
            // null.
            while(( toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0, line, localValues, thisObject == null || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) ? _this : thisObject) ) != null) 
                try {
                    // Before each evaluation, the enclosing frame's script data slot and this
                    // function's own frame slots are filled with the current locals, so the
                    // evaluated text can read them by name.
                    Microsoft.JScript.ScriptObject outerScopeBefore = Globals.ScriptObjectStackTop().GetParent();
                    (outerScopeBefore as StackFrame).localVars[2] = edvJSData;
                    outerScopeBefore.GetParent();
                    object[] frameVarsBefore = (Globals.ScriptObjectStackTop() as StackFrame).localVars;
                    frameVarsBefore[0] = line;
                    frameVarsBefore[1] = localValues;
                    frameVarsBefore[2] = thisObject;
                    frameVarsBefore[3] = toEval;
                    frameVarsBefore[4] = msg;
                    frameVarsBefore[5] = returnValue;
                    frameVarsBefore[6] = edvJSData;
                    // Evaluates the text against the engine with this function's frame on top, so
                    // names like line, localValues and thisObject resolve to the slots just
                    // written.
                    System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, Globals);
                    // Reloads the locals from both frames, so assignments made by the evaluated
                    // text, for example to line or thisObject, carry into the next Pause call.
                    Microsoft.JScript.ScriptObject outerScopeAfter = Globals.ScriptObjectStackTop().GetParent();
                    edvJSData = (EDV.EDVServer.EDVJSData) (outerScopeAfter as StackFrame).localVars[2];
                    outerScopeAfter.GetParent();
                    object[] frameVarsAfter = (Globals.ScriptObjectStackTop() as StackFrame).localVars;
                    line = Microsoft.JScript.Convert.ToInt32(frameVarsAfter[0]);
                    localValues = frameVarsAfter[1];
                    thisObject = frameVarsAfter[2];
                    toEval = Microsoft.JScript.Convert.ToString(frameVarsAfter[3], true);
                    msg = frameVarsAfter[4];
                    returnValue = frameVarsAfter[5];
                    edvJSData = (EDV.EDVServer.EDVJSData) frameVarsAfter[6];
                    // Overrides the reloaded slot 1: what Pause receives next is the evaluation
                    // result, even if the evaluated text assigned localValues itself.
                    localValues = evaluated;
                } catch(System.Exception exception) {
                    // Any exception during evaluation is turned into a JScript exception value,
                    // and its string form is prefixed with "Error : " and passed to the next Pause
                    // call instead of being rethrown.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, Globals);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            // Final write-back after the loop ends, so the enclosing frame and this function's
            // frame hold the last values seen here.
            Microsoft.JScript.ScriptObject outerScope = Globals.ScriptObjectStackTop().GetParent();
            (outerScope as StackFrame).localVars[2] = edvJSData;
            outerScope.GetParent();
            object[] frameVars = (Globals.ScriptObjectStackTop() as StackFrame).localVars;
            frameVars[0] = line;
            frameVars[1] = localValues;
            frameVars[2] = thisObject;
            frameVars[3] = toEval;
            frameVars[4] = msg;
            frameVars[5] = returnValue;
            frameVars[6] = edvJSData;
        }
    }
}
