/*
 * Builds the HTML edit form for one row of the .{VELDETEC}.ADMIN.SAISIE.METAYAGE data table and
 * returns it as a string, running on the Microsoft.JScript runtime through a VsaEngine. Where
 * pushes a JScript stack frame and declares a set of script functions. It fills the frame's local
 * slots so those functions can reach the shared client, data and output buffer. It then looks up
 * server variables with edvar and appends markup piece by piece with echo, which collects
 * everything in one StringBuilder that is read back at the end. The private static helpers below
 * perform the late-bound calls, member reads, JScript-style equality and HTML encoding that the
 * method body relies on.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using EDV.EDVServer;
    using EDV.EDVInterfaces;
    using System.Data;
    using System.Text;
    
    
    public partial class __VELDETEC__ADMIN_SAISIE_METAYAGE_HTMLROW__WHERE {
        /// <summary>
        /// Produces the form markup for the current row. The result is the text collected by echo,
        /// or DBNull.Value when nothing was echoed. The frame pushed at the start is popped in the
        /// finally block, so the engine's script object stack is restored even when a lookup or
        /// conversion throws.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
        public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine is taken from this object and passed to every helper; the late-bound
            // calls and the frame push all need the same instance.
            VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
            System.Object returnValue = null;
            // Declares 22 named slots (0 to 21) for the frame. The nested script functions list
            // outer names such as edvClient, edvJSData and _echocode among their own locals, and
            // they reach those values through this frame. The indices here must therefore stay in
            // step with the localVars assignments further down.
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
                        new JSLocalField("session", typeof(System.Object).TypeHandle, 16),
                        new JSLocalField("arguments", typeof(System.Object).TypeHandle, 17),
                        new JSLocalField("_RootPath", typeof(System.String).TypeHandle, 18),
                        new JSLocalField("lIdCoopRef", typeof(System.String).TypeHandle, 19),
                        new JSLocalField("isNewRow", typeof(System.Boolean).TypeHandle, 20),
                        new JSLocalField("return value", typeof(System.Object).TypeHandle, 21)}, engine);
            // Everything after the push runs inside try so that the pop in finally always matches
            // it.
            try {
                // echo turns expr into text before appending it. Strings pass as they are,
                // booleans become "true" or "false", undefined and null become "", and other
                // values use ToString. The builder is created on first use, and newLine chooses
                // AppendLine over Append. For example, echo(true) appends "true", and echo(null,
                // true) appends only a line break.
                ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_HTMLROW__WHERE).TypeHandle, "echo", "Echo", new System.String[] {
                            "expr",
                            "newLine"}, new JSLocalField[] {
                            new JSLocalField("expr", typeof(System.Object).TypeHandle, 0),
                            new JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1),
                            new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
                            new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                // edvechocode echoes the result of edvServer.edvcode for pvar. When args is
                // undefined it passes the current edvJSData; otherwise it wraps args in a new
                // EDVJSData.
                ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_HTMLROW__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new System.String[] {
                            "pvar",
                            "args"}, new JSLocalField[] {
                            new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
                            new JSLocalField("args", typeof(System.Object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(System.String).TypeHandle, 2),
                            new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                // edvechocodelinked reads the Value of the variable named by pvarlink and uses it
                // as a variable name. It appends psubvar only if that name does not already end
                // with it, then echoes edvcode for the result. For example, a value ".A.B" with
                // psubvar ".C" gives ".A.B.C", and a value ".A.B.C" stays unchanged.
                ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_HTMLROW__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new System.String[] {
                            "pvarlink",
                            "psubvar"}, new JSLocalField[] {
                            new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
                            new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
                            new JSLocalField("varName", typeof(System.Object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                            new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                // edvcodelinked resembles edvechocodelinked but always concatenates psubvar
                // without the EndsWith check. It returns the code result instead of echoing it.
                ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_HTMLROW__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new System.String[] {
                            "pvarlink",
                            "psubvar"}, new JSLocalField[] {
                            new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
                            new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
                            new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar indexes edvSender by varName when a sender is supplied, and otherwise
                // resolves the name through edvServer.edvar with the current client and data. The
                // method body calls it with a single argument, so it takes the edvServer path.
                ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_HTMLROW__WHERE).TypeHandle, "edvar", "EdvVar", new System.String[] {
                            "varName",
                            "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarlinked performs two lookups. The first variable's Value, converted to a
                // string, is the name of the variable that is returned.
                ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_HTMLROW__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new System.String[] {
                            "varLinkName"}, new JSLocalField[] {
                            new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarvalue returns the Value of the variable resolved by name.
                ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_HTMLROW__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new System.String[] {
                            "varName"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                            new JSLocalField("return value", typeof(System.Object).TypeHandle, 1),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // edvarvalueserialized returns ValueSerialized unless its runtime type is an
                // array, in which case it returns null.
                ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_HTMLROW__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new System.String[] {
                            "varName"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                            new JSLocalField("value", typeof(System.Object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // edvarname returns the Name of the resolved variable, and uses the same
                // sender-or-server choice as edvar.
                ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_HTMLROW__WHERE).TypeHandle, "edvarname", "EdvVarName", new System.String[] {
                            "varName",
                            "edvSender"}, new JSLocalField[] {
                            new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
                            new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new JSLocalField("return value", typeof(System.String).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // edvnew builds a variable with Variable.FromModel(source). When newName is given,
                // it passes that variable to edvClient.Clone under the new name and returns the
                // clone.
                ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_HTMLROW__WHERE).TypeHandle, "edvnew", "EdvNew", new System.String[] {
                            "source",
                            "newName"}, new JSLocalField[] {
                            new JSLocalField("source", typeof(System.Object).TypeHandle, 0),
                            new JSLocalField("newName", typeof(System.String).TypeHandle, 1),
                            new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // edvcode returns edvServer.edvcode for pvar. It picks the data object the same
                // way as edvechocode but does not echo.
                ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_HTMLROW__WHERE).TypeHandle, "edvcode", "EdvCode", new System.String[] {
                            "pvar",
                            "args"}, new JSLocalField[] {
                            new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
                            new JSLocalField("args", typeof(System.Object).TypeHandle, 1),
                            new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
                            new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // edvDebugPause loops while EDVDebug.Pause returns a non-null string. It uses
                // debug id 0 when edvJSData is null, and falls back to this when thisObject is
                // undefined or null. Each returned string is evaluated, and its result, or an
                // "Error : " message, becomes localValues for the next Pause call.
                ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_HTMLROW__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new System.String[] {
                            "line",
                            "localValues",
                            "thisObject"}, new JSLocalField[] {
                            new JSLocalField("line", typeof(System.Int32).TypeHandle, 0),
                            new JSLocalField("localValues", typeof(System.Object).TypeHandle, 1),
                            new JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2),
                            new JSLocalField("toEval", typeof(System.String).TypeHandle, 3),
                            new JSLocalField("msg:279", typeof(System.Object).TypeHandle, 4),
                            new JSLocalField("return value", typeof(System.Object).TypeHandle, 5),
                            new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // session is edvClient.jsObject unless edvClient compares equal to DBNull.Value
                // under JScript equality, in which case it is null.
                System.Object session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (System.Object)edvClient.jsObject : null;
                // arguments follows the same rule with edvJSData.Arguments.
                System.Object arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (System.Object)edvJSData.Arguments : null;
                // _RootPath is the sender's Domain as a string. It is the prefix of every input
                // name echoed below, so posted field names look like _RootPath +
                // "DataTable.Row.Part".
                System.String _RootPath = Microsoft.JScript.Convert.ToString(edvSender.Domain, true);
                // lIdCoopRef stays null until the cooperator row id is read below.
                System.String lIdCoopRef = null;
                System.Boolean isNewRow = false;
                // These are the live slots of the frame pushed above. Writing into them is what
                // lets the script functions see edvClient, edvJSData and the output buffer.
                System.Object[] localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                localVars[0] = edvClient;
                localVars[1] = edvSender;
                localVars[2] = edvJSData;
                // Slot 3 is the shared output builder. It starts null, and echo creates it on
                // first use.
                localVars[3] = null;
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
                localVars[18] = _RootPath;
                localVars[19] = lIdCoopRef;
                localVars[20] = isNewRow;
                localVars[21] = returnValue;

                // Stores the cooperator row id as a string; the récoltant and propriétaire
                // comparisons below are made against it. Each C# local is copied back into its
                // slot after assignment so the frame stays in step with it.
                lIdCoopRef = Microsoft.JScript.Convert.ToString(GetScriptMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.ID"), "Value"), true);
                localVars[19] = lIdCoopRef;
                // isNewRow decides between editable and read-only fields and picks the hidden save
                // action at the end of the form.
                isNewRow = Microsoft.JScript.Convert.ToBoolean(GetScriptMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.NEWROW"), "Value"), false);
                localVars[20] = isNewRow;

                // The form's edvroot attribute is set to the Name of the
                // .{VELDETEC}.ADMIN.SAISIE.COOPERATEUR variable.
                CallScriptFunction(engine, echo, "\r\n<form method=\"post\" name=\"frmSaisieMet\" id=\"frmSaisieMet\" edvroot=\"");
                CallScriptFunction(engine, echo, GetScriptMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR"), "Name"));
                CallScriptFunction(engine, echo, "\" action=\"?\" >\r\n\t");

                // Chooses the header. Suppose lIdCoopRef is "12". With RECOLTANT 12 and
                // PROPRIETAIRE 12, the owner-operator label is shown. With RECOLTANT 12 and
                // PROPRIETAIRE 30, the owner part is shown: a select for a new row, or a link
                // named 30 otherwise. With RECOLTANT 30, the récoltant part is shown in the same
                // way.
                if (ScriptEquals(lIdCoopRef, GetScriptMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.RECOLTANT"), "Value"))) {
                    if (ScriptEquals(lIdCoopRef, GetScriptMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.PROPRIETAIRE"), "Value"))) {
                        CallScriptFunction(engine, echo, "\r\n\t\t<b>Propriétaire-exploitant</b>\r\n\t\t");
                    } else if (isNewRow) {
                        CallScriptFunction(engine, echo, "<b>Propriétaire : </b>");
                        // Calls the Where member of the .{HTML}.SELECT variable with the
                        // PROPRIETAIRE variable itself, not its value, and echoes whatever markup
                        // it returns.
                        CallScriptFunction(engine, echo, CallScriptMember(engine, CallScriptFunction(engine, edvar, ".{HTML}.SELECT"), "Where", CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.PROPRIETAIRE")));
                    } else {
                        // For an existing row, the link's name attribute carries the encoded owner
                        // id.
                        CallScriptFunction(engine, echo, " <a name=\"");
                        CallScriptFunction(engine, echo, HtmlEncodeValue(GetScriptMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.PROPRIETAIRE"), "Value")));
                        CallScriptFunction(engine, echo, "\" class=\"edvicon edvimgNext\" onclick=\"edv.Veldetec.saisie.liste.onclick(this);\">\r\n\t\tEditer les données de ce propriétaire</a>\r\n\t\t\t\t");
                    }
                } else if (isNewRow) {
                    CallScriptFunction(engine, echo, "<b>Récoltant : </b>");
                    // Here the select is built for RECOLTANT, since the current cooperator is not
                    // the récoltant.
                    CallScriptFunction(engine, echo, CallScriptMember(engine, CallScriptFunction(engine, edvar, ".{HTML}.SELECT"), "Where", CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.RECOLTANT")));
                } else {
                    CallScriptFunction(engine, echo, "<a name=\"");
                    CallScriptFunction(engine, echo, HtmlEncodeValue(GetScriptMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.RECOLTANT"), "Value")));
                    CallScriptFunction(engine, echo, "\" class=\"edvicon edvimgNext\" onclick=\"edv.Veldetec.saisie.liste.onclick(this);\">\r\n\t\tEditer les données de ce récoltant</a>\r\n\t\t");
                }

                CallScriptFunction(engine, echo, "\r\n\t<table style=\"max-width:100%\">\r\n\t<tr><td>Identifiant</td><td>");
                // Existing rows show the id as encoded text; new rows get an editable txtId input
                // holding the current value.
                if (!isNewRow) {
                    CallScriptFunction(engine, echo, HtmlEncodeValue(GetScriptMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.ID"), "Value")));
                } else {
                    CallScriptFunction(engine, echo, "<input id='txtId' name=\"");
                    CallScriptFunction(engine, echo, _RootPath);
                    CallScriptFunction(engine, echo, "DataTable.Row.Id\" value=\"");
                    CallScriptFunction(engine, echo, HtmlEncodeValue(GetScriptMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.ID"), "Value")));
                    CallScriptFunction(engine, echo, "\" size=\"4\">");
                }
                CallScriptFunction(engine, echo, "</td>\r\n\t");

                // The Part input appears only when the current cooperator is the récoltant or the
                // propriétaire of the row.
                if (ScriptEquals(lIdCoopRef, GetScriptMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.RECOLTANT"), "Value"))
                        || ScriptEquals(lIdCoopRef, GetScriptMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.PROPRIETAIRE"), "Value"))) {
                    CallScriptFunction(engine, echo, "\r\n\t\t<tr><td>Part</td><td><input id='txtPart' name=\"");
                    CallScriptFunction(engine, echo, _RootPath);
                    CallScriptFunction(engine, echo, "DataTable.Row.Part\" value=\"");
                    CallScriptFunction(engine, echo, HtmlEncodeValue(GetScriptMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.PART"), "Value")));
                    CallScriptFunction(engine, echo, "\" size=\"12\"></td>\r\n\t");
                }

                CallScriptFunction(engine, echo, "\r\n\t<tr><td>Code badge</td><td><input id='txtCodeBadge' name=\"");
                CallScriptFunction(engine, echo, _RootPath);
                CallScriptFunction(engine, echo, "DataTable.Row.CodeBadge\" value=\"");
                CallScriptFunction(engine, echo, HtmlEncodeValue(GetScriptMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.CODEBADGE"), "Value")));
                CallScriptFunction(engine, echo, "\" size=\"12\"></td>\r\n\t<tr><td>Groupement</td><td><input id='txtIdGrp' name=\"");
                CallScriptFunction(engine, echo, _RootPath);
                CallScriptFunction(engine, echo, "DataTable.Row.IdGrp\" value=\"");
                CallScriptFunction(engine, echo, HtmlEncodeValue(GetScriptMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.IDGRP"), "Value")));
                CallScriptFunction(engine, echo, "\" size=\"12\">");
                // idGrp and recoltant are read again for this comparison. When they are loosely
                // equal, for example "7" and 7, the text "(lui même)" follows the group input.
                System.Object idGrp = GetScriptMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.IDGRP"), "Value");
                System.Object recoltant = GetScriptMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.ROW.RECOLTANT"), "Value");
                CallScriptFunction(engine, echo, !ScriptEquals(idGrp, recoltant) ? "" : "(lui même)");
                // The validate image runs the client-side CheckAndValidate, and only when it
                // succeeds does it submit frmSaisieMet and reload divMetayages.
                CallScriptFunction(engine, echo, "</td>\r\n\r\n\t<tr><td align=\"right\" colspan=\"2\">\r\n\t\t<a href=\"#\" title=\"Validation des modifications\">\r\n\t\t<img src=\"Veldetec/Images/Valider.png\" border=\"0\" \r\n\t\t\tonclick=\"javascript:if(edv.Veldetec.saisie.Metayage.CheckAndValidate()) { edvSubmit(frmSaisieMet); edvGetHTML('divMetayages', '&_=' + Math.random());}\">\r\n\t\t</a>\r\n\t\t&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\r\n\t\t");

                // Reads NEWROW again instead of using isNewRow, and emits the delete link only for
                // rows that are not new. The link's edvroot and name come from the METAYAGE
                // variable's Domain and ShortName.
                if (!Microsoft.JScript.Convert.ToBoolean(GetScriptMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.NEWROW"), "Value"), true)) {
                    CallScriptFunction(engine, echo, "\r\n\t\t<a edvroot=\"");
                    CallScriptFunction(engine, echo, GetScriptMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE"), "Domain"));
                    CallScriptFunction(engine, echo, "\" name=\"");
                    CallScriptFunction(engine, echo, GetScriptMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE"), "ShortName"));
                    CallScriptFunction(engine, echo, "\" href=\"#\" title=\"Suppression de l'enregistrement\">\r\n\t\t<img src=\"Veldetec/Images/Poubelle.png\" width=\"48\" border=\"0\" \r\n\t\t\tonclick=\"if (confirm('Cet enregistrement va être supprimé')) {edv.Veldetec.saisie.deleteRow.onclick(this);}\">\r\n\t\t</a>\r\n\t\t");
                }

                CallScriptFunction(engine, echo, "\r\n\t</td>\r\n\t</table>\r\n\t\r\n\t<input type=\"hidden\" name=\"");
                // The hidden input's name is the Name of INSERTANDSAVE for a new row and of
                // UPDATEANDSAVE otherwise, so the posted form carries exactly one of the two.
                if (isNewRow) {
                    CallScriptFunction(engine, echo, GetScriptMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.INSERTANDSAVE"), "Name"));
                } else {
                    CallScriptFunction(engine, echo, GetScriptMember(engine, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.UPDATEANDSAVE"), "Name"));
                }
                CallScriptFunction(engine, echo, "\">\r\n</form>");

                // The builder is read from slot 3 rather than from a C# local, because echo writes
                // it through the frame.
                System.Text.StringBuilder _echocode = (System.Text.StringBuilder)localVars[3];
                // When echo never ran, the slot is still null, and the JScript comparison with
                // DBNull.Value chooses the DBNull result.
                if (!Equality.JScriptEquals(_echocode, DBNull.Value)) {
                    returnValue = _echocode.ToString();
                } else {
                    returnValue = DBNull.Value;
                }
                // The return value is copied into slot 21 before the frame is popped.
                localVars[21] = returnValue;
            } finally {
                engine.PopScriptObject();
            }
            return returnValue;
        }

        /// <summary>
        /// Calls a script function late-bound, with the default this of the object on top of the
        /// engine's stack. It must run while Where's frame is pushed.
        /// </summary>
        private static System.Object CallScriptFunction(VsaEngine engine, ScriptFunction function, params System.Object[] args) {
            System.Object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
            return LateBinding.CallValue(thisObject, function, args, false, false, engine);
        }

        /// <summary>
        /// Reads a named member such as "Value" or "Name" from target after converting it to a
        /// JScript object. GetNonMissingValue supplies the value of the read.
        /// </summary>
        private static System.Object GetScriptMember(VsaEngine engine, System.Object target, System.String name) {
            LateBinding binding = new LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }

        /// <summary>
        /// Invokes a named member on target with the given arguments, again after converting it to
        /// a JScript object; the markup echoed from .{HTML}.SELECT comes from this.
        /// </summary>
        private static System.Object CallScriptMember(VsaEngine engine, System.Object target, System.String name, params System.Object[] args) {
            LateBinding binding = new LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.Call(args, false, false, engine);
        }

        /// <summary>
        /// Applies JScript == semantics, not .NET Equals, so "12" and 12 compare equal; the
        /// cooperator id checks depend on this.
        /// </summary>
        private static System.Boolean ScriptEquals(System.Object left, System.Object right) {
            return new Equality((int)JSToken.Equal).EvaluateEquality(left, right);
        }

        /// <summary>
        /// Returns "" for null, DBNull and both Missing types. Any other value is converted to a
        /// string and HTML-encoded, so a value a&lt;b is written as a&amp;lt;b.
        /// </summary>
        private static System.String HtmlEncodeValue(System.Object value) {
            if (value == null || value is DBNull || value is Microsoft.JScript.Missing || value is System.Reflection.Missing)
                return "";
            return System.Net.WebUtility.HtmlEncode(Microsoft.JScript.Convert.ToString(value, true));
        }
    }
}
