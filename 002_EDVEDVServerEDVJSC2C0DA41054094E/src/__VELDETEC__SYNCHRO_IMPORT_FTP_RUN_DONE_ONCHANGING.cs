/*
 * Runs a short script attached to a server variable: when .{VELDETEC}.SYNCHRO.IMPORT.FTP.RUN.DONE
 * has a truthy Value, .{VELDETEC}.SYNCHRO.IMPORT.FTP.RUN.DONE.DATETIME is set to DateTime.Now. The
 * constructor attaches an instance to a Variable, and ValueFromScript runs the script body inside
 * a JScript stack frame with 15 local slots. Those slots hold the client, the sender, the script
 * data, the helper function objects, session, arguments and the return value. The static helpers
 * (edvar, edvcode and the others) reach the enclosing frame through
 * ScriptObjectStackTop().GetParent(), read edvClient from slot 0 and edvJSData from slot 2,
 * delegate to edvServer, then write both slots back. Because of that shared frame, ValueFromScript
 * copies its locals into the slots before each helper call and reloads them afterwards.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using EDV.EDVServer;
    using Microsoft.JScript;
    using System.Diagnostics;
    using EDV.EDVServer.EDVJSC;

    /// <summary>
    /// Marks instances as serializable; the static fields below belong to the type, so they are not
    /// part of an instance's serialized state.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__SYNCHRO_IMPORT_FTP_RUN_DONE_ONCHANGING : JSCVariable
    {
                    
        /// <summary>
        /// Text of the script that ValueFromScript carries out, kept as one string with its \r\n
        /// line breaks; it is assigned once by the static constructor and shared by every instance.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.8331867016681022E+21;
        /// <summary>
        /// Static and shared by every instance; its only assignment is in the static constructor.
        /// </summary>
        public static int _edvjsc_line;
        /// <summary>
        /// Runs once, before the first use of the type, so both static fields are filled before any
        /// instance is built or any helper runs.
        /// </summary>
        static __VELDETEC__SYNCHRO_IMPORT_FTP_RUN_DONE_ONCHANGING()
        {
            // The script reads the DONE variable's Value and, only when that is truthy, writes the
            // current time into the DONE.DATETIME variable; ValueFromScript follows these same
            // steps in compiled form.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.SYNCHRO.IMPORT.FTP.RUN.DONE\").Value) {\r\n\tedvar(\".{VELDETEC}.SYNCHRO.IMPORT.FTP.RUN.DONE.DATETIME\").Value = DateTime.Now;\r\n}\r\n";
            _edvjsc_line = 53872;
        }
        
        
        
        /// <summary>
        /// Has no fields to set up; the constructor calls it first, so any setup added here runs
        /// before me is assigned and before the instance is linked to its variable.
        /// </summary>
        private void InitializeFields(
                )
        {
        }
        
        /// <summary>
        /// Stores v in the inherited me field, then links the variable back to this instance so the
        /// server can reach the script through v.jscObject.
        /// </summary>
        public __VELDETEC__SYNCHRO_IMPORT_FTP_RUN_DONE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            this.InitializeFields();
            // The assignment happens inside the test, so me is set even when the method returns
            // early; the check uses JScript equality, which treats DBNull and null alike, so a
            // missing v takes the early exit.
            if (Microsoft.JScript.Equality.JScriptEquals((this.me = v), System.DBNull.Value))
            {
                // Leaves v untouched: with no variable there is nothing to link the script to.
                return;
            }
            // The back link runs only after me holds v, so anything reaching the script through
            // v.jscObject finds a fully set up instance.
            v.jscObject = this;
        }

        /// <summary>
        /// HasStackFrame tells the JScript runtime that this method pushes its own frame. It
        /// returns whatever frame slot 14 holds after the script ran, which is null unless a helper
        /// call writes that slot.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // Pushes the frame whose slot indices are a contract: the nested helpers read slot 0
            // as edvClient and slot 2 as edvJSData. Reordering these fields, or the copy blocks
            // below, would hand the helpers the wrong objects.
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
            // C# copies of frame slots 3 to 11; the function objects are built once per call
            // inside the try block and copied into the frame before each helper call.
            Microsoft.JScript.ScriptFunction edvcodelinked;
            Microsoft.JScript.ScriptFunction edvar;
            Microsoft.JScript.ScriptFunction edvarlinked;
            Microsoft.JScript.ScriptFunction edvarvalue;
            Microsoft.JScript.ScriptFunction edvarvalueserialized;
            Microsoft.JScript.ScriptFunction edvarname;
            Microsoft.JScript.ScriptFunction edvnew;
            Microsoft.JScript.ScriptFunction edvcode;
            Microsoft.JScript.ScriptFunction edvDebugPause;
            System.Object session;
            System.Object arguments;
            // Starts as null and is refreshed from slot 14 after each helper call, so the method's
            // result is whatever that slot last held.
            System.Object returnValue = null;
            // The matching finally pops the frame pushed above even when a helper throws, so the
            // engine's scope stack stays balanced for the next caller.
            try
            {
                // Builds the script-level edvcodelinked function object, bound to the static
                // method of the same name; its source text goes to the engine with the
                // declaration.
                edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_FTP_RUN_DONE_ONCHANGING).TypeHandle, "edvcodelinked", "edvcodelinked", new System.String[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Builds the edvar function object that the script calls twice below; the script
                // passes only a variable name, and the static method takes the edvServer.edvar
                // path whenever edvSender is null.
                edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_FTP_RUN_DONE_ONCHANGING).TypeHandle, "edvar", "edvar", new System.String[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Builds edvarlinked, which resolves a variable whose Value holds the name of
                // another variable and returns that second variable.
                edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_FTP_RUN_DONE_ONCHANGING).TypeHandle, "edvarlinked", "edvarlinked", new System.String[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Builds edvarvalue, which returns the Value of the named variable directly
                // instead of the variable itself.
                edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_FTP_RUN_DONE_ONCHANGING).TypeHandle, "edvarvalue", "edvarvalue", new System.String[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Builds edvarvalueserialized, which returns the variable's ValueSerialized unless
                // that value is an array; it declares an extra local, value, at index 1.
                edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_FTP_RUN_DONE_ONCHANGING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new System.String[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Builds edvarname, which returns the Name of the variable found either on
                // edvSender or through edvServer.
                edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_FTP_RUN_DONE_ONCHANGING).TypeHandle, "edvarname", "edvarname", new System.String[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Builds edvnew; its frame layout has no edvJSData slot because only the client is
                // needed to clone a model.
                edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_FTP_RUN_DONE_ONCHANGING).TypeHandle, "edvnew", "edvnew", new System.String[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Builds edvcode, which runs another variable's code with either the current
                // script data or a new EDVJSData made from args.
                edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_FTP_RUN_DONE_ONCHANGING).TypeHandle, "edvcode", "edvcode", new System.String[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Builds edvDebugPause; the true flag gives it its own stack frame with seven
                // slots, so it can run eval against its own locals.
                edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_IMPORT_FTP_RUN_DONE_ONCHANGING).TypeHandle, "edvDebugPause", "edvDebugPause", new System.String[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:708", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Two separate late-bound accessors for the property Value: one reads the DONE
                // variable, the other writes the DATETIME variable.
                Microsoft.JScript.LateBinding doneValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding dateTimeValue = new Microsoft.JScript.LateBinding("Value");
                // session becomes the client's jsObject, or null when no client was given (JScript
                // equality matches null against DBNull).
                session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null);
                // arguments becomes the script data's Arguments, or null when edvJSData is
                // missing.
                arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null);
                // doneCondition and doneTarget are the same LateBinding object, so binding the
                // target object below decides what the condition later reads.
                Microsoft.JScript.LateBinding doneCondition = doneValue;
                Microsoft.JScript.LateBinding doneTarget = doneValue;
                // Copies every local into the frame before calling edvar, because the helper reads
                // edvClient and edvJSData from these slots, not from C# variables.
                object[] beforeDoneCall = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                beforeDoneCall[0] = edvClient;
                beforeDoneCall[1] = edvSender;
                beforeDoneCall[2] = edvJSData;
                beforeDoneCall[3] = edvcodelinked;
                beforeDoneCall[4] = edvar;
                beforeDoneCall[5] = edvarlinked;
                beforeDoneCall[6] = edvarvalue;
                beforeDoneCall[7] = edvarvalueserialized;
                beforeDoneCall[8] = edvarname;
                beforeDoneCall[9] = edvnew;
                beforeDoneCall[10] = edvcode;
                beforeDoneCall[11] = edvDebugPause;
                beforeDoneCall[12] = session;
                beforeDoneCall[13] = arguments;
                beforeDoneCall[14] = returnValue;
                // Calls the edvar function object with the engine's default this and one argument,
                // the DONE variable's name, and gets back that variable.
                object doneVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.SYNCHRO.IMPORT.FTP.RUN.DONE"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Reloads slots 0 to 2 and 12 to 14, because the helper writes slots 0 and 2 back
                // and anything it changed must be seen by the following steps.
                object[] afterDoneCall = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(afterDoneCall[0]));
                edvSender = ((EDV.EDVServer.Variable)(afterDoneCall[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(afterDoneCall[2]));
                session = afterDoneCall[12];
                arguments = afterDoneCall[13];
                returnValue = afterDoneCall[14];
                // Binds the Value accessor to the DONE variable, so doneCondition now reads
                // DONE.Value.
                doneTarget.obj = Microsoft.JScript.Convert.ToObject(doneVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                // Applies JScript truthiness to DONE.Value: true, 1 or "yes" enter the branch,
                // while false, 0, "" or null skip the timestamp.
                if (Microsoft.JScript.Convert.ToBoolean(doneCondition.GetNonMissingValue(), true))
                {
                    // Same aliasing as for DONE: binding dateTimeTarget also sets the object that
                    // dateTimeSetter writes to.
                    Microsoft.JScript.LateBinding dateTimeSetter = dateTimeValue;
                    Microsoft.JScript.LateBinding dateTimeTarget = dateTimeValue;
                    // Copies the locals into the frame again before the second edvar call, so the
                    // helper sees values reloaded after the first call.
                    object[] beforeDateTimeCall = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    beforeDateTimeCall[0] = edvClient;
                    beforeDateTimeCall[1] = edvSender;
                    beforeDateTimeCall[2] = edvJSData;
                    beforeDateTimeCall[3] = edvcodelinked;
                    beforeDateTimeCall[4] = edvar;
                    beforeDateTimeCall[5] = edvarlinked;
                    beforeDateTimeCall[6] = edvarvalue;
                    beforeDateTimeCall[7] = edvarvalueserialized;
                    beforeDateTimeCall[8] = edvarname;
                    beforeDateTimeCall[9] = edvnew;
                    beforeDateTimeCall[10] = edvcode;
                    beforeDateTimeCall[11] = edvDebugPause;
                    beforeDateTimeCall[12] = session;
                    beforeDateTimeCall[13] = arguments;
                    beforeDateTimeCall[14] = returnValue;
                    // Looks up the DATETIME variable through the same edvar function object.
                    object dateTimeVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                ".{VELDETEC}.SYNCHRO.IMPORT.FTP.RUN.DONE.DATETIME"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    // Reloads the frame slots the helper may have written.
                    object[] afterDateTimeCall = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = ((EDV.EDVServer.Client)(afterDateTimeCall[0]));
                    edvSender = ((EDV.EDVServer.Variable)(afterDateTimeCall[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(afterDateTimeCall[2]));
                    session = afterDateTimeCall[12];
                    arguments = afterDateTimeCall[13];
                    returnValue = afterDateTimeCall[14];
                    // Binds the second Value accessor to the DATETIME variable.
                    dateTimeTarget.obj = Microsoft.JScript.Convert.ToObject(dateTimeVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
                    // Writes the server's local current time into DATETIME.Value; nothing is
                    // written when DONE was falsy.
                    dateTimeSetter.SetValue(System.DateTime.Now);
                }
                // Copies the final locals into the frame, so the frame reflects the end state of
                // the script up to the finally block that pops it.
                object[] finalLocals = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                finalLocals[0] = edvClient;
                finalLocals[1] = edvSender;
                finalLocals[2] = edvJSData;
                finalLocals[3] = edvcodelinked;
                finalLocals[4] = edvar;
                finalLocals[5] = edvarlinked;
                finalLocals[6] = edvarvalue;
                finalLocals[7] = edvarvalueserialized;
                finalLocals[8] = edvarname;
                finalLocals[9] = edvnew;
                finalLocals[10] = edvcode;
                finalLocals[11] = edvDebugPause;
                finalLocals[12] = session;
                finalLocals[13] = arguments;
                finalLocals[14] = returnValue;
            }
            finally
            {
                ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
            }
            // Runs after the frame is popped; the returned value is the copy taken from slot 14
            // while the frame was still live.
            return returnValue;
        }

        /// <summary>
        /// Static body of the script's edvcodelinked: reads the named variable's Value as text,
        /// appends psubvar, and runs the code of the variable with that combined name. Example:
        /// pvarlink names a variable whose Value is "A.B" and psubvar is ".C", so it runs
        /// edvServer.edvcode("A.B.C").
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            // The enclosing frame follows ValueFromScript's layout, so slot 0 is the client and
            // slot 2 is the script data.
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            // Binds a late-bound ToString to the linked variable's Value, so Value is turned into
            // text by its own ToString method.
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // Converts the ToString result with JScript rules before concatenation, so psubvar is
            // appended as a string suffix.
            result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[] {
                            }, false, false, v), true) + psubvar, edvClient, edvJSData);
            // Writes edvClient and edvJSData back into the enclosing frame, so ValueFromScript
            // reloads the same objects after the call.
            Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(object)outerFrame).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Static body of the script's edvar: returns a variable either by name from edvSender's
        /// indexer or through the server lookup with the current client and script data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            // Reads the client and script data from the enclosing frame, so lookups run in the
            // context of the script call.
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            // A non-null edvSender takes priority: the name is resolved relative to that variable,
            // not through the server.
            if ((edvSender != null))
            {
                // Uses the sender's string indexer and casts the result to IVariable; the cast
                // fails if the indexer returns something else.
                result = ((EDV.EDVInterfaces.IVariable)(edvSender[varName]));
            }
            else
            {
                // The path taken by ValueFromScript, whose calls pass only a name.
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Writes both context slots back, which is why callers reload slots 0 and 2
            // afterwards.
            Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(object)outerFrame).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Static body of edvarlinked: double lookup in which the first variable's Value is the
        /// name of the variable returned. Example: LinkVar has Value "TargetVar", so
        /// edvarlinked("LinkVar") returns the variable TargetVar.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            // Late-bound ToString turns the first variable's Value into the second lookup's name,
            // whatever its runtime type.
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // Both lookups use the same client and script data taken from the frame.
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[] {
                            }, false, false, v), true), edvClient, edvJSData);
            // Restores the shared context slots in the enclosing frame.
            Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(object)outerFrame).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Static body of edvarvalue: a single lookup through edvServer.edvar returning only the
        /// Value, with no sender path.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            // Reads Value straight from the looked-up variable; no conversion is applied here.
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(object)outerFrame).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Static body of edvarvalueserialized: returns the variable's ValueSerialized unless its
        /// runtime type is an array, in which case it returns DBNull.Value.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
            System.Object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            // Takes the serialized form once, so the array test and the returned value refer to
            // the same object.
            System.Object serializedValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayValue = new Microsoft.JScript.LateBinding("IsArray");
            Microsoft.JScript.LateBinding isArrayCondition = isArrayValue;
            Microsoft.JScript.LateBinding isArrayTarget = isArrayValue;
            // Calls GetType late-bound on the serialized value, then binds the IsArray accessor to
            // the resulting Type.
            getTypeCall.obj = Microsoft.JScript.Convert.ToObject(serializedValue, v);
            // isArrayTarget and isArrayCondition are the same LateBinding, so this binding decides
            // what the condition reads.
            isArrayTarget.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[] {
                            }, false, false, v), v);
            // Example: a byte[] value makes IsArray true and the result DBNull.Value; a string or
            // number makes it false and the value is returned unchanged.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayCondition.GetNonMissingValue(), true))
            {
                result = System.DBNull.Value;
            }
            else
            {
                // Non-array values go back as they are, with no copy or conversion.
                result = serializedValue;
            }
            // Restores the shared context slots before returning.
            Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(object)outerFrame).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Static body of edvarname: returns the Name of a variable found through edvSender when
        /// given, otherwise through the server lookup.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
            string result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            // Same priority rule as edvar: a non-null sender resolves the name relative to itself.
            if ((edvSender != null))
            {
                // Reads Name from the indexer's result and casts it to string.
                result = ((string)(edvSender[varName].Name));
            }
            else
            {
                // Server path: looks the variable up with the frame's context and returns its
                // Name.
                result = ((string)(EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name));
            }
            // Restores the shared context slots before returning.
            Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(object)outerFrame).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Static body of edvnew: builds a variable from a model object and, when a new name is
        /// given, returns a clone of it under that name made by the client.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            // Only the client is read from the enclosing frame; edvnew has no use for the script
            // data.
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[0]));
            parentFrame.GetParent();
            // A missing name skips the clone: the result is whatever Variable.FromModel(source)
            // returns.
            if (((object)(newName) == null))
            {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                // With a name, FromModel runs first and the client clones its result under
                // newName.
                result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            // Writes only slot 0 back, matching the single slot this method read.
            Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)outerFrame).localVars[0] = edvClient;
            outerFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Static body of edvcode: runs the code of pvar through edvServer.edvcode, reusing the
        /// current script data unless args is supplied.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            // Example: edvcode(x) with args null passes on the frame's edvJSData; edvcode(x, a)
            // wraps a in a new EDVJSData, so the called code gets its own arguments.
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            // Restores the shared context slots before returning.
            Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
            object[] outerLocals = ((Microsoft.JScript.StackFrame)(object)outerFrame).localVars;
            outerLocals[0] = edvClient;
            outerLocals[2] = edvJSData;
            outerFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Static body of edvDebugPause: keeps asking EDVDebug.Pause for text to evaluate, runs
        /// each text with eval in this frame, and feeds the result back in the next Pause call
        /// until Pause returns null. HasStackFrame means this method has its own frame, whose seven
        /// slots follow the declaration in ValueFromScript.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | (Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
            // Mirror the frame's exception and return slots (4 and 5), which are saved and
            // reloaded around each eval.
            object exceptionValue = null;
            object returnValue = null;
            // The script data comes from slot 2 of the enclosing frame, not from this method's own
            // frame.
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            string toEval = null;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[2]));
            parentFrame.GetParent();
            // The debug id is 0 when edvJSData is missing; a null or DBNull thisObject is replaced
            // by @this. The loop continues while Pause returns a string, so null ends the session.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L), line, localValues, (Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject)) != null)
            {
                try
                {
                    // Puts edvJSData back into the enclosing frame before eval, so evaluated code
                    // reading it there sees the current value.
                    Microsoft.JScript.ScriptObject savedParentFrame = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)(object)savedParentFrame).localVars[2] = edvJSData;
                    savedParentFrame.GetParent();
                    // Copies this method's locals into its own frame, so evaluated code can read
                    // and assign line, localValues, thisObject and the others by name.
                    object[] savedLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    savedLocals[0] = line;
                    savedLocals[1] = localValues;
                    savedLocals[2] = thisObject;
                    savedLocals[3] = toEval;
                    savedLocals[4] = exceptionValue;
                    savedLocals[5] = returnValue;
                    savedLocals[6] = edvJSData;
                    // Evaluates the text with this engine, in the scope of the current frame;
                    // anything it throws goes to the catch block below.
                    object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reloads edvJSData from the enclosing frame, in case the evaluated code
                    // changed it there.
                    Microsoft.JScript.ScriptObject restoredParentFrame = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)restoredParentFrame).localVars[2]));
                    restoredParentFrame.GetParent();
                    // Reloads this method's locals from its frame, so assignments made by the
                    // evaluated code take effect here.
                    object[] restoredLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
                    // Coerces slot 0 back to Int32, since evaluated code may have stored any type
                    // there.
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(restoredLocals[0], System.TypeCode.Int32, false)));
                    localValues = restoredLocals[1];
                    thisObject = restoredLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(restoredLocals[3], true);
                    exceptionValue = restoredLocals[4];
                    returnValue = restoredLocals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(restoredLocals[6]));
                    // Whatever the evaluated code did to localValues, the eval result replaces it
                    // and becomes the value passed to the next Pause call.
                    localValues = evalResult;
                }
                catch (System.Exception msg)
                {
                    // Turns the exception into its JScript value, so script errors and .NET
                    // exceptions are reported alike.
                    exceptionValue = Microsoft.JScript.Try.JScriptExceptionValue(msg, v);
                    // The text "Error : " plus the message replaces localValues, so the next Pause
                    // call shows the failure, and the loop goes on.
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(exceptionValue, true);
                }
            }
            // After the loop, writes edvJSData back into the enclosing frame's slot 2 so later
            // helper calls see the final value.
            Microsoft.JScript.ScriptObject finalParentFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(object)finalParentFrame).localVars[2] = edvJSData;
            finalParentFrame.GetParent();
            // Stores the final locals into this method's own frame.
            object[] finalLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
            finalLocals[0] = line;
            finalLocals[1] = localValues;
            finalLocals[2] = thisObject;
            finalLocals[3] = toEval;
            finalLocals[4] = exceptionValue;
            finalLocals[5] = returnValue;
            finalLocals[6] = edvJSData;
        }
    }
}
