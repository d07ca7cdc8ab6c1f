/*
 * Runs one server-side "Where" script that returns HTML for a statistics variable: it asks
 * edv.HTML.edvStat to render the variable at .{VELDETEC}.EDVSTATS.DB.USER with provider
 * "Document", and returns the captured text. Where pushes a JScript stack frame whose numbered
 * slots hold the client, sender, call data, an output buffer and one ScriptFunction per helper.
 * The static helpers below (Echo, EdvVar, EdvCode and the rest) do not get these values as
 * parameters. They read them from that parent frame by slot index and write them back before
 * returning. Echo builds its StringBuilder in slot 3, and Where turns that buffer into its result.
 */
using System;
using System.Text;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	//
	// -> WHERE
	//
    [Serializable]
    public class __VELDETEC__ADMIN_SAISIE_OPERATEURS_HTML__WHERE : JSCVariable {
		/// <summary>
		/// Script text for this Where, which echoes the output of edv.HTML.edvStat given an options
		/// object, the variable at the given path and the current client. The Where method below
		/// makes these same calls step by step.
		/// </summary>
		public static object _edvjsc_source = "echo(edv.HTML.edvStat({\r\n\tprovider: \"Document\"\r\n}, edvar(\".{VELDETEC}.EDVSTATS.DB.USER\"), edvClient));";
		public const double _edvjsc_time = 1833186701665875E6;
		public static int _edvjsc_line = 20450;
		
		private void dsu() {
		}
		/// <summary>
		/// Binds this script object to the parent of v, not to v itself. An instance made for a
		/// variable with no parent is kept but registered nowhere.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_OPERATEURS_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			this.dsu();
			
			EDV.EDVInterfaces.IVariable parentVariable = v.Parent;
			// The cast throws InvalidCastException if the parent is some other IVariable that is
			// not an EDV.EDVServer.Variable. It runs before the null check, so a null parent is
			// simply stored as null.
			base.me = (EDV.EDVServer.Variable)(object)parentVariable;
			// Under JScript equality a null parent compares equal to DBNull.Value, so a parentless
			// variable stops here and jscObject is never set.
			if (Microsoft.JScript.Equality.JScriptEquals(parentVariable, DBNull.Value))
				return;
					
			// Registers this instance on the parent variable, so the parent can reach this object,
			// and its Where override, through jscObject.
			base.me.jscObject = this;
		}
		
        #region return (?), expr : Object
        /// <summary>
        /// Evaluates the script and returns the text it echoed, or DBNull.Value when nothing was
        /// echoed. It pushes a stack frame, fills its slots, runs the statistics call, copies the
        /// slots back and pops the frame in finally. The order of the JSLocalField list fixes the
        /// slot indices that every nested helper reads: 0 client, 1 sender, 2 call data, 3 echo
        /// buffer, 4 echo, and so on up to 18 for the return value.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
        public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// Stays null if the script throws, because _result is only assigned after the echoed
			// text has been read back from the frame.
			object _result = null;
			VsaEngine engine = ((INeedEngine) this).GetEngine();

			// Pushes the frame before any helper is declared or called, because each helper finds
			// its data through the engine's top script object and that object's parent. The push
			// must stay matched by the PopScriptObject in finally.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
				new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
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
				new JSLocalField("return value", typeof(object).TypeHandle, 18)
			}, engine);

            // The finally block pops the frame even when the script or a helper throws, so the
            // engine's scope stack stays balanced for the next call on the same engine.
            try {
				// Définition des variables et fonctions locales du Where.
				
				StringBuilder _echocode = null;				
	
				// Declares echo as a ScriptFunction backed by the static Echo method. The
				// "_echocode" entry at index 3 of its locals makes the buffer a shared local with
				// the enclosing frame rather than a private copy.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_OPERATEURS_HTML__WHERE).TypeHandle, "echo", "Echo", new string[] {"expr", "newLine"}, new JSLocalField[] {
					new JSLocalField("expr", typeof(object).TypeHandle, 0),
					new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3)
				}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				
				// edvechocode, backed by EdvEchoCode, runs edvServer.edvcode on pvar and echoes
				// the result. It can reach echo, client and call data through its listed locals.
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_OPERATEURS_HTML__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {"pvar", "args"}, new JSLocalField[] {
					new JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new JSLocalField("args", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(string).TypeHandle, 2),
					new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
				}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				
				// edvechocodelinked, backed by EdvEchoCodeLinked, treats pvarlink as a variable
				// whose value names another variable. It then echoes the code result for that
				// name.
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_OPERATEURS_HTML__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {
					new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new JSLocalField("varName", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
					new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)
				}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				
				// edvcodelinked, backed by EdvCodeLinked, is like edvechocodelinked but always
				// appends psubvar and returns the result instead of echoing it.
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_OPERATEURS_HTML__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {
					new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				
				// edvar, backed by EdvVar, looks a variable up either under an explicit sender
				// variable or through edvServer with the current client and call data.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_OPERATEURS_HTML__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				
				// edvarlinked, backed by EdvVarLinked, follows one level of indirection: the value
				// of varLinkName is used as the name of the variable to return.
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_OPERATEURS_HTML__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new JSLocalField[] {
					new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				
				// edvarvalue, backed by EdvVarValue, returns only the Value of the named variable.
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_OPERATEURS_HTML__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(object).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				
				// edvarvalueserialized, backed by EdvVarValueSerialized, returns the serialized
				// value, or null-like when that value is an array.
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_OPERATEURS_HTML__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("value", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				
				// edvarname, backed by EdvVarName, resolves the variable the same way as edvar but
				// returns its Name.
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_OPERATEURS_HTML__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(string).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				
				// edvnew, backed by EdvNew, builds a variable from a model and clones it under
				// newName when a name is given.
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_OPERATEURS_HTML__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new JSLocalField[] {
					new JSLocalField("source", typeof(object).TypeHandle, 0),
					new JSLocalField("newName", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
				}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				
				// edvcode, backed by EdvCode, runs edvServer.edvcode and returns its result. It
				// uses fresh EDVJSData built from args when args are passed.
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_OPERATEURS_HTML__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new JSLocalField[] {
					new JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new JSLocalField("args", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				
				// Unlike the other helpers, edvDebugPause is declared with its own stack frame
				// (the first boolean is true). Code evaluated during a pause can then see and
				// change line, localValues and thisObject through that frame.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_OPERATEURS_HTML__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new JSLocalField[] {
					new JSLocalField("line", typeof(int).TypeHandle, 0),
					new JSLocalField("localValues", typeof(object).TypeHandle, 1),
					new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
					new JSLocalField("toEval", typeof(string).TypeHandle, 3),
					new JSLocalField("msg:278", typeof(object).TypeHandle, 4),
					new JSLocalField("return value", typeof(object).TypeHandle, 5),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
				}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				
				object session;
				object arguments;
				// Late-bound member accessors: html reads the member "HTML" of an object, and
				// edvStat then calls "edvStat" on the value found there.
				LateBinding html = new LateBinding("HTML");
				LateBinding edvStat = new LateBinding("edvStat");
				
				// Initialisation des contextes
								
				session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, DBNull.Value) ? (object) edvClient.jsObject : null);
				// session and arguments fall back to null when the client or call data is null,
				// since DBNull.Value compares equal to null under JScript equality.
				arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object) edvJSData.Arguments : null);
				
				// Exécution du Where
				object[] localVars = ((StackFrame) engine.ScriptObjectStackTop()).localVars;
				// Copies every local into the frame slots in declaration order. A helper reading
				// localVars[3] or localVars[4] through its parent frame gets exactly what is
				// stored here, so indices must match the list passed to PushStackFrameForMethod.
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
				localVars[18] = _result;

				// The frame's default this object is passed as this to the echo and edvar calls
				// below.
				object thisObject = ((IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject();
				// Resolves the path edv.HTML.edvStat in two late-bound steps. html binds to the
				// shared JSCVariable.edv object.
				html.obj = Microsoft.JScript.Convert.ToObject(JSCVariable.edv, engine);
				// GetNonMissingValue reads edv.HTML, and edvStat is then bound to that object so
				// Call invokes its edvStat member.
				edvStat.obj = Microsoft.JScript.Convert.ToObject(html.GetNonMissingValue(), engine);
				// Builds a plain JScript object equal to the script literal { provider: "Document"
				// }, passed as the first argument to edvStat.
				JSObject options = engine.GetOriginalObjectConstructor().ConstructObject();
				options.SetMemberValue2("provider", "Document");
				// Calls the edvar ScriptFunction with only a name, so its sender parameter is
				// missing and the lookup goes through edvServer.edvar with this frame's client and
				// call data.
				object statVariable = LateBinding.CallValue(thisObject, edvar, new object[] { ".{VELDETEC}.EDVSTATS.DB.USER" }, false, false, engine);
				// The client is read back from slot 0 rather than taken from the parameter,
				// matching what the helpers see in the frame.
				object statHtml = edvStat.Call(new object[] { options, statVariable, (EDV.EDVServer.Client) localVars[0] }, false, false, engine);
				// Echo appends the returned HTML to the buffer in slot 3, creating the
				// StringBuilder on first use. Nothing is added until this call runs.
				LateBinding.CallValue(thisObject, echo, new object[] { statHtml }, false, false, engine);

				// Reads the slots back because the helpers may have replaced them. This matters
				// above all for slot 3, which Echo fills with a new StringBuilder when it was
				// null.
				edvClient = (EDV.EDVServer.Client) localVars[0];
				edvSender = (EDV.EDVServer.Variable) localVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
				_echocode = (StringBuilder) localVars[3];
				session = localVars[16];
				arguments = localVars[17];

				// If nothing was echoed, slot 3 is still null, which JScript equality treats as
				// equal to DBNull.Value, so the result is DBNull.Value. Otherwise the result is
				// all the appended text.
				if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, DBNull.Value))
					_result = _echocode.ToString();
				else
					_result = DBNull.Value;

				// Stores the final values, including the result in slot 18, into the frame once
				// more before the finally block pops it.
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
				localVars[18] = _result;
			} finally {
				// Destruction du contexte
				engine.PopScriptObject();
			}
			// Retour final.
			return _result;
        }
        #endregion
		
		#region void echo(expr : Object, newLine : bool)
		/// <summary>
		/// Converts expr to text and appends it to the StringBuilder held in slot 3 of the
		/// enclosing frame. The buffer is created on the first call and written back so later calls
		/// and Where see the same instance. Conversions: strings are kept, booleans become "true"
		/// or "false", dates and other values use ToString, and undefined, null or DBNull.Value
		/// become "". For example, echo(false, true) appends "false" followed by a line break.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object me, VsaEngine thisEngine, object expr, bool newLine) {
					// The enclosing frame is the parent of the engine's top script object, and its
					// localVars follow the Where slot layout.
					ScriptObject activationObject = thisEngine.ScriptObjectStackTop().GetParent();
					StringBuilder _echocode = ((StringBuilder) ((StackFrame) activationObject).localVars[3]);
					ScriptObject parent = activationObject.GetParent();
					LateBinding dateToString = new LateBinding("ToString");
					LateBinding exprToString = new LateBinding("ToString");
					
						// JScriptTypeof yields the JScript type name of the runtime value, so a
						// .NET DateTime reports "datetime" and a missing argument reports
						// "undefined".
						switch(Microsoft.JScript.Typeof.JScriptTypeof(expr)){
							case "string" : break;
							// Writes the boolean as lowercase "true" or "false", as JScript does,
							// rather than the capitalized .NET form.
							case "boolean" : expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false"; break;
							// Dates are turned into text by late-binding ToString on the converted
							// object.
							case "datetime" :
								dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, thisEngine);
								expr = dateToString.Call(new object[0], false, false, thisEngine);
								break;
							// An omitted or undefined argument adds nothing, not the word
							// "undefined".
							case "undefined" : expr = "";
								break;
							default :
								// null and DBNull.Value both compare equal to DBNull.Value here,
								// so either one appends an empty string instead of calling
								// ToString on nothing.
								if (Microsoft.JScript.Equality.JScriptEquals(expr, DBNull.Value))
									expr = "";
								else {
									exprToString.obj = Microsoft.JScript.Convert.ToObject(expr, thisEngine);
									expr = exprToString.Call(new object[0], false, false, thisEngine);
								}
								break;
						}
						// The first echo in a run creates the buffer, and later calls find it in
						// slot 3 after the write-back below.
						if (_echocode == null)
							_echocode = new System.Text.StringBuilder(); 
						// With newLine the text is followed by Environment.NewLine. Without it the
						// converted value is appended with no separator.
						if (newLine) _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
						else _echocode.Append(expr);
					
					// Writes the possibly new buffer back into slot 3. Without this a buffer
					// created here would be lost, and Where would return DBNull.Value.
					ScriptObject activationObject2 = thisEngine.ScriptObjectStackTop().GetParent();
					((StackFrame)activationObject2).localVars[3] = (StringBuilder) _echocode;
					activationObject2.GetParent();
				}
				#endregion
		
		#region string edvechocode(pvar : Object, args)
		/// <summary>
		/// Runs edvServer.edvcode on pvar and sends the result through the echo function stored in
		/// slot 4, so it lands in the shared buffer. When args is null, the frame's own call data
		/// is passed through. Otherwise fresh EDVJSData is built from args. It always returns null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object me, VsaEngine thisEngine, object pvar, object args) {
					ScriptObject activationObject = thisEngine.ScriptObjectStackTop().GetParent();
					object[] localVars = ((StackFrame) activationObject).localVars;
					EDV.EDVServer.Client edvClient_local = (EDV.EDVServer.Client) localVars[0];
					EDV.EDVServer.EDVJSData edvJSData_local = (EDV.EDVServer.EDVJSData) localVars[2];
					// Takes echo from the frame rather than calling Echo directly, so the call
					// goes through the same ScriptFunction and frame lookup as script code.
					ScriptFunction echo_local = ((ScriptFunction) Microsoft.JScript.Convert.ToObject2(localVars[4], thisEngine));
					ScriptObject parent = activationObject.GetParent();
					
					// Writes client, call data and echo back to the same slots before the echo
					// call. The values are unchanged.
					ScriptObject activationObject2 = thisEngine.ScriptObjectStackTop().GetParent();
					((StackFrame)activationObject2).localVars[0] = (EDV.EDVServer.Client) edvClient_local;
					((StackFrame)activationObject2).localVars[2] = (EDV.EDVServer.EDVJSData) edvJSData_local;
					((StackFrame)activationObject2).localVars[4] = (ScriptFunction) echo_local;
					activationObject2.GetParent();
					
						// The edvcode result is computed first and then passed as the only
						// argument, so newLine is missing and no line break is added.
						LateBinding.CallValue(((IActivationObject) thisEngine.ScriptObjectStackTop()).GetDefaultThisObject(), echo_local, new object[] {
							EDV.EDVServer.edvServer.edvcode(pvar, edvClient_local, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData_local)
						}, false, false, thisEngine);
					
					// On rend le contrôle à l'appelant...
					return null;
				}
				#endregion
		
		#region void edvechocodelinked(pvarlink : String, psubvar : String)
		/// <summary>
		/// Echoes code output for a variable named indirectly. Example: if pvarlink's value is
		/// "A.B" and psubvar is ".C", the name becomes "A.B.C". If the value is already "A.B.C", it
		/// is left as is. A null or empty psubvar leaves the name untouched.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object me, VsaEngine thisEngine, string pvarlink, string psubvar) {
					ScriptObject activationObject = thisEngine.ScriptObjectStackTop().GetParent();
					object[] localVars = ((StackFrame) activationObject).localVars;
					EDV.EDVServer.Client edvClient_local = (EDV.EDVServer.Client) localVars[0];
					EDV.EDVServer.EDVJSData edvJSData_local = (EDV.EDVServer.EDVJSData) localVars[2];
					ScriptFunction echo_local = ((ScriptFunction) Microsoft.JScript.Convert.ToObject2(localVars[4], thisEngine));
					ScriptObject parent = activationObject.GetParent();
					LateBinding valueToString = new LateBinding("ToString");
					LateBinding endsWith = new LateBinding("EndsWith");
					
						// The linked variable's Value is converted to text with a late-bound
						// ToString. A null Value would fail here before any code runs.
						valueToString.obj = Microsoft.JScript.Convert.ToObject((object) EDV.EDVServer.edvServer.edvar(pvarlink, edvClient_local, edvJSData_local).Value, thisEngine);
						object varName = valueToString.Call(new object[0], false, false, thisEngine);
						// psubvar is tested for JScript truthiness, so null and "" both skip the
						// suffix step.
						if ((bool) Microsoft.JScript.Convert.Coerce2(psubvar, TypeCode.Boolean, true)) {
							endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, thisEngine);
							// The suffix is added only when the name does not already end with it,
							// which keeps repeated links from doubling the suffix.
							if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[] { psubvar }, false, false, thisEngine), true))
								varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
						}
					
					ScriptObject activationObject2 = thisEngine.ScriptObjectStackTop().GetParent();
					((StackFrame)activationObject2).localVars[0] = (EDV.EDVServer.Client) edvClient_local;
					((StackFrame)activationObject2).localVars[2] = (EDV.EDVServer.EDVJSData) edvJSData_local;
					((StackFrame)activationObject2).localVars[4] = (ScriptFunction) echo_local;
					activationObject2.GetParent();
					
						// echo is called with only the code result, so no line break follows it.
						LateBinding.CallValue(((IActivationObject) thisEngine.ScriptObjectStackTop()).GetDefaultThisObject(), echo_local, new object[] {
							EDV.EDVServer.edvServer.edvcode(varName, edvClient_local, edvJSData_local)
						}, false, false, thisEngine);
				}
				#endregion
		
		#region Object edvcodelinked(pvarlink : String, psubvar : String)
		/// <summary>
		/// Returns the code result for a name built from the linked variable's value plus psubvar.
		/// Unlike EdvEchoCodeLinked, it has no EndsWith check, so "A.B.C" with ".C" gives
		/// "A.B.C.C". A null psubvar is treated as an empty string by string.Concat.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object me, VsaEngine thisEngine, string pvarlink, string psubvar) {
					ScriptObject activationObject = thisEngine.ScriptObjectStackTop().GetParent();
					object[] localVars = ((StackFrame) activationObject).localVars;
					EDV.EDVServer.Client edvClient_local = (EDV.EDVServer.Client) localVars[0];
					EDV.EDVServer.EDVJSData edvJSData_local = (EDV.EDVServer.EDVJSData) localVars[2];
					ScriptObject parent = activationObject.GetParent();
					LateBinding valueToString = new LateBinding("ToString");
					
						valueToString.obj = Microsoft.JScript.Convert.ToObject((object) EDV.EDVServer.edvServer.edvar(pvarlink, edvClient_local, edvJSData_local).Value, thisEngine);
						// The text of the linked value and psubvar are joined and passed as one
						// string. Both edvar and edvcode use the client and call data taken from
						// the frame.
						object result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(valueToString.Call(new object[0], false, false, thisEngine), true), psubvar), edvClient_local, edvJSData_local);
					
					ScriptObject activationObject2 = thisEngine.ScriptObjectStackTop().GetParent();
					((StackFrame)activationObject2).localVars[0] = (EDV.EDVServer.Client) edvClient_local;
					((StackFrame)activationObject2).localVars[2] = (EDV.EDVServer.EDVJSData) edvJSData_local;
					activationObject2.GetParent();
					// On rend le contrôle à l'appelant...
					return result;
				}
				#endregion
		
		#region IVariable edvar(varName : String, edvSender : EDV.EDVServer.Variable)
		/// <summary>
		/// Returns a variable either as a child of an explicit sender or from the server-wide
		/// lookup with the frame's client and call data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object me, VsaEngine thisEngine, string varName, EDV.EDVServer.Variable edvSender) {
					ScriptObject activationObject = thisEngine.ScriptObjectStackTop().GetParent();
					object[] localVars = ((StackFrame) activationObject).localVars;
					EDV.EDVServer.Client edvClient_local = (EDV.EDVServer.Client) localVars[0];
					EDV.EDVServer.EDVJSData edvJSData_local = (EDV.EDVServer.EDVJSData) localVars[2];
					ScriptObject parent = activationObject.GetParent();
					EDV.EDVInterfaces.IVariable result;
					
						// A missing or null sender compares equal to null and sends the lookup to
						// edvServer.edvar. Otherwise the sender's indexer resolves varName
						// relative to that sender.
						if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
							result = edvSender[varName];
						else
							result = EDV.EDVServer.edvServer.edvar(varName, edvClient_local, edvJSData_local);
					
					ScriptObject activationObject2 = thisEngine.ScriptObjectStackTop().GetParent();
					((StackFrame)activationObject2).localVars[0] = (EDV.EDVServer.Client) edvClient_local;
					((StackFrame)activationObject2).localVars[2] = (EDV.EDVServer.EDVJSData) edvJSData_local;
					activationObject2.GetParent();
					// On rend le contrôle à l'appelant...
					return result;
				}
				#endregion
		
		#region IVariable edvarlinked(varLinkName : String)
		/// <summary>
		/// Two lookups: the value of varLinkName is read, turned into text and used as the name of
		/// the variable to return. Example: if varLinkName holds "X.Y", the variable X.Y is
		/// returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object me, VsaEngine thisEngine, string varLinkName) {
					ScriptObject activationObject = thisEngine.ScriptObjectStackTop().GetParent();
					object[] localVars = ((StackFrame) activationObject).localVars;
					EDV.EDVServer.Client edvClient_local = (EDV.EDVServer.Client) localVars[0];
					EDV.EDVServer.EDVJSData edvJSData_local = (EDV.EDVServer.EDVJSData) localVars[2];
					ScriptObject parent = activationObject.GetParent();
					LateBinding valueToString = new LateBinding("ToString");
					
						// The first lookup's Value must not be null, because ToString is
						// late-bound on it.
						valueToString.obj = Microsoft.JScript.Convert.ToObject((object) EDV.EDVServer.edvServer.edvar(varLinkName, edvClient_local, edvJSData_local).Value, thisEngine);
						// The second lookup uses the same client and call data as the first, so
						// both names resolve in the same context.
						EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(valueToString.Call(new object[0], false, false, thisEngine), true), edvClient_local, edvJSData_local);
					
					ScriptObject activationObject2 = thisEngine.ScriptObjectStackTop().GetParent();
					((StackFrame)activationObject2).localVars[0] = (EDV.EDVServer.Client) edvClient_local;
					((StackFrame)activationObject2).localVars[2] = (EDV.EDVServer.EDVJSData) edvJSData_local;
					activationObject2.GetParent();
					// On rend le contrôle à l'appelant...
					return result;
				}
				#endregion
		
		#region Object edvarvalue(varName : String)
		/// <summary>
		/// Returns the Value of the named variable, resolved with the frame's client and call data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object me, VsaEngine thisEngine, string varName) {
					ScriptObject activationObject = thisEngine.ScriptObjectStackTop().GetParent();
					object[] localVars = ((StackFrame) activationObject).localVars;
					EDV.EDVServer.Client edvClient_local = (EDV.EDVServer.Client) localVars[0];
					EDV.EDVServer.EDVJSData edvJSData_local = (EDV.EDVServer.EDVJSData) localVars[2];
					ScriptObject parent = activationObject.GetParent();
					
						// Only Value is returned. The variable object itself is not handed back to
						// the caller.
						object result = EDV.EDVServer.edvServer.edvar(varName, edvClient_local, edvJSData_local).Value;
					
					ScriptObject activationObject2 = thisEngine.ScriptObjectStackTop().GetParent();
					((StackFrame)activationObject2).localVars[0] = (EDV.EDVServer.Client) edvClient_local;
					((StackFrame)activationObject2).localVars[2] = (EDV.EDVServer.EDVJSData) edvJSData_local;
					activationObject2.GetParent();
					// On rend le contrôle à l'appelant...
					return result;
				}
				#endregion
		
		#region Object edvarvalueserialized(varName : String)
		/// <summary>
		/// Returns the named variable's ValueSerialized, except that an array value is replaced by
		/// DBNull.Value. A string passes through, while a string[] would return DBNull.Value.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object me, VsaEngine thisEngine, string varName) {
					ScriptObject activationObject = thisEngine.ScriptObjectStackTop().GetParent();
					object[] localVars = ((StackFrame) activationObject).localVars;
					EDV.EDVServer.Client edvClient_local = (EDV.EDVServer.Client) localVars[0];
					EDV.EDVServer.EDVJSData edvJSData_local = (EDV.EDVServer.EDVJSData) localVars[2];
					ScriptObject parent = activationObject.GetParent();
					LateBinding getType = new LateBinding("GetType");
					LateBinding isArray = new LateBinding("IsArray");
					
						// ValueSerialized must not be null, because GetType is then late-bound on
						// it.
						object value = EDV.EDVServer.edvServer.edvar(varName, edvClient_local, edvJSData_local).ValueSerialized;
						getType.obj = Microsoft.JScript.Convert.ToObject(value, thisEngine);
						// Calls GetType on the value, then binds the IsArray member on the
						// resulting Type object.
						isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, thisEngine), thisEngine);
						object result;
						// GetNonMissingValue reads the Type's IsArray property. True means the
						// value was an array and is dropped.
						if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
							result = DBNull.Value;
						else
							result = value;
					
					ScriptObject activationObject2 = thisEngine.ScriptObjectStackTop().GetParent();
					((StackFrame)activationObject2).localVars[0] = (EDV.EDVServer.Client) edvClient_local;
					((StackFrame)activationObject2).localVars[2] = (EDV.EDVServer.EDVJSData) edvJSData_local;
					activationObject2.GetParent();
					// On rend le contrôle à l'appelant...
					return result;
				}
				#endregion
		
		#region String edvarname(varName : String, edvSender : EDV.EDVServer.Variable)
		/// <summary>
		/// Returns only the Name of the variable, found the same way as EdvVar: under the sender
		/// when one is given, otherwise through edvServer.edvar.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object me, VsaEngine thisEngine, string varName, EDV.EDVServer.Variable edvSender) {
					ScriptObject activationObject = thisEngine.ScriptObjectStackTop().GetParent();
					object[] localVars = ((StackFrame) activationObject).localVars;
					EDV.EDVServer.Client edvClient_local = (EDV.EDVServer.Client) localVars[0];
					EDV.EDVServer.EDVJSData edvJSData_local = (EDV.EDVServer.EDVJSData) localVars[2];
					ScriptObject parent = activationObject.GetParent();
					string result;
					
						// A null or missing sender sends the lookup to the server with the frame's
						// client and call data.
						if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
							result = edvSender[varName].Name;
						else
							result = EDV.EDVServer.edvServer.edvar(varName, edvClient_local, edvJSData_local).Name;
					
					ScriptObject activationObject2 = thisEngine.ScriptObjectStackTop().GetParent();
					((StackFrame)activationObject2).localVars[0] = (EDV.EDVServer.Client) edvClient_local;
					((StackFrame)activationObject2).localVars[2] = (EDV.EDVServer.EDVJSData) edvJSData_local;
					activationObject2.GetParent();
					// On rend le contrôle à l'appelant...
					return result;
				}
				#endregion
		
		#region IVariable edvnew(source, newName : String)
		/// <summary>
		/// Builds a variable from a model source. With no newName it returns the FromModel result
		/// directly. With a name it returns what the frame's client produces by cloning that result
		/// under newName. Only slot 0 is read, since this helper does not use the call data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object me, VsaEngine thisEngine, object source, string newName) {
					ScriptObject activationObject = thisEngine.ScriptObjectStackTop().GetParent();
					object[] localVars = ((StackFrame) activationObject).localVars;
					EDV.EDVServer.Client edvClient_local = (EDV.EDVServer.Client) localVars[0];
					ScriptObject parent = activationObject.GetParent();
					EDV.EDVInterfaces.IVariable result;
					
						// A missing newName reaches this method as null, which picks the plain
						// FromModel branch.
						if (newName == null)
							result = EDV.EDVServer.Variable.FromModel(source);
						else
							result = edvClient_local.Clone(((EDV.EDVInterfaces.IVariable) EDV.EDVServer.Variable.FromModel(source)), newName);
					
					ScriptObject activationObject2 = thisEngine.ScriptObjectStackTop().GetParent();
					((StackFrame)activationObject2).localVars[0] = (EDV.EDVServer.Client) edvClient_local;
					activationObject2.GetParent();
					// On rend le contrôle à l'appelant...
					return result;
				}
				#endregion
		
		#region Object edvcode(pvar : Object, args)
		/// <summary>
		/// Returns edvServer.edvcode for pvar. When args is null the frame's call data is reused.
		/// Otherwise new EDVJSData wraps args. The result is returned, not echoed.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object me, VsaEngine thisEngine, object pvar, object args) {
					ScriptObject activationObject = thisEngine.ScriptObjectStackTop().GetParent();
					object[] localVars = ((StackFrame) activationObject).localVars;
					EDV.EDVServer.Client edvClient_local = (EDV.EDVServer.Client) localVars[0];
					EDV.EDVServer.EDVJSData edvJSData_local = (EDV.EDVServer.EDVJSData) localVars[2];
					ScriptObject parent = activationObject.GetParent();
					
						// Because args is tested with != null, passing an explicit null uses the
						// frame's call data just like omitting args.
						object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient_local, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData_local);
					
					ScriptObject activationObject2 = thisEngine.ScriptObjectStackTop().GetParent();
					((StackFrame)activationObject2).localVars[0] = (EDV.EDVServer.Client) edvClient_local;
					((StackFrame)activationObject2).localVars[2] = (EDV.EDVServer.EDVJSData) edvJSData_local;
					activationObject2.GetParent();
					// On rend le contrôle à l'appelant...
					return result;
				}
				#endregion
		
		#region void edvDebugPause(line : int, localValues : Object, thisObject : Object)
		/// <summary>
		/// Blocks in EDVDebug.Pause and evaluates each string it returns until it returns null. The
		/// value of each evaluation, or "Error : " plus the exception text, becomes localValues for
		/// the next Pause call. Its own frame holds line, localValues, thisObject, toEval, msg:278,
		/// the return value and the call data in slots 0 to 6, so evaluated code can read and
		/// change them.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object me, VsaEngine thisEngine, int line, object localValues, object thisObject) {
					// On empile les variables locales car il faut que les instructions eval y aient accès.
					
					object msg = null, returnValue = null;
					string toEval;
					ScriptObject activationObject = thisEngine.ScriptObjectStackTop().GetParent();
					EDV.EDVServer.EDVJSData edvJSData_local = ((EDV.EDVServer.EDVJSData) ((StackFrame) activationObject).localVars[2]);
					ScriptObject parent = activationObject.GetParent();
					// The debug id is 0 when there is no call data. When thisObject is null or
					// missing, this function's own me is shown instead. A null return from Pause
					// ends the loop.
					while((toEval = EDV.EDVServer.EDVDebug.Pause(Microsoft.JScript.Equality.JScriptEquals(edvJSData_local, DBNull.Value) ? 0L : edvJSData_local.edvDebugId, line, localValues, (Microsoft.JScript.Equality.JScriptEquals(thisObject,null) || Microsoft.JScript.Equality.JScriptEquals(thisObject,DBNull.Value)) ? me : thisObject)) != null) {
						try {
							// Before each evaluation, the call data is written into slot 2 of the
							// parent frame so evaluated code sees the current value there.
							ScriptObject activationObject2 = thisEngine.ScriptObjectStackTop().GetParent();
							((StackFrame)activationObject2).localVars[2] = (EDV.EDVServer.EDVJSData) edvJSData_local;
							activationObject2.GetParent();
							// Copies the locals into this function's own frame in the same order
							// as its JSLocalField list, so names in the evaluated string resolve
							// to these values.
							object[] key = ((StackFrame) thisEngine.ScriptObjectStackTop()).localVars;
							key[0] = line;
							key[1] = localValues;
							key[2] = thisObject;
							key[3] = toEval;
							key[4] = msg;
							key[5] = returnValue;
							key[6] = edvJSData_local;
							// Evaluates toEval in the engine's current scope. Assignments made by
							// the evaluated code land in the frame slots read back below.
							object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, thisEngine);
							ScriptObject activationObject3 = thisEngine.ScriptObjectStackTop().GetParent();
							// Reloads the call data from the parent frame, since the evaluated
							// code may have changed it there.
							edvJSData_local = (EDV.EDVServer.EDVJSData) ((StackFrame) activationObject3).localVars[2];
							activationObject3.GetParent();
							// Reads back every local the evaluated code may have reassigned. slot
							// 6 overrides the parent-frame value read just above.
							object[] lte = ((StackFrame) thisEngine.ScriptObjectStackTop()).localVars;
							line = ((int) Microsoft.JScript.Convert.Coerce2(lte[0], TypeCode.Int32, false));
							localValues = lte[1];
							thisObject = lte[2];
							toEval = Microsoft.JScript.Convert.ToString(lte[3], true);
							msg = lte[4];
							returnValue = lte[5];
							edvJSData_local = (EDV.EDVServer.EDVJSData) lte[6];
							// Any value assigned to localValues inside the evaluated string is
							// replaced by the evaluation result, which Pause receives next.
							localValues = evaluated;
						} 
						catch (System.Exception lt) {
							// A failed evaluation does not leave the loop: the error message
							// becomes localValues, so the next Pause call reports it and can ask
							// for another string.
							msg = Microsoft.JScript.Try.JScriptExceptionValue(lt, thisEngine);
							localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
						}
					}
					// After the loop, the final call data is stored in the parent frame's slot 2
					// and all seven locals in this function's own frame, mirroring the write-back
					// done before each evaluation.
					ScriptObject activationObject4 = thisEngine.ScriptObjectStackTop().GetParent();
					((StackFrame)activationObject4).localVars[2] = (EDV.EDVServer.EDVJSData) edvJSData_local;
					activationObject4.GetParent();
					// Writes the final locals into this function's frame, in the same slot order
					// used before each evaluation.
					object[] ltg = ((StackFrame) thisEngine.ScriptObjectStackTop()).localVars;
					ltg[0] = line;
					ltg[1] = localValues;
					ltg[2] = thisObject;
					ltg[3] = toEval;
					ltg[4] = msg;
					ltg[5] = returnValue;
					ltg[6] = edvJSData_local;
				}
				#endregion
		
    }
}
