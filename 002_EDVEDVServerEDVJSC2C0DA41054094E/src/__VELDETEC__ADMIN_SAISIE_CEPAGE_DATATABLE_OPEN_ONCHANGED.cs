/*
 * Runs a change handler for the .{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.OPEN variable. When that
 * variable's Changing flag is truthy, the handler sets the table's ROW to -1, copies SEARCH.ID
 * into ROW.ID and sets SEARCH to true. If ROW still reads -1 after that, it sets ROW to 0. The
 * constructor attaches the instance to a server Variable. ValueFromScript pushes a JScript stack
 * frame, declares nine helper script functions and performs every variable lookup through
 * CallEdvar. The helpers are static methods that read edvClient and edvJSData from slots 0 and 2
 * of the enclosing frame. For that reason, the local frame array and the engine's stack frame must
 * be kept in step around every call.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using System;
    using Convert = Microsoft.JScript.Convert;
    
    
    [Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_OPEN_ONCHANGED : EDV.EDVServer.EDVJSC.JSCVariable
    {
        
        /// <summary>
        /// Holds the script text whose statements ValueFromScript carries out step by step. Only
        /// the static constructor below assigns it.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016656066E+21;
        
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once per type, before first use. It fills the two static fields that describe the
        /// script.
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_OPEN_ONCHANGED()
        {
            // Concatenates the literal pieces into one script. Its if-block matches the branch at
            // the Changing test in ValueFromScript, statement for statement.
            _edvjsc_source = "if(edvar(\"" +
                ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.OPEN" +
                "\").Changing) {\r\n\tedvar(\"" +
                ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW" +
                "\").Value = -1;\r\n\tedvar(\"" +
                ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.ID" +
                "\").Value = edvar(\"" +
                ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.SEARCH.ID" +
                "\").Value;\r\n\tedvar(\"" +
                ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.SEARCH" +
                "\").Value = true;\r\n\tif(edvar(\"" +
                ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW" +
                "\").Value == -1) edvar(\"" +
                ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW" +
                "\").Value = 0;\r\n}\r\n";
            _edvjsc_line = 32480;
        }
        
        /// <summary>
        /// Links a server Variable to this script object so the variable can reach the handler
        /// through its jscObject member.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_OPEN_ONCHANGED(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            // Stores v in the inherited me field before the test. If v compares equal to
            // DBNull.Value under JScript equality, the constructor stops before touching
            // jscObject.
            if (Equality.JScriptEquals((me = v), System.DBNull.Value))
            {
                return;
            }
            // Makes the variable point back at this instance. After this, me and me.jscObject form
            // a two-way link between the variable and its handler.
            me.jscObject = this;
            return;
        }
        
        /// <summary>
        /// HasStackFrame tells the JScript runtime that this method keeps its locals in a pushed
        /// StackFrame. That is why the body pushes one first and pops it in the finally block.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // Pushes a frame with 15 named slots. Their indexes are the positions used by the
            // frame array below, and the nested helpers read slots 0 (edvClient) and 2 (edvJSData)
            // by index, so reordering this list breaks them. Slot 14 is the script's return value.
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
                        new JSLocalField("return value", typeof(object).TypeHandle, 14)}, ((INeedEngine)(this)).GetEngine());
            // Stays null unless slot 14 of the frame receives a value. That slot is returned after
            // the stack frame is popped.
            object returnValue = null;
            try
            {
                // Each FunctionDeclaration call wraps one static method of this class (named by
                // the third argument) as a JScript function object. It passes the parameter names,
                // the method's own locals and the function's source text. The helpers are built
                // fresh on each call of ValueFromScript.
                Microsoft.JScript.ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new JSLocalField[] {
                            new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                // Wraps Edvar. Called with one argument it resolves a name through the server, and
                // with a sender Variable it indexes that sender instead. The handler below only
                // ever passes a name.
                Microsoft.JScript.ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvar", "Edvar", new string[] {
                            "varName",
                            "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                // Wraps EdvarLinked, which follows one level of indirection: it reads a variable
                // whose value is the name of another variable.
                Microsoft.JScript.ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {
                            "varLinkName"}, new JSLocalField[] {
                            new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                // Wraps EdvarValue, which returns only the Value of the named variable rather than
                // the variable itself.
                Microsoft.JScript.ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarvalue", "EdvarValue", new string[] {
                            "varName"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                // Wraps EdvarValueSerialized. Its locals include an extra value slot, used to hold
                // ValueSerialized before the array check.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
                            "varName"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("value", typeof(object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                // Wraps EdvarName, which returns the Name of the variable found by the same
                // sender-or-server rule as edvar.
                Microsoft.JScript.ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarname", "EdvarName", new string[] {
                            "varName",
                            "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                // Wraps EdvNew. Its locals list ends with edvClient and has no edvJSData slot,
                // because the function never uses the call data.
                Microsoft.JScript.ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new JSLocalField[] {
                            new JSLocalField("source", typeof(object).TypeHandle, 0),
                            new JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                // Wraps EdvCode. Passing args replaces the call data for that one call; leaving it
                // out reuses the current edvJSData.
                Microsoft.JScript.ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new JSLocalField[] {
                            new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new JSLocalField("args", typeof(object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                // Wraps EdvDebugPause. Its first boolean is true only here, matching the
                // HasStackFrame flag on EdvDebugPause, which keeps its seven locals in a frame of
                // its own.
                Microsoft.JScript.ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CEPAGE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new JSLocalField[] {
                            new JSLocalField("line", typeof(int).TypeHandle, 0),
                            new JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new JSLocalField("msg:437", typeof(object).TypeHandle, 4),
                            new JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
                // Each LateBinding resolves a member by name at run time on whatever object is
                // later put in its obj field. Separate instances are used per access site, even
                // when two of them target the same ROW variable.
                LateBinding changing = new LateBinding("Changing");
                LateBinding rowReset = new LateBinding("Value");
                LateBinding rowId = new LateBinding("Value");
                LateBinding searchId = new LateBinding("Value");
                LateBinding search = new LateBinding("Value");
                LateBinding row = new LateBinding("Value");
                // Uses JScript loose equality (==), so the later ROW test follows JScript
                // comparison rules rather than C# reference or numeric equality.
                Equality rowEquality = new Equality((int)JSToken.Equal);
                LateBinding rowDefault = new LateBinding("Value");
                // Uses null for session when edvClient compares equal to DBNull.Value under
                // JScript equality, instead of reading its jsObject.
                object session = (!(Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? edvClient.jsObject : null);
                // Uses the same fallback for arguments: null when edvJSData compares equal to
                // DBNull.Value, otherwise its Arguments.
                object arguments = (!(Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? edvJSData.Arguments : null);
                // Mirrors the pushed stack frame slot for slot, 0 to 14. CallEdvar copies this
                // array into the engine frame before each helper call and copies the writable
                // slots back afterwards.
                object[] frame = new object[] {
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
                // Looks up the OPEN variable so that its Changing member can be read through the
                // late binding.
                changing.obj = this.CallEdvar(edvar, frame, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.OPEN");
                // Applies JScript truthiness: undefined, null, false, 0, NaN and the empty string
                // skip the whole block.
                if (Convert.ToBoolean(changing.GetNonMissingValue(), true))
                {
                    // Sets ROW to -1 first. The check further down uses -1 to tell whether ROW was
                    // left untouched by the steps in between.
                    rowReset.obj = this.CallEdvar(edvar, frame, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW");
                    rowReset.SetValue(-1);
                    // Both variables are looked up before the assignment, so ROW.ID receives
                    // SEARCH.ID's Value as read at this point.
                    rowId.obj = this.CallEdvar(edvar, frame, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW.ID");
                    searchId.obj = this.CallEdvar(edvar, frame, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.SEARCH.ID");
                    rowId.SetValue(searchId.GetNonMissingValue());
                    // Sets SEARCH to true only after ROW and ROW.ID have been prepared, so
                    // anything reacting to SEARCH sees the new ROW.ID.
                    search.obj = this.CallEdvar(edvar, frame, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.SEARCH");
                    search.SetValue(true);
                    // Fetches ROW again instead of reusing rowReset, so the check reads ROW's
                    // current Value after the SEARCH write.
                    row.obj = this.CallEdvar(edvar, frame, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW");
                    // For example, if ROW still reads -1 here, the next two lines set it to 0. If
                    // it now reads 3, the block is skipped and ROW stays 3.
                    if (rowEquality.EvaluateEquality(row.GetNonMissingValue(), -1))
                    {
                        rowDefault.obj = this.CallEdvar(edvar, frame, ".{VELDETEC}.ADMIN.SAISIE.CEPAGE.DATATABLE.ROW");
                        rowDefault.SetValue(0);
                    }
                }
                // Writes the final local values back into the engine's frame before it is popped,
                // so the frame matches the array at exit.
                frame.CopyTo(((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars, 0);
                // The body never assigns slot 14 itself, so the result is whatever CallEdvar last
                // copied back into that slot, or null.
                returnValue = frame[14];
            }
            finally
            {
                ((INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // Returned only after the finally block has popped the stack frame pushed at the top
            // of the method.
            return returnValue;
        }
        
        /// <summary>
        /// Calls the edvar script function for one variable name and keeps the local frame array
        /// and the engine's stack frame in step around that call.
        /// </summary>
        private object CallEdvar(Microsoft.JScript.ScriptFunction edvar, object[] frame, string varName)
        {
            VsaEngine engine = ((INeedEngine)(this)).GetEngine();
            // Pushes the current locals into the engine frame first, because the helper reads
            // edvClient and edvJSData from that frame, not from this array.
            frame.CopyTo(((StackFrame)(engine.ScriptObjectStackTop())).localVars, 0);
            // Calls edvar late-bound, with the frame's default this object and the single name
            // argument. The sender parameter is therefore left unset, and Edvar resolves the name
            // through the server.
            object result = LateBinding.CallValue(((IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
                        varName}, false, false, engine);
            // Copies back only the slots a call can change: edvClient, edvSender, edvJSData,
            // session, arguments and the return value. The function-object slots 3 to 11 keep
            // their original values.
            object[] locals = ((StackFrame)(engine.ScriptObjectStackTop())).localVars;
            frame[0] = locals[0];
            frame[1] = locals[1];
            frame[2] = locals[2];
            frame[12] = locals[12];
            frame[13] = locals[13];
            frame[14] = locals[14];
            // Converts the raw result into a JScript-compatible object before it is stored in a
            // LateBinding's obj field.
            return Convert.ToObject(result, engine);
        }
        
        [JSFunctionAttribute(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar)
        {
            // The enclosing ValueFromScript frame sits just under the engine's current scope. Its
            // slots 0 and 2 supply the client and call data this helper closes over.
            ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((StackFrame)(parentScope)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            object return_value;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            parentScope.GetParent();
            LateBinding toStringCall = new LateBinding("ToString");
            // Reads the linked variable's Value. ToString is then called on it through late
            // binding, so any object type with a ToString member works.
            toStringCall.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // For example, if the linked variable holds ".A.B" and psubvar is ".C", edvcode
            // receives ".A.B.C". The result of edvcode is returned unchanged.
            return_value = EDV.EDVServer.edvServer.edvcode((Convert.ToString(toStringCall.Call(new object[0], false, false, v), true) + psubvar), edvClient, edvJSData);
            // Writes edvClient and edvJSData back into the enclosing frame, keeping slots 0 and 2
            // in line with the values this helper used.
            ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((StackFrame)(callerScope)).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            callerScope.GetParent();
            return return_value;
        }
        
        [JSFunctionAttribute(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable Edvar(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((StackFrame)(parentScope)).localVars;
            EDV.EDVInterfaces.IVariable return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            parentScope.GetParent();
            // Any non-null sender takes precedence. The server lookup is used only when no sender
            // was given, which is the only case reached from CallEdvar.
            if (!Equality.JScriptEquals(edvSender, null))
            {
                return_value = edvSender[varName];
            }
            else
            {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Restores slots 0 and 2 of the enclosing frame from the values read at entry.
            ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((StackFrame)(callerScope)).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            callerScope.GetParent();
            return return_value;
        }
        
        [JSFunctionAttribute(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, VsaEngine v, string varLinkName)
        {
            ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((StackFrame)(parentScope)).localVars;
            EDV.EDVInterfaces.IVariable return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            parentScope.GetParent();
            LateBinding toStringCall = new LateBinding("ToString");
            // The first lookup only supplies a name. Its Value is turned into a string through a
            // late-bound ToString call.
            toStringCall.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // The second lookup uses the same client and call data as the first, so both names are
            // resolved in the same context.
            return_value = EDV.EDVServer.edvServer.edvar(Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            // Writes the captured client and call data back into the enclosing frame.
            ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((StackFrame)(callerScope)).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            callerScope.GetParent();
            return return_value;
        }
        
        [JSFunctionAttribute(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine))]
        public static object EdvarValue(object @this, VsaEngine v, string varName)
        {
            ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((StackFrame)(parentScope)).localVars;
            object return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            parentScope.GetParent();
            // Reads only Value. The variable object itself is not returned to the script.
            return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            // Keeps slots 0 and 2 of the enclosing frame equal to the values read at entry.
            ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((StackFrame)(callerScope)).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            callerScope.GetParent();
            return return_value;
        }
        
        [JSFunctionAttribute(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine))]
        public static object EdvarValueSerialized(object @this, VsaEngine v, string varName)
        {
            ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((StackFrame)(parentScope)).localVars;
            object value;
            object return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            parentScope.GetParent();
            LateBinding getTypeCall = new LateBinding("GetType");
            LateBinding isArray = new LateBinding("IsArray");
            // Stores the serialized value in value, so the same object is both type-checked and
            // returned.
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeCall.obj = Convert.ToObject(value, v);
            // Calls GetType on the value through late binding, then reads the IsArray member of
            // the resulting type object.
            isArray.obj = Convert.ToObject(getTypeCall.Call(new object[0], false, false, v), v);
            // JScript truthiness of IsArray decides the branch. For example, a serialized int[]
            // gives true and the method returns DBNull.Value.
            if (Convert.ToBoolean(isArray.GetNonMissingValue(), true))
            {
                return_value = System.DBNull.Value;
            }
            else
            {
                return_value = value;
            }
            // Writes back client and call data into the enclosing frame before returning.
            ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((StackFrame)(callerScope)).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            callerScope.GetParent();
            return return_value;
        }
        
        [JSFunctionAttribute(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine))]
        public static string EdvarName(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((StackFrame)(parentScope)).localVars;
            string return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            parentScope.GetParent();
            // A non-null sender is indexed by varName. Otherwise, the server resolves the name
            // with the current client and call data.
            if (!Equality.JScriptEquals(edvSender, null))
            {
                return_value = edvSender[varName].Name;
            }
            else
            {
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            // Restores slots 0 and 2 of the enclosing frame.
            ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((StackFrame)(callerScope)).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            callerScope.GetParent();
            return return_value;
        }
        
        [JSFunctionAttribute(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, VsaEngine v, object source, string newName)
        {
            ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((StackFrame)(parentScope)).localVars;
            EDV.EDVInterfaces.IVariable return_value;
            // Reads only the client slot, since the function has no edvJSData in its declared
            // locals.
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            parentScope.GetParent();
            // A missing second argument reaches here as null and selects the plain FromModel
            // result, with no cloning.
            if ((newName == null))
            {
                return_value = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                return_value = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            // Writes back only slot 0, the one enclosing value this helper captured.
            ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((StackFrame)(callerScope)).localVars;
            callerLocals[0] = edvClient;
            callerScope.GetParent();
            return return_value;
        }
        
        [JSFunctionAttribute(((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasEngine))]
        public static object EdvCode(object @this, VsaEngine v, object pvar, object args)
        {
            ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((StackFrame)(parentScope)).localVars;
            object return_value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            parentScope.GetParent();
            // Non-null args are wrapped in a new EDVJSData for this call only. The captured
            // edvJSData is not replaced and is written back unchanged below.
            return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) 
                            ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            // Copies the captured client and call data back into the enclosing frame slots.
            ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((StackFrame)(callerScope)).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            callerScope.GetParent();
            return return_value;
        }
        
        [JSFunctionAttribute((((JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested) 
                    | JSFunctionAttributeEnum.HasStackFrame) | JSFunctionAttributeEnum.HasEngine))]
        public static void EdvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject)
        {
            object msg = null;
            object return_value = null;
            // Unlike the other helpers, this one has its own stack frame on top. Its parent is the
            // enclosing frame that supplies edvJSData.
            ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)(parentScope)).localVars[2]));
            parentScope.GetParent();
            // Uses debug id 0 when edvJSData compares equal to DBNull.Value. When thisObject is
            // null or DBNull.Value, the function's own this is reported instead.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Equality.JScriptEquals(edvJSData, System.DBNull.Value) 
                            ? edvJSData.edvDebugId : 0L), line, localValues, (!(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) 
                                ? thisObject : @this))) != null)
            {
                try
                {
                    // Before evaluating, pushes edvJSData into the enclosing frame and every local
                    // into this function's frame, so the evaluated text can read the current
                    // values by name.
                    ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
                    ((StackFrame)(outerScope)).localVars[2] = edvJSData;
                    outerScope.GetParent();
                    object[] locals = ((StackFrame)(v.ScriptObjectStackTop())).localVars;
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = msg;
                    locals[5] = return_value;
                    locals[6] = edvJSData;
                    // Evaluates the text against the engine. It may assign to any of these locals,
                    // which is why they are all read back below.
                    object evaluated = Eval.JScriptEvaluate(toEval, v);
                    // Reloads edvJSData from the enclosing frame first. The later read of slot 6
                    // then overrides it with this function's own copy.
                    outerScope = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)(outerScope)).localVars[2]));
                    outerScope.GetParent();
                    locals = ((StackFrame)(v.ScriptObjectStackTop())).localVars;
                    // Coerces slot 0 back to Int32, because evaluated code may have stored a
                    // non-integer value in line.
                    line = ((int)(Convert.Coerce2(locals[0], TypeCode.Int32, false)));
                    localValues = locals[1];
                    thisObject = locals[2];
                    toEval = Convert.ToString(locals[3], true);
                    msg = locals[4];
                    return_value = locals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(locals[6]));
                    // Replaces any assignment the evaluated code made to localValues with the
                    // evaluation result. That result is what the next Pause call receives.
                    localValues = evaluated;
                }
                catch (System.Exception exception)
                {
                    // Converts the exception to its JScript value. For example, a thrown "x"
                    // becomes "Error : x", which is passed to Pause on the next pass of the loop.
                    msg = Try.JScriptExceptionValue(exception, v);
                    localValues = ("Error : " + Convert.ToString(msg, true));
                }
            }
            // After Pause returns null, writes the final edvJSData into the enclosing frame and
            // all seven locals into this function's frame. Both frames then match the values at
            // exit.
            ScriptObject callerScope = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)(callerScope)).localVars[2] = edvJSData;
            callerScope.GetParent();
            object[] frameLocals = ((StackFrame)(v.ScriptObjectStackTop())).localVars;
            frameLocals[0] = line;
            frameLocals[1] = localValues;
            frameLocals[2] = thisObject;
            frameLocals[3] = toEval;
            frameLocals[4] = msg;
            frameLocals[5] = return_value;
            frameLocals[6] = edvJSData;
        }
    }
}
