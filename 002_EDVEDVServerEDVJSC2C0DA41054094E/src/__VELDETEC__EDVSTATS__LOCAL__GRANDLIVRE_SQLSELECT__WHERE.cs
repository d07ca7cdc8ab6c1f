/*
 * Builds the text of a SQL SELECT over the Chargement table with its site, métayage and
 * coopérateur joins, and returns it as a string. For each InfoChargnt index whose label from
 * edv.Veldetec.terme is not "-", it adds an extra column pair and a LEFT JOIN. Where pushes a
 * JScript stack frame of twenty slots, creates the nested helper functions, and writes the SQL in
 * fragments through the echo function. Echo gathers the fragments in a StringBuilder kept in slot
 * 3. WhereLocals holds a C# copy of those slots, and Store/Load calls around each script call keep
 * the copy and the frame in step. The static helpers reach Where's frame as the parent of the top
 * script object, so they only work while that frame is pushed.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using System.Text;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using Convert = Microsoft.JScript.Convert;

    [Serializable]
    public class __VELDETEC__EDVSTATS__LOCAL__GRANDLIVRE_SQLSELECT__WHERE : JSCVariable
    {
        /// <summary>
        /// Script text that Where follows step by step: same fragments, same two InfoChargnt loops,
        /// same closing clause. A change to one needs the same change in the other.
        /// </summary>
        public static object _edvjsc_source = "echo(\"SELECT S.Nom AS Chai, C.NoChargement, C.DateCh, C.NoQuai\\r\\n, C.Métayage AS Metayage\\r\\n, P.Nom AS NomProprietaire, R.Nom AS NomRecoltant\\r\\n, C.Masse AS Pesée, C.Degré AS Degre\\r\\n, C.Sélection AS CodeAppellation\\r\\n, Sélection.Désignation AS Appellation\\r\\n, C.Qualité AS `\");\r\necho(edv.Veldetec.terme(\"Qualité\"));\r\necho(\"`\\r\\n, C.Cuve\\r\\n, C.IdTare AS NbCagettes\\r\\n, Ramassage.Désignation AS Ramassage\\r\\n\");\r\nfor(var ic = 1; ic <= edv.Veldetec.NbInfoChargnt.Value; ic++)\r\nif(edv.Veldetec.terme(\"InfoChargnt\" + ic) != \"-\"){\r\necho(\", InfoChargnt\");\r\necho(ic);\r\necho(\" AS `\");\r\necho(edv.Veldetec.terme(\"InfoChargnt\" + ic));\r\necho(\"`, InfoChargnt\");\r\necho(ic);\r\necho(\".Désignation AS `\");\r\necho(edv.Veldetec.terme(\"InfoChargnt\" + ic));\r\necho(\" (nom)`\");\r\n}\r\necho(\"\\r\\n, C.PeséeAuto AS PeseeAuto, C.AnalyseAuto, C.MétayageAuto AS MetayageAuto, C.SaisieAdmin, C.Synchronisé AS Synchronise\\r\\n, C.DateSortie, C.Operateur\\r\\nFROM Chargement C\\r\\nINNER JOIN Site S ON S.CodeSite = C.CodeSite\\r\\nINNER JOIN Métayage M ON M.IdMétayage = C.Métayage\\r\\nINNER JOIN Coopérateur P ON M.Propriétaire = P.IdCoopérateur \\r\\nINNER JOIN Coopérateur R ON M.Récoltant = R.IdCoopérateur \\r\\nLEFT JOIN Cépage ON C.Cépage=Cépage.IdCépage\\r\\nLEFT JOIN Sélection ON C.Sélection=Sélection.IdSélection\\r\\nLEFT JOIN Qualité ON C.Qualité=Qualité.IdQualité\\r\\nLEFT JOIN Ramassage ON C.Ramassage=Ramassage.IdRamassage\\r\\nLEFT JOIN Cuve ON C.Cuve=Cuve.IdCuve AND C.CodeSite = Cuve.CodeSite\\r\\n\");\r\nfor(var ic = 1; ic <= edv.Veldetec.NbInfoChargnt.Value; ic++)\r\nif(edv.Veldetec.terme(\"InfoChargnt\" + ic) != \"-\"){\r\necho(\" LEFT JOIN InfoChargnt\");\r\necho(ic);\r\necho(\" ON C.InfoChargnt\");\r\necho(ic);\r\necho(\" = InfoChargnt\");\r\necho(ic);\r\necho(\".IdInfoChargnt\");\r\necho(ic);\r\necho(\"\\r\\n\");\r\n}\r\necho(\"\\r\\nWHERE NOT C.CodeSite LIKE 'P%'\\r\\nORDER BY DateCh DESC\");";
        public const double _edvjsc_time = 1.8331867016679475E+21;
        public static int _edvjsc_line = 7929;

        /// <summary>
        /// The variable passed in is not itself the owner: the parent of v becomes base.me, and
        /// that parent receives this object as its jscObject.
        /// </summary>
        public __VELDETEC__EDVSTATS__LOCAL__GRANDLIVRE_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            EDV.EDVInterfaces.IVariable parent;
            // base.me is assigned before the null test, so it is set even when the constructor
            // leaves early.
            base.me = (EDV.EDVServer.Variable)(parent = v.Parent);
            // With no parent (equal to the script null value), jscObject is not registered, and
            // this instance is not reachable through the parent.
            if (Equality.JScriptEquals(parent, DBNull.Value))
            {
                return;
            }
            base.me.jscObject = this;
        }

        /// <summary>
        /// Typed C# copy of Where's frame slots. Slots 0 to 3 hold the client, sender, data and the
        /// echo buffer, slots 4 to 15 the twelve nested functions, and 16 to 19 session, arguments,
        /// the loop counter ic and the return value.
        /// </summary>
        private sealed class WhereLocals
        {
            public EDV.EDVServer.Client EdvClient;
            public EDV.EDVServer.Variable EdvSender;
            public EDV.EDVServer.EDVJSData EdvJSData;
            public StringBuilder EchoCode;
            public ScriptFunction[] Functions;
            public object Session;
            public object Arguments;
            /// <summary>
            /// Loop counter kept as a double because the frame slot for ic is typed double. Both
            /// InfoChargnt loops reuse it.
            /// </summary>
            public double Ic;
            public object ReturnValue;

            /// <summary>
            /// Writes every field into the frame slots. Functions must already hold twelve entries,
            /// because Store is only called after the array is built and the loop writes indices 4
            /// to 15.
            /// </summary>
            public void Store(object[] localVars)
            {
                localVars[0] = EdvClient;
                localVars[1] = EdvSender;
                localVars[2] = EdvJSData;
                localVars[3] = EchoCode;
                // Functions[i] goes to slot 4 + i, so the array order must match the slot order
                // given to PushStackFrameForMethod: echo at 4 through edvDebugPause at 15.
                for (int i = 0; i < Functions.Length; i++)
                {
                    localVars[4 + i] = Functions[i];
                }
                localVars[16] = Session;
                localVars[17] = Arguments;
                localVars[18] = Ic;
                localVars[19] = ReturnValue;
            }

            /// <summary>
            /// Reads back what a script call may have changed. The function slots are not reloaded,
            /// because nothing reassigns them after setup.
            /// </summary>
            public void Load(object[] localVars)
            {
                EdvClient = (EDV.EDVServer.Client)localVars[0];
                EdvSender = (EDV.EDVServer.Variable)localVars[1];
                EdvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
                EchoCode = (StringBuilder)localVars[3];
                Session = localVars[16];
                Arguments = localVars[17];
                // The slot may hold any script value, so it is converted to a number rather than
                // cast. For example, a boxed 2.0 comes back as 2.
                Ic = Convert.ToNumber(localVars[18]);
                ReturnValue = localVars[19];
            }
        }

        /// <summary>
        /// Valid only while Where's own frame is on top of the script object stack, that is,
        /// between the push in Where and the pop in its finally block.
        /// </summary>
        private object[] CurrentLocalVars()
        {
            return ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
        }

        /// <summary>
        /// Sends one value to the script echo function (Functions[0]) so that it is appended to the
        /// query buffer.
        /// </summary>
        private void CallEcho(WhereLocals locals, object value)
        {
            VsaEngine engine = ((INeedEngine)this).GetEngine();
            // Echo reads the buffer from frame slot 3, so the current EchoCode must be in the
            // frame before the call.
            locals.Store(CurrentLocalVars());
            // The call goes through the activation object's default this, as a script-level call
            // to echo would.
            LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), locals.Functions[0], new object[] { value }, false, false, engine);
            // After the first call, Echo has created the StringBuilder and stored it in slot 3.
            // Loading it back here is what makes locals.EchoCode non-null, so Where can return the
            // text.
            locals.Load(CurrentLocalVars());
        }

        /// <summary>
        /// The three bindings are re-pointed before each call, so the current edv.Veldetec is looked
        /// up every time and not cached.
        /// </summary>
        private object ReadTerme(WhereLocals locals, LateBinding veldetecBinding, LateBinding termeBinding, string key)
        {
            VsaEngine engine = ((INeedEngine)this).GetEngine();
            // Frame and locals are synchronised around the terme call because it runs script code
            // that may read or change the frame.
            locals.Store(CurrentLocalVars());
            veldetecBinding.obj = Convert.ToObject(EDV.EDVServer.EDVJSC.JSCVariable.edv, engine);
            termeBinding.obj = Convert.ToObject(veldetecBinding.GetNonMissingValue(), engine);
            // terme is called with the single key, for example "Qualité" or "InfoChargnt2", and
            // its result is used as the label text.
            object label = termeBinding.Call(new object[] { key }, false, false, engine);
            locals.Load(CurrentLocalVars());
            return label;
        }

        /// <summary>
        /// Follows the chain edv.Veldetec.NbInfoChargnt.Value. A missing member at any step raises a
        /// script error and does not yield undefined.
        /// </summary>
        private object GetInfoChargntCount(LateBinding veldetecBinding, LateBinding countBinding, LateBinding valueBinding)
        {
            // Called from each loop condition, so the count is read again on every pass rather
            // than once before the loop.
            VsaEngine engine = ((INeedEngine)this).GetEngine();
            veldetecBinding.obj = Convert.ToObject(EDV.EDVServer.EDVJSC.JSCVariable.edv, engine);
            countBinding.obj = Convert.ToObject(veldetecBinding.GetNonMissingValue(), engine);
            valueBinding.obj = Convert.ToObject(countBinding.GetNonMissingValue(), engine);
            return valueBinding.GetNonMissingValue();
        }

        /// <summary>
        /// Entry point: returns the finished SELECT text, or the null value if nothing was echoed.
        /// The sender argument is only stored in slot 1 and not otherwise used by the query.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            VsaEngine engine = ((INeedEngine)this).GetEngine();
            // Declares the twenty named frame slots. The indices here are the contract relied on
            // by WhereLocals and by every nested helper: 0 client, 2 data, 3 _echocode, 4 echo.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] { new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(object).TypeHandle, 0x10), new JSLocalField("arguments", typeof(object).TypeHandle, 0x11), new JSLocalField("ic", typeof(double).TypeHandle, 0x12), new JSLocalField("return value", typeof(object).TypeHandle, 0x13) }, engine);
            // Fresh per call, so two calls to Where share no buffer or counter state.
            WhereLocals locals = new WhereLocals();
            try
            {
                // echo turns its argument into text and appends it to _echocode, creating the
                // buffer on first use. Its static body is Echo further down.
                ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS__LOCAL__GRANDLIVRE_SQLSELECT__WHERE).TypeHandle, "echo", "Echo", new string[] { "expr", "newLine" }, new JSLocalField[] { new JSLocalField("expr", typeof(object).TypeHandle, 0), new JSLocalField("newLine", typeof(bool).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3) }, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                // edvechocode runs edvcode on pvar and echoes the result, using new EDVJSData
                // built from args when args are given.
                ScriptFunction edvEchoCode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS__LOCAL__GRANDLIVRE_SQLSELECT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] { "pvar", "args" }, new JSLocalField[] { new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5) }, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                // edvechocodelinked takes a variable name from another variable's value, may add a
                // suffix, then echoes the edvcode result for that name.
                ScriptFunction edvEchoCodeLinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS__LOCAL__GRANDLIVRE_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] { new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("varName", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5) }, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                ScriptFunction edvCodeLinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS__LOCAL__GRANDLIVRE_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] { new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // The nested functions edvar, edvarlinked, edvarvalue, edvarvalueserialized and
                // edvarname all look variables up through edvServer.edvar with the frame's client
                // and data.
                ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS__LOCAL__GRANDLIVRE_SQLSELECT__WHERE).TypeHandle, "edvar", "Edvar", new string[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                ScriptFunction edvarLinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS__LOCAL__GRANDLIVRE_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "EdvarLinked", new string[] { "varLinkName" }, new JSLocalField[] { new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                ScriptFunction edvarValue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS__LOCAL__GRANDLIVRE_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "EdvarValue", new string[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                ScriptFunction edvarValueSerialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS__LOCAL__GRANDLIVRE_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                ScriptFunction edvarName = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS__LOCAL__GRANDLIVRE_SQLSELECT__WHERE).TypeHandle, "edvarname", "EdvarName", new string[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // edvnew builds a variable from a model, cloning it under a new name through the
                // client when a name is given.
                ScriptFunction edvNew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS__LOCAL__GRANDLIVRE_SQLSELECT__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] { "source", "newName" }, new JSLocalField[] { new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                ScriptFunction edvCode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS__LOCAL__GRANDLIVRE_SQLSELECT__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] { "pvar", "args" }, new JSLocalField[] { new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // edvDebugPause is the only helper declared with its own stack frame (the true
                // flag), which its eval loop needs for reading and writing its locals.
                ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS__LOCAL__GRANDLIVRE_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject" }, new JSLocalField[] { new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:111", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // Order must stay in step with frame slots 4 to 15. CallEcho assumes echo sits at
                // index 0.
                locals.Functions = new ScriptFunction[] { echo, edvEchoCode, edvEchoCodeLinked, edvCodeLinked, edvar, edvarLinked, edvarValue, edvarValueSerialized, edvarName, edvNew, edvCode, edvDebugPause };

                // Each call site gets its own binding objects, which are re-pointed to the current
                // edv object just before use, so no lookup result is kept between calls.
                LateBinding qualityVeldetec = new LateBinding("Veldetec");
                LateBinding qualityTerme = new LateBinding("terme");
                LateBinding selectCountVeldetec = new LateBinding("Veldetec");
                LateBinding selectCountNb = new LateBinding("NbInfoChargnt");
                LateBinding selectCountValue = new LateBinding("Value");
                // Relational comparison for "ic <= count". EvaluateRelational returns a value <= 0
                // when ic is not greater than the count.
                Relational selectLessOrEqual = new Relational((int)JSToken.LessThanEqual);
                LateBinding selectFilterVeldetec = new LateBinding("Veldetec");
                LateBinding selectFilterTerme = new LateBinding("terme");
                // Equality for "==". The loops negate its result to get the script's "!=" test
                // against "-".
                Equality selectNotEqual = new Equality((int)JSToken.Equal);
                LateBinding aliasVeldetec = new LateBinding("Veldetec");
                LateBinding aliasTerme = new LateBinding("terme");
                LateBinding nameAliasVeldetec = new LateBinding("Veldetec");
                LateBinding nameAliasTerme = new LateBinding("terme");
                LateBinding joinCountVeldetec = new LateBinding("Veldetec");
                LateBinding joinCountNb = new LateBinding("NbInfoChargnt");
                LateBinding joinCountValue = new LateBinding("Value");
                Relational joinLessOrEqual = new Relational((int)JSToken.LessThanEqual);
                LateBinding joinFilterVeldetec = new LateBinding("Veldetec");
                LateBinding joinFilterTerme = new LateBinding("terme");
                Equality joinNotEqual = new Equality((int)JSToken.Equal);

                locals.EdvClient = edvClient;
                locals.EdvSender = edvSender;
                locals.EdvJSData = edvJSData;
                locals.EchoCode = null;
                // Session is the client's jsObject, or null when no client was given.
                locals.Session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
                // Arguments is taken from the data object, or null when no data was given.
                locals.Arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;

                // Column list up to the back-quoted alias of the Qualité column. The alias text
                // itself comes from terme on the next line.
                CallEcho(locals, "SELECT S.Nom AS Chai, C.NoChargement, C.DateCh, C.NoQuai\r\n, C.Métayage AS Metayage\r\n, P.Nom AS NomProprietaire, R.Nom AS NomRecoltant\r\n, C.Masse AS Pesée, C.Degré AS Degre\r\n, C.Sélection AS CodeAppellation\r\n, Sélection.Désignation AS Appellation\r\n, C.Qualité AS `");
                // The Qualité column alias is the label that terme returns, placed between back
                // quotes in the SQL.
                CallEcho(locals, ReadTerme(locals, qualityVeldetec, qualityTerme, "Qualité"));
                CallEcho(locals, "`\r\n, C.Cuve\r\n, C.IdTare AS NbCagettes\r\n, Ramassage.Désignation AS Ramassage\r\n");

                // First loop adds the optional InfoChargnt columns. Indices start at 1 and run up
                // to and including NbInfoChargnt.Value.
                locals.Ic = 1;
                // With a count of 0 or less the body never runs, and no extra columns are added.
                while (selectLessOrEqual.EvaluateRelational(locals.Ic, GetInfoChargntCount(selectCountVeldetec, selectCountNb, selectCountValue)) <= 0)
                {
                    // An index is skipped when its label is exactly "-". For example, with count 3
                    // and terme("InfoChargnt2") == "-", only indices 1 and 3 produce columns.
                    object label = ReadTerme(locals, selectFilterVeldetec, selectFilterTerme, string.Concat("InfoChargnt", Convert.ToString(locals.Ic)));
                    // The filter label is not reused. The alias and name alias below call terme
                    // again for the same key.
                    if (!selectNotEqual.EvaluateEquality(label, "-"))
                    {
                        CallEcho(locals, ", InfoChargnt");
                        // ic is a number, so Echo converts it with ToString. The double 1 prints
                        // as "1", giving ", InfoChargnt1".
                        CallEcho(locals, locals.Ic);
                        CallEcho(locals, " AS `");
                        // For index 1 with label L1, the emitted text is ", InfoChargnt1 AS `L1`,
                        // InfoChargnt1.Désignation AS `L1 (nom)`".
                        CallEcho(locals, ReadTerme(locals, aliasVeldetec, aliasTerme, string.Concat("InfoChargnt", Convert.ToString(locals.Ic))));
                        CallEcho(locals, "`, InfoChargnt");
                        CallEcho(locals, locals.Ic);
                        CallEcho(locals, ".Désignation AS `");
                        CallEcho(locals, ReadTerme(locals, nameAliasVeldetec, nameAliasTerme, string.Concat("InfoChargnt", Convert.ToString(locals.Ic))));
                        CallEcho(locals, " (nom)`");
                    }
                    // The counter moves on even for skipped indices, so the skipped numbers leave
                    // gaps and are not renumbered.
                    locals.Ic += 1;
                }

                // Fixed tail of the column list plus the FROM clause and the fixed joins. It must
                // come after the column loop and before the join loop.
                CallEcho(locals, "\r\n, C.PeséeAuto AS PeseeAuto, C.AnalyseAuto, C.MétayageAuto AS MetayageAuto, C.SaisieAdmin, C.Synchronisé AS Synchronise\r\n, C.DateSortie, C.Operateur\r\nFROM Chargement C\r\nINNER JOIN Site S ON S.CodeSite = C.CodeSite\r\nINNER JOIN Métayage M ON M.IdMétayage = C.Métayage\r\nINNER JOIN Coopérateur P ON M.Propriétaire = P.IdCoopérateur \r\nINNER JOIN Coopérateur R ON M.Récoltant = R.IdCoopérateur \r\nLEFT JOIN Cépage ON C.Cépage=Cépage.IdCépage\r\nLEFT JOIN Sélection ON C.Sélection=Sélection.IdSélection\r\nLEFT JOIN Qualité ON C.Qualité=Qualité.IdQualité\r\nLEFT JOIN Ramassage ON C.Ramassage=Ramassage.IdRamassage\r\nLEFT JOIN Cuve ON C.Cuve=Cuve.IdCuve AND C.CodeSite = Cuve.CodeSite\r\n");

                // Second loop runs over the same index range with the same "-" filter, so every
                // InfoChargnt column added above gets its matching join. The count and labels are
                // read again here.
                locals.Ic = 1;
                while (joinLessOrEqual.EvaluateRelational(locals.Ic, GetInfoChargntCount(joinCountVeldetec, joinCountNb, joinCountValue)) <= 0)
                {
                    object label = ReadTerme(locals, joinFilterVeldetec, joinFilterTerme, string.Concat("InfoChargnt", Convert.ToString(locals.Ic)));
                    // Labels are read again here rather than remembered from the first loop. If
                    // terme changed between the loops, the columns and the joins could disagree.
                    if (!joinNotEqual.EvaluateEquality(label, "-"))
                    {
                        // For index 3 the emitted line is " LEFT JOIN InfoChargnt3 ON
                        // C.InfoChargnt3 = InfoChargnt3.IdInfoChargnt3" followed by CRLF.
                        CallEcho(locals, " LEFT JOIN InfoChargnt");
                        CallEcho(locals, locals.Ic);
                        CallEcho(locals, " ON C.InfoChargnt");
                        CallEcho(locals, locals.Ic);
                        CallEcho(locals, " = InfoChargnt");
                        CallEcho(locals, locals.Ic);
                        CallEcho(locals, ".IdInfoChargnt");
                        CallEcho(locals, locals.Ic);
                        CallEcho(locals, "\r\n");
                    }
                    locals.Ic += 1;
                }

                // The filter excludes sites whose CodeSite starts with "P". Rows come newest first
                // by DateCh.
                CallEcho(locals, "\r\nWHERE NOT C.CodeSite LIKE 'P%'\r\nORDER BY DateCh DESC");

                // EchoCode is non-null here whenever at least one CallEcho ran, because Echo
                // creates the buffer and Load picks it up.
                if (!Equality.JScriptEquals(locals.EchoCode, DBNull.Value))
                {
                    locals.ReturnValue = locals.EchoCode.ToString();
                }
                else
                {
                    // No echo was made, so the script null value is returned instead of an empty
                    // string.
                    locals.ReturnValue = DBNull.Value;
                }
                // Final Store puts the return value into slot 19 while the frame is still pushed.
                locals.Store(CurrentLocalVars());
            }
            finally
            {
                // The frame is popped even when a script call throws, so the engine's stack stays
                // balanced for the next caller.
                engine.PopScriptObject();
            }
            // Read from locals, not from the frame, because the frame has already been popped
            // here.
            return locals.ReturnValue;
        }

        /// <summary>
        /// The nested helpers run with their own scope on top, so Where's frame (or the frame of
        /// whichever function declared them) is its parent.
        /// </summary>
        private static object[] ParentLocalVars(VsaEngine engine)
        {
            return ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, VsaEngine engine, object expr, bool newLine)
        {
            // The cast allows a null buffer, which is then created below on first use.
            StringBuilder builder = (StringBuilder)ParentLocalVars(engine)[3];
            LateBinding dateToString = new LateBinding("ToString");
            LateBinding defaultToString = new LateBinding("ToString");
            // Only strings are kept as they are. Numbers, objects and other types fall through to
            // the default ToString branch.
            switch (Typeof.JScriptTypeof(expr))
            {
                case "string":
                    break;

                case "boolean":
                    expr = !Convert.ToBoolean(expr, true) ? "false" : "true";
                    break;

                // Dates are turned into text by their own ToString, called through late binding.
                case "datetime":
                    dateToString.obj = Convert.ToObject(expr, engine);
                    expr = dateToString.Call(new object[0], false, false, engine);
                    break;

                case "undefined":
                    expr = "";
                    break;

                // A script null becomes an empty string, so echo(null) adds nothing instead of the
                // text "null".
                default:
                    if (Equality.JScriptEquals(expr, DBNull.Value))
                    {
                        expr = "";
                    }
                    else
                    {
                        defaultToString.obj = Convert.ToObject(expr, engine);
                        expr = defaultToString.Call(new object[0], false, false, engine);
                    }
                    break;
            }
            // First echo in a run finds no buffer and creates one. Every later echo appends to
            // that same instance.
            if (Equality.JScriptEquals(builder, DBNull.Value))
            {
                builder = new StringBuilder();
            }
            // newLine is the second declared parameter. Where's calls pass only one value, which
            // leaves it false, so no extra line breaks are added.
            if (newLine)
            {
                builder.AppendLine(Convert.ToString(expr, true));
            }
            else
            {
                builder.Append(expr);
            }
            // The buffer is written back to slot 3 so the caller (CallEcho followed by Load) and
            // the next Echo see the same builder.
            ParentLocalVars(engine)[3] = builder;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, VsaEngine engine, object pvar, object args)
        {
            object[] localVars = ParentLocalVars(engine);
            string str = null;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)localVars[2];
            ScriptFunction function = (ScriptFunction)Convert.ToObject2(localVars[4], engine);
            // Slots 0, 2 and 4 are written back before the echo call and reloaded afterwards, so
            // any change made by script code during the call is kept.
            object[] storedVars = ParentLocalVars(engine);
            storedVars[0] = client;
            storedVars[2] = data;
            storedVars[4] = function;
            // When args is non-null, a new EDVJSData is built from it. Otherwise the frame's data
            // is passed on unchanged.
            LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[] { EDV.EDVServer.edvServer.edvcode(pvar, client, (args != null) ? new EDV.EDVServer.EDVJSData(args) : data) }, false, false, engine);
            object[] updatedVars = ParentLocalVars(engine);
            client = (EDV.EDVServer.Client)updatedVars[0];
            data = (EDV.EDVServer.EDVJSData)updatedVars[2];
            function = (ScriptFunction)Convert.ToObject2(updatedVars[4], engine);
            object[] finalVars = ParentLocalVars(engine);
            finalVars[0] = client;
            finalVars[2] = data;
            finalVars[4] = function;
            return str;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, VsaEngine engine, string pvarlink, string psubvar)
        {
            object[] localVars = ParentLocalVars(engine);
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)localVars[2];
            ScriptFunction function = (ScriptFunction)Convert.ToObject2(localVars[4], engine);
            LateBinding binding = new LateBinding("ToString");
            LateBinding binding2 = new LateBinding("EndsWith");
            // The linked variable's Value is turned into text with its ToString, called through
            // late binding, to get the target name.
            binding.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, data).Value, engine);
            object varName = binding.Call(new object[0], false, false, engine);
            // psubvar is tested for truthiness, so null or an empty string skips the suffix.
            if ((bool)Convert.Coerce2(psubvar, TypeCode.Boolean, true))
            {
                binding2.obj = Convert.ToObject(varName, engine);
                // The suffix is only added when the name does not already end with it. Value "Foo"
                // with suffix "_X" gives "Foo_X", and "Foo_X" stays "Foo_X".
                if (!Convert.ToBoolean(binding2.Call(new object[] { psubvar }, false, false, engine), true))
                {
                    varName = Plus.DoOp(Convert.ToString(varName, true), psubvar);
                }
            }
            object[] storedVars = ParentLocalVars(engine);
            storedVars[0] = client;
            storedVars[2] = data;
            storedVars[4] = function;
            // The echo call is wrapped in the same slot sync as in EdvEchoCode.
            LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[] { EDV.EDVServer.edvServer.edvcode(varName, client, data) }, false, false, engine);
            object[] updatedVars = ParentLocalVars(engine);
            client = (EDV.EDVServer.Client)updatedVars[0];
            data = (EDV.EDVServer.EDVJSData)updatedVars[2];
            function = (ScriptFunction)Convert.ToObject2(updatedVars[4], engine);
            object[] finalVars = ParentLocalVars(engine);
            finalVars[0] = client;
            finalVars[2] = data;
            finalVars[4] = function;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, VsaEngine engine, string pvarlink, string psubvar)
        {
            object[] localVars = ParentLocalVars(engine);
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)localVars[2];
            LateBinding binding = new LateBinding("ToString");
            binding.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, data).Value, engine);
            // string.Concat treats a null psubvar as empty. Value "Foo" gives "Foo" with a null
            // suffix and "Foo_X" with "_X", even if the value already ends in "_X".
            object o = EDV.EDVServer.edvServer.edvcode(string.Concat(Convert.ToString(binding.Call(new object[0], false, false, engine), true), psubvar), client, data);
            object[] storedVars = ParentLocalVars(engine);
            storedVars[0] = client;
            storedVars[2] = data;
            return o;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable Edvar(object @this, VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] localVars = ParentLocalVars(engine);
            EDV.EDVInterfaces.IVariable variable;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)localVars[2];
            // The sender path indexes edvSender by name directly, so the frame's client and data
            // are not used for that lookup.
            if (!Equality.JScriptEquals(edvSender, null))
            {
                variable = edvSender[varName];
            }
            else
            {
                variable = EDV.EDVServer.edvServer.edvar(varName, client, data);
            }
            object[] storedVars = ParentLocalVars(engine);
            storedVars[0] = client;
            storedVars[2] = data;
            return variable;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, VsaEngine engine, string varLinkName)
        {
            object[] localVars = ParentLocalVars(engine);
            EDV.EDVInterfaces.IVariable variable;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)localVars[2];
            LateBinding binding = new LateBinding("ToString");
            // For example, if varLinkName's value is "Target", the result is edvar("Target").
            binding.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, data).Value, engine);
            variable = EDV.EDVServer.edvServer.edvar(Convert.ToString(binding.Call(new object[0], false, false, engine), true), client, data);
            object[] storedVars = ParentLocalVars(engine);
            storedVars[0] = client;
            storedVars[2] = data;
            return variable;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValue(object @this, VsaEngine engine, string varName)
        {
            object[] localVars = ParentLocalVars(engine);
            object value;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)localVars[2];
            value = EDV.EDVServer.edvServer.edvar(varName, client, data).Value;
            object[] storedVars = ParentLocalVars(engine);
            storedVars[0] = client;
            storedVars[2] = data;
            return value;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValueSerialized(object @this, VsaEngine engine, string varName)
        {
            object[] localVars = ParentLocalVars(engine);
            object value;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)localVars[2];
            LateBinding binding = new LateBinding("GetType");
            LateBinding binding2 = new LateBinding("IsArray");
            // GetType and IsArray are reached through late binding on the serialized value.
            value = EDV.EDVServer.edvServer.edvar(varName, client, data).ValueSerialized;
            binding.obj = Convert.ToObject(value, engine);
            binding2.obj = Convert.ToObject(binding.Call(new object[0], false, false, engine), engine);
            // An array-typed serialized value gives the script null value. Any other value is
            // returned as it is.
            object result = !Convert.ToBoolean(binding2.GetNonMissingValue(), true) ? value : DBNull.Value;
            object[] storedVars = ParentLocalVars(engine);
            storedVars[0] = client;
            storedVars[2] = data;
            return result;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static string EdvarName(object @this, VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            object[] localVars = ParentLocalVars(engine);
            string str;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)localVars[2];
            if (!Equality.JScriptEquals(edvSender, null))
            {
                str = edvSender[varName].Name;
            }
            else
            {
                str = EDV.EDVServer.edvServer.edvar(varName, client, data).Name;
            }
            object[] storedVars = ParentLocalVars(engine);
            storedVars[0] = client;
            storedVars[2] = data;
            return str;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, VsaEngine engine, object source, string newName)
        {
            EDV.EDVInterfaces.IVariable variable;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)ParentLocalVars(engine)[0];
            // With no name, the model-built variable is returned directly and the client is not
            // involved.
            if ((object)newName == null)
            {
                variable = EDV.EDVServer.Variable.FromModel(source);
            }
            else
            {
                variable = client.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
            }
            // Only the client slot is written back, because this helper reads nothing else from
            // the frame.
            ParentLocalVars(engine)[0] = client;
            return variable;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, VsaEngine engine, object pvar, object args)
        {
            object[] localVars = ParentLocalVars(engine);
            object result;
            EDV.EDVServer.Client client = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)localVars[2];
            result = EDV.EDVServer.edvServer.edvcode(pvar, client, (args != null) ? new EDV.EDVServer.EDVJSData(args) : data);
            object[] storedVars = ParentLocalVars(engine);
            storedVars[0] = client;
            storedVars[2] = data;
            return result;
        }

        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, VsaEngine engine, int line, object localValues, object thisObject)
        {
            object message = null, returnValue = null;
            // Data comes from the enclosing frame. Its edvDebugId identifies the session, and 0 is
            // used when there is no data.
            EDV.EDVServer.EDVJSData data = (EDV.EDVServer.EDVJSData)ParentLocalVars(engine)[2];
            string toEval;
            // When thisObject is null or the script null value, the function's own this is passed
            // instead.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(data, DBNull.Value) ? data.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null)
            {
                try
                {
                    // The enclosing frame's data and all seven of this function's own slots are
                    // written out before eval, so the evaluated text can read line, localValues,
                    // thisObject and data by name.
                    ParentLocalVars(engine)[2] = data;
                    object[] localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                    localVars[0] = line;
                    localVars[1] = localValues;
                    localVars[2] = thisObject;
                    localVars[3] = toEval;
                    localVars[4] = message;
                    localVars[5] = returnValue;
                    localVars[6] = data;
                    // Eval runs in the current scope. After it returns, every slot is read back,
                    // so assignments made by the evaluated text are kept.
                    object evaluated = Eval.JScriptEvaluate(toEval, engine);
                    data = (EDV.EDVServer.EDVJSData)ParentLocalVars(engine)[2];
                    object[] updatedVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
                    line = (int)Convert.Coerce2(updatedVars[0], TypeCode.Int32, false);
                    localValues = updatedVars[1];
                    thisObject = updatedVars[2];
                    toEval = Convert.ToString(updatedVars[3], true);
                    message = updatedVars[4];
                    returnValue = updatedVars[5];
                    data = (EDV.EDVServer.EDVJSData)updatedVars[6];
                    // Whatever the eval produced replaces localValues, and that result is what the
                    // next Pause call receives.
                    localValues = evaluated;
                }
                catch (Exception exception)
                {
                    // A failing eval does not end the loop. Its message is sent back to Pause as
                    // "Error : " followed by the exception text.
                    message = Try.JScriptExceptionValue(exception, engine);
                    localValues = string.Concat("Error : ", Convert.ToString(message, true));
                }
            }
            // Final values are written to the enclosing frame and this frame after the loop,
            // matching the sync done inside the loop.
            ParentLocalVars(engine)[2] = data;
            object[] finalVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
            finalVars[0] = line;
            finalVars[1] = localValues;
            finalVars[2] = thisObject;
            finalVars[3] = toEval;
            finalVars[4] = message;
            finalVars[5] = returnValue;
            finalVars[6] = data;
        }
    }
}
