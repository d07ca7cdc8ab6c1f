/*
 * Renders an HTML import form for appellation data on the server and returns it as one string. The
 * Where override pushes a JScript stack frame and fills its slots with the client, sender, call
 * data, an output buffer and a set of helper functions. It then emits fixed markup pieces through
 * echo, and looks up two server variables through edvar to fill in a hidden field and to append
 * another variable's Where output. Each static helper below finds its context by reading fixed
 * slot numbers of that parent frame, so the slot order declared in Where must stay in step with
 * every helper. The constructor links the instance to the parent of the variable it is built for.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using System;
    using Microsoft.JScript;
    using System.Data;
    using Microsoft.JScript.Vsa;
    using System.Runtime.CompilerServices;
    using System.Text;
    using EDV.EDVServer;
    using Convert = Microsoft.JScript.Convert;
    
    
    /// <summary>
    /// Script-backed variable whose rendering entry point is the Where override; the static methods
    /// are the bodies of the nested helper functions that Where declares.
    /// </summary>
    [Serializable()]
    public class __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_APPELLATION_HTML__WHERE : JSCVariable {
        
        /// <summary>
        /// JScript source text matching the steps Where performs: the same markup pieces, the same
        /// two variable lookups and the same fromSteps test.
        /// </summary>
        public static object _edvjsc_source = "echo(\"<form class=\\\"EDVVisual jlt-import-assist\\\" enctype=\\\"multipart/form-data\\\" method=" +
            "\\\"post\\\" action=\\\".edv?\\\">\\r\\n<fieldset><legend>Importation des appellations</legend></fie" +
            "ldset>\\r\\n<input type=\\\"hidden\\\" name=\\\"edvcode\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADM" +
            "IN.IMPORT.ASSISTANT.STEPS.IMPORT.APPELLATION\").Name);\r\necho(\"\\\"/>\\r\\n<input type=\\\"hidden\\\" name=" +
            "\\\"edvArgs.fromSteps\\\" value=\\\"\");\r\necho(arguments && arguments.fromSteps ? true : false);\r\ne" +
            "cho(\"\\\"/>\\r\\n<table>\\r\\n<tr><td>Fichier des appellations <small>(&quot;Sélection&quot;)</small>" +
            " : <td><input type=\\\"file\\\" name=\\\"edvArgs.fileAppellation\\\"/>\\r\\n<tr><td>Fichier des associ" +
            "ations <small>(&quot;CépageSélection&quot;)</small> : <td><input type=\\\"file\\\" name=\\\"edvArgs.file" +
            "CepageAppellation\\\"/>\\r\\n</table>\\r\\n<label><input type=\\\"checkbox\\\" name=\\\"edvArgs.purge\\\" oncl" +
            "ick=\\\"$(this).parent().css({\'color\' : this.checked ? \'red\' : \'black\'})\\\"\\r\\n\\t/>&nbsp;L\'impo" +
            "rtation concerne l\'ensemble des appellations, les anciennes données peuvent être supprimées.\\r\\" +
            "n</label><br><small><i>les appellations ayant déjà des tickets associés ne sont pas supprimées</i" +
            "></small>\\r\\n<br><br>\\r\\n<button class=\\\"edvicon edvimgOk\\\"\\r\\n\\tonclick=\\\"edv.Wait.Show(); edvS" +
            "ubmit(this, undefined, function(answer){\");\r\n\r\necho(\"if(answer && typeof answer === \'string\') {e" +
            "dv.Wait.Hide(); return alert(answer);}\");\r\n\r\necho(\"document.location.reload();\");\r\n\r\necho(\"}); retur" +
            "n false;\\\">Importer les données</button>\\r\\n\");\r\necho(edvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT." +
            "STEPS.STEPDONE.A\").Where(arguments, edvSender, edvClient));\r\necho(\"\\r\\n</form>\\r\\n\");";
        
        public const double _edvjsc_time = 1833186701665554000000D;
        
        public static int _edvjsc_line = 46528;

		/// <summary>
		/// Called first by the constructor; it sets nothing.
		/// </summary>
		private void InitializeFields() {
		}

		/// <summary>
		/// Takes the variable v and attaches this instance to v's parent rather than to v itself.
		/// </summary>
		public __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_APPELLATION_HTML__WHERE(EDV.EDVServer.Variable v, Client edvClient) {
            this.InitializeFields();
            Variable vParent;
            // The parent is stored in me before the DBNull test, so me is assigned even when the
            // link below is skipped.
            this.me = vParent = (EDV.EDVServer.Variable)(object)v.Parent;
            // Compared with JScript equality against DBNull.Value; when it matches, the
            // constructor returns early and no jscObject link is set.
            if (Equality.JScriptEquals(vParent, System.DBNull.Value)) return;
            // Registers this instance on the parent variable through its jscObject field.
            vParent.jscObject = this;
			return;
		}

		/// <summary>
		/// Builds the form by appending text to a buffer held in stack-frame slot 3, then returns
		/// the buffer's contents, or DBNull.Value if nothing was appended.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			Object return_value = default(Object);
			// The index in each JSLocalField fixes a slot in the frame's localVars. The helpers
			// read slot 0 for the client, slot 2 for the call data, slot 3 for the output buffer
			// and slot 4 for echo by number, so reordering or renumbering this list breaks them.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
				new JSLocalField("edvClient", typeof(Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), 
				new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3), 
				new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, 5), 
				new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 7), 
				new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 9), 
				new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 
				11), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 
				13), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 
				15), new JSLocalField("session", typeof(Object).TypeHandle, 16), new JSLocalField("arguments", typeof(Object).TypeHandle, 17), 
				new JSLocalField("return value", typeof(Object).TypeHandle, 18)}, ((INeedEngine)(this)).GetEngine());
			// The finally block pops the frame pushed above even when rendering throws, which
			// keeps the engine's script-object stack balanced for the caller.
			try {
				StringBuilder _echocode;
				// Each helper is declared from its JScript text and bound to the static method
				// named in the third argument (here Echo), with its own local-field layout. The
				// layout names the parent-frame values it depends on.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_APPELLATION_HTML__WHERE).TypeHandle, 
						"echo", "Echo", new String[] {"expr", "newLine"}, new JSLocalField[] {
						new JSLocalField("expr", typeof(Object).TypeHandle, 0), new JSLocalField("newLine", typeof(Boolean).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 
						2), new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n" +
						"\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr" +
						" ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" :" +
						" expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == " +
						"null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(e" +
						"xpr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}"
						, null, ((INeedEngine)(this)).GetEngine());
				// The edvechocode helper runs edvServer.edvcode and echoes the result into the
				// shared buffer; its body is EdvEchoCode.
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_APPELLATION_HTML__WHERE).TypeHandle, 
						"edvechocode", "EdvEchoCode", new String[] {"pvar", "args"}, new JSLocalField[] {
						new JSLocalField("pvar", typeof(Object).TypeHandle, 0), new JSLocalField("args", typeof(Object).TypeHandle, 1), new JSLocalField("return value", 
						typeof(String).TypeHandle, 2), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(Client).TypeHandle, 
						4), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {" +
						"\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));" +
						"\r\n\t\t\t}"
						, null, ((INeedEngine)(this)).GetEngine());
				// The edvechocodelinked helper resolves a variable name stored in another
				// variable's value, optionally adds a suffix, and echoes that variable's edvcode
				// output; its body is EdvEchoCodeLinked.
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_APPELLATION_HTML__WHERE).TypeHandle, 
						"edvechocodelinked", "EdvEchoCodeLinked", new String[] {"pvarlink", "psubvar"}, new JSLocalField[] {
						new JSLocalField("pvarlink", typeof(String).TypeHandle, 0), new JSLocalField("psubvar", typeof(String).TypeHandle, 1), new JSLocalField("varName", 
						typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 
						4), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : S" +
						"tring){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubva" +
						"r && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSD" +
						"ata));\r\n\t\t\t}"
						, null, ((INeedEngine)(this)).GetEngine());
				// The edvcodelinked helper works like edvechocodelinked, except that it returns
				// the result instead of echoing it and adds the suffix without a check; its body
				// is EdvCodeLinked.
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_APPELLATION_HTML__WHERE).TypeHandle, 
						"edvcodelinked", "EdvCodeLinked", new String[] {"pvarlink", "psubvar"}, new JSLocalField[] {
						new JSLocalField("pvarlink", typeof(String).TypeHandle, 0), new JSLocalField("psubvar", typeof(String).TypeHandle, 1), new JSLocalField("return value", 
						typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 
						4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvS" +
						"erver.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}"
						, null, ((INeedEngine)(this)).GetEngine());
				// The edvar helper looks a variable up on the sender when one is given, otherwise
				// through edvServer.edvar; its body is EdvVar.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_APPELLATION_HTML__WHERE).TypeHandle, 
						"edvar", "EdvVar", new String[] {"varName", "edvSender"}, new JSLocalField[] {
						new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), 
						new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), 
						new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : " +
						"IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varNa" +
						"me, edvClient, edvJSData);\r\n\t\t\t}"
						, null, ((INeedEngine)(this)).GetEngine());
				// The edvarlinked helper does a two-step lookup in which the first variable's
				// value names the second; its body is EdvVarLinked.
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_APPELLATION_HTML__WHERE).TypeHandle, 
						"edvarlinked", "EdvVarLinked", new String[] {"varLinkName"}, new JSLocalField[] {
						new JSLocalField("varLinkName", typeof(String).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 
						1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 
						3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServ" +
						"er.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}"
						, null, ((INeedEngine)(this)).GetEngine());
				// The edvarvalue helper returns only the Value of a looked-up variable; its body
				// is EdvVarValue.
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_APPELLATION_HTML__WHERE).TypeHandle, 
						"edvarvalue", "EdvVarValue", new String[] {"varName"}, new JSLocalField[] {
						new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("return value", typeof(Object).TypeHandle, 
						1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 
						3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSD" +
						"ata).Value;\r\n\t\t\t}"
						, null, ((INeedEngine)(this)).GetEngine());
				// The edvarvalueserialized helper returns ValueSerialized, but yields null for
				// array values; its body is EdvVarValueSerialized.
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_APPELLATION_HTML__WHERE).TypeHandle, 
						"edvarvalueserialized", "EdvVarValueSerialized", new String[] {"varName"}, new JSLocalField[] {
						new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("value", typeof(Object).TypeHandle, 1), 
						new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 
						3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t" +
						"\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.Get" +
						"Type().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}"
						, null, ((INeedEngine)(this)).GetEngine());
				// The edvarname helper returns the Name of a variable, found on the sender or
				// through the server; its body is EdvVarName.
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_APPELLATION_HTML__WHERE).TypeHandle, 
						"edvarname", "EdvVarName", new String[] {"varName", "edvSender"}, new JSLocalField[] {
						new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), 
						new JSLocalField("return value", typeof(String).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 
						3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) " +
						": String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.e" +
						"dvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}"
						, null, ((INeedEngine)(this)).GetEngine());
				// The edvnew helper builds a variable from a model, cloned under a new name when
				// one is given; its body is EdvNew.
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_APPELLATION_HTML__WHERE).TypeHandle, 
						"edvnew", "EdvNew", new String[] {"source", "newName"}, new JSLocalField[] {new JSLocalField("source", 
						typeof(Object).TypeHandle, 0), new JSLocalField("newName", typeof(String).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 
						2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {" +
						"\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone" +
						"(Variable.FromModel(source), newName);\r\n\t\t\t}"
						, null, ((INeedEngine)(this)).GetEngine());
				// The edvcode helper returns edvServer.edvcode output, using fresh call data when
				// args is given; its body is EdvCode.
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_APPELLATION_HTML__WHERE).TypeHandle, 
						"edvcode", "EdvCode", new String[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", 
						typeof(Object).TypeHandle, 0), new JSLocalField("args", typeof(Object).TypeHandle, 1), new JSLocalField("return value", 
						typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", 
						typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pva" +
						"r, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}"
						, null, ((INeedEngine)(this)).GetEngine());
				// The edvDebugPause helper is declared with its own stack frame (the true flag);
				// it loops on EDVDebug.Pause and evaluates the text that Pause returns. Its body
				// is EdvDebugPause.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_IMPORT_APPELLATION_HTML__WHERE).TypeHandle, 
						"edvDebugPause", "EdvDebugPause", new String[] {"line", "localValues", "thisObject"}, new JSLocalField[] {
						new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(Object).TypeHandle, 1), new JSLocalField("thisObject", 
						typeof(Object).TypeHandle, 2), new JSLocalField("toEval", typeof(String).TypeHandle, 3), new JSLocalField("msg:617", typeof(Object).TypeHandle, 
						4), new JSLocalField("return value", typeof(Object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 
						6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEva" +
						"l : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, lin" +
						"e, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\t" +
						"try {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg;" +
						" }\r\n\t\t\t}"
						, null, ((INeedEngine)(this)).GetEngine());
				VsaEngine engine = ((INeedEngine)(this)).GetEngine();
				Object session, arguments;
				// These late bindings read members by name at run time. Name and fromSteps are
				// read as properties, and Where is called as a method.
				LateBinding key = new LateBinding("Name");
				LateBinding fromSteps = new LateBinding("fromSteps");
				LateBinding Where = new LateBinding("Where");
				// The buffer starts as null; echo creates it on first use and writes it back into
				// slot 3.
				_echocode = null;
				// The session slot holds the client's jsObject, or null when edvClient compares
				// equal to DBNull.
				session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (Object)edvClient.jsObject : null;
				// The arguments slot holds the call data's Arguments, or null when edvJSData
				// compares equal to DBNull. This value later drives the fromSteps flag.
				arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (Object)edvJSData.Arguments : null;
				// This is the frame pushed at the top of Where. The assignments below must use the
				// same indices as the JSLocalField list, because the helpers read those indices
				// back.
				Object[] localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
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
				localVars[18] = return_value;
				// Opens the multipart POST form and the hidden edvcode input. The input's value is
				// left open so that the next two steps can fill it in.
				echo.Invoke(this, new Object[] {"<form class=\"EDVVisual jlt-import-assist\" enctype=\"multipart/form-data\" method=\"post\" action=\".ed" +
						"v?\">\r\n<fieldset><legend>Importation des appellations</legend></fieldset>\r\n<input type=\"hidden\" name=\"edv" +
						"code\" value=\""});
				// edvar is given only the variable path, with no sender. The Name of the returned
				// variable is what goes into the hidden edvcode field.
				key.obj = Convert.ToObject(edvar.Invoke(this, new Object[] {".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.IMPORT.APPELLATION"}), engine);
				echo.Invoke(this, new Object[] {key.GetNonMissingValue()});
				echo.Invoke(this, new Object[] {"\"/>\r\n<input type=\"hidden\" name=\"edvArgs.fromSteps\" value=\""});
				// The flag is written as the text true or false. For example, null arguments keep
				// it false, and arguments whose fromSteps is 1 make it true. Echo turns the
				// boolean into the word.
				Object fromStepsValue = false;
				// The guard on arguments comes first, so fromSteps is read only when there is an
				// arguments object to read it from.
				if (Convert.ToBoolean(arguments, true)) {
					fromSteps.obj = Convert.ToObject(arguments, engine);
					if (Convert.ToBoolean(fromSteps.GetNonMissingValue(), true)) {
						fromStepsValue = true;
					}
				}
				echo.Invoke(this, new Object[] {fromStepsValue});
				// Emits two file inputs, edvArgs.fileAppellation and
				// edvArgs.fileCepageAppellation, and an edvArgs.purge checkbox whose label turns
				// red while checked. It ends by opening the submit button's onclick handler and
				// the edvSubmit callback.
				echo.Invoke(this, new Object[] {"\"/>\r\n<table>\r\n<tr><td>Fichier des appellations <small>(&quot;Sélection&quot;)</small> : <td><" +
						"input type=\"file\" name=\"edvArgs.fileAppellation\"/>\r\n<tr><td>Fichier des associations <small>(&quot;Cép" +
						"ageSélection&quot;)</small> : <td><input type=\"file\" name=\"edvArgs.fileCepageAppellation\"/>\r\n</table>\r\n<lab" +
						"el><input type=\"checkbox\" name=\"edvArgs.purge\" onclick=\"$(this).parent().css({\'color\' : this.checked ? \'" +
						"red\' : \'black\'})\"\r\n\t/>&nbsp;L\'importation concerne l\'ensemble des appellations, les anciennes données p" +
						"euvent être supprimées.\r\n</label><br><small><i>les appellations ayant déjà des tickets associés n" +
						"e sont pas supprimées</i></small>\r\n<br><br>\r\n<button class=\"edvicon edvimgOk\"\r\n\tonclick=\"edv.Wait.Show(); " +
						"edvSubmit(this, undefined, function(answer){"});
				// Inside the callback, a non-empty string answer hides the wait indicator and is
				// shown in an alert. The return statement stops the reload line that follows it.
				echo.Invoke(this, new Object[] {"if(answer && typeof answer === \'string\') {edv.Wait.Hide(); return alert(answer);}"});
				echo.Invoke(this, new Object[] {"document.location.reload();"});
				// Closes the callback and the handler. Returning false from onclick cancels the
				// button's default form submission, so sending the form is left to edvSubmit.
				echo.Invoke(this, new Object[] {"}); return false;\">Importer les données</button>\r\n"});
				// Another variable's Where is called late-bound with the same arguments, sender
				// and client, and its result is echoed inside the form just before the closing
				// tag.
				Where.obj = Convert.ToObject(edvar.Invoke(this, new Object[] {".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.STEPDONE.A"}), engine);
				echo.Invoke(this, new Object[] {Where.Call(new Object[] {arguments, edvSender, edvClient}, false, false, engine)});
				echo.Invoke(this, new Object[] {"\r\n</form>\r\n"});
				// The buffer must be read back from slot 3, because echo created the StringBuilder
				// and stored it there; the local variable still holds the null set earlier.
				_echocode = (StringBuilder)localVars[3];
				// Returns DBNull.Value instead of an empty string when no echo call ever created
				// the buffer.
				return_value = (!Object.ReferenceEquals((_echocode), null) ? (Object)_echocode.ToString() : DBNull.Value);
				localVars[18] = return_value;
			} finally {
				((INeedEngine)(this)).GetEngine().PopScriptObject();
			}
			return return_value;
		}

		/// <summary>
		/// Appends one value to the output buffer in the caller's frame slot 3, turning it into
		/// text first.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object This, VsaEngine engine, object expr, bool newLine) {
			// GetParent gives the frame of the function that called echo, such as Where, so every
			// echo call writes to that caller's buffer.
			ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			StringBuilder _echocode = (StringBuilder)((StackFrame)parentFrame).localVars[3];
			LateBinding dateToString = new LateBinding("ToString");
			LateBinding valueToString = new LateBinding("ToString");
			// The value is converted by its JScript type. Booleans become true or false, undefined
			// and DBNull become empty, and any other value is passed through its own ToString.
			switch (Typeof.JScriptTypeof(expr)) {
				case "string":
					break;
				case "boolean":
					expr = ((Convert.ToBoolean(expr, true)) ? "true" : "false");
					break;
				case "datetime":
					dateToString.obj = Convert.ToObject(expr, engine);
					expr = dateToString.Call(new Object[]{}, false, false, engine);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					// DBNull.Value is the JScript null here, so a null value prints nothing
					// instead of failing on ToString.
					if (Object.ReferenceEquals(expr, System.DBNull.Value)) {
						expr = "";
					}
					else {
						valueToString.obj = Convert.ToObject(expr, engine);
						expr = valueToString.Call(new Object[]{}, false, false, engine);
					}
					break;
			}
			// Creates the buffer on first use; the write-back at the end makes it visible to later
			// calls and to Where.
			if (ReferenceEquals(_echocode, null)) {
				_echocode = new StringBuilder();
			}
			// With newLine set, the text is appended followed by a line terminator; otherwise it
			// is appended as is.
			if (newLine) {
				_echocode.AppendLine(Convert.ToString(expr, true));
			}
			else {
				_echocode.Append(expr);
			}
			((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[3] = _echocode;
		}

		/// <summary>
		/// Echoes the output of edvServer.edvcode for pvar, using the call data of the calling
		/// frame unless args is supplied.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static String EdvEchoCode(object This, VsaEngine engine, object pvar, object args) {
			object[] localVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			string return_value = default(string);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			ScriptFunction echo = (ScriptFunction)(localVars[4]);
			object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			// A non-null args is wrapped in a new EDVJSData; otherwise the caller's edvJSData from
			// slot 2 is reused.
			echo.Invoke(thisObject, new Object[]{edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDVJSData(args) : edvJSData))});
			return return_value;
		}

		/// <summary>
		/// Treats the Value of the variable named pvarlink as the name of another variable and
		/// echoes that variable's edvcode output.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object This, VsaEngine engine, String pvarlink, String psubvar) {
			object[] localVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			object varName = default(object);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			ScriptFunction echo = (ScriptFunction)(localVars[4]);
			LateBinding toStringBinding = new LateBinding("ToString");
			LateBinding endsWithBinding = new LateBinding("EndsWith");
			toStringBinding.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			varName = toStringBinding.Call(new Object[]{}, false, false, engine);
			// The suffix is added only when psubvar is truthy (not null or empty) and the name
			// does not already end with it. For example, "A.B" with ".C" gives "A.B.C", while
			// "A.B.C" with ".C" stays the same.
			if ((bool)Convert.Coerce2(psubvar, TypeCode.Boolean, true)) {
				endsWithBinding.obj = Convert.ToObject(varName, engine);
				if (!(Convert.ToBoolean(endsWithBinding.Call(new object[]{psubvar}, false, false, engine), true))) {
					varName = (Plus.DoOp(Convert.ToString(varName, true), psubvar));
				}
			}
			object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			echo.Invoke(thisObject, new Object[]{edvServer.edvcode(varName, edvClient, edvJSData)});
		}

		/// <summary>
		/// Returns, rather than echoes, the edvcode output for the variable named by pvarlink's
		/// value joined with psubvar.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object This, VsaEngine engine, String pvarlink, String psubvar) {
			object[] localVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			object return_value = default(object);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			// Unlike EdvEchoCodeLinked, the suffix is always appended, so "A.B.C" with ".C"
			// becomes "A.B.C.C". A null psubvar adds nothing under C# string concatenation.
			return_value = (edvServer.edvcode((Convert.ToString(toStringBinding.Call(new Object[]{}, false, false, engine), true) + psubvar), edvClient, edvJSData));
			return return_value;
		}

		/// <summary>
		/// A non-null sender takes priority, and the name is resolved through the sender's indexer;
		/// only when there is no sender is edvServer.edvar used, with the caller's client and call
		/// data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object This, VsaEngine engine, String varName, Variable edvSender) {
			object[] localVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVInterfaces.IVariable return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			if (!(Object.ReferenceEquals(edvSender, null))) {
				return_value = edvSender[varName];
			}
			else {
				return_value = edvServer.edvar(varName, edvClient, edvJSData);
			}
			return return_value;
		}

		/// <summary>
		/// Performs two lookups. The first variable's Value, turned into a string, is the name used
		/// for the second lookup, which is returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object This, VsaEngine engine, String varLinkName) {
			object[] localVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVInterfaces.IVariable return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			return_value = (edvServer.edvar(Convert.ToString(toStringBinding.Call(new Object[]{}, false, false, engine), true), edvClient, edvJSData));
			return return_value;
		}

		/// <summary>
		/// Performs a single server lookup and returns its Value; no sender is consulted.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object This, VsaEngine engine, String varName) {
			object[] localVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			object return_value = default(object);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			return_value = (edvServer.edvar(varName, edvClient, edvJSData).Value);
			return return_value;
		}

		/// <summary>
		/// Returns the variable's ValueSerialized unless its runtime type is an array, in which
		/// case DBNull.Value, the JScript null, is returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object This, VsaEngine engine, String varName) {
			object[] localVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			object return_value = default(object), value = default(object);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			LateBinding getTypeBinding = new LateBinding("GetType");
			LateBinding isArrayBinding = new LateBinding("IsArray");
			value = (edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized);
			getTypeBinding.obj = Convert.ToObject(value, engine);
			// The array test goes through late binding, calling GetType and then reading IsArray.
			// A value that is itself null would reach GetType here.
			isArrayBinding.obj = Convert.ToObject(getTypeBinding.Call(new Object[]{}, false, false, engine), engine);
			return_value = ((Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) ? (Object)(System.DBNull.Value) : (Object)(value));
			return return_value;
		}

		/// <summary>
		/// Returns just the Name, looked up on the sender when one is given and otherwise through
		/// edvServer.edvar.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static String EdvVarName(object This, VsaEngine engine, String varName, Variable edvSender) {
			object[] localVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			string return_value = default(string);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			if (!(Object.ReferenceEquals(edvSender, null))) {
				return_value = edvSender[varName].Name;
			}
			else {
				return_value = edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			return return_value;
		}

		/// <summary>
		/// With no newName, returns Variable.FromModel(source) directly; with a newName, the client
		/// clones that model-built variable under the new name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object This, VsaEngine engine, object source, String newName) {
			object[] localVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVInterfaces.IVariable return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			if ((newName == null)) {
				return_value = Variable.FromModel(source);
			}
			else {
				return_value = edvClient.Clone(Variable.FromModel(source), newName);
			}
			return return_value;
		}

		/// <summary>
		/// Returns edvServer.edvcode for pvar, using fresh call data built from args when args is
		/// non-null and the caller's slot-2 data otherwise.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object This, VsaEngine engine, object pvar, object args) {
			object[] localVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			object return_value = default(object);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			return_value = (edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDVJSData(args) : edvJSData)));
			return return_value;
		}

		/// <summary>
		/// Blocks on the debugger through EDVDebug.Pause. Each string returned is evaluated, and
		/// the result becomes localValues for the next Pause call; the loop ends when Pause returns
		/// null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object This, VsaEngine engine, int line, object localValues, object thisObject) {
			object msg = default(object), return_value = default(object);
			ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)parentFrame).localVars[2];
			// A missing call-data object yields debug id 0. When thisObject is null or DBNull, the
			// helper's own This is reported in its place.
			while ((toEval = EDVDebug.Pause(((edvJSData == null) ? (long)(0) : edvJSData.edvDebugId), line, localValues, (((thisObject == null) || (thisObject == System.DBNull.Value)) ? (Object)(This) : (Object)(thisObject)))) != null) {
				try {
					((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
					object[] ownLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					ownLocals[0] = line;
					ownLocals[1] = localValues;
					ownLocals[2] = thisObject;
					ownLocals[3] = toEval;
					ownLocals[4] = msg;
					ownLocals[5] = return_value;
					ownLocals[6] = edvJSData;
					// The text is evaluated against the engine's current scope and may change any
					// of the locals written above.
					Object evaluated = Eval.JScriptEvaluate(toEval, engine);
					// After evaluation, every local is read back from the frames, so changes made
					// by the evaluated text carry into the next Pause call.
					edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
					ownLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					line = (int)Convert.Coerce2(ownLocals[0], TypeCode.Int32, false);
					localValues = ownLocals[1];
					thisObject = ownLocals[2];
					toEval = Convert.ToString(ownLocals[3], true);
					msg = ownLocals[4];
					return_value = ownLocals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)ownLocals[6];
					// The evaluation result replaces localValues and is what the next Pause call
					// receives.
					localValues = evaluated;
				}
				catch (Exception e) {
					// A failure does not end the loop; its message becomes localValues as "Error :
					// " followed by the message, and the next Pause call receives that text.
					msg = Try.JScriptExceptionValue(e, engine);
					localValues = ("Error : " + Convert.ToString(msg, true));
				}
			}
			((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
			// When the loop ends, the final values are written back into this helper's frame
			// slots.
			object[] finalLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			finalLocals[0] = line;
			finalLocals[1] = localValues;
			finalLocals[2] = thisObject;
			finalLocals[3] = toEval;
			finalLocals[4] = msg;
			finalLocals[5] = return_value;
			finalLocals[6] = edvJSData;
		}
	}
}
