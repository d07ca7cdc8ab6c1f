/*
 * Renders the HTML editing form for one group record as text by walking the server's variable
 * tree. Where pushes a JScript stack frame with 21 slots, declares nested script functions, then
 * emits markup fragments through echo, which accumulates them in a StringBuilder kept in frame
 * slot 3; the builder's text becomes the return value. The static helpers below find their
 * caller's state by reading the parent frame's localVars at fixed indexes (0 client, 2 script
 * data, 3 output builder, 4 echo function) and write those slots back before returning. Because of
 * that, Where copies its C# locals into the frame before every call and reads them back
 * afterwards. The NEWROW variable switches between insert mode (editable id, submit "Insert") and
 * update mode (id as plain text, delete link, submit "Update").
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
    using EDV.EDVInterfaces;
    using EDV.EDVServer.EDVJSC;
    using EDV.EDVServer;

	/// <summary>
	/// Script variable class whose rendering entry point is the Where override; the constructor
	/// links the instance to the parent of the variable it is built for.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_SAISIE_GROUPEMENT_HTMLROW__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// Has an empty body; the constructor calls it before doing anything else.
		/// </summary>
		private void InitializeScript() {}

		/// <summary>
		/// Only strings are HTML-encoded, so "&lt;b&gt;" becomes "&amp;lt;b&amp;gt;"; any other
		/// value, null included, is returned unchanged and echo turns it into text later. Used on
		/// the record id and designation before they are placed in cell text or attribute values.
		/// </summary>
		private static Object HtmlEncodeText(Object value)
		{
			String text = value as String;
			return text != null ? System.Net.WebUtility.HtmlEncode(text) : value;
		}

		/// <summary>
		/// Script text of this rendering logic, kept as a static string; Where emits the same
		/// sequence of fragments and variable reads in the same order.
		/// </summary>
		public static Object _edvjsc_source = "var _RootPath = edvSender.Domain;\r\nvar id = edvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.ID\").Value;\r\necho(\"<form method=\\\"post\\\" name=\\\"frmSaisie\\\" id=\\\"frmSaisie\\\" action=\\\"?\\\" >\\r\\n<input type=\\\"hidden\\\" class=\\\"codecaller\\\" name=\\\"edvcode\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SUBMIT\").Name);\r\necho(\"\\\">\\r\\n\\r\\n\\t<table>\\r\\n\\t<tr><td>Identifiant</td><td>\");\r\nif(!edvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.NEWROW\").Value) echo(id); \r\n\t\t\t\t\t\telse {\r\necho(\"<input id='txtId' name=\\\"\");\r\necho(_RootPath);\r\necho(\"DataTable.Row.Id\\\" value=\\\"\");\r\necho(id);\r\necho(\"\\\" size=\\\"4\\\">\");\r\n}\r\necho(\"</td>\\r\\n\\t<tr><td>Désignation</td><td><input id='txtDesignation' name=\\\"\");\r\necho(_RootPath);\r\necho(\"DataTable.Row.Designation\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.DESIGNATION\").Value);\r\necho(\"\\\" size=\\\"45\\\"></td>\\r\\n\\t<tr><td align=\\\"right\\\" colspan=\\\"2\\\">\\r\\n\\t\\t<a href=\\\"#\\\" title=\\\"Validation des modifications\\\">\\r\\n\\t\\t\\t\\t<img src=\\\"Veldetec/Images/Valider.png\\\" border=\\\"0\\\" \\r\\n\\t\\t\\t\\t\\tonclick=\\\"if(edv.Veldetec.saisie.Groupement.CheckAndValidate()) edv.Veldetec.saisie.submitRow.onclick();\\\"></a>\\r\\n&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\");\r\nif(!edvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.NEWROW\").Value) {\r\necho(\"\\r\\n<a edvroot=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT\").Domain);\r\necho(\"\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT\").ShortName);\r\necho(\"\\\" href=\\\"#\\\" title=\\\"Suppression de l'enregistrement\\\">\\r\\n\\t\\t<img src=\\\"Veldetec/Images/Poubelle.png\\\" width=\\\"48\\\" border=\\\"0\\\" \\r\\n\\t\\t\\tonclick=\\\"if (confirm('Cet enregistrement va être supprimé')) {edv.Veldetec.saisie.deleteRow.onclick(this);}\\\">\\r\\n\\t\\t</a>\");\r\n}\r\necho(\"</td>\\r\\n\\t</table>\\r\\n\\t\\r\\n\\t<input type=\\\"hidden\\\" name=\\\"edvArgs.tableName\\\" value= \\\"\");\r\necho(edvSender.Parent.ShortName);\r\necho(\"\\\" >\\r\\n\\t<input type=\\\"hidden\\\" name=\\\"edvArgs.submit\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.NEWROW\").Value ? \"Insert\" : \"Update\");\r\necho(\"\\\">\\r\\n\\t\\r\\n</form>\\r\\n\\r\\n<span class=\\\"edvExpander\\\" name=\\\"edvCode=.{HTML}.edvStat&edvSender=\");\r\necho(edvar(\".{VELDETEC}.EDVSTATS\").Name);\r\necho(\".DB.Groupements.Membres&edvArgs.SQLSelect.IdGrp=\");\r\necho(id);\r\necho(\"\\\">\\r\\n<span class=\\\"edvicon imgEDVTypeDataTable\\\">membres</span></span>\");";

		public const double _edvjsc_time = 1.8331867016658213E+21;

		public static int _edvjsc_line = 24063;

		/// <summary>
		/// Runs when the engine builds the script object for variable v; after construction, the
		/// parent's jscObject refers to this instance.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_GROUPEMENT_HTMLROW__WHERE(Variable v, Client edvClient)
		{
			InitializeScript();
			IVariable parent;
			// me is assigned the parent before the check below, so it is set even when the method
			// returns early.
			me = (Variable)(object)(parent = v.Parent);
			// When the parent is JScript-equal to DBNull.Value, the method stops here and the
			// parent's jscObject is not set.
			if (Microsoft.JScript.Equality.JScriptEquals((object)parent, (object)System.DBNull.Value)) return;
			me.jscObject = this;
		}

	/// <summary>
	/// Builds the form markup and returns it as a string, or DBNull.Value when nothing was echoed.
	/// The attribute marks the method as owning a stack frame, which the nested helpers depend on.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override Object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			Object id = null, returnValue = null;
			// The same engine is used for the pushed frame, every nested function declaration and
			// every late-bound call, and the finally block pops its top object.
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			// Slot order is a contract: the static helpers index localVars directly (0 edvClient,
			// 2 edvJSData, 3 _echocode, 4 echo), and storeLocals/loadLocals use the same numbers.
			// Inserting or reordering an entry here without updating every index breaks all of
			// them.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
				new JSLocalField("edvClient", typeof(Client).TypeHandle, 0), 
				new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), 
				new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2), 
				new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), 
				new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 4), 
				new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, 5), 
				new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, 6), 
				new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 7), 
				new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 8), 
				new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 9), 
				new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 10), 
				new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 11), 
				new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 12), 
				new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 13), 
				new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 14), 
				new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 15), 
				new JSLocalField("session", typeof(Object).TypeHandle, 16), 
				new JSLocalField("arguments", typeof(Object).TypeHandle, 17), 
				new JSLocalField("_RootPath", typeof(String).TypeHandle, 18), 
				new JSLocalField("id", typeof(Object).TypeHandle, 19), 
				new JSLocalField("return value", typeof(Object).TypeHandle, 20)}, engine);
			// The try/finally guarantees the frame pushed above is popped even if a variable
			// lookup or echo throws.
			try {
				System.Text.StringBuilder echocode;
				// Declares echo with a local list whose _echocode entry sits at index 3, matching
				// the slot the static echo method reads in the parent frame.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_HTMLROW__WHERE).TypeHandle, "echo", "echo", new string[] { "expr", "newLine"}, new JSLocalField[] {
  new JSLocalField("expr", typeof(Object).TypeHandle, 0),   new JSLocalField("newLine", typeof(bool).TypeHandle, 1),   new JSLocalField("return value", typeof(Object).TypeHandle, 2),   new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				// Script form of edvechocode: the result of edvServer.edvcode is passed to echo,
				// with a fresh EDVJSData built only when args is supplied.
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_HTMLROW__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[] { "pvar", "args"}, new JSLocalField[] {
  new JSLocalField("pvar", typeof(Object).TypeHandle, 0),   new JSLocalField("args", typeof(Object).TypeHandle, 1),   new JSLocalField("return value", typeof(String).TypeHandle, 2),   new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3),   new JSLocalField("edvClient", typeof(Client).TypeHandle, 4),   new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				// Script form of edvechocodelinked: psubvar is appended to the linked name only
				// when the name does not already end with it.
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_HTMLROW__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[] { "pvarlink", "psubvar"}, new JSLocalField[] {
  new JSLocalField("pvarlink", typeof(String).TypeHandle, 0),   new JSLocalField("psubvar", typeof(String).TypeHandle, 1),   new JSLocalField("varName", typeof(Object).TypeHandle, 2),   new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),   new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4),   new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_HTMLROW__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] { "pvarlink", "psubvar"}, new JSLocalField[] {
  new JSLocalField("pvarlink", typeof(String).TypeHandle, 0),   new JSLocalField("psubvar", typeof(String).TypeHandle, 1),   new JSLocalField("return value", typeof(Object).TypeHandle, 2),   new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),   new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Script form of edvar: an explicit sender is indexed directly, otherwise the
				// lookup goes through edvServer with the current client and data.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_HTMLROW__WHERE).TypeHandle, "edvar", "edvar", new string[] { "varName", "edvSender"}, new JSLocalField[] {
  new JSLocalField("varName", typeof(String).TypeHandle, 0),   new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),   new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),   new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),   new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_HTMLROW__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[] { "varLinkName"}, new JSLocalField[] {
  new JSLocalField("varLinkName", typeof(String).TypeHandle, 0),   new JSLocalField("return value", typeof(IVariable).TypeHandle, 1),   new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),   new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_HTMLROW__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[] { "varName"}, new JSLocalField[] {
  new JSLocalField("varName", typeof(String).TypeHandle, 0),   new JSLocalField("return value", typeof(Object).TypeHandle, 1),   new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),   new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				// Script form of edvarvalueserialized: returns null when the serialized value's
				// type is an array.
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_HTMLROW__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] { "varName"}, new JSLocalField[] {
  new JSLocalField("varName", typeof(String).TypeHandle, 0),   new JSLocalField("value", typeof(Object).TypeHandle, 1),   new JSLocalField("return value", typeof(Object).TypeHandle, 2),   new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),   new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_HTMLROW__WHERE).TypeHandle, "edvarname", "edvarname", new string[] { "varName", "edvSender"}, new JSLocalField[] {
  new JSLocalField("varName", typeof(String).TypeHandle, 0),   new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),   new JSLocalField("return value", typeof(String).TypeHandle, 2),   new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),   new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_HTMLROW__WHERE).TypeHandle, "edvnew", "edvnew", new string[] { "source", "newName"}, new JSLocalField[] {
  new JSLocalField("source", typeof(Object).TypeHandle, 0),   new JSLocalField("newName", typeof(String).TypeHandle, 1),   new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),   new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_HTMLROW__WHERE).TypeHandle, "edvcode", "edvcode", new string[] { "pvar", "args"}, new JSLocalField[] {
  new JSLocalField("pvar", typeof(Object).TypeHandle, 0),   new JSLocalField("args", typeof(Object).TypeHandle, 1),   new JSLocalField("return value", typeof(Object).TypeHandle, 2),   new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),   new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// Only this declaration passes true as the first flag, matching the HasStackFrame
				// attribute on the static edvDebugPause, which keeps its own locals.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_GROUPEMENT_HTMLROW__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] { "line", "localValues", "thisObject"}, new JSLocalField[] {
  new JSLocalField("line", typeof(int).TypeHandle, 0),   new JSLocalField("localValues", typeof(Object).TypeHandle, 1),   new JSLocalField("thisObject", typeof(Object).TypeHandle, 2),   new JSLocalField("toEval", typeof(String).TypeHandle, 3),   new JSLocalField("msg:327", typeof(Object).TypeHandle, 4),   new JSLocalField("return value", typeof(Object).TypeHandle, 5),   new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

				Object session, arguments;
				String rootPath;
				// One LateBinding per property read; edvarMember sets each binding's target object
				// just before reading the named member.
				LateBinding idValue = new LateBinding("Value");
				LateBinding submitName = new LateBinding("Name");
				LateBinding newRowForId = new LateBinding("Value");
				LateBinding designationValue = new LateBinding("Value");
				LateBinding newRowForDelete = new LateBinding("Value");
				LateBinding groupDomain = new LateBinding("Domain");
				LateBinding groupShortName = new LateBinding("ShortName");
				LateBinding newRowForSubmit = new LateBinding("Value");
				LateBinding statsName = new LateBinding("Name");
				// Starts as null; the first echo call creates the builder and loadLocals brings it
				// back from slot 3.
				echocode = null;
				// session and arguments are exposed to script through slots 16 and 17; each falls
				// back to null when its source is JScript-equal to DBNull.Value.
				session = !Microsoft.JScript.Equality.JScriptEquals((object)edvClient, (object)System.DBNull.Value) ? (object)edvClient.jsObject : null;
				arguments = !Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? (object)edvJSData.Arguments : null;
				// Domain is used as a raw prefix for input names, e.g. Domain "A.B." gives the
				// name "A.B.DataTable.Row.Id".
				rootPath = edvSender.Domain;

				// Copies every C# local into the top frame's slots so a nested function sees
				// current values, in particular the builder in slot 3.
				Action storeLocals = delegate
				{
					Object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					locals[0] = edvClient;
					locals[1] = edvSender;
					locals[2] = edvJSData;
					locals[3] = echocode;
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
					locals[18] = rootPath;
					locals[19] = id;
					locals[20] = returnValue;
				};
				// Reads back only the data slots (0–3 and 16–20); the function slots 4–15 are not
				// reloaded, so a nested call cannot replace them in Where.
				Action loadLocals = delegate
				{
					Object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (Client)locals[0];
					edvSender = (Variable)locals[1];
					edvJSData = (EDVJSData)locals[2];
					echocode = (System.Text.StringBuilder)locals[3];
					session = locals[16];
					arguments = locals[17];
					// Slot 18 is declared as String, so it is converted back with JScript rules
					// rather than cast.
					rootPath = Microsoft.JScript.Convert.ToString(locals[18], true);
					id = locals[19];
					returnValue = locals[20];
				};
				// Every nested call goes through this store–call–load sequence; without
				// loadLocals, the builder created inside echo would never reach echocode here and
				// the output would be lost. Only one argument is passed, so for echo only expr is
				// given.
				Func<ScriptFunction, Object, Object> call = delegate(ScriptFunction function, Object argument)
				{
					storeLocals();
					Object result = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), (object)function, new Object[] { argument }, false, false, engine);
					loadLocals();
					return result;
				};
				// Resolves a variable by path through the nested edvar function, then reads the
				// binding's member from it; e.g. (path, submitName) returns that variable's Name.
				Func<String, LateBinding, Object> edvarMember = delegate(String varName, LateBinding member)
				{
					member.obj = Microsoft.JScript.Convert.ToObject(call(edvar, varName), engine);
					return member.GetNonMissingValue();
				};

				// The id is read once and reused in three places: the cell or input, and the
				// statistics link at the end.
				id = edvarMember(".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.ID", idValue);
				call(echo, "<form method=\"post\" name=\"frmSaisie\" id=\"frmSaisie\" action=\"?\" >\r\n<input type=\"hidden\" class=\"codecaller\" name=\"edvcode\" value=\"");
				call(echo, edvarMember(".{VELDETEC}.ADMIN.SAISIE.SUBMIT", submitName));
				call(echo, "\">\r\n\r\n\t<table>\r\n\t<tr><td>Identifiant</td><td>");
				// Not a new row (NEWROW false): the id is shown as encoded cell text and cannot be
				// edited.
				if (!Microsoft.JScript.Convert.ToBoolean(edvarMember(".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.NEWROW", newRowForId), true))
				{
					call(echo, HtmlEncodeText(id));
				}
				else
				{
					// New row: the id becomes an editable text input named rootPath +
					// "DataTable.Row.Id", 4 characters wide.
					call(echo, "<input id='txtId' name=\"");
					call(echo, rootPath);
					call(echo, "DataTable.Row.Id\" value=\"");
					call(echo, HtmlEncodeText(id));
					call(echo, "\" size=\"4\">");
				}
				// The designation input is always editable; its name is built the same way as the
				// id input's.
				call(echo, "</td>\r\n\t<tr><td>Désignation</td><td><input id='txtDesignation' name=\"");
				call(echo, rootPath);
				call(echo, "DataTable.Row.Designation\" value=\"");
				// The designation value is encoded, so quotes or ampersands in it do not end the
				// value attribute early.
				call(echo, HtmlEncodeText(edvarMember(".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.ROW.DESIGNATION", designationValue)));
				call(echo, "\" size=\"45\"></td>\r\n\t<tr><td align=\"right\" colspan=\"2\">\r\n\t\t<a href=\"#\" title=\"Validation des modifications\">\r\n\t\t\t\t<img src=\"Veldetec/Images/Valider.png\" border=\"0\" \r\n\t\t\t\t\tonclick=\"if(edv.Veldetec.saisie.Groupement.CheckAndValidate()) edv.Veldetec.saisie.submitRow.onclick();\"></a>\r\n&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;");
				// NEWROW is read again here; the delete link with the group's Domain as edvroot
				// and its ShortName as name is emitted only for existing rows.
				if (!Microsoft.JScript.Convert.ToBoolean(edvarMember(".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.NEWROW", newRowForDelete), true))
				{
					call(echo, "\r\n<a edvroot=\"");
					call(echo, edvarMember(".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT", groupDomain));
					call(echo, "\" name=\"");
					call(echo, edvarMember(".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT", groupShortName));
					call(echo, "\" href=\"#\" title=\"Suppression de l'enregistrement\">\r\n\t\t<img src=\"Veldetec/Images/Poubelle.png\" width=\"48\" border=\"0\" \r\n\t\t\tonclick=\"if (confirm('Cet enregistrement va être supprimé')) {edv.Veldetec.saisie.deleteRow.onclick(this);}\">\r\n\t\t</a>");
				}
				// The edvArgs.tableName hidden field takes the ShortName of the sender's parent
				// variable.
				call(echo, "</td>\r\n\t</table>\r\n\t\r\n\t<input type=\"hidden\" name=\"edvArgs.tableName\" value= \"");
				call(echo, edvSender.Parent.ShortName);
				call(echo, "\" >\r\n\t<input type=\"hidden\" name=\"edvArgs.submit\" value=\"");
				// The same flag decides the operation: true gives "Insert", false gives "Update".
				call(echo, Microsoft.JScript.Convert.ToBoolean(edvarMember(".{VELDETEC}.ADMIN.SAISIE.GROUPEMENT.DATATABLE.NEWROW", newRowForSubmit), true) ? "Insert" : "Update");
				// The statistics expander's name is assembled from the EDVSTATS variable name, a
				// fixed member path and the group id as the IdGrp argument.
				call(echo, "\">\r\n\t\r\n</form>\r\n\r\n<span class=\"edvExpander\" name=\"edvCode=.{HTML}.edvStat&edvSender=");
				call(echo, edvarMember(".{VELDETEC}.EDVSTATS", statsName));
				call(echo, ".DB.Groupements.Membres&edvArgs.SQLSelect.IdGrp=");
				call(echo, HtmlEncodeText(id));
				call(echo, "\">\r\n<span class=\"edvicon imgEDVTypeDataTable\">membres</span></span>");

				// If echocode is still JScript-equal to DBNull.Value, meaning echo never created
				// it, the method returns DBNull.Value; otherwise it returns the accumulated text.
				if (!Microsoft.JScript.Equality.JScriptEquals((object)echocode, (object)System.DBNull.Value))
				{
					storeLocals();
					String text = echocode.ToString();
					loadLocals();
					returnValue = text;
				}
				else
				{
					returnValue = System.DBNull.Value;
				}
				// The final values are stored in the frame so it matches the C# locals before it
				// is popped.
				storeLocals();
			}
			finally {
				((INeedEngine)this).GetEngine().PopScriptObject();
			}
			// Holds the echoed markup or DBNull.Value; the return sits after the finally block, so
			// the frame is already popped.
			return returnValue;
		}

		/// <summary>
		/// Nested helper that appends one value as text to the caller's output builder. It finds
		/// the builder in slot 3 of the parent of the current stack top, which is Where's frame
		/// while called through call.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void echo(Object thisObj, VsaEngine engine, Object expr, bool newLine)
		{
			ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			System.Text.StringBuilder echocode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)parent).localVars[3];
			parent.GetParent();
			LateBinding dateToString = new LateBinding("ToString");
			LateBinding defaultToString = new LateBinding("ToString");
			// Converts expr by JScript type: strings stay as they are, booleans become
			// "true"/"false", dates and other objects go through a late-bound ToString, and
			// undefined or null-like values become "".
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;
				case "boolean":
					expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
					break;
				case "datetime":
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
					expr = dateToString.Call(new Object[0], false, false, engine);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					// null and DBNull.Value both compare equal here, so neither adds text; e.g. an
					// empty designation adds nothing.
					if (Microsoft.JScript.Equality.JScriptEquals(expr, (object)System.DBNull.Value)) {
						expr = "";
					} else {
						defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
						expr = defaultToString.Call(new Object[0], false, false, engine);
					}
					break;
			}
			// Creates the builder on the first call, so the calling frame's slot 3 may start as
			// null.
			if (Microsoft.JScript.Equality.JScriptEquals((object)echocode, (object)System.DBNull.Value)) {
				echocode = new System.Text.StringBuilder();
			}
			// With newLine the text is followed by a line break; Where's calls pass no value for
			// it.
			if (newLine) {
				echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			} else {
				echocode.Append(expr);
			}
			// Writes the builder back to slot 3 so the next call, and Where's loadLocals, see the
			// same instance.
			ScriptObject frame = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)frame).localVars[3] = echocode;
			frame.GetParent();
		}

		/// <summary>
		/// Runs edvServer.edvcode on pvar and echoes its result. A new EDVJSData is built from args
		/// only when args is non-null; otherwise the caller's data is reused. The returned string
		/// stays null, because the output goes into the echo buffer.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static String edvechocode(Object thisObj, VsaEngine engine, Object pvar, Object args)
		{
			ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			Object[] locals = ((Microsoft.JScript.StackFrame)parent).localVars;
			String result = null;
			Client edvClient = (Client)locals[0];
			EDVJSData edvJSData = (EDVJSData)locals[2];
			// The echo function is taken from slot 4 of the caller's frame instead of being called
			// directly, so it uses the same frame lookup described for echo.
			ScriptFunction echoFunction = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], engine);
			parent.GetParent();
			// Client, data and echo are written back to the caller's frame before the call, so
			// echo finds the caller's state in its own parent lookup.
			ScriptObject before = engine.ScriptObjectStackTop().GetParent();
			Object[] beforeLocals = ((Microsoft.JScript.StackFrame)before).localVars;
			beforeLocals[0] = edvClient;
			beforeLocals[2] = edvJSData;
			beforeLocals[4] = echoFunction;
			before.GetParent();
			// The edvcode result is fully computed before echo is invoked.
			LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), (object)echoFunction, new Object[] {edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData)}, false, false, engine);
			ScriptObject after = engine.ScriptObjectStackTop().GetParent();
			Object[] afterLocals = ((Microsoft.JScript.StackFrame)after).localVars;
			edvClient = (Client)afterLocals[0];
			edvJSData = (EDVJSData)afterLocals[2];
			echoFunction = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(afterLocals[4], engine);
			after.GetParent();
			// After the call the values are reread and stored once more, so the caller's slots end
			// up with the same values.
			ScriptObject last = engine.ScriptObjectStackTop().GetParent();
			Object[] lastLocals = ((Microsoft.JScript.StackFrame)last).localVars;
			lastLocals[0] = edvClient;
			lastLocals[2] = edvJSData;
			lastLocals[4] = echoFunction;
			last.GetParent();
			return result;
		}

		/// <summary>
		/// Echoes the code output of a variable whose name is stored as the value of another
		/// variable, optionally extended by a suffix.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void edvechocodelinked(Object thisObj, VsaEngine engine, String pvarlink, String psubvar)
		{
			ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			Object[] locals = ((Microsoft.JScript.StackFrame)parent).localVars;
			Object varName;
			Client edvClient = (Client)locals[0];
			EDVJSData edvJSData = (EDVJSData)locals[2];
			ScriptFunction echoFunction = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], engine);
			parent.GetParent();
			LateBinding toStringBinding = new LateBinding("ToString");
			LateBinding endsWithBinding = new LateBinding("EndsWith");
			// The link variable's Value is converted to a name through a late-bound ToString.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject((object)edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			varName = toStringBinding.Call(new Object[0], false, false, engine);
			// The suffix is added only when psubvar is truthy under JScript rules and is not
			// already at the end; e.g. "A.B" with ".C" gives "A.B.C", while "A.B.C" with ".C"
			// stays the same.
			if ((bool)Microsoft.JScript.Convert.Coerce2((object)psubvar, TypeCode.Boolean, true)) {
				endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
				if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new Object[] {psubvar}, false, false, engine), true))
					varName = Microsoft.JScript.Plus.DoOp((object)Microsoft.JScript.Convert.ToString(varName, true), (object)psubvar);
			}
			ScriptObject before = engine.ScriptObjectStackTop().GetParent();
			Object[] beforeLocals = ((Microsoft.JScript.StackFrame)before).localVars;
			beforeLocals[0] = edvClient;
			beforeLocals[2] = edvJSData;
			beforeLocals[4] = echoFunction;
			before.GetParent();
			// The resolved name goes to edvServer.edvcode with the caller's unchanged script data,
			// and the result is echoed.
			LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), (object)echoFunction, new Object[] {edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, engine);
			ScriptObject after = engine.ScriptObjectStackTop().GetParent();
			Object[] afterLocals = ((Microsoft.JScript.StackFrame)after).localVars;
			edvClient = (Client)afterLocals[0];
			edvJSData = (EDVJSData)afterLocals[2];
			echoFunction = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(afterLocals[4], engine);
			after.GetParent();
			ScriptObject last = engine.ScriptObjectStackTop().GetParent();
			Object[] lastLocals = ((Microsoft.JScript.StackFrame)last).localVars;
			lastLocals[0] = edvClient;
			lastLocals[2] = edvJSData;
			lastLocals[4] = echoFunction;
			last.GetParent();
		}

		/// <summary>
		/// Same name resolution as edvechocodelinked, but the result is returned instead of echoed.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object edvcodelinked(Object thisObj, VsaEngine engine, String pvarlink, String psubvar)
		{
			ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			Object[] locals = ((Microsoft.JScript.StackFrame)parent).localVars;
			Object result;
			Client edvClient = (Client)locals[0];
			EDVJSData edvJSData = (EDVJSData)locals[2];
			parent.GetParent();
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject((object)edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			// psubvar is appended without the EndsWith check, so "A.B.C" with ".C" becomes
			// "A.B.C.C"; a null psubvar adds nothing, because String.Concat treats null as empty.
			result = edvServer.edvcode((object)String.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
			ScriptObject last = engine.ScriptObjectStackTop().GetParent();
			Object[] lastLocals = ((Microsoft.JScript.StackFrame)last).localVars;
			lastLocals[0] = edvClient;
			lastLocals[2] = edvJSData;
			last.GetParent();
			return result;
		}

		/// <summary>
		/// Returns the variable at varName, relative to edvSender when one is given.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable edvar(Object thisObj, VsaEngine engine, String varName, Variable edvSender)
		{
			ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			Object[] locals = ((Microsoft.JScript.StackFrame)parent).localVars;
			IVariable result;
			Client edvClient = (Client)locals[0];
			EDVJSData edvJSData = (EDVJSData)locals[2];
			parent.GetParent();
			// An explicit sender resolves the name through its indexer; otherwise the lookup goes
			// through edvServer.edvar with the caller's client and script data.
			if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null)) {
				result = edvSender[varName];
			} else {
				result = edvServer.edvar(varName, edvClient, edvJSData);
			}
			ScriptObject last = engine.ScriptObjectStackTop().GetParent();
			Object[] lastLocals = ((Microsoft.JScript.StackFrame)last).localVars;
			lastLocals[0] = edvClient;
			lastLocals[2] = edvJSData;
			last.GetParent();
			return result;
		}

		/// <summary>
		/// Two-step lookup: the variable named varLinkName holds, as its Value, the name of the
		/// variable to return; e.g. a link whose Value is "X.Y" returns the variable "X.Y".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable edvarlinked(Object thisObj, VsaEngine engine, String varLinkName)
		{
			ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			Object[] locals = ((Microsoft.JScript.StackFrame)parent).localVars;
			IVariable result;
			Client edvClient = (Client)locals[0];
			EDVJSData edvJSData = (EDVJSData)locals[2];
			parent.GetParent();
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject((object)edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			result = edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[0], false, false, engine), true), edvClient, edvJSData);
			ScriptObject last = engine.ScriptObjectStackTop().GetParent();
			Object[] lastLocals = ((Microsoft.JScript.StackFrame)last).localVars;
			lastLocals[0] = edvClient;
			lastLocals[2] = edvJSData;
			last.GetParent();
			return result;
		}

		/// <summary>
		/// Returns the Value of the named variable, resolved through edvServer.edvar with the
		/// caller's client and script data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object edvarvalue(Object thisObj, VsaEngine engine, String varName)
		{
			ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			Object[] locals = ((Microsoft.JScript.StackFrame)parent).localVars;
			Object result;
			Client edvClient = (Client)locals[0];
			EDVJSData edvJSData = (EDVJSData)locals[2];
			parent.GetParent();
			result = edvServer.edvar(varName, edvClient, edvJSData).Value;
			ScriptObject last = engine.ScriptObjectStackTop().GetParent();
			Object[] lastLocals = ((Microsoft.JScript.StackFrame)last).localVars;
			lastLocals[0] = edvClient;
			lastLocals[2] = edvJSData;
			last.GetParent();
			return result;
		}

		/// <summary>
		/// Returns the ValueSerialized of the named variable.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object edvarvalueserialized(Object thisObj, VsaEngine engine, String varName)
		{
			ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			Object[] locals = ((Microsoft.JScript.StackFrame)parent).localVars;
			Object value, result;
			Client edvClient = (Client)locals[0];
			EDVJSData edvJSData = (EDVJSData)locals[2];
			parent.GetParent();
			LateBinding getTypeBinding = new LateBinding("GetType");
			LateBinding isArrayBinding = new LateBinding("IsArray");
			value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new Object[0], false, false, engine), engine);
			// When the serialized value's runtime type is an array, DBNull.Value is returned
			// instead; any other value is returned as is.
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) {
				result = System.DBNull.Value;
			} else {
				result = value;
			}
			ScriptObject last = engine.ScriptObjectStackTop().GetParent();
			Object[] lastLocals = ((Microsoft.JScript.StackFrame)last).localVars;
			lastLocals[0] = edvClient;
			lastLocals[2] = edvJSData;
			last.GetParent();
			return result;
		}

		/// <summary>
		/// Returns only the Name of the variable, resolved the same way as edvar: through the
		/// sender's indexer when one is given, otherwise through edvServer.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static String edvarname(Object thisObj, VsaEngine engine, String varName, Variable edvSender)
		{
			ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			Object[] locals = ((Microsoft.JScript.StackFrame)parent).localVars;
			String result;
			Client edvClient = (Client)locals[0];
			EDVJSData edvJSData = (EDVJSData)locals[2];
			parent.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null)) {
				result = edvSender[varName].Name;
			} else {
				result = edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			ScriptObject last = engine.ScriptObjectStackTop().GetParent();
			Object[] lastLocals = ((Microsoft.JScript.StackFrame)last).localVars;
			lastLocals[0] = edvClient;
			lastLocals[2] = edvJSData;
			last.GetParent();
			return result;
		}

		/// <summary>
		/// Creates a variable from a model source; only slot 0, the client, is read from the
		/// caller's frame.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable edvnew(Object thisObj, VsaEngine engine, Object source, String newName)
		{
			ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			IVariable result;
			Client edvClient = (Client)((Microsoft.JScript.StackFrame)parent).localVars[0];
			parent.GetParent();
			// Without newName the result of Variable.FromModel is returned directly; with newName,
			// edvClient.Clone is applied to that result under the new name.
			if ((object)newName == null) {
				result = (IVariable) Variable.FromModel(source);
			} else {
				result = (IVariable) (edvClient.Clone((IVariable)Variable.FromModel(source), newName));
			}
			ScriptObject last = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)last).localVars[0] = edvClient;
			last.GetParent();
			return result;
		}

		/// <summary>
		/// Runs edvServer.edvcode on pvar and returns the result; a non-null args replaces the
		/// caller's script data with a new EDVJSData built from it.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object edvcode(Object thisObj, VsaEngine engine, Object pvar, Object args)
		{
			ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			Object[] locals = ((Microsoft.JScript.StackFrame)parent).localVars;
			Object result;
			Client edvClient = (Client)locals[0];
			EDVJSData edvJSData = (EDVJSData)locals[2];
			parent.GetParent();
			result = edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
			ScriptObject last = engine.ScriptObjectStackTop().GetParent();
			Object[] lastLocals = ((Microsoft.JScript.StackFrame)last).localVars;
			lastLocals[0] = edvClient;
			lastLocals[2] = edvJSData;
			last.GetParent();
			return result;
		}

		/// <summary>
		/// Debug hook that repeatedly hands control to EDVDebug.Pause and evaluates each expression
		/// it returns. The result is passed back as localValues on the next pause. The loop ends
		/// when Pause returns null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(Object thisObj, VsaEngine engine, int line, Object localValues, Object thisObject)
		{
			Object msg = null, returnValue = null;
			ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			String toEval = null;
			EDVJSData edvJSData = (EDVJSData)((Microsoft.JScript.StackFrame)parent).localVars[2];
			parent.GetParent();
			// The debug id is 0 when there is no script data, and the method's own thisObj stands
			// in when thisObject is null or DBNull.Value.
			while ((toEval = EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)System.DBNull.Value)) ? thisObject : thisObj)) != null)
			{
				try {
					// Before eval, edvJSData goes to the caller's frame and the parameters go to
					// this method's own frame (slots 0–6), so the evaluated code can read and
					// change them.
					ScriptObject outer = engine.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)outer).localVars[2] = edvJSData;
					outer.GetParent();
					Object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					locals[0] = line;
					locals[1] = localValues;
					locals[2] = thisObject;
					locals[3] = toEval;
					locals[4] = msg;
					locals[5] = returnValue;
					locals[6] = edvJSData;
					// Evaluated in the current engine scope; afterwards the frame slots are read
					// back, since the evaluated code may have changed line, localValues and the
					// other locals.
					Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate((object)toEval, engine);
					ScriptObject outerAfter = engine.ScriptObjectStackTop().GetParent();
					edvJSData = (EDVJSData)((Microsoft.JScript.StackFrame)outerAfter).localVars[2];
					outerAfter.GetParent();
					Object[] localsAfter = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(localsAfter[0], TypeCode.Int32, false);
					localValues = localsAfter[1];
					thisObject = localsAfter[2];
					toEval = Microsoft.JScript.Convert.ToString(localsAfter[3], true);
					msg = localsAfter[4];
					returnValue = localsAfter[5];
					edvJSData = (EDVJSData)localsAfter[6];
					// The evaluation result overrides whatever was in slot 1, so the next Pause
					// call receives it.
					localValues = evaluated;
				} catch (Exception exception) {
					msg = Microsoft.JScript.Try.JScriptExceptionValue((object)exception, engine);
					localValues = String.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			// On exit, edvJSData goes back to the caller's frame and the final locals to this
			// method's frame, matching the state after the last evaluation.
			ScriptObject last = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)last).localVars[2] = edvJSData;
			last.GetParent();
			Object[] frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
			frameLocals[0] = line;
			frameLocals[1] = localValues;
			frameLocals[2] = thisObject;
			frameLocals[3] = toEval;
			frameLocals[4] = msg;
			frameLocals[5] = returnValue;
			frameLocals[6] = edvJSData;
		}
	}
}
