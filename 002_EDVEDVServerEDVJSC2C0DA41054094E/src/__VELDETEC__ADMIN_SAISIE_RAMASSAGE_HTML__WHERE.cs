/*
 * Renders the HTML data-entry screen for the RAMASSAGE admin variables. Where sets the data
 * table's OPEN flag and writes a titled form header. It then lists every row of the data table as
 * an li item, marking the current row as selected, and adds a new-record link. Next it embeds the
 * HTML produced by the HTMLROW variable, clears the NEWROW flag and returns the collected text.
 * All output goes through Echo, which appends to a StringBuilder kept in slot 3 of the stack frame
 * that Where pushes. The static helpers are wrapped as script functions in slots 4 to 15 of that
 * frame, and each reads fixed slots of that parent frame, so all of them depend on the slot layout
 * Where sets up.
 */
using System;
using System.Collections;
using System.Text;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using EDV.EDVServer.EDVJSC;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script object attached to a server variable's parent. Where produces the screen's HTML, and
	/// the static methods after it are the helper functions that the script code calls by name.
	/// </summary>
	[System.Serializable()]
	public class __VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTML__WHERE : JSCVariable
	{
		public static object _edvjsc_source = "var _RootPath = edvSender.Domain;\r\nedvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.OPEN\").Value = true;\r\necho(\"\\r\\n<form class=\\\"EDVVisual\\\"><fieldset><legend>\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.TITRE\").Value);\r\necho(\"</legend></fieldset></form>\\r\\n\\r\\n<div class=\\\"wrapperlistesaisie\\\">\\r\\n\\t<ul class=\\\"liste\\\" edvroot=\\\"\");\r\necho(_RootPath);\r\necho(\"\\\">\\r\\n\\t\");\r\nvar lnRow:int = 0;\r\n\tfor(var lRow in edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE\").Rows)\r\n\t{\r\necho(\"<li name=\\\"\");\r\necho(lRow[\"Id\"]);\r\necho(\"\\\" \");\r\necho(lRow[\"Id\"] == edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.ID\").Value ? \"class=\\\"selected\\\"\" : \"\");\r\necho(\" onclick=\\\"edv.Veldetec.saisie.liste.onclick(this);\\\">\");\r\necho(lRow[\"Id\"] + \" - \" + lRow[\"Designation\"]);\r\necho(\"</li>\\r\\n\\t\");\r\n}\r\necho(\"\\r\\n\\t</ul>\\r\\n\\t<a class=\\\"newRec edvicon edvimgAdd\\\" onclick=\\\"edv.Veldetec.saisie.liste.editNewRow.onclick(this);\\\">\\r\\n\\tCréer un nouvel enregistrement\\r\\n\\r\\n\\t</a>\\r\\n</div>\\r\\n\\r\\n<div class=\\\"wrapper\\\">\\r\\n\\t<div id=\\\"divRow\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.HTMLROW\").Name);\r\necho(\"\\\" >\\r\\n\\t\");\r(edvechocode(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.HTMLROW\"));\r\necho(\"\\r\\n\\t</div>\\r\\n</div>\\r\\n\\r\\n\");\r\nedvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.NEWROW\").Value=false;";
		public const double _edvjsc_time = 1.8331867016659243e+21;
		public static int _edvjsc_line = 17766;

		void InitializeScript()
		{
		}
		public __VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTML__WHERE(EDV.EDVServer.Variable variable, EDV.EDVServer.Client edvClient)
		{
			InitializeScript();
			EDV.EDVInterfaces.IVariable parent;
			// The object is bound to the parent of the given variable, not to the variable itself.
			// If that parent is missing, the constructor returns after setting me, so jscObject is
			// left unset and the parent never points back to this object.
			base.me = (EDV.EDVServer.Variable)(parent = variable.Parent);
			if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) return;
			base.me.jscObject = this;
		}
		/// <summary>
		/// Calls a script value the way script code would, using the default this object of the
		/// engine's current top scope. With brackets true the call becomes an index read, so
		/// Invoke(engine, row, {"Id"}, true) yields row["Id"]; with brackets false a function value
		/// such as echo or edvar is called with the arguments.
		/// </summary>
		private static object Invoke(Microsoft.JScript.Vsa.VsaEngine engine, object target, object[] arguments, bool brackets)
		{
			object thisObject = ((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			return Microsoft.JScript.LateBinding.CallValue(thisObject, target, arguments, false, brackets, engine);
		}
		/// <summary>
		/// Encodes only string values, so "a&lt;b" becomes "a&amp;lt;b". Numbers and other
		/// non-strings come back unchanged, and Echo later turns them into text with their own
		/// ToString.
		/// </summary>
		private static object HtmlText(object value)
		{
			string text = value as string;
			return text == null ? value : System.Web.HttpUtility.HtmlEncode(text);
		}
		/// <summary>
		/// Produces the screen: it pushes a stack frame, fills its slots with the call inputs and
		/// helper functions, writes the markup through echo, and returns the buffered text. The
		/// frame stays on the engine stack for the whole call, because every helper finds its data
		/// by reading the parent frame's slots.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The engine supplies the scope stack that Invoke and the helpers use to find this
			// method's frame.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			object result = null;
			// Pushes a frame of 22 local slots whose indexes are a contract with the nested
			// methods: 0 client, 1 sender, 2 call data, 3 echo buffer, 4 to 15 helper functions,
			// 16 session, 17 arguments, 18 root path, 19 and 20 loop locals, and 21 return value.
			// Changing an index here means changing every helper that reads it.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("_RootPath", typeof(string).TypeHandle, 18), new Microsoft.JScript.JSLocalField("lnRow", typeof(int).TypeHandle, 19), new Microsoft.JScript.JSLocalField("lRow", typeof(object).TypeHandle, 20), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 21)}, engine);
			// The finally block pops the pushed frame even when rendering throws, so the engine
			// stack stays balanced for the caller.
			try	{
				// Each declaration from here to the debug helper builds a ScriptFunction from one
				// static method of this class, named by its third argument, together with its
				// parameter names, local layout and script text. These are the values that script
				// calls such as echo(...) or edvar(...) invoke.
				Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTML__WHERE).TypeHandle, "echo", "Echo", new string[]{"expr", "newLine"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, @"function echo(expr, newLine : Boolean) : void {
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
				Microsoft.JScript.ScriptFunction edvEchoCode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTML__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, engine);
				Microsoft.JScript.ScriptFunction edvEchoCodeLinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTML__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, engine);
				Microsoft.JScript.ScriptFunction edvCodeLinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTML__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, engine);
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTML__WHERE).TypeHandle, "edvar", "Edvar", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, engine);
				Microsoft.JScript.ScriptFunction edvarLinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTML__WHERE).TypeHandle, "edvarlinked", "EdvarLinked", new string[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, engine);
				Microsoft.JScript.ScriptFunction edvarValue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTML__WHERE).TypeHandle, "edvarvalue", "EdvarValue", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, engine);
				Microsoft.JScript.ScriptFunction edvarValueSerialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTML__WHERE).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, engine);
				Microsoft.JScript.ScriptFunction edvarName = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTML__WHERE).TypeHandle, "edvarname", "EdvarName", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, engine);
				Microsoft.JScript.ScriptFunction edvNew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTML__WHERE).TypeHandle, "edvnew", "EdvNew", new string[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, engine);
				Microsoft.JScript.ScriptFunction edvCode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTML__WHERE).TypeHandle, "edvcode", "EdvCode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, engine);
				// Unlike the other helpers, edvDebugPause has seven frame slots of its own, which
				// EdvDebugPause fills before evaluating each piece of debugger input.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_HTML__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:241", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, engine);
				// Each late binding names one member and is pointed at a target object just before
				// use. GetNonMissingValue reads that member and SetValue writes it, for example
				// the Value of the OPEN variable.
				Microsoft.JScript.LateBinding openValue = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding titleValue = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding tableRows = new Microsoft.JScript.LateBinding("Rows");
				Microsoft.JScript.LateBinding currentRowIdValue = new Microsoft.JScript.LateBinding("Value");
				// Uses script == semantics, so the loose comparison allows values of different
				// types to match, for example the number 5 and the string "5".
				Microsoft.JScript.Equality equality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
				Microsoft.JScript.LateBinding htmlRowName = new Microsoft.JScript.LateBinding("Name");
				Microsoft.JScript.LateBinding newRowValue = new Microsoft.JScript.LateBinding("Value");

				// Fills the slots of the frame pushed above, following the index layout listed
				// there.
				object[] locals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				// Slot 3 starts empty; the first echo call creates the StringBuilder and stores it
				// back here.
				locals[3] = null;
				locals[4] = echo;
				locals[5] = edvEchoCode;
				locals[6] = edvEchoCodeLinked;
				locals[7] = edvCodeLinked;
				locals[8] = edvar;
				locals[9] = edvarLinked;
				locals[10] = edvarValue;
				locals[11] = edvarValueSerialized;
				locals[12] = edvarName;
				locals[13] = edvNew;
				locals[14] = edvCode;
				locals[15] = edvDebugPause;
				// The session and arguments slots take their values from the client and the call
				// data when those exist; otherwise the slots hold null.
				locals[16] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				locals[17] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
				// The sender's Domain becomes _RootPath, which is written into the edvroot
				// attribute of the list.
				locals[18] = edvSender.Domain;
				locals[19] = 0;
				locals[20] = null;
				locals[21] = null;

				// Sets the data table's OPEN variable to true before any markup is written. Where
				// passes edvar only a name, so this lookup and the later ones go through
				// edvServer.edvar.
				openValue.obj = Microsoft.JScript.Convert.ToObject(Invoke(engine, edvar, new object[]{".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.OPEN"}, false), engine);
				openValue.SetValue(true);

				// Writes the form header, with the TITRE variable's Value as the legend, and then
				// opens the list wrapper.
				Invoke(engine, echo, new object[]{"\r\n<form class=\"EDVVisual\"><fieldset><legend>"}, false);
				titleValue.obj = Microsoft.JScript.Convert.ToObject(Invoke(engine, edvar, new object[]{".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.TITRE"}, false), engine);
				Invoke(engine, echo, new object[]{titleValue.GetNonMissingValue()}, false);
				Invoke(engine, echo, new object[]{"</legend></fieldset></form>\r\n\r\n<div class=\"wrapperlistesaisie\">\r\n\t<ul class=\"liste\" edvroot=\""}, false);
				// Writes the root path from slot 18 directly into the edvroot attribute.
				Invoke(engine, echo, new object[]{locals[18]}, false);
				Invoke(engine, echo, new object[]{"\">\r\n\t"}, false);

				// Resets the loop locals before enumerating, matching their state at the start of
				// a script for loop.
				locals[19] = 0;
				locals[20] = null;
				// The enumerator comes from the Rows member of the DATATABLE variable and uses
				// for-in rules, so each value it yields is a row that is indexed by column name
				// below.
				tableRows.obj = Microsoft.JScript.Convert.ToObject(Invoke(engine, edvar, new object[]{".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE"}, false), engine);
				System.Collections.IEnumerator rows = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(tableRows.GetNonMissingValue(), engine));
				while (rows.MoveNext())
				{
					// Each row is stored in slot 20 so that the bracket reads below and any helper
					// can reach it as lRow.
					locals[20] = rows.Current;

					Invoke(engine, echo, new object[]{"<li name=\""}, false);
					// The row Id becomes the li name attribute; a string Id is HTML-encoded, while
					// a numeric one is written through its ToString.
					Invoke(engine, echo, new object[]{HtmlText(Invoke(engine, locals[20], new object[]{"Id"}, true))}, false);
					Invoke(engine, echo, new object[]{"\" "}, false);

					// The Id is read again, and the ROW.ID variable is looked up again on each
					// row, so the comparison sees that variable's value at the time each row is
					// written.
					object rowId = Invoke(engine, locals[20], new object[]{"Id"}, true);
					currentRowIdValue.obj = Microsoft.JScript.Convert.ToObject(Invoke(engine, edvar, new object[]{".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.ID"}, false), engine);
					// Adds class="selected" only to the row whose Id equals ROW.ID under ==. For
					// example, with ROW.ID 7 and rows 5, 7 and 9, only the second li gets the
					// class.
					Invoke(engine, echo, new object[]{!equality.EvaluateEquality(rowId, currentRowIdValue.GetNonMissingValue()) ? "" : "class=\"selected\""}, false);

					Invoke(engine, echo, new object[]{" onclick=\"edv.Veldetec.saisie.liste.onclick(this);\">"}, false);

					// The visible text is "Id - Designation", for example Id 12 and Designation
					// "Nord" give "12 - Nord", encoded as one string before it is echoed.
					string id = Microsoft.JScript.Convert.ToString(Invoke(engine, locals[20], new object[]{"Id"}, true), true);
					string designation = Microsoft.JScript.Convert.ToString(Invoke(engine, locals[20], new object[]{"Designation"}, true), true);
					Invoke(engine, echo, new object[]{System.Web.HttpUtility.HtmlEncode(string.Concat(id, " - ", designation))}, false);

					Invoke(engine, echo, new object[]{"</li>\r\n\t"}, false);
				}

				// Closes the list, adds the new-record link and opens divRow, whose name attribute
				// receives the HTMLROW variable's Name next.
				Invoke(engine, echo, new object[]{"\r\n\t</ul>\r\n\t<a class=\"newRec edvicon edvimgAdd\" onclick=\"edv.Veldetec.saisie.liste.editNewRow.onclick(this);\">\r\n\tCréer un nouvel enregistrement\r\n\r\n\t</a>\r\n</div>\r\n\r\n<div class=\"wrapper\">\r\n\t<div id=\"divRow\" name=\""}, false);
				htmlRowName.obj = Microsoft.JScript.Convert.ToObject(Invoke(engine, edvar, new object[]{".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.HTMLROW"}, false), engine);
				Invoke(engine, echo, new object[]{htmlRowName.GetNonMissingValue()}, false);
				Invoke(engine, echo, new object[]{"\" >\r\n\t"}, false);
				// Runs the HTMLROW variable's code and echoes its output inside divRow. It is
				// passed only a variable name, so its output lands in the same buffer as the rest
				// of the page.
				Invoke(engine, edvEchoCode, new object[]{".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.HTMLROW"}, false);
				Invoke(engine, echo, new object[]{"\r\n\t</div>\r\n</div>\r\n\r\n"}, false);

				// NEWROW is set to false only after HTMLROW's code has run, so that code can still
				// read the value NEWROW had when Where started.
				newRowValue.obj = Microsoft.JScript.Convert.ToObject(Invoke(engine, edvar, new object[]{".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.NEWROW"}, false), engine);
				newRowValue.SetValue(false);

				// Slot 3 holds the buffer that Echo created and stored back. Where echoes the
				// header unconditionally, so by this point the buffer holds all of the page's
				// text; the empty-buffer branch returns DBNull.Value instead.
				System.Text.StringBuilder echoCode = (System.Text.StringBuilder)locals[3];
				if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
					result = echoCode.ToString();
				else
					result = System.DBNull.Value;
				// Stores the result in the frame's return-value slot as well as returning it.
				locals[21] = result;
			}
			finally {
				// Removes the frame pushed at the start; the helpers must not be called after
				// this, since they would read whatever frame is now beneath the top.
				engine.PopScriptObject();
			}
			return result;
		}
		/// <summary>
		/// Converts a value to text and appends it to the buffer in slot 3 of Where's frame.
		/// Strings pass as is, booleans become "true" or "false", an undefined value or one that
		/// equals DBNull becomes "", and anything else uses its own ToString, so 42 becomes "42".
		/// With newLine true a line terminator is added; Where's calls pass a single argument and
		/// so append without one.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine)
		{
			// Where's frame is reached as the parent of the engine's current top scope object,
			// which is why Echo must run while that frame is still pushed.
			Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(object)parent).localVars[3]);
			Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;
				case "boolean":
					expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
					break;
				case "datetime":
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
					expr = dateToString.Call(new object[0], false, false, engine);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					// A null-like value is written as an empty string instead of calling ToString
					// on it.
					if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) expr = "";
					else {
						valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
						expr = valueToString.Call(new object[0], false, false, engine);
					}
					break;
			}
			// The buffer is created on the first call, when slot 3 still holds the null set by
			// Where.
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
				_echocode = new System.Text.StringBuilder();
			}
			if (newLine) {
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else {
				_echocode.Append(expr);
			}
			// Writes the buffer back to slot 3. Without this step, a builder created on the first
			// call would stay local and every call would start a new one, so Where would find
			// nothing to return.
			Microsoft.JScript.ScriptObject scope = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)scope).localVars[3] = _echocode;
		}
		/// <summary>
		/// Runs the code of the variable named by pvar through edvServer.edvcode and echoes the
		/// result into Where's buffer through the echo function in slot 4. A non-null args is
		/// wrapped in a new EDVJSData; otherwise the current call data from slot 2 is reused. It
		/// returns null, so its output appears only in the buffer.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentLocals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentLocals[2]);
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine));
			Invoke(engine, echo, new object[]{EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false);
			return null;
		}
		/// <summary>
		/// Reads the variable named pvarlink and uses its Value, as a string, as the name of the
		/// variable whose code is run and echoed. For example, a Value of ".A.B" with psubvar
		/// ".HTML" runs ".A.B.HTML", while a Value of ".A.B.HTML" is used unchanged, because the
		/// suffix is added only when it is missing.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
			object varName;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentLocals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentLocals[2]);
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine));
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			varName = toStringBinding.Call(new object[0], false, false, engine);
			// A null or empty psubvar counts as false, and then the linked name is used as it is.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, TypeCode.Boolean, true)) {
				endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
				if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[]{psubvar}, false, false, engine), true)) varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			Invoke(engine, echo, new object[]{EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false);
		}
		/// <summary>
		/// Like the linked echo helper, but it returns edvcode's result instead of echoing it, and
		/// it always appends psubvar without checking for an existing suffix. A null psubvar adds
		/// nothing, since string.Concat treats null as empty.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentLocals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentLocals[2]);
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
			return result;
		}
		/// <summary>
		/// Looks a variable up by name. When a sender variable is given, the name is resolved
		/// against that sender through its indexer; otherwise it is resolved by edvServer.edvar
		/// with the client and call data from Where's frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentLocals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentLocals[2]);
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName];
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			return result;
		}
		/// <summary>
		/// Two-step lookup: the Value of the variable named varLinkName, turned into a string, is
		/// the name of the variable that is returned. For example, if LINK holds ".X.Y",
		/// edvarlinked("LINK") returns the variable ".X.Y".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentLocals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentLocals[2]);
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
			return result;
		}
		/// <summary>
		/// Returns only the Value of the variable looked up through edvServer.edvar with Where's
		/// client and call data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentLocals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentLocals[2]);
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			return result;
		}
		/// <summary>
		/// Returns the variable's ValueSerialized, except that an array value gives DBNull.Value,
		/// which scripts see as null, so callers get back either a non-array value or null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
			object value, result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentLocals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentLocals[2]);
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, engine), engine);
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) result = System.DBNull.Value; else result = value;
			return result;
		}
		/// <summary>
		/// Same lookup rule as Edvar, but returns the Name of the variable that was found.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
			string result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentLocals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentLocals[2]);
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName].Name;
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			return result;
		}
		/// <summary>
		/// Builds a variable from source with Variable.FromModel. When newName is given, the client
		/// clones that variable under the new name and the clone is returned instead.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
		{
			Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(object)parent).localVars[0]);
			if (newName == null) {
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else {
				result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}
			return result;
		}
		/// <summary>
		/// Runs a variable's code with edvServer.edvcode and returns the result without echoing it.
		/// A non-null args gets a fresh EDVJSData; otherwise the current call data is passed
		/// through.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentLocals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentLocals[2]);
			result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			return result;
		}
		/// <summary>
		/// Pauses in the debugger and keeps evaluating the script text that EDVDebug.Pause returns
		/// until it returns null. Each result, or "Error : " plus the message, is passed back as
		/// localValues on the next pause, so the debugger sees the outcome of each expression it
		/// sent.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
		{
			object error = null, returnValue = null;
			Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)parent).localVars[2]);
			// With no call data the debug id is 0. When thisObject is null or undefined, the
			// helper's own this object is reported instead.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try {
					((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
					object[] locals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
					locals[0] = line;
					locals[1] = localValues;
					locals[2] = thisObject;
					locals[3] = toEval;
					locals[4] = error;
					locals[5] = returnValue;
					locals[6] = edvJSData;
					// The text runs in the current scope, with this helper's frame on top of
					// Where's frame, so it can also reach Where's variables and helper functions.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars[2]);
					locals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(locals[0], TypeCode.Int32, false);
					localValues = locals[1];
					thisObject = locals[2];
					toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
					error = locals[4];
					returnValue = locals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)(locals[6]);
					// The evaluation result replaces any value read back for localValues, because
					// it is what the next Pause call reports.
					localValues = evaluated;
				}
				catch (System.Exception exception) {
					error = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(error, true));
				}
			}
			((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
			object[] frameLocals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
			frameLocals[0] = line;
			frameLocals[1] = localValues;
			frameLocals[2] = thisObject;
			frameLocals[3] = toEval;
			frameLocals[4] = error;
			frameLocals[5] = returnValue;
			frameLocals[6] = edvJSData;
		}
	}
}
