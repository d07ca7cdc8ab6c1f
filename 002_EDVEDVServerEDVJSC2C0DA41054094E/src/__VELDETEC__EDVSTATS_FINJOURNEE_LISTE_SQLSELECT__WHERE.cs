/*
 * Builds the text of a SQL SELECT that summarizes rows of Chargement by a time bucket, and
 * optionally by site, by selection and by one extra lookup table, then returns that text as a
 * string. Where pushes a JScript stack frame and stores its parameters and a set of JScript helper
 * closures in it. It reads option values by name through the edvar closure, then appends the query
 * piece by piece through echo, which collects the text in the frame's StringBuilder slot. After
 * the last append it reads the text back from that slot. EdvarValue and CallMember wrap late-bound
 * member access, and IsSqlIdentifier checks the extra table name before it is spliced into the
 * text.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using System.Text;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    
    
    public partial class __VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT__WHERE {
        
        /// <summary>
        /// Returns the finished query string. edvClient, edvSender and edvJSData become frame slots
        /// 0 to 2 so that the helper closures can capture edvClient and edvJSData by name.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override System.Object  Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // These C# locals mirror frame slots 16 to 25. They are copied into the frame once
            // below, and after that the body reads and writes the C# locals and not the slots,
            // except slot 25, which gets the result at the end.
            object session = null;
            object groupDate = null;
            object arguments = null;
            object return_Value = null;
            object groupDateFormat = null;
            object groupDateTri = null;
            object groupDateRef = null;
            object IdAppellation = null;
            object codeSite = null;
            object champCompl = null;
            VsaEngine engine = ((INeedEngine)this).GetEngine();
            // The order and indexes of these fields must match the localVars assignments below,
            // because the closures resolve captured names through these slots. The push comes
            // before the try, so the finally block only pops a frame that was actually pushed.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
                    new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
                    new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                    new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
                    new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
                    new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
                    new JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
                    new JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
                    new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
                    new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
                    new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
                    new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
                    new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
                    new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12),
                    new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13),
                    new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14),
                    new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15),
                    new JSLocalField("session", typeof(Object).TypeHandle, 16),
                    new JSLocalField("arguments", typeof(Object).TypeHandle, 17),
                    new JSLocalField("codeSite", typeof(Object).TypeHandle, 18),
                    new JSLocalField("groupDate", typeof(Object).TypeHandle, 19),
                    new JSLocalField("groupDateFormat", typeof(Object).TypeHandle, 20),
                    new JSLocalField("groupDateTri", typeof(Object).TypeHandle, 21),
                    new JSLocalField("groupDateRef", typeof(Object).TypeHandle, 22),
                    new JSLocalField("IdAppellation", typeof(Object).TypeHandle, 23),
                    new JSLocalField("champCompl", typeof(Object).TypeHandle, 24),
                    new JSLocalField("return value", typeof(object).TypeHandle, 25)}, engine);
            try {
                // Stays null here. echo creates the builder on its first call and stores it in
                // frame slot 3, not in this local.
                System.Text.StringBuilder _echocode = null;
                // echo turns a boolean into "true" or "false", turns undefined or null into an
                // empty string and calls ToString on anything else. It then appends the text to
                // _echocode, with a line break only when newLine is true.
                Microsoft.JScript.ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT__WHERE).TypeHandle, "echo", "Echo", new System.String[] {
                        "expr",
                        "newLine"}, new JSLocalField[] {
                        new JSLocalField("expr", typeof(Object).TypeHandle, 0),
                        new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                        new JSLocalField("return value", typeof(Object).TypeHandle, 2),
                        new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                // Echoes the result of edvServer.edvcode. When args is undefined it passes the
                // current edvJSData, and otherwise it wraps args in a new EDVJSData.
                Microsoft.JScript.ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new System.String[] {
                        "pvar",
                        "args"}, new JSLocalField[] {
                        new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
                        new JSLocalField("args", typeof(Object).TypeHandle, 1),
                        new JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                // Reads the variable named pvarlink and uses its value as the name of another
                // variable. It adds psubvar only when that name does not already end with it; for
                // example a value "X.Y" with psubvar ".Z" gives "X.Y.Z", while "X.Y.Z" stays as it
                // is. It then echoes that variable's code.
                Microsoft.JScript.ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new System.String[] {
                        "pvarlink",
                        "psubvar"}, new JSLocalField[] {
                        new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new JSLocalField("varName", typeof(Object).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                        new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                // Like edvechocodelinked, but it always concatenates psubvar without the suffix
                // check and returns the code instead of echoing it.
                Microsoft.JScript.ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new System.String[] {
                        "pvarlink",
                        "psubvar"}, new JSLocalField[] {
                        new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                        new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                        new JSLocalField("return value", typeof(Object).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // With a sender it indexes the sender by name, and otherwise it looks the name up
                // through edvServer.edvar. The loose != undefined test also treats a null sender
                // as absent.
                Microsoft.JScript.ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT__WHERE).TypeHandle, "edvar", "EdvVar", new System.String[] {
                        "varName",
                        "edvSender"}, new JSLocalField[] {
                        new JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Does two lookups: it takes the value of the variable varLinkName as the name of
                // the variable to return.
                Microsoft.JScript.ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new System.String[] {
                        "varLinkName"}, new JSLocalField[] {
                        new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                        new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Returns the Value of the variable found by a plain lookup through
                // edvServer.edvar.
                Microsoft.JScript.ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new System.String[] {
                        "varName"}, new JSLocalField[] {
                        new JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new JSLocalField("return value", typeof(Object).TypeHandle, 1),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // Returns the serialized value, but returns null when that value is an array.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new System.String[] {
                        "varName"}, new JSLocalField[] {
                        new JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new JSLocalField("value", typeof(Object).TypeHandle, 1),
                        new JSLocalField("return value", typeof(Object).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // Returns the Name of the variable, found the same way as in edvar.
                Microsoft.JScript.ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT__WHERE).TypeHandle, "edvarname", "EdvVarName", new System.String[] {
                        "varName",
                        "edvSender"}, new JSLocalField[] {
                        new JSLocalField("varName", typeof(string).TypeHandle, 0),
                        new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                        new JSLocalField("return value", typeof(string).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // Without newName it returns the model-built variable itself. With newName it
                // returns a clone under that name, made through edvClient.
                Microsoft.JScript.ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT__WHERE).TypeHandle, "edvnew", "EdvNew", new System.String[] {
                        "source",
                        "newName"}, new JSLocalField[] {
                        new JSLocalField("source", typeof(Object).TypeHandle, 0),
                        new JSLocalField("newName", typeof(string).TypeHandle, 1),
                        new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // Same argument rule as edvechocode, but it returns the code result instead of
                // echoing it.
                Microsoft.JScript.ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT__WHERE).TypeHandle, "edvcode", "EdvCode", new System.String[] {
                        "pvar",
                        "args"}, new JSLocalField[] {
                        new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
                        new JSLocalField("args", typeof(Object).TypeHandle, 1),
                        new JSLocalField("return value", typeof(Object).TypeHandle, 2),
                        new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // Loops while EDVDebug.Pause returns a string. Each string is evaluated, and its
                // result, or an "Error : " text, becomes localValues for the next pause. The debug
                // id is 0 when edvJSData is null, and thisObject falls back to the function's own
                // this.
                Microsoft.JScript.ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new System.String[] {
                        "line",
                        "localValues",
                        "thisObject"}, new JSLocalField[] {
                        new JSLocalField("line", typeof(int).TypeHandle, 0),
                        new JSLocalField("localValues", typeof(Object).TypeHandle, 1),
                        new JSLocalField("thisObject", typeof(Object).TypeHandle, 2),
                        new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                        new JSLocalField("msg:226", typeof(Object).TypeHandle, 4),
                        new JSLocalField("return value", typeof(Object).TypeHandle, 5),
                        new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                _echocode = null;
                // A client that equals DBNull.Value under JScript equality gives a null session.
                // Otherwise session is the client's jsObject.
                if (Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)){
                    session = null;}
                else{
                    session = edvClient.jsObject;}
                // arguments follows the same rule, using edvJSData.Arguments.
                if (Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)){
                    arguments = null;}
                else{
                    arguments = edvJSData.Arguments;}
                // The top of the script-object stack is the frame pushed above. Its localVars are
                // filled by index so that the closures see these values; slot 3 starts null, so
                // echo allocates the builder itself.
                StackFrame frame = (StackFrame)engine.ScriptObjectStackTop();
                object[] localVars = frame.localVars;
                localVars[0] = edvClient;
                localVars[1] = edvSender;
                localVars[2] = edvJSData;
                localVars[3] = _echocode;
                localVars[4] = echo;
                localVars[5] = edvechocode;
                localVars[6] = edvechocodelinked;
                localVars[7] = edvcodelinked;
                localVars[8] = edvar;
                localVars[9] = edvarlinked;
                localVars[10] = edvarvalue;
                localVars[11] = edvarvalueserialized;
                localVars[12] = edvarname;
                localVars[13] = edvnew;
                localVars[14] = edvcode;
                localVars[15] = edvDebugPause;
                localVars[16] = session;
                localVars[17] = arguments;
                localVars[18] = codeSite;
                localVars[19] = groupDate;
                localVars[20] = groupDateFormat;
                localVars[21] = groupDateTri;
                localVars[22] = groupDateRef;
                localVars[23] = IdAppellation;
                localVars[24] = champCompl;
                localVars[25] = return_Value;
                // This default this object is the receiver for every late-bound echo and edvar
                // call below.
                object thisObject = ((IActivationObject)frame).GetDefaultThisObject();
                codeSite = EdvarValue(edvar, thisObject, ".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.CODESITE", engine);
                groupDate = EdvarValue(edvar, thisObject, ".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.GROUPDATE", engine);
                // Strict equality: only the exact strings "c", "h" and "y" pick a special bucket,
                // and any other value, including a non-string, takes the default branch. Each
                // branch sets three patterns: groupDateFormat for the DateChargement label,
                // groupDateTri for the DateTri sort key, and groupDateRef for the GROUP BY
                // reference.
                if (Microsoft.JScript.StrictEquality.JScriptStrictEquals(groupDate, "c")){
                    groupDateFormat = "%d/%c %H:%i:%S";
                    groupDateTri = "%Y%c%d%H%i%S";
                    groupDateRef = "%Y-%c-%d %H:%i:%S";}
                else if (Microsoft.JScript.StrictEquality.JScriptStrictEquals(groupDate, "h")){
                    // For "h" the minutes are written as a fixed 00, so every row in one hour
                    // shares the label and the reference.
                    groupDateFormat = "%d/%c %H:00";
                    groupDateTri = "%Y%c%d%H";
                    groupDateRef = "%Y-%c-%d %H:00";}
                else if (Microsoft.JScript.StrictEquality.JScriptStrictEquals(groupDate, "y")){
                    // For "y" the reference is pinned to "-01-01" after the year, so all rows of a
                    // year share one reference.
                    groupDateFormat = "%Y";
                    groupDateTri = "%Y";
                    groupDateRef = "%Y-01-01";}
                else{
                    groupDateFormat = "%a %d/%c";
                    groupDateTri = "%Y%c%d";
                    groupDateRef = "%Y-%c-%d";}
                IdAppellation = EdvarValue(edvar, thisObject, ".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.IDAPPELLATION", engine);
                // For "c" an empty selection or site becomes "*". The site and selection columns
                // and joins test only against "", so they are still emitted, while the WHERE
                // filters test against both "" and "*" and are left out.
                if (Microsoft.JScript.Equality.JScriptEquals(groupDate, "c")){
                    if (Microsoft.JScript.Equality.JScriptEquals(IdAppellation, "")){
                        IdAppellation = "*";}
                    if (Microsoft.JScript.Equality.JScriptEquals(codeSite, "")){
                        codeSite = "*";}}
                // champCompl is read only when IdAppellation is truthy under JScript rules ("*"
                // is, "" and null are not) and the grouping is not "h". In every other case it is
                // empty, so the extra join needs a selection.
                if (Microsoft.JScript.Convert.ToBoolean(IdAppellation, true) && !(Microsoft.JScript.Equality.JScriptEquals(groupDate, "h"))){
                    champCompl = EdvarValue(edvar, thisObject, ".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.CHAMPCOMPL", engine);}
                else{
                    champCompl = "";}
                // The literal text "undefined" is treated as no value.
                if (Microsoft.JScript.Equality.JScriptEquals(champCompl, "undefined")){
                    champCompl = "";}
                // champCompl is spliced into a table name and into column names, so it is kept
                // only when every character is a letter, a digit or an underscore. For example
                // "Cuve_2" is kept, while "Cuve 2" becomes "" and is treated as unset.
                if (Microsoft.JScript.Convert.ToBoolean(champCompl, true) && !IsSqlIdentifier(Microsoft.JScript.Convert.ToString(champCompl, true))){
                    champCompl = "";}
                // Each echo call passes only expr, so newLine is false and pieces join with no
                // added break; line breaks come only from the literals.
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            "SELECT "}, false, false, engine);
                // With no site, a constant label and an empty CodeSite column replace the Site
                // columns.
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            (!(Microsoft.JScript.Equality.JScriptEquals(codeSite, ""))) ? "S.Nom AS Chai, C.CodeSite" : "'Tous les chais' AS Chai, '' AS CodeSite"}, false, false, engine);
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            "\r\n, DATE_FORMAT_FR(DateCh, '"}, false, false, engine);
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            groupDateFormat}, false, false, engine);
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            "') AS DateChargement\r\n"}, false, false, engine);
                // For "y" the day and hour columns are constants. For "h" only the first hour is
                // shown, with an " H" suffix, and HeureMax is NULL. Every other grouping gets the
                // first and last time of the bucket.
                if (Microsoft.JScript.Equality.JScriptEquals(groupDate, "y")){
                    LateBinding.CallValue(thisObject, echo, new System.Object[] {
                                "\r\n, '1900-01-01 00:00' AS DateJ\r\n, \"\" AS HeureMin\r\n, \"\" AS HeureMax\r\n"}, false, false, engine);}
                else {
                    if (Microsoft.JScript.Equality.JScriptEquals(groupDate, "h")){
                        LateBinding.CallValue(thisObject, echo, new System.Object[] {
                                    "\r\n, DATE(DateCh) AS DateJ\r\n, DATE_FORMAT_FR(MIN(DateCh), '%H') + \" H\" AS HeureMin\r\n, NULL AS HeureMax\r\n"}, false, false, engine);}
                    else {
                        LateBinding.CallValue(thisObject, echo, new System.Object[] {
                                    "\r\n, DATE(DateCh) AS DateJ\r\n, DATE_FORMAT_FR(MIN(DateCh), '%H:%i') AS HeureMin\r\n, DATE_FORMAT_FR(MAX(DateCh), '%H:%i') AS HeureMax\r\n"}, false, false, engine);}}
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            "\r\n, DATE_FORMAT_FR(DateCh, '"}, false, false, engine);
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            groupDateTri}, false, false, engine);
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            "') AS DateTri\r\n"}, false, false, engine);
                // For "h" with a selection, AId comes from Sélection but ANom stays empty.
                // Otherwise the columns are either constants for all selections or the selection's
                // id and name.
                if (Microsoft.JScript.Equality.JScriptEquals(groupDate, "h") && !(Microsoft.JScript.Equality.JScriptEquals(IdAppellation, ""))){
                    LateBinding.CallValue(thisObject, echo, new System.Object[] {
                                ", A.IdSélection AS AId, '' AS ANom"}, false, false, engine);}
                else {
                    LateBinding.CallValue(thisObject, echo, new System.Object[] {
                                ", "}, false, false, engine);
                    LateBinding.CallValue(thisObject, echo, new System.Object[] {
                                Microsoft.JScript.Equality.JScriptEquals(IdAppellation, "") ? "'' AS AId, 'Toutes appellations' AS ANom" : "A.IdSélection AS AId, A.Désignation AS ANom"}, false, false, engine);
                    LateBinding.CallValue(thisObject, echo, new System.Object[] {
                                "\r\n"}, false, false, engine);}
                // The column name is built from the prefix and champCompl, so "Cuve" gives ",
                // CP.IdCuve AS IdCP, CP.Désignation AS CPNom".
                if (Microsoft.JScript.Convert.ToBoolean(champCompl, true)){
                    LateBinding.CallValue(thisObject, echo, new System.Object[] {
                                ", CP.Id"}, false, false, engine);
                    LateBinding.CallValue(thisObject, echo, new System.Object[] {
                                champCompl}, false, false, engine);
                    LateBinding.CallValue(thisObject, echo, new System.Object[] {
                                " AS IdCP, CP.Désignation AS CPNom"}, false, false, engine);}
                else {
                    LateBinding.CallValue(thisObject, echo, new System.Object[] {
                                ", '' AS IdCP, '' AS CPNom"}, false, false, engine);}
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            "\r\n, "}, false, false, engine);
                // For "c" the GROUP BY also lists NoChargement, so each group holds a single load
                // number, and it is output as is instead of being counted.
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            Microsoft.JScript.Equality.JScriptEquals(groupDate, "c") ? "NoChargement" : "COUNT(NoChargement)"}, false, false, engine);
                // Rows whose Degré is NULL or 0 add 0.01 to the denominator instead of their
                // Masse. For example, rows (100, 12) and (50, 0) give 1200 / 100.01, about 12.0,
                // so the mass without a degree does not pull the mean down.
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            " AS NbChars\r\n, SUM(Masse) AS Poids\r\n, SUM(Masse * Degré) / SUM(IF(Degré IS NULL OR Degré = 0, 0.01, Masse)) AS DegresMoy\r\n"}, false, false, engine);
                // The NbCagettes sum is added only when the ADDNBCAGETTES option is truthy.
                if (Microsoft.JScript.Convert.ToBoolean(EdvarValue(edvar, thisObject, ".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.ADDNBCAGETTES", engine), true)){
                    LateBinding.CallValue(thisObject, echo, new System.Object[] {
                                ", SUM(IdTare) AS NbCagettes"}, false, false, engine);}
                // Two parentheses open here. Each branch below emits exactly one ")", and the
                // literal after the branches closes the other. With champCompl "Cuve" the result
                // is "((Chargement C INNER JOIN Sélection A ON …) INNER JOIN Cuve CP ON C.Cuve =
                // CP.IdCuve) LEFT JOIN Site S".
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            "\r\nFROM ((Chargement C\r\n"}, false, false, engine);
                // The Sélection join is emitted only when a selection value is present; "*" counts
                // as present.
                if (!(Microsoft.JScript.Equality.JScriptEquals(IdAppellation, ""))){
                    LateBinding.CallValue(thisObject, echo, new System.Object[] {
                                "INNER JOIN Sélection A ON C.Sélection = A.IdSélection"}, false, false, engine);
                    if (Microsoft.JScript.Convert.ToBoolean(champCompl, true)){
                        LateBinding.CallValue(thisObject, echo, new System.Object[] {
                                    ") INNER JOIN "}, false, false, engine);
                        LateBinding.CallValue(thisObject, echo, new System.Object[] {
                                    champCompl}, false, false, engine);
                        LateBinding.CallValue(thisObject, echo, new System.Object[] {
                                    " CP ON C."}, false, false, engine);
                        LateBinding.CallValue(thisObject, echo, new System.Object[] {
                                    champCompl}, false, false, engine);
                        LateBinding.CallValue(thisObject, echo, new System.Object[] {
                                    " = CP.Id"}, false, false, engine);
                        LateBinding.CallValue(thisObject, echo, new System.Object[] {
                                    champCompl}, false, false, engine);}
                    else {
                        LateBinding.CallValue(thisObject, echo, new System.Object[] {
                                    ")"}, false, false, engine);}}
                else {
                    LateBinding.CallValue(thisObject, echo, new System.Object[] {
                                ")"}, false, false, engine);}
                // The LEFT JOIN keeps loads with no matching Site row, whose S.Nom is then NULL.
                // Site codes starting with P are always excluded.
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            ")\r\nLEFT JOIN Site S\r\nON C.CodeSite = S.CodeSite\r\nWHERE NOT C.CodeSite LIKE 'P%'\r\n"}, false, false, engine);
                // :CODESITE is left as a named placeholder; no value is inserted into the text
                // here.
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            (!(Microsoft.JScript.Equality.JScriptEquals(codeSite, "") || Microsoft.JScript.Equality.JScriptEquals(codeSite, "*"))) ? "AND C.CodeSite = :CODESITE" : ""}, false, false, engine);
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            "\r\nAND DateCh BETWEEN '"}, false, false, engine);
                // The start date is formatted as yyyy-MM-dd through late-bound calls and gets a
                // fixed 04:00:00 time.
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            CallMember(EdvarValue(edvar, thisObject, ".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.DATE_DEBUT", engine), "ToString", "yyyy-MM-dd", engine)}, false, false, engine);
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            " 04:00:00' AND '"}, false, false, engine);
                // The end bound is the day after DATE_FIN at 04:00:00. So a range whose start and
                // end are the same day D covers D 04:00:00 to D+1 04:00:00, which is one 24-hour
                // window.
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            CallMember(CallMember(EdvarValue(edvar, thisObject, ".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.DATE_FIN", engine), "AddDays", 1, engine), "ToString", "yyyy-MM-dd", engine)}, false, false, engine);
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            " 04:00:00'\r\n"}, false, false, engine);
                // The selection filter is added only for a real selection value. Like :CODESITE,
                // :IDAPPELLATION is only a placeholder.
                if (!(Microsoft.JScript.Equality.JScriptEquals(IdAppellation, "*") || Microsoft.JScript.Equality.JScriptEquals(IdAppellation, ""))){
                    LateBinding.CallValue(thisObject, echo, new System.Object[] {
                                " AND Sélection = :IDAPPELLATION\r\n"}, false, false, engine);}
                // The GROUP BY repeats each non-aggregated SELECT expression: the day, the three
                // date patterns, then the site, selection and extra columns when they are
                // selected, and NoChargement for "c".
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            "\r\nGROUP BY "}, false, false, engine);
                // For "y" DATE(DateCh) is left out, so a year is not split into days.
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            Microsoft.JScript.Equality.JScriptEquals(groupDate, "y") ? "" : "DATE(DateCh), "}, false, false, engine);
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            "DATE_FORMAT_FR(DateCh, '"}, false, false, engine);
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            groupDateRef}, false, false, engine);
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            "')\r\n, DATE_FORMAT_FR(DateCh, '"}, false, false, engine);
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            groupDateFormat}, false, false, engine);
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            "')\r\n, DATE_FORMAT_FR(DateCh, '"}, false, false, engine);
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            groupDateTri}, false, false, engine);
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            "')\r\n"}, false, false, engine);
                // These conditions match the ones used when the SELECT columns were emitted, so
                // each added column has a matching grouping term.
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            Microsoft.JScript.Equality.JScriptEquals(codeSite, "") ? "" : ", C.CodeSite, S.Nom"}, false, false, engine);
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            "\r\n"}, false, false, engine);
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            Microsoft.JScript.Equality.JScriptEquals(IdAppellation, "") ? "" : ", A.IdSélection, A.Désignation"}, false, false, engine);
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            "\r\n"}, false, false, engine);
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            Microsoft.JScript.Equality.JScriptEquals(champCompl, "") ? "" : string.Concat(", CP.Id", Microsoft.JScript.Convert.ToString(champCompl, true), ", CP.Désignation")}, false, false, engine);
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            "\r\n"}, false, false, engine);
                // Grouping by NoChargement for "c" makes each row a single load.
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            Microsoft.JScript.Equality.JScriptEquals(groupDate, "c") ? ", NoChargement" : ""}, false, false, engine);
                // Days come oldest first (a yearly grouping has no day key), and within a day the newest
                // period first; rows of one period are ordered by site only when a site is selected.
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            "\r\nORDER BY "}, false, false, engine);
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            Microsoft.JScript.Equality.JScriptEquals(groupDate, "y") ? "" : "DATE(DateCh), "}, false, false, engine);
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            "DATE_FORMAT_FR(DateCh, '"}, false, false, engine);
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            groupDateTri}, false, false, engine);
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            "') DESC"}, false, false, engine);
                // Adds the site as a final sort key only when site columns are present.
                LateBinding.CallValue(thisObject, echo, new System.Object[] {
                            !(Microsoft.JScript.Equality.JScriptEquals(codeSite, "")) ? ", C.CodeSite" : ""}, false, false, engine);
                // echo stored the builder in frame slot 3 and not in the C# local, so it has to be
                // read back from the frame.
                _echocode = (System.Text.StringBuilder)frame.localVars[3];
                // At least "SELECT " has been echoed by now, so the builder exists and this branch
                // is the one taken.
                if (!(Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))){
                    return_Value = _echocode.ToString();}
                else{
                    return_Value = System.DBNull.Value;}
                // Slot 25 mirrors the return value in the frame.
                frame.localVars[25] = return_Value;
            }
            finally {
                // Balances PushStackFrameForMethod even when building the query throws.
                engine.PopScriptObject();
            }
            return return_Value;
        }
        
        /// <summary>
        /// Calls the edvar closure with only a name, so inside it edvSender is undefined and the
        /// global edvServer.edvar lookup is used. It then reads the result's Value member by late
        /// binding through GetNonMissingValue.
        /// </summary>
        private object EdvarValue(Microsoft.JScript.ScriptFunction edvar, object thisObject, string varName, VsaEngine engine) {
            LateBinding value = new LateBinding("Value");
            value.obj = Microsoft.JScript.Convert.ToObject(LateBinding.CallValue(thisObject, edvar, new System.Object[] {
                        varName}, false, false, engine), engine);
            return value.GetNonMissingValue();
        }
        
        /// <summary>
        /// Calls a single-argument member by name on the target, converted to a JScript object.
        /// This is how the date values receive AddDays(1) and ToString("yyyy-MM-dd") without static
        /// types.
        /// </summary>
        private static object CallMember(object target, string memberName, object argument, VsaEngine engine) {
            LateBinding member = new LateBinding(memberName);
            member.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return member.Call(new System.Object[] {
                        argument}, false, false, engine);
        }
        
        /// <summary>
        /// Returns true for an empty string, because the loop then never runs. char.IsLetterOrDigit
        /// accepts any Unicode letter, so "Désignation" passes while "a-b" and "a b" fail.
        /// </summary>
        private static bool IsSqlIdentifier(string name) {
            foreach (char c in name) {
                if (!char.IsLetterOrDigit(c) && c != '_') {
                    return false;
                }
            }
            return true;
        }
    }
}
