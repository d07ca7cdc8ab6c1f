/*
 * Runs a short script, kept as text in _edvjsc_source, that reacts to the DATE_DEBUT variable.
 * When that variable reports Changing and a test on the Hour of the sender's value passes, it
 * writes the sender's time of day as "HH:mm:ss" into DATE_DEBUT_HEURE and stores only the date
 * part back into DATE_DEBUT. The constructor links the instance to its Variable. ValueFromScript
 * pushes a JScript stack frame, builds the helper functions as ScriptFunction objects, and carries
 * out the script's steps through late binding. The static helpers read the caller's edvClient
 * (slot 0) and edvJSData (slot 2) from the frame beneath the top, so ValueFromScript copies its C#
 * locals into the frame before each helper call and reloads them afterwards. The slot indices used
 * throughout must match the JSLocalField lists.
 */
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript;
using System;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// Derives from JSCVariable and overrides ValueFromScript; the constructor binds an instance to
    /// one Variable through that variable's jscObject field.
    /// </summary>
    [Serializable]
    public class __VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING: JSCVariable
    {
        /// <summary>
        /// Holds the JScript source whose steps ValueFromScript follows; it is set once by the
        /// static constructor.
        /// </summary>
        public static object _edvjsc_source;
        /// <summary>
        /// The new modifier hides any inherited member of the same name when the field is accessed
        /// through this type.
        /// </summary>
        new public const double _edvjsc_time = 1.833186701667731E+21;
        public static int _edvjsc_line;
        /// <summary>
        /// Runs once before the type is first used and fills both static fields.
        /// </summary>
        static __VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING()
        {
            // The escaped text holds two nested ifs around three edvar calls; ValueFromScript
            // makes the same calls in the same order.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.CAVES.OBTAVEL.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT\").Changing){\r\n\tvar dateTime = edvSender.Value;\r\n\tif(dateTime.Hour != 0){\r\n\t\tedvar(\".{VELDETEC}.EDVSTATS.CAVES.OBTAVEL.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT_HEURE\").Value = dateTime.ToString(\"HH:mm:ss\");\r\n\t\tedvar(\".{VELDETEC}.EDVSTATS.CAVES.OBTAVEL.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT\").Value = dateTime.Date;\r\n\t}\r\n}\r\n";
            _edvjsc_line = 57498;
        }
        /// <summary>
        /// Has an empty body, so the constructor's call to it changes no state.
        /// </summary>
        private void loc()
        { }

        /// <summary>
        /// Calls the parameterless base constructor; the edvClient argument is not used here.
        /// </summary>
        public __VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
            : base()
        {
            loc();
            // The assignment to base.me happens inside the comparison, so me is set even when the
            // early return is taken. The return happens when v compares equal to DBNull.Value
            // under JScript equality.
            if (Microsoft.JScript.Equality.JScriptEquals((object)(base.me = v), (object)DBNull.Value))
                return;
            // Points the variable back at this instance, so me and jscObject reference each other.
            base.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
        }

        /// <summary>
        /// Returns the live localVars array of the frame on top of the engine's script object
        /// stack, so writes into it change what script code sees. The cast throws
        /// InvalidCastException if the top object is not a StackFrame.
        /// </summary>
        private static object[] FrameLocals(Microsoft.JScript.Vsa.VsaEngine engine)
        {
            return ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
        }

        /// <summary>
        /// Returns the localVars of the frame directly beneath the top of the stack. The helper
        /// functions read edvClient and edvJSData from slots 0 and 2 of this array.
        /// </summary>
        private static object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine engine)
        {
            return ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
        }

        /// <summary>
        /// Copies values into the top frame starting at slot 0, so argument order is slot order.
        /// CopyTo throws ArgumentException if more values are passed than the frame has slots; each
        /// call in ValueFromScript passes 16, matching its 16 JSLocalField entries.
        /// </summary>
        private static void StoreLocals(Microsoft.JScript.Vsa.VsaEngine engine, params object[] values)
        {
            values.CopyTo(FrameLocals(engine), 0);
        }

        /// <summary>
        /// HasStackFrame marks a method that manages its own frame. This method does so by pushing
        /// one at entry and popping it in the finally block.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            // Pushes a frame with 16 named slots. The number in each JSLocalField is the position
            // that StoreLocals and the reload blocks rely on; for example, dateTime is slot 14 and
            // the return value is slot 15. Adding a slot means updating every StoreLocals call and
            // every reload.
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
new Microsoft.JScript.JSLocalField("dateTime", typeof(object).TypeHandle, 14),
new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15)
}, engine);
            Microsoft.JScript.ScriptFunction edvcodelinkedFunction, edvarFunction, edvarlinkedFunction, edvarvalueFunction, edvarvalueserializedFunction, edvarnameFunction, edvnewFunction, edvcodeFunction, edvDebugPauseFunction;
            // dateTime and returnValue start as null and reach slots 14 and 15 on the first
            // StoreLocals call.
            object session, arguments, dateTime = null, returnValue = null;
            // Everything after the push is inside the try, so the finally pops the frame even when
            // a helper or a late-bound call throws.
            try
            {
                // Each JScriptFunctionDeclaration call builds a ScriptFunction bound to the static
                // method of the same name on this type. It passes that function's parameter names,
                // its own slot layout and its source text. The resulting objects go into slots 3
                // to 11, so the script can call them by name.
                edvcodelinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Of the nine functions built here, only edvarFunction is invoked in this method:
                // three times, once per variable lookup.
                edvarFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvar", "edvar", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // The edvarlinked layout has four slots, and edvClient and edvJSData sit after the
                // parameter and the return value.
                edvarlinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvarlinked", "edvarlinked", new string[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                edvarvalueFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvarvalue", "edvarvalue", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // This layout adds a "value" slot for the script's local var; the static method
                // keeps that value in a C# local instead.
                edvarvalueserializedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                edvarnameFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvarname", "edvarname", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // The edvnew layout has no edvJSData slot, matching its static method, which reads
                // only edvClient.
                edvnewFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvnew", "edvnew", new string[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                edvcodeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvcode", "edvcode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // Passes true for saving stack locals, unlike the other functions. This matches
                // the HasStackFrame flag on the static edvDebugPause, which keeps its seven values
                // in its own frame.
                edvDebugPauseFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
new Microsoft.JScript.JSLocalField("msg:761", typeof(object).TypeHandle, 4),
new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

                // Each LateBinding names a member that is resolved at run time on whatever object
                // is placed in its obj field. Two separate "Value" bindings keep the
                // DATE_DEBUT_HEURE and DATE_DEBUT targets apart.
                Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding hour = new Microsoft.JScript.LateBinding("Hour");
                // Holds the not-equal operator that compares the Hour value with 0 below.
                Microsoft.JScript.Equality equality = new Microsoft.JScript.Equality((int)JSToken.NotEqual);
                Microsoft.JScript.LateBinding heureValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
                Microsoft.JScript.LateBinding debutValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding date = new Microsoft.JScript.LateBinding("Date");
                // session is the client's jsObject, or null when edvClient compares equal to
                // DBNull.Value under JScript equality.
                session = !Microsoft.JScript.Equality.JScriptEquals((object)edvClient, (object)DBNull.Value) ? (object)edvClient.jsObject : null;
                // arguments is taken from edvJSData the same way, or is null.
                arguments = !Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)DBNull.Value) ? (object)edvJSData.Arguments : null;

                // Publishes the current locals to the frame before the first script call, so the
                // edvar helper reads this invocation's client and data from slots 0 and 2.
                StoreLocals(engine, edvClient, edvSender, edvJSData, edvcodelinkedFunction, edvarFunction, edvarlinkedFunction, edvarvalueFunction, edvarvalueserializedFunction, edvarnameFunction, edvnewFunction, edvcodeFunction, edvDebugPauseFunction, session, arguments, dateTime, returnValue);
                // Calls the edvar ScriptFunction with only the DATE_DEBUT path. The this object is
                // the default one of the activation object on top of the stack.
                object debutVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), (object)edvarFunction, new object[] {
".{VELDETEC}.EDVSTATS.CAVES.OBTAVEL.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT"
}, false, false, engine);
                // Reloads the locals after the call, because helpers write slots 0 and 2 back and
                // script code can change any slot. The same reload follows each later helper or
                // late-bound call.
                object[] locals = FrameLocals(engine);
                edvClient = (EDV.EDVServer.Client)locals[0];
                edvSender = (EDV.EDVServer.Variable)locals[1];
                edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
                session = locals[12];
                arguments = locals[13];
                dateTime = locals[14];
                returnValue = locals[15];
                // Resolves Changing on the DATE_DEBUT variable and converts it with ToBoolean. A
                // false result skips the whole update, and the method only stores the locals and
                // returns.
                changing.obj = Microsoft.JScript.Convert.ToObject(debutVariable, engine);
                if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true))
                {
                    // The time comes from the sender variable's Value, not from a fresh read of
                    // DATE_DEBUT. It stays in the C# local until the next StoreLocals puts it into
                    // slot 14.
                    dateTime = edvSender.Value;
                    // Hour is resolved late-bound on dateTime, so any value exposing an Hour
                    // member, such as a DateTime, can supply it.
                    hour.obj = Microsoft.JScript.Convert.ToObject(dateTime, engine);
                    if (!equality.EvaluateEquality(hour.GetNonMissingValue(), (object)0))
                    {
                        // Stores again because dateTime has changed since the last store.
                        StoreLocals(engine, edvClient, edvSender, edvJSData, edvcodelinkedFunction, edvarFunction, edvarlinkedFunction, edvarvalueFunction, edvarvalueserializedFunction, edvarnameFunction, edvnewFunction, edvcodeFunction, edvDebugPauseFunction, session, arguments, dateTime, returnValue);
                        // Looks up DATE_DEBUT_HEURE, the variable that receives the formatted
                        // time.
                        object heureVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), (object)edvarFunction, new object[] {
".{VELDETEC}.EDVSTATS.CAVES.OBTAVEL.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT_HEURE"
}, false, false, engine);
                        locals = FrameLocals(engine);
                        edvClient = (EDV.EDVServer.Client)locals[0];
                        edvSender = (EDV.EDVServer.Variable)locals[1];
                        edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
                        session = locals[12];
                        arguments = locals[13];
                        dateTime = locals[14];
                        returnValue = locals[15];
                        // Targets the first Value binding at the HEURE variable. The assignment
                        // waits until the text has been formatted.
                        heureValue.obj = Microsoft.JScript.Convert.ToObject(heureVariable, engine);

                        StoreLocals(engine, edvClient, edvSender, edvJSData, edvcodelinkedFunction, edvarFunction, edvarlinkedFunction, edvarvalueFunction, edvarvalueserializedFunction, edvarnameFunction, edvnewFunction, edvcodeFunction, edvDebugPauseFunction, session, arguments, dateTime, returnValue);
                        object formatted;
                        // A string dateTime is used as it is, with no format applied. Any other
                        // value gets a late-bound ToString("HH:mm:ss"); for example, a DateTime at
                        // 14:30:05 yields "14:30:05", and at 2 PM HH gives "14", not "02".
                        string dateText = dateTime as string;
                        if (dateText != null)
                        {
                            formatted = dateText.ToString();
                        }
                        else
                        {
                            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(dateTime, engine);
                            formatted = toStringBinding.Call(new object[] { "HH:mm:ss" }, false, false, engine);
                        }
                        // Reloads after the late-bound ToString, following the same pattern as
                        // after the helper calls.
                        locals = FrameLocals(engine);
                        edvClient = (EDV.EDVServer.Client)locals[0];
                        edvSender = (EDV.EDVServer.Variable)locals[1];
                        edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
                        session = locals[12];
                        arguments = locals[13];
                        dateTime = locals[14];
                        returnValue = locals[15];
                        // Writes the formatted text into DATE_DEBUT_HEURE's Value through the
                        // binding resolved on heureVariable.
                        heureValue.SetValue(formatted);

                        StoreLocals(engine, edvClient, edvSender, edvJSData, edvcodelinkedFunction, edvarFunction, edvarlinkedFunction, edvarvalueFunction, edvarvalueserializedFunction, edvarnameFunction, edvnewFunction, edvcodeFunction, edvDebugPauseFunction, session, arguments, dateTime, returnValue);
                        // Looks up DATE_DEBUT again instead of reusing debutVariable, so the write
                        // goes to whatever edvar returns at this point.
                        object debutVariableToSet = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), (object)edvarFunction, new object[] {
".{VELDETEC}.EDVSTATS.CAVES.OBTAVEL.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT"
}, false, false, engine);
                        locals = FrameLocals(engine);
                        edvClient = (EDV.EDVServer.Client)locals[0];
                        edvSender = (EDV.EDVServer.Variable)locals[1];
                        edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
                        session = locals[12];
                        arguments = locals[13];
                        dateTime = locals[14];
                        returnValue = locals[15];
                        debutValue.obj = Microsoft.JScript.Convert.ToObject(debutVariableToSet, engine);
                        // Date is read late-bound from dateTime. For a DateTime it is the same day
                        // at 00:00:00, so a value at 14:30:05 goes back into DATE_DEBUT as
                        // midnight of that day, while its time now sits in DATE_DEBUT_HEURE.
                        date.obj = Microsoft.JScript.Convert.ToObject(dateTime, engine);
                        debutValue.SetValue(date.GetNonMissingValue());
                    }
                }
                // A final store leaves the frame matching the C# locals at exit, also on the path
                // where the branches were skipped.
                StoreLocals(engine, edvClient, edvSender, edvJSData, edvcodelinkedFunction, edvarFunction, edvarlinkedFunction, edvarvalueFunction, edvarvalueserializedFunction, edvarnameFunction, edvnewFunction, edvcodeFunction, edvDebugPauseFunction, session, arguments, dateTime, returnValue);
            }
            finally
            {
                // Pops the frame pushed at entry on both normal and exceptional exit, which keeps
                // the engine's stack balanced.
                engine.PopScriptObject();
            }
            // Returns the value reloaded from slot 15. The script has no return statement, so only
            // those reloads assign it.
            return returnValue;
        }

        /// <summary>
        /// The flags put the this object and the engine before the script parameters. This helper
        /// looks up pvarlink, turns its Value into text with a late-bound ToString, appends psubvar
        /// and passes the result to edvServer.edvcode. For example, a link whose Value is "A.B"
        /// with psubvar ".C" runs edvcode on "A.B.C".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
        {
            // Takes the caller's client and data from slots 0 and 2 of the frame beneath the top.
            object[] parentLocals = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            Microsoft.JScript.LateBinding binding1 = new Microsoft.JScript.LateBinding("ToString");
            binding1.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            object result = EDV.EDVServer.edvServer.edvcode((object)string.Concat(Microsoft.JScript.Convert.ToString(binding1.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
            // Fetches the array again before writing back, since the edvcode call ran in between.
            // The values written are the ones read at entry.
            parentLocals = ParentLocals(v);
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            return result;
        }
        /// <summary>
        /// Resolves a variable by name. It goes through edvSender's indexer when a sender is given,
        /// and through edvServer.edvar with the caller's client and data otherwise. ValueFromScript
        /// passes only the name.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] parentLocals = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            EDV.EDVInterfaces.IVariable result;
            if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null))
            {
                result = edvSender[varName];
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            parentLocals = ParentLocals(v);
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            return result;
        }
        /// <summary>
        /// Looks up two steps: it reads the variable named varLinkName, turns its Value into a name
        /// with ToString, and returns the variable of that name. For example, a link variable
        /// holding "X.Y" yields the variable X.Y.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
        {
            object[] parentLocals = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            Microsoft.JScript.LateBinding binding1 = new Microsoft.JScript.LateBinding("ToString");
            binding1.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(binding1.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            parentLocals = ParentLocals(v);
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            return result;
        }
        /// <summary>
        /// Returns the Value of the named variable, looked up with the caller's client and data.
        /// The write-back restores the same two references that were read.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            object[] parentLocals = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            parentLocals = ParentLocals(v);
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            return result;
        }
        /// <summary>
        /// Returns the named variable's ValueSerialized. When its run-time type is an array it
        /// returns DBNull.Value instead; GetType and IsArray are both resolved late-bound.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
        {
            object[] parentLocals = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
            object result = Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true) ? (object)DBNull.Value : value;
            parentLocals = ParentLocals(v);
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            return result;
        }
        /// <summary>
        /// Returns the Name of the variable found as in edvar: through edvSender's indexer when a
        /// sender is given, otherwise through edvServer.edvar.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] parentLocals = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            string result;
            if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null))
            {
                result = edvSender[varName].Name;
            }
            else
            {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            parentLocals = ParentLocals(v);
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            return result;
        }
        /// <summary>
        /// Builds a Variable from source with Variable.FromModel. When newName is given, the client
        /// clones that variable under the new name instead. Only edvClient is needed, so only slot
        /// 0 is read and written back.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
        {
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)ParentLocals(v)[0];
            EDV.EDVInterfaces.IVariable result;
            if ((object)newName == null)
            {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
            }
            ParentLocals(v)[0] = edvClient;
            return result;
        }
        /// <summary>
        /// Runs edvServer.edvcode on pvar. A non-null args is wrapped in a new EDVJSData; otherwise
        /// the caller's edvJSData is passed through.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
        {
            object[] parentLocals = ParentLocals(v);
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            parentLocals = ParentLocals(v);
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            return result;
        }
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
        {
            object msg = null, returnValue = null;
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
            string toEval;
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)DBNull.Value)) ? thisObject : @this)) != null)
            {
                try
                {
                    // Writes the C# locals into the frames before eval, so the evaluated text can
                    // see and change line, localValues, thisObject and the rest by name.
                    ParentLocals(v)[2] = edvJSData;
                    object[] locals = FrameLocals(v);
                    locals[0] = (object)line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = msg;
                    locals[5] = returnValue;
                    locals[6] = edvJSData;
                    // Evaluates the text against the engine's current scope, which at this point
                    // is this method's frame.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate((object)toEval, v);
                    // Reads the locals back because the evaluated text may have assigned them.
                    // edvJSData is read from both the parent slot and slot 6, and the slot 6 value
                    // is the one kept.
                    edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
                    locals = FrameLocals(v);
                    // Coerce2 converts whatever the text left in slot 0 back to an Int32.
                    line = (int)Microsoft.JScript.Convert.Coerce2(locals[0], TypeCode.Int32, false);
                    localValues = locals[1];
                    thisObject = locals[2];
                    toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
                    msg = locals[4];
                    returnValue = locals[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)locals[6];
                    // The eval result replaces any localValues the text assigned, so it is what
                    // the next Pause call receives.
                    localValues = evaluated;
                }
                catch (Exception exception)
                {
                    // Turns the exception into its JScript value. msg keeps that value for the
                    // final frame write, and localValues carries the "Error : " text to the next
                    // Pause.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue((object)exception, v);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the loop, the final values go back into the parent's edvJSData slot and into
            // this frame, so both match the C# state.
            ParentLocals(v)[2] = edvJSData;
            object[] finalLocals = FrameLocals(v);
            finalLocals[0] = (object)line;
            finalLocals[1] = localValues;
            finalLocals[2] = thisObject;
            finalLocals[3] = toEval;
            finalLocals[4] = msg;
            finalLocals[5] = returnValue;
            finalLocals[6] = edvJSData;
        }
    }
}
