/*
 * Renders an HTML fragment (a link and expander menu, an empty content area, a start-up script and
 * a footer value) by running a fixed sequence of output calls inside a JScript engine stack frame.
 * The constructor attaches the instance to the parent of the variable it is given. Where pushes a
 * frame of named slots, builds helper script functions bound to the static methods below, and
 * calls echo and edvar through late binding. Each helper finds the client, the script data and the
 * output buffer by slot index in Where's frame, so Where's slot order and those indexes must stay
 * in step.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC;
    using System;
    using System.Text;
    
    
    /// <summary>
    /// Marked serializable, so any instance fields inherited from JSCVariable take part in standard
    /// .NET serialization. The two static fields are shared by every instance and set only by the
    /// static constructor.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__ADMIN_APPINNER_HTML__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
        
        /// <summary>
        /// Holds the script text whose calls Where performs one by one. Nothing in this class reads
        /// it back; Where does not parse or run this text but repeats its echo and edvar calls
        /// directly, so an edit here changes no output unless Where is edited to match.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.833186701665383e+21;
        
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once per type before first use. It stores the script text and a line value and
        /// performs no other work.
        /// </summary>
        static __VELDETEC__ADMIN_APPINNER_HTML__WHERE() {
            // Each concatenated piece is one script statement ending in CRLF. Inside them,
            // backslash-escaped quotes and \r\n\t sequences are part of the script's string
            // literals, not of the C# string, which is why they are doubled up.
            _edvjsc_source = "echo(\"obsolete\\r\\n\");\r\n" +
                "var edvStatsRoot = edvar(\".{VELDETEC}.EDVSTATS\").Name;\r\n" +
                "echo(\"<ul id=\\\"PageMenu\\\">\\r\\n\\t<li><a href=\\\"\");\r\n" +
                "echo(edvar(\".{VELDETEC}.ADMIN\").Name);\r\n" +
                "echo(\".edvvisual?edvmaster=true\\\">Administration</a></li>\\r\\n\\t<li><a href=\\\"\");\r\n" +
                "echo(edvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT\").Name);\r\n" +
                "echo(\".edvvisual?edvmaster=true\\\">\\r\\n\\t\\tImportation</a></li>\\r\\n\\t<!--li><a href=\\\"\");\r\n" +
                "echo(edvar(\".{VELDETEC}.ADMIN.SYNCHRO\").Name);\r\n" +
                "echo(\".edvvisual?edvmaster=true\\\">Synchronisation</a></li-->\\r\\n\\t<!--li><a href=\\\"\");\r\n" +
                "echo(edvar(\".{VELDETEC}.ADMIN.EXPORT\").Name);\r\n" +
                "echo(\".edvvisual?edvmaster=true\\\">Exportation</a></li-->\\r\\n\\t<li><span class=\\\"edvExpander\\\" name=\\\"edvcode=.{HTML}.edvStat\");\r\n" +
                "\r\n" +
                "echo(\"&edvSender=\");\r\n" +
                "echo(edvStatsRoot);\r\n" +
                "echo(\".Export.Chargement.Default\");\r\n" +
                "\r\n" +
                "echo(\"&edvArgs.provider=Document\\\">\\r\\n\\t\\t<param class=\\\"edvExpanderOption\\\" name=\\\"destination\\\" value=\\\"#PageInner\\\"/>\\r\\n\\t\\tExportation</span></li-->\\r\\n\\t<li><span class=\\\"edvExpander\\\" name=\\\"edvcode=\");\r\n" +
                "echo(edvStatsRoot);\r\n" +
                "echo(\".FinJournee.edvDocument&edvSender=\");\r\n" +
                "echo(edvStatsRoot);\r\n" +
                "echo(\".FinJournee\\\">\\r\\n\\t\\t<param class=\\\"edvExpanderOption\\\" name=\\\"destination\\\" value=\\\"#PageInner\\\"/>\\r\\n\\t\\tApports</span></li>\\r\\n\\t<li><span class=\\\"edvExpander\\\" name=\\\"edvcode=\");\r\n" +
                "echo(edvStatsRoot);\r\n" +
                "echo(\".edvExpander.Provider&edvSender=\");\r\n" +
                "echo(edvStatsRoot);\r\n" +
                "echo(\"&edvArgs.isRoot=true\\\">\\r\\n\\t\\t<param class=\\\"edvExpanderOption\\\" name=\\\"destination\\\" value=\\\"#PageInner\\\"/>\\r\\n\\t\\tStatistiques</span></li>\\r\\n</ul>\\r\\n<div id=\\\"PageInner\\\">\\r\\n</div>\\r\\n<script>\\r\\n\\t$('body').ready(function(){\\r\\n\\t\\t$(\\\"#PageMenu\\\").edvExpander(\\\"init\\\");\\r\\n\\t});\\r\\n</script>\\r\\n<div style=\\\"font-size:small;position:absolute;right:1em;\\\">\");\r\n" +
                "echo(edvar(\".{VELDETEC}.SYSTEM.POSTE.NOMLONG\").Value);\r\n" +
                "echo(\"</div>\");";
            // Set once, right after the source text; no member of this class reads it.
            _edvjsc_line = 50597;
        }
        
        /// <summary>
        /// Has an empty body. The constructor still calls it before doing anything else, so setup
        /// placed here would run before the parent link is made.
        /// </summary>
        private void Initialize() {
        }
        
        /// <summary>
        /// The instance is bound to the parent of v, not to v. Passing a null v throws on the
        /// Parent access. A non-null parent that is not a Variable makes the explicit cast throw
        /// InvalidCastException. edvClient is accepted but not stored.
        /// </summary>
        public __VELDETEC__ADMIN_APPINNER_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            Initialize();
            this.me = (EDV.EDVServer.Variable)(v.Parent);
            // With no parent, the constructor returns early: me stays null and no variable points
            // back to this instance.
            if (this.me == null) {
                return;
            }
            // Registers this instance on the parent variable, giving the parent a back reference
            // to its script object.
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// HasStackFrame means Where manages its own activation frame, pushing it below and popping
        /// it in the finally block.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // The engine comes from this instance. Every CallFunction, GetMember and helper call
            // below runs against it, and all of them rely on the frame pushed next being on its
            // scope stack.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // Defines the 20 named slots of Where's frame, indexes 0 to 19. The helpers below read
            // slots 0 (edvClient), 2 (edvJSData), 3 (_echocode) and 4 (echo) by position from
            // their parent frame. Reordering, inserting or removing an entry here breaks those
            // reads, for example by handing Echo a Client where it expects a StringBuilder, which
            // makes the cast throw.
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
                                new JSLocalField("session", typeof(object).TypeHandle, 16),
                                new JSLocalField("arguments", typeof(object).TypeHandle, 17),
                                new JSLocalField("edvStatsRoot", typeof(object).TypeHandle, 18),
                                new JSLocalField("return value", typeof(object).TypeHandle, 19)}, engine);
            // Everything after the push runs inside this try, so the pop in finally runs whether
            // the body returns normally or throws.
            try {
                Microsoft.JScript.ScriptFunction echo;
                // Each declaration binds a script name to a static method of this class, such as
                // "echo" to Echo, together with its parameter names, its own slot layout and its
                // script text. The script text shows the behaviour as written in script; the
                // static method is the code that runs.
                echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPINNER_HTML__WHERE).TypeHandle, "echo", "Echo", new string[] {
                                "expr",
                                "newLine"}, new JSLocalField[] {
                                new JSLocalField("expr", typeof(object).TypeHandle, 0),
                                new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                                new JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvechocode;
                // Pairs "edvechocode" with EdvEchoCode. Its layout lists echo, edvClient and
                // edvJSData, the outer names that the method reads from Where's frame.
                edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPINNER_HTML__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
                                "pvar",
                                "args"}, new JSLocalField[] {
                                new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                                new JSLocalField("args", typeof(object).TypeHandle, 1),
                                new JSLocalField("return value", typeof(string).TypeHandle, 2),
                                new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvechocodelinked;
                // Pairs "edvechocodelinked" with EdvEchoCodeLinked, whose varName slot holds the
                // name derived from the linked variable.
                edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPINNER_HTML__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                                "pvarlink",
                                "psubvar"}, new JSLocalField[] {
                                new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                                new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                                new JSLocalField("varName", typeof(object).TypeHandle, 2),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                                new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvcodelinked;
                edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPINNER_HTML__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                                "pvarlink",
                                "psubvar"}, new JSLocalField[] {
                                new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                                new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                                new JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // Pairs "edvar" with EdvAr. This body calls edvar five times, each time with one
                // argument, so its edvSender parameter is always absent on those calls.
                Microsoft.JScript.ScriptFunction edvar;
                edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPINNER_HTML__WHERE).TypeHandle, "edvar", "EdvAr", new string[] {
                                "varName",
                                "edvSender"}, new JSLocalField[] {
                                new JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                                new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarlinked;
                // Pairs "edvarlinked" with EdvArLinked, which performs two lookups in a row: one
                // for the link, then one for the name it holds.
                edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPINNER_HTML__WHERE).TypeHandle, "edvarlinked", "EdvArLinked", new string[] {
                                "varLinkName"}, new JSLocalField[] {
                                new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                                new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarvalue;
                edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPINNER_HTML__WHERE).TypeHandle, "edvarvalue", "EdvArValue", new string[] {
                                "varName"}, new JSLocalField[] {
                                new JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new JSLocalField("return value", typeof(object).TypeHandle, 1),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarvalueserialized;
                edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPINNER_HTML__WHERE).TypeHandle, "edvarvalueserialized", "EdvArValueSerialized", new string[] {
                                "varName"}, new JSLocalField[] {
                                new JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new JSLocalField("value", typeof(object).TypeHandle, 1),
                                new JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvarname;
                edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPINNER_HTML__WHERE).TypeHandle, "edvarname", "EdvArName", new string[] {
                                "varName",
                                "edvSender"}, new JSLocalField[] {
                                new JSLocalField("varName", typeof(string).TypeHandle, 0),
                                new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                                new JSLocalField("return value", typeof(string).TypeHandle, 2),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvnew;
                edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPINNER_HTML__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
                                "source",
                                "newName"}, new JSLocalField[] {
                                new JSLocalField("source", typeof(object).TypeHandle, 0),
                                new JSLocalField("newName", typeof(string).TypeHandle, 1),
                                new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvcode;
                // Pairs "edvcode" with EdvCode. It takes the same two parameters as edvechocode
                // but returns the result instead of appending it to the output.
                edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPINNER_HTML__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
                                "pvar",
                                "args"}, new JSLocalField[] {
                                new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                                new JSLocalField("args", typeof(object).TypeHandle, 1),
                                new JSLocalField("return value", typeof(object).TypeHandle, 2),
                                new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                Microsoft.JScript.ScriptFunction edvDebugPause;
                // Pairs "edvDebugPause" with EdvDebugPause. Its slot layout, indexes 0 to 6, is
                // the one that EdvDebugPause fills and reads back around each evaluation.
                edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_APPINNER_HTML__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                                "line",
                                "localValues",
                                "thisObject"}, new JSLocalField[] {
                                new JSLocalField("line", typeof(int).TypeHandle, 0),
                                new JSLocalField("localValues", typeof(object).TypeHandle, 1),
                                new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                                new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                                new JSLocalField("msg:666", typeof(object).TypeHandle, 4),
                                new JSLocalField("return value", typeof(object).TypeHandle, 5),
                                new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                object session;
                object arguments;
                // session takes the client's jsObject unless edvClient is null. The loose JScript
                // equality treats both a C# null and DBNull as equal to DBNull, so either one
                // yields null here.
                session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null);
                // arguments takes edvJSData.Arguments under the same null rule as session, so a
                // missing script data object leaves the slot null rather than throwing.
                arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null);
                object[] localVars;
                // Fetches the slot array of the frame just pushed. Writes into it become visible
                // to the helpers, which reach the same array as their parent scope.
                localVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
                // Fills the slots in the exact order declared in the push. Slot 3 starts null so
                // that the first echo creates the buffer. Slot 18 (edvStatsRoot) and slot 19
                // (return value) stay null until assigned below.
                localVars[0] = edvClient;
                localVars[1] = edvSender;
                localVars[2] = edvJSData;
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
                localVars[18] = null;
                localVars[19] = null;
                // echo is called with one argument, so its newLine parameter is absent and
                // converts to false. Every echo in this body therefore appends with no line break
                // beyond those inside the literals. This first call also creates the buffer in
                // slot 3.
                CallFunction(engine, echo, "obsolete\r\n");
                // Looks up the statistics root variable and keeps its Name in slot 18. Later
                // pieces reuse it five times instead of repeating the lookup.
                localVars[18] = GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.EDVSTATS"), "Name");
                CallFunction(engine, echo, "<ul id=\"PageMenu\">\r\n\t<li><a href=\"");
                // Each menu link's href is a variable's Name followed by
                // ".edvvisual?edvmaster=true". For a Name of "A.B", this first link becomes
                // "A.B.edvvisual?edvmaster=true".
                CallFunction(engine, echo, GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN"), "Name"));
                CallFunction(engine, echo, ".edvvisual?edvmaster=true\">Administration</a></li>\r\n\t<li><a href=\"");
                CallFunction(engine, echo, GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.IMPORT.ASSISTANT"), "Name"));
                // The Synchronisation item that follows sits inside an HTML comment (<!-- ...
                // -->). It is still sent and its variable is still looked up, but a browser does
                // not render it.
                CallFunction(engine, echo, ".edvvisual?edvmaster=true\">\r\n\t\tImportation</a></li>\r\n\t<!--li><a href=\"");
                CallFunction(engine, echo, GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SYNCHRO"), "Name"));
                CallFunction(engine, echo, ".edvvisual?edvmaster=true\">Synchronisation</a></li-->\r\n\t<!--li><a href=\"");
                CallFunction(engine, echo, GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.EXPORT"), "Name"));
                // The expander spans carry their request in the name attribute as
                // edvcode=...&edvSender=...&edvArgs.... pairs, built by alternating literal pieces
                // and the stats root Name.
                CallFunction(engine, echo, ".edvvisual?edvmaster=true\">Exportation</a></li-->\r\n\t<li><span class=\"edvExpander\" name=\"edvcode=.{HTML}.edvStat");
                CallFunction(engine, echo, "&edvSender=");
                CallFunction(engine, echo, localVars[18]);
                CallFunction(engine, echo, ".Export.Chargement.Default");
                CallFunction(engine, echo, "&edvArgs.provider=Document\">\r\n\t\t<param class=\"edvExpanderOption\" name=\"destination\" value=\"#PageInner\"/>\r\n\t\tExportation</span></li-->\r\n\t<li><span class=\"edvExpander\" name=\"edvcode=");
                // With a stats root Name of "R", the pieces from here to the next literal produce
                // name="edvcode=R.FinJournee.edvDocument&edvSender=R.FinJournee".
                CallFunction(engine, echo, localVars[18]);
                CallFunction(engine, echo, ".FinJournee.edvDocument&edvSender=");
                CallFunction(engine, echo, localVars[18]);
                CallFunction(engine, echo, ".FinJournee\">\r\n\t\t<param class=\"edvExpanderOption\" name=\"destination\" value=\"#PageInner\"/>\r\n\t\tApports</span></li>\r\n\t<li><span class=\"edvExpander\" name=\"edvcode=");
                // Here the same root yields
                // name="edvcode=R.edvExpander.Provider&edvSender=R&edvArgs.isRoot=true".
                CallFunction(engine, echo, localVars[18]);
                CallFunction(engine, echo, ".edvExpander.Provider&edvSender=");
                CallFunction(engine, echo, localVars[18]);
                // Closes the menu and emits an empty PageInner div, which the expander param
                // elements name as their destination. A jQuery ready handler then calls
                // edvExpander("init") on the menu. The footer div is opened last, for the value
                // written next.
                CallFunction(engine, echo, "&edvArgs.isRoot=true\">\r\n\t\t<param class=\"edvExpanderOption\" name=\"destination\" value=\"#PageInner\"/>\r\n\t\tStatistiques</span></li>\r\n</ul>\r\n<div id=\"PageInner\">\r\n</div>\r\n<script>\r\n\t$('body').ready(function(){\r\n\t\t$(\"#PageMenu\").edvExpander(\"init\");\r\n\t});\r\n</script>\r\n<div style=\"font-size:small;position:absolute;right:1em;\">");
                // The footer shows the variable's Value, whereas every link above uses a Name.
                CallFunction(engine, echo, GetMember(engine, CallFunction(engine, edvar, ".{VELDETEC}.SYSTEM.POSTE.NOMLONG"), "Value"));
                CallFunction(engine, echo, "</div>");
                StringBuilder _echocode;
                // Reads the buffer back from slot 3, not from a local. Echo stores it there, and
                // that slot is the only place the text collects.
                _echocode = (System.Text.StringBuilder)(localVars[3]);
                object result;
                // If no echo had run, slot 3 would still be null and the result would be DBNull
                // (script null). In this body the first statement always echoes, so the result is
                // the concatenated text.
                if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                    result = _echocode.ToString();
                }
                else {
                    result = System.DBNull.Value;
                }
                // Mirrors the result into the frame's return value slot before returning it.
                localVars[19] = result;
                return result;
            }
            finally {
                // Pops the frame pushed at the start, keeping the engine's scope stack balanced
                // for later calls on the same engine.
                engine.PopScriptObject();
            }
        }
        
        /// <summary>
        /// Calls a script function with exactly one argument through late binding. The this object
        /// is the default this of the current top activation object, which is Where's frame while
        /// Where runs.
        /// </summary>
        private static object CallFunction(Microsoft.JScript.Vsa.VsaEngine engine, Microsoft.JScript.ScriptFunction function, object argument) {
            object thisObject;
            thisObject = ((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject();
            return Microsoft.JScript.LateBinding.CallValue(thisObject, function, new object[] {
                    argument}, false, false, engine);
        }
        
        /// <summary>
        /// Reads a named property of any value through late binding. Convert.ToObject first wraps
        /// the target as a script object, so this works on whatever edvar returns without a
        /// compile-time type.
        /// </summary>
        private static object GetMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name) {
            Microsoft.JScript.LateBinding binding;
            binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }
        
        /// <summary>
        /// Calls a named method on any value through late binding, passing the given arguments.
        /// Echo and several lookups use it to call ToString, EndsWith or GetType on untyped values.
        /// </summary>
        private static object InvokeMember(Microsoft.JScript.Vsa.VsaEngine engine, object target, string name, params object[] arguments) {
            Microsoft.JScript.LateBinding binding;
            binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.Call(arguments, false, false, engine);
        }
        
        /// <summary>
        /// Appends one value to the shared output buffer. Because it is nested, its parent scope is
        /// the caller's frame, and it reads and writes the buffer in slot 3 of that frame. It
        /// returns nothing.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void Echo(object thisValue, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
            Microsoft.JScript.ScriptObject parentScope;
            // The top of the stack is this call's own activation. Its parent is the frame of the
            // function that declared echo, which is Where's frame in this class.
            parentScope = v.ScriptObjectStackTop().GetParent();
            StringBuilder _echocode;
            _echocode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(parentScope)).localVars[3]));
            string exprType;
            // Classifies the value with the script typeof operator, so strings, booleans and
            // undefined each take their own branch before any generic conversion.
            exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            if (String.Equals(exprType, "string")) {
            }
            else if (String.Equals(exprType, "boolean")) {
                // Booleans become the lowercase words: true appends "true" and false appends
                // "false".
                expr = (Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false");
            }
            else if (String.Equals(exprType, "datetime")) {
                expr = InvokeMember(v, expr, "ToString");
            }
            else if (String.Equals(exprType, "undefined")) {
                // An undefined value appends nothing. A C# null reports "undefined" from typeof
                // and so lands here too.
                expr = "";
            }
            else if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                expr = "";
            }
            else {
                // Any other value is converted by calling its own ToString through late binding. A
                // number 5, for example, appends "5".
                expr = InvokeMember(v, expr, "ToString");
            }
            // Creates the buffer lazily on the first call. Later calls find it in slot 3 and keep
            // appending to the same instance.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                _echocode = new System.Text.StringBuilder();
            }
            // With newLine true, the text is followed by Environment.NewLine. Callers in this
            // class never pass it, so the else branch is the one taken.
            if (newLine) {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                _echocode.Append(expr);
            }
            // The parent frame is fetched again from the current stack top. The buffer is written
            // back to slot 3 so that Where, and the next echo, see it, including a buffer created
            // by this call.
            parentScope = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)(parentScope)).localVars[3] = _echocode;
        }
        
        /// <summary>
        /// Runs a variable's code and appends the result to the same output as echo, by calling the
        /// echo function in slot 4 of the parent frame. A non-null args is wrapped in a new
        /// EDVJSData. A null args reuses the caller's script data from slot 2. The method itself
        /// returns null.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvEchoCode(object thisValue, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            object[] _temp_local_vars;
            _temp_local_vars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
            EDV.EDVServer.Client edvClient;
            edvClient = ((EDV.EDVServer.Client)(_temp_local_vars[0]));
            EDV.EDVServer.EDVJSData edvJSData;
            edvJSData = ((EDV.EDVServer.EDVJSData)(_temp_local_vars[2]));
            Microsoft.JScript.ScriptFunction echo;
            // Takes echo from the parent frame rather than calling Echo directly, so the output
            // goes through the script function stored there.
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(_temp_local_vars[4], v)));
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                    EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
            return null;
        }
        
        /// <summary>
        /// Treats the Value of the variable named by pvarlink as the name of another variable, runs
        /// that variable's code, and appends the result to the output through echo.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static void EdvEchoCodeLinked(object thisValue, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            object[] _temp_local_vars;
            _temp_local_vars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
            EDV.EDVServer.Client edvClient;
            edvClient = ((EDV.EDVServer.Client)(_temp_local_vars[0]));
            EDV.EDVServer.EDVJSData edvJSData;
            edvJSData = ((EDV.EDVServer.EDVJSData)(_temp_local_vars[2]));
            Microsoft.JScript.ScriptFunction echo;
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(_temp_local_vars[4], v)));
            object varName;
            varName = InvokeMember(v, (object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString");
            // psubvar is added only when it is truthy. A null or empty string converts to false
            // and leaves the name unchanged.
            if (((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)))) {
                // Adds psubvar only when the name does not already end with it. A Value of "A.B"
                // with psubvar ".C" gives "A.B.C", while a Value of "A.B.C" stays "A.B.C".
                if (!Microsoft.JScript.Convert.ToBoolean(InvokeMember(v, varName, "EndsWith", psubvar), true)) {
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {
                    EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
        }
        
        /// <summary>
        /// Resolves the name held in the Value of pvarlink, appends psubvar, and returns the result
        /// of running that variable's code without echoing it.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCodeLinked(object thisValue, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
            object[] _temp_local_vars;
            _temp_local_vars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
            EDV.EDVServer.Client edvClient;
            edvClient = ((EDV.EDVServer.Client)(_temp_local_vars[0]));
            EDV.EDVServer.EDVJSData edvJSData;
            edvJSData = ((EDV.EDVServer.EDVJSData)(_temp_local_vars[2]));
            object linkedName;
            linkedName = InvokeMember(v, (object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString");
            // psubvar is appended with no suffix check. string.Concat treats a null psubvar as
            // empty, so with null the linked name is used as is. For example, "A.B" with ".C"
            // becomes "A.B.C".
            return EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(linkedName, true), psubvar), edvClient, edvJSData);
        }
        
        /// <summary>
        /// Looks up a variable by name. When edvSender is given, the lookup goes through that
        /// variable's indexer. Otherwise it goes to the server with the client and script data from
        /// the parent frame.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvAr(object thisValue, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            object[] _temp_local_vars;
            _temp_local_vars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
            EDV.EDVServer.Client edvClient;
            edvClient = ((EDV.EDVServer.Client)(_temp_local_vars[0]));
            EDV.EDVServer.EDVJSData edvJSData;
            edvJSData = ((EDV.EDVServer.EDVJSData)(_temp_local_vars[2]));
            // A one-argument call, as Where makes, leaves edvSender null, so those lookups always
            // take the server path below.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return edvSender[varName];
            }
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
        }
        
        /// <summary>
        /// Performs a two-step lookup. First it reads the variable named varLinkName, then it looks
        /// up the variable whose name is that variable's Value converted to a string.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvArLinked(object thisValue, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
            object[] _temp_local_vars;
            _temp_local_vars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
            EDV.EDVServer.Client edvClient;
            edvClient = ((EDV.EDVServer.Client)(_temp_local_vars[0]));
            EDV.EDVServer.EDVJSData edvJSData;
            edvJSData = ((EDV.EDVServer.EDVJSData)(_temp_local_vars[2]));
            object linkedName;
            linkedName = InvokeMember(v, (object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString");
            return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), edvClient, edvJSData);
        }
        
        /// <summary>
        /// Returns only the Value of the named variable, looked up with the client and script data
        /// from the parent frame.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvArValue(object thisValue, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            object[] _temp_local_vars;
            _temp_local_vars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
            EDV.EDVServer.Client edvClient;
            edvClient = ((EDV.EDVServer.Client)(_temp_local_vars[0]));
            EDV.EDVServer.EDVJSData edvJSData;
            edvJSData = ((EDV.EDVServer.EDVJSData)(_temp_local_vars[2]));
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
        }
        
        /// <summary>
        /// Returns the serialized value of the named variable, or DBNull (script null) when that
        /// value is an array.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvArValueSerialized(object thisValue, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
            object[] _temp_local_vars;
            _temp_local_vars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
            EDV.EDVServer.Client edvClient;
            edvClient = ((EDV.EDVServer.Client)(_temp_local_vars[0]));
            EDV.EDVServer.EDVJSData edvJSData;
            edvJSData = ((EDV.EDVServer.EDVJSData)(_temp_local_vars[2]));
            object value;
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            object valueType;
            // The array test runs through late binding on the runtime type, so any array type, not
            // one specific element type, yields script null.
            valueType = InvokeMember(v, value, "GetType");
            if (Microsoft.JScript.Convert.ToBoolean(GetMember(v, valueType, "IsArray"), true)) {
                return System.DBNull.Value;
            }
            return value;
        }
        
        /// <summary>
        /// Returns only the Name of a variable, choosing the sender's indexer or the server lookup
        /// by the same rule as EdvAr.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static string EdvArName(object thisValue, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
            object[] _temp_local_vars;
            _temp_local_vars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
            EDV.EDVServer.Client edvClient;
            edvClient = ((EDV.EDVServer.Client)(_temp_local_vars[0]));
            EDV.EDVServer.EDVJSData edvJSData;
            edvJSData = ((EDV.EDVServer.EDVJSData)(_temp_local_vars[2]));
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return edvSender[varName].Name;
            }
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
        }
        
        /// <summary>
        /// Builds a variable from a model. This is the only helper that needs just the client (slot
        /// 0) from the parent frame and not the script data.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static EDV.EDVInterfaces.IVariable EdvNew(object thisValue, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
            EDV.EDVServer.Client edvClient;
            edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[0]));
            // Without newName, the variable made from the model is returned directly. With a name,
            // the client clones it under that name and returns the clone.
            if (newName == null) {
                return EDV.EDVServer.Variable.FromModel(source);
            }
            return edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
        }
        
        /// <summary>
        /// Runs a variable's code and returns the result. A non-null args gets a fresh EDVJSData,
        /// and a null args reuses the caller's script data.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
        public static object EdvCode(object thisValue, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
            object[] _temp_local_vars;
            _temp_local_vars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
            EDV.EDVServer.Client edvClient;
            edvClient = ((EDV.EDVServer.Client)(_temp_local_vars[0]));
            EDV.EDVServer.EDVJSData edvJSData;
            edvJSData = ((EDV.EDVServer.EDVJSData)(_temp_local_vars[2]));
            return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
        }
        
        /// <summary>
        /// Holds execution at a script line while EDVDebug.Pause keeps returning text to evaluate.
        /// Unlike the other helpers, it has its own stack frame, so evaluated text can read and
        /// change its locals.
        /// </summary>
        [Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | (Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
        public static void EdvDebugPause(object thisValue, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            EDV.EDVServer.EDVJSData edvJSData;
            // The debug id comes from the caller's script data in slot 2. A null or DBNull value
            // sends 0 instead.
            edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[2]));
            string toEval;
            object[] _temp_local_vars;
            // Pause receives the line, the latest localValues, and thisObject, or this function's
            // own this value when thisObject is null or DBNull. A null return ends the loop. For
            // example, if it returns "1+1", the next call receives 2.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : thisValue)) != null) {
                // Before each evaluation, the current locals are copied into this function's slots
                // 0 to 6 and into slot 2 of the parent frame, so the evaluated text sees their
                // present values.
                try {
                    ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
                    _temp_local_vars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    _temp_local_vars[0] = line;
                    _temp_local_vars[1] = localValues;
                    _temp_local_vars[2] = thisObject;
                    _temp_local_vars[3] = toEval;
                    _temp_local_vars[4] = msg;
                    _temp_local_vars[5] = returnValue;
                    _temp_local_vars[6] = edvJSData;
                    object evaluated;
                    // Evaluates the text in the current engine scope, where it can read or assign
                    // the locals just written.
                    evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                    // The locals are read back after evaluation because the evaluated text may
                    // have assigned them. Skipping this would drop those assignments.
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[2]));
                    _temp_local_vars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
                    line = (int)Microsoft.JScript.Convert.Coerce2(_temp_local_vars[0], System.TypeCode.Int32, false);
                    localValues = _temp_local_vars[1];
                    thisObject = _temp_local_vars[2];
                    msg = _temp_local_vars[4];
                    returnValue = _temp_local_vars[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(_temp_local_vars[6]));
                    // The evaluation result replaces localValues last, overriding any value read
                    // back, and becomes what the next Pause call receives.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // A failing evaluation does not end the loop. The error text, such as "Error :
                    // " followed by the message, is handed to the next Pause call.
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
            // After the loop, the final values are stored once more in both frames, leaving them
            // as the last evaluation or error left them.
            _temp_local_vars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
            _temp_local_vars[0] = line;
            _temp_local_vars[1] = localValues;
            _temp_local_vars[2] = thisObject;
            _temp_local_vars[3] = toEval;
            _temp_local_vars[4] = msg;
            _temp_local_vars[5] = returnValue;
            _temp_local_vars[6] = edvJSData;
        }
    }
}
