/*
 * Carries out one rule on server variables: when the variable .{VELDETEC}.GLOBAL.BACKUP.DOWORK
 * reports Changing as true, the variable .{VELDETEC}.GLOBAL.BACKUP.RUNNING gets Value true. The
 * constructor links the instance to a Variable through its jscObject field. ValueFromScript
 * applies the rule inside a JScript engine stack frame of fifteen slots, and the static methods
 * back the script functions it builds. Those methods read the client from slot 0 and the script
 * data from slot 2 of the parent frame, as far as they need them, and write those slots back
 * before returning. The frame is therefore the shared state, so ValueFromScript copies its locals
 * into it before each function call and reloads them afterwards.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    [System.Serializable()]
    public class __VELDETEC__GLOBAL_BACKUP_DOWORK_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {
       
        /// <summary>
        /// Script text of the rule that ValueFromScript applies. Nothing in this class evaluates
        /// the string, so editing it alone leaves the behaviour of ValueFromScript as it is.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.GLOBAL.BACKUP.DOWORK\").Changing){\r\n\tedvar(\".{VELDETEC}.GLOBAL.BACKUP.RUNNING\").Value = true;\r\n}\r\n";
        public const double _edvjsc_time = 1.8331867016679522E+21;
        public static int _edvjsc_line = 7459;
        private void ate() {
        }
        public __VELDETEC__GLOBAL_BACKUP_DOWORK_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.ate();
            // v is stored in me inside the comparison itself, so that store happens even when v is
            // null. Only the jscObject link below is skipped in that case.
            if (Microsoft.JScript.Equality.JScriptEquals((me = v), null)) {
                return;
            }
            // Points the Variable's jscObject at this instance once v is known not to be null
            // under JScript equality.
            me.jscObject = this;
            return;
        }
        /// <summary>
        /// HasStackFrame matches the frame this method pushes at its first step and pops in the
        /// finally block. The pop therefore also runs when a script function or late-bound call
        /// throws partway through.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Declares fifteen slots: 0–2 hold the parameters, 3–11 the nine script functions, 12
            // session, 13 arguments and 14 the return value. The static methods below read and
            // write slots 0 and 2 by number, so this order cannot change unless they change with
            // it.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 14)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            try {
                // Each script function is bound by method name to one of the static methods below,
                // here EdvCodeLinked. The string is that function's script text, and the field
                // list gives its own locals: the parameters first, then the return value, then the
                // client and script data.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_DOWORK_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new System.String[] { "pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvar is bound to EdvVar, and it is the only script function that the rule's own
                // steps call, once for each of the two variables.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_DOWORK_ONCHANGING).TypeHandle, "edvar", "EdvVar", new System.String[] { "varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_DOWORK_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new System.String[] { "varLinkName"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_DOWORK_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new System.String[] { "varName"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_DOWORK_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new System.String[] { "varName"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_DOWORK_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new System.String[] { "varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The field list for edvnew has no edvJSData entry; EdvNew likewise touches only
                // slot 0 of the caller frame.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_DOWORK_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new System.String[] { "source", "newName"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_DOWORK_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new System.String[] { "pvar", "args"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // edvDebugPause is the only function declared with true as its first flag, and its
                // method is the only one marked HasStackFrame. Its seven locals, from line to
                // edvJSData, are the slots that EdvDebugPause fills before each evaluation.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_BACKUP_DOWORK_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new System.String[] { "line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:103", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Late-bound accessors for the Changing and Value members. Their target object is
                // assigned only after the matching variable has been fetched, so they can be
                // created before either lookup.
                Microsoft.JScript.LateBinding obj4_Changing = new Microsoft.JScript.LateBinding("Changing", null);
                Microsoft.JScript.LateBinding obj5_Value = new Microsoft.JScript.LateBinding("Value", null);
                // session is the client's jsObject unless edvClient equals DBNull.Value under
                // JScript equality, in which case it is null. The next line applies the same rule
                // to edvJSData.Arguments to get arguments.
                System.Object obj1_session = ((!(Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value))) ? (edvClient.jsObject) : null);
                System.Object obj2_arguments = ((!(Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value))) ? (edvJSData.Arguments) : null);
                System.Object obj3_return_value = null;
                // The frame on top of the scope stack at this point is the one pushed at the start
                // of this method.
                System.Object[] frame_vars = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                // Array.Copy with a length of 15 writes slots 0–14 in the order of the
                // JSLocalField list above. EdvVar then finds the current client in slot 0 and the
                // current script data in slot 2.
                System.Array.Copy(new System.Object[] { edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, obj1_session, obj2_arguments, obj3_return_value }, frame_vars, 15);
                // Calls the edvar script function through late binding with only the DOWORK name,
                // using the frame's default this object. The call returns the variable object
                // whose Changing member is read below.
                System.Object changing_target = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new System.Object[] { ".{VELDETEC}.GLOBAL.BACKUP.DOWORK" }, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // The frame is read again after the call because EdvVar writes slots 0 and 2 back.
                // Without this reload, a value left there would be overwritten by the next copy
                // into the frame.
                frame_vars = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                // Only the parameters, session, arguments and return value are taken back. The
                // locals holding the nine functions are never reassigned, so slots 3–11 are not
                // reloaded.
                edvClient = ((EDV.EDVServer.Client)frame_vars[0]);
                edvSender = ((EDV.EDVServer.Variable)frame_vars[1]);
                edvJSData = ((EDV.EDVServer.EDVJSData)frame_vars[2]);
                obj1_session = frame_vars[12];
                obj2_arguments = frame_vars[13];
                obj3_return_value = frame_vars[14];
                // Convert.ToObject turns the fetched variable into an object that the late-bound
                // Changing read can work on.
                obj4_Changing.obj = Microsoft.JScript.Convert.ToObject(changing_target, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Changing is converted to a boolean by JScript rules, so a null value, zero or an
                // empty string counts as false. Any other number or a non-empty string counts as
                // true.
                if (Microsoft.JScript.Convert.ToBoolean(obj4_Changing.GetNonMissingValue(), true)) {
                    // Copies the locals into the frame again before the second edvar call, for the
                    // same reason as before the first one.
                    frame_vars = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                    System.Array.Copy(new System.Object[] { edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, obj1_session, obj2_arguments, obj3_return_value }, frame_vars, 15);
                    // Fetches the RUNNING variable. Its only use is as the target of the Value
                    // assignment below.
                    System.Object value_target = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new System.Object[] { ".{VELDETEC}.GLOBAL.BACKUP.RUNNING" }, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    frame_vars = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = ((EDV.EDVServer.Client)frame_vars[0]);
                    edvSender = ((EDV.EDVServer.Variable)frame_vars[1]);
                    edvJSData = ((EDV.EDVServer.EDVJSData)frame_vars[2]);
                    obj1_session = frame_vars[12];
                    obj2_arguments = frame_vars[13];
                    obj3_return_value = frame_vars[14];
                    obj5_Value.obj = Microsoft.JScript.Convert.ToObject(value_target, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                    // Assigns Value = true on the RUNNING variable through late binding. When
                    // DOWORK is not Changing, this step is skipped and RUNNING is left as it was.
                    obj5_Value.SetValue(true);
                }
                // Writes the final locals into the frame before the finally block pops it.
                frame_vars = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop()).localVars;
                System.Array.Copy(new System.Object[] { edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, obj1_session, obj2_arguments, obj3_return_value }, frame_vars, 15);
                // The returned value is slot 14 as last reloaded. It stays null because the rule
                // has no return statement, and EdvVar writes only slots 0 and 2.
                return obj3_return_value;
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
        }
        /// <summary>
        /// Resolves a name in two steps. It looks up the variable named pvarlink, turns its Value
        /// into a string with ToString, appends psubvar, and passes the result to edvServer.edvcode
        /// with the caller's client and script data. For example, a Value of "A.B" with psubvar
        /// ".C" runs edvcode on "A.B.C".
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar) {
            // The caller's frame is taken as the parent of the engine's current scope. Slots 0 and
            // 2 there hold the client and script data that ValueFromScript copied in before the
            // call.
            Microsoft.JScript.ScriptObject caller_stack_frame3 = ((Microsoft.JScript.Vsa.VsaEngine)v).ScriptObjectStackTop().GetParent();
            System.Object[] stack_frame191 = ((Microsoft.JScript.StackFrame)caller_stack_frame3).localVars ;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)stack_frame191[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)stack_frame191[2]);
            caller_stack_frame3.GetParent();
            Microsoft.JScript.LateBinding obj2_ToString = new Microsoft.JScript.LateBinding("ToString", null);
            // ToString is called late-bound on whatever object the Value holds. Convert.ToString
            // then makes the prefix that psubvar is appended to.
            obj2_ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            System.Object return_value = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(obj2_ToString.Call(new System.Object[] {  }, false, false, v), true) + psubvar, edvClient, edvJSData);
            // Writes the client and script data read at entry back into slots 0 and 2 of the
            // caller frame. ValueFromScript reloads those slots after each call.
            Microsoft.JScript.ScriptObject stack_frame192 = ((Microsoft.JScript.Vsa.VsaEngine)v).ScriptObjectStackTop().GetParent();
            System.Object[] stack_frame403 = ((Microsoft.JScript.StackFrame)stack_frame192).localVars;
            stack_frame403[0] = edvClient;
            stack_frame403[2] = edvJSData;
            stack_frame192.GetParent();
            return return_value;
        }
        
        /// <summary>
        /// Returns the variable for varName. When edvSender is not null under JScript equality, the
        /// variable comes from the sender's indexer; otherwise it comes from edvServer.edvar with
        /// the caller's client and script data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject caller_stack_frame3 = ((Microsoft.JScript.Vsa.VsaEngine)v).ScriptObjectStackTop().GetParent();
            System.Object[] stack_frame1 = ((Microsoft.JScript.StackFrame)caller_stack_frame3).localVars ;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)stack_frame1[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)stack_frame1[2]);
            caller_stack_frame3.GetParent();
            // Both branches restore slots 0 and 2 of the caller frame before returning.
            // ValueFromScript's reload after the call therefore gets back the client and script
            // data it passed in.
            if (!(Microsoft.JScript.Equality.JScriptEquals(edvSender, null))) {
                EDV.EDVInterfaces.IVariable return_value = edvSender[varName];
                Microsoft.JScript.ScriptObject stack_frame103 = ((Microsoft.JScript.Vsa.VsaEngine)v).ScriptObjectStackTop().GetParent();
                System.Object[] stack_frame404 = ((Microsoft.JScript.StackFrame)stack_frame103).localVars;
                stack_frame404[0] = edvClient;
                stack_frame404[2] = edvJSData;
                stack_frame103.GetParent();
                return return_value;
            }
            EDV.EDVInterfaces.IVariable return_value2 = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            Microsoft.JScript.ScriptObject stack_frame104 = ((Microsoft.JScript.Vsa.VsaEngine)v).ScriptObjectStackTop().GetParent();
            System.Object[] stack_frame405 = ((Microsoft.JScript.StackFrame)stack_frame104).localVars;
            stack_frame405[0] = edvClient;
            stack_frame405[2] = edvJSData;
            stack_frame104.GetParent();
            return return_value2;
        }
        
        /// <summary>
        /// Follows one level of indirection: the Value of the variable named varLinkName, as a
        /// string, is the name of the variable returned. For example, if that Value is ".X.Y", the
        /// result is the variable ".X.Y", looked up with the same client and script data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName) {
            Microsoft.JScript.ScriptObject caller_stack_frame3 = ((Microsoft.JScript.Vsa.VsaEngine)v).ScriptObjectStackTop().GetParent();
            System.Object[] stack_frame191 = ((Microsoft.JScript.StackFrame)caller_stack_frame3).localVars ;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)stack_frame191[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)stack_frame191[2]);
            caller_stack_frame3.GetParent();
            Microsoft.JScript.LateBinding obj2_ToString = new Microsoft.JScript.LateBinding("ToString", null);
            obj2_ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // The same client and script data serve both lookups, so the linked name is resolved
            // in the same context as the link itself.
            EDV.EDVInterfaces.IVariable return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(obj2_ToString.Call(new System.Object[] {  }, false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject stack_frame192 = ((Microsoft.JScript.Vsa.VsaEngine)v).ScriptObjectStackTop().GetParent();
            System.Object[] stack_frame403 = ((Microsoft.JScript.StackFrame)stack_frame192).localVars;
            stack_frame403[0] = edvClient;
            stack_frame403[2] = edvJSData;
            stack_frame192.GetParent();
            return return_value;
        }
        /// <summary>
        /// Returns the named variable's Value as it is, without string conversion, so the caller
        /// gets whatever object type the variable holds.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvVarValue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
            Microsoft.JScript.ScriptObject caller_stack_frame3 = ((Microsoft.JScript.Vsa.VsaEngine)v).ScriptObjectStackTop().GetParent();
            System.Object[] stack_frame1 = ((Microsoft.JScript.StackFrame)caller_stack_frame3).localVars ;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)stack_frame1[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)stack_frame1[2]);
            caller_stack_frame3.GetParent();
            // Always goes through edvServer.edvar. This function has no sender parameter, so a
            // sender-relative lookup is not possible here.
            System.Object return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject stack_frame103 = ((Microsoft.JScript.Vsa.VsaEngine)v).ScriptObjectStackTop().GetParent();
            System.Object[] stack_frame404 = ((Microsoft.JScript.StackFrame)stack_frame103).localVars;
            stack_frame404[0] = edvClient;
            stack_frame404[2] = edvJSData;
            stack_frame103.GetParent();
            return return_value;
        }
        /// <summary>
        /// Returns the named variable's ValueSerialized, except that a value whose runtime type is
        /// an array is replaced by DBNull.Value. A string, for example, comes back unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvVarValueSerialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
            Microsoft.JScript.ScriptObject caller_stack_frame3 = ((Microsoft.JScript.Vsa.VsaEngine)v).ScriptObjectStackTop().GetParent();
            System.Object[] stack_frame197 = ((Microsoft.JScript.StackFrame)caller_stack_frame3).localVars ;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)stack_frame197[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)stack_frame197[2]);
            caller_stack_frame3.GetParent();
            Microsoft.JScript.LateBinding obj2_GetType = new Microsoft.JScript.LateBinding("GetType", null);
            Microsoft.JScript.LateBinding obj4_IsArray = new Microsoft.JScript.LateBinding("IsArray", null);
            System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            obj2_GetType.obj = Microsoft.JScript.Convert.ToObject(value, v);
            obj4_IsArray.obj = Microsoft.JScript.Convert.ToObject(obj2_GetType.Call(new System.Object[] {  }, false, false, v), v);
            // The test uses the runtime type, not the contents, so an empty array is also replaced
            // by DBNull.Value. Convert.ToBoolean turns the late-bound IsArray result into the
            // condition.
            System.Object return_value = ((Microsoft.JScript.Convert.ToBoolean(obj4_IsArray.GetNonMissingValue(), true)) ? System.DBNull.Value : value);
            Microsoft.JScript.ScriptObject stack_frame191 = ((Microsoft.JScript.Vsa.VsaEngine)v).ScriptObjectStackTop().GetParent();
            System.Object[] stack_frame405 = ((Microsoft.JScript.StackFrame)stack_frame191).localVars;
            stack_frame405[0] = edvClient;
            stack_frame405[2] = edvJSData;
            stack_frame191.GetParent();
            return return_value;
        }
        /// <summary>
        /// Uses the same lookup rule as EdvVar but returns the Name of the variable found. A
        /// non-null edvSender resolves varName through its indexer; otherwise edvServer.edvar
        /// resolves it with the caller's client and script data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.String EdvVarName(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject caller_stack_frame3 = ((Microsoft.JScript.Vsa.VsaEngine)v).ScriptObjectStackTop().GetParent();
            System.Object[] stack_frame104 = ((Microsoft.JScript.StackFrame)caller_stack_frame3).localVars ;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)stack_frame104[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)stack_frame104[2]);
            caller_stack_frame3.GetParent();
            // Both branches restore slots 0 and 2 of the caller frame before returning, as in
            // EdvVar.
            if (!(Microsoft.JScript.Equality.JScriptEquals(edvSender, null))) {
                System.String return_value = edvSender[varName].Name;
                Microsoft.JScript.ScriptObject stack_frame105 = ((Microsoft.JScript.Vsa.VsaEngine)v).ScriptObjectStackTop().GetParent();
                System.Object[] stack_frame406 = ((Microsoft.JScript.StackFrame)stack_frame105).localVars;
                stack_frame406[0] = edvClient;
                stack_frame406[2] = edvJSData;
                stack_frame105.GetParent();
                return return_value;
            }
            System.String return_value2 = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            Microsoft.JScript.ScriptObject stack_frame106 = ((Microsoft.JScript.Vsa.VsaEngine)v).ScriptObjectStackTop().GetParent();
            System.Object[] stack_frame407 = ((Microsoft.JScript.StackFrame)stack_frame106).localVars;
            stack_frame407[0] = edvClient;
            stack_frame407[2] = edvJSData;
            stack_frame106.GetParent();
            return return_value2;
        }
        /// <summary>
        /// Builds a variable from source with Variable.FromModel. When newName is given, the built
        /// variable goes to the client's Clone with that name, and Clone's result is returned.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName) {
            Microsoft.JScript.ScriptObject caller_stack_frame3 = ((Microsoft.JScript.Vsa.VsaEngine)v).ScriptObjectStackTop().GetParent();
            System.Object[] stack_frame1072 = ((Microsoft.JScript.StackFrame)caller_stack_frame3).localVars ;
            // Only the client is read from slot 0 and later written back. Slot 2 of the caller
            // frame is neither read nor written here.
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)stack_frame1072[0]);
            caller_stack_frame3.GetParent();
            // With a null newName, the FromModel result is returned directly and the client is not
            // called.
            if (newName == null) {
                EDV.EDVInterfaces.IVariable return_value = EDV.EDVServer.Variable.FromModel(source);
                Microsoft.JScript.ScriptObject stack_frame601 = ((Microsoft.JScript.Vsa.VsaEngine)v).ScriptObjectStackTop().GetParent();
                System.Object[] stack_frame408 = ((Microsoft.JScript.StackFrame)stack_frame601).localVars;
                stack_frame408[0] = edvClient;
                stack_frame601.GetParent();
                return return_value;
            }
            EDV.EDVInterfaces.IVariable return_value2 = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
            Microsoft.JScript.ScriptObject stack_frame602 = ((Microsoft.JScript.Vsa.VsaEngine)v).ScriptObjectStackTop().GetParent();
            System.Object[] stack_frame409 = ((Microsoft.JScript.StackFrame)stack_frame602).localVars;
            stack_frame409[0] = edvClient;
            stack_frame602.GetParent();
            return return_value2;
        }
        /// <summary>
        /// Runs edvServer.edvcode on pvar with the caller's client. A non-null args replaces the
        /// script data with new EDVJSData(args); otherwise the caller's edvJSData is passed on.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args) {
            Microsoft.JScript.ScriptObject caller_stack_frame3 = ((Microsoft.JScript.Vsa.VsaEngine)v).ScriptObjectStackTop().GetParent();
            System.Object[] stack_frame1 = ((Microsoft.JScript.StackFrame)caller_stack_frame3).localVars ;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)stack_frame1[0]);
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)stack_frame1[2]);
            caller_stack_frame3.GetParent();
            // Only this call gets the new EDVJSData. Slot 2 of the caller frame is restored to the
            // original script data below, so later calls in the caller keep using it.
            System.Object return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? (new EDV.EDVServer.EDVJSData(args)) : (edvJSData)));
            Microsoft.JScript.ScriptObject stack_frame102 = ((Microsoft.JScript.Vsa.VsaEngine)v).ScriptObjectStackTop().GetParent();
            System.Object[] stack_frame410 = ((Microsoft.JScript.StackFrame)stack_frame102).localVars;
            stack_frame410[0] = edvClient;
            stack_frame410[2] = edvJSData;
            stack_frame102.GetParent();
            return return_value;
        }
        /// <summary>
        /// Runs a pause loop. EDVDebug.Pause gets a debug id, the line, the current local values
        /// and a this object, and each non-null string it returns is evaluated in this method's
        /// scope. The result, or an error text, becomes localValues for the next Pause call, and
        /// the loop ends only when Pause returns null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject) {
            Microsoft.JScript.ScriptObject caller_stack_frame3 = ((Microsoft.JScript.Vsa.VsaEngine)v).ScriptObjectStackTop().GetParent();
            // Only slot 2 of the caller frame is read here. The debug id comes from that script
            // data, or is 0 when it is null.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)caller_stack_frame3).localVars[2] );
            caller_stack_frame3.GetParent();
            System.String toEval;
            System.Object msg = null;
            System.Object return_value = null;
            // thisObject falls back to this method's own this argument when it is null or
            // DBNull.Value under JScript equality. For example, with no script data and no
            // thisObject, Pause gets id 0, the line, localValues and @this.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(((edvJSData != null) ? (edvJSData.edvDebugId) : (0)), line, localValues, ((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? (@this) : (thisObject)))) != null ) {
                try {
                    // Slot 2 of the caller frame is refreshed before each evaluation, so code run
                    // by the evaluation reads the current script data.
                    Microsoft.JScript.ScriptObject stack_frame193 = ((Microsoft.JScript.Vsa.VsaEngine)v).ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)stack_frame193).localVars[2] = edvJSData;
                    stack_frame193.GetParent();
                    // Copies the seven locals into this method's own frame in the order of its
                    // JSLocalField list. Evaluated code can then read and assign line,
                    // localValues, thisObject and the others by name.
                    System.Object[] own_frame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    own_frame[0] = line;
                    own_frame[1] = localValues;
                    own_frame[2] = thisObject;
                    own_frame[3] = toEval;
                    own_frame[4] = msg;
                    own_frame[5] = return_value;
                    own_frame[6] = edvJSData;
                    // Evaluates the returned text in the engine's current scope. An exception from
                    // parsing or running it is caught below, and the loop goes on to the next
                    // Pause call.
                    System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    Microsoft.JScript.ScriptObject stack_frame36 = ((Microsoft.JScript.Vsa.VsaEngine)v).ScriptObjectStackTop().GetParent();
                    // Takes the script data back from the caller frame. The own-frame value read a
                    // few steps later replaces it, so the own frame wins when the two differ.
                    edvJSData = ((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)stack_frame36).localVars[2] );
                    stack_frame36.GetParent();
                    // Reloads every local from the own frame to pick up assignments made by the
                    // evaluated code. line is coerced back to Int32.
                    own_frame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = (System.Int32)Microsoft.JScript.Convert.Coerce2(own_frame[0], System.TypeCode.Int32, false);
                    localValues = own_frame[1];
                    thisObject = own_frame[2];
                    toEval = Microsoft.JScript.Convert.ToString(own_frame[3], true);
                    msg = own_frame[4];
                    return_value = own_frame[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)own_frame[6]);
                    // The evaluation result replaces localValues even when the evaluated code
                    // assigned localValues itself. For example, evaluating "line" sends the
                    // current line number back to Pause as the new localValues.
                    localValues = evaluated;
                }
                catch(System.Exception untyped_e20) {
                    // The thrown value is converted to its script form and reported as "Error : "
                    // followed by its string. Pause receives that text as localValues on the next
                    // pass, and the other locals are not reloaded from the frame in this case.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(untyped_e20, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // After the loop, slot 2 of the caller frame receives the final script data, so the
            // caller sees any value assigned during evaluation.
            Microsoft.JScript.ScriptObject stack_frame37 = ((Microsoft.JScript.Vsa.VsaEngine)v).ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)stack_frame37).localVars[2] = edvJSData;
            stack_frame37.GetParent();
            // All seven slots of the own frame are written with the final locals. line is coerced
            // to Int32 again to match the int type declared for it.
            System.Object[] stack_frame46 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.Vsa.VsaEngine)v).ScriptObjectStackTop()).localVars;
            stack_frame46[0] = Microsoft.JScript.Convert.Coerce2(line, System.TypeCode.Int32, false);
            stack_frame46[1] = localValues;
            stack_frame46[2] = thisObject;
            stack_frame46[3] = toEval;
            stack_frame46[4] = msg;
            stack_frame46[5] = return_value;
            stack_frame46[6] = edvJSData;
            return ;
        }
    }
}
