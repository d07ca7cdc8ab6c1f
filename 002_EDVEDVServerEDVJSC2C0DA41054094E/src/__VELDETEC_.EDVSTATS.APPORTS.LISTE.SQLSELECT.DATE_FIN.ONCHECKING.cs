/*
 * Splits the time of day out of the .{VELDETEC}.EDVSTATS.APPORTS.LISTE.SQLSELECT.DATE_FIN
 * variable. When that variable reports Changing and the sender's new value has a non-zero hour,
 * the time is written as an "HH:mm:ss" string to DATE_FIN_HEURE and DATE_FIN is set back to the
 * bare date. ValueFromScript pushes a JScript stack frame with sixteen named slots, declares nine
 * script helper functions backed by the static Edv* methods, and then runs those steps. Each
 * helper finds edvClient and edvJSData in slots 0 and 2 of that enclosing frame and writes them
 * back on exit, so ValueFromScript copies its locals into the frame before every helper call and
 * reads them out after it. The frame is popped in a finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;

    /// <summary>
    /// An instance is linked to the Variable given to its constructor through v.jscObject, and does
    /// its work when ValueFromScript is called on it.
    /// </summary>
    [Serializable]
    public class __VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT_DATE_FIN_ONCHECKING : EDV.EDVServer.EDVJSC.JSCVariable
    {
        /// <summary>
        /// Keeps the script text that ValueFromScript's steps follow. Nothing in this class reads
        /// it back, so editing this string alone does not change what ValueFromScript does.
        /// </summary>
        public static object _edvjsc_source;

        public const double _edvjsc_time = 1.8331867016677181E+21;

        /// <summary>
        /// Written only by the static constructor in this class.
        /// </summary>
        public static int _edvjsc_line;

        /// <summary>
        /// Runs once, before the type is first used, so both static fields are filled before any
        /// instance or static helper runs.
        /// </summary>
        static __VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT_DATE_FIN_ONCHECKING()
        {
            _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.APPORTS.LISTE.SQLSELECT.DATE_FIN\").Changing){\r\n" +
            "\tvar dateTime : DateTime = edvSender.Value;\r\n" +
            "\tif(dateTime.Hour != 0){\r\n" +
            "\t\tedvar(\".{VELDETEC}.EDVSTATS.APPORTS.LISTE.SQLSELECT.DATE_FIN_HEURE\").Value = dateTime.ToString(\"HH:mm:" +
            "ss\");\r\n" +
            "\t\tedvar(\".{VELDETEC}.EDVSTATS.APPORTS.LISTE.SQLSELECT.DATE_FIN\").Value = dateTime.Date;\r\n" +
            "\t}\r\n" +
            "}\r\n";
            EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT_DATE_FIN_ONCHECKING._edvjsc_line = 15210;
        }

        void InitializeFields()
        {
        }

        /// <summary>
        /// Links this handler to its variable. edvClient is accepted but not used here.
        /// </summary>
        public __VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT_DATE_FIN_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : 
                base()
        {
            this.InitializeFields();
            // me is assigned before the null test. A null v therefore leaves me null and skips the
            // back link. Otherwise v.jscObject points at this instance, so the variable and its
            // handler reference each other.
            if ((this.me = v) == null)
            {
                return;
            }
            v.jscObject = this;
        }

        /// <summary>
        /// Returns the slot array of whatever scope is on top of the engine's stack. The result is
        /// only the ValueFromScript frame while that frame is on top, which holds between the push
        /// and the PopScriptObject in ValueFromScript.
        /// </summary>
        private static object[] FrameLocals(Microsoft.JScript.Vsa.VsaEngine engine)
        {
            return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
        }

        /// <summary>
        /// Runs the script steps against the current client, the variable that triggered the call
        /// (edvSender) and the call data. HasStackFrame marks that the method keeps its own frame,
        /// which the nested helpers reach through GetParent.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // Slot order is a contract. Every Edv* helper reads slot 0 as edvClient and slot 2 as
            // edvJSData, and storeLocals and loadLocals use these same indices. Reordering the
            // list without updating those places would hand helpers the wrong objects. The first
            // three slot types are taken from this method's own parameters by reflection.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("edvClient", System.Reflection.MethodBase.GetCurrentMethod().GetParameters()[0].ParameterType.TypeHandle, 0),
                        new Microsoft.JScript.JSLocalField("edvSender", System.Reflection.MethodBase.GetCurrentMethod().GetParameters()[1].ParameterType.TypeHandle, 1),
                        new Microsoft.JScript.JSLocalField("edvJSData", System.Reflection.MethodBase.GetCurrentMethod().GetParameters()[2].ParameterType.TypeHandle, 2),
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
                        new Microsoft.JScript.JSLocalField("dateTime", typeof(System.DateTime).TypeHandle, 14),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15)}, engine);
            // Mirrors slot 15. It is only given a value by loadLocals, which copies whatever the
            // frame holds there, and it is what the method returns.
            object returnValue = null;
            try
            {
                // Script helper backed by EdvCodeLinked. Its slot list holds its own two
                // parameters and return value, plus edvClient and edvJSData, which the static
                // method takes from the enclosing frame rather than from its arguments.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServe" +
                            "r.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar" +
                            ", edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Script helper backed by EdvVar, used below for every variable lookup in the
                // script steps.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvar", "EdvVar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : ID" +
                            "Variable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\tre" +
                            "turn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Script helper backed by EdvVarLinked, which does a lookup through a variable
                // whose value is another variable's name.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer" +
                            ".edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvCli" +
                            "ent, edvJSData);\r\n\t\t\t}", null, engine);
                // Script helper backed by EdvVarValue.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName," +
                            " edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // Script helper backed by EdvVarValueSerialized. Its extra value slot holds the
                // serialized value while it is tested for being an array.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServe" +
                            "r.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType" +
                            "().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // Script helper backed by EdvVarName.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvarname", "EdvVarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : Str" +
                            "ing {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t" +
                            "\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // Script helper backed by EdvNew. Unlike the others, it lists only edvClient from
                // the enclosing frame and not edvJSData.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName" +
                            " == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Cl" +
                            "one(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // Script helper backed by EdvCode.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.e" +
                            "dvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" +
                            "\t\t\t}", null, engine);
                // Script helper backed by EdvDebugPause. Its slot list matches the seven slots
                // EdvDebugPause fills in its own frame before each eval (line, localValues,
                // thisObject, toEval, msg, return value, edvJSData).
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_LISTE_SQLSELECT_DATE_FIN_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:208", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
                            "\t\t\t\tvar toEval : String;\r\n" +
                            "\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" +
                            "\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" +
                            "\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
                            "\t\t\t}", null, engine);
                // Late-bound accessors. Each one gets its target object from an edvar call below.
                // The Changing binding is read, and the two Value bindings are written.
                Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding heureBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding dateFinBinding = new Microsoft.JScript.LateBinding("Value");
                // Stays at its default until the Changing test passes, but it is still copied into
                // slot 14 by every storeLocals call.
                System.DateTime dateTime = default(System.DateTime);
                // Exposed to scripts as session. It is null when there is no client, so nothing is
                // dereferenced here.
                object session = edvClient == null ? null : (object)edvClient.jsObject;
                // Exposed to scripts as arguments. It is null when there is no call data.
                object arguments = edvJSData == null ? null : (object)edvJSData.Arguments;
                // Copies every local into the frame. This lets script helpers, and any code
                // evaluated by edvDebugPause, see the current values under their slot names.
                System.Action storeLocals = delegate
                {
                    object[] frame = FrameLocals(engine);
                    frame[0] = edvClient;
                    frame[1] = edvSender;
                    frame[2] = edvJSData;
                    frame[3] = edvcodelinked;
                    frame[4] = edvar;
                    frame[5] = edvarlinked;
                    frame[6] = edvarvalue;
                    frame[7] = edvarvalueserialized;
                    frame[8] = edvarname;
                    frame[9] = edvnew;
                    frame[10] = edvcode;
                    frame[11] = edvDebugPause;
                    frame[12] = session;
                    frame[13] = arguments;
                    frame[14] = dateTime;
                    frame[15] = returnValue;
                };
                // Reads back only the slots this method uses that a helper or evaluated code may
                // have changed. The helper function slots 3 to 11 are not reloaded. Slot 14 goes
                // through Coerce2 because the frame holds it as an object.
                System.Action loadLocals = delegate
                {
                    object[] frame = FrameLocals(engine);
                    edvClient = (EDV.EDVServer.Client)frame[0];
                    edvSender = (EDV.EDVServer.Variable)frame[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
                    session = frame[12];
                    arguments = frame[13];
                    dateTime = (System.DateTime)Microsoft.JScript.Convert.Coerce2(frame[14], System.TypeCode.DateTime, false);
                    returnValue = frame[15];
                };
                // The frame must be current before the first helper call, because EdvVar reads
                // slots 0 and 2 from it.
                storeLocals();
                // Calls the edvar script function with only the variable name. This leaves its
                // edvSender parameter unset, so the name is resolved through edvServer.edvar
                // instead of a sender's indexer.
                changingBinding.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.EDVSTATS.APPORTS.LISTE.SQLSELECT.DATE_FIN"}, false, false, engine), engine);
                // Picks up any change the helper made to edvClient or edvJSData in the frame.
                loadLocals();
                // Reads Changing from the looked-up DATE_FIN variable. When it converts to false,
                // no variable is written.
                if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true))
                {
                    // The date comes from the triggering sender's Value, not from the variable
                    // looked up above, and is coerced to DateTime.
                    dateTime = ((System.DateTime)(Microsoft.JScript.Convert.Coerce2(edvSender.Value, System.TypeCode.DateTime, false)));
                    // Only the hour is tested. A value at 14:05:09 is split, while one at 00:30:00
                    // has Hour 0 and is left untouched, minutes and all.
                    if ((dateTime.Hour != 0))
                    {
                        // Each of the two writes below follows the same store, call, load order
                        // around its edvar lookup.
                        storeLocals();
                        heureBinding.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.EDVSTATS.APPORTS.LISTE.SQLSELECT.DATE_FIN_HEURE"}, false, false, engine), engine);
                        loadLocals();
                        // For the value at 14:05:09, this writes the string "14:05:09" to
                        // DATE_FIN_HEURE. HH is the 24-hour field.
                        heureBinding.SetValue(dateTime.ToString("HH:mm:ss"));
                        storeLocals();
                        dateFinBinding.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                                    ".{VELDETEC}.EDVSTATS.APPORTS.LISTE.SQLSELECT.DATE_FIN"}, false, false, engine), engine);
                        loadLocals();
                        // Date keeps the day and zeroes the time, so 14:05:09 becomes midnight of
                        // the same day. The value written back has Hour 0, so the test above is
                        // false for it.
                        dateFinBinding.SetValue(dateTime.Date);
                    }
                }
                // Leaves the frame matching the locals at the end of the steps, including when no
                // branch ran.
                storeLocals();
            }
            finally
            {
                // Runs even when a helper or conversion throws. This keeps the engine's scope
                // stack balanced for the next call.
                engine.PopScriptObject();
            }
            // Returned after the frame is popped, from the copy taken by the last loadLocals. If
            // no helper call happened, that copy is null.
            return returnValue;
        }

        /// <summary>
        /// Implements edvcodelinked. It reads the variable named pvarlink, turns its value into a
        /// string, appends psubvar and runs edvServer.edvcode on the result. For example, a stored
        /// value ".X" with psubvar ".SUB" runs edvcode on ".X.SUB".
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            // The parent of the top scope is the frame ValueFromScript pushed, where slots 0 and 2
            // hold edvClient and edvJSData.
            Microsoft.JScript.StackFrame plocals = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent();
            object[] locals = plocals.localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // The value is wrapped by Convert.ToObject so that ToString can be called on it
            // through late binding whatever its runtime type.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            object result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
            // The parent frame is fetched again after the server call, and slots 0 and 2 are
            // written back, as every helper here does before returning.
            Microsoft.JScript.StackFrame plocals3 = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent();
            object[] locals3 = plocals3.localVars;
            locals3[0] = edvClient;
            locals3[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Implements edvar. When a sender is given, the name is resolved through the sender's
        /// indexer. Otherwise it goes to edvServer.edvar with the client and call data from the
        /// enclosing frame.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.StackFrame plocals = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent();
            object[] locals = plocals.localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            EDV.EDVInterfaces.IVariable result;
            // The script text tests against undefined. Here an unset sender arrives as null, which
            // selects the server lookup.
            if ((edvSender != null))
            {
                result = edvSender[varName];
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.StackFrame plocals3 = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent();
            object[] locals3 = plocals3.localVars;
            locals3[0] = edvClient;
            locals3[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Implements edvarlinked by a two-step lookup. The variable named varLinkName holds
        /// another variable's name as its value, and that second variable is returned. For example,
        /// if "A" holds ".X.Y", the result is the variable ".X.Y".
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            Microsoft.JScript.StackFrame plocals = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent();
            object[] locals = plocals.localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // The string from the late-bound ToString call is used directly as the second
            // variable's name.
            EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.StackFrame plocals3 = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent();
            object[] locals3 = plocals3.localVars;
            locals3[0] = edvClient;
            locals3[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Implements edvarvalue. It returns the Value of the variable found by edvServer.edvar,
        /// with no sender-indexer path.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.StackFrame plocals = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent();
            object[] locals = plocals.localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.StackFrame plocals3 = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent();
            object[] locals3 = plocals3.localVars;
            locals3[0] = edvClient;
            locals3[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Implements edvarvalueserialized. It fetches the variable's ValueSerialized and returns
        /// it, unless its runtime type is an array.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            Microsoft.JScript.StackFrame plocals = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent();
            object[] locals = plocals.localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            // GetType and IsArray are both called through late binding on the fetched value,
            // matching value.GetType().IsArray in the script text.
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
            object result;
            // For an array, DBNull.Value is returned instead of the value. Any other value is
            // passed through as is.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
            {
                result = System.DBNull.Value;
            }
            else
            {
                result = value;
            }
            Microsoft.JScript.StackFrame plocals3 = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent();
            object[] locals3 = plocals3.localVars;
            locals3[0] = edvClient;
            locals3[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Implements edvarname. It returns the Name of the variable found either through the
        /// sender's indexer or through edvServer.edvar, chosen as in EdvVar.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.StackFrame plocals = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent();
            object[] locals = plocals.localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            string result;
            if ((edvSender != null))
            {
                result = edvSender[varName].Name;
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.StackFrame plocals3 = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent();
            object[] locals3 = plocals3.localVars;
            locals3[0] = edvClient;
            locals3[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Implements edvnew. It builds a variable from source with Variable.FromModel. When
        /// newName is given, the client clones it under that name.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            Microsoft.JScript.StackFrame plocals = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent();
            object[] locals = plocals.localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVInterfaces.IVariable result;
            // Without a name, the model-built variable is returned as is, and the client is not
            // involved.
            if ((newName == null))
            {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                // Uses edvClient from slot 0 of the enclosing frame. If that slot is null, this
                // call has no client to work with.
                result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.StackFrame plocals3 = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent();
            object[] locals3 = plocals3.localVars;
            // Only slot 0 is written back, because this helper does not read edvJSData.
            locals3[0] = edvClient;
            return result;
        }

        /// <summary>
        /// Implements edvcode. It runs edvServer.edvcode on pvar for the current client.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            Microsoft.JScript.StackFrame plocals = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent();
            object[] locals = plocals.localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            // With no args, the current call data is passed on unchanged. Any args are wrapped in
            // a new EDVJSData, so the called code gets a separate data object.
            object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDV.EDVServer.EDVJSData(args));
            Microsoft.JScript.StackFrame plocals3 = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent();
            object[] locals3 = plocals3.localVars;
            locals3[0] = edvClient;
            locals3[2] = edvJSData;
            return result;
        }

        /// <summary>
        /// Implements edvDebugPause. It repeatedly hands the current line and values to
        /// EDVDebug.Pause. Each non-null string returned is evaluated as JScript, and the outcome
        /// becomes localValues for the next pause, until Pause returns null. HasStackFrame gives
        /// this method its own frame, which eval can see.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | (Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
            // msg and returnValue exist only to fill slots 4 and 5 of this method's frame.
            object msg = null;
            object returnValue = null;
            Microsoft.JScript.StackFrame plocals = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent();
            string toEval;
            // Taken from slot 2 of the enclosing frame. When it is null, debug id 0 is sent to
            // Pause.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(plocals.localVars[2]));
            // A null or DBNull thisObject is replaced by the function's own this. The loop can
            // only end when Pause returns null.
            while (null != (toEval = EDV.EDVServer.EDVDebug.Pause((edvJSData == null ? 0 : edvJSData.edvDebugId), line, localValues, (((thisObject == null) 
                            || (thisObject == System.DBNull.Value)) ? @this : thisObject))))
            {
                try
                {
                    // Before each eval, edvJSData is written to the enclosing frame and every
                    // local to this method's own frame. Evaluated code reads them from these
                    // frames by name.
                    Microsoft.JScript.StackFrame plocals3 = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent();
                    plocals3.localVars[2] = edvJSData;
                    object[] locals4 = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    locals4[0] = ((object)(line));
                    locals4[1] = localValues;
                    locals4[2] = thisObject;
                    locals4[3] = toEval;
                    locals4[4] = msg;
                    locals4[5] = returnValue;
                    locals4[6] = edvJSData;
                    // Runs the text from Pause against the engine, in the scope of the frames
                    // filled above.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Evaluated code may have assigned to any of these names, so each is read back
                    // from the frames. Slot 6 is read last and takes precedence over the enclosing
                    // frame's slot 2.
                    Microsoft.JScript.StackFrame plocals5 = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(plocals5.localVars[2]));
                    object[] locals5 = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(locals5[0], System.TypeCode.Int32, false)));
                    localValues = locals5[1];
                    thisObject = locals5[2];
                    toEval = Microsoft.JScript.Convert.ToString(locals5[3], true);
                    msg = locals5[4];
                    returnValue = locals5[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(locals5[6]));
                    // Set after the read-back, so the eval result replaces any localValues the
                    // evaluated code assigned, and it is what the next Pause receives.
                    localValues = evaluated;
                }
                catch (System.Exception exception)
                {
                    // Any exception becomes a message string, which is passed to the next Pause
                    // call as localValues. The loop continues either way.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            // After the loop, edvJSData and all locals are written to the frames once more. This
            // leaves both frames matching the last state seen.
            Microsoft.JScript.StackFrame plocals7 = (Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent();
            plocals7.localVars[2] = edvJSData;
            object[] locals6 = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
            locals6[0] = ((object)(line));
            locals6[1] = localValues;
            locals6[2] = thisObject;
            locals6[3] = toEval;
            locals6[4] = msg;
            locals6[5] = returnValue;
            locals6[6] = edvJSData;
        }
    }
}
