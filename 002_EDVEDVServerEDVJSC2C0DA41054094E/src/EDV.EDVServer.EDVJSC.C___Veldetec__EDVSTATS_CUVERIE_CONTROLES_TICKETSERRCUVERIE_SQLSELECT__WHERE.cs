/*
 * Builds the text of a SQL SELECT that lists loads whose per-tank quantities do not add up to the
 * load mass, and returns that text from Where. Where pushes a script stack frame and fills its 19
 * local slots with the caller's client, sender and data, plus a set of nested script functions. It
 * then calls echo several times. Echo is carried out by ok, which appends each piece to a
 * StringBuilder kept in slot 3 of that frame. Two configuration variables decide whether a
 * code-site clause and a date clause are added. The static methods ol through ox back the other
 * nested helpers and reach shared values by reading and writing Where's frame slots by index.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using EDV.EDVServer;
    using System.Diagnostics;
    using System.Text;
    using Microsoft.JScript;
    using EDV.EDVInterfaces;
    using EDV.EDVServer.EDVJSC;
    using Convert = Microsoft.JScript.Convert;
    using StackFrame = Microsoft.JScript.StackFrame;
    
    
    /// <summary>
    /// Attaches itself to the parent of the variable it is built for, then produces the SQL text
    /// each time Where runs.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__EDVSTATS_CUVERIE_CONTROLES_TICKETSERRCUVERIE_SQLSELECT__WHERE : JSCVariable
    {
        /// <summary>
        /// Script text whose echo calls and conditions Where carries out step by step, set once by
        /// the static constructor.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016677506E+21;
        
        public static int _edvjsc_line;
        
        static __VELDETEC__EDVSTATS_CUVERIE_CONTROLES_TICKETSERRCUVERIE_SQLSELECT__WHERE()
        {
            // The stored text lays out the same pieces and the same two conditions that Where
            // performs, so it is a readable form of that logic.
            _edvjsc_source = "echo(\"SELECT C.CodeSite, C.NoChargement, C.DateCh, A.IdSélection AS AId, A.Désignation AS ANom, Masse AS Poids, CC.Quantite AS PoidsCharCC, C.Cuve, CC.IdCuve\\r\\n, COUNT(CC2.IdCuve) AS NbCC, SUM(CC2.Quantite) AS PoidsCC, /*TODO Access FIRST*/ MIN(CC2.IdCuve) AS FirstIdCuveCC\\r\\nFROM ((Chargement C\\r\\nINNER JOIN Sélection A ON C.Sélection = A.IdSélection)\\r\\nLEFT JOIN CuvesChargnts CC ON C.CodeSite = CC.CodeSite AND C.NoChargement = CC.NoChargement AND C.Cuve = CC.IdCuve)\\r\\nLEFT JOIN CuvesChargnts CC2 ON C.CodeSite = CC2.CodeSite AND C.NoChargement = CC2.NoChargement\\r\\nWHERE NOT C.CodeSite LIKE 'P%'\\r\\n\");\r\nif(edvar(\".{VELDETEC}.EDVSTATS.CUVERIE.CONTROLES.TICKETSERRCUVERIE.SQLSELECT.CODESITE\").Value != null && edvar(\".{VELDETEC}.EDVSTATS.CUVERIE.CONTROLES.TICKETSERRCUVERIE.SQLSELECT.CODESITE\").Value) {\r\necho(\"AND C.CodeSite = :CODESITE\");\r\n}\r\necho(\"\\r\\n\");\r\nif(!edvar(\".{VELDETEC}.EDVSTATS.CUVERIE.CONTROLES.TICKETSERRCUVERIE.SQLSELECT.NODATEFILTER\").Value) {\r\necho(\"AND DATE(DateCh) = DATE(:DATECH)\");\r\n}\r\necho(\"\\r\\nGROUP BY C.CodeSite, C.NoChargement, C.DateCh, A.IdSélection, A.Désignation, Masse, CC.Quantite, C.Cuve, CC.IdCuve\\r\\nHAVING ABS(SUM(CC2.Quantite) - C.Masse) > 1 OR COUNT(CC.IdCuve) = 0\\r\\nORDER BY C.CodeSite, C.NoChargement\");";
            _edvjsc_line = 2336;
        }
        
        private void InitializeFields()
        {
        }
        
        /// <summary>
        /// Takes the variable this script belongs to and the client; only the variable's parent is
        /// used here.
        /// </summary>
        public __VELDETEC__EDVSTATS_CUVERIE_CONTROLES_TICKETSERRCUVERIE_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
        {
            this.InitializeFields();
            IVariable parent = v.Parent;
            // The object served is the parent of the given variable, not the variable itself; me
            // is set before the null check, so it holds the parent even when the link back is
            // skipped.
            base.me = ((EDV.EDVServer.Variable)(parent));
            // When the parent compares equal to script null there is nothing to attach to, and
            // returning here keeps the next statement from dereferencing it.
            if (Equality.JScriptEquals(parent, DBNull.Value))
            {
                return;
            }
            // Links the parent variable back to this object through its jscObject member.
            base.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }
        
        /// <summary>
        /// Describes one local of a script frame. The slot number is that local's index in the
        /// frame's localVars array, so the slots listed in Where must match the order of the array
        /// copied into the frame and the indices the nested methods read: 0 for the client, 2 for
        /// the data, 3 for the buffer and 4 for echo.
        /// </summary>
        private static JSLocalField Field(string name, Type type, int slot)
        {
            return new JSLocalField(name, type.TypeHandle, slot);
        }
        
        /// <summary>
        /// Ties a script-visible function name to a static method of this type by method name, for
        /// example "echo" to ok and "edvar" to op. The parameters and fields describe that
        /// function's own frame, and text is its script source.
        /// </summary>
        private static ScriptFunction DeclareFunction(Microsoft.JScript.Vsa.VsaEngine engine, string name, string methodName, string[] parameters, JSLocalField[] fields, bool mustSaveStackLocals, string text)
        {
            return FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CONTROLES_TICKETSERRCUVERIE_SQLSELECT__WHERE).TypeHandle, name, methodName, parameters, fields, mustSaveStackLocals, false, text, null, engine);
        }
        
        /// <summary>
        /// Invokes a script function late-bound, using as this the default this object of the scope
        /// on top of the engine stack, which while Where runs is the frame Where pushed.
        /// </summary>
        private static object CallFunction(Microsoft.JScript.Vsa.VsaEngine engine, object function, params object[] args)
        {
            return LateBinding.CallValue(((IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), function, args, false, false, engine);
        }
        
        /// <summary>
        /// Reads the property named Value at run time, so the caller needs no static type for
        /// whatever object edvar returns.
        /// </summary>
        private static object GetValue(Microsoft.JScript.Vsa.VsaEngine engine, object target)
        {
            LateBinding val = new LateBinding("Value");
            val.obj = Convert.ToObject(target, engine);
            return val.GetNonMissingValue();
        }
        
        /// <summary>
        /// Returns the generated SQL as a string, or DBNull.Value when slot 3 holds no builder
        /// after the echo calls.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
        public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
            // Result of the method; it is also stored in frame slot 18 before returning.
            System.Object k1 = null;
            Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)(this)).GetEngine();
            // Pushes a frame whose 19 locals are the three parameters, the echo buffer, the twelve
            // helper functions, session, arguments and the return value. The nested methods find
            // this frame as the parent of their own scope, so it must stay on the stack until the
            // finally block pops it.
            StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
                    Field("edvClient", typeof(EDV.EDVServer.Client), 0),
                    Field("edvSender", typeof(EDV.EDVServer.Variable), 1),
                    Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 2),
                    Field("_echocode", typeof(System.Text.StringBuilder), 3),
                    Field("echo", typeof(ScriptFunction), 4),
                    Field("edvechocode", typeof(ScriptFunction), 5),
                    Field("edvechocodelinked", typeof(ScriptFunction), 6),
                    Field("edvcodelinked", typeof(ScriptFunction), 7),
                    Field("edvar", typeof(ScriptFunction), 8),
                    Field("edvarlinked", typeof(ScriptFunction), 9),
                    Field("edvarvalue", typeof(ScriptFunction), 10),
                    Field("edvarvalueserialized", typeof(ScriptFunction), 11),
                    Field("edvarname", typeof(ScriptFunction), 12),
                    Field("edvnew", typeof(ScriptFunction), 13),
                    Field("edvcode", typeof(ScriptFunction), 14),
                    Field("edvDebugPause", typeof(ScriptFunction), 15),
                    Field("session", typeof(System.Object), 16),
                    Field("arguments", typeof(System.Object), 17),
                    Field("return value", typeof(System.Object), 18)},
                engine);
            try
            {
                StringBuilder _echocode;
                // Echo is backed by ok; its own field list also places _echocode at slot 3, the
                // index the buffer has in Where's frame.
                ScriptFunction echo = DeclareFunction(engine, "echo", "ok", new string[] {"expr", "newLine"}, new JSLocalField[] {
                        Field("expr", typeof(object), 0),
                        Field("newLine", typeof(bool), 1),
                        Field("return value", typeof(object), 2),
                        Field("_echocode", typeof(System.Text.StringBuilder), 3)},
                    false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}");
                // Edvechocode, backed by ol, runs another variable's code and echoes the result
                // into the same buffer.
                ScriptFunction edvechocode = DeclareFunction(engine, "edvechocode", "ol", new string[] {"pvar", "args"}, new JSLocalField[] {
                        Field("pvar", typeof(object), 0),
                        Field("args", typeof(object), 1),
                        Field("return value", typeof(string), 2),
                        Field("echo", typeof(ScriptFunction), 3),
                        Field("edvClient", typeof(EDV.EDVServer.Client), 4),
                        Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 5)},
                    false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}");
                // Edvechocodelinked, backed by om, takes a variable name from a link variable's
                // value before running and echoing that variable's code.
                ScriptFunction edvechocodelinked = DeclareFunction(engine, "edvechocodelinked", "om", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {
                        Field("pvarlink", typeof(string), 0),
                        Field("psubvar", typeof(string), 1),
                        Field("varName", typeof(object), 2),
                        Field("edvClient", typeof(EDV.EDVServer.Client), 3),
                        Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4),
                        Field("echo", typeof(ScriptFunction), 5)},
                    false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}");
                // Edvcodelinked, backed by oo, builds the name the same way but returns the code
                // result instead of echoing it.
                ScriptFunction edvcodelinked = DeclareFunction(engine, "edvcodelinked", "oo", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {
                        Field("pvarlink", typeof(string), 0),
                        Field("psubvar", typeof(string), 1),
                        Field("return value", typeof(object), 2),
                        Field("edvClient", typeof(EDV.EDVServer.Client), 3),
                        Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)},
                    false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}");
                // Edvar, backed by op, looks a variable up either under a given sender or through
                // the server.
                ScriptFunction edvar = DeclareFunction(engine, "edvar", "op", new string[] {"varName", "edvSender"}, new JSLocalField[] {
                        Field("varName", typeof(string), 0),
                        Field("edvSender", typeof(EDV.EDVServer.Variable), 1),
                        Field("return value", typeof(EDV.EDVInterfaces.IVariable), 2),
                        Field("edvClient", typeof(EDV.EDVServer.Client), 3),
                        Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)},
                    false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}");
                // Edvarlinked, backed by oq, follows a link variable to the variable it names.
                ScriptFunction edvarlinked = DeclareFunction(engine, "edvarlinked", "oq", new string[] {"varLinkName"}, new JSLocalField[] {
                        Field("varLinkName", typeof(string), 0),
                        Field("return value", typeof(EDV.EDVInterfaces.IVariable), 1),
                        Field("edvClient", typeof(EDV.EDVServer.Client), 2),
                        Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 3)},
                    false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}");
                // Edvarvalue, backed by os, returns only the Value of the named variable.
                ScriptFunction edvarvalue = DeclareFunction(engine, "edvarvalue", "os", new string[] {"varName"}, new JSLocalField[] {
                        Field("varName", typeof(string), 0),
                        Field("return value", typeof(object), 1),
                        Field("edvClient", typeof(EDV.EDVServer.Client), 2),
                        Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 3)},
                    false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}");
                // Edvarvalueserialized, backed by ot, returns the serialized value, or null when
                // that value is an array.
                ScriptFunction edvarvalueserialized = DeclareFunction(engine, "edvarvalueserialized", "ot", new string[] {"varName"}, new JSLocalField[] {
                        Field("varName", typeof(string), 0),
                        Field("value", typeof(object), 1),
                        Field("return value", typeof(object), 2),
                        Field("edvClient", typeof(EDV.EDVServer.Client), 3),
                        Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)},
                    false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}");
                // Edvarname, backed by ou, returns the Name of the variable found.
                ScriptFunction edvarname = DeclareFunction(engine, "edvarname", "ou", new string[] {"varName", "edvSender"}, new JSLocalField[] {
                        Field("varName", typeof(string), 0),
                        Field("edvSender", typeof(EDV.EDVServer.Variable), 1),
                        Field("return value", typeof(string), 2),
                        Field("edvClient", typeof(EDV.EDVServer.Client), 3),
                        Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)},
                    false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}");
                // Edvnew, backed by ov, makes a variable from a model, optionally cloned under a
                // new name.
                ScriptFunction edvnew = DeclareFunction(engine, "edvnew", "ov", new string[] {"source", "newName"}, new JSLocalField[] {
                        Field("source", typeof(object), 0),
                        Field("newName", typeof(string), 1),
                        Field("return value", typeof(EDV.EDVInterfaces.IVariable), 2),
                        Field("edvClient", typeof(EDV.EDVServer.Client), 3)},
                    false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}");
                // Edvcode, backed by ow, returns the result of running a variable's code.
                ScriptFunction edvcode = DeclareFunction(engine, "edvcode", "ow", new string[] {"pvar", "args"}, new JSLocalField[] {
                        Field("pvar", typeof(object), 0),
                        Field("args", typeof(object), 1),
                        Field("return value", typeof(object), 2),
                        Field("edvClient", typeof(EDV.EDVServer.Client), 3),
                        Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)},
                    false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}");
                // Edvar DebugPause is the only helper declared with mustSaveStackLocals set to
                // true; ox, which backs it, copies its locals into its own frame before each
                // evaluation and reads them back afterwards.
                ScriptFunction edvDebugPause = DeclareFunction(engine, "edvDebugPause", "ox", new string[] {"line", "localValues", "thisObject"}, new JSLocalField[] {
                        Field("line", typeof(int), 0),
                        Field("localValues", typeof(object), 1),
                        Field("thisObject", typeof(object), 2),
                        Field("toEval", typeof(string), 3),
                        Field("msg:31", typeof(object), 4),
                        Field("return value", typeof(object), 5),
                        Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 6)},
                    true, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}");
                object session;
                object arguments;
                // This local stays null; the buffer lives in frame slot 3, where ok creates and
                // updates it.
                _echocode = null;
                // Session is the client's script object, or null when there is no client.
                session = ((edvClient != null) ? ((object)(edvClient.jsObject)) : null);
                // Arguments come from the caller's data, or stay null without data.
                arguments = ((edvJSData != null) ? ((object)(edvJSData.Arguments)) : null);
                // Locals of the frame just pushed; after the copy below, the nested methods read
                // the client, data, buffer and echo from this array.
                System.Object[] localVars = ((StackFrame)(engine.ScriptObjectStackTop())).localVars;
                // Copies every local into the frame in slot order, which must match the Field list
                // of the push. This has to happen before the first echo call, because ok reads the
                // buffer from slot 3 and the other helpers read slots 0, 2 and 4.
                new System.Object[] {
                        ((System.Object)(edvClient)),
                        ((System.Object)(edvSender)),
                        ((System.Object)(edvJSData)),
                        ((System.Object)(_echocode)),
                        ((System.Object)(echo)),
                        ((System.Object)(edvechocode)),
                        ((System.Object)(edvechocodelinked)),
                        ((System.Object)(edvcodelinked)),
                        ((System.Object)(edvar)),
                        ((System.Object)(edvarlinked)),
                        ((System.Object)(edvarvalue)),
                        ((System.Object)(edvarvalueserialized)),
                        ((System.Object)(edvarname)),
                        ((System.Object)(edvnew)),
                        ((System.Object)(edvcode)),
                        ((System.Object)(edvDebugPause)),
                        ((System.Object)(session)),
                        ((System.Object)(arguments)),
                        ((System.Object)(k1))}.CopyTo(localVars, 0);
                // First piece: columns, joins and the site filter. CC joins only the tank row that
                // matches the load's own tank C.Cuve, while CC2 joins every tank row of the load,
                // so NbCC and PoidsCC count and sum all tanks of the load. NOT LIKE 'P%' drops
                // sites whose code starts with P. The text ends with a line break, so an optional
                // clause starts on a new line.
                CallFunction(engine, echo, "SELECT C.CodeSite, C.NoChargement, C.DateCh, A.IdSélection AS AId, A.Désignation AS ANom, Masse AS Poids, CC.Quantite AS PoidsCharCC, C.Cuve, CC.IdCuve\r\n, COUNT(CC2.IdCuve) AS NbCC, SUM(CC2.Quantite) AS PoidsCC, /*TODO Access FIRST*/ MIN(CC2.IdCuve) AS FirstIdCuveCC\r\nFROM ((Chargement C\r\nINNER JOIN Sélection A ON C.Sélection = A.IdSélection)\r\nLEFT JOIN CuvesChargnts CC ON C.CodeSite = CC.CodeSite AND C.NoChargement = CC.NoChargement AND C.Cuve = CC.IdCuve)\r\nLEFT JOIN CuvesChargnts CC2 ON C.CodeSite = CC2.CodeSite AND C.NoChargement = CC2.NoChargement\r\nWHERE NOT C.CodeSite LIKE \'P%\'\r\n");
                // Adds the code-site clause only when the CODESITE variable's value is not script
                // null; the null test comes first, so the truthiness test below only sees an
                // actual value.
                if (false == Equality.JScriptEquals(GetValue(engine, CallFunction(engine, edvar, ".{VELDETEC}.EDVSTATS.CUVERIE.CONTROLES.TICKETSERRCUVERIE.SQLSELECT.CODESITE")), DBNull.Value))
                {
                    // Script truthiness decides: a value such as "S1" adds the clause, while false
                    // or 0 leaves it out, and the query then covers every site not starting with
                    // P.
                    if (false != Convert.ToBoolean(GetValue(engine, CallFunction(engine, edvar, ".{VELDETEC}.EDVSTATS.CUVERIE.CONTROLES.TICKETSERRCUVERIE.SQLSELECT.CODESITE")), true))
                    {
                        // The :CODESITE placeholder is left for the caller to bind.
                        CallFunction(engine, echo, "AND C.CodeSite = :CODESITE");
                    }
                }
                // Always closes the code-site line, so when the clause is omitted the output has
                // an empty line in its place.
                CallFunction(engine, echo, "\r\n");
                // The date clause is added unless NODATEFILTER is truthy; a null or false value
                // keeps the filter, so date filtering is the default.
                if (false == Convert.ToBoolean(GetValue(engine, CallFunction(engine, edvar, ".{VELDETEC}.EDVSTATS.CUVERIE.CONTROLES.TICKETSERRCUVERIE.SQLSELECT.NODATEFILTER")), true))
                {
                    // Compares only the date part of DateCh with :DATECH, so every load from that
                    // day matches whatever its time.
                    CallFunction(engine, echo, "AND DATE(DateCh) = DATE(:DATECH)");
                }
                // Groups per load and tank row. It keeps loads where the total of all tank
                // quantities differs from the mass by more than 1, or where no tank row matches
                // the load's own tank. For a mass of 1000, tanks of 600 and 399 differ by 1 and
                // the load is left out, while 600 and 398 differ by 2 and it is listed. A load
                // with no tank rows has a null sum, but COUNT(CC.IdCuve) is 0, so it is still
                // listed.
                CallFunction(engine, echo, "\r\nGROUP BY C.CodeSite, C.NoChargement, C.DateCh, A.IdSélection, A.Désignation, Masse, CC.Quantite, C.Cuve, CC.IdCuve\r\nHAVING ABS(SUM(CC2.Quantite) - C.Masse) > 1 OR COUNT(CC.IdCuve) = 0\r\nORDER BY C.CodeSite, C.NoChargement");
                // Reads the buffer back from the frame, because ok keeps it in slot 3 and the
                // local _echocode only ever held null.
                _echocode = ((StringBuilder)(localVars[3]));
                // Ok creates the buffer on its first call, so the buffer is present once any piece
                // has been echoed.
                if (_echocode != null)
                {
                    k1 = _echocode.ToString();
                }
                else
                {
                    k1 = DBNull.Value;
                }
                // Slot 18 is the frame's return value.
                localVars[18] = k1;
            }
            finally
            {
                // Pops the frame pushed at the start even when a helper throws, so the engine
                // stack is left as it was found.
                engine.PopScriptObject();
            }
            return k1;
        }
        
        /// <summary>
        /// Backs echo. It turns expr into text according to its script type and appends it to the
        /// buffer in slot 3 of Where's frame, creating the buffer on first use. Booleans become
        /// "true" or "false", undefined and script null become nothing, and other values use their
        /// ToString, so echo(5) appends "5". Where passes only the text, which already carries its
        /// own \r\n breaks.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.HasThisObject)]
        public static void ok(object _this, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine)
        {
            // Where's frame is the parent of the current scope; the buffer is taken from its slot
            // 3.
            ScriptObject unnamed = engine.ScriptObjectStackTop().GetParent();
            StringBuilder _echocode = ((StringBuilder)(((StackFrame)(unnamed)).localVars[3]));
            unnamed.GetParent();
            switch (Typeof.JScriptTypeof(expr))
            {
                case "string":
                    break;
                // The conversion to Boolean is needed because the value may be a boxed or script
                // Boolean object rather than a plain bool.
                case "boolean":
                    expr = ((false != Convert.ToBoolean(expr, true)) ?
                            "true" :
                            "false");
                    break;
                case "datetime":
                    LateBinding val = new LateBinding("ToString");
                    val.obj = Convert.ToObject(expr, engine);
                    expr = val.Call(new object[0], false, false, engine);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    // Script null compares equal here and is written as nothing rather than as the
                    // text of the null value.
                    if (Equality.JScriptEquals(expr, DBNull.Value))
                    {
                        expr = "";
                    }
                    else
                    {
                        LateBinding val0 = new LateBinding("ToString");
                        val0.obj = Convert.ToObject(expr, engine);
                        expr = val0.Call(new object[0], false, false, engine);
                    }
                    break;
            }
            // The first echo finds slot 3 empty and starts the buffer.
            if (_echocode == null)
            {
                _echocode = new StringBuilder();
            }
            // With newLine the value is converted to a string and followed by a line break;
            // otherwise Append receives the object itself.
            if (newLine)
            {
                _echocode.AppendLine(Convert.ToString(expr, true));
            }
            else
            {
                _echocode.Append(expr);
            }
            // Stores the buffer back in slot 3. This is how a newly created buffer reaches Where
            // and every later echo call.
            ScriptObject unnamed0 = engine.ScriptObjectStackTop().GetParent();
            ((StackFrame)(unnamed0)).localVars[3] = _echocode;
            unnamed0.GetParent();
        }
        
        /// <summary>
        /// Backs edvechocode. It runs the code of pvar through edvServer.edvcode and echoes the
        /// result into the shared buffer. When args is given, a new EDVJSData is built from it;
        /// otherwise the caller's data is passed on. Output goes only through the buffer.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.HasThisObject)]
        public static string ol(object _this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
        {
            ScriptObject unnamed = engine.ScriptObjectStackTop().GetParent();
            System.Object[] unnamed0 = ((StackFrame)(unnamed)).localVars;
            string returnValue = default(string);
            ScriptFunction echo;
            // Client, data and echo are read from slots 0, 2 and 4 of Where's frame.
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(unnamed0[0]));
            EDVJSData edvJSData = ((EDVJSData)(unnamed0[2]));
            echo = ((ScriptFunction)(Microsoft.JScript.Convert.ToObject2(unnamed0[4], engine)));
            unnamed.GetParent();
            ScriptObject unnamed1 = engine.ScriptObjectStackTop().GetParent();
            System.Object[] unnamed2 = ((StackFrame)(unnamed1)).localVars;
            // The captured values are written back before the call and again after it, so the
            // enclosing frame's slots and this method's copies stay in step while echo runs.
            unnamed2[0] = edvClient;
            unnamed2[2] = edvJSData;
            unnamed2[4] = echo;
            unnamed1.GetParent();
            CallFunction(engine, echo, edvServer.edvcode(pvar, edvClient, ((args != null) ?
                                new EDVJSData(args) :
                                edvJSData)));
            // Re-reads the slots after echo, which may have changed the frame, then stores them
            // once more.
            ScriptObject unnamed3 = engine.ScriptObjectStackTop().GetParent();
            System.Object[] unnamed4 = ((StackFrame)(unnamed3)).localVars;
            edvClient = ((EDV.EDVServer.Client)(unnamed4[0]));
            edvJSData = ((EDVJSData)(unnamed4[2]));
            echo = ((ScriptFunction)(Microsoft.JScript.Convert.ToObject2(unnamed4[4], engine)));
            unnamed3.GetParent();
            ScriptObject unnamed5 = engine.ScriptObjectStackTop().GetParent();
            System.Object[] unnamed6 = ((StackFrame)(unnamed5)).localVars;
            unnamed6[0] = edvClient;
            unnamed6[2] = edvJSData;
            unnamed6[4] = echo;
            unnamed5.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Backs edvechocodelinked. It reads the value of the link variable pvarlink as a variable
        /// name and appends psubvar when psubvar is truthy and the name does not already end with
        /// it. It then echoes the code of that variable. For a name ".A.B" and psubvar ".C", the
        /// code of ".A.B.C" runs; a name already ending in ".C" is used as is.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.HasThisObject)]
        public static void om(object _this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
        {
            ScriptObject unnamed = engine.ScriptObjectStackTop().GetParent();
            System.Object[] unnamed0 = ((StackFrame)(unnamed)).localVars;
            object varName;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(unnamed0[0]));
            EDVJSData edvJSData = ((EDVJSData)(unnamed0[2]));
            ScriptFunction echo = ((ScriptFunction)(Microsoft.JScript.Convert.ToObject2(unnamed0[4], engine)));
            unnamed.GetParent();
            LateBinding val = new LateBinding("ToString");
            val.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            varName = ((System.Object)(val.Call(new object[0], false, false, engine)));
            // A null psubvar converts to false and skips the suffix step.
            if (((bool)(Convert.Coerce2(psubvar, TypeCode.Boolean, true))))
            {
                LateBinding val0 = new LateBinding("EndsWith");
                val0.obj = Convert.ToObject(varName, engine);
                if (false == Convert.ToBoolean(val0.Call(new object[] {psubvar}, false, false, engine), true))
                {
                    varName = ((object)(Plus.DoOp(((System.String)(Convert.ToString(varName, true))), psubvar)));
                }
            }
            // The slots are written back before echo runs, so echo sees the same client, data and
            // echo function.
            ScriptObject unnamed1 = engine.ScriptObjectStackTop().GetParent();
            System.Object[] unnamed2 = ((StackFrame)(unnamed1)).localVars;
            unnamed2[0] = edvClient;
            unnamed2[2] = edvJSData;
            unnamed2[4] = echo;
            unnamed1.GetParent();
            CallFunction(engine, echo, edvServer.edvcode(varName, edvClient, edvJSData));
            ScriptObject unnamed3 = engine.ScriptObjectStackTop().GetParent();
            System.Object[] unnamed4 = ((StackFrame)(unnamed3)).localVars;
            edvClient = ((EDV.EDVServer.Client)(unnamed4[0]));
            edvJSData = ((EDVJSData)(unnamed4[2]));
            echo = ((ScriptFunction)(Microsoft.JScript.Convert.ToObject2(unnamed4[4], engine)));
            unnamed3.GetParent();
            ScriptObject unnamed5 = engine.ScriptObjectStackTop().GetParent();
            System.Object[] unnamed6 = ((StackFrame)(unnamed5)).localVars;
            unnamed6[0] = edvClient;
            unnamed6[2] = edvJSData;
            unnamed6[4] = echo;
            unnamed5.GetParent();
        }
        
        /// <summary>
        /// Backs edvcodelinked. Like om, it takes the variable name from the value of pvarlink, but
        /// it always concatenates psubvar and returns the code result instead of echoing it.
        /// String.Concat treats a null psubvar as empty, so the name is then used unchanged.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.HasThisObject)]
        public static object oo(object _this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
        {
            ScriptObject unnamed = engine.ScriptObjectStackTop().GetParent();
            System.Object[] unnamed0 = ((StackFrame)(unnamed)).localVars;
            object k1;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(unnamed0[0]));
            EDVJSData edvJSData = ((EDVJSData)(unnamed0[2]));
            unnamed.GetParent();
            LateBinding val = new LateBinding("ToString");
            val.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            k1 = edvServer.edvcode(((object)(string.Concat(Convert.ToString(val.Call(new object[0], false, false, engine), true), psubvar))), edvClient, edvJSData);
            ScriptObject unnamed1 = engine.ScriptObjectStackTop().GetParent();
            System.Object[] unnamed2 = ((StackFrame)(unnamed1)).localVars;
            unnamed2[0] = edvClient;
            unnamed2[2] = edvJSData;
            unnamed1.GetParent();
            return k1;
        }
        
        /// <summary>
        /// Backs edvar. With a sender, the name is looked up through the sender's indexer;
        /// otherwise it goes through edvServer.edvar with the client and data from Where's frame.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.HasThisObject)]
        public static IVariable op(object _this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            ScriptObject unnamed = engine.ScriptObjectStackTop().GetParent();
            System.Object[] unnamed0 = ((StackFrame)(unnamed)).localVars;
            IVariable k1;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(unnamed0[0]));
            EDVJSData edvJSData = ((EDVJSData)(unnamed0[2]));
            unnamed.GetParent();
            if (edvSender != null)
                k1 = ((IVariable)(edvSender[varName]));
            else
                k1 = ((IVariable)(edvServer.edvar(varName, edvClient, edvJSData)));
            // Writes the client and data back to slots 0 and 2 so Where's frame keeps the values
            // this call used.
            ScriptObject unnamed1 = engine.ScriptObjectStackTop().GetParent();
            System.Object[] unnamed2 = ((StackFrame)(unnamed1)).localVars;
            unnamed2[0] = edvClient;
            unnamed2[2] = edvJSData;
            unnamed1.GetParent();
            return k1;
        }
        
        /// <summary>
        /// Backs edvarlinked with two lookups: the first reads the value of varLinkName, and its
        /// string form names the variable returned by the second. If ".L" holds ".X.Y", the result
        /// is the variable ".X.Y".
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.HasThisObject)]
        public static IVariable oq(object _this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
        {
            ScriptObject unnamed = engine.ScriptObjectStackTop().GetParent();
            System.Object[] unnamed0 = ((StackFrame)(unnamed)).localVars;
            IVariable k1;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(unnamed0[0]));
            EDVJSData edvJSData = ((EDVJSData)(unnamed0[2]));
            unnamed.GetParent();
            LateBinding val = new LateBinding("ToString");
            val.obj = Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            k1 = edvServer.edvar(((System.String)(Convert.ToString(val.Call(new object[0], false, false, engine), true))), edvClient, edvJSData);
            ScriptObject unnamed1 = engine.ScriptObjectStackTop().GetParent();
            System.Object[] unnamed2 = ((StackFrame)(unnamed1)).localVars;
            unnamed2[0] = edvClient;
            unnamed2[2] = edvJSData;
            unnamed1.GetParent();
            return k1;
        }
        
        /// <summary>
        /// Backs edvarvalue by returning the Value of the named variable without conversion.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.HasThisObject)]
        public static object os(object _this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
        {
            ScriptObject unnamed = engine.ScriptObjectStackTop().GetParent();
            System.Object[] unnamed0 = ((StackFrame)(unnamed)).localVars;
            object k1;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(unnamed0[0]));
            EDVJSData edvJSData = ((EDVJSData)(unnamed0[2]));
            unnamed.GetParent();
            k1 = edvServer.edvar(varName, edvClient, edvJSData).Value;
            ScriptObject unnamed1 = engine.ScriptObjectStackTop().GetParent();
            System.Object[] unnamed2 = ((StackFrame)(unnamed1)).localVars;
            unnamed2[0] = edvClient;
            unnamed2[2] = edvJSData;
            unnamed1.GetParent();
            return k1;
        }
        
        /// <summary>
        /// Backs edvarvalueserialized. It returns the variable's ValueSerialized unless that
        /// value's runtime type is an array, in which case script null (DBNull.Value) is returned.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.HasThisObject)]
        public static object ot(object _this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
        {
            ScriptObject unnamed = engine.ScriptObjectStackTop().GetParent();
            System.Object[] unnamed0 = ((StackFrame)(unnamed)).localVars;
            object value;
            object k1;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(unnamed0[0]));
            EDVJSData edvJSData = ((EDVJSData)(unnamed0[2]));
            unnamed.GetParent();
            LateBinding val = new LateBinding("GetType");
            LateBinding val0 = new LateBinding("IsArray");
            value = ((System.Object)(edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized));
            // Val1 and val2 are the same LateBinding as val0, so setting val2.obj to the value's
            // Type makes val1 read IsArray from that Type.
            LateBinding val1 = val0;
            LateBinding val2 = val0;
            val.obj = Convert.ToObject(value, engine);
            val2.obj = Convert.ToObject(val.Call(new object[0], false, false, engine), engine);
            if (false != Convert.ToBoolean(val1.GetNonMissingValue(), true))
            {
                k1 = DBNull.Value;
            }
            else
            {
                k1 = value;
            }
            ScriptObject unnamed1 = engine.ScriptObjectStackTop().GetParent();
            System.Object[] unnamed2 = ((StackFrame)(unnamed1)).localVars;
            unnamed2[0] = edvClient;
            unnamed2[2] = edvJSData;
            unnamed1.GetParent();
            return k1;
        }
        
        /// <summary>
        /// Backs edvarname. It returns the Name of the variable found through the sender's indexer
        /// or, without a sender, through the server.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.HasThisObject)]
        public static string ou(object _this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
        {
            ScriptObject unnamed = engine.ScriptObjectStackTop().GetParent();
            System.Object[] unnamed0 = ((StackFrame)(unnamed)).localVars;
            string k1;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(unnamed0[0]));
            EDVJSData edvJSData = ((EDVJSData)(unnamed0[2]));
            unnamed.GetParent();
            if (edvSender != null)
                k1 = ((string)(edvSender[varName].Name));
            else
                k1 = ((string)(edvServer.edvar(varName, edvClient, edvJSData).Name));
            ScriptObject unnamed1 = engine.ScriptObjectStackTop().GetParent();
            System.Object[] unnamed2 = ((StackFrame)(unnamed1)).localVars;
            unnamed2[0] = edvClient;
            unnamed2[2] = edvJSData;
            unnamed1.GetParent();
            return k1;
        }
        
        /// <summary>
        /// Backs edvnew. It builds a variable from source with Variable.FromModel; when newName is
        /// given, the result is passed to the client's Clone under that name instead. Only the
        /// client in slot 0 is read and written back.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.HasThisObject)]
        public static IVariable ov(object _this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
        {
            ScriptObject unnamed = engine.ScriptObjectStackTop().GetParent();
            IVariable k1;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((StackFrame)(unnamed)).localVars[0]));
            unnamed.GetParent();
            if (newName == null)
            {
                k1 = ((IVariable)(EDV.EDVServer.Variable.FromModel(source)));
            }
            else
            {
                k1 = ((IVariable)(edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName)));
            }
            ScriptObject unnamed0 = engine.ScriptObjectStackTop().GetParent();
            ((StackFrame)(unnamed0)).localVars[0] = edvClient;
            unnamed0.GetParent();
            return k1;
        }
        
        /// <summary>
        /// Backs edvcode. It returns the result of edvServer.edvcode for pvar, with an EDVJSData
        /// made from args when args is given and the caller's data otherwise.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.HasThisObject)]
        public static object ow(object _this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
        {
            ScriptObject unnamed = engine.ScriptObjectStackTop().GetParent();
            System.Object[] unnamed0 = ((StackFrame)(unnamed)).localVars;
            object k1;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(unnamed0[0]));
            EDVJSData edvJSData = ((EDVJSData)(unnamed0[2]));
            unnamed.GetParent();
            k1 = edvServer.edvcode(pvar, edvClient, ((args != null) ?
                        new EDVJSData(args) :
                        edvJSData));
            ScriptObject unnamed1 = engine.ScriptObjectStackTop().GetParent();
            System.Object[] unnamed2 = ((StackFrame)(unnamed1)).localVars;
            unnamed2[0] = edvClient;
            unnamed2[2] = edvJSData;
            unnamed1.GetParent();
            return k1;
        }
        
        /// <summary>
        /// Backs edvDebugPause. It hands the line, the current local values and an object to
        /// EDVDebug.Pause and evaluates each text that Pause returns, until Pause returns null. The
        /// result of each evaluation, or "Error : " followed by the exception value, becomes the
        /// localValues of the next Pause call, so the debugger sees the outcome of what it sent.
        /// </summary>
        [JSFunction(JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.HasThisObject)]
        public static void ox(object _this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
        {
            object msg = null;
            object returnValue = null;
            ScriptObject unnamed = engine.ScriptObjectStackTop().GetParent();
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = ((EDVJSData)(((StackFrame)(unnamed)).localVars[2]));
            unnamed.GetParent();
            // The debug id comes from the data in Where's frame, or 0 without data; a null or
            // undefined thisObject is replaced by the this of the call.
            while (null != (toEval = EDVDebug.Pause(((edvJSData != null) ?
                                edvJSData.edvDebugId :
                                0L), line, localValues, ((false == (Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value))) ?
                                thisObject :
                                _this))))
            {
                try
                {
                    // Before evaluating, the data is written to Where's frame and every local of
                    // this method to its own frame, so the evaluated code can see them; afterwards
                    // they are read back because that code may have changed them.
                    ScriptObject unnamed2 = engine.ScriptObjectStackTop().GetParent();
                    ((StackFrame)(unnamed2)).localVars[2] = edvJSData;
                    unnamed2.GetParent();
                    System.Object[] unnamed3 = ((StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    unnamed3[0] = ((object)(line));
                    unnamed3[1] = localValues;
                    unnamed3[2] = thisObject;
                    unnamed3[3] = toEval;
                    unnamed3[4] = msg;
                    unnamed3[5] = returnValue;
                    unnamed3[6] = edvJSData;
                    // JScriptEvaluate runs the text in the current engine scope, which is this
                    // method's own frame.
                    object result = Eval.JScriptEvaluate(((object)(toEval)), engine);
                    ScriptObject unnamed4 = engine.ScriptObjectStackTop().GetParent();
                    edvJSData = ((EDVJSData)(((StackFrame)(unnamed4)).localVars[2]));
                    unnamed4.GetParent();
                    unnamed3 = ((StackFrame)(engine.ScriptObjectStackTop())).localVars;
                    line = ((int)(Convert.Coerce2(unnamed3[0], TypeCode.Int32, false)));
                    localValues = unnamed3[1];
                    thisObject = unnamed3[2];
                    toEval = Convert.ToString(unnamed3[3], true);
                    msg = unnamed3[4];
                    returnValue = unnamed3[5];
                    edvJSData = ((EDVJSData)(unnamed3[6]));
                    // The evaluation result replaces localValues after the read-back, so it
                    // overrides any value the evaluated code assigned to localValues.
                    localValues = result;
                }
                catch (System.Exception unnamed0)
                {
                    // An exception ends only this pass of the loop; its script value is kept in
                    // msg and reported to the next Pause call as text.
                    msg = Try.JScriptExceptionValue(unnamed0, engine);
                    localValues = ((object)("Error : " +
                            Convert.ToString(msg, true)));
                }
            }
            // After the loop, the final locals are written back to both frames, as after each
            // evaluation.
            ScriptObject unnamed5 = engine.ScriptObjectStackTop().GetParent();
            ((StackFrame)(unnamed5)).localVars[2] = edvJSData;
            unnamed5.GetParent();
            System.Object[] unnamed6 = ((StackFrame)(engine.ScriptObjectStackTop())).localVars;
            unnamed6[0] = ((object)(line));
            unnamed6[1] = localValues;
            unnamed6[2] = thisObject;
            unnamed6[3] = toEval;
            unnamed6[4] = msg;
            unnamed6[5] = returnValue;
            unnamed6[6] = edvJSData;
        }
    }
}
