/*
 * Runs the checking logic held as script text in _edvjsc_source for the
 * .{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.NOCHARGEMENT variable. When that variable
 * reports Changing, its value is split on "." into a site code and a number, and these are written
 * to the CODESITE and NOCHARGEMENTSEUL variables. ValueFromScript pushes a JScript stack frame
 * whose slots mirror its C# locals, declares helper script functions bound to the static methods
 * below, and carries out the logic through late-bound member access. The static helpers read
 * edvClient and edvJSData from slots 0 and 2 of the caller's frame, so ValueFromScript copies its
 * locals into the frame before each helper call and reads them back afterwards.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    #pragma warning disable 1591

    
    [System.SerializableAttribute()] //On autorise la copie de l'objet (Serialization) pour la duplication de variables
    public class __VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_NOCHARGEMENT_ONCHECKING : EDV.EDVServer.EDVJSC.JSCVariable
    {
        /// <summary>
        /// Holds the script text set by the static constructor; ValueFromScript performs the same
        /// steps as this text, one statement at a time.
        /// </summary>
        public static object _edvjsc_source;
        public const double _edvjsc_time = 1.8331867016656417e+21;
        public static int _edvjsc_line;
        
        static __VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_NOCHARGEMENT_ONCHECKING()
        {
            // In this text the two-part case takes the upper-cased first part as the site code and
            // the second part as the number. A single part keeps the current CODESITE and uses the
            // whole value as the number. Any other part count keeps CODESITE and sets the number
            // to 0.
            _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.NOCHARGEMENT\").Changing) {\r\n\tvar lNoChargementSeul : int;\r\n\tvar lNoChargement = edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.NOCHARGEMENT\").Value;\r\n\tvar lCodeSite = \"\";\r\n\r\n\tvar splitresult = lNoChargement.split(\".\");\r\n\r\n\tif (splitresult.length == 2) { lCodeSite = splitresult[0].toUpperCase();\r\n\t\t\t\t\t\t lNoChargementSeul = splitresult[1];\r\n\t\t\t\t\t\t}\r\n\telse if (splitresult.length == 1) {\tlNoChargementSeul = edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.NOCHARGEMENT\").Value;\r\n\t\t\t\t\t\t\tlCodeSite = edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.CODESITE\").Value;\r\n\t\t\t\t\t\t\t}\r\n\r\n\t\telse {lCodeSite = edvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.CODESITE\").Value;\r\n\t\t\tlNoChargementSeul = 0;\r\n\t\t\t}\r\n\r\n\r\n\r\n\t\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.CODESITE\").Value = lCodeSite;\r\n\t\tedvar(\".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.NOCHARGEMENT.NOCHARGEMENTSEUL\").Value = lNoChargementSeul;\r\n\r\n\r\n}\r\n";
            _edvjsc_line = 28427;
        }
        private void Initialize() {
        }
        
        /// <summary>
        /// Links the handler to its variable: the inherited me field is set to v, and v.jscObject
        /// points back to this instance. With a null v the handler is left unlinked and nothing
        /// else is set.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_NOCHARGEMENT_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            this.Initialize();
            // The assignment to me happens inside the null test, so me is set even when v is null
            // and the constructor returns early.
            if (object.ReferenceEquals(me = v, null))
                return;
            this.me.jscObject = this;


        }

        /// <summary>
        /// Returns the local slot array of whatever frame is on top of the engine's scope stack.
        /// Inside ValueFromScript that is the frame pushed at the start of the method, so this is
        /// valid only between that push and the pop in the finally block.
        /// </summary>
        private object[] FrameLocals()
        {
            return ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
        }

        /// <summary>
        /// Gives the default this object of the top scope, which the late-bound calls below pass as
        /// the receiver.
        /// </summary>
        private object DefaultThisObject()
        {
            return ((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject();
        }

        /// <summary>
        /// Invokes the edvar script function with only the variable name; the edvSender parameter
        /// is not supplied. The static edvar method then resolves the name through the server with
        /// the client and data it finds in the caller's frame.
        /// </summary>
        private object CallEdvar(Microsoft.JScript.ScriptFunction edvar, string varName)
        {
            return Microsoft.JScript.LateBinding.CallValue(this.DefaultThisObject(), edvar, new object[] {
                    varName}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
        }
        
        /// <summary>
        /// HasStackFrame marks that this method keeps its locals in a JScript stack frame, which it
        /// pushes itself just below.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // C# copies of the script locals. Each one has a matching frame slot declared in the
            // push below, and the two stay equal only through storeLocals and retrieveLocals.
            int lNoChargementSeul = 0;
            object lNoChargement = null;
            object lCodeSite = null;
            object splitresult = null;
            // No script statement assigns this, so it stays null unless frame slot 18 is changed
            // while a call runs. It is what the method returns.
            object returnValue = null;
            // Pushes a frame with 19 slots whose indexes are the ones storeLocals and
            // retrieveLocals use. Slots 0 and 2 must remain edvClient and edvJSData, because every
            // static helper reads and writes those two indexes in its parent frame. Adding or
            // reordering a slot means changing both delegates and those helpers to match.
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
    new Microsoft.JScript.JSLocalField("lNoChargementSeul", typeof(int).TypeHandle, 14),
    new Microsoft.JScript.JSLocalField("lNoChargement", typeof(object).TypeHandle, 15),
    new Microsoft.JScript.JSLocalField("lCodeSite", typeof(object).TypeHandle, 16),
    new Microsoft.JScript.JSLocalField("splitresult", typeof(object).TypeHandle, 17),
    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine()); try {
  // Each declaration builds a script function bound to the static method of the same name on this
  // type, with its parameter list and source text. The trailing edvClient and edvJSData fields are
  // the values that method takes from the enclosing frame rather than from its arguments.
  Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_NOCHARGEMENT_ONCHECKING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
        "pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer" +
        ".edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient," +
        " edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
  // In the main logic only this function is called, through CallEdvar, to look up every variable
  // the script touches.
  Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_NOCHARGEMENT_ONCHECKING).TypeHandle, "edvar", "edvar", new string[] {
        "varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t" +
        "\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(v" +
        "arName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
  Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_NOCHARGEMENT_ONCHECKING).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
        "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
        new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn ed" +
        "vServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, e" +
        "dvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
  Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_NOCHARGEMENT_ONCHECKING).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
        "varName"}, new Microsoft.JScript.JSLocalField[] {
        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvCl" +
        "ient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
  Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_NOCHARGEMENT_ONCHECKING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
        "varName"}, new Microsoft.JScript.JSLocalField[] {
        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
        new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.ed" +
        "var(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t" +
        "\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
  Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_NOCHARGEMENT_ONCHECKING).TypeHandle, "edvarname", "edvarname", new string[] {
        "varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t" +
        "\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edva" +
        "r(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
  Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_NOCHARGEMENT_ONCHECKING).TypeHandle, "edvnew", "edvnew", new string[] {
        "source", "newName"}, new Microsoft.JScript.JSLocalField[] {
        new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
        new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefin" +
        "ed) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(sou" +
        "rce), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
  Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_NOCHARGEMENT_ONCHECKING).TypeHandle, "edvcode", "edvcode", new string[] {
        "pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar" +
        ", edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
  // Unlike the other helpers, this one is declared with its own stack frame (the true flag). It
  // lists slots for line, localValues, thisObject, toEval, msg, the return value and edvJSData,
  // which the static edvDebugPause fills before and after each evaluation.
  Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_NOCHARGEMENT_ONCHECKING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
        "line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {
        new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
        new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
        new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
        new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
        new Microsoft.JScript.JSLocalField("msg:387", typeof(object).TypeHandle, 4),
        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t" +
        "\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 :" +
        " edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this" +
        " : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\t" +
        "catch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
  // One late binding is created for each member access site in the script, and its obj is set just
  // before use. Reusing one binding for a different object without resetting obj would read or
  // write the wrong target.
  Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
  Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
  Microsoft.JScript.LateBinding noChargementValue = new Microsoft.JScript.LateBinding("Value");
  Microsoft.JScript.LateBinding split = new Microsoft.JScript.LateBinding("split");
  Microsoft.JScript.LateBinding splitLength = new Microsoft.JScript.LateBinding("length");
  // JSToken.Equal gives JScript loose equality (==), matching the script's comparison of split
  // length with 2.
  Microsoft.JScript.Equality lengthIsTwo = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
  Microsoft.JScript.LateBinding toUpperCase = new Microsoft.JScript.LateBinding("toUpperCase");
  Microsoft.JScript.LateBinding splitLengthAgain = new Microsoft.JScript.LateBinding("length");
  Microsoft.JScript.Equality lengthIsOne = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
  Microsoft.JScript.LateBinding noChargementSeulValue = new Microsoft.JScript.LateBinding("Value");
  Microsoft.JScript.LateBinding codeSiteValue = new Microsoft.JScript.LateBinding("Value");
  Microsoft.JScript.LateBinding defaultCodeSiteValue = new Microsoft.JScript.LateBinding("Value");
  Microsoft.JScript.LateBinding codeSiteTarget = new Microsoft.JScript.LateBinding("Value");
  Microsoft.JScript.LateBinding noChargementSeulTarget = new Microsoft.JScript.LateBinding("Value");
  // The script sees these as session and arguments. Each is null when its source object is null,
  // so a missing client or script data does not throw here.
  object session = (!object.Equals(edvClient, null) ? ((object)(edvClient.jsObject)) : null);
  object arguments = (!object.Equals(edvJSData, null) ? ((object)(edvJSData.Arguments)) : null);

  // Copies every C# local into its frame slot before a call that can run script code. This lets
  // the helpers find edvClient and edvJSData in slots 0 and 2, and lets a debug evaluation see the
  // current values.
  System.Action storeLocals = delegate {
    // eval var : store initial values
    object[] local = this.FrameLocals();
    local[0] = edvClient;
    local[1] = edvSender;
    local[2] = edvJSData;
    local[3] = edvcodelinked;
    local[4] = edvar;
    local[5] = edvarlinked;
    local[6] = edvarvalue;
    local[7] = edvarvalueserialized;
    local[8] = edvarname;
    local[9] = edvnew;
    local[10] = edvcode;
    local[11] = edvDebugPause;
    local[12] = session;
    local[13] = arguments;
    local[14] = lNoChargementSeul;
    local[15] = lNoChargement;
    local[16] = lCodeSite;
    local[17] = splitresult;
    local[18] = returnValue;
  };
  // Reads the frame slots back after a call, since the helpers write slots 0 and 2 and an
  // evaluation could change any slot. Slots 3 to 11, the helper functions, are not read back.
  // lNoChargementSeul goes through JScript conversion to Int32 because its slot holds an object.
  System.Action retrieveLocals = delegate {
    // eval var : retrieve values
    object[] local = this.FrameLocals();
    edvClient = (EDV.EDVServer.Client)(local[0]);
    edvSender = (EDV.EDVServer.Variable)(local[1]);
    edvJSData = (EDV.EDVServer.EDVJSData)(local[2]);
    session = local[12];
    arguments = local[13];
    lNoChargementSeul = ((int)(Microsoft.JScript.Convert.Coerce2(local[14], System.TypeCode.Int32, false)));
    lNoChargement = local[15];
    lCodeSite = local[16];
    splitresult = local[17];
    returnValue = local[18];
  };

  // The store, call and retrieve triple around each CallEdvar below keeps the frame and the C#
  // locals equal across the call. Dropping either half would let the helper see stale values or
  // leave stale values in the locals.
  storeLocals();
  object noChargementVariable = this.CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.NOCHARGEMENT");
  retrieveLocals();
  // Changing is read from the variable object returned by the lookup. ToBoolean applies JScript
  // truthiness, so when it is false nothing below runs, neither target variable is written, and
  // only the final store happens.
  changing.obj = Microsoft.JScript.Convert.ToObject(noChargementVariable, engine);
  if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true)) {
    storeLocals();
    // The variable is looked up again, not reused from the Changing check, as the script calls
    // edvar once per expression.
    object noChargementSource = this.CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.NOCHARGEMENT");
    retrieveLocals();
    noChargementValue.obj = Microsoft.JScript.Convert.ToObject(noChargementSource, engine);
    // lNoChargement keeps the raw Value, not yet split or converted.
    lNoChargement = noChargementValue.GetNonMissingValue();
    lCodeSite = "";
    storeLocals();
    // ToObject turns the value into a script object so the JScript split member can be called on
    // it with "." as separator.
    split.obj = Microsoft.JScript.Convert.ToObject(lNoChargement, engine);
    // For example a value "ab.42" splits into the two parts "ab" and "42".
    object splitParts = split.Call(new object[] {
            "."}, false, false, engine);
    retrieveLocals();
    splitresult = splitParts;
    splitLength.obj = Microsoft.JScript.Convert.ToObject(splitresult, engine);
    // With exactly two parts the value carries both a site code and a number.
    if (lengthIsTwo.EvaluateEquality(splitLength.GetNonMissingValue(), 2)) {
      storeLocals();
      // Passing true as the brackets argument makes CallValue index the array, giving
      // splitresult[0].
      object firstPart = Microsoft.JScript.LateBinding.CallValue(this.DefaultThisObject(), splitresult, new object[] {
              0}, false, true, engine);
      retrieveLocals();
      toUpperCase.obj = Microsoft.JScript.Convert.ToObject(firstPart, engine);
      // Upper-cases the first part: "ab" becomes "AB", which becomes the new CODESITE.
      object upperCodeSite = toUpperCase.Call(new object[0], false, false, engine);
      // This retrieve is not preceded by a store. It brings back the values stored before the
      // indexing call, and lCodeSite is set right after, so the upper-cased result is kept.
      retrieveLocals();
      lCodeSite = upperCodeSite;
      storeLocals();
      // splitresult[1] goes through JScript conversion to Int32: for "ab.42" the part "42" gives
      // 42.
      int secondPart = ((int)(Microsoft.JScript.Convert.Coerce2(Microsoft.JScript.LateBinding.CallValue(this.DefaultThisObject(), splitresult, new object[] {
                  1}, false, true, engine), System.TypeCode.Int32, false)));
      retrieveLocals();
      lNoChargementSeul = secondPart;
    }
    else {
      splitLengthAgain.obj = Microsoft.JScript.Convert.ToObject(splitresult, engine);
      // A single part means no "." in the value; for example "42" keeps the current CODESITE and
      // takes 42 as the number.
      if (lengthIsOne.EvaluateEquality(splitLengthAgain.GetNonMissingValue(), 1)) {
        storeLocals();
        object noChargementAlone = this.CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.NOCHARGEMENT");
        retrieveLocals();
        noChargementSeulValue.obj = Microsoft.JScript.Convert.ToObject(noChargementAlone, engine);
        // The whole Value of the NOCHARGEMENT variable, read again, is converted to Int32 here,
        // not the split part.
        lNoChargementSeul = ((int)(Microsoft.JScript.Convert.Coerce2(noChargementSeulValue.GetNonMissingValue(), System.TypeCode.Int32, false)));
        storeLocals();
        object codeSiteSource = this.CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.CODESITE");
        retrieveLocals();
        codeSiteValue.obj = Microsoft.JScript.Convert.ToObject(codeSiteSource, engine);
        // CODESITE is read so it can be written back unchanged below.
        lCodeSite = codeSiteValue.GetNonMissingValue();
      }
      else {
        // Any other part count, for example "a.b.c" with three parts, keeps the current CODESITE
        // and sets the number to 0.
        storeLocals();
        object codeSiteSource = this.CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.CODESITE");
        retrieveLocals();
        defaultCodeSiteValue.obj = Microsoft.JScript.Convert.ToObject(codeSiteSource, engine);
        lCodeSite = defaultCodeSiteValue.GetNonMissingValue();
        lNoChargementSeul = (int)0;
      }
    }
    // Both targets are written in every Changing case: CODESITE first, then NOCHARGEMENTSEUL, each
    // through its own late binding on the looked-up variable.
    storeLocals();
    object codeSiteVariable = this.CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.CODESITE");
    retrieveLocals();
    codeSiteTarget.obj = Microsoft.JScript.Convert.ToObject(codeSiteVariable, engine);
    // SetValue assigns the Value member of the CODESITE variable.
    codeSiteTarget.SetValue(lCodeSite);
    storeLocals();
    object noChargementSeulVariable = this.CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.LIST.SQLSELECT.NOCHARGEMENT.NOCHARGEMENTSEUL");
    retrieveLocals();
    noChargementSeulTarget.obj = Microsoft.JScript.Convert.ToObject(noChargementSeulVariable, engine);
    // The int is boxed before being passed to SetValue; for "ab.42" this writes 42.
    noChargementSeulTarget.SetValue((object)(lNoChargementSeul));
  }
  // Leaves the frame slots matching the final locals before the frame is popped.
  storeLocals();
}
finally {
  ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
}
// Returns returnValue, which only changes if frame slot 18 was written during a call.
return returnValue;
        }

        /// <summary>
        /// Each static helper reads edvClient and edvJSData from slots 0 and 2 of the frame below
        /// its own scope. After the server call it looks up that parent frame again and writes both
        /// values back, keeping them in place for ValueFromScript's retrieveLocals.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            object edvcodelinked;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            // The Value of the variable named by pvarlink is turned into text through its
            // late-bound ToString.
            toStringBinding.obj = (Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v));
            // That text plus psubvar names the code to run. For example, a linked value "ABC" with
            // psubvar ".RUN" runs edvcode on "ABC.RUN" with the caller's client and data.
            edvcodelinked = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
            Microsoft.JScript.ScriptObject parentScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] parentLocalsAfter = ((Microsoft.JScript.StackFrame)(parentScopeAfter)).localVars;
            parentLocalsAfter[0] = edvClient;
            parentLocalsAfter[2] = edvJSData;
            return edvcodelinked;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            EDV.EDVInterfaces.IVariable edvar;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            if (!object.Equals(edvSender, null)) {
                edvar = edvSender[varName];
            }
            else {
                edvar = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            Microsoft.JScript.ScriptObject parentScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] parentLocalsAfter = ((Microsoft.JScript.StackFrame)(parentScopeAfter)).localVars;
            parentLocalsAfter[0] = edvClient;
            parentLocalsAfter[2] = edvJSData;
            return edvar;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            EDV.EDVInterfaces.IVariable edvarlinked;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = (Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v));
            edvarlinked = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
            Microsoft.JScript.ScriptObject parentScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] parentLocalsAfter = ((Microsoft.JScript.StackFrame)(parentScopeAfter)).localVars;
            parentLocalsAfter[0] = edvClient;
            parentLocalsAfter[2] = edvJSData;
            return edvarlinked;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            object edvarvalue;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            edvarvalue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            Microsoft.JScript.ScriptObject parentScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] parentLocalsAfter = ((Microsoft.JScript.StackFrame)(parentScopeAfter)).localVars;
            parentLocalsAfter[0] = edvClient;
            parentLocalsAfter[2] = edvJSData;
            return edvarvalue;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            object edvarvalueserialized;
            object value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = (Microsoft.JScript.Convert.ToObject(value, v));
            isArrayBinding.obj = (Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v));
            // When IsArray is true the result is DBNull.Value; any other serialized value is
            // returned as is.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) edvarvalueserialized = System.DBNull.Value; else edvarvalueserialized = value;
            Microsoft.JScript.ScriptObject parentScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] parentLocalsAfter = ((Microsoft.JScript.StackFrame)(parentScopeAfter)).localVars;
            parentLocalsAfter[0] = edvClient;
            parentLocalsAfter[2] = edvJSData;
            return edvarvalueserialized;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            string edvarname;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            if (!object.Equals(edvSender, null)) {
                edvarname = edvSender[varName].Name;
            }
            else {
                edvarname = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            Microsoft.JScript.ScriptObject parentScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] parentLocalsAfter = ((Microsoft.JScript.StackFrame)(parentScopeAfter)).localVars;
            parentLocalsAfter[0] = edvClient;
            parentLocalsAfter[2] = edvJSData;
            return edvarname;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable edvnew;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(parentScope)).localVars[0]));
            // Without a new name the model's variable from FromModel is returned directly; with
            // one, the client clones it under that name.
            if (object.ReferenceEquals(newName, null)) {
                edvnew = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                edvnew = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            Microsoft.JScript.ScriptObject parentScopeAfter = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parentScopeAfter)).localVars[0] = edvClient;
            return edvnew;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentScope)).localVars;
            object edvcode;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            edvcode = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args!=null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
            Microsoft.JScript.ScriptObject parentScopeAfter = v.ScriptObjectStackTop().GetParent();
            object[] parentLocalsAfter = ((Microsoft.JScript.StackFrame)(parentScopeAfter)).localVars;
            parentLocalsAfter[0] = edvClient;
            parentLocalsAfter[2] = edvJSData;
            return edvcode;
        }

        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            string toEval;
            object msg = null;
            object returnValue = null;
            Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
            // Only edvJSData is taken from the caller's frame; its edvDebugId identifies the
            // pause, and 0 is used when there is no script data.
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(parentScope)).localVars[2]));
            // When thisObject is null or DBNull, the function's own this is reported instead. A
            // null return from Pause ends the loop.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!object.Equals(edvJSData, null) ? edvJSData.edvDebugId : 0L), line, localValues, ((object.Equals(thisObject, null) || object.Equals(thisObject, System.DBNull.Value)) ? @this : thisObject))) != null) {
                try {
                    ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
                    object[] ownLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    ownLocals[0] = line;
                    ownLocals[1] = localValues;
                    ownLocals[2] = thisObject;
                    ownLocals[3] = toEval;
                    ownLocals[4] = msg;
                    ownLocals[5] = returnValue;
                    ownLocals[6] = edvJSData;
                    // The text is evaluated in the engine's current scope, then every slot is read
                    // back so changes made by the evaluation take effect here.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[2]));
                    object[] updatedLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(updatedLocals[0], System.TypeCode.Int32, false)));
                    localValues = updatedLocals[1];
                    thisObject = updatedLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(updatedLocals[3], true);
                    msg = updatedLocals[4];
                    returnValue = updatedLocals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(updatedLocals[6]));
                    // The evaluation result replaces localValues last, overriding the value read
                    // back from slot 1, so it is what the next Pause call receives.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // Any exception is turned into its script value. Its text, prefixed with
                    // "Error : ", becomes the next localValues, so a failing evaluation does not
                    // end the loop.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
                }
            }
            ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
            // After the loop the final values are written back to the frames, as after each
            // evaluation.
            object[] finalLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            finalLocals[0] = line;
            finalLocals[1] = localValues;
            finalLocals[2] = thisObject;
            finalLocals[3] = toEval;
            finalLocals[4] = msg;
            finalLocals[5] = returnValue;
            finalLocals[6] = edvJSData;
        }
    }

    #pragma warning restore 1591
}
