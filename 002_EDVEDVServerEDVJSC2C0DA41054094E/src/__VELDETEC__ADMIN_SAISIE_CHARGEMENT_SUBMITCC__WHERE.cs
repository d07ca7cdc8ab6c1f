/*
 * Rewrites which tanks take part in one loading and then recomputes the running totals of every
 * affected tank inside one transaction. Where takes the site code, the loading number and a CC
 * list. It replaces the loading's rows in cuveschargnts. Then, for each tank that was linked
 * before or is linked now, it rebuilds one history row in cuveschgcontenu, and it also rewrites
 * the tank's current row in cuve when no later same-day zero-content row exists. The nested static
 * functions are the script helpers (echo, edvar, edvcode and others), and they reach Where's
 * client, data and echo buffer through fixed slots of its stack frame.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	using EDV.EDVServer;
	using EDV.EDVServer.EDVJSC;
	using Convert = Microsoft.JScript.Convert;
	
	
/// <summary>
/// An instance links itself to its variable's parent in the constructor. The script locals of a
/// call live in the stack frame that Where pushes, not in instance fields.
/// </summary>
[Serializable()]
public class __VELDETEC__ADMIN_SAISIE_CHARGEMENT_SUBMITCC__WHERE: JSCVariable {
/// <summary>
/// Where carries out the same steps as this script text, with the same three kinds of return value:
/// "missing arguments", the caught error, or an empty string.
/// </summary>
public static object _edvjsc_source = @"if(!arguments || !arguments.CodeSite || !arguments.NoChargement) return(""missing arguments"");
var cx = edv.Veldetec.cx();
cx.transaction();
try {
	var cuves = {};
	
	for(var cuve in cx.select(""SELECT DISTINCT IdCuve""
		+ "" FROM cuveschargnts""
		+ "" WHERE CodeSite = ? AND NoChargement = ?""
		, [arguments.CodeSite, arguments.NoChargement]).Rows)
		cuves[cuve[0]] = {};
	
	cx.execute(""DELETE FROM cuveschargnts WHERE CodeSite = ? AND NoChargement = ?""
		, [arguments.CodeSite, arguments.NoChargement]);
	
	for(var i in arguments.CC){
		var cuve = arguments.CC[i];
		var r = cx.execute(""INSERT INTO cuveschargnts (CodeSite, NoChargement, IdCuve, Quantite, Tare, Secondaire, SortIndex)""
			+ "" VALUES(?, ?, ?, ?, ?, ?, ?)""
			, [arguments.CodeSite, arguments.NoChargement
				, cuve.IdCuve, cuve.Quantite, cuve.Tare, 0, i]);
		if(isNaN(r))
			throw new Exception(r + ""\r\ncuve : "" + edvjs.json(cuve));
		cuves[cuve.IdCuve] = {};
	}
	
	var sql = """";
	for(var cuve in cuves){
		
		sql = ""SELECT c.DateCh, MAX(ccc0.DateChg) as Debut, MIN(ccc1.DateChg) as Fin""
			+ ""\r\n FROM chargement c""
			+ ""\r\n LEFT JOIN cuveschgcontenu ccc0""
				+ "" ON ccc0.CodeSite = c.CodeSite""
				+ "" AND ccc0.IdCuve = ?""
				+ "" AND ccc0.ContenuApres = 0""
				+ "" AND ccc0.DateChg < c.DateCh""
				+ "" AND DATE(ccc0.DateChg) = DATE(c.DateCh)""
			+ ""\r\n LEFT JOIN cuveschgcontenu ccc1""
				+ "" ON ccc1.CodeSite = c.CodeSite""
				+ "" AND ccc1.IdCuve = ?""
				+ "" AND ccc1.ContenuApres = 0""
				+ "" AND ccc1.DateChg >= c.DateCh""
				+ "" AND DATE(ccc1.DateChg) = DATE(c.DateCh)""
			+ ""\r\n WHERE c.CodeSite = ?""
			+ ""\r\n AND c.NoChargement = ?""
			+ ""\r\n GROUP BY c.DateCh""
			;
		var raz = cx.select(sql, [cuve, cuve, arguments.CodeSite, arguments.NoChargement]);
		if(!(raz instanceof DataTable))
			throw new Exception(raz);
		raz = raz.Rows[0];
		
		
		sql = ""SELECT SUM(Quantite) AS Poids, SUM(Quantite * Degré) / SUM(Quantite) AS DegMoy, SUM(Tare) AS Tare""
			+ "" FROM chargement c""
			+ "" INNER JOIN cuveschargnts cc""
				+ "" ON c.CodeSite = cc.CodeSite""
				+ "" AND c.NoChargement = cc.NoChargement""
			+ "" WHERE cc.IdCuve = ?""
			+ "" AND c.CodeSite = ?""
			+ "" AND c.DateCh BETWEEN ? AND ?"";
		var params = [cuve, arguments.CodeSite
				, raz.IsNull(""Debut"") ? raz[""DateCh""].Date : raz[""Debut""]
				, raz.IsNull(""Fin"") ? raz[""DateCh""].Date.AddDays(1) : raz[""Fin""].AddSeconds(-1)];
		var cumuls = cx.select(sql, params);
		if(!(cumuls instanceof DataTable))
			throw new Exception(cumuls);
		
		cumuls = cumuls.Rows[0];
		r = cx.execute(""DELETE FROM cuveschgcontenu WHERE CodeSite = ? AND IdCuve = ? AND DateChg = ?""
			, [arguments.CodeSite, cuve, raz.IsNull(""Fin"") ? raz[""DateCh""] : raz[""Fin""].AddSeconds(-1)]);
		if(isNaN(r))
			throw new Exception(r);
		if(raz.IsNull(""Fin"")){
			if(true || raz[""DateCh""].Date == DateTime.Now.Date){
				r = cx.execute(""UPDATE cuve SET Contenu = ?, Degrés = ?, Tare = ?""
					+ "" WHERE CodeSite = ? AND IdCuve = ?""
					, [cumuls[""Poids""], cumuls[""DegMoy""], cumuls[""Tare""], arguments.CodeSite, cuve]);
				if(isNaN(r))
					throw new Exception(r);
			}
		}
		
		r = cx.execute(""INSERT INTO cuveschgcontenu (CodeSite, IdCuve, DateChg, ContenuAvant, ContenuApres, DegrésAvant, DegrésApres, TareAvant, TareApres)""
			+ "" VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?)""
			, [arguments.CodeSite, cuve, raz.IsNull(""Fin"") ? raz[""DateCh""] : raz[""Fin""].AddSeconds(-1)
				, 0, cumuls[""Poids""], 0, cumuls[""DegMoy""], 0, cumuls[""Tare""]]);
		if(isNaN(r))
			throw new Exception(r);
		
	}
	cx.close(true);
}
catch(err){
	cx.close(false);
	edvError = edvar("".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.SUBMITCC"").Name + "" : "" + err;
	return(err);
}
return("""");";
public const double _edvjsc_time = 1.83318670166565E+21;
public static int _edvjsc_line = 28018;

	
	
	/// <summary>
	/// Called first by the constructor and has an empty body, so no instance state is set up before
	/// the parent is read.
	/// </summary>
	private void Init() {
	}
	
	
	/// <summary>
	/// Stores v.Parent in me. When the parent compares equal to DBNull under JScript equality, it
	/// returns before setting jscObject, so that parent is not linked back to this instance.
	/// </summary>
	public __VELDETEC__ADMIN_SAISIE_CHARGEMENT_SUBMITCC__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient):base() {
		Init();
		EDV.EDVInterfaces.IVariable _;
		me = (Variable)(_ = v.Parent);
		if(Equality.JScriptEquals(_, System.DBNull.Value)) return;
		me.jscObject = this;
	}
	
	
	
	/// <summary>
	/// Returns "missing arguments" when arguments, CodeSite or NoChargement is falsy under JScript
	/// rules, so a CodeSite of 0 or an empty string also counts as missing. It returns the caught
	/// error value when any database step fails and an empty string when every tank has been
	/// processed.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
	public override Object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData) {
	VsaEngine engine = ((INeedEngine)this).GetEngine();
	RuntimeTypeHandle type = typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_SUBMITCC__WHERE).TypeHandle;
	Object session, arguments, returnValue = null, cx = null, cuves = null, cuve = null, i = null, r = null;
	string sql = null;
	Object raz = null;
	ArrayObject parameters = null;
	Object cumuls = null, err = null;
	// The slot indices named here are a contract. The nested helpers read edvClient at 0,
	// edvJSData at 2, _echocode at 3 and echo at 4 from this frame through ParentLocals, so
	// reordering these entries or the assignments that fill them would hand the helpers the wrong
	// objects.
	StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
		new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
		new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
		new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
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
		new JSLocalField("return value", typeof(Object).TypeHandle, 18),
		new JSLocalField("cx", typeof(Object).TypeHandle, 19),
		new JSLocalField("cuves", typeof(Object).TypeHandle, 20),
		new JSLocalField("cuve", typeof(Object).TypeHandle, 21),
		new JSLocalField("i", typeof(Object).TypeHandle, 22),
		new JSLocalField("r", typeof(Object).TypeHandle, 23),
		new JSLocalField("sql", typeof(string).TypeHandle, 24),
		new JSLocalField("raz", typeof(Object).TypeHandle, 25),
		new JSLocalField("params", typeof(ArrayObject).TypeHandle, 26),
		new JSLocalField("cumuls", typeof(Object).TypeHandle, 27),
		new JSLocalField("err:383", typeof(Object).TypeHandle, 28)
	}, engine);
	// The finally pops the frame pushed just above on every exit, including the early "missing
	// arguments" return and the error return.
	try {
		// Each nested script function gets its own slot list here. The values it shares with Where
		// are not taken from these lists: the static bodies below read them from Where's frame at
		// Where's indices.
		ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(type, "echo", "Echo", new string[] {"expr", "newLine"}, new JSLocalField[] {
			new JSLocalField("expr", typeof(Object).TypeHandle, 0),
			new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
			new JSLocalField("return value", typeof(Object).TypeHandle, 2),
			new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
		}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
		ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvechocode", "EdvEchoCode", new string[] {"pvar", "args"}, new JSLocalField[] {
			new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
			new JSLocalField("args", typeof(Object).TypeHandle, 1),
			new JSLocalField("return value", typeof(string).TypeHandle, 2),
			new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
		}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
		ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {
			new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
			new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
			new JSLocalField("varName", typeof(Object).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
			new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)
		}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
		ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {
			new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
			new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
			new JSLocalField("return value", typeof(Object).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
		}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
		ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new JSLocalField[] {
			new JSLocalField("varName", typeof(string).TypeHandle, 0),
			new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
			new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
		}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
		ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new JSLocalField[] {
			new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
			new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
		}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
		ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new JSLocalField[] {
			new JSLocalField("varName", typeof(string).TypeHandle, 0),
			new JSLocalField("return value", typeof(Object).TypeHandle, 1),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
		}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
		ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new JSLocalField[] {
			new JSLocalField("varName", typeof(string).TypeHandle, 0),
			new JSLocalField("value", typeof(Object).TypeHandle, 1),
			new JSLocalField("return value", typeof(Object).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
		}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
		ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new JSLocalField[] {
			new JSLocalField("varName", typeof(string).TypeHandle, 0),
			new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
			new JSLocalField("return value", typeof(string).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
		}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
		ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvnew", "EdvNew", new string[] {"source", "newName"}, new JSLocalField[] {
			new JSLocalField("source", typeof(Object).TypeHandle, 0),
			new JSLocalField("newName", typeof(string).TypeHandle, 1),
			new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
		}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
		ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new JSLocalField[] {
			new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
			new JSLocalField("args", typeof(Object).TypeHandle, 1),
			new JSLocalField("return value", typeof(Object).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
		}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
		// This is the only helper that keeps a stack frame of its own, as its attribute shows. Its
		// evaluation loop writes the debugger's locals into that frame and reads them back.
		ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(type, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new JSLocalField[] {
			new JSLocalField("line", typeof(int).TypeHandle, 0),
			new JSLocalField("localValues", typeof(Object).TypeHandle, 1),
			new JSLocalField("thisObject", typeof(Object).TypeHandle, 2),
			new JSLocalField("toEval", typeof(string).TypeHandle, 3),
			new JSLocalField("msg:382", typeof(Object).TypeHandle, 4),
			new JSLocalField("return value", typeof(Object).TypeHandle, 5),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
		}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

		// A client or data object that compares equal to DBNull leaves session or arguments as
		// null. For arguments, that null then fails the check below.
		session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (Object)edvClient.jsObject : null;
		arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (Object)edvJSData.Arguments : null;
		// This check runs before the frame slots are filled and before any connection is opened,
		// so an incomplete request touches no table.
		if(!Convert.ToBoolean(arguments, true) || !Convert.ToBoolean(GetMember(arguments, "CodeSite", engine), true) || !Convert.ToBoolean(GetMember(arguments, "NoChargement", engine), true))
			return "missing arguments";

		// Copies every local into the frame in the same order as the declaration list. From here
		// on, the nested helpers can find the client, the data and the echo function.
		object[] localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
		localVars[0] = edvClient;
		localVars[1] = edvSender;
		localVars[2] = edvJSData;
		localVars[3] = null;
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
		localVars[18] = returnValue;
		localVars[19] = cx;
		localVars[20] = cuves;
		localVars[21] = cuve;
		localVars[22] = i;
		localVars[23] = r;
		localVars[24] = sql;
		localVars[25] = raz;
		localVars[26] = parameters;
		localVars[27] = cumuls;
		localVars[28] = err;

		// cx() and transaction() are called outside the inner try. If either of them throws, the
		// exception leaves Where without passing through close(false) or setting edvError.
		cx = CallMember(GetMember(edv, "Veldetec", engine), "cx", engine);
		CallMember(cx, "transaction", engine);
		try {
			// cuves is used as a set keyed by IdCuve. It collects the tanks linked to the loading
			// before the rewrite and those linked after it, and a tank present in both appears
			// once.
			cuves = NewObject(engine);

			Object tanks = CallMember(cx, "select", engine, "SELECT DISTINCT IdCuve"
				+ " FROM cuveschargnts"
				+ " WHERE CodeSite = ? AND NoChargement = ?"
				, ArrayLiteral(GetMember(arguments, "CodeSite", engine), GetMember(arguments, "NoChargement", engine)));
			// Enumerating Rows yields DataRow objects, and column 0 of each row is the IdCuve.
			// This step runs before the delete so that tanks dropped from the loading still have
			// their totals recomputed without it.
			System.Collections.IEnumerator rowEnumerator = ForIn.JScriptGetEnumerator(Convert.ToForInObject(GetMember(tanks, "Rows", engine), engine));
			while(rowEnumerator.MoveNext()){
				cuve = rowEnumerator.Current;
				LateBinding.SetIndexedPropertyValueStatic(cuves, new Object[] {Index(cuve, 0, engine)}, NewObject(engine));
			}

			// Every existing link row for this loading is removed. The CC list is then the whole
			// new set of tanks, not a change list, and an empty CC leaves the loading with no
			// tanks.
			CallMember(cx, "execute", engine, "DELETE FROM cuveschargnts WHERE CodeSite = ? AND NoChargement = ?"
				, ArrayLiteral(GetMember(arguments, "CodeSite", engine), GetMember(arguments, "NoChargement", engine)));

			// i is the for-in key of each CC entry and is stored as SortIndex, so the submitted
			// order can be rebuilt. Secondaire is always written as 0.
			System.Collections.IEnumerator indexEnumerator = ForIn.JScriptGetEnumerator(Convert.ToForInObject(GetMember(arguments, "CC", engine), engine));
			while(indexEnumerator.MoveNext()){
				i = indexEnumerator.Current;
				cuve = IndexMember(arguments, "CC", i, engine);
				r = CallMember(cx, "execute", engine, "INSERT INTO cuveschargnts (CodeSite, NoChargement, IdCuve, Quantite, Tare, Secondaire, SortIndex)"
					+ " VALUES(?, ?, ?, ?, ?, ?, ?)"
					, ArrayLiteral(GetMember(arguments, "CodeSite", engine), GetMember(arguments, "NoChargement", engine)
						, GetMember(cuve, "IdCuve", engine), GetMember(cuve, "Quantite", engine), GetMember(cuve, "Tare", engine), 0, i));
				// execute returns a number on success; anything that is not numeric is treated as
				// the error text. The message adds the JSON of the CC entry so that the row that
				// failed can be identified.
				if(GlobalObject.isNaN(r))
					throw new Exception(Convert.ToString(r, true) + "\r\ncuve : " + EDVServer.edvjs.json(cuve, false));
				LateBinding.SetIndexedPropertyValueStatic(cuves, new Object[] {GetMember(cuve, "IdCuve", engine)}, NewObject(engine));
			}

			sql = "";
			cuve = null;
			// A for-in over a JScript object yields its property names, so from here on cuve is
			// the tank id as a key, not a DataRow.
			System.Collections.IEnumerator cuveEnumerator = ForIn.JScriptGetEnumerator(Convert.ToForInObject(cuves, engine));
			while(cuveEnumerator.MoveNext()){
				cuve = cuveEnumerator.Current;

				// For the loading's own date, finds the latest zero-content history row strictly
				// before the loading (Debut) and the earliest one at or after it (Fin), both
				// limited to the same calendar day. The LEFT JOINs still return the loading's row
				// when neither exists. Example: a loading at 10:00 with zero-content rows at 08:00
				// and 15:00 gives Debut 08:00 and Fin 15:00. A zero-content row at exactly 10:00
				// counts as Fin.
				sql = "SELECT c.DateCh, MAX(ccc0.DateChg) as Debut, MIN(ccc1.DateChg) as Fin"
					+ "\r\n FROM chargement c"
					+ "\r\n LEFT JOIN cuveschgcontenu ccc0"
						+ " ON ccc0.CodeSite = c.CodeSite"
						+ " AND ccc0.IdCuve = ?"
						+ " AND ccc0.ContenuApres = 0"
						+ " AND ccc0.DateChg < c.DateCh"
						+ " AND DATE(ccc0.DateChg) = DATE(c.DateCh)"
					+ "\r\n LEFT JOIN cuveschgcontenu ccc1"
						+ " ON ccc1.CodeSite = c.CodeSite"
						+ " AND ccc1.IdCuve = ?"
						+ " AND ccc1.ContenuApres = 0"
						+ " AND ccc1.DateChg >= c.DateCh"
						+ " AND DATE(ccc1.DateChg) = DATE(c.DateCh)"
					+ "\r\n WHERE c.CodeSite = ?"
					+ "\r\n AND c.NoChargement = ?"
					+ "\r\n GROUP BY c.DateCh";
				// select returns a DataTable on success; anything else is taken as the error text
				// and aborts the whole transaction through the catch below.
				raz = CallMember(cx, "select", engine, sql, ArrayLiteral(cuve, cuve, GetMember(arguments, "CodeSite", engine), GetMember(arguments, "NoChargement", engine)));
				if(!(raz is System.Data.DataTable))
					throw new Exception(Convert.ToString(raz, true));
				// Only row 0 is read, so the loading must exist in chargement with the given site
				// and number.
				raz = IndexMember(raz, "Rows", 0, engine);

				// Sums every loading of this tank on the site within the range that the parameters
				// below give. DegMoy is the degree weighted by quantity. Example: 100 at 12 and
				// 300 at 14 give (1200 + 4200) / 400 = 13.5. With no matching rows, SQL SUM yields
				// NULL, so Poids, DegMoy and Tare come back as NULL rather than 0.
				sql = "SELECT SUM(Quantite) AS Poids, SUM(Quantite * Degré) / SUM(Quantite) AS DegMoy, SUM(Tare) AS Tare"
					+ " FROM chargement c"
					+ " INNER JOIN cuveschargnts cc"
						+ " ON c.CodeSite = cc.CodeSite"
						+ " AND c.NoChargement = cc.NoChargement"
					+ " WHERE cc.IdCuve = ?"
					+ " AND c.CodeSite = ?"
					+ " AND c.DateCh BETWEEN ? AND ?";
				// The lower bound is Debut, or midnight of the loading day when there is none. The
				// upper bound is Fin minus one second, or midnight of the next day when there is
				// none. BETWEEN includes both ends. In the 08:00 and 15:00 example, the range is
				// 08:00 to 14:59:59 and it includes the 10:00 loading.
				parameters = ArrayLiteral(cuve, GetMember(arguments, "CodeSite", engine)
					, IsNull(raz, "Debut", engine) ? GetMember(Index(raz, "DateCh", engine), "Date", engine) : Index(raz, "Debut", engine)
					, IsNull(raz, "Fin", engine) ? CallMember(GetMember(Index(raz, "DateCh", engine), "Date", engine), "AddDays", engine, 1) : CallMember(Index(raz, "Fin", engine), "AddSeconds", engine, -1));
				cumuls = CallMember(cx, "select", engine, sql, parameters);
				if(!(cumuls is System.Data.DataTable))
					throw new Exception(Convert.ToString(cumuls, true));

				cumuls = IndexMember(cumuls, "Rows", 0, engine);
				// Fin being set means a later reset exists on the same day. Its history row one
				// second earlier holds the running total up to that point; with no later reset
				// that row sits at the loading's own date. It is deleted here and rewritten below
				// with the new totals. The tank's current state is overwritten only when no later
				// reset exists.
				r = CallMember(cx, "execute", engine, "DELETE FROM cuveschgcontenu WHERE CodeSite = ? AND IdCuve = ? AND DateChg = ?"
					, ArrayLiteral(GetMember(arguments, "CodeSite", engine), cuve, IsNull(raz, "Fin", engine) ? Index(raz, "DateCh", engine) : CallMember(Index(raz, "Fin", engine), "AddSeconds", engine, -1)));
				// The count of deleted rows is not checked. Zero rows is a valid result, because
				// the first submit for a tank may find no history row at that time.
				if(GlobalObject.isNaN(r))
					throw new Exception(Convert.ToString(r, true));
				if(IsNull(raz, "Fin", engine)){
					// Poids, DegMoy and Tare become the tank's Contenu, Degrés and Tare, giving
					// the totals from the last zero-content row of the day, or from midnight, up
					// to now.
					r = CallMember(cx, "execute", engine, "UPDATE cuve SET Contenu = ?, Degrés = ?, Tare = ?"
						+ " WHERE CodeSite = ? AND IdCuve = ?"
						, ArrayLiteral(Index(cumuls, "Poids", engine), Index(cumuls, "DegMoy", engine), Index(cumuls, "Tare", engine), GetMember(arguments, "CodeSite", engine), cuve));
					if(GlobalObject.isNaN(r))
						throw new Exception(Convert.ToString(r, true));
				}

				// The rebuilt history row is written at the same timestamp that was just cleared.
				// Its Avant values are all 0 and its Apres values hold the new totals, so exactly
				// one row per tank and period carries the running total.
				r = CallMember(cx, "execute", engine, "INSERT INTO cuveschgcontenu (CodeSite, IdCuve, DateChg, ContenuAvant, ContenuApres, DegrésAvant, DegrésApres, TareAvant, TareApres)"
					+ " VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?)"
					, ArrayLiteral(GetMember(arguments, "CodeSite", engine), cuve, IsNull(raz, "Fin", engine) ? Index(raz, "DateCh", engine) : CallMember(Index(raz, "Fin", engine), "AddSeconds", engine, -1)
						, 0, Index(cumuls, "Poids", engine), 0, Index(cumuls, "DegMoy", engine), 0, Index(cumuls, "Tare", engine)));
				if(GlobalObject.isNaN(r))
					throw new Exception(Convert.ToString(r, true));
			}
			// Reached only after every tank in cuves has passed all its checks. It closes the
			// transaction with true; every failure path inside the try closes it with false.
			CallMember(cx, "close", engine, true);
		}
		catch(Exception e){
			// Turns the .NET exception into its JScript value, so a thrown Exception and an error
			// text carry the same message into edvError and the return value.
			err = Try.JScriptExceptionValue(e, engine);
			CallMember(cx, "close", engine, false);
			// Writes the current locals back into the frame before the nested edvar is called, so
			// the frame shows the state at the moment of failure.
			localVars[19] = cx;
			localVars[20] = cuves;
			localVars[21] = cuve;
			localVars[22] = i;
			localVars[23] = r;
			localVars[24] = sql;
			localVars[25] = raz;
			localVars[26] = parameters;
			localVars[27] = cumuls;
			localVars[28] = err;
			// Calls the nested edvar with only the name. The variable's Name then prefixes the
			// error text that is stored in edvError.
			Object variable = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] {".{VELDETEC}.ADMIN.SAISIE.CHARGEMENT.SUBMITCC"}, false, false, engine);
			edvError = Convert.ToString(GetMember(variable, "Name", engine), true) + " : " + Convert.ToString(err, true);
			return err;
		}
		// An empty string marks success, which callers can tell apart from the error value or
		// "missing arguments".
		return "";
	}
	finally {
		// Pops the frame pushed by PushStackFrameForMethod; without this, later calls would find a
		// stale frame on top of the engine's stack.
		engine.PopScriptObject();
	}
	}
	
	/// <summary>
	/// Converts expr to text: booleans become "true" or "false", undefined and null become an empty
	/// string, and other values use ToString. The text is then added to Where's shared buffer in
	/// slot 3, with a line break when newLine is true.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static void Echo(Object This, VsaEngine v, Object expr, bool newLine) {
	object[] localVars = ParentLocals(v);
	System.Text.StringBuilder _echocode = (System.Text.StringBuilder)localVars[3];
	switch(Typeof.JScriptTypeof(expr)){
					case "string" : break;
					case "boolean" : expr = Convert.ToBoolean(expr) ? "true" : "false"; break;
					case "datetime" :	expr = expr.ToString(); break;
					case "undefined" : expr = ""; break;
					default : expr = expr == null ? "" : expr.ToString(); break;
				}
				// The buffer starts as null in slot 3 and is created on the first echo.
				if (_echocode == null)
					_echocode = new System.Text.StringBuilder(); 
				if (newLine) _echocode.AppendLine(Convert.ToString(expr, true));
				else _echocode.Append(expr);
	// Writing the reference back is what keeps a buffer created just above; without it, each call
	// would start a new one and the text would be lost.
	ParentLocals(v)[3] = _echocode;
			}
	
	/// <summary>
	/// Runs edvcode on pvar and passes the result to the shared echo. When args is null, the
	/// current call's data is reused; otherwise args is wrapped in a new EDVJSData. It returns null
	/// rather than the text.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static string EdvEchoCode(Object This, VsaEngine v, Object pvar, Object args) {
	object[] localVars = ParentLocals(v);
	var edvClient = (EDV.EDVServer.Client)localVars[0];
	var edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
	var echo = (Microsoft.JScript.ScriptFunction)Convert.ToObject2(localVars[4], v);
	LateBinding.CallValue(((IActivationObject)(ScriptObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[] {EDVServer.edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDVJSData(args))}, false, false, v);
return null;
}
	
	/// <summary>
	/// Two-step lookup: the value of the variable named pvarlink is itself a variable name, and
	/// that name's code is echoed. psubvar is appended only when the name does not already end with
	/// it. Example: a value of "A.B" with psubvar ".C" gives "A.B.C", and a value of "A.B.C" stays
	/// as it is.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static void EdvEchoCodeLinked(Object This, VsaEngine v, string pvarlink, string psubvar) {
	LateBinding varName = new LateBinding("ToString"), EndsWith = new LateBinding("EndsWith");
	object[] localVars = ParentLocals(v);
	var edvClient = (EDV.EDVServer.Client)localVars[0];
	var edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
	var echo = (Microsoft.JScript.ScriptFunction)Convert.ToObject2(localVars[4], v);
		varName.obj = Convert.ToObject((EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value), v);
		object _;
		_ = varName.Call(new Object[] {}, false, false, v);
		// A null or empty psubvar is falsy, so the name is used unchanged.
		if((bool)Convert.ToBoolean((Object)psubvar)){
			EndsWith.obj = Convert.ToObject(_, v);
			if(!Convert.ToBoolean(EndsWith.Call(new Object[] {psubvar}, false, false, v))) _ = Plus.DoOp((object)Convert.ToString(_, true), (object)psubvar);
		}
		LateBinding.CallValue(((IActivationObject)(ScriptObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[] {EDVServer.edvServer.edvcode(_, edvClient, edvJSData)}, false, false, v);
}
	
	/// <summary>
	/// Same two-step lookup as EdvEchoCodeLinked, but psubvar is always appended without the
	/// EndsWith test, and the code's result is returned instead of echoed. Example: "A.B" with ".C"
	/// gives "A.B.C", and "A.B.C" with ".C" gives "A.B.C.C". A null psubvar adds nothing, because
	/// C# string concatenation skips null.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static object EdvCodeLinked(Object This, VsaEngine v, string pvarlink, string psubvar) {
	LateBinding varName = new LateBinding("ToString");
	object[] localVars;
	var edvClient = (EDV.EDVServer.Client)(localVars=((StackFrame)(ScriptObject)(ScriptObject)v.ScriptObjectStackTop().GetParent()).localVars)[0];
	var edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
		varName.obj = Convert.ToObject((EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value), v);
		object _ = EDVServer.edvServer.edvcode(Convert.ToString(varName.Call(new Object[] {}, false, false, v), true) + psubvar, edvClient, edvJSData);
		localVars=((StackFrame)(ScriptObject)(ScriptObject)v.ScriptObjectStackTop().GetParent()).localVars;
 edvClient = (EDV.EDVServer.Client)localVars[0];
 edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
return _;
}
	
	/// <summary>
	/// With a sender, the name is resolved through the sender's indexer; without one, the server
	/// resolves it for the current client and data.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvVar(Object This, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
	object[] localVars;
	var edvClient = (EDV.EDVServer.Client)(localVars=((StackFrame)(ScriptObject)(ScriptObject)v.ScriptObjectStackTop().GetParent()).localVars)[0];
	var edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
		EDV.EDVInterfaces.IVariable _;
		if(!System.Object.Equals(edvSender, null)){
			_ = edvSender[varName];
		} else {
			_ = EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}
		localVars=((StackFrame)(ScriptObject)(ScriptObject)v.ScriptObjectStackTop().GetParent()).localVars;
 edvClient = (EDV.EDVServer.Client)localVars[0];
 edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
return _;
}
	
	/// <summary>
	/// Resolves varLinkName, takes its value as text and returns the variable with that name. It is
	/// a two-step lookup with no suffix.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvVarLinked(Object This, VsaEngine v, string varLinkName) {
	LateBinding varName = new LateBinding("ToString");
	object[] localVars;
	var edvClient = (EDV.EDVServer.Client)(localVars=((StackFrame)(ScriptObject)(ScriptObject)v.ScriptObjectStackTop().GetParent()).localVars)[0];
	var edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
		varName.obj = Convert.ToObject((EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value), v);
		EDV.EDVInterfaces.IVariable _ = EDVServer.edvServer.edvar(Convert.ToString(varName.Call(new Object[] {}, false, false, v), true), edvClient, edvJSData);
		localVars=((StackFrame)(ScriptObject)(ScriptObject)v.ScriptObjectStackTop().GetParent()).localVars;
 edvClient = (EDV.EDVServer.Client)localVars[0];
 edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
return _;
}
	
	/// <summary>
	/// Returns the Value of the variable found by the server for the current client and data.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object EdvVarValue(Object This, VsaEngine v, string varName) {
	object[] localVars;
	var edvClient = (EDV.EDVServer.Client)(localVars=((StackFrame)(ScriptObject)(ScriptObject)v.ScriptObjectStackTop().GetParent()).localVars)[0];
	var edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
		Object _ = EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		localVars=((StackFrame)(ScriptObject)(ScriptObject)v.ScriptObjectStackTop().GetParent()).localVars;
 edvClient = (EDV.EDVServer.Client)localVars[0];
 edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
return _;
}
	
	/// <summary>
	/// Returns the variable's ValueSerialized unless its runtime type is an array. In that case it
	/// returns DBNull.Value, which the script text expresses as null.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object EdvVarValueSerialized(Object This, VsaEngine v, string varName) {
	LateBinding GetType = new LateBinding("GetType"), IsArray = new LateBinding("IsArray");
	object[] localVars;
	var edvClient = (EDV.EDVServer.Client)(localVars=((StackFrame)(ScriptObject)(ScriptObject)v.ScriptObjectStackTop().GetParent()).localVars)[0];
	var edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
		Object _ = EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
		GetType.obj = Convert.ToObject(_, v);
		IsArray.obj = Convert.ToObject(GetType.Call(new Object[] {}, false, false, v), v);
		_ = Convert.ToBoolean(IsArray.GetNonMissingValue(), true) ? System.DBNull.Value : _;
		localVars=((StackFrame)(ScriptObject)(ScriptObject)v.ScriptObjectStackTop().GetParent()).localVars;
 edvClient = (EDV.EDVServer.Client)localVars[0];
 edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
return _;
}
	
	/// <summary>
	/// Same sender-or-server lookup as EdvVar, returning only the variable's Name.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static string EdvVarName(Object This, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
	object[] localVars;
	var edvClient = (EDV.EDVServer.Client)(localVars=((StackFrame)(ScriptObject)(ScriptObject)v.ScriptObjectStackTop().GetParent()).localVars)[0];
	var edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
		string _;
		if(!System.Object.Equals(edvSender, null)){
			_ = edvSender[varName].Name;
		} else {
			_ = EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}
		localVars=((StackFrame)(ScriptObject)(ScriptObject)v.ScriptObjectStackTop().GetParent()).localVars;
 edvClient = (EDV.EDVServer.Client)localVars[0];
 edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
return _;
}
	
	/// <summary>
	/// Without newName, it returns the variable built by Variable.FromModel from source. With
	/// newName, the client clones that variable under the new name.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvNew(Object This, VsaEngine v, Object source, string newName) {
	object[] localVars;
	var edvClient = (EDV.EDVServer.Client)(localVars=((StackFrame)(ScriptObject)(ScriptObject)v.ScriptObjectStackTop().GetParent()).localVars)[0];
		EDV.EDVInterfaces.IVariable _;
		if(System.Object.Equals(newName, null)){
			_ = EDVServer.Variable.FromModel(source);
		} else {
			_ = edvClient.Clone(EDVServer.Variable.FromModel(source), newName);
		}
		localVars=((StackFrame)(ScriptObject)(ScriptObject)v.ScriptObjectStackTop().GetParent()).localVars;
 edvClient = (EDV.EDVServer.Client)localVars[0];
return _;
}
	
	/// <summary>
	/// Runs edvcode on pvar, and reuses the current call's data unless args is given, in which case
	/// args becomes a new EDVJSData.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object EdvCode(Object This, VsaEngine v, Object pvar, Object args) {
	object[] localVars;
	var edvClient = (EDV.EDVServer.Client)(localVars=((StackFrame)(ScriptObject)(ScriptObject)v.ScriptObjectStackTop().GetParent()).localVars)[0];
	var edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
		Object _ = EDVServer.edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDVJSData(args));
		localVars=((StackFrame)(ScriptObject)(ScriptObject)v.ScriptObjectStackTop().GetParent()).localVars;
 edvClient = (EDV.EDVServer.Client)localVars[0];
 edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
return _;
}
	
	/// <summary>
	/// Loops while EDVDebug.Pause returns text to evaluate; a null return ends the pause. The debug
	/// id is 0 when there is no call data, and when no thisObject is given the function's own This
	/// is passed.
	/// </summary>
	[JSFunction(
		JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine
		)]
	public static void EdvDebugPause(Object This, VsaEngine v, int line, Object localValues, Object thisObject) {
	EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
	string toEval;
	object msg = null, returnValue = null;
	object[] localVars;
	while((toEval = EDVServer.EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == null || thisObject == System.DBNull.Value ? This : thisObject)) != null)
		try {
			// The locals are written into this function's frame before eval, so the evaluated text
			// can read them and assign to them by name.
			ParentLocals(v)[2] = edvJSData;
			localVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			localVars[0] = line;
			localVars[1] = localValues;
			localVars[2] = thisObject;
			localVars[3] = toEval;
			localVars[4] = msg;
			localVars[5] = returnValue;
			localVars[6] = edvJSData;
			// After eval, the locals are read back from the frame, so an assignment made by the
			// debugger text, such as a new line value, takes effect in the loop.
			object result = Eval.JScriptEvaluate(toEval, v);
			edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
			localVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			line = (int)Convert.Coerce2(localVars[0], TypeCode.Int32, false);
			localValues = localVars[1];
			thisObject = localVars[2];
			toEval = Convert.ToString(localVars[3], true);
			msg = localVars[4];
			returnValue = localVars[5];
			edvJSData = (EDV.EDVServer.EDVJSData)localVars[6];
			// The eval result replaces localValues, so the next Pause call shows what the last
			// expression produced.
			localValues = result;
		}
		catch (Exception e) {
			// An evaluation error does not end the pause. Its text, prefixed with "Error : ", is
			// handed to the next Pause call instead.
			msg = Try.JScriptExceptionValue(e, v);
			localValues = "Error : " + Convert.ToString(msg, true);
		}
	// The final locals go back into the frame after the loop, leaving it consistent with the last
	// evaluation.
	ParentLocals(v)[2] = edvJSData;
	localVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
	localVars[0] = line;
	localVars[1] = localValues;
	localVars[2] = thisObject;
	localVars[3] = toEval;
	localVars[4] = msg;
	localVars[5] = returnValue;
	localVars[6] = edvJSData;
}
	
	/// <summary>
	/// Returns the locals of the frame just below the top script object. When called from a nested
	/// helper, that frame is Where's, so the indices used with it are those listed in Where's
	/// PushStackFrameForMethod call.
	/// </summary>
	private static object[] ParentLocals(VsaEngine v) {
		return ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
	}
	
	/// <summary>
	/// Reads a property by name through JScript late binding; GetNonMissingValue converts a missing
	/// member into a JScript value.
	/// </summary>
	private static Object GetMember(Object obj, string name, VsaEngine engine) {
		LateBinding member = new LateBinding(name);
		member.obj = Convert.ToObject(obj, engine);
		return member.GetNonMissingValue();
	}
	
	/// <summary>
	/// Calls a method by name through late binding, with the arguments in the order given.
	/// </summary>
	private static Object CallMember(Object obj, string name, VsaEngine engine, params Object[] args) {
		LateBinding member = new LateBinding(name);
		member.obj = Convert.ToObject(obj, engine);
		return member.Call(args, false, false, engine);
	}
	
	/// <summary>
	/// Evaluates obj.name[index]. The brackets flag makes the call index into the member, as in
	/// Rows[0] or CC[i].
	/// </summary>
	private static Object IndexMember(Object obj, string name, Object index, VsaEngine engine) {
		LateBinding member = new LateBinding(name);
		member.obj = Convert.ToObject(obj, engine);
		return member.Call(new Object[] {index}, false, true, engine);
	}
	
	/// <summary>
	/// Evaluates obj[index] through late binding, using the default this object of the top scope.
	/// Both numeric indices and column names work, as in cuve[0] and raz["Fin"].
	/// </summary>
	private static Object Index(Object obj, Object index, VsaEngine engine) {
		return LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), obj, new Object[] {index}, false, true, engine);
	}
	
	/// <summary>
	/// Calls the row's IsNull with the column name and applies JScript truthiness to the result.
	/// </summary>
	private static bool IsNull(Object row, string column, VsaEngine engine) {
		return Convert.ToBoolean(CallMember(row, "IsNull", engine, column), true);
	}
	
	/// <summary>
	/// Creates an empty plain JScript object, like {} in the script text.
	/// </summary>
	private static Object NewObject(VsaEngine engine) {
		return engine.GetOriginalObjectConstructor().ConstructObject();
	}
	
	/// <summary>
	/// Builds a JScript array from the arguments; every SQL parameter list above is built this way.
	/// </summary>
	private static ArrayObject ArrayLiteral(params Object[] items) {
		return Globals.ConstructArrayLiteral(items);
	}
}
}
