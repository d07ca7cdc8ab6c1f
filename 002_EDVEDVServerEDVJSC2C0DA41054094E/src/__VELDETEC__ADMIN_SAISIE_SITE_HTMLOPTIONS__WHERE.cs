/*
 * Builds an HTML list of option elements from the rows of a site data table variable and returns
 * that markup as the result of a Where procedure. Before it reads the rows, Where checks a status
 * variable; when that status equals 0, it sets an open variable to true. Where keeps its script
 * locals in a 20-slot array that mirrors the local variables of a pushed JScript stack frame.
 * CallInFrame copies the array into that frame before each late-bound call and copies part of it
 * back afterwards, so nested helpers such as Where_echo can read and update the same state.
 * Where_echo builds up the output in slot 3, and Where returns that text from slot 19.
 */
using System;
using EDV.EDVServer;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// A JSCVariable whose Where override produces the option markup; the constructor attaches each
    /// instance to the parent of the variable it is given.
    /// </summary>
    [Serializable]
    public class __VELDETEC__ADMIN_SAISIE_SITE_HTMLOPTIONS__WHERE:EDV.EDVServer.EDVJSC.JSCVariable
    {
        /// <summary>
        /// The JScript text of the Where procedure; Where carries out the same steps and also
        /// passes each echoed row value through HtmlEncodeValue.
        /// </summary>
        public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.STATUS\").Value == 0) edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.OPEN\").Value = true;\r\nfor(var lRow in edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE\").Rows){\r\necho(\"<option value=\\\"\");\r\necho(lRow[0]);\r\necho(\"\\\">\");\r\necho(lRow[0]);\r\necho(\" - \");\r\necho(lRow[1].ToString());\r\necho(\"</option>\");\r\n}";
        public const double _edvjsc_time = 1.833186701665959e+21;
        public static int _edvjsc_line;
        /// <summary>
        /// Runs once for the type, before first use, and sets _edvjsc_line.
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_SITE_HTMLOPTIONS__WHERE()
        {
            _edvjsc_line = 14366;
        }
        private void edv_LoadCmpData()
        {
        }
        /// <summary>
        /// Takes the parent of v, stores it in me and, unless that parent compares equal to
        /// DBNull.Value, registers this instance as the parent's jscObject.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_SITE_HTMLOPTIONS__WHERE(EDV.EDVServer.Variable v,EDV.EDVServer.Client edvClient)
        {
            edv_LoadCmpData();
            EDV.EDVInterfaces.IVariable parent;
            // The assignment to me happens before the check below, so me is set even when the
            // constructor returns early.
            me = (EDV.EDVServer.Variable)(parent = ((EDV.EDVInterfaces.IVariable)v).Parent);
            // JScript equality is used here rather than a C# null test; when it reports the parent
            // equal to DBNull.Value, jscObject is left untouched.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) return;
            ((EDV.EDVServer.Variable)me).jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
        }
        // __VELDETEC__ADMIN_SAISIE_SITE_HTMLOPTIONS__WHERE
        #region Procédures
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData){
            // The engine comes from this instance; every late-bound call, conversion and frame
            // access in Where goes through it.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // One slot per JSLocalField declared just below, in the same order: 0 to 2 hold the
            // parameters, 3 the echo buffer, 4 to 15 the helper functions, 16 session, 17
            // arguments, 18 the current row and 19 the return value.
            object[] locals = new object[20];
            // Pushes a frame whose localVars line up index for index with locals; StoreFrame,
            // LoadFrame and the nested helpers all rely on these slot numbers, so adding or
            // reordering a field means changing every hard-coded index.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(       this,                                                                                           new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("lRow", typeof(object).TypeHandle, 18), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 19)}, engine);
            // The finally block pops this frame even when a helper or a row access throws, so the
            // engine's script-object stack stays balanced.
            try{
                #pragma warning disable 219,162
                // Starts as null; the first echo call creates the builder, so a table with no rows
                // leaves no builder in slot 3.
                System.Text.StringBuilder _echocode=(System.Text.StringBuilder)null;
                // Fonction echo
                Microsoft.JScript.ScriptFunction echo=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_HTMLOPTIONS__WHERE).TypeHandle, "echo", "Where_echo", new string[]{"expr", "newLine"},                                    new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", (object)null, engine);
                // Fonction edvechocode
                Microsoft.JScript.ScriptFunction edvechocode=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_HTMLOPTIONS__WHERE).TypeHandle, "edvechocode", "Where_edvechocode", new string[]{"pvar", "args"},              new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", (object)null, engine);
                // Fonction edvechocodelinked
                Microsoft.JScript.ScriptFunction edvechocodelinked=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_HTMLOPTIONS__WHERE).TypeHandle, "edvechocodelinked", "Where_edvechocodelinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", (object)null, engine);
                // Fonction edvcodelinked
                Microsoft.JScript.ScriptFunction edvcodelinked=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_HTMLOPTIONS__WHERE).TypeHandle, "edvcodelinked", "Where_edvcodelinked", new string[]{"pvarlink", "psubvar"},        new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", (object)null, engine);
                // Fonction edvar
                Microsoft.JScript.ScriptFunction edvar=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_HTMLOPTIONS__WHERE).TypeHandle, "edvar", "Where_edvar", new string[]{"varName", "edvSender"},                      new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", (object)null, engine);
                // Fonction edvarlinked
                Microsoft.JScript.ScriptFunction edvarlinked=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_HTMLOPTIONS__WHERE).TypeHandle, "edvarlinked", "Where_edvarlinked", new string[]{"varLinkName"},                         new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", (object)null, engine);
                // Fonction edvarvalue
                Microsoft.JScript.ScriptFunction edvarvalue=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_HTMLOPTIONS__WHERE).TypeHandle, "edvarvalue", "Where_edvarvalue", new string[]{"varName"},                           new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", (object)null, engine);
                // Fonction edvarvalueserialized
                Microsoft.JScript.ScriptFunction edvarvalueserialized=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_HTMLOPTIONS__WHERE).TypeHandle, "edvarvalueserialized", "Where_edvarvalueserialized", new string[]{"varName"},      new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", (object)null, engine);
                // Fonction edvarname
                Microsoft.JScript.ScriptFunction edvarname=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_HTMLOPTIONS__WHERE).TypeHandle, "edvarname", "Where_edvarname", new string[]{"varName", "edvSender"},                      new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", (object)null, engine);
                // Fonction edvnew
                Microsoft.JScript.ScriptFunction edvnew=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_HTMLOPTIONS__WHERE).TypeHandle, "edvnew", "Where_edvnew", new string[]{"source", "newName"},                          new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", (object)null, engine);
                // Fonction edvcode
                Microsoft.JScript.ScriptFunction edvcode=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_HTMLOPTIONS__WHERE).TypeHandle, "edvcode", "Where_edvcode", new string[]{"pvar", "args"},                                new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", (object)null, engine);
                // Fonction edvDebugPause
                Microsoft.JScript.ScriptFunction edvDebugPause=Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SITE_HTMLOPTIONS__WHERE).TypeHandle, "edvDebugPause", "Where_edvDebugPause", new string[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:197", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", (object)null, engine);
                #pragma warning restore 219,162
                // Late bindings for the Value, Rows and ToString members; each gets its target
                // object through .obj just before it is used.
                Microsoft.JScript.LateBinding statusValue=new Microsoft.JScript.LateBinding("Value");
                // JScript == comparison, so a status stored as, for example, the string "0" or the
                // number 0.0 also counts as equal to 0.
                Microsoft.JScript.Equality valueEquality=new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
                Microsoft.JScript.LateBinding openValue=new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding tableRows=new Microsoft.JScript.LateBinding("Rows");
                Microsoft.JScript.LateBinding labelToString=new Microsoft.JScript.LateBinding("ToString");
                // Copies parameters, buffer and helpers into their slots; the lines after slot 15
                // put the client's jsObject in session (16) and edvJSData.Arguments in arguments
                // (17), or null when the source compares equal to DBNull.Value.
                locals[0]=edvClient;
                locals[1]=edvSender;
                locals[2]=edvJSData;
                locals[3]=_echocode;
                locals[4]=echo;
                locals[5]=edvechocode;
                locals[6]=edvechocodelinked;
                locals[7]=edvcodelinked;
                locals[8]=edvar;
                locals[9]=edvarlinked;
                locals[10]=edvarvalue;
                locals[11]=edvarvalueserialized;
                locals[12]=edvarname;
                locals[13]=edvnew;
                locals[14]=edvcode;
                locals[15]=edvDebugPause;
                // session
                locals[16]=!Microsoft.JScript.Equality.JScriptEquals(edvClient,System.DBNull.Value)?(object)edvClient.jsObject:null;
                // arguments
                locals[17]=!Microsoft.JScript.Equality.JScriptEquals(edvJSData,System.DBNull.Value)?(object)edvJSData.Arguments:null;
                // Looks up the status variable through the edvar helper; passing false for
                // brackets makes this a plain call with one argument.
                object status=CallInFrame(engine,locals,edvar,".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.STATUS",false);
                statusValue.obj=Microsoft.JScript.Convert.ToObject(status,engine);
                // Example: a status Value of 0 enters the block; a Value of 1 skips it and leaves
                // the open variable unchanged.
                if(valueEquality.EvaluateEquality(statusValue.GetNonMissingValue(),0))
                {
                    object open=CallInFrame(engine,locals,edvar,".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.OPEN",false);
                    openValue.obj=Microsoft.JScript.Convert.ToObject(open,engine);
                    // Writes true through the late-bound Value member of the looked-up open
                    // variable.
                    openValue.SetValue(true);
                }
                // Clears the row slot before the first CallInFrame, so the frame never holds a row
                // left over from an earlier call.
                locals[18]=null;
                object table=CallInFrame(engine,locals,edvar,".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE",false);
                tableRows.obj=Microsoft.JScript.Convert.ToObject(table,engine);
                // Reads Rows from the table variable and enumerates it the way a JScript for-in
                // loop would; an empty Rows collection leaves the loop body unrun.
                System.Collections.IEnumerator rows=Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(tableRows.GetNonMissingValue(),engine));
                while(rows.MoveNext())
                {
                    // Stores the row in slot 18 so that StoreFrame puts it into the frame before
                    // each call below.
                    locals[18]=rows.Current;
                    // The five echo calls below produce, for a row ["12", "Paris"], the text
                    // <option value="12">12 - Paris</option>.
                    CallInFrame(engine,locals,echo,"<option value=\"",false);
                    // With brackets set to true, CallInFrame indexes the row with 0 instead of
                    // calling it, so this reads the row's first column; the same value is read
                    // again for the visible text.
                    CallInFrame(engine,locals,echo,HtmlEncodeValue(CallInFrame(engine,locals,locals[18],0,true)),false);
                    CallInFrame(engine,locals,echo,"\">",false);
                    CallInFrame(engine,locals,echo,HtmlEncodeValue(CallInFrame(engine,locals,locals[18],0,true)),false);
                    CallInFrame(engine,locals,echo," - ",false);
                    // Column 1 of the row, read by indexing as above, becomes the label shown
                    // after the " - " separator.
                    object label=CallInFrame(engine,locals,locals[18],1,true);
                    object labelText;
                    // A non-null label is converted with the .NET ToString; a null label goes
                    // through the late-bound ToString path instead.
                    if(label!=null) labelText=label.ToString();
                    else
                    {
                        labelToString.obj=Microsoft.JScript.Convert.ToObject(label,engine);
                        labelText=labelToString.Call(new object[0],false,false,engine);
                    }
                    // The label text is HTML-encoded before it is echoed, so a label such as "A&B"
                    // is written as "A&amp;B".
                    CallInFrame(engine,locals,echo,HtmlEncodeValue(labelText),false);
                    CallInFrame(engine,locals,echo,"</option>",false);
                }
                // Reads the buffer back from slot 3: echo stores its builder in the frame, and the
                // LoadFrame step inside CallInFrame copies that slot back into locals.
                _echocode=(System.Text.StringBuilder)locals[3];
                // When the buffer compares equal to DBNull.Value under JScript equality,
                // DBNull.Value is returned instead of text.
                if(!Microsoft.JScript.Equality.JScriptEquals(_echocode,System.DBNull.Value))
                    locals[19]=_echocode.ToString();
                else
                    locals[19]=System.DBNull.Value;
                // Leaves the frame in line with locals, including the return value in slot 19,
                // before the finally block pops it.
                StoreFrame(engine,locals);
            }finally{
                engine.PopScriptObject();
            }
            // Read after the finally block has run; any exception from the loop propagates instead
            // of reaching this return.
            return locals[19];
        }
        #endregion
        #region Methodes Special
        /// <summary>
        /// Copies every slot of locals into the top frame's localVars, so the two arrays must be
        /// the same length or the copy fails at the first missing index.
        /// </summary>
        private static void StoreFrame(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals){
            object[] frame=((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            for(int i=0;i<locals.Length;i++) frame[i]=locals[i];
        }
        /// <summary>
        /// Copies back only the parameter and buffer slots 0 to 3 and slots 16 to 19; the
        /// helper-function slots 4 to 15 are not refreshed from the frame.
        /// </summary>
        private static void LoadFrame(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals){
            object[] frame=((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            // The casts in these four lines throw InvalidCastException if a helper has left a
            // value of another type in one of these slots.
            locals[0]=(EDV.EDVServer.Client)frame[0];
            locals[1]=(EDV.EDVServer.Variable)frame[1];
            locals[2]=(EDV.EDVServer.EDVJSData)frame[2];
            locals[3]=(System.Text.StringBuilder)frame[3];
            for(int i=16;i<20;i++) locals[i]=frame[i];
        }
        /// <summary>
        /// Encodes strings and other objects for HTML but returns null, DBNull, Missing and
        /// non-char IConvertible values such as numbers, booleans and DateTime unchanged, so echo
        /// converts them itself.
        /// </summary>
        private static object HtmlEncodeValue(object value){
            if(value is string) return System.Net.WebUtility.HtmlEncode((string)value);
            if(value==null||value is System.DBNull||value is System.Reflection.Missing||(value is System.IConvertible&&!(value is char))) return value;
            // Reached for char and for objects that do not implement IConvertible; their ToString
            // text is encoded.
            return System.Net.WebUtility.HtmlEncode(value.ToString());
        }
        /// <summary>
        /// Runs one late-bound call in Where's frame: it stores locals first, so the callee sees
        /// the current values, then reloads them, so Where sees any changes the callee made, for
        /// example echo's new buffer in slot 3.
        /// </summary>
        private static object CallInFrame(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals, object function, object argument, bool brackets){
            StoreFrame(engine,locals);
            // Passes argument as the only argument; when brackets is true, CallValue indexes
            // function with it, as used for row[0] and row[1], instead of calling it.
            object result=Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(),function,new object[]{argument},false,brackets,engine);
            LoadFrame(engine,locals);
            return result;
        }
        /// <summary>
        /// Converts expr to text according to its JScript typeof, then appends it to the
        /// StringBuilder kept in the calling frame's slot 3 and creates that builder on first use;
        /// Where's calls pass only expr.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Where_echo(object @this, Microsoft.JScript.Vsa.VsaEngine v,object expr,bool newLine){
            // The top of the stack is this function's own scope; its parent is Where's StackFrame,
            // which holds the shared locals.
            Microsoft.JScript.ScriptObject thisObject=v.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder _echocode=(System.Text.StringBuilder)((Microsoft.JScript.StackFrame)thisObject).localVars[3];
            Microsoft.JScript.LateBinding dateToString=new Microsoft.JScript.LateBinding("ToString"),valueToString=new Microsoft.JScript.LateBinding("ToString");
            switch(Microsoft.JScript.Typeof.JScriptTypeof(expr))
            {
                case "string":
                    break;
                case "boolean":
                    // Example: true becomes "true", and false or any value that converts to false
                    // becomes "false".
                    expr=!Microsoft.JScript.Convert.ToBoolean(expr,true)?"false":"true";
                    break;
                // The "datetime" case gets its text from the value's own ToString through late
                // binding.
                case "datetime":
                    dateToString.obj=Microsoft.JScript.Convert.ToObject(expr,v);
                    expr=dateToString.Call(new object[0],false,false,v);
                    break;
                case "undefined":
                    expr="";
                    break;
                default:
                    // Values equal to DBNull.Value under JScript equality echo as an empty string;
                    // anything else, for example the number 12, is converted with its ToString to
                    // "12".
                    if(Microsoft.JScript.Equality.JScriptEquals(expr,System.DBNull.Value)) expr="";
                    else
                    {
                        valueToString.obj=Microsoft.JScript.Convert.ToObject(expr,v);
                        expr=valueToString.Call(new object[0],false,false,v);
                    }
                    break;
            }
            // Creates the builder when the slot compares equal to DBNull.Value under JScript
            // equality, which is the state Where leaves before the first echo.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
            {
                _echocode = new System.Text.StringBuilder();
            }
            // With newLine, the text is converted to a string and followed by a line break;
            // otherwise the Append(object) overload adds it as it stands.
            if (newLine) _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            else _echocode.Append(expr);
            // Fetches Where's frame again and writes the builder back into slot 3, so later echo
            // calls and Where's final read of locals[3] see the text built up so far.
            thisObject=v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)thisObject).localVars[3]=_echocode;
        }
        /// <summary>
        /// Evaluates pvar through edvServer.edvcode and echoes the result into Where's buffer, then
        /// returns null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string Where_edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine v,object pvar,object args){
            object[] vars=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            string ____return_value=null;
            EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client)vars[0];
            EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)vars[2];
            // Reads the echo function from slot 4 of Where's frame, so the output goes into the
            // same buffer that Where returns.
            Microsoft.JScript.ScriptFunction echo=(Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(vars[4],v);
            vars=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            vars[0]=edvClient;
            vars[2]=edvJSData;
            vars[4]=echo;
            // A non-null args is wrapped in a new EDVJSData; otherwise the EDVJSData from Where's
            // frame is passed on.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(),echo,new object[]{EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData))},false,false,v);
            // After echo returns, the client, data and echo values are read from the frame again
            // and written back, so Where's frame keeps these three slots after this helper
            // returns.
            vars=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            edvClient=(EDV.EDVServer.Client)vars[0];
            edvJSData=(EDV.EDVServer.EDVJSData)vars[2];
            echo=(Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(vars[4],v);
            vars=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            vars[0]=edvClient;
            vars[2]=edvJSData;
            vars[4]=echo;
            return ____return_value;
        }
        /// <summary>
        /// Takes the text of the variable named by pvarlink as a variable name, adds psubvar to it
        /// if needed, and echoes the result of edvcode for that name.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Where_edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v,string pvarlink,string psubvar){
            object[] vars=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client)vars[0];
            EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)vars[2];
            Microsoft.JScript.ScriptFunction echo=(Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(vars[4],v);
            Microsoft.JScript.LateBinding toStringBinding=new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWith=new Microsoft.JScript.LateBinding("EndsWith");
            object varName;
            // The linked variable's Value is turned into text with a late-bound ToString, so any
            // Value type that has ToString works here.
            toStringBinding.obj=Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink,edvClient,edvJSData).Value,v);
            varName=toStringBinding.Call(new object[0],false,false,v);
            // psubvar is tested for JScript truth, so null or an empty string skips the suffix
            // step.
            if((bool)Microsoft.JScript.Convert.Coerce2(psubvar,System.TypeCode.Boolean,true))
            {
                endsWith.obj=Microsoft.JScript.Convert.ToObject(varName,v);
                // Example: the name ".A.B" with psubvar ".C" becomes ".A.B.C", while ".A.B.C" with
                // ".C" stays as it is, so the suffix is never added twice.
                if(!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[]{psubvar},false,false,v),true))
                    varName=Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName,true),psubvar);
            }
            // Writes the client, data and echo values into the frame before the echo call, so echo
            // runs against the same frame state.
            vars=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            vars[0]=edvClient;
            vars[2]=edvJSData;
            vars[4]=echo;
            // The edvcode result is passed to echo as its only argument and ends up in slot 3 of
            // Where's frame.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(),echo,new object[]{EDV.EDVServer.edvServer.edvcode(varName,edvClient,edvJSData)},false,false,v);
            vars=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            edvClient=(EDV.EDVServer.Client)vars[0];
            edvJSData=(EDV.EDVServer.EDVJSData)vars[2];
            echo=(Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(vars[4],v);
            vars=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            vars[0]=edvClient;
            vars[2]=edvJSData;
            vars[4]=echo;
        }
        /// <summary>
        /// Returns edvcode's result for the linked variable's Value text followed by psubvar;
        /// unlike Where_edvechocodelinked, it adds psubvar with no EndsWith check and echoes
        /// nothing.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object Where_edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v,string pvarlink,string psubvar){
            object ____return_value;
            object[] vars=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client)vars[0];
            EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)vars[2];
            Microsoft.JScript.LateBinding ____tmp____=new Microsoft.JScript.LateBinding("ToString");
            ____tmp____.obj=Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink,edvClient,edvJSData).Value,v);
            // Example: the Value ".A.B" with psubvar ".C" gives ".A.B.C", and ".A.B.C" with ".C"
            // gives ".A.B.C.C"; string.Concat treats a null psubvar as empty.
            ____return_value=EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(____tmp____.Call(new object[0],false,false,v),true),psubvar),edvClient,edvJSData);
            vars=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            vars[0]=edvClient;
            vars[2]=edvJSData;
            return ____return_value;
        }
        /// <summary>
        /// Looks up a variable by name, relative to edvSender when one is given and through
        /// edvServer.edvar for this client and data otherwise.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable Where_edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v,string varName,EDV.EDVServer.Variable edvSender){
            object[] vars=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVInterfaces.IVariable ____return_value;
            EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client)vars[0];
            EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)vars[2];
            // The sender test uses JScript equality against null rather than a C# reference check;
            // Where's own calls pass only the name, so they take the edvServer.edvar branch.
            if(!Microsoft.JScript.Equality.JScriptEquals(edvSender,null))
                ____return_value=edvSender[varName];
            else
                ____return_value=EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            // Writes the client and data values back into Where's frame, as every helper here does
            // before returning.
            vars=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            vars[0]=edvClient;
            vars[2]=edvJSData;
            return ____return_value;
        }
        /// <summary>
        /// Two-step lookup: the Value of the variable named varLinkName is read as text and used as
        /// the name of the variable that is returned.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable Where_edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v,string varLinkName){
            object[] vars=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVInterfaces.IVariable ____return_value;
            EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client)vars[0];
            EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)vars[2];
            Microsoft.JScript.LateBinding toStringBinding=new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj=Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName,edvClient,edvJSData).Value,v);
            // Example: if ".X.LINK" has the Value ".X.TARGET", the call returns the variable
            // ".X.TARGET".
            ____return_value=EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[]{},false,false,v),true),edvClient,edvJSData);
            vars=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            vars[0]=edvClient;
            vars[2]=edvJSData;
            return ____return_value;
        }
        /// <summary>
        /// Returns the Value of the named variable, looked up through edvServer.edvar with the
        /// client and data from Where's frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object Where_edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v,string varName){
            object ____return_value;
            object[] vars=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client)vars[0];
            EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)vars[2];
            ____return_value=EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).Value;
            vars=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            vars[0]=edvClient;
            vars[2]=edvJSData;
            return ____return_value;
        }
        /// <summary>
        /// Returns the named variable's ValueSerialized, except that an array value is replaced by
        /// DBNull.Value.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object Where_edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v,string varName){
            object ____return_value,value;
            object[] vars=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client)vars[0];
            EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)vars[2];
            Microsoft.JScript.LateBinding getType=new Microsoft.JScript.LateBinding("GetType"),isArray=new Microsoft.JScript.LateBinding("IsArray");
            value=EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).ValueSerialized;
            getType.obj=Microsoft.JScript.Convert.ToObject(value,v);
            // Reads IsArray from the runtime type of the value through two late bindings; its
            // result is then converted to a JScript boolean.
            isArray.obj=Microsoft.JScript.Convert.ToObject(getType.Call(new object[0],false,false,v),v);
            if(Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(),true)) ____return_value=System.DBNull.Value;
            else ____return_value=value;
            vars=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            vars[0]=edvClient;
            vars[2]=edvJSData;
            return ____return_value;
        }
        /// <summary>
        /// Like Where_edvar, but returns the Name of the variable it finds instead of the variable.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string Where_edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v,string varName,EDV.EDVServer.Variable edvSender){
            string ____return_value;
            object[] vars=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient=((EDV.EDVServer.Client)vars[0]);
            EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)vars[2];
            if(!Microsoft.JScript.Equality.JScriptEquals(edvSender,null))
                ____return_value=edvSender[varName].Name;
            else
                ____return_value=EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).Name;
            vars=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            vars[0]=edvClient;
            vars[2]=edvJSData;
            return ____return_value;
        }
        /// <summary>
        /// Builds a variable from source with Variable.FromModel and, when newName is given,
        /// returns the client's clone of it under that name.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable Where_edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v,object source,string newName){
            EDV.EDVInterfaces.IVariable ____return_value;
            EDV.EDVServer.Client edvClient=((EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0]);
            // A null newName returns the FromModel result directly; only a non-null name goes
            // through edvClient.Clone.
            if(newName==null)
                ____return_value=EDV.EDVServer.Variable.FromModel(source);
            else
                ____return_value=edvClient.Clone(EDV.EDVServer.Variable.FromModel(source),newName);
            ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0]=edvClient;
            return ____return_value;
        }
        /// <summary>
        /// Runs edvServer.edvcode for pvar and returns its result without echoing anything.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object Where_edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v,object pvar,object args){
            object ____return_value;
            object[] vars=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient=(EDV.EDVServer.Client)vars[0];
            EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)vars[2];
            // A non-null args replaces the current data with a new EDVJSData built from args for
            // this call only; Where's frame keeps its own edvJSData.
            ____return_value=EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            vars=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            vars[0]=edvClient;
            vars[2]=edvJSData;
            return ____return_value;
        }
        /// <summary>
        /// Hands control to EDVDebug.Pause and evaluates each string it returns until it returns
        /// null; each evaluation result, or an error text, goes back to Pause as localValues on the
        /// next turn.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Where_edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v,int line,object localValues,object thisObject){
            object msg=null,returnValue=null;
            string toEval;
            // The debug id comes from the EDVJSData in Where's frame and is 0 when that value
            // compares equal to DBNull.Value.
            EDV.EDVServer.EDVJSData edvJSData=(EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
            object[] vars;
            // A thisObject that compares equal to null or DBNull.Value is replaced by @this, so
            // Pause always receives an object to inspect.
            while ((toEval=EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData,System.DBNull.Value)?edvJSData.edvDebugId:0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject,null)||Microsoft.JScript.Equality.JScriptEquals(thisObject,System.DBNull.Value))?thisObject:@this))!=null)
            {
                try {
                    ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2]=edvJSData;
                    // This helper has its own frame; its seven slots are filled from the current
                    // values so that the evaluated text can read and change line, localValues,
                    // thisObject and the others by name.
                    vars=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    vars[0]=line;
                    vars[1]=localValues;
                    vars[2]=thisObject;
                    vars[3]=toEval;
                    vars[4]=msg;
                    vars[5]=returnValue;
                    vars[6]=edvJSData;
                    // Evaluates the returned text in the current scope; changes it makes to locals
                    // or to Where's edvJSData are picked up by the lines that follow.
                    object result=Microsoft.JScript.Eval.JScriptEvaluate(toEval,v);
                    // edvJSData is read from Where's frame and then again from this helper's slot
                    // 6, so a value the evaluated text sets in this helper's scope takes
                    // precedence.
                    edvJSData=(EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
                    vars=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    line=(int)Microsoft.JScript.Convert.Coerce2(vars[0],System.TypeCode.Int32,false);
                    thisObject=vars[2];
                    msg=vars[4];
                    returnValue=vars[5];
                    edvJSData=(EDV.EDVServer.EDVJSData)vars[6];
                    // The evaluation result becomes the localValues passed to the next Pause call.
                    localValues=result;
                }
                catch (System.Exception exception) {
                    // On failure the exception's JScript value is kept in msg, and Pause receives
                    // the text "Error : " followed by it as localValues.
                    msg=Microsoft.JScript.Try.JScriptExceptionValue(exception,v);
                    localValues=string.Concat("Error : ",Microsoft.JScript.Convert.ToString(msg,true));
                }
            }
            ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2]=edvJSData;
            // Once Pause returns null, the final values are written to Where's slot 2 and this
            // helper's seven slots, matching the writes done before each evaluation.
            vars=((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
            vars[0]=line;
            vars[1]=localValues;
            vars[2]=thisObject;
            vars[3]=toEval;
            vars[4]=msg;
            vars[5]=returnValue;
            vars[6]=edvJSData;
        }
        #endregion
    }
}
