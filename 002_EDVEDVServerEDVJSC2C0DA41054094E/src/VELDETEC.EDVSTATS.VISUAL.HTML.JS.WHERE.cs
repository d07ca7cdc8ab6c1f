/*
 * Builds, on the server, the text of a client-side jQuery plugin named jltStats and returns it as
 * one string. Where pushes a JScript stack frame whose numbered slots hold the client, the sender,
 * the request data, an output StringBuilder and a set of helper script functions. It then calls
 * echo five times, alternating fixed script text with the Domain of one looked-up variable and the
 * Name of another. Each static helper below (Echo, Edvar and the rest) reaches that frame as the
 * parent of the engine's stack top and reads and writes its slots by index, so Where copies its C#
 * locals into the frame before every call and reads them back after it. The builder's final text
 * becomes the return value, and the frame is popped in a finally block; the constructor separately
 * attaches an instance to the parent of the variable it is created for.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    
    
    /// <summary>
    /// Serves one script variable: the constructor links an instance to a variable's parent, Where
    /// emits the plugin text, and the public static methods back the helper functions that Where
    /// declares, each receiving the script this object and the engine ahead of its own script
    /// parameters.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__EDVSTATS_VISUAL_HTML_JS__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
        
        public static object _edvjsc_source;

        public const double _edvjsc_time = 1.833186701667837e+21;

        public static int _edvjsc_line;

        /// <summary>
        /// Runs once per type, before first use, and fills the two static fields below; nothing in
        /// it depends on any instance.
        /// </summary>
        static __VELDETEC__EDVSTATS_VISUAL_HTML_JS__WHERE() {
            // The text is the template script itself: each fixed chunk is an echo call, and the
            // two inserted values are edvar(...).Domain and edvar(...).Name, in the same order
            // Where emits them, so editing the emitted output in one place without the other
            // leaves this text no longer describing what Where produces.
            _edvjsc_source = "echo(\"/*plugin jQuery jltStats \\r\\n*/\\r\\n(function($){\\r\\n\\tvar edvRoot = \\\"\");\r\necho(edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI\").Domain);\r\necho(\"\\\";\\r\\n\\r\\n\\tvar getCCArgs = function(dom, options){\\r\\n\\t   var $tr = $(dom).parents('tr:first');\\r\\n\\t   var params = {\\r\\n\\t\\t\\t\\\"CodeSite\\\" : \\\"\\\"\\r\\n\\t\\t\\t, \\\"DateChg0\\\" : \\\"\\\"\\r\\n\\t\\t\\t, \\\"DateChg3\\\" : \\\"\\\"\\r\\n\\t\\t\\t, \\\"IdCuve\\\" : \\\"\\\"\\r\\n\\t\\t};\\r\\n\\t\\tvar $params = $tr.parent().find(\\\"> tr:lt(\\\" + $tr[0].rowIndex + \\\") > td\\\").contents();\\r\\n\\t\\t\\r\\n\\t\\tvar $param;\\r\\n\\t\\tfor(var param in params)\\r\\n\\t\\t\\tif(($param = $params.filter(\\\".CC[name=\\\\\\\"\\\" + param + \\\"\\\\\\\"]:last\\\")).length > 0)\\r\\n\\t\\t\\t\\tparams[param] = $param.val();\\r\\n\\t\\t\\telse return alert(\\\"Impossible de trouver \\\" + param + \\\" (\\\" + $params.length + \\\")\\\");\\r\\n\\t   return edvTools.json(params);\\r\\n\\t};\\r\\n\\r\\n\\tvar methods = {\\t\\t\\r\\n\\t\\t/* init a table\\r\\n\\t\\t\\tset class, designable, editable and navigator\\r\\n\\t\\t*/\\r\\n\\t\\tinit : function(_options){\\r\\n\\t\\t\\treturn this/*.each(function(){\\r\\n\\t\\t\\t\\t\\t\\t\\t\\t\\r\\n\\t\\t\\t})*/;\\r\\n\\t\\t}\\r\\n\\t\\t, cuvConsolidation_Init : function(forPrint, sessionID){\\r\\n\\t\\t\\tvar $table = this;\\r\\n\\t\\t\\tif(!forPrint) {\\r\\n\\t\\t\\t\\t$table.find(\\\"span.veldetecChargntsShow\\\").each(function(){\\r\\n\\t\\t\\t\\t$(this)\\r\\n\\t\\t\\t\\t\\t.prepend(\\\"<span class=\\\\\\\"edvicon imgEDVTypeDataTable\\\\\\\"></span>\\\")\\r\\n\\t\\t\\t\\t\\t.attr(\\\"name\\\", \\\"edvcode=.{HTML}.edvStat&edvSender=\\\" + edvRoot + \\\"Cuverie.Chargements.Liste\\\")\\r\\n\\t\\t\\t\\t\\t.addClass(\\\"edvExpander\\\")\\r\\n\\t\\t\\t\\t\\t.bind(\\\"mousedown\\\", function(){//get args\\r\\n\\t\\t\\t\\t\\t\\t$(this).unbind(\\\"mousedown\\\")\\r\\n\\t\\t\\t\\t\\t\\t.append($(\\\"<input type=\\\\\\\"hidden\\\\\\\" class=\\\\\\\"edvExpanderArgs\\\\\\\" name=\\\\\\\"SQLSelect\\\\\\\"/>\\\")\\r\\n\\t\\t\\t\\t\\t\\t\\t.val(getCCArgs(this)));\\r\\n\\t\\t\\t\\t\\t})\\r\\n\\t\\t\\t\\t\\t//.edvExpander()\\r\\n\\t\\t\\t\\t\\t;\\r\\n\\t\\t\\t    });\\r\\n\\t\\t\\t\\r\\n\\t\\t\\t    $table.find(\\\"span.veldetecCloseCC\\\").each(function(){\\r\\n\\t\\t\\t\\tvar rowIndex = $(this).parents(\\\"tr:first\\\")[0].rowIndex  - 1;\\r\\n\\t\\t\\t\\t$(this)\\r\\n\\t\\t\\t\\t\\t.prepend(\\\"<span class=\\\\\\\"edvicon edvimgClose\\\\\\\"></span>\\\")\\r\\n\\t\\t\\t\\t\\t.attr(\\\"name\\\", \\\"edvcode=.{HTML}.edvStat&edvSender=\\\" + edvRoot + \\\"Cuverie.Consolidation.Cloturer&edvArgs.rows=[\\\" + rowIndex + \\\"]\\\")\\r\\n\\t\\t\\t\\t\\t.addClass(\\\"edvExpander\\\")\\r\\n\\t\\t\\t\\t\\t//.edvExpander()\\r\\n\\t\\t\\t\\t;\\r\\n\\t\\t\\t    });\\r\\n\\t\\t\\t\\r\\n\\t\\t\\t   $table.find(\\\"span.CCC\\\").each(function(){\\r\\n\\t\\t\\t\\tvar rowIndex = $(this).parents(\\\"tr:first\\\")[0].rowIndex  - 1;\\r\\n\\t\\t\\t\\t$(this)\\r\\n\\t\\t\\t\\t\\t.prepend(\\\"<span class=\\\\\\\"edvicon imgEDVTypeDateTime\\\\\\\"></span>\\\")\\r\\n\\t\\t\\t\\t\\t.attr(\\\"name\\\", \\\"edvcode=.{HTML}.edvStat&edvSender=\\\" + edvRoot + \\\"Cuverie.ChronoCCC\\\")\\r\\n\\t\\t\\t\\t\\t.addClass(\\\"edvExpander\\\")\\r\\n\\t\\t\\t\\t\\t.bind(\\\"mousedown\\\", function(){//get args\\r\\n\\t\\t\\t\\t\\t\\t$(this).unbind(\\\"mousedown\\\")\\r\\n\\t\\t\\t\\t\\t\\t.append($(\\\"<input type=\\\\\\\"hidden\\\\\\\" class=\\\\\\\"edvExpanderArgs\\\\\\\" name=\\\\\\\"SQLSelect\\\\\\\"/>\\\")\\r\\n\\t\\t\\t\\t\\t\\t\\t.val(getCCArgs(this)));\\r\\n\\t\\t\\t\\t\\t})\\r\\n\\t\\t\\t\\t\\t//.edvExpander()\\r\\n\\t\\t\\t\\t\\t;\\r\\n\\t\\t\\t\\t});\\r\\n\\t\\t\\t\\t$table\\r\\n\\t\\t\\t\\t\\t/*.find(\\\"> thead > tr, > tfoot > tr\\\")\\r\\n\\t\\t\\t\\t\\t\\t.append(\\\"<th/>\\\")\\r\\n\\t\\t\\t\\t\\t\\t.end()*/\\r\\n\\t\\t\\t\\t\\t.find(\\\"> tbody > tr\\\")\\r\\n\\t\\t\\t\\t\\t\\t.append($(\\\"<td/>\\\")\\r\\n\\t\\t\\t\\t\\t\\t\\t.html($('<span class=\\\"edvicon imgEDVTypePrint pointer\\\">&nbsp;</span>')\\r\\n\\t\\t\\t\\t\\t\\t\\t\\t.click(function(){\\r\\n\\t\\t\\t\\t\\t\\t\\t\\t\\t//Envoie la commande d'impression\\r\\n\\t\\t\\t\\t\\t\\t\\t\\t\\tvar $tr = $(this).parents(\\\"tr:first\\\");\\r\\n\\t\\t\\t\\t\\t\\t\\t\\t\\tvar $td = $tr.children();\\r\\n\\t\\t\\t\\t\\t\\t\\t\\t\\tvar codeSite = $tr.parent().find('> tr:first > td').contents().filter('param.CC[name=\\\"CodeSite\\\"]:first').val()\\r\\n\\t\\t\\t\\t\\t\\t\\t\\t\\t, idCuve = $td.contents().filter('param.CC[name=\\\"IdCuve\\\"]:first').val()\\r\\n\\t\\t\\t\\t\\t\\t\\t\\t\\t, date = $td.contents().filter('param.CC[name=\\\"DateChg0\\\"]:first').val()\\r\\n\\t\\t\\t\\t\\t\\t\\t\\t\\t;\\r\\n\\t\\t\\t\\t\\t\\t\\t\\t\\tdate = (new Date()).fromString(date);\\r\\n\\t\\t\\t\\t\\t\\t\\t\\t\\tdate.setSeconds(date.getSeconds() + 1);\\r\\n\\t\\t\\t\\t\\t\\t\\t\\t\\tdate = date.format(\\\"parsable\\\");\\r\\n\\t\\t\\t\\t\\t\\t\\t\\t\\tif(!idCuve)\\r\\n\\t\\t\\t\\t\\t\\t\\t\\t\\t\\tidCuve = $tr.parent().find('> tr:lt(' + $tr[0].rowIndex + ') > td').contents().filter('param.CC[name=\\\"IdCuve\\\"]:last').val();\\r\\n\\t\\t\\t\\t\\t\\t\\t\\t\\t\\t\\r\\n\\t\\t\\t\\t\\t\\t\\t\\t\\tedvGetHtml('\");\r\necho(edvar(\".{VELDETEC}.CONSOLE.EXECUTE\").Name);\r\necho(\"', 'edvArgs.command=cuve.print&edvArgs.args=CodeSite:=' + codeSite + ' IdCuve:=' + idCuve + ' date:=' + date);\\r\\n\\t\\t\\t\\t\\t\\t\\t\\t})\\r\\n\\t\\t\\t\\t\\t\\t\\t)\\r\\n\\t\\t\\t\\t\\t\\t)\\r\\n\\t\\t\\t\\t\\t\\t.end()\\r\\n\\t\\t\\t\\t;\\r\\n\\t\\r\\n\\t\\t\\t\\t$table.find(\\\"tfoot td:visible:first\\\")\\r\\n\\t\\t\\t\\t\\t.append('<a class=\\\"edvicon edvimgSave noPrint\\\" style=\\\"float:right; margin-left:1em; text-decoration: none;\\\" target=\\\"_blank\\\"'\\r\\n\\t\\t \\t\\t\\t\\t+ ' href=\\\".xls?edvSessionId=\\\" + sessionID + \\\"&edvcode=\\\" + edvRoot + \\\"Cuverie.Consolidation.edvDocument.File\\\">&nbsp;</a>')\\r\\n\\t\\t\\t\\t\\t.append('<span class=\\\"edvicon edvimgRefresh pointer noPrint\\\"'\\r\\n\\t    \\t\\t\\t\\t+ ' style=\\\"font-size:small; float:right\\\"'\\r\\n\\t    \\t\\t\\t\\t+ ' onclick=\\\"$(this).parents(\\\\'table:first\\\\').edvExpander(\\\\'parent\\\\', \\\\'refresh\\\\')\\\">rafraîchir</span>')\\r\\n\\t\\t\\t\\t;\\r\\n\\t\\t\\t}\\r\\n\\t\\t\\t$table.find(\\\"> tbody > tr > td\\\").contents().filter(\\\"param.isFirst\\\").each(function(){\\r\\n\\t\\t      \\t$(this.parentNode).addClass(\\\"isFirst\\\");\\r\\n\\t\\t      \\tthis.parentNode.removeChild(this);\\r\\n\\t\\t\\t});\\r\\n\\t\\t}\\r\\n\\t\\t\\r\\n\\t\\t/* finJournee\\r\\n\\t\\t*\\taffichee dans une iframe\\r\\n\\t\\t*\\treload la page plutot que reinjecte data car plantage au bout d'un moment.\\r\\n\\t\\t*/\\r\\n\\t\\t, finJournee_Init : function(btnRefreshId, autoRefresh){\\r\\n\\t\\t\\tif(autoRefresh){\\r\\n\\t\\t\\t\\tfunction refreshTableTimer(){\\r\\n\\t\\t\\t\\t\\tvar $btn = $(\\\"#\\\" + btnRefreshId);\\r\\n\\t\\t\\t\\t\\tif($btn.length == 0) return;\\r\\n\\t\\t\\t\\t\\t//Si un element est developpe, on abandonne\\r\\n\\t\\t\\t\\t\\tif($btn.parents(\\\"div.jltStats-FinJournee:first\\\").find(\\\".edvExpander.expanded:first\\\").length)\\r\\n\\t\\t\\t\\t\\t\\treturn;\\r\\n\\t\\t\\t\\t\\tdocument.location.reload();\\r\\n\\t\\t\\t\\t\\t//methods.finJournee_refreshTable.call($btn);\\r\\n\\t\\t\\t\\t}\\r\\n\\t\\t\\t\\tsetTimeout(refreshTableTimer, autoRefresh);\\r\\n\\t\\t\\t}\\r\\n\\t\\t}\\r\\n\\t\\t, finJournee_refreshTable : function (params){\\r\\n\\t\\t\\tdocument.location.href = document.location.pathname + \\\"?\\\" + (params ? params: \\\"\\\");\\r\\n\\t\\t\\treturn;\\r\\n\\t\\t\\t\\r\\n\\t\\t\\tvar $btn;\\r\\n\\t\\t\\tif(this.length == 0)\\r\\n\\t\\t\\t\\treturn alert(\\\"this n'est pas d\\\\351fini\\\");\\r\\n\\t\\t\\telse if(this[0].tagName == \\\"BUTTON\\\" && /\\\\bedvimgRefresh\\\\b/.test(this[0].className))\\r\\n\\t\\t\\t\\t$btn = this;\\r\\n\\t\\t\\telse if(($btn = $(this).parents(\\\".jltStats-FinJournee:first\\\").find(\\\"button.edvimgRefresh:first\\\")).length == 0)\\r\\n\\t\\t\\t\\treturn alert(\\\"this doit etre le button\\\");\\r\\n\\t\\t\\t\\r\\n\\t\\t\\tedv.Wait.Show();\\r\\n\\t\\t\\tparams = (params ? params : \\\"\\\") + '&edvSender=' + edvRoot + 'FinJournee';\\r\\n\\t\\t\\tvar $inner = $(edvGetCode('.{HTML}.edvStat.Document', params));\\r\\n\\t\\t\\t$btn.parents(\\\"div.jltStats-FinJournee:first\\\").replaceWith($inner);\\r\\n\\t\\t\\t$inner.edvExpander();\\r\\n\\t\\t\\tedv.Wait.Hide();\\r\\n\\t\\t}\\r\\n\\r\\n\\t}\\r\\n\\t\\t\\r\\n\\t//Plugin JQuery\\r\\n\\t$.fn.jltStats = function(method){\\r\\n\\t\\tif ( methods[method] ) {\\r\\n\\t\\t\\treturn methods[method].apply(this, Array.prototype.slice.call(arguments, 1));\\r\\n\\t\\t} else if ( typeof method === 'object' || ! method ) {\\r\\n\\t      \\treturn methods.init.apply(this, arguments);\\r\\n\\t\\t} else {\\r\\n\\t      \\t$.error('$.jltStats : Unknown method ' +  method);\\r\\n\\t\\t}\\r\\n\\t};\\r\\n\\t\\r\\n\\tjQuery.extend($.fn.jltStats, methods);\\r\\n})(jQuery);\\r\\n\");";
            _edvjsc_line = 9820;
        }
        
        private void InitializeFields() {
        }
        
        /// <summary>
        /// Sets the inherited me field to the parent of the given variable; when that parent is
        /// script null it returns at once with me left null, otherwise it stores this instance as
        /// the parent's jscObject so the parent can reach its script object.
        /// </summary>
        public __VELDETEC__EDVSTATS_VISUAL_HTML_JS__WHERE(EDV.EDVServer.Variable variable, EDV.EDVServer.Client edvClient) {
            InitializeFields();
            EDV.EDVInterfaces.IVariable parent;
            // The chained assignment keeps parent as the interface-typed value for the null test
            // while me receives the same object cast to Variable; the cast throws if Parent is an
            // IVariable of some other class.
            this.me = ((EDV.EDVServer.Variable)(parent = variable.Parent));
            // JScriptEquals against DBNull.Value is the script form of a null test, under which a
            // plain null reference also counts as equal, so a variable without a parent ends
            // construction here.
            if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) {
                return;
            }
            this.me.jscObject = this;
        }
        
        /// <summary>
        /// Emits the plugin script for one request and returns it. The client and request data
        /// given here are what both variable lookups use, through the Edvar helper; the result is
        /// the accumulated text, or DBNull.Value when no builder was ever created.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            // Stays null until the builder's text is assigned at the end; frame slot 18 mirrors it
            // between calls.
            object returnValue = null;
            // The engine owns the script-object stack; the frame pushed next must be removed by
            // the PopScriptObject in the finally block, or later script code would see the wrong
            // frame as its parent.
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // Slot order is a contract: the helper methods read this frame by index, with 0 as
            // edvClient, 2 as edvJSData, 3 as the output builder and 4 as echo, so inserting or
            // reordering entries here feeds them the wrong objects or makes their casts fail.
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
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)}, engine);
            // Everything after the push runs inside try, so the frame is popped even when a
            // lookup, a late-bound property read or an echo throws.
            try {
                System.Text.StringBuilder echoCode;
                // Declares the script function echo, bound to the static Echo method of this
                // class, with parameters expr and newLine; the string argument is its script
                // source. The resulting function object goes into slot 4, where EdvEchoCode and
                // EdvEchoCodeLinked fetch it to print.
                Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_JS__WHERE).TypeHandle, "echo", "Echo", new string[] {
                            "expr",
                            "newLine"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){" +
                            "\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"fals" +
                            "e\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase " +
                            "\"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToS" +
                            "tring(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text." +
                            "StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(e" +
                            "xpr);\r\n\t\t\t}", null, engine);
                // edvechocode is bound to EdvEchoCode: it runs another variable's code through
                // edvServer.edvcode and echoes the result into the same builder.
                Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_JS__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvCl" +
                            "ient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
                // edvechocodelinked is bound to EdvEchoCodeLinked: it follows a variable whose
                // value names another variable, adds a suffix when the name lacks it, then echoes
                // that variable's code.
                Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_JS__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
                // edvcodelinked is bound to EdvCodeLinked: the same indirection but with the
                // suffix always appended, returning the code result instead of printing it.
                Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_JS__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                            "pvarlink",
                            "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvar is bound to Edvar and is the only helper Where itself calls, to fetch the
                // two variables whose Domain and Name are printed.
                Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_JS__WHERE).TypeHandle, "edvar", "Edvar", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarlinked is bound to EdvarLinked: a two-step lookup in which the first
                // variable's value is the name of the second.
                Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_JS__WHERE).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {
                            "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
                // edvarvalue is bound to EdvarValue and yields only the Value of a looked-up
                // variable.
                Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_JS__WHERE).TypeHandle, "edvarvalue", "EdvarValue", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
                // edvarvalueserialized is bound to EdvarValueSerialized, which returns script null
                // instead of an array-typed serialized form.
                Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_JS__WHERE).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
                            "varName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
                // edvarname is bound to EdvarName and yields a variable's Name, through the sender
                // when one is passed.
                Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_JS__WHERE).TypeHandle, "edvarname", "EdvarName", new string[] {
                            "varName",
                            "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
                // edvnew is bound to EdvNew, which builds a variable from a model and clones it
                // under a new name when one is given; its slot list reaches only the client.
                Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_JS__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
                            "source",
                            "newName"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
                // edvcode is bound to EdvCode: it evaluates a variable's code with either the
                // current request data or fresh data built from args.
                Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_JS__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
                            "pvar",
                            "args"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
                // The only declaration passing true as its first flag; EdvDebugPause is likewise
                // the only helper marked HasStackFrame, and it needs its own frame because it
                // evaluates text against its own locals.
                Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_VISUAL_HTML_JS__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                            "line",
                            "localValues",
                            "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                            new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
                            new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
                            new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                            new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
                            new Microsoft.JScript.JSLocalField("msg:136", typeof(object).TypeHandle, 4),
                            new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
                            new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
                object session;
                object arguments;
                // Domain and Name are resolved by name at run time on whatever object edvar
                // returns; each binding is created once and used for its single read.
                Microsoft.JScript.LateBinding domainBinding = new Microsoft.JScript.LateBinding("Domain");
                Microsoft.JScript.LateBinding nameBinding = new Microsoft.JScript.LateBinding("Name");
                object[] locals;
                object thisObject;
                object[] echoArguments;
                // The builder starts null; Echo creates it on first use and stores it in slot 3,
                // which is why echoCode is read back after every call.
                echoCode = null;
                // A script-null client gives a null session; otherwise the client's script object
                // is exposed under the frame name session.
                session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? (object)edvClient.jsObject : null;
                // Same pattern for the request arguments; together with session they fill slots 16
                // and 17, so code running in this frame can reach them by those names.
                arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? (object)edvJSData.Arguments : null;

                // The frame pushed above is on top of the engine stack here; these stores publish
                // the current C# values so that a helper called next sees them through its parent
                // frame.
                locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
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
                locals[18] = returnValue;
                // The first echo opens the plugin script: a comment line, the start of a
                // self-invoking function that receives jQuery as $, and the opening of var edvRoot
                // = " so that the next printed value becomes the contents of that string.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                            "/*plugin jQuery jltStats \r\n*/\r\n(function($){\r\n\tvar edvRoot = \""}, false, false, engine);
                // Reads the slots back because the call may have replaced them: on this first call
                // Echo finds slot 3 null, creates a StringBuilder and stores it there. Without
                // this read echoCode would stay null, the next publish would write null into slot
                // 3, and each echo would start a fresh builder, losing all earlier text.
                locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(locals[0]));
                edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                echoCode = ((System.Text.StringBuilder)(locals[3]));
                session = locals[16];
                arguments = locals[17];
                returnValue = locals[18];

                // Every slot is published again before the next call, the unchanged function slots
                // included, so the frame holds exactly the values this method last saw.
                locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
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
                locals[18] = returnValue;
                // The this object and a one-element argument array are prepared before the lookup,
                // so echo can be called as soon as the Domain value is read.
                thisObject = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
                echoArguments = new object[1];
                locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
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
                locals[18] = returnValue;
                // Looks up the application variable by its dotted path with a single argument, so
                // Edvar gets a null sender and resolves the name through edvServer.edvar with this
                // request's client and data.
                object applicationVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.EDVSTATS.EDVAPPLI"}, false, false, engine);
                locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(locals[0]));
                edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                echoCode = ((System.Text.StringBuilder)(locals[3]));
                session = locals[16];
                arguments = locals[17];
                returnValue = locals[18];
                // Domain is read late-bound from the looked-up object; Echo then turns it into
                // text by its script type, so a null Domain prints nothing and a boolean prints
                // true or false.
                domainBinding.obj = Microsoft.JScript.Convert.ToObject(applicationVariable, engine);
                echoArguments[0] = domainBinding.GetNonMissingValue();
                // Prints the Domain right after the opening quote, making it the value of the
                // script's edvRoot, which the emitted code later prefixes to sender names such as
                // Cuverie.Chargements.Liste and to the edvcode of the download link.
                Microsoft.JScript.LateBinding.CallValue(thisObject, echo, echoArguments, false, false, engine);
                locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(locals[0]));
                edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                echoCode = ((System.Text.StringBuilder)(locals[3]));
                session = locals[16];
                arguments = locals[17];
                returnValue = locals[18];

                locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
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
                locals[18] = returnValue;
                // Defines getCCArgs, which searches the rows before the clicked element's row (by
                // its rowIndex) for the last .CC element named CodeSite, DateChg0, DateChg3 and
                // IdCuve, alerts and returns undefined if any is missing, and otherwise returns
                // them as JSON through edvTools.json. Then starts the methods table: init returns
                // the jQuery set unchanged, and cuvConsolidation_Init, unless forPrint is truthy,
                // turns three kinds of span into edvExpander triggers whose name attribute carries
                // the request. Two of them get a one-shot mousedown that appends a hidden
                // SQLSelect input filled by getCCArgs; close spans use rowIndex minus 1, so a span
                // in row 3 sends rows=[2].
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                            "\";\r\n\r\n\tvar getCCArgs = function(dom, options){\r\n\t   var $tr = $(dom).parents('tr:first');\r\n\t   var params = {\r\n\t\t\t\"CodeSite\" : \"\"\r\n\t\t\t, \"DateChg0\" : \"\"\r\n\t\t\t, \"DateChg3\" : \"\"\r\n\t\t\t, \"IdCuve\" : \"\"\r\n\t\t};\r\n\t\tvar $params = $tr.parent().find(\"> tr:lt(\" + $tr[0].rowIndex + \") > td\").contents();\r\n\t\t\r\n\t\tvar $param;\r\n\t\tfor(var param in params)\r\n\t\t\tif(($param = $params.filter(\".CC[name=\\\"\" + param + \"\\\"]:last\")).length > 0)\r\n\t\t\t\tparams[param] = $param.val();\r\n\t\t\telse return alert(\"Impossible de trouver \" + param + \" (\" + $params.length + \")\");\r\n\t   return edvTools.json(params);\r\n\t};\r\n\r\n\tvar methods = {\t\t\r\n\t\t/* init a table\r\n\t\t\tset class, designable, editable and navigator\r\n\t\t*/\r\n\t\tinit : function(_options){\r\n\t\t\treturn this/*.each(function(){\r\n\t\t\t\t\t\t\t\t\r\n\t\t\t})*/;\r\n\t\t}\r\n\t\t, cuvConsolidation_Init : function(forPrint, sessionID){\r\n\t\t\tvar $table = this;\r\n\t\t\tif(!forPrint) {\r\n\t\t\t\t$table.find(\"span.veldetecChargntsShow\").each(function(){\r\n\t\t\t\t$(this)\r\n\t\t\t\t\t.prepend(\"<span class=\\\"edvicon imgEDVTypeDataTable\\\"></span>\")\r\n\t\t\t\t\t.attr(\"name\", \"edvcode=.{HTML}.edvStat&edvSender=\" + edvRoot + \"Cuverie.Chargements.Liste\")\r\n\t\t\t\t\t.addClass(\"edvExpander\")\r\n\t\t\t\t\t.bind(\"mousedown\", function(){//get args\r\n\t\t\t\t\t\t$(this).unbind(\"mousedown\")\r\n\t\t\t\t\t\t.append($(\"<input type=\\\"hidden\\\" class=\\\"edvExpanderArgs\\\" name=\\\"SQLSelect\\\"/>\")\r\n\t\t\t\t\t\t\t.val(getCCArgs(this)));\r\n\t\t\t\t\t})\r\n\t\t\t\t\t//.edvExpander()\r\n\t\t\t\t\t;\r\n\t\t\t    });\r\n\t\t\t\r\n\t\t\t    $table.find(\"span.veldetecCloseCC\").each(function(){\r\n\t\t\t\tvar rowIndex = $(this).parents(\"tr:first\")[0].rowIndex  - 1;\r\n\t\t\t\t$(this)\r\n\t\t\t\t\t.prepend(\"<span class=\\\"edvicon edvimgClose\\\"></span>\")\r\n\t\t\t\t\t.attr(\"name\", \"edvcode=.{HTML}.edvStat&edvSender=\" + edvRoot + \"Cuverie.Consolidation.Cloturer&edvArgs.rows=[\" + rowIndex + \"]\")\r\n\t\t\t\t\t.addClass(\"edvExpander\")\r\n\t\t\t\t\t//.edvExpander()\r\n\t\t\t\t;\r\n\t\t\t    });\r\n\t\t\t\r\n\t\t\t   $table.find(\"span.CCC\").each(function(){\r\n\t\t\t\tvar rowIndex = $(this).parents(\"tr:first\")[0].rowIndex  - 1;\r\n\t\t\t\t$(this)\r\n\t\t\t\t\t.prepend(\"<span class=\\\"edvicon imgEDVTypeDateTime\\\"></span>\")\r\n\t\t\t\t\t.attr(\"name\", \"edvcode=.{HTML}.edvStat&edvSender=\" + edvRoot + \"Cuverie.ChronoCCC\")\r\n\t\t\t\t\t.addClass(\"edvExpander\")\r\n\t\t\t\t\t.bind(\"mousedown\", function(){//get args\r\n\t\t\t\t\t\t$(this).unbind(\"mousedown\")\r\n\t\t\t\t\t\t.append($(\"<input type=\\\"hidden\\\" class=\\\"edvExpanderArgs\\\" name=\\\"SQLSelect\\\"/>\")\r\n\t\t\t\t\t\t\t.val(getCCArgs(this)));\r\n\t\t\t\t\t})\r\n\t\t\t\t\t//.edvExpander()\r\n\t\t\t\t\t;\r\n\t\t\t\t});\r\n\t\t\t\t$table\r\n\t\t\t\t\t/*.find(\"> thead > tr, > tfoot > tr\")\r\n\t\t\t\t\t\t.append(\"<th/>\")\r\n\t\t\t\t\t\t.end()*/\r\n\t\t\t\t\t.find(\"> tbody > tr\")\r\n\t\t\t\t\t\t.append($(\"<td/>\")\r\n\t\t\t\t\t\t\t.html($('<span class=\"edvicon imgEDVTypePrint pointer\">&nbsp;</span>')\r\n\t\t\t\t\t\t\t\t.click(function(){\r\n\t\t\t\t\t\t\t\t\t//Envoie la commande d'impression\r\n\t\t\t\t\t\t\t\t\tvar $tr = $(this).parents(\"tr:first\");\r\n\t\t\t\t\t\t\t\t\tvar $td = $tr.children();\r\n\t\t\t\t\t\t\t\t\tvar codeSite = $tr.parent().find('> tr:first > td').contents().filter('param.CC[name=\"CodeSite\"]:first').val()\r\n\t\t\t\t\t\t\t\t\t, idCuve = $td.contents().filter('param.CC[name=\"IdCuve\"]:first').val()\r\n\t\t\t\t\t\t\t\t\t, date = $td.contents().filter('param.CC[name=\"DateChg0\"]:first').val()\r\n\t\t\t\t\t\t\t\t\t;\r\n\t\t\t\t\t\t\t\t\tdate = (new Date()).fromString(date);\r\n\t\t\t\t\t\t\t\t\tdate.setSeconds(date.getSeconds() + 1);\r\n\t\t\t\t\t\t\t\t\tdate = date.format(\"parsable\");\r\n\t\t\t\t\t\t\t\t\tif(!idCuve)\r\n\t\t\t\t\t\t\t\t\t\tidCuve = $tr.parent().find('> tr:lt(' + $tr[0].rowIndex + ') > td').contents().filter('param.CC[name=\"IdCuve\"]:last').val();\r\n\t\t\t\t\t\t\t\t\t\t\r\n\t\t\t\t\t\t\t\t\tedvGetHtml('"}, false, false, engine);
                // Same read-back as after the first echo; slot 3 now already holds the builder, so
                // echoCode is simply kept in step with it.
                locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(locals[0]));
                edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                echoCode = ((System.Text.StringBuilder)(locals[3]));
                session = locals[16];
                arguments = locals[17];
                returnValue = locals[18];

                locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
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
                locals[18] = returnValue;
                thisObject = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
                echoArguments = new object[1];
                locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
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
                locals[18] = returnValue;
                // The chunk just printed ends inside the click handler that cuvConsolidation_Init
                // attaches to a new last cell in each body row: it takes CodeSite from the first
                // row, IdCuve and DateChg0 from the clicked row, with IdCuve taken from the last
                // earlier row when blank, adds one second to the date, and opens an edvGetHtml
                // call with a quoted first argument. This lookup supplies the name that fills that
                // argument.
                object consoleVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
                            ".{VELDETEC}.CONSOLE.EXECUTE"}, false, false, engine);
                locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(locals[0]));
                edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                echoCode = ((System.Text.StringBuilder)(locals[3]));
                session = locals[16];
                arguments = locals[17];
                returnValue = locals[18];
                // Name is read late-bound from the console variable and printed between the single
                // quotes, so the page calls edvGetHtml with that variable's name and a command
                // string of cuve.print followed by the CodeSite, IdCuve and date values.
                nameBinding.obj = Microsoft.JScript.Convert.ToObject(consoleVariable, engine);
                echoArguments[0] = nameBinding.GetNonMissingValue();
                Microsoft.JScript.LateBinding.CallValue(thisObject, echo, echoArguments, false, false, engine);
                locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(locals[0]));
                edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                echoCode = ((System.Text.StringBuilder)(locals[3]));
                session = locals[16];
                arguments = locals[17];
                returnValue = locals[18];

                locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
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
                locals[18] = returnValue;
                // Closes the print handler, adds to the first visible footer cell a save link
                // whose href carries sessionID and edvRoot plus a refresh span, ends the !forPrint
                // block, then in both modes turns param.isFirst markers into an isFirst class on
                // their cell. finJournee_Init schedules one reload after autoRefresh milliseconds,
                // skipped if the button is gone or an expander is expanded;
                // finJournee_refreshTable navigates to the current path with params as the query.
                // $.fn.jltStats calls a named method with the remaining arguments, init for an
                // object or no argument, and $.error otherwise.
                Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                            "', 'edvArgs.command=cuve.print&edvArgs.args=CodeSite:=' + codeSite + ' IdCuve:=' + idCuve + ' date:=' + date);\r\n\t\t\t\t\t\t\t\t})\r\n\t\t\t\t\t\t\t)\r\n\t\t\t\t\t\t)\r\n\t\t\t\t\t\t.end()\r\n\t\t\t\t;\r\n\t\r\n\t\t\t\t$table.find(\"tfoot td:visible:first\")\r\n\t\t\t\t\t.append('<a class=\"edvicon edvimgSave noPrint\" style=\"float:right; margin-left:1em; text-decoration: none;\" target=\"_blank\"'\r\n\t\t \t\t\t\t+ ' href=\".xls?edvSessionId=\" + sessionID + \"&edvcode=\" + edvRoot + \"Cuverie.Consolidation.edvDocument.File\">&nbsp;</a>')\r\n\t\t\t\t\t.append('<span class=\"edvicon edvimgRefresh pointer noPrint\"'\r\n\t    \t\t\t\t+ ' style=\"font-size:small; float:right\"'\r\n\t    \t\t\t\t+ ' onclick=\"$(this).parents(\\'table:first\\').edvExpander(\\'parent\\', \\'refresh\\')\">rafraîchir</span>')\r\n\t\t\t\t;\r\n\t\t\t}\r\n\t\t\t$table.find(\"> tbody > tr > td\").contents().filter(\"param.isFirst\").each(function(){\r\n\t\t      \t$(this.parentNode).addClass(\"isFirst\");\r\n\t\t      \tthis.parentNode.removeChild(this);\r\n\t\t\t});\r\n\t\t}\r\n\t\t\r\n\t\t/* finJournee\r\n\t\t*\taffichee dans une iframe\r\n\t\t*\treload la page plutot que reinjecte data car plantage au bout d'un moment.\r\n\t\t*/\r\n\t\t, finJournee_Init : function(btnRefreshId, autoRefresh){\r\n\t\t\tif(autoRefresh){\r\n\t\t\t\tfunction refreshTableTimer(){\r\n\t\t\t\t\tvar $btn = $(\"#\" + btnRefreshId);\r\n\t\t\t\t\tif($btn.length == 0) return;\r\n\t\t\t\t\t//Si un element est developpe, on abandonne\r\n\t\t\t\t\tif($btn.parents(\"div.jltStats-FinJournee:first\").find(\".edvExpander.expanded:first\").length)\r\n\t\t\t\t\t\treturn;\r\n\t\t\t\t\tdocument.location.reload();\r\n\t\t\t\t\t//methods.finJournee_refreshTable.call($btn);\r\n\t\t\t\t}\r\n\t\t\t\tsetTimeout(refreshTableTimer, autoRefresh);\r\n\t\t\t}\r\n\t\t}\r\n\t\t, finJournee_refreshTable : function (params){\r\n\t\t\tdocument.location.href = document.location.pathname + \"?\" + (params ? params: \"\");\r\n\t\t\treturn;\r\n\t\t\t\r\n\t\t\tvar $btn;\r\n\t\t\tif(this.length == 0)\r\n\t\t\t\treturn alert(\"this n'est pas d\\351fini\");\r\n\t\t\telse if(this[0].tagName == \"BUTTON\" && /\\bedvimgRefresh\\b/.test(this[0].className))\r\n\t\t\t\t$btn = this;\r\n\t\t\telse if(($btn = $(this).parents(\".jltStats-FinJournee:first\").find(\"button.edvimgRefresh:first\")).length == 0)\r\n\t\t\t\treturn alert(\"this doit etre le button\");\r\n\t\t\t\r\n\t\t\tedv.Wait.Show();\r\n\t\t\tparams = (params ? params : \"\") + '&edvSender=' + edvRoot + 'FinJournee';\r\n\t\t\tvar $inner = $(edvGetCode('.{HTML}.edvStat.Document', params));\r\n\t\t\t$btn.parents(\"div.jltStats-FinJournee:first\").replaceWith($inner);\r\n\t\t\t$inner.edvExpander();\r\n\t\t\tedv.Wait.Hide();\r\n\t\t}\r\n\r\n\t}\r\n\t\t\r\n\t//Plugin JQuery\r\n\t$.fn.jltStats = function(method){\r\n\t\tif ( methods[method] ) {\r\n\t\t\treturn methods[method].apply(this, Array.prototype.slice.call(arguments, 1));\r\n\t\t} else if ( typeof method === 'object' || ! method ) {\r\n\t      \treturn methods.init.apply(this, arguments);\r\n\t\t} else {\r\n\t      \t$.error('$.jltStats : Unknown method ' +  method);\r\n\t\t}\r\n\t};\r\n\t\r\n\tjQuery.extend($.fn.jltStats, methods);\r\n})(jQuery);\r\n"}, false, false, engine);
                locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                edvClient = ((EDV.EDVServer.Client)(locals[0]));
                edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                echoCode = ((System.Text.StringBuilder)(locals[3]));
                session = locals[16];
                arguments = locals[17];
                returnValue = locals[18];

                // After the five echoes slot 3 holds the builder, so the text branch is taken; the
                // other branch is reached only if no echo ever stored one.
                if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
                    locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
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
                    locals[18] = returnValue;
                    // Slots are published first so the frame matches the C# locals while the text
                    // is taken from the builder.
                    string code = echoCode.ToString();
                    locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    edvClient = ((EDV.EDVServer.Client)(locals[0]));
                    edvSender = ((EDV.EDVServer.Variable)(locals[1]));
                    edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
                    echoCode = ((System.Text.StringBuilder)(locals[3]));
                    session = locals[16];
                    arguments = locals[17];
                    returnValue = locals[18];
                    // Assigned after the read-back, because that read-back resets returnValue from
                    // slot 18, which still holds null; in the opposite order the text would be
                    // lost.
                    returnValue = code;
                }
                else {
                    // DBNull.Value is script null, so script callers see null rather than an empty
                    // string.
                    returnValue = System.DBNull.Value;
                }

                // The final publish leaves slot 18 holding the result, keeping the frame
                // consistent up to the pop.
                locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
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
                locals[18] = returnValue;
            }
            finally {
                engine.PopScriptObject();
            }
            // Returned after the finally block has popped the frame, so the caller's stack is as
            // it was before the call.
            return returnValue;
        }
        
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine) {
            Microsoft.JScript.ScriptObject parent;
            System.Text.StringBuilder echoCode;
            // Slot 3 of that frame is the shared builder; on the first call of a request it is
            // still null.
            parent = engine.ScriptObjectStackTop().GetParent();
            echoCode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)parent).localVars[3]));
            parent.GetParent();
            Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding defaultToString = new Microsoft.JScript.LateBinding("ToString");
            string type;
            // Typeof returns script type names: a string is kept as is, a boolean becomes the text
            // true or false, a datetime goes through its own ToString, and undefined becomes
            // empty.
            type = Microsoft.JScript.Typeof.JScriptTypeof(expr);
            switch (type) {
                case "string":
                    break;
                case "boolean":
                    expr = (Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false");
                    break;
                case "datetime":
                    dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                    expr = dateToString.Call(new object[0], false, false, engine);
                    break;
                case "undefined":
                    expr = "";
                    break;
                // Every other type, numbers and objects included, prints through a late-bound
                // ToString, except script null, which prints nothing; so echo(42) appends 42 and
                // echo(null) appends nothing.
                default:
                    object text;
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                        text = "";
                    }
                    else {
                        defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
                        text = defaultToString.Call(new object[0], false, false, engine);
                    }
                    expr = text;
                    break;
            }
            // Creates the builder lazily on first output; Where only sees it through the store
            // into slot 3 at the end of this method.
            if (Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
                echoCode = new System.Text.StringBuilder();
            }
            // With newLine true the text is converted explicitly and followed by a line
            // terminator; Where passes only expr, so newLine arrives false and its chunks are
            // joined with no added breaks.
            if (newLine) {
                echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                echoCode.Append(expr);
            }
            // Stores the builder back on every call, so a builder created just now is kept and
            // every later call appends to the same one.
            parent = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)parent).localVars[3] = echoCode;
            parent.GetParent();
        }
        
        /// <summary>
        /// Backs edvechocode: evaluates pvar through edvServer.edvcode with this request's client
        /// and either the current request data or new EDVJSData built from args, then prints the
        /// result with the frame's echo. It reads slots 0, 2 and 4 of Where's frame and writes them
        /// back around the call, so the frame stays in step with what this method used.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            Microsoft.JScript.ScriptObject parent;
            object[] parentLocals;
            string returnValue = null;
            Microsoft.JScript.ScriptFunction echo;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            parent = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            // echo is held in slot 4 as a plain object and converted back to a ScriptFunction
            // before it can be called.
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine)));
            parent.GetParent();
            parent = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parentLocals[4] = echo;
            parent.GetParent();
            // An omitted args reaches here as null and selects the current request data, matching
            // the source's args === undefined test; any other value, even an empty one, builds
            // fresh request data.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                    EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData))}, false, false, engine);
            // Re-reads and re-writes the three slots after the echo, following the same
            // publish-and-read-back pattern Where uses around its own calls.
            parent = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine)));
            parent.GetParent();
            parent = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parentLocals[4] = echo;
            parent.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Backs edvechocodelinked: the value of the variable named pvarlink, turned into text,
        /// names a second variable whose code is evaluated with this request's client and data and
        /// printed through the frame's echo.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject parent;
            object[] parentLocals;
            object varName;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            Microsoft.JScript.ScriptFunction echo;
            parent = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine)));
            parent.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
            // The Value is converted with a late-bound ToString, so any value type works, but a
            // null Value gives no object to call it on.
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            varName = toStringBinding.Call(new object[0], false, false, engine);
            // psubvar is coerced to boolean, so null or empty skips the suffix. Example: a value
            // of Sales.Report with psubvar .Detail gives Sales.Report.Detail, while a value
            // already ending in .Detail is left unchanged.
            if (((bool)(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)))) {
                endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
                if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {
                                    psubvar}, false, false, engine), true)) {
                    varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
                }
            }
            // Slots are published before echo runs, because echo itself reaches the same parent
            // frame to find the builder.
            parent = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parentLocals[4] = echo;
            parent.GetParent();
            // The code of the chosen variable is evaluated with the current request data, never
            // with fresh arguments.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                    EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, engine);
            parent = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine)));
            parent.GetParent();
            parent = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parentLocals[4] = echo;
            parent.GetParent();
        }
        
        /// <summary>
        /// Backs edvcodelinked: like EdvEchoCodeLinked it reads a variable whose value names
        /// another, but it returns the edvcode result instead of printing it.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
            Microsoft.JScript.ScriptObject parent;
            object[] parentLocals;
            object returnValue;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            parent = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
            // The suffix is appended unconditionally, unlike EdvEchoCodeLinked: value A.B with .C
            // gives A.B.C, and value A.B.C with .C gives A.B.C.C; a null psubvar adds nothing
            // because C# string concatenation treats null as empty.
            returnValue = EDV.EDVServer.edvServer.edvcode((object)(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true) + psubvar), edvClient, edvJSData);
            parent = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parent.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Backs edvar: returns the variable named varName, relative to edvSender when one is
        /// given, otherwise resolved for this request.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parent;
            object[] parentLocals;
            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            parent = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            // A given sender is indexed by varName directly; otherwise the lookup goes through
            // edvServer.edvar with this request's client and data. Where passes only a name, so
            // its calls take the second path.
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                returnValue = edvSender[varName];
            }
            else {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
            }
            // Writes slots 0 and 2 back unchanged, keeping the same discipline as the other
            // helpers even though nothing here replaces them.
            parent = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parent.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Backs edvarlinked: a two-step lookup in which the first variable's value is the name of
        /// the variable returned.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
            Microsoft.JScript.ScriptObject parent;
            object[] parentLocals;
            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            parent = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
            toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
            // Example: if the variable named L holds the text T, the result is the variable named
            // T, both looked up with this request's client and data.
            returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
            parent = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parent.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Backs edvarvalue: returns only the Value of the variable found for this request, without
        /// converting it.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject parent;
            object[] parentLocals;
            object returnValue;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            parent = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
            parent = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parent.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Backs edvarvalueserialized: returns the variable's ValueSerialized unless its runtime
        /// type is an array.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
            Microsoft.JScript.ScriptObject parent;
            object[] parentLocals;
            object value;
            object returnValue;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            parent = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
            Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
            // GetType and IsArray are called late-bound on the serialized value, so any object is
            // accepted and the test follows its actual runtime type.
            value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
            getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
            isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, engine), engine);
            // An array yields DBNull.Value, which script code sees as null; any other value is
            // returned unchanged.
            if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
                returnValue = System.DBNull.Value;
            }
            else {
                returnValue = value;
            }
            parent = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parent.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Backs edvarname: returns the Name of the variable found either through edvSender or
        /// through the request lookup, using the same rule as Edvar.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
            Microsoft.JScript.ScriptObject parent;
            object[] parentLocals;
            string returnValue;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            parent = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
                returnValue = edvSender[varName].Name;
            }
            else {
                returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
            }
            parent = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parent.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Backs edvnew: builds a variable from a model and either returns it or has the client
        /// clone it under a new name. Only slot 0 of Where's frame is needed, because the clone
        /// goes through the client.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
            Microsoft.JScript.ScriptObject parent;
            EDV.EDVInterfaces.IVariable returnValue;
            EDV.EDVServer.Client edvClient;
            parent = engine.ScriptObjectStackTop().GetParent();
            edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)parent).localVars[0]));
            parent.GetParent();
            // A newName omitted in script arrives as null and returns the model-built variable
            // itself; any name, the empty one included, goes through Clone.
            if (newName == null) {
                returnValue = EDV.EDVServer.Variable.FromModel(source);
            }
            else {
                returnValue = edvClient.Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName);
            }
            parent = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)parent).localVars[0] = edvClient;
            parent.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Backs edvcode: returns the edvServer.edvcode result for pvar, using the current request
        /// data when args is null and fresh EDVJSData built from args otherwise.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
            Microsoft.JScript.ScriptObject parent;
            object[] parentLocals;
            object returnValue;
            EDV.EDVServer.Client edvClient;
            EDV.EDVServer.EDVJSData edvJSData;
            parent = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            edvClient = ((EDV.EDVServer.Client)(parentLocals[0]));
            edvJSData = ((EDV.EDVServer.EDVJSData)(parentLocals[2]));
            parent.GetParent();
            returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
            parent = engine.ScriptObjectStackTop().GetParent();
            parentLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
            parentLocals[0] = edvClient;
            parentLocals[2] = edvJSData;
            parent.GetParent();
            return returnValue;
        }
        
        /// <summary>
        /// Backs edvDebugPause: hands control to EDVDebug.Pause and evaluates each string it
        /// returns until it returns null. Unlike the other helpers it has its own stack frame, with
        /// slots 0 to 6 for line, localValues, thisObject, toEval, the error message, the return
        /// value and edvJSData.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
            object message = null, returnValue = null;
            Microsoft.JScript.ScriptObject parent;
            string toEval;
            EDV.EDVServer.EDVJSData edvJSData;
            object[] locals;
            parent = engine.ScriptObjectStackTop().GetParent();
            edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)parent).localVars[2]));
            parent.GetParent();
            // Pause receives the request's debug id (0 when there is no request data), the line,
            // the current localValues and thisObject, falling back to the script this when
            // thisObject is null or script null. Each non-null string it returns is code to
            // evaluate; null ends the loop. Example: returning x, then null, evaluates x once and
            // returns.
            while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? edvJSData.edvDebugId : 0L, line, localValues, ((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject))) != null) {
                try {
                    // Before evaluating, the request data goes to the parent frame and this
                    // method's own values to its slots, so the evaluated text can read and assign
                    // line, localValues, thisObject and edvJSData by name.
                    parent = engine.ScriptObjectStackTop().GetParent();
                    ((Microsoft.JScript.StackFrame)parent).localVars[2] = edvJSData;
                    parent.GetParent();
                    locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    locals[0] = line;
                    locals[1] = localValues;
                    locals[2] = thisObject;
                    locals[3] = toEval;
                    locals[4] = message;
                    locals[5] = returnValue;
                    locals[6] = edvJSData;
                    // Evaluates in the current engine scope, which is this method's own frame, so
                    // free names in the text resolve first to the slots just written.
                    object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
                    parent = engine.ScriptObjectStackTop().GetParent();
                    // Reads everything back because the evaluated text may have assigned any of
                    // these names; the request data is taken from the parent first and then from
                    // slot 6 of its own frame.
                    edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)parent).localVars[2]));
                    parent.GetParent();
                    locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
                    line = ((int)(Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false)));
                    localValues = locals[1];
                    thisObject = locals[2];
                    toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
                    message = locals[4];
                    returnValue = locals[5];
                    edvJSData = ((EDV.EDVServer.EDVJSData)(locals[6]));
                    // The evaluation result overwrites localValues last, so it wins over any
                    // assignment to localValues inside the text, and it is what the next Pause
                    // call receives.
                    localValues = evaluated;
                }
                catch (System.Exception exception) {
                    // A failure does not end the loop: the script exception value becomes the text
                    // Error : followed by the message, and that text is passed to the next Pause
                    // call as localValues.
                    message = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
                    localValues = "Error : " + Microsoft.JScript.Convert.ToString(message, true);
                }
            }
            // After the loop the final values are published to both frames, so code that continues
            // in them sees any changes the evaluated text made.
            parent = engine.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)parent).localVars[2] = edvJSData;
            parent.GetParent();
            locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
            locals[0] = line;
            locals[1] = localValues;
            locals[2] = thisObject;
            locals[3] = toEval;
            locals[4] = message;
            locals[5] = returnValue;
            locals[6] = edvJSData;
        }
    }
}
