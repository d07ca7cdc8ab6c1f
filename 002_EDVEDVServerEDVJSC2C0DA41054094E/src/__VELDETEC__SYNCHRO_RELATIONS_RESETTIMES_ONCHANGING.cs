/*
 * When the RESETTIMES variable reports Changing, ValueFromScript takes the relations DataTable,
 * selects the rows whose Local column equals the workstation key, orders them by Enabled
 * descending then RunTime ascending, stamps each row's RunTime with the current time plus one
 * second per position, and sets LocalToDistant to false. To do this, ValueFromScript pushes a
 * script stack frame with 19 slots and builds script function objects for the helper functions.
 * SaveLocals copies the C# locals into that frame and LoadLocals copies them back; each pair is
 * placed around a call that can read or change the frame. The static helpers read edvClient from
 * slot 0 and edvJSData from slot 2 of the caller's frame and write them back before they return.
 * The frame is popped in a finally block, so it is removed even when a step throws.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Diagnostics;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using EDV.EDVInterfaces;
    using EDV.EDVServer;

    /// <summary>
    /// Handler bound to one server variable: the constructor links the variable to this instance,
    /// and ValueFromScript runs the reset logic on the rows.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__SYNCHRO_RELATIONS_RESETTIMES_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable
    {
        /// <summary>
        /// Script text whose logic ValueFromScript carries out step by step; nothing in this class
        /// reads the string itself.
        /// </summary>
        public static Object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYNCHRO.RELATIONS.RESETTIMES\").Changing)\r\n{\t\r\n\tvar relations = DataTable(edv.Veldetec.Synchro.Relations.edvar.Value)\r\n\t\t\t.Select(\"Local = \'\" + edv.Veldetec.System.Poste.Key.Value + \"\'\",\r\n\t\t\t\t\"Enabled DESC, RunTime ASC\");\r\n\tif (relations.Length > 0){\r\n\t\tvar date : DateTime = DateTime.Now;\r\n\t\tvar index : int = 0;\r\n\t\tfor(var relation in relations.GetEnumerator()){\r\n\t\t\trelation[\"RunTime\"] = date.AddSeconds(index++);\r\n\t\t\trelation[\"LocalToDistant\"] = false;\r\n\t\t}\r\n\t}\r\n}\r\n";
        public const double _edvjsc_time = 1.8331867016682364E+21;
        public static int _edvjsc_line = 50781;

        /// <summary>
        /// Links the handler to its variable; edvClient is accepted but not used here.
        /// </summary>
        public __VELDETEC__SYNCHRO_RELATIONS_RESETTIMES_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            // The assignment to me happens inside the test, so me holds v even when the
            // constructor returns early; only a v that does not script-equal DBNull gets its
            // jscObject pointed back at this instance.
            if (Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value))
            {
                return;
            }
            // Setting jscObject is what ties the variable to this handler object, so the variable
            // can reach this instance later.
            me.jscObject = this;
        }

        /// <summary>
        /// The work is done as side effects on DataRow objects; return_value starts as null and
        /// only makes a round trip through frame slot 18 via SaveLocals and LoadLocals.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // The locals are given default values up front because SaveLocals copies every one of
            // them into the frame before most of them are assigned.
            System.Data.DataRow[] relations = default(System.Data.DataRow[]);
            System.DateTime date = default(System.DateTime);
            int index = default(int);
            object relation = default(object);
            object return_value = default(object);
            // This one engine is passed to every conversion, late binding and helper call, so all
            // of them work on the same script stack.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // The slot order here (0 client, 2 script data, 14 relations, 15 date, 16 index, 18
            // return value) must match SaveLocals, LoadLocals and the helpers, which read slots 0
            // and 2 of this frame as their parent.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{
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
                new Microsoft.JScript.JSLocalField("relations", typeof(System.Data.DataRow[]).TypeHandle, 14),
                new Microsoft.JScript.JSLocalField("date", typeof(System.DateTime).TypeHandle, 15),
                new Microsoft.JScript.JSLocalField("index", typeof(int).TypeHandle, 16),
                new Microsoft.JScript.JSLocalField("relation", typeof(object).TypeHandle, 17),
                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)}, engine);
            // The try block makes sure the frame pushed above is popped on every exit path, so the
            // engine's stack stays balanced when an exception is thrown.
            try
            {
                // Each helper becomes a script function object whose declared locals include
                // edvClient and edvJSData. edvcodelinked reads the variable named pvarlink, takes
                // its value as a string, appends psubvar and runs edvcode on the result; a value
                // of ".A" with psubvar ".B" runs ".A.B".
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_RESETTIMES_ONCHANGING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{
                    new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar is the only helper this method actually calls; it resolves varName against
                // edvSender when a sender is given, or otherwise through the server with this
                // call's client and script data.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_RESETTIMES_ONCHANGING).TypeHandle, "edvar", "edvar", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{
                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarlinked adds one level of indirection: the named variable's value is used as
                // the name of the variable to return.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_RESETTIMES_ONCHANGING).TypeHandle, "edvarlinked", "edvarlinked", new string[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{
                    new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarvalue returns only the Value of the named variable, not the variable
                // object.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_RESETTIMES_ONCHANGING).TypeHandle, "edvarvalue", "edvarvalue", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{
                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // edvarvalueserialized returns ValueSerialized, but hides array values by
                // returning an empty result in their place.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_RESETTIMES_ONCHANGING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{
                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // edvarname returns the Name of the variable that edvar would have resolved, using
                // the same sender-first lookup.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_RESETTIMES_ONCHANGING).TypeHandle, "edvarname", "edvarname", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{
                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // edvnew makes a variable from a model; it clones the variable under newName
                // through the client only when newName is given.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_RESETTIMES_ONCHANGING).TypeHandle, "edvnew", "edvnew", new string[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{
                    new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // edvcode runs code for pvar, using the caller's script data unless args are
                // supplied, in which case a new EDVJSData is built from them.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_RESETTIMES_ONCHANGING).TypeHandle, "edvcode", "edvcode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{
                    new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // edvDebugPause keeps asking the debugger for expressions and evaluates each one
                // until the debugger returns null.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_RESETTIMES_ONCHANGING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{
                    new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                    new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                    new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                    new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                    new Microsoft.JScript.JSLocalField("msg:669", typeof(object).TypeHandle, 4),
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // Each LateBinding names one member, and its obj field must be set to the target
                // before the member is read; the objects are created once per call and then reused
                // along each chain.
                Microsoft.JScript.LateBinding changingProperty = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding veldetecProperty = new Microsoft.JScript.LateBinding("Veldetec");
                Microsoft.JScript.LateBinding synchroProperty = new Microsoft.JScript.LateBinding("Synchro");
                Microsoft.JScript.LateBinding relationsProperty = new Microsoft.JScript.LateBinding("Relations");
                Microsoft.JScript.LateBinding edvarProperty = new Microsoft.JScript.LateBinding("edvar");
                Microsoft.JScript.LateBinding valueProperty = new Microsoft.JScript.LateBinding("Value");
                // A second binding for the same member name is used so the workstation-key chain
                // does not overwrite the target held by the relations chain.
                Microsoft.JScript.LateBinding posteVeldetecProperty = new Microsoft.JScript.LateBinding("Veldetec");
                Microsoft.JScript.LateBinding systemProperty = new Microsoft.JScript.LateBinding("System");
                Microsoft.JScript.LateBinding posteProperty = new Microsoft.JScript.LateBinding("Poste");
                Microsoft.JScript.LateBinding keyProperty = new Microsoft.JScript.LateBinding("Key");
                Microsoft.JScript.LateBinding keyValueProperty = new Microsoft.JScript.LateBinding("Value");
                // session is the client's script object, or null when edvClient script-equals
                // DBNull.
                object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                // arguments is the script data's argument set, with the same DBNull guard as
                // session.
                object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;

                // Writes every C# local into the top frame so that code reaching the frame through
                // the engine sees current values. The indices must stay in step with the
                // JSLocalField list.
                void SaveLocals()
                {
                    object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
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
                    locals[12] = session;
                    locals[13] = arguments;
                    locals[14] = relations;
                    locals[15] = date;
                    locals[16] = index;
                    locals[17] = relation;
                    locals[18] = return_value;
                }

                // Reads back only the slots that script code may change. Slots 3 to 11 hold
                // function objects that are never reassigned, so they are skipped. Slots 14 to 16
                // go through script conversion; for example, a double 3.0 in slot 16 comes back as
                // the int 3.
                void LoadLocals()
                {
                    object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    edvClient = (EDV.EDVServer.Client)locals[0];
                    edvSender = (EDV.EDVServer.Variable)locals[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
                    session = locals[12];
                    arguments = locals[13];
                    relations = (System.Data.DataRow[])Microsoft.JScript.Convert.ToNativeArray(locals[14], typeof(System.Data.DataRow).TypeHandle);
                    date = (System.DateTime)Microsoft.JScript.Convert.Coerce2(locals[15], System.TypeCode.DateTime, false);
                    index = (int)Microsoft.JScript.Convert.Coerce2(locals[16], System.TypeCode.Int32, false);
                    relation = locals[17];
                    return_value = locals[18];
                }

                // The frame must be current before edvar runs, because the static edvar reads the
                // client and script data from slots 0 and 2 of its parent frame.
                SaveLocals();
                // Calls the edvar script function with only the variable name, using the default
                // this object of the activation object at the top of the stack.
                object resetTimes = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{".{VELDETEC}.SYNCHRO.RELATIONS.RESETTIMES"}, false, false, engine);
                // Reloads the locals because edvar writes slots 0 and 2 back before it returns.
                LoadLocals();
                // Changing is read by late binding on the returned variable, and the result is
                // converted with script truthiness, so values such as 0, an empty string or null
                // count as false.
                changingProperty.obj = Microsoft.JScript.Convert.ToObject(resetTimes, engine);
                if (Microsoft.JScript.Convert.ToBoolean(changingProperty.GetNonMissingValue(), true))
                {
                    // The frame is saved before the member chain is walked so that any script code
                    // reached through the bindings sees current locals.
                    SaveLocals();
                    // This chain walks edv.Veldetec.Synchro.Relations.edvar.Value by late binding.
                    // A missing member throws rather than yielding undefined, because
                    // GetNonMissingValue is used. The cast requires the final value to be a
                    // DataTable.
                    veldetecProperty.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.EDVJSC.JSCVariable.edv, engine);
                    synchroProperty.obj = Microsoft.JScript.Convert.ToObject(veldetecProperty.GetNonMissingValue(), engine);
                    relationsProperty.obj = Microsoft.JScript.Convert.ToObject(synchroProperty.GetNonMissingValue(), engine);
                    edvarProperty.obj = Microsoft.JScript.Convert.ToObject(relationsProperty.GetNonMissingValue(), engine);
                    valueProperty.obj = Microsoft.JScript.Convert.ToObject(edvarProperty.GetNonMissingValue(), engine);
                    System.Data.DataTable table = (System.Data.DataTable)valueProperty.GetNonMissingValue();
                    // The locals are reloaded once the table is in hand, before the second chain
                    // is walked.
                    LoadLocals();
                    // The workstation key is read through its own chain of bindings. Each
                    // LateBinding holds its own target object, so the "Veldetec" and "Value"
                    // bindings are not shared with the first chain.
                    posteVeldetecProperty.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.EDVJSC.JSCVariable.edv, engine);
                    systemProperty.obj = Microsoft.JScript.Convert.ToObject(posteVeldetecProperty.GetNonMissingValue(), engine);
                    posteProperty.obj = Microsoft.JScript.Convert.ToObject(systemProperty.GetNonMissingValue(), engine);
                    keyProperty.obj = Microsoft.JScript.Convert.ToObject(posteProperty.GetNonMissingValue(), engine);
                    keyValueProperty.obj = Microsoft.JScript.Convert.ToObject(keyProperty.GetNonMissingValue(), engine);
                    // The key is converted with script string conversion so that a value of any
                    // type can be placed in the filter.
                    string posteKey = Microsoft.JScript.Convert.ToString(keyValueProperty.GetNonMissingValue(), true);
                    // Doubling single quotes keeps the key inside its quoted literal: a key of A'1
                    // gives the filter Local = 'A''1'. Rows with Enabled true come first, and
                    // within each group the earliest RunTime comes first. Select returns an empty
                    // array when no row matches.
                    System.Data.DataRow[] rows = table.Select("Local = '" + posteKey.Replace("'", "''") + "'", "Enabled DESC, RunTime ASC");
                    // The locals are reloaded after the filter runs, before the result is
                    // assigned.
                    LoadLocals();
                    // relations is assigned after LoadLocals; assigning it earlier would let the
                    // reload replace the new rows with the old value of slot 14.
                    relations = rows;
                    // With no matching rows, nothing is changed.
                    if (relations.Length > 0)
                    {
                        // The time is captured once, so every row's offset is measured from the
                        // same instant and the spacing is exactly one second.
                        date = System.DateTime.Now;
                        index = 0;
                        // relation is cleared so that SaveLocals does not put a row from an
                        // earlier pass into slot 17.
                        relation = null;
                        SaveLocals();
                        // The array enumerator is taken between SaveLocals and LoadLocals, in the
                        // same way as the other calls in this method.
                        System.Collections.IEnumerator relationsEnumerator = relations.GetEnumerator();
                        LoadLocals();
                        // The script for-in enumeration over the array's enumerator yields the
                        // rows in array order, so the time offsets follow the sort order from
                        // Select.
                        System.Collections.IEnumerator forInEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(relationsEnumerator, engine));
                        while (forInEnumerator.MoveNext())
                        {
                            // The current row is kept in relation as well as in a second
                            // reference; one is used for each of the two indexed writes.
                            relation = forInEnumerator.Current;
                            object reference_to_relation = relation;
                            object[] argArray = new object[]{"RunTime"};
                            // The old index is kept for the offset before index is advanced. With
                            // a start of 10:00:00, three rows get 10:00:00, 10:00:01 and 10:00:02.
                            double previousIndex = index;
                            // The checked cast throws OverflowException instead of wrapping if the
                            // count ever passes int.MaxValue.
                            index = checked((int)Microsoft.JScript.Convert.CheckIfDoubleIsInteger(previousIndex + 1));
                            SaveLocals();
                            // AddSeconds takes the old index as a whole number of seconds; the
                            // boxed DateTime is what gets stored in the row.
                            object runTime = date.AddSeconds(previousIndex);
                            LoadLocals();
                            // Assigns row["RunTime"] through the row's string indexer by late
                            // binding.
                            Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(reference_to_relation, argArray, runTime);
                            // Every selected row is marked with LocalToDistant set to false,
                            // whatever value it held before.
                            Microsoft.JScript.LateBinding.SetIndexedPropertyValueStatic(relation, new object[]{"LocalToDistant"}, false);
                        }
                    }
                }
                // Publishes the final locals before the frame is popped; this step is skipped if
                // an exception left the try block early.
                SaveLocals();
            }
            finally
            {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }

            // Returned after the finally block has popped the frame.
            return return_value;
        }

        /// <summary>
        /// The engine's stack top is this helper's own scope, and its parent is the frame pushed by
        /// ValueFromScript; the client and script data come from slots 0 and 2 of that parent. The
        /// helper calls ToString on the linked variable's value by late binding, appends psubvar
        /// and passes the combined name to edvcode. Before returning, it writes the client and
        /// script data back into the caller's slots.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object edvcodelinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            System.Object return_value = default(Object);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            Microsoft.JScript.LateBinding toStringMethod = new Microsoft.JScript.LateBinding("ToString");
            toStringMethod.obj = (Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v));
            return_value = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringMethod.Call(new System.Object[]{}, false, false, v), true) + psubvar, edvClient, edvJSData);
            object[] callerLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// A non-null edvSender is indexed directly by varName; otherwise the name is resolved
        /// through the server with the caller's client and script data. Slots 0 and 2 are written
        /// back so the caller's LoadLocals finds them unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            EDV.EDVInterfaces.IVariable return_value = default(EDV.EDVInterfaces.IVariable);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
                return_value = edvSender[varName];
            else
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            object[] callerLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Makes two lookups: the first variable's value is turned into a string by a late-bound
        /// ToString call and used as the name for the second lookup. If ".L" holds ".X.Y", the
        /// variable ".X.Y" is returned.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvarlinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            EDV.EDVInterfaces.IVariable return_value = default(EDV.EDVInterfaces.IVariable);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            Microsoft.JScript.LateBinding toStringMethod = new Microsoft.JScript.LateBinding("ToString");
            toStringMethod.obj = (Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v));
            return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringMethod.Call(new System.Object[]{}, false, false, v), true), edvClient, edvJSData);
            object[] callerLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Resolves the variable through the server and returns its Value, then writes the caller's
        /// client and script data back into slots 0 and 2.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object edvarvalue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            System.Object return_value = default(Object);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            object[] callerLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// GetType and IsArray are reached by late binding on ValueSerialized. When IsArray is
        /// true, DBNull.Value is returned instead of the array; any other value is returned as it
        /// is.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object edvarvalueserialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            Microsoft.JScript.LateBinding getTypeMethod = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayProperty = new Microsoft.JScript.LateBinding("IsArray");
            System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeMethod.obj = (Microsoft.JScript.Convert.ToObject(value, v));
            isArrayProperty.obj = (Microsoft.JScript.Convert.ToObject(getTypeMethod.Call(new Object[]{}, false, false, v), v));
            object return_value;
            if (Microsoft.JScript.Convert.ToBoolean(isArrayProperty.GetNonMissingValue(), true))
                return_value = System.DBNull.Value;
            else
                return_value = value;
            object[] callerLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Uses the same sender-first resolution as edvar but returns only the Name, and writes
        /// slots 0 and 2 back afterwards.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.String edvarname(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            System.String return_value = default(String);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
                return_value = edvSender[varName].Name;
            else
                return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            object[] callerLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            return return_value;
        }

        /// <summary>
        /// Only the client in slot 0 is needed here. A null newName returns the model variable from
        /// FromModel directly; otherwise the client clones it under newName. Only slot 0 is written
        /// back.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvnew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable return_value = default(EDV.EDVInterfaces.IVariable);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(parent)).localVars[0]));
            if ((object)newName == null)
                return_value = EDV.EDVServer.Variable.FromModel(source);
            else
                return_value = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[0] = edvClient;
            return return_value;
        }

        /// <summary>
        /// A non-null args is wrapped in a new EDVJSData for this call only. The caller's original
        /// edvJSData, not the new one, is written back to slot 2, so the caller's script data stays
        /// as it was.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static System.Object edvcode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            object[] locals = ((Microsoft.JScript.StackFrame)(parent)).localVars;
            System.Object return_value = default(Object);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            object[] callerLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            return return_value;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void edvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject)
        {
            // message and returnSlot start as null so that frame slots 4 and 5 hold defined values
            // before the first evaluation.
            object message = null;
            object returnSlot = null;
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parent)).localVars[2]));
            System.String toEval;
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(
                !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
                line,
                localValues,
                !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
            {
                // Before the evaluation, the locals are written to this helper's frame and the
                // script data to the parent frame, so the evaluated code can read and change them;
                // afterwards they are read back.
                try
                {
                    ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
                    object[] frame = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    frame[0] = line;
                    frame[1] = localValues;
                    frame[2] = thisObject;
                    frame[3] = toEval;
                    frame[4] = message;
                    frame[5] = returnSlot;
                    frame[6] = edvJSData;
                    // The expression runs in the same engine, so it resolves names against the
                    // frames just written.
                    System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[2]));
                    frame = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(frame[0], System.TypeCode.Int32, false)));
                    localValues = frame[1];
                    thisObject = frame[2];
                    toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
                    message = frame[4];
                    returnSlot = frame[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(frame[6]));
                    // The evaluation result replaces whatever localValues the frame held, and it
                    // becomes the next value shown by the debugger.
                    localValues = evaluated;
                }
                catch (System.Exception exception)
                {
                    // A failed evaluation does not end the loop; the error text becomes
                    // localValues, for example "Error : " followed by the message.
                    message = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(message, true);
                }
            }
            ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
            object[] finalFrame = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            finalFrame[0] = line;
            finalFrame[1] = localValues;
            finalFrame[2] = thisObject;
            finalFrame[3] = toEval;
            finalFrame[4] = message;
            finalFrame[5] = returnSlot;
            finalFrame[6] = edvJSData;
        }
    }
}
