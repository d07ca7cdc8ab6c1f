/*
 * Builds an HTML list of option elements from the rows of a data table variable, after setting
 * that table's OPEN variable to true when its STATUS variable is 0. Where pushes a script stack
 * frame with 20 slots. The slots hold the client, the sender, the call data, an output builder and
 * a set of helper functions. The static helpers below are those functions; they reach the client,
 * the call data, the builder and echo by reading fixed slots of the frame one level up. Echo
 * collects text in the builder held in slot 3, and Where returns that text once the row loop ends.
 */
using System;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    /// <summary>
    /// Script-backed variable object whose Where method renders the option list. It is
    /// serializable, so its fields must stay serializable types.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_METAYAGE_HTMLOPTIONS__WHERE : JSCVariable
	{
        public static System.Object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.STATUS\").Value == 0) edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.OPEN\").Value = true;\r\nfor(var lRow in edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE\").Rows){\r\necho(\"<option value=\\\"\");\r\necho(lRow[0]);\r\necho(\"\\\">\");\r\necho(lRow[0]);\r\necho(\" - \");\r\necho(lRow[1]);\r\necho(\"</option>\");\r\n}";
        public const System.Double _edvjsc_time = 1833186701665875000000.000000;
        public static System.Int32 _edvjsc_line = 20661;
        void Initialize(){}

		/// <summary>
		/// Links this object to the parent of the given variable. The parent is stored in me, a
		/// member of the base type. When that parent compares equal to DBNull.Value, the
		/// constructor returns before setting jscObject, so no variable points at this object.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_METAYAGE_HTMLOPTIONS__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
Initialize();
EDV.EDVInterfaces.IVariable parent = null;
me = (EDV.EDVServer.Variable)(parent = v.Parent);
if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) return;
// From here on the parent variable holds this object, which is how the variable reaches this
// class's Where.
me.jscObject = this;
		}
		/// <summary>
		/// Renders one option element per table row and returns the joined markup, or DBNull.Value
		/// when nothing was echoed. Every helper in this class reads the frame pushed here by slot
		/// number. The JSLocalField order below, the frameVars assignments and the helpers'
		/// hard-coded slots 0, 2, 3 and 4 must therefore stay in step.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]        
		public override Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
// The engine owns the script object stack; every nested helper reaches this method's frame through
// it.
Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
object lRow = null;
object returnValue = null;
// Pushes a frame with 20 named slots. The index given to each field is the slot the helpers later
// read, for example edvClient at 0 and _echocode at 3.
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
new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 16), 
new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 17), 
new Microsoft.JScript.JSLocalField("lRow", typeof(System.Object).TypeHandle, 18), 
new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 19)}, engine);
// The try/finally around everything pops this frame even when a lookup or an echo throws. Without
// the pop, a later call would find a stale frame as its parent.
try {
// The builder starts as null and lives in slot 3. Echo creates it on first use and writes it back
// to that slot, so this local is not updated until Where reads slot 3 again after the loop.
System.Text.StringBuilder echoCode = null;
// Registers echo as a script function backed by the static Echo method below. The JSLocalField
// list gives Echo's own frame layout, and the text is the matching script form.
Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_HTMLOPTIONS__WHERE).TypeHandle, "echo", "Echo", new String [] {"expr", "newLine"}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("expr", typeof(System.Object).TypeHandle, 0), 
new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), 
new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), 
new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, @"function echo(expr, newLine : Boolean) : void {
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
			}", null, engine);
// Each of these declarations ties a script-visible name to one static method of this class.
// Nothing runs until a helper is called through CallValue.
Microsoft.JScript.ScriptFunction edvechocode = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_HTMLOPTIONS__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new String [] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), 
new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), 
new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), 
new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), 
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), 
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, engine);
Microsoft.JScript.ScriptFunction edvechocodelinked = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_HTMLOPTIONS__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new String [] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), 
new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), 
new Microsoft.JScript.JSLocalField("varName", typeof(System.Object).TypeHandle, 2), 
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), 
new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, engine);
Microsoft.JScript.ScriptFunction edvcodelinked = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_HTMLOPTIONS__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new String [] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), 
new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), 
new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), 
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, engine);
Microsoft.JScript.ScriptFunction edvar = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_HTMLOPTIONS__WHERE).TypeHandle, "edvar", "EdvVar", new String [] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, engine);
Microsoft.JScript.ScriptFunction edvarlinked = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_HTMLOPTIONS__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new String [] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), 
new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, engine);
Microsoft.JScript.ScriptFunction edvarvalue = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_HTMLOPTIONS__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new String [] {"varName"}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), 
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, engine);
Microsoft.JScript.ScriptFunction edvarvalueserialized = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_HTMLOPTIONS__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new String [] {"varName"}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), 
new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), 
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, engine);
Microsoft.JScript.ScriptFunction edvarname = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_HTMLOPTIONS__WHERE).TypeHandle, "edvarname", "EdvVarName", new String [] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), 
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, engine);
Microsoft.JScript.ScriptFunction edvnew = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_HTMLOPTIONS__WHERE).TypeHandle, "edvnew", "EdvNew", new String [] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), 
new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), 
new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, engine);
Microsoft.JScript.ScriptFunction edvcode = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_HTMLOPTIONS__WHERE).TypeHandle, "edvcode", "EdvCode", new String [] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), 
new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), 
new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), 
new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, engine);
Microsoft.JScript.ScriptFunction edvDebugPause = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_HTMLOPTIONS__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new String [] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {
new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), 
new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), 
new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), 
new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), 
new Microsoft.JScript.JSLocalField("msg:280", typeof(System.Object).TypeHandle, 4), 
new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), 
new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, engine);
// Session and arguments are each set to null when their source compares equal to DBNull.Value.
// Otherwise they come from the client's jsObject and the call data's Arguments.
object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
// Fills the frame just pushed. The slot numbers here match the indexes in the JSLocalField list
// above.
Object[] frameVars = ((Microsoft.JScript.StackFrame)(Object)engine.ScriptObjectStackTop()).localVars;
frameVars[0] = edvClient;
frameVars[1] = edvSender;
frameVars[2] = edvJSData;
// Slot 3 starts as null. Echo treats that as having no builder yet and creates one.
frameVars[3] = echoCode;
frameVars[4] = echo;
frameVars[5] = edvechocode;
frameVars[6] = edvechocodelinked;
frameVars[7] = edvcodelinked;
frameVars[8] = edvar;
frameVars[9] = edvarlinked;
frameVars[10] = edvarvalue;
frameVars[11] = edvarvalueserialized;
frameVars[12] = edvarname;
frameVars[13] = edvnew;
frameVars[14] = edvcode;
frameVars[15] = edvDebugPause;
frameVars[16] = session;
frameVars[17] = arguments;
frameVars[18] = lRow;
frameVars[19] = returnValue;
// The default this object of the current frame is passed as the receiver of every helper call
// below.
Object defaultThis = ((Microsoft.JScript.IActivationObject)(Object)engine.ScriptObjectStackTop()).GetDefaultThisObject();
Microsoft.JScript.LateBinding statusValue = new Microsoft.JScript.LateBinding("Value");
// Looks up the STATUS variable through the edvar helper and reads its Value late-bound.
statusValue.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(defaultThis, edvar, new Object[] {".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.STATUS"}, false, false, engine), engine);
// Loose script equality is used, so a numeric 0 and 0.0 both take this branch.
if (Microsoft.JScript.Equality.JScriptEquals(statusValue.GetNonMissingValue(), 0)) {
Microsoft.JScript.LateBinding openValue = new Microsoft.JScript.LateBinding("Value");
// Sets the OPEN variable's Value to true. This runs before Rows is read, so whatever setting OPEN
// does is in place when the rows are enumerated.
openValue.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(defaultThis, edvar, new Object[] {".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE.OPEN"}, false, false, engine), engine);
openValue.SetValue(true);
}
lRow = null;
// Rows is read late-bound from the data table variable after the status check.
Microsoft.JScript.LateBinding rows = new Microsoft.JScript.LateBinding("Rows");
rows.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(defaultThis, edvar, new Object[] {".{VELDETEC}.ADMIN.SAISIE.METAYAGE.DATATABLE"}, false, false, engine), engine);
// The for-in enumerator yields the elements of Rows. An empty Rows skips the loop, leaves slot 3
// unset, and so leads to the DBNull.Value result.
System.Collections.IEnumerator rowEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(rows.GetNonMissingValue(), engine));
while (rowEnumerator.MoveNext()) {
lRow = rowEnumerator.Current;
// Keeps slot 18 equal to the current row so the frame reflects the loop variable.
frameVars[18] = lRow;
// Each row emits seven echo calls in a fixed order. For a row with cells "A1" and "First", the
// output is <option value="A1">A1 - First</option>.
Microsoft.JScript.LateBinding.CallValue(defaultThis, echo, new Object[] {"<option value=\""}, false, false, engine);
// The cell is passed through HtmlText before echo, so a code holding a quote or angle bracket
// cannot close the value attribute early. For a code of A"1 the output is value="A&quot;1".
Microsoft.JScript.LateBinding.CallValue(defaultThis, echo, new Object[] {HtmlText(Microsoft.JScript.LateBinding.CallValue(defaultThis, lRow, new Object[] {0}, false, true, engine))}, false, false, engine);
// Closes the value attribute and the opening tag.
Microsoft.JScript.LateBinding.CallValue(defaultThis, echo, new Object[] {"\">"}, false, false, engine);
// Cell 0 is written a second time as the visible label. It is encoded in the same way as the
// value.
Microsoft.JScript.LateBinding.CallValue(defaultThis, echo, new Object[] {HtmlText(Microsoft.JScript.LateBinding.CallValue(defaultThis, lRow, new Object[] {0}, false, true, engine))}, false, false, engine);
Microsoft.JScript.LateBinding.CallValue(defaultThis, echo, new Object[] {" - "}, false, false, engine);
// Cell 1 follows the " - " separator. It is also encoded, so a description such as a<b appears as
// a&lt;b.
Microsoft.JScript.LateBinding.CallValue(defaultThis, echo, new Object[] {HtmlText(Microsoft.JScript.LateBinding.CallValue(defaultThis, lRow, new Object[] {1}, false, true, engine))}, false, false, engine);
Microsoft.JScript.LateBinding.CallValue(defaultThis, echo, new Object[] {"</option>"}, false, false, engine);
}
// Reads the builder back from slot 3, because Echo stored it there rather than in this local.
echoCode = (System.Text.StringBuilder)frameVars[3];
// The DBNull.Value comparison decides whether any text was produced. When text exists, the full
// markup becomes the return value.
if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
returnValue = echoCode.ToString();
} else {
returnValue = System.DBNull.Value;
}
// Mirrors the result into the frame's return value slot before the frame is popped.
frameVars[19] = returnValue;
} finally { engine.PopScriptObject(); }
return returnValue;
}
/// <summary>
/// Turns a cell into HTML-encoded text. Null, DBNull and both Missing kinds give an empty string. A
/// bool gives "true" or "false", the same words Echo writes for booleans. Anything else uses its
/// ToString. WebUtility.HtmlEncode then escapes characters such as &lt;, &gt;, &amp; and the double
/// quote; for example 5&amp;6 becomes 5&amp;amp;6. The result is always a string, so Echo passes it
/// through unchanged in its string case.
/// </summary>
private static string HtmlText(object value)
{
if (value == null || value is System.DBNull || value is Microsoft.JScript.Missing || value is System.Reflection.Missing) return "";
string text = value is bool ? ((bool)value ? "true" : "false") : value.ToString();
return System.Net.WebUtility.HtmlEncode(text);
}
/// <summary>
/// Appends one value to the shared output builder. Strings pass as they are. Booleans become "true"
/// or "false". Dates and other objects use their ToString. Undefined, and values equal to
/// DBNull.Value, become empty. With newLine true the text is followed by a line terminator, so
/// echo("x", true) adds x and a newline.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static void Echo(Object __this, Microsoft.JScript.Vsa.VsaEngine __engine, Object expr, bool newLine)
{
// The caller's frame is the parent of Echo's own frame. Slot 3 of that frame is where the builder
// is shared between calls.
Microsoft.JScript.ScriptObject stackFrameParentObject = __engine.ScriptObjectStackTop().GetParent();
System.Text.StringBuilder _echocode = ((stackFrameParentObject != null)) ? ((System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)stackFrameParentObject).localVars[3])) : null;
switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
{
    case "string":
        break;
    case "boolean":
        expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
        break;
    case "datetime":
    {
        Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
        toStringCall.obj = Microsoft.JScript.Convert.ToObject(expr, __engine);
        expr = toStringCall.Call(new Object[0], false, false, __engine);
        break;
    }
    case "undefined":
        expr = "";
        break;
    default:
    {
        // A value equal to DBNull.Value is written as nothing rather than as its ToString text.
        if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
        {
            expr = "";
        }
        else
        {
            Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
            toStringCall.obj = Microsoft.JScript.Convert.ToObject(expr, __engine);
            expr = toStringCall.Call(new Object[0], false, false, __engine);
        }
        break;
    }
}

// Creates the builder on the first echo of a call. Later echoes find it in the parent's slot 3.
if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
{
    _echocode=new System.Text.StringBuilder();
}

if (newLine)
    {(_echocode)
        .AppendLine(Microsoft.JScript.Convert.ToString(expr, true));}
    
else
    {(_echocode)
        .Append(expr);}
    
((Microsoft.JScript.StackFrame)__engine.ScriptObjectStackTop().GetParent()).localVars[3]=_echocode;
}

/// <summary>
/// Runs the code of a variable through edvServer.edvcode and echoes the result into the shared
/// output. It always returns null. When args is null it uses the caller's call data; otherwise it
/// wraps args in a new EDVJSData.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static System.String EdvEchoCode(Object __this, Microsoft.JScript.Vsa.VsaEngine __engine, Object pvar, Object args)
{
Microsoft.JScript.ScriptObject stackFrameParentObject = __engine.ScriptObjectStackTop().GetParent();
// Copies the client, the call data and echo from the parent's slots 0, 2 and 4 before the call.
Object[] parentVars = ((Microsoft.JScript.StackFrame)stackFrameParentObject).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)parentVars[4];
parentVars[0]=edvClient;
parentVars[2]=edvJSData;
parentVars[4]=echo;
Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(Object)__engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[] {EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDV.EDVServer.EDVJSData(args))}, false, false, __engine);
// After the nested call the parent frame is fetched again and slots 0, 2 and 4 are written back.
// The parent then holds these values whatever the call did to its slots.
parentVars = ((Microsoft.JScript.StackFrame)__engine.ScriptObjectStackTop().GetParent()).localVars;
parentVars[0]=edvClient;
parentVars[2]=edvJSData;
parentVars[4]=echo;
return null;
}

/// <summary>
/// Reads the variable named pvarlink, takes its Value as the name of another variable, and echoes
/// that variable's code. psubvar is appended only when it is non-empty and the name does not
/// already end with it. For example, a value of A.B with .C gives A.B.C, while a value of A.B.C
/// stays A.B.C.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static void EdvEchoCodeLinked(Object __this, Microsoft.JScript.Vsa.VsaEngine __engine, System.String pvarlink, System.String psubvar)
{
Microsoft.JScript.ScriptObject stackFrameParentObject = __engine.ScriptObjectStackTop().GetParent();
Object[] parentVars = ((Microsoft.JScript.StackFrame)stackFrameParentObject).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)parentVars[4];
Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
Microsoft.JScript.LateBinding endsWithCall = new Microsoft.JScript.LateBinding("EndsWith");
// The Value is converted to text by a late-bound ToString call, so any value type is accepted as a
// name.
toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, __engine);
object varName = toStringCall.Call(new Object[0], false, false, __engine);
// A null or empty psubvar is false in script truth terms and leaves the name unchanged.
if (Microsoft.JScript.Convert.ToBoolean(psubvar))
{
endsWithCall.obj = Microsoft.JScript.Convert.ToObject(varName, __engine);
if (!Microsoft.JScript.Convert.ToBoolean(endsWithCall.Call(new Object[] {psubvar}, false, false, __engine), true))
{
    varName = String.Concat(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
}

}

// The parent slots are restored before echo is called, so echo finds the same frame contents that
// were read at entry.
parentVars = ((Microsoft.JScript.StackFrame)__engine.ScriptObjectStackTop().GetParent()).localVars;
parentVars[0]=edvClient;
parentVars[2]=edvJSData;
parentVars[4]=echo;
Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(Object)__engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[] {EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, __engine);
// Restores the parent slots once more after echo and the nested code run.
parentVars = ((Microsoft.JScript.StackFrame)__engine.ScriptObjectStackTop().GetParent()).localVars;
parentVars[0]=edvClient;
parentVars[2]=edvJSData;
parentVars[4]=echo;
}

/// <summary>
/// Like EdvEchoCodeLinked, but it returns the code result instead of echoing it. It always appends
/// psubvar, without checking whether the name already ends with it. A null psubvar adds nothing,
/// because String.Concat treats null as empty.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static Object EdvCodeLinked(Object __this, Microsoft.JScript.Vsa.VsaEngine __engine, System.String pvarlink, System.String psubvar)
{
Microsoft.JScript.ScriptObject stackFrameParentObject = __engine.ScriptObjectStackTop().GetParent();
Object[] parentVars = ((Microsoft.JScript.StackFrame)stackFrameParentObject).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, __engine);
object result = EDV.EDVServer.edvServer.edvcode(String.Concat(Microsoft.JScript.Convert.ToString(toStringCall.Call(new Object[0], false, false, __engine), true), psubvar), edvClient, edvJSData);
// Writes the client and the call data back to the parent's slots 0 and 2 after the lookup.
parentVars = ((Microsoft.JScript.StackFrame)__engine.ScriptObjectStackTop().GetParent()).localVars;
parentVars[0]=edvClient;
parentVars[2]=edvJSData;
return result;
}

/// <summary>
/// Returns a variable by name. When edvSender is not null, the name is resolved through the
/// sender's indexer. Otherwise it goes through edvServer.edvar with the caller's client and call
/// data. Where always calls it with one argument, so the second path is the one used there.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvVar(Object __this, Microsoft.JScript.Vsa.VsaEngine __engine, System.String varName, EDV.EDVServer.Variable edvSender)
{
Microsoft.JScript.ScriptObject stackFrameParentObject = __engine.ScriptObjectStackTop().GetParent();
Object[] parentVars = ((Microsoft.JScript.StackFrame)stackFrameParentObject).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
// Null is compared with script equality, so an edvSender that the engine passes as undefined also
// falls through to the server lookup.
EDV.EDVInterfaces.IVariable result = !Microsoft.JScript.Equality.JScriptEquals(edvSender, null) ? edvSender[varName] : EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
parentVars = ((Microsoft.JScript.StackFrame)__engine.ScriptObjectStackTop().GetParent()).localVars;
parentVars[0]=edvClient;
parentVars[2]=edvJSData;
return result;
}

/// <summary>
/// Follows one link: the Value of the variable named varLinkName is turned into text and used as
/// the name of the variable to return. Two server lookups therefore happen per call.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvVarLinked(Object __this, Microsoft.JScript.Vsa.VsaEngine __engine, System.String varLinkName)
{
Microsoft.JScript.ScriptObject stackFrameParentObject = __engine.ScriptObjectStackTop().GetParent();
Object[] parentVars = ((Microsoft.JScript.StackFrame)stackFrameParentObject).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, __engine);
EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new Object[0], false, false, __engine), true), edvClient, edvJSData);
parentVars = ((Microsoft.JScript.StackFrame)__engine.ScriptObjectStackTop().GetParent()).localVars;
parentVars[0]=edvClient;
parentVars[2]=edvJSData;
return result;
}

/// <summary>
/// Returns the Value of the named variable, using the caller's client and call data for the lookup.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static Object EdvVarValue(Object __this, Microsoft.JScript.Vsa.VsaEngine __engine, System.String varName)
{
Microsoft.JScript.ScriptObject stackFrameParentObject = __engine.ScriptObjectStackTop().GetParent();
Object[] parentVars = ((Microsoft.JScript.StackFrame)stackFrameParentObject).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
parentVars = ((Microsoft.JScript.StackFrame)__engine.ScriptObjectStackTop().GetParent()).localVars;
parentVars[0]=edvClient;
parentVars[2]=edvJSData;
return result;
}

/// <summary>
/// Returns the ValueSerialized of the named variable. It returns DBNull.Value instead when that
/// value is an array.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static Object EdvVarValueSerialized(Object __this, Microsoft.JScript.Vsa.VsaEngine __engine, System.String varName)
{
Microsoft.JScript.ScriptObject stackFrameParentObject = __engine.ScriptObjectStackTop().GetParent();
Object[] parentVars = ((Microsoft.JScript.StackFrame)stackFrameParentObject).localVars;
object result = null;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
// GetType and IsArray are read late-bound. The check is made on the runtime type of the serialized
// value.
Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, __engine);
isArray.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new Object[0], false, false, __engine), __engine);
// IsArray is converted to a boolean, so only an array type selects DBNull.Value.
if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
    {result=System.DBNull.Value;}
else
    {result=value;}
parentVars = ((Microsoft.JScript.StackFrame)__engine.ScriptObjectStackTop().GetParent()).localVars;
parentVars[0]=edvClient;
parentVars[2]=edvJSData;
return result;
}

/// <summary>
/// Returns the Name of a variable. The variable is found through edvSender's indexer when a sender
/// is given, and through the server lookup otherwise.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static System.String EdvVarName(Object __this, Microsoft.JScript.Vsa.VsaEngine __engine, System.String varName, EDV.EDVServer.Variable edvSender)
{
Microsoft.JScript.ScriptObject stackFrameParentObject = __engine.ScriptObjectStackTop().GetParent();
Object[] parentVars = ((Microsoft.JScript.StackFrame)stackFrameParentObject).localVars;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
string result = !Microsoft.JScript.Equality.JScriptEquals(edvSender, null) ? edvSender[varName].Name : EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
parentVars = ((Microsoft.JScript.StackFrame)__engine.ScriptObjectStackTop().GetParent()).localVars;
parentVars[0]=edvClient;
parentVars[2]=edvJSData;
return result;
}

/// <summary>
/// Creates a variable from a model. With no newName it returns Variable.FromModel(source) directly.
/// With a name, it passes that result to the client's Clone under the new name. Only the client in
/// slot 0 is read from the parent frame.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static EDV.EDVInterfaces.IVariable EdvNew(Object __this, Microsoft.JScript.Vsa.VsaEngine __engine, Object source, System.String newName)
{
Microsoft.JScript.ScriptObject stackFrameParentObject = __engine.ScriptObjectStackTop().GetParent();
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)stackFrameParentObject).localVars[0];
EDV.EDVInterfaces.IVariable result = (newName == null) ? EDV.EDVServer.Variable.FromModel(source) : edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
((Microsoft.JScript.StackFrame)__engine.ScriptObjectStackTop().GetParent()).localVars[0]=edvClient;
return result;
}

/// <summary>
/// Returns edvServer.edvcode for pvar. It uses the caller's call data when args is null and a new
/// EDVJSData built from args otherwise.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static Object EdvCode(Object __this, Microsoft.JScript.Vsa.VsaEngine __engine, Object pvar, Object args)
{
Microsoft.JScript.ScriptObject stackFrameParentObject = __engine.ScriptObjectStackTop().GetParent();
Object[] parentVars = ((Microsoft.JScript.StackFrame)stackFrameParentObject).localVars;
object result = null;
EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
result=EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDV.EDVServer.EDVJSData(args)) ;
parentVars = ((Microsoft.JScript.StackFrame)__engine.ScriptObjectStackTop().GetParent()).localVars;
parentVars[0]=edvClient;
parentVars[2]=edvJSData;
return result;
}

/// <summary>
/// Holds execution in a loop. Each pass asks EDVDebug.Pause for text to evaluate, and the loop ends
/// when Pause returns null. The result of each evaluation, or an "Error : " message, becomes
/// localValues for the next Pause call. This function has its own frame; the other helpers read
/// only the parent frame.
/// </summary>
[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
public static void EdvDebugPause(Object __this, Microsoft.JScript.Vsa.VsaEngine __engine, System.Int32 line, Object localValues, Object thisObject)
{
object msg = null, returnValue = null;
Microsoft.JScript.ScriptObject stackFrameParentObject = __engine.ScriptObjectStackTop().GetParent();
// Only the call data in the parent's slot 2 is needed here, to supply the debug id.
EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)stackFrameParentObject).localVars[2];
string toEval;
// The debug id is 0 when the call data compares equal to DBNull.Value. When thisObject is null or
// DBNull, this function's own __this is passed instead.
while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : __this)) != null)
{
try {
((Microsoft.JScript.StackFrame)__engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
Object[] ownVars = ((Microsoft.JScript.StackFrame)__engine.ScriptObjectStackTop()).localVars;
ownVars[0] = line;
ownVars[1] = localValues;
ownVars[2] = thisObject;
ownVars[3] = toEval;
ownVars[4] = msg;
ownVars[5] = returnValue;
ownVars[6] = edvJSData;
// The text is evaluated against the engine. It may read or assign the locals held in the frame
// slots.
object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, __engine);
// The locals are read back from the frames after evaluation, so assignments made by the evaluated
// text take effect here.
edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)__engine.ScriptObjectStackTop().GetParent()).localVars[2];
ownVars = ((Microsoft.JScript.StackFrame)__engine.ScriptObjectStackTop()).localVars;
line = Microsoft.JScript.Convert.ToInt32(ownVars[0]);
localValues = ownVars[1];
thisObject = ownVars[2];
toEval = Microsoft.JScript.Convert.ToString(ownVars[3], true);
msg = ownVars[4];
returnValue = ownVars[5];
edvJSData = (EDV.EDVServer.EDVJSData)ownVars[6];
// The evaluation result replaces localValues and is handed to the next Pause call.
localValues = evaluated;
} catch (System.Exception exception) {
// A throwing evaluation does not end the loop. Its message is sent to Pause as "Error : " followed
// by the message text.
msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, __engine);
localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
}
}
((Microsoft.JScript.StackFrame)__engine.ScriptObjectStackTop().GetParent()).localVars[2]=edvJSData;
// On exit the final local values are written to this function's frame slots, and the call data is
// written to the parent's slot 2.
Object[] finalVars = ((Microsoft.JScript.StackFrame)__engine.ScriptObjectStackTop()).localVars;
finalVars[0] = line;
finalVars[1] = localValues;
finalVars[2] = thisObject;
finalVars[3] = toEval;
finalVars[4] = msg;
finalVars[5] = returnValue;
finalVars[6] = edvJSData;
}

	}
}
