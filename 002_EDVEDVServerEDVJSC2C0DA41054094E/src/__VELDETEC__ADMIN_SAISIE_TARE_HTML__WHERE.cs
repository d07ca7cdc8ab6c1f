/*
 * Builds the server-side HTML for the list and editor screen bound to the
 * .{VELDETEC}.ADMIN.SAISIE.TARE variables. Where adjusts a few of those variables and writes a
 * titled fieldset and one clickable list item per data-table row, marking the current row as
 * selected. It then writes a create-new link and the rendered row editor, and returns the
 * collected text. All output goes through the nested Echo, which appends to a StringBuilder kept
 * in slot 3 of the stack frame Where pushes. The other nested helpers read the client from slot 0
 * and the script data from slot 2 of that same frame, so Where must push and fill the frame before
 * calling any helper.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using EDV.EDVServer;
    using EDV.EDVInterfaces;
    using System.Text;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using System.Collections;

    /// <summary>
    /// Script object attached to a variable's parent; the engine calls its Where override to get
    /// the page text, and its static nested methods act as the script-level helper functions.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_TARE_HTML__WHERE: JSCVariable
    {
        #region Source
        public static object _edvjsc_source = "var _RootPath = edvSender.Domain;\r\nif (edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.STATUS\").Value==0) edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.OPEN\").Value = true;\r\necho(\"\\r\\n<form class=\\\"EDVVisual\\\"><fieldset><legend>\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.TITRE\").Value);\r\necho(\"</legend></fieldset></form>\\r\\n<div class=\\\"wrapperlistesaisie\\\">\\r\\n\\t<ul class=\\\"liste\\\" edvroot=\\\"\");\r\necho(_RootPath);\r\necho(\"\\\">\\r\\n\\t\");\r\nvar lnRow:int = 0;\r\n\tfor(var lRow in edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE\").Rows)\r\n\t{\r\necho(\"<li name=\\\"\");\r\necho(lRow[\"Id\"]);\r\necho(\"\\\" \");\r\necho(lRow[\"Id\"] == edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.ID\").Value ? \"class=\\\"selected\\\"\" : \"\");\r\necho(\" onclick=\\\"edv.Veldetec.saisie.liste.onclick(this);\\\">\");\r\necho(lRow[\"Id\"] + \" - \" + lRow[\"Designation\"]);\r\necho(\"</li>\\r\\n\\t\");\r\n}\r\necho(\"\\r\\n\\t</ul>\\r\\n\\t<a class=\\\"newRec edvicon edvimgAdd\\\" onclick=\\\"edv.Veldetec.saisie.liste.editNewRow.onclick(this);\\\">\\r\\n\\tCréer un nouvel enregistrement\\r\\n\\t</a>\\r\\n</div>\\r\\n\\r\\n<div class=\\\"wrapper\\\">\\r\\n\\t<div id=\\\"divRow\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.HTMLROW\").Name);\r\necho(\"\\\" >\\r\\n\\t\");\r(edvechocode(\".{VELDETEC}.ADMIN.SAISIE.TARE.HTMLROW\"));\r\necho(\"\\r\\n\\t</div>\\r\\n</div>\\r\\n\\r\\n\");\r\nedvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.NEWROW\").Value=false;\r\necho(\"\\r\\n\\r\\n\");";
        #endregion

        public const double _edvjsc_time = 1.833186701667688e+21;

        #region JSDebugSource
        public static int _edvjsc_line = 13336;
        #endregion

        private void InitializeMethodReferences()
        {
        }

        /// <summary>
        /// Links this script object to the parent of the given variable rather than to the variable
        /// itself; edvClient is accepted but not used here.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_TARE_HTML__WHERE(Variable variable, Client edvClient)
        {
            this.InitializeMethodReferences();
            IVariable parent;
            // base.me is set before the check below, so it holds the parent even when registration
            // is skipped.
            base.me = (Variable) (parent = variable.Parent);
            // When the parent counts as missing under JScript equality, the constructor stops here
            // and the parent's jscObject is left untouched.
            if (Equality.JScriptEquals(parent, System.DBNull.Value))
                return;
            // Registers this instance on the parent variable, so later calls through that variable
            // reach this object's Where.
            base.me.jscObject = (JSCVariable) this;
        }

        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
        {
            VsaEngine engine = ((INeedEngine) this).GetEngine();
            object returnValue = null;
            // Declares 22 frame slots. The nested helpers depend on these positions: 0 is the
            // client, 2 is the script data, 3 is the echo buffer and 4 is the echo function.
            // Reordering them breaks every helper that reads its parent frame.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
                new JSLocalField("edvClient", typeof(Client).TypeHandle, 0),
                new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
                new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2),
                new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3),
                new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 4),
                new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, 5),
                new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, 6),
                new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 7),
                new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 8),
                new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 9),
                new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 10),
                new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 11),
                new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 12),
                new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 13),
                new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 14),
                new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 15),
                new JSLocalField("session", typeof(object).TypeHandle, 16),
                new JSLocalField("arguments", typeof(object).TypeHandle, 17),
                new JSLocalField("_RootPath", typeof(string).TypeHandle, 18),
                new JSLocalField("lnRow", typeof(int).TypeHandle, 19),
                new JSLocalField("lRow", typeof(object).TypeHandle, 20),
                new JSLocalField("return value", typeof(object).TypeHandle, 21) }, engine);
            // The try block ensures the frame pushed above is popped even if a lookup or render
            // step throws.
            try
            {
                // Each declaration here wraps the static nested method named in its third argument
                // as a ScriptFunction, passing the parameter names and local layout the engine
                // needs to call it late-bound.
                ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_HTML__WHERE).TypeHandle, "echo", "Echo", new string[] {"expr", "newLine"}, new JSLocalField[] {new JSLocalField("expr", typeof(object).TypeHandle, 0), new JSLocalField("newLine", typeof(bool).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_HTML__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_HTML__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("varName", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_HTML__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_HTML__WHERE).TypeHandle, "edvar", "Edvar", new string[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_HTML__WHERE).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {"varLinkName"}, new JSLocalField[] {new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_HTML__WHERE).TypeHandle, "edvarvalue", "EdvarValue", new string[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_HTML__WHERE).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_HTML__WHERE).TypeHandle, "edvarname", "EdvarName", new string[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_HTML__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new JSLocalField[] {new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_HTML__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_HTML__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new JSLocalField[] {new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:183", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

                // Both comparers use JScript's loose == semantics, so values of different types
                // can compare equal after coercion.
                Equality statusEquality = new Equality((int)JSToken.Equal);
                Equality idEquality = new Equality((int)JSToken.Equal);

                // This local is never written by Echo. The real buffer lives in frame slot 3 and
                // is read back after rendering.
                StringBuilder echoCode = null;
                // A client or data object that is missing leaves session or arguments null instead
                // of throwing.
                object session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
                object arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
                // The sender's Domain is echoed into the list's edvroot attribute without
                // encoding.
                string rootPath = edvSender.Domain;
                int rowNumber = 0;
                object row = null;

                // The slot array belongs to the frame pushed above. It has to be filled before the
                // first CallScript, because helpers such as Echo and Edvar read slots 0, 2, 3 and
                // 4 from it.
                object[] locals = ((StackFrame) engine.ScriptObjectStackTop()).localVars;
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                locals[3] = echoCode;
                locals[4] = echo;
                locals[5] = edvechocode;
                locals[6] = edvechocodelinked;
                locals[7] = edvcodelinked;
                locals[8] = edvar;
                locals[9] = edvarlinked;
                locals[10] = edvarvalue;
                locals[11] = edvarvalueserialized;
                locals[12] = edvarname;
                locals[13] = edvnew;
                locals[14] = edvcode;
                locals[15] = edvDebugPause;
                locals[16] = session;
                locals[17] = arguments;
                locals[18] = rootPath;
                locals[19] = rowNumber;
                locals[20] = row;
                // returnValue is still null here; slot 21 is updated again once the buffer has
                // been read.
                locals[21] = returnValue;

                // When the STATUS value loosely equals 0, OPEN is set to true before any output is
                // written. Any other status leaves OPEN unchanged.
                object status = GetMember(CallScript(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.STATUS"), "Value", engine);
                if (statusEquality.EvaluateEquality(status, 0))
                    SetMember(CallScript(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.OPEN"), "Value", true, engine);

                CallScript(engine, echo, "\r\n<form class=\"EDVVisual\"><fieldset><legend>");
                // The title is HTML-encoded only when it is a string. Other values pass through
                // unchanged, and Echo turns them into text with ToString.
                CallScript(engine, echo, EncodeText(GetMember(CallScript(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.TARE.TITRE"), "Value", engine)));
                CallScript(engine, echo, "</legend></fieldset></form>\r\n<div class=\"wrapperlistesaisie\">\r\n\t<ul class=\"liste\" edvroot=\"");
                CallScript(engine, echo, rootPath);
                CallScript(engine, echo, "\">\r\n\t");

                // Rows is enumerated through JScript for-in rules. Each element is then read with
                // row["Id"] and row["Designation"], so the elements must support string indexing.
                object rows = GetMember(CallScript(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE"), "Rows", engine);
                IEnumerator rowEnumerator = ForIn.JScriptGetEnumerator(Convert.ToForInObject(rows, engine));
                while (rowEnumerator.MoveNext())
                {
                    row = rowEnumerator.Current;
                    // Keeps frame slot 20 in step with the loop variable, so code that inspects
                    // the frame sees the current row.
                    locals[20] = row;

                    CallScript(engine, echo, "<li name=\"");
                    // The Id goes into the name attribute HTML-encoded when it is a string, and
                    // raw otherwise.
                    CallScript(engine, echo, EncodeText(GetIndex(row, "Id", engine)));
                    CallScript(engine, echo, "\" ");
                    object rowId = GetIndex(row, "Id", engine);
                    // The selected id is looked up again for every row rather than once before the
                    // loop.
                    object selectedId = GetMember(CallScript(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.ID"), "Value", engine);
                    // Uses loose equality, so a row Id of 5 and a selected value of "5" both count
                    // as a match and that item gets class="selected". If no row matches, no item
                    // is marked.
                    CallScript(engine, echo, !idEquality.EvaluateEquality(rowId, selectedId) ? "" : "class=\"selected\"");
                    CallScript(engine, echo, " onclick=\"edv.Veldetec.saisie.liste.onclick(this);\">");
                    // Both fields are converted to strings before encoding. For example, Id 12
                    // with Designation "A & B" is written as "12 - A &amp; B".
                    string id = Convert.ToString(GetIndex(row, "Id", engine), true);
                    string designation = Convert.ToString(GetIndex(row, "Designation", engine), true);
                    CallScript(engine, echo, string.Concat(System.Net.WebUtility.HtmlEncode(id), " - ", System.Net.WebUtility.HtmlEncode(designation)));
                    CallScript(engine, echo, "</li>\r\n\t");
                }

                // Closes the list, adds the create-new link and opens the editor container, whose
                // name attribute is filled in next.
                CallScript(engine, echo, "\r\n\t</ul>\r\n\t<a class=\"newRec edvicon edvimgAdd\" onclick=\"edv.Veldetec.saisie.liste.editNewRow.onclick(this);\">\r\n\tCréer un nouvel enregistrement\r\n\t</a>\r\n</div>\r\n\r\n<div class=\"wrapper\">\r\n\t<div id=\"divRow\" name=\"");
                // The name of the HTMLROW variable, not its value, becomes the div's name
                // attribute.
                CallScript(engine, echo, GetMember(CallScript(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.TARE.HTMLROW"), "Name", engine));
                CallScript(engine, echo, "\" >\r\n\t");
                // Renders the HTMLROW variable's code into the same buffer, so the editor markup
                // lands inside divRow between the surrounding echoes.
                CallScript(engine, edvechocode, ".{VELDETEC}.ADMIN.SAISIE.TARE.HTMLROW");
                CallScript(engine, echo, "\r\n\t</div>\r\n</div>\r\n\r\n");
                // NEWROW is reset to false only after the editor has been rendered, so the render
                // above still sees the earlier value.
                SetMember(CallScript(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.NEWROW"), "Value", false, engine);
                CallScript(engine, echo, "\r\n\r\n");

                // The buffer is read from slot 3 because Echo creates it lazily and stores it
                // there. The C# local echoCode would still be null otherwise.
                echoCode = (StringBuilder) locals[3];
                if (!Equality.JScriptEquals(echoCode, System.DBNull.Value))
                    returnValue = echoCode.ToString();
                else
                    returnValue = System.DBNull.Value;
                locals[21] = returnValue;
            }
            finally
            {
                // Popping in finally keeps the engine's scope stack balanced, so later script
                // calls do not treat this frame as their parent.
                engine.PopScriptObject();
            }
            return returnValue;
        }

        /// <summary>
        /// Only strings are HTML-encoded. Numbers, null and other objects are returned unchanged,
        /// so callers must not assume the result is a string.
        /// </summary>
        private static object EncodeText(object value)
        {
            string text = value as string;
            if (text != null)
                return System.Net.WebUtility.HtmlEncode(text);
            return value;
        }

        /// <summary>
        /// Calls a script function late-bound, using the default this object of the scope currently
        /// on top of the engine stack.
        /// </summary>
        private static object CallScript(VsaEngine engine, ScriptFunction function, params object[] args)
        {
            object thisObject = ((IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject();
            return LateBinding.CallValue(thisObject, function, args, false, false, engine);
        }

        /// <summary>
        /// Performs target[key] as a bracket access (the last flag is true) rather than a call, for
        /// example row["Id"].
        /// </summary>
        private static object GetIndex(object target, object key, VsaEngine engine)
        {
            object thisObject = ((IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject();
            return LateBinding.CallValue(thisObject, target, new object[] {key}, false, true, engine);
        }

        /// <summary>
        /// Reads a named property late-bound after converting the target to an object, for example
        /// a variable's Value, Name or Rows.
        /// </summary>
        private static object GetMember(object target, string name, VsaEngine engine)
        {
            LateBinding binding = new LateBinding(name);
            binding.obj = Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }

        /// <summary>
        /// Assigns a named property late-bound. Where uses this to set OPEN and NEWROW to true or
        /// false.
        /// </summary>
        private static void SetMember(object target, string name, object value, VsaEngine engine)
        {
            LateBinding binding = new LateBinding(name);
            binding.obj = Convert.ToObject(target, engine);
            binding.SetValue(value);
        }

        /// <summary>
        /// Invokes a named method late-bound with the given arguments, for example ToString,
        /// EndsWith or GetType on values whose type is only known at run time.
        /// </summary>
        private static object CallMember(object target, string name, object[] args, VsaEngine engine)
        {
            LateBinding binding = new LateBinding(name);
            binding.obj = Convert.ToObject(target, engine);
            return binding.Call(args, false, false, engine);
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, VsaEngine engine, object expr, bool newLine)
        {
            // The buffer is taken from the parent of the current scope, which is the frame Where
            // pushed, not a frame of Echo's own.
            StringBuilder echoCode = (StringBuilder) ((StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars[3];
            switch (Typeof.JScriptTypeof(expr))
            {
                case "string":
                    break;
                // Booleans become the literal words: Echo(true) appends "true".
                case "boolean":
                    expr = Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                case "datetime":
                    expr = CallMember(expr, "ToString", new object[0], engine);
                    break;
                // Undefined and null-like values append nothing, so a missing variable value
                // leaves no text instead of "null".
                case "undefined":
                    expr = "";
                    break;
                default:
                    if (Equality.JScriptEquals(expr, System.DBNull.Value))
                        expr = "";
                    else
                        expr = CallMember(expr, "ToString", new object[0], engine);
                    break;
            }
            if (Equality.JScriptEquals(echoCode, System.DBNull.Value))
                echoCode = new StringBuilder();
            // Where's calls pass only expr, so newLine is false there and no line break is added
            // between pieces.
            if (newLine)
                echoCode.AppendLine(Convert.ToString(expr, true));
            else
                echoCode.Append(expr);
            ((StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars[3] = echoCode;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, VsaEngine engine, object pvar, object args)
        {
            object[] parentLocals = ((StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
            Client client = (Client) parentLocals[0];
            EDVJSData data = (EDVJSData) parentLocals[2];
            ScriptFunction echo = (ScriptFunction) Convert.ToObject2(parentLocals[4], engine);
            // A non-null args is wrapped in a new EDVJSData for the resolved code; otherwise the
            // calling frame's own script data is passed on.
            CallScript(engine, echo, edvServer.edvcode(pvar, client, args != null ? new EDVJSData(args) : data));
            return null;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, VsaEngine engine, string pvarlink, string psubvar)
        {
            object[] parentLocals = ((StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
            Client client = (Client) parentLocals[0];
            EDVJSData data = (EDVJSData) parentLocals[2];
            ScriptFunction echo = (ScriptFunction) Convert.ToObject2(parentLocals[4], engine);
            object varName = CallMember((object) edvServer.edvar(pvarlink, client, data).Value, "ToString", new object[0], engine);
            // The suffix is used only when it is truthy, so a null or empty psubvar leaves the
            // name as read.
            if ((bool) Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
            {
                // The suffix is added only if the name does not already end with it. For example,
                // ".A.B" with ".HTML" becomes ".A.B.HTML", while ".A.B.HTML" stays as it is.
                if (!Convert.ToBoolean(CallMember(varName, "EndsWith", new object[] {psubvar}, engine), true))
                    varName = Plus.DoOp(Convert.ToString(varName, true), psubvar);
            }
            CallScript(engine, echo, edvServer.edvcode(varName, client, data));
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, VsaEngine engine, string pvarlink, string psubvar)
        {
            object[] parentLocals = ((StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
            Client client = (Client) parentLocals[0];
            EDVJSData data = (EDVJSData) parentLocals[2];
            object linkedName = CallMember((object) edvServer.edvar(pvarlink, client, data).Value, "ToString", new object[0], engine);
            return edvServer.edvcode((object) string.Concat(Convert.ToString(linkedName, true), psubvar), client, data);
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable Edvar(object @this, VsaEngine engine, string varName, Variable edvSender)
        {
            object[] parentLocals = ((StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
            Client client = (Client) parentLocals[0];
            EDVJSData data = (EDVJSData) parentLocals[2];
            if (!Equality.JScriptEquals(edvSender, null))
                return edvSender[varName];
            return edvServer.edvar(varName, client, data);
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable EdvarLinked(object @this, VsaEngine engine, string varLinkName)
        {
            object[] parentLocals = ((StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
            Client client = (Client) parentLocals[0];
            EDVJSData data = (EDVJSData) parentLocals[2];
            object linkedName = CallMember((object) edvServer.edvar(varLinkName, client, data).Value, "ToString", new object[0], engine);
            return edvServer.edvar(Convert.ToString(linkedName, true), client, data);
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValue(object @this, VsaEngine engine, string varName)
        {
            object[] parentLocals = ((StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
            Client client = (Client) parentLocals[0];
            EDVJSData data = (EDVJSData) parentLocals[2];
            return edvServer.edvar(varName, client, data).Value;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValueSerialized(object @this, VsaEngine engine, string varName)
        {
            object[] parentLocals = ((StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
            Client client = (Client) parentLocals[0];
            EDVJSData data = (EDVJSData) parentLocals[2];
            object value = edvServer.edvar(varName, client, data).ValueSerialized;
            // GetType and IsArray are resolved late-bound on the value itself, so a null
            // serialized value cannot take this path without failing.
            object valueType = CallMember(value, "GetType", new object[0], engine);
            if (Convert.ToBoolean(GetMember(valueType, "IsArray", engine), true))
                return System.DBNull.Value;
            return value;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvarName(object @this, VsaEngine engine, string varName, Variable edvSender)
        {
            object[] parentLocals = ((StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
            Client client = (Client) parentLocals[0];
            EDVJSData data = (EDVJSData) parentLocals[2];
            if (!Equality.JScriptEquals(edvSender, null))
                return edvSender[varName].Name;
            return edvServer.edvar(varName, client, data).Name;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static IVariable EdvNew(object @this, VsaEngine engine, object source, string newName)
        {
            Client client = (Client) ((StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars[0];
            if ((object) newName == null)
                return Variable.FromModel(source);
            return client.Clone((IVariable) Variable.FromModel(source), newName);
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, VsaEngine engine, object pvar, object args)
        {
            object[] parentLocals = ((StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
            Client client = (Client) parentLocals[0];
            EDVJSData data = (EDVJSData) parentLocals[2];
            return edvServer.edvcode(pvar, client, args != null ? new EDVJSData(args) : data);
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, VsaEngine engine, int line, object localValues, object thisObject)
        {
            object msg = null, returnValue = null;
            string toEval;
            // The script data comes from the caller's slot 2. Its edvDebugId identifies the
            // session, and 0 is sent when there is no data.
            EDVJSData data = (EDVJSData) ((StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars[2];
            object[] locals;
            // When thisObject is null or missing, the function's own this is sent to Pause
            // instead.
            while ((toEval = EDVDebug.Pause(!Equality.JScriptEquals(data, System.DBNull.Value) ? data.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
            {
                try
                {
                    ((StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars[2] = data;
                    locals = ((StackFrame) engine.ScriptObjectStackTop()).localVars;
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = msg;
                    locals[5] = returnValue;
                    locals[6] = data;
                    // Evaluates the returned text in the current engine scope. The code after it
                    // reads the slots back, so any change the evaluated text makes to line,
                    // thisObject, msg or data carries into the next pause.
                    object evaluated = Eval.JScriptEvaluate(toEval, engine);
                    locals = ((StackFrame) engine.ScriptObjectStackTop()).localVars;
                    line = (int) Convert.Coerce2(locals[0], System.TypeCode.Int32, false);
                    thisObject = locals[2];
                    msg = locals[4];
                    returnValue = locals[5];
                    data = (EDVJSData) locals[6];
                    localValues = evaluated;
                }
                catch (System.Exception exception)
                {
                    // A failed evaluation does not end the loop. Its message is sent back as the
                    // next localValues, prefixed with "Error : ".
                    msg = Try.JScriptExceptionValue(exception, engine);
                    localValues = string.Concat("Error : ", Convert.ToString(msg, true));
                }
            }
            ((StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars[2] = data;
            locals = ((StackFrame) engine.ScriptObjectStackTop()).localVars;
            locals[0] = line;
            locals[1] = localValues;
            locals[2] = thisObject;
            locals[3] = toEval;
            locals[4] = msg;
            locals[5] = returnValue;
            locals[6] = data;
        }
    }
}
