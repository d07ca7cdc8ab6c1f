/*
 * Runs one script rule inside the server's JScript engine: when the variable
 * .{VELDETEC}.SYSTEM.POSTE.CODESITE reports Changing, its Value is copied into
 * .{VELDETEC}.EDVSTATS.CUVERIE.CONSOLIDATION.SQLSELECT.CODESITE. The constructor binds an instance
 * to one server Variable, and ValueFromScript does the work. ValueFromScript pushes a stack frame
 * of fifteen named slots, builds nine script functions backed by the static nested methods, and
 * then carries out the rule through late-bound member access. That frame is the state these
 * methods share. Each nested method reads the client from slot 0 and the call data from slot 2 of
 * its enclosing frame and writes them back before it returns.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	using System;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	using EDV.EDVServer;
	using EDV.EDVServer.EDVJSC;
	
	
	/// <summary>
	/// Script object attached to a single server Variable. ValueFromScript holds the rule's logic,
	/// and each nested static method backs one helper function that the script can call.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__EDVSTATS_CUVERIE_CONSOLIDATION_SQLSELECT_CODESITE_ONSCRIPTING : JSCVariable {
		
		/// <summary>
		/// Holds the rule's script text, which the static constructor assigns once. ValueFromScript
		/// never reads it, because its body performs the same steps directly through engine calls.
		/// </summary>
		public static object _edvjsc_source;
		
		public const double _edvjsc_time = 1.8331867016686233E+21;
		
		public static int _edvjsc_line;
		/// <summary>
		/// Runs once, before the type is first used, and fills both mutable static fields, so
		/// instances never see them unset.
		/// </summary>
		static __VELDETEC__EDVSTATS_CUVERIE_CONSOLIDATION_SQLSELECT_CODESITE_ONSCRIPTING() {
			// The rule reads: if the POSTE CODESITE variable is Changing, assign its Value to the
			// consolidation CODESITE variable. The pieces are concatenated literals that join into
			// one script with CRLF line breaks.
			_edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.POSTE.CODESITE\").Changing) {\r\n\tedvar(\".{VELDETEC}.EDVSTATS.CU" +
				"VERIE.CONSOLIDATION.SQLSELECT.CODESITE\").Value = edvar(\".{VELDETEC}.SYSTEM.POSTE.C" +
				"ODESITE\").Value;\r\n}\r\n";
			_edvjsc_line = 34520;
		}
		
		private void InitializeScript() {
		}
		
		/// <summary>
		/// Links the script object and its Variable in both directions. When v is null the
		/// constructor returns at once and nothing is linked. The edvClient parameter is not used
		/// here.
		/// </summary>
		public __VELDETEC__EDVSTATS_CUVERIE_CONSOLIDATION_SQLSELECT_CODESITE_ONSCRIPTING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			this.InitializeScript();
			// me is assigned before the null test, so after an early return it is still null
			// rather than holding an old value.
			if ((null == (this.me = v))) {
				return;
			}
			// The back-reference lets the Variable reach this script object. It comes after the
			// null check because it dereferences me.
			this.me.jscObject = this;
		}
		
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// Pushes a frame whose slots are indexed 0 to 14 in this order. The nested methods
			// read edvClient at index 0 and edvJSData at index 2 of this frame, so reordering
			// these fields would hand them the wrong objects. The push sits outside the try, so
			// the finally pops only a frame that was actually pushed.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			object @return = null;
			try {
				// These locals mirror frame slots 3 to 11. Each is assigned once below and copied
				// into the frame before every script call.
				Microsoft.JScript.ScriptFunction edvcodelinked;
				Microsoft.JScript.ScriptFunction edvar;
				Microsoft.JScript.ScriptFunction edvarlinked;
				Microsoft.JScript.ScriptFunction edvarvalue;
				Microsoft.JScript.ScriptFunction edvarvalueserialized;
				Microsoft.JScript.ScriptFunction edvarname;
				Microsoft.JScript.ScriptFunction edvnew;
				Microsoft.JScript.ScriptFunction edvcode;
				Microsoft.JScript.ScriptFunction edvDebugPause;
				// session and arguments start as null and are filled from the client and the call
				// data just below.
				object session = null;
				object arguments = null;
				// Creates the script function edvcodelinked, backed by EdvCodeLinked. Its embedded
				// script reads the variable named pvarlink, appends psubvar to that variable's
				// value as text, and runs the combined name through edvServer.edvcode. The rule
				// below never calls it.
				edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CONSOLIDATION_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
							"pvarlink",
							"psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn" +
						" edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToStrin" +
						"g() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Creates edvar, the only helper the rule calls. When edvSender is given, it
				// indexes that Variable by name. Otherwise it asks edvServer.edvar, using the
				// client and call data from the frame.
				edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CONSOLIDATION_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvar", "EdvVar", new string[] {
							"varName",
							"edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable" +
						" {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\tr" +
						"eturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Creates edvarlinked for indirect lookups, where the value of one variable is the
				// name of another. For example, if variable L holds "A.B", edvarlinked("L")
				// returns variable A.B.
				edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CONSOLIDATION_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
							"varLinkName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvSe" +
						"rver.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), " +
						"edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Creates edvarvalue, which returns the Value of the named variable as found
				// through edvServer.edvar.
				edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CONSOLIDATION_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
							"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName" +
						", edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Creates edvarvalueserialized, which returns the variable's ValueSerialized but
				// replaces array results. The script text returns null in that case, and
				// EdvVarValueSerialized returns DBNull.Value.
				edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CONSOLIDATION_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
							"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = ed" +
						"vServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value" +
						".GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Creates edvarname, which resolves a variable the same way edvar does and returns
				// its Name instead of the variable.
				edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CONSOLIDATION_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvarname", "EdvVarName", new string[] {
							"varName",
							"edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : Strin" +
						"g {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t" +
						"\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Creates edvnew, which builds a Variable from a model object. When newName is
				// supplied, it also has the client clone that Variable under the new name. This
				// helper captures only edvClient.
				edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CONSOLIDATION_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvnew", "EdvNew", new string[] {
							"source",
							"newName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName =" +
						"= undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Cl" +
						"one(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Creates edvcode, which runs edvServer.edvcode on pvar. It passes the current
				// call data, or new call data wrapping args when args is supplied.
				edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CONSOLIDATION_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvcode", "EdvCode", new string[] {
							"pvar",
							"args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.e" +
						"dvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r" +
						"\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// The true flag here, together with HasStackFrame on EdvDebugPause, gives
				// edvDebugPause its own seven-slot frame. Its eval call needs that frame to read
				// and assign line, localValues and the other locals.
				edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CUVERIE_CONSOLIDATION_SQLSELECT_CODESITE_ONSCRIPTING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
							"line",
							"localValues",
							"thisObject"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:465", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) :" +
						" void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(e" +
						"dvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == un" +
						"defined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\t" +
						"localValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues " +
						"= \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Three separate late-bound accessors: Changing on the source variable, Value on
				// the target, and Value on the source. Each gets its obj set to the variable it
				// was looked up for before its member is read or written.
				Microsoft.JScript.LateBinding codeSiteChanging = new Microsoft.JScript.LateBinding("Changing");
				Microsoft.JScript.LateBinding consolidationValue = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding codeSiteValue = new Microsoft.JScript.LateBinding("Value");
				// The DBNull.Value comparison is the script's null test. A missing client leaves
				// session null instead of dereferencing edvClient, and the same applies to
				// arguments and edvJSData on the next line.
				session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? ((object)edvClient.jsObject) : null);
				arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? ((object)edvJSData.Arguments) : null);
				// The same LateBinding is used twice: one reference has its object set, and the
				// other reads the member. Both refer to the same instance, so the object binding
				// must be in place before the read.
				// Every script-function call below follows the same sequence. The locals are
				// copied into the engine's stack-frame slots, the call is made, and the slots are
				// read back. Nested functions reach their enclosing variables only through these
				// slots, so skipping the write would leave them with stale or null entries.
				object[] localVars = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				// The slot indexes here must match the field order of the frame pushed at the
				// start of the method.
				localVars[0] = edvClient;
				localVars[1] = edvSender;
				localVars[2] = edvJSData;
				localVars[3] = edvcodelinked;
				localVars[4] = edvar;
				localVars[5] = edvarlinked;
				localVars[6] = edvarvalue;
				localVars[7] = edvarvalueserialized;
				localVars[8] = edvarname;
				localVars[9] = edvnew;
				localVars[10] = edvcode;
				localVars[11] = edvDebugPause;
				localVars[12] = session;
				localVars[13] = arguments;
				localVars[14] = @return;
				// Looks up the source variable by its full path. Only the name is passed, so
				// edvSender inside edvar is unset and the lookup goes through edvServer.edvar with
				// the frame's client and call data.
				object codeSiteVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
							".{VELDETEC}.SYSTEM.POSTE.CODESITE"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// The read-back reloads the parameters and slots 12 to 14 only. The function slots
				// 3 to 11 are never reloaded, so the locals keep the function objects created
				// above.
				localVars = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = ((EDV.EDVServer.Client)(localVars[0]));
				edvSender = ((EDV.EDVServer.Variable)(localVars[1]));
				edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
				session = localVars[12];
				arguments = localVars[13];
				@return = localVars[14];
				// Points the Changing accessor at the looked-up variable. Convert.ToObject wraps
				// the value so that late-bound member access works on it.
				codeSiteChanging.obj = Microsoft.JScript.Convert.ToObject(codeSiteVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Uses JScript truthiness, so false, null, undefined, zero or an empty string
				// skips the copy. The target therefore follows the source only on calls where the
				// source reports Changing.
				if (Microsoft.JScript.Convert.ToBoolean(codeSiteChanging.GetNonMissingValue(), true)) {
					localVars = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					localVars[0] = edvClient;
					localVars[1] = edvSender;
					localVars[2] = edvJSData;
					localVars[3] = edvcodelinked;
					localVars[4] = edvar;
					localVars[5] = edvarlinked;
					localVars[6] = edvarvalue;
					localVars[7] = edvarvalueserialized;
					localVars[8] = edvarname;
					localVars[9] = edvnew;
					localVars[10] = edvcode;
					localVars[11] = edvDebugPause;
					localVars[12] = session;
					localVars[13] = arguments;
					localVars[14] = @return;
					// Looks up the target variable by its full path, through the same frame write,
					// call and read-back sequence as the first lookup.
					object consolidationVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
								".{VELDETEC}.EDVSTATS.CUVERIE.CONSOLIDATION.SQLSELECT.CODESITE"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
					localVars = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = ((EDV.EDVServer.Client)(localVars[0]));
					edvSender = ((EDV.EDVServer.Variable)(localVars[1]));
					edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
					session = localVars[12];
					arguments = localVars[13];
					@return = localVars[14];
					// Points the Value accessor at the target variable. The later SetValue call
					// writes through this binding.
					consolidationValue.obj = Microsoft.JScript.Convert.ToObject(consolidationVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
					localVars = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					localVars[0] = edvClient;
					localVars[1] = edvSender;
					localVars[2] = edvJSData;
					localVars[3] = edvcodelinked;
					localVars[4] = edvar;
					localVars[5] = edvarlinked;
					localVars[6] = edvarvalue;
					localVars[7] = edvarvalueserialized;
					localVars[8] = edvarname;
					localVars[9] = edvnew;
					localVars[10] = edvcode;
					localVars[11] = edvDebugPause;
					localVars[12] = session;
					localVars[13] = arguments;
					localVars[14] = @return;
					// Looks up the source variable a second time instead of reusing
					// codeSiteVariable, matching the two separate edvar calls in the rule's text.
					object codeSiteValueVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
								".{VELDETEC}.SYSTEM.POSTE.CODESITE"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
					localVars = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = ((EDV.EDVServer.Client)(localVars[0]));
					edvSender = ((EDV.EDVServer.Variable)(localVars[1]));
					edvJSData = ((EDV.EDVServer.EDVJSData)(localVars[2]));
					session = localVars[12];
					arguments = localVars[13];
					@return = localVars[14];
					// Points the second Value accessor at the source variable found by the second
					// lookup.
					codeSiteValue.obj = Microsoft.JScript.Convert.ToObject(codeSiteValueVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
					// Reads the source's Value at this moment and assigns it to the target's
					// Value. The read happens after both lookups, not at the Changing check.
					consolidationValue.SetValue(codeSiteValue.GetNonMissingValue());
				}
				// Runs on both branches, so the frame holds the method's final locals when the
				// finally pops it.
				localVars = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				localVars[0] = edvClient;
				localVars[1] = edvSender;
				localVars[2] = edvJSData;
				localVars[3] = edvcodelinked;
				localVars[4] = edvar;
				localVars[5] = edvarlinked;
				localVars[6] = edvarvalue;
				localVars[7] = edvarvalueserialized;
				localVars[8] = edvarname;
				localVars[9] = edvnew;
				localVars[10] = edvcode;
				localVars[11] = edvDebugPause;
				localVars[12] = session;
				localVars[13] = arguments;
				localVars[14] = @return;
			}
			finally {
				((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
			}
			// Returned after the finally has popped the frame. The value was last read from slot
			// 14 before the pop.
			return @return;
		}
		
		// *** Nested Function: edvcodelinked ***
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
			// Takes the parent of the engine's current top script object as the enclosing frame.
			// From it, the method reads the client from slot 0 and the call data from slot 2.
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			object[] frameLocals = ((Microsoft.JScript.StackFrame)frame).localVars;
			object @return = null;
			Microsoft.JScript.ScriptObject endFrame;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
			frame.GetParent();
			// ToString is called late-bound, so a Value of any type turns into text before the
			// concatenation.
			Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
			linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			// Example: if the variable named by pvarlink holds "A.B" and psubvar is ".C",
			// edvServer.edvcode runs on "A.B.C" with the captured client and call data.
			@return = EDV.EDVServer.edvServer.edvcode((object)(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0], false, false, v), true) + psubvar), edvClient, edvJSData);
			// Writes the two captured values back into the enclosing frame so the caller's
			// read-back sees them. They are unchanged, because this method never reassigns them.
			endFrame = v.ScriptObjectStackTop().GetParent();
			object[] endLocals = ((Microsoft.JScript.StackFrame)endFrame).localVars;
			endLocals[0] = edvClient;
			endLocals[2] = edvJSData;
			endFrame.GetParent();
			return @return;
		}
		
		// *** Nested Function: edvar ***
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			// Reads the client and call data from slots 0 and 2 of the enclosing frame. Every
			// nested method except EdvNew and EdvDebugPause begins the same way.
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			object[] frameLocals = ((Microsoft.JScript.StackFrame)frame).localVars;
			EDV.EDVInterfaces.IVariable @return = null;
			Microsoft.JScript.ScriptObject endFrame;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
			frame.GetParent();
			// A non-null edvSender is indexed by varName directly. That path skips the server
			// lookup and ignores the client and call data.
			if (!(null == edvSender)) {
				@return = edvSender[varName];
			}
			else {
				// With no edvSender, the name is resolved through the server using the client and
				// call data from the enclosing frame.
				@return = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			// Restores slots 0 and 2 of the enclosing frame before returning, as every nested
			// method here does for the values it read.
			endFrame = v.ScriptObjectStackTop().GetParent();
			object[] endLocals = ((Microsoft.JScript.StackFrame)endFrame).localVars;
			endLocals[0] = edvClient;
			endLocals[2] = edvJSData;
			endFrame.GetParent();
			return @return;
		}
		
		// *** Nested Function: edvarlinked ***
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			object[] frameLocals = ((Microsoft.JScript.StackFrame)frame).localVars;
			EDV.EDVInterfaces.IVariable @return = null;
			Microsoft.JScript.ScriptObject endFrame;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
			frame.GetParent();
			// Two lookups run in sequence. The first variable's Value, turned into text, is the
			// name of the second. Example: if L holds "X.Y", the result is variable X.Y.
			Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
			linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			// The second lookup uses the same client and call data as the first, so both names
			// resolve in the same context.
			@return = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
			endFrame = v.ScriptObjectStackTop().GetParent();
			object[] endLocals = ((Microsoft.JScript.StackFrame)endFrame).localVars;
			endLocals[0] = edvClient;
			endLocals[2] = edvJSData;
			endFrame.GetParent();
			return @return;
		}
		
		// *** Nested Function: edvarvalue ***
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			object[] frameLocals = ((Microsoft.JScript.StackFrame)frame).localVars;
			object @return = null;
			Microsoft.JScript.ScriptObject endFrame;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
			frame.GetParent();
			// Returns the Value of the resolved variable, with no sender shortcut, unlike edvar
			// and edvarname.
			@return = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			endFrame = v.ScriptObjectStackTop().GetParent();
			object[] endLocals = ((Microsoft.JScript.StackFrame)endFrame).localVars;
			endLocals[0] = edvClient;
			endLocals[2] = edvJSData;
			endFrame.GetParent();
			return @return;
		}
		
		// *** Nested Function: edvarvalueserialized ***
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			object[] frameLocals = ((Microsoft.JScript.StackFrame)frame).localVars;
			object @return = null;
			Microsoft.JScript.ScriptObject endFrame;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
			frame.GetParent();
			Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
			// @return is assigned the serialized value inside the ToObject call, so it can be
			// returned unchanged when it is not an array.
			getType.obj = Microsoft.JScript.Convert.ToObject((@return = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized), v);
			// Calls GetType late-bound on that value, then points the IsArray accessor at the
			// resulting type object.
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
			// Array results become DBNull.Value, and all other values pass through. For example, a
			// byte[] value yields DBNull.Value, while a string comes back as is.
			@return = (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true) ? ((object)System.DBNull.Value) : @return);
			endFrame = v.ScriptObjectStackTop().GetParent();
			object[] endLocals = ((Microsoft.JScript.StackFrame)endFrame).localVars;
			endLocals[0] = edvClient;
			endLocals[2] = edvJSData;
			endFrame.GetParent();
			return @return;
		}
		
		// *** Nested Function: edvarname ***
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			// Reads the client and call data from the enclosing frame. They are used only when no
			// sender is given.
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			object[] frameLocals = ((Microsoft.JScript.StackFrame)frame).localVars;
			string @return = null;
			Microsoft.JScript.ScriptObject endFrame;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
			frame.GetParent();
			// Resolves the variable the same way EdvVar does and returns only its Name, taken from
			// the sender's indexer or from the server lookup.
			if (!(null == edvSender)) {
				@return = edvSender[varName].Name;
			}
			else {
				@return = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			endFrame = v.ScriptObjectStackTop().GetParent();
			object[] endLocals = ((Microsoft.JScript.StackFrame)endFrame).localVars;
			endLocals[0] = edvClient;
			endLocals[2] = edvJSData;
			endFrame.GetParent();
			return @return;
		}
		
		// *** Nested Function: edvnew ***
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			object[] frameLocals = ((Microsoft.JScript.StackFrame)frame).localVars;
			EDV.EDVInterfaces.IVariable @return = null;
			Microsoft.JScript.ScriptObject endFrame;
			// Reads only the client from slot 0. This method never uses the call data, so it also
			// writes back only slot 0.
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
			frame.GetParent();
			// A null newName, which is undefined in script, returns the Variable built from the
			// model as is. Otherwise the client clones that Variable under newName and the clone
			// is returned.
			if ((null == newName)) {
				@return = EDV.EDVServer.Variable.FromModel(source);
			}
			else {
				@return = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			endFrame = v.ScriptObjectStackTop().GetParent();
			object[] endLocals = ((Microsoft.JScript.StackFrame)endFrame).localVars;
			endLocals[0] = edvClient;
			endFrame.GetParent();
			return @return;
		}
		
		// *** Nested Function: edvcode ***
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			object[] frameLocals = ((Microsoft.JScript.StackFrame)frame).localVars;
			object @return = null;
			Microsoft.JScript.ScriptObject endFrame;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(frameLocals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(frameLocals[2]));
			frame.GetParent();
			// Non-null args are wrapped in fresh call data for the code being run. Null args reuse
			// the caller's call data, so edvcode(p) passes on the current context unchanged.
			@return = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (null != args ? ((EDV.EDVServer.EDVJSData)new EDV.EDVServer.EDVJSData(args)) : edvJSData));
			endFrame = v.ScriptObjectStackTop().GetParent();
			object[] endLocals = ((Microsoft.JScript.StackFrame)endFrame).localVars;
			endLocals[0] = edvClient;
			endLocals[2] = edvJSData;
			endFrame.GetParent();
			return @return;
		}
		
		// *** Nested Function: edvDebugPause ***
[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
			// These locals mirror the seven slots of this method's own frame, in the order
			// declared for edvDebugPause.
			string toEval = null;
			object msg = null;
			object @return = null;
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			// Only the call data is taken from the enclosing frame, from slot 2. The client is not
			// needed here.
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)frame).localVars[2]));
			frame.GetParent();
			// Calls EDVDebug.Pause repeatedly. Each non-null string it returns is evaluated, and
			// the result becomes localValues for the next call. A null return ends the loop. The
			// debug id falls back to 0 when there is no call data, and a null or undefined
			// thisObject is replaced by @this.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L), line, localValues, (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this))) != null) {
				try {
					// Before evaluation, the current call data goes back into the enclosing frame
					// and every local goes into this method's own frame, so the evaluated text
					// sees current values.
					Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)outerFrame).localVars[2] = edvJSData;
					object[] locals;
					outerFrame.GetParent();
					locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					locals[0] = line;
					locals[1] = localValues;
					locals[2] = thisObject;
					locals[3] = toEval;
					locals[4] = msg;
					locals[5] = @return;
					locals[6] = edvJSData;
					// Evaluates the text in the engine's current scope, so it can read and assign
					// the locals held in the frame slots.
					object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// Reloads the call data and every local from the frames, so assignments made
					// by the evaluated text take effect. For example, text that sets line changes
					// the line passed to the next Pause call.
					Microsoft.JScript.ScriptObject outerFrameAfterEval = v.ScriptObjectStackTop().GetParent();
					edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)outerFrameAfterEval).localVars[2]));
					outerFrameAfterEval.GetParent();
					locals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					line = ((int)(Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false)));
					localValues = locals[1];
					thisObject = locals[2];
					toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
					msg = locals[4];
					@return = locals[5];
					edvJSData = ((EDV.EDVServer.EDVJSData)(locals[6]));
					// The evaluation result overrides any value the text itself assigned to
					// localValues, so Pause always receives the result.
					localValues = evalResult;
				}
				catch (System.Exception UA_e) {
					// Any exception becomes the string "Error : " plus the JScript exception
					// value. That string is passed to the next Pause call instead of ending the
					// loop.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(UA_e, v);
					localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			// After the loop, the call data and all locals are written back to the enclosing frame
			// and to this method's own frame, matching the in-loop write before evaluation.
			Microsoft.JScript.ScriptObject outerFrameAtEnd = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)outerFrameAtEnd).localVars[2] = edvJSData;
			object[] endLocals;
			outerFrameAtEnd.GetParent();
			endLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
			endLocals[0] = line;
			endLocals[1] = localValues;
			endLocals[2] = thisObject;
			endLocals[3] = toEval;
			endLocals[4] = msg;
			endLocals[5] = @return;
			endLocals[6] = edvJSData;
		}
	}
}
