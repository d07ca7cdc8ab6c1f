/*
 * Runs a server-side script rule that sets .{VELDETEC}.SYNCHRO.EXPORT to true when
 * .{VELDETEC}.SYNCHRO.EXPORT.NOW reports Changing, or when its ONCHANGING sub-variable reports
 * that it is not Scripting. The constructor links the script object to its EDV variable, and
 * ValueFromScript does the work. ValueFromScript pushes a JScript stack frame with fifteen local
 * slots, declares the script helper functions, and keeps the slot values in a shared state array.
 * Each variable lookup goes through CallWithLocals, which copies that array into the frame, calls
 * the edvar helper, and copies the non-function slots back. The static helpers read the client and
 * script data from slots 0 and 2 of the parent frame and write them back before returning, so the
 * slot order must match everywhere.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using EDV;
    using EDV.EDVServer.EDVJSC;
    using EDV.EDVInterfaces;
    using EDV.EDVServer;
    using System.Diagnostics;
    using Microsoft.JScript;
    
    /// <summary>
    /// Script object for the ONCHANGING handler of the VELDETEC export trigger. It raises
    /// .{VELDETEC}.SYNCHRO.EXPORT when the NOW trigger is changing or this handler is not scripting,
    /// and it carries the helper closures the script language exposes.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__SYNCHRO_EXPORT_NOW_ONCHANGING : JSCVariable
    {
        private void _ctor_()
        {
        }

        /// <summary>
        /// Script text of the rule. ValueFromScript performs the same test: Changing, then
        /// Scripting only when Changing is false, then the assignment; the trailing &amp;&amp;
        /// !false never changes the outcome.
        /// </summary>
        public static object _edvjsc_source = "if((edvar(\".{VELDETEC}.SYNCHRO.EXPORT.NOW\").Changing || !edvar(\".{VELDETEC}.SYNCHRO.EX" +
                "PORT.NOW.ONCHANGING\").Scripting)\r\n&& !false) {\r\n\tedvar(\".{VELDETEC}.SYNCHRO.EXPORT\"" +
                ").Value = true;\r\n}\r\n";

        public const double _edvjsc_time = (double)1.8331867016680988E+21;

        public static int _edvjsc_line = 54697;

        /// <summary>
        /// Binds this script object to the EDV variable v; edvClient is not used here.
        /// </summary>
        public __VELDETEC__SYNCHRO_EXPORT_NOW_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : 
                base()
        {
            this._ctor_();
            // Assigns v to me inside the comparison. If v equals DBNull.Value under JScript
            // equality (the JScript null), the constructor returns before jscObject is set, so the
            // variable is left unlinked.
            if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value))
            {
                return;
            }
            // Stores this object on the variable so the variable can reach its script object
            // later.
            this.me.jscObject = this;
        }

        /// <summary>
        /// Evaluates the rule once and returns whatever frame slot 14 holds at the end. The helpers
        /// it declares are reached through the frame pushed here, so every helper call must happen
        /// between the push and the pop in the finally block.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // Replaced at the end of the try block by state[14], which only changes when a helper
            // call writes frame slot 14.
            object returnValue = default(object);
            // The slot indices declared here must match the positions in the state array below and
            // the fixed indices the helpers read: 0 client, 1 sender, 2 script data, 3 to 11
            // helper functions, 12 session, 13 arguments and 14 return value. Reordering any of
            // them would make the helpers cast the wrong object.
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
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, ((INeedEngine)this).GetEngine());
            // The finally block pops the frame pushed above even when a lookup throws, so the
            // engine's scope stack is left as it was before the call.
            try
            {
                // Declares the helper that reads the variable named by pvarlink, turns its value
                // into a string, appends psubvar, and runs edvcode on the result. For example, if
                // that variable's value is ".A" and psubvar is ".B", it runs the code for ".A.B".
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_NOW_ONCHANGING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvSe" +
                            "rver.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() " +
                            "+ psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
                // Declares the lookup helper. With a sender it indexes the sender by name; without
                // one it asks edvServer.edvar with the current client and script data. Every
                // lookup in this rule goes through it.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_NOW_ONCHANGING).TypeHandle, "edvar", "edvar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVari" +
                            "able {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\t" +
                            "return edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
                // Declares a one-step indirection. The variable named varLinkName holds the name
                // of another variable, and that second variable is returned. For example, if ".L"
                // holds ".X", edvarlinked(".L") returns the variable ".X".
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_NOW_ONCHANGING).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvSer" +
                            "ver.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString()," +
                            " edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
                // Declares the helper that returns only the Value of the named variable, not the
                // variable object.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_NOW_ONCHANGING).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, " +
                            "edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
                // Declares the helper that returns ValueSerialized, except that an array-typed
                // result is replaced by null.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_NOW_ONCHANGING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvSer" +
                            "ver.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.G" +
                            "etType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
                // Declares the helper that returns the Name of the variable found by the same
                // sender-or-server rule that edvar uses.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_NOW_ONCHANGING).TypeHandle, "edvarname", "edvarname", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : St" +
                            "ring {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
                            "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
                // Declares the helper that builds a variable from a model through
                // Variable.FromModel. When newName is given, the helper clones that variable under
                // the new name through the client instead.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_NOW_ONCHANGING).TypeHandle, "edvnew", "edvnew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName =" +
                            "= undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clo" +
                            "ne(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
                // Declares the code-running helper. When args is supplied, a new EDVJSData is
                // built from it; otherwise the caller's script data is passed on unchanged.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_NOW_ONCHANGING).TypeHandle, "edvcode", "edvcode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.ed" +
                            "vcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r" +
                            "\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
                // Declares the debugger pause helper. It is the only declaration passing true for
                // the first flag, and its static method is the only one marked HasStackFrame,
                // because it keeps its own locals (toEval, msg) in a frame that eval can read and
                // change.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_EXPORT_NOW_ONCHANGING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(Int32).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:717", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : vo" +
                            "id {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(ed" +
                            "vJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == un" +
                            "defined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlo" +
                            "calValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues =" +
                            " \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
                // Late bindings resolve the member by name at call time. Each one is pointed at
                // its target object through .obj just before use.
                Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding scripting = new Microsoft.JScript.LateBinding("Scripting");
                Microsoft.JScript.LateBinding value = new Microsoft.JScript.LateBinding("Value");
                // Session object exposed to scripts; null when there is no client under JScript
                // equality.
                object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
                // Script arguments exposed to scripts; null when there is no script data.
                object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
                // Mirrors the frame's fifteen slots in the same order as the JSLocalField list
                // above. CallWithLocals syncs it with the frame around every helper call.
                object[] state = new object[] {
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
                            returnValue};
                // Looks up .{VELDETEC}.SYNCHRO.EXPORT.NOW through the edvar helper, passing only
                // the name, and binds Changing to the returned variable.
                changing.obj = Microsoft.JScript.Convert.ToObject(this.CallWithLocals(edvar, ".{VELDETEC}.SYNCHRO.EXPORT.NOW", state), ((INeedEngine)this).GetEngine());
                // Uses JScript truthiness, so a missing or null Changing counts as false.
                bool export = Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true);
                // Scripting is read only when Changing is false, which keeps the short-circuit of
                // the || in the script text.
                if (!export)
                {
                    scripting.obj = Microsoft.JScript.Convert.ToObject(this.CallWithLocals(edvar, ".{VELDETEC}.SYNCHRO.EXPORT.NOW.ONCHANGING", state), ((INeedEngine)this).GetEngine());
                    // Worked cases: Changing true gives export true without reading Scripting;
                    // Changing false and Scripting false gives true; Changing false and Scripting
                    // true gives false, so nothing is written.
                    export = !Microsoft.JScript.Convert.ToBoolean(scripting.GetNonMissingValue(), true);
                }
                if (export)
                {
                    // Looks up the target variable only when it is about to be written, then sets
                    // its Value property to true through late binding.
                    value.obj = Microsoft.JScript.Convert.ToObject(this.CallWithLocals(edvar, ".{VELDETEC}.SYNCHRO.EXPORT", state), ((INeedEngine)this).GetEngine());
                    value.SetValue(true);
                }
                // Leaves the frame holding the final state before it is popped.
                state.CopyTo(((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars, 0);
                // Takes the return slot as last copied back from the frame by CallWithLocals.
                returnValue = state[14];
            }
            finally
            {
                ((INeedEngine)this).GetEngine().PopScriptObject();
            }
            return returnValue;
        }

        /// <summary>
        /// Calls a helper with a single name argument while keeping the frame and state array in
        /// step. It expects the frame pushed by ValueFromScript to be on top of the engine's stack.
        /// </summary>
        private object CallWithLocals(Microsoft.JScript.ScriptFunction function, string varName, object[] state)
        {
            Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)this).GetEngine();
            // The helper reads its client and script data from the frame, so state must be copied
            // in first.
            state.CopyTo(((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars, 0);
            // Calls with the frame's default this object and the variable name as the only
            // argument.
            object result = Microsoft.JScript.LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[] {
                        varName}, false, false, engine);
            // Copies back only the data slots (0, 1, 2, 12, 13, 14). The function slots 3 to 11
            // are left as they are in state, so a helper replacing one in the frame does not
            // change the state array.
            object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            state[0] = localVars[0];
            state[1] = localVars[1];
            state[2] = localVars[2];
            state[12] = localVars[12];
            state[13] = localVars[13];
            state[14] = localVars[14];
            return result;
        }

        /// <summary>
        /// Static body of the edvcodelinked helper. Like the other helpers, it takes the client and
        /// script data from slots 0 and 2 of the frame below the engine's top, not from parameters.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            // Reads the captured values from the parent of the current stack top; a cast fails if
            // those slots hold other types.
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
            object returnValue;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parent.GetParent();
            // Resolves ToString at run time, so any value type the variable holds is turned into
            // text the JScript way.
            Microsoft.JScript.LateBinding ToString = new Microsoft.JScript.LateBinding("ToString");
            ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // Concatenates the linked name and psubvar with no separator, so psubvar must bring
            // its own leading dot if one is needed.
            returnValue = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(ToString.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
            // Writes the captured values back to the same parent slots, the same write-back that
            // ends every helper here.
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)scope).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            scope.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Static body of the edvar helper. It returns the sender's child variable when a sender is
        /// given, otherwise the server's variable for the current client and script data.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parent.GetParent();
            // JScript equality treats both null and DBNull.Value as no sender, so either one falls
            // through to the server lookup.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                returnValue = edvSender[varName];
            }
            else
            {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)scope).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            scope.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Static body of edvarlinked. It reads the link variable's value as a string, then looks
        /// that string up as a variable name.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parent.GetParent();
            Microsoft.JScript.LateBinding ToString = new Microsoft.JScript.LateBinding("ToString");
            ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // The second lookup uses the same client and script data as the first, so both names
            // resolve in the same context.
            returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(ToString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)scope).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            scope.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Static body of edvarvalue. It returns the looked-up variable's Value directly.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
            object returnValue;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parent.GetParent();
            returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)scope).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            scope.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Static body of edvarvalueserialized. It calls GetType on the serialized value and reads
        /// IsArray, both by late binding.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
            object returnValue;
            object value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parent.GetParent();
            Microsoft.JScript.LateBinding IsArray = new Microsoft.JScript.LateBinding("IsArray");
            Microsoft.JScript.LateBinding GetType = new Microsoft.JScript.LateBinding("GetType");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            GetType.obj = Microsoft.JScript.Convert.ToObject(value, v);
            IsArray.obj = Microsoft.JScript.Convert.ToObject(GetType.Call(new object[0], false, false, v), v);
            // An array-typed value comes back as DBNull.Value, which scripts see as null; any
            // other value is returned as it is.
            returnValue = Microsoft.JScript.Convert.ToBoolean(IsArray.GetNonMissingValue(), true) ? System.DBNull.Value : value;
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)scope).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            scope.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Static body of edvarname. It follows the same sender-or-server choice as edvar, then
        /// returns Name.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
            string returnValue;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parent.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                returnValue = edvSender[varName].Name;
            }
            else
            {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)scope).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            scope.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Static body of edvnew. It needs only the client, so it reads and writes back slot 0
        /// alone.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)parent).localVars[0]));
            parent.GetParent();
            // A plain C# null test: when newName is null, the model-built variable is returned
            // without a clone.
            if (newName == null)
            {
                returnValue = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                // When a name is given, the client clones the model-built variable under that
                // name.
                returnValue = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)scope).localVars[0] = edvClient;
            scope.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Static body of edvcode. It forwards pvar to edvServer.edvcode with the current client.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
            object returnValue;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parent.GetParent();
            // When args is non-null, a fresh EDVJSData is built from it; otherwise the current
            // script data is reused. For example, edvcode(".X") runs with the caller's data, while
            // edvcode(".X", a) runs with new EDVJSData(a).
            returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? (new EDV.EDVServer.EDVJSData(args)) : edvJSData);
            Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
            object[] localVars0 = ((Microsoft.JScript.StackFrame)scope).localVars;
            localVars0[0] = edvClient;
            localVars0[2] = edvJSData;
            scope.GetParent();
            return returnValue;
        }

        /// <summary>
        /// Static body of edvDebugPause. It loops on EDVDebug.Pause: each returned string is
        /// evaluated in this frame, and the result, or an error text, becomes localValues for the
        /// next pause. A null string ends the loop.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
            // Locals of the script function, kept here and mirrored into frame slots 0 to 6 around
            // each eval so evaluated text can read and change them.
            object msg = null;
            object returnValue = null;
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] localVars = ((Microsoft.JScript.StackFrame)parent).localVars;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            parent.GetParent();
            string toEval;
            // Passes debug id 0 when there is no script data, and this object when thisObject is
            // null or DBNull.Value. For example, a call with thisObject null pauses on @this.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : ((long)(0)), line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
            {
                try
                {
                    // Before eval, the captured script data goes back to the parent frame and
                    // every local goes into this function's own frame, so the evaluated text sees
                    // current values.
                    Microsoft.JScript.ScriptObject scope2 = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)scope2).localVars[2] = edvJSData;
                    scope2.GetParent();
                    object[] localVars0 = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    localVars0[0] = line;
                    localVars0[1] = localValues;
                    localVars0[2] = thisObject;
                    localVars0[3] = toEval;
                    localVars0[4] = msg;
                    localVars0[5] = returnValue;
                    localVars0[6] = edvJSData;
                    // Evaluates the text in the scope of this frame, so it can read and assign
                    // these locals.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // After eval, the script data and every local are reloaded from the frames,
                    // since the evaluated text may have changed them.
                    Microsoft.JScript.ScriptObject scope0 = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)scope0).localVars[2]));
                    scope0.GetParent();
                    object[] localVars1 = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = Microsoft.JScript.Convert.ToInt32(localVars1[0]);
                    localValues = localVars1[1];
                    thisObject = localVars1[2];
                    toEval = Microsoft.JScript.Convert.ToString(localVars1[3], true);
                    msg = localVars1[4];
                    returnValue = localVars1[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localVars1[6]));
                    // Replaces localValues with the result of the evaluation; this overrides any
                    // value the evaluated text assigned to localValues itself.
                    localValues = evaluated;
                }
                catch(System.Exception exception)
                {
                    // A failed evaluation does not end the loop. The error text is sent to the
                    // next Pause call as localValues, for example "Error : " followed by the
                    // message.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // After the loop, the captured script data and all locals are written back so the
            // frames hold the final values.
            Microsoft.JScript.ScriptObject scope1 = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)scope1).localVars[2] = edvJSData;
            scope1.GetParent();
            object[] localVars2 = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
            localVars2[0] = line;
            localVars2[1] = localValues;
            localVars2[2] = thisObject;
            localVars2[3] = toEval;
            localVars2[4] = msg;
            localVars2[5] = returnValue;
            localVars2[6] = edvJSData;
        }
    }
}
