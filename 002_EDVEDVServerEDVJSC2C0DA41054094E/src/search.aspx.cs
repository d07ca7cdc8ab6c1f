/*
 * Builds the text of a SQL SELECT on the parameter table by running a small script through the
 * JScript engine, and returns that text as the result of Where. Where pushes a stack frame with 19
 * named slots, declares nested script functions, fills the slots, and then runs each script step
 * through CallScript. CallScript copies the C# values array into the frame before each call and
 * copies it back after, so every nested function works on the same client (slot 0), JS data (slot
 * 2), output buffer (slot 3) and echo function (slot 4). The nested static methods find those
 * slots in the frame that is the parent of the current top script object. A UNION branch is added
 * only when the DOMAIN variable's value equals "."; the text always ends with ORDER BY SortIndex.
 */
using System;
using System.Text;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using JS = Microsoft.JScript;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B{

/// <summary>
/// Script-backed variable whose Where builds the query text; _edvjsc_source holds the script whose
/// steps Where carries out one by one, so the two must change together.
/// </summary>
[System.Serializable()]
public class __VELDETEC__EDVSTATS_PARAMS_PARAMS_EDIT_SQLSELECT__WHERE : JSCVariable{
	public static object _edvjsc_source = "echo(\"SELECT p.Domain, p.IdParam, p.Label, p.Value, p.ValueType, p.Image, p.Description, p.Data, p.SortIndex, COUNT(pSub.IdParam) AS NbSub\\r\\nFROM parameter p\\r\\nLEFT JOIN parameter pSub\\r\\n\\tON pSub.Domain = p.IdParam\\r\\nWHERE p.Domain = :DOMAIN\\r\\nAND p.IdParam = :IDPARAM\\r\\nGROUP BY p.Domain, p.IdParam, p.Label, p.Value, p.ValueType, p.Description, p.Data, p.SortIndex\\r\\n\");\r\nif(edvar(\".{VELDETEC}.EDVSTATS.PARAMS.PARAMS.EDIT.SQLSELECT.DOMAIN\").Value == \".\"){\r\necho(\"UNION\\r\\nSELECT DISTINCT '!', p.Domain, 'domaine inconnu', NULL, NULL, \\\"edvimgHelp\\\", NULL, NULL, 32000, 1\\r\\nFROM parameter p\\r\\nWHERE p.Domain NOT IN (SELECT IdParam FROM parameter)\\r\\n\");\r\n}\r\necho(\" ORDER BY SortIndex\");";
	public const double _edvjsc_time = 1.8331867016678324E+21;
	public static int _edvjsc_line = 13261;
	private void InitializeInstance(){
	}
	/// <summary>
	/// Attaches this script object to the parent of v, stored in the inherited field me; when that
	/// parent compares equal to DBNull.Value under JScript equality, the constructor returns before
	/// setting jscObject, so the parent is left unlinked.
	/// </summary>
	public __VELDETEC__EDVSTATS_PARAMS_PARAMS_EDIT_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient){
		InitializeInstance();
		EDV.EDVInterfaces.IVariable parent;
		me = (EDV.EDVServer.Variable)(object)(parent = v.Parent);
		if (JS.Equality.JScriptEquals(parent, System.DBNull.Value)) return;
		me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
	}

	/// <summary>
	/// Describes one named frame slot; the slot number must match the index the same value has in
	/// the values arrays used below, or reads and writes land in the wrong slot.
	/// </summary>
	private static JS.JSLocalField Field(string name, Type type, int slot){
		return new JS.JSLocalField(name, type.TypeHandle, slot);
	}

	/// <summary>
	/// Binds a script function name to the static method methodName of this class, with text as its
	/// script source and fields as its frame layout; only edvDebugPause passes mustSaveStackLocals
	/// as true, because its eval reads and writes frame locals.
	/// </summary>
	private static JS.ScriptFunction DeclareFunction(string name, string methodName, string[] parameters, JS.JSLocalField[] fields, bool mustSaveStackLocals, string text, VsaEngine engine){
		return JS.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_PARAMS_PARAMS_EDIT_SQLSELECT__WHERE).TypeHandle, name, methodName, parameters, fields, mustSaveStackLocals, false, text, null, engine);
	}

	/// <summary>
	/// Copies values into the top frame's localVars by index, so the frame must have at least
	/// values.Length slots (19 for Where).
	/// </summary>
	private static void StoreLocals(VsaEngine engine, object[] values){
		object[] locals = ((JS.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
		for (int i = 0; i < values.Length; i++)
			locals[i] = values[i];
	}

	/// <summary>
	/// Copies back only slots 0–3 and 16–18 (context, buffer, session, arguments, return value);
	/// the function slots 4–15 stay as they are in values.
	/// </summary>
	private static void LoadLocals(VsaEngine engine, object[] values){
		object[] locals = ((JS.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
		values[0] = (EDV.EDVServer.Client)locals[0];
		values[1] = (EDV.EDVServer.Variable)locals[1];
		values[2] = (EDV.EDVServer.EDVJSData)locals[2];
		values[3] = (StringBuilder)locals[3];
		values[16] = locals[16];
		values[17] = locals[17];
		values[18] = locals[18];
	}

	private static object CallFunction(VsaEngine engine, object function, object argument){
		// Calls a script function with exactly one argument, using the default this object of the
		// top activation object and JScript late binding, so arguments are converted the same way
		// script code would convert them.
		return JS.LateBinding.CallValue(((JS.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[]{argument}, false, false, engine);
	}

	/// <summary>
	/// Store, call, load must happen in this order: the callee reads slots from the frame, and
	/// changes it makes, such as a buffer echo creates in slot 3, reach values only through the
	/// LoadLocals after the call. For example, on the first echo values[3] is null, echo creates a
	/// StringBuilder in slot 3, and LoadLocals brings it back into values[3].
	/// </summary>
	private static object CallScript(VsaEngine engine, object[] values, JS.ScriptFunction function, object argument){
		StoreLocals(engine, values);
		object result = CallFunction(engine, function, argument);
		LoadLocals(engine, values);
		return result;
	}

	/// <summary>
	/// Returns the built SQL text, or DBNull.Value when no buffer exists, through the return value
	/// slot 18; the frame pushed here is popped in the finally block whatever happens.
	/// </summary>
	[JS.JSFunction(JS.JSFunctionAttributeEnum.HasStackFrame)]
	public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData){
		VsaEngine engine = ((JS.INeedEngine)this).GetEngine();
		// One entry per frame slot pushed below, at the same index.
		object[] values = new object[19];
		// The order of these fields defines the slot numbers that StoreLocals, LoadLocals and
		// every nested method rely on.
		JS.StackFrame.PushStackFrameForMethod(this, new JS.JSLocalField[]{
			Field("edvClient", typeof(EDV.EDVServer.Client), 0),
			Field("edvSender", typeof(EDV.EDVServer.Variable), 1),
			Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 2),
			Field("_echocode", typeof(StringBuilder), 3),
			Field("echo", typeof(JS.ScriptFunction), 4),
			Field("edvechocode", typeof(JS.ScriptFunction), 5),
			Field("edvechocodelinked", typeof(JS.ScriptFunction), 6),
			Field("edvcodelinked", typeof(JS.ScriptFunction), 7),
			Field("edvar", typeof(JS.ScriptFunction), 8),
			Field("edvarlinked", typeof(JS.ScriptFunction), 9),
			Field("edvarvalue", typeof(JS.ScriptFunction), 10),
			Field("edvarvalueserialized", typeof(JS.ScriptFunction), 11),
			Field("edvarname", typeof(JS.ScriptFunction), 12),
			Field("edvnew", typeof(JS.ScriptFunction), 13),
			Field("edvcode", typeof(JS.ScriptFunction), 14),
			Field("edvDebugPause", typeof(JS.ScriptFunction), 15),
			Field("session", typeof(object), 16),
			Field("arguments", typeof(object), 17),
			Field("return value", typeof(object), 18)}, engine);
		// The try/finally keeps the engine's script object stack balanced even when a declaration
		// or script call throws.
		try{
		// echo turns its argument into text and appends it to the shared buffer in slot 3, adding
		// a line break only when newLine is true.
		JS.ScriptFunction echo = DeclareFunction("echo", "Echo", new string[]{"expr", "newLine"}, 
			new JS.JSLocalField[]{Field("expr", typeof(object), 0), Field("newLine", typeof(bool), 1), Field("return value", typeof(object), 2), Field("_echocode", typeof(StringBuilder), 3)}, 
			false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", engine);
		// edvechocode runs the code of a variable through edvServer.edvcode and echoes the result,
		// using new JS data built from args when args is given.
		JS.ScriptFunction edvechocode = DeclareFunction("edvechocode", "EdvEchoCode", new string[]{"pvar", "args"}, 
			new JS.JSLocalField[]{Field("pvar", typeof(object), 0), Field("args", typeof(object), 1), Field("return value", typeof(string), 2), Field("echo", typeof(JS.ScriptFunction), 3), Field("edvClient", typeof(EDV.EDVServer.Client), 4), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 5)}, 
			false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", engine);
		// edvechocodelinked reads a variable whose value is the name of another variable, adds
		// psubvar when needed, and echoes the code of that variable.
		JS.ScriptFunction edvechocodelinked = DeclareFunction("edvechocodelinked", "EdvEchoCodeLinked", new string[]{"pvarlink", "psubvar"}, 
			new JS.JSLocalField[]{Field("pvarlink", typeof(string), 0), Field("psubvar", typeof(string), 1), Field("varName", typeof(object), 2), Field("edvClient", typeof(EDV.EDVServer.Client), 3), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4), Field("echo", typeof(JS.ScriptFunction), 5)}, 
			false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", engine);
		// edvcodelinked returns, rather than echoes, the code of the variable named by a link's
		// value plus psubvar.
		JS.ScriptFunction edvcodelinked = DeclareFunction("edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, 
			new JS.JSLocalField[]{Field("pvarlink", typeof(string), 0), Field("psubvar", typeof(string), 1), Field("return value", typeof(object), 2), Field("edvClient", typeof(EDV.EDVServer.Client), 3), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)}, 
			false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", engine);
		// edvar looks up a variable by name, through the sender's indexer when a sender is given
		// and otherwise through edvServer.edvar with the current client and data.
		JS.ScriptFunction edvar = DeclareFunction("edvar", "EdvAr", new string[]{"varName", "edvSender"}, 
			new JS.JSLocalField[]{Field("varName", typeof(string), 0), Field("edvSender", typeof(EDV.EDVServer.Variable), 1), Field("return value", typeof(EDV.EDVInterfaces.IVariable), 2), Field("edvClient", typeof(EDV.EDVServer.Client), 3), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)}, 
			false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", engine);
		// edvarlinked does two lookups: the first variable's value is the name of the variable
		// returned.
		JS.ScriptFunction edvarlinked = DeclareFunction("edvarlinked", "EdvArLinked", new string[]{"varLinkName"}, 
			new JS.JSLocalField[]{Field("varLinkName", typeof(string), 0), Field("return value", typeof(EDV.EDVInterfaces.IVariable), 1), Field("edvClient", typeof(EDV.EDVServer.Client), 2), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 3)}, 
			false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", engine);
		JS.ScriptFunction edvarvalue = DeclareFunction("edvarvalue", "EdvArValue", new string[]{"varName"}, 
			new JS.JSLocalField[]{Field("varName", typeof(string), 0), Field("return value", typeof(object), 1), Field("edvClient", typeof(EDV.EDVServer.Client), 2), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 3)}, 
			false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", engine);
		// edvarvalueserialized returns the serialized value, except that array values are dropped.
		JS.ScriptFunction edvarvalueserialized = DeclareFunction("edvarvalueserialized", "EdvArValueSerialized", new string[]{"varName"}, 
			new JS.JSLocalField[]{Field("varName", typeof(string), 0), Field("value", typeof(object), 1), Field("return value", typeof(object), 2), Field("edvClient", typeof(EDV.EDVServer.Client), 3), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)}, 
			false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", engine);
		JS.ScriptFunction edvarname = DeclareFunction("edvarname", "EdvArName", new string[]{"varName", "edvSender"}, 
			new JS.JSLocalField[]{Field("varName", typeof(string), 0), Field("edvSender", typeof(EDV.EDVServer.Variable), 1), Field("return value", typeof(string), 2), Field("edvClient", typeof(EDV.EDVServer.Client), 3), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)}, 
			false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", engine);
		// edvnew builds a variable from a model and, when newName is given, clones it on the
		// client under that name.
		JS.ScriptFunction edvnew = DeclareFunction("edvnew", "EdvNew", new string[]{"source", "newName"}, 
			new JS.JSLocalField[]{Field("source", typeof(object), 0), Field("newName", typeof(string), 1), Field("return value", typeof(EDV.EDVInterfaces.IVariable), 2), Field("edvClient", typeof(EDV.EDVServer.Client), 3)}, 
			false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", engine);
		JS.ScriptFunction edvcode = DeclareFunction("edvcode", "EdvCode", new string[]{"pvar", "args"}, 
			new JS.JSLocalField[]{Field("pvar", typeof(object), 0), Field("args", typeof(object), 1), Field("return value", typeof(object), 2), Field("edvClient", typeof(EDV.EDVServer.Client), 3), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)}, 
			false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", engine);
		// edvDebugPause loops on the debugger, evaluating each text it returns; it is the only
		// declaration that saves stack locals, because eval works on them.
		JS.ScriptFunction edvDebugPause = DeclareFunction("edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, 
			new JS.JSLocalField[]{Field("line", typeof(int), 0), Field("localValues", typeof(object), 1), Field("thisObject", typeof(object), 2), Field("toEval", typeof(string), 3), Field("msg:182", typeof(object), 4), Field("return value", typeof(object), 5), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 6)}, 
			true, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", engine);

		// Late-bound read of the Value property and a loose JScript == comparer, used below to
		// test the DOMAIN variable.
		JS.LateBinding valueProperty = new JS.LateBinding("Value");
		JS.Equality equality = new JS.Equality((int)JS.JSToken.Equal);
		values[0] = edvClient;
		values[1] = edvSender;
		values[2] = edvJSData;
		values[3] = null;
		values[4] = echo;
		values[5] = edvechocode;
		values[6] = edvechocodelinked;
		values[7] = edvcodelinked;
		values[8] = edvar;
		values[9] = edvarlinked;
		values[10] = edvarvalue;
		values[11] = edvarvalueserialized;
		values[12] = edvarname;
		values[13] = edvnew;
		values[14] = edvcode;
		values[15] = edvDebugPause;
		// The session slot gets the client's jsObject unless the client compares equal to
		// DBNull.Value, in which case it is null; slot 142 does the same for the data's Arguments.
		values[16] = !JS.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
		values[17] = !JS.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
		values[18] = null;

		// First fragment: each parameter row for :DOMAIN and :IDPARAM, with NbSub counting rows
		// whose Domain equals that row's IdParam; the LEFT JOIN keeps parents with no children,
		// which get NbSub 0. The named placeholders are left in the text for the caller to bind.
		CallScript(engine, values, echo, "SELECT p.Domain, p.IdParam, p.Label, p.Value, p.ValueType, p.Image, p.Description, p.Data, p.SortIndex, COUNT(pSub.IdParam) AS NbSub\r\nFROM parameter p\r\nLEFT JOIN parameter pSub\r\n\tON pSub.Domain = p.IdParam\r\nWHERE p.Domain = :DOMAIN\r\nAND p.IdParam = :IDPARAM\r\nGROUP BY p.Domain, p.IdParam, p.Label, p.Value, p.ValueType, p.Description, p.Data, p.SortIndex\r\n");
		// Only the name is passed, so EdvAr takes its edvServer.edvar branch with the frame's
		// client and data.
		object domain = CallScript(engine, values, edvar, ".{VELDETEC}.EDVSTATS.PARAMS.PARAMS.EDIT.SQLSELECT.DOMAIN");
		valueProperty.obj = JS.Convert.ToObject(domain, engine);
		// With DOMAIN's value ".", a second SELECT adds one row per Domain that appears as no
		// IdParam; its ten columns line up with the first SELECT's ten, with '!' as Domain, the
		// orphan domain in IdParam, a fixed label, SortIndex 32000 and NbSub 1.
		if (equality.EvaluateEquality(valueProperty.GetNonMissingValue(), ".")){
			CallScript(engine, values, echo, "UNION\r\nSELECT DISTINCT '!', p.Domain, 'domaine inconnu', NULL, NULL, \"edvimgHelp\", NULL, NULL, 32000, 1\r\nFROM parameter p\r\nWHERE p.Domain NOT IN (SELECT IdParam FROM parameter)\r\n");
		}
		// Applied after the UNION, so it orders the combined rows; a row with SortIndex 5 sorts
		// before the added rows at 32000.
		CallScript(engine, values, echo, " ORDER BY SortIndex");
		// Both unconditional echo calls run before this point, so a buffer is expected in slot 3
		// by now.
		StringBuilder _echocode = (StringBuilder)values[3];
		if (!JS.Equality.JScriptEquals(_echocode, System.DBNull.Value)){
			values[18] = _echocode.ToString();
		}else values[18] = System.DBNull.Value;
		// Writes the return value back into the frame before the finally block pops it.
		StoreLocals(engine, values);

		}finally{engine.PopScriptObject();}
		return values[18];
	}

	/// <summary>
	/// Formats expr by its JScript type: strings pass unchanged, booleans become "true" or "false",
	/// dates and other objects use their ToString, and undefined or DBNull-equal values become
	/// empty text. For example, echo(true) appends "true".
	/// </summary>
	[JS.JSFunction(JS.JSFunctionAttributeEnum.HasThisObject | JS.JSFunctionAttributeEnum.IsNested | JS.JSFunctionAttributeEnum.HasEngine)]
	public static void Echo(object thisObj, VsaEngine engine, object expr, bool newLine){
		JS.ScriptObject activation = engine.ScriptObjectStackTop().GetParent();
		StringBuilder _echocode = (StringBuilder)((JS.StackFrame)(object)activation).localVars[3];
		JS.LateBinding dateToString = new JS.LateBinding("ToString");
		JS.LateBinding valueToString = new JS.LateBinding("ToString");

		switch(JS.Typeof.JScriptTypeof(expr)){
			case "string" : break;
			case "boolean" : expr = JS.Convert.ToBoolean(expr, true) ? "true" : "false"; break;
			case "datetime" : dateToString.obj = JS.Convert.ToObject(expr, engine);
				expr = dateToString.Call(new object[0], false, false, engine); break;
			case "undefined" : expr = ""; break;
			default :
				if (JS.Equality.JScriptEquals(expr, System.DBNull.Value)) expr = "";
				else {
					valueToString.obj = JS.Convert.ToObject(expr, engine);
					expr = valueToString.Call(new object[0], false, false, engine);
				}
				break;
		}
		// The buffer is created on first use, which is how the first call from Where, with slot 3
		// still null, gets one.
		if (JS.Equality.JScriptEquals(_echocode, System.DBNull.Value))
			_echocode = new StringBuilder();
		// AppendLine adds the environment's line break after the text; the other branch appends
		// the text alone.
		if (newLine) _echocode.AppendLine(JS.Convert.ToString(expr, true));
		else _echocode.Append(expr);
		((JS.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars[3] = _echocode;
	}

	/// <summary>
	/// Builds the code of pvar and passes it to the echo function from slot 4, so the text goes to
	/// the same buffer; the method itself returns null.
	/// </summary>
	[JS.JSFunction(JS.JSFunctionAttributeEnum.HasThisObject | JS.JSFunctionAttributeEnum.IsNested | JS.JSFunctionAttributeEnum.HasEngine)]
	public static string EdvEchoCode(object thisObj, VsaEngine engine, object pvar, object args){
		object[] locals = ((JS.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
		JS.ScriptFunction echo = (JS.ScriptFunction)JS.Convert.ToObject2(locals[4], engine);
		CallFunction(engine, echo, EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
		return null;
	}

	/// <summary>
	/// Example: if the link's value is ".A.B" and psubvar is ".C", the code of ".A.B.C" is echoed;
	/// if the value is already ".A.B.C", nothing is appended.
	/// </summary>
	[JS.JSFunction(JS.JSFunctionAttributeEnum.HasThisObject | JS.JSFunctionAttributeEnum.IsNested | JS.JSFunctionAttributeEnum.HasEngine)]
	public static void EdvEchoCodeLinked(object thisObj, VsaEngine engine, string pvarlink, string psubvar){
		object[] locals = ((JS.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
		JS.ScriptFunction echo = (JS.ScriptFunction)JS.Convert.ToObject2(locals[4], engine);
		JS.LateBinding toStringCall = new JS.LateBinding("ToString");
		JS.LateBinding endsWithCall = new JS.LateBinding("EndsWith");

		toStringCall.obj = JS.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
		object varName = toStringCall.Call(new object[0], false, false, engine);
		// JScript truthiness: a null or empty psubvar is false, so the name is used as read.
		if ((bool)JS.Convert.Coerce2(psubvar, TypeCode.Boolean, true)){
			endsWithCall.obj = JS.Convert.ToObject(varName, engine);
			if (!JS.Convert.ToBoolean(endsWithCall.Call(new object[]{psubvar}, false, false, engine), true))
				varName = JS.Plus.DoOp(JS.Convert.ToString(varName, true), psubvar);
		}
		CallFunction(engine, echo, EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData));
	}

	/// <summary>
	/// Unlike EdvEchoCodeLinked, psubvar is appended with no EndsWith check, and string.Concat
	/// treats a null psubvar as empty, so the name is then used as read.
	/// </summary>
	[JS.JSFunction(JS.JSFunctionAttributeEnum.HasThisObject | JS.JSFunctionAttributeEnum.IsNested | JS.JSFunctionAttributeEnum.HasEngine)]
	public static object EdvCodeLinked(object thisObj, VsaEngine engine, string pvarlink, string psubvar){
		object[] locals = ((JS.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
		JS.LateBinding toStringCall = new JS.LateBinding("ToString");
		toStringCall.obj = JS.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
		return EDV.EDVServer.edvServer.edvcode((object)string.Concat(JS.Convert.ToString(toStringCall.Call(new object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
	}

	/// <summary>
	/// A sender that compares equal to null under JScript rules sends the lookup to
	/// edvServer.edvar; otherwise the sender's own indexer resolves the name.
	/// </summary>
	[JS.JSFunction(JS.JSFunctionAttributeEnum.HasThisObject | JS.JSFunctionAttributeEnum.IsNested | JS.JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvAr(object thisObj, VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender){
		object[] locals = ((JS.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
		if (!JS.Equality.JScriptEquals(edvSender, null))
			return edvSender[varName];
		return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
	}

	/// <summary>
	/// Example: if the variable named varLinkName has the value ".X.Y", the variable ".X.Y" is
	/// returned.
	/// </summary>
	[JS.JSFunction(JS.JSFunctionAttributeEnum.HasThisObject | JS.JSFunctionAttributeEnum.IsNested | JS.JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvArLinked(object thisObj, VsaEngine engine, string varLinkName){
		object[] locals = ((JS.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
		JS.LateBinding toStringCall = new JS.LateBinding("ToString");
		toStringCall.obj = JS.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
		return EDV.EDVServer.edvServer.edvar(JS.Convert.ToString(toStringCall.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
	}

	/// <summary>
	/// Returns only the Value of the variable found by name, using the frame's client and data.
	/// </summary>
	[JS.JSFunction(JS.JSFunctionAttributeEnum.HasThisObject | JS.JSFunctionAttributeEnum.IsNested | JS.JSFunctionAttributeEnum.HasEngine)]
	public static object EdvArValue(object thisObj, VsaEngine engine, string varName){
		object[] locals = ((JS.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
		return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
	}

	/// <summary>
	/// Returns the variable's ValueSerialized, but DBNull.Value when that value's runtime type is
	/// an array, as for an object[].
	/// </summary>
	[JS.JSFunction(JS.JSFunctionAttributeEnum.HasThisObject | JS.JSFunctionAttributeEnum.IsNested | JS.JSFunctionAttributeEnum.HasEngine)]
	public static object EdvArValueSerialized(object thisObj, VsaEngine engine, string varName){
		object[] locals = ((JS.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
		JS.LateBinding getTypeCall = new JS.LateBinding("GetType");
		JS.LateBinding isArrayProperty = new JS.LateBinding("IsArray");

		object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
		getTypeCall.obj = JS.Convert.ToObject(value, engine);
		isArrayProperty.obj = JS.Convert.ToObject(getTypeCall.Call(new object[0], false, false, engine), engine);
		if (JS.Convert.ToBoolean(isArrayProperty.GetNonMissingValue(), true))
			return System.DBNull.Value;
		return value;
	}

	/// <summary>
	/// Same lookup rules as EdvAr, returning the variable's Name.
	/// </summary>
	[JS.JSFunction(JS.JSFunctionAttributeEnum.HasThisObject | JS.JSFunctionAttributeEnum.IsNested | JS.JSFunctionAttributeEnum.HasEngine)]
	public static string EdvArName(object thisObj, VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender){
		object[] locals = ((JS.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
		if (!JS.Equality.JScriptEquals(edvSender, null))
			return edvSender[varName].Name;
		return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
	}

	/// <summary>
	/// Without newName the model-built variable is returned as is; with a name, the client's Clone
	/// of it under that name is returned.
	/// </summary>
	[JS.JSFunction(JS.JSFunctionAttributeEnum.HasThisObject | JS.JSFunctionAttributeEnum.IsNested | JS.JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvNew(object thisObj, VsaEngine engine, object source, string newName){
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((JS.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars[0];
		EDV.EDVInterfaces.IVariable result;
		if ((object)newName == null)
			result = EDV.EDVServer.Variable.FromModel(source);
		else
			result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
		return result;
	}

	/// <summary>
	/// Uses new EDVJSData built from args when args is not null, otherwise the caller's data from
	/// slot 2.
	/// </summary>
	[JS.JSFunction(JS.JSFunctionAttributeEnum.HasThisObject | JS.JSFunctionAttributeEnum.IsNested | JS.JSFunctionAttributeEnum.HasEngine)]
	public static object EdvCode(object thisObj, VsaEngine engine, object pvar, object args){
		object[] locals = ((JS.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
		return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
	}

	/// <summary>
	/// Pauses in the debugger until it returns null; each non-null text returned is evaluated in
	/// this engine and the result, or "Error : " plus the message, is passed to the next pause as
	/// localValues.
	/// </summary>
	[JS.JSFunction(JS.JSFunctionAttributeEnum.HasThisObject | JS.JSFunctionAttributeEnum.IsNested | JS.JSFunctionAttributeEnum.HasStackFrame | JS.JSFunctionAttributeEnum.HasEngine)]
	public static void EdvDebugPause(object thisObj, VsaEngine engine, int line, object localValues, object thisObject){
		object msg = null, returnValue = null;
		string toEval;
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((JS.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars[2];

		// Passes debug id 0 when the data compares equal to DBNull.Value, and falls back to
		// thisObj when thisObject is null or DBNull.
		while ((toEval = EDV.EDVServer.EDVDebug.Pause(!JS.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(JS.Equality.JScriptEquals(thisObject, null) || JS.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : thisObj)) != null){
			try {
				((JS.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
				object[] ownLocals = ((JS.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
				ownLocals[0] = line;
				ownLocals[1] = localValues;
				ownLocals[2] = thisObject;
				ownLocals[3] = toEval;
				ownLocals[4] = msg;
				ownLocals[5] = returnValue;
				ownLocals[6] = edvJSData;
				object evaluated = JS.Eval.JScriptEvaluate(toEval, engine);
				// Values are read back after eval so changes the evaluated text made to line,
				// thisObject, the data and the rest take effect in the next pause.
				edvJSData = (EDV.EDVServer.EDVJSData)((JS.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars[2];
				ownLocals = ((JS.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
				line = (int)JS.Convert.Coerce2(ownLocals[0], TypeCode.Int32, false);
				localValues = ownLocals[1];
				thisObject = ownLocals[2];
				toEval = JS.Convert.ToString(ownLocals[3], true);
				msg = ownLocals[4];
				returnValue = ownLocals[5];
				edvJSData = (EDV.EDVServer.EDVJSData)ownLocals[6];
				// The evaluation result replaces whatever localValues the frame held, so the
				// debugger sees the result of its last text.
				localValues = evaluated;
			}
			catch (Exception exception) {
				// A failed evaluation does not end the loop; the error text becomes localValues
				// for the next pause.
				msg = JS.Try.JScriptExceptionValue(exception, engine);
				localValues = string.Concat("Error : ", JS.Convert.ToString(msg, true));
			}
		}
		((JS.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
		object[] finalLocals = ((JS.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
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
