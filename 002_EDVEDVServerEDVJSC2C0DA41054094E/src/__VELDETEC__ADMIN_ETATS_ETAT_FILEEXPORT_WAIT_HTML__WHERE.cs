/*
 * Renders a wait page for a file export, and first raises the write-content flag when no write is
 * marked as running. Where runs on a JScript engine frame of 19 slots. It builds script function
 * objects for helpers such as echo and edvar and mirrors the frame slots in a C# array. Around
 * every script call it copies that array into the frame and reads parts of it back. The nested
 * static helpers reach the caller's slots through GetParentLocals, reading the client and data and
 * growing the shared StringBuilder in slot 3. The echoed HTML carries a browser script that polls
 * the server for the done flag and then shows a download link, and Where returns the accumulated
 * text.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    ///<summary>
    ///Objet JS représentant la variable .{VELDETEC}.ADMIN.ETATS.ETAT.FILEEXPORT.WAIT.HTML.WHERE
    ///</summary>
    [System.Serializable()]
    public class __VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WAIT_HTML__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {

        /// <summary>
        /// Holds the script text that Where's body carries out step by step; the static constructor
        /// assigns it once per type load.
        /// </summary>
        public static object _edvjsc_source;

        public const double _edvjsc_time = 1.8331867016653974e+21;

        /// <summary>
        /// Assigned a fixed value in the static constructor alongside the source text; nothing else
        /// in this class reads or writes it.
        /// </summary>
        public static int _edvjsc_line;

        /// <summary>
        /// Frame slots that LoadLocals copies back after each script call: 0 to 3 are client,
        /// sender, data and the echo builder, 16 to 18 are session, arguments and return value.
        /// Slots 4 to 15 hold the function objects, which no helper replaces, so they are not
        /// reread.
        /// </summary>
        private static readonly int[] RestoredSlots = new int[] {0, 1, 2, 3, 16, 17, 18};

        static __VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WAIT_HTML__WHERE() {
_edvjsc_source = "if (!edvar(\".{VELDETEC}.ADMIN.ETATS.ETAT.FILEEXPORT.WRITECONTENT.RUNNING\").Value)\r\n\tedvar(\".{VELDETEC}.ADMIN.ETATS.ETAT.FILEEXPORT.WRITECONTENT\").Value = true;\r\necho(\"\\r\\n<a href=\\\"?\");\r\necho(edvar(\".{VELDETEC}.ADMIN.INNER.@\").Name);\r\necho(\"=\");\r\necho(edvar(\".{VELDETEC}.ADMIN.ETATS.ETAT\").Name);\r\necho(\"\\\">Retour</a>\\r\\n<form class=\\\"EDVVisual\\\" method=\\\"post\\\"><fieldset><legend>Téléchargement</legend></fieldset></form>\\r\\n<div id=\\\"divMessage\\\">\\r\\n\\t<h2>Le fichier est en cours de préparation, veuillez patienter.<span id=\\\"spanDots\\\"></span></h2>\\r\\n</div>\\r\\n\\r\\n<!--Script d'interrogation de la présence de la fin d'écriture\\r\\n\\tdepuis le navigateur vers les serveurs Web et EDV-->\\r\\n<script type=\\\"text/javascript\\\">\\r\\n\\tvar lsDots = \\\"\\\";\\r\\n\\tvar lTimeBegin = new Date();\\r\\n\\tfunction IsWriteContentDone()\\r\\n\\t{\\r\\n\\t\\t$.get(\\\"\\\", \\r\\n\\t\\t\\t{\\tedvar : \\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.ETATS.ETAT.FILEEXPORT.WRITECONTENT.DONE\").Name);\r\necho(\"\\\"\\r\\n\\t\\t\\t}\\r\\n\\t\\t\\t, function(retour) {\\r\\n\\t\\t\\t\\tif(retour==\\\"True\\\")\\t\\t\\t\\t\\r\\n\\t\\t\\t\\t{\\tdocument.getElementById(\\\"divMessage\\\").innerHTML = '<h2>Le téléchargement est prêt</h2><a href=\\\"temp/Export.txt\\\" target=\\\"_blank\\\"\");\r\n\r\necho(\" onClick=\\\"window.location.href=?\");\r\necho(edvar(\".{VELDETEC}.ADMIN.INNER.@\").Name);\r\necho(\"=\");\r\necho(edvar(\".{VELDETEC}.ADMIN.ETATS.ETAT\").Name);\r\necho(\"\\\">\");\r\n\r\necho(\"Cliquez ici pour télécharger le fichier</a>\");\r\n\r\necho(\"<br><small>' + ((new Date()).getTime() - lTimeBegin.getTime()) + ' ms</small>';\\r\\n\\t\\t\\t\\t}\\r\\n\\t\\t\\t\\telse\\r\\n\\t\\t\\t\\t{\\r\\n\\t\\t\\t\\t\\tif (lsDots.length > 5) lsDots=\\\"\\\"; else lsDots += \\\".\\\";\\r\\n\\t\\t\\t\\t\\tdocument.getElementById(\\\"spanDots\\\").innerHTML = lsDots;\\r\\n\\t\\t\\t\\t\\tsetTimeout(IsWriteContentDone,500);\\r\\n\\t\\t\\t\\t}\\r\\n\\t\\t\\t  }\\r\\n\\t\\t); \\r\\n\\t}\\r\\n\\t\\r\\n\\t//Fonction périodique de test\\r\\n\\tsetTimeout(IsWriteContentDone,100);\\r\\n</script>\\r\\n\");"; _edvjsc_line=42226; }
    /// <summary>
    /// Binds this object to the parent of the given variable rather than to the variable itself;
    /// edvClient is not used here.
    /// </summary>
    public __VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WAIT_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            this.me = ((EDV.EDVServer.Variable)(@v.Parent));
            // With no parent there is nothing to attach to, so the constructor returns and
            // jscObject is left unset.
            if (object.Equals(this.me, null))
                return;
            // Stores this instance on the parent variable so that variable can reach its compiled
            // Where logic.
            this.me.jscObject = ((EDV.EDVServer.EDVJSC.JSCVariable)(this));
        }

/// <summary>
/// Every frame, this-object and call helper below goes through this engine, so all of them act on
/// one shared script-object stack.
/// </summary>
private Microsoft.JScript.Vsa.VsaEngine GetScriptEngine() {
return ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
}

/// <summary>
/// Returns the local slots of whatever frame is on top of the stack; inside Where that is the frame
/// pushed at the start of the method, as long as no nested frame is still active.
/// </summary>
private object[] GetFrameLocals() {
return ((Microsoft.JScript.StackFrame)(GetScriptEngine().ScriptObjectStackTop())).localVars;
}

/// <summary>
/// The this-object that script calls receive, taken from the top activation object just as a
/// JScript call from the frame would get it.
/// </summary>
private object GetDefaultThisObject() {
return ((Microsoft.JScript.IActivationObject)(GetScriptEngine().ScriptObjectStackTop())).GetDefaultThisObject();
}

/// <summary>
/// Copies every slot of the C# array into the live frame so a nested helper reading its parent
/// slots sees current values. The array must not be longer than the frame; Where's array has 19
/// entries, matching the 19 declared fields.
/// </summary>
private void StoreLocals(object[] locals) {
object[] frameLocals = GetFrameLocals();
for (int i = 0; i < locals.Length; i++)
frameLocals[i] = locals[i];
}

/// <summary>
/// Copies back only the slots in RestoredSlots, picking up changes a helper made, chiefly the
/// StringBuilder that echo creates or grows in slot 3.
/// </summary>
private void LoadLocals(object[] locals) {
object[] frameLocals = GetFrameLocals();
foreach (int slot in RestoredSlots)
locals[slot] = frameLocals[slot];
}

/// <summary>
/// Looks up a variable by name through the script edvar function. The store/load pair around the
/// call keeps the frame and the C# array in step, so any change the helper makes to slots 0 to 3
/// reaches the caller.
/// </summary>
private object GetVariable(object[] locals, Microsoft.JScript.ScriptFunction edvar, string varName) {
StoreLocals(locals);
object variable = Microsoft.JScript.LateBinding.CallValue(GetDefaultThisObject(), edvar, new object[] {varName}, false, false, GetScriptEngine());
LoadLocals(locals);
return variable;
}

/// <summary>
/// Appends text to the page buffer through the script echo function. After the first call,
/// LoadLocals puts the new StringBuilder into locals[3], which is how Where later finds the output.
/// </summary>
private void EchoText(object[] locals, Microsoft.JScript.ScriptFunction echo, string text) {
StoreLocals(locals);
Microsoft.JScript.LateBinding.CallValue(GetDefaultThisObject(), echo, new object[] {text}, false, false, GetScriptEngine());
LoadLocals(locals);
}

/// <summary>
/// Echoes the Name property of a looked-up variable. The nested GetVariable call does its own store
/// and load, and the final LoadLocals picks up the builder that echo updated. The this-object is
/// read before the lookup, while Where's frame is on top.
/// </summary>
private void EchoVariableName(object[] locals, Microsoft.JScript.ScriptFunction echo, Microsoft.JScript.ScriptFunction edvar, string varName) {
StoreLocals(locals);
object thisObject = GetDefaultThisObject();
object[] echoArgs = new object[1];
// Name is read through late binding because edvar's result is handled as a plain object at this
// point.
Microsoft.JScript.LateBinding nameBinding = new Microsoft.JScript.LateBinding("Name");
object variable = GetVariable(locals, edvar, varName);
nameBinding.obj = Microsoft.JScript.Convert.ToObject(variable, GetScriptEngine());
echoArgs[0] = nameBinding.GetNonMissingValue();
Microsoft.JScript.LateBinding.CallValue(thisObject, echo, echoArgs, false, false, GetScriptEngine());
LoadLocals(locals);
}

/// <summary>
/// Builds the page in the order of the script source. It pushes a frame, creates the helper
/// functions, fills the slot array, may set the write-content flag, echoes the HTML pieces, and
/// returns the echoed text from slot 18. The frame is popped in the finally block whether the body
/// completes or throws.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
public
 override 
object
 Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
object returnValue = null;
// The index given to each field here is the slot number used throughout the class: 0 client, 2
// data, 3 echo buffer, 4 echo, 8 edvar, 16 session, 17 arguments, 18 return value. Reordering this
// list breaks every GetParentLocals index below.
Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(global::EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
try {
// Each ScriptFunction is bound to the static method of the same name in this class, together with
// its JScript source and its own slot list. The objects are then placed in frame slots 4 to 15 so
// script calls can resolve them.
Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WAIT_HTML__WHERE).TypeHandle, "echo", "echo", new System.String[] {"expr", "newLine"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WAIT_HTML__WHERE).TypeHandle, "edvechocode", "edvechocode", new System.String[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WAIT_HTML__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new System.String[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WAIT_HTML__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new System.String[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WAIT_HTML__WHERE).TypeHandle, "edvar", "edvar", new System.String[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(global::EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(global::EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WAIT_HTML__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new System.String[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(global::EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WAIT_HTML__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new System.String[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WAIT_HTML__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new System.String[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WAIT_HTML__WHERE).TypeHandle, "edvarname", "edvarname", new System.String[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(global::EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WAIT_HTML__WHERE).TypeHandle, "edvnew", "edvnew", new System.String[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(global::EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WAIT_HTML__WHERE).TypeHandle, "edvcode", "edvcode", new System.String[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(global::EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
// edvDebugPause is the only helper declared with its own stack frame, which it needs because it
// evaluates strings that may read and write its locals.
Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(global::EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WAIT_HTML__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new System.String[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:564", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(global::EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
// Two separate late bindings on Value: one reads the running flag, the other writes the
// write-content flag.
Microsoft.JScript.LateBinding runningValue = new Microsoft.JScript.LateBinding("Value");
Microsoft.JScript.LateBinding writeContentValue = new Microsoft.JScript.LateBinding("Value");
// Mirror of the 19 frame slots; every index must match the field list pushed above.
object[] locals = new object[19];
locals[0] = edvClient;
locals[1] = edvSender;
locals[2] = edvJSData;
// The echo buffer starts empty; the first echo call creates the StringBuilder, and LoadLocals
// brings it back here.
locals[3] = null;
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
// session is the client's jsObject unless the client compares equal to DBNull, in which case the
// slot stays null.
locals[16] = ((!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? (object)(edvClient.jsObject) : null);
// arguments comes from the call data in the same way, and is null when the data compares equal to
// DBNull.
locals[17] = ((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? (object)(edvJSData.@Arguments) : null);
// Return-value slot; it is filled with the echoed text or DBNull.Value at the end of the body.
locals[18] = null;
// Reads the RUNNING flag, which decides whether the write-content flag is raised.
object running = GetVariable(locals, edvar, ".{VELDETEC}.ADMIN.ETATS.ETAT.FILEEXPORT.WRITECONTENT.RUNNING");
runningValue.obj = Microsoft.JScript.Convert.ToObject(running, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
// The flag's Value goes through JScript truthiness, so false, null, 0 or an empty string all count
// as not running, and WRITECONTENT is then set to true. When RUNNING is truthy, WRITECONTENT is
// left as it is.
if (!Microsoft.JScript.Convert.ToBoolean(runningValue.GetNonMissingValue(), true))
{
object writeContent = GetVariable(locals, edvar, ".{VELDETEC}.ADMIN.ETATS.ETAT.FILEEXPORT.WRITECONTENT");
writeContentValue.obj = Microsoft.JScript.Convert.ToObject(writeContent, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
writeContentValue.SetValue(true);
}
// Back link of the form ?name1=name2, built from the names, not the values, of the INNER.@ and
// ETAT variables.
EchoText(locals, echo, "\r\n<a href=\"?");
EchoVariableName(locals, echo, edvar, ".{VELDETEC}.ADMIN.INNER.@");
EchoText(locals, echo, "=");
EchoVariableName(locals, echo, edvar, ".{VELDETEC}.ADMIN.ETATS.ETAT");
// Opens the polling script. Its $.get call sends the request to the current URL with one query
// parameter, edvar, whose value is the name of the DONE variable echoed next.
EchoText(locals, echo, "\">Retour</a>\r\n<form class=\"EDVVisual\" method=\"post\"><fieldset><legend>Téléchargement</legend></fieldset></form>\r\n<div id=\"divMessage\">\r\n\t<h2>Le fichier est en cours de préparation, veuillez patienter.<span id=\"spanDots\"></span></h2>\r\n</div>\r\n\r\n<!--Script d\'interrogation de la présence de la fin d\'écriture\r\n\tdepuis le navigateur vers les serveurs Web et EDV-->\r\n<script type=\"text/javascript\">\r\n\tvar lsDots = \"\";\r\n\tvar lTimeBegin = new Date();\r\n\tfunction IsWriteContentDone()\r\n\t{\r\n\t\t$.get(\"\", \r\n\t\t\t{\tedvar : \"");
EchoVariableName(locals, echo, edvar, ".{VELDETEC}.ADMIN.ETATS.ETAT.FILEEXPORT.WRITECONTENT.DONE");
// When the server answers exactly True, the script replaces the wait message with a link to
// temp/Export.txt. The link's onClick goes back to the same ?name1=name2 address as the back link.
EchoText(locals, echo, "\"\r\n\t\t\t}\r\n\t\t\t, function(retour) {\r\n\t\t\t\tif(retour==\"True\")\t\t\t\t\r\n\t\t\t\t{\tdocument.getElementById(\"divMessage\").innerHTML = \'<h2>Le téléchargement est prêt</h2><a href=\"temp/Export.txt\" target=\"_blank\"");
EchoText(locals, echo, " onClick=\"window.location.href=?");
EchoVariableName(locals, echo, edvar, ".{VELDETEC}.ADMIN.INNER.@");
EchoText(locals, echo, "=");
EchoVariableName(locals, echo, edvar, ".{VELDETEC}.ADMIN.ETATS.ETAT");
EchoText(locals, echo, "\">");
EchoText(locals, echo, "Cliquez ici pour télécharger le fichier</a>");
// The rest of the polling script shows the elapsed milliseconds once the file is ready. Otherwise
// it adds a dot and checks again after 500 ms. The dots grow from none to six and then reset,
// because the reset only happens once the length is above 5. The first check runs 100 ms after
// load.
EchoText(locals, echo, "<br><small>\' + ((new Date()).getTime() - lTimeBegin.getTime()) + \' ms</small>\';\r\n\t\t\t\t}\r\n\t\t\t\telse\r\n\t\t\t\t{\r\n\t\t\t\t\tif (lsDots.length > 5) lsDots=\"\"; else lsDots += \".\";\r\n\t\t\t\t\tdocument.getElementById(\"spanDots\").innerHTML = lsDots;\r\n\t\t\t\t\tsetTimeout(IsWriteContentDone,500);\r\n\t\t\t\t}\r\n\t\t\t  }\r\n\t\t); \r\n\t}\r\n\t\r\n\t//Fonction périodique de test\r\n\tsetTimeout(IsWriteContentDone,100);\r\n</script>\r\n");
// Slot 3 holds the StringBuilder only because each EchoText and EchoVariableName call reloaded it
// from the frame.
System.Text.StringBuilder v = ((System.Text.StringBuilder)(locals[3]));
// If the buffer was never created, the slot may compare equal to DBNull, and the else branch then
// returns DBNull.Value instead of text.
if (!Microsoft.JScript.Equality.JScriptEquals(v, System.DBNull.Value))
{
StoreLocals(locals);
string echoedText = v.ToString();
LoadLocals(locals);
// The page text becomes the JScript return value of the frame.
locals[18] = echoedText;
}
else
{
locals[18] = System.DBNull.Value;
}
// Writes the final return value into the frame before it is popped, then returns the same value to
// the caller.
StoreLocals(locals);
returnValue = locals[18];
} finally { ((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();}
return returnValue;
}

/// <summary>
/// Returns the local slots of the scope directly below the top of the engine stack, which the
/// nested helpers treat as their caller's frame. They use the fixed indices from Where's field
/// list: 0 client, 2 data, 3 buffer, 4 echo.
/// </summary>
private static object[] GetParentLocals(Microsoft.JScript.Vsa.VsaEngine v) {
Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
object[] parentLocals = ((Microsoft.JScript.StackFrame)(scope)).localVars;
scope.GetParent();
return parentLocals;
}

/// <summary>
/// Converts expr to text by its JScript type: strings pass unchanged, booleans become "true" or
/// "false", datetimes and other values use ToString, and undefined or null become an empty string.
/// The text is then appended to the caller's buffer. For example, echo(false) appends "false", and
/// echo(null) appends nothing.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static void echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
// The buffer is read from the caller's slot 3, so all echo calls during one Where call share a
// single StringBuilder.
System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(GetParentLocals(v)[3]));
Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
Microsoft.JScript.LateBinding defaultToString = new Microsoft.JScript.LateBinding("ToString");
switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
{
case "string":
break;
case "boolean":
expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? (object)("true") : ("false");
break;
case "datetime":
dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
expr = dateToString.Call(new object[0], false, false, v);
break;
case "undefined":
expr = "";
break;
default:
if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
{
expr = "";
}
else
{
defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
expr = defaultToString.Call(new object[0], false, false, v);
}
break;
}
// The first call finds no builder, creates one, and stores it back at the end so later calls
// append to it.
if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
{
_echocode = new System.Text.StringBuilder();
}
// Every call from Where passes only expr, so the newline branch is not used there.
if (newLine)
_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
else
_echocode.Append(expr);
// Writing back to the caller's slot 3 is what makes the output visible to Where through
// LoadLocals.
GetParentLocals(v)[3] = _echocode;
}
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static string edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
object[] parentLocals = GetParentLocals(v);
string result = null;
global::EDV.EDVServer.Client edvClient = ((global::EDV.EDVServer.Client)(parentLocals[0]));
global::EDV.EDVServer.EDVJSData edvJSData = ((global::EDV.EDVServer.EDVJSData)(parentLocals[2]));
Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], v)));
// Client, data and echo are written back to the caller's slots before and after the echo call, so
// the caller's frame holds these values whichever nested call ran last.
parentLocals = GetParentLocals(v);
parentLocals[0] = edvClient;
parentLocals[2] = edvJSData;
parentLocals[4] = echo;
Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {global::EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new global::EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
parentLocals = GetParentLocals(v);
edvClient = ((global::EDV.EDVServer.Client)(parentLocals[0]));
edvJSData = ((global::EDV.EDVServer.EDVJSData)(parentLocals[2]));
echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], v)));
parentLocals = GetParentLocals(v);
parentLocals[0] = edvClient;
parentLocals[2] = edvJSData;
parentLocals[4] = echo;
return result;
}
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static void edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
object[] parentLocals = GetParentLocals(v);
object varName;
global::EDV.EDVServer.Client edvClient = ((global::EDV.EDVServer.Client)(parentLocals[0]));
global::EDV.EDVServer.EDVJSData edvJSData = ((global::EDV.EDVServer.EDVJSData)(parentLocals[2]));
Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], v)));
Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
toStringBinding.obj = Microsoft.JScript.Convert.ToObject(global::EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
varName = toStringBinding.Call(new object[0], false, false, v);
// psubvar is tested by JScript truthiness, so null and "" both skip the suffix step.
if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
{
endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
// The suffix is appended only when the name does not already end with it, so a value ".A.C" with
// psubvar ".C" stays ".A.C".
if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {psubvar}, false, false, v), true))
varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
}
parentLocals = GetParentLocals(v);
parentLocals[0] = edvClient;
parentLocals[2] = edvJSData;
parentLocals[4] = echo;
// Echo is called after the name is built, so the caller's buffer gets the code result, not the
// name.
Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new object[] {global::EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
parentLocals = GetParentLocals(v);
edvClient = ((global::EDV.EDVServer.Client)(parentLocals[0]));
edvJSData = ((global::EDV.EDVServer.EDVJSData)(parentLocals[2]));
echo = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], v)));
parentLocals = GetParentLocals(v);
parentLocals[0] = edvClient;
parentLocals[2] = edvJSData;
parentLocals[4] = echo;
}
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
object[] parentLocals = GetParentLocals(v);
object resultObject;
global::EDV.EDVServer.Client edvClient = ((global::EDV.EDVServer.Client)(parentLocals[0]));
global::EDV.EDVServer.EDVJSData edvJSData = ((global::EDV.EDVServer.EDVJSData)(parentLocals[2]));
Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
toStringBinding.obj = Microsoft.JScript.Convert.ToObject(global::EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
resultObject = global::EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
parentLocals = GetParentLocals(v);
parentLocals[0] = edvClient;
parentLocals[2] = edvJSData;
return resultObject;
}
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static global::EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, global::EDV.EDVServer.Variable edvSender) {
object[] parentLocals = GetParentLocals(v);
global::EDV.EDVInterfaces.IVariable result;
global::EDV.EDVServer.Client edvClient = ((global::EDV.EDVServer.Client)(parentLocals[0]));
global::EDV.EDVServer.EDVJSData edvJSData = ((global::EDV.EDVServer.EDVJSData)(parentLocals[2]));
if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
{
result = edvSender[varName];
}
else
{
result = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
}
parentLocals = GetParentLocals(v);
parentLocals[0] = edvClient;
parentLocals[2] = edvJSData;
return result;
}
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static global::EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
object[] parentLocals = GetParentLocals(v);
global::EDV.EDVInterfaces.IVariable result;
global::EDV.EDVServer.Client edvClient = ((global::EDV.EDVServer.Client)(parentLocals[0]));
global::EDV.EDVServer.EDVJSData edvJSData = ((global::EDV.EDVServer.EDVJSData)(parentLocals[2]));
Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
toStringBinding.obj = Microsoft.JScript.Convert.ToObject(global::EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
result = global::EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
parentLocals = GetParentLocals(v);
parentLocals[0] = edvClient;
parentLocals[2] = edvJSData;
return result;
}
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
object[] parentLocals = GetParentLocals(v);
object result;
global::EDV.EDVServer.Client edvClient = ((global::EDV.EDVServer.Client)(parentLocals[0]));
global::EDV.EDVServer.EDVJSData edvJSData = ((global::EDV.EDVServer.EDVJSData)(parentLocals[2]));
result = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
parentLocals = GetParentLocals(v);
parentLocals[0] = edvClient;
parentLocals[2] = edvJSData;
return result;
}
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
object[] parentLocals = GetParentLocals(v);
object value;
global::EDV.EDVServer.Client edvClient = ((global::EDV.EDVServer.Client)(parentLocals[0]));
global::EDV.EDVServer.EDVJSData edvJSData = ((global::EDV.EDVServer.EDVJSData)(parentLocals[2]));
object resultObject;
Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
value = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
resultObject = System.DBNull.Value;
else
resultObject = value;
parentLocals = GetParentLocals(v);
parentLocals[0] = edvClient;
parentLocals[2] = edvJSData;
return resultObject;
}
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, global::EDV.EDVServer.Variable edvSender) {
object[] parentLocals = GetParentLocals(v);
string result;
global::EDV.EDVServer.Client edvClient = ((global::EDV.EDVServer.Client)(parentLocals[0]));
global::EDV.EDVServer.EDVJSData edvJSData = ((global::EDV.EDVServer.EDVJSData)(parentLocals[2]));
if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
{
result = edvSender[varName].Name;
}
else
{
result = global::EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
}
parentLocals = GetParentLocals(v);
parentLocals[0] = edvClient;
parentLocals[2] = edvJSData;
return result;
}
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static global::EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
global::EDV.EDVInterfaces.IVariable result;
global::EDV.EDVServer.Client edvClient = ((global::EDV.EDVServer.Client)(GetParentLocals(v)[0]));
if ((object)newName == null)
{
result = global::EDV.EDVServer.Variable.FromModel(source);
}
else
{
result = edvClient.Clone((global::EDV.EDVInterfaces.IVariable)global::EDV.EDVServer.Variable.FromModel(source), newName);
}
GetParentLocals(v)[0] = edvClient;
return result;
}
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
object[] parentLocals = GetParentLocals(v);
object result;
global::EDV.EDVServer.Client edvClient = ((global::EDV.EDVServer.Client)(parentLocals[0]));
global::EDV.EDVServer.EDVJSData edvJSData = ((global::EDV.EDVServer.EDVJSData)(parentLocals[2]));
result = global::EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new global::EDV.EDVServer.EDVJSData(args) : edvJSData);
parentLocals = GetParentLocals(v);
parentLocals[0] = edvClient;
parentLocals[2] = edvJSData;
return result;
}
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
object msg = null;
object returnValue = null;
string toEval;
global::EDV.EDVServer.EDVJSData edvJSData = ((global::EDV.EDVServer.EDVJSData)(GetParentLocals(v)[2]));
// The debug id is 0 when the data compares equal to DBNull. A null or DBNull thisObject falls back
// to the helper's own this-object.
while ((toEval = global::EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
{
try
{
// Before eval, the current locals are copied into this helper's frame so the evaluated text can
// read them by name. Afterwards they are read back, so any assignments it made take effect here.
GetParentLocals(v)[2] = edvJSData;
object[] ownLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
ownLocals[0] = line;
ownLocals[1] = localValues;
ownLocals[2] = thisObject;
ownLocals[3] = toEval;
ownLocals[4] = msg;
ownLocals[5] = returnValue;
ownLocals[6] = edvJSData;
object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
edvJSData = ((global::EDV.EDVServer.EDVJSData)(GetParentLocals(v)[2]));
ownLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
line = ((int)(Microsoft.JScript.Convert.Coerce2(ownLocals[0], System.TypeCode.Int32, false)));
localValues = ownLocals[1];
thisObject = ownLocals[2];
toEval = Microsoft.JScript.Convert.ToString(ownLocals[3], true);
msg = ownLocals[4];
returnValue = ownLocals[5];
edvJSData = ((global::EDV.EDVServer.EDVJSData)(ownLocals[6]));
// The eval result replaces whatever localValues the evaluated text assigned, and this is what the
// next Pause call receives.
localValues = evaluated;
}
catch (System.Exception exception)
{
// Any exception from eval is turned into its JScript value and into a text message, so the loop
// carries on instead of throwing.
msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
}
}
// After the loop ends, the final locals are written to both the caller's data slot and this
// helper's own frame.
GetParentLocals(v)[2] = edvJSData;
object[] finalLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
finalLocals[0] = line;
finalLocals[1] = localValues;
finalLocals[2] = thisObject;
finalLocals[3] = toEval;
finalLocals[4] = msg;
finalLocals[5] = returnValue;
finalLocals[6] = edvJSData;
}
}
}
