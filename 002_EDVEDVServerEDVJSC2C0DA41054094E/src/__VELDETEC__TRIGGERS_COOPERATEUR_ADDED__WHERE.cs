/*
 * Runs a small stored script as compiled code: when a variable's Where hook fires, it reads IdCoop
 * from the call's arguments and writes a label made of the trigger variable's name and that id
 * into the shared edvInfo, or throws an EDVException when no arguments are given. Where opens a
 * script stack frame with twenty numbered slots and binds script functions to the static edvar_*
 * helpers. Around each helper call it copies its locals into the slots and reads them back
 * afterwards, because the helpers reach the caller's client, data, output buffer and functions
 * through the frame rather than through parameters. The echo helpers collect text in a
 * StringBuilder kept in slot 3, and Where returns that text, or DBNull.Value when none was
 * written. The other helpers look variables up by name or through a linked variable's value, run
 * other variables' code through edvServer, build variables from a model, and drive a debug loop
 * that evaluates strings sent by EDVDebug.Pause.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	using System.Text;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	using EDV;
	using EDV.EDVServer;
	using EDV.EDVInterfaces;

	/// <summary>
	/// Marked Serializable so instances can go through .NET serialization; each instance attaches
	/// itself to the parent of the variable it is built for, and Where performs the stored script
	/// step by step.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE : JSCVariable
	{
		/// <summary>
		/// The script text that Where carries out: check arguments, read IdCoop, set edvInfo. Where
		/// does not parse this text at run time; the same logic is written out in C# below, so
		/// changing the text alone does not change behavior. The constant declared on the same line
		/// is public const, so its value is copied into any code that reads it when that code is
		/// compiled.
		/// </summary>
		public static Object _edvjsc_source = "if(!arguments) throw new EDVException(edvar(\".{VELDETEC}.TRIGGERS.COOPERATEUR.ADDED\").Name + \" : Arguments inconnus\");\r\nvar IdCoop = arguments.IdCoop;\r\n\tedvInfo = edvar(\".{VELDETEC}.TRIGGERS.COOPERATEUR.ADDED\").Name + \"(\" + IdCoop + \")\";";		public const double _edvjsc_time = 1.8331867016686073E+21;
		/// <summary>
		/// Static, so one value is shared by every instance; within this class only the static
		/// constructor assigns it.
		/// </summary>
		public static int _edvjsc_line;
		/// <summary>
		/// Runs once, before the type's first use, and gives _edvjsc_line its fixed value.
		/// </summary>
		static __VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE()
		{
			_edvjsc_line = 822;
		}
		
		/// <summary>
		/// Empty hook called first by the constructor; anything added here runs before me is
		/// assigned.
		/// </summary>
		private void Initialize()
		{
		}
		/// <summary>
		/// Binds this compiled script to the parent of v: me becomes v.Parent, and the parent's
		/// jscObject is pointed back at this instance unless the parent counts as null. The
		/// edvClient argument is not read by the constructor.
		/// </summary>
		public __VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			Initialize();
			// Parent is typed as IVariable and cast to Variable when stored in me, so a parent of
			// any other IVariable type makes the cast throw InvalidCastException.
			EDV.EDVInterfaces.IVariable parent;
			// PARENT VARIABLE
			this.me = (EDV.EDVServer.Variable)(parent = v.Parent);
			// DBNull.Value stands for the script's null in this code (the echo helper's expr ==
			// null test is written the same way), so a variable with no parent stops here with
			// jscObject left unset.
			if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) return;
			// me must be assigned first because jscObject is written on it; from here on the
			// parent variable reaches this object through jscObject.
			this.me.jscObject = this;
		}
		/// <summary>
		/// HasStackFrame marks Where as owning a script frame; the helpers below are marked
		/// IsNested, and all but edvDebugPause have no frame of their own, so they find their data
		/// in this one.
		/// </summary>
		[ JSFunctionAttribute ( JSFunctionAttributeEnum.HasStackFrame ) ]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// IdCoop and returnValue mirror frame slots 18 and 19; returnValue is what Where hands
			// back once the finally block has run.
			Object IdCoop = null, returnValue = null;
			// The same engine is used to push the frame, make every late-bound call, evaluate
			// conversions and pop the frame, so all of them share one script-object stack.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// Pushes a frame with twenty slots, numbered 0 to 19. Slots 0 to 2 hold client, sender
			// and data, slot 3 the echo buffer, slots 4 to 15 the script functions, 16 session, 17
			// arguments, 18 IdCoop and 19 the return value. Helpers and the copy blocks address
			// slots by these numbers, so a new local needs a new slot and an update to every
			// copy-in and copy-out block.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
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
				new Microsoft.JScript.JSLocalField("session", typeof(Object).TypeHandle, 16),
				new Microsoft.JScript.JSLocalField("arguments", typeof(Object).TypeHandle, 17),
				new Microsoft.JScript.JSLocalField("IdCoop", typeof(Object).TypeHandle, 18),
				new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 19),
			}, engine);
			// Everything after the push runs inside try, so the finally block pops the frame on
			// the normal path and also when the EDVException for absent arguments is thrown.
			try
			{
				// Local mirror of slot 3; echo writes its buffer into slot 3, so this variable
				// sees new output only after it is read back from the frame.
				System.Text.StringBuilder _echocode;
				// Reference to the frame's localVars array, fetched again from the stack top
				// before each copy-in or read-back.
				Object[] _sst;
				// Each FunctionDeclaration line builds a ScriptFunction whose body is a static
				// edvar_* method, here edvar_echo, with the given parameter names, local slots and
				// source text. These objects are rebuilt on every call of Where and stored in
				// slots 4 to 15, so script code and the helpers can call one another by name.
				Microsoft.JScript.ScriptFunction _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE).TypeHandle, "echo", "edvar_echo", new String [] { "expr", "newLine" }, new JSLocalField [] { new Microsoft.JScript.JSLocalField("expr", typeof(Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), }, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE).TypeHandle, "edvechocode", "edvar_edvechocode", new String [] { "pvar", "args" }, new JSLocalField [] { new Microsoft.JScript.JSLocalField("pvar", typeof(Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5), }, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE).TypeHandle, "edvechocodelinked", "edvar_edvechocodelinked", new String [] { "pvarlink", "psubvar" }, new JSLocalField [] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), }, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE).TypeHandle, "edvcodelinked", "edvar_edvcodelinked", new String [] { "pvarlink", "psubvar" }, new JSLocalField [] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvar is the one script function Where calls directly, once on each path, to
				// fetch the trigger variable.
				Microsoft.JScript.ScriptFunction _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE).TypeHandle, "edvar", "edvar_edvar", new String [] { "varName", "edvSender" }, new JSLocalField [] { new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE).TypeHandle, "edvarlinked", "edvar_edvarlinked", new String [] { "varLinkName" }, new JSLocalField [] { new Microsoft.JScript.JSLocalField("varLinkName", typeof(String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3), }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE).TypeHandle, "edvarvalue", "edvar_edvarvalue", new String [] { "varName" }, new JSLocalField [] { new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3), }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE).TypeHandle, "edvarvalueserialized", "edvar_edvarvalueserialized", new String [] { "varName" }, new JSLocalField [] { new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE).TypeHandle, "edvarname", "edvar_edvarname", new String [] { "varName", "edvSender" }, new JSLocalField [] { new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE).TypeHandle, "edvnew", "edvar_edvnew", new String [] { "source", "newName" }, new JSLocalField [] { new Microsoft.JScript.JSLocalField("source", typeof(Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE).TypeHandle, "edvcode", "edvar_edvcode", new String [] { "pvar", "args" }, new JSLocalField [] { new Microsoft.JScript.JSLocalField("pvar", typeof(Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// The first flag is true only for edvDebugPause, the one helper with its own stack
				// frame; it needs that frame because it runs eval against its own locals.
				Microsoft.JScript.ScriptFunction _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE).TypeHandle, "edvDebugPause", "edvar_edvDebugPause", new String [] { "line", "localValues", "thisObject" }, new JSLocalField [] { new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:10", typeof(Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6), }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// Local copies of slots 16 and 17; session is only stored in the frame here, where
				// nested code can reach it.
				Object session, arguments;
				// LateBinding objects read members by name at run time because the values are
				// typed Object: errorName and infoName read Name from the trigger variable, and
				// IdCoop_obj reads IdCoop from the arguments object.
				LateBinding errorName = new LateBinding("Name");
				LateBinding IdCoop_obj = new LateBinding("IdCoop");
				LateBinding infoName = new LateBinding("Name");
				// No output buffer at the start; echo creates one the first time it runs in this
				// frame.
				_echocode = null;
				// session is the client's jsObject, or null when edvClient counts as null under
				// JScript equality.
				session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (Object)edvClient.jsObject : null;
				// arguments is taken from edvJSData.Arguments, or null when there is no data
				// object.
				arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (Object)edvJSData.Arguments : null;
				// Uses JScript truthiness: null, undefined, false, 0, NaN and an empty string all
				// count as absent and lead to the throw. Any object passes, even one without an
				// IdCoop member.
				if (!Microsoft.JScript.Convert.ToBoolean(arguments, true))
				{
					// Copies every local into the frame before calling edvar, because edvar reads
					// the client and data from slots 0 and 2 instead of taking them as parameters.
					_sst = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					_sst[0] = edvClient;
					_sst[1] = edvSender;
					_sst[2] = edvJSData;
					_sst[3] = _echocode;
					_sst[4] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_echo;
					_sst[5] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvechocode;
					_sst[6] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvechocodelinked;
					_sst[7] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvcodelinked;
					_sst[8] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvar;
					_sst[9] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvarlinked;
					_sst[10] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvarvalue;
					_sst[11] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvarvalueserialized;
					_sst[12] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvarname;
					_sst[13] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvnew;
					_sst[14] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvcode;
					_sst[15] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvDebugPause;
					_sst[16] = session;
					_sst[17] = arguments;
					_sst[18] = IdCoop;
					_sst[19] = returnValue;
					_sst = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					_sst[0] = edvClient;
					_sst[1] = edvSender;
					_sst[2] = edvJSData;
					_sst[3] = _echocode;
					_sst[4] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_echo;
					_sst[5] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvechocode;
					_sst[6] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvechocodelinked;
					_sst[7] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvcodelinked;
					_sst[8] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvar;
					_sst[9] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvarlinked;
					_sst[10] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvarvalue;
					_sst[11] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvarvalueserialized;
					_sst[12] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvarname;
					_sst[13] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvnew;
					_sst[14] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvcode;
					_sst[15] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvDebugPause;
					_sst[16] = session;
					_sst[17] = arguments;
					_sst[18] = IdCoop;
					_sst[19] = returnValue;
					// Fetches the trigger variable by its fixed path through the script-level
					// edvar, passing only the name, with the stack top's default this object as
					// the call's this.
					Object triggerVariable = LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvar, new Object[] { ".{VELDETEC}.TRIGGERS.COOPERATEUR.ADDED" }, false, false, engine);
					// Reads the locals back after the call, since each helper writes slots 0 and 2
					// before returning and the frame is the source of truth for them.
					_sst = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)_sst[0];
					edvSender = (EDV.EDVServer.Variable)_sst[1];
					edvJSData = (EDV.EDVServer.EDVJSData)_sst[2];
					_echocode = (System.Text.StringBuilder)_sst[3];
					session = _sst[16];
					arguments = _sst[17];
					IdCoop = _sst[18];
					returnValue = _sst[19];
					// Reads Name from the trigger variable through late binding, after
					// Convert.ToObject has prepared the value for the member lookup.
					errorName.obj = Microsoft.JScript.Convert.ToObject(triggerVariable, engine);
					// The message is the trigger's name followed by " : Arguments inconnus"; for
					// example, a variable named Added gives "Added : Arguments inconnus".
					EDV.EDVException _throw_1 = new EDV.EDVException(Microsoft.JScript.Convert.ToString(errorName.GetNonMissingValue(), true) + " : Arguments inconnus");
					// The exception is created before this last read-back and thrown after it, so
					// the locals match the frame on exit; the finally block then pops the frame.
					_sst = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)_sst[0];
					edvSender = (EDV.EDVServer.Variable)_sst[1];
					edvJSData = (EDV.EDVServer.EDVJSData)_sst[2];
					_echocode = (System.Text.StringBuilder)_sst[3];
					session = _sst[16];
					arguments = _sst[17];
					IdCoop = _sst[18];
					returnValue = _sst[19];
					throw _throw_1;
				}
				// arguments is known to be truthy here; IdCoop is read from it by member name, so
				// its type is whatever the caller stored there.
				IdCoop_obj.obj = Microsoft.JScript.Convert.ToObject(arguments, engine);
				IdCoop = IdCoop_obj.GetNonMissingValue();
				// Publishes the locals, including the new IdCoop in slot 18, before the second
				// edvar call.
				_sst = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				_sst[0] = edvClient;
				_sst[1] = edvSender;
				_sst[2] = edvJSData;
				_sst[3] = _echocode;
				_sst[4] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_echo;
				_sst[5] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvechocode;
				_sst[6] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvechocodelinked;
				_sst[7] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvcodelinked;
				_sst[8] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvar;
				_sst[9] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvarlinked;
				_sst[10] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvarvalue;
				_sst[11] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvarvalueserialized;
				_sst[12] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvarname;
				_sst[13] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvnew;
				_sst[14] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvcode;
				_sst[15] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvDebugPause;
				_sst[16] = session;
				_sst[17] = arguments;
				_sst[18] = IdCoop;
				_sst[19] = returnValue;
				// Fetches the same trigger variable again, this time to build the info label.
				Object infoVariable = LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvar, new Object[] { ".{VELDETEC}.TRIGGERS.COOPERATEUR.ADDED" }, false, false, engine);
				_sst = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)_sst[0];
				edvSender = (EDV.EDVServer.Variable)_sst[1];
				edvJSData = (EDV.EDVServer.EDVJSData)_sst[2];
				_echocode = (System.Text.StringBuilder)_sst[3];
				session = _sst[16];
				arguments = _sst[17];
				IdCoop = _sst[18];
				returnValue = _sst[19];
				// Prepares the trigger variable for the late-bound Name read used in the label.
				infoName.obj = Microsoft.JScript.Convert.ToObject(infoVariable, engine);
				// Example: a trigger named T with IdCoop 42 gives edvInfo "T(42)". Because edvInfo
				// is written through the base type name, it is a static member of JSCVariable, so
				// each call of Where overwrites the value that any other reader of it sees.
				JSCVariable.edvInfo = Microsoft.JScript.Convert.ToString(infoName.GetNonMissingValue(), true) + "(" + Microsoft.JScript.Convert.ToString(IdCoop, true) + ")";
				// _echocode holds whatever slot 3 held at the last read-back. Nothing in this
				// script calls echo, so it stays null and the else branch runs.
				if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
				{
					// Copies the locals into the frame around reading the buffer, in the same way
					// every other step is wrapped.
					_sst = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					_sst[0] = edvClient;
					_sst[1] = edvSender;
					_sst[2] = edvJSData;
					_sst[3] = _echocode;
					_sst[4] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_echo;
					_sst[5] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvechocode;
					_sst[6] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvechocodelinked;
					_sst[7] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvcodelinked;
					_sst[8] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvar;
					_sst[9] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvarlinked;
					_sst[10] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvarvalue;
					_sst[11] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvarvalueserialized;
					_sst[12] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvarname;
					_sst[13] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvnew;
					_sst[14] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvcode;
					_sst[15] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvDebugPause;
					_sst[16] = session;
					_sst[17] = arguments;
					_sst[18] = IdCoop;
					_sst[19] = returnValue;
					// The buffer's text becomes the return value; appends made with and without
					// newLine appear in the order they were made.
					String _tmp4_1 = _echocode.ToString();
					_sst = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)_sst[0];
					edvSender = (EDV.EDVServer.Variable)_sst[1];
					edvJSData = (EDV.EDVServer.EDVJSData)_sst[2];
					_echocode = (System.Text.StringBuilder)_sst[3];
					session = _sst[16];
					arguments = _sst[17];
					IdCoop = _sst[18];
					returnValue = _sst[19];
					returnValue = _tmp4_1;
				}
				else
				{
					// With no echoed text, the method returns DBNull.Value.
					returnValue = System.DBNull.Value;
				}
				// Final copy of the locals into the frame, so its slots match the method's state
				// right up to the pop.
				_sst = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				_sst[0] = edvClient;
				_sst[1] = edvSender;
				_sst[2] = edvJSData;
				_sst[3] = _echocode;
				_sst[4] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_echo;
				_sst[5] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvechocode;
				_sst[6] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvechocodelinked;
				_sst[7] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvcodelinked;
				_sst[8] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvar;
				_sst[9] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvarlinked;
				_sst[10] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvarvalue;
				_sst[11] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvarvalueserialized;
				_sst[12] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvarname;
				_sst[13] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvnew;
				_sst[14] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvcode;
				_sst[15] = _f__1__VELDETEC__TRIGGERS_COOPERATEUR_ADDED__WHERE_edvDebugPause;
				_sst[16] = session;
				_sst[17] = arguments;
				_sst[18] = IdCoop;
				_sst[19] = returnValue;
			}
			finally
			{
				// Pops the frame pushed at the start on every exit, including the throw for absent
				// arguments; without this pop a stale frame would stay on the engine's stack for
				// later script calls.
				engine.PopScriptObject();
			}
			return returnValue;
		}
		
		/// <summary>
		/// Backs the script function echo: it turns expr into text and appends it to the buffer
		/// held in slot 3 of the scope below the stack top, creating the buffer on first use and
		/// storing it back so Where can return it.
		/// </summary>
		[ JSFunctionAttribute ( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine ) ]
		public static void edvar_echo(Object _inner_this, Microsoft.JScript.Vsa.VsaEngine _vseng, Object expr, bool newLine)
		{
			// Reads the buffer from slot 3, the same slot index that Where uses for _echocode.
			Microsoft.JScript.ScriptObject _fnstack__echo = _vseng.ScriptObjectStackTop().GetParent();
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)_fnstack__echo).localVars[3];
			_fnstack__echo.GetParent();
			LateBinding _JSWriter_ToString = new LateBinding("ToString");
			LateBinding _JSJSWriter_ToString = new LateBinding("ToString");
			// Branches on the JScript typeof of expr. Example: true becomes "true", an undefined
			// value becomes the empty string, and the number 3 goes to the default branch and
			// becomes "3" through ToString.
			String _switch_1 = Microsoft.JScript.Typeof.JScriptTypeof(expr);
			switch (_switch_1)
			{
				case "string":
				{
					break;
				}
				case "boolean":
				{
					expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
					break;
				}
				// Date values are turned into text by calling their own ToString through late
				// binding.
				case "datetime":
				{
					_JSWriter_ToString.obj = Microsoft.JScript.Convert.ToObject(expr, _vseng);
					expr = _JSWriter_ToString.Call(new Object[] {}, false, false, _vseng);
					break;
				}
				case "undefined":
				{
					expr = "";
					break;
				}
				default:
				{
					object _tmp1_1;
					// A null value (the script's expr == null test) becomes the empty string;
					// anything else uses its own ToString.
					if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) _tmp1_1 = ""; else
					{
						_JSJSWriter_ToString.obj = Microsoft.JScript.Convert.ToObject(expr, _vseng);
						_tmp1_1 = _JSJSWriter_ToString.Call(new Object[] {}, false, false, _vseng);
					}
					expr = _tmp1_1;
					break;
				}
			}
			// Only the first echo in a frame creates the buffer; later echoes in the same frame
			// append to it.
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
			{
				_echocode = new System.Text.StringBuilder();
			}
			// AppendLine adds Environment.NewLine after the text, while Append adds the text
			// alone. Example: echo("a", true) then echo("b", false) leaves "a", a newline, then
			// "b".
			if (newLine)
			{
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else
			{
				_echocode.Append(expr);
			}
			// Writes the buffer back to slot 3; Where reads slot 3 after each call, and a buffer
			// created here would be lost without this write.
			Microsoft.JScript.ScriptObject _fnstack__echo2 = _vseng.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)_fnstack__echo2).localVars[3] = _echocode;
			_fnstack__echo2.GetParent();
		}
		/// <summary>
		/// Backs edvechocode: runs another variable's code through edvServer.edvcode and passes the
		/// result to echo. A non-null args is wrapped in a new EDVJSData; otherwise the caller's
		/// edvJSData is reused.
		/// </summary>
		[ JSFunctionAttribute ( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine ) ]
		public static String edvar_edvechocode(Object _inner_this, Microsoft.JScript.Vsa.VsaEngine _vseng, Object pvar, Object args)
		{
			Microsoft.JScript.ScriptObject _fnstack__edvechocode = _vseng.ScriptObjectStackTop().GetParent();
			Object[] _fnvars0 = ((Microsoft.JScript.StackFrame)_fnstack__edvechocode).localVars;
			String EXP_1 = null;
			// Client, data and the echo function come from slots 0, 2 and 4 of the enclosing
			// frame, using Where's slot layout.
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_fnvars0[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_fnvars0[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(_fnvars0[4], _vseng);
			_fnstack__edvechocode.GetParent();
			Microsoft.JScript.ScriptObject _fnstack__echo = _vseng.ScriptObjectStackTop().GetParent();
			Object[] _fnvars1 = ((Microsoft.JScript.StackFrame)_fnstack__echo).localVars;
			// Writes them back before calling echo, because echo works on the same frame and reads
			// its buffer slot from there.
			_fnvars1[0] = edvClient;
			_fnvars1[2] = edvJSData;
			_fnvars1[4] = echo;
			_fnstack__echo.GetParent();
			// The edvcode result is the single argument to echo, so echo's newLine is left at its
			// default and the text is appended without a line break.
			LateBinding.CallValue(((Microsoft.JScript.IActivationObject)_vseng.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[] { EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData) }, false, false, _vseng);
			// Reads client, data and echo back after the call and stores them again, keeping the
			// frame and the locals in step.
			Microsoft.JScript.ScriptObject _fnstack__edvechocode2 = _vseng.ScriptObjectStackTop().GetParent();
			Object[] _fnvars2 = ((Microsoft.JScript.StackFrame)_fnstack__edvechocode2).localVars;
			edvClient = (EDV.EDVServer.Client)_fnvars2[0];
			edvJSData = (EDV.EDVServer.EDVJSData)_fnvars2[2];
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(_fnvars2[4], _vseng);
			_fnstack__edvechocode2.GetParent();
			Microsoft.JScript.ScriptObject _fnstack__echo2 = _vseng.ScriptObjectStackTop().GetParent();
			Object[] _fnvars3 = ((Microsoft.JScript.StackFrame)_fnstack__echo2).localVars;
			_fnvars3[0] = edvClient;
			_fnvars3[2] = edvJSData;
			_fnvars3[4] = echo;
			_fnstack__echo2.GetParent();
			// EXP_1 is never assigned, so the declared String result is null; the produced text
			// reaches the caller only through the echo buffer.
			return EXP_1;
		}
		/// <summary>
		/// Backs edvechocodelinked: the variable named pvarlink holds another variable's name in
		/// its Value; that name, with psubvar added when needed, is run through edvcode and the
		/// result is echoed.
		/// </summary>
		[ JSFunctionAttribute ( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine ) ]
		public static void edvar_edvechocodelinked(Object _inner_this, Microsoft.JScript.Vsa.VsaEngine _vseng, String pvarlink, String psubvar)
		{
			Microsoft.JScript.ScriptObject _fnstack__edvechocodelinked = _vseng.ScriptObjectStackTop().GetParent();
			Object[] _fnvars0 = ((Microsoft.JScript.StackFrame)_fnstack__edvechocodelinked).localVars;
			Object varName;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_fnvars0[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_fnvars0[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(_fnvars0[4], _vseng);
			_fnstack__edvechocodelinked.GetParent();
			LateBinding _varName_ToString = new LateBinding("ToString");
			LateBinding _varName_EndsWith = new LateBinding("EndsWith");
			// The linked variable's Value is turned into a string with its own ToString to form
			// the target name.
			_varName_ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, _vseng);
			varName = _varName_ToString.Call(new Object[] {}, false, false, _vseng);
			// psubvar is tested by JScript truthiness, so null or an empty string skips the suffix
			// step. Example: a value of ".A.B" with psubvar ".C" gives ".A.B.C"; a value of
			// ".A.B.C" stays unchanged because it already ends with ".C".
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
			{
				_varName_EndsWith.obj = Microsoft.JScript.Convert.ToObject(varName, _vseng);
				if (!Microsoft.JScript.Convert.ToBoolean(_varName_EndsWith.Call(new Object[] { psubvar }, false, false, _vseng), true)) varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			// Publishes client, data and echo to the frame before calling echo.
			Microsoft.JScript.ScriptObject _fnstack__echo = _vseng.ScriptObjectStackTop().GetParent();
			Object[] _fnvars1 = ((Microsoft.JScript.StackFrame)_fnstack__echo).localVars;
			_fnvars1[0] = edvClient;
			_fnvars1[2] = edvJSData;
			_fnvars1[4] = echo;
			_fnstack__echo.GetParent();
			// The target's code runs with the caller's edvJSData, not with new arguments.
			LateBinding.CallValue(((Microsoft.JScript.IActivationObject)_vseng.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[] { EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData) }, false, false, _vseng);
			Microsoft.JScript.ScriptObject _fnstack__edvechocodelinked2 = _vseng.ScriptObjectStackTop().GetParent();
			Object[] _fnvars2 = ((Microsoft.JScript.StackFrame)_fnstack__edvechocodelinked2).localVars;
			edvClient = (EDV.EDVServer.Client)_fnvars2[0];
			edvJSData = (EDV.EDVServer.EDVJSData)_fnvars2[2];
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(_fnvars2[4], _vseng);
			_fnstack__edvechocodelinked2.GetParent();
			Microsoft.JScript.ScriptObject _fnstack__echo2 = _vseng.ScriptObjectStackTop().GetParent();
			Object[] _fnvars3 = ((Microsoft.JScript.StackFrame)_fnstack__echo2).localVars;
			_fnvars3[0] = edvClient;
			_fnvars3[2] = edvJSData;
			_fnvars3[4] = echo;
			_fnstack__echo2.GetParent();
		}
		/// <summary>
		/// Backs edvcodelinked: like edvechocodelinked, but it returns edvcode's result instead of
		/// echoing it and always appends psubvar, without the EndsWith check.
		/// </summary>
		[ JSFunctionAttribute ( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine ) ]
		public static Object edvar_edvcodelinked(Object _inner_this, Microsoft.JScript.Vsa.VsaEngine _vseng, String pvarlink, String psubvar)
		{
			Microsoft.JScript.ScriptObject _fnstack__edvcodelinked = _vseng.ScriptObjectStackTop().GetParent();
			Object[] _fnvars0 = ((Microsoft.JScript.StackFrame)_fnstack__edvcodelinked).localVars;
			Object returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_fnvars0[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_fnvars0[2];
			_fnstack__edvcodelinked.GetParent();
			LateBinding _JSStr_ToString = new LateBinding("ToString");
			_JSStr_ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, _vseng);
			// Example: a linked value of ".A" with psubvar ".B" runs the code of ".A.B"; a null
			// psubvar adds nothing under C# string concatenation.
			returnValue = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(_JSStr_ToString.Call(new Object[] {}, false, false, _vseng), true) + psubvar, edvClient, edvJSData);
			// Stores client and data back in slots 0 and 2 before returning, as every helper here
			// does.
			Microsoft.JScript.ScriptObject _fnstack__edvcodelinked2 = _vseng.ScriptObjectStackTop().GetParent();
			Object[] _fnvars1 = ((Microsoft.JScript.StackFrame)_fnstack__edvcodelinked2).localVars;
			_fnvars1[0] = edvClient;
			_fnvars1[2] = edvJSData;
			_fnstack__edvcodelinked2.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Backs edvar: with a sender, looks varName up through the sender's indexer; without one,
		/// asks edvServer.edvar using the client and data from the enclosing frame. Where calls it
		/// with only the name.
		/// </summary>
		[ JSFunctionAttribute ( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine ) ]
		public static EDV.EDVInterfaces.IVariable edvar_edvar(Object _inner_this, Microsoft.JScript.Vsa.VsaEngine _vseng, String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject _fnstack__edvar = _vseng.ScriptObjectStackTop().GetParent();
			Object[] _fnvars0 = ((Microsoft.JScript.StackFrame)_fnstack__edvar).localVars;
			EDV.EDVInterfaces.IVariable returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_fnvars0[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_fnvars0[2];
			_fnstack__edvar.GetParent();
			// A null sender falls through to the server-wide lookup in the else branch.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				returnValue = edvSender[varName];
			}
			else
			{
				returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			// Writes client and data back to slots 0 and 2; they are unchanged here, but every
			// helper ends this way so the frame stays in step with the values it copied out.
			Microsoft.JScript.ScriptObject _fnstack__edvar2 = _vseng.ScriptObjectStackTop().GetParent();
			Object[] _fnvars2 = ((Microsoft.JScript.StackFrame)_fnstack__edvar2).localVars;
			_fnvars2[0] = edvClient;
			_fnvars2[2] = edvJSData;
			_fnstack__edvar2.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Backs edvarlinked, a two-step lookup: the Value of varLinkName is turned into a string
		/// and the variable with that name is returned. Example: if variable L has Value ".X",
		/// edvarlinked("L") returns the variable ".X".
		/// </summary>
		[ JSFunctionAttribute ( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine ) ]
		public static EDV.EDVInterfaces.IVariable edvar_edvarlinked(Object _inner_this, Microsoft.JScript.Vsa.VsaEngine _vseng, String varLinkName)
		{
			Microsoft.JScript.ScriptObject _fnstack__edvarlinked = _vseng.ScriptObjectStackTop().GetParent();
			Object[] _fnvars0 = ((Microsoft.JScript.StackFrame)_fnstack__edvarlinked).localVars;
			EDV.EDVInterfaces.IVariable returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_fnvars0[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_fnvars0[2];
			_fnstack__edvarlinked.GetParent();
			LateBinding _JSVarStr_ToString = new LateBinding("ToString");
			_JSVarStr_ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, _vseng);
			// Both lookups use the same client and data from the enclosing frame.
			returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(_JSVarStr_ToString.Call(new Object[] {}, false, false, _vseng), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject _fnstack__edvarlinked2 = _vseng.ScriptObjectStackTop().GetParent();
			Object[] _fnvars1 = ((Microsoft.JScript.StackFrame)_fnstack__edvarlinked2).localVars;
			_fnvars1[0] = edvClient;
			_fnvars1[2] = edvJSData;
			_fnstack__edvarlinked2.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Backs edvarvalue: returns the Value of the named variable, found through edvServer.edvar
		/// with the frame's client and data.
		/// </summary>
		[ JSFunctionAttribute ( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine ) ]
		public static Object edvar_edvarvalue(Object _inner_this, Microsoft.JScript.Vsa.VsaEngine _vseng, String varName)
		{
			Microsoft.JScript.ScriptObject _fnstack__edvarvalue = _vseng.ScriptObjectStackTop().GetParent();
			Object[] _fnvars0 = ((Microsoft.JScript.StackFrame)_fnstack__edvarvalue).localVars;
			Object returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_fnvars0[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_fnvars0[2];
			_fnstack__edvarvalue.GetParent();
			returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject _fnstack__edvarvalue2 = _vseng.ScriptObjectStackTop().GetParent();
			Object[] _fnvars2 = ((Microsoft.JScript.StackFrame)_fnstack__edvarvalue2).localVars;
			_fnvars2[0] = edvClient;
			_fnvars2[2] = edvJSData;
			_fnstack__edvarvalue2.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Backs edvarvalueserialized: returns the named variable's ValueSerialized, except that an
		/// array result is replaced by DBNull.Value.
		/// </summary>
		[ JSFunctionAttribute ( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine ) ]
		public static Object edvar_edvarvalueserialized(Object _inner_this, Microsoft.JScript.Vsa.VsaEngine _vseng, String varName)
		{
			Microsoft.JScript.ScriptObject _fnstack__edvarvalueserialized = _vseng.ScriptObjectStackTop().GetParent();
			Object[] _fnvars0 = ((Microsoft.JScript.StackFrame)_fnstack__edvarvalueserialized).localVars;
			Object value, returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_fnvars0[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_fnvars0[2];
			_fnstack__edvarvalueserialized.GetParent();
			LateBinding _JSValue_GetType = new LateBinding("GetType");
			LateBinding _JSValue_IsArray = new LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// GetType and IsArray are read through late binding; a string or number passes through
			// unchanged, while an array of any element type, such as byte[] or object[], gives
			// DBNull.Value.
			_JSValue_GetType.obj = Microsoft.JScript.Convert.ToObject(value, _vseng);
			_JSValue_IsArray.obj = Microsoft.JScript.Convert.ToObject(_JSValue_GetType.Call(new Object[] {}, false, false, _vseng), _vseng);
			returnValue = Microsoft.JScript.Convert.ToBoolean(_JSValue_IsArray.GetNonMissingValue(), true) ? System.DBNull.Value : value;
			Microsoft.JScript.ScriptObject _fnstack__edvarvalueserialized2 = _vseng.ScriptObjectStackTop().GetParent();
			Object[] _fnvars2 = ((Microsoft.JScript.StackFrame)_fnstack__edvarvalueserialized2).localVars;
			_fnvars2[0] = edvClient;
			_fnvars2[2] = edvJSData;
			_fnstack__edvarvalueserialized2.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Backs edvarname: the same lookup as edvar, through the sender's indexer when a sender is
		/// given and through edvServer otherwise, but it returns only the variable's Name.
		/// </summary>
		[ JSFunctionAttribute ( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine ) ]
		public static String edvar_edvarname(Object _inner_this, Microsoft.JScript.Vsa.VsaEngine _vseng, String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject _fnstack__edvarname = _vseng.ScriptObjectStackTop().GetParent();
			Object[] _fnvars0 = ((Microsoft.JScript.StackFrame)_fnstack__edvarname).localVars;
			String returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_fnvars0[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_fnvars0[2];
			_fnstack__edvarname.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				returnValue = edvSender[varName].Name;
			}
			else
			{
				returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject _fnstack__edvarname2 = _vseng.ScriptObjectStackTop().GetParent();
			Object[] _fnvars2 = ((Microsoft.JScript.StackFrame)_fnstack__edvarname2).localVars;
			_fnvars2[0] = edvClient;
			_fnvars2[2] = edvJSData;
			_fnstack__edvarname2.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Backs edvnew: with no newName it returns Variable.FromModel(source) directly; with a
		/// name, the client clones that model variable under the new name. Only slot 0, the client,
		/// is read and written back.
		/// </summary>
		[ JSFunctionAttribute ( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine ) ]
		public static EDV.EDVInterfaces.IVariable edvar_edvnew(Object _inner_this, Microsoft.JScript.Vsa.VsaEngine _vseng, Object source, String newName)
		{
			Microsoft.JScript.ScriptObject _fnstack__edvnew = _vseng.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)_fnstack__edvnew).localVars[0];
			_fnstack__edvnew.GetParent();
			// newName is a String parameter, so a null name takes the branch that skips cloning.
			if (newName == null)
			{
				returnValue = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				returnValue = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject _fnstack__edvnew2 = _vseng.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)_fnstack__edvnew2).localVars[0] = edvClient;
			_fnstack__edvnew2.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Backs edvcode: runs pvar's code through edvServer.edvcode and returns the result. A
		/// non-null args is wrapped in a new EDVJSData; otherwise the caller's data is passed on.
		/// </summary>
		[ JSFunctionAttribute ( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine ) ]
		public static Object edvar_edvcode(Object _inner_this, Microsoft.JScript.Vsa.VsaEngine _vseng, Object pvar, Object args)
		{
			Microsoft.JScript.ScriptObject _fnstack__edvcode = _vseng.ScriptObjectStackTop().GetParent();
			Object[] _fnvars0 = ((Microsoft.JScript.StackFrame)_fnstack__edvcode).localVars;
			Object returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_fnvars0[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_fnvars0[2];
			_fnstack__edvcode.GetParent();
			returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			Microsoft.JScript.ScriptObject _fnstack__edvcode2 = _vseng.ScriptObjectStackTop().GetParent();
			Object[] _fnvars2 = ((Microsoft.JScript.StackFrame)_fnstack__edvcode2).localVars;
			_fnvars2[0] = edvClient;
			_fnvars2[2] = edvJSData;
			_fnstack__edvcode2.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Backs edvDebugPause: it repeatedly hands the line, localValues and a this object to
		/// EDVDebug.Pause. Each non-null string that Pause returns is evaluated as JScript, and the
		/// result, or an error text, becomes localValues for the next Pause. The loop ends when
		/// Pause returns null.
		/// </summary>
		[ JSFunctionAttribute ( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine ) ]
		public static void edvar_edvDebugPause(Object _inner_this, Microsoft.JScript.Vsa.VsaEngine _vseng, int line, Object localValues, Object thisObject)
		{
			// errorValue and returnValue are kept in slots 4 and 5 of this helper's own frame,
			// next to the parameters in slots 0 to 2.
			Object errorValue = null, returnValue = null;
			Microsoft.JScript.ScriptObject _fnstack__edvDebugPause = _vseng.ScriptObjectStackTop().GetParent();
			String toEval;
			// edvJSData comes from slot 2 of the enclosing frame and supplies the debug id.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)_fnstack__edvDebugPause).localVars[2];
			_fnstack__edvDebugPause.GetParent();
			// The debug id is edvJSData.edvDebugId, or 0 when there is no data object; the this
			// object is thisObject unless it is null or DBNull.Value, in which case the function's
			// own this is used.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : _inner_this)) != null)
			{
				try
				{
					// Before eval, writes edvJSData to the enclosing frame and all seven locals
					// into this helper's own frame, the same engine stack that the evaluated text
					// runs against.
					Microsoft.JScript.ScriptObject _fnstack__edvDebugPause2 = _vseng.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)_fnstack__edvDebugPause2).localVars[2] = edvJSData;
					_fnstack__edvDebugPause2.GetParent();
					Object[] _fnvars7 = ((Microsoft.JScript.StackFrame)_vseng.ScriptObjectStackTop()).localVars;
					_fnvars7[0] = line;
					_fnvars7[1] = localValues;
					_fnvars7[2] = thisObject;
					_fnvars7[3] = toEval;
					_fnvars7[4] = errorValue;
					_fnvars7[5] = returnValue;
					_fnvars7[6] = edvJSData;
					// JScriptEvaluate runs the text on the engine whose top frame holds the slots
					// just written, so the text can read and assign those locals by name.
					Object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, _vseng);
					// Reads every local back after eval, since the evaluated text may have
					// assigned to them; the eval result then replaces localValues and is sent with
					// the next Pause.
					Microsoft.JScript.ScriptObject _fnstack__edvDebugPause4 = _vseng.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)_fnstack__edvDebugPause4).localVars[2];
					_fnstack__edvDebugPause4.GetParent();
					Object[] _fnvars8 = ((Microsoft.JScript.StackFrame)_vseng.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(_fnvars8[0], System.TypeCode.Int32, false);
					localValues = _fnvars8[1];
					thisObject = _fnvars8[2];
					toEval = Microsoft.JScript.Convert.ToString(_fnvars8[3], true);
					errorValue = _fnvars8[4];
					returnValue = _fnvars8[5];
					edvJSData = (EDV.EDVServer.EDVJSData)_fnvars8[6];
					localValues = evalResult;
				}
				catch (System.Exception msg)
				{
					// Any exception from eval becomes "Error : " followed by the JScript text of
					// the error, so a failing expression is reported back through Pause and the
					// loop goes on.
					errorValue = Microsoft.JScript.Try.JScriptExceptionValue(msg, _vseng);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(errorValue, true);
				}
			}
			// After the loop ends, writes edvJSData and the locals back to both frames so they
			// hold the final values.
			Microsoft.JScript.ScriptObject _fnstack__edvDebugPause6 = _vseng.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)_fnstack__edvDebugPause6).localVars[2] = edvJSData;
			_fnstack__edvDebugPause6.GetParent();
			Object[] _fnvars11 = ((Microsoft.JScript.StackFrame)_vseng.ScriptObjectStackTop()).localVars;
			_fnvars11[0] = line;
			_fnvars11[1] = localValues;
			_fnvars11[2] = thisObject;
			_fnvars11[3] = toEval;
			_fnvars11[4] = errorValue;
			_fnvars11[5] = returnValue;
			_fnvars11[6] = edvJSData;
		}
	}
}
