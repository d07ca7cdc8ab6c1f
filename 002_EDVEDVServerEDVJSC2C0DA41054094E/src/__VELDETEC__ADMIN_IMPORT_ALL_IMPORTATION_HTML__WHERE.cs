/*
 * Renders the server-side HTML for an import confirmation or progress page. It does this by
 * replaying a small script against the variable store through the JScript runtime. Where pushes a
 * stack frame with named slots and binds script functions to the static methods at the bottom of
 * the class. It then runs the script's statements one call at a time. Every call goes through
 * CallScript, which copies Where's locals into the frame, invokes the function and copies the
 * changed slots back. The nested methods reach Where's client, data and echo buffer through
 * ParentLocals. All echoed text collects in one StringBuilder in slot 3, and Where returns that
 * text as a string.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	using EDV.EDVServer;
	using EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B;
	using EDV.EDVInterfaces;

	/// <summary>
	/// Serializable JSCVariable whose Where override produces the page text. The constructor ties
	/// the instance to the parent of the variable it is built for.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_HTML__WHERE : JSCVariable {

		/// <summary>
		/// Script text that Where follows statement by statement. It branches on the purge
		/// confirmation flag, echoes the page pieces, and sets the work flag last.
		/// </summary>
		public static System.Object _edvjsc_source =
			"if (!edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.CONFIRMPURGES\").Value)\r\n" +
			"(edvechocode(\".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.CONFIRMPURGES.VISUAL.HTML\"));\r\n" +
			"else\r\n" +
			"{\r\n" +
			"echo(\"\\r\\n<div id=\\\"divMessage\\\">\\r\\n\\t<h2 id=\\\"divTitle\\\">L'importation est en cours de préparation, veuillez patienter.<span id=\\\"spanDots\\\"></span></h2>\\r\\n</div>\\r\\n<textarea id=\\\"txtWorkInProgress\\\" rows=\\\"20\\\" cols=\\\"120\\\"></textarea>\\r\\n\\r\\n<!--Script d'interrogation de la présence de la fin d'écriture\\r\\n\\tdepuis le navigateur vers les serveurs Web et EDV-->\\r\\n<script type=\\\"text/javascript\\\">\\r\\n\\tvar lsDots = \\\"\\\";\\r\\n\\tvar lTimeBegin = new Date();\\r\\n\\tfunction WorkInProgress()\\r\\n\\t{\\r\\n\\t\\t$.get(\\\"\\\", \\r\\n\\t\\t\\t{\\tedvcode : \\\"\");\r\n" +
			"echo(edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.RESULT\").Name);\r\n" +
			"echo(\"\\\"\\r\\n\\t\\t\\t}\\r\\n\\t\\t\\t, function(retour) {\\r\\n\\t\\t\\t\\tif(retour.charCodeAt(0) == 13 )\\r\\n\\t\\t\\t\\t\\t\\t\\t\\t\\t\\r\\n\\t\\t\\t\\t{\\t$(\\\"#txtWorkInProgress\\\").append(\\\"<br>L'importation est terminée.\\\"\\r\\n\\t\\t\\t\\t\\t\\t\\t\\t\\t\\t+ \\\"\\\\r\\\\n\\\" + ((new Date()).getTime() - lTimeBegin.getTime()) + \\\" ms\\\");\\r\\n\\t\\t\\t\\t\\t$(\\\"#divTitle\\\").html(\\\"<a href=\\\\\\\"?\");\r\n" +
			"echo(edvar(\".{VELDETEC}.ADMIN.INNER.@\").Name);\r\n" +
			"echo(\"=\");\r\n" +
			"echo(edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL\").Name);\r\n" +
			"echo(\"\\\\\\\">Retour à la liste des importations</a>\\\");\\r\\n\\t\\t\\t\\t}\\r\\n\\t\\t\\t\\telse\\r\\n\\t\\t\\t\\t{\\r\\n\\t\\t\\t\\t\\tif (lsDots.length > 5) lsDots=\\\"\\\"; else lsDots += \\\".\\\";\\r\\n\\t\\t\\t\\t\\tdocument.getElementById(\\\"spanDots\\\").innerHTML = lsDots;\\r\\n\\t\\t\\t\\t\\tsetTimeout(\\\"WorkInProgress()\\\",500);\\r\\n\\t\\t\\t\\t\\tdocument.getElementById(\\\"txtWorkInProgress\\\").innerHTML = retour;\\r\\n\\t\\t\\t\\t}\\r\\n\\t\\t\\t  }\\r\\n\\t\\t); \\r\\n\\t}\\r\\n\\t\\r\\n\\t//Fonction périodique de test\\r\\n\\tsetTimeout(\\\"WorkInProgress()\\\",100);\\r\\n</script>\\t\\r\\n\");\r\n" +
			"edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.DOWORK\").Value = true;\r\n" +
			"}\r\n" +
			"echo(\"\\r\\n\");";
		public const System.Double _edvjsc_time = 1.8331867016655413E+21;
		public static int _edvjsc_line = 47618;

		private void Init() { }

		/// <summary>
		/// The variable's parent is assigned to me before the test. So me is set even when the
		/// early return skips linking me.jscObject back to this instance.
		/// </summary>
		public __VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			Init();
			EDV.EDVInterfaces.IVariable parent;
			me = (EDV.EDVServer.Variable)(object)(parent = v.Parent);
			if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) return;
			me.jscObject = this;
		}

		/// <summary>
		/// Returns the local variable array of the script object at the top of the engine stack.
		/// Inside Where that is Where's own frame; inside DebugPause it is DebugPause's frame.
		/// </summary>
		private static object[] FrameLocals(Microsoft.JScript.Vsa.VsaEngine engine) {
			return ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// Returns the locals of the parent of the top script object. The nested static methods use
		/// this to read and write Where's slots, such as slot 0 for the client, 2 for the data and
		/// 3 for the echo buffer.
		/// </summary>
		private static object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine engine) {
			Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			return ((Microsoft.JScript.StackFrame)(object)parent).localVars;
		}

		/// <summary>
		/// Copies the whole C# locals array into the current frame, so functions called next see
		/// the values Where holds by slot. The arrays line up only because Where's locals array and
		/// its JSLocalField list use the same 19 indexes.
		/// </summary>
		private static void StoreLocals(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals) {
			System.Array.Copy(locals, FrameLocals(engine), locals.Length);
		}

		/// <summary>
		/// Reads back only the slots a called function can change: client, sender, data, echo
		/// buffer, session, arguments and return value. Slots 4 to 15, holding the bound functions,
		/// keep the values Where created.
		/// </summary>
		private static void LoadLocals(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals) {
			object[] frame = FrameLocals(engine);
			locals[0] = (EDV.EDVServer.Client)frame[0];
			locals[1] = (EDV.EDVServer.Variable)frame[1];
			locals[2] = (EDV.EDVServer.EDVJSData)frame[2];
			locals[3] = (System.Text.StringBuilder)frame[3];
			locals[16] = frame[16];
			locals[17] = frame[17];
			locals[18] = frame[18];
		}

		/// <summary>
		/// Every script call in Where goes through here: locals are stored, the function runs with
		/// the frame's default this object, then locals are reloaded. Without the reload, the
		/// StringBuilder that Echo creates in frame slot 3 would never reach locals[3]. The next
		/// StoreLocals would then overwrite it with null, losing all output so far.
		/// </summary>
		private static object CallScript(Microsoft.JScript.Vsa.VsaEngine engine, object[] locals, Microsoft.JScript.ScriptFunction function, object argument) {
			StoreLocals(engine, locals);
			object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[] { argument }, false, false, engine);
			LoadLocals(engine, locals);
			return result;
		}

		/// <summary>
		/// Late-bound property read, as the script's member access would do. The target is first
		/// converted to a JScript object, so CLR objects and script values can both be read.
		/// GetNonMissingValue is used rather than a plain read.
		/// </summary>
		private static object GetMember(object target, string name, Microsoft.JScript.Vsa.VsaEngine engine) {
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.GetNonMissingValue();
		}

		/// <summary>
		/// Late-bound property write. Where uses it to set Value on the work flag variable.
		/// </summary>
		private static void SetMember(object target, string name, object value, Microsoft.JScript.Vsa.VsaEngine engine) {
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			binding.SetValue(value);
		}

		/// <summary>
		/// Late-bound call of a member with no arguments. Echo and the linked lookups use it to
		/// call ToString on values of unknown type.
		/// </summary>
		private static object CallMember(object target, string name, Microsoft.JScript.Vsa.VsaEngine engine) {
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.Call(new object[0], false, false, engine);
		}

		/// <summary>
		/// Entry point. It declares a frame whose 19 fields match the locals array, so CallScript's
		/// array copies land on the right names. The frame is popped in the finally block even when
		/// a lookup or script call throws.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			object returnValue = null;
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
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
				new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 18)
			}, engine);

			// Each declaration below binds a script-visible name, such as echo, to one of the
			// static methods of this class by method name. The script source of each is carried
			// alongside it. The extra local fields, such as _echocode or edvClient, name the outer
			// slots the function body uses.
			try {
				Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_HTML__WHERE).TypeHandle, "echo", "Echo",
						new string[]{ "expr", "newLine" },
						new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("expr", typeof(System.Object).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
						}, false, false,
						"function echo(expr, newLine : Boolean) : void {\r\n" +
						"\t\t\t\tswitch(typeof(expr)){\r\n" +
						"\t\t\t\t\tcase \"string\" : break;\r\n" +
						"\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n" +
						"\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n" +
						"\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n" +
						"\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n" +
						"\t\t\t\t}\r\n" +
						"\t\t\t\tif (_echocode == null)\r\n" +
						"\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n" +
						"\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n" +
						"\t\t\t\telse _echocode.Append(expr);\r\n" +
						"\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_HTML__WHERE).TypeHandle, "edvechocode", "EchoCode",
						new string[]{ "pvar", "args" },
						new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
						}, false, false,
						"function edvechocode(pvar : Object, args) : String {\r\n" +
						"\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n" +
						"\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_HTML__WHERE).TypeHandle, "edvechocodelinked", "EchoCodeLinked",
						new string[]{ "pvarlink", "psubvar" },
						new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("varName", typeof(System.Object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
							new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
						}, false, false,
						"function edvechocodelinked(pvarlink : String, psubvar : String){\r\n" +
						"\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n" +
						"\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n" +
						"\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n" +
						"\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_HTML__WHERE).TypeHandle, "edvcodelinked", "CodeLinked",
						new string[]{ "pvarlink", "psubvar" },
						new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
						}, false, false,
						"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" +
						"\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n" +
						"\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_HTML__WHERE).TypeHandle, "edvar", "Edvar",
						new string[]{ "varName", "edvSender" },
						new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
						}, false, false,
						"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
						"\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n" +
						"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n" +
						"\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_HTML__WHERE).TypeHandle, "edvarlinked", "EdvarLinked",
						new string[]{ "varLinkName" },
						new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
						}, false, false,
						"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n" +
						"\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n" +
						"\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_HTML__WHERE).TypeHandle, "edvarvalue", "EdvarValue",
						new string[]{ "varName" },
						new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
						}, false, false,
						"function edvarvalue(varName : String) {\r\n" +
						"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" +
						"\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_HTML__WHERE).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized",
						new string[]{ "varName" },
						new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
						}, false, false,
						"function edvarvalueserialized(varName : String)\t{\r\n" +
						"\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n" +
						"\t\t\t\tif (value.GetType().IsArray)\r\n" +
						"\t\t\t\t\treturn null;\r\n" +
						"\t\t\t\treturn value;\r\n" +
						"\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_HTML__WHERE).TypeHandle, "edvarname", "EdvarName",
						new string[]{ "varName", "edvSender" },
						new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
						}, false, false,
						"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" +
						"\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
						"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" +
						"\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_HTML__WHERE).TypeHandle, "edvnew", "EdvNew",
						new string[]{ "source", "newName" },
						new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
						}, false, false,
						"function edvnew(source, newName : String) : IVariable {\r\n" +
						"\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" +
						"\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" +
						"\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_HTML__WHERE).TypeHandle, "edvcode", "EdvCode",
						new string[]{ "pvar", "args" },
						new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
						}, false, false,
						"function edvcode(pvar : Object, args) : Object {\r\n" +
						"\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" +
						"\t\t\t}", null, engine);
				// Declared with its own stack frame, unlike the other functions. This lets
				// DebugPause keep its seven slots apart from Where's while evaluating debugger
				// input.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_IMPORTATION_HTML__WHERE).TypeHandle, "edvDebugPause", "DebugPause",
						new string[]{ "line", "localValues", "thisObject" },
						new Microsoft.JScript.JSLocalField[] {
							new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0),
							new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1),
							new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2),
							new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3),
							new Microsoft.JScript.JSLocalField("msg:631", typeof(System.Object).TypeHandle, 4),
							new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5),
							new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
						}, true, false,
						"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
						"\t\t\t\tvar toEval : String;\r\n" +
						"\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" +
						"\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" +
						"\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
						"\t\t\t}", null, engine);

				// Session and arguments are taken from the client and data only when those pass
				// the DBNull test; otherwise the slots hold null. They fill slots 16 and 17, where
				// the script can read them by name.
				object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
				// Slot order: 0 to 3 hold the inputs and the echo buffer (null until the first
				// echo). Slots 4 to 15 hold the bound functions in declaration order, 16 and 17
				// hold session and arguments, and 18 holds the return value.
				object[] locals = new object[] {
					edvClient, edvSender, edvJSData, null,
					echo, edvechocode, edvechocodelinked, edvcodelinked,
					edvar, edvarlinked, edvarvalue, edvarvalueserialized,
					edvarname, edvnew, edvcode, edvDebugPause,
					session, arguments, null
				};

				// The branch depends on the flag's Value converted to Boolean. A false, null or
				// empty value shows the confirmation markup; any true value starts the progress
				// page.
				object confirmPurges = CallScript(engine, locals, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.CONFIRMPURGES");
				if (!Microsoft.JScript.Convert.ToBoolean(GetMember(confirmPurges, "Value", engine), true)) {
					// The confirmation page is not built here. edvechocode runs the code held by
					// the HTML sub-variable and echoes whatever it returns into the same buffer.
					CallScript(engine, locals, edvechocode, ".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.CONFIRMPURGES.VISUAL.HTML");
				} else {
					// Page opening: a title with a span for animated dots, a textarea for progress
					// text, and the start of a polling script. The script's $.get call is left
					// open at the edvcode parameter, so the next echo supplies its value.
					CallScript(engine, locals, echo,
						"\r\n<div id=\"divMessage\">\r\n" +
						"\t<h2 id=\"divTitle\">L'importation est en cours de préparation, veuillez patienter.<span id=\"spanDots\"></span></h2>\r\n" +
						"</div>\r\n" +
						"<textarea id=\"txtWorkInProgress\" rows=\"20\" cols=\"120\"></textarea>\r\n" +
						"\r\n" +
						"<!--Script d'interrogation de la présence de la fin d'écriture\r\n" +
						"\tdepuis le navigateur vers les serveurs Web et EDV-->\r\n" +
						"<script type=\"text/javascript\">\r\n" +
						"\tvar lsDots = \"\";\r\n" +
						"\tvar lTimeBegin = new Date();\r\n" +
						"\tfunction WorkInProgress()\r\n" +
						"\t{\r\n" +
						"\t\t$.get(\"\", \r\n" +
						"\t\t\t{\tedvcode : \"");
					// The result variable's Name is inserted as the edvcode request parameter.
					// Each poll therefore asks the server to run that variable's code and returns
					// its output.
					CallScript(engine, locals, echo, GetMember(CallScript(engine, locals, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.RESULT"), "Name", engine));
					// Poll callback: a reply whose first character is code 13, a carriage return,
					// counts as finished. The page then appends a completion line with the elapsed
					// milliseconds since the page's start time and starts building a link in the
					// title.
					CallScript(engine, locals, echo,
						"\"\r\n" +
						"\t\t\t}\r\n" +
						"\t\t\t, function(retour) {\r\n" +
						"\t\t\t\tif(retour.charCodeAt(0) == 13 )\r\n" +
						"\t\t\t\t\t\t\t\t\t\r\n" +
						"\t\t\t\t{\t$(\"#txtWorkInProgress\").append(\"<br>L'importation est terminée.\"\r\n" +
						"\t\t\t\t\t\t\t\t\t\t+ \"\\r\\n\" + ((new Date()).getTime() - lTimeBegin.getTime()) + \" ms\");\r\n" +
						"\t\t\t\t\t$(\"#divTitle\").html(\"<a href=\\\"?");
					// The link query is built from two variable names as ?name=name. The first
					// comes from the INNER.@ variable and the second from IMPORT.ALL, so the link
					// leads back to the import list view.
					CallScript(engine, locals, echo, GetMember(CallScript(engine, locals, edvar, ".{VELDETEC}.ADMIN.INNER.@"), "Name", engine));
					CallScript(engine, locals, echo, "=");
					CallScript(engine, locals, echo, GetMember(CallScript(engine, locals, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL"), "Name", engine));
					// Otherwise the dots string grows by one per poll and resets once longer than
					// five. For example it goes ".", "..", up to "......", then "". The next poll
					// is scheduled after 500 ms, the textarea shows the reply, and the first poll
					// fires 100 ms after load.
					CallScript(engine, locals, echo,
						"\\\">Retour à la liste des importations</a>\");\r\n" +
						"\t\t\t\t}\r\n" +
						"\t\t\t\telse\r\n" +
						"\t\t\t\t{\r\n" +
						"\t\t\t\t\tif (lsDots.length > 5) lsDots=\"\"; else lsDots += \".\";\r\n" +
						"\t\t\t\t\tdocument.getElementById(\"spanDots\").innerHTML = lsDots;\r\n" +
						"\t\t\t\t\tsetTimeout(\"WorkInProgress()\",500);\r\n" +
						"\t\t\t\t\tdocument.getElementById(\"txtWorkInProgress\").innerHTML = retour;\r\n" +
						"\t\t\t\t}\r\n" +
						"\t\t\t  }\r\n" +
						"\t\t); \r\n" +
						"\t}\r\n" +
						"\t\r\n" +
						"\t//Fonction périodique de test\r\n" +
						"\tsetTimeout(\"WorkInProgress()\",100);\r\n" +
						"</script>\t\r\n");
					// The work flag is set only after the whole page has been echoed into the
					// buffer, and only in this branch. Showing the confirmation never raises it.
					SetMember(CallScript(engine, locals, edvar, ".{VELDETEC}.ADMIN.IMPORT.ALL.IMPORTATION.DOWORK"), "Value", true, engine);
				}
				// Both branches end with a line break, matching the script's final echo.
				CallScript(engine, locals, echo, "\r\n");

				// Read after the last CallScript, so the buffer holds everything echoed. If no
				// echo ran, the slot is still null and the return value becomes DBNull.Value
				// instead of a string.
				System.Text.StringBuilder echoCode = (System.Text.StringBuilder)locals[3];
				if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
					locals[18] = echoCode.ToString();
				} else {
					locals[18] = System.DBNull.Value;
				}
				// The final locals, including the return value in slot 18, are written back into
				// the frame before it is popped.
				StoreLocals(engine, locals);
				returnValue = locals[18];
			} finally {
				engine.PopScriptObject();
			}
			return returnValue;
		}

		/// <summary>
		/// Turns any value into text and appends it to the shared buffer in Where's slot 3,
		/// creating the buffer on first use. Reading and writing through ParentLocals is what lets
		/// CallScript pick up the buffer afterwards.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine) {
			System.Text.StringBuilder echoCode = (System.Text.StringBuilder)ParentLocals(engine)[3];
			// The case is chosen by the JScript typeof name. Strings pass through, booleans become
			// "true" or "false", and undefined becomes an empty string. Dates and other values use
			// their ToString, except values that pass the DBNull test, which become empty.
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
				case "string":
					break;
				case "boolean":
					expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
					break;
				case "datetime":
					expr = CallMember(expr, "ToString", engine);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					expr = Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value) ? (object)"" : CallMember(expr, "ToString", engine);
					break;
			}
			// The buffer found in the slot is null until the first echo, so a new StringBuilder is
			// created there and saved back below.
			if (Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
				echoCode = new System.Text.StringBuilder();
			// With newLine the text is converted to a string and a line terminator follows.
			// Otherwise the value is appended as the already-converted object.
			if (newLine) echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			else echoCode.Append(expr);
			ParentLocals(engine)[3] = echoCode;
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String EchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
			object[] localVars = ParentLocals(engine);
			var edvClient = (EDV.EDVServer.Client)localVars[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			var echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], engine);
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] {
				EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, engine);
			return null;
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar) {
			object[] localVars = ParentLocals(engine);
			var edvClient = (EDV.EDVServer.Client)localVars[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			var echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], engine);
			object varName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", engine);
			// An empty or null psubvar is falsy, so no suffix is tried and the linked name is used
			// as read.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
				Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
				endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
				if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[] { psubvar }, false, false, engine), true))
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] {
				EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, engine);
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object CodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar) {
			object[] localVars = ParentLocals(engine);
			var edvClient = (EDV.EDVServer.Client)localVars[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			string varName = Microsoft.JScript.Convert.ToString(CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", engine), true);
			return EDV.EDVServer.edvServer.edvcode(string.Concat(varName, psubvar), edvClient, edvJSData);
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender) {
			object[] localVars = ParentLocals(engine);
			var edvClient = (EDV.EDVServer.Client)localVars[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				return edvSender[varName];
			}
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varLinkName) {
			object[] localVars = ParentLocals(engine);
			var edvClient = (EDV.EDVServer.Client)localVars[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			string varName = Microsoft.JScript.Convert.ToString(CallMember(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString", engine), true);
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName) {
			object[] localVars = ParentLocals(engine);
			var edvClient = (EDV.EDVServer.Client)localVars[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName) {
			object[] localVars = ParentLocals(engine);
			var edvClient = (EDV.EDVServer.Client)localVars[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			object valueType = CallMember(value, "GetType", engine);
			if (Microsoft.JScript.Convert.ToBoolean(GetMember(valueType, "IsArray", engine), true)) {
				return System.DBNull.Value;
			}
			return value;
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender) {
			object[] localVars = ParentLocals(engine);
			var edvClient = (EDV.EDVServer.Client)localVars[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				return edvSender[varName].Name;
			}
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Object source, System.String newName) {
			var edvClient = (EDV.EDVServer.Client)ParentLocals(engine)[0];
			if ((object)newName == null) {
				return EDV.EDVServer.Variable.FromModel(source);
			}
			return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
			object[] localVars = ParentLocals(engine);
			var edvClient = (EDV.EDVServer.Client)localVars[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void DebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Int32 line, object localValues, object thisObject) {
			object errorValue = null;
			object returnValue = null;
			var edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(engine)[2];
			string toEval;
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(
					!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
					line,
					localValues,
					!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
				// Before evaluation the C# variables are written into this method's own frame, so
				// the evaluated text can read and assign them by name. Afterwards they are read
				// back, because the evaluation may have changed any of them. The data object is
				// also mirrored into Where's slot 2.
				try {
					ParentLocals(engine)[2] = edvJSData;
					object[] localVars = FrameLocals(engine);
					localVars[0] = line;
					localVars[1] = localValues;
					localVars[2] = thisObject;
					localVars[3] = toEval;
					localVars[4] = errorValue;
					localVars[5] = returnValue;
					localVars[6] = edvJSData;
					object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(engine)[2];
					localVars = FrameLocals(engine);
					line = (int)Microsoft.JScript.Convert.Coerce2(localVars[0], System.TypeCode.Int32, false);
					localValues = localVars[1];
					thisObject = localVars[2];
					toEval = Microsoft.JScript.Convert.ToString(localVars[3], true);
					errorValue = localVars[4];
					returnValue = localVars[5];
					edvJSData = (EDV.EDVServer.EDVJSData)localVars[6];
					// The evaluation result overrides whatever localValues held, so Pause receives
					// the value of the last expression.
					localValues = result;
				} catch (System.Exception ex) {
					// A failed evaluation does not leave the loop. The exception is turned into a
					// JScript error value and reported to Pause as text on the next turn.
					errorValue = Microsoft.JScript.Try.JScriptExceptionValue(ex, engine);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(errorValue, true));
				}
			}
			// Once Pause returns null, the final values go back into the frames one last time.
			// This keeps Where's data slot and this method's slots consistent with the C#
			// variables.
			ParentLocals(engine)[2] = edvJSData;
			object[] frame = FrameLocals(engine);
			frame[0] = line;
			frame[1] = localValues;
			frame[2] = thisObject;
			frame[3] = toEval;
			frame[4] = errorValue;
			frame[5] = returnValue;
			frame[6] = edvJSData;
		}
	}
}
