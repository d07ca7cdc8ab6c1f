/*
 * Builds the text of a SQL SELECT that reports, for one loading row, the day's summed mass per
 * group and the summed mass per sharecropping record up to a given date. It does this by running a
 * JScript function body and collecting everything it echoes into a StringBuilder. Where pushes a
 * JScript stack frame whose numbered slots hold the client, sender, script data, the echo buffer,
 * the helper functions and two flags. The static nested helpers find that frame as the parent of
 * the engine's stack top and read or write its slots by index. Echo appends to slot 3, and Where
 * returns that slot's text once the script ends.
 */
using Microsoft.JScript;
using EDV.EDVServer;
using System;
using EDV.EDVInterfaces;
using System.Text;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script-backed variable whose Where override produces the SQL text. The class is
	/// serializable, and its nested helpers are bound to this type through the type handles passed
	/// at declaration time.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__EDVSTATS_DB_CHARGEMENT_QUOTAS_SQLSELECT__WHERE : JSCVariable
	{
		/// <summary>
		/// Script source that Where executes step by step: read two flag variables, echo the fixed
		/// SQL fragments and pick one filter clause per subquery according to each flag.
		/// </summary>
		public static object _edvjsc_source = "var quotasJourParChai = edvar(\".{VELDETEC}.EDVSTATS.DB.CHARGEMENT.QUOTAS.SQLSELECT.QUOTASJOURPARCHAI\").Value;\r\nvar quotasCampParChai = edvar(\".{VELDETEC}.EDVSTATS.DB.CHARGEMENT.QUOTAS.SQLSELECT.QUOTASCAMPPARCHAI\").Value;\r\necho(\"SELECT c.CodeSite, c.NoChargement\\r\\n, j.Nom AS Groupement, m.IdGrp\\r\\n, j.Cumuls AS Cumuls_J, j.Quotas AS Quotas_J\\r\\n, camp.Cumuls AS Cumuls_Camp, camp.Quotas AS Quotas_Camp\\r\\nFROM chargement c\\r\\nJOIN Métayage m\\r\\n\\tON c.Métayage = m.IdMétayage\\r\\nLEFT JOIN (SELECT m.IdGrp, IFNULL(g.Nom, coop.Nom) AS Nom, SUM(Masse) AS Cumuls, 0 AS Quotas\\r\\n\\tFROM chargement c\\r\\n\\tJOIN Métayage m\\r\\n\\t\\tON c.Métayage = m.IdMétayage\\r\\n\\tLEFT JOIN Groupement g\\r\\n\\t\\tON g.IdGrp = m.IdGrp\\r\\n\\tLEFT JOIN Métayage gm\\r\\n\\t\\tON m.IdGrp = gm.IdMétayage\\r\\n\\tLEFT JOIN Coopérateur coop\\r\\n\\t\\tON coop.IdCoopérateur = gm.Récoltant\\r\\n\\tWHERE c.DateCh <= :DATECH\\r\\n\\tAND DATE(c.DateCh) = DATE(:DATECH)\\r\\n\\t\");\r\nif(quotasJourParChai){\r\necho(\"AND c.CodeSite = :CODESITE\");\r\n}\r\n\telse {\r\necho(\"AND NOT c.CodeSite LIKE 'P%'\");\r\n}\r\necho(\"\\r\\n\\tGROUP BY m.IdGrp, IFNULL(g.Nom, coop.Nom)\\r\\n) j\\tON m.IdGrp = j.IdGrp\\r\\n\\r\\nLEFT JOIN (SELECT c.Métayage, SUM(Masse) AS Cumuls, 0 AS Quotas\\r\\n\\tFROM chargement c\\r\\n\\tWHERE c.DateCh <= :DATECH\\r\\n\\t\");\r\nif(quotasCampParChai){\r\necho(\"AND c.CodeSite = :CODESITE\");\r\n}\r\n\telse {\r\necho(\"AND NOT c.CodeSite LIKE 'P%'\");\r\n}\r\necho(\"\\r\\n\\tGROUP BY c.Métayage\\r\\n) camp\\tON m.IdMétayage = camp.Métayage\\r\\n\\r\\nWHERE c.CodeSite = :CODESITE\\r\\nAND c.NoChargement = :NOCHARGEMENT\");";
		public const double _edvjsc_time = 1.8331867016677656E+21;
		public static int _edvjsc_line = 1118;
		void Init()
		{
		}
		/// <summary>
		/// Binds this object to the parent of the given variable, not to the variable itself: me
		/// becomes v.Parent cast to Variable. When that parent is null (JScript equality against
		/// DBNull), the constructor returns early and jscObject is left unset, so the link back to
		/// this instance exists only for variables that have a parent.
		/// </summary>
		public __VELDETEC__EDVSTATS_DB_CHARGEMENT_QUOTAS_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : base()
		{
			// Init has an empty body, so this call has no effect on state.
			Init();
			EDV.EDVInterfaces.IVariable parent;
			// The cast runs before the null test, so a parent that is not a Variable fails here
			// rather than at the return below.
			base.me = (EDV.EDVServer.Variable)((parent = (EDV.EDVInterfaces.IVariable)(v.Parent)));
			if (Microsoft.JScript.Equality.JScriptEquals((object)(parent), (object)(System.DBNull.Value)))
				return;
			// Registers this instance on the parent variable so that variable can reach the script
			// object.
			me.jscObject = this;
		}

		/// <summary>
		/// Produces the SQL SELECT string, or DBNull when nothing was echoed. The engine stack
		/// frame pushed here must stay on top while the helpers run, because each helper reaches
		/// Where's locals as the parent of the current stack top. The frame is popped in finally so
		/// the engine stack stays balanced even when a helper or a variable lookup throws.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Holds the value returned after the finally block runs. It stays null if an exception
			// escapes before it is set.
			var @return = default(object);
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// Slot layout of the frame: 0 client, 1 sender, 2 script data, 3 echo buffer, 4 to 15
			// helper functions, 16 session, 17 arguments, 18 and 19 the two flags, and 20 the
			// return value. The helpers use these exact indices, for example Echo uses slot 3 and
			// EdvVar uses slots 0 and 2. Reordering this list without updating the assignments
			// below and every helper would make them read the wrong objects.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] { new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(object).TypeHandle, 16), new JSLocalField("arguments", typeof(object).TypeHandle, 17), new JSLocalField("quotasJourParChai", typeof(object).TypeHandle, 18), new JSLocalField("quotasCampParChai", typeof(object).TypeHandle, 19), new JSLocalField("return value", typeof(object).TypeHandle, 20) }, engine);
			try
			{
				// Declares each script-visible helper as a closure over this frame. Each
				// declaration names its static implementation method, its parameters and its own
				// local slots. The source text shows the intended JScript behaviour that the
				// static method carries out.
				var echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_DB_CHARGEMENT_QUOTAS_SQLSELECT__WHERE).TypeHandle, "echo", "Echo", new string[] { "expr", "newLine" }, new JSLocalField[] { new JSLocalField("expr", typeof(object).TypeHandle, 0), new JSLocalField("newLine", typeof(bool).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3) }, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				var edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_DB_CHARGEMENT_QUOTAS_SQLSELECT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] { "pvar", "args" }, new JSLocalField[] { new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5) }, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				var edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_DB_CHARGEMENT_QUOTAS_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] { new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("varName", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5) }, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				var edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_DB_CHARGEMENT_QUOTAS_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] { new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				var edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_DB_CHARGEMENT_QUOTAS_SQLSELECT__WHERE).TypeHandle, "edvar", "EdvVar", new string[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				var edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_DB_CHARGEMENT_QUOTAS_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] { "varLinkName" }, new JSLocalField[] { new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				var edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_DB_CHARGEMENT_QUOTAS_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				var edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_DB_CHARGEMENT_QUOTAS_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				var edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_DB_CHARGEMENT_QUOTAS_SQLSELECT__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				var edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_DB_CHARGEMENT_QUOTAS_SQLSELECT__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] { "source", "newName" }, new JSLocalField[] { new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				var edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_DB_CHARGEMENT_QUOTAS_SQLSELECT__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] { "pvar", "args" }, new JSLocalField[] { new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// Only this declaration passes true for the first flag. It matches the
				// HasStackFrame attribute on EdvDebugPause, which lets evaluated debugger text see
				// that function's own locals.
				var edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_DB_CHARGEMENT_QUOTAS_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject" }, new JSLocalField[] { new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:14", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// Late-bound accessors for the Value member of the two flag variables. Their obj
				// is set once each lookup returns.
				Microsoft.JScript.LateBinding quotasJourValue = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding quotasCampValue = new Microsoft.JScript.LateBinding("Value");
				// The frame pushed above is the current stack top, so its localVars array is the
				// shared slot store the helpers will read and write.
				object[] locals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
				object defaultThis = ((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject();
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				// Starting the echo buffer as null lets the first Echo call create it. Until then,
				// Echo's empty check sees no builder.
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
				// session receives the client's script object, or null when the client is null.
				locals[16] = ((!Microsoft.JScript.Equality.JScriptEquals((object)(edvClient), (object)(System.DBNull.Value))) ? (object)edvClient.jsObject : null);
				// arguments receives the script data's Arguments, or null when there is no script
				// data.
				locals[17] = (!Microsoft.JScript.Equality.JScriptEquals((object)(edvJSData), (object)(System.DBNull.Value)) ? (object)edvJSData.Arguments : null);
				locals[18] = null;
				locals[19] = null;
				locals[20] = null;
				// Calls the script-level edvar with only a name. Because edvSender is then not
				// supplied, EdvVar takes the path that looks the name up through the server with
				// this frame's client and script data. The returned variable's Value is then read
				// late-bound.
				quotasJourValue.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(defaultThis, (object)(edvar), new object[] { ".{VELDETEC}.EDVSTATS.DB.CHARGEMENT.QUOTAS.SQLSELECT.QUOTASJOURPARCHAI" }, false, false, engine), engine);
				// Stores the flag that controls the daily subquery. It stays an untyped object and
				// is tested with JScript truthiness further down.
				locals[18] = quotasJourValue.GetNonMissingValue();
				quotasCampValue.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(defaultThis, (object)(edvar), new object[] { ".{VELDETEC}.EDVSTATS.DB.CHARGEMENT.QUOTAS.SQLSELECT.QUOTASCAMPPARCHAI" }, false, false, engine), engine);
				locals[19] = quotasCampValue.GetNonMissingValue();
				// First fixed SQL fragment: the outer select list, the join from loadings to
				// sharecropping records and the start of the daily subquery j. That subquery names
				// each group through a left join to the group table, or falls back to the
				// cooperator of the group's own sharecropping record. It keeps rows dated up to
				// :DATECH and on the same calendar day. The named parameters stay as placeholders
				// in the text for the caller to bind.
				Microsoft.JScript.LateBinding.CallValue(defaultThis, (object)(echo), new object[] { "SELECT c.CodeSite, c.NoChargement\r\n, j.Nom AS Groupement, m.IdGrp\r\n, j.Cumuls AS Cumuls_J, j.Quotas AS Quotas_J\r\n, camp.Cumuls AS Cumuls_Camp, camp.Quotas AS Quotas_Camp\r\nFROM chargement c\r\nJOIN Métayage m\r\n\tON c.Métayage = m.IdMétayage\r\nLEFT JOIN (SELECT m.IdGrp, IFNULL(g.Nom, coop.Nom) AS Nom, SUM(Masse) AS Cumuls, 0 AS Quotas\r\n\tFROM chargement c\r\n\tJOIN Métayage m\r\n\t\tON c.Métayage = m.IdMétayage\r\n\tLEFT JOIN Groupement g\r\n\t\tON g.IdGrp = m.IdGrp\r\n\tLEFT JOIN Métayage gm\r\n\t\tON m.IdGrp = gm.IdMétayage\r\n\tLEFT JOIN Coopérateur coop\r\n\t\tON coop.IdCoopérateur = gm.Récoltant\r\n\tWHERE c.DateCh <= :DATECH\r\n\tAND DATE(c.DateCh) = DATE(:DATECH)\r\n\t" }, false, false, engine);
				// JScript truthiness decides the branch. For example, a Value of true, 1 or a
				// non-empty string restricts the daily sums to the requested :CODESITE. A Value of
				// null, 0 or false sends the query to the else branch, which sums all sites whose
				// code does not start with 'P'.
				if (Microsoft.JScript.Convert.ToBoolean(locals[18], true))
				{
					Microsoft.JScript.LateBinding.CallValue(defaultThis, (object)(echo), new object[] { "AND c.CodeSite = :CODESITE" }, false, false, engine);
				}
				else
				{
					Microsoft.JScript.LateBinding.CallValue(defaultThis, (object)(echo), new object[] { "AND NOT c.CodeSite LIKE 'P%'" }, false, false, engine);
				}

				// Closes the daily subquery, grouped by group id and resolved name, and joins it
				// on IdGrp. It then opens the campaign subquery camp, which sums mass per
				// sharecropping record for every loading dated up to :DATECH, with no same-day
				// limit.
				Microsoft.JScript.LateBinding.CallValue(defaultThis, (object)(echo), new object[] { "\r\n\tGROUP BY m.IdGrp, IFNULL(g.Nom, coop.Nom)\r\n) j\tON m.IdGrp = j.IdGrp\r\n\r\nLEFT JOIN (SELECT c.Métayage, SUM(Masse) AS Cumuls, 0 AS Quotas\r\n\tFROM chargement c\r\n\tWHERE c.DateCh <= :DATECH\r\n\t" }, false, false, engine);
				// Same choice as for the daily subquery, driven by the second flag. With
				// daily=true and campaign=false, j is filtered on :CODESITE while camp excludes
				// 'P' sites.
				if (Microsoft.JScript.Convert.ToBoolean(locals[19], true))
				{
					Microsoft.JScript.LateBinding.CallValue(defaultThis, (object)(echo), new object[] { "AND c.CodeSite = :CODESITE" }, false, false, engine);
				}
				else
				{
					Microsoft.JScript.LateBinding.CallValue(defaultThis, (object)(echo), new object[] { "AND NOT c.CodeSite LIKE 'P%'" }, false, false, engine);
				}

				// Closes the campaign subquery and adds the outer filter. This filter does not
				// depend on either flag: exactly one loading is picked by :CODESITE and
				// :NOCHARGEMENT. The Quotas columns of both subqueries are the constant 0.
				Microsoft.JScript.LateBinding.CallValue(defaultThis, (object)(echo), new object[] { "\r\n\tGROUP BY c.Métayage\r\n) camp\tON m.IdMétayage = camp.Métayage\r\n\r\nWHERE c.CodeSite = :CODESITE\r\nAND c.NoChargement = :NOCHARGEMENT" }, false, false, engine);
				// Echo writes its builder back into slot 3 after each call, so this slot now holds
				// every fragment in call order.
				StringBuilder echoed = (StringBuilder)locals[3];
				// On the path above Echo has run at least five times, so a builder exists. The
				// DBNull branch covers a script in which nothing was echoed.
				if (!Microsoft.JScript.Equality.JScriptEquals((object)(echoed), (object)(System.DBNull.Value)))
				{
					@return = echoed.ToString();
				}
				else
				{
					@return = System.DBNull.Value;
				}

				// Mirrors the result into the frame's return slot so it is visible to anything
				// inspecting the frame.
				locals[20] = @return;
			}
			
			finally
			{
				((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
			}

			// Returns the text built inside try. An exception raised there propagates after the
			// frame is popped.
			return @return;
		}

		/// <summary>
		/// Appends one value to the echo buffer held in slot 3 of the calling frame. The value is
		/// converted by its JScript type: a string is kept as is, a boolean becomes "true" or
		/// "false", a datetime or any other non-null object goes through its ToString, and
		/// undefined or null becomes an empty string. For example, 42 is appended as "42" and null
		/// as nothing.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
		{
			// The caller's frame sits just below this function's own activation on the engine
			// stack. Where's locals, including the buffer, are reached through it.
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			StringBuilder _echocode = (StringBuilder)(((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[3]);
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding defaultToString = new Microsoft.JScript.LateBinding("ToString");
			// typeof gives JScript type names such as "string", "boolean", "number" or
			// "undefined". Each name selects one of the branches below.
			string exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
			if (!string.Equals(exprType, "string"))
			{
				if (string.Equals(exprType, "boolean"))
				{
					expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
				}
				else if (string.Equals(exprType, "datetime"))
				{
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					// Dates are turned into text with their own late-bound ToString, called with
					// no arguments.
					expr = dateToString.Call(new object[0], false, false, v);
				}
				else if (string.Equals(exprType, "undefined"))
				{
					expr = "";
				}
				else
				{
					object text;
					// JScript equality treats null and DBNull alike here, so a null value yields
					// an empty string instead of a ToString call on null.
					if (Microsoft.JScript.Equality.JScriptEquals(expr, (object)(System.DBNull.Value)))
						text = (""); else
					{
						defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						text = defaultToString.Call(new object[0], false, false, v);
					};
					expr = text;
				}
			}

			// Creates the buffer on the first call. Later calls find the builder stored back in
			// slot 3 and keep appending to it.
			if (Microsoft.JScript.Equality.JScriptEquals((object)(_echocode), (object)(System.DBNull.Value)))
			{
				_echocode = new StringBuilder();
			}

			// Where calls echo with only the text, and its SQL fragments carry their own line
			// breaks, so fragments are joined with Append and no separator is added.
			if (newLine)
			{
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}

			else
			{
				_echocode.Append(expr);
			}

			// Writes the builder back to the caller's slot 3. Without this step, the builder
			// created on the first call would be lost and Where would find slot 3 still null.
			Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)callerFrame).localVars[3] = (_echocode);
			callerFrame.GetParent();
		}

		/// <summary>
		/// Runs the code of variable pvar through the server's edvcode and echoes the result into
		/// the caller's buffer. Script data comes from args when args is given, otherwise from the
		/// frame's own script data. Before the echo call, the client, script data and echo function
		/// are written into the frame. Afterwards they are read back and written again, so the
		/// frame and these locals agree across the nested call.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			string edvechocode = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentLocals[0]);
			// Slots 0, 2 and 4 hold the client, script data and echo function. The same indices
			// appear in Where's frame layout.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentLocals[2]);
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(parentLocals[4], v));
			parentFrame.GetParent();
			Microsoft.JScript.ScriptObject beforeFrame = v.ScriptObjectStackTop().GetParent();
			object[] beforeLocals = ((Microsoft.JScript.StackFrame)(object)beforeFrame).localVars;
			beforeLocals[0] = edvClient;
			beforeLocals[2] = edvJSData;
			beforeLocals[4] = echo;
			beforeFrame.GetParent();
			// The server code is evaluated first, and its result is the single argument to echo,
			// which appends it as text.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), (object)(echo), new object[] { EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData) }, false, false, v);
			Microsoft.JScript.ScriptObject afterFrame = v.ScriptObjectStackTop().GetParent();
			object[] afterLocals = ((Microsoft.JScript.StackFrame)(object)afterFrame).localVars;
			edvClient = (EDV.EDVServer.Client)(afterLocals[0]);
			edvJSData = (EDV.EDVServer.EDVJSData)(afterLocals[2]);
			echo = (Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(afterLocals[4], v));
			afterFrame.GetParent();
			Microsoft.JScript.ScriptObject returnFrame = v.ScriptObjectStackTop().GetParent();
			object[] returnLocals = ((Microsoft.JScript.StackFrame)(object)returnFrame).localVars;
			returnLocals[0] = edvClient;
			returnLocals[2] = edvJSData;
			returnLocals[4] = echo;
			returnFrame.GetParent();
			return edvechocode;
		}

		/// <summary>
		/// Resolves an indirect code reference and echoes its output. The value of variable
		/// pvarlink is read as a variable name. psubvar is appended to it unless psubvar is empty
		/// or the name already ends with it. For example, a link value "A.B" with psubvar ".C"
		/// becomes "A.B.C", and a link value "A.B.C" stays "A.B.C". The code of that name is then
		/// run through the server and appended to the buffer.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			object varName;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentLocals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentLocals[2]);
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], v);
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			varName = toStringBinding.Call(new object[0], false, false, v);
			// JScript truthiness of psubvar: null and an empty string skip the suffix step
			// entirely.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
			{
				endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				// Plus.DoOp does string concatenation here because the left operand is already a
				// string.
				if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] { psubvar }, false, false, v), true))
					varName = Microsoft.JScript.Plus.DoOp((object)Microsoft.JScript.Convert.ToString(varName, true), (object)psubvar);
			}

			// Syncs client, script data and echo into the frame before echo runs, then reads them
			// back afterwards, as EdvEchoCode does.
			Microsoft.JScript.ScriptObject beforeFrame = v.ScriptObjectStackTop().GetParent();
			object[] beforeLocals = ((Microsoft.JScript.StackFrame)(object)beforeFrame).localVars;
			beforeLocals[0] = edvClient;
			beforeLocals[2] = edvJSData;
			beforeLocals[4] = echo;
			beforeFrame.GetParent();
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), (object)(echo), new object[] { EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData) }, false, false, v);
			Microsoft.JScript.ScriptObject afterFrame = v.ScriptObjectStackTop().GetParent();
			object[] afterLocals = ((Microsoft.JScript.StackFrame)(object)afterFrame).localVars;
			edvClient = (EDV.EDVServer.Client)(afterLocals[0]);
			edvJSData = (EDV.EDVServer.EDVJSData)(afterLocals[2]);
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(afterLocals[4], v);
			afterFrame.GetParent();
			Microsoft.JScript.ScriptObject returnFrame = v.ScriptObjectStackTop().GetParent();
			object[] returnLocals = ((Microsoft.JScript.StackFrame)(object)returnFrame).localVars;
			returnLocals[0] = edvClient;
			returnLocals[2] = edvJSData;
			returnLocals[4] = echo;
			returnFrame.GetParent();
		}

		/// <summary>
		/// Returns, without echoing, the result of running the code of a name built from the value
		/// of variable pvarlink plus psubvar. Here the suffix is always appended. For example,
		/// "A.B" with ".C" gives "A.B.C", and "A.B.C" with ".C" gives "A.B.C.C". A null psubvar
		/// adds nothing, because C# string concatenation treats null as empty.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			object edvcodelinked;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentLocals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentLocals[2]);
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			// The link value goes through a late-bound ToString and a JScript string conversion
			// before concatenation, so a non-string value such as a number still yields a name.
			edvcodelinked = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
			Microsoft.JScript.ScriptObject returnFrame = v.ScriptObjectStackTop().GetParent();
			object[] returnLocals = ((Microsoft.JScript.StackFrame)(object)returnFrame).localVars;
			// Writes the client and script data back into the frame slots so the frame and these
			// locals stay in step.
			returnLocals[0] = edvClient;
			returnLocals[2] = edvJSData;
			returnFrame.GetParent();
			return edvcodelinked;
		}

		/// <summary>
		/// Looks up a variable by name. When edvSender is given, the name is resolved through the
		/// sender's indexer. Otherwise it goes through the server using the frame's client and
		/// script data. Where's calls pass only a name, so they always take the server path.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			EDV.EDVInterfaces.IVariable edvar;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentLocals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentLocals[2]);
			parentFrame.GetParent();
			// JScript equality makes both null and DBNull count as absent here, so either one
			// falls through to the server lookup.
			if (!Microsoft.JScript.Equality.JScriptEquals((object)(edvSender), (object)(null)))
			{
				edvar = (EDV.EDVInterfaces.IVariable)(edvSender[varName]);
			}

			else
			{
				edvar = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}

			Microsoft.JScript.ScriptObject returnFrame = v.ScriptObjectStackTop().GetParent();
			object[] returnLocals = ((Microsoft.JScript.StackFrame)(object)returnFrame).localVars;
			returnLocals[0] = edvClient;
			returnLocals[2] = edvJSData;
			returnFrame.GetParent();
			return edvar;
		}

		/// <summary>
		/// Double lookup: the value of variable varLinkName is converted to text and used as the
		/// name of the variable returned. For example, if that variable holds "X.Y", the result is
		/// the variable named "X.Y".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			EDV.EDVInterfaces.IVariable edvar;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentLocals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentLocals[2]);
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			edvar = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject returnFrame = v.ScriptObjectStackTop().GetParent();
			object[] returnLocals = ((Microsoft.JScript.StackFrame)(object)returnFrame).localVars;
			returnLocals[0] = edvClient;
			returnLocals[2] = edvJSData;
			returnFrame.GetParent();
			return edvar;
		}

		/// <summary>
		/// Returns only the Value of the variable found through the server lookup, using the
		/// frame's client and script data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			object edvarvalue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentLocals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentLocals[2]);
			parentFrame.GetParent();
			edvarvalue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject returnFrame = v.ScriptObjectStackTop().GetParent();
			object[] returnLocals = ((Microsoft.JScript.StackFrame)(object)returnFrame).localVars;
			returnLocals[0] = edvClient;
			returnLocals[2] = edvJSData;
			returnFrame.GetParent();
			return edvarvalue;
		}

		/// <summary>
		/// Returns the ValueSerialized of a named variable, or null (DBNull) when that serialized
		/// value is an array. The array check uses late-bound GetType and IsArray on the value.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			object value;
			object edvarvalueserialized;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentLocals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentLocals[2]);
			parentFrame.GetParent();
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
			// IsArray is read as a property through GetNonMissingValue and converted with JScript
			// truthiness before the choice is made.
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
				edvarvalueserialized = (System.DBNull.Value); else
				edvarvalueserialized = (value);
			Microsoft.JScript.ScriptObject returnFrame = v.ScriptObjectStackTop().GetParent();
			object[] returnLocals = ((Microsoft.JScript.StackFrame)(object)returnFrame).localVars;
			returnLocals[0] = edvClient;
			returnLocals[2] = edvJSData;
			returnFrame.GetParent();
			return edvarvalueserialized;
		}

		/// <summary>
		/// Returns the Name of a variable. The variable is resolved through the sender's indexer
		/// when a sender is given, otherwise through the server with the frame's client and script
		/// data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			string edvarname;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentLocals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentLocals[2]);
			parentFrame.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals((object)(edvSender), (object)(null)))
			{
				edvarname = edvSender[varName].Name;
			}

			else
			{
				edvarname = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}

			Microsoft.JScript.ScriptObject returnFrame = v.ScriptObjectStackTop().GetParent();
			object[] returnLocals = ((Microsoft.JScript.StackFrame)(object)returnFrame).localVars;
			returnLocals[0] = edvClient;
			returnLocals[2] = edvJSData;
			returnFrame.GetParent();
			return edvarname;
		}

		/// <summary>
		/// Creates a variable from a model with Variable.FromModel. When newName is given, the
		/// result is also cloned by the frame's client under that name. Without a name, the unclone
		/// result of FromModel is returned.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable edvnew;
			// Only slot 0, the client, is used. This helper does not read or write the script data
			// slot.
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[0]);
			parentFrame.GetParent();
			if (((object)newName == null))
			{
				edvnew = (EDV.EDVServer.Variable.FromModel(source));
			}

			else
			{
				edvnew = (EDV.EDVInterfaces.IVariable)(edvClient.Clone((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source)), newName));
			}

			Microsoft.JScript.ScriptObject returnFrame = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)returnFrame).localVars[0] = edvClient;
			returnFrame.GetParent();
			return edvnew;
		}

		/// <summary>
		/// Runs a variable's code through the server. When args is given, it is wrapped in new
		/// script data; otherwise the frame's current script data is reused.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)parentFrame).localVars;
			object edvcode;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(parentLocals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(parentLocals[2]);
			parentFrame.GetParent();
			edvcode = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			Microsoft.JScript.ScriptObject returnFrame = v.ScriptObjectStackTop().GetParent();
			object[] returnLocals = ((Microsoft.JScript.StackFrame)(object)returnFrame).localVars;
			returnLocals[0] = edvClient;
			returnLocals[2] = edvJSData;
			returnFrame.GetParent();
			return edvcode;
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			object msg = null, returnValue = null;
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)parentFrame).localVars[2]);
			parentFrame.GetParent();
			// The loop ends only when Pause returns null. Any string, including an empty one, is
			// evaluated and pauses again.
			while ((object)(toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals((object)(edvJSData), (object)(System.DBNull.Value)) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)(null)) || Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)(System.DBNull.Value))) ? thisObject : @this)) != null)
			{
				try
				{
					// Before eval, the script data and all of this function's own parameters and
					// locals are written into the frame slots, so the evaluated text can see them
					// and change them.
					Microsoft.JScript.ScriptObject beforeFrame = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)(object)beforeFrame).localVars[2] = edvJSData;
					beforeFrame.GetParent();
					object[] ownLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
					ownLocals[0] = line;
					ownLocals[1] = localValues;
					ownLocals[2] = thisObject;
					ownLocals[3] = toEval;
					ownLocals[4] = msg;
					ownLocals[5] = returnValue;
					ownLocals[6] = edvJSData;
					// Evaluates the text in the engine's current scope, the frame that
					// HasStackFrame gives this function.
					object evalResult = Microsoft.JScript.Eval.JScriptEvaluate((object)toEval, v);
					Microsoft.JScript.ScriptObject afterFrame = v.ScriptObjectStackTop().GetParent();
					// Reads the script data back from the caller frame and the locals back from
					// this frame, because the evaluated text may have assigned to any of them.
					edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(object)afterFrame).localVars[2]);
					afterFrame.GetParent();
					object[] evalLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(evalLocals[0], System.TypeCode.Int32, false);
					localValues = evalLocals[1];
					thisObject = evalLocals[2];
					toEval = Microsoft.JScript.Convert.ToString(evalLocals[3], true);
					msg = evalLocals[4];
					returnValue = evalLocals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)(evalLocals[6]);
					// The evaluation result replaces whatever the evaluated text assigned to
					// localValues. What is sent to the next pause is always the last evaluation
					// result.
					localValues = evalResult;
				}

				catch (System.Exception ex)
				{
					// Converts the exception into its JScript value, so the message shown is the
					// script-level error rather than the raw .NET exception.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(ex, v);
					localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
				}
			}

			// Leaves the caller frame and this frame holding the final script data and locals, so
			// they match the values after the last evaluation.
			Microsoft.JScript.ScriptObject returnFrame = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)returnFrame).localVars[2] = edvJSData;
			returnFrame.GetParent();
			object[] finalLocals = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;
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
