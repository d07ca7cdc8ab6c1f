/*
 * Builds the text of a SQL SELECT over Chargement joined to Métayage, keeping rows whose DateCh
 * lies between a start and an end read from four server variables and dropping rows whose CodeSite
 * starts with P. Where pushes a JScript stack frame of 19 slots, binds nested script functions to
 * the static methods below, then calls echo piece by piece. Each echo appends to a StringBuilder
 * kept in slot 3 of that frame, and Where reads slot 3 back to return the whole text. The helpers
 * reach the client and script data through slots 0 and 2 of the enclosing frame, so the slot order
 * declared in Where must match their reads.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{

	using EDV.EDVServer;
	using EDV.EDVInterfaces;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	using System;

	/// <summary>
	/// Script object for one server variable: the constructor hooks it onto the parent of the
	/// variable it is given, and Where produces the query text on demand.
	/// </summary>
	[Serializable]
	public class __VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT__WHERE : JSCVariable
	{
		/// <summary>
		/// Script text made of echo calls; Where emits the same literal pieces and reads the same
		/// four variables in the same order, so a change to the query has to be kept in step in
		/// both places.
		/// </summary>
		public static object _edvjsc_source ="echo(\"SELECT DATE_FORMAT(DateCh,\'%d%m%y\') AS DateChgnt,\\r\\nCodeSite AS CodeSite0,\\r\\nLPAD(NoChargement,4, \'0\') AS NumChgnt,\\r\\nLPAD(CodeBadge, 12, \' \') AS Exploitation,\\r\\nLPAD(Cépage, 2, \' \') AS Cépage,\\r\\nLPAD(Sélection, 2, \' \') AS Sélection,\\r\\nRamassage,\\r\\nLPAD(Masse, 4, \'0\') AS Pesée,\\r\\nLPAD(FORMAT(Degré, 2), 5, \'0\') AS Degrés,\\r\\nCodeSite AS CodeSite1,\\r\\nNoQuai, \\r\\nInfoChargnt1,\\r\\nQualité,\\r\\nInfoChargnt2,\\r\\nCodeSite AS CodeSite2, \\r\\nDate_Format(DateCh,\'%H%i\') AS HE,\\r\\nDate_Format(DateSortie,\'%H%i\') AS HS\\r\\nFROM Chargement\\r\\nINNER JOIN Métayage ON Métayage.IdMétayage = Chargement.Métayage\\r\\nWHERE DateCh BETWEEN \'\");\r\necho((edvar(\".{VELDETEC}.EDVSTATS.CAVES.DEMO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT\").Value).ToString(\"yyyy-MM-dd\"));\r\necho(\" \");\r\necho(String(edvar(\".{VELDETEC}.EDVSTATS.CAVES.DEMO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT_HEURE\").Value).Replace(\"\\\\\", \"\\\\\\\\\").Replace(\"\'\", \"\'\'\"));\r\necho(\"\' AND \'\");\r\necho((edvar(\".{VELDETEC}.EDVSTATS.CAVES.DEMO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN\").Value).ToString(\"yyyy-MM-dd\"));\r\necho(\" \");\r\necho(String(edvar(\".{VELDETEC}.EDVSTATS.CAVES.DEMO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN_HEURE\").Value).Replace(\"\\\\\", \"\\\\\\\\\").Replace(\"\'\", \"\'\'\"));\r\necho(\"\'\\r\\nAND NOT CodeSite LIKE \'P%\'\");";
		public static object _edvjsc_object;
		public const double _edvjsc_time = 1833186701667722300000.0;
		public static int _edvjsc_line = 40793;


		private void Initialize()
		{
		}
		/// <summary>
		/// Turns a value into text for use inside a single-quoted SQL literal: null and DBNull
		/// become an empty string, every backslash is doubled and every single quote is doubled.
		/// </summary>
		private static string EscapeLiteral(object value)
		{
			// Both null and DBNull.Value count as missing, so a time variable with no value adds
			// nothing between the space and the closing quote.
			if (value == null || value is System.DBNull)
				return "";
			// Backslashes are doubled before quotes; reversing the order would not change the
			// quote doubling, but doubling backslashes first keeps the count per original
			// character at two. Example: O'x\y becomes O''x\\y.
			return value.ToString().Replace("\\", "\\\\").Replace("'", "''");
		}
		/// <summary>
		/// Receives a variable and the requesting client; the client is not used here, and the
		/// object is attached to the variable's parent rather than to the variable itself.
		/// </summary>
		public  __VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			this.Initialize();
			{
				EDV.EDVInterfaces.IVariable IVariableTemp;
				// The parent is read once into a temporary so the same reference is both tested
				// and stored in base.me.
				base.me = (EDV.EDVServer.Variable) (object) (IVariableTemp = v.Parent);
				// JScript equality counts null and DBNull.Value as equal, so a variable with no
				// parent leaves base.me set to that null and skips the registration below.
				if (Microsoft.JScript.Equality.JScriptEquals(IVariableTemp, System.DBNull.Value))
					return;
				// Registers this instance on the parent so the server can reach Where through the
				// parent's jscObject.
				base.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable) this;
			}
		}
		/// <summary>
		/// HasStackFrame tells the JScript runtime that this method pushes its own frame, which the
		/// nested functions then find as the parent of the current stack top.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Declared outside the try so the value set inside it survives the finally block and
			// is returned.
			object __returnVal = null;
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine) (this)).GetEngine();
			// The names and indices here define the frame slots every nested method reads: 0
			// client, 1 sender, 2 script data, 3 output builder, 4 echo, 5 to 15 the other
			// helpers, 16 session, 17 arguments, 18 return value. Reordering them breaks the fixed
			// indices used below and in the static methods.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{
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
			// The try is paired with the finally that pops the frame, so the engine's scope stack
			// stays balanced even when a variable lookup or a call throws.
			try
			{
				// Binds the script name echo to the static Echo method; the declared locals show
				// that echo also reaches _echocode, which it finds in slot 3 of the enclosing
				// frame.
				Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction) (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "echo", "Echo", new string[]{"expr", "newLine"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine())));
				// edvechocode runs server code for a variable and echoes its result; when no args
				// are given it reuses the current script data, otherwise it wraps args in new
				// script data.
				Microsoft.JScript.ScriptFunction edvechocode = ((Microsoft.JScript.ScriptFunction) (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine())));
				// edvechocodelinked reads a variable whose value names another variable,
				// optionally adds a suffix, and echoes the code result for that name.
				Microsoft.JScript.ScriptFunction edvechocodelinked = ((Microsoft.JScript.ScriptFunction) (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine())));
				Microsoft.JScript.ScriptFunction edvcodelinked = ((Microsoft.JScript.ScriptFunction) (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine())));
				// edvar returns a variable either as a child of the given sender or, with no
				// sender, through the server lookup using the current client and script data.
				Microsoft.JScript.ScriptFunction edvar = ((Microsoft.JScript.ScriptFunction) (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvar", "EdvVar", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine())));
				Microsoft.JScript.ScriptFunction edvarlinked = ((Microsoft.JScript.ScriptFunction) (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine())));
				Microsoft.JScript.ScriptFunction edvarvalue = ((Microsoft.JScript.ScriptFunction) (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine())));
				// edvarvalueserialized gives the serialized value, or JScript null when that value
				// is an array.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = ((Microsoft.JScript.ScriptFunction) (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine())));
				Microsoft.JScript.ScriptFunction edvarname = ((Microsoft.JScript.ScriptFunction) (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine())));
				// edvnew builds a variable from a model, cloning it under a new name through the
				// client when a name is supplied.
				Microsoft.JScript.ScriptFunction edvnew = ((Microsoft.JScript.ScriptFunction) (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvnew", "EdvNew", new string[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine())));
				Microsoft.JScript.ScriptFunction edvcode = ((Microsoft.JScript.ScriptFunction) (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvcode", "EdvCode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine())));
				// edvDebugPause hands control to the debugger and evaluates each expression it
				// sends back until it returns null; it is bound here but not called by Where.
				Microsoft.JScript.ScriptFunction edvDebugPause = ((Microsoft.JScript.ScriptFunction) (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_DEMO_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:540", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine())));
				// Starts empty; echo creates the builder on first use and stores it in frame slot
				// 3, not in this local.
				System.Text.StringBuilder _echocode = null;
				// Each LateBinding resolves a member by name at run time: Value reads a variable's
				// content and ToString formats it, one binder per use so no target object is
				// shared between the steps.
				Microsoft.JScript.LateBinding dateDebutValue = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding dateDebutToString = new Microsoft.JScript.LateBinding("ToString");
				Microsoft.JScript.LateBinding dateDebutHeureValue = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding dateFinValue = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding dateFinToString = new Microsoft.JScript.LateBinding("ToString");
				Microsoft.JScript.LateBinding dateFinHeureValue = new Microsoft.JScript.LateBinding("Value");
				// The session slot exposes the client's script object, or null when no client was
				// passed.
				object session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? (object) edvClient.jsObject : null;
				// The arguments slot exposes the script data's arguments, or null when no script
				// data was passed.
				object arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? (object) edvJSData.Arguments : null;

				// Locals are copied into the frame because the nested functions read the frame,
				// not these C# variables.
				object[] __localValues = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				__localValues[0] = edvClient;
				__localValues[1] = edvSender;
				__localValues[2] = edvJSData;
				__localValues[3] = _echocode;
				__localValues[4] = echo;
				__localValues[5] = edvechocode;
				__localValues[6] = edvechocodelinked;
				__localValues[7] = edvcodelinked;
				__localValues[8] = edvar;
				__localValues[9] = edvarlinked;
				__localValues[10] = edvarvalue;
				__localValues[11] = edvarvalueserialized;
				__localValues[12] = edvarname;
				__localValues[13] = edvnew;
				__localValues[14] = edvcode;
				__localValues[15] = edvDebugPause;
				__localValues[16] = session;
				__localValues[17] = arguments;
				__localValues[18] = __returnVal;

				// The default this object of the current scope is passed as the receiver of every
				// nested call below.
				object thisObject = ((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject();

				// Emits the fixed head of the query: the selected columns, padded with LPAD to
				// fixed widths, the join, and the opening quote of the BETWEEN lower bound.
				Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[]{"SELECT DATE_FORMAT(DateCh,'%d%m%y') AS DateChgnt,\r\nCodeSite AS CodeSite0,\r\nLPAD(NoChargement,4, '0') AS NumChgnt,\r\nLPAD(CodeBadge, 12, ' ') AS Exploitation,\r\nLPAD(Cépage, 2, ' ') AS Cépage,\r\nLPAD(Sélection, 2, ' ') AS Sélection,\r\nRamassage,\r\nLPAD(Masse, 4, '0') AS Pesée,\r\nLPAD(FORMAT(Degré, 2), 5, '0') AS Degrés,\r\nCodeSite AS CodeSite1,\r\nNoQuai, \r\nInfoChargnt1,\r\nQualité,\r\nInfoChargnt2,\r\nCodeSite AS CodeSite2, \r\nDate_Format(DateCh,'%H%i') AS HE,\r\nDate_Format(DateSortie,'%H%i') AS HS\r\nFROM Chargement\r\nINNER JOIN Métayage ON Métayage.IdMétayage = Chargement.Métayage\r\nWHERE DateCh BETWEEN '"}, false, false, engine);

				// Looks up the start-date variable by its full name; Where supplies only the name,
				// so the lookup goes through the server with the current client and script data.
				dateDebutValue.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(thisObject, edvar, new object[]{".{VELDETEC}.EDVSTATS.CAVES.DEMO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT"}, false, false, engine), engine);
				// GetNonMissingValue reads the Value property of the variable found above and
				// makes it the target of the ToString binder.
				dateDebutToString.obj = Microsoft.JScript.Convert.ToObject(dateDebutValue.GetNonMissingValue(), engine);
				// Formats the start date as four-digit year, two-digit month and two-digit day
				// joined by hyphens, the date part of the SQL literal.
				object dateDebut = dateDebutToString.Call(new object[]{"yyyy-MM-dd"}, false, false, engine);
				Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[]{dateDebut}, false, false, engine);

				// A space separates the date part from the time part inside the same quoted
				// literal.
				Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[]{" "}, false, false, engine);

				// Reads the start-time variable; its value is written as is after escaping, with
				// no formatting of its own.
				dateDebutHeureValue.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(thisObject, edvar, new object[]{".{VELDETEC}.EDVSTATS.CAVES.DEMO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT_HEURE"}, false, false, engine), engine);
				// The time text goes through EscapeLiteral so quotes and backslashes inside it are
				// doubled and a missing value adds nothing.
				Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[]{EscapeLiteral(dateDebutHeureValue.GetNonMissingValue())}, false, false, engine);

				// Closes the lower bound literal and opens the upper bound one.
				Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[]{"' AND '"}, false, false, engine);

				// Same steps for the end date: look up the variable, read Value, format it in the
				// same year-month-day pattern.
				dateFinValue.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(thisObject, edvar, new object[]{".{VELDETEC}.EDVSTATS.CAVES.DEMO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN"}, false, false, engine), engine);
				dateFinToString.obj = Microsoft.JScript.Convert.ToObject(dateFinValue.GetNonMissingValue(), engine);
				object dateFin = dateFinToString.Call(new object[]{"yyyy-MM-dd"}, false, false, engine);
				Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[]{dateFin}, false, false, engine);

				Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[]{" "}, false, false, engine);

				// The end-time value is escaped the same way as the start time.
				dateFinHeureValue.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(thisObject, edvar, new object[]{".{VELDETEC}.EDVSTATS.CAVES.DEMO.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN_HEURE"}, false, false, engine), engine);
				Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[]{EscapeLiteral(dateFinHeureValue.GetNonMissingValue())}, false, false, engine);

				// Closes the upper bound and adds the filter that leaves out every CodeSite
				// starting with the letter P.
				Microsoft.JScript.LateBinding.CallValue(thisObject, echo, new object[]{"'\r\nAND NOT CodeSite LIKE 'P%'"}, false, false, engine);

				// Echo keeps the builder in frame slot 3, so the result is read from there; the
				// local set to null above was never updated by the echo calls.
				_echocode = (System.Text.StringBuilder) __localValues[3];
				// A null slot (equal to DBNull.Value under JScript equality) means no echo ran.
				if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
				{
					__returnVal = _echocode.ToString();
				}
				else
				{
					// With no output the method returns DBNull.Value, the JScript null, instead of
					// an empty string.
					__returnVal = System.DBNull.Value;
				}
				// Keeps the frame's return-value slot in step with the value returned.
				__localValues[18] = __returnVal;
			}
			finally
			{
				((Microsoft.JScript.INeedEngine) (this)).GetEngine().PopScriptObject();
			}
			return __returnVal;
		}
		/// <summary>
		/// Appends one value as text to the output builder shared through the enclosing frame;
		/// newLine adds a line break after it.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine)
		{
			// The enclosing frame is the one Where pushed; slot 3 there holds the builder across
			// all echo calls of one Where run.
			Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			System.Text.StringBuilder _echocode = ((System.Text.StringBuilder) (((Microsoft.JScript.StackFrame) (parent)).localVars[3]));
			parent.GetParent();
			Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
			// The JScript typeof name picks the conversion: strings pass unchanged, booleans
			// become true or false, dates and other objects use their own ToString, and undefined
			// becomes empty.
			string typeofTemp = Microsoft.JScript.Typeof.JScriptTypeof(expr);
			switch (typeofTemp)
			{
				case "string":
					break;
				case "boolean":
					// Example: a boolean true is appended as the four letters true.
					expr = (Microsoft.JScript.Convert.ToBoolean(expr, true)) ? "true" : "false";
					break;
				// Dates are turned into text with ToString and no arguments, so their default
				// format applies, unlike the explicit pattern Where uses for the query dates.
				case "datetime":
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
					expr = dateToString.Call(new object[0], false, false, engine);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					// null and DBNull both become an empty string, so a missing value adds nothing
					// instead of the word null.
					if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
					{
						expr = "";
					}
					else
					{
						valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
						expr = valueToString.Call(new object[0], false, false, engine);
					}
					break;
			}
			// The first call finds no builder and creates one; later calls reuse the one stored
			// back in the frame.
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
			{
				_echocode = new System.Text.StringBuilder();
			}
			// AppendLine needs a string, so expr is converted; Append takes the object directly.
			if (newLine)
			{
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else
			{
				_echocode.Append(expr);
			}
			// The builder is written back to slot 3 so the next echo call and Where's final read
			// see the same instance.
			Microsoft.JScript.ScriptObject parent1 = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) (parent1)).localVars[3] = _echocode;
			parent1.GetParent();
		}
		/// <summary>
		/// Runs server code for pvar and passes the result to echo, so the code's output lands in
		/// the same builder; the declared return value stays null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
		{
			// Reads client, script data and echo from slots 0, 2 and 4 of the enclosing frame.
			Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			object[] __localValues = ((Microsoft.JScript.StackFrame) (parent)).localVars;
			string __result = null;
			Microsoft.JScript.ScriptFunction echo;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (__localValues[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (__localValues[2]));
			echo = ((Microsoft.JScript.ScriptFunction) (Microsoft.JScript.Convert.ToObject2(__localValues[4], engine)));
			parent.GetParent();
			// Writes the three values back before the nested echo call, which reads the frame
			// itself.
			Microsoft.JScript.ScriptObject parent1 = engine.ScriptObjectStackTop().GetParent();
			__localValues = ((Microsoft.JScript.StackFrame) (parent1)).localVars;
			__localValues[0] = edvClient;
			__localValues[2] = edvJSData;
			__localValues[4] = echo;
			parent1.GetParent();
			// With null args the current script data is reused; otherwise args are wrapped in new
			// script data for this call only.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, engine);
			// Reloads the three values after echo and stores them back once more, keeping the
			// frame and these locals in step.
			Microsoft.JScript.ScriptObject parent2 = engine.ScriptObjectStackTop().GetParent();
			__localValues = ((Microsoft.JScript.StackFrame) (parent2)).localVars;
			edvClient = ((EDV.EDVServer.Client) (__localValues[0]));
			edvJSData = ((EDV.EDVServer.EDVJSData) (__localValues[2]));
			echo = ((Microsoft.JScript.ScriptFunction) (Microsoft.JScript.Convert.ToObject2(__localValues[4], engine)));
			parent2.GetParent();
			Microsoft.JScript.ScriptObject parent3 = engine.ScriptObjectStackTop().GetParent();
			__localValues = ((Microsoft.JScript.StackFrame) (parent3)).localVars;
			__localValues[0] = edvClient;
			__localValues[2] = edvJSData;
			__localValues[4] = echo;
			parent3.GetParent();
			return __result;
		}
		/// <summary>
		/// Echoes the code result for a variable named by another variable, with an optional suffix
		/// added to that name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
		{
			Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			object[] __localValues = ((Microsoft.JScript.StackFrame) (parent)).localVars;
			object varName;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (__localValues[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (__localValues[2]));
			Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction) (Microsoft.JScript.Convert.ToObject2(__localValues[4], engine)));
			parent.GetParent();
			Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
			// The value of the link variable, as text, is the name of the variable whose code will
			// run.
			linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			varName = linkToString.Call(new object[0], false, false, engine);
			// JScript truth decides the suffix: null or an empty psubvar adds nothing.
			if (((bool) (Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))))
			{
				endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
				// The suffix is added only when the name does not already end with it. Example:
				// link value A.B with suffix .C gives A.B.C, and link value A.B.C stays A.B.C.
				if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[]{psubvar}, false, false, engine), true))
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			// Client, script data and echo go back to the frame before echo is called, since echo
			// reads that frame.
			Microsoft.JScript.ScriptObject parent1 = engine.ScriptObjectStackTop().GetParent();
			__localValues = ((Microsoft.JScript.StackFrame) (parent1)).localVars;
			__localValues[0] = edvClient;
			__localValues[2] = edvJSData;
			__localValues[4] = echo;
			parent1.GetParent();
			// The code for the resolved name runs with the current client and script data, and its
			// result is echoed.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, engine);
			Microsoft.JScript.ScriptObject parent2 = engine.ScriptObjectStackTop().GetParent();
			__localValues = ((Microsoft.JScript.StackFrame) (parent2)).localVars;
			edvClient = ((EDV.EDVServer.Client) (__localValues[0]));
			edvJSData = ((EDV.EDVServer.EDVJSData) (__localValues[2]));
			echo = ((Microsoft.JScript.ScriptFunction) (Microsoft.JScript.Convert.ToObject2(__localValues[4], engine)));
			parent2.GetParent();
			Microsoft.JScript.ScriptObject parent3 = engine.ScriptObjectStackTop().GetParent();
			__localValues = ((Microsoft.JScript.StackFrame) (parent3)).localVars;
			__localValues[0] = edvClient;
			__localValues[2] = edvJSData;
			__localValues[4] = echo;
			parent3.GetParent();
		}
		/// <summary>
		/// Returns the code result for the name held in a linked variable plus a suffix, without
		/// echoing it.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
		{
			Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			object[] __localValues = ((Microsoft.JScript.StackFrame) (parent)).localVars;
			object __result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (__localValues[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (__localValues[2]));
			parent.GetParent();
			Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
			linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			// The suffix is always appended, with no check of the name's ending; string.Concat
			// turns a null suffix into nothing, so link value A.B with no suffix gives A.B.
			__result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject parent1 = engine.ScriptObjectStackTop().GetParent();
			__localValues = ((Microsoft.JScript.StackFrame) (parent1)).localVars;
			__localValues[0] = edvClient;
			__localValues[2] = edvJSData;
			parent1.GetParent();
			return __result;
		}
		/// <summary>
		/// Looks up a variable by name, relative to a sender when one is given.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			object[] __localValues = ((Microsoft.JScript.StackFrame) (parent)).localVars;
			EDV.EDVInterfaces.IVariable __result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (__localValues[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (__localValues[2]));
			parent.GetParent();
			// JScript equality makes a missing or DBNull sender fall through to the server-wide
			// lookup.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				__result = edvSender[varName];
			}
			else
			{
				__result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			Microsoft.JScript.ScriptObject parent1 = engine.ScriptObjectStackTop().GetParent();
			__localValues = ((Microsoft.JScript.StackFrame) (parent1)).localVars;
			__localValues[0] = edvClient;
			__localValues[2] = edvJSData;
			parent1.GetParent();
			return __result;
		}
		/// <summary>
		/// Follows a link: the first lookup's value, as text, is used as the name for a second
		/// lookup, and the second variable is returned.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
		{
			Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			object[] __localValues = ((Microsoft.JScript.StackFrame) (parent)).localVars;
			EDV.EDVInterfaces.IVariable __result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (__localValues[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (__localValues[2]));
			parent.GetParent();
			Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
			linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			// Both lookups use the same client and script data taken from the enclosing frame.
			__result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject parent1 = engine.ScriptObjectStackTop().GetParent();
			__localValues = ((Microsoft.JScript.StackFrame) (parent1)).localVars;
			__localValues[0] = edvClient;
			__localValues[2] = edvJSData;
			parent1.GetParent();
			return __result;
		}
		/// <summary>
		/// Returns the Value of a variable found through the server lookup.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			object[] __localValues = ((Microsoft.JScript.StackFrame) (parent)).localVars;
			object __result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (__localValues[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (__localValues[2]));
			parent.GetParent();
			__result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject parent1 = engine.ScriptObjectStackTop().GetParent();
			__localValues = ((Microsoft.JScript.StackFrame) (parent1)).localVars;
			__localValues[0] = edvClient;
			__localValues[2] = edvJSData;
			parent1.GetParent();
			return __result;
		}
		/// <summary>
		/// Returns a variable's serialized value unless that value is an array.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			object[] __localValues = ((Microsoft.JScript.StackFrame) (parent)).localVars;
			object value, __result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (__localValues[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (__localValues[2]));
			parent.GetParent();
			Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
			// The value's run-time type decides the result, read through late-bound GetType and
			// IsArray.
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getType.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, engine), engine);
			// Array values give DBNull.Value, the JScript null; any other serialized value is
			// returned unchanged.
			__result = ((Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) ? System.DBNull.Value : value);
			Microsoft.JScript.ScriptObject parent1 = engine.ScriptObjectStackTop().GetParent();
			__localValues = ((Microsoft.JScript.StackFrame) (parent1)).localVars;
			__localValues[0] = edvClient;
			__localValues[2] = edvJSData;
			parent1.GetParent();
			return __result;
		}
		/// <summary>
		/// Returns the Name of a variable, found relative to the sender when one is given, else
		/// through the server lookup.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			object[] __localValues = ((Microsoft.JScript.StackFrame) (parent)).localVars;
			string __result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (__localValues[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (__localValues[2]));
			parent.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				__result = edvSender[varName].Name;
			}
			else
			{
				__result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject parent1 = engine.ScriptObjectStackTop().GetParent();
			__localValues = ((Microsoft.JScript.StackFrame) (parent1)).localVars;
			__localValues[0] = edvClient;
			__localValues[2] = edvJSData;
			parent1.GetParent();
			return __result;
		}
		/// <summary>
		/// Makes a variable from a model; with a new name, the client clones it under that name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
		{
			Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable __result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (((Microsoft.JScript.StackFrame) (parent)).localVars[0]));
			parent.GetParent();
			// A missing name returns the model-built variable itself, without going through the
			// client.
			if ((object) newName == null)
			{
				__result = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				// Only the client is needed from the frame, so this method reads and restores slot
				// 0 alone.
				__result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject parent1 = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) (parent1)).localVars[0] = edvClient;
			parent1.GetParent();
			return __result;
		}
		/// <summary>
		/// Runs server code for pvar and returns its result without echoing it.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
		{
			Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			object[] __localValues = ((Microsoft.JScript.StackFrame) (parent)).localVars;
			object __result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (__localValues[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (__localValues[2]));
			parent.GetParent();
			// Null args reuse the current script data; any other args are wrapped in new script
			// data for this call.
			__result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			Microsoft.JScript.ScriptObject parent1 = engine.ScriptObjectStackTop().GetParent();
			__localValues = ((Microsoft.JScript.StackFrame) (parent1)).localVars;
			__localValues[0] = edvClient;
			__localValues[2] = edvJSData;
			parent1.GetParent();
			return __result;
		}
		/// <summary>
		/// Debugger hook: it pauses, evaluates each expression the debugger sends back and reports
		/// the result, looping until the debugger sends null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
		{
			string toEval;
			Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			object msg = null, returnValue = null;
			// Only the script data is taken from the enclosing frame; its debug id tells the
			// debugger which run is paused.
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (((Microsoft.JScript.StackFrame) (parent)).localVars[2]));
			parent.GetParent();
			// Missing script data sends debug id 0; a null or DBNull thisObject is replaced by
			// this call's own receiver. A non-null return is the next expression to evaluate.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? edvJSData.edvDebugId : 0L, line, localValues, (Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject)) != null)
			{
				try
				{
					// Script data goes back to the enclosing frame before evaluation, so the
					// evaluated text sees current values.
					Microsoft.JScript.ScriptObject parent1 = engine.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame) (parent1)).localVars[2] = edvJSData;
					parent1.GetParent();
					// This method's own frame gets every local so the evaluated expression can
					// read and assign them by name.
					object[] __localValues = ((Microsoft.JScript.StackFrame) (engine.ScriptObjectStackTop())).localVars;
					__localValues[0] = line;
					__localValues[1] = localValues;
					__localValues[2] = thisObject;
					__localValues[3] = toEval;
					__localValues[4] = msg;
					__localValues[5] = returnValue;
					__localValues[6] = edvJSData;
					// The debugger's text is evaluated as JScript in the current engine scope; its
					// result becomes the value shown at the next pause.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					// Locals are reloaded after evaluation because the expression may have
					// assigned any of them.
					Microsoft.JScript.ScriptObject parent2 = engine.ScriptObjectStackTop().GetParent();
					edvJSData = ((EDV.EDVServer.EDVJSData) (((Microsoft.JScript.StackFrame) (parent2)).localVars[2]));
					parent2.GetParent();
					__localValues = ((Microsoft.JScript.StackFrame) (engine.ScriptObjectStackTop())).localVars;
					line = ((int) (Microsoft.JScript.Convert.Coerce2(__localValues[0], System.TypeCode.Int32, false)));
					localValues = __localValues[1];
					thisObject = __localValues[2];
					toEval = Microsoft.JScript.Convert.ToString(__localValues[3], true);
					msg = __localValues[4];
					returnValue = __localValues[5];
					edvJSData = ((EDV.EDVServer.EDVJSData) (__localValues[6]));
					// The evaluation result replaces localValues, overriding whatever the
					// expression assigned to that name.
					localValues = evaluated;
				}
				catch (System.Exception exception)
				{
					// A failure does not end the loop: the error text is sent to the debugger at
					// the next pause in place of a result.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// On exit the script data and all locals are written back to the frames so the caller
			// sees any changes made during the pause.
			Microsoft.JScript.ScriptObject parent3 = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) (parent3)).localVars[2] = edvJSData;
			parent3.GetParent();
			object[] __localValues1 = ((Microsoft.JScript.StackFrame) (engine.ScriptObjectStackTop())).localVars;
			__localValues1[0] = line;
			__localValues1[1] = localValues;
			__localValues1[2] = thisObject;
			__localValues1[3] = toEval;
			__localValues1[4] = msg;
			__localValues1[5] = returnValue;
			__localValues1[6] = edvJSData;
		}
	}
}
