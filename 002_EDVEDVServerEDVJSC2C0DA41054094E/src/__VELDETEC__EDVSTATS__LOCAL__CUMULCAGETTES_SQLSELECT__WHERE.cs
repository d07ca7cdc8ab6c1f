/*
 * Builds a SQL query text that sums two Chargement columns per Récoltant name and divides one sum
 * by the other, by making a fixed sequence of script calls on a JScript engine. Where pushes a
 * stack frame whose nineteen slots mirror its C# locals. It then calls the echo script function
 * three times: a leading SELECT/FROM/WHERE fragment, a start date read from a server variable and
 * formatted as ddMMyyyy, and a closing fragment with the :CODESITE parameter, GROUP BY and ORDER
 * BY. Echo appends each piece to a StringBuilder kept in slot 3 of that frame, and Where reads it
 * back to return the whole text. The static helper functions reach the client, data and echo
 * objects through frame slots, so SaveLocals must run before a script call and LoadLocals after
 * it.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B{

[System.Serializable]
public class __VELDETEC__EDVSTATS__LOCAL__CUMULCAGETTES_SQLSELECT__WHERE : JSCVariable {
    /// <summary>
    /// Script source text for this variable, assigned once by the static constructor.
    /// </summary>
    public static object _edvjsc_source;
    public const double _edvjsc_time = 1.833186701667838e+21;
    public static int _edvjsc_line;

    /// <summary>
    /// Runs once before the type is first used and fills the two static fields; _edvjsc_time is a
    /// const and needs no assignment.
    /// </summary>
    static __VELDETEC__EDVSTATS__LOCAL__CUMULCAGETTES_SQLSELECT__WHERE() {
        _edvjsc_source = "echo(\"SELECT Récoltant.[Nom] AS Récoltant, Sum(Chargement.IdTare) AS [CumulsCagettes], Sum(Chargement.Masse) AS [CumulsPesées], Sum(Chargement.Masse)/Sum(Chargement.IdTare) AS [PoidsMoyen]\\r\\nFROM (Coopérateur AS Récoltant INNER JOIN (Métayage INNER JOIN Chargement ON Métayage.IdMétayage = Chargement.Métayage) ON Récoltant.IdCoopérateur = Métayage.Récoltant)\\r\\nWHERE FORMAT(DateCh,'DDMMYYYY') = '\");\r\necho((edvar(\".{VELDETEC}.EDVSTATS.{LOCAL}.CUMULCAGETTES.SQLSELECT.DATE_DEBUT\").Value).ToString(\"ddMMyyyy\"));\r\necho(\"'\\r\\nAND CodeSite = :CODESITE\\r\\nGROUP BY Récoltant.[Nom]\\r\\nORDER BY Récoltant.Nom\");";
        _edvjsc_line = 9378;
    }

    private void Initialize() {
    }
    /// <summary>
    /// Attaches this instance to the parent of the given variable. v.Parent is cast to
    /// EDV.EDVServer.Variable, which throws InvalidCastException for any other type. When the
    /// parent is null the constructor returns before setting the parent's jscObject.
    /// </summary>
    public __VELDETEC__EDVSTATS__LOCAL__CUMULCAGETTES_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
        Initialize();

        EDV.EDVInterfaces.IVariable parentVariable=(me = (EDV.EDVServer.Variable)(v.Parent));
        if(parentVariable == null) return;
        me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
    }
    /// <summary>
    /// Returns the text gathered by echo as a string, or DBNull.Value when slot 3 still holds no
    /// builder at the end. The client, sender and data arguments become slots 0 to 2 of a new frame
    /// so that the script functions can reach them.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
    public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
      System.Object returnValue = null;
      // The engine comes from this object's INeedEngine implementation; every function declaration
      // and late-bound call below uses it.
      Microsoft.JScript.Vsa.VsaEngine engine = (this as Microsoft.JScript.INeedEngine).GetEngine();
      // Slot layout: 0 to 2 are the arguments, 3 is the echo builder, 4 to 15 are the twelve
      // script functions in the order of the functions array below, 16 is session, 17 is arguments
      // and 18 is the return value. SaveLocals and LoadLocals hard-code these indexes, so adding
      // or reordering a field means changing both.
      Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 18) }, engine);
      // The finally block pops this frame even when a lookup or an echo call throws, so the
      // engine's frame stack stays balanced.
      try {
        // Mirror of slot 3. It stays null until the first echo call creates a builder there and
        // LoadLocals copies it back.
        System.Text.StringBuilder v = default(System.Text.StringBuilder);
        // Binds echo to the static Echo method. The declared field list gives echo its own slot 3,
        // but Echo reads and writes the builder through ParentLocals slot 3.
        Microsoft.JScript.ScriptFunction echo=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS__LOCAL__CUMULCAGETTES_SQLSELECT__WHERE).TypeHandle, "echo", "Echo", new string[] { "expr", "newLine" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("expr", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3) }, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);

        // edvechocode is bound to EdvEchoCode: it runs code through edvServer.edvcode and passes
        // the result to echo, so that output goes to the same builder.
        Microsoft.JScript.ScriptFunction edvechocode=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS__LOCAL__CUMULCAGETTES_SQLSELECT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5) }, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);

        // edvechocodelinked treats a variable's value as the name of the code to run, adds an
        // optional suffix, and echoes the result.
        Microsoft.JScript.ScriptFunction edvechocodelinked=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS__LOCAL__CUMULCAGETTES_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5) }, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);

        // edvcodelinked uses the same indirection as edvechocodelinked, but returns the result
        // instead of echoing it and appends the suffix unconditionally.
        Microsoft.JScript.ScriptFunction edvcodelinked=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS__LOCAL__CUMULCAGETTES_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);

        // edvar resolves a name either through a given sender variable or through edvServer.edvar
        // with this call's client and data.
        Microsoft.JScript.ScriptFunction edvar=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS__LOCAL__CUMULCAGETTES_SQLSELECT__WHERE).TypeHandle, "edvar", "EdvVar", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);

        // edvarlinked resolves a variable whose name is the value of another variable.
        Microsoft.JScript.ScriptFunction edvarlinked=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS__LOCAL__CUMULCAGETTES_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] { "varLinkName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);

        // edvarvalue returns only the Value of the named variable.
        Microsoft.JScript.ScriptFunction edvarvalue=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS__LOCAL__CUMULCAGETTES_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);

        // edvarvalueserialized returns the ValueSerialized of the named variable, with array
        // values turned into DBNull.Value by EdvVarValueSerialized.
        Microsoft.JScript.ScriptFunction edvarvalueserialized=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS__LOCAL__CUMULCAGETTES_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);

        // edvarname returns the Name of a variable found the same way as edvar.
        Microsoft.JScript.ScriptFunction edvarname=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS__LOCAL__CUMULCAGETTES_SQLSELECT__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);

        // edvnew builds a variable from a model, optionally cloned under a new name.
        Microsoft.JScript.ScriptFunction edvnew=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS__LOCAL__CUMULCAGETTES_SQLSELECT__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] { "source", "newName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);

        // edvcode returns the result of edvServer.edvcode, with a fresh EDVJSData when args is
        // given.
        Microsoft.JScript.ScriptFunction edvcode=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS__LOCAL__CUMULCAGETTES_SQLSELECT__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);

        // edvDebugPause runs the EDVDebug pause loop and evaluates the text it hands back.
        Microsoft.JScript.ScriptFunction edvDebugPause=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS__LOCAL__CUMULCAGETTES_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:130", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
        // session and arguments are placed in frame slots 16 and 17 so that script code can use
        // them by name.
        System.Object session, arguments;
        {
          // These bindings resolve the Value property and the ToString method by name at run time,
          // because the looked-up variable and its value have no static type here.
          Microsoft.JScript.LateBinding valueBinding=new Microsoft.JScript.LateBinding("Value");

          Microsoft.JScript.LateBinding toStringBinding=new Microsoft.JScript.LateBinding("ToString");

          v = null;
          // A null client or null data gives null in the matching slot instead of throwing.
          session = edvClient != null ? (System.Object)edvClient.jsObject : null;
          arguments = edvJSData != null ? (System.Object)edvJSData.Arguments : null;
          // The order must match slots 4 to 15 of the frame, because SaveLocals copies this array
          // starting at slot 4.
          System.Object[] functions = new System.Object[] { echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause };

          // Writes the locals into the frame before the script call so that the callee sees them.
          // LoadLocals afterwards copies back anything the call changed, above all the builder
          // that echo creates in slot 3.
          SaveLocals(CurrentLocals(engine), edvClient, edvSender, edvJSData, v, functions, session, arguments, returnValue);
          // The first fragment ends with an opening single quote. The date text echoed next, and
          // the quote that opens the closing fragment, complete the string literal that DateCh's
          // formatted text is compared with.
          Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), echo, new System.Object[] { "SELECT Récoltant.`Nom` AS Récoltant, Sum(Chargement.IdTare) AS `CumulsCagettes`, Sum(Chargement.Masse) AS `CumulsPesées`, Sum(Chargement.Masse)/Sum(Chargement.IdTare) AS `PoidsMoyen`\r\nFROM (Coopérateur AS Récoltant INNER JOIN (Métayage INNER JOIN Chargement ON Métayage.IdMétayage = Chargement.Métayage) ON Récoltant.IdCoopérateur = Métayage.Récoltant)\r\nWHERE DATE_FORMAT(DateCh,'%d%m%Y') = '" }, false, false, engine);
          LoadLocals(CurrentLocals(engine), ref edvClient, ref edvSender, ref edvJSData, ref v, ref session, ref arguments, ref returnValue);

          SaveLocals(CurrentLocals(engine), edvClient, edvSender, edvJSData, v, functions, session, arguments, returnValue);
          // Looks up the start-date variable by passing only its name; the result is the variable
          // object, and its Value is read next.
          System.Object startDate = Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), edvar, new System.Object[] { ".{VELDETEC}.EDVSTATS.{LOCAL}.CUMULCAGETTES.SQLSELECT.DATE_DEBUT" }, false, false, engine);
          LoadLocals(CurrentLocals(engine), ref edvClient, ref edvSender, ref edvJSData, ref v, ref session, ref arguments, ref returnValue);

          // The variable is wrapped as a JScript object so that the late-bound Value read works on
          // it; GetNonMissingValue returns that property's value.
          valueBinding.obj = Microsoft.JScript.Convert.ToObject(startDate, engine);
          System.Object startDateValue = valueBinding.GetNonMissingValue();
          System.Object startDateText;
          // A DateTime is written as two-digit day, two-digit month and four-digit year with no
          // separators. This matches the DATE_FORMAT(DateCh,'%d%m%Y') pattern it is compared with in
          // SQL.
          if (startDateValue is System.DateTime) startDateText = ((System.DateTime)startDateValue).ToString("ddMMyyyy");
          else {
            // Any other value has ToString called by name with the same format, and each single
            // quote in the result is doubled so it cannot close the SQL literal early: for example
            // a'b becomes a''b. The DateTime branch produces only the format's digits, so no quote
            // can appear in it.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(startDateValue, engine);
            startDateText = Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[] { "ddMMyyyy" }, false, false, engine), true).Replace("'", "''");
          }
          // No save precedes this load, so the frame slots still hold the values saved before the
          // lookup.
          LoadLocals(CurrentLocals(engine), ref edvClient, ref edvSender, ref edvJSData, ref v, ref session, ref arguments, ref returnValue);

          // Appends the date text straight after the opening quote. For day 7 of month 2 the text
          // starts with 0702, followed by the four-digit year.
          Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), echo, new System.Object[] { startDateText }, false, false, engine);
          LoadLocals(CurrentLocals(engine), ref edvClient, ref edvSender, ref edvJSData, ref v, ref session, ref arguments, ref returnValue);

          SaveLocals(CurrentLocals(engine), edvClient, edvSender, edvJSData, v, functions, session, arguments, returnValue);
          // The closing fragment ends the literal, filters on the named parameter :CODESITE, whose
          // value is not supplied here, and then groups and orders by Récoltant name.
          Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), echo, new System.Object[] { "'\r\nAND CodeSite = :CODESITE\r\nGROUP BY Récoltant.`Nom`\r\nORDER BY Récoltant.Nom" }, false, false, engine);
          LoadLocals(CurrentLocals(engine), ref edvClient, ref edvSender, ref edvJSData, ref v, ref session, ref arguments, ref returnValue);

          // v holds whatever echo gathered; DBNull.Value marks a run in which no builder was ever
          // created.
          if (v != null) {
            SaveLocals(CurrentLocals(engine), edvClient, edvSender, edvJSData, v, functions, session, arguments, returnValue);
            // ToString is wrapped in the same save and load pair as the script calls, which keeps
            // the frame and the locals in step.
            string text = v.ToString();
            LoadLocals(CurrentLocals(engine), ref edvClient, ref edvSender, ref edvJSData, ref v, ref session, ref arguments, ref returnValue);
            returnValue = text;
          }
          else returnValue = System.DBNull.Value;

          // The final save leaves the return value in slot 18 before the frame is popped.
          SaveLocals(CurrentLocals(engine), edvClient, edvSender, edvJSData, v, functions, session, arguments, returnValue);
        }
      } finally {
        // Pops the frame pushed at the start; after this, CurrentLocals no longer returns this
        // method's slots.
        engine.PopScriptObject();
      }

      return returnValue;
    }


    /// <summary>
    /// Turns expr into text according to its JScript type, then appends it to the builder held in
    /// ParentLocals slot 3. Strings pass through unchanged, booleans become true or false,
    /// undefined and DBNull become an empty string, and any other value uses its late-bound
    /// ToString. Example: echo("a") followed by echo(true, true) leaves a, then true, then a line
    /// break.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object expr, System.Boolean newLine) {
      // The builder is read from the parent frame rather than from echo's own slots, so successive
      // echo calls add to one shared builder.
      System.Text.StringBuilder _echocode = (System.Text.StringBuilder)ParentLocals(engine)[3];
      Microsoft.JScript.LateBinding toString=new Microsoft.JScript.LateBinding("ToString");
      Microsoft.JScript.LateBinding defaultToString=new Microsoft.JScript.LateBinding("ToString");
      switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)){
        case "string" : break;

        case "boolean" :
          expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
          break;

        case "datetime" :
          toString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
          expr = toString.Call(new System.Object[0], false, false, engine);
          break;

        case "undefined" :
          expr = "";
          break;

        default :
          if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) expr = "";
          else {
            defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
            expr = defaultToString.Call(new System.Object[0], false, false, engine);
          }
          break;
      }

      // The builder is created lazily on the first call, so a run that echoes nothing leaves the
      // slot null.
      if (_echocode == null) _echocode = new System.Text.StringBuilder();
      // When newLine is true, the text is followed by Environment.NewLine; when false, it is
      // appended with no separator.
      if (newLine) _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
      else _echocode.Append(expr);
      // The write-back matters on the first call: without it the new builder would be lost and
      // Where would return DBNull.
      ParentLocals(engine)[3]=_echocode;
    }

    /// <summary>
    /// Runs code through edvServer.edvcode and passes the result to echo. When args is null it
    /// reuses the caller's EDVJSData; otherwise it wraps args in a new EDVJSData. The return value
    /// is always null.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static System.String EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args) {
      // Slots 0, 2 and 4 of the parent frame hold the client, the data and echo, following the
      // layout of Where's frame.
      System.Object[] locals=ParentLocals(engine);
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
      Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], engine);

      // The values are written back before the nested calls, so the reads after them see the slots
      // as those calls left them.
      locals=ParentLocals(engine);
      locals[0]=edvClient;
      locals[2]=edvJSData;
      locals[4]=echo;
      Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), echo, new System.Object[] { edvServer.edvcode(pvar, edvClient, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData) }, false, false, engine);

      // Reloads the client, data and echo after the call, because echo or edvcode may have changed
      // the slots.
      locals=ParentLocals(engine);
      edvClient = (EDV.EDVServer.Client)locals[0];
      edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
      echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], engine);

      // This second write-back leaves the parent slots holding the reloaded values when the
      // function returns.
      locals=ParentLocals(engine);
      locals[0]=edvClient;
      locals[2]=edvJSData;
      locals[4]=echo;
      return null;
    }

    /// <summary>
    /// Looks up the variable named pvarlink and turns its value into text, which becomes the name
    /// of the code to run. It appends psubvar when needed, then echoes what edvServer.edvcode
    /// returns for that name.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar) {
      System.Object[] locals=ParentLocals(engine);
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
      Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], engine);
      Microsoft.JScript.LateBinding toString=new Microsoft.JScript.LateBinding("ToString");
      Microsoft.JScript.LateBinding endsWith=new Microsoft.JScript.LateBinding("EndsWith");

      System.Object varName;
      toString.obj = Microsoft.JScript.Convert.ToObject((System.Object)edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
      varName = toString.Call(new System.Object[0], false, false, engine);
      // psubvar is coerced with JScript truth rules, so null or an empty string skips the suffix.
      // Example: a value of A.B with psubvar .C gives A.B.C, while a value of A.B.C with .C stays
      // A.B.C.
      if ((System.Boolean)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
        endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
        if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new System.Object[] { psubvar }, false, false, engine), true))
          varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
      }

      // Writes the locals back before calling echo, in the same way as EdvEchoCode.
      locals=ParentLocals(engine);
      locals[0]=edvClient;
      locals[2]=edvJSData;
      locals[4]=echo;
      Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), echo, new System.Object[] { edvServer.edvcode(varName, edvClient, edvJSData) }, false, false, engine);

      // Reloads the locals after echo returns and writes them back, keeping the parent frame
      // current.
      locals=ParentLocals(engine);
      edvClient = (EDV.EDVServer.Client)locals[0];
      edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
      echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], engine);

      locals=ParentLocals(engine);
      locals[0]=edvClient;
      locals[2]=edvJSData;
      locals[4]=echo;
    }

    /// <summary>
    /// Reads pvarlink's value as text, appends psubvar without checking for an existing suffix,
    /// runs the named code and returns its result. A null psubvar adds nothing, because
    /// string.Concat treats null as empty. A.B with .C gives A.B.C, and A.B.C with .C gives
    /// A.B.C.C.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static System.Object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar) {
      System.Object[] locals=ParentLocals(engine);
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
      Microsoft.JScript.LateBinding toString=new Microsoft.JScript.LateBinding("ToString");

      // ToString is called late-bound on the variable's value, so the value may be of any type
      // that has a parameterless ToString.
      toString.obj = Microsoft.JScript.Convert.ToObject((System.Object)edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
      System.Object result = edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toString.Call(new System.Object[0], false, false, engine), true), psubvar), edvClient, edvJSData);

      locals=ParentLocals(engine);
      locals[0]=edvClient;
      locals[2]=edvJSData;
      return result;
    }

    /// <summary>
    /// Returns edvSender[varName] when a sender is given; otherwise it looks the name up through
    /// edvServer.edvar with the caller's client and data.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender) {
      System.Object[] locals=ParentLocals(engine);
      EDV.EDVInterfaces.IVariable result;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];

      // JScriptEquals with null is true for a null sender, which sends the lookup to the server
      // instead of the indexer.
      if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
        result = edvSender[varName];
      else
        result = edvServer.edvar(varName, edvClient, edvJSData);

      locals=ParentLocals(engine);
      locals[0]=edvClient;
      locals[2]=edvJSData;
      return result;
    }

    /// <summary>
    /// Performs a two-step lookup: the value of the variable named varLinkName, converted to text,
    /// is the name of the variable returned. If that value is A.B, the result is the variable A.B.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varLinkName) {
      System.Object[] locals=ParentLocals(engine);
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
      Microsoft.JScript.LateBinding toString=new Microsoft.JScript.LateBinding("ToString");

      toString.obj = Microsoft.JScript.Convert.ToObject((System.Object)edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
      EDV.EDVInterfaces.IVariable result = edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call(new System.Object[0], false, false, engine), true), edvClient, edvJSData);

      locals=ParentLocals(engine);
      locals[0]=edvClient;
      locals[2]=edvJSData;
      return result;
    }

    /// <summary>
    /// Returns the Value of the named variable, looked up with the caller's client and data.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static System.Object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName) {
      System.Object[] locals=ParentLocals(engine);
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];

      System.Object result = edvServer.edvar(varName, edvClient, edvJSData).Value;

      locals=ParentLocals(engine);
      locals[0]=edvClient;
      locals[2]=edvJSData;
      return result;
    }

    /// <summary>
    /// Returns the named variable's ValueSerialized, except that an array value is replaced by
    /// DBNull.Value.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static System.Object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName) {
      System.Object[] locals=ParentLocals(engine);
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
      Microsoft.JScript.LateBinding getType=new Microsoft.JScript.LateBinding("GetType");
      Microsoft.JScript.LateBinding isArray=new Microsoft.JScript.LateBinding("IsArray");

      System.Object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
      getType.obj = Microsoft.JScript.Convert.ToObject(value, engine);
      // GetType and IsArray are both resolved by name on the runtime value, so an array of any
      // element type is caught.
      isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new System.Object[0], false, false, engine), engine);
      System.Object result = Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true) ? (System.Object)System.DBNull.Value : value;

      locals=ParentLocals(engine);
      locals[0]=edvClient;
      locals[2]=edvJSData;
      return result;
    }

    /// <summary>
    /// Returns the Name of the variable found by the same rule as EdvVar: through the sender's
    /// indexer when a sender is given, and through edvServer.edvar otherwise.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static System.String EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender) {
      System.Object[] locals=ParentLocals(engine);
      System.String result;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];

      if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
        result = edvSender[varName].Name;
      else
        result = edvServer.edvar(varName, edvClient, edvJSData).Name;

      locals=ParentLocals(engine);
      locals[0]=edvClient;
      locals[2]=edvJSData;
      return result;
    }

    /// <summary>
    /// Builds a variable from source with Variable.FromModel. When newName is given, the built
    /// variable and that name are passed to the client's Clone, and the clone is returned instead.
    /// A null client therefore throws only when newName is given.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object source, System.String newName) {
      EDV.EDVInterfaces.IVariable result;
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)ParentLocals(engine)[0];

      if (newName == null)
        result = EDV.EDVServer.Variable.FromModel(source);
      else
        result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);

      ParentLocals(engine)[0]=edvClient;
      return result;
    }

    /// <summary>
    /// Returns what edvServer.edvcode gives for pvar. A non-null args is wrapped in a new
    /// EDVJSData; otherwise the caller's data is passed on.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static System.Object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args) {
      System.Object[] locals=ParentLocals(engine);
      EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];

      System.Object result = edvServer.edvcode(pvar, edvClient, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData);

      locals=ParentLocals(engine);
      locals[0]=edvClient;
      locals[2]=edvJSData;
      return result;
    }

    /// <summary>
    /// Calls EDVDebug.Pause repeatedly until it returns null. Each time it evaluates the returned
    /// text in this frame and passes the result, or Error : followed by the exception text, as
    /// localValues to the next Pause. The debug id is 0 when no EDVJSData is present, and a null or
    /// DBNull thisObject is replaced by this function's own this.
    /// </summary>
    [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
    public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Int32 line, System.Object localValues, System.Object thisObject){
      System.Object exceptionValue = null, returnValue = null;
      EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(engine)[2];
      System.String toEval;
      System.Object[] locals;

      while ((toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
        try {
          // Writes the slots before evaluation so the evaluated text can read and change line,
          // localValues and the other locals by name; they are read back afterwards.
          ParentLocals(engine)[2]=edvJSData;
          locals=CurrentLocals(engine);
          locals[0]=line;
          locals[1]=localValues;
          locals[2]=thisObject;
          locals[3]=toEval;
          locals[4]=exceptionValue;
          locals[5]=returnValue;
          locals[6]=edvJSData;
          System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);

          // Data is reread from the parent slot, then overwritten by this frame's slot 6, so a
          // change made through this frame's slot takes effect.
          edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(engine)[2];
          locals=CurrentLocals(engine);
          line = (System.Int32)Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false);
          localValues = locals[1];
          thisObject = locals[2];
          toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
          exceptionValue = locals[4];
          returnValue = locals[5];
          edvJSData = (EDV.EDVServer.EDVJSData)locals[6];
          // The evaluation result replaces whatever the text put in localValues, so the next Pause
          // receives that result.
          localValues = evaluated;
        }
        catch(System.Exception ex){
          // An exception does not end the loop; its text is handed to the next Pause in place of a
          // result.
          exceptionValue = Microsoft.JScript.Try.JScriptExceptionValue(ex, engine);
          localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(exceptionValue, true));
        }
      }

      // The final write-back leaves both frames holding the values from the last pass through the
      // loop.
      ParentLocals(engine)[2]=edvJSData;
      locals=CurrentLocals(engine);
      locals[0]=line;
      locals[1]=localValues;
      locals[2]=thisObject;
      locals[3]=toEval;
      locals[4]=exceptionValue;
      locals[5]=returnValue;
      locals[6]=edvJSData;
    }

    /// <summary>
    /// Returns the slots of the frame on top of the engine's script object stack; inside Where this
    /// is the frame it pushed.
    /// </summary>
    private static System.Object[] CurrentLocals(Microsoft.JScript.Vsa.VsaEngine engine) {
      return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
    }

    /// <summary>
    /// Returns the slots of the frame just below the top one; the nested functions read the client,
    /// data, echo and builder from these slots.
    /// </summary>
    private static System.Object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine engine) {
      return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
    }

    /// <summary>
    /// Returns the this value for late-bound calls, taken from the activation object on top of the
    /// stack.
    /// </summary>
    private static System.Object DefaultThisObject(Microsoft.JScript.Vsa.VsaEngine engine) {
      return ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
    }

    /// <summary>
    /// Copies the C# locals into their fixed frame slots. The functions array fills slots 4 onward,
    /// and its twelve entries end at slot 15, just before session in slot 16.
    /// </summary>
    private static void SaveLocals(System.Object[] locals, EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData, System.Text.StringBuilder v, System.Object[] functions, System.Object session, System.Object arguments, System.Object returnValue) {
      locals[0]=edvClient;
      locals[1]=edvSender;
      locals[2]=edvJSData;
      locals[3]=v;
      System.Array.Copy(functions, 0, locals, 4, functions.Length);
      locals[16]=session;
      locals[17]=arguments;
      locals[18]=returnValue;
    }

    /// <summary>
    /// Does the reverse of SaveLocals for every slot except the function slots 4 to 15, which are
    /// not read back. The casts on slots 0 to 3 throw if script code stored a value of another type
    /// there.
    /// </summary>
    private static void LoadLocals(System.Object[] locals, ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref System.Text.StringBuilder v, ref System.Object session, ref System.Object arguments, ref System.Object returnValue) {
      edvClient = (EDV.EDVServer.Client)locals[0];
      edvSender = (EDV.EDVServer.Variable)locals[1];
      edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
      v = (System.Text.StringBuilder)locals[3];
      session = locals[16];
      arguments = locals[17];
      returnValue = locals[18];
    }

  }

}
