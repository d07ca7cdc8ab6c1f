/*
 * Runs a fixed JScript snippet, kept in _edvjsc_source, on the Microsoft.JScript engine to build
 * the text of a variable's Where value: a header line, then one "Id<tab>Designation" line for each
 * row of the site data table, after opening that table if it has no rows. Where pushes an engine
 * stack frame with 21 slots that hold the call's context, the twelve helper functions and the
 * script's locals. StoreLocals and LoadLocals copy the C# locals into and out of those slots
 * around every script call. Most static helpers behind echo, edvar, edvcode and the rest read the
 * client and EDVJSData from slots 0 and 2 of the enclosing frame. echo grows the StringBuilder in
 * slot 3, and Where returns that text once the rows are done.
 */
using System;
using EDV.EDVServer;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using System.Collections;
using Convert = Microsoft.JScript.Convert;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B{

[Serializable()]
public class __VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_CODESITE_VALUES__WHERE : JSCVariable{
	/// <summary>
	/// Script text that Where carries out step by step: echo a header, fetch the site DATATABLE
	/// variable, set its "Open" sub-variable's Value to true when Value.Rows.Count is 0, then echo
	/// each row's Id and Designation separated by a tab.
	/// </summary>
	public static Object _edvjsc_source = "echo(\"\\ttous les chais\\r\\n\");\r\nvar varTable = edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE\");\r\nif(varTable.Value.Rows.Count == 0) varTable[\"Open\"].Value = true;\r\nfor(var row in varTable.Rows)\r\n\techo(row[\"Id\"] + \"\\t\" + row[\"Designation\"], true);";
	public const double _edvjsc_time = ((((1.8331867016656412E+21))));
	public static int _edvjsc_line = 28724;
	private void Initialize(){}
	/// <summary>
	/// Attaches this object to the parent of the given variable, not to the variable itself, so the
	/// script logic is reached through that parent.
	/// </summary>
	public  __VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_CODESITE_VALUES__WHERE(Variable v, Client edvClient){
		Initialize();
		EDV.EDVInterfaces.IVariable parent;
		this.me = (Variable)((parent = v.Parent));
		// DBNull.Value is the engine's null, so a variable with no parent keeps me set but is
		// never linked back to this object.
		if(Equality.JScriptEquals(parent, System.DBNull.Value))
			return;
		this.me.jscObject = this;
	}

	/// <summary>
	/// Gives the "this" object of the activation object on top of the engine's script stack; Where
	/// passes it as the receiver for every late-bound script call.
	/// </summary>
	private Object DefaultThisObject(){
		return ((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject();
	}

	/// <summary>
	/// Copies the C# locals into the current frame's slots so that helpers, which read the
	/// enclosing frame, see current values; the slot numbers must match the JSLocalField indices
	/// pushed in Where.
	/// </summary>
	private void StoreLocals(Client edvClient, Variable edvSender, EDVJSData edvJSData, System.Text.StringBuilder _echocode, ScriptFunction[] functions, Object session, Object arguments, Object varTable, Object row, Object let){
		Object[] localVars = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
		localVars[0] = edvClient;
		localVars[1] = edvSender;
		localVars[2] = edvJSData;
		localVars[3] = _echocode;
		// The helpers fill slots 4 to 15 in array order, so echo lands in slot 4, which
		// EdvEchoCode and EdvEchoCodeLinked read back; twelve functions end exactly at slot 15.
		for(int i = 0; i < functions.Length; i++)
			localVars[4 + i] = functions[i];
		localVars[16] = session;
		localVars[17] = arguments;
		localVars[18] = varTable;
		localVars[19] = row;
		localVars[20] = let;
	}

	/// <summary>
	/// Reverse of StoreLocals, run after each script call to pick up changes helpers made in the
	/// frame; slots 4 to 15 are skipped because the functions never change. Echo, for example, can
	/// replace the builder in slot 3.
	/// </summary>
	private void LoadLocals(out Client edvClient, out Variable edvSender, out EDVJSData edvJSData, out System.Text.StringBuilder _echocode, out Object session, out Object arguments, out Object varTable, out Object row, out Object let){
		Object[] localVars = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
		edvClient = (Client)localVars[0];
		edvSender = (Variable)localVars[1];
		edvJSData = (EDVJSData)localVars[2];
		_echocode = (System.Text.StringBuilder)localVars[3];
		session = localVars[16];
		arguments = localVars[17];
		varTable = localVars[18];
		row = localVars[19];
		let = localVars[20];
	}

	[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
	public override Object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData){
		Object session;
		Object arguments;
		Object varTable = null;
		Object row = null;
		Object let = null;
		VsaEngine engine = ((INeedEngine)this).GetEngine();
		// Pushes the frame that every helper reaches through GetParent; its 21 slots must stay in
		// step with StoreLocals, LoadLocals and the slot numbers the helpers read.
		StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{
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
			new JSLocalField("varTable", typeof(Object).TypeHandle, 18),
			new JSLocalField("row", typeof(Object).TypeHandle, 19),
			new JSLocalField("return value", typeof(Object).TypeHandle, 20)
		}, engine);
		try {
			System.Text.StringBuilder _echocode;
			// Binds the script name "echo" to the static Echo method with its parameter and local
			// layout and its JScript source; _echocode appears among its locals because echo
			// writes the shared buffer.
			ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_CODESITE_VALUES__WHERE).TypeHandle, "echo", "Echo", new String[] {
				"expr",
				"newLine"
			}, new JSLocalField[] {
				new JSLocalField("expr", typeof(Object).TypeHandle, 0),
				new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
				new JSLocalField("return value", typeof(Object).TypeHandle, 2),
				new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
			}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
			// Script edvechocode, backed by EdvEchoCode: evaluates a variable's code and echoes
			// the result.
			ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_CODESITE_VALUES__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new String[] {
				"pvar",
				"args"
			}, new JSLocalField[] {
				new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
				new JSLocalField("args", typeof(Object).TypeHandle, 1),
				new JSLocalField("return value", typeof(string).TypeHandle, 2),
				new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
			}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
			// Script edvechocodelinked, backed by EdvEchoCodeLinked: follows a link variable to a
			// name, adds a suffix if needed, and echoes that variable's code.
			ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_CODESITE_VALUES__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new String[] {
				"pvarlink",
				"psubvar"
			}, new JSLocalField[] {
				new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
				new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
				new JSLocalField("varName", typeof(Object).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
				new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)
			}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
			// Script edvcodelinked, backed by EdvCodeLinked: like edvechocodelinked, but returns
			// the code instead of echoing it and always appends the suffix.
			ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_CODESITE_VALUES__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new String[] {
				"pvarlink",
				"psubvar"
			}, new JSLocalField[] {
				new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
				new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
				new JSLocalField("return value", typeof(Object).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
			}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			// Script edvar, backed by EdvVar: looks a variable up on the sender when one is given,
			// otherwise on the server.
			ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_CODESITE_VALUES__WHERE).TypeHandle, "edvar", "EdvVar", new String[] {
				"varName",
				"edvSender"
			}, new JSLocalField[] {
				new JSLocalField("varName", typeof(string).TypeHandle, 0),
				new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
			}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			// Script edvarlinked, backed by EdvVarLinked: resolves a variable whose value is the
			// name of another variable.
			ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_CODESITE_VALUES__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new String[] {
				"varLinkName"
			}, new JSLocalField[] {
				new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
				new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
			}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			// Script edvarvalue and, after it, edvarvalueserialized: read a variable's Value or
			// ValueSerialized.
			ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_CODESITE_VALUES__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new String[] {
				"varName"
			}, new JSLocalField[] {
				new JSLocalField("varName", typeof(string).TypeHandle, 0),
				new JSLocalField("return value", typeof(Object).TypeHandle, 1),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
			}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
			ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_CODESITE_VALUES__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new String[] {
				"varName"
			}, new JSLocalField[] {
				new JSLocalField("varName", typeof(string).TypeHandle, 0),
				new JSLocalField("value", typeof(Object).TypeHandle, 1),
				new JSLocalField("return value", typeof(Object).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
			}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
			// Script edvarname and edvnew: fetch a variable's Name, or build a variable from a
			// model, optionally cloned under a new name.
			ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_CODESITE_VALUES__WHERE).TypeHandle, "edvarname", "EdvVarName", new String[] {
				"varName",
				"edvSender"
			}, new JSLocalField[] {
				new JSLocalField("varName", typeof(string).TypeHandle, 0),
				new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new JSLocalField("return value", typeof(string).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
			}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
			ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_CODESITE_VALUES__WHERE).TypeHandle, "edvnew", "EdvNew", new String[] {
				"source",
				"newName"
			}, new JSLocalField[] {
				new JSLocalField("source", typeof(Object).TypeHandle, 0),
				new JSLocalField("newName", typeof(string).TypeHandle, 1),
				new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
			}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
			// Script edvcode, backed by EdvCode: runs a variable's code with either the current
			// EDVJSData or one built from args.
			ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_CODESITE_VALUES__WHERE).TypeHandle, "edvcode", "EdvCode", new String[] {
				"pvar",
				"args"
			}, new JSLocalField[] {
				new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
				new JSLocalField("args", typeof(Object).TypeHandle, 1),
				new JSLocalField("return value", typeof(Object).TypeHandle, 2),
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
			}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
			// Script edvDebugPause, backed by EdvDebugPause, the one declaration here whose method
			// keeps its own stack frame; it hands control to the debugger.
			ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_LIST_SQLSELECT_CODESITE_VALUES__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new String[] {
				"line",
				"localValues",
				"thisObject"
			}, new JSLocalField[] {
				new JSLocalField("line", typeof(int).TypeHandle, 0),
				new JSLocalField("localValues", typeof(Object).TypeHandle, 1),
				new JSLocalField("thisObject", typeof(Object).TypeHandle, 2),
				new JSLocalField("toEval", typeof(string).TypeHandle, 3),
				new JSLocalField("msg:390", typeof(Object).TypeHandle, 4),
				new JSLocalField("return value", typeof(Object).TypeHandle, 5),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
			}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
			// The order of this array fixes slots 4 to 15 and must match the JSLocalField list
			// pushed above.
			ScriptFunction[] functions = new ScriptFunction[] {
				echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked,
				edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause
			};
			// Cached late-bound member accessors: lcb, lco and lcz walk varTable.Value.Rows.Count,
			// lct sets Open's Value, and lc5 reads varTable.Rows for the loop.
			LateBinding lcb = new LateBinding("Value");
			LateBinding lco = new LateBinding("Rows");
			LateBinding lcz = new LateBinding("Count");
			// Compares with JScript loose ==, so a Count of 0 given as an int, a double or another
			// numeric type still matches 0.
			Equality lcm = new Equality((int)JSToken.Equal);
			LateBinding lct = new LateBinding("Value");
			LateBinding lc5 = new LateBinding("Rows");
			// The buffer starts as null; echo creates it on first use, and Where reads it back
			// from slot 3 through LoadLocals.
			_echocode = null;
			// Exposes the client's jsObject as the script's session and the call data's Arguments
			// as its arguments, or null when the client or the data is null.
			session = ((!Equality.JScriptEquals(edvClient, System.DBNull.Value))?((Object)edvClient.jsObject):(null));
			arguments = ((!Equality.JScriptEquals(edvJSData, System.DBNull.Value))?((Object)edvJSData.Arguments):(null));
			StoreLocals(edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, varTable, row, let);
			// First echo, without a newline: the header string already ends in CRLF.
			LateBinding.CallValue(DefaultThisObject(), echo, new Object[] {
				"\ttous les chais\r\n"
			}, false, false, engine);
			// Reload the locals: after this call _echocode is the StringBuilder echo created and
			// stored in slot 3, not null.
			LoadLocals(out edvClient, out edvSender, out edvJSData, out _echocode, out session, out arguments, out varTable, out row, out let);
			StoreLocals(edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, varTable, row, let);
			// edvar is called with no sender, so EdvVar resolves the path through edvServer.edvar
			// with the current client and data.
			Object table = LateBinding.CallValue(DefaultThisObject(), edvar, new Object[] {
				".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE"
			}, false, false, engine);
			LoadLocals(out edvClient, out edvSender, out edvJSData, out _echocode, out session, out arguments, out varTable, out row, out let);
			varTable = table;
			// Evaluates varTable.Value.Rows.Count through the late-bound chain; GetNonMissingValue
			// is used at each step to read the member's value.
			lcb.obj = Convert.ToObject(varTable, engine);
			lco.obj = Convert.ToObject(lcb.GetNonMissingValue(), engine);
			lcz.obj = Convert.ToObject(lco.GetNonMissingValue(), engine);
			if(lcm.EvaluateEquality(lcz.GetNonMissingValue(), 0)){
				StoreLocals(edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, varTable, row, let);
				// The last true flag makes this an indexer access, varTable["Open"], not a
				// function call; the variable it returns then gets Value set to true.
				Object open = LateBinding.CallValue(DefaultThisObject(), varTable, new Object[] {
					"Open"
				}, false, true, engine);
				LoadLocals(out edvClient, out edvSender, out edvJSData, out _echocode, out session, out arguments, out varTable, out row, out let);
				lct.obj = Convert.ToObject(open, engine);
				lct.SetValue(true);
			}
			// Resets row before the loop so that, when the table has no rows, slot 19 ends up
			// holding null.
			row = null;
			lc5.obj = Convert.ToObject(varTable, engine);
			// Uses JScript for-in enumeration over varTable.Rows; each row is read with an
			// indexer, so every element must answer ["Id"] and ["Designation"].
			IEnumerator rows = ForIn.JScriptGetEnumerator(Convert.ToForInObject(lc5.GetNonMissingValue(), engine));
			while(rows.MoveNext()){
				row = rows.Current;
				StoreLocals(edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, varTable, row, let);
				// The receiver is captured before the arguments are evaluated, keeping the order
				// of the script statement.
				Object thisObject = DefaultThisObject();
				Object[] echoArgs = new Object[2];
				// Each indexer call is wrapped in Store and Load so the frame stays current even
				// though reading a row does not touch the locals.
				string id = Convert.ToString(LateBinding.CallValue(DefaultThisObject(), row, new Object[] {
					"Id"
				}, false, true, engine), true);
				LoadLocals(out edvClient, out edvSender, out edvJSData, out _echocode, out session, out arguments, out varTable, out row, out let);
				StoreLocals(edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, varTable, row, let);
				string designation = Convert.ToString(LateBinding.CallValue(DefaultThisObject(), row, new Object[] {
					"Designation"
				}, false, true, engine), true);
				LoadLocals(out edvClient, out edvSender, out edvJSData, out _echocode, out session, out arguments, out varTable, out row, out let);
				// Example: Id 3 and Designation "Chai A" give "3\tChai A", and newLine set to true
				// makes echo append it with AppendLine.
				echoArgs[0] = string.Concat(id, "\t", designation);
				echoArgs[1] = true;
				LateBinding.CallValue(thisObject, echo, echoArgs, false, false, engine);
				// Reloads _echocode after each echo; without this the next StoreLocals would write
				// the old, stale buffer back into slot 3.
				LoadLocals(out edvClient, out edvSender, out edvJSData, out _echocode, out session, out arguments, out varTable, out row, out let);
			}
			// When the buffer exists its text becomes the return value, otherwise the engine's
			// null; the text then has the header plus one line for each row.
			if(!Equality.JScriptEquals(_echocode, System.DBNull.Value)){
				StoreLocals(edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, varTable, row, let);
				string text = _echocode.ToString();
				LoadLocals(out edvClient, out edvSender, out edvJSData, out _echocode, out session, out arguments, out varTable, out row, out let);
				let = text;
			}
			else
				let = System.DBNull.Value;
			// Final store so that slot 20, the frame's "return value", matches what Where returns.
			StoreLocals(edvClient, edvSender, edvJSData, _echocode, functions, session, arguments, varTable, row, let);
		}
		finally{
			// Pops the frame even when a script call throws, keeping the engine's script stack
			// balanced for the caller.
			engine.PopScriptObject();
		}
		return let;
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static void Echo(Object @this, VsaEngine v, Object expr, bool newLine){
		ScriptObject parent = v.ScriptObjectStackTop().GetParent();
		System.Text.StringBuilder _echocode = (System.Text.StringBuilder)(((StackFrame)parent).localVars[3]);
		LateBinding lcd = new LateBinding("ToString");
		LateBinding lcq = new LateBinding("ToString");
		// Strings pass through, booleans become "true" or "false", dates and other values use
		// their late-bound ToString, and undefined or null become "".
		switch(Typeof.JScriptTypeof(expr)){
			case "string":
				break;
			case "boolean":
				expr = ((Convert.ToBoolean(expr, true))?"true":"false");
				break;
			case "datetime":
				lcd.obj = Convert.ToObject(expr, v);
				expr = lcd.Call(new Object[0], false, false, v);
				break;
			case "undefined":
				expr = "";
				break;
			default:
				if(Equality.JScriptEquals(expr, System.DBNull.Value))
					expr = "";
				else{
					lcq.obj = Convert.ToObject(expr, v);
					expr = lcq.Call(new Object[0], false, false, v);
				}
				break;
		}
		// The first echo of a run creates the buffer here; later echoes reuse the one read from
		// slot 3.
		if(Equality.JScriptEquals(_echocode, System.DBNull.Value))
			_echocode = new System.Text.StringBuilder();
		// AppendLine adds Environment.NewLine after the text; the buffer is then written back to
		// slot 3 so that LoadLocals in Where sees it.
		if(newLine)
			_echocode.AppendLine(Convert.ToString(expr, true));
		else
			_echocode.Append(expr);
		((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[3] = _echocode;
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static string EdvEchoCode(Object @this, VsaEngine v, Object pvar, Object args){
		Object[] parentVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (Client)parentVars[0];
		EDVJSData edvJSData = (EDVJSData)parentVars[2];
		ScriptFunction echo = (ScriptFunction)Convert.ToObject2(parentVars[4], v);
		// A non-null args is wrapped in a new EDVJSData; otherwise the caller's edvJSData from
		// slot 2 is passed on.
		LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[] {
			edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData)
		}, false, false, v);
		return null;
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static void EdvEchoCodeLinked(Object @this, VsaEngine v, string pvarlink, string psubvar){
		Object[] parentVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (Client)parentVars[0];
		EDVJSData edvJSData = (EDVJSData)parentVars[2];
		ScriptFunction echo = (ScriptFunction)Convert.ToObject2(parentVars[4], v);
		LateBinding lcToString = new LateBinding("ToString");
		LateBinding lcEndsWith = new LateBinding("EndsWith");
		lcToString.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
		Object varName = lcToString.Call(new Object[0], false, false, v);
		// Example: a link value of ".A.B" and psubvar ".C" give ".A.B.C", while a link value of
		// ".A.B.C" stays unchanged; an empty or null psubvar skips the check.
		if((bool)Convert.Coerce2(psubvar, TypeCode.Boolean, true)){
			lcEndsWith.obj = Convert.ToObject(varName, v);
			if(!Convert.ToBoolean(lcEndsWith.Call(new Object[] { psubvar }, false, false, v), true))
				varName = Plus.DoOp(Convert.ToString(varName, true), psubvar);
		}
		LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[] {
			edvServer.edvcode(varName, edvClient, edvJSData)
		}, false, false, v);
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object EdvCodeLinked(Object @this, VsaEngine v, string pvarlink, string psubvar){
		Object[] parentVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (Client)parentVars[0];
		EDVJSData edvJSData = (EDVJSData)parentVars[2];
		LateBinding lcToString = new LateBinding("ToString");
		lcToString.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
		return edvServer.edvcode(string.Concat(Convert.ToString(lcToString.Call(new Object[0], false, false, v), true), psubvar), edvClient, edvJSData);
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvVar(Object @this, VsaEngine v, string varName, Variable edvSender){
		Object[] parentVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (Client)parentVars[0];
		EDVJSData edvJSData = (EDVJSData)parentVars[2];
		if(!Equality.JScriptEquals(edvSender, null))
			return edvSender[varName];
		return edvServer.edvar(varName, edvClient, edvJSData);
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvVarLinked(Object @this, VsaEngine v, string varLinkName){
		Object[] parentVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (Client)parentVars[0];
		EDVJSData edvJSData = (EDVJSData)parentVars[2];
		LateBinding lcToString = new LateBinding("ToString");
		lcToString.obj = Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
		return edvServer.edvar(Convert.ToString(lcToString.Call(new Object[0], false, false, v), true), edvClient, edvJSData);
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object EdvVarValue(Object @this, VsaEngine v, string varName){
		Object[] parentVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (Client)parentVars[0];
		EDVJSData edvJSData = (EDVJSData)parentVars[2];
		return edvServer.edvar(varName, edvClient, edvJSData).Value;
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object EdvVarValueSerialized(Object @this, VsaEngine v, string varName){
		Object[] parentVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (Client)parentVars[0];
		EDVJSData edvJSData = (EDVJSData)parentVars[2];
		LateBinding lcGetType = new LateBinding("GetType");
		LateBinding lcIsArray = new LateBinding("IsArray");
		Object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
		lcGetType.obj = Convert.ToObject(value, v);
		lcIsArray.obj = Convert.ToObject(lcGetType.Call(new Object[0], false, false, v), v);
		if(Convert.ToBoolean(lcIsArray.GetNonMissingValue(), true))
			return System.DBNull.Value;
		return value;
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static string EdvVarName(Object @this, VsaEngine v, string varName, Variable edvSender){
		Object[] parentVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (Client)parentVars[0];
		EDVJSData edvJSData = (EDVJSData)parentVars[2];
		if(!Equality.JScriptEquals(edvSender, null))
			return edvSender[varName].Name;
		return edvServer.edvar(varName, edvClient, edvJSData).Name;
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvNew(Object @this, VsaEngine v, Object source, string newName){
		Client edvClient = (Client)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0];
		if(newName == null)
			return Variable.FromModel(source);
		return edvClient.Clone(Variable.FromModel(source), newName);
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object EdvCode(Object @this, VsaEngine v, Object pvar, Object args){
		Object[] parentVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		Client edvClient = (Client)parentVars[0];
		EDVJSData edvJSData = (EDVJSData)parentVars[2];
		return edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
	}

	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
	public static void EdvDebugPause(Object @this, VsaEngine v, int line, Object localValues, Object thisObject){
		Object msg = null;
		Object returnValue = null;
		string toEval;
		EDVJSData edvJSData = (EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
		Object[] frameVars;
		// The debug id is 0 when there is no EDVJSData, and the "this" shown falls back to @this
		// when thisObject is null or the engine's null.
		while((toEval = EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null){
			// The locals are pushed into this frame's slots before the evaluation and read back
			// after it, so the evaluated code can read and change line, localValues and the rest.
			try {
				((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
				frameVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
				frameVars[0] = line;
				frameVars[1] = localValues;
				frameVars[2] = thisObject;
				frameVars[3] = toEval;
				frameVars[4] = msg;
				frameVars[5] = returnValue;
				frameVars[6] = edvJSData;
				Object result = Eval.JScriptEvaluate(toEval, v);
				edvJSData = (EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
				frameVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
				line = (int)Convert.Coerce2(frameVars[0], TypeCode.Int32, false);
				localValues = frameVars[1];
				thisObject = frameVars[2];
				toEval = Convert.ToString(frameVars[3], true);
				msg = frameVars[4];
				returnValue = frameVars[5];
				edvJSData = (EDVJSData)frameVars[6];
				localValues = result;
			}
			catch(Exception e){
				// A failing expression does not end the loop; its message is shown at the next
				// pause in place of the values.
				msg = Try.JScriptExceptionValue(e, v);
				localValues = string.Concat("Error : ", Convert.ToString(msg, true));
			}
		}
		((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
		frameVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
		frameVars[0] = line;
		frameVars[1] = localValues;
		frameVars[2] = thisObject;
		frameVars[3] = toEval;
		frameVars[4] = msg;
		frameVars[5] = returnValue;
		frameVars[6] = edvJSData;
	}
}
}
