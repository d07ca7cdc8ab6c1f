/*
 * Runs a handler that reacts when the NEWROW variable is changing to a true value: it opens the
 * DTMAXID variable, reads the NewId column of its first row, pads a one-character id with a
 * leading zero, writes it to ROW.ID, empties ROW.PART and ROW.CODEBADGE, and then closes DTMAXID.
 * The constructor attaches the handler to its server variable, and ValueFromScript does the work
 * inside a JScript stack frame whose sixteen slots hold the call's three arguments, nine helper
 * functions, session, arguments, lNewId and the return value. Around each edvar call, StoreLocals
 * copies the C# locals into that frame and LoadLocals reads them back, because the static helpers
 * find edvClient and edvJSData in slots 0 and 2 of the parent frame and write them back there. The
 * helpers wrap edvServer lookups by variable name, code execution and a debug pause loop.
 */
#pragma warning disable 1591
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    
    
    /// <summary>
    /// Serializable subclass of JSCVariable whose per-call state lives in the stack frame pushed by
    /// ValueFromScript, not in instance fields; the static fields are shared by every instance.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_NEWROW_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Holds the script text that ValueFromScript follows step by step; it is assigned once, by
        /// the static constructor.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016658698E+21;
        
        public static int _edvjsc_line;

        /// <summary>
        /// Runs once, before the type is first used, and fills the two static fields.
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_NEWROW_ONCHANGING() {
            // The CR-LF breaks and tab indents are kept in the text, so it reads as the JScript
            // body. The one-character padding and the OPEN/CLOSE pair around the DTMAXID read that
            // ValueFromScript performs follow this text.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.NEWROW\").Changing && edvar(\".{VELDETEC}.A" +
                "DMIN.SAISIE.METAYAGE.DATATABLE.NEWROW\").Value)\r\n{\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.METAY" +
                "AGE.DATATABLE.NEWROW.DTMAXID.OPEN\").Value = true;\r\n\r\n\tvar lNewId = (edvar(\".{VELDETEC" +
                "}.ADMIN.SAISIE.METAYAGE.DATATABLE.NEWROW.DTMAXID\").Value).Rows[0].Item[\"NewId\"].ToSt" +
                "ring();\r\n\tif (lNewId.Length == 1) lNewId = \"0\" + lNewId;\r\n\tedvar(\".{VELDETEC}.ADMIN.SA" +
                "ISIE.METAYAGE.DATATABLE.ROW.ID\").Value = lNewId;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.META" +
                "YAGE.DATATABLE.ROW.PART\").Value=\"\";\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATA" +
                "BLE.ROW.CODEBADGE\").Value=\"\";\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.NEWR" +
                "OW.DTMAXID.CLOSE\").Value = true;\r\n}\r\n";
                _edvjsc_line = 21455;
        }
        
        /// <summary>
        /// Sets no fields; the constructor still calls it before anything else.
        /// </summary>
        private void InitializeFields() {
        }
        
        /// <summary>
        /// Stores v in the inherited me field in the same expression that tests it, so me is set
        /// even when the method returns early.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_NEWROW_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeFields();
            // When v compares equal to DBNull.Value under JScript equality, the constructor stops
            // here and the variable is not linked back to this handler.
            if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value)) {
                return;
            }
            // Links the variable back to this handler object, so the variable and the handler can
            // reach each other.
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// Casts the engine's top script object to a StackFrame and returns its slot array. This is
        /// only the right frame between the push in ValueFromScript and the pop in its finally
        /// block; called at any other time, it reaches whatever frame is on top, or the cast fails.
        /// </summary>
        private object[] FrameLocals() {
            return ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
        }
        
        /// <summary>
        /// Copies the C# locals into the frame in the slot layout declared in ValueFromScript: 0
        /// edvClient, 1 edvSender, 2 edvJSData, 3 to 11 the helper functions, 12 session, 13
        /// arguments, 14 lNewId and 15 the return value. Calling it before a helper runs lets the
        /// helper see current values.
        /// </summary>
        private void StoreLocals(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData, Microsoft.JScript.ScriptFunction[] functions, object session, object arguments, object lNewId, object returnValue) {
            object[] locals = this.FrameLocals();
            locals[0] = edvClient;
            locals[1] = edvSender;
            locals[2] = edvJSData;
            // The functions array must hold nine entries in slot order. Ten entries would
            // overwrite session in slot 12, and fewer would leave slots unset.
            for (int i = 0; i < functions.Length; i++) {
                locals[3 + i] = functions[i];
            }
            // Slot indexes here must match the JSLocalField indexes in ValueFromScript, or the
            // helpers and LoadLocals would read the wrong values.
            locals[12] = session;
            locals[13] = arguments;
            locals[14] = lNewId;
            locals[15] = returnValue;
        }
        
        /// <summary>
        /// Reads every slot back except the function slots 3 to 11, so edvClient and edvJSData
        /// written back by a helper reach the C# locals. The casts on slots 0 to 2 throw
        /// InvalidCastException if a slot holds another type.
        /// </summary>
        private void LoadLocals(ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref object session, ref object arguments, ref object lNewId, ref object returnValue) {
            object[] locals = this.FrameLocals();
            edvClient = ((EDV.EDVServer.Client)(locals[0]));
            edvSender = ((EDV.EDVServer.Variable)(locals[1]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
            session = locals[12];
            arguments = locals[13];
            lNewId = locals[14];
            returnValue = locals[15];
        }
        
        /// <summary>
        /// Invokes the script's edvar function through late binding with varName as its only
        /// argument. The this object is the default this of the activation object now on top of the
        /// engine stack, as it would be for a plain call in script.
        /// </summary>
        private object CallEdvar(Microsoft.JScript.ScriptFunction edvar, string varName) {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            object thisObject = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
            return Microsoft.JScript.LateBinding.CallValue(thisObject, edvar, new object[] {
                        varName}, false, false, engine);
        }
        
        /// <summary>
        /// HasStackFrame marks that this method pushes its own JScript frame. Its body mirrors the
        /// script in _edvjsc_source, and the nested helpers rely on the layout of that frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // Declares the sixteen named slots. Indexes 0 and 2 are the ones every static helper
            // reads as edvClient and edvJSData, so their positions must not change.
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
                        new Microsoft.JScript.JSLocalField("lNewId", typeof(object).TypeHandle, 14),
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15)},
                    engine);
            Microsoft.JScript.ScriptFunction edvcodelinked;
            Microsoft.JScript.ScriptFunction edvar;
            Microsoft.JScript.ScriptFunction edvarlinked;
            Microsoft.JScript.ScriptFunction edvarvalue;
            Microsoft.JScript.ScriptFunction edvarvalueserialized;
            Microsoft.JScript.ScriptFunction edvarname;
            Microsoft.JScript.ScriptFunction edvnew;
            Microsoft.JScript.ScriptFunction edvcode;
            Microsoft.JScript.ScriptFunction edvDebugPause;
            object session;
            object arguments;
            // lNewId starts null, so slot 14 holds null until the script assigns the padded id.
            object lNewId = null;
            object return_value = default(object);
            try {
                // Each declaration builds a ScriptFunction for the static method named by its
                // third argument. The method uses its own listed fields as a frame layout, and the
                // JScript text beside it is the body that the method reproduces. Here the method
                // reads a variable's value as a name prefix and runs code for prefix plus psubvar.
                edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                        typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked",
                        new string[] {
                            "pvarlink",
                            "psubvar"},
                        new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
                        false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServe" +
                        "r.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubv" +
                        "ar, edvClient, edvJSData);\r\n\t\t\t}",
                        null, engine);
                // Edvar: looks up a child of edvSender when one is given, otherwise asks edvServer
                // for the variable by name in the current client and data context.
                edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                        typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvar", "Edvar",
                        new string[] {
                            "varName",
                            "edvSender"},
                        new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
                        false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (e" +
                        "dvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edv" +
                        "ar(varName, edvClient, edvJSData);\r\n\t\t\t}",
                        null, engine);
                // EdvarLinked: follows one indirection, reading the value of varLinkName and
                // looking up the variable whose name is that value.
                edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                        typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked",
                        new string[] {
                            "varLinkName"},
                        new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},
                        false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edv" +
                        "Server.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString()" +
                        ", edvClient, edvJSData);\r\n\t\t\t}",
                        null, engine);
                // EdvarValue: returns the Value of the named variable rather than the variable
                // itself.
                edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                        typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue",
                        new string[] {
                            "varName"},
                        new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},
                        false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName" +
                        ", edvClient, edvJSData).Value;\r\n\t\t\t}",
                        null, engine);
                // EdvarValueSerialized: returns ValueSerialized unless that value's type is an
                // array.
                edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                        typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized",
                        new string[] {
                            "varName"},
                        new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
                        false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edv" +
                        "Server.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value" +
                        ".GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",
                        null, engine);
                // EdvarName: the same lookup as edvar, but it returns only the variable's Name.
                edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                        typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvarname", "EdvarName",
                        new string[] {
                            "varName",
                            "edvSender"},
                        new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
                        false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\t" +
                        "if (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvS" +
                        "erver.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",
                        null, engine);
                // EdvNew: builds a variable from a model; only this helper lists no edvJSData
                // field, since it uses just the client.
                edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                        typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvnew", "EdvNew",
                        new string[] {
                            "source",
                            "newName"},
                        new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)},
                        false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName" +
                        " == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.C" +
                        "lone(Variable.FromModel(source), newName);\r\n\t\t\t}",
                        null, engine);
                // EdvCode: runs code for pvar, with a new EDVJSData built from args when args are
                // given, otherwise the current one.
                edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                        typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvcode", "EdvCode",
                        new string[] {
                            "pvar",
                            "args"},
                        new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
                        false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvco" +
                        "de(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t" +
                        "\t}",
                        null, engine);
                // EdvDebugPause is the only function declared with its locals saved on a stack
                // frame (the first flag is true), which the eval inside its loop needs in order to
                // see line, localValues and the other names.
                edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(
                        typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_NEWROW_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause",
                        new string[] {
                            "line",
                            "localValues",
                            "thisObject"},
                        new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:290", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)},
                        true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void" +
                        " {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJS" +
                        "Data == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == unde" +
                        "fined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tloc" +
                        "alValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Err" +
                        "or : \" + msg; }\r\n\t\t\t}",
                        null, engine);
                // The order here sets slots 3 to 11 through StoreLocals, and it must stay the same
                // as the JSLocalField order above.
                Microsoft.JScript.ScriptFunction[] functions = new Microsoft.JScript.ScriptFunction[] {
                        edvcodelinked,
                        edvar,
                        edvarlinked,
                        edvarvalue,
                        edvarvalueserialized,
                        edvarname,
                        edvnew,
                        edvcode,
                        edvDebugPause};
                // One LateBinding per property or method access in the script. Each instance's obj
                // is set just before use, so reusing one instance for two sites would only work if
                // no cached binding were carried across.
                Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
                Microsoft.JScript.LateBinding newRowValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding openValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding maxIdValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding rows = new Microsoft.JScript.LateBinding("Rows");
                Microsoft.JScript.LateBinding item = new Microsoft.JScript.LateBinding("Item");
                Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
                Microsoft.JScript.LateBinding length = new Microsoft.JScript.LateBinding("Length");
                // JScript loose equality (==), so a length that compares equal to 1 after
                // conversion also passes.
                Microsoft.JScript.Equality lengthEquals = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
                Microsoft.JScript.LateBinding idValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding partValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding codeBadgeValue = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding closeValue = new Microsoft.JScript.LateBinding("Value");
                // session is the client's jsObject, or null when edvClient compares equal to
                // DBNull.Value, which under JScript equality also covers a null client.
                session = ((!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null));
                // arguments comes from edvJSData.Arguments with the same null guard.
                arguments = ((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null));
                // The frame must hold current values before the first edvar call, since the helper
                // reads edvClient and edvJSData from slots 0 and 2.
                this.StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, lNewId, return_value);
                object newRow = this.CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.NEWROW");
                this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lNewId, ref return_value);
                // Reads NEWROW.Changing; ToBoolean uses JScript truthiness, so null, 0 and an
                // empty string count as false.
                changing.obj = Microsoft.JScript.Convert.ToObject(newRow, engine);
                if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true)) {
                    this.StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, lNewId, return_value);
                    // NEWROW is looked up again by name, as the script calls edvar twice, rather
                    // than reusing the first result.
                    newRow = this.CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.NEWROW");
                    this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lNewId, ref return_value);
                    newRowValue.obj = Microsoft.JScript.Convert.ToObject(newRow, engine);
                    // The handler goes on only when NEWROW's Value is truthy as well. A change to
                    // false, 0 or empty does nothing but the final StoreLocals.
                    if (Microsoft.JScript.Convert.ToBoolean(newRowValue.GetNonMissingValue(), true)) {
                        this.StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, lNewId, return_value);
                        // DTMAXID.OPEN is set to true before DTMAXID is read, so its rows are
                        // requested first.
                        object openVariable = this.CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.NEWROW.DTMAXID.OPEN");
                        this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lNewId, ref return_value);
                        openValue.obj = Microsoft.JScript.Convert.ToObject(openVariable, engine);
                        openValue.SetValue(true);
                        this.StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, lNewId, return_value);
                        // The value of DTMAXID is then used as a table whose Rows are indexed.
                        object maxIdVariable = this.CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.NEWROW.DTMAXID");
                        this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lNewId, ref return_value);
                        maxIdValue.obj = Microsoft.JScript.Convert.ToObject(maxIdVariable, engine);
                        rows.obj = Microsoft.JScript.Convert.ToObject(maxIdValue.GetNonMissingValue(), engine);
                        // Passing true for brackets makes this an indexed access, Rows[0], not a
                        // method call. An empty table fails here, and the rest of the block,
                        // including CLOSE, is skipped as the exception leaves through finally.
                        object firstRow = rows.Call(new object[] {
                                    0}, false, true, engine);
                        this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lNewId, ref return_value);
                        item.obj = Microsoft.JScript.Convert.ToObject(firstRow, engine);
                        // Indexed access Item["NewId"] on the first row gives the cell holding the
                        // next id.
                        object newIdCell = item.Call(new object[] {
                                    "NewId"}, false, true, engine);
                        this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lNewId, ref return_value);
                        object newIdText;
                        // A non-null cell is turned into text with its own ToString.
                        if (newIdCell != null) {
                            newIdText = newIdCell.ToString();
                        }
                        else {
                            toStringCall.obj = Microsoft.JScript.Convert.ToObject(newIdCell, engine);
                            newIdText = toStringCall.Call(new object[0], false, false, engine);
                        }
                        this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lNewId, ref return_value);
                        // Padding example: a NewId of 7 gives "7", whose Length is 1, so lNewId
                        // becomes "07"; 12 stays "12" and 123 stays "123". An empty string has
                        // Length 0 and is left as it is.
                        lNewId = newIdText;
                        length.obj = Microsoft.JScript.Convert.ToObject(lNewId, engine);
                        if (lengthEquals.EvaluateEquality(length.GetNonMissingValue(), 1)) {
                            lNewId = "0" + Microsoft.JScript.Convert.ToString(lNewId, true);
                        }
                        // lNewId goes into slot 14 before the next call, so the frame holds the
                        // padded id.
                        this.StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, lNewId, return_value);
                        // The padded id is written to ROW.ID through that variable's Value setter.
                        object idVariable = this.CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.ID");
                        this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lNewId, ref return_value);
                        idValue.obj = Microsoft.JScript.Convert.ToObject(idVariable, engine);
                        idValue.SetValue(lNewId);
                        this.StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, lNewId, return_value);
                        // PART and CODEBADGE on the row are reset to empty strings, so no values
                        // from an earlier row carry over to the new one.
                        object partVariable = this.CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.PART");
                        this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lNewId, ref return_value);
                        partValue.obj = Microsoft.JScript.Convert.ToObject(partVariable, engine);
                        partValue.SetValue("");
                        this.StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, lNewId, return_value);
                        object codeBadgeVariable = this.CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.CODEBADGE");
                        this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lNewId, ref return_value);
                        codeBadgeValue.obj = Microsoft.JScript.Convert.ToObject(codeBadgeVariable, engine);
                        codeBadgeValue.SetValue("");
                        this.StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, lNewId, return_value);
                        // DTMAXID.CLOSE is set to true last, pairing with the OPEN above once the
                        // id has been read.
                        object closeVariable = this.CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.NEWROW.DTMAXID.CLOSE");
                        this.LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref lNewId, ref return_value);
                        closeValue.obj = Microsoft.JScript.Convert.ToObject(closeVariable, engine);
                        closeValue.SetValue(true);
                    }
                }
                // Final sync, so the frame holds the end state even when the two guards skip the
                // block.
                this.StoreLocals(edvClient, edvSender, edvJSData, functions, session, arguments, lNewId, return_value);
            }
            finally {
                ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
            }
            // Returns return_value as last loaded from slot 15.
            return return_value;
        }
        
        /// <summary>
        /// IsNested with HasThisObject and HasEngine means the engine passes the this object and
        /// itself; the outer method's values are reached through the parent of the frame on top of
        /// the stack. All the static helpers below follow the same read, act and write-back
        /// pattern.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            // The parent of the top frame is ValueFromScript's frame, whose slot 0 is edvClient
            // and slot 2 is edvJSData.
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            // Reads the linked variable's Value and turns it into a string through a late-bound
            // ToString call.
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            // For example, a value of "A.B" with psubvar ".C" runs the code for "A.B.C".
            result = EDV.EDVServer.edvServer.edvcode(
                    string.Concat(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
            // Writes edvClient and edvJSData back to slots 0 and 2, so the LoadLocals after the
            // call sees the values this helper used.
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((Microsoft.JScript.StackFrame)callerFrame).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            callerFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns an IVariable found either under edvSender or through edvServer.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            // JScript equality with null treats an absent edvSender like null, and lookup then
            // falls back to the server by name.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                // Index lookup on the sender, cast to IVariable; an item of another type makes the
                // cast throw.
                result = ((EDV.EDVInterfaces.IVariable)(edvSender[varName]));
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((Microsoft.JScript.StackFrame)callerFrame).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            callerFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Two-step lookup through a link variable.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
            EDV.EDVInterfaces.IVariable result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            // The link variable's Value, converted to a string, is the name of the target.
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            // For example, if the link holds "X.Y", the result is the variable named "X.Y", not
            // the link itself.
            result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((Microsoft.JScript.StackFrame)callerFrame).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            callerFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns the Value of the named variable, resolved in the client and data taken from the
        /// parent frame.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((Microsoft.JScript.StackFrame)callerFrame).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            callerFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns a variable's serialized value, but not when it is an array.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
            object value;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
            // ValueSerialized is read once and reused for the type test and the result.
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
            // When the value's type is an array, the result is DBNull.Value, standing for the
            // script's null; any other value is returned as it is.
            if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) {
                result = System.DBNull.Value;
            }
            else {
                result = value;
            }
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((Microsoft.JScript.StackFrame)callerFrame).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            callerFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// Returns only the Name of the variable found by the same two paths as Edvar.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
            string result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                result = edvSender[varName].Name;
            }
            else {
                result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((Microsoft.JScript.StackFrame)callerFrame).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            callerFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Creates a variable from a model, and clones it under a new name when one is given.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable result;
            // Reads only slot 0, as this helper does not use edvJSData.
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)parentFrame).localVars[0]));
            parentFrame.GetParent();
            // A null newName gives the variable from FromModel directly; otherwise the client
            // clones it under newName.
            if (newName == null) {
                result = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)callerFrame).localVars[0] = edvClient;
            callerFrame.GetParent();
            return result;
        }

        /// <summary>
        /// Runs code for pvar in the current client.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
            object result;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parentFrame.GetParent();
            // Non-null args give the code a fresh EDVJSData built from them; null args reuse the
            // caller's edvJSData.
            result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
            object[] callerLocals = ((Microsoft.JScript.StackFrame)callerFrame).localVars;
            callerLocals[0] = edvClient;
            callerLocals[2] = edvJSData;
            callerFrame.GetParent();
            return result;
        }
        
        /// <summary>
        /// HasStackFrame gives this helper its own frame, with slots 0 to 6 for line, localValues,
        /// thisObject, toEval, msg, the return value and edvJSData, which eval reads and writes.
        /// </summary>
        [Microsoft.JScript.JSFunction((((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested) 
                        | (Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
            string toEval;
            // Only edvJSData is taken from the parent frame, as a debug id source.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)parentFrame).localVars[2]));
            parentFrame.GetParent();
            // Loops while Pause returns text to evaluate. The debug id is 0 when edvJSData
            // compares equal to DBNull.Value, and a null or DBNull thisObject is replaced by the
            // helper's own this object.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L), line, localValues,
                        (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this))) != null) {
                try {
                    // Before eval, edvJSData goes back to the parent frame and every local goes
                    // into this helper's frame, so the evaluated text can read them by name.
                    Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)callerFrame).localVars[2] = edvJSData;
                    callerFrame.GetParent();
                    object[] locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = msg;
                    locals[5] = returnValue;
                    locals[6] = edvJSData;
                    // Evaluates the text in the engine's current scope, so it can change any of
                    // the slots just written.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reads back edvJSData and all locals, taking in assignments the evaluated
                    // text made; line is coerced back to Int32.
                    callerFrame = v.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)callerFrame).localVars[2]));
                    callerFrame.GetParent();
                    locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false);
                    localValues = locals[1];
                    thisObject = locals[2];
                    toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
                    msg = locals[4];
                    returnValue = locals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(locals[6]));
                    // The evaluation result replaces localValues and is passed to the next Pause
                    // call.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // Any exception becomes a JScript value, and localValues is set to "Error : "
                    // followed by its text, so the loop continues instead of stopping.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // After the loop ends, edvJSData and all locals are written to the frames one last
            // time, so the parent frame and this frame end in the same state.
            Microsoft.JScript.ScriptObject finalFrame = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)finalFrame).localVars[2] = edvJSData;
            finalFrame.GetParent();
            object[] finalLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
            finalLocals[0] = line;
            finalLocals[1] = localValues;
            finalLocals[2] = thisObject;
            finalLocals[3] = toEval;
            finalLocals[4] = msg;
            finalLocals[5] = returnValue;
            finalLocals[6] = edvJSData;
        }
    }
}
#pragma warning restore 1591
