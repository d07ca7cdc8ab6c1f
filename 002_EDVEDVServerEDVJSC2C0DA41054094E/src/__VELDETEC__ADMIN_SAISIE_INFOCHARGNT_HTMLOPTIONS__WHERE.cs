/*
 * Builds the HTML `<option>` list for a drop-down from the rows of a server-side data table, and
 * first asks for the table to be opened when its status variable equals 0. `Where` runs the steps
 * of the script held in `_edvjsc_source` inside a JScript stack frame of 20 slots. It calls the
 * helper script functions declared here through that frame. The helpers find the caller's state by
 * slot index in the enclosing frame: `edvClient` at 0, `edvJSData` at 2, `_echocode` at 3 and
 * `echo` at 4. They write that state back when they finish. `Where` keeps a `locals` array that
 * mirrors the frame, and copies it into the frame before every call and out of it after every
 * call. The text gathered by `echo` in slot 3 becomes the return value.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B{
using Microsoft.JScript; 
using System; 
using Microsoft.JScript.Vsa; 
using System.Collections;
using EDV.EDVInterfaces;
using System.Security.Cryptography;
using System.Text;

[Serializable]
public class __VELDETEC__ADMIN_SAISIE_INFOCHARGNT_HTMLOPTIONS__WHERE : JSCVariable{
	/// <summary>
	/// Holds the script text whose steps `Where` performs. Changing this string does not change
	/// what `Where` does.
	/// </summary>
	public static object _edvjsc_source;
	public const double _edvjsc_time = 1.8331867016658393E+21;
	public static int _edvjsc_line;
	/// <summary>
	/// Runs once for the type and sets `_edvjsc_source` and `_edvjsc_line`. Nothing shown reads
	/// either value.
	/// </summary>
	static __VELDETEC__ADMIN_SAISIE_INFOCHARGNT_HTMLOPTIONS__WHERE() {
		_edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.STATUS\").Value == 0) edvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.OPEN\").Value = true;\r\nfor(var lRow in edvar(\".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE\").Rows){\r\necho(\"<option value=\\\"\");\r\necho(lRow[0]);\r\necho(\"\\\">\");\r\necho(lRow[0]);\r\necho(\" - \");\r\necho(lRow[1]);\r\necho(\"</option>\");\r\n}";
		_edvjsc_line = 22904;
	}

	private void Initialize(){
	}

	/// <summary>
	/// Links the parent of `v` to this object. `me` is set to the parent even when the parent is
	/// JScript null; only the back link through `jscObject` is skipped in that case.
	/// </summary>
	public __VELDETEC__ADMIN_SAISIE_INFOCHARGNT_HTMLOPTIONS__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient){
		this.Initialize();
		IVariable parent;
		this.me = ((EDV.EDVServer.Variable) (parent = v.Parent));
		// `JScriptEquals` against `DBNull.Value` is the JScript `== null` test, so it also matches
		// a C# null parent.
		if(Microsoft.JScript.Equality.JScriptEquals(((object) parent), System.DBNull.Value))
		return;
		this.me.jscObject =((EDV.EDVServer.EDVJSC.JSCVariable) this);
	}

	/// <summary>
	/// Copies every entry of `locals` into the current top stack frame. Called functions read and
	/// change the caller's state through that frame, so this must run before each call. Without it
	/// they would see stale values.
	/// </summary>
	private static void SaveFrameLocals(VsaEngine engine, object[] locals){
		object[] frameLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
		for(int i = 0; i < locals.Length; i++)
			frameLocals[i] = locals[i];
	}

	/// <summary>
	/// Copies back only the slots a called function can change: the three parameters, `_echocode`,
	/// `session`, `arguments`, `lRow` and the return value. Slots 4 to 15 hold the helper
	/// functions, and `locals` keeps the objects `Where` created for them.
	/// </summary>
	private static void LoadFrameLocals(VsaEngine engine, object[] locals){
		object[] frameLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
		locals[0] = frameLocals[0]; // edvClient
		locals[1] = frameLocals[1]; // edvSender
		locals[2] = frameLocals[2]; // edvJSData
		locals[3] = frameLocals[3]; // _echocode
		locals[16] = frameLocals[16]; // session
		locals[17] = frameLocals[17]; // arguments
		locals[18] = frameLocals[18]; // lRow
		locals[19] = frameLocals[19]; // return value
	}

	/// <summary>
	/// Returns a string HTML-encoded, for example `A&amp;B` becomes `A&amp;amp;B` and `"x"` becomes
	/// `&amp;quot;x&amp;quot;`. Any other value, such as a number or null, is passed through
	/// unchanged for `echo` to convert.
	/// </summary>
	private static object HtmlText(object value){
		string text = value as string;
		return text != null ? System.Net.WebUtility.HtmlEncode(text) : value;
	}

	/// <summary>
	/// Runs one script-level call with the frame kept in step: save `locals`, call, reload
	/// `locals`. When `brackets` is true, `LateBinding.CallValue` indexes `function` with
	/// `argument` instead of calling it. So passing the current row with 0 reads `lRow[0]`.
	/// </summary>
	private static object CallScriptValue(VsaEngine engine, object[] locals, object function, object argument, bool brackets){
		SaveFrameLocals(engine, locals);
		// The `this` used for the call is the default this-object of whatever is on top of the
		// engine's scope stack.
		object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[]{argument}, false, brackets, engine);
		LoadFrameLocals(engine, locals);
		return result;
	}

	[Microsoft.JScript.JSFunction
	(
		Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame
	)]
	public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData){
		// Pushes a frame whose slot order is the contract for every helper below. They read
		// `edvClient`, `edvJSData`, `_echocode` and `echo` at fixed indexes 0, 2, 3 and 4 of their
		// parent frame. Reordering these fields breaks the helpers without any error at build
		// time.
		VsaEngine engine = ((Microsoft.JScript.INeedEngine) this).GetEngine();
		Microsoft.JScript.StackFrame.PushStackFrameForMethod((object) this, new JSLocalField[]{
		new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), //params edvClient 
		new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), //params edvSender 
		new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), //params edvJSData 
		new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3), // local _echocode 
		new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 4), // local echo 
		new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, 5), // local edvechocode 
		new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, 6), // local edvechocodelinked 
		new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 7), // local edvcodelinked 
		new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 8), // local edvar 
		new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 9), // local edvarlinked 
		new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 10), // local edvarvalue 
		new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 11), // local edvarvalueserialized 
		new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 12), // local edvarname 
		new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 13), // local edvnew 
		new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 14), // local edvcode 
		new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 15), // local edvDebugPause 
		new JSLocalField("session", typeof(object).TypeHandle, 16), // local session 
		new JSLocalField("arguments", typeof(object).TypeHandle, 17), // local arguments 
		new JSLocalField("lRow", typeof(object).TypeHandle, 18), //full-frame local lRow 
		new JSLocalField("return value", typeof(object).TypeHandle, 19) //full-frame local return value 
		}, engine);
		// Mirrors the 20 frame slots; index i here is slot i of the frame pushed above.
		object[] locals = new object[20];
		// The `try` starts after the push, so the `finally` pops exactly the frame this method
		// pushed, including when a lookup or echo throws.
		try{
			// Binds the script name `echo` to the static method `Echo` on this type. The field
			// list gives the layout of the callee's own frame. The final string is the script form
			// of the same function.
			ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_HTMLOPTIONS__WHERE).TypeHandle, "echo", "Echo", //[] Range 
			new string[]{"expr", "newLine"}, new JSLocalField[]{
			new JSLocalField("expr", typeof(object).TypeHandle, 0), //params expr 
			new JSLocalField("newLine", typeof(bool).TypeHandle, 1), // params newLine 
			new JSLocalField("return value", typeof(object).TypeHandle, 2), //full-frame value 
			new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle,  3) //full-frame local _echocode 
			}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
			
			// `edvechocode`: runs `edvServer.edvcode` for `pvar` and echoes what it returns. It
			// uses the caller's `edvJSData` when no `args` are given, and a new `EDVJSData` built
			// from `args` otherwise.
			ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_HTMLOPTIONS__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", //[] Range 
			new string[]{"pvar", "args"}, new JSLocalField[]{
			new JSLocalField("pvar", typeof(object).TypeHandle, 0), //params pvar 
			new JSLocalField("args", typeof(object).TypeHandle, 1), //params args 
			new JSLocalField("return value", typeof(string).TypeHandle, 2), //full-frame value 
			new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), //full-frame local echo 
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), //full-frame local edvClient 
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5) //full-frame local edvJSData 
			}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
			
			// `edvechocodelinked`: treats the value of one variable as a name, may add a suffix,
			// and echoes the code result for that name.
			ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_HTMLOPTIONS__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", //[] Range 
			new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{
			new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), //params pvarlink 
			new JSLocalField("psubvar", typeof(string).TypeHandle, 1), //params psubvar 
			new JSLocalField("varName", typeof(object).TypeHandle, 2), //full-frame local varName 
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), //full-frame local edvClient 
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), //full-frame local edvJSData 
			new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5) //full-frame local echo 
			}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
			
			// `edvcodelinked`: like `edvechocodelinked`, but it always appends `psubvar` and
			// returns the result instead of echoing it.
			ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_HTMLOPTIONS__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", //[] Range 
			new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{
			new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), //params pvarlink 
			new JSLocalField("psubvar", typeof(string).TypeHandle, 1), //params psubvar 
			new JSLocalField("return value", typeof(object).TypeHandle, 2), //full-frame value 
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), //full-frame local edvClient 
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) //full-frame local edvJSData 
			}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			
			// `edvar`: looks a variable up in `edvSender` when one is passed, else through
			// `edvServer` with the caller's client and data. This is the only helper `Where`
			// itself calls apart from `echo`.
			ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_HTMLOPTIONS__WHERE).TypeHandle, "edvar", "EdvVar", //[] Range 
			new string[]{"varName", "edvSender"}, new JSLocalField[]{
			new JSLocalField("varName", typeof(string).TypeHandle, 0), //params varName 
			new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), //params edvSender 
			new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), //full-frame value 
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), //full-frame local edvClient 
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) //full-frame local edvJSData 
			}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			
			// `edvarlinked`: a two-step lookup in which the value of the first variable is used as
			// the name of the second.
			ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_HTMLOPTIONS__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", //[] Range 
			new string[]{"varLinkName"}, new JSLocalField[]{
			new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), //params varLinkName 
			new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), //full-frame value 
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), //full-frame local edvClient 
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) //full-frame local edvJSData 
			}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			
			ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_HTMLOPTIONS__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", //[] Range 
			new string[]{"varName"}, new JSLocalField[]{
			new JSLocalField("varName", typeof(string).TypeHandle, 0), //params varName 
			new JSLocalField("return value", typeof(object).TypeHandle, 1), //full-frame value 
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), //full-frame local edvClient 
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) //full-frame local edvJSData 
			}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
			
			// `edvarvalueserialized`: returns the serialized value, or null when that value is an
			// array.
			ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_HTMLOPTIONS__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", //[] Range 
			new string[]{"varName"}, new JSLocalField[]{
			new JSLocalField("varName", typeof(string).TypeHandle, 0), //params varName 
			new JSLocalField("value", typeof(object).TypeHandle, 1), //full-frame local value 
			new JSLocalField("return value", typeof(object).TypeHandle, 2), //full-frame value 
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), //full-frame local edvClient 
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) //full-frame local edvJSData 
			}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
			
			ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_HTMLOPTIONS__WHERE).TypeHandle, "edvarname", "EdvVarName", //[] Range 
			new string[]{"varName", "edvSender"}, new JSLocalField[]{
			new JSLocalField("varName", typeof(string).TypeHandle, 0), //params varName 
			new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), //params edvSender 
			new JSLocalField("return value", typeof(string).TypeHandle, 2), //full-frame value 
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), //full-frame local edvClient 
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) //full-frame local edvJSData 
			}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
			
			// `edvnew`: builds a variable from a model, and clones it under `newName` through the
			// client when a name is given.
			ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_HTMLOPTIONS__WHERE).TypeHandle, "edvnew", "EdvNew", //[] Range 
			new string[]{"source", "newName"}, new JSLocalField[]{
			new JSLocalField("source", typeof(object).TypeHandle, 0), //params source 
			new JSLocalField("newName", typeof(string).TypeHandle, 1), //params newName 
			new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), //full-frame value 
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) //full-frame local edvClient 
			}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
			
			ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_HTMLOPTIONS__WHERE).TypeHandle, "edvcode", "EdvCode", //[] Range 
			new string[]{"pvar", "args"}, new JSLocalField[]{
			new JSLocalField("pvar", typeof(object).TypeHandle, 0), //params pvar 
			new JSLocalField("args", typeof(object).TypeHandle, 1), //params args 
			new JSLocalField("return value", typeof(object).TypeHandle, 2), //full-frame value 
			new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), //full-frame local edvClient 
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) //full-frame local edvJSData 
			}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
			
			// Only this declaration passes true for the first flag, the one that asks the engine
			// to keep the function's stack locals. `EdvDebugPause` evaluates text that reads and
			// writes those locals.
			ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_HTMLOPTIONS__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", //[] Range 
			new string[]{"line", "localValues", "thisObject"}, new JSLocalField[]{
			new JSLocalField("line", typeof(int).TypeHandle, 0), //params line 
			new JSLocalField("localValues", typeof(object).TypeHandle, 1), //params localValues 
			new JSLocalField("thisObject", typeof(object).TypeHandle, 2), //params thisObject 
			new JSLocalField("toEval", typeof(string).TypeHandle, 3), //full-frame local toEval 
			new JSLocalField("msg:310", typeof(object).TypeHandle, 4), //full-frame local msg 
			new JSLocalField("return value", typeof(object).TypeHandle, 5), //full-frame value 
			new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) //full-frame local edvJSData 
			}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
			
			// Late bindings for the member accesses in the script: `.Value` on the status,
			// `.Value` on the open flag and `.Rows` on the table. `statusEquality` applies JScript
			// `==`.
			LateBinding statusValue = new LateBinding("Value");
			Equality statusEquality = new Equality((int)JSToken.Equal);
			LateBinding openValue = new LateBinding("Value");
			LateBinding tableRows = new LateBinding("Rows");
			// The three parameters go into slots 0 to 2, where every helper expects them.
			locals[0] = edvClient;
			locals[1] = edvSender;
			locals[2] = edvJSData;
			// `_echocode` starts as null. `Echo` creates the builder on first use and stores it
			// back into slot 3.
			locals[3] = null; // _echocode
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
			// `session` is the client's `jsObject`, or null when there is no client. `arguments`
			// is taken the same way from `edvJSData.Arguments`.
			locals[16] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object) edvClient.jsObject : null; // session
			locals[17] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object) edvJSData.Arguments : null; // arguments
			locals[18] = null; // lRow
			locals[19] = null; // return value

			// Step 1: when the status `Value` is JScript-equal to 0, set `OPEN.Value` to true.
			// Loose equality also matches `"0"`, `""` and `false`. A status of 1 or `"1"` leaves
			// `OPEN` untouched.
			object status = CallScriptValue(engine, locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.STATUS", false);
			statusValue.obj = Microsoft.JScript.Convert.ToObject(status, engine);
			if(statusEquality.EvaluateEquality(statusValue.GetNonMissingValue(), 0)){
				object open = CallScriptValue(engine, locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.OPEN", false);
				openValue.obj = Microsoft.JScript.Convert.ToObject(open, engine);
				// `SetValue` on the late binding assigns the `Value` member of the `OPEN` variable
				// object.
				openValue.SetValue(true);
			}

			// Resets `lRow` before the loop, as a script `var` would start out, so
			// `LoadFrameLocals` after the next call does not carry in an old row.
			locals[18] = null;
			// Step 2: reads `DATATABLE.Rows`, then walks it with the JScript for-in enumerator.
			// That enumerator yields the items of a .NET collection, so each `rows.Current` is a
			// row object.
			object table = CallScriptValue(engine, locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE", false);
			tableRows.obj = Microsoft.JScript.Convert.ToObject(table, engine);
			IEnumerator rows = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(tableRows.GetNonMissingValue(), engine));
			while(rows.MoveNext()){
				// The row is stored in slot 18 so the frame sees `lRow` during the calls that
				// follow. Reading it back as `locals[18]` after each call keeps it in step with
				// the frame.
				locals[18] = rows.Current;
				// Each row yields `<option value="CODE">CODE - LABEL</option>`, with column 0 as
				// CODE and column 1 as LABEL. For example, a row `["A1", "Alpha"]` gives `<option
				// value="A1">A1 - Alpha</option>`. Only `expr` is supplied to `echo`, so nothing
				// is added between the pieces.
				CallScriptValue(engine, locals, echo, "<option value=\"", false);
				// Column 0 is read again for the visible text rather than reused. Each read goes
				// through the row's own indexer.
				object code = CallScriptValue(engine, locals, locals[18], 0, true);
				CallScriptValue(engine, locals, echo, HtmlText(code), false);
				CallScriptValue(engine, locals, echo, "\">", false);
				object codeText = CallScriptValue(engine, locals, locals[18], 0, true);
				CallScriptValue(engine, locals, echo, HtmlText(codeText), false);
				CallScriptValue(engine, locals, echo, " - ", false);
				object label = CallScriptValue(engine, locals, locals[18], 1, true);
				CallScriptValue(engine, locals, echo, HtmlText(label), false);
				CallScriptValue(engine, locals, echo, "</option>", false);
			}

			// Step 3: returns the gathered text, or JScript null when nothing was echoed. For
			// example, an empty table gives null, not an empty string.
			if(!Microsoft.JScript.Equality.JScriptEquals(locals[3], System.DBNull.Value))
				locals[19] = locals[3].ToString();
			else
				locals[19] = System.DBNull.Value;
			// Writes the final state, including the return value in slot 19, into the frame before
			// the `finally` pops it.
			SaveFrameLocals(engine, locals);
		}
		finally{
			engine.PopScriptObject();
		}
		// `locals` outlives the popped frame, so the result is read from the array, not from the
		// frame.
		return locals[19];
	}
	
	[Microsoft.JScript.JSFunction
	(
		Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject |
		Microsoft.JScript.JSFunctionAttributeEnum.IsNested |
		Microsoft.JScript.JSFunctionAttributeEnum.HasEngine
	)]
	public static void Echo(object thisob, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine){
		// The parent of the stack top is the caller's frame, here the one `Where` pushed. Slot 3
		// of that frame holds the shared output builder.
		Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
		System.Text.StringBuilder _echocode = ((System.Text.StringBuilder) ((Microsoft.JScript.StackFrame) frame).localVars[3]);
		frame.GetParent();
		LateBinding dateToString = new LateBinding("ToString");
		LateBinding valueToString = new LateBinding("ToString");
		// Converts `expr` to text by its JScript type: strings unchanged, booleans to `"true"` or
		// `"false"`, dates and other objects via `ToString`, and `undefined` or null to `""`. For
		// example, `true` gives `"true"` and `42` gives `"42"`.
		switch(Microsoft.JScript.Typeof.JScriptTypeof(expr)){
			case "string":
				break;
			case "boolean":
				expr = ((Microsoft.JScript.Convert.ToBoolean(expr, true)) ? "true" : "false");
				break;
			case "datetime":
				dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
				expr = dateToString.Call(new object[0], false, false, v);
				break;
			case "undefined":
				expr = "";
				break;
			default:
				// Null is caught before `ToString` is bound, so a missing cell echoes as empty
				// text rather than failing.
				if(Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)){
					expr = "";
				}else{
					valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = valueToString.Call(new object[0], false, false, v);
				}
				break;
		}
		// Creates the builder on the first echo of a run. It is created at most once per run,
		// because the store below makes later calls find it.
		if(Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)){
			_echocode = new System.Text.StringBuilder();
		}
		if(newLine){
			// With `newLine` set, the text is converted to a string and a line break follows it.
			// Otherwise the value is appended as is.
			_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
		}else{
			_echocode.Append(expr);
		}
		// Stores the builder back into the caller's slot 3. A builder made here would otherwise be
		// lost, and `Where` would return null even after output.
		Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame) endFrame).localVars[3] = _echocode;
		endFrame.GetParent();
	}
	
	[Microsoft.JScript.JSFunction
	(
		Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject |
		Microsoft.JScript.JSFunctionAttributeEnum.IsNested |
		Microsoft.JScript.JSFunctionAttributeEnum.HasEngine
	)]
	public static string EdvEchoCode(object thisob, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args){
		// Takes `edvClient`, `edvJSData` and `echo` from the caller's slots 0, 2 and 4.
		Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
		object[] frameLocals = ((Microsoft.JScript.StackFrame) frame).localVars;
		string result = null;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) frameLocals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) frameLocals[2];
		Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(frameLocals[4], v);
		frame.GetParent();
		// Writes the three values into the caller's frame before calling `echo`, so anything
		// reached through that frame during the call sees the current values.
		Microsoft.JScript.ScriptObject frameBeforeEcho = v.ScriptObjectStackTop().GetParent();
		object[] localsBeforeEcho = ((Microsoft.JScript.StackFrame) frameBeforeEcho).localVars;
		localsBeforeEcho[0] = edvClient;
		localsBeforeEcho[2] = edvJSData;
		localsBeforeEcho[4] = echo;
		frameBeforeEcho.GetParent();
		// With no `args`, the caller's `edvJSData` is passed on; otherwise a new `EDVJSData` is
		// built from `args`. The `edvcode` result becomes the text appended by `echo`.
		Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args == null) ? edvJSData : new EDV.EDVServer.EDVJSData(args))}, false, false, v);
		// Re-reads the three slots after the call, because the call may have replaced them, then
		// stores them once more at the end.
		Microsoft.JScript.ScriptObject frameAfterEcho = v.ScriptObjectStackTop().GetParent();
		object[] localsAfterEcho = ((Microsoft.JScript.StackFrame) frameAfterEcho).localVars;
		edvClient = (EDV.EDVServer.Client) localsAfterEcho[0];
		edvJSData = (EDV.EDVServer.EDVJSData) localsAfterEcho[2];
		echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(localsAfterEcho[4], v);
		frameAfterEcho.GetParent();
		Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
		object[] endLocals = ((Microsoft.JScript.StackFrame) endFrame).localVars;
		endLocals[0] = edvClient;
		endLocals[2] = edvJSData;
		endLocals[4] = echo;
		endFrame.GetParent();
		return result;
	}
	
	[Microsoft.JScript.JSFunction
	(
		Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject |
		Microsoft.JScript.JSFunctionAttributeEnum.IsNested |
		Microsoft.JScript.JSFunctionAttributeEnum.HasEngine
	)]
	public static void EdvEchoCodeLinked(object thisob, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar){
		Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
		object[] frameLocals = ((Microsoft.JScript.StackFrame) frame).localVars;
		object varName;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) frameLocals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) frameLocals[2];
		Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(frameLocals[4], v);
		frame.GetParent();
		LateBinding linkToString = new LateBinding("ToString");
		LateBinding endsWith = new LateBinding("EndsWith");
		// The linked variable's `Value` is turned into a name through its own `ToString`.
		linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
		varName = linkToString.Call(new object[0], false, false, v);
		// The suffix counts only when `psubvar` is truthy under JScript rules, so null and `""`
		// skip it. For example, with name `.A.B` and `psubvar` `.X`, the name becomes `.A.B.X`. If
		// the name is already `.A.B.X`, it stays unchanged, so the suffix is never doubled.
		if(Microsoft.JScript.Convert.ToBoolean(Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true), true)){
			endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
			if(!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[]{psubvar}, false, false, v), true)) varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
		}
		// Same frame sync around `echo` as in `EdvEchoCode`: write slots 0, 2 and 4 before the
		// call and read them back after.
		Microsoft.JScript.ScriptObject frameBeforeEcho = v.ScriptObjectStackTop().GetParent();
		object[] localsBeforeEcho = ((Microsoft.JScript.StackFrame) frameBeforeEcho).localVars;
		localsBeforeEcho[0] = edvClient;
		localsBeforeEcho[2] = edvJSData;
		localsBeforeEcho[4] = echo;
		frameBeforeEcho.GetParent();
		Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
		Microsoft.JScript.ScriptObject frameAfterEcho = v.ScriptObjectStackTop().GetParent();
		object[] localsAfterEcho = ((Microsoft.JScript.StackFrame) frameAfterEcho).localVars;
		edvClient = (EDV.EDVServer.Client) localsAfterEcho[0];
		edvJSData = (EDV.EDVServer.EDVJSData) localsAfterEcho[2];
		echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(localsAfterEcho[4], v);
		frameAfterEcho.GetParent();
		Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
		object[] endLocals = ((Microsoft.JScript.StackFrame) endFrame).localVars;
		endLocals[0] = edvClient;
		endLocals[2] = edvJSData;
		endLocals[4] = echo;
		endFrame.GetParent();
	}
	
	[Microsoft.JScript.JSFunction
	(
		Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject |
		Microsoft.JScript.JSFunctionAttributeEnum.IsNested |
		Microsoft.JScript.JSFunctionAttributeEnum.HasEngine
	)]
	public static object EdvCodeLinked(object thisob, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar){
		Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
		object[] frameLocals = ((Microsoft.JScript.StackFrame) frame).localVars;
		object result;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) frameLocals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) frameLocals[2];
		frame.GetParent();
		LateBinding linkToString = new LateBinding("ToString");
		linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
		// Unlike `EdvEchoCodeLinked`, this always concatenates with no `EndsWith` check. For
		// example, `.A.B.X` plus `.X` gives `.A.B.X.X`. A null `psubvar` adds nothing, because C#
		// string concatenation treats null as empty.
		result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
		// Restores the client and data slots of the caller's frame before returning.
		Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
		object[] endLocals = ((Microsoft.JScript.StackFrame) endFrame).localVars;
		endLocals[0] = edvClient;
		endLocals[2] = edvJSData;
		endFrame.GetParent();
		return result;
	}
	
	[Microsoft.JScript.JSFunction
	(
		Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject |
		Microsoft.JScript.JSFunctionAttributeEnum.IsNested |
		Microsoft.JScript.JSFunctionAttributeEnum.HasEngine
	)]
	public static EDV.EDVInterfaces.IVariable EdvVar(object thisob, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender){
		Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
		object[] frameLocals = ((Microsoft.JScript.StackFrame) frame).localVars;
		EDV.EDVInterfaces.IVariable result;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) frameLocals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) frameLocals[2];
		frame.GetParent();
		// A passed `edvSender` wins: the name is resolved through its indexer, and the client and
		// data are not used for the lookup.
		if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)){
			result = edvSender[varName];
		}else{
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}
		Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
		object[] endLocals = ((Microsoft.JScript.StackFrame) endFrame).localVars;
		endLocals[0] = edvClient;
		endLocals[2] = edvJSData;
		endFrame.GetParent();
		return result;
	}
	
	[Microsoft.JScript.JSFunction
	(
		Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject |
		Microsoft.JScript.JSFunctionAttributeEnum.IsNested |
		Microsoft.JScript.JSFunctionAttributeEnum.HasEngine
	)]
	public static EDV.EDVInterfaces.IVariable EdvVarLinked(object thisob, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName){
		Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
		object[] frameLocals = ((Microsoft.JScript.StackFrame) frame).localVars;
		EDV.EDVInterfaces.IVariable result;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) frameLocals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) frameLocals[2];
		frame.GetParent();
		LateBinding linkToString = new LateBinding("ToString");
		// First lookup: the variable's `Value`, turned into a string, names the variable to
		// return. For example, if `LINK.Value` is `.A.B`, the result is the variable `.A.B`.
		linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
		result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
		Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
		object[] endLocals = ((Microsoft.JScript.StackFrame) endFrame).localVars;
		endLocals[0] = edvClient;
		endLocals[2] = edvJSData;
		endFrame.GetParent();
		return result;
	}
	
	[Microsoft.JScript.JSFunction
	(
		Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject |
		Microsoft.JScript.JSFunctionAttributeEnum.IsNested |
		Microsoft.JScript.JSFunctionAttributeEnum.HasEngine
	)]
	public static object EdvVarValue(object thisob, Microsoft.JScript.Vsa.VsaEngine v, string varName){
		Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
		object[] frameLocals = ((Microsoft.JScript.StackFrame) frame).localVars;
		object result;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) frameLocals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) frameLocals[2];
		frame.GetParent();
		// Throws if `edvServer.edvar` returns null, since `.Value` is read directly.
		result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
		object[] endLocals = ((Microsoft.JScript.StackFrame) endFrame).localVars;
		endLocals[0] = edvClient;
		endLocals[2] = edvJSData;
		endFrame.GetParent();
		return result;
	}
	
	[Microsoft.JScript.JSFunction
	(
		Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject |
		Microsoft.JScript.JSFunctionAttributeEnum.IsNested |
		Microsoft.JScript.JSFunctionAttributeEnum.HasEngine
	)]
	public static object EdvVarValueSerialized(object thisob, Microsoft.JScript.Vsa.VsaEngine v, string varName){
		Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
		object[] frameLocals = ((Microsoft.JScript.StackFrame) frame).localVars;
		object value;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) frameLocals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) frameLocals[2];
		frame.GetParent();
		LateBinding getType = new LateBinding("GetType");
		LateBinding isArray = new LateBinding("IsArray");
		// Reads `ValueSerialized` and checks `GetType().IsArray` through late binding, as the
		// script form does.
		value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
		getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
		isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
		object result;
		// Array values come back as JScript null; any other value is returned as read.
		if(Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) result = System.DBNull.Value; else result = value;
		Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
		object[] endLocals = ((Microsoft.JScript.StackFrame) endFrame).localVars;
		endLocals[0] = edvClient;
		endLocals[2] = edvJSData;
		endFrame.GetParent();
		return result;
	}
	
	[Microsoft.JScript.JSFunction
	(
		Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject |
		Microsoft.JScript.JSFunctionAttributeEnum.IsNested |
		Microsoft.JScript.JSFunctionAttributeEnum.HasEngine
	)]
	public static string EdvVarName(object thisob, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender){
		Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
		object[] frameLocals = ((Microsoft.JScript.StackFrame) frame).localVars;
		string result;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) frameLocals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) frameLocals[2];
		frame.GetParent();
		// Same choice as `EdvVar`: the indexer of `edvSender` when given, else the server lookup.
		// Only `.Name` is returned.
		if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)){
			result = edvSender[varName].Name;
		}else{
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}
		Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
		object[] endLocals = ((Microsoft.JScript.StackFrame) endFrame).localVars;
		endLocals[0] = edvClient;
		endLocals[2] = edvJSData;
		endFrame.GetParent();
		return result;
	}
	
	[Microsoft.JScript.JSFunction
	(
		Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject |
		Microsoft.JScript.JSFunctionAttributeEnum.IsNested |
		Microsoft.JScript.JSFunctionAttributeEnum.HasEngine
	)]
	public static EDV.EDVInterfaces.IVariable EdvNew(object thisob, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName){
		Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
		EDV.EDVInterfaces.IVariable result;
		// Needs only the client, from slot 0, and only for the clone branch.
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) frame).localVars[0];
		frame.GetParent();
		// Without `newName`, the model is turned into a variable with no clone step.
		if(newName == null){
			result = EDV.EDVServer.Variable.FromModel(source);
		}else{
			result = edvClient.Clone((EDV.EDVInterfaces.IVariable) EDV.EDVServer.Variable.FromModel(source), newName);
		}
		Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame) endFrame).localVars[0] = edvClient;
		endFrame.GetParent();
		return result;
	}
	
	[Microsoft.JScript.JSFunction
	(
		Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject |
		Microsoft.JScript.JSFunctionAttributeEnum.IsNested |
		Microsoft.JScript.JSFunctionAttributeEnum.HasEngine
	)]
	public static object EdvCode(object thisob, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args){
		Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
		object[] frameLocals = ((Microsoft.JScript.StackFrame) frame).localVars;
		object result;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) frameLocals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) frameLocals[2];
		frame.GetParent();
		// Passes the caller's `edvJSData` when `args` is null, else a new `EDVJSData` built from
		// `args`. This is the same rule as `EdvEchoCode`, minus the echo.
		result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args == null) ? edvJSData : new EDV.EDVServer.EDVJSData(args));
		Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
		object[] endLocals = ((Microsoft.JScript.StackFrame) endFrame).localVars;
		endLocals[0] = edvClient;
		endLocals[2] = edvJSData;
		endFrame.GetParent();
		return result;
	}
	
	[Microsoft.JScript.JSFunction
	(
		Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject |
		Microsoft.JScript.JSFunctionAttributeEnum.IsNested |
		Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame |
		Microsoft.JScript.JSFunctionAttributeEnum.HasEngine
	)]
	public static void EdvDebugPause(object thisob, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject){
		// `msg` and `returnValue` live outside the loop so their last values are written to the
		// frame on exit.
		object msg = null, returnValue = null;
		Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
		string toEval;
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) frame).localVars[2];
		frame.GetParent();
		// Loops while `EDVDebug.Pause` hands back text to run. The debug id is 0 when there is no
		// `edvJSData`, and `thisob` stands in when `thisObject` is null or undefined. A null from
		// `Pause` ends the loop.
		while((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : thisob)) != null){
			try{
				// Writes all seven locals into this function's own frame, the one kept because of
				// the flag at its declaration, before `eval`. Text evaluated there can then read
				// and assign `line`, `localValues` and the others by name.
				Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
				((Microsoft.JScript.StackFrame) outerFrame).localVars[2] = edvJSData;
				outerFrame.GetParent();
				object[] frameLocals = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
				frameLocals[0] = line;
				frameLocals[1] = localValues;
				frameLocals[2] = thisObject;
				frameLocals[3] = toEval;
				frameLocals[4] = msg;
				frameLocals[5] = returnValue;
				frameLocals[6] = edvJSData;
				// Runs the text in the current scope. Any exception from the evaluation or the
				// reload is caught below.
				object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
				Microsoft.JScript.ScriptObject outerFrameAfterEval = v.ScriptObjectStackTop().GetParent();
				edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) outerFrameAfterEval).localVars[2];
				outerFrameAfterEval.GetParent();
				frameLocals = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
				// `line` is coerced back to `int`, because evaluated text may have stored a value
				// of any type in it.
				line = (int) Microsoft.JScript.Convert.Coerce2(frameLocals[0], System.TypeCode.Int32, false);
				localValues = frameLocals[1];
				thisObject = frameLocals[2];
				toEval = Microsoft.JScript.Convert.ToString(frameLocals[3], true);
				msg = frameLocals[4];
				returnValue = frameLocals[5];
				edvJSData = (EDV.EDVServer.EDVJSData) frameLocals[6];
				// The value of the evaluated text replaces `localValues`, overriding any
				// assignment the text made to that name. It is then passed to the next `Pause`
				// call.
				localValues = evalResult;
			}
			catch(System.Exception exception){
				// On failure the exception's JScript value goes into `msg`. The next `Pause` call
				// then receives `"Error : "` plus its text in place of a result.
				msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
				localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
			}
		}
		// After the loop, `edvJSData` goes back to the caller's slot 2 and all locals go back to
		// this frame, so changes made by evaluated text survive the return.
		Microsoft.JScript.ScriptObject outerFrameAtEnd = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame) outerFrameAtEnd).localVars[2] = edvJSData;
		outerFrameAtEnd.GetParent();
		object[] finalLocals = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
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
