/*
 * Builds the text of a Windows batch file that runs a database dump, as the Where script of a
 * server variable, by running a fixed script through the JScript runtime. Where pushes a stack
 * frame with 21 numbered local slots, declares twelve nested helper functions and fills the slots
 * with the client, sender and data. It then reads the password, user and dump-executable variables
 * and passes each piece of output through echo, which collects it in a StringBuilder kept in slot
 * 3. The static Where* methods implement those helpers and find shared state by reading slots of
 * the frame beneath the stack top, so they depend on the slot layout Where sets up. The result is
 * the collected text, or the script null when nothing was echoed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	/// <summary>
	/// Script object bound to one server variable; the base class provides the engine and the
	/// overridden Where entry point that produces the batch text.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_CONTENTTOWRITE__WHERE : JSCVariable {



    private void InitializeScript(){
		
	}
        
    /// <summary>
    /// Script text that Where carries out step by step; the C# body below follows it statement by
    /// statement, so changing one without the other makes them disagree.
    /// </summary>
    public static object _edvjsc_source = "var pwd = edvar(\".{APPLICATIONS}.MYSQL.AUTOBACKUP.PARAMS.PASSWORD\").Value;\r\nvar user = edvar(\".{Applications}.MySQL.AutoBackup.Params.user\");\r\nif(user == null || !user)\r\n\tuser = 'root';\r\nelse\r\n\tuser = user.Value;\r\necho(\"@echo off\\r\\nif \\\"%1\\\"==\\\"\\\" (set day=now) else (set day=%1)\\r\\nif \\\"%2\\\"==\\\"\\\" (set base=--all-databases) else (set base=--databases %2)\\r\\nif \\\"%2\\\"==\\\"\\\" (set file=AllDB) else (set file=%2)\\r\\nif \\\"%3\\\"==\\\"\\\" (set path=c:/temp/MySQL.Backup/) else (set path=%3)\\r\\n\\r\\necho \\\"sauvegarde de %base% vers %path%MySQL.%file%.%day%.sql\\\";\\r\\n\");\r\necho(edvar(\".{APPLICATIONS}.MYSQL.AUTOBACKUP.MYSQLDUMPEXE\").Value);\r\necho(\" --host localhost --user \");\r\necho(user);\r\necho(\" \");\r\necho(pwd ? '-p' + pwd : '');\r\necho(\" %base% > \\\"%path%MySQL.%file%.%day%.sql\\\"\\r\\n\\r\\n\\r\\n\");";
    public  const double _edvjsc_time = 1.83318670166829e+21;
    public static int _edvjsc_line = 41331;
	/// <summary>
	/// Registers this object on the parent of the given variable, not on the variable itself.
	/// </summary>
	public __VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_CONTENTTOWRITE__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : base() {
		InitializeScript();
		EDV.EDVInterfaces.IVariable test;
		// Stores the cast parent in me before the null check, so me is assigned even when
		// registration is skipped.
		me = (EDV.EDVServer.Variable)(Object)(test = v.Parent);
		// A missing parent (script null, compared loosely against DBNull) stops here, and no
		// jscObject is set.
		if (Microsoft.JScript.Equality.JScriptEquals(test, System.DBNull.Value)) return;

		me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable) this ;
		
	}

	/// <summary>
	/// Locals array of the frame on top of the engine's script object stack; inside Where this is
	/// the frame pushed for its 21 slots.
	/// </summary>
	private static Object[] FrameLocals(Microsoft.JScript.Vsa.VsaEngine engine) {
		return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
	}

	/// <summary>
	/// Locals of the frame directly beneath the stack top; the nested helpers read client (0), data
	/// (2), the echo buffer (3) and echo (4) from here, assuming Where's slot layout.
	/// </summary>
	private static Object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine engine) {
		return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
	}

	/// <summary>
	/// Writes the values into the current frame's slots from index 0 in order; the debug pause uses
	/// it to expose its seven locals to evaluated code.
	/// </summary>
	private static void StoreFrameLocals(Microsoft.JScript.Vsa.VsaEngine engine, params Object[] values) {
		values.CopyTo(FrameLocals(engine), 0);
	}

	/// <summary>
	/// Invokes a method by name through late binding, so the target's runtime type decides which
	/// overload or member runs; used for ToString, EndsWith and GetType on untyped values.
	/// </summary>
	private static Object CallMember(Object target, String name, Object[] arguments, Microsoft.JScript.Vsa.VsaEngine engine) {
		Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
		// Wraps primitives as script objects so late binding can find members on them.
		binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
		return binding.Call(arguments, false, false, engine);
	}

	/// <summary>
	/// Calls one nested helper with a single argument on behalf of Where; any second parameter,
	/// such as echo's newLine or edvar's edvSender, is left at its default.
	/// </summary>
	private Object CallFunction(Microsoft.JScript.ScriptFunction[] functions, Microsoft.JScript.ScriptFunction function, Object argument) {
		Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
		// Copies the twelve helpers into slots 4 to 15 before each call, so a helper that needs
		// another one (edvechocode reads echo from slot 4) finds it there.
		functions.CopyTo(FrameLocals(engine), 4);
		// Uses the default this object of the current activation object as the script this.
		return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new Object[] { argument }, false, false, engine);
	}

	/// <summary>
	/// Reads the late-bound Value member from the given object; the binding's obj is replaced on
	/// each call, so one binding can be reused for several targets.
	/// </summary>
	private Object GetValue(Microsoft.JScript.LateBinding binding, Object target) {
		binding.obj = Microsoft.JScript.Convert.ToObject(target, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
		return binding.GetNonMissingValue();
	}

	/// <summary>
	/// Runs the script: pushes the frame, declares the helpers, reads configuration variables,
	/// echoes the batch lines in a fixed order and returns the collected text. The frame is popped
	/// in the finally block whatever happens.
	/// </summary>
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
	public override Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
		Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
		Object return_value = null;
		
		// Slot numbers declared here are the indexes used everywhere below: 0 client, 1 sender, 2
		// data, 3 echo buffer, 4 to 15 the helpers in the order of the functions array, 16
		// session, 17 arguments, 18 pwd, 19 user, 20 return value.
		Microsoft.JScript.StackFrame.PushStackFrameForMethod(this,
			new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
				new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
				new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
				new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
				new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
				new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
				new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
				new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
				new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12),
				new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13),
				new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14),
				new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15),
				new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 16),
				new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 17),
				new Microsoft.JScript.JSLocalField("pwd", typeof(System.Object).TypeHandle, 18),
				new Microsoft.JScript.JSLocalField("user", typeof(System.Object).TypeHandle, 19),
				new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 20)}, engine);

		try
		{
		// Each declaration pairs a script name with the static method that implements it, its
		// parameter names, its own local fields and its source text.
		Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_CONTENTTOWRITE__WHERE).TypeHandle, "echo", "WhereEcho", new String[]{"expr", "newLine"}, new Microsoft.JScript.JSLocalField[] {
			new Microsoft.JScript.JSLocalField("expr", typeof(System.Object).TypeHandle, 0),
			new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1),
			new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
			new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
			}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
		Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_CONTENTTOWRITE__WHERE).TypeHandle, "edvechocode", "WhereEdvEchoCode", new String[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
			new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
			new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1),
			new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2),
			new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
			new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
			new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
			}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
		Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_CONTENTTOWRITE__WHERE).TypeHandle, "edvechocodelinked", "WhereEdvEchoCodeLinked", new String[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
			new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
			new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
			new Microsoft.JScript.JSLocalField("varName", typeof(System.Object).TypeHandle, 2),
			new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
			new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
			}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
		Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_CONTENTTOWRITE__WHERE).TypeHandle, "edvcodelinked", "WhereEdvCodeLinked", new String[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
			new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
			new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
			new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
			new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
			}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
		Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_CONTENTTOWRITE__WHERE).TypeHandle, "edvar", "WhereEdvar", new String[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
			new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
			new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
			new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
			new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
			}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
		Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_CONTENTTOWRITE__WHERE).TypeHandle, "edvarlinked", "WhereEdvarLinked", new String[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
			new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0),
			new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
			new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
			new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
			}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
		Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_CONTENTTOWRITE__WHERE).TypeHandle, "edvarvalue", "WhereEdvarValue", new String[]{"varName"}, new Microsoft.JScript.JSLocalField[] {
			new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
			new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1),
			new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
			new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
			}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
		Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_CONTENTTOWRITE__WHERE).TypeHandle, "edvarvalueserialized", "WhereEdvarValueSerialized", new String[]{"varName"}, new Microsoft.JScript.JSLocalField[] {
			new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
			new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1),
			new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
			new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
			}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
		Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_CONTENTTOWRITE__WHERE).TypeHandle, "edvarname", "WhereEdvarName", new String[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
			new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
			new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
			new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2),
			new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
			}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
		Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_CONTENTTOWRITE__WHERE).TypeHandle, "edvnew", "WhereEdvNew", new String[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[] {
			new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0),
			new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1),
			new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
			new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
			}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
		Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_CONTENTTOWRITE__WHERE).TypeHandle, "edvcode", "WhereEdvCode", new String[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
			new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
			new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1),
			new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
			new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
			}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
		// Only this declaration passes true for the first flag, matching the HasStackFrame
		// attribute on WhereEdvDebugPause, which stores its locals in a frame of its own.
		Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DBBACKUP_BAT_CONTENTTOWRITE__WHERE).TypeHandle, "edvDebugPause", "WhereEdvDebugPause", new String[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {
			new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0),
			new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1),
			new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2),
			new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3),
			new Microsoft.JScript.JSLocalField("msg:551", typeof(System.Object).TypeHandle, 4),
			new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5),
			new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
			}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
		
		// Order must match slots 4 to 15 declared above, because CallFunction copies the array
		// into the frame starting at slot 4.
		Microsoft.JScript.ScriptFunction[] functions = new Microsoft.JScript.ScriptFunction[] {
			echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked,
			edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause };
		// Three separate bindings for Value, one per read site: password, user and dump
		// executable.
		Microsoft.JScript.LateBinding ltb = new Microsoft.JScript.LateBinding("Value");
		Microsoft.JScript.LateBinding ltc = new Microsoft.JScript.LateBinding("Value");
		Microsoft.JScript.LateBinding ltd = new Microsoft.JScript.LateBinding("Value");
		
		Object[] locals = FrameLocals(engine);
		locals[0] = edvClient;
		locals[1] = edvSender;
		locals[2] = edvJSData;
		// Slot 3 starts empty; the first echo call creates the buffer and stores it back here.
		locals[3] = null;
		// Session slot receives the client's jsObject, or null when no client was given.
		locals[16] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (Object)edvClient.jsObject : null;
		// Arguments slot receives the data's Arguments, or null when no data was given.
		locals[17] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (Object)edvJSData.Arguments : null;
		locals[18] = null;
		locals[19] = null;
		locals[20] = null;
	
		// Password is the Value of its variable; the variable lookup goes through edvar with no
		// sender, so it resolves through the server using this client and data.
		Object pwd = GetValue(ltb, CallFunction(functions, edvar, ".{APPLICATIONS}.MYSQL.AUTOBACKUP.PARAMS.PASSWORD"));
		// Mirrored into slot 18 so the frame holds the script's pwd local; the value echoed later
		// is read back from this slot.
		FrameLocals(engine)[18] = pwd;

		// User keeps the variable object itself at first, not its Value.
		Object user = CallFunction(functions, edvar, ".{Applications}.MySQL.AutoBackup.Params.user");
		// Falls back to "root" when the lookup yields null or a falsy value; only otherwise is the
		// variable's Value used. Example: no user variable gives "--user root" in the output.
		if (Microsoft.JScript.Equality.JScriptEquals(user, System.DBNull.Value) || !Microsoft.JScript.Convert.ToBoolean(user, true))
			user = "root";
		else
			user = GetValue(ltc, user);
		FrameLocals(engine)[19] = user;

		// Batch header: argument 1 sets day (default now), argument 2 chooses one database or all
		// databases and names the file (default AllDB), argument 3 sets the target folder.
		// Example: arguments mon shop give base=--databases shop and a file name ending in
		// ".shop.mon.sql".
		CallFunction(functions, echo, "@echo off\r\nif \"%1\"==\"\" (set day=now) else (set day=%1)\r\nif \"%2\"==\"\" (set base=--all-databases) else (set base=--databases %2)\r\nif \"%2\"==\"\" (set file=AllDB) else (set file=%2)\r\nif \"%3\"==\"\" (set path=c:/temp/MySQL.Backup/) else (set path=%3)\r\n\r\necho \"sauvegarde de %base% vers %path%MySQL.%file%.%day%.sql\";\r\n");
		// Dump executable path comes from the Value of its variable and starts the command line
		// that the following echoes complete.
		CallFunction(functions, echo, GetValue(ltd, CallFunction(functions, edvar, ".{APPLICATIONS}.MYSQL.AUTOBACKUP.MYSQLDUMPEXE")));
		CallFunction(functions, echo, " --host localhost --user ");
		// User is echoed from slot 19 rather than the C# local, so the frame slot is what appears
		// in the output.
		CallFunction(functions, echo, FrameLocals(engine)[19]);
		CallFunction(functions, echo, " ");
		// Re-reads pwd from slot 18, so the emitted value is whatever that slot holds at this
		// point.
		pwd = FrameLocals(engine)[18];
		// A truthy password becomes "-p" followed directly by it with no space, e.g. abc gives
		// "-pabc"; null or an empty string emits nothing, so no password flag appears.
		CallFunction(functions, echo, Microsoft.JScript.Convert.ToBoolean(pwd, true) ? System.String.Concat("-p", Microsoft.JScript.Convert.ToString(pwd, true)) : "");
		// Ends the command with the database choice and redirects output to the path, file and day
		// set by the header, followed by blank lines.
		CallFunction(functions, echo, " %base% > \"%path%MySQL.%file%.%day%.sql\"\r\n\r\n\r\n");

		// Buffer is taken from slot 3 because echo stores its StringBuilder there, not in any C#
		// variable of this method.
		System.Text.StringBuilder _echocode = (System.Text.StringBuilder)FrameLocals(engine)[3];
		// When nothing was echoed the buffer is still null and the script null (DBNull) is
		// returned instead of a string.
		return_value = !Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value) ? (Object)_echocode.ToString() : System.DBNull.Value;
		FrameLocals(engine)[20] = return_value;
		
		}
		finally {
			// Balances PushStackFrameForMethod; without it the engine's stack would keep this
			// frame after an exception.
			engine.PopScriptObject();
		}
		return return_value;
	}

	/// <summary>
	/// Implements echo: turns expr into text and appends it to the shared buffer in slot 3 of the
	/// frame beneath the top, creating the buffer on first use.
	/// </summary>
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static void WhereEcho(Object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, Object expr, bool newLine) {
		System.Text.StringBuilder _echocode = (System.Text.StringBuilder)ParentLocals(engine)[3];
		// Strings pass unchanged, booleans become "true" or "false", undefined and null become
		// empty, and other values use their late-bound ToString. Example: echo(false) appends
		// "false".
		switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
			case "string": break;
			case "boolean": expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false"; break;
			case "datetime": expr = CallMember(expr, "ToString", new Object[0], engine); break;
			case "undefined": expr = ""; break;
			default: expr = Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value) ? "" : CallMember(expr, "ToString", new Object[0], engine); break;
		}
		// First call finds the slot empty and creates the buffer; the write-back below keeps it
		// for the next call.
		if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
			_echocode = new System.Text.StringBuilder();
		// newLine adds a line break after the text; calls from Where pass one argument, so they
		// always append without one.
		if (newLine) _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
		else _echocode.Append(expr);
		ParentLocals(engine)[3] = _echocode;
	}

	/// <summary>
	/// Implements edvechocode: evaluates the code of pvar through the server and echoes the result.
	/// A non-null args is wrapped in new data, otherwise the caller's data is reused. Always
	/// returns null.
	/// </summary>
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static String WhereEdvEchoCode(Object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, Object pvar, Object args) {
		Object[] locals = ParentLocals(engine);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
		// Echo is fetched from slot 4, which CallFunction fills before each helper call.
		Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], engine);
		Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[] { EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData) }, false, false, engine);
		return null;
	}

	/// <summary>
	/// Implements edvechocodelinked: the Value of pvarlink names another variable whose code is
	/// evaluated and echoed. Example: link value ".A.B" with psubvar ".C" runs ".A.B.C"; if the
	/// value already ends in ".C" it is used as is.
	/// </summary>
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static void WhereEdvEchoCodeLinked(Object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, String pvarlink, String psubvar) {
		Object[] locals = ParentLocals(engine);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
		Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], engine);
		Object varName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", new Object[0], engine);
		// An empty or null psubvar skips the suffix step entirely.
		if (Microsoft.JScript.Convert.ToBoolean(psubvar, true) && !Microsoft.JScript.Convert.ToBoolean(CallMember(varName, "EndsWith", new Object[] { psubvar }, engine), true))
			varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
		Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[] { EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData) }, false, false, engine);
	}

	/// <summary>
	/// Implements edvcodelinked: like the echoing version but returns the code result and always
	/// appends psubvar, without the ends-with check. Example: ".A.B" and ".C" give ".A.B.C" even
	/// when ".A.B" already ends in ".C".
	/// </summary>
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static Object WhereEdvCodeLinked(Object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, String pvarlink, String psubvar) {
		Object[] locals = ParentLocals(engine);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
		Object linkedName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", new Object[0], engine);
		return EDV.EDVServer.edvServer.edvcode((Object)System.String.Concat(Microsoft.JScript.Convert.ToString(linkedName, true), psubvar), edvClient, edvJSData);
	}

	/// <summary>
	/// Implements edvar: with a sender, looks the name up through the sender's indexer; otherwise
	/// resolves it through the server with the client and data from Where's frame.
	/// </summary>
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable WhereEdvar(Object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, String varName, EDV.EDVServer.Variable edvSender) {
		Object[] locals = ParentLocals(engine);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
		if (edvSender != null) return edvSender[varName];
		return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
	}

	/// <summary>
	/// Implements edvarlinked: reads the Value of the link variable as a name and returns the
	/// variable with that name, two lookups in all.
	/// </summary>
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable WhereEdvarLinked(Object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, String varLinkName) {
		Object[] locals = ParentLocals(engine);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
		Object linkedName = CallMember(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString", new Object[0], engine);
		return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), edvClient, edvJSData);
	}

	/// <summary>
	/// Implements edvarvalue: returns the Value of the named variable found through the server.
	/// </summary>
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static Object WhereEdvarValue(Object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, String varName) {
		Object[] locals = ParentLocals(engine);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
		return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
	}

	/// <summary>
	/// Implements edvarvalueserialized: returns the serialized value of the named variable, or the
	/// script null when that value is an array.
	/// </summary>
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static Object WhereEdvarValueSerialized(Object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, String varName) {
		Object[] locals = ParentLocals(engine);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
		Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
		// IsArray is read through late binding on the result of GetType, so value is treated as an
		// untyped script object here.
		Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
		isArray.obj = Microsoft.JScript.Convert.ToObject(CallMember(value, "GetType", new Object[0], engine), engine);
		if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
			return System.DBNull.Value;
		return value;
	}

	/// <summary>
	/// Implements edvarname: returns the Name of the variable found through the sender when one is
	/// given, else through the server.
	/// </summary>
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static String WhereEdvarName(Object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, String varName, EDV.EDVServer.Variable edvSender) {
		Object[] locals = ParentLocals(engine);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
		if (edvSender != null) return edvSender[varName].Name;
		return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
	}

	/// <summary>
	/// Implements edvnew: builds a variable from the source model; with a new name it is cloned
	/// through the client under that name instead of returned directly.
	/// </summary>
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable WhereEdvNew(Object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, Object source, String newName) {
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)ParentLocals(engine)[0];
		if (newName == null) return EDV.EDVServer.Variable.FromModel(source);
		return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
	}

	/// <summary>
	/// Implements edvcode: evaluates the code of pvar with the client and either new data built
	/// from args or the caller's data when args is null.
	/// </summary>
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static Object WhereEdvCode(Object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, Object pvar, Object args) {
		Object[] locals = ParentLocals(engine);
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
		return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
	}

	/// <summary>
	/// Implements edvDebugPause: repeatedly hands control to the debugger, which returns an
	/// expression to evaluate or null to resume. Each result becomes localValues for the next
	/// pause, so the debugger sees the outcome of its last expression.
	/// </summary>
	[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
	public static void WhereEdvDebugPause(Object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, int line, Object localValues, Object thisObject) {
		// Data is taken from slot 2 of Where's frame; its debug id tells the debugger which
		// session is paused.
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(engine)[2];
		String toEval;
		Object msg = null;
		Object return_value = null;
		// Debug id is 0 without data, and the reported this object falls back to scriptThis when
		// none or null was passed.
		while ((toEval = EDV.EDVServer.EDVDebug.Pause(
				!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
				line,
				localValues,
				!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : scriptThis)) != null) {
			try {
				// Data is written back to Where's slot 2 and all seven locals are stored in this
				// frame's slots 0 to 6 so the evaluated expression can read and change them by
				// name.
				ParentLocals(engine)[2] = edvJSData;
				StoreFrameLocals(engine, line, localValues, thisObject, toEval, msg, return_value, edvJSData);
				// Evaluates the expression in the engine's current scope; any changes it made to
				// the locals are read back from the frame right after.
				Object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
				Object[] locals = FrameLocals(engine);
				line = (int)Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false);
				localValues = locals[1];
				thisObject = locals[2];
				toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
				msg = locals[4];
				return_value = locals[5];
				edvJSData = (EDV.EDVServer.EDVJSData)locals[6];
				// Evaluation result replaces localValues, overriding what was read back from slot
				// 1.
				localValues = result;
			}
			catch (Exception e) {
				// A failing expression does not end the loop; its message is sent back as "Error :
				// " followed by the text on the next pause.
				msg = Microsoft.JScript.Try.JScriptExceptionValue(e, engine);
				localValues = System.String.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
			}
		}
		// After the debugger resumes, final locals are stored once more so the frames reflect the
		// last values.
		ParentLocals(engine)[2] = edvJSData;
		StoreFrameLocals(engine, line, localValues, thisObject, toEval, msg, return_value, edvJSData);
	}
	
		}
}
