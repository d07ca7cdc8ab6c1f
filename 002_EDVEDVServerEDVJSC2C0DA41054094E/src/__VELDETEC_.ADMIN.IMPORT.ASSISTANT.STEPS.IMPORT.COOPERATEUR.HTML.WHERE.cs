/*
 * Builds the HTML of a file-import form as one string. Where pushes a JScript stack frame with
 * twenty named slots and creates the helper functions as ScriptFunction objects bound to the
 * static methods below. It then runs, in C#, the same steps as the script text in _edvjsc_source.
 * Each helper call goes through CallLocal, which copies the C# locals into that frame before the
 * call and reads them back after it, because the static helpers reach the caller's variables only
 * through the parent frame's localVars. echo appends to the StringBuilder in slot 3, and Where
 * returns that builder's text. The client id read through edv decides which file inputs and
 * wording appear, and the frame is popped in a finally block even when a step throws.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[System.Serializable]
	public class __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_COOPERATEUR_HTML__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// Holds the JScript source text that the static constructor assigns. Where performs the
		/// same statements in the same order, echo for echo, so the text and the C# steps describe
		/// one form.
		/// </summary>
		public static	object		 				_edvjsc_source	;
		public	const	double					     	_edvjsc_time =1.833186701665554e+21;
		public static	int					_edvjsc_line=46281;

		/// <summary>
		/// Each constant indexes the localVars of the frame that Where pushes, and matches the
		/// index of the same-named JSLocalField there: _echocode 3, arguments 17, idClient 18,
		/// return value 19. If the frame layout is renumbered without changing these, LoadLocals
		/// and echo read the wrong slot.
		/// </summary>
		private const int EchoCodeSlot = 3;
		private const int ArgumentsSlot = 17;
		private const int IdClientSlot = 18;
		private const int ReturnValueSlot = 19;

		/// <summary>
		/// Runs once for the type, before its first use. It only sets _edvjsc_source, concatenating
		/// one literal per script statement joined by CRLF.
		/// </summary>
		static __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_COOPERATEUR_HTML__WHERE() {
		_edvjsc_source =
"var idClient = edv.Veldetec.System.Poste.Client.Value;\r\n" +
 "echo(\"<form class=\\\"EDVVisual jlt-import-assist\\\" enctype=\\\"multipart/form-data\\\" method=\\\"post\\\" action=\\\".edv?\\\">\\r\\n<fieldset><legend>Importation des \");\r\n" +
 "echo(idClient == 'DUB' ? \"parcelles\" : \"coopérateurs\");\r\n" +
 "echo(\"</legend></fieldset>\\r\\n<input type=\\\"hidden\\\" name=\\\"edvcode\\\" value=\\\"\");\r\n" +
 "echo(edvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.IMPORT.COOPERATEUR\").Name);\r\n" +
 "echo(\"\\\"/>\\r\\n<input type=\\\"hidden\\\" name=\\\"edvArgs.fromSteps\\\" value=\\\"\");\r\n" +
 "echo(arguments && arguments.fromSteps ? true : false);\r\n" +
 "echo(\"\\\"/>\\r\\n<table>\\r\\n\");\r\n" +
 "if(idClient != 'DUB'){\r\n" +
 "echo(\"<tr><td>Fichier des coopérateurs : <td><input type=\\\"file\\\" name=\\\"edvArgs.fileCooperateur\\\"/>\\r\\n<tr><td>Fichier des métayages : <td><input type=\\\"file\\\" name=\\\"edvArgs.fileMetayage\\\"/>\\r\\n\");\r\n" +
 "}\r\n" +
 "if(idClient == 'DUB' || idClient == 'DEMO'){\r\n" +
 "echo(\"<tr><td>Fichier des parcelles : <td><input type=\\\"file\\\" name=\\\"edvArgs.fileParcelle\\\"/>\");\r\n" +
 "}\r\n" +
 "echo(\"\\r\\n</table>\\r\\n<label><input type=\\\"checkbox\\\" name=\\\"edvArgs.purge\\\" onclick=\\\"$(this).parent().css({'color' : this.checked ? 'red' : 'black'})\\\"\\r\\n\\t/>&nbsp;L'importation concerne l'ensemble des \");\r\n" +
 "echo(idClient == 'DUB' ? \"parcelles\" : \"coopérateurs\");\r\n" +
 "echo(\", les anciennes données peuvent être supprimées.\\r\\n</label><br><small><i>les \");\r\n" +
 "echo(idClient == 'DUB' ? \"parcelles\" : \"coopérateurs\");\r\n" +
 "echo(\" ayant déjà des tickets ne sont pas supprimé\");\r\n" +
 "echo(idClient == 'DUB' ? \"e\" : \"\");\r\n" +
 "echo(\"s</i></small>\\r\\n<br><br>\\r\\n<button class=\\\"edvicon edvimgOk\\\"\\r\\n\\tonclick=\\\"edv.Wait.Show(); edvSubmit(this, undefined, function(answer){\");\r\n" +
 "\r\n" +
 "echo(\"if(answer && typeof answer === 'string') {edv.Wait.Hide(); return alert(answer);}\");\r\n" +
 "\r\n" +
 "echo(\"document.location.reload();\");\r\n" +
 "\r\n" +
 "echo(\"}); return false;\\\">Importer les données</button>\\r\\n\");\r\n" +
 "echo(edvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.STEPDONE.A\").Where(arguments, edvSender, edvClient));\r\n" +
 "echo(\"\\r\\n</form>\\r\\n\");";
		}
	
		/// <summary>
		/// Links this object to v's parent variable. me is assigned the cast parent first. When the
		/// parent compares equal to DBNull.Value under JScript equality, the method returns at that
		/// point and jscObject is never set. Otherwise the parent's jscObject points back at this
		/// instance.
		/// </summary>
		public __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_COOPERATEUR_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			EDV.EDVInterfaces.IVariable parent = v.Parent;
			me = (EDV.EDVServer.Variable)parent;
			if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) return;
			me.jscObject = this;

		}

		/// <summary>
		/// Returns the localVars of whatever scope object is on top of the engine's stack. Inside
		/// Where, after the push at the start of the try, that is Where's own frame. It assumes the
		/// top object is a StackFrame, and the cast throws if it is not.
		/// </summary>
		private static object[] FrameLocals(Microsoft.JScript.Vsa.VsaEngine jscEngine) {
			return ((Microsoft.JScript.StackFrame)jscEngine.ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// Copies locals into the frame index by index, so locals must be no longer than the frame.
		/// In Where both hold twenty entries, so every slot is overwritten, including the function
		/// slots 4 to 15.
		/// </summary>
		private static void StoreLocals(Microsoft.JScript.Vsa.VsaEngine jscEngine, object[] locals) {
			object[] frame = FrameLocals(jscEngine);
			for (int i = 0; i < locals.Length; i++)
				frame[i] = locals[i];
		}

		/// <summary>
		/// Reads back only slots 0 to 3 and 16 to 19, which are the parameters, the echo buffer,
		/// session, arguments, idClient and the return value. The function objects in slots 4 to 15
		/// keep whatever values locals already holds. The casts on slots 0 to 3 throw if a call
		/// left a value of another type there.
		/// </summary>
		private static void LoadLocals(Microsoft.JScript.Vsa.VsaEngine jscEngine, object[] locals) {
			object[] frame = FrameLocals(jscEngine);
			locals[0] = (EDV.EDVServer.Client)frame[0];
			locals[1] = (EDV.EDVServer.Variable)frame[1];
			locals[2] = (EDV.EDVServer.EDVJSData)frame[2];
			locals[EchoCodeSlot] = (System.Text.StringBuilder)frame[EchoCodeSlot];
			locals[16] = frame[16];
			locals[ArgumentsSlot] = frame[ArgumentsSlot];
			locals[IdClientSlot] = frame[IdClientSlot];
			locals[ReturnValueSlot] = frame[ReturnValueSlot];
		}

		/// <summary>
		/// Stores locals, calls the function with the frame's default this object, then reloads
		/// locals. The store lets the nested static method see current values through the parent
		/// frame. The reload brings back what it wrote, for example the StringBuilder that echo
		/// creates on its first call. Without the reload, locals[3] would stay null and the
		/// returned text would be lost.
		/// </summary>
		private static object CallLocal(Microsoft.JScript.Vsa.VsaEngine jscEngine, object[] locals, Microsoft.JScript.ScriptFunction function, object[] args) {
			StoreLocals(jscEngine, locals);
			object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)jscEngine.ScriptObjectStackTop()).GetDefaultThisObject(), function, args, false, false, jscEngine);
			LoadLocals(jscEngine, locals);
			return result;
		}

		/// <summary>
		/// Produces the form HTML for this request. The frame pushed first gives the nested helpers
		/// access to the client, sender, data and echo buffer by slot index. The helpers are then
		/// built, the client id is resolved, and the form is written through a fixed sequence of
		/// echo calls. The method returns the buffer's text taken from slot 19.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		override public object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
		// Stays null if any step throws. In that case the finally block still pops the frame and
		// the exception propagates instead of a value being returned.
		object returnValue = null;
		// The names and indexes here fix the frame layout. They must match the order of the locals
		// array below and the slot constants, since both are read by position, not by name.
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
			new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16),
			new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17),
			new Microsoft.JScript.JSLocalField("idClient", typeof(object).TypeHandle, 18),
			new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 19)
		}
		, ((Microsoft.JScript.INeedEngine)this).GetEngine());
		// The matching pop is in the finally block, so the frame pushed above is removed on every
		// exit path.
		try {
		Microsoft.JScript.Vsa.VsaEngine jscEngine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
		System.Text.StringBuilder _echocode =null;
		// Creates the echo function object bound to the static echo method below, with the last
		// string as its JScript text. CallLocal later passes it a single argument, the value to
		// append.
		Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_COOPERATEUR_HTML__WHERE).TypeHandle, "echo", "echo", new string[] {"expr", "newLine"}
, new Microsoft.JScript.JSLocalField[] {
			new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
			new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
			new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
			new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
		}
, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
		// Bound to the static edvechocode. It renders another variable through edvServer.edvcode
		// and echoes the result.
		Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_COOPERATEUR_HTML__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[] {"pvar", "args"}
, new Microsoft.JScript.JSLocalField[] {
			new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
			new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
			new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
			new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
			new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
			new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
		}
, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
		// Bound to the static edvechocodelinked. It reads a variable whose value names a second
		// variable, optionally adds a suffix, and echoes that variable's code.
		Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_COOPERATEUR_HTML__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[] {"pvarlink", "psubvar"}
, new Microsoft.JScript.JSLocalField[] {
			new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
			new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
			new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
			new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
			new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
		}
, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
		// Bound to the static edvcodelinked, which works like edvechocodelinked but returns the
		// result instead of echoing it, and always appends the suffix.
		Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_COOPERATEUR_HTML__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {"pvarlink", "psubvar"}
, new Microsoft.JScript.JSLocalField[] {
			new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
			new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
			new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
			new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
		}
, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
		// Bound to the static edvar. Where uses it twice to look variables up by their full name.
		Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_COOPERATEUR_HTML__WHERE).TypeHandle, "edvar", "edvar", new string[] {"varName", "edvSender"}
, new Microsoft.JScript.JSLocalField[] {
			new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
			new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
			new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
			new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
		}
, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
		// Bound to the static edvarlinked, a two-step lookup in which the first variable's value
		// is the name of the second.
		Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_COOPERATEUR_HTML__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[] {"varLinkName"}
, new Microsoft.JScript.JSLocalField[] {
			new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
			new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
			new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
			new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
		}
, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
		// Bound to the static edvarvalue, which returns the named variable's Value.
		Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_COOPERATEUR_HTML__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[] {"varName"}
, new Microsoft.JScript.JSLocalField[] {
			new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
			new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
			new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
			new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
		}
, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
		// Bound to the static edvarvalueserialized, which returns ValueSerialized unless that
		// value is an array.
		Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_COOPERATEUR_HTML__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {"varName"}
, new Microsoft.JScript.JSLocalField[] {
			new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
			new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
			new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
			new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
		}
, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
		// Bound to the static edvarname, which returns the Name of the variable that is found.
		Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_COOPERATEUR_HTML__WHERE).TypeHandle, "edvarname", "edvarname", new string[] {"varName", "edvSender"}
, new Microsoft.JScript.JSLocalField[] {
			new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
			new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
			new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
			new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
		}
, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
		// Bound to the static edvnew, which builds a variable from a model and clones it under a
		// new name when one is given.
		Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_COOPERATEUR_HTML__WHERE).TypeHandle, "edvnew", "edvnew", new string[] {"source", "newName"}
, new Microsoft.JScript.JSLocalField[] {
			new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
			new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
			new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
			new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
		}
, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
		// Bound to the static edvcode, which returns edvServer.edvcode for a variable, with
		// optional replacement arguments.
		Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_COOPERATEUR_HTML__WHERE).TypeHandle, "edvcode", "edvcode", new string[] {"pvar", "args"}
, new Microsoft.JScript.JSLocalField[] {
			new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
			new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
			new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
			new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
			new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
		}
, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
		// Bound to the static edvDebugPause. The first boolean argument is true only here, unlike
		// every other declaration, and its locals include toEval and the catch variable that the
		// static method syncs around each eval.
		Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_COOPERATEUR_HTML__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {"line", "localValues", "thisObject"}
, new Microsoft.JScript.JSLocalField[] {
			new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
			new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
			new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
			new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
			new Microsoft.JScript.JSLocalField("msg:614", typeof(object).TypeHandle, 4),
			new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
			new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
		}
, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", (object)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
		// Each LateBinding looks up one member by name on whatever object is later assigned to its
		// obj field, so member resolution happens at run time on the actual object.
		var _edvVeldetec = new Microsoft.JScript.LateBinding("Veldetec");
		var _edvSystem = new Microsoft.JScript.LateBinding("System");
		var _edvPoste = new Microsoft.JScript.LateBinding("Poste");
		var _edvClient = new Microsoft.JScript.LateBinding("Client");
		var _edvValue = new Microsoft.JScript.LateBinding("Value");
		var _edvName = new Microsoft.JScript.LateBinding("Name");
		var _edvFromSteps = new Microsoft.JScript.LateBinding("fromSteps");
		var _edvWhere = new Microsoft.JScript.LateBinding("Where");
		// session is edvClient.jsObject, or null when edvClient compares equal to DBNull.Value
		// under JScript equality.
		object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)(edvClient.jsObject) : null;
		// arguments is edvJSData.Arguments, or null under the same DBNull check. Later steps test
		// it for truthiness before reading fromSteps from it.
		object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)(edvJSData.Arguments) : null;
		// This resolves edv.Veldetec.System.Poste.Client.Value one member at a time. Each
		// LateBinding reads its named member from the object assigned to its obj just before, so
		// the five steps must run in this order.
		_edvVeldetec.obj = Microsoft.JScript.Convert.ToObject(edv, jscEngine);
		_edvSystem.obj = Microsoft.JScript.Convert.ToObject(_edvVeldetec.GetNonMissingValue(), jscEngine);
		_edvPoste.obj = Microsoft.JScript.Convert.ToObject(_edvSystem.GetNonMissingValue(), jscEngine);
		_edvClient.obj = Microsoft.JScript.Convert.ToObject(_edvPoste.GetNonMissingValue(), jscEngine);
		_edvValue.obj = Microsoft.JScript.Convert.ToObject(_edvClient.GetNonMissingValue(), jscEngine);
		// The client id drives every branch below. The checks compare it under JScript equality
		// with the strings 'DUB' and 'DEMO'.
		object idClient = _edvValue.GetNonMissingValue();
		object[] locals = new object[] {
			/*1*/edvClient,/*2*/edvSender,/*3*/edvJSData,/*4*/_echocode,/*5*/echo,/*6*/edvechocode,/*7*/edvechocodelinked,/*8*/edvcodelinked,/*9*/edvar,/*10*/edvarlinked,/*11*/edvarvalue,/*12*/edvarvalueserialized,/*13*/edvarname,/*14*/edvnew,/*15*/edvcode,/*16*/edvDebugPause,/*17*/session,/*18*/arguments,/*19*/idClient,/*20*/returnValue};
		// The first echo finds no buffer in slot 3, creates one and writes it to the frame.
		// CallLocal's reload then copies it into locals[3].
		CallLocal(jscEngine, locals, echo, new object[] { "<form class=\"EDVVisual jlt-import-assist\" enctype=\"multipart/form-data\" method=\"post\" action=\".edv?\">\r\n<fieldset><legend>Importation des " });
		// For idClient 'DUB' the legend reads "Importation des parcelles"; for any other value,
		// such as 'DEMO', it reads "Importation des coopérateurs".
		CallLocal(jscEngine, locals, echo, new object[] { Microsoft.JScript.Equality.JScriptEquals(locals[IdClientSlot], "DUB") ? "parcelles" : "coopérateurs" });
		CallLocal(jscEngine, locals, echo, new object[] { "</legend></fieldset>\r\n<input type=\"hidden\" name=\"edvcode\" value=\"" });
		// Only the name is passed. edvar then takes its edvServer.edvar branch when the missing
		// edvSender arrives as null, resolving the name with this call's client and data.
		object importVariable = CallLocal(jscEngine, locals, edvar, new object[] { ".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.IMPORT.COOPERATEUR" });
		// The Name of the variable that was found becomes the value of the hidden edvcode input,
		// which is posted with the form.
		_edvName.obj = Microsoft.JScript.Convert.ToObject(importVariable, jscEngine);
		CallLocal(jscEngine, locals, echo, new object[] { _edvName.GetNonMissingValue() });
		CallLocal(jscEngine, locals, echo, new object[] { "\"/>\r\n<input type=\"hidden\" name=\"edvArgs.fromSteps\" value=\"" });
		// This mirrors the script's arguments && arguments.fromSteps ? true : false. If arguments
		// is falsy, fromSteps is not read, so a null arguments gives false.
		bool fromSteps = false;
		if (Microsoft.JScript.Convert.ToBoolean(locals[ArgumentsSlot], true)) {
			_edvFromSteps.obj = Microsoft.JScript.Convert.ToObject(locals[ArgumentsSlot], jscEngine);
			fromSteps = Microsoft.JScript.Convert.ToBoolean(_edvFromSteps.GetNonMissingValue(), true);
		}
		// A boolean reaches echo's boolean case, so the hidden input's value becomes the text true
		// or false.
		CallLocal(jscEngine, locals, echo, new object[] { fromSteps });
		CallLocal(jscEngine, locals, echo, new object[] { "\"/>\r\n<table>\r\n" });
		// Cooperative and métayage file inputs appear for every client except 'DUB'.
		if (!Microsoft.JScript.Equality.JScriptEquals(locals[IdClientSlot], "DUB")) {
			CallLocal(jscEngine, locals, echo, new object[] { "<tr><td>Fichier des coopérateurs : <td><input type=\"file\" name=\"edvArgs.fileCooperateur\"/>\r\n<tr><td>Fichier des métayages : <td><input type=\"file\" name=\"edvArgs.fileMetayage\"/>\r\n" });
		}
		// The parcel input appears for 'DUB' and 'DEMO'. So 'DEMO' gets all three inputs, 'DUB'
		// gets only the parcel one, and any other client gets the two from the previous block.
		if (Microsoft.JScript.Equality.JScriptEquals(locals[IdClientSlot], "DUB") || Microsoft.JScript.Equality.JScriptEquals(locals[IdClientSlot], "DEMO")) {
			CallLocal(jscEngine, locals, echo, new object[] { "<tr><td>Fichier des parcelles : <td><input type=\"file\" name=\"edvArgs.fileParcelle\"/>" });
		}
		// The purge checkbox posts as edvArgs.purge. Its inline handler colours the label red
		// while the box is checked and black otherwise.
		CallLocal(jscEngine, locals, echo, new object[] { "\r\n</table>\r\n<label><input type=\"checkbox\" name=\"edvArgs.purge\" onclick=\"$(this).parent().css({'color' : this.checked ? 'red' : 'black'})\"\r\n\t/>&nbsp;L'importation concerne l'ensemble des " });
		CallLocal(jscEngine, locals, echo, new object[] { Microsoft.JScript.Equality.JScriptEquals(locals[IdClientSlot], "DUB") ? "parcelles" : "coopérateurs" });
		CallLocal(jscEngine, locals, echo, new object[] { ", les anciennes données peuvent être supprimées.\r\n</label><br><small><i>les " });
		// The same 'DUB' choice of noun as in the legend is used in the note under the checkbox.
		CallLocal(jscEngine, locals, echo, new object[] { Microsoft.JScript.Equality.JScriptEquals(locals[IdClientSlot], "DUB") ? "parcelles" : "coopérateurs" });
		CallLocal(jscEngine, locals, echo, new object[] { " ayant déjà des tickets ne sont pas supprimé" });
		// For 'DUB' the pieces join into "supprimées", agreeing with the feminine "parcelles";
		// otherwise they give "supprimés". The closing "s" comes from the next echo.
		CallLocal(jscEngine, locals, echo, new object[] { Microsoft.JScript.Equality.JScriptEquals(locals[IdClientSlot], "DUB") ? "e" : "" });
		// The button's onclick handler is spread over four echoes and is valid JavaScript only
		// once they are concatenated in this order.
		CallLocal(jscEngine, locals, echo, new object[] { "s</i></small>\r\n<br><br>\r\n<button class=\"edvicon edvimgOk\"\r\n\tonclick=\"edv.Wait.Show(); edvSubmit(this, undefined, function(answer){" });
		// A string answer from the submit hides the wait indicator and is shown in an alert. Any
		// other answer falls through to the page reload echoed next.
		CallLocal(jscEngine, locals, echo, new object[] { "if(answer && typeof answer === 'string') {edv.Wait.Hide(); return alert(answer);}" });
		CallLocal(jscEngine, locals, echo, new object[] { "document.location.reload();" });
		CallLocal(jscEngine, locals, echo, new object[] { "}); return false;\">Importer les données</button>\r\n" });
		// The step-done variable is looked up the same way as the import variable above, by its
		// full name.
		object stepDoneVariable = CallLocal(jscEngine, locals, edvar, new object[] { ".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.STEPDONE.A" });
		_edvWhere.obj = Microsoft.JScript.Convert.ToObject(stepDoneVariable, jscEngine);
		// The member Where on that variable is called by late binding with arguments, edvSender
		// and edvClient in that order, as the script text does. This call bypasses CallLocal.
		object stepDoneHtml = _edvWhere.Call(new object[] { locals[ArgumentsSlot], locals[1], locals[0] }, false, false, jscEngine);
		// Because the call above did not go through CallLocal, the locals are reloaded here so
		// they match the frame before the next echo stores them back.
		LoadLocals(jscEngine, locals);
		// The returned value goes through echo's type switch. A string is appended as it is, and
		// null or undefined adds nothing.
		CallLocal(jscEngine, locals, echo, new object[] { stepDoneHtml });
		CallLocal(jscEngine, locals, echo, new object[] { "\r\n</form>\r\n" });
		// After the echoes above, slot 3 holds the buffer that echo created on its first call.
		object echoed = locals[EchoCodeSlot];
		// The form text becomes the return value. If the buffer compares equal to DBNull.Value
		// under JScript equality, DBNull.Value is stored instead.
		locals[ReturnValueSlot] = !Microsoft.JScript.Equality.JScriptEquals(echoed, System.DBNull.Value) ? (object)((System.Text.StringBuilder)echoed).ToString() : System.DBNull.Value;
		// Writes the return-value slot, and every other slot, back into the frame so it agrees
		// with the value returned below.
		StoreLocals(jscEngine, locals);
		returnValue = locals[ReturnValueSlot];
		}
		finally { ((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject(); }
		// Read after the finally block has popped the frame. Only this local survives the pop.
		return returnValue;
		}

		/// <summary>
		/// Appends one value to the caller's buffer. The top of the stack is echo's own frame, so
		/// the caller's variables are reached through its parent, which is Where's frame. Values
		/// are turned into text by their JScript type: strings are kept, booleans become true or
		/// false, undefined and DBNull-equal values become empty, and everything else uses
		/// ToString. The buffer is written back to the parent frame so the caller sees it.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void echo(object @this, Microsoft.JScript.Vsa.VsaEngine jscEngine, object expr, bool newLine) {
		// Slot 3 of the parent frame may still be null on the first call. The check further down
		// creates the buffer in that case.
		var __local = jscEngine.ScriptObjectStackTop().GetParent();
		var _echocode = (System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(__local)).localVars[EchoCodeSlot]);
		__local.GetParent();
		// Two separate late bindings are used, one for the datetime case and one for the default
		// case.
		var _edvToString = new Microsoft.JScript.LateBinding("ToString");
		var _edvToString1 = new Microsoft.JScript.LateBinding("ToString");
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
			case "string":
				break;
			case "boolean":
				expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
				break;
			// A datetime has ToString called on it by late binding, and the result replaces expr.
			case "datetime":
				_edvToString.obj = Microsoft.JScript.Convert.ToObject(expr, jscEngine);
				expr = _edvToString.Call(new object[] {
				}, false, false, jscEngine);
				break;
			case "undefined":
				expr = "";
				break;
			default:
				object text;
				// A null-like value becomes empty text, so echo(null) appends nothing. Any other
				// value has ToString called on it by late binding.
				if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) text = ""; else {
					_edvToString1.obj = Microsoft.JScript.Convert.ToObject(expr, jscEngine);
					text = _edvToString1.Call(new object[] {
					}, false, false, jscEngine);
	}
				expr = text;
				break;
			}
			// The buffer is created on the first call only. Later calls append to the same
			// builder, so output accumulates in call order.
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
				_echocode = new System.Text.StringBuilder();
			}
			// When newLine is true the text is followed by a line terminator. Where never sets
			// newLine when it calls echo.
			if (newLine) {
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else {
				_echocode.Append(expr);
			}
		// Storing the buffer back in the parent's slot 3 is what CallLocal's reload picks up.
		// Without this step the first call's new builder would be lost.
		var __local0 = jscEngine.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)(__local0)).localVars[EchoCodeSlot] = _echocode;
		__local0.GetParent();
		}

		/// <summary>
		/// Renders pvar through edvServer.edvcode and echoes the result. A non-null args is wrapped
		/// in a new EDVJSData; otherwise the caller's edvJSData is used. The client, data and echo
		/// values read from the parent frame are written back before the echo call, and the method
		/// returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine jscEngine, object pvar, object args) {
		var __local = jscEngine.ScriptObjectStackTop().GetParent();
			var edvClient = (EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(__local)).localVars[0]);
			var edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(__local)).localVars[2]);
			var echo = (Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(((Microsoft.JScript.StackFrame)(__local)).localVars[4], jscEngine));
		__local.GetParent();
		var __local0 = jscEngine.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)(__local0)).localVars[0] = edvClient;
		((Microsoft.JScript.StackFrame)(__local0)).localVars[2] = edvJSData;
		((Microsoft.JScript.StackFrame)(__local0)).localVars[4] = echo;
		__local0.GetParent();
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)jscEngine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
				EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData((object)args) : edvJSData)
			}, false, false, jscEngine);
		        return null;
		}

		/// <summary>
		/// Resolves a linked variable and echoes its code. The Value of pvarlink, turned into a
		/// string, is the target name. For example, value "A.B" with psubvar ".C" gives "A.B.C",
		/// while value "A.B.C" with psubvar ".C" stays "A.B.C" because of the EndsWith check.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine jscEngine, string pvarlink, string psubvar) {
		var __local = jscEngine.ScriptObjectStackTop().GetParent();
			var edvClient = (EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(__local)).localVars[0]);
			var edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(__local)).localVars[2]);
			var echo = (Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2(((Microsoft.JScript.StackFrame)(__local)).localVars[4], jscEngine));
		__local.GetParent();
		var _edvToString = new Microsoft.JScript.LateBinding("ToString");
		var _edvEndsWith = new Microsoft.JScript.LateBinding("EndsWith");
			_edvToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, jscEngine);
			object varName = _edvToString.Call(new object[] {
			}, false, false, jscEngine);
			// psubvar is coerced to a boolean, so both null and an empty string skip adding the
			// suffix.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
				_edvEndsWith.obj = Microsoft.JScript.Convert.ToObject(varName, jscEngine);
				if (!Microsoft.JScript.Convert.ToBoolean(_edvEndsWith.Call(new object[] {
					psubvar
				}, false, false, jscEngine), true)) varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
		// The frame values are written back before echo runs, so echo, which reads through the
		// same parent frame, sees the current client and data.
		var __local0 = jscEngine.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)(__local0)).localVars[0] = edvClient;
		((Microsoft.JScript.StackFrame)(__local0)).localVars[2] = edvJSData;
		((Microsoft.JScript.StackFrame)(__local0)).localVars[4] = echo;
		__local0.GetParent();
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)jscEngine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
				EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)
			}, false, false, jscEngine);
		}

		/// <summary>
		/// Like edvechocodelinked but returns the result, and appends psubvar with no EndsWith
		/// check. For example, "A.B.C" with ".C" becomes "A.B.C.C". A null psubvar adds nothing
		/// under C# string concatenation.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine jscEngine, string pvarlink, string psubvar) {
		var __local = jscEngine.ScriptObjectStackTop().GetParent();
			var edvClient = (EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(__local)).localVars[0]);
			var edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(__local)).localVars[2]);
		__local.GetParent();
		var _edvToString = new Microsoft.JScript.LateBinding("ToString");
			_edvToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, jscEngine);
			object result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(_edvToString.Call(new object[] {
			}, false, false, jscEngine), true) + psubvar, edvClient, edvJSData);
		var __local1 = jscEngine.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)(__local1)).localVars[0] = edvClient;
		((Microsoft.JScript.StackFrame)(__local1)).localVars[2] = edvJSData;
		__local1.GetParent();
		        return result;
		}

		/// <summary>
		/// A non-null edvSender is searched through its indexer with varName. Otherwise the name is
		/// resolved through edvServer.edvar with the client and data taken from the parent frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine jscEngine, string varName, EDV.EDVServer.Variable edvSender) {
		var __local = jscEngine.ScriptObjectStackTop().GetParent();
			var edvClient = (EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(__local)).localVars[0]);
			var edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(__local)).localVars[2]);
		__local.GetParent();
		EDV.EDVInterfaces.IVariable result;
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName];
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
		var __local0 = jscEngine.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)(__local0)).localVars[0] = edvClient;
		((Microsoft.JScript.StackFrame)(__local0)).localVars[2] = edvJSData;
		__local0.GetParent();
		        return result;
		}

		/// <summary>
		/// Two-step lookup: the Value of the variable named varLinkName, as a string, is used as
		/// the name of the variable returned.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine jscEngine, string varLinkName) {
		var __local = jscEngine.ScriptObjectStackTop().GetParent();
			var edvClient = (EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(__local)).localVars[0]);
			var edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(__local)).localVars[2]);
		__local.GetParent();
		var _edvToString = new Microsoft.JScript.LateBinding("ToString");
			_edvToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, jscEngine);
			EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(_edvToString.Call(new object[] {
			}, false, false, jscEngine), true), edvClient, edvJSData);
			var __local1 = jscEngine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(__local1)).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)(__local1)).localVars[2] = edvJSData;
			__local1.GetParent();
		        return result;
		}

		/// <summary>
		/// Returns the Value of the named variable, after writing the client and data back to the
		/// parent frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine jscEngine, string varName) {
		var __local = jscEngine.ScriptObjectStackTop().GetParent();
			var edvClient = (EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(__local)).localVars[0]);
			var edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(__local)).localVars[2]);
		__local.GetParent();
		object result=EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		var __local0 = jscEngine.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)(__local0)).localVars[0] = edvClient;
		((Microsoft.JScript.StackFrame)(__local0)).localVars[2] = edvJSData;
		__local0.GetParent();
		        return result;
		}

		/// <summary>
		/// Returns the named variable's ValueSerialized, or DBNull.Value when its runtime type is
		/// an array. Type and IsArray are both read by late binding.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine jscEngine, string varName) {
		var __local = jscEngine.ScriptObjectStackTop().GetParent();
			var edvClient = (EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(__local)).localVars[0]);
			var edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(__local)).localVars[2]);
		__local.GetParent();
		var _edvGetType = new Microsoft.JScript.LateBinding("GetType");
		var _edvIsArray = new Microsoft.JScript.LateBinding("IsArray");
		object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			_edvGetType.obj = Microsoft.JScript.Convert.ToObject(value, jscEngine);
			_edvIsArray.obj = Microsoft.JScript.Convert.ToObject(_edvGetType.Call(new object[] {
			}, false, false, jscEngine), jscEngine);
			object result = Microsoft.JScript.Convert.ToBoolean(_edvIsArray.GetNonMissingValue(), true) ? System.DBNull.Value : value;
		var __local1 = jscEngine.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)(__local1)).localVars[0] = edvClient;
		((Microsoft.JScript.StackFrame)(__local1)).localVars[2] = edvJSData;
		__local1.GetParent();
		        return result;
		}

		/// <summary>
		/// Same choice of lookup as edvar, but returns the Name of the variable found.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine jscEngine, string varName, EDV.EDVServer.Variable edvSender) {
		var __local = jscEngine.ScriptObjectStackTop().GetParent();
			var edvClient = (EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(__local)).localVars[0]);
			var edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(__local)).localVars[2]);
		__local.GetParent();
		string result;
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName].Name;
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
		var __local0 = jscEngine.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)(__local0)).localVars[0] = edvClient;
		((Microsoft.JScript.StackFrame)(__local0)).localVars[2] = edvJSData;
		__local0.GetParent();
		        return result;
		}

		/// <summary>
		/// Builds a variable from source with Variable.FromModel. When newName is not null, the
		/// variable is passed to the client's Clone with that name and the clone is returned. Only
		/// the client slot is read from and written back to the parent frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine jscEngine, object source, string newName) {
		var __local = jscEngine.ScriptObjectStackTop().GetParent();
			var edvClient = (EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(__local)).localVars[0]);
		__local.GetParent();
		EDV.EDVInterfaces.IVariable result;
			if (newName == null) {
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else {
				result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}
		var __local0 = jscEngine.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)(__local0)).localVars[0] = edvClient;
		__local0.GetParent();
		        return result;
		}

		/// <summary>
		/// Returns edvServer.edvcode for pvar. A non-null args replaces the caller's data with a
		/// new EDVJSData built from it.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine jscEngine, object pvar, object args) {
		var __local = jscEngine.ScriptObjectStackTop().GetParent();
			var edvClient = (EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(__local)).localVars[0]);
			var edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(__local)).localVars[2]);
		__local.GetParent();
		object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData((object)args) : edvJSData);
		var __local0 = jscEngine.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)(__local0)).localVars[0] = edvClient;
		((Microsoft.JScript.StackFrame)(__local0)).localVars[2] = edvJSData;
		__local0.GetParent();
		        return result;
		}

		/// <summary>
		/// Holds execution in a loop while EDVDebug.Pause returns text to evaluate. Each text is
		/// evaluated in this function's own frame, and the result becomes the localValues passed to
		/// the next Pause. The loop ends when Pause returns null, and the final values are then
		/// written back to the frames.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine jscEngine, int line, object localValues, object thisObject) {
		object msg = null;
		object returnValue = null;
		object[] frameVars;
		var __local = jscEngine.ScriptObjectStackTop().GetParent();
		string toEval = null;
		var edvJSData = (EDV.EDVServer.EDVJSData)((((Microsoft.JScript.StackFrame)(__local)).localVars[2]));
		__local.GetParent();
		// The debug id is 0 when edvJSData compares equal to DBNull.Value. The object passed to
		// Pause is thisObject, or @this when thisObject is null or DBNull-equal.
		while((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)?edvJSData.edvDebugId:0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null)||Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))?thisObject:@this))!=null) {
			try {
					var __local0 = jscEngine.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)(__local0)).localVars[2] = edvJSData;
					__local0.GetParent();
					// The C# locals are copied into this frame's slots 0 to 6, in the order
					// declared for edvDebugPause, so the evaluated text can read these names.
					frameVars = ((Microsoft.JScript.StackFrame)(jscEngine.ScriptObjectStackTop())).localVars;
					frameVars[0] = line;
					frameVars[1] = localValues;
					frameVars[2] = thisObject;
					frameVars[3] = toEval;
					frameVars[4] = msg;
					frameVars[5] = returnValue;
					frameVars[6] = edvJSData;
				// The text is evaluated with JScriptEvaluate against the engine's current scope.
				object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, jscEngine);
				var __local1 = jscEngine.ScriptObjectStackTop().GetParent();
				edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(__local1)).localVars[2]);
				__local1.GetParent();
				// The evaluated text may have assigned to these names, so every slot is read back
				// into the C# locals. line is coerced to Int32.
				frameVars = ((Microsoft.JScript.StackFrame)(jscEngine.ScriptObjectStackTop())).localVars;
				line = (int)Microsoft.JScript.Convert.Coerce2(frameVars[0], System.TypeCode.Int32, false);
				localValues = frameVars[1];
				thisObject = frameVars[2];
				toEval = Microsoft.JScript.Convert.ToString(frameVars[3], true);
				msg = frameVars[4];
				returnValue = frameVars[5];
				edvJSData = (EDV.EDVServer.EDVJSData)frameVars[6];
				// The evaluation result overwrites whatever was read from slot 1, so the next
				// Pause call receives that result.
				localValues = evaluated;
			}
			catch (System.Exception exception) {
				// On failure, the exception's JScript value is kept in msg, and localValues
				// becomes "Error : " followed by that value, so Pause receives the message and the
				// loop goes on.
				msg=Microsoft.JScript.Try.JScriptExceptionValue(exception, jscEngine);
					localValues=("Error : "+Microsoft.JScript.Convert.ToString(msg, true));
			}
		}
		// After the loop, edvJSData goes back to the parent frame and all seven locals go back to
		// this frame, matching the sync done inside the loop.
		var __local2 = jscEngine.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)(__local2)).localVars[2] = edvJSData;
		__local2.GetParent();
		frameVars = ((Microsoft.JScript.StackFrame)(jscEngine.ScriptObjectStackTop())).localVars;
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
