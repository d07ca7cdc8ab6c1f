/*
 * Builds the text of a SELECT statement over the Chargement, Sélection, Journal and CuvesChargnts
 * tables and returns it as a string. Where pushes a JScript stack frame, declares the script
 * helper functions as closures over it, and appends fixed SQL fragments through echo, adding a
 * CC.IdCuve condition only when a flag variable's value is truthy. The helpers are static methods
 * that reach the caller's variables through numbered slots of the enclosing frame. For that reason
 * Where copies its C# locals into the frame before every script call and reads the changeable ones
 * back afterwards. The text builds up in a StringBuilder held in slot 3, which echo creates on
 * first use and Where turns into its return value.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	using System.Text;

	using EDV;
	using EDV.EDVInterfaces;
	using EDV.EDVServer;
	using Microsoft.JScript;

	/// <summary>
	/// Where overrides the JSCVariable member and produces the SQL text. The public static methods
	/// below are the script's helper functions, each reached through a ScriptFunction object that
	/// Where declares.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_LISTE_SQLSELECT__WHERE : JSCVariable
	{
		/// <summary>
		/// Script source whose steps Where reproduces in order: an unconditional echo of the
		/// SELECT…WHERE C.CodeSite part, an echo of the CC.IdCuve condition when the IDCUVE
		/// variable's Value is truthy, and a final echo of the date range, GROUP BY and ORDER BY.
		/// The string literals passed to echo in Where are the same fragments, so changing the SQL
		/// in one place and not the other leaves this field describing different text from what
		/// Where returns.
		/// </summary>
		public static Object _edvjsc_source = "echo(\"SELECT C.CodeSite, C.NoChargement, C.DateCh, A.IdSélection AS AId, A.Désignation AS ANom\\r\\n, CC.Quantite AS PoidsCharCC, Masse AS Poids, Degré, IdTare AS NbCagettes, C.Cuve, CC.IdCuve\\r\\n, COUNT(CC2.IdCuve) AS NbCC, SUM(CC2.Quantite) AS PoidsCC\\r\\n, J.NbJ AS Journal\\r\\nFROM (((Chargement C\\r\\nINNER JOIN Sélection A ON C.Sélection = A.IdSélection)\\r\\nLEFT JOIN (SELECT Char_Site, Char_No, COUNT(DateHeure) AS NbJ\\r\\n\\t\\tFROM Journal GROUP BY Char_Site, Char_No) J\\r\\n\\tON C.CodeSite = J.Char_Site AND C.NoChargement = J.Char_No)\\r\\nLEFT JOIN CuvesChargnts CC ON C.CodeSite = CC.CodeSite AND C.NoChargement = CC.NoChargement)\\r\\nLEFT JOIN CuvesChargnts CC2 ON C.CodeSite = CC2.CodeSite AND C.NoChargement = CC2.NoChargement\\r\\nWHERE C.CodeSite = :CODESITE\\r\\n\");\r\nif(edvar(\".{VELDETEC}.EDVSTATS.CUVERIE.CHARGEMENTS.LISTE.SQLSELECT.IDCUVE\").Value) {\r\necho(\"AND CC.IdCuve = :IDCUVE\");\r\n}\r\necho(\"\\r\\nAND DateCh BETWEEN :DATECHG0 AND :DATECHG3\\r\\nGROUP BY C.CodeSite, C.NoChargement, C.DateCh, A.IdSélection, A.Désignation, Masse, CC.Quantite, Degré, IdTare, C.Cuve, CC.IdCuve, J.NbJ\\r\\nORDER BY C.NoChargement\");";
		public const double _edvjsc_time = 1833186701667738600000D;
		public static int _edvjsc_line = 9252;

		private void InitializeInstance()
		{
		}

		/// <summary>
		/// Registers this object as the script handler of v's parent, not of v itself: me is set to
		/// v.Parent, and that parent's jscObject is pointed back at this instance.
		/// </summary>
		public __VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_LISTE_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			InitializeInstance();
			EDV.EDVInterfaces.IVariable lhs;
			// lhs keeps the parent typed as IVariable, so the null test below runs on the same
			// reference that was cast into me.
			this.me = (EDV.EDVServer.Variable) (lhs = v.Parent);
			// JScriptEquals against DBNull.Value is how this code tests for the script null. A
			// variable with no parent returns here, leaving me holding that empty parent and
			// registering nothing.
			if (Microsoft.JScript.Equality.JScriptEquals(lhs, System.DBNull.Value)) return;
			// Back-reference from the parent variable to this handler; the cast is to the
			// JSCVariable base type that the parent's field holds.
			this.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable) this;
		}

		/// <summary>
		/// HasStackFrame tells the JScript runtime that Where owns a stack frame. The nested helper
		/// functions find that frame as the parent of the current scope and read or write its
		/// localVars by index.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			object return_value = (object) null;
			// Slot layout of the frame pushed below. The indices are fixed contracts with the
			// helpers: 0 edvClient, 2 edvJSData, 3 _echocode and 4 echo are read or written by
			// number in Echo, EdvEchoCode and the others. Inserting or reordering entries here
			// would make them read the wrong object or fail on a cast. Slot 18 holds the return
			// value.
			Microsoft.JScript.JSLocalField[] locals = { new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18) };

			// Pushed before anything else and popped in the finally block, so the engine's scope
			// stack is restored even when a helper or an edvServer call throws.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, locals, ((Microsoft.JScript.INeedEngine) this).GetEngine());
			try {
				// Plain C# local, mirrored in frame slot 3. Echo sees and updates only the copy in
				// the frame.
				StringBuilder _echocode;
				// Creates the script closure echo and binds it to the static Echo method through
				// its second name argument. The source text given is the JScript that Echo
				// implements: convert expr to text and append it to the shared builder, creating
				// the builder on first use.
				Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_LISTE_SQLSELECT__WHERE).TypeHandle, "echo", "Echo", new string[]{"expr", "newLine"}, new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3) }, false, false, "function echo(expr, newLine : Boolean) : void {\r\n" + "\t\t\t\tswitch(typeof(expr)){\r\n" + "\t\t\t\t\tcase \"string\" : break;\r\n" + "\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n" + "\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n" + "\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n" + "\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n" + "\t\t\t\t}\r\n" + "\t\t\t\tif (_echocode == null)\r\n" + "\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n" + "\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n" + "\t\t\t\telse _echocode.Append(expr);\r\n" + "\t\t\t}", null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
				// The remaining declarations follow the same pattern. Each pairs a script name
				// with a static method of this class (edvechocode with EdvEchoCode, edvar with
				// EdvVar, and so on) and lists the frame locals that method touches. The body of
				// Where itself calls only echo and edvar; the other function objects are stored in
				// the frame alongside them.
				Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_LISTE_SQLSELECT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5) }, false, false, "function edvechocode(pvar : Object, args) : String {\r\n" + "\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n" + "\t\t\t}", null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
				Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_LISTE_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5) }, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n" + "\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n" + "\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n" + "\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n" + "\t\t\t}", null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_LISTE_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" + "\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n" + "\t\t\t}", null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_LISTE_SQLSELECT__WHERE).TypeHandle, "edvar", "EdvVar", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" + "\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n" + "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n" + "\t\t\t}", null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_LISTE_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n" + "\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n" + "\t\t\t}", null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_LISTE_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n" + "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" + "\t\t\t}", null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_LISTE_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n" + "\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n" + "\t\t\t\tif (value.GetType().IsArray)\r\n" + "\t\t\t\t\treturn null;\r\n" + "\t\t\t\treturn value;\r\n" + "\t\t\t}", null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_LISTE_SQLSELECT__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" + "\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" + "\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" + "\t\t\t}", null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_LISTE_SQLSELECT__WHERE).TypeHandle, "edvnew", "EdvNew", new string[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n" + "\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" + "\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" + "\t\t\t}", null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_LISTE_SQLSELECT__WHERE).TypeHandle, "edvcode", "EdvCode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n" + "\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" + "\t\t\t}", null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
				// Unlike the other helpers, EdvDebugPause keeps its own locals (line, localValues,
				// thisObject, toEval and the caught value) in a frame of its own. It reaches
				// edvJSData through slot 2 of the enclosing frame.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CHARGEMENTS_LISTE_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{ new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:128", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" + "\t\t\t\tvar toEval : String;\r\n" + "\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" + "\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" + "\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" + "\t\t\t}", null, ((Microsoft.JScript.INeedEngine) this).GetEngine());
				// session is the client's jsObject, or null when there is no client. The DBNull
				// test stands for the script's null check on edvClient.
				object session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, DBNull.Value) ? (object) edvClient.jsObject : null);
				// arguments is taken from edvJSData.Arguments in the same way. Both values are
				// stored only in the frame, at slots 16 and 17.
				object arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object) edvJSData.Arguments : null);
				// Starts with no builder. The first echo call finds null in slot 3 and creates
				// one.
				_echocode = null;
				// Copy-in before each script call: every local, including the function objects, is
				// written into the frame so the callee reads current values. Skipping this step
				// would leave Echo looking at a stale or null builder and starting a new one,
				// losing the text appended earlier.
				object[] __ss_temp1 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
				__ss_temp1[0] = edvClient;
				__ss_temp1[1] = edvSender;
				__ss_temp1[2] = edvJSData;
				__ss_temp1[3] = _echocode;
				__ss_temp1[4] = (object) echo;
				__ss_temp1[5] = (object) edvechocode;
				__ss_temp1[6] = (object) edvechocodelinked;
				__ss_temp1[7] = (object) edvcodelinked;
				__ss_temp1[8] = (object) edvar;
				__ss_temp1[9] = (object) edvarlinked;
				__ss_temp1[10] = (object) edvarvalue;
				__ss_temp1[11] = (object) edvarvalueserialized;
				__ss_temp1[12] = (object) edvarname;
				__ss_temp1[13] = (object) edvnew;
				__ss_temp1[14] = (object) edvcode;
				__ss_temp1[15] = (object) edvDebugPause;
				__ss_temp1[16] = session;
				__ss_temp1[17] = arguments;
				__ss_temp1[18] = (object) return_value;

				// Late-bound accessor for the Value property. Its target object is set further
				// down from the variable that edvar returns.
				Microsoft.JScript.LateBinding binding1 = new Microsoft.JScript.LateBinding("Value");
				// First fragment: the column list, the joins and the CodeSite condition. CC
				// supplies one row per CuvesChargnts line of a loading, while CC2 joins the same
				// lines again to feed COUNT and SUM, so each output row carries both its own
				// quantity and the loading's totals. Example: a loading with lines of 100 and 50
				// gives two rows, with PoidsCharCC 100 and 50, each showing NbCC 2 and PoidsCC
				// 150. J counts Journal rows per Char_Site and Char_No and is null when a loading
				// has none.
				Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{"SELECT C.CodeSite, C.NoChargement, C.DateCh, A.IdSélection AS AId, A.Désignation AS ANom\r\n, CC.Quantite AS PoidsCharCC, Masse AS Poids, Degré, IdTare AS NbCagettes, C.Cuve, CC.IdCuve\r\n, COUNT(CC2.IdCuve) AS NbCC, SUM(CC2.Quantite) AS PoidsCC\r\n, J.NbJ AS Journal\r\nFROM (((Chargement C\r\nINNER JOIN Sélection A ON C.Sélection = A.IdSélection)\r\nLEFT JOIN (SELECT Char_Site, Char_No, COUNT(DateHeure) AS NbJ\r\n\t\tFROM Journal GROUP BY Char_Site, Char_No) J\r\n\tON C.CodeSite = J.Char_Site AND C.NoChargement = J.Char_No)\r\nLEFT JOIN CuvesChargnts CC ON C.CodeSite = CC.CodeSite AND C.NoChargement = CC.NoChargement)\r\nLEFT JOIN CuvesChargnts CC2 ON C.CodeSite = CC2.CodeSite AND C.NoChargement = CC2.NoChargement\r\nWHERE C.CodeSite = :CODESITE\r\n"}, false, false, ((Microsoft.JScript.INeedEngine) this).GetEngine());
				// Copy-back after the call reads the changeable slots, above all slot 3. Echo
				// stored a newly created builder there, and the C# local stays null until this
				// read.
				object[] __ss_temp3 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client) __ss_temp3[0];
				edvSender = (EDV.EDVServer.Variable) __ss_temp3[1];
				edvJSData = (EDV.EDVServer.EDVJSData) __ss_temp3[2];
				_echocode = (StringBuilder) __ss_temp3[3];
				session = __ss_temp3[16];
				arguments = __ss_temp3[17];
				return_value = __ss_temp3[18];

				// Copy-in before the edvar call, following the same rule as above.
				object[] __ss_temp4 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
				__ss_temp4[0] = edvClient;
				__ss_temp4[1] = edvSender;
				__ss_temp4[2] = edvJSData;
				__ss_temp4[3] = _echocode;
				__ss_temp4[4] = (object) echo;
				__ss_temp4[5] = (object) edvechocode;
				__ss_temp4[6] = (object) edvechocodelinked;
				__ss_temp4[7] = (object) edvcodelinked;
				__ss_temp4[8] = (object) edvar;
				__ss_temp4[9] = (object) edvarlinked;
				__ss_temp4[10] = (object) edvarvalue;
				__ss_temp4[11] = (object) edvarvalueserialized;
				__ss_temp4[12] = (object) edvarname;
				__ss_temp4[13] = (object) edvnew;
				__ss_temp4[14] = (object) edvcode;
				__ss_temp4[15] = (object) edvDebugPause;
				__ss_temp4[16] = session;
				__ss_temp4[17] = arguments;
				__ss_temp4[18] = (object) return_value;

				// Only the name is passed, so EdvVar receives a null edvSender and the lookup goes
				// through edvServer.edvar with this frame's client and edvJSData. The result is
				// the IDCUVE variable object, not its value.
				object edvarResult = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{".{VELDETEC}.EDVSTATS.CUVERIE.CHARGEMENTS.LISTE.SQLSELECT.IDCUVE"}, false, false, ((Microsoft.JScript.INeedEngine) this).GetEngine());
				object[] __ss_temp5 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client) __ss_temp5[0];
				edvSender = (EDV.EDVServer.Variable) __ss_temp5[1];
				edvJSData = (EDV.EDVServer.EDVJSData) __ss_temp5[2];
				_echocode = (StringBuilder) __ss_temp5[3];
				session = __ss_temp5[16];
				arguments = __ss_temp5[17];
				return_value = __ss_temp5[18];

				// Converts the returned variable to an object so the Value binding can read that
				// property from it.
				binding1.obj = Microsoft.JScript.Convert.ToObject(edvarResult, ((Microsoft.JScript.INeedEngine) this).GetEngine());
				// The JScript truthiness of Value decides whether the filter is added. Null,
				// undefined, false, 0, NaN and an empty string skip it; anything else adds it.
				// Example: Value 0 keeps every line of the site in the result, while Value 7 adds
				// the CC.IdCuve condition.
				if (Microsoft.JScript.Convert.ToBoolean(binding1.GetNonMissingValue(), true)) {
					object[] __ss_temp6 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
					__ss_temp6[0] = edvClient;
					__ss_temp6[1] = edvSender;
					__ss_temp6[2] = edvJSData;
					__ss_temp6[3] = _echocode;
					__ss_temp6[4] = (object) echo;
					__ss_temp6[5] = (object) edvechocode;
					__ss_temp6[6] = (object) edvechocodelinked;
					__ss_temp6[7] = (object) edvcodelinked;
					__ss_temp6[8] = (object) edvar;
					__ss_temp6[9] = (object) edvarlinked;
					__ss_temp6[10] = (object) edvarvalue;
					__ss_temp6[11] = (object) edvarvalueserialized;
					__ss_temp6[12] = (object) edvarname;
					__ss_temp6[13] = (object) edvnew;
					__ss_temp6[14] = (object) edvcode;
					__ss_temp6[15] = (object) edvDebugPause;
					__ss_temp6[16] = session;
					__ss_temp6[17] = arguments;
					__ss_temp6[18] = (object) return_value;

					// The condition applies to CC only. CC2 is not filtered, so NbCC and PoidsCC
					// still total every line of the loading even when just one CC row per loading
					// remains. Loadings with no CuvesChargnts line have a null CC.IdCuve and drop
					// out under this filter.
					Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{"AND CC.IdCuve = :IDCUVE"}, false, false, ((Microsoft.JScript.INeedEngine) this).GetEngine());
					object[] __ss_temp7 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client) __ss_temp7[0];
					edvSender = (EDV.EDVServer.Variable) __ss_temp7[1];
					edvJSData = (EDV.EDVServer.EDVJSData) __ss_temp7[2];
					_echocode = (StringBuilder) __ss_temp7[3];
					session = __ss_temp7[16];
					arguments = __ss_temp7[17];
					return_value = __ss_temp7[18];
				}
				// Same copy-in as before, done whether or not the filter branch ran.
				object[] __ss_temp8 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
				__ss_temp8[0] = edvClient;
				__ss_temp8[1] = edvSender;
				__ss_temp8[2] = edvJSData;
				__ss_temp8[3] = _echocode;
				__ss_temp8[4] = (object) echo;
				__ss_temp8[5] = (object) edvechocode;
				__ss_temp8[6] = (object) edvechocodelinked;
				__ss_temp8[7] = (object) edvcodelinked;
				__ss_temp8[8] = (object) edvar;
				__ss_temp8[9] = (object) edvarlinked;
				__ss_temp8[10] = (object) edvarvalue;
				__ss_temp8[11] = (object) edvarvalueserialized;
				__ss_temp8[12] = (object) edvarname;
				__ss_temp8[13] = (object) edvnew;
				__ss_temp8[14] = (object) edvcode;
				__ss_temp8[15] = (object) edvDebugPause;
				__ss_temp8[16] = session;
				__ss_temp8[17] = arguments;
				__ss_temp8[18] = (object) return_value;

				// Closing fragment. It starts with a line break because the optional condition is
				// appended without one. With the filter the text reads …:CODESITE\r\nAND CC.IdCuve
				// = :IDCUVE\r\nAND DateCh…, and without it …:CODESITE\r\n\r\nAND DateCh…. The
				// GROUP BY lists every selected column that is not aggregated, including
				// CC.Quantite and CC.IdCuve, which keeps one row per CC line. The placeholders
				// :CODESITE, :IDCUVE, :DATECHG0 and :DATECHG3 are emitted only as text; this
				// method binds no values to them.
				Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) ((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{"\r\nAND DateCh BETWEEN :DATECHG0 AND :DATECHG3\r\nGROUP BY C.CodeSite, C.NoChargement, C.DateCh, A.IdSélection, A.Désignation, Masse, CC.Quantite, Degré, IdTare, C.Cuve, CC.IdCuve, J.NbJ\r\nORDER BY C.NoChargement"}, false, false, ((Microsoft.JScript.INeedEngine) this).GetEngine());
				object[] __ss_temp10 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client) __ss_temp10[0];
				edvSender = (EDV.EDVServer.Variable) __ss_temp10[1];
				edvJSData = (EDV.EDVServer.EDVJSData) __ss_temp10[2];
				_echocode = (StringBuilder) __ss_temp10[3];
				session = __ss_temp10[16];
				arguments = __ss_temp10[17];
				return_value = __ss_temp10[18];

				// The builder exists here because the unconditional first echo created it.
				// DBNull.Value, the script's null, is returned only if slot 3 came back empty.
				if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, DBNull.Value)) {
					object[] __ss_temp11 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
					__ss_temp11[0] = edvClient;
					__ss_temp11[1] = edvSender;
					__ss_temp11[2] = edvJSData;
					__ss_temp11[3] = _echocode;
					__ss_temp11[4] = (object) echo;
					__ss_temp11[5] = (object) edvechocode;
					__ss_temp11[6] = (object) edvechocodelinked;
					__ss_temp11[7] = (object) edvcodelinked;
					__ss_temp11[8] = (object) edvar;
					__ss_temp11[9] = (object) edvarlinked;
					__ss_temp11[10] = (object) edvarvalue;
					__ss_temp11[11] = (object) edvarvalueserialized;
					__ss_temp11[12] = (object) edvarname;
					__ss_temp11[13] = (object) edvnew;
					__ss_temp11[14] = (object) edvcode;
					__ss_temp11[15] = (object) edvDebugPause;
					__ss_temp11[16] = session;
					__ss_temp11[17] = arguments;
					__ss_temp11[18] = (object) return_value;

					// ToString is called on the reference restored from slot 3 after the last
					// echo. The copy-in and copy-back around this call follow the same rule as
					// every other call, even though no script function runs here.
					String __ss_t2 = (String)_echocode.ToString();
					object[] __ss_temp13 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client) __ss_temp13[0];
					edvSender = (EDV.EDVServer.Variable) __ss_temp13[1];
					edvJSData = (EDV.EDVServer.EDVJSData) __ss_temp13[2];
					_echocode = (StringBuilder) __ss_temp13[3];
					session = __ss_temp13[16];
					arguments = __ss_temp13[17];
					return_value = __ss_temp13[18];

					return_value = (object) __ss_t2;
				}
				else
					return_value = DBNull.Value;
				// Final copy-in, so the frame holds the return value in slot 18 before the finally
				// block pops it.
				object[] __ss_temp15 = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
				__ss_temp15[0] = edvClient;
				__ss_temp15[1] = edvSender;
				__ss_temp15[2] = edvJSData;
				__ss_temp15[3] = _echocode;
				__ss_temp15[4] = (object) echo;
				__ss_temp15[5] = (object) edvechocode;
				__ss_temp15[6] = (object) edvechocodelinked;
				__ss_temp15[7] = (object) edvcodelinked;
				__ss_temp15[8] = (object) edvar;
				__ss_temp15[9] = (object) edvarlinked;
				__ss_temp15[10] = (object) edvarvalue;
				__ss_temp15[11] = (object) edvarvalueserialized;
				__ss_temp15[12] = (object) edvarname;
				__ss_temp15[13] = (object) edvnew;
				__ss_temp15[14] = (object) edvcode;
				__ss_temp15[15] = (object) edvDebugPause;
				__ss_temp15[16] = session;
				__ss_temp15[17] = arguments;
				__ss_temp15[18] = (object) return_value;

			}
			finally {
				((Microsoft.JScript.INeedEngine) this).GetEngine().PopScriptObject();
			}
			// Either the SQL string or DBNull.Value, never the builder itself.
			return return_value;
		}

		/// <summary>
		/// Script echo. It runs as a nested function inside Where's frame and does not own a frame,
		/// so it finds the builder in the parent scope's slot 3.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
		{
			// The parent of the scope top is Where's frame. Slot 3 there holds the builder that
			// Where copied in.
			ScriptObject __ss_object = v.ScriptObjectStackTop().GetParent();
			StringBuilder _echocode = (StringBuilder)((Microsoft.JScript.StackFrame) __ss_object).localVars[3];
			__ss_object.GetParent();
			// Two separate ToString bindings serve the datetime case and the default case of the
			// switch below.
			Microsoft.JScript.LateBinding binding1 = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding binding2 = new Microsoft.JScript.LateBinding("ToString");

			// Conversion to text by JScript type. Examples: true becomes "true", an undefined
			// argument becomes an empty string, a number such as 42 goes through ToString to "42",
			// and a null (DBNull) becomes empty, so echo never writes the word null.
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
				case "string":
					break;
				case "boolean":
					expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
					break;
				case "datetime":
					binding1.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = binding1.Call(new object[0], false, false, v);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					if (Microsoft.JScript.Equality.JScriptEquals(expr, DBNull.Value)) {
						expr = "";
					} else {
						binding2.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						expr = binding2.Call(new object[0], false, false, v);
					}
					break;
			}

			// The first call creates the builder and later calls reuse it, so fragments keep their
			// call order.
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, DBNull.Value)) {
				_echocode = new StringBuilder();
			}
			// When newLine is set, AppendLine adds the platform line break after the text. The
			// echo calls in Where pass no second argument, so their fragments join through Append
			// and carry their own \r\n breaks.
			if(newLine) {
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			} else {
				_echocode.Append(expr);
			}
			// Writing the builder back into slot 3 is what makes a builder created here visible to
			// Where, which reads slot 3 after each call.
			ScriptObject __ss_object2 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) __ss_object2).localVars[3] = _echocode;
			__ss_object2.GetParent();
		}

		/// <summary>
		/// Script edvechocode: runs the code of variable pvar through edvServer.edvcode and echoes
		/// the result into the shared builder.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			ScriptObject __ss_object = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((Microsoft.JScript.StackFrame) __ss_object).localVars;
			string return_value = default(String);
			EDV.EDVServer.Client edvClient;
			EDV.EDVServer.EDVJSData edvJSData;
			ScriptFunction echo;
			// Reads the client, edvJSData and the echo closure from slots 0, 2 and 4 of the
			// enclosing frame.
			edvClient = (EDV.EDVServer.Client) locals[0];
			edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
			echo = (ScriptFunction) Microsoft.JScript.Convert.ToObject2(locals[4], v);
			__ss_object.GetParent();
			// Writes them back before calling echo, the same copy-in rule Where follows, because
			// echo itself reads that frame.
			ScriptObject __ss_object2 = v.ScriptObjectStackTop().GetParent();
			object[] __ss_locals1 = ((Microsoft.JScript.StackFrame) __ss_object2).localVars;
			__ss_locals1[0] = (object) edvClient;
			__ss_locals1[2] = (object) edvJSData;
			__ss_locals1[4] = (object) echo;
			__ss_object2.GetParent();
			// A non-null args is wrapped in a new EDVJSData, so the called code gets its own
			// arguments. With args null, the caller's edvJSData is passed through unchanged.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData))}, false, false, v);
			// The copy-back and the following copy-in keep the frame and these locals in step, as
			// in Where.
			ScriptObject __ss_object3 = v.ScriptObjectStackTop().GetParent();
			object[] __ss_locals3 = ((Microsoft.JScript.StackFrame) __ss_object3).localVars;
			edvClient = (EDV.EDVServer.Client) __ss_locals3[0];
			edvJSData = (EDV.EDVServer.EDVJSData) __ss_locals3[2];
			echo = (ScriptFunction) Microsoft.JScript.Convert.ToObject2(__ss_locals3[4], v);
			__ss_object3.GetParent();
			ScriptObject __ss_object4 = v.ScriptObjectStackTop().GetParent();
			object[] __ss_locals5 = ((Microsoft.JScript.StackFrame) __ss_object4).localVars;
			__ss_locals5[0] = (object) edvClient;
			__ss_locals5[2] = (object) edvJSData;
			__ss_locals5[4] = (object) echo;
			__ss_object4.GetParent();
			return return_value;
		}

		/// <summary>
		/// Script edvechocodelinked: the variable named pvarlink holds, as its value, the name of
		/// another variable whose code is run and echoed.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			ScriptObject __ss_object = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((Microsoft.JScript.StackFrame) __ss_object).localVars;
			object varName;
			EDV.EDVServer.Client edvClient;
			EDV.EDVServer.EDVJSData edvJSData;
			ScriptFunction echo;
			edvClient = (EDV.EDVServer.Client) locals[0];
			edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
			echo = (ScriptFunction) Microsoft.JScript.Convert.ToObject2(locals[4], v);
			__ss_object.GetParent();
			Microsoft.JScript.LateBinding binding1 = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding binding2 = new Microsoft.JScript.LateBinding("EndsWith");
			// varName is the text of the link variable's Value, obtained through a late-bound
			// ToString.
			binding1.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			varName = binding1.Call(new object[0], false, false, v);
			// psubvar is coerced with JScript truthiness, so a null or empty suffix skips the
			// suffix step.
			if((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
				binding2.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				// The suffix is added only when it is missing. Example: link value A.B with
				// psubvar .C gives A.B.C, and a link value already ending in .C stays A.B.C.
				if(!Microsoft.JScript.Convert.ToBoolean(binding2.Call(new object[]{psubvar}, false, false, v), true))
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			ScriptObject __ss_object2 = v.ScriptObjectStackTop().GetParent();
			object[] __ss_locals1 = ((Microsoft.JScript.StackFrame) __ss_object2).localVars;
			__ss_locals1[0] = (object) edvClient;
			__ss_locals1[2] = (object) edvJSData;
			__ss_locals1[4] = (object) echo;
			__ss_object2.GetParent();
			// Runs edvcode on the final name with the caller's edvJSData and hands the result to
			// echo. There is no parameter for passing separate arguments.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
			ScriptObject __ss_object3 = v.ScriptObjectStackTop().GetParent();
			object[] __ss_locals3 = ((Microsoft.JScript.StackFrame) __ss_object3).localVars;
			edvClient = (EDV.EDVServer.Client) __ss_locals3[0];
			edvJSData = (EDV.EDVServer.EDVJSData) __ss_locals3[2];
			echo = (ScriptFunction) Microsoft.JScript.Convert.ToObject2(__ss_locals3[4], v);
			__ss_object3.GetParent();
			ScriptObject __ss_object4 = v.ScriptObjectStackTop().GetParent();
			object[] __ss_locals5 = ((Microsoft.JScript.StackFrame) __ss_object4).localVars;
			__ss_locals5[0] = (object) edvClient;
			__ss_locals5[2] = (object) edvJSData;
			__ss_locals5[4] = (object) echo;
			__ss_object4.GetParent();
		}

		/// <summary>
		/// Script edvcodelinked: like edvechocodelinked, but returns the edvcode result instead of
		/// echoing it, and appends psubvar without checking. Example: link value A.B with psubvar
		/// .C gives A.B.C, but link value A.B.C gives A.B.C.C.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			ScriptObject __ss_object = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((Microsoft.JScript.StackFrame) __ss_object).localVars;
			object return_value = default(Object);
			EDV.EDVServer.Client edvClient;
			EDV.EDVServer.EDVJSData edvJSData;
			edvClient = (EDV.EDVServer.Client) locals[0];
			edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
			__ss_object.GetParent();
			Microsoft.JScript.LateBinding binding1 = new Microsoft.JScript.LateBinding("ToString");
			binding1.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			// string.Concat treats a null psubvar as empty, so with no suffix the link value is
			// used as it is.
			return_value = (object)EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(binding1.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
			ScriptObject __ss_object2 = v.ScriptObjectStackTop().GetParent();
			object[] __ss_locals1 = ((Microsoft.JScript.StackFrame) __ss_object2).localVars;
			__ss_locals1[0] = (object) edvClient;
			__ss_locals1[2] = (object) edvJSData;
			__ss_object2.GetParent();
			return return_value;
		}

		/// <summary>
		/// Script edvar: resolves a variable by name, either as a member of edvSender or through
		/// edvServer.edvar in the context of the frame's client and edvJSData.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject __ss_object = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((Microsoft.JScript.StackFrame) __ss_object).localVars;
			EDV.EDVInterfaces.IVariable return_value = default(EDV.EDVInterfaces.IVariable);
			EDV.EDVServer.Client edvClient;
			EDV.EDVServer.EDVJSData edvJSData;
			edvClient = (EDV.EDVServer.Client) locals[0];
			edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
			__ss_object.GetParent();
			// When a sender variable is given, the name is looked up through its indexer and the
			// server lookup is skipped. The call in Where passes no sender.
			if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				return_value = (EDV.EDVInterfaces.IVariable)edvSender[varName];
			} else {
				return_value = (EDV.EDVInterfaces.IVariable)EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			// Writes the client and edvJSData back to slots 0 and 2 of the enclosing frame,
			// keeping the frame in step with these locals.
			ScriptObject __ss_object2 = v.ScriptObjectStackTop().GetParent();
			object[] __ss_locals1 = ((Microsoft.JScript.StackFrame) __ss_object2).localVars;
			__ss_locals1[0] = (object) edvClient;
			__ss_locals1[2] = (object) edvJSData;
			__ss_object2.GetParent();
			return return_value;
		}

		/// <summary>
		/// Script edvarlinked performs two lookups: first the link variable named varLinkName, then
		/// the variable whose name is the link's Value converted to text. Example: if the link
		/// variable's Value is X.Y, the result is the variable X.Y.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			ScriptObject __ss_object = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((Microsoft.JScript.StackFrame) __ss_object).localVars;
			EDV.EDVInterfaces.IVariable return_value = default(EDV.EDVInterfaces.IVariable);
			EDV.EDVServer.Client edvClient;
			EDV.EDVServer.EDVJSData edvJSData;
			edvClient = (EDV.EDVServer.Client) locals[0];
			edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
			__ss_object.GetParent();
			Microsoft.JScript.LateBinding binding1 = new Microsoft.JScript.LateBinding("ToString");
			binding1.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			return_value = (EDV.EDVInterfaces.IVariable)EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(binding1.Call(new object[0], false, false, v), true), edvClient, edvJSData);
			ScriptObject __ss_object2 = v.ScriptObjectStackTop().GetParent();
			object[] __ss_locals1 = ((Microsoft.JScript.StackFrame) __ss_object2).localVars;
			__ss_locals1[0] = (object) edvClient;
			__ss_locals1[2] = (object) edvJSData;
			__ss_object2.GetParent();
			return return_value;
		}

		/// <summary>
		/// Script edvarvalue: returns the Value property of the named variable, found through
		/// edvServer.edvar with the frame's client and edvJSData.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			ScriptObject __ss_object = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((Microsoft.JScript.StackFrame) __ss_object).localVars;
			object return_value = default(Object);
			EDV.EDVServer.Client edvClient;
			EDV.EDVServer.EDVJSData edvJSData;
			edvClient = (EDV.EDVServer.Client) locals[0];
			edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
			__ss_object.GetParent();
			return_value = (object)EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			ScriptObject __ss_object2 = v.ScriptObjectStackTop().GetParent();
			object[] __ss_locals1 = ((Microsoft.JScript.StackFrame) __ss_object2).localVars;
			__ss_locals1[0] = (object) edvClient;
			__ss_locals1[2] = (object) edvJSData;
			__ss_object2.GetParent();
			return return_value;
		}

		/// <summary>
		/// Script edvarvalueserialized: returns the named variable's ValueSerialized, except that
		/// array values are replaced by DBNull.Value, the script's null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			ScriptObject __ss_object = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((Microsoft.JScript.StackFrame) __ss_object).localVars;
			object value;
			object return_value = default(Object);
			EDV.EDVServer.Client edvClient;
			EDV.EDVServer.EDVJSData edvJSData;
			edvClient = (EDV.EDVServer.Client) locals[0];
			edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
			__ss_object.GetParent();
			Microsoft.JScript.LateBinding binding1 = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding binding2 = new Microsoft.JScript.LateBinding("IsArray");
			value = (object)EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// binding3 and binding4 both refer to the IsArray binding. The GetType result is
			// stored into it, and IsArray is then read from that Type.
			Microsoft.JScript.LateBinding binding3 = binding2;
			Microsoft.JScript.LateBinding binding4 = binding2;
			binding1.obj = Microsoft.JScript.Convert.ToObject(value, v);
			binding4.obj = Microsoft.JScript.Convert.ToObject(binding1.Call(new object[0], false, false, v), v);
			// Example: a string value passes through unchanged, while a byte array or any other
			// array yields DBNull.Value.
			return_value = (object)(Microsoft.JScript.Convert.ToBoolean(binding3.GetNonMissingValue(), true) ? DBNull.Value : value);
			ScriptObject __ss_object2 = v.ScriptObjectStackTop().GetParent();
			object[] __ss_locals1 = ((Microsoft.JScript.StackFrame) __ss_object2).localVars;
			__ss_locals1[0] = (object) edvClient;
			__ss_locals1[2] = (object) edvJSData;
			__ss_object2.GetParent();
			return return_value;
		}

		/// <summary>
		/// Script edvarname: follows the same lookup rules as edvar but returns only the Name of
		/// the variable found.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject __ss_object = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((Microsoft.JScript.StackFrame) __ss_object).localVars;
			string return_value = default(String);
			EDV.EDVServer.Client edvClient;
			EDV.EDVServer.EDVJSData edvJSData;
			edvClient = (EDV.EDVServer.Client) locals[0];
			edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
			__ss_object.GetParent();
			if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				return_value = (String)edvSender[varName].Name;
			} else {
				return_value = (String)EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			ScriptObject __ss_object2 = v.ScriptObjectStackTop().GetParent();
			object[] __ss_locals1 = ((Microsoft.JScript.StackFrame) __ss_object2).localVars;
			__ss_locals1[0] = (object) edvClient;
			__ss_locals1[2] = (object) edvJSData;
			__ss_object2.GetParent();
			return return_value;
		}

		/// <summary>
		/// Script edvnew: builds a variable from source with Variable.FromModel. When newName is
		/// given, that result is passed with the name to the client's Clone, and the clone is
		/// returned. Only the client, in slot 0, is read from the enclosing frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			ScriptObject __ss_object = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((Microsoft.JScript.StackFrame) __ss_object).localVars;
			EDV.EDVInterfaces.IVariable return_value = default(EDV.EDVInterfaces.IVariable);
			EDV.EDVServer.Client edvClient;
			edvClient = (EDV.EDVServer.Client) locals[0];
			__ss_object.GetParent();
			// A null newName, which is what a call with one argument delivers, returns the
			// FromModel result directly.
			if((newName == null)) {
				return_value = (EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source);
			} else {
				return_value = (EDV.EDVInterfaces.IVariable)edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}
			ScriptObject __ss_object2 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) __ss_object2).localVars[0] = (object) edvClient;
			__ss_object2.GetParent();
			return return_value;
		}

		/// <summary>
		/// Script edvcode: runs the code of pvar through edvServer.edvcode and returns its result.
		/// A non-null args is wrapped in a new EDVJSData in place of the caller's.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			ScriptObject __ss_object = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((Microsoft.JScript.StackFrame) __ss_object).localVars;
			object return_value = default(Object);
			EDV.EDVServer.Client edvClient;
			EDV.EDVServer.EDVJSData edvJSData;
			edvClient = (EDV.EDVServer.Client) locals[0];
			edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
			__ss_object.GetParent();
			return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
			ScriptObject __ss_object2 = v.ScriptObjectStackTop().GetParent();
			object[] __ss_locals1 = ((Microsoft.JScript.StackFrame) __ss_object2).localVars;
			__ss_locals1[0] = (object) edvClient;
			__ss_locals1[2] = (object) edvJSData;
			__ss_object2.GetParent();
			return return_value;
		}

		/// <summary>
		/// Script edvDebugPause: a debug loop that hands line, localValues and a this object to
		/// EDVDebug.Pause and evaluates each string it returns, until Pause returns null. Unlike
		/// the other helpers it owns a stack frame, so evaluated code can see its locals.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			object __catchvalue0 = default(Object), __catchvalue1 = default(Object);
			ScriptObject __ss_object = v.ScriptObjectStackTop().GetParent();
			string toEval;
			// edvJSData comes from slot 2 of the enclosing frame. Its edvDebugId is the id passed
			// to Pause, and 0 is used when there is no edvJSData.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame) __ss_object).localVars[2];
			__ss_object.GetParent();
			// thisObject falls back to the function's own @this when it is null or DBNull. Each
			// evaluation result replaces localValues, so the next Pause call receives it. Example:
			// Pause returns an expression whose value becomes localValues; Pause is then called
			// again with that value and returns null to end the loop.
			while ((toEval = (String)EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : (long)(0)), line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != (String)null) {
				try {
					// Before evaluation, the enclosing frame's slot 2 and this function's own
					// frame are refreshed, so the evaluated text reads current values of line,
					// localValues, thisObject, toEval and edvJSData.
					ScriptObject __ss_object2 = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame) __ss_object2).localVars[2] = edvJSData;
					__ss_object2.GetParent();
					object[] __ss_temp16 = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
					__ss_temp16[0] = (object) line;
					__ss_temp16[1] = localValues;
					__ss_temp16[2] = thisObject;
					__ss_temp16[3] = (object) toEval;
					__ss_temp16[4] = __catchvalue0;
					__ss_temp16[5] = __catchvalue1;
					__ss_temp16[6] = (object) edvJSData;
					// Evaluation runs against the engine's current scope, which is this function's
					// frame.
					object __ss_evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					ScriptObject __ss_object3 = v.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame) __ss_object3).localVars[2];
					__ss_object3.GetParent();
					// Reading this function's frame back lets evaluated code change these locals;
					// line is coerced back to Int32.
					object[] __ss_temp22 = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
					line = (int) Microsoft.JScript.Convert.Coerce2(__ss_temp22[0], System.TypeCode.Int32, false);
					localValues = __ss_temp22[1];
					thisObject = __ss_temp22[2];
					toEval = Microsoft.JScript.Convert.ToString(__ss_temp22[3], true);
					__catchvalue0 = __ss_temp22[4];
					__catchvalue1 = __ss_temp22[5];
					edvJSData = (EDV.EDVServer.EDVJSData) __ss_temp22[6];
					// The evaluation result overrides any localValues the evaluated code assigned,
					// because this assignment comes last.
					localValues = __ss_evalResult;
				}
				catch(Exception __temp_ex0) {
					// A failing evaluation does not end the loop. The exception is turned into its
					// script value, and localValues becomes "Error : " followed by that value's
					// text, which the next Pause call receives.
					__catchvalue0 = (object)Microsoft.JScript.Try.JScriptExceptionValue(__temp_ex0, v);
					localValues = (object)("Error : " + Microsoft.JScript.Convert.ToString(__catchvalue0, true));
				}
			}
			// After the loop, the enclosing frame's slot 2 and this function's own slots are
			// written once more so they match the final locals.
			ScriptObject __ss_temp34 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) __ss_temp34).localVars[2] = edvJSData;
			__ss_temp34.GetParent();
			object[] __ss_temp40 = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
			__ss_temp40[0] = (object) line;
			__ss_temp40[1] = localValues;
			__ss_temp40[2] = thisObject;
			__ss_temp40[3] = (object) toEval;
			__ss_temp40[4] = __catchvalue0;
			__ss_temp40[5] = __catchvalue1;
			__ss_temp40[6] = (object) edvJSData;
		}
	}
}
