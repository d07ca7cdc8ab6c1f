/*
 * Builds one piece of output text: it asks the object returned by edv("{WEB}") for Main.Where,
 * then appends that result and a CRLF to a StringBuilder whose text becomes the return value. The
 * class plugs into JSCVariable. Its constructor links the instance to the parent variable, and the
 * Where override pushes a JScript stack frame of nineteen numbered slots. Those slots hold the
 * client, the sender, the data, the shared StringBuilder, twelve ScriptFunction helpers, the
 * session, the arguments and the return value. The static helpers run as nested script functions:
 * each one finds Where's frame one level below the engine's stack top and reads and writes the
 * slots it needs by index, so state such as the builder in slot 3 passes between them. Where
 * reloads its C# locals from the frame after each late-bound call and pops the frame in a finally
 * block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Code\HTML\Main\Where [Parent=Main 2C0DA410-5409-4E9F-8139-C79A99D1AF3B Veldetec/Admin/Saisie/Quotas/DateGrp/HTML/Main/HTML]
	/// Corresponding source :
	///
	///echo(edv["{WEB}"].Main.Where(edvSender, arguments, edvClient));
	///
	///echo("\r\n");
	/// </summary>
	[System.Serializable]
	public class __VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_MAIN_HTML__WHERE : JSCVariable
	{
		/// <summary>
		/// Holds, as text, the two echo statements that the Where override carries out. The static
		/// constructor assigns it once, before the type is first used.
		/// </summary>
		public static System.Object _edvjsc_source;
		public const System.Double _edvjsc_time = 1.833186701665904e+21;
		public static System.Int32 _edvjsc_line;
		/// <summary>
		/// Runs once per application domain, before any instance or static member is touched, and
		/// fills the two static fields.
		/// </summary>
		static __VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_MAIN_HTML__WHERE()
		{
			_edvjsc_source = "echo(edv[\"{WEB}\"].Main.Where(edvSender, arguments, edvClient));\r\n\r\necho(\"\\r\\n\");";
			_edvjsc_line = 18789;
		}

		/// <summary>
		/// Binds the new object to the parent of the given variable: base.me becomes v.Parent, and
		/// when that parent exists its jscObject is pointed back at this instance, so the parent
		/// variable can reach the Where override. v must be non-null, because v.Parent is read
		/// before any check.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_MAIN_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			EDV.EDVInterfaces.IVariable parent;
			// The cast to Variable runs before the presence check below, so a parent that is some
			// other IVariable type throws InvalidCastException here instead of reaching the early
			// return.
			base.me = (EDV.EDVServer.Variable)(parent = v.Parent);
			// JScript equality treats a null reference and DBNull.Value alike, so a missing parent
			// leaves base.me null and skips the back link.
			if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) return;
			base.me.jscObject = this;
		}

		/// <summary>
		/// Produces this variable's text. It resolves edv("{WEB}").Main.Where by name at run time,
		/// calls it, echoes the result and then a CRLF into the frame's StringBuilder, and returns
		/// the builder's text. For example, a Where result of "x = 1" yields "x = 1\r\n". The
		/// callee receives the sender first and edvJSData.Arguments, not the EDVJSData object.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
#pragma warning disable 162
			
			// Return slot. It mirrors frame slot 18 and is copied to and from that slot along with
			// the other locals, so it must stay in step with it.
			System.Object edvtmpreturn = default;
			// The engine comes from this object through INeedEngine. Every function declaration,
			// conversion and late-bound call below uses it, so they all share one script context
			// and one stack.
			Microsoft.JScript.Vsa.VsaEngine _edvjsc_engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// Pushes a frame whose nineteen local fields fix the slot layout every nested helper
			// relies on: 0 client, 1 sender, 2 data, 3 StringBuilder, 4 to 15 the helper
			// functions, 16 session, 17 arguments, 18 return value. The static helpers reach these
			// slots by number, so changing an index here means changing the same index in each of
			// them.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 18)}, _edvjsc_engine);
			// The try keeps the push above and the pop in the finally paired even when a lookup or
			// call throws, so the engine's script object stack stays balanced.
			try {
			 // Creates a ScriptFunction bound by name to the static echo method below. It turns
			 // any value into text and appends it to the builder in slot 3, creating the builder
			 // on first use. Where invokes this function object twice.
			 Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_MAIN_HTML__WHERE).TypeHandle, "echo", "echo", new string[]{"expr", "newLine"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("expr", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, _edvjsc_engine);
			 // edvechocode evaluates a variable's code with edvServer.edvcode and echoes the
			 // result. It finds echo through slot 4, so that slot must hold this echo object when
			 // it runs.
			 Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_MAIN_HTML__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, _edvjsc_engine);
			 // edvechocodelinked reads one variable's value as the name of another, adds a suffix
			 // when the name lacks it, and echoes the code of the variable that name denotes.
			 Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_MAIN_HTML__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, _edvjsc_engine);
			 // edvcodelinked is the returning form of the linked lookup: it appends psubvar with
			 // no suffix check and hands back the code result instead of echoing it.
			 Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_MAIN_HTML__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, _edvjsc_engine);
			 // edvar looks a name up under the given sender when one is passed, and otherwise
			 // through edvServer with the frame's client and data.
			 Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_MAIN_HTML__WHERE).TypeHandle, "edvar", "edvar", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, _edvjsc_engine);
			 // edvarlinked follows one link: the first variable's value, as text, names the
			 // variable that is returned.
			 Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, _edvjsc_engine);
			 // edvarvalue returns only the Value of a server-side lookup; it takes no sender.
			 Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, _edvjsc_engine);
			 // edvarvalueserialized returns the serialized value, or null when that value's type
			 // is an array.
			 Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, _edvjsc_engine);
			 // edvarname uses the same choice between sender and server as edvar, but returns the
			 // Name instead of the variable.
			 Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_MAIN_HTML__WHERE).TypeHandle, "edvarname", "edvarname", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, _edvjsc_engine);
			 // edvnew builds a variable from a model and, when a name is given, has the client
			 // clone it under that name.
			 Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_MAIN_HTML__WHERE).TypeHandle, "edvnew", "edvnew", new string[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, _edvjsc_engine);
			 // edvcode wraps args in a new EDVJSData when they are given and otherwise reuses the
			 // frame's edvJSData.
			 Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_MAIN_HTML__WHERE).TypeHandle, "edvcode", "edvcode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, _edvjsc_engine);
			 // edvDebugPause hands control to EDVDebug.Pause and evaluates each string it returns,
			 // until it returns null.
			 Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUOTASDATEGRP_HTML_MAIN_HTML__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:256", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, _edvjsc_engine);
			
			// Starts null. echo creates the builder on its first call and stores it in slot 3, and
			// Where only ever sees it by reloading from that slot.
			System.Text.StringBuilder _echocode = null;
			
			// The session is the client's jsObject, or null when no client was passed. It is
			// placed in slot 16 for code that runs in this frame.
			System.Object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (System.Object)edvClient.jsObject : null;

			// The arguments are edvJSData.Arguments, or null without data. This value, not the
			// EDVJSData object, is what the Where call below receives as its second argument.
			System.Object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (System.Object)edvJSData.Arguments : null;

			// These are the localVars of the frame pushed above. Filling them now makes the values
			// visible to the nested helpers, which reach this frame as the parent of the current
			// stack top.
			System.Object[] _edvjsc_local_vars = ((Microsoft.JScript.StackFrame)_edvjsc_engine.ScriptObjectStackTop()).localVars;
			// Slots are filled in the same order and at the same indices as the local fields
			// declared when the frame was pushed.
			_edvjsc_local_vars[0] = edvClient;
			_edvjsc_local_vars[1] = edvSender;
			_edvjsc_local_vars[2] = edvJSData;
			_edvjsc_local_vars[3] = _echocode;
			_edvjsc_local_vars[4] = echo;
			_edvjsc_local_vars[5] = edvechocode;
			_edvjsc_local_vars[6] = edvechocodelinked;
			_edvjsc_local_vars[7] = edvcodelinked;
			_edvjsc_local_vars[8] = edvar;
			_edvjsc_local_vars[9] = edvarlinked;
			_edvjsc_local_vars[10] = edvarvalue;
			_edvjsc_local_vars[11] = edvarvalueserialized;
			_edvjsc_local_vars[12] = edvarname;
			_edvjsc_local_vars[13] = edvnew;
			_edvjsc_local_vars[14] = edvcode;
			_edvjsc_local_vars[15] = edvDebugPause;
			_edvjsc_local_vars[16] = session;
			_edvjsc_local_vars[17] = arguments;
			_edvjsc_local_vars[18] = edvtmpreturn;
			// The default this object of the current activation serves as the receiver for every
			// late-bound call in this method.
			System.Object _edvjsc_this = ((Microsoft.JScript.IActivationObject)_edvjsc_engine.ScriptObjectStackTop()).GetDefaultThisObject();

			// Calls JSCVariable.edv late-bound with "{WEB}" to obtain the object whose Main.Where
			// supplies the text; what edv returns decides everything below.
			System.Object web = Microsoft.JScript.LateBinding.CallValue(_edvjsc_this, EDV.EDVServer.EDVJSC.JSCVariable.edv, new System.Object[]{"{WEB}" }, false, true, _edvjsc_engine);
			// Reloads every local from the frame, because script code run by the call may have
			// assigned to these slots. The same reload follows each later late-bound call.
			edvClient = (EDV.EDVServer.Client)_edvjsc_local_vars[0];
			edvSender = (EDV.EDVServer.Variable)_edvjsc_local_vars[1];
			edvJSData = (EDV.EDVServer.EDVJSData)_edvjsc_local_vars[2];
			_echocode = (System.Text.StringBuilder)_edvjsc_local_vars[3];
			session = _edvjsc_local_vars[16];
			arguments = _edvjsc_local_vars[17];
			edvtmpreturn = _edvjsc_local_vars[18];
			// Main and then Where are resolved by name at run time on whatever object edv
			// returned; nothing about them is checked when this class is built.
			Microsoft.JScript.LateBinding main = new Microsoft.JScript.LateBinding("Main");
			main.obj = Microsoft.JScript.Convert.ToObject(web, _edvjsc_engine);
			Microsoft.JScript.LateBinding where = new Microsoft.JScript.LateBinding("Where");
			where.obj = Microsoft.JScript.Convert.ToObject(main.GetNonMissingValue(), _edvjsc_engine);
			// Passes the sender, then the arguments, then the client. This order differs from this
			// method's own parameter list (client, sender, data), so a change on either side must
			// keep the two in line.
			System.Object whereResult = where.Call(new System.Object[]{edvSender, arguments, edvClient}, false, false, _edvjsc_engine);
			edvClient = (EDV.EDVServer.Client)_edvjsc_local_vars[0];
			edvSender = (EDV.EDVServer.Variable)_edvjsc_local_vars[1];
			edvJSData = (EDV.EDVServer.EDVJSData)_edvjsc_local_vars[2];
			_echocode = (System.Text.StringBuilder)_edvjsc_local_vars[3];
			session = _edvjsc_local_vars[16];
			arguments = _edvjsc_local_vars[17];
			edvtmpreturn = _edvjsc_local_vars[18];
			
			// echo gets only the Where result, so its newLine parameter receives no value,
			// converts to false, and the text is appended with no line break. For example, "A"
			// leaves the builder holding "A".
			Microsoft.JScript.LateBinding.CallValue(_edvjsc_this, echo, new System.Object[]{whereResult }, false, false, _edvjsc_engine);
			edvClient = (EDV.EDVServer.Client)_edvjsc_local_vars[0];
			edvSender = (EDV.EDVServer.Variable)_edvjsc_local_vars[1];
			edvJSData = (EDV.EDVServer.EDVJSData)_edvjsc_local_vars[2];
			_echocode = (System.Text.StringBuilder)_edvjsc_local_vars[3];
			session = _edvjsc_local_vars[16];
			arguments = _edvjsc_local_vars[17];
			edvtmpreturn = _edvjsc_local_vars[18];
			// Writes the locals back so the next echo call finds the current builder and values in
			// the frame.
			_edvjsc_local_vars[0] = edvClient;
			_edvjsc_local_vars[1] = edvSender;
			_edvjsc_local_vars[2] = edvJSData;
			_edvjsc_local_vars[3] = _echocode;
			_edvjsc_local_vars[16] = session;
			_edvjsc_local_vars[17] = arguments;
			_edvjsc_local_vars[18] = edvtmpreturn;
			
			// Appends a CRLF after the Where text, so a builder holding "A" now holds "A\r\n".
			Microsoft.JScript.LateBinding.CallValue(_edvjsc_this, echo, new System.Object[]{"\r\n" }, false, false, _edvjsc_engine);
			edvClient = (EDV.EDVServer.Client)_edvjsc_local_vars[0];
			edvSender = (EDV.EDVServer.Variable)_edvjsc_local_vars[1];
			edvJSData = (EDV.EDVServer.EDVJSData)_edvjsc_local_vars[2];
			_echocode = (System.Text.StringBuilder)_edvjsc_local_vars[3];
			session = _edvjsc_local_vars[16];
			arguments = _edvjsc_local_vars[17];
			edvtmpreturn = _edvjsc_local_vars[18];
			// The accumulated text becomes the return value. If the builder was never created the
			// result is DBNull.Value, which script code reads as null.
			edvtmpreturn = !Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value) ? (System.Object)_echocode.ToString() : System.DBNull.Value;
			_edvjsc_local_vars[0] = edvClient;
			_edvjsc_local_vars[1] = edvSender;
			_edvjsc_local_vars[2] = edvJSData;
			_edvjsc_local_vars[3] = _echocode;
			_edvjsc_local_vars[16] = session;
			_edvjsc_local_vars[17] = arguments;
			_edvjsc_local_vars[18] = edvtmpreturn;
			}finally{
			// Pops the frame pushed at the start. It runs on both the normal path and the
			// exception path, so the stack top returns to what it was before Where began.
			_edvjsc_engine.PopScriptObject();}
			// Returned after the pop, so the value comes from the C# local, which was last synced
			// from slot 18 at the end of the try.
			return edvtmpreturn;
#pragma warning restore
		}

		/// <summary>
		/// Runs as the nested echo function: the first two parameters receive the this object and
		/// the engine. It converts expr to text according to its JScript type and appends it to the
		/// builder in slot 3 of the enclosing frame. If that slot holds no builder, echo creates
		/// one and stores it back so the caller sees it.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void echo(System.Object _edvjsc_this, Microsoft.JScript.Vsa.VsaEngine _edvjsc_engine, System.Object expr, System.Boolean newLine)
		{
#pragma warning disable 162
			
			
			// The enclosing Where frame is the parent of the current stack top. Slot 3 there holds
			// the shared builder, or null before the first echo.
			Microsoft.JScript.ScriptObject _edvjsc_locals_parent_ = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)((Microsoft.JScript.StackFrame) _edvjsc_locals_parent_).localVars[3]);
			Microsoft.JScript.ScriptObject _edvjsc_parent_ = _edvjsc_locals_parent_.GetParent();
			Microsoft.JScript.LateBinding _edvjsc_tostring = new Microsoft.JScript.LateBinding("ToString");
			// Strings pass unchanged, booleans become "true" or "false", and "datetime" values and
			// other objects use their ToString. Undefined, and null in the default branch, become
			// the empty string. For example, true gives "true" and a null value gives "".
			switch(Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
				
				case "string" :
				break;
				case "boolean" :
				expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
				break;
				case "datetime" :
				_edvjsc_tostring.obj = Microsoft.JScript.Convert.ToObject(expr, _edvjsc_engine);
				expr = _edvjsc_tostring.Call(new System.Object[0], false, false, _edvjsc_engine);
				break;
				case "undefined" :
				expr = "";
				break;
				default :
				// A null value matches DBNull.Value under JScript equality, so it yields an empty
				// string instead of a ToString call on nothing.
				if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) expr = "";
				else
				{
					_edvjsc_tostring.obj = Microsoft.JScript.Convert.ToObject(expr, _edvjsc_engine);
					expr = _edvjsc_tostring.Call(new System.Object[0], false, false, _edvjsc_engine);
				}
				break;
			}
			// The first call creates the builder; later calls reuse the one read from slot 3, so
			// the output of every echo accumulates in call order.
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
			_echocode = new System.Text.StringBuilder();

			// With newLine true the text gets a trailing line terminator through AppendLine;
			// otherwise it is appended as is.
			if (Microsoft.JScript.Convert.ToBoolean(newLine, true)) _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			else _echocode.Append(expr);
			// Stores the builder back into slot 3. Without this write, a builder created here
			// would be lost, because Where reads the builder only from that slot.
			Microsoft.JScript.ScriptObject _edvjsc_locals_parent_1 = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) _edvjsc_locals_parent_1).localVars[3] = _echocode;
			_edvjsc_locals_parent_1.GetParent();
#pragma warning restore
		}

		/// <summary>
		/// Evaluates pvar's code through edvServer.edvcode and echoes the result. When args is
		/// non-null, a new EDVJSData wraps it; otherwise the frame's edvJSData is passed on.
		/// Client, data and echo are read from slots 0, 2 and 4 of the enclosing frame and written
		/// back around the echo call.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String edvechocode(System.Object _edvjsc_this, Microsoft.JScript.Vsa.VsaEngine _edvjsc_engine, System.Object pvar, System.Object args)
		{
#pragma warning disable 162
			
			System.String edvtmpreturn = default;
			Microsoft.JScript.ScriptObject _edvjsc_locals_parent_ = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] _edvjsc_local_vars = ((Microsoft.JScript.StackFrame) _edvjsc_locals_parent_).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)_edvjsc_local_vars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)_edvjsc_local_vars[2]);
			// echo is taken from slot 4 and cast to ScriptFunction, so that slot must hold a
			// callable function object or the cast throws.
			var echo = ((Microsoft.JScript.ScriptFunction)((Microsoft.JScript.Convert.ToObject2(_edvjsc_local_vars[4], _edvjsc_engine))));
			Microsoft.JScript.ScriptObject _edvjsc_parent_ = _edvjsc_locals_parent_.GetParent();
			Microsoft.JScript.ScriptObject _edvjsc_locals_parent_1 = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] _edvjsc_local_vars1 = ((Microsoft.JScript.StackFrame) _edvjsc_locals_parent_1).localVars;
			// Writes the slots back before calling echo, because echo reads the same frame and
			// would otherwise see stale values.
			_edvjsc_local_vars1[0] = edvClient;
			_edvjsc_local_vars1[2] = edvJSData;
			_edvjsc_local_vars1[4] = echo;
			Microsoft.JScript.ScriptObject _edvjsc_parent_1 = _edvjsc_locals_parent_1.GetParent();
			// The code result is computed before echo runs. For example, with args null the
			// variable is evaluated under the same data as the Where call, and its text is
			// appended to the shared builder.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)_edvjsc_engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData) }, false, false, _edvjsc_engine);
			Microsoft.JScript.ScriptObject _edvjsc_locals_parent_2 = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] _edvjsc_local_vars2 = ((Microsoft.JScript.StackFrame) _edvjsc_locals_parent_2).localVars;
			// Reloads from the frame after echo, since echo may have changed what the slots hold.
			edvClient = ((EDV.EDVServer.Client)_edvjsc_local_vars2[0]);
			edvJSData = ((EDV.EDVServer.EDVJSData)_edvjsc_local_vars2[2]);
			echo = ((Microsoft.JScript.ScriptFunction)((Microsoft.JScript.Convert.ToObject2(_edvjsc_local_vars2[4], _edvjsc_engine))));
			Microsoft.JScript.ScriptObject _edvjsc_parent_2 = _edvjsc_locals_parent_2.GetParent();
			Microsoft.JScript.ScriptObject _edvjsc_locals_parent_3 = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] _edvjsc_local_vars3 = ((Microsoft.JScript.StackFrame) _edvjsc_locals_parent_3).localVars;
			_edvjsc_local_vars3[0] = edvClient;
			_edvjsc_local_vars3[2] = edvJSData;
			_edvjsc_local_vars3[4] = echo;
			Microsoft.JScript.ScriptObject _edvjsc_parent_3 = _edvjsc_locals_parent_3.GetParent();
			return edvtmpreturn;
#pragma warning restore
		}

		/// <summary>
		/// Reads the Value of the variable named by pvarlink as the name of another variable,
		/// optionally adds psubvar as a suffix, and echoes the code of the resulting name using the
		/// frame's client and data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void edvechocodelinked(System.Object _edvjsc_this, Microsoft.JScript.Vsa.VsaEngine _edvjsc_engine, System.String pvarlink, System.String psubvar)
		{
#pragma warning disable 162
			
			Microsoft.JScript.ScriptObject _edvjsc_locals_parent_ = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] _edvjsc_local_vars = ((Microsoft.JScript.StackFrame) _edvjsc_locals_parent_).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)_edvjsc_local_vars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)_edvjsc_local_vars[2]);
			var echo = ((Microsoft.JScript.ScriptFunction)((Microsoft.JScript.Convert.ToObject2(_edvjsc_local_vars[4], _edvjsc_engine))));
			Microsoft.JScript.ScriptObject _edvjsc_parent_ = _edvjsc_locals_parent_.GetParent();
			Microsoft.JScript.LateBinding _edvjsc_tostring = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding _edvjsc_endswith = new Microsoft.JScript.LateBinding("EndsWith");
			// The linked variable's Value is turned into a name through a late-bound ToString, so
			// any value type with a ToString works.
			_edvjsc_tostring.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, _edvjsc_engine);
			System.Object varName = _edvjsc_tostring.Call(new System.Object[0], false, false, _edvjsc_engine);
			// psubvar counts as true only when it is non-null and non-empty under JScript rules.
			// It is then appended unless the name already ends with it: "A.B" with ".C" becomes
			// "A.B.C", while "A.B.C" stays as it is.
			if ((System.Boolean)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
			{
				_edvjsc_endswith.obj = Microsoft.JScript.Convert.ToObject(varName, _edvjsc_engine);
				if (!Microsoft.JScript.Convert.ToBoolean(_edvjsc_endswith.Call(new System.Object[]{psubvar}, false, false, _edvjsc_engine), true)) varName = (Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar));
			}
			Microsoft.JScript.ScriptObject _edvjsc_locals_parent_1 = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] _edvjsc_local_vars1 = ((Microsoft.JScript.StackFrame) _edvjsc_locals_parent_1).localVars;
			_edvjsc_local_vars1[0] = edvClient;
			_edvjsc_local_vars1[2] = edvJSData;
			_edvjsc_local_vars1[4] = echo;
			Microsoft.JScript.ScriptObject _edvjsc_parent_1 = _edvjsc_locals_parent_1.GetParent();
			// Echoes the code for the final name using the frame's own data, with no new
			// arguments.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)_edvjsc_engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[]{EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData) }, false, false, _edvjsc_engine);
			Microsoft.JScript.ScriptObject _edvjsc_locals_parent_2 = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] _edvjsc_local_vars2 = ((Microsoft.JScript.StackFrame) _edvjsc_locals_parent_2).localVars;
			edvClient = ((EDV.EDVServer.Client)_edvjsc_local_vars2[0]);
			edvJSData = ((EDV.EDVServer.EDVJSData)_edvjsc_local_vars2[2]);
			echo = ((Microsoft.JScript.ScriptFunction)((Microsoft.JScript.Convert.ToObject2(_edvjsc_local_vars2[4], _edvjsc_engine))));
			Microsoft.JScript.ScriptObject _edvjsc_parent_2 = _edvjsc_locals_parent_2.GetParent();
			Microsoft.JScript.ScriptObject _edvjsc_locals_parent_3 = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] _edvjsc_local_vars3 = ((Microsoft.JScript.StackFrame) _edvjsc_locals_parent_3).localVars;
			_edvjsc_local_vars3[0] = edvClient;
			_edvjsc_local_vars3[2] = edvJSData;
			_edvjsc_local_vars3[4] = echo;
			Microsoft.JScript.ScriptObject _edvjsc_parent_3 = _edvjsc_locals_parent_3.GetParent();
#pragma warning restore
		}

		/// <summary>
		/// Returns the code for a name built from the linked variable's value plus psubvar. Unlike
		/// edvechocodelinked it appends unconditionally: "A.B" with ".C" gives "A.B.C", and "A.B.C"
		/// gives "A.B.C.C". A null psubvar adds nothing, since String.Concat treats null as empty.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvcodelinked(System.Object _edvjsc_this, Microsoft.JScript.Vsa.VsaEngine _edvjsc_engine, System.String pvarlink, System.String psubvar)
		{
#pragma warning disable 162
			
			System.Object edvtmpreturn = default;
			Microsoft.JScript.ScriptObject _edvjsc_locals_parent_ = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] _edvjsc_local_vars = ((Microsoft.JScript.StackFrame) _edvjsc_locals_parent_).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)_edvjsc_local_vars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)_edvjsc_local_vars[2]);
			Microsoft.JScript.ScriptObject _edvjsc_parent_ = _edvjsc_locals_parent_.GetParent();
			Microsoft.JScript.LateBinding _edvjsc_tostring = new Microsoft.JScript.LateBinding("ToString");
			_edvjsc_tostring.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, _edvjsc_engine);
			edvtmpreturn = EDV.EDVServer.edvServer.edvcode(System.String.Concat(Microsoft.JScript.Convert.ToString(_edvjsc_tostring.Call(new System.Object[0], false, false, _edvjsc_engine), true), psubvar), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject _edvjsc_locals_parent_1 = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] _edvjsc_local_vars1 = ((Microsoft.JScript.StackFrame) _edvjsc_locals_parent_1).localVars;
			_edvjsc_local_vars1[0] = edvClient;
			_edvjsc_local_vars1[2] = edvJSData;
			Microsoft.JScript.ScriptObject _edvjsc_parent_1 = _edvjsc_locals_parent_1.GetParent();
			return edvtmpreturn;
#pragma warning restore
		}

		/// <summary>
		/// Resolves varName against the sender when one is passed, and otherwise through
		/// edvServer.edvar with the client and data read from slots 0 and 2 of the enclosing frame.
		/// Those two slots are written back afterwards with the same values.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(System.Object _edvjsc_this, Microsoft.JScript.Vsa.VsaEngine _edvjsc_engine, System.String varName, EDV.EDVServer.Variable edvSender)
		{
#pragma warning disable 162
			
			EDV.EDVInterfaces.IVariable edvtmpreturn = default;
			Microsoft.JScript.ScriptObject _edvjsc_locals_parent_ = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] _edvjsc_local_vars = ((Microsoft.JScript.StackFrame) _edvjsc_locals_parent_).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)_edvjsc_local_vars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)_edvjsc_local_vars[2]);
			Microsoft.JScript.ScriptObject _edvjsc_parent_ = _edvjsc_locals_parent_.GetParent();
			// A non-null sender takes precedence; the server-wide lookup is used only when the
			// sender is null.
			if ((Microsoft.JScript.Convert.ToBoolean((((EDV.EDVServer.Variable)edvSender) != null), true))) edvtmpreturn = (edvSender[varName]);
			else edvtmpreturn = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			Microsoft.JScript.ScriptObject _edvjsc_locals_parent_1 = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] _edvjsc_local_vars1 = ((Microsoft.JScript.StackFrame) _edvjsc_locals_parent_1).localVars;
			_edvjsc_local_vars1[0] = edvClient;
			_edvjsc_local_vars1[2] = edvJSData;
			Microsoft.JScript.ScriptObject _edvjsc_parent_1 = _edvjsc_locals_parent_1.GetParent();
			return edvtmpreturn;
#pragma warning restore
		}

		/// <summary>
		/// Does two lookups: the first variable's Value, converted to a string, names the second
		/// variable, which is returned. For example, if variable L holds "A.B", edvarlinked("L")
		/// returns the variable named A.B.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(System.Object _edvjsc_this, Microsoft.JScript.Vsa.VsaEngine _edvjsc_engine, System.String varLinkName)
		{
#pragma warning disable 162
			
			EDV.EDVInterfaces.IVariable edvtmpreturn = default;
			Microsoft.JScript.ScriptObject _edvjsc_locals_parent_ = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] _edvjsc_local_vars = ((Microsoft.JScript.StackFrame) _edvjsc_locals_parent_).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)_edvjsc_local_vars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)_edvjsc_local_vars[2]);
			Microsoft.JScript.ScriptObject _edvjsc_parent_ = _edvjsc_locals_parent_.GetParent();
			Microsoft.JScript.LateBinding _edvjsc_tostring = new Microsoft.JScript.LateBinding("ToString");
			_edvjsc_tostring.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, _edvjsc_engine);
			edvtmpreturn = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(_edvjsc_tostring.Call(new System.Object[0], false, false, _edvjsc_engine), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject _edvjsc_locals_parent_1 = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] _edvjsc_local_vars1 = ((Microsoft.JScript.StackFrame) _edvjsc_locals_parent_1).localVars;
			_edvjsc_local_vars1[0] = edvClient;
			_edvjsc_local_vars1[2] = edvJSData;
			Microsoft.JScript.ScriptObject _edvjsc_parent_1 = _edvjsc_locals_parent_1.GetParent();
			return edvtmpreturn;
#pragma warning restore
		}

		/// <summary>
		/// Returns the Value of a lookup that always goes through edvServer with the frame's client
		/// and data; unlike edvar, it accepts no sender.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvarvalue(System.Object _edvjsc_this, Microsoft.JScript.Vsa.VsaEngine _edvjsc_engine, System.String varName)
		{
#pragma warning disable 162
			
			System.Object edvtmpreturn = default;
			Microsoft.JScript.ScriptObject _edvjsc_locals_parent_ = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] _edvjsc_local_vars = ((Microsoft.JScript.StackFrame) _edvjsc_locals_parent_).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)_edvjsc_local_vars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)_edvjsc_local_vars[2]);
			Microsoft.JScript.ScriptObject _edvjsc_parent_ = _edvjsc_locals_parent_.GetParent();
			edvtmpreturn = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject _edvjsc_locals_parent_1 = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] _edvjsc_local_vars1 = ((Microsoft.JScript.StackFrame) _edvjsc_locals_parent_1).localVars;
			_edvjsc_local_vars1[0] = edvClient;
			_edvjsc_local_vars1[2] = edvJSData;
			Microsoft.JScript.ScriptObject _edvjsc_parent_1 = _edvjsc_locals_parent_1.GetParent();
			return edvtmpreturn;
#pragma warning restore
		}

		/// <summary>
		/// Returns ValueSerialized unless its runtime type is an array, in which case it returns
		/// DBNull.Value, which script code reads as null. GetType and IsArray are both resolved
		/// late-bound on the value.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvarvalueserialized(System.Object _edvjsc_this, Microsoft.JScript.Vsa.VsaEngine _edvjsc_engine, System.String varName)
		{
#pragma warning disable 162
			
			System.Object edvtmpreturn = default;
			Microsoft.JScript.ScriptObject _edvjsc_locals_parent_ = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] _edvjsc_local_vars = ((Microsoft.JScript.StackFrame) _edvjsc_locals_parent_).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)_edvjsc_local_vars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)_edvjsc_local_vars[2]);
			Microsoft.JScript.ScriptObject _edvjsc_parent_ = _edvjsc_locals_parent_.GetParent();
			Microsoft.JScript.LateBinding _edvjsc_gettype = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding _edvjsc_isarray = new Microsoft.JScript.LateBinding("IsArray");
			System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			_edvjsc_gettype.obj = Microsoft.JScript.Convert.ToObject(value, _edvjsc_engine);
			_edvjsc_isarray.obj = Microsoft.JScript.Convert.ToObject(_edvjsc_gettype.Call(new System.Object[0], false, false, _edvjsc_engine), _edvjsc_engine);
			// For example, a byte[] value yields null, while a string passes through unchanged.
			if (Microsoft.JScript.Convert.ToBoolean(_edvjsc_isarray.GetNonMissingValue(), true))
			edvtmpreturn = System.DBNull.Value;
			else edvtmpreturn = value;
			Microsoft.JScript.ScriptObject _edvjsc_locals_parent_1 = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] _edvjsc_local_vars1 = ((Microsoft.JScript.StackFrame) _edvjsc_locals_parent_1).localVars;
			_edvjsc_local_vars1[0] = edvClient;
			_edvjsc_local_vars1[2] = edvJSData;
			Microsoft.JScript.ScriptObject _edvjsc_parent_1 = _edvjsc_locals_parent_1.GetParent();
			return edvtmpreturn;
#pragma warning restore
		}

		/// <summary>
		/// Returns the Name of the resolved variable, choosing between the sender and the server in
		/// the same way as edvar.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String edvarname(System.Object _edvjsc_this, Microsoft.JScript.Vsa.VsaEngine _edvjsc_engine, System.String varName, EDV.EDVServer.Variable edvSender)
		{
#pragma warning disable 162
			
			System.String edvtmpreturn = default;
			Microsoft.JScript.ScriptObject _edvjsc_locals_parent_ = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] _edvjsc_local_vars = ((Microsoft.JScript.StackFrame) _edvjsc_locals_parent_).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)_edvjsc_local_vars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)_edvjsc_local_vars[2]);
			Microsoft.JScript.ScriptObject _edvjsc_parent_ = _edvjsc_locals_parent_.GetParent();
			if ((Microsoft.JScript.Convert.ToBoolean((((EDV.EDVServer.Variable)edvSender) != null), true))) edvtmpreturn = edvSender[varName].Name;
			else edvtmpreturn = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			Microsoft.JScript.ScriptObject _edvjsc_locals_parent_1 = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] _edvjsc_local_vars1 = ((Microsoft.JScript.StackFrame) _edvjsc_locals_parent_1).localVars;
			_edvjsc_local_vars1[0] = edvClient;
			_edvjsc_local_vars1[2] = edvJSData;
			Microsoft.JScript.ScriptObject _edvjsc_parent_1 = _edvjsc_locals_parent_1.GetParent();
			return edvtmpreturn;
#pragma warning restore
		}

		/// <summary>
		/// Builds a variable from source with Variable.FromModel. When newName is given, the client
		/// clones that variable under the new name and the clone is returned instead. This helper
		/// reads and writes only slot 0 of the enclosing frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(System.Object _edvjsc_this, Microsoft.JScript.Vsa.VsaEngine _edvjsc_engine, System.Object source, System.String newName)
		{
#pragma warning disable 162
			
			EDV.EDVInterfaces.IVariable edvtmpreturn = default;
			Microsoft.JScript.ScriptObject _edvjsc_locals_parent_ = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)((Microsoft.JScript.StackFrame) _edvjsc_locals_parent_).localVars[0]);
			Microsoft.JScript.ScriptObject _edvjsc_parent_ = _edvjsc_locals_parent_.GetParent();
			// A null newName returns the variable built from the model, with no clone and no
			// client involvement.
			if (newName == null) edvtmpreturn = EDV.EDVServer.Variable.FromModel(source);
			else edvtmpreturn = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			Microsoft.JScript.ScriptObject _edvjsc_locals_parent_1 = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) _edvjsc_locals_parent_1).localVars[0] = edvClient;
			_edvjsc_locals_parent_1.GetParent();
			return edvtmpreturn;
#pragma warning restore
		}

		/// <summary>
		/// Returns the code result for pvar. When args is present a new EDVJSData wraps it;
		/// otherwise the frame's data is reused, so a call without args sees the same arguments as
		/// the Where call.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvcode(System.Object _edvjsc_this, Microsoft.JScript.Vsa.VsaEngine _edvjsc_engine, System.Object pvar, System.Object args)
		{
#pragma warning disable 162
			
			System.Object edvtmpreturn = default;
			Microsoft.JScript.ScriptObject _edvjsc_locals_parent_ = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] _edvjsc_local_vars = ((Microsoft.JScript.StackFrame) _edvjsc_locals_parent_).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)_edvjsc_local_vars[0]);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)_edvjsc_local_vars[2]);
			Microsoft.JScript.ScriptObject _edvjsc_parent_ = _edvjsc_locals_parent_.GetParent();
			edvtmpreturn = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			Microsoft.JScript.ScriptObject _edvjsc_locals_parent_1 = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			System.Object[] _edvjsc_local_vars1 = ((Microsoft.JScript.StackFrame) _edvjsc_locals_parent_1).localVars;
			_edvjsc_local_vars1[0] = edvClient;
			_edvjsc_local_vars1[2] = edvJSData;
			Microsoft.JScript.ScriptObject _edvjsc_parent_1 = _edvjsc_locals_parent_1.GetParent();
			return edvtmpreturn;
#pragma warning restore
		}

		/// <summary>
		/// Loops on EDVDebug.Pause. It passes the frame data's debug id (0 when there is no data),
		/// the line, the current localValues, and thisObject, falling back to this function's own
		/// this object when thisObject is null. Each non-null string returned is evaluated by the
		/// engine, and its result, or "Error : " plus the message, becomes localValues for the next
		/// Pause call. A null return ends the loop.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(System.Object _edvjsc_this, Microsoft.JScript.Vsa.VsaEngine _edvjsc_engine, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
#pragma warning disable 162
			
			// msg and returnValue fill slots 4 and 5 of this function's own frame, so evaluated
			// text can read them.
			System.Object msg = default, returnValue = default;
			System.String toEval;
			Microsoft.JScript.ScriptObject _edvjsc_locals_parent_ = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame) _edvjsc_locals_parent_).localVars[2]);
			Microsoft.JScript.ScriptObject _edvjsc_parent_ = _edvjsc_locals_parent_.GetParent();
			// For example, if Pause returns "1+1", the evaluation gives 2, which is passed as
			// localValues to the next Pause; a later null return ends the loop.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : _edvjsc_this)) != null)
			{
				try{
				// Before each evaluation, edvJSData goes to slot 2 of the enclosing frame and this
				// function's locals go to its own frame, so the evaluated string can read and
				// assign them by name.
				Microsoft.JScript.ScriptObject _edvjsc_locals_parent_1 = _edvjsc_engine.ScriptObjectStackTop().GetParent();
				((Microsoft.JScript.StackFrame) _edvjsc_locals_parent_1).localVars[2] = edvJSData;
				Microsoft.JScript.ScriptObject _edvjsc_parent_1 = _edvjsc_locals_parent_1.GetParent();
				System.Object[] _edvjsc_local_vars = ((Microsoft.JScript.StackFrame) _edvjsc_engine.ScriptObjectStackTop()).localVars;
				_edvjsc_local_vars[0] = line;
				_edvjsc_local_vars[1] = localValues;
				_edvjsc_local_vars[2] = thisObject;
				_edvjsc_local_vars[3] = toEval;
				_edvjsc_local_vars[4] = msg;
				_edvjsc_local_vars[5] = returnValue;
				_edvjsc_local_vars[6] = edvJSData;
				// Evaluates against the engine while this function's frame is the stack top, so
				// names in the string resolve through that frame and then its parent.
				System.Object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, _edvjsc_engine);
				Microsoft.JScript.ScriptObject _edvjsc_locals_parent_2 = _edvjsc_engine.ScriptObjectStackTop().GetParent();
				// Reloads the locals after evaluation so assignments made by the evaluated text
				// take effect here.
				edvJSData = ((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame) _edvjsc_locals_parent_2).localVars[2]);
				Microsoft.JScript.ScriptObject _edvjsc_parent_2 = _edvjsc_locals_parent_2.GetParent();
				System.Object[] _edvjsc_local_vars1 = ((Microsoft.JScript.StackFrame) _edvjsc_engine.ScriptObjectStackTop()).localVars;
				line = (System.Int32)(Microsoft.JScript.Convert.Coerce2(_edvjsc_local_vars1[0], System.TypeCode.Int32, false));
				localValues = _edvjsc_local_vars1[1];
				thisObject = _edvjsc_local_vars1[2];
				toEval = Microsoft.JScript.Convert.ToString(_edvjsc_local_vars1[3], true);
				msg = _edvjsc_local_vars1[4];
				returnValue = _edvjsc_local_vars1[5];
				edvJSData = ((EDV.EDVServer.EDVJSData)_edvjsc_local_vars1[6]);
				// The evaluation result replaces localValues even if the text assigned to
				// localValues itself, so the next Pause call always receives the result.
				localValues = evalResult;
				}catch(System.Exception e){
				// An exception is converted to a script value and reported as text through
				// localValues; the loop then continues with the next Pause call.
				msg = Microsoft.JScript.Try.JScriptExceptionValue(e, _edvjsc_engine);
				localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// After the loop ends, the final values are written back into both the enclosing frame
			// and this function's own frame.
			Microsoft.JScript.ScriptObject _edvjsc_locals_parent_3 = _edvjsc_engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) _edvjsc_locals_parent_3).localVars[2] = edvJSData;
			_edvjsc_locals_parent_3.GetParent();
			System.Object[] _edvjsc_local_vars2 = ((Microsoft.JScript.StackFrame) _edvjsc_engine.ScriptObjectStackTop()).localVars;
			_edvjsc_local_vars2[0] = line;
			_edvjsc_local_vars2[1] = localValues;
			_edvjsc_local_vars2[2] = thisObject;
			_edvjsc_local_vars2[3] = toEval;
			_edvjsc_local_vars2[4] = msg;
			_edvjsc_local_vars2[5] = returnValue;
			_edvjsc_local_vars2[6] = edvJSData;
#pragma warning restore
		}
	}
}
