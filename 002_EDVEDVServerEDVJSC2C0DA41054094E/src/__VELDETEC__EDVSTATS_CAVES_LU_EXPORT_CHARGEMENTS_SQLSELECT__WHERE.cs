/*
 * Produces the text of a SELECT statement that uses MySQL-style functions over the Chargement
 * table joined to Métayage. The statement is bounded by a start and an end timestamp read from
 * four server variables, and it runs the steps of a small JScript script through the
 * Microsoft.JScript runtime. Where pushes a stack frame whose numbered local slots hold the
 * client, sender, data, the shared StringBuilder in slot 3 and the script functions. It then calls
 * echo once per text piece, and echo appends each piece to the builder in slot 3. The static
 * helpers read the client and data from slots 0 and 2 of the enclosing frame and write them back
 * afterwards, so the slot layout built in Where must keep the indices these helpers use. The
 * constructor attaches each instance to the parent of the variable it is given.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	using Microsoft.JScript;
	using System.Diagnostics;
	
	/// <summary>
	/// Supplies Where, the override that returns the generated WHERE-clause query text or DBNull.
	/// </summary>
	[Serializable]
	public class __VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT__WHERE : JSCVariable
	{
		/// <summary>
		/// Holds the script text as a set of echo calls. Where performs the same echo sequence, and
		/// it also passes the inserted variable values through EscapeSqlText.
		/// </summary>
		public static System.Object _edvjsc_source;
		
		public const System.Double _edvjsc_time = 1.8331867016677307E+21;	
		
		public static System.Int32 _edvjsc_line;
		
		static __VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT__WHERE()
		{
			// The script emits the fixed column list, then the start date as yyyy-MM-dd, a space,
			// and the start hour value inside quotes. It repeats this for the end values after "
			// AND ", then adds the CodeSite filter.
			_edvjsc_source = "echo(\"SELECT DATE_FORMAT(DateCh,'%d%m%y') AS DateChgnt,\\r\\nCodeSite AS CodeSite0,\\r\\nLPAD(NoChargement,4, '0') AS NumChgnt,"
					+ "\\r\\nLPAD(CodeBadge, 12, ' ') AS Exploitation,\\r\\nLPAD(Cépage, 2, ' ') AS Cépage,\\r\\nLPAD(Sélection, 2, ' ') AS Sélection,"
					+ "\\r\\nRamassage,\\r\\nLPAD(Masse, 4, '0') AS Pesée,\\r\\nLPAD(FORMAT(Degré, 2), 5, '0') AS Degrés,\\r\\nCodeSite AS CodeSite1,"
					+ "\\r\\nNoQuai, \\r\\nInfoChargnt1,\\r\\nQualité,\\r\\nInfoChargnt2,\\r\\nCodeSite AS CodeSite2, \\r\\nDate_Format(DateCh,'%H%i') AS HE,"
					+ "\\r\\nDate_Format(DateSortie,'%H%i') AS HS\\r\\nFROM Chargement\\r\\nINNER JOIN Métayage ON Métayage.IdMétayage = Chargement.Métayage"
					+ "\\r\\nWHERE DateCh BETWEEN '\");\r\n"
					+ "echo((edvar(\".{VELDETEC}.EDVSTATS.CAVES.LU.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT\").Value).ToString(\"yyyy-MM-dd\"));\r\n"
					+ "echo(\" \");\r\n"
					+ "echo(edvar(\".{VELDETEC}.EDVSTATS.CAVES.LU.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT_HEURE\").Value);\r\n"
					+ "echo(\"' AND '\");\r\n"
					+ "echo((edvar(\".{VELDETEC}.EDVSTATS.CAVES.LU.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN\").Value).ToString(\"yyyy-MM-dd\"));\r\n"
					+ "echo(\" \");\r\n"
					+ "echo(edvar(\".{VELDETEC}.EDVSTATS.CAVES.LU.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN_HEURE\").Value);\r\n"
					+ "echo(\"'\\r\\nAND NOT CodeSite LIKE 'P%'\");";
			_edvjsc_line = 57622;
		}
		
		private void Initialize() 
		{
		}
		
		/// <summary>
		/// Binds this object to the parent of v rather than to v itself, and only registers it on
		/// that parent when one exists.
		/// </summary>
		public __VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			Initialize();
			EDV.EDVInterfaces.IVariable parent;
			// Sets base.me and the local parent in one expression, so the check below tests the
			// same object that was stored.
			base.me = (EDV.EDVServer.Variable)(parent = v.Parent);
			// A parent equal to DBNull under JScript equality leaves me set but skips the
			// registration in jscObject.
			if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
				return;
			// Registers this instance on the parent variable so the parent can reach the script
			// object through jscObject.
			base.me.jscObject = this;
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Stays null if an exception escapes before the result is assigned. The finally block
			// still runs, and the exception propagates.
			System.Object return_value = default(System.Object);
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// Declares 19 local slots. Their indices (0 client, 2 data, 3 _echocode, 4 echo, 18
			// return value) are the fixed positions every nested helper reads and writes through
			// localVars. Reordering this list breaks all of them.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)}, engine);
			try
			{
				// Only a snapshot. The live builder is kept in frame slot 3, where echo stores it.
				System.Text.StringBuilder _echocode;
				
				// Each declaration wraps one static method of this class (named by the third
				// argument) as a ScriptFunction. The method receives the parameter names, its own
				// local-field table and the JScript source text shown. echo's table lists
				// _echocode at index 3, the same slot Where uses.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "echo", "Echo", new System.String [] {"expr", "newLine"}, new JSLocalField[]{new JSLocalField("expr", typeof(object).TypeHandle, 0), new JSLocalField("newLine", typeof(bool).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				// edvechocode echoes the result of edvServer.edvcode. It uses the current
				// edvJSData unless an args value is supplied, in which case a new EDVJSData is
				// built from it.
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new System.String [] {"pvar", "args"}, new JSLocalField[]{new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new System.String [] {"pvarlink", "psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("varName", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new System.String [] {"pvarlink", "psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvar resolves a name against the sender when one is passed, and otherwise
				// through edvServer with the current client and data.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvar", "EdvVar", new System.String [] {"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new System.String [] {"varLinkName"}, new JSLocalField[]{new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new System.String [] {"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new System.String [] {"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvarname", "EdvVarName", new System.String [] {"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvnew", "EdvNew", new System.String [] {"source", "newName"}, new JSLocalField[]{new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvcode", "EdvCode", new System.String [] {"pvar", "args"}, new JSLocalField[]{new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// The true flag marks this function as needing its own stack frame. EdvDebugPause
				// stores its seven locals in that frame so evaluated debugger text can read and
				// change them.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new System.String [] {"line", "localValues", "thisObject"}, new JSLocalField[]{new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:762", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				System.Object session;
				System.Object arguments;
				
				// Starts empty so the first echo creates the builder. Any text from an earlier
				// Where call is not carried over.
				_echocode = null;
				// session is the client's jsObject, or null when edvClient equals DBNull under
				// JScript equality.
				session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (System.Object)edvClient.jsObject : null;
				// arguments is edvJSData.Arguments, or null when no data object is present.
				arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (System.Object)edvJSData.Arguments : null;
				// Fetches the slot array of the frame pushed above. Writes here are what the
				// nested helpers see through GetParent.
				System.Object [] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				// Slots 0 to 18 are filled in the same order as the JSLocalField indices declared
				// above. Slot 3 is written as null, and slot 18 as the still-null return value.
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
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
				locals[18] = return_value;
				
				// Emits the fixed column list and the opening quote of the range start. The LPAD
				// calls pad to fixed widths, and MySQL LPAD also truncates longer values to that
				// width. For example, NoChargement 7 becomes '0007', 12345 becomes '1234', and
				// Degré 9.5 becomes '9.50' after FORMAT(…, 2) and then '09.50'.
				CallScriptFunction(engine, echo, "SELECT DATE_FORMAT(DateCh,\'%d%m%y\') AS DateChgnt,\r\nCodeSite AS CodeSite0,\r\nLPAD(NoChargement,4, \'0\') AS NumChgnt,\r\nLPAD(CodeBadge, 12, \' \') AS Exploitation,\r\nLPAD(Cépage, 2, \' \') AS Cépage,\r\nLPAD(Sélection, 2, \' \') AS Sélection,\r\nRamassage,\r\nLPAD(Masse, 4, \'0\') AS Pesée,\r\nLPAD(FORMAT(Degré, 2), 5, \'0\') AS Degrés,\r\nCodeSite AS CodeSite1,\r\nNoQuai, \r\nInfoChargnt1,\r\nQualité,\r\nInfoChargnt2,\r\nCodeSite AS CodeSite2, \r\nDate_Format(DateCh,\'%H%i\') AS HE,\r\nDate_Format(DateSortie,\'%H%i\') AS HS\r\nFROM Chargement\r\nINNER JOIN Métayage ON Métayage.IdMétayage = Chargement.Métayage\r\nWHERE DateCh BETWEEN \'");
				// The start date is formatted as yyyy-MM-dd before escaping. Escaping only changes
				// strings, so the result is the formatted text with any quote doubled.
				CallScriptFunction(engine, echo, EscapeSqlText(FormatDate(engine, VariableValue(engine, edvar, ".{VELDETEC}.EDVSTATS.CAVES.LU.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT"))));
				// The space separates the date from the time part, giving a literal such as
				// '<date> <hour>'.
				CallScriptFunction(engine, echo, " ");
				// The hour value is inserted as it stands, without date formatting. If it is a
				// string, it is escaped. Any other type reaches echo unchanged and is converted
				// there.
				CallScriptFunction(engine, echo, EscapeSqlText(VariableValue(engine, edvar, ".{VELDETEC}.EDVSTATS.CAVES.LU.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT_HEURE")));
				// Closes the start literal and opens the end literal, so BETWEEN receives two
				// quoted values.
				CallScriptFunction(engine, echo, "' AND '");
				// The end bound is built the same way as the start bound, from DATE_FIN and
				// DATE_FIN_HEURE.
				CallScriptFunction(engine, echo, EscapeSqlText(FormatDate(engine, VariableValue(engine, edvar, ".{VELDETEC}.EDVSTATS.CAVES.LU.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN"))));
				CallScriptFunction(engine, echo, " ");
				CallScriptFunction(engine, echo, EscapeSqlText(VariableValue(engine, edvar, ".{VELDETEC}.EDVSTATS.CAVES.LU.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN_HEURE")));
				// Closes the end literal and excludes rows whose CodeSite begins with P. BETWEEN
				// includes both ends of the range.
				CallScriptFunction(engine, echo, "'\r\nAND NOT CodeSite LIKE 'P%'");
				
				// Reads the builder back from the frame, because echo creates it and stores it
				// there. The local _echocode declared above is never updated by echo.
				_echocode = (System.Text.StringBuilder)locals[3];
				// If no echo ever ran, the slot keeps the value Where stored, and the method
				// returns DBNull instead of text.
				if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
					return_value = _echocode.ToString();
				else
					return_value = System.DBNull.Value;
				// Mirrors the result into the frame's return slot before the frame is popped.
				locals[18] = return_value;
			}
			finally
			{
				// Pops the frame pushed by PushStackFrameForMethod. Without this, later script
				// calls on the same engine would find a stale frame on top.
				engine.PopScriptObject();
			}
			return return_value;
		}
		
		/// <summary>
		/// Calls a script function late-bound with exactly one argument. The this object is the
		/// default this of whatever activation object is currently on top of the engine stack.
		/// </summary>
		private static System.Object CallScriptFunction(Microsoft.JScript.Vsa.VsaEngine engine, ScriptFunction function, System.Object argument)
		{
			System.Object thisObject = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			return Microsoft.JScript.LateBinding.CallValue(thisObject, function, new System.Object [] {argument}, false, false, engine);
		}
		
		/// <summary>
		/// Looks up a variable through the edvar script function without a sender, so the lookup
		/// goes to edvServer. It then reads the Value member by late binding, so any object with a
		/// Value member works.
		/// </summary>
		private static System.Object VariableValue(Microsoft.JScript.Vsa.VsaEngine engine, ScriptFunction edvar, System.String name)
		{
			System.Object variable = CallScriptFunction(engine, edvar, name);
			// Late binding is used because edvar's result is handled as a plain Object here.
			Microsoft.JScript.LateBinding valueBinding = new LateBinding("Value");
			valueBinding.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
			// GetNonMissingValue returns the member's value. A missing Value member does not come
			// back as a Missing marker.
			return valueBinding.GetNonMissingValue();
		}
		
		/// <summary>
		/// Returns non-strings unchanged. For strings, it doubles backslashes and single quotes so
		/// the text stays inside a MySQL quoted literal.
		/// </summary>
		private static System.Object EscapeSqlText(System.Object value)
		{
			System.String text = value as System.String;
			if (text == null)
				return value;
			// Backslashes are doubled first, so the quotes added by the second Replace are not
			// doubled again. For example, O'Ha\re becomes O''Ha\\re.
			return text.Replace("\\", "\\\\").Replace("'", "''");
		}
		
		/// <summary>
		/// Calls ToString("yyyy-MM-dd") late-bound on the value, giving a four-digit year,
		/// two-digit month and two-digit day joined by hyphens for a DateTime. A value with no
		/// matching ToString overload makes the call fail.
		/// </summary>
		private static System.Object FormatDate(Microsoft.JScript.Vsa.VsaEngine engine, System.Object value)
		{
			Microsoft.JScript.LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			// The format string is passed as the only argument. The two false flags mark the call
			// as neither a constructor call nor a bracket access.
			return toStringBinding.Call(new System.Object [] {"yyyy-MM-dd"}, false, false, engine);
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object expr, System.Boolean newLine)
		{
			// The enclosing frame is the one whose slot 3 Where reserves for the builder.
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			System.Text.StringBuilder echoCode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)parentFrame).localVars[3];
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding dateToString = new LateBinding("ToString");
			Microsoft.JScript.LateBinding defaultToString = new LateBinding("ToString");
			// The branch is chosen by the JScript typeof of expr. Strings pass through unchanged,
			// and other types become text first.
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;
				case "boolean":
					// Booleans become the lowercase words "true" and "false", not the .NET True
					// and False.
					expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
					break;
				// Dates use their parameterless ToString. That gives culture-dependent text,
				// unlike the fixed yyyy-MM-dd that FormatDate produces.
				case "datetime":
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = dateToString.Call(new System.Object [] { }, false, false, v);
					break;
				// An undefined value prints nothing instead of the word undefined.
				case "undefined":
					expr = "";
					break;
				default:
					// A value equal to DBNull under JScript equality prints as empty text. Any
					// other value uses its own late-bound ToString.
					if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
						expr = "";
					else
					{
						defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						expr = defaultToString.Call(new System.Object [] { }, false, false, v);
					}
					break;
			}
			// The first echo of a Where call finds the slot still holding the value Where stored
			// and creates the builder here.
			if (Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
			{
				echoCode = new System.Text.StringBuilder();
			}
			// With newLine set, the text is followed by the platform line terminator. Otherwise it
			// is appended as it stands.
			if (newLine)
				echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			else
				echoCode.Append(expr);
			// Stores the possibly new builder back into slot 3. Without this, text appended by the
			// first call would be lost.
			Microsoft.JScript.ScriptObject frameAfter = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)frameAfter).localVars[3] = echoCode;
			frameAfter.GetParent();
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvEchoCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			System.Object[] locals = ((Microsoft.JScript.StackFrame)frame).localVars;
			System.String return_value = default(System.String);
			Microsoft.JScript.ScriptFunction echo;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			// Slot 4 holds the echo ScriptFunction that Where stored. It is read from the frame
			// rather than captured, so a replaced echo would be used.
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], v);
			frame.GetParent();
			// Writes the current values back before the nested echo call, so echo finds the same
			// client, data and builder context.
			Microsoft.JScript.ScriptObject frameBefore = v.ScriptObjectStackTop().GetParent();
			System.Object[] localsBefore = ((Microsoft.JScript.StackFrame)frameBefore).localVars;
			localsBefore[0] = edvClient;
			localsBefore[2] = edvJSData;
			localsBefore[4] = echo;
			frameBefore.GetParent();
			// A non-null args replaces the current data with new EDVJSData(args). Null args reuse
			// the edvJSData taken from slot 2.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object [] {EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null?new EDV.EDVServer.EDVJSData(args):edvJSData)}, false, false, v);
			// Reloads slots 0, 2 and 4 after the call, because echo or edvcode may have changed
			// the shared frame.
			Microsoft.JScript.ScriptObject frameAfter = v.ScriptObjectStackTop().GetParent();
			System.Object[] localsAfter = ((Microsoft.JScript.StackFrame)frameAfter).localVars;
			edvClient = (EDV.EDVServer.Client)localsAfter[0];
			edvJSData = (EDV.EDVServer.EDVJSData)localsAfter[2];
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localsAfter[4], v);
			frameAfter.GetParent();
			// Writes the reloaded values back, leaving the frame consistent when control returns
			// to the caller.
			Microsoft.JScript.ScriptObject frameEnd = v.ScriptObjectStackTop().GetParent();
			System.Object[] localsEnd = ((Microsoft.JScript.StackFrame)frameEnd).localVars;
			localsEnd[0] = edvClient;
			localsEnd[2] = edvJSData;
			localsEnd[4] = echo;
			frameEnd.GetParent();
			return return_value;
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			System.Object[] locals = ((Microsoft.JScript.StackFrame)frame).localVars;
			System.Object varName;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], v);
			frame.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new LateBinding("ToString");
			Microsoft.JScript.LateBinding endsWithBinding = new LateBinding("EndsWith");
			// The linked variable's Value is converted to a string with a late-bound ToString, so
			// a non-string value works as long as its text is a variable name.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			varName = toStringBinding.Call(new System.Object [] { }, false, false, v);
			// psubvar counts as true only when it is a non-empty string under JScript Boolean
			// conversion. Null or "" leaves the name unchanged.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
			{
				endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				// The suffix is appended only when the name does not already end with it, so
				// repeated calls never double it.
				if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new System.Object [] {psubvar}, false, false, v), true))
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			Microsoft.JScript.ScriptObject frameBefore = v.ScriptObjectStackTop().GetParent();
			System.Object[] localsBefore = ((Microsoft.JScript.StackFrame)frameBefore).localVars;
			localsBefore[0] = edvClient;
			localsBefore[2] = edvJSData;
			localsBefore[4] = echo;
			frameBefore.GetParent();
			// Echoes the edvcode result for the computed name with the current client and data. No
			// args override is possible here.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object [] {EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
			Microsoft.JScript.ScriptObject frameAfter = v.ScriptObjectStackTop().GetParent();
			System.Object[] localsAfter = ((Microsoft.JScript.StackFrame)frameAfter).localVars;
			edvClient = (EDV.EDVServer.Client)localsAfter[0];
			edvJSData = (EDV.EDVServer.EDVJSData)localsAfter[2];
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localsAfter[4], v);
			frameAfter.GetParent();
			Microsoft.JScript.ScriptObject frameEnd = v.ScriptObjectStackTop().GetParent();
			System.Object[] localsEnd = ((Microsoft.JScript.StackFrame)frameEnd).localVars;
			localsEnd[0] = edvClient;
			localsEnd[2] = edvJSData;
			localsEnd[4] = echo;
			frameEnd.GetParent();
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			System.Object[] locals = ((Microsoft.JScript.StackFrame)frame).localVars;
			System.Object return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			frame.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			// A null psubvar adds nothing here, because C# string concatenation treats null as
			// empty.
			return_value = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object [] { }, false, false, v), true) + psubvar, edvClient, edvJSData);
			Microsoft.JScript.ScriptObject frameEnd = v.ScriptObjectStackTop().GetParent();
			System.Object[] localsEnd = ((Microsoft.JScript.StackFrame)frameEnd).localVars;
			localsEnd[0] = edvClient;
			localsEnd[2] = edvJSData;
			frameEnd.GetParent();
			return return_value;
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			System.Object[] locals = ((Microsoft.JScript.StackFrame)frame).localVars;
			EDV.EDVInterfaces.IVariable return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			frame.GetParent();
			// JScript equality with null also treats an undefined or DBNull sender as absent.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				return_value = edvSender[varName];
			}
			else
			{
				return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			Microsoft.JScript.ScriptObject frameEnd = v.ScriptObjectStackTop().GetParent();
			System.Object[] localsEnd = ((Microsoft.JScript.StackFrame)frameEnd).localVars;
			localsEnd[0] = edvClient;
			localsEnd[2] = edvJSData;
			frameEnd.GetParent();
			return return_value;
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
		{
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			System.Object[] locals = ((Microsoft.JScript.StackFrame)frame).localVars;
			EDV.EDVInterfaces.IVariable return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			frame.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new LateBinding("ToString");
			// The first variable's value must convert to the full name of the target variable,
			// because no suffix is added here.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object [] { }, false, false, v), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject frameEnd = v.ScriptObjectStackTop().GetParent();
			System.Object[] localsEnd = ((Microsoft.JScript.StackFrame)frameEnd).localVars;
			localsEnd[0] = edvClient;
			localsEnd[2] = edvJSData;
			frameEnd.GetParent();
			return return_value;
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			System.Object[] locals = ((Microsoft.JScript.StackFrame)frame).localVars;
			System.Object return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			frame.GetParent();
			return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject frameEnd = v.ScriptObjectStackTop().GetParent();
			System.Object[] localsEnd = ((Microsoft.JScript.StackFrame)frameEnd).localVars;
			localsEnd[0] = edvClient;
			localsEnd[2] = edvJSData;
			frameEnd.GetParent();
			return return_value;
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValueSerialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			System.Object[] locals = ((Microsoft.JScript.StackFrame)frame).localVars;
			System.Object return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			frame.GetParent();
			Microsoft.JScript.LateBinding getTypeBinding = new LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new LateBinding("IsArray");
			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new System.Object [] { }, false, false, v), v);
			// IsArray is read late-bound from the value's Type, so any array type, including byte
			// arrays, leads to DBNull.
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
				return_value = System.DBNull.Value;
			else
				return_value = value;
			Microsoft.JScript.ScriptObject frameEnd = v.ScriptObjectStackTop().GetParent();
			System.Object[] localsEnd = ((Microsoft.JScript.StackFrame)frameEnd).localVars;
			localsEnd[0] = edvClient;
			localsEnd[2] = edvJSData;
			frameEnd.GetParent();
			return return_value;
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvVarName(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			System.Object[] locals = ((Microsoft.JScript.StackFrame)frame).localVars;
			System.String return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			frame.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				return_value = edvSender[varName].Name;
			}
			else
			{
				return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject frameEnd = v.ScriptObjectStackTop().GetParent();
			System.Object[] localsEnd = ((Microsoft.JScript.StackFrame)frameEnd).localVars;
			localsEnd[0] = edvClient;
			localsEnd[2] = edvJSData;
			frameEnd.GetParent();
			return return_value;
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
		{
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)frame).localVars[0];
			frame.GetParent();
			// A null newName returns the plain model-built variable and does not involve the
			// client.
			if (newName == null)
			{
				return_value = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				return_value = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject frameEnd = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)frameEnd).localVars[0] = edvClient;
			frameEnd.GetParent();
			return return_value;
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			System.Object[] locals = ((Microsoft.JScript.StackFrame)frame).localVars;
			System.Object return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			frame.GetParent();
			// The replacement data object is used only for this call. Slot 2 still receives the
			// original edvJSData afterwards.
			return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null?new EDV.EDVServer.EDVJSData(args):edvJSData);
			Microsoft.JScript.ScriptObject frameEnd = v.ScriptObjectStackTop().GetParent();
			System.Object[] localsEnd = ((Microsoft.JScript.StackFrame)frameEnd).localVars;
			localsEnd[0] = edvClient;
			localsEnd[2] = edvJSData;
			frameEnd.GetParent();
			return return_value;
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
			System.Object msg = default(System.Object), returnValue = default(System.Object);
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			System.String toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)frame).localVars[2];
			frame.GetParent();
			System.String pauseResult;
			// The debug id comes from edvJSData, or 0 when no data object is present. A null or
			// DBNull thisObject is replaced by @this before Pause is called.
			while ((toEval = pauseResult = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Pushes the current locals into the enclosing slot 2 and this method's own
					// frame before eval. Evaluated text can then read them by name.
					Microsoft.JScript.ScriptObject frameBefore = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)frameBefore).localVars[2] = edvJSData;
					frameBefore.GetParent();
					// Own slots 0 to 6 match the local-field order declared for edvDebugPause:
					// line, localValues, thisObject, toEval, msg, return value, edvJSData.
					System.Object[] ownLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					ownLocals[0] = line;
					ownLocals[1] = localValues;
					ownLocals[2] = thisObject;
					ownLocals[3] = toEval;
					ownLocals[4] = msg;
					ownLocals[5] = returnValue;
					ownLocals[6] = edvJSData;
					// JScriptEvaluate runs the text in the current engine scope, so it can assign
					// to these locals.
					System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					Microsoft.JScript.ScriptObject frameAfter = v.ScriptObjectStackTop().GetParent();
					// Reloads the locals after eval, so assignments made by the evaluated text
					// take effect in this method.
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)frameAfter).localVars[2];
					frameAfter.GetParent();
					System.Object[] ownLocalsAfter = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (System.Int32)Microsoft.JScript.Convert.Coerce2(ownLocalsAfter[0], System.TypeCode.Int32, false);
					localValues = ownLocalsAfter[1];
					thisObject = ownLocalsAfter[2];
					toEval = Microsoft.JScript.Convert.ToString(ownLocalsAfter[3], true);
					msg = ownLocalsAfter[4];
					returnValue = ownLocalsAfter[5];
					edvJSData = (EDV.EDVServer.EDVJSData)ownLocalsAfter[6];
					// The eval result overrides any assignment to localValues, and it is what the
					// next Pause call receives.
					localValues = evaluated;
				}
				catch (System.Exception exception)
				{
					// Any exception from eval is turned into a JScript value. The loop continues
					// with localValues set to "Error : " and that value's text.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// Writes the final locals back to the enclosing frame and this method's frame after
			// the loop ends.
			Microsoft.JScript.ScriptObject frameEnd = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)frameEnd).localVars[2] = edvJSData;
			frameEnd.GetParent();
			System.Object[] ownLocalsEnd = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
			ownLocalsEnd[0] = line;
			ownLocalsEnd[1] = localValues;
			ownLocalsEnd[2] = thisObject;
			ownLocalsEnd[3] = toEval;
			ownLocalsEnd[4] = msg;
			ownLocalsEnd[5] = returnValue;
			ownLocalsEnd[6] = edvJSData;
		}
	}
}
