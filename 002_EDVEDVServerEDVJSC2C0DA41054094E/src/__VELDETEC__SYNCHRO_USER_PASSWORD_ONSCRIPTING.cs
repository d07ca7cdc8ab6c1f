/*
 * Runs the script attached to one server variable. On each ValueFromScript call it looks up the
 * variable named ".{VELDETEC}.SYNCHRO.USER.PASSWORD.ONSCRIPTING", reads its Scripting property and
 * branches on it with an empty body, then returns responseData. ValueFromScript pushes a JScript
 * stack frame with 15 localVars slots, in a fixed order: client, sender, call data, nine helper
 * functions, session, arguments and return value. The static Edv* methods back those helpers: each
 * reads edvClient from slot 0 and edvJSData from slot 2 of the caller's frame, calls edvServer,
 * and writes the slots back. ValueFromScript therefore copies its locals into the frame before
 * each script call, copies them out afterwards, and pops the frame in a finally block.
 */
using System;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using Microsoft.JScript;

    /// <summary>
    /// Script-backed wrapper for a single server variable. An instance is linked to its Variable
    /// through base.me and Variable.jscObject, and the static helpers below are bound to it as
    /// nested JScript functions.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__SYNCHRO_USER_PASSWORD_ONSCRIPTING : JSCVariable
    {
        /// <summary>
        /// Holds the script text this class runs. It is set once in the static constructor.
        /// </summary>
        public static System.Object _edvjsc_source;
        public const double _edvjsc_time = 1.8331867016686388e+21;
        public static int _edvjsc_line;
        static __VELDETEC__SYNCHRO_USER_PASSWORD_ONSCRIPTING()
        {
            // The script checks the Scripting property of the variable it wraps and has an empty
            // body. ValueFromScript follows this same test, so the two must be changed together.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.SYNCHRO.USER.PASSWORD.ONSCRIPTING\").Scripting) {\r\n\r\n}\r\n";
            _edvjsc_line = 44820;
        }
        private void InitializeFields()
        {
        }

        /// <summary>
        /// Links the wrapper and the variable both ways: base.me points to v, and v.jscObject
        /// points back to this instance. When v compares equal to DBNull.Value under JScript
        /// equality, the constructor returns before the back link is set, so no variable refers to
        /// this object.
        /// </summary>
        public __VELDETEC__SYNCHRO_USER_PASSWORD_ONSCRIPTING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            InitializeFields();
            // The assignment to base.me happens inside the test, so base.me is set even on the
            // early-return path.
            if (Microsoft.JScript.Equality.JScriptEquals(base.me = v, System.DBNull.Value))
            {
                return;
            }
            base.me.jscObject = this;
        }

        /// <summary>
        /// Runs the variable's script for one request and returns whatever ends up in the "return
        /// value" slot. The JScript helper functions are declared on each call and stored in the
        /// pushed frame, so nested helpers can reach edvClient and edvJSData only through that
        /// frame's localVars.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // The slot order declared here (0 edvClient, 1 edvSender, 2 edvJSData, 3–11 helpers,
            // 12 session, 13 arguments, 14 return value) is the contract every helper relies on.
            // For example, EdvVar reads outerVars[0] and outerVars[2]. Reordering or inserting a
            // field would make the helpers cast the wrong objects.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 14)
                    }
                , ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
            // Starts as null. Nothing in the shown script body assigns a result, so null is what
            // the caller receives unless slot 14 changes.
            System.Object responseData = null;
            try
            {
                // Declares the script function edvcodelinked and binds it to the static
                // EdvCodeLinked. The parameter list and the local-field list must match that
                // method's signature and the slots it reads. The source string is the script text
                // of the function.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_USER_PASSWORD_ONSCRIPTING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new System.String[] {
                        "pvarlink", "psubvar"
                    }
                , new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                            }
                    , false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvar, backed by EdvVar. It takes a name and an optional sender
                // variable, and it is the function the script body calls to get the wrapped
                // variable.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_USER_PASSWORD_ONSCRIPTING).TypeHandle, "edvar", "EdvVar", new System.String[] {
                        "varName", "edvSender"
                    }
                , new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                            }
                    , false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvarlinked, backed by EdvVarLinked. It resolves a variable whose value
                // is itself the name of another variable.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_USER_PASSWORD_ONSCRIPTING).TypeHandle, "edvarlinked", "EdvVarLinked", new System.String[] {
                        "varLinkName"
                    }
                , new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
                            }
                    , false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvarvalue, backed by EdvVarValue. It returns only the Value of the
                // named variable.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_USER_PASSWORD_ONSCRIPTING).TypeHandle, "edvarvalue", "EdvVarValue", new System.String[] {
                        "varName"
                    }
                , new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
                            }
                    , false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvarvalueserialized, backed by EdvVarValueSerialized. Its extra
                // "value" local matches the temporary in the script source.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_USER_PASSWORD_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new System.String[] {
                        "varName"
                    }
                , new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                            }
                    , false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvarname, backed by EdvVarName. It returns the Name of the resolved
                // variable.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_USER_PASSWORD_ONSCRIPTING).TypeHandle, "edvarname", "EdvVarName", new System.String[] {
                        "varName", "edvSender"
                    }
                , new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                            }
                    , false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvnew, backed by EdvNew. Its local fields include edvClient but not
                // edvJSData, which matches EdvNew reading only slot 0.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_USER_PASSWORD_ONSCRIPTING).TypeHandle, "edvnew", "EdvNew", new System.String[] {
                        "source", "newName"
                    }
                , new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
                            }
                    , false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvcode, backed by EdvCode. It runs server code for pvar and, when args
                // is supplied, passes a fresh EDVJSData built from args.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_USER_PASSWORD_ONSCRIPTING).TypeHandle, "edvcode", "EdvCode", new System.String[] {
                        "pvar", "args"
                    }
                , new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                            }
                    , false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Declares edvDebugPause, backed by EdvDebugPause. The true flag here gives it its
                // own stack frame, because its eval loop needs local slots of its own (line,
                // localValues, thisObject, toEval, msg, return value, edvJSData).
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_USER_PASSWORD_ONSCRIPTING).TypeHandle, "edvDebugPause", "EdvDebugPause", new System.String[] {
                        "line", "localValues", "thisObject"
                    }
                , new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:595", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
                            }
                    , true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // A late-bound lookup of the member "Scripting". Its target object is filled in
                // only after the variable has been fetched.
                LateBinding Scripting = new LateBinding("Scripting");
                // Session exposes the client's jsObject to the script. It is null when edvClient
                // compares equal to DBNull.Value.
                System.Object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? ((object)(edvClient).jsObject) : null;
                // Same pattern as session: the call's Arguments, or null when no call data is
                // present.
                System.Object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? ((object)(edvJSData).Arguments) : null;
                // onscripting and scriptingTarget both refer to the same LateBinding. Setting
                // scriptingTarget.obj later is what lets onscripting read Scripting from the
                // fetched variable.
                LateBinding onscripting = Scripting;
                LateBinding scriptingTarget = Scripting;
                // The frame pushed at the start of this method is now the stack top. Its slots are
                // filled before calling edvar so that EdvVar finds current values.
                object[] localVars = ((Microsoft.JScript.StackFrame)((object)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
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
                localVars[14] = responseData;
                // Calls edvar with only the variable name. The sender argument is absent, so
                // EdvVar is expected to take its server-lookup path through edvServer.edvar with
                // this frame's client and call data.
                object scriptedVariable = LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((object)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[] {
".{VELDETEC}.SYNCHRO.USER.PASSWORD.ONSCRIPTING"
                        }
                    , false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Reads the slots back because the helper just called writes slots 0 and 2. Locals
                // held outside the frame would otherwise go stale.
                object[] storedVars = ((Microsoft.JScript.StackFrame)((object)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                edvClient = ((EDV.EDVServer.Client)(storedVars[0]));
                edvSender = ((EDV.EDVServer.Variable)(storedVars[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(storedVars[2]));
                session = storedVars[12];
                arguments = storedVars[13];
                responseData = storedVars[14];
                // Points the shared Scripting binding at the fetched variable, converted to a
                // JScript object.
                scriptingTarget.obj = Microsoft.JScript.Convert.ToObject(scriptedVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                // Reads the Scripting property and converts it with JScript truthiness: a missing
                // value, null, 0 or an empty string give false. Either outcome runs no statements.
                if (Microsoft.JScript.Convert.ToBoolean(onscripting.GetNonMissingValue(), true))
                {

                }
                // Writes the locals back before the frame is popped, mirroring the fill before the
                // edvar call.
                object[] finalVars = ((Microsoft.JScript.StackFrame)((object)((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
                finalVars[0] = edvClient;
                finalVars[1] = edvSender;
                finalVars[2] = edvJSData;
                finalVars[3] = edvcodelinked;
                finalVars[4] = edvar;
                finalVars[5] = edvarlinked;
                finalVars[6] = edvarvalue;
                finalVars[7] = edvarvalueserialized;
                finalVars[8] = edvarname;
                finalVars[9] = edvnew;
                finalVars[10] = edvcode;
                finalVars[11] = edvDebugPause;
                finalVars[12] = session;
                finalVars[13] = arguments;
                finalVars[14] = responseData;
            }
            finally
            {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // Returns the value read from slot 14. None of the shown helpers write that slot, so
            // it stays null.
            return responseData;
        }
        /// <summary>
        /// Backs edvcodelinked. It reads the value of variable pvarlink, converts it with a
        /// late-bound ToString, appends psubvar, and runs edvServer.edvcode on the combined string.
        /// For example, if pvarlink's value is "X.Y" and psubvar is ".Z", the code for "X.Y.Z"
        /// runs.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
        {
            // The stack top is this helper's own scope, so its parent is the ValueFromScript frame
            // that holds the shared slots.
            Microsoft.JScript.ScriptObject environment = v.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((Microsoft.JScript.StackFrame)((object)environment)).localVars;
            System.Object responseData;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerVars[2]));
            environment.GetParent();
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            // The variable's Value may be any type. Binding ToString late lets JScript choose the
            // conversion, and the result is then forced to a string before the concatenation.
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            responseData = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringCall.Call(new System.Object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
            // Writes edvClient and edvJSData back into slots 0 and 2 of the caller's frame so that
            // ValueFromScript sees them when it reads the slots again.
            Microsoft.JScript.ScriptObject caller = v.ScriptObjectStackTop().GetParent();
            object[] callerVars = ((Microsoft.JScript.StackFrame)((object)caller)).localVars;
            callerVars[0] = edvClient;
            callerVars[2] = edvJSData;
            caller.GetParent();
            return responseData;
        }
        /// <summary>
        /// Backs edvar. With a sender, it indexes the sender by varName. Otherwise it asks
        /// edvServer.edvar to resolve varName using the client and call data taken from the
        /// caller's frame.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject environment = v.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((Microsoft.JScript.StackFrame)((object)environment)).localVars;
            EDV.EDVInterfaces.IVariable responseData;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerVars[2]));
            environment.GetParent();
            // JScript equality treats both null and undefined as equal to null, so an omitted
            // sender also takes the server path.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                responseData = edvSender[varName];
            }
            else
            {
                responseData = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject caller = v.ScriptObjectStackTop().GetParent();
            object[] callerVars = ((Microsoft.JScript.StackFrame)((object)caller)).localVars;
            callerVars[0] = edvClient;
            callerVars[2] = edvJSData;
            caller.GetParent();
            return responseData;
        }
        /// <summary>
        /// Backs edvarlinked, which resolves through two lookups. First it reads varLinkName's
        /// Value, and then it resolves that value, as a string, as a variable name. For example, if
        /// "L" holds "A.B", the result is variable "A.B".
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
        {
            Microsoft.JScript.ScriptObject environment = v.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((Microsoft.JScript.StackFrame)((object)environment)).localVars;
            EDV.EDVInterfaces.IVariable responseData;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerVars[2]));
            environment.GetParent();
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            // If the first lookup's Value is not a name, the second lookup receives whatever
            // ToString produces.
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            responseData = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new System.Object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject caller = v.ScriptObjectStackTop().GetParent();
            object[] callerVars = ((Microsoft.JScript.StackFrame)((object)caller)).localVars;
            callerVars[0] = edvClient;
            callerVars[2] = edvJSData;
            caller.GetParent();
            return responseData;
        }
        /// <summary>
        /// Backs edvarvalue. It resolves varName through edvServer.edvar and returns only its
        /// Value.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvVarValue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
        {
            Microsoft.JScript.ScriptObject environment = v.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((Microsoft.JScript.StackFrame)((object)environment)).localVars;
            System.Object responseData;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerVars[2]));
            environment.GetParent();
            responseData = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject caller = v.ScriptObjectStackTop().GetParent();
            object[] callerVars = ((Microsoft.JScript.StackFrame)((object)caller)).localVars;
            callerVars[0] = edvClient;
            callerVars[2] = edvJSData;
            caller.GetParent();
            return responseData;
        }
        /// <summary>
        /// Backs edvarvalueserialized. It returns the variable's ValueSerialized unless that
        /// value's runtime type is an array, in which case it returns DBNull.Value, JScript's null.
        /// For example, a byte[] becomes null, while a string is returned as is.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvVarValueSerialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
        {
            Microsoft.JScript.ScriptObject environment = v.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((Microsoft.JScript.StackFrame)((object)environment)).localVars;
            System.Object responseData;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerVars[2]));
            environment.GetParent();
            // GetType and IsArray are both called late-bound, so the check follows the script text
            // value.GetType().IsArray.
            Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayProperty = new Microsoft.JScript.LateBinding("IsArray");
            responseData = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeCall.obj = Microsoft.JScript.Convert.ToObject(responseData, v);
            isArrayProperty.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new System.Object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(isArrayProperty.GetNonMissingValue(), true))
            {
                // DBNull.Value stands for the script's null return.
                responseData = System.DBNull.Value;
            }
            Microsoft.JScript.ScriptObject caller = v.ScriptObjectStackTop().GetParent();
            object[] callerVars = ((Microsoft.JScript.StackFrame)((object)caller)).localVars;
            callerVars[0] = edvClient;
            callerVars[2] = edvJSData;
            caller.GetParent();
            return responseData;
        }
        /// <summary>
        /// Backs edvarname. It resolves the variable the same way EdvVar does, with sender indexing
        /// or a server lookup, and returns its Name.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static System.String EdvVarName(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject environment = v.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((Microsoft.JScript.StackFrame)((object)environment)).localVars;
            System.String responseData;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerVars[2]));
            environment.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
            {
                responseData = edvSender[varName].Name;
            }
            else
            {
                responseData = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject caller = v.ScriptObjectStackTop().GetParent();
            object[] callerVars = ((Microsoft.JScript.StackFrame)((object)caller)).localVars;
            callerVars[0] = edvClient;
            callerVars[2] = edvJSData;
            caller.GetParent();
            return responseData;
        }
        /// <summary>
        /// Backs edvnew. It builds a variable from source with Variable.FromModel. When newName is
        /// given, it has the client clone that variable under the new name. It uses only slot 0, so
        /// only edvClient is read and written back.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
        {
            Microsoft.JScript.ScriptObject environment = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable responseData;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)((object)environment)).localVars[0]));
            environment.GetParent();
            // An omitted newName arrives as null, which selects the plain FromModel result.
            if (newName == null)
            {
                responseData = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                responseData = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject caller = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)((object)caller)).localVars[0] = edvClient;
            caller.GetParent();
            return responseData;
        }
        /// <summary>
        /// Backs edvcode. It runs edvServer.edvcode for pvar. With args null, the current call's
        /// edvJSData is passed on; otherwise a new EDVJSData wraps args, so the nested code sees
        /// those arguments instead.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
        {
            Microsoft.JScript.ScriptObject environment = v.ScriptObjectStackTop().GetParent();
            object[] outerVars = ((Microsoft.JScript.StackFrame)((object)environment)).localVars;
            System.Object responseData;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerVars[2]));
            environment.GetParent();
            responseData = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            Microsoft.JScript.ScriptObject caller = v.ScriptObjectStackTop().GetParent();
            object[] callerVars = ((Microsoft.JScript.StackFrame)((object)caller)).localVars;
            callerVars[0] = edvClient;
            callerVars[2] = edvJSData;
            caller.GetParent();
            return responseData;
        }
        /// <summary>
        /// Backs edvDebugPause. It calls EDVDebug.Pause repeatedly; each non-null string returned
        /// is evaluated in this function's scope, and the result is sent back as localValues on the
        /// next Pause. The loop ends when Pause returns null.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject)
        {
            System.Object msg = null, responseData = null;
            Microsoft.JScript.ScriptObject environment = v.ScriptObjectStackTop().GetParent();
            System.String toEval;
            // Only edvJSData, in slot 2, is taken from the caller's frame, to supply the debug id.
            // Slot 0 is not used here.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)((object)environment)).localVars[2]));
            environment.GetParent();
            // The debug id is 0 when edvJSData compares equal to DBNull.Value. When thisObject is
            // null or DBNull, this function's own @this is reported instead.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
            {
                try
                {
                    // Before the eval, the current edvJSData is pushed to the caller's frame and
                    // every local is pushed to this function's own frame. Evaluated code reads
                    // variables from those frames, not from the C# locals.
                    Microsoft.JScript.ScriptObject caller = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)((object)caller)).localVars[2] = edvJSData;
                    caller.GetParent();
                    object[] ownVars = ((Microsoft.JScript.StackFrame)((object)v.ScriptObjectStackTop())).localVars;
                    ownVars[0] = line;
                    ownVars[1] = localValues;
                    ownVars[2] = thisObject;
                    ownVars[3] = toEval;
                    ownVars[4] = msg;
                    ownVars[5] = responseData;
                    ownVars[6] = edvJSData;
                    // JScriptEvaluate runs toEval against the engine's current scope, so it can
                    // read and assign the slots just written.
                    System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    Microsoft.JScript.ScriptObject callerAfter = v.ScriptObjectStackTop().GetParent();
                    // Re-reads the caller's slot 2 and then every own slot, because the evaluated
                    // code may have assigned any of them.
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)((object)callerAfter)).localVars[2]));
                    callerAfter.GetParent();
                    object[] updatedVars = ((Microsoft.JScript.StackFrame)((object)v.ScriptObjectStackTop())).localVars;
                    line = (System.Int32)(Microsoft.JScript.Convert.Coerce2(updatedVars[0], System.TypeCode.Int32, false));
                    localValues = updatedVars[1];
                    thisObject = updatedVars[2];
                    toEval = Microsoft.JScript.Convert.ToString(updatedVars[3], true);
                    msg = updatedVars[4];
                    responseData = updatedVars[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(updatedVars[6]));
                    // The evaluation result replaces localValues even if the code assigned
                    // localValues itself. This value is what the next Pause call receives.
                    localValues = evaluated;
                }
                catch (System.Exception exception)
                {
                    // A failing eval does not end the loop. The error text, "Error : " followed by
                    // the JScript message, becomes localValues for the next Pause.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // After the loop ends, syncs edvJSData into the caller's frame and the locals into
            // this frame once more, matching the per-iteration writes.
            Microsoft.JScript.ScriptObject finalCaller = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)((object)finalCaller)).localVars[2] = edvJSData;
            finalCaller.GetParent();
            object[] finalVars = ((Microsoft.JScript.StackFrame)((object)v.ScriptObjectStackTop())).localVars;
            finalVars[0] = line;
            finalVars[1] = localValues;
            finalVars[2] = thisObject;
            finalVars[3] = toEval;
            finalVars[4] = msg;
            finalVars[5] = responseData;
            finalVars[6] = edvJSData;
        }
    }
}
