/*
 * Renders the HTML edit form for one COOPERATEUR data-table row, followed by an embedded METAYAGE
 * block and, for existing rows only, a statistics panel. It does this by running JScript-style
 * helper functions against a shared JScript stack frame. The constructor registers the object as
 * jscObject of its variable's parent. When Where is called, it pushes a 20-slot frame, declares
 * twelve nested script functions, keeps the shared values in a WhereLocals object, and emits the
 * markup step by step through CallScriptFunction. CallScriptFunction copies WhereLocals into the
 * frame, calls a nested function such as echo or edvar, and copies the frame back, so the
 * StringBuilder that echo creates in slot 3 survives from one call to the next. The static methods
 * behind those functions reach the caller's values by fixed slot index in the enclosing frame, so
 * the slot order must agree in the frame declaration, in WhereLocals and in every static method.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
        /// <summary>
        /// Serializable JSCVariable subclass whose Where override produces the row's markup. Its
        /// public static methods are the bodies of the nested script functions that Where declares.
        /// Each one is located by its method name when its JScriptFunctionDeclaration runs, so
        /// renaming any of them breaks the matching declaration.
        /// </summary>
        [System.Serializable()]
        public class __VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTMLROW__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
        {  
                  
                                        /// <summary>
                                        /// Holds, as one string, JScript source text that builds
                                        /// the same form, assigned once by the static constructor.
                                        /// No method in this class reads it, so changing what the
                                        /// page shows means editing Where, not this string.
                                        /// </summary>
                                        public static object _edvjsc_source;
                                        public const double _edvjsc_time = 1.8331867016656890E+021;
                                        public static int _edvjsc_line;
                  /// <summary>
                  /// Runs once for the type before first use and fills _edvjsc_source and
                  /// _edvjsc_line; neither value feeds into the text Where produces.
                  /// </summary>
                  static __VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTMLROW__WHERE()
                  {
                            _edvjsc_source = "var _RootPath = edvSender.Domain;\r\necho(\"<form method=\\\"post\\\" name=\\\"frmSaisie\\\" id=\\\"frmSaisie\\\" action=\\\"?\\\" >\\r\\n<i" +
"nput type=\\\"hidden\\\" class=\\\"codecaller\\\" name=\\\"edvcode\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.S" +
"AISIE.SUBMIT\").Name);\r\necho(\"\\\">\\r\\n\\t\\r\\n\\t<table>\\r\\n\\t<tr><td>Identifiant</td><td>\");\r\nif(!edvar(\".{VELDETEC" +
"}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.NEWROW\").Value) echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW" +
".ID\").Value); \r\n\t\t\t\t\t\telse {\r\necho(\"<input id=\'txtId\' name=\\\"\");\r\necho(_RootPath);\r\necho(\"DataTable" +
".Row.Id\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.ID\").Value);\r\necho(\"\\\" size=\\\"" +
"4\\\">\");\r\n}\r\necho(\"</td>\\r\\n\\t<tr><td>Nom</td><td><input id=\'txtNom\' name=\\\"\");\r\necho(_RootPath);\r\necho(\"DataTable" +
".Row.Nom\\\" value=\\\"\");\r\necho((edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.NOM\").Value).Replace(\"\\\"\",\"" +
"&quot;\"));\r\necho(\"\\\" size=\\\"35\\\"></td>\\r\\n\\t<tr><td>Prénom</td><td><input id=\'txtPrenom\' name=\\\"\");\r\necho(_Root" +
"Path);\r\necho(\"DataTable.Row.Prenom\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE." +
"ROW.PRENOM\").Value);\r\necho(\"\\\" size=\\\"35\\\"></td>\\r\\n\\t<tr><td>Adresse</td><td><textarea name=\\\"\");\r\necho(_" +
"RootPath);\r\necho(\"DataTable.Row.Adresse\\\" cols=\\\"27\\\" rows=\\\"3\\\">\");\r\necho((edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPE" +
"RATEUR.DATATABLE.ROW.ADRESSE\").Value).Replace(\"\\\"\",\"&quot;\"));\r\necho(\"</textarea></td>\\r\\n\\t<tr><td>Code postal</" +
"td><td><input id=\'txtCodePostal\' name=\\\"\");\r\necho(_RootPath);\r\necho(\"DataTable.Row.CodePostal\\\" value=\\\"\");\r" +
"\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.CODEPOSTAL\").Value);\r\necho(\"\\\" size=\\\"5\\\"></td>\\r\\n\\t<tr" +
"><td>Commune</td><td><input id=\'txtCommune\' name=\\\"\");\r\necho(_RootPath);\r\necho(\"DataTable.Row.Commune\\\" val" +
"ue=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.COMMUNE\").Value);\r\necho(\"\\\" size=\\\"35\\\"></td>" +
"\\r\\n\\r\\n\\t<tr><td align=\\\"right\\\" colspan=\\\"2\\\">\\r\\n\\t\\t<a href=\\\"#\\\" title=\\\"Validation des modifications\\\">" +
"\\r\\n\\t\\t\\t<img src=\\\"Veldetec/Images/Valider.png\\\" border=\\\"0\\\" \\r\\n\\t\\t\\t\\tonclick=\\\"if (edv.Veldetec.saisie.Cooperat" +
"eur.CheckAndValidate()) edv.Veldetec.saisie.submitRow.onclick();\\\"></a>\\r\\n&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&n" +
"bsp;&nbsp;&nbsp;\\r\\n\\t\");\r\nif(!edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.NEWROW\").Value) {\r\necho(\"\\r\\n\\t\\t<a" +
" edvroot=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR\").Domain);\r\necho(\"\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC" +
"}.ADMIN.SAISIE.COOPERATEUR\").ShortName);\r\necho(\"\\\" href=\\\"#\\\" title=\\\"Suppression de l\'enregistrement\\\">\\r\\n\\t\\t<img s" +
"rc=\\\"Veldetec/Images/Poubelle.png\\\" width=\\\"48\\\" border=\\\"0\\\" \\r\\n\\t\\t\\tonclick=\\\"if (confirm(\'Cet enregistrement va ê" +
"tre supprimé\')) {edv.Veldetec.saisie.deleteRow.onclick(this);}\\\">\\r\\n\\t\\t</a>\");\r\n}\r\necho(\"</table>\\r\\n\\r\\n\\t<input " +
"type=\\\"hidden\\\" name=\\\"edvArgs.tableName\\\" value= \\\"\");\r\necho(edvSender.Parent.ShortName);\r\necho(\"\\\" >\\r\\n\\t<input " +
"type=\\\"hidden\\\" name=\\\"edvArgs.submit\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.NEWROW\")" +
".Value ? \"Insert\" : \"Update\");\r\necho(\"\\\">\\r\\n\\r\\n</form>\\r\\n<div id=\\\"divMetayages\\\" name=\\\"\");\r\necho(edvar(\".{" +
"VELDETEC}.ADMIN.SAISIE.METAYAGE.HTML\").Name);\r\necho(\"\\\">\\r\\n\");\r(edvechocode(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.HTML\"));\r" +
"\necho(\"\\r\\n</div>\\r\\n\");\r\nif(!edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.NEWROW\").Value){\r\necho(\"<hr/" +
"><div id=\\\"edvStatCoop\\\">\");\r\necho(edv.HTML.edvStat({\r\n\t\tSQLSelect : {\r\n\t\t\t\"IDCOOP\" : edvar(\".{VELDETEC}.ADM" +
"IN.SAISIE.COOPERATEUR.DATATABLE.ROW.ID\").Value\r\n\t\t\t, \"Details\" : false\r\n\t\t}\r\n\t}, edvar(\".{VELDETEC}.EDVSTATS.DB.C" +
"OOPERATEUR.FICHE\") , edvClient));\r\necho(\"</div>\\r\\n\\t<script>$(document).ready(function(){ $(\\\"#edvStatCoop\\\").e" +
"dvExpander(); })</script>\");\r\n}";
                                        _edvjsc_line = 25902;
                  }
                  
                  private void faj()
                  {
                  }
                  
                  /// <summary>
                  /// Links this script object to the variable it serves. The parent of v becomes me
                  /// and receives this instance as its jscObject, unless that parent is JScript
                  /// null, in which case construction stops and no link is made. edvClient is
                  /// accepted but not used here.
                  /// </summary>
                  public __VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTMLROW__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
                  {
                            this.faj();
                            EDV.EDVInterfaces.IVariable @as;
                            // Assigns through the local @as so that the same reference is both
                            // stored in me and tested on the next line.
                            this.me = ((EDV.EDVServer.Variable)(@as = v.Parent));
                            // JScript loose equality against DBNull.Value, which is how JScript
                            // holds null, so a null parent matches and the method returns before
                            // touching me.jscObject.
                            if (Microsoft.JScript.Equality.JScriptEquals(((object)(@as)), System.DBNull.Value))
                            {
                                      return;
                            }
                            this.me.jscObject = this;
                  }
                  
                  /// <summary>
                  /// Mirror of Where's stack-frame slots, held in ordinary C# fields. Where works
                  /// with typed values here, while the nested script functions read and write the
                  /// same data through the frame by index. Values must be copied both ways around
                  /// every script call, Store before and Load after, or a value written on one side
                  /// is lost to the other.
                  /// </summary>
                  private sealed class WhereLocals
                  {
                            /// <summary>
                            /// Slot 0; every nested function reads the client from here for its
                            /// server lookups.
                            /// </summary>
                            public EDV.EDVServer.Client edvClient;
                            /// <summary>
                            /// Slot 1; only Where itself uses it, to reach the sender's Parent.
                            /// </summary>
                            public EDV.EDVServer.Variable edvSender;
                            /// <summary>
                            /// Slot 2; passed to server lookups, and reused as the data object when
                            /// edvcode or edvechocode receive no args.
                            /// </summary>
                            public EDV.EDVServer.EDVJSData edvJSData;
                            /// <summary>
                            /// Slot 3; starts null and is created by the first echo call, which
                            /// writes it into the frame, so it reaches this field only through
                            /// Load.
                            /// </summary>
                            public System.Text.StringBuilder echocode;
                            /// <summary>
                            /// Written to slots 4 to 15 in array order, so it must hold exactly the
                            /// twelve functions in the frame's declared order; a longer array would
                            /// overwrite slot 16 onward.
                            /// </summary>
                            public Microsoft.JScript.ScriptFunction[] functions;
                            /// <summary>
                            /// Slot 16; the client's jsObject, or null when there is no client.
                            /// </summary>
                            public object session;
                            /// <summary>
                            /// Slot 17; edvJSData.Arguments, or null when there is no data object.
                            /// </summary>
                            public object arguments;
                            /// <summary>
                            /// Slot 18, named _RootPath in the frame; the prefix written before
                            /// every form field name.
                            /// </summary>
                            public string rootPath;
                            /// <summary>
                            /// Slot 19, the frame's return value slot; Where puts the rendered text
                            /// here at the end.
                            /// </summary>
                            public object returnValue;
                            
                            /// <summary>
                            /// Copies every field into the localVars of the frame on top of the
                            /// engine's stack, by fixed index, so nested script functions, which
                            /// read their enclosing frame, see the current values. Where's frame
                            /// must be on top when this is called.
                            /// </summary>
                            public void Store(Microsoft.JScript.Vsa.VsaEngine engine)
                            {
                                      object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                                      locals[0] = edvClient;
                                      locals[1] = edvSender;
                                      locals[2] = edvJSData;
                                      locals[3] = echocode;
                                      // Slots 4 to 15 are written here but never read back by
                                      // Load; the nested methods only write back the same echo
                                      // reference they read.
                                      for (int i = 0; i < functions.Length; i++)
                                      {
                                                locals[4 + i] = functions[i];
                                      }
                                      locals[16] = session;
                                      locals[17] = arguments;
                                      locals[18] = rootPath;
                                      locals[19] = returnValue;
                            }
                            
                            /// <summary>
                            /// Reverse of Store for every slot except the functions. It picks up
                            /// anything a nested call changed, above all the StringBuilder that
                            /// echo places in slot 3 on its first call.
                            /// </summary>
                            public void Load(Microsoft.JScript.Vsa.VsaEngine engine)
                            {
                                      object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                                      edvClient = ((EDV.EDVServer.Client)(locals[0]));
                                      edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                                      edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                                      echocode = ((System.Text.StringBuilder)(locals[3]));
                                      session = locals[16];
                                      arguments = locals[17];
                                      // Slot 18 goes through JScript string conversion rather than
                                      // a cast, so a non-string value stored there comes back as
                                      // its string form.
                                      rootPath = Microsoft.JScript.Convert.ToString(locals[18], true);
                                      returnValue = locals[19];
                            }
                  }
                  
                  /// <summary>
                  /// Runs one nested script function the way a script body would. Locals are
                  /// written into the frame first, the function is called late-bound with the
                  /// frame's default this object and the given arguments, and then the frame is
                  /// read back into locals. For example, the first echo call finds slot 3 null,
                  /// creates a StringBuilder and stores it there. Load then copies it into
                  /// locals.echocode, so the next Store hands the same builder to the next echo.
                  /// </summary>
                  private object CallScriptFunction(WhereLocals locals, Microsoft.JScript.ScriptFunction function, params object[] arguments)
                  {
                            // The engine comes from this object, so during any call made from
                            // Where the frame on top of its stack is Where's own.
                            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
                            locals.Store(engine);
                            object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), function, arguments, false, false, engine);
                            locals.Load(engine);
                            return result;
                  }
                  
                  /// <summary>
                  /// Turns a variable value into text for an attribute value or textarea body.
                  /// Null, JScript null (DBNull) and both Missing markers give an empty string.
                  /// Anything else is converted with ToString and HTML-encoded, so Dupont "Jr"
                  /// &amp; fils becomes Dupont &amp;quot;Jr&amp;quot; &amp;amp; fils and cannot
                  /// close the value="..." attribute early.
                  /// </summary>
                  private static string HtmlValue(object value)
                  {
                            // All four cases mean the variable has no value, so the field is left
                            // empty.
                            if (value == null || value is System.DBNull || value is Microsoft.JScript.Missing || value is System.Reflection.Missing)
                            {
                                      return "";
                            }
                            return System.Net.WebUtility.HtmlEncode(value.ToString());
                  }
                  
                  /// <summary>
                  /// Reads a named property from any value through JScript late binding, so Name,
                  /// Value, Domain and ShortName can be read off the IVariable that edvar returns
                  /// without a static type. ToObject first converts the target to its object form,
                  /// so the lookup also works on primitive values.
                  /// </summary>
                  private object GetMemberValue(object target, string memberName)
                  {
                            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
                            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(memberName);
                            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
                            return binding.GetNonMissingValue();
                  }
                  
                  /// <summary>
                  /// Calls a named method on a value through late binding, then reloads locals from
                  /// the frame in case the callee changed a slot. Unlike CallScriptFunction, it
                  /// does not Store first, so callers must already have the frame in step with
                  /// locals, as it is after any CallScriptFunction.
                  /// </summary>
                  private object CallMemberValue(WhereLocals locals, object target, string memberName, params object[] arguments)
                  {
                            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
                            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(memberName);
                            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
                            object result = binding.Call(arguments, false, false, engine);
                            locals.Load(engine);
                            return result;
                  }
                  
                  /// <summary>
                  /// Builds the row's markup in one StringBuilder and returns it as a string. Order
                  /// of work: push a frame whose 20 named slots match WhereLocals, declare the
                  /// twelve nested functions, fill WhereLocals, then emit the page piece by piece
                  /// through echo. NEWROW, read afresh each time it matters, decides four things: a
                  /// read-only Id or an Id input, whether the delete link appears, whether the
                  /// hidden submit field says Insert or Update, and whether the statistics panel is
                  /// shown.
                  /// </summary>
                  [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
                  public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
                  {
                            object return_value = default(object);
                            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
                            // Slot layout shared by all code in this class: 0 edvClient, 1
                            // edvSender, 2 edvJSData, 3 _echocode, 4 to 15 the nested functions in
                            // declaration order, 16 session, 17 arguments, 18 _RootPath, 19 return
                            // value. WhereLocals and the static methods use these indexes as
                            // literals, so inserting a slot means renumbering every one of them.
                            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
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
                                                new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16),
                                                new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17),
                                                new Microsoft.JScript.JSLocalField("_RootPath", typeof(string).TypeHandle, 18),
                                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 19)
                                      }, engine);
                            // The frame pushed above must be popped whatever happens, so the body
                            // sits in try and the finally pops it. An exception from any lookup or
                            // render therefore still leaves the engine's scope stack as it was
                            // before the call.
                            try
                            {
                                      // Builds the echo function object. The static echo method of
                                      // this class is found by name, and the parameter names,
                                      // local slot layout and JScript text are attached to it.
                                      // Each following declaration has the same shape; all twelve
                                      // are created anew on every Where call and collected into
                                      // WhereLocals.functions.
                                      Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTMLROW__WHERE).TypeHandle, "echo", "echo", new string[] {
                                                                "expr",
                                                                "newLine"
                                                      }, new Microsoft.JScript.JSLocalField[] {
                                                                new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                                                                new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                                                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                                                new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
                                                      }, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){" +
"\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"tru" +
"e\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); brea" +
"k;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : e" +
"xpr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_ec" +
"hocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); " +
"\r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _ech" +
"ocode.Append(expr);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                                      // edvechocode has the server render another variable's code
                                      // and echoes the result. Its layout lists echo, edvClient
                                      // and edvJSData, which the static method fetches from the
                                      // enclosing frame.
                                      Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTMLROW__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[] {
                                                                "pvar",
                                                                "args"
                                                      }, new Microsoft.JScript.JSLocalField[] {
                                                                new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                                                                new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                                                                new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                                                                new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                                                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                                                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
                                                      }, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServ" +
"er.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJS" +
"Data(args)));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                                      // edvechocodelinked follows a link variable to a name,
                                      // optionally adds a suffix, then echoes that variable's
                                      // rendered code.
                                      Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTMLROW__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[] {
                                                                "pvarlink",
                                                                "psubvar"
                                                      }, new Microsoft.JScript.JSLocalField[] {
                                                                new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                                                                new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                                                                new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                                                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                                                                new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
                                                      }, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){" +
"\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJS" +
"Data).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar" +
")) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvCli" +
"ent, edvJSData));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                                      // edvcodelinked works like edvechocodelinked, but it always
                                      // appends the suffix and returns the rendered code instead
                                      // of echoing it.
                                      Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTMLROW__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {
                                                                "pvarlink",
                                                                "psubvar"
                                                      }, new Microsoft.JScript.JSLocalField[] {
                                                                new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                                                                new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                                                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                                                      }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object" +
" {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient" +
", edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);" +
"\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                                      // edvar is the lookup that every output step here relies on.
                                      // Where always calls it with one argument, so its server
                                      // lookup branch is the one used.
                                      Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTMLROW__WHERE).TypeHandle, "edvar", "edvar", new string[] {
                                                                "varName",
                                                                "edvSender"
                                                      }, new Microsoft.JScript.JSLocalField[] {
                                                                new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                                                new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                                                                new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                                                      }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : " +
"IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varN" +
"ame];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);" +
"\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                                      // edvarlinked is a two-step lookup that reads one variable's
                                      // value as the name of another.
                                      Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTMLROW__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[] {
                                                                "varLinkName"
                                                      }, new Microsoft.JScript.JSLocalField[] {
                                                                new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                                                                new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                                                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
                                                      }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn " +
"edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Val" +
"ue.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                                      // edvarvalue is a shortcut that returns a resolved
                                      // variable's Value.
                                      Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTMLROW__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[] {
                                                                "varName"
                                                      }, new Microsoft.JScript.JSLocalField[] {
                                                                new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                                                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
                                                      }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.ed" +
"var(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                                      // edvarvalueserialized returns a variable's ValueSerialized,
                                      // with arrays replaced by null.
                                      Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTMLROW__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {
                                                                "varName"
                                                      }, new Microsoft.JScript.JSLocalField[] {
                                                                new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                                                new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                                                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                                                      }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar val" +
"ue = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r" +
"\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\tretur" +
"n value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                                      // edvarname returns a variable's Name, taken from the
                                      // sender's indexer or from the server lookup.
                                      Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTMLROW__WHERE).TypeHandle, "edvarname", "edvarname", new string[] {
                                                                "varName",
                                                                "edvSender"
                                                      }, new Microsoft.JScript.JSLocalField[] {
                                                                new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                                                                new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                                                                new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                                                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                                                      }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable" +
") : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varNa" +
"me].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSDat" +
"a).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                                      // edvnew builds a variable from a model and clones it under
                                      // a new name when one is given.
                                      Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTMLROW__WHERE).TypeHandle, "edvnew", "edvnew", new string[] {
                                                                "source",
                                                                "newName"
                                                      }, new Microsoft.JScript.JSLocalField[] {
                                                                new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                                                                new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                                                                new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
                                                      }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (n" +
"ewName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Varia" +
"ble.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                                      // edvcode returns a variable's rendered code, optionally
                                      // with fresh arguments.
                                      Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTMLROW__WHERE).TypeHandle, "edvcode", "edvcode", new string[] {
                                                                "pvar",
                                                                "args"
                                                      }, new Microsoft.JScript.JSLocalField[] {
                                                                new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                                                                new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                                                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                                                                new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
                                                      }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvSer" +
"ver.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJS" +
"Data(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                                      // edvDebugPause is the only declaration that passes true for
                                      // saving stack locals, matching the HasStackFrame flag on
                                      // its static method. Its evaluation step needs its locals
                                      // held in a frame so that evaluated text can reach them by
                                      // name.
                                      Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTMLROW__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {
                                                                "line",
                                                                "localValues",
                                                                "thisObject"
                                                      }, new Microsoft.JScript.JSLocalField[] {
                                                                new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                                                                new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                                                                new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                                                                new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                                                                new Microsoft.JScript.JSLocalField("msg:352", typeof(object).TypeHandle, 4),
                                                                new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                                                                new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
                                                      }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : " +
"Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval" +
" = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line," +
" localValues, thisObject == undefined || thisObject == null ? this :" +
" thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"u" +
"nsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
                                      
                                      // Every slot starts from the parameters; the builder is left
                                      // null until the first echo creates it.
                                      WhereLocals locals = new WhereLocals();
                                      locals.edvClient = edvClient;
                                      locals.edvSender = edvSender;
                                      locals.edvJSData = edvJSData;
                                      locals.echocode = null;
                                      // The order must match slots 4 to 15 of the frame declared
                                      // above, because Store writes functions[i] into slot 4 + i.
                                      locals.functions = new Microsoft.JScript.ScriptFunction[] {
                                                echo,
                                                edvechocode,
                                                edvechocodelinked,
                                                edvcodelinked,
                                                edvar,
                                                edvarlinked,
                                                edvarvalue,
                                                edvarvalueserialized,
                                                edvarname,
                                                edvnew,
                                                edvcode,
                                                edvDebugPause
                                      };
                                      // Session comes from the client's jsObject; a client that is
                                      // JScript-equal to null gives a null session instead of a
                                      // dereference.
                                      if (Microsoft.JScript.Equality.JScriptEquals(((object)(edvClient)), System.DBNull.Value))
                                      {
                                                locals.session = null;
                                      }
                                      else
                                      {
                                                locals.session = edvClient.jsObject;
                                      }
                                      // The arguments taken from edvJSData get the same null
                                      // handling.
                                      if (Microsoft.JScript.Equality.JScriptEquals(((object)(edvJSData)), System.DBNull.Value))
                                      {
                                                locals.arguments = null;
                                      }
                                      else
                                      {
                                                locals.arguments = edvJSData.Arguments;
                                      }
                                      // edvSender is dereferenced without a null test, so Where
                                      // requires a sender. Its Domain is prefixed unchanged to
                                      // each field name: a Domain of p. gives p.DataTable.Row.Nom.
                                      locals.rootPath = edvSender.Domain;
                                      locals.returnValue = return_value;
                                      
                                      // Opens the post form and a hidden edvcode input; the submit
                                      // variable's Name, echoed next, becomes that input's value.
                                      CallScriptFunction(locals, echo, "<form method=\"post\" name=\"frmSaisie\" id=\"frmSaisie\" action=\"?\" >\r\n<input type=\"hidden\" class=\"codecaller\" name=\"edvcode\" value=\"");
                                      // edvar returns an IVariable and GetMemberValue reads Name
                                      // from it. The inner CallScriptFunction finishes its own
                                      // Store/Load round trip before the outer echo call starts.
                                      CallScriptFunction(locals, echo, GetMemberValue(CallScriptFunction(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.SUBMIT"), "Name"));
                                      CallScriptFunction(locals, echo, "\">\r\n\t\r\n\t<table>\r\n\t<tr><td>Identifiant</td><td>");
                                      // NEWROW's Value is converted with JScript truthiness. Null,
                                      // undefined, false, 0 or an empty string all count as an
                                      // existing row, which shows the Id as plain encoded text.
                                      // Any truthy value shows an editable Id input instead.
                                      if (!Microsoft.JScript.Convert.ToBoolean(GetMemberValue(CallScriptFunction(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.NEWROW"), "Value"), true))
                                      {
                                                CallScriptFunction(locals, echo, HtmlValue(GetMemberValue(CallScriptFunction(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.ID"), "Value")));
                                      }
                                      else
                                      {
                                                // A new row gets an input named rootPath +
                                                // DataTable.Row.Id, four characters wide and
                                                // prefilled with the encoded current Id, so the key
                                                // can be typed in.
                                                CallScriptFunction(locals, echo, "<input id='txtId' name=\"");
                                                CallScriptFunction(locals, echo, locals.rootPath);
                                                CallScriptFunction(locals, echo, "DataTable.Row.Id\" value=\"");
                                                CallScriptFunction(locals, echo, HtmlValue(GetMemberValue(CallScriptFunction(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.ID"), "Value")));
                                                CallScriptFunction(locals, echo, "\" size=\"4\">");
                                      }
                                      // Nom, Prénom, Code postal and Commune all follow this
                                      // pattern: rootPath, then DataTable.Row. plus the field
                                      // name, then the encoded current value inside value="...".
                                      CallScriptFunction(locals, echo, "</td>\r\n\t<tr><td>Nom</td><td><input id='txtNom' name=\"");
                                      CallScriptFunction(locals, echo, locals.rootPath);
                                      CallScriptFunction(locals, echo, "DataTable.Row.Nom\" value=\"");
                                      // Held in a local only to split the call; the value is
                                      // encoded by HtmlValue like the other fields.
                                      object nom = GetMemberValue(CallScriptFunction(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.NOM"), "Value");
                                      CallScriptFunction(locals, echo, HtmlValue(nom));
                                      CallScriptFunction(locals, echo, "\" size=\"35\"></td>\r\n\t<tr><td>Prénom</td><td><input id='txtPrenom' name=\"");
                                      CallScriptFunction(locals, echo, locals.rootPath);
                                      CallScriptFunction(locals, echo, "DataTable.Row.Prenom\" value=\"");
                                      CallScriptFunction(locals, echo, HtmlValue(GetMemberValue(CallScriptFunction(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.PRENOM"), "Value")));
                                      CallScriptFunction(locals, echo, "\" size=\"35\"></td>\r\n\t<tr><td>Adresse</td><td><textarea name=\"");
                                      CallScriptFunction(locals, echo, locals.rootPath);
                                      CallScriptFunction(locals, echo, "DataTable.Row.Adresse\" cols=\"27\" rows=\"3\">");
                                      // The address goes between textarea tags rather than into an
                                      // attribute. HtmlValue's encoding keeps a stored < or & from
                                      // being read as markup there.
                                      object adresse = GetMemberValue(CallScriptFunction(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.ADRESSE"), "Value");
                                      CallScriptFunction(locals, echo, HtmlValue(adresse));
                                      CallScriptFunction(locals, echo, "</textarea></td>\r\n\t<tr><td>Code postal</td><td><input id='txtCodePostal' name=\"");
                                      CallScriptFunction(locals, echo, locals.rootPath);
                                      CallScriptFunction(locals, echo, "DataTable.Row.CodePostal\" value=\"");
                                      CallScriptFunction(locals, echo, HtmlValue(GetMemberValue(CallScriptFunction(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.CODEPOSTAL"), "Value")));
                                      CallScriptFunction(locals, echo, "\" size=\"5\"></td>\r\n\t<tr><td>Commune</td><td><input id='txtCommune' name=\"");
                                      CallScriptFunction(locals, echo, locals.rootPath);
                                      CallScriptFunction(locals, echo, "DataTable.Row.Commune\" value=\"");
                                      CallScriptFunction(locals, echo, HtmlValue(GetMemberValue(CallScriptFunction(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.COMMUNE"), "Value")));
                                      // Validate link: the browser-side CheckAndValidate must
                                      // return true before submitRow.onclick fires. The
                                      // non-breaking spaces separate this link from the delete
                                      // link that may follow.
                                      CallScriptFunction(locals, echo, "\" size=\"35\"></td>\r\n\r\n\t<tr><td align=\"right\" colspan=\"2\">\r\n\t\t<a href=\"#\" title=\"Validation des modifications\">\r\n\t\t\t<img src=\"Veldetec/Images/Valider.png\" border=\"0\" \r\n\t\t\t\tonclick=\"if (edv.Veldetec.saisie.Cooperateur.CheckAndValidate()) edv.Veldetec.saisie.submitRow.onclick();\"></a>\r\n&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\r\n\t");
                                      // Delete link for existing rows only. Its edvroot and name
                                      // attributes carry the COOPERATEUR variable's Domain and
                                      // ShortName. A browser confirm gates deleteRow.onclick,
                                      // which receives the clicked image as this.
                                      if (!Microsoft.JScript.Convert.ToBoolean(GetMemberValue(CallScriptFunction(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.NEWROW"), "Value"), true))
                                      {
                                                CallScriptFunction(locals, echo, "\r\n\t\t<a edvroot=\"");
                                                CallScriptFunction(locals, echo, GetMemberValue(CallScriptFunction(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR"), "Domain"));
                                                CallScriptFunction(locals, echo, "\" name=\"");
                                                CallScriptFunction(locals, echo, GetMemberValue(CallScriptFunction(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR"), "ShortName"));
                                                CallScriptFunction(locals, echo, "\" href=\"#\" title=\"Suppression de l'enregistrement\">\r\n\t\t<img src=\"Veldetec/Images/Poubelle.png\" width=\"48\" border=\"0\" \r\n\t\t\tonclick=\"if (confirm('Cet enregistrement va être supprimé')) {edv.Veldetec.saisie.deleteRow.onclick(this);}\">\r\n\t\t</a>");
                                      }
                                      // Closes the table and names the target table in a hidden
                                      // field, taken from edvSender.Parent.ShortName, so the
                                      // sender must have a parent.
                                      CallScriptFunction(locals, echo, "</table>\r\n\r\n\t<input type=\"hidden\" name=\"edvArgs.tableName\" value= \"");
                                      CallScriptFunction(locals, echo, locals.edvSender.Parent.ShortName);
                                      CallScriptFunction(locals, echo, "\" >\r\n\t<input type=\"hidden\" name=\"edvArgs.submit\" value=\"");
                                      // NEWROW is read a third time: truthy gives Insert,
                                      // otherwise Update. This matches the earlier branches that
                                      // showed the Id input or the delete link.
                                      string submitMode;
                                      if (Microsoft.JScript.Convert.ToBoolean(GetMemberValue(CallScriptFunction(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.NEWROW"), "Value"), true))
                                      {
                                                submitMode = "Insert";
                                      }
                                      else
                                      {
                                                submitMode = "Update";
                                      }
                                      CallScriptFunction(locals, echo, submitMode);
                                      // Closes the form and opens divMetayages, whose name
                                      // attribute is the Name of the METAYAGE.HTML variable.
                                      CallScriptFunction(locals, echo, "\">\r\n\r\n</form>\r\n<div id=\"divMetayages\" name=\"");
                                      CallScriptFunction(locals, echo, GetMemberValue(CallScriptFunction(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.HTML"), "Name"));
                                      CallScriptFunction(locals, echo, "\">\r\n");
                                      // The server renders the METAYAGE block and it is appended
                                      // through echo into the same builder, so it lands inside the
                                      // div; edvechocode's return value is ignored.
                                      CallScriptFunction(locals, edvechocode, ".{VELDETEC}.ADMIN.SAISIE.METAYAGE.HTML");
                                      CallScriptFunction(locals, echo, "\r\n</div>\r\n");
                                      // The statistics panel appears only for existing rows, since
                                      // it filters by the row's Id.
                                      if (!Microsoft.JScript.Convert.ToBoolean(GetMemberValue(CallScriptFunction(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.NEWROW"), "Value"), true))
                                      {
                                                // edvStatCoop is the id that the script echoed at
                                                // the end of this branch looks up.
                                                CallScriptFunction(locals, echo, "<hr/><div id=\"edvStatCoop\">");
                                                // Reads HTML from the static edv object that all
                                                // JSCVariable classes share; its edvStat method is
                                                // called late-bound further down.
                                                object htmlObject = GetMemberValue(((object)(EDV.EDVServer.EDVJSC.JSCVariable.edv)), "HTML");
                                                object[] statArguments = new object[3];
                                                // Both objects come from the engine's original
                                                // Object constructor, giving plain JScript objects
                                                // equal to the literal { SQLSelect: { IDCOOP: id,
                                                // Details: false } } that a script would write.
                                                Microsoft.JScript.JSObject statOptions = engine.GetOriginalObjectConstructor().ConstructObject();
                                                Microsoft.JScript.JSObject sqlSelect = engine.GetOriginalObjectConstructor().ConstructObject();
                                                // IDCOOP takes the raw Id value, not the encoded
                                                // string used in the form.
                                                sqlSelect.SetMemberValue2("IDCOOP", GetMemberValue(CallScriptFunction(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.ID"), "Value"));
                                                sqlSelect.SetMemberValue2("Details", false);
                                                statOptions.SetMemberValue2("SQLSelect", sqlSelect);
                                                statArguments[0] = statOptions;
                                                // The second argument is the COOPERATEUR.FICHE
                                                // statistics variable itself, not its value; the
                                                // third is the client.
                                                statArguments[1] = CallScriptFunction(locals, edvar, ".{VELDETEC}.EDVSTATS.DB.COOPERATEUR.FICHE");
                                                statArguments[2] = locals.edvClient;
                                                // CallMemberValue reloads locals afterwards. The
                                                // frame is already in step, because the last
                                                // operation before this one was a
                                                // CallScriptFunction.
                                                object statHtml = CallMemberValue(locals, htmlObject, "edvStat", statArguments);
                                                CallScriptFunction(locals, echo, statHtml);
                                                // After the page loads, jQuery calls edvExpander on
                                                // the edvStatCoop div.
                                                CallScriptFunction(locals, echo, "</div>\r\n\t<script>$(document).ready(function(){ $(\"#edvStatCoop\").edvExpander(); })</script>");
                                      }
                                      // echocode is null only if no echo ran; otherwise its text
                                      // becomes the result. The Store and Load around ToString
                                      // keep frame and locals equal while the text is read.
                                      if (!Microsoft.JScript.Equality.JScriptEquals(locals.echocode, System.DBNull.Value))
                                      {
                                                locals.Store(engine);
                                                string text = locals.echocode.ToString();
                                                locals.Load(engine);
                                                locals.returnValue = text;
                                      }
                                      else
                                      {
                                                // The result is JScript null when nothing was
                                                // written.
                                                locals.returnValue = System.DBNull.Value;
                                      }
                                      // The final Store also leaves the result in slot 19 before
                                      // it is returned; the finally block pops the frame right
                                      // after.
                                      locals.Store(engine);
                                      return_value = locals.returnValue;
                            }
                            finally
                            {
                                      ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
                            }
                            return return_value;
                  }
                  
                  /// <summary>
                  /// Body of the nested echo function. It turns expr into text according to its
                  /// JScript typeof and appends it to the StringBuilder kept in slot 3 of the
                  /// enclosing frame. Strings pass unchanged, true becomes "true", and undefined
                  /// and JScript null become "". Other values use ToString, so 42 is appended as
                  /// "42".
                  /// </summary>
                  [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
                  public static void echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
                  {
                            // The enclosing frame is the parent of the current top scope; slot 3
                            // there holds the shared builder, or null before the first echo.
                            Microsoft.JScript.ScriptObject local_parent_var = v.ScriptObjectStackTop().GetParent();
                            System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(local_parent_var)).localVars[3]));
                            Microsoft.JScript.ScriptObject local_parent = local_parent_var.GetParent();
                            Microsoft.JScript.LateBinding to_string = new Microsoft.JScript.LateBinding("ToString");
                            Microsoft.JScript.LateBinding to_string0 = new Microsoft.JScript.LateBinding("ToString");
                            // JScriptTypeof returns the JScript type name, so numbers and objects
                            // fall to the default branch.
                            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
                            {
                                      case "string":
                                                break;
                                      case "boolean":
                                                expr = ((Microsoft.JScript.Convert.ToBoolean(expr, true)) ? "true" : "false");
                                                break;
                                      // Date values are converted by calling their ToString
                                      // late-bound.
                                      case "datetime":
                                                to_string.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                                                expr = to_string.Call(new object[0], false, false, v);
                                                break;
                                      case "undefined":
                                                expr = "";
                                                break;
                                      default:
                                                object local;
                                                // Loose equality, so both JScript null and undefined
                                                // give an empty string here instead of a ToString
                                                // call on nothing.
                                                if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
                                                {
                                                          local = "";
                                                }
                                                else
                                                {
                                                          to_string0.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                                                          local = to_string0.Call(new object[0], false, false, v);
                                                }
                                                expr = local;
                                                break;
                            }
                            // Lazy creation: the first echo of a Where call finds slot 3 null and
                            // makes the builder.
                            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
                            {
                                      _echocode = new System.Text.StringBuilder();
                            }
                            // Where passes only expr, and a missing bool argument converts to
                            // false, so Append is the branch its calls take. AppendLine would also
                            // add the platform line break after the text.
                            if (newLine)
                            {
                                      _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
                            }
                            else
                            {
                                      _echocode.Append(expr);
                            }
                            // Writes the builder back to the enclosing frame so the next echo, and
                            // Where's Load, find the same instance. Without this, a builder
                            // created here would be dropped when the call returns.
                            Microsoft.JScript.ScriptObject local_parent0 = v.ScriptObjectStackTop().GetParent();
                            ((Microsoft.JScript.StackFrame)(local_parent0)).localVars[3] = _echocode;
                            local_parent0.GetParent();
                  }
                  
                  /// <summary>
                  /// Body of edvechocode. It takes edvClient, edvJSData and echo from slots 0, 2
                  /// and 4 of the enclosing frame, has the server render pvar, and echoes the
                  /// result. When args is null the caller's edvJSData is passed on; otherwise a new
                  /// EDVJSData is built from args. The rendered text reaches the output only
                  /// through echo, and this method returns null.
                  /// </summary>
                  [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
                  public static string edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
                  {
                            Microsoft.JScript.ScriptObject local_parent_var = v.ScriptObjectStackTop().GetParent();
                            object[] locals = ((Microsoft.JScript.StackFrame)(local_parent_var)).localVars;
                            string return_value = default(string);
                            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
                            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals[4], v)));
                            Microsoft.JScript.ScriptObject local_parent = local_parent_var.GetParent();
                            // The three values are written back before echo is called, so echo,
                            // which reads the same enclosing frame, finds them unchanged.
                            Microsoft.JScript.ScriptObject local_parent_var0 = v.ScriptObjectStackTop().GetParent();
                            object[] locals0 = ((Microsoft.JScript.StackFrame)(local_parent_var0)).localVars;
                            locals0[0] = edvClient;
                            locals0[2] = edvJSData;
                            locals0[4] = echo;
                            Microsoft.JScript.ScriptObject local_parent0 = local_parent_var0.GetParent();
                            // edvcode runs before echo, so if rendering throws, the exception
                            // propagates and nothing is appended.
                            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                                                EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData))
                                      }, false, false, v);
                            // Rereads the slots after echo and writes them back again, keeping
                            // this method's copies and the frame equal after the nested call.
                            Microsoft.JScript.ScriptObject local_parent_var1 = v.ScriptObjectStackTop().GetParent();
                            object[] locals1 = ((Microsoft.JScript.StackFrame)(local_parent_var1)).localVars;
                            edvClient = ((EDV.EDVServer.Client)(locals1[0]));
                            edvJSData = ((EDV.EDVServer.EDVJSData)(locals1[2]));
                            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals1[4], v)));
                            Microsoft.JScript.ScriptObject local_parent1 = local_parent_var1.GetParent();
                            Microsoft.JScript.ScriptObject local_parent_var2 = v.ScriptObjectStackTop().GetParent();
                            object[] locals2 = ((Microsoft.JScript.StackFrame)(local_parent_var2)).localVars;
                            locals2[0] = edvClient;
                            locals2[2] = edvJSData;
                            locals2[4] = echo;
                            Microsoft.JScript.ScriptObject local_parent2 = local_parent_var2.GetParent();
                            return return_value;
                  }
                  
                  /// <summary>
                  /// Body of edvechocodelinked. The variable named pvarlink holds, as its Value,
                  /// the name of another variable. psubvar is appended when it is truthy and not
                  /// already the ending, and that variable's rendered code is echoed. Example: a
                  /// link value of .A.B with psubvar .HTML renders .A.B.HTML, and a link value
                  /// already ending in .HTML is used as it is. The caller's edvJSData is always
                  /// passed on.
                  /// </summary>
                  [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
                  public static void edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
                  {
                            Microsoft.JScript.ScriptObject local_parent_var = v.ScriptObjectStackTop().GetParent();
                            object[] locals = ((Microsoft.JScript.StackFrame)(local_parent_var)).localVars;
                            object varName = default(object);
                            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
                            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals[4], v)));
                            Microsoft.JScript.ScriptObject local_parent = local_parent_var.GetParent();
                            Microsoft.JScript.LateBinding return_value = new Microsoft.JScript.LateBinding("ToString");
                            Microsoft.JScript.LateBinding return_value0 = new Microsoft.JScript.LateBinding("EndsWith");
                            // ToString is called late-bound on the link's Value, so a value of any
                            // type yields a name string.
                            return_value.obj = Microsoft.JScript.Convert.ToObject(((object)(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value)), v);
                            varName = return_value.Call(new object[0], false, false, v);
                            // JScript truthiness: a null or empty psubvar skips the suffix step.
                            if (((bool)(Microsoft.JScript.Convert.Coerce2(((object)(psubvar)), System.TypeCode.Boolean, true))))
                            {
                                      return_value0.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                                      // EndsWith is also called late-bound, on the name string,
                                      // with psubvar as its only argument.
                                      if (!(Microsoft.JScript.Convert.ToBoolean(return_value0.Call(new object[] {
                                                                    psubvar
                                                          }, false, false, v), true)))
                                      {
                                                // JScript plus on two strings concatenates them.
                                                varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), ((object)(psubvar)));
                                      }
                            }
                            Microsoft.JScript.ScriptObject local_parent0 = v.ScriptObjectStackTop().GetParent();
                            object[] locals0 = ((Microsoft.JScript.StackFrame)(local_parent0)).localVars;
                            locals0[0] = edvClient;
                            locals0[2] = edvJSData;
                            locals0[4] = echo;
                            Microsoft.JScript.ScriptObject local_parent1 = local_parent0.GetParent();
                            // The frame slots were refreshed just above, so echo reads the current
                            // builder.
                            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                                                EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)
                                      }, false, false, v);
                            Microsoft.JScript.ScriptObject local_parent_var1 = v.ScriptObjectStackTop().GetParent();
                            object[] locals1 = ((Microsoft.JScript.StackFrame)(local_parent_var1)).localVars;
                            edvClient = ((EDV.EDVServer.Client)(locals1[0]));
                            edvJSData = ((EDV.EDVServer.EDVJSData)(locals1[2]));
                            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals1[4], v)));
                            Microsoft.JScript.ScriptObject local_parent2 = local_parent_var1.GetParent();
                            Microsoft.JScript.ScriptObject local_parent_var2 = v.ScriptObjectStackTop().GetParent();
                            object[] locals2 = ((Microsoft.JScript.StackFrame)(local_parent_var2)).localVars;
                            locals2[0] = edvClient;
                            locals2[2] = edvJSData;
                            locals2[4] = echo;
                            Microsoft.JScript.ScriptObject local_parent3 = local_parent_var2.GetParent();
                  }
                  
                  /// <summary>
                  /// Body of edvcodelinked. It builds a name from the Value of variable pvarlink
                  /// plus psubvar, with no EndsWith check, and returns the server's rendered code
                  /// for that name. string.Concat treats a null psubvar as empty, so .A.B with no
                  /// suffix stays .A.B. A value already ending in .HTML gets .HTML added again when
                  /// psubvar is .HTML.
                  /// </summary>
                  [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
                  public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
                  {
                            Microsoft.JScript.ScriptObject local_parent_var = v.ScriptObjectStackTop().GetParent();
                            object[] locals = ((Microsoft.JScript.StackFrame)(local_parent_var)).localVars;
                            object return_value = default(object);
                            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
                            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                            Microsoft.JScript.ScriptObject local_parent = local_parent_var.GetParent();
                            Microsoft.JScript.LateBinding return_value0 = new Microsoft.JScript.LateBinding("ToString");
                            return_value0.obj = Microsoft.JScript.Convert.ToObject(((object)(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value)), v);
                            return_value = EDV.EDVServer.edvServer.edvcode(((object)(string.Concat(Microsoft.JScript.Convert.ToString(return_value0.Call(new object[0], false, false, v), true), psubvar))), edvClient, edvJSData);
                            Microsoft.JScript.ScriptObject local_parent0 = v.ScriptObjectStackTop().GetParent();
                            object[] locals0 = ((Microsoft.JScript.StackFrame)(local_parent0)).localVars;
                            locals0[0] = edvClient;
                            locals0[2] = edvJSData;
                            Microsoft.JScript.ScriptObject local_parent1 = local_parent0.GetParent();
                            return return_value;
                  }
                  
                  /// <summary>
                  /// Body of edvar. With a non-null edvSender it returns the sender's indexer entry
                  /// for varName; otherwise it asks the server to resolve varName with the client
                  /// and edvJSData read from the enclosing frame. Where's calls pass only the name,
                  /// so they always take the server path.
                  /// </summary>
                  [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
                  public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
                  {
                            Microsoft.JScript.ScriptObject local_parent_var = v.ScriptObjectStackTop().GetParent();
                            object[] locals = ((Microsoft.JScript.StackFrame)(local_parent_var)).localVars;
                            EDV.EDVInterfaces.IVariable return_value = default(EDV.EDVInterfaces.IVariable);
                            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
                            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                            Microsoft.JScript.ScriptObject local_parent = local_parent_var.GetParent();
                            // Loose JScript equality with null, so a sender that is undefined or
                            // JScript null also takes the server path.
                            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
                            {
                                      return_value = ((EDV.EDVInterfaces.IVariable)(edvSender[varName]));
                            }
                            else
                            {
                                      return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
                            }
                            Microsoft.JScript.ScriptObject local_parent0 = v.ScriptObjectStackTop().GetParent();
                            object[] locals0 = ((Microsoft.JScript.StackFrame)(local_parent0)).localVars;
                            locals0[0] = edvClient;
                            locals0[2] = edvJSData;
                            Microsoft.JScript.ScriptObject local_parent1 = local_parent0.GetParent();
                            return return_value;
                  }
                  
                  /// <summary>
                  /// Body of edvarlinked. It resolves varLinkName, turns its Value into a string
                  /// with late-bound ToString, and resolves that string as a second name, returning
                  /// the second variable. Example: if the variable named by varLinkName holds .A.B,
                  /// the result is the variable .A.B.
                  /// </summary>
                  [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
                  public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
                  {
                            Microsoft.JScript.ScriptObject local_parent_var = v.ScriptObjectStackTop().GetParent();
                            object[] locals = ((Microsoft.JScript.StackFrame)(local_parent_var)).localVars;
                            EDV.EDVInterfaces.IVariable return_value = default(EDV.EDVInterfaces.IVariable);
                            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
                            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                            Microsoft.JScript.ScriptObject local_parent = local_parent_var.GetParent();
                            Microsoft.JScript.LateBinding return_value0 = new Microsoft.JScript.LateBinding("ToString");
                            return_value0.obj = Microsoft.JScript.Convert.ToObject(((object)(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value)), v);
                            return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(return_value0.Call(new object[0], false, false, v), true), edvClient, edvJSData);
                            Microsoft.JScript.ScriptObject local_parent0 = v.ScriptObjectStackTop().GetParent();
                            object[] locals0 = ((Microsoft.JScript.StackFrame)(local_parent0)).localVars;
                            locals0[0] = edvClient;
                            locals0[2] = edvJSData;
                            Microsoft.JScript.ScriptObject local_parent1 = local_parent0.GetParent();
                            return return_value;
                  }
                  
                  /// <summary>
                  /// Body of edvarvalue: resolves varName through the server, with the client and
                  /// data from the enclosing frame, and returns its Value as it is.
                  /// </summary>
                  [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
                  public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
                  {
                            Microsoft.JScript.ScriptObject local_parent_var = v.ScriptObjectStackTop().GetParent();
                            object[] locals = ((Microsoft.JScript.StackFrame)(local_parent_var)).localVars;
                            object return_value = default(object);
                            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
                            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                            Microsoft.JScript.ScriptObject local_parent = local_parent_var.GetParent();
                            return_value = ((object)(EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value));
                            Microsoft.JScript.ScriptObject local_parent0 = v.ScriptObjectStackTop().GetParent();
                            object[] locals0 = ((Microsoft.JScript.StackFrame)(local_parent0)).localVars;
                            locals0[0] = edvClient;
                            locals0[2] = edvJSData;
                            Microsoft.JScript.ScriptObject local_parent1 = local_parent0.GetParent();
                            return return_value;
                  }
                  
                  /// <summary>
                  /// Body of edvarvalueserialized. It returns the resolved variable's
                  /// ValueSerialized, except that an array there gives JScript null. The type test
                  /// uses late-bound GetType on the value and IsArray on the resulting type.
                  /// </summary>
                  [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
                  public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
                  {
                            Microsoft.JScript.ScriptObject local_parent_var = v.ScriptObjectStackTop().GetParent();
                            object[] locals = ((Microsoft.JScript.StackFrame)(local_parent_var)).localVars;
                            object return_value = default(object);
                            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
                            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                            Microsoft.JScript.ScriptObject local_parent = local_parent_var.GetParent();
                            Microsoft.JScript.LateBinding return_value0 = new Microsoft.JScript.LateBinding("GetType");
                            Microsoft.JScript.LateBinding return_value1 = new Microsoft.JScript.LateBinding("IsArray");
                            object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
                            return_value0.obj = Microsoft.JScript.Convert.ToObject(((object)(value)), v);
                            return_value1.obj = Microsoft.JScript.Convert.ToObject(return_value0.Call(new object[0], false, false, v), v);
                            // IsArray is read as a property and converted with JScript truthiness.
                            if (Microsoft.JScript.Convert.ToBoolean(return_value1.GetNonMissingValue(), true))
                            {
                                      return_value = System.DBNull.Value;
                            }
                            else
                            {
                                      return_value = ((object)(value));
                            }
                            Microsoft.JScript.ScriptObject local_parent0 = v.ScriptObjectStackTop().GetParent();
                            object[] locals0 = ((Microsoft.JScript.StackFrame)(local_parent0)).localVars;
                            locals0[0] = edvClient;
                            locals0[2] = edvJSData;
                            Microsoft.JScript.ScriptObject local_parent1 = local_parent0.GetParent();
                            return return_value;
                  }
                  
                  /// <summary>
                  /// Body of edvarname. Like edvar, but it returns only Name, taken from the
                  /// sender's indexer when a sender is given and from the server lookup otherwise.
                  /// </summary>
                  [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
                  public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
                  {
                            Microsoft.JScript.ScriptObject local_parent_var = v.ScriptObjectStackTop().GetParent();
                            object[] locals = ((Microsoft.JScript.StackFrame)(local_parent_var)).localVars;
                            string return_value = default(string);
                            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
                            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                            Microsoft.JScript.ScriptObject local_parent = local_parent_var.GetParent();
                            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
                            {
                                      return_value = ((string)(edvSender[varName].Name));
                            }
                            else
                            {
                                      return_value = ((string)(EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name));
                            }
                            Microsoft.JScript.ScriptObject local_parent0 = v.ScriptObjectStackTop().GetParent();
                            object[] locals0 = ((Microsoft.JScript.StackFrame)(local_parent0)).localVars;
                            locals0[0] = edvClient;
                            locals0[2] = edvJSData;
                            Microsoft.JScript.ScriptObject local_parent1 = local_parent0.GetParent();
                            return return_value;
                  }
                  
                  /// <summary>
                  /// Body of edvnew. It makes a variable from source through Variable.FromModel.
                  /// When newName is given, the client clones that variable under the new name and
                  /// the clone is returned. Only edvClient is taken from the enclosing frame.
                  /// </summary>
                  [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
                  public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
                  {
                            Microsoft.JScript.ScriptObject local_parent_var = v.ScriptObjectStackTop().GetParent();
                            object[] locals = ((Microsoft.JScript.StackFrame)(local_parent_var)).localVars;
                            EDV.EDVInterfaces.IVariable return_value = default(EDV.EDVInterfaces.IVariable);
                            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
                            Microsoft.JScript.ScriptObject local_parent = local_parent_var.GetParent();
                            // A null newName returns the FromModel result without cloning.
                            if ((newName == null))
                            {
                                      return_value = ((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source)));
                            }
                            else
                            {
                                      return_value = ((EDV.EDVInterfaces.IVariable)(edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName)));
                            }
                            Microsoft.JScript.ScriptObject local_parent0 = v.ScriptObjectStackTop().GetParent();
                            object[] locals0 = ((Microsoft.JScript.StackFrame)(local_parent0)).localVars;
                            locals0[0] = edvClient;
                            Microsoft.JScript.ScriptObject local_parent1 = local_parent0.GetParent();
                            return return_value;
                  }
                  
                  /// <summary>
                  /// Body of edvcode. It returns the server's rendered code for pvar, reusing the
                  /// enclosing edvJSData when args is null and wrapping args in a new EDVJSData
                  /// otherwise; nothing is echoed.
                  /// </summary>
                  [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
                  public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
                  {
                            Microsoft.JScript.ScriptObject local_parent_var = v.ScriptObjectStackTop().GetParent();
                            object[] locals = ((Microsoft.JScript.StackFrame)(local_parent_var)).localVars;
                            object return_value = default(object);
                            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
                            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                            Microsoft.JScript.ScriptObject local_parent = local_parent_var.GetParent();
                            return_value = ((object)(EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData))));
                            Microsoft.JScript.ScriptObject local_parent0 = v.ScriptObjectStackTop().GetParent();
                            object[] locals0 = ((Microsoft.JScript.StackFrame)(local_parent0)).localVars;
                            locals0[0] = edvClient;
                            locals0[2] = edvJSData;
                            Microsoft.JScript.ScriptObject local_parent1 = local_parent0.GetParent();
                            return return_value;
                  }
                  
                  /// <summary>
                  /// Body of edvDebugPause. A loop hands control to EDVDebug.Pause with the debug
                  /// id, the line, the current localValues and a this object, then evaluates each
                  /// string Pause returns, until Pause returns null. Each evaluation's result, or
                  /// "Error : " plus the message if it throws, becomes localValues for the next
                  /// Pause call. Example: if Pause returns 1+1, the next Pause receives 2.
                  /// </summary>
                  [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
                  public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
                  {
                            object msg = default(object);
                            object return_value = default(object);
                            Microsoft.JScript.ScriptObject local_parent_var = v.ScriptObjectStackTop().GetParent();
                            string toEval;
                            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(local_parent_var)).localVars[2]));
                            Microsoft.JScript.ScriptObject local_parent = local_parent_var.GetParent();
                            // The debug id is 0 when edvJSData is JScript null. A null or
                            // undefined thisObject is replaced by the function's own this.
                            while ((toEval = EDV.EDVServer.EDVDebug.Pause((((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? edvJSData.edvDebugId : ((long)(0)))), line, localValues, (((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))) ? @this : thisObject))) != null)
                            {
                                      try
                                      {
                                                // Before evaluating, edvJSData is written back to
                                                // the enclosing frame and all seven locals into this
                                                // function's own frame, so the evaluated text can
                                                // read them by name.
                                                Microsoft.JScript.ScriptObject local_parent_var0 = v.ScriptObjectStackTop().GetParent();
                                                ((Microsoft.JScript.StackFrame)(local_parent_var0)).localVars[2] = edvJSData;
                                                Microsoft.JScript.ScriptObject local_parent0 = local_parent_var0.GetParent();
                                                object[] locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                                                locals[0] = line;
                                                locals[1] = localValues;
                                                locals[2] = thisObject;
                                                locals[3] = toEval;
                                                locals[4] = msg;
                                                locals[5] = return_value;
                                                locals[6] = edvJSData;
                                                // Evaluates the text in the engine's current scope,
                                                // which is this function's own frame.
                                                object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(((object)(toEval)), v);
                                                // Every local is reloaded afterwards because the
                                                // evaluated text may have assigned them. localValues
                                                // is then overwritten with the evaluation result, so
                                                // an assignment to localValues inside the text does
                                                // not survive.
                                                Microsoft.JScript.ScriptObject local_parent_var1 = v.ScriptObjectStackTop().GetParent();
                                                edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(local_parent_var1)).localVars[2]));
                                                Microsoft.JScript.ScriptObject local_parent1 = local_parent_var1.GetParent();
                                                object[] locals0 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                                                line = ((int)(Microsoft.JScript.Convert.Coerce2(locals0[0], System.TypeCode.Int32, false)));
                                                localValues = locals0[1];
                                                thisObject = locals0[2];
                                                toEval = Microsoft.JScript.Convert.ToString(locals0[3], true);
                                                msg = locals0[4];
                                                return_value = locals0[5];
                                                edvJSData = ((EDV.EDVServer.EDVJSData)(locals0[6]));
                                                localValues = evaluated;
                                      }
                                      catch (System.Exception err)
                                      {
                                                // Any exception is turned into its JScript value and
                                                // reported back as text on the next Pause call.
                                                msg = Microsoft.JScript.Try.JScriptExceptionValue(((object)(err)), v);
                                                localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
                                      }
                            }
                            // After the loop, the locals are written to both frames once more,
                            // leaving the frames matching this method's final values.
                            Microsoft.JScript.ScriptObject local_parent2 = v.ScriptObjectStackTop().GetParent();
                            ((Microsoft.JScript.StackFrame)(local_parent2)).localVars[2] = edvJSData;
                            Microsoft.JScript.ScriptObject local_parent3 = local_parent2.GetParent();
                            object[] locals1 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                            locals1[0] = line;
                            locals1[1] = localValues;
                            locals1[2] = thisObject;
                            locals1[3] = toEval;
                            locals1[4] = msg;
                            locals1[5] = return_value;
                            locals1[6] = edvJSData;
                  }
        }
}
