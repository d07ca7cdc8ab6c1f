/*
 * Reacts to a change of the DATE_DEBUT variable. When the new value has a non-zero hour, the time
 * of day is written as "HH:mm:ss" text into DATE_DEBUT_HEURE and DATE_DEBUT is set back to the
 * date part alone. ValueFromScript pushes a JScript stack frame of sixteen slots, declares nine
 * helper functions backed by the static methods below, and then follows the steps of the script
 * held in _edvjsc_source. StoreLocals and LoadLocals copy the C# locals into and out of that frame
 * around each call that runs through the engine, because the helpers work on the frame slots and
 * not on the C# variables. Most static helpers read the client and script data from slots 0 and 2
 * of the parent frame and write them back before returning.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
  using System;
  using EDV.EDVServer;
  using EDV.EDVServer.EDVJSC;
  using Microsoft.JScript;
  using EDV.EDVInterfaces;
  using Microsoft.JScript.Vsa;
  
  /// <summary>
  /// Instances link themselves to a server variable through that variable's jscObject field.
  /// ValueFromScript overrides the base member and does all of the script's work against the
  /// JScript engine returned by GetEngine.
  /// </summary>
  [Serializable]
  public class __VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_DEBUT_ONCHECKING : JSCVariable
  {
    
    /// <summary>
    /// Holds the JScript text whose steps ValueFromScript follows. It is assigned once in the
    /// static constructor and is not read anywhere else in this class.
    /// </summary>
    public static object _edvjsc_source;
    
    public const double _edvjsc_time = 1.8331867016678188E+21;
    
    public static int _edvjsc_line;
    
    /// <summary>
    /// Runs once, before the type is first used, to fill both static fields.
    /// </summary>
    static __VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_DEBUT_ONCHECKING()
    {
        // The script reads the Changing flag of DATE_DEBUT and takes the sender's value. Only when
        // that value's Hour is non-zero does it write the time as HH:mm:ss to DATE_DEBUT_HEURE and
        // the Date part back to DATE_DEBUT. For example, a value at 14:30:05 gives the text
        // "14:30:05", and DATE_DEBUT becomes the same day at 00:00:00.
        _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.DATE_DEBUT\").Changing){\r\n\tvar dateTime = edvSender.Value;\r\n\tif(dateTime.Hour != 0){\r\n\t\tedvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.DATE_DEBUT_HEURE\").Value = dateTime.ToString(\"HH:mm:ss\");\r\n\t\tedvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.DATE_DEBUT\").Value = dateTime.Date;\r\n\t}\r\n}\r\n";
        _edvjsc_line = 18263;
    }
    
    private void Initialize() {
    }
    
    /// <summary>
    /// Keeps v in me and, unless v compares equal to DBNull.Value under JScript loose equality,
    /// stores this instance in v.jscObject. The edvClient argument is not used by the constructor.
    /// </summary>
    public __VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_DEBUT_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
        this.Initialize();
        // The assignment happens inside the test, so me is set even when the early return is
        // taken; a DBNull variable is then stored but not linked back.
        if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value)) {
            return ;
        }
        this.me.jscObject = this;
    }
    
    /// <summary>
    /// Declares the nine helpers, pushes a frame, and then reads DATE_DEBUT's Changing flag and the
    /// sender's value to decide whether to split date and time. The finally block pops the frame on
    /// every path, including exceptions.
    /// </summary>
    [JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
    public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
        // The slot order here must match the indexes hard-coded in StoreLocals, LoadLocals and the
        // static helpers: 0 client, 1 sender, 2 script data, 3 to 11 the nine helper functions, 12
        // session, 13 arguments, 14 dateTime, 15 return value.
        StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                    new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                    new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3),
                    new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4),
                    new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5),
                    new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6),
                    new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7),
                    new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8),
                    new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9),
                    new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10),
                    new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11),
                    new JSLocalField("session", typeof(object).TypeHandle, 12),
                    new JSLocalField("arguments", typeof(object).TypeHandle, 13),
                    new JSLocalField("dateTime", typeof(object).TypeHandle, 14),
                    new JSLocalField("return value", typeof(object).TypeHandle, 15)}, ((INeedEngine)(this)).GetEngine());
        VsaEngine engine = ((INeedEngine)(this)).GetEngine();
        // Both locals start as null and are written to slots 14 and 15 by every StoreLocals. No
        // statement here assigns a script result to returnValue, so it changes only when
        // LoadLocals reads a different slot 15 back.
        object dateTime = null;
        object returnValue = null;
        // Everything after the push sits inside this try, so the matching PopScriptObject in
        // finally keeps the engine's scope stack balanced even if a lookup, binding or cast
        // throws.
        try {
            // Each declaration pairs a script name with a static method of this class, looked up
            // by the method-name string ("EdvCodeLinked" here), and carries its JScript text. The
            // field list gives the parameters and return slot, then edvClient and edvJSData, which
            // the static method reads from the outer frame.
            ScriptFunction codeLinkedFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                        "pvarlink",
                        "psubvar"}, new JSLocalField[] {
                        new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
            // edvar is the only helper that ValueFromScript calls itself, always through CallEdvar
            // with a single name argument.
            ScriptFunction edvarFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvar", "Edvar", new string[] {
                        "varName",
                        "edvSender"}, new JSLocalField[] {
                        new JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
            // Two-step lookup: the value of one variable, taken as text, names the variable that
            // is returned.
            ScriptFunction varLinkedFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {
                        "varLinkName"}, new JSLocalField[] {
                        new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                        new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
            ScriptFunction varValueFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvarvalue", "EdvarValue", new string[] {
                        "varName"}, new JSLocalField[] {
                        new JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new JSLocalField("return value", typeof(object).TypeHandle, 1),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
            // The JScript text returns null for array values; EdvarValueSerialized returns
            // DBNull.Value, which is how JScript null is represented.
            ScriptFunction varValueSerializedFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
                        "varName"}, new JSLocalField[] {
                        new JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new JSLocalField("value", typeof(object).TypeHandle, 1),
                        new JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
            ScriptFunction varNameFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvarname", "EdvarName", new string[] {
                        "varName",
                        "edvSender"}, new JSLocalField[] {
                        new JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
            // The field list has no edvJSData entry, matching EdvNew, which reads only the client
            // slot.
            ScriptFunction newFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new string[] {
                        "source",
                        "newName"}, new JSLocalField[] {
                        new JSLocalField("source", typeof(object).TypeHandle, 0),
                        new JSLocalField("newName", typeof(string).TypeHandle, 1),
                        new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
            ScriptFunction codeFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new string[] {
                        "pvar",
                        "args"}, new JSLocalField[] {
                        new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                        new JSLocalField("args", typeof(object).TypeHandle, 1),
                        new JSLocalField("return value", typeof(object).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
            // The first boolean flag is true only in this declaration, matching the HasStackFrame
            // flag that only EdvDebugPause carries among the helpers.
            ScriptFunction debugPauseFunction = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                        "line",
                        "localValues",
                        "thisObject"}, new JSLocalField[] {
                        new JSLocalField("line", typeof(int).TypeHandle, 0),
                        new JSLocalField("localValues", typeof(object).TypeHandle, 1),
                        new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                        new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                        new JSLocalField("msg:248", typeof(object).TypeHandle, 4),
                        new JSLocalField("return value", typeof(object).TypeHandle, 5),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
            // The array order fixes slots 3 to 11 in StoreLocals: edvcodelinked 3, edvar 4,
            // edvarlinked 5, edvarvalue 6, edvarvalueserialized 7, edvarname 8, edvnew 9, edvcode
            // 10, edvDebugPause 11. This matches the frame declaration above.
            ScriptFunction[] functions = new ScriptFunction[] {
                        codeLinkedFunction,
                        edvarFunction,
                        varLinkedFunction,
                        varValueFunction,
                        varValueSerializedFunction,
                        varNameFunction,
                        newFunction,
                        codeFunction,
                        debugPauseFunction};
            // Each binding resolves its member by name at run time on whatever object is later
            // assigned to obj. There are two separate "Value" bindings because one targets
            // DATE_DEBUT_HEURE and the other DATE_DEBUT.
            LateBinding changingBinding = new LateBinding("Changing");
            LateBinding hourBinding = new LateBinding("Hour");
            // The token is stored, but EvaluateEquality yields plain loose equality. The test
            // below negates it to obtain "!=".
            Equality hourComparison = new Equality((int)JSToken.NotEqual);
            LateBinding heureValueBinding = new LateBinding("Value");
            LateBinding toStringBinding = new LateBinding("ToString");
            LateBinding dateValueBinding = new LateBinding("Value");
            LateBinding dateBinding = new LateBinding("Date");
            // JScript loose equality treats a null reference and DBNull.Value as equal, so a
            // missing client gives a null session instead of a member access on null. The same
            // holds for the script arguments on the next line.
            object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
            object scriptArguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
            // Slots are written before each engine call so that the helper sees current values,
            // and they are read back afterwards in case the call changed them.
            this.StoreLocals(edvClient, edvSender, edvJSData, functions, session, scriptArguments, dateTime, returnValue);
            // Only the name is passed, so Edvar's sender parameter is unset and it takes the
            // server lookup branch instead of indexing into a sender variable.
            object dateDebut = this.CallEdvar(edvarFunction, ".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.DATE_DEBUT");
            this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref scriptArguments, ref dateTime, ref returnValue);
            // Changing is read from the freshly fetched DATE_DEBUT variable, not from edvSender.
            // ToBoolean then applies JScript truthiness, so null, 0 or an empty value skip the
            // whole block.
            changingBinding.obj = Microsoft.JScript.Convert.ToObject(dateDebut, engine);
            if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true)) {
                // The date comes from the sender's Value. In this handler the sender is expected
                // to be DATE_DEBUT itself, but the code does not check that.
                dateTime = edvSender.Value;
                hourBinding.obj = Microsoft.JScript.Convert.ToObject(dateTime, engine);
                // The branch is entered for any Hour other than 0. For example, a value at
                // 14:30:05 has Hour 14 and enters, while a value at midnight is left untouched.
                if (!hourComparison.EvaluateEquality(hourBinding.GetNonMissingValue(), 0)) {
                    this.StoreLocals(edvClient, edvSender, edvJSData, functions, session, scriptArguments, dateTime, returnValue);
                    object dateDebutHeure = this.CallEdvar(edvarFunction, ".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.DATE_DEBUT_HEURE");
                    this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref scriptArguments, ref dateTime, ref returnValue);
                    heureValueBinding.obj = Microsoft.JScript.Convert.ToObject(dateDebutHeure, engine);
                    // The frame is refreshed around the formatting call in the same way as around
                    // the helper calls.
                    this.StoreLocals(edvClient, edvSender, edvJSData, functions, session, scriptArguments, dateTime, returnValue);
                    object heureText;
                    // A string value is used as it stands. Any other value gets a late-bound
                    // ToString("HH:mm:ss"), so 14:30:05 becomes "14:30:05".
                    string dateText = dateTime as string;
                    if (dateText != null) {
                        heureText = dateText.ToString();
                    }
                    else  {
                        toStringBinding.obj = Microsoft.JScript.Convert.ToObject(dateTime, engine);
                        heureText = toStringBinding.Call(new object[] {
                                "HH:mm:ss"}, false, false, engine);
                    }
                    this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref scriptArguments, ref dateTime, ref returnValue);
                    // DATE_DEBUT_HEURE receives the time text before DATE_DEBUT is changed, so the
                    // time is taken from the value that still carries its hour.
                    heureValueBinding.SetValue(heureText);
                    this.StoreLocals(edvClient, edvSender, edvJSData, functions, session, scriptArguments, dateTime, returnValue);
                    // DATE_DEBUT is fetched again by name rather than reusing the object fetched
                    // at the start.
                    object dateDebutTarget = this.CallEdvar(edvarFunction, ".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.DATE_DEBUT");
                    this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref scriptArguments, ref dateTime, ref returnValue);
                    dateValueBinding.obj = Microsoft.JScript.Convert.ToObject(dateDebutTarget, engine);
                    dateBinding.obj = Microsoft.JScript.Convert.ToObject(dateTime, engine);
                    // Date gives the same day at 00:00:00, for example 14:30:05 becomes midnight
                    // of that day. Because that new value has Hour 0, the check above would skip
                    // the branch for it.
                    dateValueBinding.SetValue(dateBinding.GetNonMissingValue());
                }
            }
            // This final store leaves the frame holding the end state of every local before the
            // finally block pops it.
            this.StoreLocals(edvClient, edvSender, edvJSData, functions, session, scriptArguments, dateTime, returnValue);
        }
        finally {
            ((INeedEngine)(this)).GetEngine().PopScriptObject();
        }
        return returnValue;
    }
    
    /// <summary>
    /// Returns the slot array of the frame on top of the engine's scope stack. While
    /// ValueFromScript runs, that is the frame pushed at its start; the cast throws if another
    /// scope object is on top.
    /// </summary>
    private object[] FrameLocals() {
        return ((StackFrame)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
    }
    
    /// <summary>
    /// Writes all sixteen slots in the declared order. The function slots are rewritten each time
    /// even though the array does not change within a call.
    /// </summary>
    private void StoreLocals(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData, ScriptFunction[] functions, object session, object scriptArguments, object dateTime, object returnValue) {
        object[] locals = this.FrameLocals();
        locals[0] = edvClient;
        locals[1] = edvSender;
        locals[2] = edvJSData;
        // Nine functions fill slots 3 to 11. A longer array would run into slot 12, which the next
        // statement overwrites.
        for (int i = 0; i < functions.Length; i++) {
            locals[3 + i] = functions[i];
        }
        locals[12] = session;
        locals[13] = scriptArguments;
        locals[14] = dateTime;
        locals[15] = returnValue;
    }
    
    /// <summary>
    /// Reads back every slot except the function slots. The casts throw InvalidCastException if an
    /// engine call left an object of another type in slot 0, 1 or 2.
    /// </summary>
    private void LoadLocals(ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref object session, ref object scriptArguments, ref object dateTime, ref object returnValue) {
        object[] locals = this.FrameLocals();
        edvClient = ((EDV.EDVServer.Client)(locals[0]));
        edvSender = ((EDV.EDVServer.Variable)(locals[1]));
        edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
        session = locals[12];
        scriptArguments = locals[13];
        dateTime = locals[14];
        returnValue = locals[15];
    }
    
    /// <summary>
    /// Invokes the given script function with the current activation object's default this and a
    /// one-element argument array, so only the first parameter is supplied.
    /// </summary>
    private object CallEdvar(ScriptFunction edvarFunction, string varName) {
        return LateBinding.CallValue(((IActivationObject)(((INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvarFunction, new object[] {
                    varName}, false, false, ((INeedEngine)(this)).GetEngine());
    }
    
    /// <summary>
    /// Takes the parent of the engine's top scope object as the caller's frame. The helpers read
    /// client and script data from that frame's slots 0 and 2.
    /// </summary>
    private static object[] OuterLocals(Microsoft.JScript.Vsa.VsaEngine engine) {
        return ((StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
    }
    
    /// <summary>
    /// Puts the client and script data back into the caller's frame; slot 1, the sender, is never
    /// touched here.
    /// </summary>
    private static void StoreOuterLocals(Microsoft.JScript.Vsa.VsaEngine engine, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData) {
        object[] outerLocals = OuterLocals(engine);
        outerLocals[0] = edvClient;
        outerLocals[2] = edvJSData;
    }
    
    /// <summary>
    /// Reads the variable named by pvarlink, turns its value into text, appends psubvar, and runs
    /// the code found under that combined name. For example, a value "A" with psubvar ".B" runs the
    /// code named "A.B".
    /// </summary>
    [JSFunctionAttribute((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
    public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
        object[] outerLocals = OuterLocals(engine);
        object result;
        EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
        EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
        LateBinding toStringBinding = new LateBinding("ToString");
        toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
        // The script data passed on is the caller's own, so the linked code runs with the same
        // arguments and debug id.
        result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
        StoreOuterLocals(engine, edvClient, edvJSData);
        return result;
    }
    
    /// <summary>
    /// Returns a sub-variable of edvSender when a sender is given, and otherwise looks the name up
    /// through the server for the current client and script data.
    /// </summary>
    [JSFunctionAttribute((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
    public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
        object[] outerLocals = OuterLocals(engine);
        EDV.EDVInterfaces.IVariable result;
        EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
        EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
        // Loose equality with null also matches DBNull.Value, so either one counts as "no sender".
        if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
            result = edvSender[varName];
        }
        else  {
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
        }
        StoreOuterLocals(engine, edvClient, edvJSData);
        return result;
    }
    
    /// <summary>
    /// The first lookup's value, converted to text, names the variable that is returned. An empty
    /// value yields a lookup under an empty name.
    /// </summary>
    [JSFunctionAttribute((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
    public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
        object[] outerLocals = OuterLocals(engine);
        EDV.EDVInterfaces.IVariable result;
        EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
        EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
        LateBinding toStringBinding = new LateBinding("ToString");
        toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
        result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
        StoreOuterLocals(engine, edvClient, edvJSData);
        return result;
    }
    
    /// <summary>
    /// Returns only the Value of the named variable, not the variable object itself.
    /// </summary>
    [JSFunctionAttribute((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
    public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
        object[] outerLocals = OuterLocals(engine);
        object result;
        EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
        EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
        result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
        StoreOuterLocals(engine, edvClient, edvJSData);
        return result;
    }
    
    /// <summary>
    /// Returns the serialized value of the named variable, except that any array-typed value is
    /// replaced by DBNull.Value.
    /// </summary>
    [JSFunctionAttribute((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
    public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
        object[] outerLocals = OuterLocals(engine);
        object value, result;
        EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
        EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
        LateBinding getTypeBinding = new LateBinding("GetType");
        LateBinding isArrayBinding = new LateBinding("IsArray");
        value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
        getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
        // GetType and IsArray are resolved late-bound. A null serialized value reaches GetType
        // through the binding, and there is no separate null check here.
        isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, engine), engine);
        if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
            result = System.DBNull.Value;
        }
        else  {
            result = value;
        }
        StoreOuterLocals(engine, edvClient, edvJSData);
        return result;
    }
    
    /// <summary>
    /// Gives the Name of the resolved variable, using the same sender-or-server choice as Edvar.
    /// </summary>
    [JSFunctionAttribute((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
    public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
        object[] outerLocals = OuterLocals(engine);
        string result;
        EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
        EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
        if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
            result = edvSender[varName].Name;
        }
        else  {
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
        }
        StoreOuterLocals(engine, edvClient, edvJSData);
        return result;
    }
    
    /// <summary>
    /// With no newName, the result is the variable built from source by FromModel. Otherwise that
    /// variable is cloned under newName through the caller's client. Only the client slot is read
    /// and written back.
    /// </summary>
    [JSFunctionAttribute((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
    public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
        EDV.EDVInterfaces.IVariable result;
        EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(OuterLocals(engine)[0]));
        // This is a reference comparison, so an empty string still counts as a name and takes the
        // clone branch.
        if (((object)(newName)) == null) {
            result = EDV.EDVServer.Variable.FromModel(source);
        }
        else  {
            result = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
        }
        OuterLocals(engine)[0] = edvClient;
        return result;
    }
    
    /// <summary>
    /// Runs the code identified by pvar. A non-null args wraps those arguments in a new EDVJSData;
    /// otherwise the caller's script data, with its debug id, is reused.
    /// </summary>
    [JSFunctionAttribute((JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)))]
    public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
        object[] outerLocals = OuterLocals(engine);
        object result;
        EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerLocals[0]));
        EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerLocals[2]));
        result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
        StoreOuterLocals(engine, edvClient, edvJSData);
        return result;
    }
    
    /// <summary>
    /// Repeatedly asks EDVDebug.Pause for text to evaluate and runs each returned text in the
    /// engine. The evaluation result, or "Error : " plus the message, becomes localValues for the
    /// next pause. The loop ends when Pause returns null.
    /// </summary>
    [JSFunctionAttribute((JSFunctionAttributeEnum.HasStackFrame | (JSFunctionAttributeEnum.HasThisObject | (JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine))))]
    public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
        object exceptionValue = null, returnValue = null;
        string toEval;
        EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(OuterLocals(engine)[2]));
        // The debug id falls back to 0 when the script data equals DBNull (or null), and the
        // reported object falls back to @this when thisObject is null or DBNull.
        while ((toEval = EDVDebug.Pause(((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? edvJSData.edvDebugId : 0L), line, localValues, ((!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))) ? thisObject : @this))) != null) {
            try {
                // The current state is pushed into both frames before evaluation, so the evaluated
                // text can read and change these locals and the outer script data.
                OuterLocals(engine)[2] = edvJSData;
                object[] locals = ((StackFrame)(engine.ScriptObjectStackTop())).localVars;
                locals[0] = line;
                locals[1] = localValues;
                locals[2] = thisObject;
                locals[3] = toEval;
                locals[4] = exceptionValue;
                locals[5] = returnValue;
                locals[6] = edvJSData;
                object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                // Values are read back after evaluation so that changes made by the evaluated text
                // carry into the next Pause call.
                edvJSData = ((EDV.EDVServer.EDVJSData)(OuterLocals(engine)[2]));
                locals = ((StackFrame)(engine.ScriptObjectStackTop())).localVars;
                // Coerce2 converts whatever the evaluated text left in slot 0 into an Int32 line
                // number.
                line = ((int)(Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false)));
                localValues = locals[1];
                thisObject = locals[2];
                toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
                exceptionValue = locals[4];
                returnValue = locals[5];
                edvJSData = ((EDV.EDVServer.EDVJSData)(locals[6]));
                // The evaluation result replaces any localValues read back from the frame, because
                // it is what the next Pause call reports.
                localValues = evaluated;
            }
            catch (System.Exception ex) {
                // The exception is kept as its JScript value, and its text is what the next pause
                // receives.
                exceptionValue = Microsoft.JScript.Try.JScriptExceptionValue(ex, engine);
                localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(exceptionValue, true));
            }
        }
        // On exit the final state is written back to both frames, so the caller sees any script
        // data changed during evaluation.
        OuterLocals(engine)[2] = edvJSData;
        object[] finalLocals = ((StackFrame)(engine.ScriptObjectStackTop())).localVars;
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
