/*
 * Builds the HTML for an admin entry-selection screen. It writes a title, a clickable list of the
 * rows of a data-table variable with the currently selected row marked, a link for creating a new
 * record, the output of the HTMLROW variable's code, and a link to the grape-variety/appellation
 * mapping page. Where pushes a JScript stack frame whose numbered slots hold the client, the
 * sender, the call data, an output buffer and one ScriptFunction per helper. Each static Where*
 * helper reads those slots through EnclosingLocals, so the helpers only work while that frame sits
 * just below the top of the engine's scope stack. Every piece of text goes through echo into a
 * StringBuilder kept in slot 3, and Where returns its contents as the page fragment.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using EDV.EDVInterfaces;
    using EDV.EDVServer;
    using EDV.EDVServer.EDVJSC;
    using System;
    using System.Text;
    using System.Collections;
    
    
    /// <summary>
    /// Page fragment that renders the record list, the embedded edit view and the mapping link for
    /// the table chosen under .{VELDETEC}.ADMIN.SAISIE.SELECTION. The script it runs is kept in
    /// _edvjsc_source, and Where carries out the same steps in the same order.
    /// </summary>
    [System.SerializableAttribute()]
    public class __VELDETEC__ADMIN_SAISIE_SELECTION_HTML__WHERE : JSCVariable {
        
        /// <summary>
        /// Holds the script text as one string; the static constructor assigns it once.
        /// </summary>
        public static object _edvjsc_source;
        
        public const double _edvjsc_time = 1.8331867016659426E+21;
        
        public static int _edvjsc_line;
        
        /// <summary>
        /// Runs once, before the type is first used, and fills both mutable static fields.
        /// </summary>
        static __VELDETEC__ADMIN_SAISIE_SELECTION_HTML__WHERE() {
            // The script is stored as one literal with escaped quotes and CR LF line breaks. Where
            // holds its own copies of the HTML literals, so changing this string alone does not
            // change what Where writes.
            _edvjsc_source = "var _RootPath = edvSender.Domain;\r\nedvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.OPEN\").Value = true;\r\necho(\"\\r\\n<form class=\\\"EDVVisual\\\"><fieldset><legend>\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.TITRE\").Value);\r\necho(\"</legend></fieldset></form>\\r\\n<div class=\\\"wrapperlistesaisie\\\">\\r\\n\\t<ul class=\\\"liste\\\" edvroot=\\\"\");\r\necho(me.Domain);\r\necho(\"\\\">\");\r\nvar lnRow:int = 0;\r\n\tfor(var lRow in edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE\").Rows) {\r\necho(\"<li name=\\\"\");\r\necho(lRow[\"Id\"]);\r\necho(\"\\\" \");\r\necho(lRow[\"Id\"] == edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.ID\").Value ? \"class=\\\"selected\\\"\" : \"\");\r\necho(\" onclick=\\\"edv.Veldetec.saisie.liste.onclick(this);\\\">\");\r\n\r\necho(lRow[\"Id\"] + \" - \" + lRow[\"Designation\"]);\r\necho(\"</li>\");\r\n}\r\necho(\"</ul>\");\r\n\r\necho(\"<a class=\\\"newRec edvicon edvimgAdd\\\" onclick=\\\"edv.Veldetec.saisie.liste.editNewRow.onclick(this);\\\">\");\r\n\r\necho(\"Créer un nouvel enregistrement\");\r\n\r\necho(\"</a>\\r\\n</div>\\r\\n\\r\\n<div class=\\\"wrapper\\\">\\r\\n\\t<div id=\\\"divRow\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.HTMLROW\").Name);\r\necho(\"\\\" >\\r\\n\\t\");\r(edvechocode(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.HTMLROW\"));\r\necho(\"\\r\\n\\t</div>\\r\\n\\t<br>\\r\\n\\t<br>\\r\\n\\t&nbsp;&nbsp;<a href=\\\"#\\\" class=\\\"cepageselection edvicon edvimgEdit\\\" onclick=\\\"edvGetHTML('PageInner', '\");\r\necho(edvar(\".{VELDETEC}.ADMIN\").Name);\r\necho(\".Inner.@=Saisie.CepageSelection');return false\\\">Association Cépage/Appellation</a>\\r\\n\\t<br>\\r\\n</div>\\r\\n\\r\\n\");\r\nedvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.NEWROW\").Value=false;";
            _edvjsc_line = 15483;
        }
        
        /// <summary>
        /// Has an empty body; the constructor still calls it first, before `me` is set.
        /// </summary>
        private void InitializeMembers() {
        }
        
        /// <summary>
        /// Attaches this object to the parent of v rather than to v itself: `me` becomes the
        /// parent, and the parent's jscObject points back here.
        /// </summary>
        public __VELDETEC__ADMIN_SAISIE_SELECTION_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.InitializeMembers();
            EDV.EDVInterfaces.IVariable parent = v.Parent;
            // The cast runs before the null check, so a parent that is not a Variable throws
            // InvalidCastException here, while a null parent passes through as null.
            this.me = ((EDV.EDVServer.Variable)(parent));
            // JScript equality counts null and DBNull as equal, so a missing parent ends
            // construction here and jscObject is never set.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) return;
            // Links the parent variable back to this object; it is skipped when the parent is
            // null.
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// Produces the fragment by calling echo and the other helpers in a fixed order, then
        /// returns the buffer from slot 3 as a string. Because echo runs at least once before the
        /// end, the buffer normally exists and a string is returned; DBNull comes back only if slot
        /// 3 is still null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Gets the script engine bound to this object; every late-bound call and frame
            // operation below uses it.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // These three locals mirror the script's own variables. Their starting values are
            // copied into slots 19, 20 and 21 of the frame.
            int lnRow = 0;
            object lRow = null;
            object result = null;
            // Pushes a frame with 22 named slots whose indexes are fixed by this list: 0 client, 1
            // sender, 2 call data, 3 output buffer, 4 to 15 the helper functions, 21 the return
            // value. The helpers read these slots by number, so reordering or inserting entries
            // breaks every one of them. The frame is popped in the finally block.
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
                        new Microsoft.JScript.JSLocalField("lnRow", typeof(int).TypeHandle, 19), 
                        new Microsoft.JScript.JSLocalField("lRow", typeof(object).TypeHandle, 20), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 21)}, engine);
            // The try/finally guarantees the pushed frame is popped even when a helper or a
            // variable lookup throws.
            try {
                // Each JScriptFunctionDeclaration call builds a ScriptFunction named for the
                // script, backed by the static method given through nameof, with its own parameter
                // and local slot list and its script text. Calling echo through CallScript
                // therefore ends in WhereEcho.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTML__WHERE).TypeHandle, "echo", nameof(WhereEcho), new string[] {
                            "expr", 
                            "newLine"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
                // edvechocode runs a variable's code and appends the result to the output; it is
                // backed by WhereEdvEchoCode.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTML__WHERE).TypeHandle, "edvechocode", nameof(WhereEdvEchoCode), new string[] {
                            "pvar", 
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                // edvechocodelinked follows a variable whose Value names another variable, then
                // echoes that variable's code; it is backed by WhereEdvEchoCodeLinked.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTML__WHERE).TypeHandle, "edvechocodelinked", nameof(WhereEdvEchoCodeLinked), new string[] {
                            "pvarlink", 
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), 
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                // edvcodelinked resolves a linked name the same way but returns the code result
                // instead of echoing it.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTML__WHERE).TypeHandle, "edvcodelinked", nameof(WhereEdvCodeLinked), new string[] {
                            "pvarlink", 
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar looks up a variable by name, either under a given sender or through
                // edvServer; the fragment uses it for every variable it reads or sets.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTML__WHERE).TypeHandle, "edvar", nameof(WhereEdvar), new string[] {
                            "varName", 
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarlinked does two lookups: the first variable's Value, as text, is the name
                // of the variable returned.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTML__WHERE).TypeHandle, "edvarlinked", nameof(WhereEdvarLinked), new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarvalue returns only the Value of the named variable.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTML__WHERE).TypeHandle, "edvarvalue", nameof(WhereEdvarValue), new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // edvarvalueserialized returns ValueSerialized, except for array-typed values.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTML__WHERE).TypeHandle, "edvarvalueserialized", nameof(WhereEdvarValueSerialized), new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // edvarname returns the Name of a variable found the same way as edvar.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTML__WHERE).TypeHandle, "edvarname", nameof(WhereEdvarName), new string[] {
                            "varName", 
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // edvnew builds a variable from a model, cloning it under a new name when one is
                // given.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTML__WHERE).TypeHandle, "edvnew", nameof(WhereEdvNew), new string[] {
                            "source", 
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // edvcode returns the result of running a variable's code, without echoing it.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTML__WHERE).TypeHandle, "edvcode", nameof(WhereEdvCode), new string[] {
                            "pvar", 
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // The first flag is true only for this declaration, matching the HasStackFrame
                // attribute on WhereEdvDebugPause, which reads and writes the slots of its own
                // frame.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_HTML__WHERE).TypeHandle, "edvDebugPause", nameof(WhereEdvDebugPause), new string[] {
                            "line", 
                            "localValues", 
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), 
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), 
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), 
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), 
                            new Microsoft.JScript.JSLocalField("msg:211", typeof(object).TypeHandle, 4), 
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), 
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                
                // Starts as null; WhereEcho creates the buffer on first use and stores it in slot
                // 3, not in this local.
                System.Text.StringBuilder _echocode = null;
                // A null client gives a null session instead of a failed member access.
                object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
                // A null call data object gives null arguments in the same way.
                object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
                string _RootPath = edvSender.Domain;
                
                // Gets the slot array of the frame just pushed. Writing the values here is what
                // lets the nested helpers find them through EnclosingLocals.
                object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                locals[0] = edvClient;
                locals[1] = edvSender;
                locals[2] = edvJSData;
                // Slot 3 holds null until the first echo call replaces it with a StringBuilder.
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
                locals[18] = _RootPath;
                locals[19] = lnRow;
                locals[20] = lRow;
                locals[21] = result;
                
                // OPEN's Value is set to true before any read of the DATATABLE variable or its
                // Rows.
                SetLateMember(CallScript(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.OPEN"), "Value", true, engine);
                CallScript(engine, echo, "\r\n<form class=\"EDVVisual\"><fieldset><legend>");
                // The title's Value goes through echo, so null or undefined prints nothing and a
                // boolean prints "true" or "false".
                CallScript(engine, echo, GetLateMember(CallScript(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.TITRE"), "Value", engine));
                CallScript(engine, echo, "</legend></fieldset></form>\r\n<div class=\"wrapperlistesaisie\">\r\n\t<ul class=\"liste\" edvroot=\"");
                // The edvroot attribute gets the Domain of `me`, the parent variable set in the
                // constructor, not the sender's Domain held in _RootPath.
                CallScript(engine, echo, this.me.Domain);
                CallScript(engine, echo, "\">");
                // Enumerates Rows with JScript for-in semantics; each item becomes the current row
                // for one li element. An empty Rows gives an empty ul.
                System.Collections.IEnumerator rows = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(GetLateMember(CallScript(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE"), "Rows", engine), engine));
                while (rows.MoveNext()) {
                    lRow = rows.Current;
                    // Mirrors the current row into slot 20, so code that reads the frame sees the
                    // row being written.
                    locals[20] = lRow;
                    CallScript(engine, echo, "<li name=\"");
                    // Only a string Id is HTML-encoded; a numeric Id passes through unchanged and
                    // echo turns it into text. For example, the Id a"b becomes a&quot;b inside the
                    // name attribute.
                    CallScript(engine, echo, HtmlEncoded(GetIndexed(engine, lRow, "Id")));
                    CallScript(engine, echo, "\" ");
                    // The Id is read again here rather than reused from the name attribute, so the
                    // comparison sees the raw value, not the encoded one.
                    object rowId = GetIndexed(engine, lRow, "Id");
                    // JScript loose equality decides the selected row, so a numeric Id 7 matches a
                    // stored Value of "7". A row that matches gets class="selected"; any other row
                    // gets nothing.
                    CallScript(engine, echo, Microsoft.JScript.Equality.JScriptEquals(rowId, GetLateMember(CallScript(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.ID"), "Value", engine)) ? "class=\"selected\"" : "");
                    // Every li element gets the same client handler; the clicked element is passed
                    // as this.
                    CallScript(engine, echo, " onclick=\"edv.Veldetec.saisie.liste.onclick(this);\">");
                    // Convert.ToString with the JScript flag turns the id and designation into
                    // text before encoding. For example, id 7 and "A<B" give "7 - A&lt;B".
                    string idText = Microsoft.JScript.Convert.ToString(GetIndexed(engine, lRow, "Id"), true);
                    string designationText = Microsoft.JScript.Convert.ToString(GetIndexed(engine, lRow, "Designation"), true);
                    CallScript(engine, echo, string.Concat(System.Net.WebUtility.HtmlEncode(idText), " - ", System.Net.WebUtility.HtmlEncode(designationText)));
                    CallScript(engine, echo, "</li>");
                }
                // Closes the list after the last row, or right away when Rows was empty.
                CallScript(engine, echo, "</ul>");
                // The new-record link has no href; only its onclick handler acts.
                CallScript(engine, echo, "<a class=\"newRec edvicon edvimgAdd\" onclick=\"edv.Veldetec.saisie.liste.editNewRow.onclick(this);\">");
                CallScript(engine, echo, "Créer un nouvel enregistrement");
                // Opens the wrapper that holds the embedded row view; divRow's name attribute
                // carries the HTMLROW variable's Name.
                CallScript(engine, echo, "</a>\r\n</div>\r\n\r\n<div class=\"wrapper\">\r\n\t<div id=\"divRow\" name=\"");
                CallScript(engine, echo, GetLateMember(CallScript(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.HTMLROW"), "Name", engine));
                CallScript(engine, echo, "\" >\r\n\t");
                // Runs HTMLROW's code with the current call data and echoes the result, so its
                // markup lands inside divRow, between the echo before and the echo after.
                CallScript(engine, edvechocode, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.HTMLROW");
                CallScript(engine, echo, "\r\n\t</div>\r\n\t<br>\r\n\t<br>\r\n\t&nbsp;&nbsp;<a href=\"#\" class=\"cepageselection edvicon edvimgEdit\" onclick=\"edvGetHTML('PageInner', '");
                // The link's onclick receives the ADMIN variable's Name followed by the literal on
                // the next line. For example, a Name of X gives
                // 'X.Inner.@=Saisie.CepageSelection'.
                CallScript(engine, echo, GetLateMember(CallScript(engine, edvar, ".{VELDETEC}.ADMIN"), "Name", engine));
                CallScript(engine, echo, ".Inner.@=Saisie.CepageSelection');return false\">Association Cépage/Appellation</a>\r\n\t<br>\r\n</div>\r\n\r\n");
                // NEWROW is set to false only after HTMLROW's code has run, so that code still
                // sees NEWROW's earlier value.
                SetLateMember(CallScript(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.NEWROW"), "Value", false, engine);
                
                // Reads the buffer back from slot 3 because WhereEcho stores it there; the local
                // _echocode set above is still null.
                _echocode = (System.Text.StringBuilder)locals[3];
                // JScript equality treats a null slot like DBNull, so this branch is taken only
                // when a buffer exists.
                if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                    result = _echocode.ToString();
                }
                else {
                    result = System.DBNull.Value;
                }
                // Stores the result in the "return value" slot as well, so the frame agrees with
                // what Where returns.
                locals[21] = result;
            }
            finally {
                // Pops the frame pushed before the try, keeping the engine's scope stack balanced
                // on both normal and exceptional exits.
                engine.PopScriptObject();
            }
            return result;
        }
        
        /// <summary>
        /// Turns any value into text by its JScript typeof and appends it to the shared buffer. For
        /// example, true becomes "true", undefined becomes "", and null or DBNull becomes "".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void WhereEcho(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine) {
            // Reads the buffer from slot 3 of Where's frame; it is null until the first call.
            System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(EnclosingLocals(engine)[3]));
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
            // A string is kept as is. A datetime or any other non-null value is converted through
            // a late-bound ToString call on the object.
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
                case "string":
                    break;
                case "boolean":
                    expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
                    break;
                case "datetime":
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                    expr = dateToString.Call(new object[0], false, false, engine);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    // JScript equality matches both null and DBNull here, so either one prints as
                    // an empty string instead of failing on ToString.
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                        expr = "";
                    }
                    else {
                        valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                        expr = valueToString.Call(new object[0], false, false, engine);
                    }
                    break;
            }
            // Creates the buffer on first use, which is why Where can start slot 3 as null.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                _echocode = new System.Text.StringBuilder();
            }
            // With newLine true the text is followed by a line break; otherwise the same text is
            // appended with nothing after it.
            if (newLine) {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                _echocode.Append(expr);
            }
            // Stores the buffer back in slot 3, so the next echo call and Where's final read find
            // the same instance.
            EnclosingLocals(engine)[3] = _echocode;
        }
        
        /// <summary>
        /// Reads the client from slot 0, the call data from slot 2 and echo from slot 4. It runs
        /// pvar's code through edvServer.edvcode and passes the result to echo. A non-null args
        /// gets wrapped in a new EDVJSData; otherwise the current call data is reused. It always
        /// returns null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string WhereEdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            object[] localVars = EnclosingLocals(engine);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localVars[4], engine)));
            CallScript(engine, echo, EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            return null;
        }
        
        /// <summary>
        /// Reads the variable named pvarlink and uses its Value, as text, as the name of the
        /// variable whose code is run and echoed. psubvar is appended only when it is not already
        /// the name's suffix: Value ".A.B" with ".C" gives ".A.B.C", while Value ".A.B.C" with ".C"
        /// stays unchanged.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void WhereEdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            object[] localVars = EnclosingLocals(engine);
            object varName;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localVars[4], engine)));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
            // ToString is called through late binding on the Value, so a null Value fails here
            // rather than giving an empty name.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            varName = toStringBinding.Call(new object[0], false, false, engine);
            // JScript truthiness decides whether to append, so a null or empty psubvar leaves the
            // name unchanged.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
                endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
                if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {
                                            psubvar}, false, false, engine), true)) {
                    // JScript plus joins the name text and psubvar as strings.
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            // Runs the code with the current call data; there is no args parameter to replace it.
            CallScript(engine, echo, EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData));
        }
        
        /// <summary>
        /// Like WhereEdvEchoCodeLinked, but it always appends psubvar and returns the code result
        /// instead of echoing it. Value ".A.B" with ".C" gives ".A.B.C", and Value ".A.B.C" with
        /// ".C" gives ".A.B.C.C". string.Concat treats a null psubvar as empty.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object WhereEdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            object[] localVars = EnclosingLocals(engine);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            return EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
        }
        
        /// <summary>
        /// With a sender, the name is looked up through the sender's indexer; without one, the
        /// lookup goes through edvServer.edvar with the client and call data from Where's frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable WhereEdvar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            object[] localVars = EnclosingLocals(engine);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            // JScript equality makes null, DBNull and undefined all count as no sender.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return edvSender[varName];
            }
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
        }
        
        /// <summary>
        /// Follows one link: the first variable's Value, as text, is the name passed to the second
        /// lookup. For example, if ".L" has Value ".T", the call returns the variable ".T".
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable WhereEdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            object[] localVars = EnclosingLocals(engine);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
        }
        
        /// <summary>
        /// Returns only the Value of the variable found through edvServer with the frame's client
        /// and call data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object WhereEdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            object[] localVars = EnclosingLocals(engine);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
        }
        
        /// <summary>
        /// Returns the variable's ValueSerialized unless its runtime type is an array; for example,
        /// an int[] gives DBNull.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object WhereEdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            object[] localVars = EnclosingLocals(engine);
            object value;
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            // GetType is called through late binding, so a null ValueSerialized fails here instead
            // of being returned.
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, engine), engine);
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
                return System.DBNull.Value;
            }
            return value;
        }
        
        /// <summary>
        /// Returns a name the same way WhereEdvar finds a variable: under the sender when one is
        /// given, otherwise through edvServer.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string WhereEdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            object[] localVars = EnclosingLocals(engine);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                return edvSender[varName].Name;
            }
            return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
        }
        
        /// <summary>
        /// Only the client is read from the frame. A null newName returns
        /// Variable.FromModel(source) directly; otherwise the client clones that result under
        /// newName.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable WhereEdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(EnclosingLocals(engine)[0]));
            if (((object)newName) == null) {
                return EDV.EDVServer.Variable.FromModel(source);
            }
            return edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
        }
        
        /// <summary>
        /// Returns pvar's code result without echoing it. A non-null args replaces the current call
        /// data for that call only.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object WhereEdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            object[] localVars = EnclosingLocals(engine);
            EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(localVars[0]));
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
            return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
        }
        
        /// <summary>
        /// Repeats EDVDebug.Pause until it returns null. Each string it returns is evaluated, and
        /// the result, or "Error : " plus the exception message, becomes localValues for the next
        /// Pause call. The debug id is 0 when there is no call data, and thisObject falls back to
        /// the function's own this when it is null or DBNull.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void WhereEdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
            object msg = null;
            object returnValue = null;
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(EnclosingLocals(engine)[2]));
            while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
                try {
                    // Writes the call data back to Where's slot 2 and this function's values into
                    // its own slots before eval, so evaluated text can read and assign them.
                    EnclosingLocals(engine)[2] = edvJSData;
                    object[] localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    localVars[0] = line;
                    localVars[1] = localValues;
                    localVars[2] = thisObject;
                    localVars[3] = toEval;
                    localVars[4] = msg;
                    localVars[5] = returnValue;
                    localVars[6] = edvJSData;
                    // Evaluates the text in the engine's current scope, which includes the slots
                    // just written.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    // Reads every value back after eval, so assignments made by the evaluated text
                    // to line, thisObject or the call data take effect in the next Pause call.
                    edvJSData = ((EDV.EDVServer.EDVJSData)(EnclosingLocals(engine)[2]));
                    localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(localVars[0], System.TypeCode.Int32, false)));
                    localValues = localVars[1];
                    thisObject = localVars[2];
                    toEval = Microsoft.JScript.Convert.ToString(localVars[3], true);
                    msg = localVars[4];
                    returnValue = localVars[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[6]));
                    // The eval result replaces localValues last, so it overrides any assignment to
                    // localValues made by the evaluated text.
                    localValues = evaluated;
                }
                catch (System.Exception e) {
                    msg = Microsoft.JScript.Try.JScriptExceptionValue(e, engine);
                    localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
                }
            }
            // Syncs the final values into both frames once Pause returns null.
            EnclosingLocals(engine)[2] = edvJSData;
            object[] finalVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            finalVars[0] = line;
            finalVars[1] = localValues;
            finalVars[2] = thisObject;
            finalVars[3] = toEval;
            finalVars[4] = msg;
            finalVars[5] = returnValue;
            finalVars[6] = edvJSData;
        }
        
        /// <summary>
        /// Returns the slot array of the scope one level below the top of the engine's scope stack.
        /// Every helper indexes it with Where's slot layout.
        /// </summary>
        private static object[] EnclosingLocals(Microsoft.JScript.Vsa.VsaEngine engine) {
            return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
        }
        
        /// <summary>
        /// Gives the default this object of the current top scope; CallScript and GetIndexed pass
        /// it as the receiver.
        /// </summary>
        private static object DefaultThisObject(Microsoft.JScript.Vsa.VsaEngine engine) {
            return ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
        }
        
        /// <summary>
        /// Calls a script function value with exactly one argument, neither as a constructor nor as
        /// an indexer. All echo and edvar calls in Where go through here.
        /// </summary>
        private static object CallScript(Microsoft.JScript.Vsa.VsaEngine engine, object function, object argument) {
            return Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), function, new object[] {
                                argument}, false, false, engine);
        }
        
        /// <summary>
        /// The brackets flag is set, so this performs target[key] through late binding; for
        /// example, GetIndexed(engine, lRow, "Id") reads lRow["Id"].
        /// </summary>
        private static object GetIndexed(Microsoft.JScript.Vsa.VsaEngine engine, object target, string key) {
            return Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), target, new object[] {
                                key}, false, true, engine);
        }
        
        /// <summary>
        /// Encodes strings only: "&lt;b&gt;" becomes "&amp;lt;b&amp;gt;", while numbers, null and
        /// other objects are returned unchanged.
        /// </summary>
        private static object HtmlEncoded(object value) {
            string text = value as string;
            return text != null ? System.Net.WebUtility.HtmlEncode(text) : value;
        }
        
        /// <summary>
        /// Reads a named member such as Value or Name through JScript late binding, after
        /// converting the target to an object.
        /// </summary>
        private static object GetLateMember(object target, string name, Microsoft.JScript.Vsa.VsaEngine engine) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            return binding.GetNonMissingValue();
        }
        
        /// <summary>
        /// Assigns a named member such as Value through JScript late binding. Where uses it to set
        /// the OPEN and NEWROW flags.
        /// </summary>
        private static void SetLateMember(object target, string name, object value, Microsoft.JScript.Vsa.VsaEngine engine) {
            Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
            binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
            binding.SetValue(value);
        }
    }
}
