/*
 * Builds the SQL text that loads one Chargement row with its lookup designations, plus a variable
 * number of InfoChargnt tables. Where reads a count from edv.Veldetec.NbInfoChargnt.Value,
 * collects the table names InfoChargnt1 to InfoChargnt<n>, and echoes fixed and per-table
 * fragments into a StringBuilder kept in slot 3 of its script stack frame, then returns the
 * assembled text. The static methods are the bodies of nested script functions created inside
 * Where. Each one finds the client, the data object or the builder through the parent of the
 * current stack top, by fixed slot number. For that reason the slot order declared in Where must
 * stay in step with those methods.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using Microsoft.JScript;
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC;
    using EDV.EDVInterfaces;
    using System.Text;
    
    /// <summary>
    /// Handler that is driven by script and whose Where call returns SQL text. The me field and the
    /// static edv root used to read NbInfoChargnt are inherited, not declared here.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SQLSELECT__WHERE : JSCVariable
    {
        #region Properties

        /// <summary>
        /// JScript text for the same query builder: a loop that fills joinTables, followed by echo
        /// calls that write the SELECT, FROM, join and WHERE pieces in the order Where writes them.
        /// </summary>
        public static Object _edvjsc_source = "var joinTables = [];\r\nvar NbInfoChargnt : int = edv.Veldetec.NbInfoChargnt.Value;\r\nvar varInfoChargnt;\r\nfor(var i : int = 1; i <= NbInfoChargnt; i++)\r\n\t\r\n\t\tjoinTables.push(\"InfoChargnt\" + i);\r\necho(\"SELECT C.CodeSite, C.NoChargement, C.DateCh, C.Masse, C.Degré AS Degre, C.NoQuai\\r\\n, C.Métayage AS Metayage, C.Cépage AS Cepage\\r\\n, C.Qualité AS Qualite, C.Sélection AS Selection, C.LieuDit, C.Cuve, C.NumVoie, C.IdTare, C.DateSortie, C.Operateur, C.Ramassage\\r\\n, C.PeséeAuto AS PeseeAuto, C.AnalyseAuto, C.MétayageAuto AS MetayageAuto, C.SaisieAdmin, C.Synchronisé AS Synchronise\\r\\n, P.Nom AS NomProprietaire, R.Nom AS NomRecoltant\\r\\n, Cépage.Désignation AS Cepage_Designation\\r\\n, Sélection.Désignation AS Selection_Designation\\r\\n, Qualité.Désignation AS Qualite_Designation\\r\\n, Ramassage.Désignation AS Ramassage_Designation\\r\\n, Tare.Valeur AS Tare_Designation\\r\\n, Cuve.Désignation AS Cuve_Designation\\r\\n, LieuDit.Désignation AS LieuDit_Designation\\r\\n, Commune.Nom AS Commune_Designation\\r\\n\");\r\nfor(i = 0; i < joinTables.length; i++) {\r\necho(\", \");\r\necho(joinTables[i]);\r\necho(\", \");\r\necho(joinTables[i]);\r\necho(\".Désignation AS \");\r\necho(joinTables[i]);\r\necho(\"_Designation\\r\\n\");\r\n}\r\necho(\"\\r\\nFROM \");\r\necho(new String(\"(\",joinTables.length));\r\necho(\"(((((((((((Chargement C\\r\\nLEFT JOIN Métayage M ON M.IdMétayage = C.Métayage)\\r\\nLEFT JOIN Coopérateur P ON M.Propriétaire = P.IdCoopérateur )\\r\\nLEFT JOIN Coopérateur R ON M.Récoltant = R.IdCoopérateur )\\r\\nLEFT JOIN Cépage ON C.Cépage=Cépage.IdCépage)\\r\\nLEFT JOIN Sélection ON C.Sélection=Sélection.IdSélection)\\r\\nLEFT JOIN Qualité ON C.Qualité=Qualité.IdQualité)\\r\\nLEFT JOIN Ramassage ON C.Ramassage=Ramassage.IdRamassage)\\r\\nLEFT JOIN Tare ON C.IdTare=Tare.IdTare)\\r\\nLEFT JOIN Cuve ON C.Cuve=Cuve.IdCuve AND C.CodeSite = Cuve.CodeSite)\\r\\nLEFT JOIN LieuDit ON C.LieuDit=LieuDit.IdLieuDit)\\r\\nLEFT JOIN Commune ON LieuDit.IdCommune=Commune.IdCommune)\\r\\n\");\r\nfor(i = 0; i < joinTables.length; i++) {\r\necho(\"LEFT JOIN \");\r\necho(joinTables[i]);\r\necho(\" ON C.\");\r\necho(joinTables[i]);\r\necho(\"=\");\r\necho(joinTables[i]);\r\necho(\".Id\");\r\necho(joinTables[i]);\r\necho(\")\\r\\n\");\r\n}\r\necho(\"\\r\\n\\r\\nWHERE C.CodeSite = :CODESITE\\r\\nAND C.NoChargement = :NOCHARGEMENT\\r\\n\\r\\nORDER BY DateCh DESC\");";
        public const double _edvjsc_time = 1.8331867016656367E+21;
        public static int _edvjsc_line = 29895;

        #endregion

        private void InitializeFields()
        {
        }

        /// <summary>
        /// Links this handler to the parent of the given variable: the parent becomes me, and
        /// me.jscObject points back to this instance. When v has no parent the constructor returns
        /// early and nothing is registered. edvClient is not used here.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            this.InitializeFields();
            this.me = (EDV.EDVServer.Variable)v.Parent;
            if (this.me == null) return;
            this.me.jscObject = this;
        }

        /// <summary>
        /// Invokes the echo script function with a single argument through late binding, using the
        /// default this object of the current top scope, which is Where's frame while Where runs.
        /// No newLine argument is passed, so fragments that need a line break carry their own \r\n.
        /// </summary>
        private void CallEcho(Microsoft.JScript.Vsa.VsaEngine engine, Microsoft.JScript.ScriptFunction echo, System.Object expr)
        {
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] { expr }, false, false, engine);
        }

        /// <summary>
        /// Builds and returns the query text. It pushes a frame with 23 named slots and creates the
        /// nested functions, then fills joinTables with InfoChargnt1..n. It then echoes the fixed
        /// SELECT list, one extra column per table, the FROM clause with one extra opening
        /// parenthesis per table, one LEFT JOIN per table, and the WHERE and ORDER BY tail. The
        /// result is the accumulated string, or DBNull.Value if no builder was stored. Example with
        /// n = 2: two extra columns, "((" before the fixed eleven parentheses, and two joins that
        /// close them.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            System.Object varInfoChargnt = null;
            System.Object returnValue = null;
            // One engine is shared by the frame, the nested functions and every late-bound call in
            // this method.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // The slot indexes here are a contract. The static nested methods read slot 0
            // (edvClient), 2 (edvJSData), 3 (_echocode) and 4 (echo) from their parent frame, and
            // the locals array below is filled by the same indexes. Reordering or inserting
            // entries without updating those readers would hand them the wrong objects or make
            // their casts throw.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new JSLocalField[] 
            {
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
            new JSLocalField("joinTables", typeof(Microsoft.JScript.ArrayObject).TypeHandle, 18),
            new JSLocalField("NbInfoChargnt", typeof(System.Int32).TypeHandle, 19),
            new JSLocalField("varInfoChargnt", typeof(System.Object).TypeHandle, 20),
            new JSLocalField("i", typeof(System.Int32).TypeHandle, 21), 
            new JSLocalField("return value", typeof(System.Object).TypeHandle, 22)
            }, engine);
            // The try/finally makes sure the frame pushed above is popped even when a lookup, a
            // coercion or an echo throws.
            try
            {
                // Nothing assigns this local before the read-back below. The builder is created by
                // EchoFunction inside frame slot 3, and this null only seeds that slot.
                System.Text.StringBuilder _echocode = null;
                // Type whose static methods back the nested functions. Each declaration below
                // names its backing method by string, so those names must match the methods of
                // this class.
                RuntimeTypeHandle ownType = typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_CHARGEMENT_DATATABLE_SQLSELECT__WHERE).TypeHandle;

                // Declares echo, backed by EchoFunction, with parameters expr and newLine. Its
                // local list includes _echocode, so the function works on the caller's builder.
                // Every text fragment in this method reaches the result through this function.
                Microsoft.JScript.ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "echo", "EchoFunction", new string[]{"expr", "newLine"}, new Microsoft.JScript.JSLocalField[]{new JSLocalField("expr", typeof(System.Object).TypeHandle, 0), new JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                
                // edvechocode echoes the result of edvServer.edvcode for pvar. It uses a fresh
                // EDVJSData built from args when args are supplied, and the frame's edvJSData
                // otherwise. Backed by EdvEchoCode.
                Microsoft.JScript.ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvechocode", "EdvEchoCode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new JSLocalField("args", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.String).TypeHandle, 2), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                
                // In edvechocodelinked, the value of variable pvarlink names the code variable,
                // optionally suffixed with psubvar, and the code result is echoed. Backed by
                // EdvEchoCodeLinked.
                Microsoft.JScript.ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvechocodelinked", "EdvEchoCodeLinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new JSLocalField("varName", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                
                // edvcodelinked returns, rather than echoes, the code result for the linked name
                // plus psubvar. Backed by EdvCodeLinked.
                Microsoft.JScript.ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                
                // edvar resolves a variable by name, through the sender when one is given. Backed
                // by EdvVar.
                Microsoft.JScript.ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvar", "EdvVar", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                
                // edvarlinked resolves a variable whose name is the value of another variable.
                // Backed by EdvVarLinked.
                Microsoft.JScript.ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvarlinked", "EdvVarLinked", new string[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                
                // edvarvalue returns a named variable's Value. Backed by EdvVarValue.
                Microsoft.JScript.ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvarvalue", "EdvVarValue", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                
                // edvarvalueserialized returns ValueSerialized, replacing array values. Backed by
                // EdvVarValueSerialized.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvarvalueserialized", "EdvVarValueSerialized", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("value", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                
                // edvarname returns a variable's Name. Backed by EdvVarName.
                Microsoft.JScript.ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvarname", "EdvVarName", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(System.String).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                
                // edvnew builds a variable from a model, optionally cloned under a new name.
                // Backed by EdvNew.
                Microsoft.JScript.ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvnew", "EdvNew", new string[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{new JSLocalField("source", typeof(System.Object).TypeHandle, 0), new JSLocalField("newName", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                
                // edvcode returns edvServer.edvcode for pvar, with optional replacement data from
                // args. Backed by EdvCode.
                Microsoft.JScript.ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvcode", "EdvCode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new JSLocalField("args", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                
                // edvDebugPause hands control to EDVDebug.Pause and evaluates the returned text
                // until Pause returns null. Backed by EdvDebugPause.
                Microsoft.JScript.ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(ownType, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{new JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new JSLocalField("msg:400", typeof(System.Object).TypeHandle, 4), new JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                 
                // Four late-binding handles: three walk edv.Veldetec.NbInfoChargnt.Value one
                // member at a time, and the fourth calls push on joinTables.
                Microsoft.JScript.LateBinding veldetecBinding = new Microsoft.JScript.LateBinding("Veldetec");
                Microsoft.JScript.LateBinding nbInfoChargntBinding = new Microsoft.JScript.LateBinding("NbInfoChargnt");
                Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
                Microsoft.JScript.LateBinding pushBinding = new Microsoft.JScript.LateBinding("push");

                // session is the client's script object, or null without a client. It is stored in
                // frame slot 16.
                var session = edvClient != null ? (System.Object)edvClient.jsObject : null;
                // arguments exposes edvJSData.Arguments, or null when no data object is given. It
                // is stored in slot 17.
                var arguments = edvJSData != null ? (System.Object)edvJSData.Arguments : null;
                // Starts as an empty JScript array. The loop below is the only code that adds to
                // it, so its length equals the number of pushes.
                Microsoft.JScript.ArrayObject joinTables = Microsoft.JScript.Globals.ConstructArrayLiteral(new System.Object[0]);

                // Each binding's target is the value read through the previous one, so these three
                // lines must run in this order: edv, then Veldetec, then NbInfoChargnt, whose
                // Value member is read next.
                veldetecBinding.obj = Microsoft.JScript.Convert.ToObject(JSCVariable.edv, engine);
                nbInfoChargntBinding.obj = Microsoft.JScript.Convert.ToObject(veldetecBinding.GetNonMissingValue(), engine);
                valueBinding.obj = Microsoft.JScript.Convert.ToObject(nbInfoChargntBinding.GetNonMissingValue(), engine);
                // Reads edv.Veldetec.NbInfoChargnt.Value through late binding and coerces it to an
                // int. This count alone decides how many InfoChargnt tables are added to the
                // query.
                int NbInfoChargnt = (int)Microsoft.JScript.Convert.Coerce2(valueBinding.GetNonMissingValue(), TypeCode.Int32, false);
                // This starting value matches the loop start and is copied into slot 21 before the
                // loop resets it.
                int i = 1;

                // Copies every C# local into the frame slots pushed above, so nested functions and
                // evaluated script see the same objects. Slot 3 holds null at this point.
                System.Object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                locals[3] = _echocode;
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
                locals[18] = joinTables;
                locals[19] = NbInfoChargnt;
                locals[20] = varInfoChargnt;
                locals[21] = i;
                locals[22] = returnValue;

                // Pushes one name per step, from 1 to NbInfoChargnt inclusive. Example:
                // NbInfoChargnt = 3 gives InfoChargnt1, InfoChargnt2 and InfoChargnt3. A count of
                // zero or less leaves joinTables empty and drops every per-table piece from the
                // query.
                for (i = 1; i <= NbInfoChargnt; i++)
                {
                    // Keeps slot 21 equal to the loop counter at each step, so code reading the
                    // frame sees the current i.
                    locals[21] = i;
                    pushBinding.obj = joinTables;
                    // push is fetched by name from the array and called with the table name.
                    // Example: i = 2 appends "InfoChargnt2".
                    Microsoft.JScript.LateBinding.CallValue(joinTables, pushBinding.GetNonMissingValue(), new System.Object[] { "InfoChargnt" + i.ToString() }, false, false, engine);
                }
                // After the loop, i is NbInfoChargnt + 1, or 1 when the count is below 1, and the
                // frame gets that final value.
                locals[21] = i;
                
                // Fixed select list: Chargement columns, the owner and harvester names from the
                // two Coopérateur joins, and one designation per lookup table. It ends with \r\n,
                // so the per-table columns start on new lines with a leading comma.
                this.CallEcho(engine, echo, "SELECT C.CodeSite, C.NoChargement, C.DateCh, C.Masse, C.Degré AS Degre, C.NoQuai\r\n, C.Métayage AS Metayage, C.Cépage AS Cepage\r\n, C.Qualité AS Qualite, C.Sélection AS Selection, C.LieuDit, C.Cuve, C.NumVoie, C.IdTare, C.DateSortie, C.Operateur, C.Ramassage\r\n, C.PeséeAuto AS PeseeAuto, C.AnalyseAuto, C.MétayageAuto AS MetayageAuto, C.SaisieAdmin, C.Synchronisé AS Synchronise\r\n, P.Nom AS NomProprietaire, R.Nom AS NomRecoltant\r\n, Cépage.Désignation AS Cepage_Designation\r\n, Sélection.Désignation AS Selection_Designation\r\n, Qualité.Désignation AS Qualite_Designation\r\n, Ramassage.Désignation AS Ramassage_Designation\r\n, Tare.Valeur AS Tare_Designation\r\n, Cuve.Désignation AS Cuve_Designation\r\n, LieuDit.Désignation AS LieuDit_Designation\r\n, Commune.Nom AS Commune_Designation\r\n");
                
                // Adds one column pair per table name. Example for InfoChargnt1: ", InfoChargnt1,
                // InfoChargnt1.Désignation AS InfoChargnt1_Designation" followed by a line break.
                for (i = 0; i < Microsoft.JScript.Convert.ToNumber(joinTables.length); i++)
                {
                    locals[21] = i;
                    this.CallEcho(engine, echo, ", ");
                    this.CallEcho(engine, echo, joinTables[i]);
                    this.CallEcho(engine, echo, ", ");
                    this.CallEcho(engine, echo, joinTables[i]);
                    this.CallEcho(engine, echo, ".Désignation AS ");
                    this.CallEcho(engine, echo, joinTables[i]);
                    this.CallEcho(engine, echo, "_Designation\r\n");
                }
                locals[21] = i;
                // FROM starts on its own line, after a blank line that closes the select list.
                this.CallEcho(engine, echo, "\r\nFROM ");
                // Writes one opening parenthesis per table name: "((" for two names, and an empty
                // string for none. Each one is closed by a per-table join below, so this count and
                // the join loop must both use the same joinTables length.
                this.CallEcho(engine, echo, new string('(', (int)Microsoft.JScript.Convert.ToNumber(joinTables.length)));
                // Fixed join chain with eleven opening parentheses, each closed by one of the
                // eleven LEFT JOINs, so every join wraps the previous one. The Cuve join also
                // matches on CodeSite, and the Commune join goes through LieuDit rather than
                // through Chargement.
                this.CallEcho(engine, echo, "(((((((((((Chargement C\r\nLEFT JOIN Métayage M ON M.IdMétayage = C.Métayage)\r\nLEFT JOIN Coopérateur P ON M.Propriétaire = P.IdCoopérateur )\r\nLEFT JOIN Coopérateur R ON M.Récoltant = R.IdCoopérateur )\r\nLEFT JOIN Cépage ON C.Cépage=Cépage.IdCépage)\r\nLEFT JOIN Sélection ON C.Sélection=Sélection.IdSélection)\r\nLEFT JOIN Qualité ON C.Qualité=Qualité.IdQualité)\r\nLEFT JOIN Ramassage ON C.Ramassage=Ramassage.IdRamassage)\r\nLEFT JOIN Tare ON C.IdTare=Tare.IdTare)\r\nLEFT JOIN Cuve ON C.Cuve=Cuve.IdCuve AND C.CodeSite = Cuve.CodeSite)\r\nLEFT JOIN LieuDit ON C.LieuDit=LieuDit.IdLieuDit)\r\nLEFT JOIN Commune ON LieuDit.IdCommune=Commune.IdCommune)\r\n");
                
                // Appends one LEFT JOIN per name, each closing one parenthesis from the prefix.
                // Example for InfoChargnt2: LEFT JOIN InfoChargnt2 ON
                // C.InfoChargnt2=InfoChargnt2.IdInfoChargnt2).
                for (i = 0; i < Microsoft.JScript.Convert.ToNumber(joinTables.length); i++)
                {
                    locals[21] = i;
                    this.CallEcho(engine, echo, "LEFT JOIN ");
                    this.CallEcho(engine, echo, joinTables[i]);
                    this.CallEcho(engine, echo, " ON C.");
                    this.CallEcho(engine, echo, joinTables[i]);
                    this.CallEcho(engine, echo, "=");
                    this.CallEcho(engine, echo, joinTables[i]);
                    this.CallEcho(engine, echo, ".Id");
                    this.CallEcho(engine, echo, joinTables[i]);
                    this.CallEcho(engine, echo, ")\r\n");
                }
                locals[21] = i;
                // :CODESITE and :NOCHARGEMENT stay in the text as named placeholders. This method
                // only returns the SQL and binds no values.
                this.CallEcho(engine, echo, "\r\n\r\nWHERE C.CodeSite = :CODESITE\r\nAND C.NoChargement = :NOCHARGEMENT\r\n\r\nORDER BY DateCh DESC");
                
                // Reads the builder back from slot 3, where EchoFunction stored it. The C# local
                // is still null at this point.
                _echocode = (System.Text.StringBuilder)locals[3];
                // DBNull.Value is returned only when no echo stored a builder. Here the SELECT
                // echo is unconditional, so any run that reaches this line returns a string.
                if (_echocode != null)
                    returnValue = _echocode.ToString();
                else
                    returnValue = System.DBNull.Value;
                // Also stored in slot 22, the frame's return value field.
                locals[22] = returnValue;
            }
            finally
            {
                ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
            }
            
            return returnValue;
        }

        /// <summary>
        /// Body of echo. It finds the calling frame as the parent of the current stack top,
        /// converts expr to text and appends it to the StringBuilder held in that frame's slot 3.
        /// The builder is created on first use and stored back, so later calls and Where's
        /// read-back see the same instance.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void EchoFunction(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object expr, System.Boolean newLine)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            // Slot 3 is _echocode in Where's layout, and it stays null until the first echo.
            var _echocode = (System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)parent).localVars[3]);
                
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding defaultToStringBinding = new Microsoft.JScript.LateBinding("ToString");
            
            // Converts by JScript type name. Strings pass unchanged, booleans become "true" or
            // "false", dates and other values go through a late-bound ToString, and undefined
            // becomes empty. Example: echo(false) appends "false".
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
            {
                case "string": break;
                case "boolean": expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false"; break;
                case "datetime":
                    toStringBinding.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = toStringBinding.Call(new System.Object[0], false, false, v);
                    break;
                case "undefined": expr = ""; break;
                default:
                    // Values that JScript equality treats as equal to DBNull.Value become an empty
                    // string instead of being converted.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
                        expr = "";
                    else
                    {
                        defaultToStringBinding.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        expr = defaultToStringBinding.Call(new System.Object[0], false, false, v);
                    }
                    break;
            }
            // Created lazily on the first call, so a caller that never echoes leaves slot 3 null.
            if (_echocode == null)
                _echocode = new System.Text.StringBuilder(); 
            // With newLine set, the text is followed by Environment.NewLine through AppendLine;
            // otherwise it is appended as it is.
            if (newLine) _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            else _echocode.Append(expr);
            
            // Writes the builder into the frame found at the end of the call, which is how a newly
            // created builder reaches Where.
            Microsoft.JScript.ScriptObject updatedParent = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)updatedParent).localVars[3] = _echocode;
        }

        /// <summary>
        /// Body of edvechocode. It reads edvClient, edvJSData and echo from slots 0, 2 and 4 of the
        /// calling frame, runs edvServer.edvcode for pvar and passes the result to echo, so the
        /// output joins the same builder. A non-null args replaces edvJSData with a new EDVJSData
        /// built from it. returnValue is never assigned, so the method returns null.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static System.String EdvEchoCode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            System.String returnValue = null;
            var edvClient = (EDV.EDVServer.Client)parentLocals[0];
            var edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            // echo is converted from the frame slot back to a ScriptFunction before it is called.
            var echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], v);
            
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] { EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData) }, false, false, v);
            return returnValue;
        }

        /// <summary>
        /// Body of edvechocodelinked. The value of the variable named pvarlink is turned into a
        /// name. psubvar is added when it is non-empty and is not already the ending, and the code
        /// for that name is echoed. Example: value "Foo" with psubvar "_X" gives "Foo_X", while
        /// value "Foo_X" stays "Foo_X".
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            var edvClient = (EDV.EDVServer.Client)parentLocals[0];
            var edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            var echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], v);
            
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
            
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            System.Object varName = toStringBinding.Call(new System.Object[0], false, false, v);
            // JScript truthiness applies: a null or empty psubvar skips the suffix step.
            if (Microsoft.JScript.Convert.ToBoolean(psubvar, true))
            {
                endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new System.Object[] { psubvar }, false, false, v), true))
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
            }
            
            // The echo call uses the current top's default this object, as CallEcho does.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] { EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData) }, false, false, v);
        }

        /// <summary>
        /// Body of edvcodelinked. It builds the name as EdvEchoCodeLinked does, but appends psubvar
        /// every time with no ending check, and returns the edvcode result instead of echoing it.
        /// string.Concat treats a null psubvar as empty, so "Foo" plus null stays "Foo".
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvCodeLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            var edvClient = (EDV.EDVServer.Client)parentLocals[0];
            var edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            return EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[0], false, false, v), true), psubvar), edvClient, edvJSData);
        }

        /// <summary>
        /// Body of edvar. With a sender, it looks the name up through the sender's indexer. Without
        /// one, it asks edvServer.edvar, using the frame's client and data.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            var edvClient = (EDV.EDVServer.Client)parentLocals[0];
            var edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            
            if (edvSender != null)
                return edvSender[varName];
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
        }

        /// <summary>
        /// Body of edvarlinked, done in two lookups. The first variable's value, converted to a
        /// string, is the name of the variable returned. Example: if A's value is "B",
        /// edvarlinked("A") returns variable B.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            var edvClient = (EDV.EDVServer.Client)parentLocals[0];
            var edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[0], false, false, v), true), edvClient, edvJSData);
        }

        /// <summary>
        /// Body of edvarvalue: returns the Value of the named variable, resolved with the frame's
        /// client and data.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvVarValue(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            var edvClient = (EDV.EDVServer.Client)parentLocals[0];
            var edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
        }

        /// <summary>
        /// Body of edvarvalueserialized. It returns the variable's ValueSerialized, except that an
        /// array-typed value yields DBNull.Value instead. The array test goes through late-bound
        /// GetType and IsArray calls on the value.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvVarValueSerialized(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            var edvClient = (EDV.EDVServer.Client)parentLocals[0];
            var edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            
            System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new System.Object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
                return System.DBNull.Value;
            return value;
        }

        /// <summary>
        /// Body of edvarname: returns the Name of the variable found through the sender when one is
        /// given, and through edvServer.edvar otherwise.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static System.String EdvVarName(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            var edvClient = (EDV.EDVServer.Client)parentLocals[0];
            var edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            
            if (edvSender != null)
                return edvSender[varName].Name;
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
        }

        /// <summary>
        /// Body of edvnew. It builds a variable from source with Variable.FromModel. When newName
        /// is given, the client clones that model under the new name and the clone is returned.
        /// Only slot 0, the client, is read from the calling frame.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            var edvClient = (EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)parent).localVars[0]);
            
            if (newName == null)
                return EDV.EDVServer.Variable.FromModel(source);
            return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
        }

        /// <summary>
        /// Body of edvcode: returns edvServer.edvcode for pvar, with a new EDVJSData built from
        /// args when args is non-null, and the frame's edvJSData otherwise.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
        public static System.Object EdvCode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
        {
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            System.Object[] parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            var edvClient = (EDV.EDVServer.Client)parentLocals[0];
            var edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
            
            return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
        }

        /// <summary>
        /// Body of edvDebugPause. It loops on EDVDebug.Pause, passing the debug id (0 without
        /// edvJSData), the line, the current localValues, and thisObject, or the function's own
        /// this when thisObject is null or DBNull. Each non-null string returned is evaluated in
        /// this frame. Its result, or an error text, becomes localValues for the next Pause, and a
        /// null return ends the loop.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject)
        {
            System.Object msg = null;
            System.Object returnValue = null;
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            var edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)parent).localVars[2]);
            System.String toEval;
            System.Object[] ownLocals;
            
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData != null ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
            {
                try
                {
                    ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
                    // Before evaluation, the C# locals are copied into this function's frame slots
                    // 0 to 6, and edvJSData into the parent's slot 2. This lets evaluated text
                    // read and assign line, localValues, thisObject and the others by name.
                    ownLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    ownLocals[0] = line;
                    ownLocals[1] = localValues;
                    ownLocals[2] = thisObject;
                    ownLocals[3] = toEval;
                    ownLocals[4] = msg;
                    ownLocals[5] = returnValue;
                    ownLocals[6] = edvJSData;
                    // Evaluates in the current engine scope, so the text runs against this frame's
                    // locals.
                    System.Object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // Reads the values back from both frames, so assignments made by the evaluated
                    // text carry into the next Pause call.
                    edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2]);
                    ownLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(ownLocals[0], TypeCode.Int32, false);
                    localValues = ownLocals[1];
                    thisObject = ownLocals[2];
                    toEval = Microsoft.JScript.Convert.ToString(ownLocals[3], true);
                    msg = ownLocals[4];
                    returnValue = ownLocals[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)ownLocals[6];
                    // The evaluation result replaces localValues, overriding any value read back
                    // from slot 1.
                    localValues = result;
                }
                catch (System.Exception ex)
                {
                    // Any exception becomes the JScript exception value, and localValues becomes
                    // "Error : " plus its text, which Pause receives next. The loop then
                    // continues.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(ex, v);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            
            ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
            // A final write-back keeps both frames in step with the C# locals after the loop ends.
            ownLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
            ownLocals[0] = line;
            ownLocals[1] = localValues;
            ownLocals[2] = thisObject;
            ownLocals[3] = toEval;
            ownLocals[4] = msg;
            ownLocals[5] = returnValue;
            ownLocals[6] = edvJSData;
        }
    }
}
