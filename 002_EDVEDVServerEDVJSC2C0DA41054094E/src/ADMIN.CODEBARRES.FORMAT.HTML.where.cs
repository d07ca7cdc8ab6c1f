/*
 * Renders an HTML form for editing a barcode label format and returns it as a string. Where first
 * reads the FORMAT list, and when it has no rows it sets the OPEN variable to true. It then calls
 * Where on the JSO variable to get a format object and echoes the form's markup piece by piece,
 * filling each input from that object. The nested static functions (Echo, EdvVar and the rest) are
 * handed to script code as ScriptFunction values and reach Where's state through the parent
 * JScript stack frame by fixed slot index: 0 is the client, 2 the call data, 3 the output builder
 * and 4 echo. Echo accumulates text in slot 3, and Where reads that slot back after the last piece
 * is written.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    /// <summary>
    /// A JScript-hosted variable whose Where method produces the form markup; the constructor
    /// attaches each instance to the parent of the variable it is built for.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__ADMIN_CODEBARRES_FORMAT_HTML__WHERE : JSCVariable {
        static public object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.CODEBARRES.FORMAT\").Rows.Count == 0) edvar(\".{VELDETEC}.ADMIN.CODEBARRES.FORMAT.OPEN\").Value = true;\r\nvar format = edvar(\".{VELDETEC}.ADMIN.CODEBARRES.FORMAT.JSO\").Where();\r\n\r\necho(\"<form id=\\\"formatData\\\">\\r\\n<input type=\\\"hidden\\\" name=\\\"edvcode\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.CODEBARRES.FORMAT.SAVE\").Name);\r\necho(\"\\\"/>\\r\\n<input type=\\\"hidden\\\" name=\\\"edvargs.selected\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.CODEBARRES.FORMAT.SELECTED\").Value);\r\necho(\"\\\"/>\\r\\n<table>\\r\\n<tbody>\\r\\n\\t<tr><td>Ligne 1\\r\\n\\t\\t<td>taille :<td><input name=\\\"edvargs.format.ligne1.fontSize\\\" size=\\\"2\\\" value=\\\"\");\r\necho(format.ligne1.fontSize);\r\necho(\"\\\"/>\\r\\n\\t<tr><td>Ligne 2\\r\\n\\t\\t<td>taille :<td><input name=\\\"edvargs.format.ligne2.fontSize\\\" size=\\\"2\\\" value=\\\"\");\r\necho(format.ligne2.fontSize);\r\necho(\"\\\"/>\\r\\n\\t<tr><td>Code à barres\\r\\n\\t\\t<td>taille :<td><input name=\\\"edvargs.format.code.fontSize\\\" size=\\\"2\\\" value=\\\"\");\r\necho(format.code.fontSize);\r\necho(\"\\\"/>\\r\\n\\t    <tr><td><td>doublé : <td><input name=\\\"edvargs.format.code.double\\\" type=\\\"checkbox\\\" \");\r\necho(format.code[\"double\"] ? \"checked=\\\"checked\\\"\" : \"\");\r\necho(\"/>\\r\\n\\t<tr><td>Ligne 3\\r\\n\\t\\t<td>visible :<td><input name=\\\"edvargs.format.ligne3.visible\\\" type=\\\"checkbox\\\" \");\r\necho(format.ligne3.visible ? \"checked=\\\"checked\\\"\" : \"\");\r\necho(\"/>\\r\\n\\t    <tr><td><td>taille :<td><input name=\\\"edvargs.format.ligne3.fontSize\\\" size=\\\"2\\\" value=\\\"\");\r\necho(format.ligne3.fontSize);\r\necho(\"\\\"/>\\r\\n\\t<tr><td>Etiquette\\r\\n\\t\\t<td>marge haute : <td><input name=\\\"edvargs.format.margin.top\\\" size=\\\"2\\\" value=\\\"\");\r\necho(format.margin.top);\r\necho(\"\\\"/>\\r\\n\\t<tr><td>Page\\r\\n\\t\\t<td>lignes : <td><input name=\\\"edvargs.format.page.rows\\\" size=\\\"2\\\" value=\\\"\");\r\necho(format.page.rows);\r\necho(\"\\\"/>\\r\\n\\t    <tr><td><td>colonnes : <td><input name=\\\"edvargs.format.page.cols\\\" size=\\\"2\\\" value=\\\"\");\r\necho(format.page.cols);\r\necho(\"\\\"/>\\r\\n\\t    <tr><td><td>marge haute : <td><input name=\\\"edvargs.format.page.marginTop\\\" size=\\\"2\\\" value=\\\"\");\r\necho(format.page.marginTop);\r\necho(\"\\\"/> mm\\r\\n\\t    <tr><td><td>largeur : <td><input name=\\\"edvargs.format.page.width\\\" size=\\\"2\\\" value=\\\"\");\r\necho(format.page.width);\r\necho(\"\\\"/> mm\\r\\n\\t    <tr><td><td>centrée : <td><input name=\\\"edvargs.format.page.center\\\" type=\\\"checkbox\\\" \");\r\necho(format.page.center ? \"checked=\\\"checked\\\"\" : \"\");\r\necho(\"/>\\r\\n\\t<tr><td>Cave\\r\\n\\t\\t <td>visible : <td><input name=\\\"edvargs.format.cave.visible\\\" type=\\\"checkbox\\\" \");\r\necho(format.cave.visible ? \"checked=\\\"checked\\\"\" : \"\");\r\necho(\"/>\\r\\n\\t\\t<tr><td><td>taille :<td><input name=\\\"edvargs.format.cave.fontSize\\\" size=\\\"2\\\" value=\\\"\");\r\necho(format.cave.fontSize);\r\necho(\"\\\"/>\\r\\n\\t\\t<tr><td><td>ajouter l'année : <td><input name=\\\"edvargs.format.cave.year\\\" type=\\\"checkbox\\\" \");\r\necho(format.cave.year ? \"checked=\\\"checked\\\"\" : \"\");\r\necho(\"/>\\r\\n</tbody>\\r\\n</table>\\r\\n\\r\\n</form>\");";
        static public int _edvjsc_line = 49154;
        public const  double _edvjsc_time = 1.8331867016653832E+21;

        private void Initialize() { }
        /// <summary>
        /// Binds the instance to v's parent rather than to v itself, and stores it in that parent's
        /// jscObject.
        /// </summary>
        public __VELDETEC__ADMIN_CODEBARRES_FORMAT_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
            Initialize();
            me = (EDV.EDVServer.Variable)v.Parent;
            // A variable without a parent gets no registration: me stays null and the constructor
            // returns early.
            if (me == null) return;
            me.jscObject = this;
}

        /// <summary>
        /// Builds the form and returns its HTML text, or DBNull when nothing was echoed. It pushes
        /// a 20-slot JScript stack frame and stores every local and nested function in it by index,
        /// so nested functions and debug eval can reach them. It then runs the rendering steps in
        /// order and reads the output builder back from the frame. The frame is popped in finally,
        /// even when a step throws.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
            object return_value = default(object);
            Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
            // The order of these entries fixes the indexes the nested functions hard-code:
            // edvClient 0, edvJSData 2, _echocode 3, echo 4. Reordering or inserting entries
            // shifts those slots and makes the nested functions read the wrong value.
            Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("format", typeof(object).TypeHandle, 18), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 19)}, engine);
            try{
// Stays null in this method. Echo creates the builder and keeps it in frame slot 3, which is why
// the result is taken from the frame at the end.
System.Text.StringBuilder _echocode = default(System.Text.StringBuilder);
// Each ScriptFunction wraps the static method named in its third argument, here Echo, and lists
// that function's own locals; the JScript text is the body script code sees. echo turns its
// argument into text and appends it to the shared builder.
Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_FORMAT_HTML__WHERE).TypeHandle,"echo","Echo",new string[]{"expr", "newLine"},new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)},false,false,@"function echo(expr, newLine : Boolean) : void {
				switch(typeof(expr)){
					case ""string"" : break;
					case ""boolean"" : expr = expr ? ""true"" : ""false""; break;
					case ""datetime"" :	expr = expr.ToString(); break;
					case ""undefined"" : expr = """"; break;
					default : expr = expr == null ? """" : expr.ToString(); break;
				}
				if (_echocode == null)
					_echocode = new System.Text.StringBuilder(); 
				if (newLine) _echocode.AppendLine(expr);
				else _echocode.Append(expr);
			}",null,engine);
// edvechocode runs edvcode on a variable and echoes the result, building fresh call data only when
// args is given.
Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_FORMAT_HTML__WHERE).TypeHandle,"edvechocode","EdvEchoCode",new string[]{"pvar", "args"},new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)},false,false,@"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}",null,engine);
// edvechocodelinked follows a link variable to the name of the code variable, adds an optional
// suffix, then echoes that code's result.
Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_FORMAT_HTML__WHERE).TypeHandle,"edvechocodelinked","EdvEchoCodeLinked",new string[]{"pvarlink", "psubvar"},new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)},false,false,@"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}",null,engine);
// edvcodelinked does the same lookup but returns the result instead of echoing it.
Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_FORMAT_HTML__WHERE).TypeHandle,"edvcodelinked","EdvCodeLinked",new string[]{"pvarlink", "psubvar"},new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,@"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}",null,engine);
// edvar resolves a variable by name, either under a given sender or through the server in the
// current client context.
Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_FORMAT_HTML__WHERE).TypeHandle,"edvar","EdvVar",new string[]{"varName", "edvSender"},new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,@"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}",null,engine);
// edvarlinked treats one variable's value as the name of another and returns that second variable.
Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_FORMAT_HTML__WHERE).TypeHandle,"edvarlinked","EdvVarLinked",new string[]{"varLinkName"},new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},false,false,@"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}",null,engine);
Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_FORMAT_HTML__WHERE).TypeHandle,"edvarvalue","EdvVarValue",new string[]{"varName"},new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},false,false,@"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}",null,engine);
// edvarvalueserialized returns a variable's serialized value, but null in place of any array
// value.
Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_FORMAT_HTML__WHERE).TypeHandle,"edvarvalueserialized","EdvVarValueSerialized",new string[]{"varName"},new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,@"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}",null,engine);
Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_FORMAT_HTML__WHERE).TypeHandle,"edvarname","EdvVarName",new string[]{"varName", "edvSender"},new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,@"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}",null,engine);
// edvnew builds a variable from a model, cloning it under a new name when one is given.
Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_FORMAT_HTML__WHERE).TypeHandle,"edvnew","EdvNew",new string[]{"source", "newName"},new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)},false,false,@"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}",null,engine);
Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_FORMAT_HTML__WHERE).TypeHandle,"edvcode","EdvCode",new string[]{"pvar", "args"},new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,@"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}",null,engine);
// This is the only function passing true for the flag that keeps its locals in a stack frame,
// which matches the HasStackFrame attribute on EdvDebugPause; its eval reads and writes those
// locals.
Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_FORMAT_HTML__WHERE).TypeHandle,"edvDebugPause","EdvDebugPause",new string[]{"line", "localValues", "thisObject"},new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:648", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)},true,false,@"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}",null,engine);
// A null or DBNull client gives a null session instead of reading jsObject from nothing;
// JScriptEquals counts null and DBNull as equal.
object session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null);
// The same guard applies to the call data: without it arguments is null.
object arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null);
// Assigned only after the JSO Where call below.
object format = null;
// This is the frame pushed above. Writing into localVars is what makes these values visible to the
// nested functions and to eval.
object[] frame = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
frame[0] = edvClient;
frame[1] = edvSender;
frame[2] = edvJSData;
// Slot 3 starts out null; Echo fills it on its first call.
frame[3] = _echocode;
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
// Updated again once format has been computed.
frame[18] = format;
frame[19] = return_value;
// The this value passed to every script function call below.
object thisObject = ((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject();

// The FORMAT variable is read only to check whether it has any rows.
object formatList = CallScriptFunction(thisObject, edvar, engine, ".{VELDETEC}.ADMIN.CODEBARRES.FORMAT");
// Zero rows sets OPEN's Value to true before anything is rendered; any other count leaves OPEN as
// it was.
if (Microsoft.JScript.Equality.JScriptEquals(GetMember(GetMember(formatList, "Rows", engine), "Count", engine), 0))
{
// Value is written by late binding because the variable's type is known only at run time.
Microsoft.JScript.LateBinding openValue = new Microsoft.JScript.LateBinding("Value");
// ToObject wraps the edvar result so the binding can set a member on it.
openValue.obj = Microsoft.JScript.Convert.ToObject(CallScriptFunction(thisObject, edvar, engine, ".{VELDETEC}.ADMIN.CODEBARRES.FORMAT.OPEN"), engine);
openValue.SetValue(true);
}

// Calls Where with no arguments on the JSO variable. Every field echoed below is read from the
// object it returns.
format = CallMember(CallScriptFunction(thisObject, edvar, engine, ".{VELDETEC}.ADMIN.CODEBARRES.FORMAT.JSO"), "Where", engine, false);
// Keeps the frame slot in step with the local, so debug eval sees the current format.
frame[18] = format;
// Each call passes a single argument, so echo's newLine is missing and pieces are appended with no
// added line breaks; the literal text carries its own \r\n.
CallScriptFunction(thisObject, echo, engine, "<form id=\"formatData\">\r\n<input type=\"hidden\" name=\"edvcode\" value=\"");
// The SAVE variable's Name goes as is into the hidden edvcode field.
CallScriptFunction(thisObject, echo, engine, GetMember(CallScriptFunction(thisObject, edvar, engine, ".{VELDETEC}.ADMIN.CODEBARRES.FORMAT.SAVE"), "Name", engine));
CallScriptFunction(thisObject, echo, engine, "\"/>\r\n<input type=\"hidden\" name=\"edvargs.selected\" value=\"");
// The SELECTED value sits inside a quoted value attribute, so it goes through EncodeAttribute; for
// example, a value containing a double quote has it replaced by &quot;.
CallScriptFunction(thisObject, echo, engine, EncodeAttribute(GetMember(CallScriptFunction(thisObject, edvar, engine, ".{VELDETEC}.ADMIN.CODEBARRES.FORMAT.SELECTED"), "Value", engine), engine));
CallScriptFunction(thisObject, echo, engine, "\"/>\r\n<table>\r\n<tbody>\r\n\t<tr><td>Ligne 1\r\n\t\t<td>taille :<td><input name=\"edvargs.format.ligne1.fontSize\" size=\"2\" value=\"");
// Each setting is escaped before insertion. An undefined setting passes through EncodeAttribute
// unchanged and echo turns it into an empty string, which leaves value="".
CallScriptFunction(thisObject, echo, engine, EncodeAttribute(GetMember(GetMember(format, "ligne1", engine), "fontSize", engine), engine));
CallScriptFunction(thisObject, echo, engine, "\"/>\r\n\t<tr><td>Ligne 2\r\n\t\t<td>taille :<td><input name=\"edvargs.format.ligne2.fontSize\" size=\"2\" value=\"");
CallScriptFunction(thisObject, echo, engine, EncodeAttribute(GetMember(GetMember(format, "ligne2", engine), "fontSize", engine), engine));
CallScriptFunction(thisObject, echo, engine, "\"/>\r\n\t<tr><td>Code à barres\r\n\t\t<td>taille :<td><input name=\"edvargs.format.code.fontSize\" size=\"2\" value=\"");
CallScriptFunction(thisObject, echo, engine, EncodeAttribute(GetMember(GetMember(format, "code", engine), "fontSize", engine), engine));
CallScriptFunction(thisObject, echo, engine, "\"/>\r\n\t    <tr><td><td>doublé : <td><input name=\"edvargs.format.code.double\" type=\"checkbox\" ");
// Because the member is named double, it is read with brackets, as code["double"], rather than
// with a dot. ToBoolean decides the checkbox: checked="checked" is emitted only when the value
// converts to true, for example true or 1, but not 0, "", null or undefined.
CallScriptFunction(thisObject, echo, engine, Microsoft.JScript.Convert.ToBoolean(CallMember(format, "code", engine, true, "double"), true) ? "checked=\"checked\"" : "");
CallScriptFunction(thisObject, echo, engine, "/>\r\n\t<tr><td>Ligne 3\r\n\t\t<td>visible :<td><input name=\"edvargs.format.ligne3.visible\" type=\"checkbox\" ");
// The same checkbox pattern is used for the other boolean settings below.
CallScriptFunction(thisObject, echo, engine, Microsoft.JScript.Convert.ToBoolean(GetMember(GetMember(format, "ligne3", engine), "visible", engine), true) ? "checked=\"checked\"" : "");
CallScriptFunction(thisObject, echo, engine, "/>\r\n\t    <tr><td><td>taille :<td><input name=\"edvargs.format.ligne3.fontSize\" size=\"2\" value=\"");
CallScriptFunction(thisObject, echo, engine, EncodeAttribute(GetMember(GetMember(format, "ligne3", engine), "fontSize", engine), engine));
CallScriptFunction(thisObject, echo, engine, "\"/>\r\n\t<tr><td>Etiquette\r\n\t\t<td>marge haute : <td><input name=\"edvargs.format.margin.top\" size=\"2\" value=\"");
CallScriptFunction(thisObject, echo, engine, EncodeAttribute(GetMember(GetMember(format, "margin", engine), "top", engine), engine));
CallScriptFunction(thisObject, echo, engine, "\"/>\r\n\t<tr><td>Page\r\n\t\t<td>lignes : <td><input name=\"edvargs.format.page.rows\" size=\"2\" value=\"");
// page is looked up again for each of its fields; rows, cols, marginTop and width are each escaped
// in the same way.
CallScriptFunction(thisObject, echo, engine, EncodeAttribute(GetMember(GetMember(format, "page", engine), "rows", engine), engine));
CallScriptFunction(thisObject, echo, engine, "\"/>\r\n\t    <tr><td><td>colonnes : <td><input name=\"edvargs.format.page.cols\" size=\"2\" value=\"");
CallScriptFunction(thisObject, echo, engine, EncodeAttribute(GetMember(GetMember(format, "page", engine), "cols", engine), engine));
CallScriptFunction(thisObject, echo, engine, "\"/>\r\n\t    <tr><td><td>marge haute : <td><input name=\"edvargs.format.page.marginTop\" size=\"2\" value=\"");
CallScriptFunction(thisObject, echo, engine, EncodeAttribute(GetMember(GetMember(format, "page", engine), "marginTop", engine), engine));
CallScriptFunction(thisObject, echo, engine, "\"/> mm\r\n\t    <tr><td><td>largeur : <td><input name=\"edvargs.format.page.width\" size=\"2\" value=\"");
CallScriptFunction(thisObject, echo, engine, EncodeAttribute(GetMember(GetMember(format, "page", engine), "width", engine), engine));
CallScriptFunction(thisObject, echo, engine, "\"/> mm\r\n\t    <tr><td><td>centrée : <td><input name=\"edvargs.format.page.center\" type=\"checkbox\" ");
CallScriptFunction(thisObject, echo, engine, Microsoft.JScript.Convert.ToBoolean(GetMember(GetMember(format, "page", engine), "center", engine), true) ? "checked=\"checked\"" : "");
CallScriptFunction(thisObject, echo, engine, "/>\r\n\t<tr><td>Cave\r\n\t\t <td>visible : <td><input name=\"edvargs.format.cave.visible\" type=\"checkbox\" ");
CallScriptFunction(thisObject, echo, engine, Microsoft.JScript.Convert.ToBoolean(GetMember(GetMember(format, "cave", engine), "visible", engine), true) ? "checked=\"checked\"" : "");
CallScriptFunction(thisObject, echo, engine, "/>\r\n\t\t<tr><td><td>taille :<td><input name=\"edvargs.format.cave.fontSize\" size=\"2\" value=\"");
CallScriptFunction(thisObject, echo, engine, EncodeAttribute(GetMember(GetMember(format, "cave", engine), "fontSize", engine), engine));
CallScriptFunction(thisObject, echo, engine, "\"/>\r\n\t\t<tr><td><td>ajouter l'année : <td><input name=\"edvargs.format.cave.year\" type=\"checkbox\" ");
CallScriptFunction(thisObject, echo, engine, Microsoft.JScript.Convert.ToBoolean(GetMember(GetMember(format, "cave", engine), "year", engine), true) ? "checked=\"checked\"" : "");
// Closing markup; after this call the frame's builder holds the whole form.
CallScriptFunction(thisObject, echo, engine, "/>\r\n</tbody>\r\n</table>\r\n\r\n</form>");
// The builder is read back from the frame, where Echo stored it.
_echocode = (System.Text.StringBuilder)frame[3];
// A null builder, meaning nothing was echoed, compares equal to DBNull, so the method returns
// DBNull instead of calling ToString on null.
if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
{
return_value = _echocode.ToString();
}
else
{
return_value = System.DBNull.Value;
}
// Keeps the return slot in the frame consistent; the finally block below then pops the frame.
frame[19] = return_value;
}
finally {engine.PopScriptObject();}
 return return_value;
}

        /// <summary>
        /// Reads a named property of target by late binding, so it works on whatever runtime type
        /// target has. target is first converted to a JScript object.
        /// </summary>
        private static object GetMember(object target, string name, Microsoft.JScript.Vsa.VsaEngine engine) {
Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
return binding.GetNonMissingValue();
}

        /// <summary>
        /// Calls a named member by late binding with the given arguments. With brackets false this
        /// is a method call, target.name(args); with true it indexes the member, target.name[args],
        /// as used for code["double"].
        /// </summary>
        private static object CallMember(object target, string name, Microsoft.JScript.Vsa.VsaEngine engine, bool brackets, params object[] arguments) {
Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
return binding.Call(arguments, false, brackets, engine);
}

        /// <summary>
        /// Invokes a script function with thisObject as this and exactly one argument; any further
        /// parameters of the function arrive missing.
        /// </summary>
        private static object CallScriptFunction(object thisObject, Microsoft.JScript.ScriptFunction function, Microsoft.JScript.Vsa.VsaEngine engine, object argument) {
return Microsoft.JScript.LateBinding.CallValue(thisObject, function, new object[]{argument}, false, false, engine);
}

        /// <summary>
        /// Prepares a value for a quoted HTML attribute. Strings are escaped directly, and other
        /// objects are first turned into text with their ToString. Booleans, undefined, null and
        /// DBNull come back unchanged, leaving echo to render them: true as "true", the rest as
        /// empty text. SecurityElement.Escape replaces &lt;, &gt;, &amp;, double and single quotes
        /// with XML entities, so 12 becomes "12" and a"b becomes a&amp;quot;b.
        /// </summary>
        private static object EncodeAttribute(object value, Microsoft.JScript.Vsa.VsaEngine engine) {
switch(Microsoft.JScript.Typeof.JScriptTypeof(value)){
						case "string" : break;
						case "boolean" : return value;
						case "undefined" : return value;
						default :
							// Returning here avoids calling ToString on null or DBNull.
							if (value == null || value is System.DBNull) return value;
							value = CallMember(value, "ToString", engine, false);
							break;
					}
return System.Security.SecurityElement.Escape(Microsoft.JScript.Convert.ToString(value, true));
}

        /// <summary>
        /// Appends expr as text to the output builder held in slot 3 of the calling frame. Booleans
        /// become "true" or "false" and dates use ToString; undefined, null and DBNull become empty
        /// text, and anything else uses its ToString, so echo(5) appends "5". The builder is
        /// created on first use and written back to the frame after each append, which is how
        /// successive calls and Where share one buffer.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
// The parent of the current frame is Where's frame, so slot 3 is Where's _echocode.
Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[3]);
switch(Microsoft.JScript.Typeof.JScriptTypeof(expr)){
						case "string" : break;
						case "boolean" : expr = Microsoft.JScript.Convert.ToBoolean(expr,true) ? "true":"false"; break;
						case "datetime" :	expr = CallMember(expr, "ToString", v, false); break;
						case "undefined" : expr = ""; break;
						default : expr = (Microsoft.JScript.Equality.JScriptEquals(expr,System.DBNull.Value) ? "" : CallMember(expr, "ToString", v, false)); break;
					}
// On the first call slot 3 is still null, so a builder is created.
if (Microsoft.JScript.Equality.JScriptEquals(_echocode,System.DBNull.Value))
{
_echocode = new System.Text.StringBuilder();
}

// A true newLine uses AppendLine. The calls in this file pass only one argument, so they take the
// plain Append branch.
if (newLine)
{
_echocode.AppendLine(Microsoft.JScript.Convert.ToString((expr),true));
}
else
{
_echocode.Append(expr);
}
((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[3] = _echocode;
}

        /// <summary>
        /// Runs edvServer.edvcode on pvar and echoes the result through the echo function in slot
        /// 4. When args is non-null it is wrapped in a new EDVJSData; otherwise the call data in
        /// slot 2 is reused. The declared string result is left at its default, null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
System.String return_value = default(System.String);
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
// echo is taken from the frame so that the text goes through the same script function and lands in
// the shared builder.
Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], v));
Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(),echo,new object[]{EDV.EDVServer.edvServer.edvcode(pvar,edvClient,(args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData))},false,false,v);
return return_value;
}

        /// <summary>
        /// Two-step lookup: the value of the pvarlink variable, as text, names the code variable to
        /// run, and psubvar is a suffix added unless the name already ends with it. For example, a
        /// link value "A.B" with psubvar ".C" runs "A.B.C", while a link value "A.B.C" is used as
        /// is. The result is echoed using the frame's call data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], v));
object varName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink,edvClient,edvJSData).Value, "ToString", v, false);
// A null or empty psubvar converts to false and adds nothing.
if (Microsoft.JScript.Convert.ToBoolean(psubvar, true))
{
if(!(Microsoft.JScript.Convert.ToBoolean(CallMember(varName, "EndsWith", v, false, psubvar),true)))
{
varName = Microsoft.JScript.Plus.DoOp((Microsoft.JScript.Convert.ToString((varName),true)),((object)(psubvar)));
}

}

Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(),echo,new object[]{EDV.EDVServer.edvServer.edvcode(varName,edvClient,edvJSData)},false,false,v);
}

        /// <summary>
        /// Like EdvEchoCodeLinked, but it returns edvcode's result instead of echoing it and
        /// appends psubvar without checking the end. A link value "A.B" with psubvar ".C" runs
        /// "A.B.C", and "A.B.C" becomes "A.B.C.C". A null psubvar adds nothing, because
        /// string.Concat treats null as empty.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
System.Object return_value = default(System.Object);
object linkedName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink,edvClient,edvJSData).Value, "ToString", v, false);
return_value=EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(linkedName,true), psubvar),edvClient,edvJSData);
return return_value;
}

        /// <summary>
        /// Returns the variable named varName: from edvSender's indexer when a sender is given,
        /// otherwise through edvServer.edvar with the frame's client and call data.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
EDV.EDVInterfaces.IVariable return_value = default(EDV.EDVInterfaces.IVariable);
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
// A null sender falls through to the server lookup.
if(!Microsoft.JScript.Equality.JScriptEquals(edvSender,((object)(null))))
{
return_value = edvSender[varName];
}
else
{
return_value = EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData);
}

return return_value;
}

        /// <summary>
        /// Dereferences a link: reads the value of varLinkName, converts it to text and returns the
        /// variable with that name. For example, a link variable holding "A.B" yields variable A.B.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
EDV.EDVInterfaces.IVariable return_value = default(EDV.EDVInterfaces.IVariable);
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
object linkedName = CallMember(EDV.EDVServer.edvServer.edvar(varLinkName,edvClient,edvJSData).Value, "ToString", v, false);
return_value=EDV.EDVServer.edvServer.edvar((Microsoft.JScript.Convert.ToString((linkedName),true)),edvClient,edvJSData);
return return_value;
}

        /// <summary>
        /// Returns the Value of the named variable, resolved with the client from slot 0 and the
        /// call data from slot 2.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
System.Object return_value = default(System.Object);
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
return_value=EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).Value;
return return_value;
}

        /// <summary>
        /// Returns the serialized value of the named variable. An array value comes back as DBNull,
        /// which script code sees as null.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
object return_value = null;
object strVal = EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).ValueSerialized;
object valueType = CallMember(strVal, "GetType", v, false);
if(Microsoft.JScript.Convert.ToBoolean(GetMember(valueType, "IsArray", v),true))
{
return_value=System.DBNull.Value;
}
else
{
return_value=strVal;
}

return return_value;
}

        /// <summary>
        /// Returns the Name of the variable found under varName: from the sender when one is given,
        /// otherwise from the server lookup.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
System.String return_value = default(System.String);
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
if(!Microsoft.JScript.Equality.JScriptEquals(edvSender,((object)(null))))
{
return_value = edvSender[varName].Name;
}
else
{
return_value = EDV.EDVServer.edvServer.edvar(varName,edvClient,edvJSData).Name;
}

return return_value;
}

        /// <summary>
        /// Builds a variable from the source model. Without newName the FromModel result is
        /// returned as is; with one, the client clones it under that name. Only slot 0, the client,
        /// is read from the frame.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
EDV.EDVInterfaces.IVariable return_value = default(EDV.EDVInterfaces.IVariable);
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[0]);
if(newName == null)
{
return_value=EDV.EDVServer.Variable.FromModel(source);
}
else
{
return_value=edvClient.Clone(((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source)),newName);
}

return return_value;
}

        /// <summary>
        /// Runs edvServer.edvcode for pvar and returns the result. Non-null args become a new
        /// EDVJSData, while null args reuse the call data from slot 2.
        /// </summary>
        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars;
EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)parentLocals[0]);
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)parentLocals[2]);
System.Object return_value = default(System.Object);
return_value=EDV.EDVServer.edvServer.edvcode(pvar,edvClient,(args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
return return_value;
}

        [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
        public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[2]);
string toEval = default(string);
object msg = default(object);
object return_value = default(object);
// The loop ends only when Pause returns null.
while((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData,System.DBNull.Value) ? edvJSData.edvDebugId : 0L),line,localValues,(!(Microsoft.JScript.Equality.JScriptEquals(thisObject,((object)(null))) || Microsoft.JScript.Equality.JScriptEquals(thisObject,System.DBNull.Value)) ? thisObject : @this))) != null)
{
try{
((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
object[] locals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
locals[0] = line;
locals[1] = localValues;
locals[2] = thisObject;
locals[3] = toEval;
locals[4] = msg;
locals[5] = return_value;
locals[6] = edvJSData;
// Evaluated text can assign to these locals, so all of them are read back afterwards.
object result = Microsoft.JScript.Eval.JScriptEvaluate(((object)(toEval)),v);
edvJSData = ((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[2]);
locals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
line = (int)Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false);
localValues = locals[1];
thisObject = locals[2];
toEval = Microsoft.JScript.Convert.ToString(locals[3],true);
msg = locals[4];
return_value = locals[5];
edvJSData = ((EDV.EDVServer.EDVJSData)locals[6]);
// The eval result replaces localValues, so the next Pause shows it.
localValues = result;
}
catch(System.Exception exception){
// An exception from eval does not end the loop; its message is shown at the next Pause.
msg = Microsoft.JScript.Try.JScriptExceptionValue(exception,v);
localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg,true));
}
}
((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
// After resuming, the final values are written back to both frames once more.
object[] finalLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
finalLocals[0] = line;
finalLocals[1] = localValues;
finalLocals[2] = thisObject;
finalLocals[3] = toEval;
finalLocals[4] = msg;
finalLocals[5] = return_value;
finalLocals[6] = edvJSData;
}
}
}
