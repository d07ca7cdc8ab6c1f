/*
 * Runs a server-side Where handler that is tied to a parent variable. When it receives arguments,
 * it looks up the variable ".{VELDETEC}.CONSOLE.EXECUTE" and calls that variable's own Where
 * member. It passes a command object naming "Char.Print" and an args string built from
 * arguments.CodeSite and arguments.NoChar. Where pushes a JScript stack frame of nineteen local
 * slots and declares helper script functions (echo, edvar, edvcode and others) that read and write
 * Where's locals through that frame rather than through C# variables. So Where copies its locals
 * into the frame before each script call and reads them back afterwards, which lets text appended
 * by echo to the shared _echocode builder become the handler's result.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using System.Diagnostics;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
/// <summary>
/// Handler object whose constructor links it to its parent variable. The engine calls the Where
/// override; the script functions declared inside Where are bound by name to the static methods of
/// the same name further down this type.
/// </summary>
[Serializable()]
public class __VELDETEC__ADMIN_SAISIE_CHARGEMENT_PRINT__WHERE : JSCVariable
{
	/// <summary>
	/// Holds, as JScript text, the same check and request that Where performs: return the message
	/// when arguments is falsy, otherwise call Where on the console variable with a command and an
	/// args string.
	/// </summary>
	public static Object _edvjsc_source = "if(!arguments) return(\"Arguments manquants\");\r\nedvar(\".{VELDETEC}.CONSOLE.EXECUTE\").Where({\r\n\t\"command\" : \"Char.Print\"\r\n\t, \"args\" : \"CodeSite:=\" + arguments.CodeSite\r\n\t\t+ \" NoChar:=\" + arguments.NoChar\r\n});";
	public const double _edvjsc_time = 1.83318670166565e+21;
	public static int _edvjsc_line = 28181;

	/// <summary>
	/// Has an empty body; the constructor calls it before any field is set.
	/// </summary>
	private void _edvjsc__VELDETEC__ADMIN_SAISIE_CHARGEMENT_PRINT__WHERE_constructor()
	{
	}

	/// <summary>
	/// Takes the parent of v as the variable this handler serves, and registers the handler on that
	/// parent unless there is none; edvClient is not used here.
	/// </summary>
	public __VELDETEC__ADMIN_SAISIE_CHARGEMENT_PRINT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
	{
		_edvjsc__VELDETEC__ADMIN_SAISIE_CHARGEMENT_PRINT__WHERE_constructor();
		// The cast throws InvalidCastException if the parent is not an EDV.EDVServer.Variable; a
		// null parent passes through the cast as null.
		this.me = (EDV.EDVServer.Variable)(v.Parent);
		// JScript equality treats DBNull.Value and null as equal, so this is the null check: with
		// no parent the constructor ends without registering anything.
		if(Microsoft.JScript.Equality.JScriptEquals(me, System.DBNull.Value))
			return;
		// Links the parent variable back to this handler through its jscObject field.
		me.jscObject = this;
	}


	/// <summary>
	/// HasStackFrame marks Where as owning a JScript stack frame. The nested helpers below find
	/// that frame as the parent of the script-stack top and use its slots by index.
	/// </summary>
	[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
	public override Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
	{
		Object _edvjsc_returnValue = null;
		// Declares the frame's slot layout: 0 client, 1 sender, 2 data, 3 _echocode, 4 echo, and
		// so on up to 18 for the return value. Every localVars index in this type, including those
		// in the static helpers, relies on this order, so reordering or inserting a field shifts
		// all of them. The frame is popped in the finally block below.
		Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] { new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(object).TypeHandle, 16), new JSLocalField("arguments", typeof(object).TypeHandle, 17), new JSLocalField("return value", typeof(object).TypeHandle, 18) }, ((Microsoft.JScript.INeedEngine)this).GetEngine());
		// Everything from here runs with the pushed frame on the script stack; the finally block
		// pops it even when a script call throws, and the exception then propagates to the caller.
		try
		{
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			System.Text.StringBuilder _echocode;
			// Each declaration below builds a ScriptFunction bound to the static method of the
			// same name on this type. The string array gives its parameter names, the JSLocalField
			// array its own local slots, and the text is its JScript body. The functions are
			// created on every call to Where and only reach each other through the frame slots.
			Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_PRINT__WHERE).TypeHandle, "echo", "echo", new string[] { "expr", "newLine" }, new Microsoft.JScript.JSLocalField[] { new JSLocalField("expr", typeof(object).TypeHandle, 0), new JSLocalField("newLine", typeof(bool).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3) }, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
			// Wraps edvcode with echo: the code result for pvar is appended to the shared output
			// instead of being returned.
			Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_PRINT__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] { new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5) }, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
			Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_PRINT__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] { new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("varName", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5) }, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
			Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_PRINT__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] { new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			// Looks a name up under an explicit sender variable when one is given, otherwise
			// through edvServer for the current client and data.
			Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_PRINT__WHERE).TypeHandle, "edvar", "edvar", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			// Two-step lookup: the value of the named variable is itself used as the name of the
			// variable to return.
			Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_PRINT__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[] { "varLinkName" }, new Microsoft.JScript.JSLocalField[] { new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_PRINT__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
			// Returns the serialized value, except that an array value is replaced by null.
			Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_PRINT__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
			Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_PRINT__WHERE).TypeHandle, "edvarname", "edvarname", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
			// Builds a variable from a model. When a new name is given, the client clones that
			// variable under the new name.
			Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_PRINT__WHERE).TypeHandle, "edvnew", "edvnew", new string[] { "source", "newName" }, new Microsoft.JScript.JSLocalField[] { new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
			Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_PRINT__WHERE).TypeHandle, "edvcode", "edvcode", new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] { new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
			// The only helper whose static method also owns a stack frame; that frame gives the
			// strings it evaluates a scope holding line, localValues and the other locals.
			Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CHARGEMENT_PRINT__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[] { new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:384", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
			object session, arguments;
			// Each LateBinding resolves its member by name at call time against whatever object is
			// put in obj, so no member lookup happens until it is used.
			Microsoft.JScript.LateBinding where = new Microsoft.JScript.LateBinding("Where", null);
			Microsoft.JScript.LateBinding codesite = new Microsoft.JScript.LateBinding("CodeSite", null);
			Microsoft.JScript.LateBinding nochar = new Microsoft.JScript.LateBinding("NoChar", null);
			// Starts null; only echo ever creates the builder, so it stays null unless some echo
			// call ran during this Where.
			_echocode = null;
			// session is the client's jsObject, or null when no client was passed (JScript
			// equality again treats DBNull and null alike).
			session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
			// arguments is the data's Arguments object, or null when no data was passed.
			arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
			object[] localVars;
			// Uses JScript truthiness: null, undefined, false, 0, NaN and "" all take the
			// early-return branch, so an arguments value of 0 or "" is treated as missing.
			if (!Microsoft.JScript.Convert.ToBoolean(arguments, true))
			{
				_edvjsc_returnValue = "Arguments manquants";
			}
			else
			{
				// Copies every local into the frame before calling a script function, so the
				// helper reads the current client and data from slots 0 and 2.
				localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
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
				localVars[18] = _edvjsc_returnValue;
				// Calls the edvar script function with only a name and no sender, so the lookup
				// goes through edvServer.edvar with this call's client and data.
				object console = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] { ".{VELDETEC}.CONSOLE.EXECUTE" }, false, false, engine);
				// Reads the locals back, because a helper may have changed a slot; echo, for
				// example, stores a newly created builder in slot 3.
				localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)localVars[0];
				edvSender = (EDV.EDVServer.Variable)localVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
				_echocode = (System.Text.StringBuilder)localVars[3];
				session = localVars[16];
				arguments = localVars[17];
				_edvjsc_returnValue = localVars[18];
				where.obj = Microsoft.JScript.Convert.ToObject(console, engine);
				// Builds a fresh plain JScript object to carry the command and args members to the
				// console's Where.
				Microsoft.JScript.JSObject whereArguments = engine.GetOriginalObjectConstructor().ConstructObject();
				whereArguments.SetMemberValue2("command", "Char.Print");
				// Both lookups read their member from the same arguments object, and the values
				// are converted with JScript string conversion.
				codesite.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
				string codeSiteValue = Microsoft.JScript.Convert.ToString(codesite.GetNonMissingValue(), true);
				nochar.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
				// Example: with CodeSite "S1" and NoChar 42, args becomes "CodeSite:=S1
				// NoChar:=42". The whereArguments object is then passed as the single argument of
				// the console's Where.
				whereArguments.SetMemberValue2("args", string.Concat("CodeSite:=", codeSiteValue, " NoChar:=", Microsoft.JScript.Convert.ToString(nochar.GetNonMissingValue(), true)));
				where.Call(new object[] { whereArguments }, false, false, engine);
				// Reads the locals back after the console call, the same as after the edvar call,
				// before checking for echoed output.
				localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)localVars[0];
				edvSender = (EDV.EDVServer.Variable)localVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
				_echocode = (System.Text.StringBuilder)localVars[3];
				session = localVars[16];
				arguments = localVars[17];
				_edvjsc_returnValue = localVars[18];
				// Non-null means at least one echo call created the builder during this Where; its
				// text then becomes the result.
				if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
				{
					localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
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
					localVars[18] = _edvjsc_returnValue;
					// Takes the collected text once; the frame is still refreshed around this step
					// so the slots stay consistent with the locals.
					string echoed = _echocode.ToString();
					localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)localVars[0];
					edvSender = (EDV.EDVServer.Variable)localVars[1];
					edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
					_echocode = (System.Text.StringBuilder)localVars[3];
					session = localVars[16];
					arguments = localVars[17];
					// The echoed text replaces any earlier return value; slot 18 is written with
					// it by the final copy below.
					_edvjsc_returnValue = echoed;
				}
				else
				{
					// Nothing was echoed, so the result is JScript's null.
					_edvjsc_returnValue = System.DBNull.Value;
				}
			}
			// Final copy so the frame holds the last values, including the return value in slot
			// 18, before the finally block pops it.
			localVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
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
			localVars[18] = _edvjsc_returnValue;
		}
		finally
		{
			((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
		}
		// By this point the frame has already been popped; the value is whichever of the three
		// outcomes described on Where was reached.
		return _edvjsc_returnValue;
	}
	/// <summary>
	/// Appends expr, converted to text, to the builder in slot 3 of Where's frame, and optionally
	/// ends the line. The this and engine parameters come first because of the HasThisObject and
	/// HasEngine flags.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static void echo(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object expr, bool newLine)
	{
		// The parent of the script-stack top is read as Where's frame; slot 3 is the _echocode
		// slot declared there.
		Microsoft.JScript.ScriptObject _js_indirect_frame = v.ScriptObjectStackTop().GetParent();
		System.Text.StringBuilder _echocode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)_js_indirect_frame).localVars[3];
		_js_indirect_frame.GetParent();
		Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString", null);
		Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString", null);
		// Chooses the text form from the JScript type tag. Strings are kept as they are, booleans
		// become "true" or "false", null and undefined become "", and the "datetime" tag and every
		// other value go through a late-bound ToString. Example: echo(true, false) appends "true".
		string tag = Microsoft.JScript.Typeof.JScriptTypeof(expr);
		if (string.Equals(tag, "string"))
		{
		}
		else if (string.Equals(tag, "boolean"))
		{
			expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
		}
		else if (string.Equals(tag, "datetime"))
		{
			dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
			expr = dateToString.Call(new object[] { }, false, false, v);
		}
		else if (string.Equals(tag, "undefined"))
		{
			expr = "";
		}
		else if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
		{
			expr = "";
		}
		else
		{
			valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
			expr = valueToString.Call(new object[] { }, false, false, v);
		}
		// Creates the builder on first use, so a Where call with no echo leaves slot 3 null.
		if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
		{
			_echocode = new System.Text.StringBuilder();
		}
		// AppendLine adds the platform newline after the text; otherwise the value is appended
		// with no separator.
		if (newLine)
			_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
		else
			_echocode.Append(expr);
		// Stores the builder back into slot 3, so Where and later echo calls share this builder.
		// Without this step, a builder created here would be lost when the method returns.
		Microsoft.JScript.ScriptObject _parent1 = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)_parent1).localVars[3] = _echocode;
		_parent1.GetParent();
	}
	/// <summary>
	/// Evaluates edvServer.edvcode for pvar and passes the result to the echo script function. When
	/// args is non-null it is wrapped in a new EDVJSData; otherwise the current call's data is
	/// reused.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static string edvechocode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args)
	{
		// Reads the client, data and echo function from slots 0, 2 and 4 of Where's frame.
		Microsoft.JScript.ScriptObject _js_indirect_frame = v.ScriptObjectStackTop().GetParent();
		object[] localVars = ((Microsoft.JScript.StackFrame)_js_indirect_frame).localVars;
		string _edvjsc_returnValue = null;
		Microsoft.JScript.ScriptFunction echo;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
		echo = (Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localVars[4], v));
		_js_indirect_frame.GetParent();
		// Writes the three locals back into slots 0, 2 and 4 before calling echo, which uses the
		// same frame.
		Microsoft.JScript.ScriptObject _js_indirect_frame1 = v.ScriptObjectStackTop().GetParent();
		Object[] localVars1 = ((Microsoft.JScript.StackFrame)_js_indirect_frame1).localVars;
		localVars1[0] = edvClient;
		localVars1[2] = edvJSData;
		localVars1[4] = echo;
		_js_indirect_frame1.GetParent();
		Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
		EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
		// Reads the slots again after echo returns and writes them back once more, keeping the
		// frame and these locals in step.
		Microsoft.JScript.ScriptObject _js_indirect_frame10 = v.ScriptObjectStackTop().GetParent();
		Object[] localVars10 = ((Microsoft.JScript.StackFrame)_js_indirect_frame10).localVars;
		edvClient = (EDV.EDVServer.Client)localVars10[0];
		edvJSData = (EDV.EDVServer.EDVJSData)localVars10[2];
		echo = (Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localVars10[4], v));
		_js_indirect_frame10.GetParent();
		Microsoft.JScript.ScriptObject _js_indirect_frame11 = v.ScriptObjectStackTop().GetParent();
		Object[] localVars11 = ((Microsoft.JScript.StackFrame)_js_indirect_frame11).localVars;
		localVars11[0] = edvClient;
		localVars11[2] = edvJSData;
		localVars11[4] = echo;
		_js_indirect_frame11.GetParent();
		return _edvjsc_returnValue;
	}
	/// <summary>
	/// Takes the value of the variable named pvarlink as a variable name, makes sure it ends with
	/// psubvar, and echoes the code result for that name. Example: a value of "A.B" with psubvar
	/// ".C" gives "A.B.C", while a value of "A.B.C" is left as it is.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static void edvechocodelinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
	{
		Microsoft.JScript.ScriptObject _js_indirect_frame = v.ScriptObjectStackTop().GetParent();
		object[] localVars = ((Microsoft.JScript.StackFrame)_js_indirect_frame).localVars;
		Object varName;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
		Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localVars[4], v));
		_js_indirect_frame.GetParent();
		Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString", null);
		Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith", null);
		valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
		varName = valueToString.Call(new object[] { }, false, false, v);
		// JScript truthiness: a null or empty psubvar leaves the name unchanged.
		if ((((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))))
		{
			endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
			// Appends only when the name does not already end with psubvar, so the suffix is never
			// doubled.
			if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[] {
			psubvar}, false, false, v), true)) varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
		}
		// Stores client, data and echo into slots 0, 2 and 4 before the echo call, then reads them
		// back and stores them again afterwards.
		Microsoft.JScript.ScriptObject _js_indirect_frame6 = v.ScriptObjectStackTop().GetParent();
		Object[] localVars6 = ((Microsoft.JScript.StackFrame)_js_indirect_frame6).localVars;
		localVars6[0] = edvClient;
		localVars6[2] = edvJSData;
		localVars6[4] = echo;
		_js_indirect_frame6.GetParent();
		Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
		EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
		Microsoft.JScript.ScriptObject _js_indirect_frame14 = v.ScriptObjectStackTop().GetParent();
		Object[] localVars14 = ((Microsoft.JScript.StackFrame)_js_indirect_frame14).localVars;
		edvClient = (EDV.EDVServer.Client)localVars14[0];
		edvJSData = (EDV.EDVServer.EDVJSData)localVars14[2];
		echo = (Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(localVars14[4], v));
		_js_indirect_frame14.GetParent();
		Microsoft.JScript.ScriptObject _js_indirect_frame2 = v.ScriptObjectStackTop().GetParent();
		Object[] localVars2 = ((Microsoft.JScript.StackFrame)_js_indirect_frame2).localVars;
		localVars2[0] = edvClient;
		localVars2[2] = edvJSData;
		localVars2[4] = echo;
		_js_indirect_frame2.GetParent();
	}
	/// <summary>
	/// Like edvechocodelinked but returns the code result instead of echoing it, and always appends
	/// psubvar. Example: a value of "A.B" with ".C" gives "A.B.C", and "A.B.C" with ".C" gives
	/// "A.B.C.C".
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object edvcodelinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
	{
		Microsoft.JScript.ScriptObject _js_indirect_frame = v.ScriptObjectStackTop().GetParent();
		object[] localVars = ((Microsoft.JScript.StackFrame)_js_indirect_frame).localVars;
		Object _edvjsc_returnValue;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
		_js_indirect_frame.GetParent();
		Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString", null);
		valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
		// string.Concat treats a null psubvar as empty, so in that case the linked name is used as
		// it is.
		_edvjsc_returnValue = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(valueToString.Call(new object[] { }, false, false, v), true), psubvar), edvClient, edvJSData);
		// Writes client and data back into slots 0 and 2 of Where's frame before returning.
		Microsoft.JScript.ScriptObject _js_indirect_frame9 = v.ScriptObjectStackTop().GetParent();
		Object[] localVars9 = ((Microsoft.JScript.StackFrame)_js_indirect_frame9).localVars;
		localVars9[0] = edvClient;
		localVars9[2] = edvJSData;
		_js_indirect_frame9.GetParent();
		return _edvjsc_returnValue;
	}
	/// <summary>
	/// Returns the named child of edvSender when a sender is given, otherwise the variable resolved
	/// by edvServer for this call's client and data.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable edvar(Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
	{
		Microsoft.JScript.ScriptObject _js_indirect_frame = v.ScriptObjectStackTop().GetParent();
		object[] localVars = ((Microsoft.JScript.StackFrame)_js_indirect_frame).localVars;
		EDV.EDVInterfaces.IVariable _edvjsc_returnValue;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
		_js_indirect_frame.GetParent();
		// A null or undefined sender counts as absent under JScript equality.
		if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			_edvjsc_returnValue = edvSender[varName];
		else
			_edvjsc_returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		// Writes client and data back into slots 0 and 2 before returning.
		Microsoft.JScript.ScriptObject _js_indirect_frame4 = v.ScriptObjectStackTop().GetParent();
		Object[] localVars4 = ((Microsoft.JScript.StackFrame)_js_indirect_frame4).localVars;
		localVars4[0] = edvClient;
		localVars4[2] = edvJSData;
		_js_indirect_frame4.GetParent();
		return _edvjsc_returnValue;
	}
	/// <summary>
	/// Resolves one level of indirection. Example: if variable "A" holds "B.C", the result is the
	/// variable "B.C", both looked up with the same client and data.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable edvarlinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
	{
		Microsoft.JScript.ScriptObject _js_indirect_frame = v.ScriptObjectStackTop().GetParent();
		object[] localVars = ((Microsoft.JScript.StackFrame)_js_indirect_frame).localVars;
		EDV.EDVInterfaces.IVariable _edvjsc_returnValue;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
		_js_indirect_frame.GetParent();
		Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString", null);
		// The linked value is turned into text with a late-bound ToString before it is used as a
		// name.
		valueToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
		_edvjsc_returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(valueToString.Call(new object[] { }, false, false, v), true), edvClient, edvJSData);
		Microsoft.JScript.ScriptObject _js_indirect_frame8 = v.ScriptObjectStackTop().GetParent();
		Object[] localVars8 = ((Microsoft.JScript.StackFrame)_js_indirect_frame8).localVars;
		localVars8[0] = edvClient;
		localVars8[2] = edvJSData;
		_js_indirect_frame8.GetParent();
		return _edvjsc_returnValue;
	}
	/// <summary>
	/// Returns the Value of the variable resolved through edvServer for this call's client and
	/// data.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object edvarvalue(Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
	{
		Microsoft.JScript.ScriptObject _js_indirect_frame = v.ScriptObjectStackTop().GetParent();
		object[] localVars = ((Microsoft.JScript.StackFrame)_js_indirect_frame).localVars;
		Object _edvjsc_returnValue;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
		_js_indirect_frame.GetParent();
		_edvjsc_returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		Microsoft.JScript.ScriptObject _js_indirect_frame2 = v.ScriptObjectStackTop().GetParent();
		Object[] localVars2 = ((Microsoft.JScript.StackFrame)_js_indirect_frame2).localVars;
		localVars2[0] = edvClient;
		localVars2[2] = edvJSData;
		_js_indirect_frame2.GetParent();
		return _edvjsc_returnValue;
	}
	/// <summary>
	/// Returns the ValueSerialized of the named variable, except that an array value becomes
	/// JScript's null.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object edvarvalueserialized(Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
	{
		Microsoft.JScript.ScriptObject _js_indirect_frame = v.ScriptObjectStackTop().GetParent();
		object[] localVars = ((Microsoft.JScript.StackFrame)_js_indirect_frame).localVars;
		Object value, _edvjsc_returnValue;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
		_js_indirect_frame.GetParent();
		Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType", null);
		Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray", null);
		value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
		getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
		// GetType and IsArray are both resolved by name at run time on the value and on its Type.
		isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[] { }, false, false, v), v);
		if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
			_edvjsc_returnValue = System.DBNull.Value;
		else
			_edvjsc_returnValue = value;
		// Writes client and data back into slots 0 and 2 before returning.
		Microsoft.JScript.ScriptObject _js_indirect_frame9 = v.ScriptObjectStackTop().GetParent();
		Object[] localVars9 = ((Microsoft.JScript.StackFrame)_js_indirect_frame9).localVars;
		localVars9[0] = edvClient;
		localVars9[2] = edvJSData;
		_js_indirect_frame9.GetParent();
		return _edvjsc_returnValue;
	}
	/// <summary>
	/// Same choice between sender and edvServer as edvar, returning only the variable's Name.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static string edvarname(Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
	{
		Microsoft.JScript.ScriptObject _js_indirect_frame = v.ScriptObjectStackTop().GetParent();
		object[] localVars = ((Microsoft.JScript.StackFrame)_js_indirect_frame).localVars;
		string _edvjsc_returnValue;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
		_js_indirect_frame.GetParent();
		if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			_edvjsc_returnValue = edvSender[varName].Name;
		else
			_edvjsc_returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		// Writes client and data back into slots 0 and 2 before returning.
		Microsoft.JScript.ScriptObject _js_indirect_frame5 = v.ScriptObjectStackTop().GetParent();
		Object[] localVars5 = ((Microsoft.JScript.StackFrame)_js_indirect_frame5).localVars;
		localVars5[0] = edvClient;
		localVars5[2] = edvJSData;
		_js_indirect_frame5.GetParent();
		return _edvjsc_returnValue;
	}
	/// <summary>
	/// Builds a variable with Variable.FromModel. When newName is given, the client clones that
	/// variable under newName and returns the clone.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable edvnew(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object source, string newName)
	{
		Microsoft.JScript.ScriptObject _js_indirect_frame = v.ScriptObjectStackTop().GetParent();
		EDV.EDVInterfaces.IVariable _edvjsc_returnValue;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)_js_indirect_frame).localVars[0];
		_js_indirect_frame.GetParent();
		// Only a null newName skips the clone; an empty string still goes through Clone.
		if ((object.ReferenceEquals(newName, null)))
			_edvjsc_returnValue = EDV.EDVServer.Variable.FromModel(source);
		else
			_edvjsc_returnValue = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
		// Writes the client back into slot 0 of Where's frame before returning.
		Microsoft.JScript.ScriptObject _js_indirect_frame3 = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)_js_indirect_frame3).localVars[0] = edvClient;
		_js_indirect_frame3.GetParent();
		return _edvjsc_returnValue;
	}
	/// <summary>
	/// Returns edvServer.edvcode for pvar. When args is non-null a new EDVJSData is built from it;
	/// otherwise the current call's data is used.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
	public static Object edvcode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args)
	{
		Microsoft.JScript.ScriptObject _js_indirect_frame = v.ScriptObjectStackTop().GetParent();
		object[] localVars = ((Microsoft.JScript.StackFrame)_js_indirect_frame).localVars;
		Object _edvjsc_returnValue;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
		_js_indirect_frame.GetParent();
		_edvjsc_returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		// Writes client and data back into slots 0 and 2 before returning.
		Microsoft.JScript.ScriptObject _js_indirect_frame5 = v.ScriptObjectStackTop().GetParent();
		Object[] localVars5 = ((Microsoft.JScript.StackFrame)_js_indirect_frame5).localVars;
		localVars5[0] = edvClient;
		localVars5[2] = edvJSData;
		_js_indirect_frame5.GetParent();
		return _edvjsc_returnValue;
	}
	/// <summary>
	/// Repeatedly hands control to EDVDebug.Pause and evaluates each string it returns in this
	/// function's own frame. The evaluated result, or an error text, is fed into the next Pause
	/// call until Pause returns null.
	/// </summary>
	[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
	public static void edvDebugPause(Object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, Object localValues, Object thisObject)
	{
		Object msg = null, returnValue = null;
		Microsoft.JScript.ScriptObject _js_indirect_frame = v.ScriptObjectStackTop().GetParent();
		string toEval;
		object[] localVars;
		// Reads the data from slot 2 of Where's frame; its edvDebugId identifies the session to
		// Pause.
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)_js_indirect_frame).localVars[2];
		_js_indirect_frame.GetParent();
		// Passes debug id 0 when there is no data, and @this when thisObject is null or undefined.
		// A null string from Pause ends the loop.
		while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
		{
			try
			{
				// Writes the data into the parent frame's slot 2 and this function's locals into
				// its own seven slots, so the evaluated text can read or change them.
				Microsoft.JScript.ScriptObject _parent3 = v.ScriptObjectStackTop().GetParent();
				((Microsoft.JScript.StackFrame)_parent3).localVars[2] = edvJSData;
				_parent3.GetParent();
				localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
				localVars[0] = line;
				localVars[1] = localValues;
				localVars[2] = thisObject;
				localVars[3] = toEval;
				localVars[4] = msg;
				localVars[5] = returnValue;
				localVars[6] = edvJSData;
				// Runs the text with the engine's current scope, which is this function's frame.
				Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
				// Reads every local back after evaluation, because the evaluated text may have
				// assigned to them.
				Microsoft.JScript.ScriptObject _parent2 = v.ScriptObjectStackTop().GetParent();
				edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)_parent2).localVars[2];
				_parent2.GetParent();
				Object[] localVars1 = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
				line = (int)Microsoft.JScript.Convert.Coerce2(localVars1[0], System.TypeCode.Int32, false);
				localValues = localVars1[1];
				thisObject = localVars1[2];
				toEval = Microsoft.JScript.Convert.ToString(localVars1[3], true);
				msg = localVars1[4];
				returnValue = localVars1[5];
				edvJSData = (EDV.EDVServer.EDVJSData)localVars1[6];
				// The evaluated result replaces localValues and is passed to the next Pause call.
				localValues = evaluated;
			}
			catch (System.Exception exception)
			{
				// Any exception becomes text, for example "Error : " followed by the message,
				// which is then passed to Pause in place of a value.
				msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
				localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
			}
		}
		// Final write of the data and locals into the parent and own frames after the loop ends.
		Microsoft.JScript.ScriptObject _parent4 = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)_parent4).localVars[2] = edvJSData;
		_parent4.GetParent();
		localVars = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
		localVars[0] = line;
		localVars[1] = localValues;
		localVars[2] = thisObject;
		localVars[3] = toEval;
		localVars[4] = msg;
		localVars[5] = returnValue;
		localVars[6] = edvJSData;
	}
}
}
