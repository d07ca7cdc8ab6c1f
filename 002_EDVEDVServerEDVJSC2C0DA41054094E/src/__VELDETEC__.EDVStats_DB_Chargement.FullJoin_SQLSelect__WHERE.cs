/*
 * Builds the text of a parameterised SQL SELECT over Chargement C and returns it as a string. The
 * query joins Chargement C to Métayage, two Coopérateur rows and fixed lookup tables, then adds N
 * extra InfoChargnt lookup joins, where N is read from a global NBINFOCHARGNT variable. Where
 * pushes a JScript stack frame, declares nested script helpers backed by the static Where*
 * methods, and puts its locals into fixed frame slots. The helpers find the client, script data,
 * output buffer and echo function by reading those slots from their parent frame. Every SQL
 * fragment goes through CallEcho into WhereEcho, which appends to a StringBuilder kept in slot 3;
 * Where reads that slot back at the end and returns its text.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System.Runtime.CompilerServices;
    using System.Diagnostics;
    using System;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using EDV.EDVServer;
    using System.Text;
    using EDV.EDVInterfaces;

    /// <summary>
    /// A script-backed variable whose Where override produces the SQL text. The _edvjsc_source
    /// string holds the script that Where reproduces step by step; nothing in this class runs that
    /// string.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__EDVSTATS_DB_CHARGEMENT_FULLJOIN_SQLSELECT__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// This script text states in one place what Where does: it fills joinTables, echoes the
        /// column list, the FROM clause with its nested joins, and then the WHERE and ORDER BY. If
        /// the query is changed in Where, this text no longer describes it, and the reverse is also
        /// true.
        /// </summary>
        public static object _edvjsc_source = "var joinTables = [];\r\nvar NbInfoChargnt : int = edvar(\".{VELDETEC}.GLOBAL.NBINFOCHARGNT\").Value;\r\nfor(var i : int = 1; i <= NbInfoChargnt; i++)\r\n\tjoinTables.push(\"InfoChargnt\" + i);\r\necho(\"SELECT C.CodeSite, C.NoChargement, C.DateCh, C.Masse, C.Degré AS Degre, C.NoQuai\\r\\n, C.Métayage AS Metayage\\r\\n, R.IdCoopérateur AS CodeRecoltant, R.Nom AS NomRecoltant\\r\\n, P.IdCoopérateur AS CodeProprietaire, P.Nom AS NomProprietaire\\r\\n, C.Cuve, Cuve.Désignation AS Cuve_Designation\\r\\n, C.IdTare, Tare.Valeur AS Tare_Designation\\r\\n, C.Sélection, Sélection.Désignation AS Sélection_Designation\\r\\n, C.Cépage, Cépage.Désignation AS Cépage_Designation\\r\\n, C.Qualité, Qualité.Désignation AS Qualité_Designation\\r\\n, C.Ramassage, Ramassage.Désignation AS Ramassage_Designation\\r\\n\");\r\nfor(i = 0; i < joinTables.length; i++) {\r\necho(\", \");\r\necho(joinTables[i]);\r\necho(\", \");\r\necho(joinTables[i]);\r\necho(\".Désignation AS \");\r\necho(joinTables[i]);\r\necho(\"_Designation\\r\\n\");\r\n}\r\necho(\", C.NumVoie\\r\\n, C.LieuDit, LieuDit.Désignation AS LieuDit_Designation\\r\\n, Commune.Nom AS Commune_Designation\\r\\n, C.DateSortie, C.Operateur, C.PeséeAuto AS PeseeAuto, C.AnalyseAuto, C.MétayageAuto AS MetayageAuto, C.SaisieAdmin, C.Synchronisé AS Synchronise\\r\\nFROM \");\r\necho(new String(\"(\",joinTables.length));\r\necho(\"(((((((((((Chargement C\\r\\nINNER JOIN Métayage M ON M.IdMétayage = C.Métayage)\\r\\nINNER JOIN Coopérateur P ON M.Propriétaire = P.IdCoopérateur )\\r\\nINNER JOIN Coopérateur R ON M.Récoltant = R.IdCoopérateur )\\r\\nLEFT JOIN Cépage ON C.Cépage=Cépage.IdCépage)\\r\\nLEFT JOIN Sélection ON C.Sélection=Sélection.IdSélection)\\r\\nLEFT JOIN Qualité ON C.Qualité=Qualité.IdQualité)\\r\\nLEFT JOIN Ramassage ON C.Ramassage=Ramassage.IdRamassage)\\r\\nLEFT JOIN Tare ON C.IdTare=Tare.IdTare)\\r\\nLEFT JOIN Cuve ON C.Cuve=Cuve.IdCuve AND C.CodeSite = Cuve.CodeSite)\\r\\nLEFT JOIN LieuDit ON C.LieuDit=LieuDit.IdLieuDit)\\r\\nLEFT JOIN Commune ON LieuDit.IdCommune=Commune.IdCommune)\\r\\n\");\r\nfor(i = 0; i < joinTables.length; i++) {\r\necho(\"LEFT JOIN \");\r\necho(joinTables[i]);\r\necho(\" ON C.\");\r\necho(joinTables[i]);\r\necho(\"=\");\r\necho(joinTables[i]);\r\necho(\".Id\");\r\necho(joinTables[i]);\r\necho(\")\\r\\n\");\r\n}\r\necho(\" WHERE (C.CodeSite = :CODESITE AND C.NoChargement = :NOCHAR)\\r\\nORDER BY DateCh DESC\");";
        
        public const double _edvjsc_time = 1.833186701667765E+21;
        
        public static int _edvjsc_line = 1284;
        
        private void InitializeFields() {
        }
        
        /// <summary>
        /// The edvClient argument is not read here. v.Parent is dereferenced before any check, so a
        /// null v throws.
        /// </summary>
        public __VELDETEC__EDVSTATS_DB_CHARGEMENT_FULLJOIN_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeFields();
            EDV.EDVInterfaces.IVariable parent;
            // The parent of v is stored before the null test. When the parent is null, the field
            // keeps that null, the constructor returns early and no jscObject link is made.
            this.me = ((EDV.EDVServer.Variable)(parent = v.Parent));
            // The JScript runtime uses DBNull.Value as its null, so this JScriptEquals call is the
            // test for a missing parent.
            if (Microsoft.JScript.Equality.JScriptEquals((object)parent, (object)System.DBNull.Value)) {
                return;
            }
            // The back-link is only set when a parent exists.
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// Calls the echo script function through late binding, with the current frame's default
        /// this object. Only expr is passed, so the newLine parameter of WhereEcho arrives unset
        /// and the text is appended without a line break. Line breaks in the SQL therefore come
        /// from the "\r\n" inside the fragments themselves.
        /// </summary>
        private void CallEcho(Microsoft.JScript.Vsa.VsaEngine engine, Microsoft.JScript.ScriptFunction echo, object expr) {
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] { expr }, false, false, engine);
        }
        
        /// <summary>
        /// HasStackFrame tells the JScript runtime that this method pushes its own frame, which it
        /// does at the PushStackFrameForMethod call. The nested helpers rely on that frame being
        /// their parent.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // These C# locals shadow frame slots 19, 20 and 21. Each change is copied into the
            // frame by hand, so the frame always holds the current values.
            int nbInfoChargnt = 0;
            int i = 0;
            object returnValue = null;
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // Declares the 22 named slots of this method's frame. The indices are a contract with
            // the helper methods, which read their parent frame by position: 0 is edvClient, 2 is
            // edvJSData, 3 is the echo buffer and 4 is the echo function. Reordering this list
            // without updating every localVars[...] read in the Where* methods would hand the
            // helpers the wrong objects. The frame is popped in the finally block below.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField [] {
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), 
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), 
                        new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), 
                        new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), 
                        new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), 
                        new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), 
                        new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), 
                        new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), 
                        new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), 
                        new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), 
                        new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), 
                        new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), 
                        new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), 
                        new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 16), 
                        new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 17), 
                        new Microsoft.JScript.JSLocalField("joinTables", typeof(Microsoft.JScript.ArrayObject).TypeHandle, 18), 
                        new Microsoft.JScript.JSLocalField("NbInfoChargnt", typeof(int).TypeHandle, 19), 
                        new Microsoft.JScript.JSLocalField("i", typeof(int).TypeHandle, 20), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 21)}, engine);
            // The try/finally keeps the pushed frame balanced even when a lookup, a conversion or
            // an echo throws.
            try {
                // Stays null here. The real buffer is created lazily by WhereEcho inside frame
                // slot 3 and read back into this local after the last echo.
                System.Text.StringBuilder echoCode = null;
                // Declares the script function echo, backed by the static WhereEcho. The source
                // text passed along shows the same type switch and append logic that WhereEcho
                // carries out.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DB_CHARGEMENT_FULLJOIN_SQLSELECT__WHERE).TypeHandle, "echo", "WhereEcho", new string [] {
                                    "expr", 
                                    "newLine"}, new Microsoft.JScript.JSLocalField [] {
                                    new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                // edvechocode runs edvServer.edvcode and echoes the result. It is backed by
                // WhereEdvEchoCode.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DB_CHARGEMENT_FULLJOIN_SQLSELECT__WHERE).TypeHandle, "edvechocode", "WhereEdvEchoCode", new string [] {
                                    "pvar", 
                                    "args"}, new Microsoft.JScript.JSLocalField [] {
                                    new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), 
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), 
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                // edvechocodelinked resolves a name through a link variable before running edvcode
                // and echoing the result. It is backed by WhereEdvEchoCodeLinked.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DB_CHARGEMENT_FULLJOIN_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "WhereEdvEchoCodeLinked", new string [] {
                                    "pvarlink", 
                                    "psubvar"}, new Microsoft.JScript.JSLocalField [] {
                                    new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), 
                                    new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                // edvcodelinked does the same indirect edvcode call as edvechocodelinked but
                // returns the result instead of echoing it. It is backed by WhereEdvCodeLinked.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DB_CHARGEMENT_FULLJOIN_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "WhereEdvCodeLinked", new string [] {
                                    "pvarlink", 
                                    "psubvar"}, new Microsoft.JScript.JSLocalField [] {
                                    new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar is the only helper besides echo that Where itself calls. It looks up a
                // variable by name, either on a given sender or through edvServer.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DB_CHARGEMENT_FULLJOIN_SQLSELECT__WHERE).TypeHandle, "edvar", "WhereEdvar", new string [] {
                                    "varName", 
                                    "edvSender"}, new Microsoft.JScript.JSLocalField [] {
                                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarlinked looks up a variable whose name is stored in another variable's
                // value. It is backed by WhereEdvarLinked.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DB_CHARGEMENT_FULLJOIN_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "WhereEdvarLinked", new string [] {
                                    "varLinkName"}, new Microsoft.JScript.JSLocalField [] {
                                    new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarvalue returns just the Value of a looked-up variable. It is backed by
                // WhereEdvarValue.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DB_CHARGEMENT_FULLJOIN_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "WhereEdvarValue", new string [] {
                                    "varName"}, new Microsoft.JScript.JSLocalField [] {
                                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // edvarvalueserialized returns ValueSerialized, but null when that value is an
                // array. It is backed by WhereEdvarValueSerialized.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DB_CHARGEMENT_FULLJOIN_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "WhereEdvarValueSerialized", new string [] {
                                    "varName"}, new Microsoft.JScript.JSLocalField [] {
                                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // edvarname returns the Name of a looked-up variable. It is backed by
                // WhereEdvarName.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DB_CHARGEMENT_FULLJOIN_SQLSELECT__WHERE).TypeHandle, "edvarname", "WhereEdvarName", new string [] {
                                    "varName", 
                                    "edvSender"}, new Microsoft.JScript.JSLocalField [] {
                                    new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // edvnew builds a variable from a model, cloning it under a new name when one is
                // given. It is backed by WhereEdvNew.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DB_CHARGEMENT_FULLJOIN_SQLSELECT__WHERE).TypeHandle, "edvnew", "WhereEdvNew", new string [] {
                                    "source", 
                                    "newName"}, new Microsoft.JScript.JSLocalField [] {
                                    new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // edvcode runs edvServer.edvcode with either the current script data or data built
                // from args. It is backed by WhereEdvCode.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DB_CHARGEMENT_FULLJOIN_SQLSELECT__WHERE).TypeHandle, "edvcode", "WhereEdvCode", new string [] {
                                    "pvar", 
                                    "args"}, new Microsoft.JScript.JSLocalField [] {
                                    new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // edvDebugPause repeats a pause-and-evaluate loop. Unlike the other helpers, it is
                // declared with true for the flag that gives it its own frame for the evaluated
                // code. It is backed by WhereEdvDebugPause.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_DB_CHARGEMENT_FULLJOIN_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "WhereEdvDebugPause", new string [] {
                                    "line", 
                                    "localValues", 
                                    "thisObject"}, new Microsoft.JScript.JSLocalField [] {
                                    new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), 
                                    new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), 
                                    new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), 
                                    new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), 
                                    new Microsoft.JScript.JSLocalField("msg:16", typeof(object).TypeHandle, 4), 
                                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), 
                                    new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                // Late-bound accessor for the Value property of the variable that edvar returns.
                // It is used once, to read the NBINFOCHARGNT count.
                Microsoft.JScript.LateBinding value = new Microsoft.JScript.LateBinding("Value");
                // Late-bound lookup of the JScript array method push, used to fill joinTables.
                Microsoft.JScript.LateBinding push = new Microsoft.JScript.LateBinding("push");
                // Two separate JScript less-than comparers, one for the column loop and one for
                // the join loop. Each compares i with joinTables.length using JScript relational
                // rules.
                Microsoft.JScript.Relational lessThanColumns = new Microsoft.JScript.Relational((int)Microsoft.JScript.JSToken.LessThan);
                Microsoft.JScript.Relational lessThanJoins = new Microsoft.JScript.Relational((int)Microsoft.JScript.JSToken.LessThan);
                // The session is the client's jsObject and arguments are the script data's
                // Arguments. Each is null when its source is null. Where only stores them in frame
                // slots 16 and 17.
                object session = !Microsoft.JScript.Equality.JScriptEquals((object)edvClient, (object)System.DBNull.Value) ? (object)edvClient.jsObject : null;
                object arguments = !Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                // Starts as an empty JScript array, so with a count of 0 both InfoChargnt loops
                // below add nothing to the SQL.
                Microsoft.JScript.ArrayObject joinTables = Microsoft.JScript.Globals.ConstructArrayLiteral(new object[0]);

                // This is the frame pushed above, still the stack top here. Every slot must be
                // filled before the first helper call, because the helpers read slots 0, 2, 3 and
                // 4 from this frame as their parent.
                object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                frame[0] = edvClient;
                frame[1] = edvSender;
                frame[2] = edvJSData;
                // Slot 3 starts null. WhereEcho creates the StringBuilder on its first call and
                // writes it back into this slot.
                frame[3] = echoCode;
                frame[4] = echo;
                frame[5] = edvechocode;
                frame[6] = edvechocodelinked;
                frame[7] = edvcodelinked;
                frame[8] = edvar;
                frame[9] = edvarlinked;
                frame[10] = edvarvalue;
                frame[11] = edvarvalueserialized;
                frame[12] = edvarname;
                frame[13] = edvnew;
                frame[14] = edvcode;
                frame[15] = edvDebugPause;
                frame[16] = session;
                frame[17] = arguments;
                frame[18] = joinTables;
                frame[19] = nbInfoChargnt;
                frame[20] = i;
                frame[21] = returnValue;

                // Calls edvar with only a name. edvSender is therefore null inside WhereEdvar, and
                // the lookup goes through edvServer.edvar with this frame's client and script
                // data.
                object nbInfoChargntVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.GLOBAL.NBINFOCHARGNT"}, false, false, engine);
                // Reads the variable's Value by late binding and coerces it to Int32. For example,
                // a Value of 2 gives nbInfoChargnt = 2.
                value.obj = Microsoft.JScript.Convert.ToObject(nbInfoChargntVariable, engine);
                nbInfoChargnt = (int)Microsoft.JScript.Convert.Coerce2(value.GetNonMissingValue(), System.TypeCode.Int32, false);
                // Keeps frame slot 19 in step with the C# local.
                frame[19] = nbInfoChargnt;

                // Fills joinTables with "InfoChargnt1" through "InfoChargntN". With N = 2 the
                // array is ["InfoChargnt1", "InfoChargnt2"]. If N is 0 or negative, the loop body
                // never runs. The checked increment throws OverflowException instead of wrapping
                // if N equals int.MaxValue.
                for (i = 1; i <= nbInfoChargnt; i = checked(i + 1)) {
                    // Slot 20 mirrors i on every pass and again after each loop ends.
                    frame[20] = i;
                    push.obj = joinTables;
                    Microsoft.JScript.LateBinding.CallValue(joinTables, push.GetNonMissingValue(), new object[] {
                                "InfoChargnt" + i.ToString()}, false, false, engine);
                }
                frame[20] = i;

                // The fixed column list: Chargement columns, the Coopérateur codes and names
                // aliased for Recoltant and Proprietaire, and each lookup table's Désignation or
                // Valeur under a *_Designation alias.
                this.CallEcho(engine, echo, "SELECT C.CodeSite, C.NoChargement, C.DateCh, C.Masse, C.Degré AS Degre, C.NoQuai\r\n, C.Métayage AS Metayage\r\n, R.IdCoopérateur AS CodeRecoltant, R.Nom AS NomRecoltant\r\n, P.IdCoopérateur AS CodeProprietaire, P.Nom AS NomProprietaire\r\n, C.Cuve, Cuve.Désignation AS Cuve_Designation\r\n, C.IdTare, Tare.Valeur AS Tare_Designation\r\n, C.Sélection, Sélection.Désignation AS Sélection_Designation\r\n, C.Cépage, Cépage.Désignation AS Cépage_Designation\r\n, C.Qualité, Qualité.Désignation AS Qualité_Designation\r\n, C.Ramassage, Ramassage.Désignation AS Ramassage_Designation\r\n");

                // Adds one column pair per extra table. For "InfoChargnt1" the emitted text is ",
                // InfoChargnt1, InfoChargnt1.Désignation AS InfoChargnt1_Designation" followed by
                // CRLF.
                for (i = 0; lessThanColumns.EvaluateRelational(i, joinTables.length) < 0; i = checked(i + 1)) {
                    frame[20] = i;
                    this.CallEcho(engine, echo, ", ");
                    this.CallEcho(engine, echo, joinTables[i]);
                    this.CallEcho(engine, echo, ", ");
                    this.CallEcho(engine, echo, joinTables[i]);
                    this.CallEcho(engine, echo, ".Désignation AS ");
                    this.CallEcho(engine, echo, joinTables[i]);
                    this.CallEcho(engine, echo, "_Designation\r\n");
                }
                frame[20] = i;

                // Closes the column list with the LieuDit, Commune and status columns, then starts
                // the FROM clause. The column order here matches the join aliases used below.
                this.CallEcho(engine, echo, ", C.NumVoie\r\n, C.LieuDit, LieuDit.Désignation AS LieuDit_Designation\r\n, Commune.Nom AS Commune_Designation\r\n, C.DateSortie, C.Operateur, C.PeséeAuto AS PeseeAuto, C.AnalyseAuto, C.MétayageAuto AS MetayageAuto, C.SaisieAdmin, C.Synchronisé AS Synchronise\r\nFROM ");
                // Emits one extra opening parenthesis per InfoChargnt table. Each dynamic join
                // below ends with ")", so these parentheses balance them. With 2 tables this emits
                // "((" and the two joins close both.
                this.CallEcho(engine, echo, new string('(', Microsoft.JScript.Convert.ToInt32(joinTables.length)));
                // The fixed join chain opens 11 parentheses and closes one after each of its 11
                // joins: Métayage M, Coopérateur P, Coopérateur R, Cépage, Sélection, Qualité,
                // Ramassage, Tare, Cuve, LieuDit and Commune. M, P and R are inner joins, so a
                // Chargement row needs a matching Métayage and both Coopérateur rows to appear.
                // The lookups are left joins, so a missing lookup row only leaves its
                // *_Designation column null. Cuve matches on both IdCuve and CodeSite.
                this.CallEcho(engine, echo, "(((((((((((Chargement C\r\nINNER JOIN Métayage M ON M.IdMétayage = C.Métayage)\r\nINNER JOIN Coopérateur P ON M.Propriétaire = P.IdCoopérateur )\r\nINNER JOIN Coopérateur R ON M.Récoltant = R.IdCoopérateur )\r\nLEFT JOIN Cépage ON C.Cépage=Cépage.IdCépage)\r\nLEFT JOIN Sélection ON C.Sélection=Sélection.IdSélection)\r\nLEFT JOIN Qualité ON C.Qualité=Qualité.IdQualité)\r\nLEFT JOIN Ramassage ON C.Ramassage=Ramassage.IdRamassage)\r\nLEFT JOIN Tare ON C.IdTare=Tare.IdTare)\r\nLEFT JOIN Cuve ON C.Cuve=Cuve.IdCuve AND C.CodeSite = Cuve.CodeSite)\r\nLEFT JOIN LieuDit ON C.LieuDit=LieuDit.IdLieuDit)\r\nLEFT JOIN Commune ON LieuDit.IdCommune=Commune.IdCommune)\r\n");

                // Adds one left join per extra table. For "InfoChargnt2" the emitted text is "LEFT
                // JOIN InfoChargnt2 ON C.InfoChargnt2=InfoChargnt2.IdInfoChargnt2)" followed by
                // CRLF. The table name, the foreign-key column on C and the key column IdX all
                // come from the same generated name.
                for (i = 0; lessThanJoins.EvaluateRelational(i, joinTables.length) < 0; i = checked(i + 1)) {
                    frame[20] = i;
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
                frame[20] = i;

                // :CODESITE and :NOCHAR are left as named placeholders in the text; nothing in
                // this class supplies their values. The results are sorted by DateCh, newest
                // first.
                this.CallEcho(engine, echo, " WHERE (C.CodeSite = :CODESITE AND C.NoChargement = :NOCHAR)\r\nORDER BY DateCh DESC");

                // The C# local echoCode was never assigned by the echo calls, so the buffer is
                // read back from frame slot 3, where WhereEcho left it. Since at least one echo
                // always runs above, the slot holds a builder here, and the DBNull branch covers
                // only an empty buffer slot.
                echoCode = (System.Text.StringBuilder)frame[3];
                if (!Microsoft.JScript.Equality.JScriptEquals((object)echoCode, (object)System.DBNull.Value)) {
                    // The result is the full SQL text built from all the echoed fragments.
                    returnValue = echoCode.ToString();
                }
                else {
                    returnValue = System.DBNull.Value;
                }
                // Slot 21 mirrors the return value.
                frame[21] = returnValue;
            }
            finally {
                // Pops the frame pushed by PushStackFrameForMethod, on success or failure.
                engine.PopScriptObject();
            }
            return returnValue;
        }
        
        /// <summary>
        /// The flags ask the JScript runtime to pass the this object and the engine first, and mark
        /// echo as nested inside Where. The parent of the stack top is the caller's frame, which
        /// holds the buffer in slot 3.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void WhereEcho(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            // The parent of the current stack top is the frame whose slot 3 holds the shared
            // buffer. For calls made from Where, that is the frame Where pushed.
            Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
            System.Text.StringBuilder _echocode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)parent).localVars[3];
            // Two late-bound ToString accessors: one for the "datetime" case and one for the
            // default case.
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding defaultToString = new Microsoft.JScript.LateBinding("ToString");
            // Turns expr into text according to its JScript typeof. A "string" passes through
            // unchanged. A "boolean" becomes lowercase "true" or "false", unlike .NET's "True" and
            // "False". A "datetime" is late-bound to ToString. "undefined" becomes empty. Any
            // other null becomes empty, and anything else is late-bound to ToString.
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
                case "string":
                    break;
                case "boolean":
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                case "datetime":
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = dateToString.Call(new object[0], false, false, v);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    // DBNull.Value stands for JScript null, so a null expr produces no text
                    // instead of failing on ToString.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, (object)System.DBNull.Value)) {
                        expr = "";
                    }
                    else {
                        defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        expr = defaultToString.Call(new object[0], false, false, v);
                    }
                    break;
            }
            // The buffer is created on the first echo only.
            if (Microsoft.JScript.Equality.JScriptEquals((object)_echocode, (object)System.DBNull.Value)) {
                _echocode = new System.Text.StringBuilder();
            }
            // newLine is false for every call coming through CallEcho, so Where's output uses
            // Append. The AppendLine branch adds the platform line terminator after the text.
            if (newLine) {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                _echocode.Append(expr);
            }
            ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[3] = _echocode;
        }
        
        /// <summary>
        /// Runs edvServer.edvcode on pvar with this frame's client. It uses new script data built
        /// from args when args is not null, and otherwise the caller's edvJSData. The result goes
        /// to echo, so it lands in the shared SQL buffer. The method itself returns null.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string WhereEdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            object[] localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            // The echo function is taken from parent slot 4 and called through late binding.
            // Output therefore goes through WhereEcho's type conversion and buffer logic.
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], v);
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object [] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData))}, 
                    false, false, v);
            return null;
        }
        
        /// <summary>
        /// Echoes the code of a variable whose name is stored in another variable. The value of
        /// pvarlink is turned into a string name, and psubvar is appended when it is set and the
        /// name doesn't already end with it. For example, a link value of "A.B" with psubvar ".C"
        /// gives "A.B.C", while a link value of "A.B.C" stays unchanged. The result of edvcode for
        /// that name is then echoed.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void WhereEdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            object[] localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            object varName;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], v);
            Microsoft.JScript.LateBinding ToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding EndsWith = new Microsoft.JScript.LateBinding("EndsWith");
            ToString.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = ToString.Call(new object[0], false, false, v);
            // psubvar is tested for JScript truthiness, so null and "" both skip the suffix step.
            if ((bool)Microsoft.JScript.Convert.Coerce2((object)psubvar, System.TypeCode.Boolean, true)) {
                EndsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                if (!Microsoft.JScript.Convert.ToBoolean(EndsWith.Call(new object [] {
                                        psubvar}, false, false, v), true)) {
                    // The JScript + operator joins the two strings here.
                    varName = Microsoft.JScript.Plus.DoOp((object)Microsoft.JScript.Convert.ToString(varName, true), (object)psubvar);
                }
            }
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object [] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, 
                    false, false, v);
        }
        
        /// <summary>
        /// Returns the result of edvcode for the name read from pvarlink's value, with psubvar
        /// appended. Unlike WhereEdvEchoCodeLinked, this method never checks EndsWith. A link value
        /// of "A.B.C" with psubvar ".C" gives "A.B.C.C". A null psubvar adds nothing, because
        /// string.Concat treats null as empty.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object WhereEdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            object[] localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            Microsoft.JScript.LateBinding ToString = new Microsoft.JScript.LateBinding("ToString");
            ToString.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            return EDV.EDVServer.edvServer.edvcode((object)string.Concat(Microsoft.JScript.Convert.ToString(ToString.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
        }
        
        /// <summary>
        /// Looks up varName on edvSender through its indexer when a sender is given, and otherwise
        /// through edvServer.edvar with the parent frame's client and script data. Where passes no
        /// sender, so its lookup takes the edvServer path.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable WhereEdvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            object[] localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            // JScriptEquals with null is also true for DBNull.Value and for a missing argument, so
            // any of these sends the lookup to the server.
            if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null)) {
                return edvSender[varName];
            }
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
        }
        
        /// <summary>
        /// Looks up a variable in two steps. The first lookup reads varLinkName, and the string
        /// form of its Value is used as the name for the second lookup. For example, if
        /// varLinkName's Value is "X.Y", the variable named "X.Y" is returned.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable WhereEdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            object[] localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            Microsoft.JScript.LateBinding ToString = new Microsoft.JScript.LateBinding("ToString");
            ToString.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
            return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(ToString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
        }
        
        /// <summary>
        /// Returns only the Value of the named variable, found with the parent frame's client and
        /// script data.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object WhereEdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            object[] localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
        }
        
        /// <summary>
        /// Returns the named variable's ValueSerialized. When that value's runtime type is an
        /// array, it returns DBNull.Value, which is JScript null, instead.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object WhereEdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            object[] localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            object value;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            Microsoft.JScript.LateBinding GetType = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding IsArray = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            // The check goes through late binding: GetType is called on the value, then IsArray is
            // read from the resulting Type and converted to a boolean.
            GetType.obj = Microsoft.JScript.Convert.ToObject(value, v);
            IsArray.obj = Microsoft.JScript.Convert.ToObject(GetType.Call(new object[0], false, false, v), v);
            if (Microsoft.JScript.Convert.ToBoolean(IsArray.GetNonMissingValue(), true)) {
                return System.DBNull.Value;
            }
            return value;
        }
        
        /// <summary>
        /// Returns the Name of the variable found on edvSender's indexer when a sender is given,
        /// and otherwise the Name of the variable found through edvServer.edvar.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string WhereEdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            object[] localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null)) {
                return edvSender[varName].Name;
            }
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
        }
        
        /// <summary>
        /// With no newName, returns Variable.FromModel(source) as it is. With a newName, returns
        /// the client's Clone of that model variable under the new name. Only parent slot 0, the
        /// client, is read.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable WhereEdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0];
            if (newName == null) {
                return EDV.EDVServer.Variable.FromModel(source);
            }
            return edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
        }
        
        /// <summary>
        /// Runs edvServer.edvcode and returns its result. Script data is built from args when args
        /// is not null, and otherwise the parent frame's edvJSData is reused.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object WhereEdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            object[] localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
            return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
        }
        
        /// <summary>
        /// This helper alone has HasStackFrame, so the JScript runtime gives it its own frame. Its
        /// slots 0 to 6 match the local list in its declaration, and the evaluated strings run
        /// against that frame.
        /// </summary>
        [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void WhereEdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
            // EDVDebug.Pause receives the debug id, the line, the current localValues and a this
            // object, and returns either a string to evaluate or null. The debug id is 0 when
            // there is no script data. The this object falls back to @this when thisObject is null
            // or missing. The loop ends on the first null. Each evaluation result, or an error
            // text, becomes localValues for the next Pause call.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)System.DBNull.Value)) ? thisObject : @this)) != null) {
                try {
                    ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
                    object[] localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    localVars[0] = line;
                    localVars[1] = localValues;
                    localVars[2] = thisObject;
                    localVars[3] = toEval;
                    localVars[4] = msg;
                    localVars[5] = returnValue;
                    localVars[6] = edvJSData;
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate((object)toEval, v);
                    // After the evaluation, every local is read back from the frames, so
                    // assignments made by the evaluated code take effect. The result of the
                    // evaluation then replaces localValues.
                    edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
                    object[] localVars1 = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(localVars1[0], System.TypeCode.Int32, false);
                    localValues = localVars1[1];
                    thisObject = localVars1[2];
                    toEval = Microsoft.JScript.Convert.ToString(localVars1[3], true);
                    msg = localVars1[4];
                    returnValue = localVars1[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)localVars1[6];
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    msg = Microsoft.JScript.Try.JScriptExceptionValue((object)exception, v);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
            object[] localVars2 = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
            localVars2[0] = line;
            localVars2[1] = localValues;
            localVars2[2] = thisObject;
            localVars2[3] = toEval;
            localVars2[4] = msg;
            localVars2[5] = returnValue;
            localVars2[6] = edvJSData;
        }
    }
}
