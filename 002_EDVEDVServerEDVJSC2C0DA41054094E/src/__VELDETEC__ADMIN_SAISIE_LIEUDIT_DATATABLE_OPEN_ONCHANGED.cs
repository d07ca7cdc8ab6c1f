/*
 * Runs a script reaction for a variable: while the OPEN variable is changing, it sets ROW to -1,
 * copies SEARCH.ID into ROW.ID, sets SEARCH to true, and sets ROW to 0 if ROW still reads -1
 * afterwards. The constructor binds an instance to an EDVServer Variable. ValueFromScript pushes a
 * 15-slot JScript stack frame, declares helper script functions backed by the static Edv* methods,
 * and reaches each variable by calling the edvar helper through CallEdvar. The static helpers read
 * the client and script data from slots 0 and 2 of the parent frame and write them back when done.
 * A local array and that frame are copied into each other around every helper call so both hold
 * the same values.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using System.Runtime.CompilerServices;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using Convert = Microsoft.JScript.Convert;

    /// <summary>
    /// Instances derive from JSCVariable and, once built with a variable, are reachable from it
    /// through its jscObject.
    /// </summary>
    [Serializable]
    public class __VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_OPEN_ONCHANGED : JSCVariable
    {
		/// <summary>
		/// Script text that ValueFromScript carries out statement by statement. Each step there is
		/// preceded by a comment quoting the matching statement, so a change to this text needs the
		/// same change in that method.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.OPEN\").Changing) {\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW\").Value = -1;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.ID\").Value = edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.SEARCH.ID\").Value;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.SEARCH\").Value = true;\r\n\tif(edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW\").Value == -1) edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW\").Value = 0;\r\n}\r\n";
		public const double _edvjsc_time = 1833186701665852000000.0;
		public static int _edvjsc_line = 22413;

		
		private void een()
        {
        }
        
		/// <summary>
		/// With a null v the constructor returns after storing null in base.me. Otherwise it stores
		/// v and registers this instance as the variable's jscObject.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_OPEN_ONCHANGED(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            this.een();
			// Assigns and tests in one expression, so base.me is always set, but jscObject is only
			// set when v is not null.
			if(null == (base.me = v)) return;
            base.me.jscObject = this;
        }

        /// <summary>
        /// Gets its result by running the whole script inside one pushed stack frame and returning
        /// slot 14, the "return value" local. The script never assigns that slot, so it holds
        /// whatever the last CallEdvar read back from the frame, or null.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            VsaEngine engine = ((INeedEngine) this).GetEngine();
            // Frame layout that every other method relies on: 0 client, 1 sender, 2 script data, 3
            // to 11 the nine helper functions, 12 session, 13 arguments, 14 return value. The
            // helpers read client and data from slots 0 and 2 of their parent frame, so these
            // indexes must not move.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] { new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("session", typeof(object).TypeHandle, 12), new JSLocalField("arguments", typeof(object).TypeHandle, 13), new JSLocalField("return value", typeof(object).TypeHandle, 14) }, engine);

            // Mirrors the frame's 15 slots and is copied into it before each helper call and once
            // more at the end.
            object[] locals = new object[15];
            // The try makes sure the frame pushed above is popped even when a helper or a property
            // access throws.
            try
            {
                // edvcodelinked reads the variable named by pvarlink, converts its value to a
                // string, appends psubvar and runs edvcode on the result. For example, if that
                // variable holds ".X" and psubvar is ".Y", the code run is ".X.Y". Its body is
                // EdvCodeLinked.
                ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] { new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar is the only helper the script body calls, always with the name alone. With
                // a sender it looks varName up as an indexed child of that sender. Without one it
                // asks edvServer, using the current client and script data.
                ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvar", "EdvVar", new string[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarlinked takes one step of indirection. The named variable's value, turned
                // into a string, is used as the name of the variable returned.
                ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] { "varLinkName" }, new JSLocalField[] { new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarvalue returns the Value of the named variable straight from edvServer,
                // ignoring any sender.
                ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarvalue", "EdvVarValue", new string[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // edvarvalueserialized returns ValueSerialized unless its runtime type is an
                // array. In that case the script text returns null, while the static body
                // EdvVarValueSerialized returns DBNull.Value.
                ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // edvarname follows the same sender-or-server lookup as edvar, but returns the
                // variable's Name.
                ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarname", "EdvVarName", new string[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // edvnew builds a variable from a model. When newName is given, it is cloned under
                // that name through the client. Its frame declares the client but not the script
                // data.
                ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvnew", "EdvNew", new string[] { "source", "newName" }, new JSLocalField[] { new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // edvcode passes the current script data when args is undefined. Otherwise it
                // wraps args in a new EDVJSData.
                ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvcode", "EdvCode", new string[] { "pvar", "args" }, new JSLocalField[] { new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // edvDebugPause loops on EDVDebug.Pause, evaluating each string it returns and
                // passing the result back as localValues, until Pause returns null. The script
                // body never calls it.
                ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject" }, new JSLocalField[] { new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:303", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // Each property access gets its own LateBinding. Its obj is set to the fetched
                // variable just before the value is read or written.
                LateBinding openChanging = new LateBinding("Changing");
                LateBinding rowValue = new LateBinding("Value");
                LateBinding rowIdValue = new LateBinding("Value");
                LateBinding searchIdValue = new LateBinding("Value");
                LateBinding searchValue = new LateBinding("Value");
                LateBinding rowCheckValue = new LateBinding("Value");
                // Uses JScript loose equality (==), so the check below can match a stored value
                // that is not a number, such as the string "-1".
                Equality equality = new Equality((int)JSToken.Equal);
                LateBinding rowResetValue = new LateBinding("Value");

                // Fills the slots in the order declared in the frame above; session and arguments
                // are null when the client or data is null.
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
                locals[12] = ((null != edvClient) ? edvClient.jsObject : null);
                locals[13] = ((null != edvJSData) ? edvJSData.Arguments : null);
                locals[14] = null;

                //edvar(".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.OPEN").Changing
                openChanging.obj = Convert.ToObject(this.CallEdvar(edvar, locals, ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.OPEN"), engine);
                // The value is converted with JScript truthiness. When Changing is false, no
                // variable is touched and the method only copies the locals back and pops the
                // frame.
                if (Convert.ToBoolean(openChanging.GetNonMissingValue(), true))
                {
                    //edvar(".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW").Value = -1
                    rowValue.obj = Convert.ToObject(this.CallEdvar(edvar, locals, ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW"), engine);
                    // Writes -1 before SEARCH is set, so the check at the end can tell whether ROW
                    // still holds this value.
                    rowValue.SetValue(-1);

                    //edvar(".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.ID").Value = edvar(".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.SEARCH.ID").Value
                    rowIdValue.obj = Convert.ToObject(this.CallEdvar(edvar, locals, ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.ID"), engine);
                    // Fetches SEARCH.ID after ROW.ID has been fetched, keeping the script's
                    // left-to-right order; only then is the value read and copied.
                    searchIdValue.obj = Convert.ToObject(this.CallEdvar(edvar, locals, ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.SEARCH.ID"), engine);
                    // Copies the value as read, with no conversion. A missing value is resolved by
                    // GetNonMissingValue rather than written as a missing marker.
                    rowIdValue.SetValue(searchIdValue.GetNonMissingValue());

                    //edvar(".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.SEARCH").Value = true
                    searchValue.obj = Convert.ToObject(this.CallEdvar(edvar, locals, ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.SEARCH"), engine);
                    // Sets SEARCH to true only after ROW and ROW.ID have been updated, so anything
                    // that reads them once SEARCH is set sees the new values.
                    searchValue.SetValue(true);

                    //if(edvar(".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW").Value == -1) edvar(".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW").Value = 0
                    rowCheckValue.obj = Convert.ToObject(this.CallEdvar(edvar, locals, ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW"), engine);
                    // ROW is read again rather than assumed. If it reads -1 it becomes 0; any
                    // other value, for example 3, is left as it is.
                    if (equality.EvaluateEquality(rowCheckValue.GetNonMissingValue(), -1))
                    {
                        // ROW is fetched through edvar once more for the write, instead of reusing
                        // the binding used for the check.
                        rowResetValue.obj = Convert.ToObject(this.CallEdvar(edvar, locals, ".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW"), engine);
                        rowResetValue.SetValue(0);
                    }
                }

                // Copies the final locals into the frame before it is popped, so the frame holds
                // the same values as the array.
                Array.Copy(locals, ((StackFrame) engine.ScriptObjectStackTop()).localVars, locals.Length);
            }
            finally
            {
                // Pops the frame pushed at the start, whether the body finished or threw.
                engine.PopScriptObject();
            }
            // Returns slot 14 after the frame is gone; the array still holds the value.
            return locals[14];
        }

        /// <summary>
        /// Calls the edvar script function with a single name and keeps the locals and frame in
        /// step around the call. Slots 0, 1, 2, 12, 13 and 14 are read back after the call; slots 3
        /// to 11 hold the helper functions and are not read back.
        /// </summary>
        private object CallEdvar(ScriptFunction edvar, object[] locals, string varName)
        {
            VsaEngine engine = ((INeedEngine) this).GetEngine();
            // Pushes the current locals into the frame first, because EdvVar reads the client and
            // data from the frame, not from this array.
            Array.Copy(locals, ((StackFrame) engine.ScriptObjectStackTop()).localVars, locals.Length);
            // Invokes the function late-bound with the frame's default this object. No sender is
            // passed, so EdvVar looks the name up through edvServer.
            object result = LateBinding.CallValue(((IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] { varName }, false, false, engine);
            // Reads the frame back after the call, since the helper writes slots 0 and 2 through
            // StoreParentLocals.
            object[] frame = ((StackFrame) engine.ScriptObjectStackTop()).localVars;
            locals[0] = (EDV.EDVServer.Client) frame[0];
            locals[1] = (EDV.EDVServer.Variable) frame[1];
            locals[2] = (EDV.EDVServer.EDVJSData) frame[2];
            locals[12] = frame[12];
            locals[13] = frame[13];
            locals[14] = frame[14];
            return result;
        }

        /// <summary>
        /// Writes the client and script data back into slots 0 and 2 of the parent of the top
        /// script object. That is the same frame each helper read them from, so it keeps them in
        /// place for the next call.
        /// </summary>
        private static void StoreParentLocals(VsaEngine v, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
        {
            object[] localvars = ((StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
            localvars[0] = edvClient;
            localvars[2] = edvJSData;
        }

        /// <summary>
        /// Reads the client and data from the parent frame and converts the linked variable's Value
        /// to a string by a late-bound ToString call. It appends psubvar, runs edvServer.edvcode on
        /// the combined name, then stores the client and data back.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar)
        {
            object[] localvars = ((StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localvars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localvars[2];
            LateBinding toString = new LateBinding("ToString");
            // ToString is called late-bound on whatever object Value holds, so it works for any
            // value type.
            toString.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // Concatenation happens after the explicit string conversion; a null psubvar joins as
            // an empty string under C# concatenation.
            object result = EDV.EDVServer.edvServer.edvcode(Convert.ToString(toString.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
            StoreParentLocals(v, edvClient, edvJSData);
            return result;
        }

        /// <summary>
        /// Looks the name up as a child of edvSender when one is given. With a null sender it asks
        /// edvServer with the parent frame's client and data.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] localvars = ((StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localvars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localvars[2];
            EDV.EDVInterfaces.IVariable result;
            if (edvSender != null)
            {
                result = edvSender[varName];
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            StoreParentLocals(v, edvClient, edvJSData);
            return result;
        }

        /// <summary>
        /// Two lookups: the first variable's Value, converted to a string, names the variable that
        /// is returned.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, VsaEngine v, string varLinkName)
        {
            object[] localvars = ((StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localvars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localvars[2];
            LateBinding toString = new LateBinding("ToString");
            toString.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Convert.ToString(toString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            StoreParentLocals(v, edvClient, edvJSData);
            return result;
        }

        /// <summary>
        /// Returns Value directly, with no sender branch, unlike EdvVar.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, VsaEngine v, string varName)
        {
            object[] localvars = ((StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localvars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localvars[2];
            object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            StoreParentLocals(v, edvClient, edvJSData);
            return result;
        }

        /// <summary>
        /// Reads ValueSerialized once and checks GetType().IsArray late-bound on it. When that is
        /// true it returns DBNull.Value; otherwise it returns the value unchanged.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, VsaEngine v, string varName)
        {
            object[] localvars = ((StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localvars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localvars[2];
            LateBinding getType = new LateBinding("GetType");
            LateBinding isArray = new LateBinding("IsArray");
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getType.obj = Convert.ToObject(value, v);
            isArray.obj = Convert.ToObject(getType.Call(new object[0], false, false, v), v);
            // IsArray is converted with JScript truthiness before choosing between DBNull.Value
            // and the value.
            object ret = Convert.ToBoolean(isArray.GetNonMissingValue(), true) ? System.DBNull.Value : value;
            StoreParentLocals(v, edvClient, edvJSData);
            return ret;
        }

        /// <summary>
        /// Follows the same sender-or-server branch as EdvVar, but returns the Name of the variable
        /// found.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] localvars = ((StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localvars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localvars[2];
            string result;
            if (edvSender != null)
            {
                result = edvSender[varName].Name;
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            StoreParentLocals(v, edvClient, edvJSData);
            return result;
        }

        /// <summary>
        /// Only the client is read from the parent frame. FromModel builds the variable, and with a
        /// non-null newName the client clones it under that name. Only slot 0 is written back.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, VsaEngine v, object source, string newName)
        {
            object[] localvars = ((StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localvars[0];
            EDV.EDVInterfaces.IVariable result;
            if (newName == null)
            {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            ((StackFrame) v.ScriptObjectStackTop().GetParent()).localVars[0] = edvClient;
            return result;
        }

        /// <summary>
        /// A null args keeps the caller's script data; any other args is wrapped in a new EDVJSData
        /// for this call alone.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, VsaEngine v, object pvar, object args)
        {
            object[] localvars = ((StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localvars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localvars[2];
            object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDV.EDVServer.EDVJSData(args));
            StoreParentLocals(v, edvClient, edvJSData);
            return result;
        }

        /// <summary>
        /// Loops while EDVDebug.Pause returns text to evaluate. It passes the debug id (0 when
        /// there is no script data), the line, the last result, and thisObject or, when that is
        /// null or DBNull, the function's own this.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject)
        {
            object msg = null;
            object returnValue = null;
            string toEval;
            // The script data comes from slot 2 of the parent frame; it is written back there
            // before each evaluation and after the loop.
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ((StackFrame) v.ScriptObjectStackTop().GetParent()).localVars[2];
            object[] localvars;
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((null != edvJSData) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
            {
                try
                {
                    ((StackFrame) v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
                    // Copies the function's variables into its own frame slots 0 to 6 before
                    // evaluating, so the evaluated text can read and assign them by name.
                    localvars = ((StackFrame) v.ScriptObjectStackTop()).localVars;
                    localvars[0] = line;
                    localvars[1] = localValues;
                    localvars[2] = thisObject;
                    localvars[3] = toEval;
                    localvars[4] = msg;
                    localvars[5] = returnValue;
                    localvars[6] = edvJSData;
                    // Evaluates the returned text in the engine, inside this function's frame.
                    object evaluated = Eval.JScriptEvaluate(toEval, v);

                    // Reads the variables back after evaluation. An assignment such as line = 5 in
                    // the text carries over to the next Pause call.
                    edvJSData = (EDV.EDVServer.EDVJSData) ((StackFrame) v.ScriptObjectStackTop().GetParent()).localVars[2];
                    localvars = ((StackFrame) v.ScriptObjectStackTop()).localVars;
                    line = (int) Convert.Coerce2(localvars[0], TypeCode.Int32, false);
                    localValues = localvars[1];
                    thisObject = localvars[2];
                    toEval = Convert.ToString(localvars[3], true);
                    msg = localvars[4];
                    returnValue = localvars[5];
                    edvJSData = (EDV.EDVServer.EDVJSData) localvars[6];
                    // The evaluation result replaces localValues and is shown by the next Pause
                    // call.
                    localValues = evaluated;
                }
                catch (Exception e)
                {
                    // On any exception the loop continues, and the next Pause call shows "Error :
                    // " followed by the converted exception value.
                    msg = Try.JScriptExceptionValue(e, v);
                    localValues = "Error : " + Convert.ToString(msg, true);
                }
            }
            ((StackFrame) v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
            // After the loop the final values are written to the function's frame slots, as before
            // each evaluation.
            localvars = ((StackFrame) v.ScriptObjectStackTop()).localVars;
            localvars[0] = line;
            localvars[1] = localValues;
            localvars[2] = thisObject;
            localvars[3] = toEval;
            localvars[4] = msg;
            localvars[5] = returnValue;
            localvars[6] = edvJSData;
        }

    }
}
