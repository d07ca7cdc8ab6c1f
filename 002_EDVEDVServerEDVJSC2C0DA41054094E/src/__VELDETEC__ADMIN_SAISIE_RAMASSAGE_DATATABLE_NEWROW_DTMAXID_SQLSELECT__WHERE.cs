/*
 * Runs one stored script as compiled JScript: it reads the value of the
 * `.{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.TABLENAME` variable and echoes a text that selects
 * `MAX(Id<table>)+1` from that table. `Where` pushes a JScript stack frame with 20 named slots,
 * declares the script helpers (`echo`, `edvar` and the rest) as `ScriptFunction` objects, and
 * mirrors the frame in a local `locals` array. Each helper call stores the array into the frame
 * first and reloads it afterwards. The static helper bodies reach the caller's slots through the
 * parent of the engine's top scope object and write their copies back before returning. Slot 3
 * holds the `StringBuilder` that the echoes fill and `Where` returns.
 */
using Microsoft.JScript;
using System;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script variable whose `Where` override produces text from the embedded script; the
	/// constructor binds the instance to the parent of the variable it is created for.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
	{

		/// <summary>
		/// Text of the script that `Where` carries out step by step; it is set once by the static
		/// constructor.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.83318670166591E+21;
		/// <summary>
		/// Set once by the static constructor; nothing in this class reads it afterwards.
		/// </summary>
		public static int _edvjsc_line;

		private void Initialize()
		{
		}
		/// <summary>
		/// Fills the two static script fields before the class is first used.
		/// </summary>
		static __VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE()
		{
			__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE._edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.TABLENAME\").Value;\r\necho(\"SELECT MAX(Id\");\r\necho(lsTableName);\r\necho(\")+1 AS NewId FROM \");\r\necho(lsTableName);";
			__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE._edvjsc_line = 18501;
		}
		/// <summary>
		/// `v` is the variable this script belongs to; the instance attaches itself to that
		/// variable's parent, not to `v`.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			this.Initialize();
			EDV.EDVInterfaces.IVariable parent;
			// `me` is assigned before the null check, so it is already set to the parent when the
			// constructor returns early.
			base.me = (EDV.EDVServer.Variable)(parent = v.Parent);
			// `JScriptEquals` with `DBNull.Value` is the JScript null test; it matches a null
			// parent.
			if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
			{
				// With no parent there is no object to register on, so `jscObject` is left
				// untouched.
				return;
			}
			// Registers this instance on the parent variable so the parent can reach its compiled
			// script.
			base.me.jscObject = this;
		}

		/// <summary>
		/// Pushes the mirrored slot values into the current top stack frame before a helper runs,
		/// so the helper reads the same values `Where` holds; it copies `locals.Length` items, all
		/// 20 slots.
		/// </summary>
		private static void StoreLocals(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals)
		{
			// The top of the engine's scope stack must be the frame pushed by `Where`; the cast
			// fails if another scope object sits on top.
			object[] frameVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			System.Array.Copy(locals, frameVars, locals.Length);
		}

		/// <summary>
		/// Reads back only the slots a helper can change: 0–3 (client, sender, data, echo builder)
		/// and 16–19 (session, arguments, table name, return value). Slots 4–15 hold the helper
		/// functions and keep their mirrored values.
		/// </summary>
		private static void LoadLocals(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals)
		{
			object[] frameVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			for (int i = 0; i < 4; i++)
			{
				// Slot 3 matters most here: `echo` creates the `StringBuilder` in the frame on
				// first use, and this copy brings it back into `locals`.
				locals[i] = frameVars[i];
			}
			for (int i = 16; i < 20; i++)
			{
				locals[i] = frameVars[i];
			}
		}

		/// <summary>
		/// Calls one script helper with a single argument, using the order store → call → load so
		/// the frame and `locals` agree both before and after the call. With only one argument
		/// passed, a helper's second parameter is missing; for `echo` this gives `newLine` false,
		/// so text is appended without a line break.
		/// </summary>
		private static object CallScriptFunction(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals, ScriptFunction function, object argument)
		{
			StoreLocals(engine, locals);
			// The `this` value for the call is the default this object of the current activation
			// object, the frame pushed by `Where`.
			object returned = Microsoft.JScript.LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[]
			{
				argument
			}, false, false, engine);
			LoadLocals(engine, locals);
			return returned;
		}

		/// <summary>
		/// Entry point of the script. It returns the echoed text, or `DBNull.Value` when nothing
		/// was echoed. `HasStackFrame` marks that the method pushes its own frame, and the
		/// `finally` block pops that frame.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)this).GetEngine();
			object result = null;
			// Slot positions here are fixed indices used everywhere else: 0 `edvClient`, 2
			// `edvJSData`, 3 `_echocode`, 4 `echo`, 16 `session`, 17 `arguments`, 18
			// `lsTableName`, 19 the return value. Reordering this list breaks every `locals[n]`
			// and `localVars[n]` access in the file.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[]
			{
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
				new JSLocalField("session", typeof(object).TypeHandle, 16),
				new JSLocalField("arguments", typeof(object).TypeHandle, 17),
				new JSLocalField("lsTableName", typeof(object).TypeHandle, 18),
				new JSLocalField("return value", typeof(object).TypeHandle, 19)
			}, engine);
			// The frame is pushed before this `try`, so the `finally` pops exactly that frame even
			// when a helper or lookup throws.
			try
			{
				// Each declaration ties a script function name to a static method of this class
				// (named by the third argument) and to its own local slot layout. The script text
				// is kept alongside for the engine.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "echo", "Echo", new string[]
				{
					"expr",
					"newLine"
				}, new JSLocalField[]
				{
					new JSLocalField("expr", typeof(object).TypeHandle, 0),
					new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
				}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				// Evaluates the code of another variable through `edvServer.edvcode` and echoes
				// the result into the same builder.
				ScriptFunction edvEchoCode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[]
				{
					"pvar",
					"args"
				}, new JSLocalField[]
				{
					new JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new JSLocalField("args", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(string).TypeHandle, 2),
					new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
				}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				// Follows a link variable to a variable name, optionally adds a suffix, then
				// echoes the evaluated code of that variable.
				ScriptFunction edvEchoCodeLinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[]
				{
					"pvarlink",
					"psubvar"
				}, new JSLocalField[]
				{
					new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new JSLocalField("varName", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
					new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)
				}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				// Same link lookup as `edvechocodelinked`, but it returns the code result instead
				// of echoing it, and it always appends the suffix.
				ScriptFunction edvCodeLinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]
				{
					"pvarlink",
					"psubvar"
				}, new JSLocalField[]
				{
					new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// `edvar` resolves a variable by name, either relative to an explicit sender or
				// through `edvServer` with the current client and data.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvar", "Edvar", new string[]
				{
					"varName",
					"edvSender"
				}, new JSLocalField[]
				{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Two-step lookup: the value of the first variable is taken as the name of the
				// second.
				ScriptFunction edvarLinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "EdvarLinked", new string[]
				{
					"varLinkName"
				}, new JSLocalField[]
				{
					new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarValue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "EdvarValue", new string[]
				{
					"varName"
				}, new JSLocalField[]
				{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(object).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				// Returns the serialized value, except when that value is an array.
				ScriptFunction edvarValueSerialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[]
				{
					"varName"
				}, new JSLocalField[]
				{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("value", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarName = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarname", "EdvarName", new string[]
				{
					"varName",
					"edvSender"
				}, new JSLocalField[]
				{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(string).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				// Builds a variable from a model; when a name is given, the client clones it under
				// that name.
				ScriptFunction edvNew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvnew", "EdvNew", new string[]
				{
					"source",
					"newName"
				}, new JSLocalField[]
				{
					new JSLocalField("source", typeof(object).TypeHandle, 0),
					new JSLocalField("newName", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
				}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				// Evaluates a variable's code, with fresh `EDVJSData` built from `args` when
				// arguments are supplied.
				ScriptFunction edvCode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvcode", "EdvCode", new string[]
				{
					"pvar",
					"args"
				}, new JSLocalField[]
				{
					new JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new JSLocalField("args", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// Debug hook that repeatedly pauses and evaluates expressions sent back by the
				// debugger. Unlike the other helpers, it is declared with its own stack frame (see
				// `EdvDebugPause`).
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]
				{
					"line",
					"localValues",
					"thisObject"
				}, new JSLocalField[]
				{
					new JSLocalField("line", typeof(int).TypeHandle, 0),
					new JSLocalField("localValues", typeof(object).TypeHandle, 1),
					new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
					new JSLocalField("toEval", typeof(string).TypeHandle, 3),
					new JSLocalField("msg:252", typeof(object).TypeHandle, 4),
					new JSLocalField("return value", typeof(object).TypeHandle, 5),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
				}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// Late binding that reads the `Value` member of whatever object `edvar` returns;
				// the object is only known at run time.
				Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value", null);
				// `session` and `arguments` fill slots 16 and 17 so the script can refer to them
				// by name; each is null when its source object is null.
				object session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? edvClient.jsObject : null;
				object arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? edvJSData.Arguments : null;
				// Element order must match the `JSLocalField` list pushed above. Slot 3
				// (`_echocode`) starts null and is created by the first `echo`; slots 18 and 19
				// are filled later.
				object[] locals = new object[]
				{
					edvClient,
					edvSender,
					edvJSData,
					null,
					echo,
					edvEchoCode,
					edvEchoCodeLinked,
					edvCodeLinked,
					edvar,
					edvarLinked,
					edvarValue,
					edvarValueSerialized,
					edvarName,
					edvNew,
					edvCode,
					edvDebugPause,
					session,
					arguments,
					null,
					null
				};
				// First script statement: `edvar(".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.TABLENAME")`.
				// No sender is passed, so the lookup goes through `edvServer.edvar`.
				object tableNameVariable = CallScriptFunction(engine, locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.TABLENAME");
				valueBinding.obj = Microsoft.JScript.Convert.ToObject(tableNameVariable, engine);
				// Stores `.Value` into the `lsTableName` slot; `GetNonMissingValue` yields the
				// member value read through the binding.
				locals[18] = valueBinding.GetNonMissingValue();
				// Example: with a table name value of `Orders`, the four echoes append `SELECT
				// MAX(Id`, `Orders`, `)+1 AS NewId FROM ` and `Orders`, giving `SELECT
				// MAX(IdOrders)+1 AS NewId FROM Orders`.
				CallScriptFunction(engine, locals, echo, "SELECT MAX(Id");
				// The table name is echoed from the slot rather than from a C# local, so the value
				// `LoadLocals` brought back after the previous call is the one used.
				CallScriptFunction(engine, locals, echo, locals[18]);
				CallScriptFunction(engine, locals, echo, ")+1 AS NewId FROM ");
				CallScriptFunction(engine, locals, echo, locals[18]);
				// After the last `CallScriptFunction`, `LoadLocals` has copied the builder that
				// `echo` left in frame slot 3 into `locals[3]`.
				System.Text.StringBuilder stringBuilder = (System.Text.StringBuilder)locals[3];
				// If no echo ran, slot 3 is still null; this test catches that case.
				if (!Microsoft.JScript.Equality.JScriptEquals(stringBuilder, System.DBNull.Value))
				{
					// The return value is the whole accumulated echo text as one string.
					locals[19] = stringBuilder.ToString();
				}
				else
				{
					locals[19] = System.DBNull.Value;
				}
				// Writes the final slot values, including the return value, back to the frame
				// before it is popped.
				StoreLocals(engine, locals);
				result = locals[19];
			}
			finally
			{
				// Pops the frame pushed by `PushStackFrameForMethod`, keeping the engine's scope
				// stack balanced across calls.
				engine.PopScriptObject();
			}
			return result;
		}
		/// <summary>
		/// Body of the script `echo`: converts `expr` to text and appends it to the caller's
		/// `_echocode` builder in slot 3, creating the builder on first use.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
		{
			// The caller's frame is reached as the parent of the current top scope object; slot 3
			// there is the shared builder, and it is null until the first echo.
			System.Text.StringBuilder stringBuilder = (System.Text.StringBuilder)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[3];
			Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString", null);
			Microsoft.JScript.LateBinding exprToString = new Microsoft.JScript.LateBinding("ToString", null);
			// Uses the JScript `typeof` name so the cases below follow the script's `switch`.
			string typeName = Microsoft.JScript.Typeof.JScriptTypeof(expr);
			switch (typeName)
			{
				case "string":
					break;
				case "boolean":
					// A boolean becomes the literal text `true` or `false`.
					expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
					break;
				case "datetime":
					// A value of type `datetime` is formatted through its own late-bound
					// `ToString`.
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = dateToString.Call(new object[0], false, false, v);
					break;
				case "undefined":
					// `undefined` is written as empty text, so a missing value adds nothing.
					expr = "";
					break;
				default:
					// A null value is also written as empty text; any other value goes through its
					// late-bound `ToString`.
					if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
					{
						expr = "";
					}
					else
					{
						exprToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						expr = exprToString.Call(new object[0], false, false, v);
					}
					break;
			}
			// First call only: the builder is created here and then stored back into the caller's
			// slot 3, so later echoes and `Where` see the same instance.
			if (Microsoft.JScript.Equality.JScriptEquals(stringBuilder, System.DBNull.Value))
			{
				stringBuilder = new System.Text.StringBuilder();
			}
			// `newLine` true appends the text plus a line terminator; the calls from `Where` pass
			// no second argument, so they take the `Append` branch.
			if (newLine)
			{
				stringBuilder.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else
			{
				stringBuilder.Append(expr);
			}
			((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[3] = stringBuilder;
		}
		/// <summary>
		/// Body of `edvechocode`: evaluates code through `edvServer.edvcode` and passes the result
		/// to the caller's `echo` function.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			// Client, data and the `echo` function are read from the caller's slots 0, 2 and 4.
			object[] localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			string result = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			var echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], v);
			// The three values are written back before `echo` is called, so `echo` works on the
			// same frame state.
			object[] localVarsBeforeEcho = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			localVarsBeforeEcho[0] = edvClient;
			localVarsBeforeEcho[2] = edvJSData;
			localVarsBeforeEcho[4] = echo;
			Microsoft.JScript.LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]
			{
				edvServer.edvcode(pvar, edvClient, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData)
			}, false, false, v);
			// Values are read back after the call and written again, so any change `echo` made to
			// these slots is kept.
			object[] localVarsAfterEcho = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			edvClient = (EDV.EDVServer.Client)localVarsAfterEcho[0];
			edvJSData = (EDV.EDVServer.EDVJSData)localVarsAfterEcho[2];
			echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVarsAfterEcho[4], v);
			object[] localVarsAfter = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			localVarsAfter[0] = edvClient;
			localVarsAfter[2] = edvJSData;
			localVarsAfter[4] = echo;
			return result;
		}
		/// <summary>
		/// Body of `edvechocodelinked`. Example: if the link variable's value is `A.B` and
		/// `psubvar` is `.C`, the code of `A.B.C` is echoed; if the value is already `A.B.C`,
		/// nothing is added.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			object[] localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			object varName;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			var echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], v);
			Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString", null);
			Microsoft.JScript.LateBinding nameEndsWith = new Microsoft.JScript.LateBinding("EndsWith", null);
			// The link variable's `Value` is turned into a name through its late-bound `ToString`.
			linkToString.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			varName = linkToString.Call(new object[0], false, false, v);
			// `psubvar` is coerced with JScript truth rules, so null or empty text skips the
			// suffix step.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
			{
				nameEndsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				if (!Microsoft.JScript.Convert.ToBoolean(nameEndsWith.Call(new object[]
				{
					psubvar
				}, false, false, v), true))
				{
					// The suffix is added only when the name does not already end with it, so the
					// result never carries the suffix twice.
					varName = Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
				}
			}
			// Frame slots are written back before the `echo` call and refreshed after it, in the
			// same way as in `EdvEchoCode`.
			object[] localVarsBeforeEcho = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			localVarsBeforeEcho[0] = edvClient;
			localVarsBeforeEcho[2] = edvJSData;
			localVarsBeforeEcho[4] = echo;
			Microsoft.JScript.LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]
			{
				edvServer.edvcode(varName, edvClient, edvJSData)
			}, false, false, v);
			object[] localVarsAfterEcho = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			edvClient = (EDV.EDVServer.Client)localVarsAfterEcho[0];
			edvJSData = (EDV.EDVServer.EDVJSData)localVarsAfterEcho[2];
			echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVarsAfterEcho[4], v);
			object[] localVarsAfter = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			localVarsAfter[0] = edvClient;
			localVarsAfter[2] = edvJSData;
			localVarsAfter[4] = echo;
		}
		/// <summary>
		/// Body of `edvcodelinked`: builds the name as the link variable's value text plus
		/// `psubvar` and returns that variable's evaluated code. Example: value `A.B` with `.C`
		/// gives `A.B.C`, even when the value already ends with `.C`.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			object[] localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString", null);
			linkToString.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			// With a null `psubvar`, C# string concatenation adds nothing, so the link value alone
			// is used as the name.
			result = edvServer.edvcode(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
			// Writes the client and data back to the caller's slots 0 and 2; every lookup helper
			// below ends the same way.
			object[] localVarsAfter = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			localVarsAfter[0] = edvClient;
			localVarsAfter[2] = edvJSData;
			return result;
		}
		/// <summary>
		/// Body of `edvar`: a non-null `edvSender` is indexed by `varName` directly; otherwise the
		/// name is resolved through `edvServer` with the caller's client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName];
			}
			else
			{
				result = edvServer.edvar(varName, edvClient, edvJSData);
			}
			object[] localVarsAfter = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			localVarsAfter[0] = edvClient;
			localVarsAfter[2] = edvJSData;
			return result;
		}
		/// <summary>
		/// Body of `edvarlinked`. Example: if variable `L` holds the text `X.Y`, the call returns
		/// the variable named `X.Y`.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			object[] localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString", null);
			linkToString.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			result = edvServer.edvar(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
			object[] localVarsAfter = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			localVarsAfter[0] = edvClient;
			localVarsAfter[2] = edvJSData;
			return result;
		}
		/// <summary>
		/// Body of `edvarvalue`: returns the `Value` of the named variable.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			object[] localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			result = edvServer.edvar(varName, edvClient, edvJSData).Value;
			object[] localVarsAfter = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			localVarsAfter[0] = edvClient;
			localVarsAfter[2] = edvJSData;
			return result;
		}
		/// <summary>
		/// Body of `edvarvalueserialized`: returns `ValueSerialized` unless its run-time type is an
		/// array, in which case it returns `DBNull.Value`, the JScript null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			object[] localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			object value;
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// `GetType` and `IsArray` are reached through late binding because `value` is only
			// typed as `object`.
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType", null);
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray", null);
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
			{
				result = System.DBNull.Value;
			}
			else
			{
				result = value;
			}
			object[] localVarsAfter = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			localVarsAfter[0] = edvClient;
			localVarsAfter[2] = edvJSData;
			return result;
		}
		/// <summary>
		/// Body of `edvarname`: returns the `Name` of the variable resolved in the same way as
		/// `Edvar`.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			string result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName].Name;
			}
			else
			{
				result = edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			object[] localVarsAfter = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			localVarsAfter[0] = edvClient;
			localVarsAfter[2] = edvJSData;
			return result;
		}
		/// <summary>
		/// Body of `edvnew`: a null `newName` returns the variable built from the model; otherwise
		/// the caller's client clones that variable under `newName`.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			object[] localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			if (newName == null)
			{
				result = Variable.FromModel(source);
			}
			else
			{
				result = edvClient.Clone(Variable.FromModel(source), newName);
			}
			((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0] = edvClient;
			return result;
		}
		/// <summary>
		/// Body of `edvcode`: evaluates `pvar`. When `args` is null it uses the caller's current
		/// `EDVJSData`, otherwise a new `EDVJSData` built from `args`.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			object[] localVars = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			result = edvServer.edvcode(pvar, edvClient, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			object[] localVarsAfter = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			localVarsAfter[0] = edvClient;
			localVarsAfter[2] = edvJSData;
			return result;
		}
		/// <summary>
		/// Body of `edvDebugPause`. It calls `EDVDebug.Pause` in a loop; each non-null string
		/// returned is evaluated, and the result (or `Error : ` plus the message) becomes
		/// `localValues` for the next pause. The loop ends when `Pause` returns null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			object msg = null;
			object returnValue = null;
			string toEval;
			// Only the caller's `edvJSData` (slot 2) is needed here; it supplies the debug id.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
			// The debug id falls back to 0 when there is no `EDVJSData`. A null or undefined
			// `thisObject` is replaced by the function's own `this`.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
					object[] frameVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					frameVars[0] = line;
					frameVars[1] = localValues;
					frameVars[2] = thisObject;
					frameVars[3] = toEval;
					frameVars[4] = msg;
					frameVars[5] = returnValue;
					frameVars[6] = edvJSData;
					// `JScriptEvaluate` runs the debugger's text in the current scope; that scope
					// is the reason for the slot copies before and after.
					object evaluated = Eval.JScriptEvaluate(toEval, v);
					// Locals are reloaded from the frames after evaluation, so assignments made by
					// the evaluated text take effect.
					edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
					frameVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(frameVars[0], System.TypeCode.Int32, false);
					localValues = frameVars[1];
					thisObject = frameVars[2];
					toEval = Microsoft.JScript.Convert.ToString(frameVars[3], true);
					msg = frameVars[4];
					returnValue = frameVars[5];
					edvJSData = (EDV.EDVServer.EDVJSData)frameVars[6];
					// The evaluation result replaces `localValues` last and is what the next
					// `Pause` call receives.
					localValues = evaluated;
				}
				catch (System.Exception exception)
				{
					// Any exception is turned into its JScript value and reported as `Error : `
					// plus its text, and the loop goes on with the next pause.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
			// On exit, the final locals are written back to this function's frame and the data to
			// the caller's slot 2, leaving both frames consistent with the C# state.
			object[] finalVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			finalVars[0] = line;
			finalVars[1] = localValues;
			finalVars[2] = thisObject;
			finalVars[3] = toEval;
			finalVars[4] = msg;
			finalVars[5] = returnValue;
			finalVars[6] = edvJSData;
		}
	}
}
