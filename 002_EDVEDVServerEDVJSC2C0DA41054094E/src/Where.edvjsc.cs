/*
 * Where pushes a JScript stack frame of nineteen slots, binds each helper name of the script to a
 * static method of this class, and then performs the script's statements one at a time through
 * late-bound calls. The static helpers get no locals as arguments: they reach the frame above
 * their own scope on the engine's stack, read client, data and echo from slots 0, 2 and 4, and
 * write them back afterwards. Where copies its locals into the frame before every call and reads
 * the changeable ones back after it, and that is how the StringBuilder that Echo creates in slot 3
 * becomes the result. The frame must be pushed before any helper runs and is popped in a finally
 * block. The constructor attaches each instance to the parent of the variable it is built for.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B{
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using System;
using System.Text;
using Convert = Microsoft.JScript.Convert;


/// <summary>
/// Script-backed variable whose Where evaluation builds one tab-separated line: "Veldetec", the
/// current time as yyyyMMddHHmmss, the current time as dd/MM/yyyy HH:mm:ss, then the value of
/// .{VELDETEC}.SYSTEM.EDVAPPLI.VERSION.
/// </summary>
[Serializable]
public class __VELDETEC__SYSTEM_PACKAGE_UPLOAD_VERSIONS_CONTENTTOWRITE__WHERE : JSCVariable
{


	/// <summary>
	/// Script text whose six echo statements Where performs in the same order. The static
	/// constructor assigns it once, before the type is first used.
	/// </summary>
	public static object _edvjsc_source;

	public const double _edvjsc_time = 1.8331867016685269E21;

	public static int _edvjsc_line;


	/// <summary>
	/// Runs once per application domain, before the first instance is built or any static member is
	/// touched, so both static fields are set by the time Where runs.
	/// </summary>
	static __VELDETEC__SYSTEM_PACKAGE_UPLOAD_VERSIONS_CONTENTTOWRITE__WHERE()
	{
		// The literal is joined from three pieces, and the split falls inside the variable path,
		// so the full name .{VELDETEC}.SYSTEM.EDVAPPLI.VERSION appears only after concatenation. A
		// text search for that name over this file will find it at the edvar call in Where, not
		// here.
		_edvjsc_source = "echo(\"Veldetec\\t\");\r\necho(DateTime.Now.ToString(\"yyyyMMddHHmmss\"));\r\necho(\"\\t\");\r\n" +
		"echo(DateTime.Now.ToString(\"dd/MM/yyyy HH:mm:ss\"));\r\necho(\"\\t\");\r\necho(edvar(\".{VELDETEC}.SYSTEM.EDVAP" +
		"PLI.VERSION\").Value);";
		_edvjsc_line = 10494;
	}




	private void InitializeInstance()
	{
	}


	/// <summary>
	/// Builds the script object for variable v, but it binds to v's parent: base.me becomes the
	/// parent, and only a present parent gets this object as its jscObject. The edvClient argument
	/// is not used here; Where receives its own client on each call.
	/// </summary>
	public __VELDETEC__SYSTEM_PACKAGE_UPLOAD_VERSIONS_CONTENTTOWRITE__WHERE(Variable v, Client edvClient)
	{
		IVariable parent;
		InitializeInstance();
		// The parent is cast to Variable before it is tested, so a parent of another IVariable
		// type fails here with an InvalidCastException, even though an empty parent would have
		// passed the cast.
		Variable var = base.me = ((Variable)(parent = v.Parent));
		// JScript equality with DBNull is the null test used throughout this class, so an empty
		// parent leaves me empty and attaches nothing.
		if (Equality.JScriptEquals(parent, System.DBNull.Value))
		{
			return;
		}
		else
		{
			// Registers this instance on the parent variable. The parent is the object that later
			// holds it as its script object, not v.
			var.jscObject = ((JSCVariable)this);
			return;
		}
	}


	/// <summary>
	/// Returns the concatenated echo text as a string, or DBNull if no builder came back in slot 3.
	/// The three parameters are kept in frame slots 0 to 2 so that the nested helpers can read
	/// them.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
	public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
	{
		object result = null;
		// The slot indices in this list are a contract with every static helper below, which read
		// and write localVars[0], [2], [3] and [4] by number. Reordering or inserting fields here
		// without changing those indices would hand the helpers the wrong objects. The frame
		// belongs to this call and is released by the finally block.
		StackFrame.PushStackFrameForMethod(
				this, 
				new JSLocalField[]{
						new JSLocalField("edvClient", typeof(Client).TypeHandle, 0), 
						new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), 
						new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2), 
						new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3), 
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
						new JSLocalField("session", typeof(object).TypeHandle, 16), 
						new JSLocalField("arguments", typeof(object).TypeHandle, 17), 
						new JSLocalField("return value", typeof(object).TypeHandle, 18)}, 
				((INeedEngine)this).GetEngine());
		// Everything after the push sits in try so that PopScriptObject runs even when a helper or
		// a lookup throws. Without it the engine's scope stack would keep a stale frame, and later
		// helpers would find the wrong parent.
		try
		{
			// Stays null until the first echo. Echo creates the builder lazily and hands it back
			// through slot 3.
			StringBuilder echoCode = null;

			// Binds the script name echo to the static Echo method of this type. The field list
			// gives the function's own locals, and the trailing text is the script form of the
			// same logic. Both must stay consistent with Echo, which reads the builder from the
			// outer frame at index 3, not from its own field at index 3.
			ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__SYSTEM_PACKAGE_UPLOAD_VERSIONS_CONTENTTOWRITE__WHERE).TypeHandle, 
				"echo", 
				"Echo", 
				new string[]{"expr", 
						"newLine"}, 
				new JSLocalField[]{
						new JSLocalField("expr", typeof(object).TypeHandle, 0), 
						new JSLocalField("newLine", typeof(bool).TypeHandle, 1), 
						new JSLocalField("return value", typeof(object).TypeHandle, 2), 
						new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\t" +
					"case \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false" +
					"\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcas" +
					"e \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" :" +
					" expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocod" +
					"e = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(ex" +
					"pr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());

			// Script helper that runs edvServer.edvcode on a variable and echoes the result into
			// the shared builder. It is implemented by EdvEchoCode.
			ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__SYSTEM_PACKAGE_UPLOAD_VERSIONS_CONTENTTOWRITE__WHERE).TypeHandle, 
				"edvechocode", 
				"EdvEchoCode", 
				new string[]{"pvar", 
						"args"}, 
				new JSLocalField[]{
						new JSLocalField("pvar", typeof(object).TypeHandle, 0), 
						new JSLocalField("args", typeof(object).TypeHandle, 1), 
						new JSLocalField("return value", typeof(string).TypeHandle, 2), 
						new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3), 
						new JSLocalField("edvClient", typeof(Client).TypeHandle, 4), 
						new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcod" +
					"e(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());

			// Script helper that resolves a link variable to a name, optionally adds a suffix, and
			// echoes edvcode for that name. It is implemented by EdvEchoCodeLinked.
			ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__SYSTEM_PACKAGE_UPLOAD_VERSIONS_CONTENTTOWRITE__WHERE).TypeHandle, 
				"edvechocodelinked", 
				"EdvEchoCodeLinked", 
				new string[]{"pvarlink", 
						"psubvar"}, 
				new JSLocalField[]{
						new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
						new JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
						new JSLocalField("varName", typeof(object).TypeHandle, 2), 
						new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), 
						new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4), 
						new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName" +
					" = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psub" +
					"var && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode" +
					"(varName, edvClient, edvJSData));\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());

			// Like edvechocodelinked, but it returns the edvcode result instead of echoing it, and
			// it appends the suffix unconditionally. It is implemented by EdvCodeLinked.
			ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__SYSTEM_PACKAGE_UPLOAD_VERSIONS_CONTENTTOWRITE__WHERE).TypeHandle, 
				"edvcodelinked", 
				"EdvCodeLinked", 
				new string[]{"pvarlink", 
						"psubvar"}, 
				new JSLocalField[]{
						new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
						new JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
						new JSLocalField("return value", typeof(object).TypeHandle, 2), 
						new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), 
						new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\tretu" +
					"rn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToStrin" +
					"g() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());

			// Returns a variable either relative to a sender or through the server lookup. It is
			// implemented by EdvVar. This is the only helper the script itself calls besides echo.
			ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__SYSTEM_PACKAGE_UPLOAD_VERSIONS_CONTENTTOWRITE__WHERE).TypeHandle, 
				"edvar", 
				"EdvVar", 
				new string[]{"varName", 
						"edvSender"}, 
				new JSLocalField[]{
						new JSLocalField("varName", typeof(string).TypeHandle, 0), 
						new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), 
						new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), 
						new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), 
						new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t" +
					"\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer" +
					".edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());

			// Two-step lookup: the value of the named link variable is used as the name of the
			// variable returned. It is implemented by EdvVarLinked.
			ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__SYSTEM_PACKAGE_UPLOAD_VERSIONS_CONTENTTOWRITE__WHERE).TypeHandle, 
				"edvarlinked", 
				"EdvVarLinked", 
				new string[]{"varLinkName"}, 
				new JSLocalField[]{
						new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), 
						new JSLocalField("return value", typeof(IVariable).TypeHandle, 1), 
						new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), 
						new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer" +
					".edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvCli" +
					"ent, edvJSData);\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());

			// Returns only the Value of a variable found through the server lookup. It is
			// implemented by EdvVarValue.
			ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__SYSTEM_PACKAGE_UPLOAD_VERSIONS_CONTENTTOWRITE__WHERE).TypeHandle, 
				"edvarvalue", 
				"EdvVarValue", 
				new string[]{"varName"}, 
				new JSLocalField[]{
						new JSLocalField("varName", typeof(string).TypeHandle, 0), 
						new JSLocalField("return value", typeof(object).TypeHandle, 1), 
						new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), 
						new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, ed" +
					"vClient, edvJSData).Value;\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());

			// Returns a variable's ValueSerialized, unless that value is an array. It is
			// implemented by EdvVarValueSerialized.
			ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__SYSTEM_PACKAGE_UPLOAD_VERSIONS_CONTENTTOWRITE__WHERE).TypeHandle, 
				"edvarvalueserialized", 
				"EdvVarValueSerialized", 
				new string[]{"varName"}, 
				new JSLocalField[]{
						new JSLocalField("varName", typeof(string).TypeHandle, 0), 
						new JSLocalField("value", typeof(object).TypeHandle, 1), 
						new JSLocalField("return value", typeof(object).TypeHandle, 2), 
						new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), 
						new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvSe" +
					"rver.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetTy" +
					"pe().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());

			// Returns the Name of a variable, looked up the same two ways as edvar. It is
			// implemented by EdvVarName.
			ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__SYSTEM_PACKAGE_UPLOAD_VERSIONS_CONTENTTOWRITE__WHERE).TypeHandle, 
				"edvarname", 
				"EdvVarName", 
				new string[]{"varName", 
						"edvSender"}, 
				new JSLocalField[]{
						new JSLocalField("varName", typeof(string).TypeHandle, 0), 
						new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), 
						new JSLocalField("return value", typeof(string).TypeHandle, 2), 
						new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), 
						new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String" +
					" {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\tret" +
					"urn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());

			// Builds a variable from a model, cloned under a new name when one is given. It is
			// implemented by EdvNew, which reads only the client from the outer frame.
			ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__SYSTEM_PACKAGE_UPLOAD_VERSIONS_CONTENTTOWRITE__WHERE).TypeHandle, 
				"edvnew", 
				"EdvNew", 
				new string[]{"source", 
						"newName"}, 
				new JSLocalField[]{
						new JSLocalField("source", typeof(object).TypeHandle, 0), 
						new JSLocalField("newName", typeof(string).TypeHandle, 1), 
						new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), 
						new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName =" +
					"= undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Va" +
					"riable.FromModel(source), newName);\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());

			// Runs edvServer.edvcode and returns its result, without echoing. It is implemented by
			// EdvCode.
			ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__SYSTEM_PACKAGE_UPLOAD_VERSIONS_CONTENTTOWRITE__WHERE).TypeHandle, 
				"edvcode", 
				"EdvCode", 
				new string[]{"pvar", 
						"args"}, 
				new JSLocalField[]{
						new JSLocalField("pvar", typeof(object).TypeHandle, 0), 
						new JSLocalField("args", typeof(object).TypeHandle, 1), 
						new JSLocalField("return value", typeof(object).TypeHandle, 2), 
						new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), 
						new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.e" +
					"dvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r" +
					"\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());

			// The first flag is true only for this declaration, to match the HasStackFrame
			// attribute on EdvDebugPause. That method keeps its own seven-slot frame so that
			// evaluated debugger text can read and change its locals.
			ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(
				typeof(__VELDETEC__SYSTEM_PACKAGE_UPLOAD_VERSIONS_CONTENTTOWRITE__WHERE).TypeHandle, 
				"edvDebugPause", 
				"EdvDebugPause", 
				new string[]{"line", 
						"localValues", 
						"thisObject"}, 
				new JSLocalField[]{
						new JSLocalField("line", typeof(int).TypeHandle, 0), 
						new JSLocalField("localValues", typeof(object).TypeHandle, 1), 
						new JSLocalField("thisObject", typeof(object).TypeHandle, 2), 
						new JSLocalField("toEval", typeof(string).TypeHandle, 3), 
						new JSLocalField("msg:147", typeof(object).TypeHandle, 4), 
						new JSLocalField("return value", typeof(object).TypeHandle, 5), 
						new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : v" +
					"oid {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJ" +
					"SData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefin" +
					"ed || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValu" +
					"es = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" +" +
					" msg; }\r\n\t\t\t}", (object)null, ((INeedEngine)this).GetEngine());

			// session and arguments are exposed to the script through slots 16 and 17. The script
			// text never reads them, but they are kept in step with the frame like the other
			// locals.
			object session, arguments;
			// Late binding of the property named Value. It is used once, near the end, to read
			// .Value from whatever object edvar returns.
			LateBinding valueBinding = new LateBinding("Value", null);
			echoCode = null;
			// A missing client gives a null session rather than an exception. The same pattern
			// guards arguments on the next line.
			session = Equality.JScriptEquals(edvClient, DBNull.Value) ? null : (object)edvClient.jsObject;
			arguments = Equality.JScriptEquals(edvJSData, DBNull.Value) ? null : (object)edvJSData.Arguments;
			// Before each call, all nineteen locals are copied into the frame so that a helper
			// reading the frame sees current values. Afterwards only slots 0 to 3 and 16 to 18 are
			// read back. The function slots 4 to 15 are never reassigned by the script.
			object[] localVars = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			localVars[0] = edvClient;
			localVars[1] = edvSender;
			localVars[2] = edvJSData;
			localVars[3] = echoCode;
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
			localVars[18] = result;
			// First statement: echo("Veldetec\t"). The call passes one argument, so Echo's newLine
			// parameter gets no value and the text is appended without a line break.
			LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{
							"Veldetec\t"}, false, false, ((INeedEngine)this).GetEngine());
			// The read-back after every call is what makes the output accumulate. On the first
			// echo, slot 3 changes from null to the new builder. If echoCode were not reloaded
			// here, the next copy-in would write null back over slot 3, the builder would be lost,
			// and each later echo would start a fresh one.
			object[] localVars_2 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			edvClient = (Client)localVars_2[0];
			edvSender = (Variable)localVars_2[1];
			edvJSData = (EDVJSData)localVars_2[2];
			echoCode = (StringBuilder)localVars_2[3];
			session = localVars_2[16];
			arguments = localVars_2[17];
			result = localVars_2[18];
			// Sync for the next statement. The callee and this-object are fixed first, and then
			// the argument expression is evaluated, in the order JScript evaluates a call.
			object[] localVars_3 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			localVars_3[0] = edvClient;
			localVars_3[1] = edvSender;
			localVars_3[2] = edvJSData;
			localVars_3[3] = echoCode;
			localVars_3[4] = echo;
			localVars_3[5] = edvechocode;
			localVars_3[6] = edvechocodelinked;
			localVars_3[7] = edvcodelinked;
			localVars_3[8] = edvar;
			localVars_3[9] = edvarlinked;
			localVars_3[10] = edvarvalue;
			localVars_3[11] = edvarvalueserialized;
			localVars_3[12] = edvarname;
			localVars_3[13] = edvnew;
			localVars_3[14] = edvcode;
			localVars_3[15] = edvDebugPause;
			localVars_3[16] = session;
			localVars_3[17] = arguments;
			localVars_3[18] = result;
			object thisObject = ((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject();
			ScriptFunction echoFunction = echo;
			object[] callArguments = new object[1];
			// Another full sync before the argument, DateTime.Now.ToString(...), is computed.
			// Evaluating that argument touches no frame slot, so the sync only keeps the frame and
			// the locals equal.
			object[] localVars_4 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			localVars_4[0] = edvClient;
			localVars_4[1] = edvSender;
			localVars_4[2] = edvJSData;
			localVars_4[3] = echoCode;
			localVars_4[4] = echo;
			localVars_4[5] = edvechocode;
			localVars_4[6] = edvechocodelinked;
			localVars_4[7] = edvcodelinked;
			localVars_4[8] = edvar;
			localVars_4[9] = edvarlinked;
			localVars_4[10] = edvarvalue;
			localVars_4[11] = edvarvalueserialized;
			localVars_4[12] = edvarname;
			localVars_4[13] = edvnew;
			localVars_4[14] = edvcode;
			localVars_4[15] = edvDebugPause;
			localVars_4[16] = session;
			localVars_4[17] = arguments;
			localVars_4[18] = result;
			// Local time as fourteen digits: four for the year, then two each for month, day, hour
			// on the 24-hour clock (HH), minute and second. Because DateTime.Now is read again for
			// the readable form, the two timestamps can differ by a second when a second boundary
			// passes between the calls.
			string compactDate = DateTime.Now.ToString("yyyyMMddHHmmss");
			object[] localVars_5 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			edvClient = (Client)localVars_5[0];
			edvSender = (Variable)localVars_5[1];
			edvJSData = (EDVJSData)localVars_5[2];
			echoCode = (StringBuilder)localVars_5[3];
			session = localVars_5[16];
			arguments = localVars_5[17];
			result = localVars_5[18];
			// The argument is stored only after the post-evaluation read-back, so the call sees
			// the frame as it was after the argument was computed.
			callArguments[0] = compactDate;
			LateBinding.CallValue(thisObject, echoFunction, callArguments, false, false, ((INeedEngine)this).GetEngine());
			object[] localVars_6 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			edvClient = (Client)localVars_6[0];
			edvSender = (Variable)localVars_6[1];
			edvJSData = (EDVJSData)localVars_6[2];
			echoCode = (StringBuilder)localVars_6[3];
			session = localVars_6[16];
			arguments = localVars_6[17];
			result = localVars_6[18];
			object[] localVars_7 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			localVars_7[0] = edvClient;
			localVars_7[1] = edvSender;
			localVars_7[2] = edvJSData;
			localVars_7[3] = echoCode;
			localVars_7[4] = echo;
			localVars_7[5] = edvechocode;
			localVars_7[6] = edvechocodelinked;
			localVars_7[7] = edvcodelinked;
			localVars_7[8] = edvar;
			localVars_7[9] = edvarlinked;
			localVars_7[10] = edvarvalue;
			localVars_7[11] = edvarvalueserialized;
			localVars_7[12] = edvarname;
			localVars_7[13] = edvnew;
			localVars_7[14] = edvcode;
			localVars_7[15] = edvDebugPause;
			localVars_7[16] = session;
			localVars_7[17] = arguments;
			localVars_7[18] = result;
			// Tab separator between the compact and the readable timestamp.
			LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{
							"\t"}, false, false, ((INeedEngine)this).GetEngine());
			object[] localVars_8 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			edvClient = (Client)localVars_8[0];
			edvSender = (Variable)localVars_8[1];
			edvJSData = (EDVJSData)localVars_8[2];
			echoCode = (StringBuilder)localVars_8[3];
			session = localVars_8[16];
			arguments = localVars_8[17];
			result = localVars_8[18];
			object[] localVars_9 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			localVars_9[0] = edvClient;
			localVars_9[1] = edvSender;
			localVars_9[2] = edvJSData;
			localVars_9[3] = echoCode;
			localVars_9[4] = echo;
			localVars_9[5] = edvechocode;
			localVars_9[6] = edvechocodelinked;
			localVars_9[7] = edvcodelinked;
			localVars_9[8] = edvar;
			localVars_9[9] = edvarlinked;
			localVars_9[10] = edvarvalue;
			localVars_9[11] = edvarvalueserialized;
			localVars_9[12] = edvarname;
			localVars_9[13] = edvnew;
			localVars_9[14] = edvcode;
			localVars_9[15] = edvDebugPause;
			localVars_9[16] = session;
			localVars_9[17] = arguments;
			localVars_9[18] = result;
			object thisObject_2 = ((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject();
			ScriptFunction echoFunction_2 = echo;
			object[] callArguments_2 = new object[1];
			object[] localVars_10 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			localVars_10[0] = edvClient;
			localVars_10[1] = edvSender;
			localVars_10[2] = edvJSData;
			localVars_10[3] = echoCode;
			localVars_10[4] = echo;
			localVars_10[5] = edvechocode;
			localVars_10[6] = edvechocodelinked;
			localVars_10[7] = edvcodelinked;
			localVars_10[8] = edvar;
			localVars_10[9] = edvarlinked;
			localVars_10[10] = edvarvalue;
			localVars_10[11] = edvarvalueserialized;
			localVars_10[12] = edvarname;
			localVars_10[13] = edvnew;
			localVars_10[14] = edvcode;
			localVars_10[15] = edvDebugPause;
			localVars_10[16] = session;
			localVars_10[17] = arguments;
			localVars_10[18] = result;
			// In .NET custom formats "/" and ":" are the current culture's date and time
			// separators, not literal characters. Under a culture that uses other separators, this
			// field will not contain slashes and colons. MM and dd are zero-padded, and HH is the
			// 24-hour clock.
			string readableDate = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
			object[] localVars_11 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			edvClient = (Client)localVars_11[0];
			edvSender = (Variable)localVars_11[1];
			edvJSData = (EDVJSData)localVars_11[2];
			echoCode = (StringBuilder)localVars_11[3];
			session = localVars_11[16];
			arguments = localVars_11[17];
			result = localVars_11[18];
			// Same pattern as for the compact date: the value is stored into the prepared argument
			// array after the frame sync.
			callArguments_2[0] = readableDate;
			LateBinding.CallValue(thisObject_2, echoFunction_2, callArguments_2, false, false, ((INeedEngine)this).GetEngine());
			object[] localVars_12 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			edvClient = (Client)localVars_12[0];
			edvSender = (Variable)localVars_12[1];
			edvJSData = (EDVJSData)localVars_12[2];
			echoCode = (StringBuilder)localVars_12[3];
			session = localVars_12[16];
			arguments = localVars_12[17];
			result = localVars_12[18];
			object[] localVars_13 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			localVars_13[0] = edvClient;
			localVars_13[1] = edvSender;
			localVars_13[2] = edvJSData;
			localVars_13[3] = echoCode;
			localVars_13[4] = echo;
			localVars_13[5] = edvechocode;
			localVars_13[6] = edvechocodelinked;
			localVars_13[7] = edvcodelinked;
			localVars_13[8] = edvar;
			localVars_13[9] = edvarlinked;
			localVars_13[10] = edvarvalue;
			localVars_13[11] = edvarvalueserialized;
			localVars_13[12] = edvarname;
			localVars_13[13] = edvnew;
			localVars_13[14] = edvcode;
			localVars_13[15] = edvDebugPause;
			localVars_13[16] = session;
			localVars_13[17] = arguments;
			localVars_13[18] = result;
			// Tab separator after the readable timestamp, just before the version value.
			LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{
							"\t"}, false, false, ((INeedEngine)this).GetEngine());
			object[] localVars_14 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			edvClient = (Client)localVars_14[0];
			edvSender = (Variable)localVars_14[1];
			edvJSData = (EDVJSData)localVars_14[2];
			echoCode = (StringBuilder)localVars_14[3];
			session = localVars_14[16];
			arguments = localVars_14[17];
			result = localVars_14[18];
			object[] localVars_15 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			localVars_15[0] = edvClient;
			localVars_15[1] = edvSender;
			localVars_15[2] = edvJSData;
			localVars_15[3] = echoCode;
			localVars_15[4] = echo;
			localVars_15[5] = edvechocode;
			localVars_15[6] = edvechocodelinked;
			localVars_15[7] = edvcodelinked;
			localVars_15[8] = edvar;
			localVars_15[9] = edvarlinked;
			localVars_15[10] = edvarvalue;
			localVars_15[11] = edvarvalueserialized;
			localVars_15[12] = edvarname;
			localVars_15[13] = edvnew;
			localVars_15[14] = edvcode;
			localVars_15[15] = edvDebugPause;
			localVars_15[16] = session;
			localVars_15[17] = arguments;
			localVars_15[18] = result;
			// Callee and this-object for the final echo are captured before its argument, the
			// edvar lookup, runs. The edvar call then needs its own sync and read-back nested
			// inside this echo.
			object thisObject_3 = ((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject();
			ScriptFunction echoFunction_3 = echo;
			object[] callArguments_3 = new object[1];
			object[] localVars_16 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			localVars_16[0] = edvClient;
			localVars_16[1] = edvSender;
			localVars_16[2] = edvJSData;
			localVars_16[3] = echoCode;
			localVars_16[4] = echo;
			localVars_16[5] = edvechocode;
			localVars_16[6] = edvechocodelinked;
			localVars_16[7] = edvcodelinked;
			localVars_16[8] = edvar;
			localVars_16[9] = edvarlinked;
			localVars_16[10] = edvarvalue;
			localVars_16[11] = edvarvalueserialized;
			localVars_16[12] = edvarname;
			localVars_16[13] = edvnew;
			localVars_16[14] = edvcode;
			localVars_16[15] = edvDebugPause;
			localVars_16[16] = session;
			localVars_16[17] = arguments;
			localVars_16[18] = result;
			// edvar is called with only the name. The missing edvSender argument comes through
			// empty, so EdvVar takes the edvServer.edvar branch with the client and data held in
			// frame slots 0 and 2.
			object versionVariable = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{
							".{VELDETEC}.SYSTEM.EDVAPPLI.VERSION"}, false, false, ((INeedEngine)this).GetEngine());
			object[] localVars_17 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			edvClient = (Client)localVars_17[0];
			edvSender = (Variable)localVars_17[1];
			edvJSData = (EDVJSData)localVars_17[2];
			echoCode = (StringBuilder)localVars_17[3];
			session = localVars_17[16];
			arguments = localVars_17[17];
			result = localVars_17[18];
			// Reads .Value late-bound on the returned object. GetNonMissingValue yields the
			// property's value as the argument that echo then converts to text.
			valueBinding.obj = Convert.ToObject(versionVariable, ((INeedEngine)this).GetEngine());
			callArguments_3[0] = valueBinding.GetNonMissingValue();
			LateBinding.CallValue(thisObject_3, echoFunction_3, callArguments_3, false, false, ((INeedEngine)this).GetEngine());
			object[] localVars_18 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			edvClient = (Client)localVars_18[0];
			edvSender = (Variable)localVars_18[1];
			edvJSData = (EDVJSData)localVars_18[2];
			echoCode = (StringBuilder)localVars_18[3];
			session = localVars_18[16];
			arguments = localVars_18[17];
			result = localVars_18[18];
			// After four echo calls, slot 3 holds a builder, so this branch produces the text.
			// DBNull would come back only if the builder had not been carried back through the
			// frame.
			if (!Equality.JScriptEquals(echoCode, DBNull.Value))
			{
				object[] localVars_19 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				localVars_19[0] = edvClient;
				localVars_19[1] = edvSender;
				localVars_19[2] = edvJSData;
				localVars_19[3] = echoCode;
				localVars_19[4] = echo;
				localVars_19[5] = edvechocode;
				localVars_19[6] = edvechocodelinked;
				localVars_19[7] = edvcodelinked;
				localVars_19[8] = edvar;
				localVars_19[9] = edvarlinked;
				localVars_19[10] = edvarvalue;
				localVars_19[11] = edvarvalueserialized;
				localVars_19[12] = edvarname;
				localVars_19[13] = edvnew;
				localVars_19[14] = edvcode;
				localVars_19[15] = edvDebugPause;
				localVars_19[16] = session;
				localVars_19[17] = arguments;
				localVars_19[18] = result;
				// Result example: "Veldetec\t20240305140709\t05/03/2024 14:07:09\t" followed by the
				// version, with no trailing newline since every echo call omits newLine.
				string text = echoCode.ToString();
				object[] localVars_20 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (Client)localVars_20[0];
				edvSender = (Variable)localVars_20[1];
				edvJSData = (EDVJSData)localVars_20[2];
				echoCode = (StringBuilder)localVars_20[3];
				session = localVars_20[16];
				arguments = localVars_20[17];
				result = localVars_20[18];
				// The result is the builder's whole content, ending with the version text
				// converted by Echo's rules. For example, a Boolean value becomes "true" or
				// "false", and a null value adds nothing after the last tab.
				result = text;
			}
			else
			{
				// Returned as DBNull rather than null, the same value JScript equality treats as
				// empty elsewhere in this class.
				result = DBNull.Value;
			}
			// A last copy-in so that the frame's return-value slot 18 matches result before the
			// frame is popped.
			object[] localVars_21 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			localVars_21[0] = edvClient;
			localVars_21[1] = edvSender;
			localVars_21[2] = edvJSData;
			localVars_21[3] = echoCode;
			localVars_21[4] = echo;
			localVars_21[5] = edvechocode;
			localVars_21[6] = edvechocodelinked;
			localVars_21[7] = edvcodelinked;
			localVars_21[8] = edvar;
			localVars_21[9] = edvarlinked;
			localVars_21[10] = edvarvalue;
			localVars_21[11] = edvarvalueserialized;
			localVars_21[12] = edvarname;
			localVars_21[13] = edvnew;
			localVars_21[14] = edvcode;
			localVars_21[15] = edvDebugPause;
			localVars_21[16] = session;
			localVars_21[17] = arguments;
			localVars_21[18] = result;
		}
		finally
		{
			((INeedEngine)this).GetEngine().PopScriptObject();
		}
		// Reached only on normal completion. If a helper throws, the finally block pops the frame
		// and the exception propagates to the caller unchanged.
		return result;
	}


	/// <summary>
	/// Converts expr to text and appends it to the builder shared through slot 3 of the frame above
	/// the current scope. Strings pass unchanged, Booleans become "true" or "false", datetime and
	/// other values use ToString(), and undefined, null and DBNull become "". The builder is
	/// created on first use, and it is stored back so the caller can pick it up.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static void Echo(object @this, VsaEngine v, object expr, bool newLine)
	{
		// The frame one level above the engine's top scope is taken as the one Where pushed. Echo
		// is only correct when called through that frame, because slot 3 there must hold a
		// StringBuilder or null, or the cast throws.
		ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
		StringBuilder _echocode = (StringBuilder)((StackFrame)scriptObject).localVars[3];
		scriptObject.GetParent();
		LateBinding dateToStringBinding = new LateBinding("ToString", null);
		LateBinding toStringBinding = new LateBinding("ToString", null);
		// Branches on the JScript typeof name of the value, tested in the order string, boolean,
		// datetime and undefined, before the empty-value and ToString fallbacks.
		string typeRegister = Typeof.JScriptTypeof(expr);
		if (!string.Equals(typeRegister, "string"))
		{
			if (string.Equals(typeRegister, "boolean"))
			{
				// The JScript ToBoolean conversion chooses the text, so the output is always
				// lowercase "true" or "false", whatever the Boolean's own ToString would give.
				expr = (!Convert.ToBoolean(expr, true) ? "false" : "true");
			}
			else if (string.Equals(typeRegister, "datetime"))
			{
				dateToStringBinding.obj = Convert.ToObject(expr, v);
				expr = dateToStringBinding.Call(new object[0], false, false, v);
			}
			else if (string.Equals(typeRegister, "undefined"))
			{
				expr = "";
			}
			else if (Equality.JScriptEquals(expr, DBNull.Value))
			{
				expr = "";
			}
			else
			{
				// Any other value, such as a number or an object, is turned into text by a
				// late-bound call to its own ToString().
				toStringBinding.obj = Convert.ToObject(expr, v);
				expr = toStringBinding.Call(new object[0], false, false, v);
			}
		}
		// Lazy creation: the first echo in a Where call creates the builder, and each later echo
		// reuses the one carried back through slot 3.
		if (Equality.JScriptEquals(_echocode, DBNull.Value))
		{
			_echocode = new StringBuilder();
		}
		if (newLine)
		{
			// AppendLine adds Environment.NewLine after the text. The script text in this file
			// never passes newLine, so this branch does not run for it.
			_echocode.AppendLine(Convert.ToString(expr, true));
		}
		else
		{
			_echocode.Append(expr);
		}
		// Writing the builder back to slot 3 is the only way it reaches Where. A builder created
		// above but not stored here would be dropped, and the next echo would create another.
		ScriptObject scriptObject_2 = v.ScriptObjectStackTop().GetParent();
		((StackFrame)scriptObject_2).localVars[3] = _echocode;
		scriptObject_2.GetParent();
	}



	/// <summary>
	/// Runs edvServer.edvcode on pvar and echoes the result into the shared builder. When args is
	/// null, the frame's edvJSData is passed; otherwise args is wrapped in a new EDVJSData. The
	/// string result is never assigned, so callers get null, and the useful output goes only into
	/// the builder.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static string EdvEchoCode(object @this, VsaEngine v, object pvar, object args)
	{
		ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
		object[] localVars = ((StackFrame)scriptObject).localVars;
		string result = default(string);
		Client edvClient = (Client)localVars[0];
		EDVJSData edvJSData = (EDVJSData)localVars[2];
		// echo is taken from slot 4 and converted to a ScriptFunction. Sending the output through
		// echo, rather than appending it directly, keeps one set of text conversion rules for all
		// output.
		ScriptFunction echo = (ScriptFunction)Convert.ToObject2(localVars[4], v);
		scriptObject.GetParent();
		// Writes the three values back before calling echo. Echo itself reads slot 3 from the same
		// outer frame, which this method leaves untouched.
		ScriptObject scriptObject_2 = v.ScriptObjectStackTop().GetParent();
		object[] localVars_2 = ((StackFrame)scriptObject_2).localVars;
		localVars_2[0] = edvClient;
		localVars_2[2] = edvJSData;
		localVars_2[4] = echo;
		scriptObject_2.GetParent();
		LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{
						edvServer.edvcode(pvar, edvClient, (args == null) ? edvJSData : new EDVJSData(args))}, false, false, v);
		// After echo returns, client, data and echo are reloaded and then written back once more.
		// These values are not reassigned in between, so the round trip leaves the frame as it
		// was.
		ScriptObject scriptObject_3 = v.ScriptObjectStackTop().GetParent();
		object[] localVars_3 = ((StackFrame)scriptObject_3).localVars;
		edvClient = (Client)localVars_3[0];
		edvJSData = (EDVJSData)localVars_3[2];
		echo = (ScriptFunction)Convert.ToObject2(localVars_3[4], v);
		scriptObject_3.GetParent();
		ScriptObject scriptObject_4 = v.ScriptObjectStackTop().GetParent();
		object[] localVars_4 = ((StackFrame)scriptObject_4).localVars;
		localVars_4[0] = edvClient;
		localVars_4[2] = edvJSData;
		localVars_4[4] = echo;
		scriptObject_4.GetParent();
		return result;
	}


	/// <summary>
	/// Reads the value of the link variable pvarlink as text and uses it as a variable name, adding
	/// psubvar when it is given and not already at the end. It then echoes edvcode for that name
	/// using the frame's data. For a link value "A.B" and psubvar ".C", the name becomes "A.B.C"; a
	/// link value already ending in ".C" stays as it is.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static void EdvEchoCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar)
	{
		ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
		object[] localVars = ((StackFrame)scriptObject).localVars;
		object varName;
		Client edvClient = (Client)localVars[0];
		EDVJSData edvJSData = (EDVJSData)localVars[2];
		ScriptFunction echo = (ScriptFunction)Convert.ToObject2(localVars[4], v);
		scriptObject.GetParent();
		LateBinding toStringBinding = new LateBinding("ToString", null);
		LateBinding endsWithBinding = new LateBinding("EndsWith", null);
		toStringBinding.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
		varName = toStringBinding.Call(new object[0], false, false, v);
		// psubvar is coerced with JScript truthiness, so null and the empty string skip the suffix
		// step entirely and the link value is used unchanged.
		if ((bool)Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
		{
			endsWithBinding.obj = Convert.ToObject(varName, v);
			if (!Convert.ToBoolean(endsWithBinding.Call(new object[]{
						psubvar}, false, false, v), true))
			{
				// Plus.DoOp joins the two strings with JScript + semantics. The suffix is added at
				// most once, because EndsWith was checked first.
				varName = Plus.DoOp(Convert.ToString(varName, true), psubvar);
			}
		}
		ScriptObject scriptObject_2 = v.ScriptObjectStackTop().GetParent();
		object[] localVars_2 = ((StackFrame)scriptObject_2).localVars;
		localVars_2[0] = edvClient;
		localVars_2[2] = edvJSData;
		localVars_2[4] = echo;
		scriptObject_2.GetParent();
		LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{
						edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
		ScriptObject scriptObject_3 = v.ScriptObjectStackTop().GetParent();
		object[] localVars_3 = ((StackFrame)scriptObject_3).localVars;
		edvClient = (Client)localVars_3[0];
		edvJSData = (EDVJSData)localVars_3[2];
		echo = (ScriptFunction)Convert.ToObject2(localVars_3[4], v);
		scriptObject_3.GetParent();
		ScriptObject scriptObject_4 = v.ScriptObjectStackTop().GetParent();
		object[] localVars_4 = ((StackFrame)scriptObject_4).localVars;
		localVars_4[0] = edvClient;
		localVars_4[2] = edvJSData;
		localVars_4[4] = echo;
		scriptObject_4.GetParent();
	}



	/// <summary>
	/// Takes the text value of the link variable, appends psubvar with no EndsWith check, and
	/// returns edvServer.edvcode for the combined name. Unlike the echoing variant, a link value
	/// "A.B.C" with psubvar ".C" gives "A.B.C.C". A null psubvar adds nothing, because
	/// string.Concat treats null as empty.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static object EdvCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar)
	{
		ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
		object[] localVars = ((StackFrame)scriptObject).localVars;
		object result;
		Client edvClient = (Client)localVars[0];
		EDVJSData edvJSData = (EDVJSData)localVars[2];
		scriptObject.GetParent();
		LateBinding toStringBinding = new LateBinding("ToString", null);
		toStringBinding.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
		result = edvServer.edvcode(string.Concat(Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
		ScriptObject scriptObject_2 = v.ScriptObjectStackTop().GetParent();
		object[] localVars_2 = ((StackFrame)scriptObject_2).localVars;
		localVars_2[0] = edvClient;
		localVars_2[2] = edvJSData;
		scriptObject_2.GetParent();
		return result;
	}


	/// <summary>
	/// With a sender, the name is resolved through that variable's indexer, so it is relative to
	/// the sender and does not involve the client or data. Without one, edvServer.edvar resolves it
	/// with the frame's client and data. Slots 0 and 2 are read and written back unchanged.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static IVariable EdvVar(object @this, VsaEngine v, string varName, Variable edvSender)
	{
		ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
		object[] localVars = ((StackFrame)scriptObject).localVars;
		IVariable result;
		Client edvClient = (Client)localVars[0];
		EDVJSData edvJSData = (EDVJSData)localVars[2];
		scriptObject.GetParent();
		// The sender test is a JScript equality with null, so a DBNull or missing sender also
		// takes the server path.
		if (!Equality.JScriptEquals(edvSender, null))
		{
			result = edvSender[varName];
		}
		else
		{
			result = edvServer.edvar(varName, edvClient, edvJSData);
		}
		ScriptObject scriptObject_2 = v.ScriptObjectStackTop().GetParent();
		object[] localVars_2 = ((StackFrame)scriptObject_2).localVars;
		localVars_2[0] = edvClient;
		localVars_2[2] = edvJSData;
		scriptObject_2.GetParent();
		return result;
	}


	/// <summary>
	/// Resolves a variable in two steps. The first lookup's Value is converted to text by a
	/// late-bound ToString and used as the name for a second lookup. If the link holds "A.B", the
	/// variable returned is the one named A.B. Both lookups use the same client and data from the
	/// frame.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static IVariable EdvVarLinked(object @this, VsaEngine v, string varLinkName)
	{
		ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
		object[] localVars = ((StackFrame)scriptObject).localVars;
		IVariable result;
		Client edvClient = (Client)localVars[0];
		EDVJSData edvJSData = (EDVJSData)localVars[2];
		scriptObject.GetParent();
		LateBinding toStringBinding = new LateBinding("ToString", null);
		toStringBinding.obj = Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
		result = edvServer.edvar(Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
		ScriptObject scriptObject_2 = v.ScriptObjectStackTop().GetParent();
		object[] localVars_2 = ((StackFrame)scriptObject_2).localVars;
		localVars_2[0] = edvClient;
		localVars_2[2] = edvJSData;
		scriptObject_2.GetParent();
		return result;
	}


	/// <summary>
	/// Returns the Value of the variable found by edvServer.edvar. It has no sender parameter, so
	/// the name is always resolved through the server with the frame's client and data.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static object EdvVarValue(object @this, VsaEngine v, string varName)
	{
		ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
		object[] localVars = ((StackFrame)scriptObject).localVars;
		object result;
		Client edvClient = (Client)localVars[0];
		EDVJSData edvJSData = (EDVJSData)localVars[2];
		scriptObject.GetParent();
		result = edvServer.edvar(varName, edvClient, edvJSData).Value;
		ScriptObject scriptObject_2 = v.ScriptObjectStackTop().GetParent();
		object[] localVars_2 = ((StackFrame)scriptObject_2).localVars;
		localVars_2[0] = edvClient;
		localVars_2[2] = edvJSData;
		scriptObject_2.GetParent();
		return result;
	}


	/// <summary>
	/// Returns the variable's ValueSerialized, unless the runtime type of that value reports
	/// IsArray, in which case DBNull is returned. Callers therefore never receive an array from
	/// this helper. Both GetType and IsArray are bound late.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static object EdvVarValueSerialized(object @this, VsaEngine v, string varName)
	{
		ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
		object[] localVars = ((StackFrame)scriptObject).localVars;
		object result;
		object value;
		Client edvClient = (Client)localVars[0];
		EDVJSData edvJSData = (EDVJSData)localVars[2];
		scriptObject.GetParent();
		LateBinding getTypeBinding = new LateBinding("GetType", null);
		LateBinding isArrayBinding = new LateBinding("IsArray", null);
		value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
		getTypeBinding.obj = Convert.ToObject(value, v);
		isArrayBinding.obj = Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
		// IsArray is read as a property value and converted with JScript ToBoolean, so any array
		// type, including byte arrays, gives DBNull.
		if (Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
		{
			result = DBNull.Value;
		}
		else
		{
			result = value;
		}
		ScriptObject scriptObject_2 = v.ScriptObjectStackTop().GetParent();
		object[] localVars_2 = ((StackFrame)scriptObject_2).localVars;
		localVars_2[0] = edvClient;
		localVars_2[2] = edvJSData;
		scriptObject_2.GetParent();
		return result;
	}


	/// <summary>
	/// Returns the Name of the variable resolved by the same two paths as EdvVar. With a sender,
	/// the sender's indexer resolves it; otherwise edvServer.edvar does, with the frame's client
	/// and data.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static string EdvVarName(object @this, VsaEngine v, string varName, Variable edvSender)
	{
		ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
		object[] localVars = ((StackFrame)scriptObject).localVars;
		string result;
		Client edvClient = (Client)localVars[0];
		EDVJSData edvJSData = (EDVJSData)localVars[2];
		scriptObject.GetParent();
		if (!Equality.JScriptEquals(edvSender, null))
		{
			result = edvSender[varName].Name;
		}
		else
		{
			result = edvServer.edvar(varName, edvClient, edvJSData).Name;
		}
		ScriptObject scriptObject_2 = v.ScriptObjectStackTop().GetParent();
		object[] localVars_2 = ((StackFrame)scriptObject_2).localVars;
		localVars_2[0] = edvClient;
		localVars_2[2] = edvJSData;
		scriptObject_2.GetParent();
		return result;
	}


	/// <summary>
	/// Builds a variable from source with Variable.FromModel. When newName is given, the client
	/// from slot 0 clones that variable under the new name. With no name, the result is the
	/// uncloned model variable, and the client is not used.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static IVariable EdvNew(object @this, VsaEngine v, object source, string newName)
	{
		ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
		IVariable result;
		Client edvClient = (Client)((StackFrame)scriptObject).localVars[0];
		scriptObject.GetParent();
		// A newName passed as nothing from script arrives here as null, so an omitted name takes
		// the uncloned branch.
		if (newName == null)
		{
			result = Variable.FromModel(source);
		}
		else
		{
			result = edvClient.Clone(Variable.FromModel(source), newName);
		}
		ScriptObject scriptObject_2 = v.ScriptObjectStackTop().GetParent();
		((StackFrame)scriptObject_2).localVars[0] = edvClient;
		scriptObject_2.GetParent();
		return result;
	}


	/// <summary>
	/// Runs edvServer.edvcode on pvar and returns its result directly. With args null it uses the
	/// frame's edvJSData; otherwise args is wrapped in a new EDVJSData, so the frame's data is left
	/// unchanged in that case.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static object EdvCode(object @this, VsaEngine v, object pvar, object args)
	{
		ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
		object[] localVars = ((StackFrame)scriptObject).localVars;
		object result;
		Client edvClient = (Client)localVars[0];
		EDVJSData edvJSData = (EDVJSData)localVars[2];
		scriptObject.GetParent();
		result = edvServer.edvcode(pvar, edvClient, (args == null) ? edvJSData : new EDVJSData(args));
		ScriptObject scriptObject_2 = v.ScriptObjectStackTop().GetParent();
		object[] localVars_2 = ((StackFrame)scriptObject_2).localVars;
		localVars_2[0] = edvClient;
		localVars_2[2] = edvJSData;
		scriptObject_2.GetParent();
		return result;
	}


	/// <summary>
	/// Loops while EDVDebug.Pause returns text. Each returned string is evaluated with JScript
	/// eval, and the result, or "Error : " with the exception text, becomes localValues for the
	/// next Pause. The method returns when Pause gives null. Its own frame slots 0 to 6 are filled
	/// before each eval and reloaded after, so evaluated code can read and change line, thisObject
	/// and the other locals.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
	public static void EdvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject)
	{
		object msg = null;
		object returnValue = null;
		ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
		string toEval;
		EDVJSData edvJSData = (EDVJSData)((StackFrame)scriptObject).localVars[2];
		scriptObject.GetParent();
		// With no edvJSData, debug id 0 is sent. When thisObject is null or DBNull, the helper's
		// own this value is reported instead.
		while ((toEval = EDVDebug.Pause(
				Equality.JScriptEquals(edvJSData, DBNull.Value) ? 0L : edvJSData.edvDebugId, 
				line, 
				localValues, 
				(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? @this : thisObject)) != null)
		{
			try
			{
				ScriptObject scriptObject_2 = v.ScriptObjectStackTop().GetParent();
				((StackFrame)scriptObject_2).localVars[2] = edvJSData;
				scriptObject_2.GetParent();
				// Fills this method's own frame, the top of the stack, so names such as line or
				// localValues inside the evaluated text resolve to the current values.
				object[] localVars_3 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
				localVars_3[0] = line;
				localVars_3[1] = localValues;
				localVars_3[2] = thisObject;
				localVars_3[3] = toEval;
				localVars_3[4] = msg;
				localVars_3[5] = returnValue;
				localVars_3[6] = edvJSData;
				// Evaluates the text against the engine's current scope, which is this method's
				// frame. Anything the text assigns to those locals is picked up by the read-back
				// below.
				object localValues_2 = Eval.JScriptEvaluate(toEval, v);
				ScriptObject scriptObject_3 = v.ScriptObjectStackTop().GetParent();
				edvJSData = (EDVJSData)((StackFrame)scriptObject_3).localVars[2];
				scriptObject_3.GetParent();
				object[] localVars_4 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
				line = (int)Convert.Coerce2(localVars_4[0], System.TypeCode.Int32, false);
				localValues = localVars_4[1];
				thisObject = localVars_4[2];
				toEval = Convert.ToString(localVars_4[3], true);
				msg = localVars_4[4];
				returnValue = localVars_4[5];
				edvJSData = (EDVJSData)localVars_4[6];
				// The eval result overrides any assignment to localValues made by the evaluated
				// text, so the debugger always receives the value of the last expression on the
				// next pause.
				localValues = localValues_2;
			}
			catch (Exception exception)
			{
				// Converts the .NET exception into the JScript value a script catch would see. Its
				// text is reported as localValues, and the loop continues instead of ending the
				// pause.
				msg = Try.JScriptExceptionValue(exception, v);
				localValues = string.Concat("Error : ", Convert.ToString(msg, true));
			}
		}
		// Final write-back of edvJSData to the outer frame and of all seven locals to this frame,
		// so state changed by the last evaluation stays visible after the method returns.
		ScriptObject scriptObject_4 = v.ScriptObjectStackTop().GetParent();
		((StackFrame)scriptObject_4).localVars[2] = edvJSData;
		scriptObject_4.GetParent();
		object[] localVars_5 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
		localVars_5[0] = line;
		localVars_5[1] = localValues;
		localVars_5[2] = thisObject;
		localVars_5[3] = toEval;
		localVars_5[4] = msg;
		localVars_5[5] = returnValue;
		localVars_5[6] = edvJSData;
	}
}


}
