/*
 * Runs a change handler for the REMOVEOTHERS flag variable: when the flag changes on a development
 * station it sets edvError, and otherwise it deletes every row that belongs to neither the DEMO
 * client nor the station's own client from four tables. ValueFromScript builds a JScript stack
 * frame and fills its slots with the call arguments and ten nested helper functions. It then runs
 * the logic that _edvjsc_source holds as script. Each helper, such as EdvVar, reads edvClient and
 * edvJSData from slots 0 and 2 of the caller's frame and writes them back before it returns. The
 * slot order declared in ValueFromScript is therefore a shared contract.
 */
using System;
using System.Collections;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using System.Data;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	/// <summary>
	/// Handler object for one variable; the script text it runs is kept in _edvjsc_source.
	/// </summary>
	[Serializable()]
public class __VELDETEC__SYSTEM_ISDEV_REMOVEOTHERS_ONCHANGING : JSCVariable {
 	
    
	/// <summary>
	/// Script form of the logic that ValueFromScript carries out; the two must be kept in step by
	/// hand.
	/// </summary>
	public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.ISDEV.REMOVEOTHERS\").Changing){\r\n\tif(edvar(\".{VELDETEC}.SYSTEM.ISDEV\").Value)\r\n\t\tedvError = \"Impossible sur un poste en développement.\";\r\n\telse {\r\n\t\tfor(var row in edvar(\".{VELDETEC}.SYSTEM.CLIENTS\").Select(\"IdClient <> 'DEMO' AND IdClient <> '\" + edv.Veldetec.System.Poste.Client.Value + \"'\"))\r\n\t\t\tedvar(\".{VELDETEC}.SYSTEM.CLIENTS\").Rows.Remove(row);\r\n\t\tfor(row in edvar(\".{VELDETEC}.SYSTEM.CHAIS\").Select(\"IdClient <> 'DEMO' AND IdClient <> '\" + edv.Veldetec.System.Poste.Client.Value + \"'\"))\r\n\t\t\tedvar(\".{VELDETEC}.SYSTEM.CHAIS\").Rows.Remove(row);\r\n\t\tfor(row in edvar(\".{VELDETEC}.SYSTEM.POSTES\").Select(\"IdClient <> 'DEMO' AND IdClient <> '\" + edv.Veldetec.System.Poste.Client.Value + \"'\"))\r\n\t\t\tedvar(\".{VELDETEC}.SYSTEM.POSTES\").Rows.Remove(row);\r\n\t\tfor(row in edvar(\".{VELDETEC}.SYNCHRO.RELATIONS\").Select(\"NOT(Local LIKE 'DEMO.%' OR Local LIKE '\" + edv.Veldetec.System.Poste.Client.Value + \".%')\"))\r\n\t\t\tedvar(\".{VELDETEC}.SYNCHRO.RELATIONS\").Rows.Remove(row);\r\n\t}\r\n}\r\n";
	public const double _edvjsc_time = 1.833186701668508e+21;
	public static int _edvjsc_line = 12096;
	
	/// <summary>
	/// Links the variable to this handler through me.jscObject, unless v compares equal to
	/// DBNull.Value under JScript equality; in that case me is still assigned but nothing is
	/// linked.
	/// </summary>
	public __VELDETEC__SYSTEM_ISDEV_REMOVEOTHERS_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
		if (Equality.JScriptEquals(me = v, DBNull.Value)) return;
		me.jscObject = this;
	}
	
	/// <summary>
	/// Runs the handler inside its own JScript stack frame and always returns null; the outcome is
	/// either a side effect on the tables or the message left in edvError.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
	public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
		VsaEngine engine = ((INeedEngine)this).GetEngine();
		Type scriptType = typeof(__VELDETEC__SYSTEM_ISDEV_REMOVEOTHERS_ONCHANGING);
		// The index of each field is its slot in frame below, and the nested helpers read slots 0
		// and 2 by position, so reordering these entries breaks every helper.
		StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
			new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
			new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3),
			new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4),
			new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5),
			new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6),
			new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7),
			new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8),
			new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9),
			new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10),
			new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11),
			new JSLocalField("session", typeof(object).TypeHandle, 12),
			new JSLocalField("arguments", typeof(object).TypeHandle, 13),
			new JSLocalField("row", typeof(object).TypeHandle, 14),
			new JSLocalField("return value", typeof(object).TypeHandle, 15)}, engine);
		// The finally block pops the frame pushed above even when a lookup or removal throws,
		// which keeps the engine's scope stack balanced.
		try {
		// Each declaration binds a script-visible name to a static method of this class
		// (edvcodelinked to EdvCodeLinked, and so on); the field list gives that helper's own
		// frame layout.
		ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(scriptType.TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink","psubvar"}, new JSLocalField[]{
			new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
			new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
			new JSLocalField("return value", typeof(object).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
		ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(scriptType.TypeHandle, "edvar", "EdvVar", new string[]{"varName","edvSender"}, new JSLocalField[]{
			new JSLocalField("varName", typeof(string).TypeHandle, 0),
			new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
			new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
		ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(scriptType.TypeHandle, "edvarlinked", "EdvVarLinked", new string[]{"varLinkName"}, new JSLocalField[]{
			new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
			new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
		ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(scriptType.TypeHandle, "edvarvalue", "EdvVarValue", new string[]{"varName"}, new JSLocalField[]{
			new JSLocalField("varName", typeof(string).TypeHandle, 0),
			new JSLocalField("return value", typeof(object).TypeHandle, 1),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
		ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(scriptType.TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[]{"varName"}, new JSLocalField[]{
			new JSLocalField("varName", typeof(string).TypeHandle, 0),
			new JSLocalField("value", typeof(object).TypeHandle, 1),
			new JSLocalField("return value", typeof(object).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
		ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(scriptType.TypeHandle, "edvarname", "EdvVarName", new string[]{"varName","edvSender"}, new JSLocalField[]{
			new JSLocalField("varName", typeof(string).TypeHandle, 0),
			new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
			new JSLocalField("return value", typeof(string).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
		ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(scriptType.TypeHandle, "edvnew", "EdvNew", new string[]{"source","newName"}, new JSLocalField[]{
			new JSLocalField("source", typeof(object).TypeHandle, 0),
			new JSLocalField("newName", typeof(string).TypeHandle, 1),
			new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
		ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(scriptType.TypeHandle, "edvcode", "EdvCode", new string[]{"pvar","args"}, new JSLocalField[]{
			new JSLocalField("pvar", typeof(object).TypeHandle, 0),
			new JSLocalField("args", typeof(object).TypeHandle, 1),
			new JSLocalField("return value", typeof(object).TypeHandle, 2),
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
		// This is the only declaration that passes true in the first flag, and its method is the
		// only one marked HasStackFrame, which matches EdvDebugPause reading and writing its own
		// frame slots.
		ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(scriptType.TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{"line","localValues","thisObject"}, new JSLocalField[]{
			new JSLocalField("line", typeof(int).TypeHandle, 0),
			new JSLocalField("localValues", typeof(object).TypeHandle, 1),
			new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
			new JSLocalField("toEval", typeof(string).TypeHandle, 3),
			new JSLocalField("msg:169", typeof(object).TypeHandle, 4),
			new JSLocalField("return value", typeof(object).TypeHandle, 5),
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
// session and arguments fall back to null when the matching argument compares equal to
// DBNull.Value under JScript equality.
object session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
object arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;

		// Fills the frame pushed above, so that the script helpers and the debugger see the same
		// values the script version would have.
		object[] frame = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
		frame[0] = edvClient;
		frame[1] = edvSender;
		frame[2] = edvJSData;
		frame[3] = edvcodelinked;
		frame[4] = edvar;
		frame[5] = edvarlinked;
		frame[6] = edvarvalue;
		frame[7] = edvarvalueserialized;
		frame[8] = edvarname;
		frame[9] = edvnew;
		frame[10] = edvcode;
		frame[11] = edvDebugPause;
		frame[12] = session;
		frame[13] = arguments;
		// Slot 14 (row) changes during RemoveRows; slot 15 (return value) is never set here.
		frame[14] = null;
		frame[15] = null;

	// Nothing happens unless the REMOVEOTHERS variable reports Changing as truthy under JScript
	// conversion.
	if(Microsoft.JScript.Convert.ToBoolean(GetMember(CallScriptFunction(edvar, new object[]{".{VELDETEC}.SYSTEM.ISDEV.REMOVEOTHERS"}, engine), "Changing", engine), true)){
	// A truthy ISDEV value blocks the removal and leaves only the error message.
	if(Microsoft.JScript.Convert.ToBoolean(GetMember(CallScriptFunction(edvar, new object[]{".{VELDETEC}.SYSTEM.ISDEV"}, engine), "Value", engine), true))
		edvError = "Impossible sur un poste en développement.";
	else {
		// With client "ABC" the filter becomes IdClient <> 'DEMO' AND IdClient <> 'ABC'; a client
		// of O'X is written as 'O''X' so that the quote can't end the literal.
		RemoveRows(edvar, ".{VELDETEC}.SYSTEM.CLIENTS", client => "IdClient <> 'DEMO' AND IdClient <> '" + EscapeFilterLiteral(client) + "'", frame, engine);
		RemoveRows(edvar, ".{VELDETEC}.SYSTEM.CHAIS", client => "IdClient <> 'DEMO' AND IdClient <> '" + EscapeFilterLiteral(client) + "'", frame, engine);
		RemoveRows(edvar, ".{VELDETEC}.SYSTEM.POSTES", client => "IdClient <> 'DEMO' AND IdClient <> '" + EscapeFilterLiteral(client) + "'", frame, engine);
		// Here the match is on a prefix of Local: with client "ABC", rows whose Local starts with
		// neither "DEMO." nor "ABC." are removed, and a client of A%B gives the pattern 'A[%]B.%'.
		RemoveRows(edvar, ".{VELDETEC}.SYNCHRO.RELATIONS", client => "NOT(Local LIKE 'DEMO.%' OR Local LIKE '" + EscapeLikePattern(client) + ".%')", frame, engine);
	}
}
		} finally {
			// Pops the frame pushed at the start of the method; the helpers rely on that frame
			// being the top of the stack until this point.
			engine.PopScriptObject();
		}

		// The handler's result is carried by edvError and the table changes, not by this value.
		return null;
}

	/// <summary>
	/// Calls a script function through late binding, using the default this object of the current
	/// top scope, in the way a plain function call in script would.
	/// </summary>
	private static object CallScriptFunction(ScriptFunction function, object[] args, VsaEngine engine) {
		object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
		return LateBinding.CallValue(thisObject, function, args, false, false, engine);
	}

	/// <summary>
	/// Reads a named property through late binding, first converting the target to an object in the
	/// way JScript does.
	/// </summary>
	private static object GetMember(object target, string name, VsaEngine engine) {
		LateBinding binding = new LateBinding(name);
		binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
		return binding.GetNonMissingValue();
	}

	/// <summary>
	/// Calls a named method through late binding on the target after the same JScript object
	/// conversion that GetMember uses.
	/// </summary>
	private static object CallMember(object target, string name, object[] args, VsaEngine engine) {
		LateBinding binding = new LateBinding(name);
		binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
		return binding.Call(args, false, false, engine);
	}

	/// <summary>
	/// Walks edv.Veldetec.System.Poste.Client.Value member by member through late binding, the same
	/// path the script source uses, and converts the result to a string.
	/// </summary>
	private static string PosteClient(VsaEngine engine) {
		object value = JSCVariable.edv;
		foreach (string member in new string[]{"Veldetec", "System", "Poste", "Client", "Value"})
			value = GetMember(value, member, engine);
		return Microsoft.JScript.Convert.ToString(value, true);
	}

	/// <summary>
	/// Doubles single quotes so the value can sit inside a quoted filter literal; for example, O'X
	/// becomes O''X.
	/// </summary>
	private static string EscapeFilterLiteral(string value) {
		return value.Replace("'", "''");
	}

	/// <summary>
	/// Builds a LIKE pattern fragment in which *, %, [ and ] are each wrapped in brackets so they
	/// match literally, and quotes are doubled in the same way as in EscapeFilterLiteral.
	/// </summary>
	private static string EscapeLikePattern(string value) {
		System.Text.StringBuilder escaped = new System.Text.StringBuilder();
		foreach (char c in value) {
			// For example, a*b becomes a[*]b and x]y becomes x[]]y.
			if (c == '*' || c == '%' || c == '[' || c == ']')
				escaped.Append('[').Append(c).Append(']');
			else if (c == '\'')
				escaped.Append("''");
			else
				escaped.Append(c);
		}
		return escaped.ToString();
	}

	/// <summary>
	/// Removes from the named table every row that the filter selects; the filter receives the
	/// station's client value, which is read again on each call.
	/// </summary>
	private static void RemoveRows(ScriptFunction edvar, string tableName, Func<string, string> filter, object[] frame, VsaEngine engine) {
		object table = CallScriptFunction(edvar, new object[]{tableName}, engine);
		// The selection is taken once, before any removal, so the set of rows is fixed up front.
		object selection = CallMember(table, "Select", new object[]{filter(PosteClient(engine))}, engine);
		IEnumerator rows = ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(selection, engine));
		while (rows.MoveNext()) {
			object row = rows.Current;
			// Mirrors the current row into the frame's row slot, where the script version keeps
			// its loop variable.
			frame[14] = row;
			// The table is looked up again through edvar for each row rather than reusing the
			// table object from the start of the method.
			object current = CallScriptFunction(edvar, new object[]{tableName}, engine);
			CallMember(GetMember(current, "Rows", engine), "Remove", new object[]{row}, engine);
		}
	}

	/// <summary>
	/// Writes the client and data objects back into slots 0 and 2 of the caller's frame after a
	/// nested helper has run.
	/// </summary>
	private static void StoreOuterLocals(VsaEngine engine, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData) {
		ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
		object[] locals = ((StackFrame) parent).localVars;
		locals[0] = edvClient;
		locals[2] = edvJSData;
		parent.GetParent();
	}
	

	/// <summary>
	/// Resolves the variable named pvarlink, turns its value into a string, appends psubvar and
	/// runs edvcode on the result; for example, a value of X.Y with psubvar .Z runs code X.Y.Z.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static object EdvCodeLinked(object __this, VsaEngine engine, String pvarlink, String psubvar) {
	// Each nested helper finds its caller's frame as the parent of the top scope and takes
	// edvClient from slot 0 and edvJSData from slot 2.
	var parent = engine.ScriptObjectStackTop().GetParent();
	var locals = ((StackFrame) parent).localVars;
	var edvClient = (EDV.EDVServer.Client) locals[0];
	var edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
	parent.GetParent();
		string linked = Microsoft.JScript.Convert.ToString(CallMember(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", new object[0], engine), true);
		object result = edvServer.edvcode((object)(linked + psubvar), edvClient, edvJSData);
		StoreOuterLocals(engine, edvClient, edvJSData);
        return result;
	
		}
	/// <summary>
	/// Looks up varName relative to edvSender when one is passed, and otherwise through edvServer
	/// for the current client and data.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvVar(object __this, VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender) {
	var parent = engine.ScriptObjectStackTop().GetParent();
	var locals = ((StackFrame) parent).localVars;
	var edvClient = (EDV.EDVServer.Client) locals[0];
	var edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
	parent.GetParent();
		EDV.EDVInterfaces.IVariable result;
                if (edvSender != null) result = edvSender[varName];
                else result = edvServer.edvar(varName, edvClient, edvJSData);
		StoreOuterLocals(engine, edvClient, edvJSData);
		return result;
	
		}
	/// <summary>
	/// Performs two lookups: the value of varLinkName, taken as a string, is the name of the
	/// variable that is returned.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvVarLinked(object __this, VsaEngine engine, System.String varLinkName) {
	var parent = engine.ScriptObjectStackTop().GetParent();
	var locals = ((StackFrame) parent).localVars;
	var edvClient = (EDV.EDVServer.Client) locals[0];
	var edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
	parent.GetParent();
		// ToString goes through late binding, so a null Value fails at this call before the second
		// lookup runs.
		string linked = Microsoft.JScript.Convert.ToString(CallMember(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString", new object[0], engine), true);
        		EDV.EDVInterfaces.IVariable result = edvServer.edvar(linked, edvClient, edvJSData);
		StoreOuterLocals(engine, edvClient, edvJSData);
		return result;
	}
	/// <summary>
	/// Returns the Value of the named variable for the current client and data.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static object EdvVarValue(object __this, VsaEngine engine, System.String varName) {
	var parent = engine.ScriptObjectStackTop().GetParent();
	var locals = ((StackFrame) parent).localVars;
	var edvClient = (EDV.EDVServer.Client) locals[0];
	var edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
	parent.GetParent();
        object result = edvServer.edvar(varName, edvClient, edvJSData).Value;
		StoreOuterLocals(engine, edvClient, edvJSData);
		return result;
	
		}
	/// <summary>
	/// Returns the serialized value of the named variable, except that any array yields
	/// DBNull.Value instead.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static object EdvVarValueSerialized(object __this, VsaEngine engine, System.String varName) {
	var parent = engine.ScriptObjectStackTop().GetParent();
	var locals = ((StackFrame) parent).localVars;
	var edvClient = (EDV.EDVServer.Client) locals[0];
	var edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
	parent.GetParent();
        			object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			object result;
			if (value.GetType().IsArray)
				result = DBNull.Value;
			else
				result = value;
		StoreOuterLocals(engine, edvClient, edvJSData);
			return result;
		}
	/// <summary>
	/// Returns the Name of the variable found in the same way as EdvVar, either relative to
	/// edvSender or through edvServer.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static System.String EdvVarName(object __this, VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender) {
	var parent = engine.ScriptObjectStackTop().GetParent();
	var locals = ((StackFrame) parent).localVars;
	var edvClient = (EDV.EDVServer.Client) locals[0];
	var edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
	parent.GetParent();
		string result;
                if (edvSender != null) result = edvSender[varName].Name;
                else result = edvServer.edvar(varName, edvClient, edvJSData).Name;
		StoreOuterLocals(engine, edvClient, edvJSData);
		return result;
	
		}
	/// <summary>
	/// Uses only edvClient from the caller's frame, so it restores slot 0 alone instead of calling
	/// StoreOuterLocals.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvNew(object __this, VsaEngine engine, System.Object source, System.String newName) {
	var parent = engine.ScriptObjectStackTop().GetParent();
	var locals = ((StackFrame) parent).localVars;
	var edvClient = (EDV.EDVServer.Client) locals[0];
	parent.GetParent();
		EDV.EDVInterfaces.IVariable result;
                // Without newName the model-built variable is returned as it is; with newName it
                // is cloned under that name through the client.
                if (newName == null) result = EDV.EDVServer.Variable.FromModel(source);
                else result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
		ScriptObject outer = engine.ScriptObjectStackTop().GetParent();
		((StackFrame) outer).localVars[0] = edvClient;
		outer.GetParent();
		return result;
	
		}
	/// <summary>
	/// Runs code for pvar, reusing the caller's edvJSData when args is null and otherwise wrapping
	/// args in a new EDVJSData.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static object EdvCode(object __this, VsaEngine engine, System.Object pvar, System.Object args) {
	var parent = engine.ScriptObjectStackTop().GetParent();
	var locals = ((StackFrame) parent).localVars;
	var edvClient = (EDV.EDVServer.Client) locals[0];
	var edvJSData = (EDV.EDVServer.EDVJSData) locals[2];
	parent.GetParent();
        object result = edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDV.EDVServer.EDVJSData(args));
		StoreOuterLocals(engine, edvClient, edvJSData);
		return result;
	
	}
	/// <summary>
	/// Loops for as long as EDVDebug.Pause returns an expression: each expression is evaluated, and
	/// its result, or an error text, becomes localValues for the next pause.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
	public static void EdvDebugPause(object __this, VsaEngine engine, int line, object localValues, object thisObject) {
	object msg = null, returnValue = null;
	var parent = engine.ScriptObjectStackTop().GetParent();
	var edvJSData = (EDV.EDVServer.EDVJSData) ((StackFrame) parent).localVars[2];
	parent.GetParent();
	string toEval;
	// The debug id is 0 when edvJSData compares equal to DBNull.Value, and the handler's own this
	// object stands in when thisObject is null or DBNull.Value.
	while ((toEval = EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : __this)) != null) {
		try {
			// Places the loop state in the frame before eval so the evaluated text can read and
			// change these names as locals.
			StoreDebugLocals(engine, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
			// The evaluated text may assign to locals, so the state is read back from the frame
			// right after the call.
			object result = Eval.JScriptEvaluate(toEval, engine);
			ScriptObject outer = engine.ScriptObjectStackTop().GetParent();
			edvJSData = (EDV.EDVServer.EDVJSData) ((StackFrame) outer).localVars[2];
			outer.GetParent();
			// The frame's own slots follow the field order declared for edvDebugPause in
			// ValueFromScript.
			object[] own = ((StackFrame) engine.ScriptObjectStackTop()).localVars;
			line = (int) Microsoft.JScript.Convert.Coerce2(own[0], TypeCode.Int32, false);
			localValues = own[1];
			thisObject = own[2];
			toEval = Microsoft.JScript.Convert.ToString(own[3], true);
			msg = own[4];
			returnValue = own[5];
			edvJSData = (EDV.EDVServer.EDVJSData) own[6];
			// The result of the evaluation replaces any localValues that the evaluated text
			// assigned, and it is what the next pause displays.
			localValues = result;
		}
		catch (Exception exception) {
			// An error in the evaluated text doesn't stop the loop; the next pause shows "Error :
			// " followed by the message.
			msg = Try.JScriptExceptionValue(exception, engine);
			localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
		}
	}
	// Leaves the final loop state in the frame once Pause returns null.
	StoreDebugLocals(engine, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
		}

	/// <summary>
	/// Writes edvJSData into slot 2 of the caller's frame, and the whole loop state into this
	/// helper's own frame in its declared slot order.
	/// </summary>
	private static void StoreDebugLocals(VsaEngine engine, int line, object localValues, object thisObject, string toEval, object msg, object returnValue, EDV.EDVServer.EDVJSData edvJSData) {
		ScriptObject outer = engine.ScriptObjectStackTop().GetParent();
		((StackFrame) outer).localVars[2] = edvJSData;
		outer.GetParent();
		object[] own = ((StackFrame) engine.ScriptObjectStackTop()).localVars;
		own[0] = line;
		own[1] = localValues;
		own[2] = thisObject;
		own[3] = toEval;
		own[4] = msg;
		own[5] = returnValue;
		own[6] = edvJSData;
	}
}
}
