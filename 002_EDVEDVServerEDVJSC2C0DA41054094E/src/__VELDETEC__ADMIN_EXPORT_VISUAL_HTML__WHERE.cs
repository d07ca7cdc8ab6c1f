/*
 * Builds an HTML fragment with a small settings form and an export expander, by running a fixed
 * sequence of script helper calls inside a JScript engine stack frame. The constructor registers
 * the instance on its variable's parent. Where then pushes a frame that holds its arguments, an
 * output-buffer slot and a set of nested helper functions, and calls echo and edvar in order to
 * emit the page piece by piece. Every static helper reaches that frame as the parent of the
 * engine's top scope and reads or writes fixed slot numbers in it, so the slot layout declared in
 * Where is a contract shared by all of them. The text that echo accumulates in slot 3 becomes
 * Where's return value.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {

/// <summary>
/// Per-call state lives only in the engine's stack frames. Every helper below is static and gets
/// its client, data and output buffer from Where's frame rather than from instance fields, so
/// several renders never share a buffer through this object.
/// </summary>
[System.SerializableAttribute()]
public class __VELDETEC__ADMIN_EXPORT_VISUAL_HTML__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
    
    public static object _edvjsc_source = "echo(\"<form method=\\\"post\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.EXPORT.VISUAL\").Name);\r\necho(\"\\\" style=\\\"border:none;\\\">\\r\\n\\r\\n<label><input type=\\\"checkbox\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.EXPORT.SEND.AUTO\").Name);\r\necho(\"\\\" \");\r\nif(edvar(\".{VELDETEC}.ADMIN.EXPORT.SEND.AUTO\").Value) echo(\"checked=\\\"checked\\\"\")\r\necho(\" id=\\\"-edv-Veldetec-Admin-Export-Send-Auto\\\"/>\\r\\nEnvoi automatique, chaque matin à 10H, des chargements de la veille à l'adresse : </label>\\r\\n<INPUT name=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.EXPORT.EMAIL.TO\").Name);\r\necho(\"\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.EXPORT.EMAIL.TO\").Value);\r\necho(\"\\\">\\r\\n<INPUT type=\\\"hidden\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.SAVE\").Name);\r\necho(\"\\\" value=\\\"true\\\">\\r\\n&nbsp;&nbsp;&nbsp;<a class=\\\"edvicon edvimgSave\\\" onclick=\\\"edvSubmit(this)\\\"> valider</a>\\r\\n&nbsp;&nbsp;&nbsp;<a class=\\\"edvicon edvimgNext\\\" onclick=\\\"alert(edvGet('\");\r\necho(edvar(\".{VELDETEC}.ADMIN.EXPORT.SEND.STATUS\").Name);\r\necho(\"', '\");\r\necho(edvar(\".{VELDETEC}.ADMIN.EXPORT.SEND.CLOCK.LAST\").Name);\r\necho(\"=01/01/1900&\");\r\necho(edvar(\".{VELDETEC}.ADMIN.EXPORT.SEND.CLOCK.NOW\").Name);\r\necho(\"=1'));\\\"> envoyer maintenant</a>\\r\\n</form>\\r\\n\\r\\n\");\r\nvar edvStatsRoot = edvar(\".{VELDETEC}.EDVSTATS\").Name;\r\necho(\"<ul class=\\\"edvExpanderRoot\\\">\\r\\n\\t<li><span class=\\\"edvExpander\\\" name=\\\"edvcode=.{HTML}.edvStat\");\r\n\r\necho(\"&edvSender=\");\r\necho(edvStatsRoot);\r\necho(\".Export.Chargement.Default\");\r\n\r\necho(\"&edvArgs.provider=Document\\\">\\r\\n\\t\\t<param class=\\\"edvExpanderOption\\\" name=\\\"destination\\\" value=\\\"#expanderDest\\\"/>\\r\\n\\t\\tExportation</span></li>\\r\\n</ul>\\r\\n\\r\\n<div id=\\\"expanderDest\\\">\\r\\n</div>\\r\\n<script>\\r\\n\\t$(document).ready(function(){\\r\\n\\t\\t$(\\\"#expanderDest\\\").prev().edvExpander().edvExpander(\\\"expand\\\");\\r\\n\\t});\\r\\n</script>\\r\\n<div style=\\\"font-size:small;\\\">\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.POSTE.NOMLONG\").Value);\r\necho(\"</div>\\r\\n\");";
    
    public const double _edvjsc_time = 1.833186701665420E+21D;
    
    public static int _edvjsc_line = 3382;
    
    private void tx() {
    }
    
    /// <summary>
    /// The parent of v is cast and stored in me before it is tested. Only when a parent exists is
    /// that parent's jscObject pointed at this instance; a variable without a parent leaves the
    /// instance unregistered and the constructor returns early.
    /// </summary>
    public __VELDETEC__ADMIN_EXPORT_VISUAL_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
        tx();
        EDV.EDVInterfaces.IVariable parent;
        this.me = ((EDV.EDVServer.Variable)(parent = v.Parent));
        // JScript equality treats null and DBNull as equal, so this test also catches a plain null
        // parent; the cast on the line above does not throw for null, so the early return is
        // reached in that case.
        if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) {
            return;
        }
        this.me.jscObject = this;
    }
    
    /// <summary>
    /// Where produces the whole fragment in one pass and returns it as a string. Literal markup
    /// goes straight to echo. Each dynamic piece is an edvar lookup followed by a late-bound read
    /// of Name or Value on the returned variable. Output order equals call order, so moving a call
    /// moves its text in the HTML. Every lookup here passes only the path, so edvar always takes
    /// the server-side lookup that uses this call's edvClient and edvJSData.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
    public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
        object result;
        // This one engine instance is passed to every late-bound call, conversion and helper
        // declaration below, so all of them operate on the same scope stack that the frame is
        // pushed onto.
        Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
        // The static helpers address slots 0 to 19 of this frame by number: 0 is edvClient, 2 is
        // edvJSData, 3 is the output buffer and 4 is echo. If a field is inserted or reordered
        // here without updating those hard-coded indexes, the helpers cast the wrong object or
        // read a stale slot. The frame is pushed before the try so that the pop in finally always
        // pairs with it.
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
                    new Microsoft.JScript.JSLocalField("edvStatsRoot", typeof(object).TypeHandle, 18), 
                    new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 19)}, engine);
        // Everything after the push runs inside this try. An exception from a lookup or an echo
        // still reaches the finally that pops the frame, which keeps the engine's scope stack
        // balanced for the next script that runs on it.
        try {
            // This local only starts out null. Echo creates the real StringBuilder lazily and
            // keeps it in frame slot 3, so the local carries meaning only after it is read back
            // from the frame near the end.
            System.Text.StringBuilder _echocode = default(System.Text.StringBuilder);
            // Each helper is bound by name to a static method of this class, echo to Echo and so
            // on, with its own local-field layout. These ScriptFunction objects are rebuilt on
            // every Where call and then published into frame slots 4 to 15, which is how a helper
            // such as EdvEchoCode finds echo in slot 4.
            Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML__WHERE).TypeHandle, "echo", "Echo", new string[] {
                        "expr", 
                        "newLine"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
            // edvechocode sends the rendered code of another variable through echo instead of
            // returning it, so its text joins the same buffer as Where's own markup, at the
            // position of the call.
            Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
                        "pvar", 
                        "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
            // The linked variant resolves a variable whose Value is itself a variable name,
            // optionally suffixed, and echoes that second variable's rendered code.
            Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
                        "pvarlink", 
                        "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), 
                        new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
            // Unlike the echoing variants, edvcodelinked returns the rendered code to its caller
            // and leaves the buffer untouched.
            Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
                        "pvarlink", 
                        "psubvar"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
            // edvar lists edvClient and edvJSData in its own layout, but Edvar reads both from
            // Where's frame at slots 0 and 2, not from these positions.
            Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML__WHERE).TypeHandle, "edvar", "Edvar", new string[] {
                        "varName", 
                        "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
            Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML__WHERE).TypeHandle, "edvarlinked", "EdvarLinked", new string[] {
                        "varLinkName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
            Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML__WHERE).TypeHandle, "edvarvalue", "EdvarValue", new string[] {
                        "varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
            Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML__WHERE).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] {
                        "varName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
            Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML__WHERE).TypeHandle, "edvarname", "EdvarName", new string[] {
                        "varName", 
                        "edvSender"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
            Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
                        "source", 
                        "newName"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
            Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
                        "pvar", 
                        "args"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
            // edvDebugPause is the only helper declared with the first flag set to true, which
            // matches the HasStackFrame attribute on EdvDebugPause. That method copies its locals
            // into its own frame before evaluating text and reads them back afterwards.
            Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_EXPORT_VISUAL_HTML__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
                        "line", 
                        "localValues", 
                        "thisObject"}, new Microsoft.JScript.JSLocalField[] {
                        new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), 
                        new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), 
                        new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), 
                        new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), 
                        new Microsoft.JScript.JSLocalField("msg:43", typeof(object).TypeHandle, 4), 
                        new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), 
                        new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
            ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
            ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
            ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = _echocode;
            ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = echo;
            ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvechocode;
            ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvechocodelinked;
            ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvcodelinked;
            ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvar;
            ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvarlinked;
            ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvarvalue;
            ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvarvalueserialized;
            ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = edvarname;
            ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = edvnew;
            ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = edvcode;
            ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[15] = edvDebugPause;
            ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[16] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
            ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[17] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
            ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18] = null;
            ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[19] = null;
            // Each LateBinding names one property, Name or Value, to read at run time. Setting obj
            // to the variable that edvar returned and then calling GetNonMissingValue performs the
            // read, so the code needs no compile-time type for the returned variable. A separate
            // binder exists for each read, even when two reads target the same path.
            Microsoft.JScript.LateBinding visualName = new Microsoft.JScript.LateBinding("Name");
            Microsoft.JScript.LateBinding sendAutoName = new Microsoft.JScript.LateBinding("Name");
            Microsoft.JScript.LateBinding sendAutoValue = new Microsoft.JScript.LateBinding("Value");
            Microsoft.JScript.LateBinding emailToName = new Microsoft.JScript.LateBinding("Name");
            Microsoft.JScript.LateBinding emailToValue = new Microsoft.JScript.LateBinding("Value");
            Microsoft.JScript.LateBinding dataSaveName = new Microsoft.JScript.LateBinding("Name");
            Microsoft.JScript.LateBinding sendStatusName = new Microsoft.JScript.LateBinding("Name");
            Microsoft.JScript.LateBinding clockLastName = new Microsoft.JScript.LateBinding("Name");
            Microsoft.JScript.LateBinding clockNowName = new Microsoft.JScript.LateBinding("Name");
            Microsoft.JScript.LateBinding statsRootName = new Microsoft.JScript.LateBinding("Name");
            Microsoft.JScript.LateBinding posteNomLongValue = new Microsoft.JScript.LateBinding("Value");
            // Only the C# local is reset here. Echo never sees this variable, because it works on
            // frame slot 3.
            _echocode = null;
            // The current frame's default this object is passed as the this argument of every
            // helper call. The helpers take their shared state from the frame, so the choice of
            // this object does not change what they read.
            object thisObject = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
            // Each echo call in this method supplies only expr, leaving newLine unset, so Echo
            // takes its Append branch. Every line break in the output comes from the CRLF
            // sequences inside the literals themselves.
            Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { "<form method=\"post\" name=\"" }, false, false, engine);
            // The form's name attribute receives the Name of the ADMIN.EXPORT.VISUAL variable, not
            // its Value. Convert.ToObject wraps the lookup result so that the late-bound Name read
            // can be performed on it.
            visualName.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(thisObject, edvar, new object[] { ".{VELDETEC}.ADMIN.EXPORT.VISUAL" }, false, false, engine), engine);
            Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { visualName.GetNonMissingValue() }, false, false, engine);
            Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { "\" style=\"border:none;\">\r\n\r\n<label><input type=\"checkbox\" name=\"" }, false, false, engine);
            // The checkbox's name attribute is the ADMIN.EXPORT.SEND.AUTO variable's Name. The
            // same path is looked up again below for its Value, so these are two independent
            // server lookups, and a change between them would not be seen as one snapshot.
            sendAutoName.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(thisObject, edvar, new object[] { ".{VELDETEC}.ADMIN.EXPORT.SEND.AUTO" }, false, false, engine), engine);
            Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { sendAutoName.GetNonMissingValue() }, false, false, engine);
            Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { "\" " }, false, false, engine);
            sendAutoValue.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(thisObject, edvar, new object[] { ".{VELDETEC}.ADMIN.EXPORT.SEND.AUTO" }, false, false, engine), engine);
            // The test uses JScript truthiness. A Value of true or 1 marks the box checked, while
            // false, 0, an empty string or null leave it unchecked. A non-empty string such as
            // "false" also counts as true and marks the box checked.
            if (Microsoft.JScript.Convert.ToBoolean(sendAutoValue.GetNonMissingValue(), true)) {
                Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { "checked=\"checked\"" }, false, false, engine);
            }
            // The checkbox tag is closed with a fixed id, and the e-mail input is opened with its
            // name attribute still to come; the label text is literal output.
            Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { " id=\"-edv-Veldetec-Admin-Export-Send-Auto\"/>\r\nEnvoi automatique, chaque matin à 10H, des chargements de la veille à l\'adresse : </label>\r\n<INPUT name=\"" }, false, false, engine);
            emailToName.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(thisObject, edvar, new object[] { ".{VELDETEC}.ADMIN.EXPORT.EMAIL.TO" }, false, false, engine), engine);
            Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { emailToName.GetNonMissingValue() }, false, false, engine);
            Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { "\" value=\"" }, false, false, engine);
            // The ADMIN.EXPORT.EMAIL.TO path is fetched a second time for its Value. That value is
            // then passed through the escaping step below before it is echoed into the value
            // attribute.
            emailToValue.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(thisObject, edvar, new object[] { ".{VELDETEC}.ADMIN.EXPORT.EMAIL.TO" }, false, false, engine), engine);
            object emailTo = emailToValue.GetNonMissingValue();
            // Null and DBNull skip escaping and reach echo unchanged, and echo writes them as an
            // empty string. Worked example: a"b<c is emitted as a&quot;b&lt;c.
            if (emailTo != null && !(emailTo is System.DBNull)) {
                emailTo = System.Security.SecurityElement.Escape(Microsoft.JScript.Convert.ToString(emailTo, true));
            }
            Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { emailTo }, false, false, engine);
            // Every submission of this form carries a hidden field with the literal value true.
            // The field is named by the SYSTEM.EDVAPPLI.DATA.SAVE variable's Name.
            Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { "\">\r\n<INPUT type=\"hidden\" name=\"" }, false, false, engine);
            dataSaveName.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(thisObject, edvar, new object[] { ".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.SAVE" }, false, false, engine), engine);
            Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { dataSaveName.GetNonMissingValue() }, false, false, engine);
            // The second link's onclick is assembled from three looked-up names. The first
            // argument to edvGet is the SEND.STATUS variable's Name. The second is a query-style
            // string that assigns a fixed value to the CLOCK.LAST name and 1 to the CLOCK.NOW
            // name, joined by an ampersand. For example, names A, B and C give alert(edvGet('A',
            // 'B=…&C=1')).
            Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { "\" value=\"true\">\r\n&nbsp;&nbsp;&nbsp;<a class=\"edvicon edvimgSave\" onclick=\"edvSubmit(this)\"> valider</a>\r\n&nbsp;&nbsp;&nbsp;<a class=\"edvicon edvimgNext\" onclick=\"alert(edvGet(\'" }, false, false, engine);
            sendStatusName.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(thisObject, edvar, new object[] { ".{VELDETEC}.ADMIN.EXPORT.SEND.STATUS" }, false, false, engine), engine);
            Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { sendStatusName.GetNonMissingValue() }, false, false, engine);
            Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { "\', \'" }, false, false, engine);
            clockLastName.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(thisObject, edvar, new object[] { ".{VELDETEC}.ADMIN.EXPORT.SEND.CLOCK.LAST" }, false, false, engine), engine);
            Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { clockLastName.GetNonMissingValue() }, false, false, engine);
            Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { "=01/01/1900&" }, false, false, engine);
            clockNowName.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(thisObject, edvar, new object[] { ".{VELDETEC}.ADMIN.EXPORT.SEND.CLOCK.NOW" }, false, false, engine), engine);
            Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { clockNowName.GetNonMissingValue() }, false, false, engine);
            Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { "=1\'));\"> envoyer maintenant</a>\r\n</form>\r\n\r\n" }, false, false, engine);
            // The EDVSTATS Name is read once and kept in a local, because it becomes part of the
            // expander request below. It is also mirrored into frame slot 18, so the frame's
            // edvStatsRoot field holds the same value as the script variable of that name.
            statsRootName.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(thisObject, edvar, new object[] { ".{VELDETEC}.EDVSTATS" }, false, false, engine), engine);
            object edvStatsRoot = statsRootName.GetNonMissingValue();
            ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[18] = edvStatsRoot;
            // The span carries its whole request in its name attribute. With a stats root name R,
            // that attribute reads
            // edvcode=.{HTML}.edvStat&edvSender=R.Export.Chargement.Default&edvArgs.provider=Document,
            // built from the four echo calls that follow.
            Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { "<ul class=\"edvExpanderRoot\">\r\n\t<li><span class=\"edvExpander\" name=\"edvcode=.{HTML}.edvStat" }, false, false, engine);
            Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { "&edvSender=" }, false, false, engine);
            Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { edvStatsRoot }, false, false, engine);
            Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { ".Export.Chargement.Default" }, false, false, engine);
            // The param names #expanderDest as the destination. The inline script runs on document
            // ready, selects the element just before #expanderDest, which is the ul because only
            // whitespace separates them, and calls edvExpander on it twice, the second time with
            // "expand".
            Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { "&edvArgs.provider=Document\">\r\n\t\t<param class=\"edvExpanderOption\" name=\"destination\" value=\"#expanderDest\"/>\r\n\t\tExportation</span></li>\r\n</ul>\r\n\r\n<div id=\"expanderDest\">\r\n</div>\r\n<script>\r\n\t$(document).ready(function(){\r\n\t\t$(\"#expanderDest\").prev().edvExpander().edvExpander(\"expand\");\r\n\t});\r\n</script>\r\n<div style=\"font-size:small;\">" }, false, false, engine);
            posteNomLongValue.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(thisObject, edvar, new object[] { ".{VELDETEC}.SYSTEM.POSTE.NOMLONG" }, false, false, engine), engine);
            // The footer prints the SYSTEM.POSTE.NOMLONG Value inside a small-font div. A null or
            // DBNull value prints nothing, through Echo's empty-string rule.
            Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { posteNomLongValue.GetNonMissingValue() }, false, false, engine);
            Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[] { "</div>\r\n" }, false, false, engine);
            // The buffer is read back from slot 3 because Echo stored it in the frame and never in
            // this local.
            _echocode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3]));
            // The first echo in this method always runs, so on any normal path slot 3 holds a
            // StringBuilder here and the result is its full text. The DBNull branch is taken only
            // when the slot is still null, which JScript equality treats as equal to DBNull.
            if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                result = _echocode.ToString();
            }
            else {
                result = System.DBNull.Value;
            }
            ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[19] = result;
        }
        finally {
            ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
        }
        // The frame has already been popped in finally, so the caller receives the text after the
        // engine stack is back at its pre-call depth.
        return result;
    }
    
    /// <summary>
    /// Echo appends one value to the buffer that is shared through Where's frame. It reads slot 3,
    /// converts expr according to its JScript type, creates the StringBuilder on first use, appends
    /// the text, and in finally writes the builder back to slot 3. Without that write-back, the
    /// builder created on the first call would be lost, and the next call, as well as Where, would
    /// see only null.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
    public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
        // During this call the engine's top scope sits one level below Where's frame, so the frame
        // is reached through GetParent. The helpers below locate it the same way.
        Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
        System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)stackFrame).localVars[3]));
        try {
            // Conversion by JScript type name works as follows: "abc" stays as it is; true becomes
            // "true" and false becomes "false"; undefined becomes an empty string. In the default
            // branch, null and DBNull become an empty string, and anything else goes through a
            // late-bound ToString, so 42 becomes "42".
            switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
                case "string":
                    
                    break;
                case "boolean":
                    expr = (Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false");
                    break;
                // A value whose JScript type name is "datetime" is turned into text through a
                // late-bound ToString call, which is the same mechanism as the default branch.
                case "datetime":
                    Microsoft.JScript.LateBinding _expr = new Microsoft.JScript.LateBinding("ToString");
                    _expr.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                    expr = _expr.Call(new object[0], false, false, v);
                    break;
                case "undefined":
                    expr = "";
                    break;
                default:
                    // Null reaches this branch as well and compares equal to DBNull, so both are
                    // written as nothing rather than as the text "null".
                    if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
                        expr = "";
                    }
                    else {
                        Microsoft.JScript.LateBinding _exprDefault = new Microsoft.JScript.LateBinding("ToString");
                        _exprDefault.obj = Microsoft.JScript.Convert.ToObject(expr, v);
                        expr = _exprDefault.Call(new object[0], false, false, v);
                    }
                    break;
            }
            // The builder is created lazily on the first call of each render. Later calls in the
            // same render find it in slot 3 and keep appending to it.
            if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
                _echocode = new System.Text.StringBuilder();
            }
            // newLine true converts expr to a string with JScript rules and appends it followed by
            // a line terminator; false appends expr with no separator.
            if (newLine) {
                _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
            }
            else {
                _echocode.Append(expr);
            }
        }
        finally {
            // The write-back targets the same parent frame that was read at the start, and it runs
            // even if conversion throws. A builder created in this call is therefore kept for
            // later calls.
            Microsoft.JScript.ScriptObject popped = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)popped).localVars[3] = _echocode;
            popped.GetParent();
        }
    }
    
    /// <summary>
    /// EdvEchoCode renders pvar through edvServer.edvcode and passes the text to echo, so it lands
    /// in Where's buffer; returnValue is never assigned and the method returns null. A non-null
    /// args is wrapped in a new EDVJSData, otherwise the edvJSData from slot 2 is reused. echo is
    /// fetched from slot 4, so Where must publish the helpers into the frame before any of them is
    /// called.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
    public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
        string returnValue = null;
        Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
        EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)stackFrame).localVars[0]));
        EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)stackFrame).localVars[2]));
        Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(((Microsoft.JScript.StackFrame)stackFrame).localVars[4], v)));
        try {
            // echo is invoked through the engine like any other script call, so Echo again finds
            // Where's frame as the parent of the top scope and appends to the same buffer.
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData))}, false, false, v);
        }
        finally {
            // The three values written back are the ones read at entry and are not changed in
            // between, so the frame keeps its client, data and echo for later helpers.
            Microsoft.JScript.ScriptObject popped = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)popped).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)popped).localVars[2] = edvJSData;
            ((Microsoft.JScript.StackFrame)popped).localVars[4] = echo;
            popped.GetParent();
        }
        return returnValue;
    }
    
    /// <summary>
    /// EdvEchoCodeLinked performs a two-step resolution. The Value of the variable at pvarlink is
    /// converted to a string and used as a variable name. psubvar is appended unless that name
    /// already ends with it, and the resulting variable's rendered code is echoed. For example, a
    /// Value of .A.B with psubvar .X gives .A.B.X, while a Value of .A.B.X stays .A.B.X.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
    public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
        Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
        object varName;
        EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)stackFrame).localVars[0]));
        EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)stackFrame).localVars[2]));
        Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(((Microsoft.JScript.StackFrame)stackFrame).localVars[4], v)));
        try {
            Microsoft.JScript.LateBinding _varName = new Microsoft.JScript.LateBinding("ToString");
            _varName.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
            varName = _varName.Call(new object[0], false, false, v);
            // psubvar is tested by JScript truthiness, so null or an empty string skips the suffix
            // step entirely and the linked name is used unchanged.
            if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
                Microsoft.JScript.LateBinding _EndsWith = new Microsoft.JScript.LateBinding("EndsWith");
                _EndsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
                if (!Microsoft.JScript.Convert.ToBoolean(_EndsWith.Call(new object[] {
                                psubvar}, false, false, v), true)) {
                    varName = (Microsoft.JScript.Convert.ToString(varName, true) + psubvar);
                }
            }
            Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
                        EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
        }
        finally {
            Microsoft.JScript.ScriptObject popped = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)popped).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)popped).localVars[2] = edvJSData;
            ((Microsoft.JScript.StackFrame)popped).localVars[4] = echo;
            popped.GetParent();
        }
    }
    
    /// <summary>
    /// EdvCodeLinked returns the rendered code instead of echoing it, and it appends psubvar
    /// without the EndsWith check. So .A.B with .X gives .A.B.X, but .A.B.X with .X gives .A.B.X.X.
    /// With a null psubvar the string concatenation adds nothing. edvJSData from Where's frame is
    /// always used, because this helper takes no args.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
    public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
        object result;
        Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
        EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)stackFrame).localVars[0]));
        EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)stackFrame).localVars[2]));
        Microsoft.JScript.LateBinding ToString = new Microsoft.JScript.LateBinding("ToString");
        ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
        result = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(ToString.Call(new object[0], false, false, v), true) + psubvar), edvClient, edvJSData);
        try {
        }
        finally {
            Microsoft.JScript.ScriptObject popped = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)popped).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)popped).localVars[2] = edvJSData;
            popped.GetParent();
        }
        return result;
    }
    
    /// <summary>
    /// Edvar chooses between two lookups. With a sender, the variable comes from the sender's
    /// indexer using varName. Without one, the lookup goes to edvServer.edvar with the client and
    /// data from Where's frame. Where always omits the sender, so its lookups take the second path.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
    public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
        EDV.EDVInterfaces.IVariable result;
        Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
        EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)stackFrame).localVars[0]));
        EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)stackFrame).localVars[2]));
        // An omitted edvSender arrives as null and compares equal to null here, which selects the
        // server-side lookup.
        if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
            result = edvSender[varName];
        }
        else {
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
        }
        try {
        }
        finally {
            Microsoft.JScript.ScriptObject popped = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)popped).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)popped).localVars[2] = edvJSData;
            popped.GetParent();
        }
        return result;
    }
    
    /// <summary>
    /// EdvarLinked follows one level of indirection. The Value of the variable named by
    /// varLinkName, converted to a string, is the name of the variable that gets returned. For
    /// example, if L has the Value .X.Y, calling it with L returns the variable at .X.Y.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
    public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
        EDV.EDVInterfaces.IVariable result;
        Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
        EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)stackFrame).localVars[0]));
        EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)stackFrame).localVars[2]));
        Microsoft.JScript.LateBinding ToString = new Microsoft.JScript.LateBinding("ToString");
        ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
        result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(ToString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
        try {
        }
        finally {
            Microsoft.JScript.ScriptObject popped = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)popped).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)popped).localVars[2] = edvJSData;
            popped.GetParent();
        }
        return result;
    }
    
    /// <summary>
    /// EdvarValue always goes through the server-side lookup with the frame's client and data and
    /// returns the raw Value, with no conversion and no sender option.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
    public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
        object result;
        Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
        EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)stackFrame).localVars[0]));
        EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)stackFrame).localVars[2]));
        result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
        try {
        }
        finally {
            Microsoft.JScript.ScriptObject popped = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)popped).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)popped).localVars[2] = edvJSData;
            popped.GetParent();
        }
        return result;
    }
    
    /// <summary>
    /// EdvarValueSerialized returns the variable's ValueSerialized, except that an array-typed
    /// result is replaced by DBNull, which script code sees as null. For example, a string "abc" is
    /// returned unchanged, while an int[] yields DBNull.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
    public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
        object result;
        Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
        object value;
        EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)stackFrame).localVars[0]));
        EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)stackFrame).localVars[2]));
        Microsoft.JScript.LateBinding _value = new Microsoft.JScript.LateBinding("GetType");
        // IsArray is read through a second late binding from the Type that the first binding's
        // GetType call returns.
        Microsoft.JScript.LateBinding _value2 = new Microsoft.JScript.LateBinding("IsArray");
        value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
        _value.obj = Microsoft.JScript.Convert.ToObject(value, v);
        _value2.obj = Microsoft.JScript.Convert.ToObject(_value.Call(new object[0], false, false, v), v);
        if (Microsoft.JScript.Convert.ToBoolean(_value2.GetNonMissingValue(), true)) {
            result = System.DBNull.Value;
        }
        else {
            result = value;
        }
        try {
        }
        finally {
            Microsoft.JScript.ScriptObject popped = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)popped).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)popped).localVars[2] = edvJSData;
            popped.GetParent();
        }
        return result;
    }
    
    /// <summary>
    /// EdvarName uses the same two-path choice as Edvar but returns only the Name string. Script
    /// code can therefore pass a name around without holding on to the variable itself.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
    public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
        string result;
        Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
        EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)stackFrame).localVars[0]));
        EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)stackFrame).localVars[2]));
        if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
            result = edvSender[varName].Name;
        }
        else {
            result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
        }
        try {
        }
        finally {
            Microsoft.JScript.ScriptObject popped = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)popped).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)popped).localVars[2] = edvJSData;
            popped.GetParent();
        }
        return result;
    }
    
    /// <summary>
    /// EdvNew builds a variable from source through Variable.FromModel. When newName is given, the
    /// result is also cloned under that name through the frame's edvClient. Only slot 0 is read and
    /// written back, because edvJSData is not involved.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
    public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
        EDV.EDVInterfaces.IVariable result;
        Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
        EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)stackFrame).localVars[0]));
        if (newName == null) {
            result = EDV.EDVServer.Variable.FromModel(source);
        }
        else {
            result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
        }
        try {
        }
        finally {
            Microsoft.JScript.ScriptObject popped = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)popped).localVars[0] = edvClient;
            popped.GetParent();
        }
        return result;
    }
    
    /// <summary>
    /// EdvCode returns the rendered code rather than echoing it. A non-null args gets a fresh
    /// EDVJSData, which leaves the caller's data untouched; otherwise the edvJSData from Where's
    /// frame is reused.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)))]
    public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
        object result;
        Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
        EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)stackFrame).localVars[0]));
        EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)stackFrame).localVars[2]));
        result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
        try {
        }
        finally {
            Microsoft.JScript.ScriptObject popped = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)popped).localVars[0] = edvClient;
            ((Microsoft.JScript.StackFrame)popped).localVars[2] = edvJSData;
            popped.GetParent();
        }
        return result;
    }
    
    /// <summary>
    /// EdvDebugPause calls EDVDebug.Pause in a loop. Each call passes the debug id from edvJSData
    /// (0 when that is null or DBNull), the line, the current localValues, and thisObject, or this
    /// method's own this when thisObject is null or DBNull. Each non-null string that comes back is
    /// evaluated, and its result becomes localValues for the next call. A null return ends the
    /// loop.
    /// </summary>
    [Microsoft.JScript.JSFunctionAttribute((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | (Microsoft.JScript.JSFunctionAttributeEnum.IsNested | (Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))))]
    public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
        object msg = default(object);
        object returnValue = default(object);
        Microsoft.JScript.ScriptObject stackFrame = v.ScriptObjectStackTop().GetParent();
        string toEval;
        EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)stackFrame).localVars[2]));
        while (((toEval = EDV.EDVServer.EDVDebug.Pause((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? 0 : edvJSData.edvDebugId), line, localValues, !((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))) ? thisObject : @this)) != null)) {
            try {
                // Before the evaluation, edvJSData is written back to Where's frame, and this
                // method's parameters and locals are copied into its own frame slots 0 to 6, so
                // the evaluated text sees their current values. The reads that follow copy the
                // same slots back, so an assignment made by that text carries over to the next
                // Pause call.
                Microsoft.JScript.ScriptObject popped = v.ScriptObjectStackTop().GetParent();
                ((Microsoft.JScript.StackFrame)popped).localVars[2] = edvJSData;
                popped.GetParent();
                ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[0] = line;
                ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[1] = localValues;
                ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[2] = thisObject;
                ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[3] = toEval;
                ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[4] = msg;
                ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[5] = returnValue;
                ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[6] = edvJSData;
                object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
                stackFrame = v.ScriptObjectStackTop().GetParent();
                edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)stackFrame).localVars[2]));
                line = ((int)(Microsoft.JScript.Convert.Coerce2(((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[0], System.TypeCode.Int32, false)));
                localValues = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[1];
                thisObject = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[2];
                toEval = Microsoft.JScript.Convert.ToString(((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[3], true);
                msg = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[4];
                returnValue = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[5];
                edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[6]));
                // The evaluation result replaces localValues even though that slot was just read
                // back, so what Pause receives next is always the last result.
                localValues = evaluated;
            }
            catch (System.Exception exception) {
                // A throwing evaluation does not end the loop. Its message is turned into text,
                // and "Error : " followed by that text becomes the next localValues.
                msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
                localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
            }
        }
        {
            // When the loop ends, the final values are written once more to Where's frame and to
            // this method's own frame, in the same slot order used inside the loop.
            Microsoft.JScript.ScriptObject popped = v.ScriptObjectStackTop().GetParent();
            ((Microsoft.JScript.StackFrame)popped).localVars[2] = edvJSData;
            popped.GetParent();
            ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[0] = line;
            ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[1] = localValues;
            ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[2] = thisObject;
            ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[3] = toEval;
            ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[4] = msg;
            ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[5] = returnValue;
            ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars[6] = edvJSData;
        }
    }
}
}
