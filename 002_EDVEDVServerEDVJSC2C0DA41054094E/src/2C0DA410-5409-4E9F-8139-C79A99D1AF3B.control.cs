/*
 * Builds an HTML option list from a server-side data table variable. When the table's STATUS child
 * equals 0 it first sets the OPEN child to true, then writes one option element per row, with cell
 * 0 as the value and "cell 0 - cell 1" as the label, HTML-encoding string cells. Where is the
 * entry point: it pushes a JScript stack frame whose 20 slots hold its locals and the nested
 * helper functions, and every helper (echo, edvar and the other edv methods) reaches that frame as
 * the parent of the engine's top scope object. Because helpers read and write slots 0, 2, 3 and 4
 * directly, Where copies its locals into the frame before each call and reads them back
 * afterwards. The output builder in slot 3 is created lazily by echo and reaches Where only
 * through that read-back. The joined text is returned, or DBNull.Value when no row produced
 * output.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using s = System.Math;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Serializable covers instance state only, so the static fields below are never saved with an
	/// instance.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTMLOPTIONS__WHERE : JSCVariable
	{
		/// <summary>
		/// Script text stored verbatim, with quotes doubled inside the verbatim literal. When
		/// STATUS is 0 it sets OPEN to true, then writes one option per DATATABLE row from cells 0
		/// and 1. Where performs these steps and also passes string cells through HtmlText.
		/// </summary>
		public static object _edvjsc_source = @"if(edvar("".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.STATUS"").Value == 0) edvar("".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.OPEN"").Value = true;
for(var lRow in edvar("".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE"").Rows){
echo(""<option value=\"""");
echo(lRow[0]);
echo(""\"">"");
echo(lRow[0]);
echo("" - "");
echo(lRow[1]);
echo(""</option>"");
}";
		/// <summary>
		/// _edvjsc_time is a const, so any assembly that reads it copies the value in at build
		/// time. _edvjsc_line is an ordinary mutable static field and is read at run time.
		/// </summary>
		public const double _edvjsc_time = 1.833186701665689e+21;
		public static int _edvjsc_line = 26030;
		
		/// <summary>
		/// The constructor calls this first. The body is empty, so the call has no effect.
		/// </summary>
		private void InitializeComponent()
		{
		}

		/// <summary>
		/// Encodes string cells for HTML. For example, "a&lt;b" becomes "a&amp;lt;b" and "R&amp;D"
		/// becomes "R&amp;amp;D". Cells of any other type are returned unchanged, and echo later
		/// turns them into text with ToString, unencoded. A null cell fails the "as string" test
		/// and comes back as null, which echo writes as an empty string.
		/// </summary>
		private static object HtmlText(object cell)
		{
			string text = cell as string;
			return text != null ? System.Net.WebUtility.HtmlEncode(text) : cell;
		}

		/// <summary>
		/// Binds this instance to the parent of the given variable, not to the variable itself. The
		/// parent is cast and stored in the inherited me field before the null test, which is
		/// harmless because casting null succeeds. If the parent is null or DBNull under JScript
		/// equality, the method returns without setting jscObject. Otherwise the parent variable's
		/// jscObject points back at this instance. The edvClient argument is not used here.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTMLOPTIONS__WHERE(EDV.EDVServer.Variable v,EDV.EDVServer.Client edvClient)
		{
			InitializeComponent();
			EDV.EDVInterfaces.IVariable parent = v.Parent;
			this.me = (EDV.EDVServer.Variable)parent;
			if (Microsoft.JScript.Equality.JScriptEquals(parent, DBNull.Value)) return;
			this.me.jscObject = this;
		}
		/// <summary>
		/// HasStackFrame tells the JScript runtime that this method manages its own frame, which it
		/// pushes at the start and pops in the finally block. The method evaluates the STATUS/OPEN
		/// step and then the row loop, collects all echoed text in one StringBuilder, and returns
		/// the resulting string. For a table with rows ("A1","North") and ("B2","South") the result
		/// is &lt;option value="A1"&gt;A1 - North&lt;/option&gt;&lt;option value="B2"&gt;B2 -
		/// South&lt;/option&gt; with no separators or line breaks.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Both start as null and are copied into frame slots 18 and 19 at the first sync.
			// returnValue is only set near the end, so an exception before then propagates without
			// a result.
			object lRow = null, returnValue = null;
			// Every frame push, late-bound call, conversion and equality test below goes through
			// this one engine. The nested helpers receive the same engine as their v parameter.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// Declares 20 frame slots whose indexes must match the frame[...] writes below and the
			// localVars indexes the helpers use. Those are 0 for edvClient, 2 for edvJSData, 3 for
			// the output builder and 4 for echo. Reordering this list without changing those
			// indexes would make the helpers read the wrong objects.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("lRow", typeof(object).TypeHandle, 18), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 19)}, engine);
			// The try/finally pairs this push with PopScriptObject, so the engine's scope stack
			// stays balanced even when a lookup or a row read throws.
			try
			{
				// Starts as null. echo creates the builder on its first call and stores it in
				// frame slot 3.
				StringBuilder _echocode = null;
				// Wraps the static echo method below in a script function named "echo" with
				// parameters expr and newLine. The source text passed along is the script form of
				// that function. The local field list gives the function its own slots, including
				// a _echocode entry at index 3.
				Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTMLOPTIONS__WHERE).TypeHandle, "echo", "echo", new string[] {"expr", "newLine"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, @"function echo(expr, newLine : Boolean) : void {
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
				// Script function that runs edvServer.edvcode for pvar and echoes the result. It
				// uses the current edvJSData unless args is supplied, in which case the args are
				// wrapped in a new EDVJSData.
				Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTMLOPTIONS__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, engine);
				// Script function that reads a variable whose value is itself a variable name,
				// appends psubvar when the name does not already end with it, and echoes the
				// edvcode output for that name.
				Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTMLOPTIONS__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, engine);
				// Script function like edvechocodelinked, but it returns the edvcode result
				// instead of echoing it, and it always appends psubvar.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTMLOPTIONS__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, engine);
				// Script function for variable lookup. It looks up relative to edvSender when one
				// is passed, otherwise through edvServer with this call's client and data. Where
				// calls it with the name only.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTMLOPTIONS__WHERE).TypeHandle, "edvar", "edvar", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, engine);
				// Script function that follows one level of indirection: the value of the named
				// variable is used as the name of the variable returned.
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTMLOPTIONS__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, engine);
				// Script function returning the Value of the named variable.
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTMLOPTIONS__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, engine);
				// Script function returning the ValueSerialized of the named variable, except that
				// array values are not passed through.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTMLOPTIONS__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, engine);
				// Script function returning the Name of the variable found by the same two-way
				// lookup as edvar.
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTMLOPTIONS__WHERE).TypeHandle, "edvarname", "edvarname", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, engine);
				// Script function that builds a variable from a model, and clones it under a new
				// name on the client when newName is given.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTMLOPTIONS__WHERE).TypeHandle, "edvnew", "edvnew", new string[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, engine);
				// Script function that runs edvServer.edvcode and returns the result without
				// echoing it.
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTMLOPTIONS__WHERE).TypeHandle, "edvcode", "edvcode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, engine);
				// Script function for the debugger pause loop. The true flag gives it its own
				// stack frame, whose seven slots are listed here and used by the static
				// edvDebugPause below.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_COOPERATEUR_HTMLOPTIONS__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:353", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, engine);
				// session and arguments fill frame slots 16 and 17 so that script code evaluated
				// in this frame can reach them by name.
				object session, arguments;
				// Each LateBinding names a member to read or set on an object assigned to .obj
				// later. statusValue and openValue both bind "Value" but on different variables,
				// and rows binds "Rows" on the table.
				Microsoft.JScript.LateBinding statusValue = new Microsoft.JScript.LateBinding("Value");
				// JScript loose equality (==), used below to compare STATUS with 0.
				Microsoft.JScript.Equality equality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
				Microsoft.JScript.LateBinding openValue = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding rows = new Microsoft.JScript.LateBinding("Rows");
				object[] frame;
				// Reset so that each call to Where starts with no output and no builder.
				_echocode = null;
				// JScript equality treats DBNull.Value like null, so a missing client gives a null
				// session rather than an exception.
				session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? ((object)edvClient.jsObject) : (null);
				// Same null test for the data argument. When it is present, its Arguments object
				// is exposed as the script's arguments slot.
				arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? ((object)edvJSData.Arguments) : (null);
				// Copies every local into the frame before the call. The helpers read the frame,
				// not these C# locals, so any value left stale here would be what they see.
				frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				// Slot order must match the JSLocalField list pushed above.
				frame[0] = edvClient;
				frame[1] = edvSender;
				frame[2] = edvJSData;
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
				frame[18] = lRow;
				frame[19] = returnValue;
				// Calls the edvar script function with only the STATUS path. With edvSender
				// missing, the lookup goes through edvServer using this call's client and data.
				// The "this" object is the default this object of the engine's top scope, and both
				// false flags make it a plain call, neither construct nor indexing.
				object status = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {@".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.STATUS"}, false, false, engine);
				// Reads the frame back after the call, because a helper may have replaced a slot.
				// This matters most for slot 3, where echo stores a newly created builder.
				frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)frame[0];
				edvSender = (EDV.EDVServer.Variable)frame[1];
				edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
				// Without this read-back, _echocode would stay null after the first echo and the
				// output would be lost.
				_echocode = (System.Text.StringBuilder)frame[3];
				session = frame[16];
				arguments = frame[17];
				lRow = frame[18];
				returnValue = frame[19];
				// Points the "Value" binding at the STATUS variable returned by edvar, so the next
				// line reads STATUS.Value.
				statusValue.obj = Microsoft.JScript.Convert.ToObject(status, engine);
				// Uses JScript == rather than .NET Equals, so a STATUS value of 0, 0.0, "0" or
				// false all take this branch, while null and undefined do not.
				if (equality.EvaluateEquality(statusValue.GetNonMissingValue(), 0))
				{
					// Same sync pattern around the lookup of the OPEN variable.
					frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					frame[0] = edvClient;
					frame[1] = edvSender;
					frame[2] = edvJSData;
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
					frame[18] = lRow;
					frame[19] = returnValue;
					// Fetches the OPEN variable only when STATUS matched, so OPEN is never touched
					// otherwise.
					object open = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {@".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.OPEN"}, false, false, engine);
					frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)frame[0];
					edvSender = (EDV.EDVServer.Variable)frame[1];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
					_echocode = (System.Text.StringBuilder)frame[3];
					session = frame[16];
					arguments = frame[17];
					lRow = frame[18];
					returnValue = frame[19];
					// Rebinds openValue to the OPEN variable so that SetValue writes to that
					// variable's Value property.
					openValue.obj = Microsoft.JScript.Convert.ToObject(open, engine);
					// Writes true through the late-bound setter. This happens before
					// DATATABLE.Rows is read below, and that order is kept.
					openValue.SetValue(true);
				}
				// Cleared before the loop. The sync below writes it into slot 18, so the frame
				// does not keep a row from a previous state.
				lRow = null;
				frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				frame[0] = edvClient;
				frame[1] = edvSender;
				frame[2] = edvJSData;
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
				frame[18] = lRow;
				frame[19] = returnValue;
				// Looks up the DATATABLE variable itself, whose Rows member supplies the loop.
				object table = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {@".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE"}, false, false, engine);
				frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)frame[0];
				edvSender = (EDV.EDVServer.Variable)frame[1];
				edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
				_echocode = (System.Text.StringBuilder)frame[3];
				session = frame[16];
				arguments = frame[17];
				lRow = frame[18];
				returnValue = frame[19];
				// Binds "Rows" to the table variable, so GetNonMissingValue on the next line reads
				// table.Rows.
				rows.obj = Microsoft.JScript.Convert.ToObject(table, engine);
				// Uses JScript for-in enumeration over Rows. Each item the enumerator yields is
				// treated as a row and indexed by position below. An empty Rows collection skips
				// the loop, leaves _echocode null, and leads to the DBNull.Value result.
				System.Collections.IEnumerator rowEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(rows.GetNonMissingValue(), engine));
				// Each pass writes five pieces in order: the opening tag start, cell 0, the
				// closing of the value attribute, cell 0 again, " - ", cell 1, and the closing
				// tag.
				while (rowEnumerator.MoveNext())
				{
					// Stored in the C# local and copied into frame slot 18 by the next sync, so
					// evaluated script code sees the current row under the name lRow.
					lRow = rowEnumerator.Current;
					object echoThis;
					object[] echoArgs;
					object cell;
					// Every echo and cell read in this loop is wrapped in the same write-frame,
					// call, read-frame sequence as the calls before the loop.
					frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					frame[0] = edvClient;
					frame[1] = edvSender;
					frame[2] = edvJSData;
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
					frame[18] = lRow;
					frame[19] = returnValue;
					// Writes the literal start of the option tag, up to and including the opening
					// quote of the value attribute. Where passes only expr, so echo sees newLine
					// as false and appends without a line break.
					Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {@"<option value=""" }, false, false, engine);
					// Picks up the builder that echo may have just created in slot 3. On the first
					// row this is the point where _echocode stops being null.
					frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)frame[0];
					edvSender = (EDV.EDVServer.Variable)frame[1];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
					_echocode = (System.Text.StringBuilder)frame[3];
					session = frame[16];
					arguments = frame[17];
					lRow = frame[18];
					returnValue = frame[19];
					frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					frame[0] = edvClient;
					frame[1] = edvSender;
					frame[2] = edvJSData;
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
					frame[18] = lRow;
					frame[19] = returnValue;
					// Captures the "this" object and a one-element argument array before the cell
					// is read. The array is filled once the cell value is known.
					echoThis = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
					// A fresh array is built for each echo, so one call's argument is never reused
					// for another.
					echoArgs = new object[1];
					frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					frame[0] = edvClient;
					frame[1] = edvSender;
					frame[2] = edvJSData;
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
					frame[18] = lRow;
					frame[19] = returnValue;
					// With the brackets flag set to true, CallValue performs an index read,
					// lRow[0], instead of calling lRow as a function. An index past the row's end
					// or a row that cannot be indexed throws here, and the finally block still
					// pops the frame.
					cell = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), lRow, new object[] {0}, false, true, engine);
					frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)frame[0];
					edvSender = (EDV.EDVServer.Variable)frame[1];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
					_echocode = (System.Text.StringBuilder)frame[3];
					session = frame[16];
					arguments = frame[17];
					lRow = frame[18];
					returnValue = frame[19];
					// Cell 0 is written into the value attribute. HtmlEncode also encodes the
					// double quote, so a code that contains a quote stays inside the attribute.
					// For example, the cell a"b becomes a&quot;b.
					echoArgs[0] = HtmlText(cell);
					Microsoft.JScript.LateBinding.CallValue(echoThis, echo, echoArgs, false, false, engine);
					frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)frame[0];
					edvSender = (EDV.EDVServer.Variable)frame[1];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
					_echocode = (System.Text.StringBuilder)frame[3];
					session = frame[16];
					arguments = frame[17];
					lRow = frame[18];
					returnValue = frame[19];
					frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					frame[0] = edvClient;
					frame[1] = edvSender;
					frame[2] = edvJSData;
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
					frame[18] = lRow;
					frame[19] = returnValue;
					// Closes the value attribute and the opening tag, so the label text follows
					// directly.
					Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {@""">" }, false, false, engine);
					frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)frame[0];
					edvSender = (EDV.EDVServer.Variable)frame[1];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
					_echocode = (System.Text.StringBuilder)frame[3];
					session = frame[16];
					arguments = frame[17];
					lRow = frame[18];
					returnValue = frame[19];
					frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					frame[0] = edvClient;
					frame[1] = edvSender;
					frame[2] = edvJSData;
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
					frame[18] = lRow;
					frame[19] = returnValue;
					echoThis = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
					echoArgs = new object[1];
					frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					frame[0] = edvClient;
					frame[1] = edvSender;
					frame[2] = edvJSData;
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
					frame[18] = lRow;
					frame[19] = returnValue;
					// Reads cell 0 a second time for the visible label. The same value therefore
					// appears both in the attribute and as the start of the label.
					cell = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), lRow, new object[] {0}, false, true, engine);
					frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)frame[0];
					edvSender = (EDV.EDVServer.Variable)frame[1];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
					_echocode = (System.Text.StringBuilder)frame[3];
					session = frame[16];
					arguments = frame[17];
					lRow = frame[18];
					returnValue = frame[19];
					// Encoding once for both uses would give the same result, since each read goes
					// through HtmlText separately. For example, cell "x&y" is written as "x&amp;y"
					// in both places.
					echoArgs[0] = HtmlText(cell);
					Microsoft.JScript.LateBinding.CallValue(echoThis, echo, echoArgs, false, false, engine);
					frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)frame[0];
					edvSender = (EDV.EDVServer.Variable)frame[1];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
					_echocode = (System.Text.StringBuilder)frame[3];
					session = frame[16];
					arguments = frame[17];
					lRow = frame[18];
					returnValue = frame[19];
					frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					frame[0] = edvClient;
					frame[1] = edvSender;
					frame[2] = edvJSData;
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
					frame[18] = lRow;
					frame[19] = returnValue;
					// Literal separator between the code and the description in the label.
					Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {@" - "}, false, false, engine);
					frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)frame[0];
					edvSender = (EDV.EDVServer.Variable)frame[1];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
					_echocode = (System.Text.StringBuilder)frame[3];
					session = frame[16];
					arguments = frame[17];
					lRow = frame[18];
					returnValue = frame[19];
					frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					frame[0] = edvClient;
					frame[1] = edvSender;
					frame[2] = edvJSData;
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
					frame[18] = lRow;
					frame[19] = returnValue;
					echoThis = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
					echoArgs = new object[1];
					frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					frame[0] = edvClient;
					frame[1] = edvSender;
					frame[2] = edvJSData;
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
					frame[18] = lRow;
					frame[19] = returnValue;
					// Index read of cell 1, the description part of the label. A row with fewer
					// than two cells fails here.
					cell = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), lRow, new object[] {1}, false, true, engine);
					frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)frame[0];
					edvSender = (EDV.EDVServer.Variable)frame[1];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
					_echocode = (System.Text.StringBuilder)frame[3];
					session = frame[16];
					arguments = frame[17];
					lRow = frame[18];
					returnValue = frame[19];
					// Cell 1 is also encoded, so text such as "<b>" shows as written instead of
					// becoming markup.
					echoArgs[0] = HtmlText(cell);
					Microsoft.JScript.LateBinding.CallValue(echoThis, echo, echoArgs, false, false, engine);
					frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)frame[0];
					edvSender = (EDV.EDVServer.Variable)frame[1];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
					_echocode = (System.Text.StringBuilder)frame[3];
					session = frame[16];
					arguments = frame[17];
					lRow = frame[18];
					returnValue = frame[19];
					frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					frame[0] = edvClient;
					frame[1] = edvSender;
					frame[2] = edvJSData;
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
					frame[18] = lRow;
					frame[19] = returnValue;
					// Ends the option element. Nothing else is written between rows.
					Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {@"</option>" }, false, false, engine);
					frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)frame[0];
					edvSender = (EDV.EDVServer.Variable)frame[1];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
					_echocode = (System.Text.StringBuilder)frame[3];
					session = frame[16];
					arguments = frame[17];
					lRow = frame[18];
					returnValue = frame[19];
				}
				// JScript equality treats the still-null builder like DBNull.Value. So this branch
				// runs only if echo was called at least once, which in practice means at least one
				// row.
				if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
				{
					frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					frame[0] = edvClient;
					frame[1] = edvSender;
					frame[2] = edvJSData;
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
					frame[18] = lRow;
					frame[19] = returnValue;
					// The frame is synced around ToString as around the calls. The builder comes
					// from slot 3, so it is the one echo last stored.
					string echoed = _echocode.ToString();
					frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)frame[0];
					edvSender = (EDV.EDVServer.Variable)frame[1];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
					_echocode = (System.Text.StringBuilder)frame[3];
					session = frame[16];
					arguments = frame[17];
					lRow = frame[18];
					returnValue = frame[19];
					// The only string result of Where: all appended pieces in the order they were
					// echoed.
					returnValue = echoed;
				}
				else
				{
					// Returned when no output was produced, for example when Rows is empty.
					// Callers receive DBNull.Value, not an empty string.
					returnValue = System.DBNull.Value;
				}
				// Final write-back leaves the frame matching the locals at exit. The frame is
				// popped immediately afterwards.
				frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				frame[0] = edvClient;
				frame[1] = edvSender;
				frame[2] = edvJSData;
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
				frame[18] = lRow;
				frame[19] = returnValue;
			}
			finally
			{
				// Pops the frame pushed at the start, whether the body finished or threw.
				engine.PopScriptObject();
			}
			// Read outside the try block. On the normal path it holds the echoed string or
			// DBNull.Value.
			return returnValue;
		}
		/// <summary>
		/// Static body of the echo script function. It converts expr to text and appends it to the
		/// builder held in slot 3 of the calling frame. The calling frame is found as the parent of
		/// the engine's top scope object, so echo must be called while Where's frame is still on
		/// the stack.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
		{
			// The parent of the top scope is Where's frame. Slot 3 there holds the shared builder,
			// or null before the first echo.
			Microsoft.JScript.ScriptObject func_obj = v.ScriptObjectStackTop().GetParent();
			StringBuilder _echocode = (StringBuilder)((Microsoft.JScript.StackFrame)func_obj).localVars[3];
			func_obj.GetParent();
			Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
			// Chooses the conversion from the JScript typeof name. Strings pass through untouched.
			string typeName = Microsoft.JScript.Typeof.JScriptTypeof(expr);
			if (!string.Equals(typeName, "string"))
			{
				if (string.Equals(typeName, "boolean"))
				{
					// Writes lowercase "true" or "false", not .NET's "True" or "False".
					expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ?"true":"false";
				}
				else if (string.Equals(typeName, "datetime"))
				{
					// For the "datetime" type name, the text comes from the value's own ToString,
					// called late-bound.
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = dateToString.Call(new object[] {}, false, false, v);
				}
				else if (string.Equals(typeName, "undefined"))
				{
					// An undefined value, such as a missing argument, writes nothing.
					expr = @"";
				}
				else
				{
					object text;
					// null and DBNull write an empty string. Any other value, such as a numeric
					// cell 7, is written as its ToString result, "7".
					if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) text = @""; else {
						valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						text = valueToString.Call(new object[] {}, false, false, v);
					}
					expr = text;
				}
			}
			// Lazy creation: the builder is made on the first echo and then stored back into the
			// frame, so later calls and Where share it.
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
			{
				_echocode = new System.Text.StringBuilder();
			}
			// With newLine true the text ends with Environment.NewLine. Where never passes it, so
			// its output has no line breaks.
			if (newLine)
			{
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else
			{
				// Append(object) calls ToString on the already converted value, so the text
				// matches the conversion above.
				_echocode.Append(expr);
			}
			// Stores the builder back into slot 3. Without this step a newly created builder would
			// be dropped, and every echo would start an empty one.
			func_obj = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)func_obj).localVars[3] = _echocode;
			func_obj.GetParent();
		}
		/// <summary>
		/// Static body of edvechocode. It runs edvServer.edvcode for pvar and echoes the result
		/// through the echo function held in frame slot 4. If args is non-null it is wrapped in a
		/// new EDVJSData; otherwise the caller's data is reused. Slots 0, 2 and 4 are written back
		/// before the echo call and read again after it, so echo sees the current values and any
		/// change it makes is kept. It always returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			Microsoft.JScript.ScriptObject func_obj = v.ScriptObjectStackTop().GetParent();
			object[] local_vars = ((Microsoft.JScript.StackFrame)func_obj).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local_vars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)local_vars[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(local_vars[4], v);
			func_obj.GetParent();
			func_obj = v.ScriptObjectStackTop().GetParent();
			local_vars = ((Microsoft.JScript.StackFrame)func_obj).localVars;
			local_vars[0] = edvClient;
			local_vars[2] = edvJSData;
			local_vars[4] = echo;
			func_obj.GetParent();
			// edvcode runs before echo is called, so any output or side effects of that code
			// happen first, and its return value is then converted by echo like any other expr.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
			func_obj = v.ScriptObjectStackTop().GetParent();
			local_vars = ((Microsoft.JScript.StackFrame)func_obj).localVars;
			edvClient = (EDV.EDVServer.Client)local_vars[0];
			edvJSData = (EDV.EDVServer.EDVJSData)local_vars[2];
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(local_vars[4], v);
			func_obj.GetParent();
			func_obj = v.ScriptObjectStackTop().GetParent();
			local_vars = ((Microsoft.JScript.StackFrame)func_obj).localVars;
			local_vars[0] = edvClient;
			local_vars[2] = edvJSData;
			local_vars[4] = echo;
			func_obj.GetParent();
			return null;
		}
		/// <summary>
		/// Static body of edvechocodelinked. The value of the pvarlink variable, converted with
		/// ToString, becomes a variable name. psubvar is appended unless it is null or empty, or
		/// the name already ends with it. For example, with value ".A.B" and psubvar ".C" the name
		/// becomes ".A.B.C", and with value ".A.B.C" it stays as it is. The edvcode output for that
		/// name is then echoed.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			Microsoft.JScript.ScriptObject func_obj = v.ScriptObjectStackTop().GetParent();
			object[] local_vars = ((Microsoft.JScript.StackFrame)func_obj).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local_vars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)local_vars[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(local_vars[4], v);
			func_obj.GetParent();
			Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
			valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			object varName;
			varName = valueToString.Call(new object[] {}, false, false, v);
			// Applies the JScript truth test to psubvar, so both null and an empty string skip the
			// suffix step.
			if (Microsoft.JScript.Convert.ToBoolean(Microsoft.JScript.Convert.Coerce2((object)psubvar, System.TypeCode.Boolean, true), true))
			{
				endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				// Uses the late-bound EndsWith on the name, so the comparison is whatever that
				// string method does by default. JScript + then joins the two strings.
				if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[] {psubvar}, false, false, v), true)) varName = Microsoft.JScript.Plus.DoOp((object)Microsoft.JScript.Convert.ToString(varName, true), (object)psubvar);
			}
			func_obj = v.ScriptObjectStackTop().GetParent();
			local_vars = ((Microsoft.JScript.StackFrame)func_obj).localVars;
			local_vars[0] = edvClient;
			local_vars[2] = edvJSData;
			local_vars[4] = echo;
			func_obj.GetParent();
			// The frame is synced before this call because echo reads and writes slot 3 of the
			// same frame.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
			func_obj = v.ScriptObjectStackTop().GetParent();
			local_vars = ((Microsoft.JScript.StackFrame)func_obj).localVars;
			edvClient = (EDV.EDVServer.Client)local_vars[0];
			edvJSData = (EDV.EDVServer.EDVJSData)local_vars[2];
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(local_vars[4], v);
			func_obj.GetParent();
			func_obj = v.ScriptObjectStackTop().GetParent();
			local_vars = ((Microsoft.JScript.StackFrame)func_obj).localVars;
			local_vars[0] = edvClient;
			local_vars[2] = edvJSData;
			local_vars[4] = echo;
			func_obj.GetParent();
		}
		/// <summary>
		/// Static body of edvcodelinked. It reads the pvarlink variable's value as text, appends
		/// psubvar without any EndsWith check, and returns the edvcode result for that name. For
		/// example, ".A.B" with ".C" gives ".A.B.C", and ".A.B.C" with ".C" gives ".A.B.C.C".
		/// string.Concat treats a null psubvar as empty, so the name is then used as it is.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			Microsoft.JScript.ScriptObject func_obj = v.ScriptObjectStackTop().GetParent();
			object[] local_vars = ((Microsoft.JScript.StackFrame)func_obj).localVars;
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local_vars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)local_vars[2];
			func_obj.GetParent();
			Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
			valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			result = EDV.EDVServer.edvServer.edvcode((object)string.Concat(Microsoft.JScript.Convert.ToString(valueToString.Call(new object[] {}, false, false, v), true), psubvar), edvClient, edvJSData);
			func_obj = v.ScriptObjectStackTop().GetParent();
			local_vars = ((Microsoft.JScript.StackFrame)func_obj).localVars;
			local_vars[0] = edvClient;
			local_vars[2] = edvJSData;
			func_obj.GetParent();
			return result;
		}
		/// <summary>
		/// Static body of edvar. When edvSender is not null under JScript equality, the name is
		/// looked up through edvSender's indexer. Otherwise edvServer.edvar resolves it with the
		/// client and data taken from the calling frame's slots 0 and 2. Those two slots are
		/// written back unchanged before returning.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject func_obj = v.ScriptObjectStackTop().GetParent();
			object[] local_vars = ((Microsoft.JScript.StackFrame)func_obj).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local_vars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)local_vars[2];
			func_obj.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName];
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			func_obj = v.ScriptObjectStackTop().GetParent();
			local_vars = ((Microsoft.JScript.StackFrame)func_obj).localVars;
			local_vars[0] = edvClient;
			local_vars[2] = edvJSData;
			func_obj.GetParent();
			return result;
		}
		/// <summary>
		/// Static body of edvarlinked: a two-step lookup. If variable ".X" holds ".Y", the result
		/// is the variable ".Y". The first variable's Value is converted to text with ToString, so
		/// a non-string value is used through its text form as the second name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			Microsoft.JScript.ScriptObject func_obj = v.ScriptObjectStackTop().GetParent();
			object[] local_vars = ((Microsoft.JScript.StackFrame)func_obj).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local_vars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)local_vars[2];
			func_obj.GetParent();
			Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
			valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(valueToString.Call(new object[] {}, false, false, v), true), edvClient, edvJSData);
			func_obj = v.ScriptObjectStackTop().GetParent();
			local_vars = ((Microsoft.JScript.StackFrame)func_obj).localVars;
			local_vars[0] = edvClient;
			local_vars[2] = edvJSData;
			func_obj.GetParent();
			return result;
		}
		/// <summary>
		/// Static body of edvarvalue. It returns the Value of the variable found through edvServer
		/// with this call's client and data, with no sender-relative lookup.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject func_obj = v.ScriptObjectStackTop().GetParent();
			object[] local_vars = ((Microsoft.JScript.StackFrame)func_obj).localVars;
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local_vars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)local_vars[2];
			func_obj.GetParent();
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			func_obj = v.ScriptObjectStackTop().GetParent();
			local_vars = ((Microsoft.JScript.StackFrame)func_obj).localVars;
			local_vars[0] = edvClient;
			local_vars[2] = edvJSData;
			func_obj.GetParent();
			return result;
		}
		/// <summary>
		/// Static body of edvarvalueserialized. It reads ValueSerialized and, through late-bound
		/// GetType and IsArray, returns DBNull.Value when that value's runtime type is an array,
		/// for example a byte[]. Any other value is returned as it is.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject func_obj = v.ScriptObjectStackTop().GetParent();
			object[] local_vars = ((Microsoft.JScript.StackFrame)func_obj).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local_vars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)local_vars[2];
			object value,returnObject;
			func_obj.GetParent();
			Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[] {}, false, false, v), v);
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) returnObject = System.DBNull.Value; else returnObject = value;
			func_obj = v.ScriptObjectStackTop().GetParent();
			local_vars = ((Microsoft.JScript.StackFrame)func_obj).localVars;
			local_vars[0] = edvClient;
			local_vars[2] = edvJSData;
			func_obj.GetParent();
			return returnObject;
		}
		/// <summary>
		/// Static body of edvarname. It uses the same two-way choice as edvar, sender indexer or
		/// edvServer lookup, but returns only the found variable's Name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject func_obj = v.ScriptObjectStackTop().GetParent();
			object[] local_vars = ((Microsoft.JScript.StackFrame)func_obj).localVars;
			string result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local_vars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)local_vars[2];
			func_obj.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName].Name;
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			func_obj = v.ScriptObjectStackTop().GetParent();
			local_vars = ((Microsoft.JScript.StackFrame)func_obj).localVars;
			local_vars[0] = edvClient;
			local_vars[2] = edvJSData;
			func_obj.GetParent();
			return result;
		}
		/// <summary>
		/// Static body of edvnew. With newName null it returns Variable.FromModel(source) as built.
		/// Otherwise that new variable is cloned by the client under newName and the clone is
		/// returned. Only frame slot 0, the client, is read and restored.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			Microsoft.JScript.ScriptObject func_obj = v.ScriptObjectStackTop().GetParent();
			object[] local_vars = ((Microsoft.JScript.StackFrame)func_obj).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local_vars[0];
			func_obj.GetParent();
			if (newName == null)
			{
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			func_obj = v.ScriptObjectStackTop().GetParent();
			local_vars = ((Microsoft.JScript.StackFrame)func_obj).localVars;
			local_vars[0] = edvClient;
			func_obj.GetParent();
			return result;
		}
		/// <summary>
		/// Static body of edvcode. It runs edvServer.edvcode for pvar and returns the result
		/// without echoing. A non-null args is wrapped in a new EDVJSData; null reuses the caller's
		/// data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			Microsoft.JScript.ScriptObject func_obj = v.ScriptObjectStackTop().GetParent();
			object[] local_vars = ((Microsoft.JScript.StackFrame)func_obj).localVars;
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)local_vars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)local_vars[2];
			func_obj.GetParent();
			result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			func_obj = v.ScriptObjectStackTop().GetParent();
			local_vars = ((Microsoft.JScript.StackFrame)func_obj).localVars;
			local_vars[0] = edvClient;
			local_vars[2] = edvJSData;
			func_obj.GetParent();
			return result;
		}
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			object msg = null, returnValue = null;
			string toEval;
			Microsoft.JScript.ScriptObject func_obj = v.ScriptObjectStackTop().GetParent();
			// Slot 2 of the calling frame supplies the data whose edvDebugId identifies this
			// session to Pause.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)func_obj).localVars[2];
			func_obj.GetParent();
			object[] local_vars;
			// The loop can run any number of times. It ends only when Pause returns null.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Writes the locals into this function's own frame and the caller's slot 2
					// before evaluation, so the evaluated text can read variables such as line or
					// localValues by name.
					func_obj = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)func_obj).localVars[2] = edvJSData;
					func_obj.GetParent();
					local_vars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					local_vars[0] = line;
					local_vars[1] = localValues;
					local_vars[2] = thisObject;
					local_vars[3] = toEval;
					local_vars[4] = msg;
					local_vars[5] = returnValue;
					local_vars[6] = edvJSData;
					// Evaluates the text in the current scope. Assignments it makes to those names
					// land in the frame and are read back in the next lines.
					object ret_obj = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					func_obj = v.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)func_obj).localVars[2];
					func_obj.GetParent();
					local_vars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(local_vars[0], System.TypeCode.Int32, false);
					localValues = local_vars[1];
					thisObject = local_vars[2];
					toEval = Microsoft.JScript.Convert.ToString(local_vars[3], true);
					msg = local_vars[4];
					returnValue = local_vars[5];
					edvJSData = (EDV.EDVServer.EDVJSData)local_vars[6];
					// The evaluation result replaces whatever localValues was read back from the
					// frame, so it is this value that goes to the next Pause.
					localValues = ret_obj;
				} catch (System.Exception ex)
				{
					// Any exception from the evaluation is caught and turned into its JScript
					// exception value. The loop then continues with an error text instead of
					// stopping.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(ex, v);
					// For example, a failing expression sends localValues "Error : " followed by
					// the exception's text to the next Pause call.
					localValues = @"Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// After the loop, the final locals are written back to both frames, so the caller's
			// slot 2 and this frame match the last state.
			func_obj = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)func_obj).localVars[2] = edvJSData;
			func_obj.GetParent();
			local_vars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
			local_vars[0] = line;
			local_vars[1] = localValues;
			local_vars[2] = thisObject;
			local_vars[3] = toEval;
			local_vars[4] = msg;
			local_vars[5] = returnValue;
			local_vars[6] = edvJSData;
		}
	}
}
