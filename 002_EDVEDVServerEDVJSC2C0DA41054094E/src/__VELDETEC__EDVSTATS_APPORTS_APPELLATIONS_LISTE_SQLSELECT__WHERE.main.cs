/*
 * Builds the text of a SQL SELECT that totals rows of the Chargement table by date and,
 * optionally, by site and Sélection, and returns it as a string. Where pushes a script stack frame
 * and declares a set of JScript helper functions. It then copies its locals into the frame's slots
 * so the helpers share them, reads the filter variables through edvar and appends clause fragments
 * through echo into one StringBuilder. The grouping mode chosen early sets three date patterns
 * that the SELECT, GROUP BY and ORDER BY clauses all reuse. Three static helpers read a late-bound
 * Value, call a formatted ToString and escape backslashes and quotes in strings.
 */
using System;
using System.Text;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVInterfaces;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	public partial class __VELDETEC__EDVSTATS_APPORTS_APPELLATIONS_LISTE_SQLSELECT__WHERE
	{
		/// <summary>
		/// Where returns the SQL text collected by echo, or DBNull when nothing was echoed. The
		/// helpers and the later echo calls depend on the stack frame pushed at the start, so its
		/// setup must stay ahead of the try block and be popped in finally.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			// Stays null until the first echo call creates the builder inside the frame slot, not
			// in this C# local.
			StringBuilder _echocode = null;
			ScriptFunction echo = null;
			ScriptFunction edvechocode = null;
			ScriptFunction edvechocodelinked = null;
			ScriptFunction edvcodelinked = null;
			ScriptFunction edvar = null;
			ScriptFunction edvarlinked = null;
			ScriptFunction edvarvalue = null;
			ScriptFunction edvarvalueserialized = null;
			ScriptFunction edvarname = null;
			ScriptFunction edvnew = null;
			ScriptFunction edvcode = null;
			ScriptFunction edvDebugPause = null;

			// Both values are null when their source object is null; they are only stored in frame
			// slots for the script helpers to reach.
			Object session = edvClient == null ? null : edvClient.jsObject;
			Object arguments = edvJSData == null ? null : edvJSData.Arguments;
			Object codeSite;
			Object groupDate;
			Object groupDateFormat;
			Object groupDateTri;
			Object groupDateRef;
			Object IdAppellation;
			Object returnValue = null;

			// The slot indexes given here must match the localVars assignments below and the field
			// lists of each helper declaration. Echo, for example, reaches _echocode through slot
			// 3, so renumbering one side without the other breaks the shared state.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,0), new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,2), new JSLocalField("_echocode",typeof(StringBuilder).TypeHandle,3), new JSLocalField("echo",typeof(ScriptFunction).TypeHandle,4), new JSLocalField("edvechocode",typeof(ScriptFunction).TypeHandle,5), new JSLocalField("edvechocodelinked",typeof(ScriptFunction).TypeHandle,6), new JSLocalField("edvcodelinked",typeof(ScriptFunction).TypeHandle,7), new JSLocalField("edvar",typeof(ScriptFunction).TypeHandle,8), new JSLocalField("edvarlinked",typeof(ScriptFunction).TypeHandle,9), new JSLocalField("edvarvalue",typeof(ScriptFunction).TypeHandle,10), new JSLocalField("edvarvalueserialized",typeof(ScriptFunction).TypeHandle,11), new JSLocalField("edvarname",typeof(ScriptFunction).TypeHandle,12), new JSLocalField("edvnew",typeof(ScriptFunction).TypeHandle,13), new JSLocalField("edvcode",typeof(ScriptFunction).TypeHandle,14), new JSLocalField("edvDebugPause",typeof(ScriptFunction).TypeHandle,15), new JSLocalField("session",typeof(Object).TypeHandle,16), new JSLocalField("arguments",typeof(Object).TypeHandle,17), new JSLocalField("codeSite",typeof(Object).TypeHandle,18), new JSLocalField("groupDate",typeof(Object).TypeHandle,19), new JSLocalField("groupDateFormat",typeof(Object).TypeHandle,20), new JSLocalField("groupDateTri",typeof(Object).TypeHandle,21), new JSLocalField("groupDateRef",typeof(Object).TypeHandle,22), new JSLocalField("IdAppellation",typeof(Object).TypeHandle,23), new JSLocalField("return value",typeof(Object).TypeHandle,24)}, engine);

      #pragma warning disable 162
      // The try/finally guarantees the frame pushed above is popped even when a variable lookup or
      // echo throws.
      try {
                
				// Echo turns booleans into "true"/"false" and undefined or null into an empty
				// string, and calls ToString on other non-strings. It creates the builder on first
				// use, then appends. Every call below passes only expr, so newLine converts to
				// false and Append is used, with no line break added.
				echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_APPELLATIONS_LISTE_SQLSELECT__WHERE).TypeHandle, "echo", "Echo", new string[] {"expr", "newLine"}, new JSLocalField[] {new JSLocalField("expr",typeof(Object).TypeHandle,0), new JSLocalField("newLine",typeof(Boolean).TypeHandle,1), new JSLocalField("return value",typeof(Object).TypeHandle,2), new JSLocalField("_echocode",typeof(StringBuilder).TypeHandle,3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);

				// When args is undefined the current edvJSData is passed on; otherwise a new
				// EDVJSData is built from args. The server's edvcode result is then echoed.
				edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_APPELLATIONS_LISTE_SQLSELECT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar",typeof(Object).TypeHandle,0), new JSLocalField("args",typeof(Object).TypeHandle,1), new JSLocalField("return value",typeof(String).TypeHandle,2), new JSLocalField("echo",typeof(ScriptFunction).TypeHandle,3), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,4), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);

				// The link variable's value is used as a variable name. psubvar is appended only
				// if the name does not already end with it, e.g. "X" with ".Y" gives "X.Y" but
				// "X.Y" stays "X.Y".
				edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_APPELLATIONS_LISTE_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink",typeof(String).TypeHandle,0), new JSLocalField("psubvar",typeof(String).TypeHandle,1), new JSLocalField("varName",typeof(Object).TypeHandle,2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4), new JSLocalField("echo",typeof(ScriptFunction).TypeHandle,5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);

				// Unlike edvechocodelinked, psubvar is always concatenated to the resolved name,
				// and the result is returned instead of echoed.
				edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_APPELLATIONS_LISTE_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink",typeof(String).TypeHandle,0), new JSLocalField("psubvar",typeof(String).TypeHandle,1), new JSLocalField("return value",typeof(Object).TypeHandle,2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);

				// With a sender the variable is indexed on that sender; otherwise the lookup goes
				// to the server with this client and data. The code below calls it with the path
				// only, so the server branch is taken.
				edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_APPELLATIONS_LISTE_SQLSELECT__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName",typeof(String).TypeHandle,0), new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1), new JSLocalField("return value",typeof(IVariable).TypeHandle,2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);

				// Two lookups: the first variable's value, as text, names the second variable that
				// is returned.
				edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_APPELLATIONS_LISTE_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new JSLocalField[] {new JSLocalField("varLinkName",typeof(String).TypeHandle,0), new JSLocalField("return value",typeof(IVariable).TypeHandle,1), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);

				edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_APPELLATIONS_LISTE_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new JSLocalField[] {new JSLocalField("varName",typeof(String).TypeHandle,0), new JSLocalField("return value",typeof(Object).TypeHandle,1), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);

				// The serialized value is returned unless it is an array, in which case null is
				// returned.
				edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_APPELLATIONS_LISTE_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new JSLocalField[] {new JSLocalField("varName",typeof(String).TypeHandle,0), new JSLocalField("value",typeof(Object).TypeHandle,1), new JSLocalField("return value",typeof(Object).TypeHandle,2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);

				edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_APPELLATIONS_LISTE_SQLSELECT__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName",typeof(String).TypeHandle,0), new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1), new JSLocalField("return value",typeof(String).TypeHandle,2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);

				// Without newName the variable is built straight from the model; with one, the
				// built variable is cloned on the client under that name.
				edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_APPELLATIONS_LISTE_SQLSELECT__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new JSLocalField[] {new JSLocalField("source",typeof(Object).TypeHandle,0), new JSLocalField("newName",typeof(String).TypeHandle,1), new JSLocalField("return value",typeof(IVariable).TypeHandle,2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);

				edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_APPELLATIONS_LISTE_SQLSELECT__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar",typeof(Object).TypeHandle,0), new JSLocalField("args",typeof(Object).TypeHandle,1), new JSLocalField("return value",typeof(Object).TypeHandle,2), new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);

				// The loop repeats while EDVDebug.Pause returns text. Each text is evaluated and
				// its result, or "Error : " plus the message, becomes localValues for the next
				// pause. The debug id is 0 when there is no edvJSData, and the function's own this
				// is used when thisObject is missing.
				edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_APPORTS_APPELLATIONS_LISTE_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new JSLocalField[] {new JSLocalField("line",typeof(Int32).TypeHandle,0), new JSLocalField("localValues",typeof(Object).TypeHandle,1), new JSLocalField("thisObject",typeof(Object).TypeHandle,2), new JSLocalField("toEval",typeof(String).TypeHandle,3), new JSLocalField("msg:487",typeof(Object).TypeHandle,4), new JSLocalField("return value",typeof(Object).TypeHandle,5), new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

				// The default this object of the frame just pushed is passed as the receiver of
				// every helper call below.
				Object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
				// Writing into this array is how the helpers see the method's values. Echo writes
				// its builder back into slot 3, which is why the result is read from localVars[3]
				// at the end.
				Object[] localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				localVars[0] = edvClient;
				localVars[1] = edvSender;
				localVars[2] = edvJSData;
				localVars[3] = _echocode;
				localVars[4] = echo;
				localVars[5] = edvechocode;
				localVars[6] = edvechocodelinked;
				localVars[7] = edvcodelinked;
				localVars[8] = edvar;
				localVars[9] = edvarlinked;
				localVars[10] = edvarvalue;
				localVars[11] = edvarvalueserialized;
				localVars[12] = edvarname;
				localVars[13] = edvnew;
				localVars[14] = edvcode;
				localVars[15] = edvDebugPause;
				localVars[16] = session;
				localVars[17] = arguments;

				// LateValue reads the Value property of the IVariable that edvar returns.
				codeSite = LateValue(edvar.Invoke(thisObject, ".{VELDETEC}.EDVSTATS.APPORTS.APPELLATIONS.LISTE.SQLSELECT.CODESITE"), engine);
				groupDate = LateValue(edvar.Invoke(thisObject, ".{VELDETEC}.EDVSTATS.APPORTS.APPELLATIONS.LISTE.SQLSELECT.GROUPDATE"), engine);
				// A groupDate that is not a string, or any string other than "c", "h" or "y",
				// takes the default day grouping. The first pattern is shown, the second is a
				// sortable key and the third a reference date. For "h", an 09:xx load on a day is
				// shown as "%d/%c 09:00" and sorted by "%Y%c%d09".
				switch (groupDate as String) {
					case "c" :
						groupDateFormat = "%d/%c %H:%i:%S";
						groupDateTri = "%Y%c%d%H%i%S";
						groupDateRef = "%Y-%c-%d %H:%i:%S";
						break;
					case "h" :
						groupDateFormat = "%d/%c %H:00";
						groupDateTri = "%Y%c%d%H";
						groupDateRef = "%Y-%c-%d %H:00";
						break;
					case "y" :
						// Year grouping reduces every pattern to the year; the reference pattern
						// pins it to January 1st.
						groupDateFormat = "%Y";
						groupDateTri = "%Y";
						groupDateRef = "%Y-01-01";
						break;
					default :
						groupDateFormat = "%a %d/%c";
						groupDateTri = "%Y%c%d";
						groupDateRef = "%Y-%c-%d";
						break;
				}
				// Read after the switch; the patterns depend only on groupDate.
				IdAppellation = LateValue(edvar.Invoke(thisObject, ".{VELDETEC}.EDVSTATS.APPORTS.APPELLATIONS.LISTE.SQLSELECT.IDAPPELLATION"), engine);
				// In "c" mode an empty site or Sélection becomes "*". The SELECT and GROUP BY then
				// use the real site and Sélection columns and the join is added, but the two
				// bind-parameter filters further down skip "*", so every site and Sélection is
				// included.
				if (Equality.JScriptEquals(groupDate, "c")) {
					if (Equality.JScriptEquals(IdAppellation, ""))
						IdAppellation = "*";
					if (Equality.JScriptEquals(codeSite, ""))
						codeSite = "*";
				}
				echo.Invoke(thisObject, "SELECT ");
				// An empty site code yields a constant label and an empty CodeSite, so rows from
				// all sites fall into one group.
				echo.Invoke(thisObject, Equality.JScriptEquals(codeSite, "") ? "'Tous les chais' AS Chai, '' AS CodeSite" : "S.Nom AS Chai, C.CodeSite");
				echo.Invoke(thisObject, "\r\n, DATE_FORMAT_FR(DateCh, '");
				echo.Invoke(thisObject, groupDateFormat);
				echo.Invoke(thisObject, "') AS DateChargement\r\n");
				// In year mode DateJ is the last day of the year, built through the format;
				// otherwise it is the calendar date.
				if (Equality.JScriptEquals(groupDate, "y"))
					echo.Invoke(thisObject, ", DATE_FORMAT_FR(DateCh,'%Y-12-31') AS DateJ");
				else
					echo.Invoke(thisObject, ", DATE(DateCh) AS DateJ");
				// Hour mode gives only the starting hour with an " H" suffix and a NULL HeureMax.
				// Year mode leaves both blank, and the other modes give the first and last time of
				// each group.
				if (Equality.JScriptEquals(groupDate, "h"))
					echo.Invoke(thisObject, "\r\n, DATE_FORMAT_FR(MIN(DateCh), '%H') + \" H\" AS HeureMin\r\n, NULL AS HeureMax\r\n");
				else if (Equality.JScriptEquals(groupDate, "y"))
					echo.Invoke(thisObject, "\r\n, '' AS HeureMin\r\n, '' AS HeureMax\r\n");
				else
					echo.Invoke(thisObject, "\r\n, DATE_FORMAT_FR(MIN(DateCh), '%H:%i') AS HeureMin\r\n, DATE_FORMAT_FR(MAX(DateCh), '%H:%i') AS HeureMax\r\n");
				echo.Invoke(thisObject, "\r\n, DATE_FORMAT_FR(DateCh, '");
				echo.Invoke(thisObject, groupDateTri);
				echo.Invoke(thisObject, "') AS DateTri\r\n");
				// In hour mode with a Sélection filter, only the id column is returned and the
				// name is NULL.
				if (Equality.JScriptEquals(groupDate, "h") && !Equality.JScriptEquals(IdAppellation, ""))
					echo.Invoke(thisObject, ", A.IdSélection AS AId, NULL AS ANom\r\n");
				else {
					echo.Invoke(thisObject, "\r\n, ");
					echo.Invoke(thisObject, Equality.JScriptEquals(IdAppellation, "") ? "'' AS AId, 'Toutes appellations' AS ANom" : "A.IdSélection AS AId, A.Désignation AS ANom");
					echo.Invoke(thisObject, "\r\n");
				}
				echo.Invoke(thisObject, "\r\n, ");
				// In "c" mode each row keeps its own NoChargement, which is also grouped on below;
				// other modes count rows.
				echo.Invoke(thisObject, Equality.JScriptEquals(groupDate, "c") ? "NoChargement" : "COUNT(NoChargement)");
				// The mean degree is weighted by Masse, but rows with a null or zero Degré add
				// 0.01 to the divisor instead of their Masse. Example: rows (100, 12) and (50,
				// NULL) give SUM = 1200, since SQL SUM skips the NULL product, divided by 100 +
				// 0.01 ≈ 11.999.
				echo.Invoke(thisObject, " AS NbChars\r\n, SUM(Masse) AS Poids\r\n, SUM(Masse * Degré) / SUM(IF(Degré IS NULL OR Degré = 0, 0.01, Masse)) AS DegresMoy\r\n");
				// The flag is converted to a JScript boolean; when true the IdTare column is
				// summed as an extra output column.
				if (Microsoft.JScript.Convert.ToBoolean(LateValue(edvar.Invoke(thisObject, ".{VELDETEC}.EDVSTATS.APPORTS.APPELLATIONS.LISTE.SQLSELECT.ADDNBCAGETTES"), engine), true))
					echo.Invoke(thisObject, ", SUM(IdTare) AS NbCagettes");
				// The parenthesis groups the optional Sélection join ahead of the Site left join,
				// so rows without a matching Site row are still kept.
				echo.Invoke(thisObject, "\r\nFROM (Chargement C\r\n");
				if (!Equality.JScriptEquals(IdAppellation, ""))
					echo.Invoke(thisObject, "INNER JOIN Sélection A ON C.Sélection = A.IdSélection");
				// Site codes starting with P are always excluded, whatever site filter follows.
				echo.Invoke(thisObject, ")\r\nLEFT JOIN Site S\r\nON C.CodeSite = S.CodeSite\r\nWHERE NOT C.CodeSite LIKE 'P%'\r\n");
				// The :CODESITE parameter is only emitted for a concrete site code; both "" and
				// "*" mean no site filter.
				echo.Invoke(thisObject, !Equality.JScriptEquals(codeSite, "") && !Equality.JScriptEquals(codeSite, "*") ? "AND C.CodeSite = :CODESITE" : "");
				// Each BETWEEN bound is one quoted literal: date, a space, then the time variable,
				// e.g. '2000-01-31 08:00'.
				echo.Invoke(thisObject, "\r\nAND DateCh BETWEEN '");
				Object dateDebut = LateValue(edvar.Invoke(thisObject, ".{VELDETEC}.EDVSTATS.APPORTS.APPELLATIONS.LISTE.SQLSELECT.DATE_DEBUT"), engine);
				// A string date is used as it stands; any other value is formatted with
				// ToString("yyyy-MM-dd") through late binding. Either result goes through
				// EscapeSql before being placed inside the quotes.
				echo.Invoke(thisObject, EscapeSql(dateDebut is String ? dateDebut.ToString() : LateToString(dateDebut, "yyyy-MM-dd", engine)));
				echo.Invoke(thisObject, " ");
				// The time value is passed to EscapeSql as read, so a non-string value is echoed
				// through its ToString.
				echo.Invoke(thisObject, EscapeSql(LateValue(edvar.Invoke(thisObject, ".{VELDETEC}.EDVSTATS.APPORTS.APPELLATIONS.LISTE.SQLSELECT.DATE_DEBUT_HEURE"), engine)));
				echo.Invoke(thisObject, "' AND '");
				Object dateFin = LateValue(edvar.Invoke(thisObject, ".{VELDETEC}.EDVSTATS.APPORTS.APPELLATIONS.LISTE.SQLSELECT.DATE_FIN"), engine);
				echo.Invoke(thisObject, EscapeSql(dateFin is String ? dateFin.ToString() : LateToString(dateFin, "yyyy-MM-dd", engine)));
				echo.Invoke(thisObject, " ");
				echo.Invoke(thisObject, EscapeSql(LateValue(edvar.Invoke(thisObject, ".{VELDETEC}.EDVSTATS.APPORTS.APPELLATIONS.LISTE.SQLSELECT.DATE_FIN_HEURE"), engine)));
				echo.Invoke(thisObject, "'\r\n");
				// The :IDAPPELLATION parameter is only emitted for a concrete id; "" and "*" both
				// mean every Sélection.
				if (!Equality.JScriptEquals(IdAppellation, "*") && !Equality.JScriptEquals(IdAppellation, ""))
					echo.Invoke(thisObject, " AND Sélection = :IDAPPELLATION\r\n");
				// Year mode leaves out DATE(DateCh) so all days of a year fall into one group.
				echo.Invoke(thisObject, "\r\nGROUP BY ");
				if (!Equality.JScriptEquals(groupDate, "y"))
					echo.Invoke(thisObject, "DATE(DateCh), ");
				echo.Invoke(thisObject, "\r\nDATE_FORMAT_FR(DateCh, '");
				echo.Invoke(thisObject, groupDateRef);
				echo.Invoke(thisObject, "'), DATE_FORMAT_FR(DateCh, '");
				echo.Invoke(thisObject, groupDateFormat);
				echo.Invoke(thisObject, "')\r\n, DATE_FORMAT_FR(DateCh, '");
				echo.Invoke(thisObject, groupDateTri);
				echo.Invoke(thisObject, "')\r\n");
				// These optional grouping columns mirror the optional SELECT columns above. They
				// must be changed together, or the SELECT will list columns that are not grouped.
				echo.Invoke(thisObject, Equality.JScriptEquals(codeSite, "") ? "" : ", C.CodeSite, S.Nom");
				echo.Invoke(thisObject, "\r\n");
				echo.Invoke(thisObject, Equality.JScriptEquals(IdAppellation, "") ? "" : ", A.IdSélection, A.Désignation");
				echo.Invoke(thisObject, "\r\n");
				echo.Invoke(thisObject, Equality.JScriptEquals(groupDate, "c") ? ", NoChargement" : "");
				// The calendar date, when present, sorts ascending and the sort-key pattern
				// descending. The site code breaks ties whenever a site column is selected.
				echo.Invoke(thisObject, "\r\nORDER BY ");
				if (!Equality.JScriptEquals(groupDate, "y"))
					echo.Invoke(thisObject, "DATE(DateCh), ");
				echo.Invoke(thisObject, "\r\nDATE_FORMAT_FR(DateCh, '");
				echo.Invoke(thisObject, groupDateTri);
				echo.Invoke(thisObject, "') DESC");
				echo.Invoke(thisObject, !Equality.JScriptEquals(codeSite, "") ? ", C.CodeSite" : "");
				// The builder lives in the frame slot written by echo; the C# local is never
				// assigned by the script.
				_echocode = (StringBuilder)localVars[3];
				// DBNull marks that echo never created a builder.
				returnValue = _echocode != null ? (Object)_echocode.ToString() : DBNull.Value;
			} finally {
				// Balances the PushStackFrameForMethod call so the engine's scope stack is
				// unchanged when Where returns or throws.
				engine.PopScriptObject();
			}
      #pragma warning restore 162
			return returnValue;
		}

		/// <summary>
		/// Converts target to a script object and reads its Value member by name at run time, so
		/// any type with a Value property works. GetNonMissingValue yields a value even when the
		/// member is absent.
		/// </summary>
		private static Object LateValue(Object target, VsaEngine engine)
		{
			LateBinding binding = new LateBinding("Value");
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.GetNonMissingValue();
		}

		/// <summary>
		/// Calls the target's ToString by name with the single format argument, e.g. a date with
		/// "yyyy-MM-dd" gives "2000-01-31".
		/// </summary>
		private static Object LateToString(Object target, String format, VsaEngine engine)
		{
			LateBinding binding = new LateBinding("ToString");
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.Call(new Object[] { format }, false, false, engine);
		}

		/// <summary>
		/// Non-string values come back unchanged. Strings have each backslash doubled, then each
		/// single quote doubled, e.g. O'B\ becomes O''B\\, so the text stays inside the quoted
		/// literal it is placed in.
		/// </summary>
		private static Object EscapeSql(Object value)
		{
			String text = value as String;
			return text == null ? value : text.Replace("\\", "\\\\").Replace("'", "''");
		}
	}
}
