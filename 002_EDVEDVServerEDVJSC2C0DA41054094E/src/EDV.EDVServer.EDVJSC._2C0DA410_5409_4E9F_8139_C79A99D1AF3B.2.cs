/*
 * Runs one server-side script, echo(edv["{WEB}"].CSS.Where(edvSender)), and returns the text it
 * prints. The constructor links the object to the parent of the given variable. Where pushes a
 * JScript stack frame with 19 slots and builds the helper functions (echo, edvar, edvcode and the
 * rest) as script function objects. It then looks up CSS on edv["{WEB}"], calls its Where with the
 * sender and passes the result to echo. The helpers are the static methods at the end. They share
 * Where's state only through that frame's localVars: slot 0 is the client, slot 2 the script data,
 * slot 3 the echo buffer and slot 4 the echo function. Every call that may run script code is
 * preceded by writing the locals into the frame and followed by reading them back, so the slot
 * order must stay the same in all methods.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;
	using System;
	using Convert = Microsoft.JScript.Convert;

	/// <summary>
	/// Script: __VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML_CSS__WHERE
	/// </summary>

	[Serializable]
	public  class __VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML_CSS__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
		public const double _edvjsc_time = 1.8331867016682424e+21; 
		/// <summary>
		/// The script text that Where carries out. Where's body is this one statement, evaluated
		/// step by step through late binding.
		/// </summary>
		public static Object _edvjsc_source = "echo(edv[\"{WEB}\"].CSS.Where(edvSender));";
		public static int _edvjsc_line = 49914;


		private  void Initialize() {
		}

		/// <summary>
		/// Start the script (create an object and assign properties)
		/// this.me is set to the parent of v and this.me.jscObject to this.
		/// </summary>
		public  __VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML_CSS__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			// Initialize runs first, so its work is done before the parent lookup below.
			Initialize();
			EDV.EDVInterfaces.IVariable u;
			// me is assigned the parent before the null test, so it always ends up holding
			// v.Parent, even when that parent is null.
			this.me = (EDV.EDVServer.Variable)((u = v.Parent));
			// JScript equality with DBNull.Value treats a null reference as equal. A parentless
			// variable therefore returns here, and jscObject is never set.
			if (Equality.JScriptEquals(u, DBNull.Value)) return;
			// The parent variable gets this object as its script object, so the link runs both
			// ways only when a parent exists.
			this.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)(this);
		}


		/// <summary>
		/// HasStackFrame goes with the frame Where pushes itself below. The nested helpers find
		/// Where's locals one level above the engine's stack top.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
                // Stays null until one of the two branches near the end sets it to the echoed text
                // or to DBNull.Value.
                Object __returnValue = null;
				// Declares the 19 frame slots. The helpers read slots 0, 2, 3 and 4 by index, so
				// adding or reordering entries here means changing every slot index below and in
				// the static methods.
				StackFrame.PushStackFrameForMethod(this , new JSLocalField[] {
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
					new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
					new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
					new JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
					new JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
					new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
					new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
					new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
					new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
					new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
					new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12),
					new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13),
					new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14),
					new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15),
					new JSLocalField("session", typeof(Object).TypeHandle, 16),
					new JSLocalField("arguments", typeof(Object).TypeHandle, 17),
					new JSLocalField("return value", typeof(Object).TypeHandle, 18)
				}, ((INeedEngine)this).GetEngine());
				// The finally block pops the frame pushed above even when a script call throws, so
				// the engine's object stack stays balanced for the caller.
				try {
                // The echo buffer. It starts null and stays null unless echo has run, and the end
                // of Where relies on that to pick its return value.
                System.Text.StringBuilder _echocode;
                // Builds the script function object for echo, tied by name to the static echo
                // below. Its local list includes _echocode at index 3 because the function body
                // writes to the outer buffer.
                ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML_CSS__WHERE).TypeHandle,
				"echo",
				"echo",
				new System.String[] {
					"expr",
					"newLine"
				},
				new JSLocalField[] {
					new JSLocalField("expr", typeof(Object).TypeHandle, 0),
					new JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1),
					new JSLocalField("return value", typeof(Object).TypeHandle, 2),
					new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
				},
				false,
				false,
				"function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
					// Script function for edvechocode. It prints the result of edvcode instead of
					// returning it, which is why echo is among its captured names.
					ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML_CSS__WHERE).TypeHandle,
				"edvechocode",
				"edvechocode",
				new System.String[] {
					"pvar",
					"args"
				},
				new JSLocalField[] {
					new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
					new JSLocalField("args", typeof(Object).TypeHandle, 1),
					new JSLocalField("return value", typeof(System.String).TypeHandle, 2),
					new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
				},
				false,
				false,
				"function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
					// Script function for edvechocodelinked: it resolves a name stored in another
					// variable, may add a suffix, then echoes that variable's code.
					ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML_CSS__WHERE).TypeHandle,
				"edvechocodelinked",
				"edvechocodelinked",
				new System.String[] {
					"pvarlink",
					"psubvar"
				},
				new JSLocalField[] {
					new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
					new JSLocalField("varName", typeof(Object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
					new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
				},
				false,
				false,
				"function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
					// Script function for edvcodelinked: the same linked-name lookup as above, but
					// it always appends the suffix and returns the code result.
					ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML_CSS__WHERE).TypeHandle,
				"edvcodelinked",
				"edvcodelinked",
				new System.String[] {
					"pvarlink",
					"psubvar"
				},
				new JSLocalField[] {
					new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
					new JSLocalField("return value", typeof(Object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				},
				false,
				false,
				"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
					// Script function for edvar. A sender variable given as the second argument is
					// indexed directly; otherwise the lookup goes through edvServer.
					ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML_CSS__WHERE).TypeHandle,
				"edvar",
				"edvar",
				new System.String[] {
					"varName",
					"edvSender"
				},
				new JSLocalField[] {
					new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				},
				false,
				false,
				"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
					// Script function for edvarlinked: a two-step lookup where the first
					// variable's value names the second variable.
					ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML_CSS__WHERE).TypeHandle,
				"edvarlinked",
				"edvarlinked",
				new System.String[] {
					"varLinkName"
				},
				new JSLocalField[] {
					new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				},
				false,
				false,
				"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
					// Script function for edvarvalue, which returns only the Value of the named
					// variable.
					ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML_CSS__WHERE).TypeHandle,
				"edvarvalue",
				"edvarvalue",
				new System.String[] {
					"varName"
				},
				new JSLocalField[] {
					new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
					new JSLocalField("return value", typeof(Object).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				},
				false,
				false,
				"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
					// Script function for edvarvalueserialized, which returns the serialized value
					// unless that value is an array.
					ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML_CSS__WHERE).TypeHandle,
				"edvarvalueserialized",
				"edvarvalueserialized",
				new System.String[] {
					"varName"
				},
				new JSLocalField[] {
					new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
					new JSLocalField("value", typeof(Object).TypeHandle, 1),
					new JSLocalField("return value", typeof(Object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				},
				false,
				false,
				"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
					// Script function for edvarname, which returns the Name of the variable found
					// the same way as edvar.
					ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML_CSS__WHERE).TypeHandle,
				"edvarname",
				"edvarname",
				new System.String[] {
					"varName",
					"edvSender"
				},
				new JSLocalField[] {
					new JSLocalField("varName", typeof(System.String).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(System.String).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				},
				false,
				false,
				"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
					// Script function for edvnew. It builds a variable from a model and clones it
					// under a new name when one is given.
					ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML_CSS__WHERE).TypeHandle,
				"edvnew",
				"edvnew",
				new System.String[] {
					"source",
					"newName"
				},
				new JSLocalField[] {
					new JSLocalField("source", typeof(Object).TypeHandle, 0),
					new JSLocalField("newName", typeof(System.String).TypeHandle, 1),
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
				},
				false,
				false,
				"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
					// Script function for edvcode. Omitted args keep the current edvJSData;
					// supplied args are wrapped in a new EDVJSData.
					ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML_CSS__WHERE).TypeHandle,
				"edvcode",
				"edvcode",
				new System.String[] {
					"pvar",
					"args"
				},
				new JSLocalField[] {
					new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
					new JSLocalField("args", typeof(Object).TypeHandle, 1),
					new JSLocalField("return value", typeof(Object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				},
				false,
				false,
				"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
					// Script function for edvDebugPause. Its first flag is true where every other
					// declaration passes false, and its static method is the only nested one
					// marked HasStackFrame; it keeps its own locals, toEval and msg included, in
					// slots 0 to 6.
					ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML_CSS__WHERE).TypeHandle,
				"edvDebugPause",
				"edvDebugPause",
				new System.String[] {
					"line",
					"localValues",
					"thisObject"
				},
				new JSLocalField[] {
					new JSLocalField("line", typeof(System.Int32).TypeHandle, 0),
					new JSLocalField("localValues", typeof(Object).TypeHandle, 1),
					new JSLocalField("thisObject", typeof(Object).TypeHandle, 2),
					new JSLocalField("toEval", typeof(System.String).TypeHandle, 3),
					new JSLocalField("msg:657", typeof(Object).TypeHandle, 4),
					new JSLocalField("return value", typeof(Object).TypeHandle, 5),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
				},
				true,
				false,
				"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
					// Values for the frame slots named "session" (16) and "arguments" (17), so
					// script code can read them by those names.
					Object thatsession; Object thisarguments;
					// Two late bindings cover the member chain .CSS.Where; each one's target
					// object is filled in once the value before it is known.
					LateBinding _css = new LateBinding("CSS");
					LateBinding _where = new LateBinding("Where");
					// The buffer is reset to null on every run, so text from an earlier call never
					// leaks into this result.
					_echocode = null;
					// The client's jsObject becomes the session, or null when there is no client.
					thatsession = !Equality.JScriptEquals(edvClient, DBNull.Value)?(Object)edvClient.jsObject:null;
					// The script data's Arguments become the arguments slot, or null when there is
					// no script data.
					thisarguments = !Equality.JScriptEquals(edvJSData, DBNull.Value)?(Object)edvJSData.Arguments:null;
					// First copy of all locals into the frame Where pushed, so every helper that
					// looks one level up finds the client, data, buffer and functions.
					StackFrame __localVarFrame = (StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop();
					__localVarFrame.localVars[0] = edvClient;
					__localVarFrame.localVars[1] = edvSender;
					__localVarFrame.localVars[2] = edvJSData;
					__localVarFrame.localVars[3] = _echocode;
					__localVarFrame.localVars[4] = echo;
					__localVarFrame.localVars[5] = edvechocode;
					__localVarFrame.localVars[6] = edvechocodelinked;
					__localVarFrame.localVars[7] = edvcodelinked;
					__localVarFrame.localVars[8] = edvar;
					__localVarFrame.localVars[9] = edvarlinked;
					__localVarFrame.localVars[10] = edvarvalue;
					__localVarFrame.localVars[11] = edvarvalueserialized;
					__localVarFrame.localVars[12] = edvarname;
					__localVarFrame.localVars[13] = edvnew;
					__localVarFrame.localVars[14] = edvcode;
					__localVarFrame.localVars[15] = edvDebugPause;
					__localVarFrame.localVars[16] = thatsession;
					__localVarFrame.localVars[17] = thisarguments;
					__localVarFrame.localVars[18] = __returnValue;
				// The default this object is captured now for the final call to echo.
				object _thisobj = ((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject();
				// The echo call is prepared with a one-element argument array. __arglength is 0,
				// so the Where result goes into the first and only slot; newLine is not supplied.
				ScriptFunction __fobj = echo;
				Object[] __args = new Object[1];
				Object[] __argarray = __args;
				int __arglength = 0;
				// The locals are written again before the first late-bound evaluation, which may
				// run script code that reads them from the frame.
				Object[] alocals = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				alocals[0] = edvClient;
				alocals[1] = edvSender;
				alocals[2] = edvJSData;
				alocals[3] = _echocode;
				alocals[4] = echo;
				alocals[5] = edvechocode;
				alocals[6] = edvechocodelinked;
				alocals[7] = edvcodelinked;
				alocals[8] = edvar;
				alocals[9] = edvarlinked;
				alocals[10] = edvarvalue;
				alocals[11] = edvarvalueserialized;
				alocals[12] = edvarname;
				alocals[13] = edvnew;
				alocals[14] = edvcode;
				alocals[15] = edvDebugPause;
				alocals[16] = thatsession;
				alocals[17] = thisarguments;
				alocals[18] = __returnValue;
				// __val0 and __val1 are the same LateBinding as _where, and __val2 and __val3 the
				// same as _css. Setting obj through one alias sets it on the shared object.
				LateBinding __val0 = _where;
				LateBinding __val1 = _where;
				LateBinding __val2 = _css;
				LateBinding __val3 = _css;
				// One more full sync, right before the index lookup on edv.
				Object[] alocals0 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				alocals0[0] = edvClient;
				alocals0[1] = edvSender;
				alocals0[2] = edvJSData;
				alocals0[3] = _echocode;
				alocals0[4] = echo;
				alocals0[5] = edvechocode;
				alocals0[6] = edvechocodelinked;
				alocals0[7] = edvcodelinked;
				alocals0[8] = edvar;
				alocals0[9] = edvarlinked;
				alocals0[10] = edvarvalue;
				alocals0[11] = edvarvalueserialized;
				alocals0[12] = edvarname;
				alocals0[13] = edvnew;
				alocals0[14] = edvcode;
				alocals0[15] = edvDebugPause;
				alocals0[16] = thatsession;
				alocals0[17] = thisarguments;
				alocals0[18] = __returnValue;
				// CallValue with the brackets flag set evaluates edv["{WEB}"] as an index on the
				// static JSCVariable.edv. The frame slots are then read back in case that lookup
				// ran script code that changed them.
				Object ret0 = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), EDV.EDVServer.EDVJSC.JSCVariable.edv, new Object [] {"{WEB}"}, false, true, ((INeedEngine)this).GetEngine());Object[] alocals1 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    // After each late-bound call only the assignable locals are reloaded; slots 4
                    // to 15 hold the function objects and are only written.
                    edvClient = (EDV.EDVServer.Client)alocals1[0];
                    edvSender = (EDV.EDVServer.Variable)alocals1[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)alocals1[2];
                    _echocode = (System.Text.StringBuilder)alocals1[3];
                    thatsession = alocals1[16];
                    thisarguments = alocals1[17];
                    __returnValue = alocals1[18];
                // The indexed result becomes the object on which CSS is looked up.
                __val3.obj = Convert.ToObject(ret0, ((INeedEngine)this).GetEngine());
				// GetNonMissingValue reads the CSS member of that object, and the result becomes
				// the target of the Where binding.
				__val1.obj = Convert.ToObject(__val2.GetNonMissingValue(), ((INeedEngine)this).GetEngine());
				// Calls CSS.Where with edvSender as its only argument, then reloads the locals,
				// since that call can run further script.
				Object ret1 = __val0.Call(new Object [] {edvSender}, false, false, ((INeedEngine)this).GetEngine());Object[] alocals2 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = (EDV.EDVServer.Client)alocals2[0];
                    edvSender = (EDV.EDVServer.Variable)alocals2[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)alocals2[2];
                    _echocode = (System.Text.StringBuilder)alocals2[3];
                    thatsession = alocals2[16];
                    thisarguments = alocals2[17];
                    __returnValue = alocals2[18];
                // The Where result fills the argument slot prepared for echo.
                __argarray[__arglength] = ret1;
				// echo appends to the buffer in frame slot 3 and may create it there, which is why
				// _echocode must be reloaded from the frame right after this call.
				LateBinding.CallValue(_thisobj, __fobj, __args, false, false, ((INeedEngine)this).GetEngine());Object[] alocals3 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = (EDV.EDVServer.Client)alocals3[0];
                    edvSender = (EDV.EDVServer.Variable)alocals3[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)alocals3[2];
                    _echocode = (System.Text.StringBuilder)alocals3[3];
                    thatsession = alocals3[16];
                    thisarguments = alocals3[17];
                    __returnValue = alocals3[18];
                // A buffer that is still null means nothing was printed, and Where returns
                // DBNull.Value. For example, if CSS.Where returns the string "x", echo appends "x"
                // and Where returns "x".
                if (!Equality.JScriptEquals(_echocode, DBNull.Value))
				{
                    // Locals are synced before ToString, the same as around every other call in
                    // this method.
                    Object[] alocals4 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    alocals4[0] = edvClient;
                    alocals4[1] = edvSender;
                    alocals4[2] = edvJSData;
                    alocals4[3] = _echocode;
                    alocals4[4] = echo;
                    alocals4[5] = edvechocode;
                    alocals4[6] = edvechocodelinked;
                    alocals4[7] = edvcodelinked;
                    alocals4[8] = edvar;
                    alocals4[9] = edvarlinked;
                    alocals4[10] = edvarvalue;
                    alocals4[11] = edvarvalueserialized;
                    alocals4[12] = edvarname;
                    alocals4[13] = edvnew;
                    alocals4[14] = edvcode;
                    alocals4[15] = edvDebugPause;
                    alocals4[16] = thatsession;
                    alocals4[17] = thisarguments;
                    alocals4[18] = __returnValue;
                    // The buffer's whole content becomes the return value, so several echo calls
                    // come back as one joined string.
                    String ret2 = _echocode.ToString();Object[] alocals5 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                    edvClient = (EDV.EDVServer.Client)alocals5[0];
                    edvSender = (EDV.EDVServer.Variable)alocals5[1];
                    edvJSData = (EDV.EDVServer.EDVJSData)alocals5[2];
                    _echocode = (System.Text.StringBuilder)alocals5[3];
                    thatsession = alocals5[16];
                    thisarguments = alocals5[17];
                    __returnValue = alocals5[18];
                    __returnValue = ret2;
				}
				else
				{
                    // DBNull.Value is the JScript null returned when no output was produced.
                    __returnValue = DBNull.Value;
				}
				// Final write of the locals into the frame, right before the finally block pops
				// it.
				Object[] alocals6 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
                alocals6[0] = edvClient;
                alocals6[1] = edvSender;
                alocals6[2] = edvJSData;
                alocals6[3] = _echocode;
                alocals6[4] = echo;
                alocals6[5] = edvechocode;
                alocals6[6] = edvechocodelinked;
                alocals6[7] = edvcodelinked;
                alocals6[8] = edvar;
                alocals6[9] = edvarlinked;
                alocals6[10] = edvarvalue;
                alocals6[11] = edvarvalueserialized;
                alocals6[12] = edvarname;
                alocals6[13] = edvnew;
                alocals6[14] = edvcode;
                alocals6[15] = edvDebugPause;
                alocals6[16] = thatsession;
                alocals6[17] = thisarguments;
                alocals6[18] = __returnValue;
				} finally {
					((INeedEngine)this).GetEngine().PopScriptObject();
				}
				// Returns either the echoed text or DBNull.Value.
				return __returnValue;
			}


		/// <summary>
		/// These attributes make the runtime pass the this object and the engine v ahead of the
		/// script's own parameters expr and newLine.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static  void echo(Object thisob, VsaEngine v, Object expr, System.Boolean newLine) {
			// The frame one level above the stack top is the one whose slot 3 holds the buffer
			// shared with Where.
			ScriptObject parentRef = v.ScriptObjectStackTop().GetParent();
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder)((StackFrame)parentRef).localVars[3];

            Object thatsession = parentRef.GetParent();
			
			// Separate ToString bindings serve the "datetime" branch and the default branch.
			LateBinding ToString = new LateBinding("ToString");
			LateBinding ToString1 = new LateBinding("ToString");
			// The JScript typeof name picks how expr becomes text; a string passes through
			// unchanged.
			System.String exprType = Typeof.JScriptTypeof(expr);
			if (String.Equals(exprType, "string")) {
			}
			else if (String.Equals(exprType, "boolean")) {
				// A boolean becomes the literal text "true" or "false".
				expr = !Convert.ToBoolean(expr, true)?"false":"true";
			}
			else if (String.Equals(exprType, "datetime")) {
				// A value of the "datetime" type is turned into text with its own ToString.
				ToString.obj = Convert.ToObject((Object)expr, v);
				expr = ToString.Call(new Object [] {}, false, false, v);
			}
			else if (String.Equals(exprType, "undefined")) {
				// An undefined value prints as nothing.
				expr = "";
			}
			else {
				Object __val0;
				// Null prints as an empty string. For example, echo(null) appends "" and still
				// creates the buffer if it was missing.
				if (Equality.JScriptEquals(expr, DBNull.Value))
					__val0 = "";
				else {
					// Any other value uses its own ToString through late binding, so a number 3
					// prints as "3".
					ToString1.obj = Convert.ToObject((Object)expr, v);
					__val0 = ToString1.Call(new Object [] {}, false, false, v);
				}
				expr = __val0;
			}
			// The buffer is created on first use, so callers can tell from a null buffer that
			// nothing was printed.
			if (Equality.JScriptEquals(_echocode, DBNull.Value))
			{
				_echocode = new System.Text.StringBuilder();
			}
			// With newLine the text is converted with JScript string rules and followed by a line
			// break. Otherwise the object is appended as-is.
			if (newLine)
			{
				_echocode.AppendLine(Convert.ToString((Object)expr, true));
			}
			else
			{
				_echocode.Append((Object)expr);
			}
			// Writes the buffer, possibly just created, back to the same parent slot, so Where and
			// the next echo call see the same builder.
			ScriptObject assign = v.ScriptObjectStackTop().GetParent();
			((StackFrame)assign).localVars[3] = _echocode;
			
            thatsession = assign.GetParent();
		}


		/// <summary>
		/// Prints the code result of pvar through echo; the returned string itself is left at its
		/// default.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static  System.String edvechocode(Object thisob, VsaEngine v, Object pvar, Object args) {
            System.String __returnValue;
			// Reads the client (slot 0), the script data (slot 2) and the echo function (slot 4)
			// from the enclosing frame.
			ScriptObject parentRef = v.ScriptObjectStackTop().GetParent();Object[] parentRef2 = ((StackFrame)parentRef).localVars;
            __returnValue = default(System.String);
            Microsoft.JScript.ScriptFunction echo;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentRef2[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentRef2[2];
            // echo is taken from the frame rather than called directly, so the call goes through
            // the script function object and its buffer handling.
            echo = (ScriptFunction)Convert.ToObject2(parentRef2[4], v);
            Object thatsession = parentRef.GetParent();

            // The values are written back before the call, so code run by edvcode or echo sees
            // them in the frame.
            ScriptObject assign = v.ScriptObjectStackTop().GetParent();Object[] assign2 = ((StackFrame)assign).localVars;
            assign2[0] = edvClient;
            assign2[2] = edvJSData;
            assign2[4] = echo;
            Object thatsession0 = assign.GetParent();
			// A non-null args is wrapped in a new EDVJSData; null args reuses the caller's
			// edvJSData. The code result becomes echo's only argument.
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object [] {edvServer.edvcode(pvar, edvClient, args != null?new EDVJSData(args):edvJSData)}, false, false, v);
			// The values are reloaded after the call because the code run by edvcode or echo may
			// have changed the frame slots.
			ScriptObject assign0 = v.ScriptObjectStackTop().GetParent();Object[] assign0a = ((StackFrame)assign0).localVars;
            edvClient = (EDV.EDVServer.Client)assign0a[0];
            edvJSData = (EDV.EDVServer.EDVJSData)assign0a[2];
            echo = (ScriptFunction)Convert.ToObject2(assign0a[4], v);
            Object thatsession1 = assign0.GetParent();

            // The reloaded values are written back so the enclosing frame ends up matching this
            // method's locals.
            ScriptObject assign1 = v.ScriptObjectStackTop().GetParent();Object[] assign1a = ((StackFrame)assign1).localVars;
            assign1a[0] = edvClient;
            assign1a[2] = edvJSData;
            assign1a[4] = echo;
            Object thatsession2 = assign1.GetParent();
		return __returnValue;
		}


		/// <summary>
		/// Echoes the code of a variable whose name is stored as the value of the variable
		/// pvarlink, with an optional suffix.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static  void edvechocodelinked(Object thisob, VsaEngine v, System.String pvarlink, System.String psubvar) {
			// Only the client, data and echo slots of the enclosing frame are used.
			ScriptObject parentRef = v.ScriptObjectStackTop().GetParent();Object[] parentRef2 = ((StackFrame)parentRef).localVars;
            Object varName;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentRef2[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentRef2[2];
            ScriptFunction echo = (ScriptFunction)Convert.ToObject2(parentRef2[4], v);
            Object thatsession = parentRef.GetParent();
			
			LateBinding ToString = new LateBinding("ToString");
			LateBinding EndsWith = new LateBinding("EndsWith");
			// The link variable's value, converted with ToString, becomes the target variable
			// name.
			ToString.obj = Convert.ToObject((Object)edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			varName = ToString.Call(new Object [] {}, false, false, v);
			// psubvar is coerced with JScript truthiness, so null or "" skips the suffix step.
			if (Convert.ToBoolean(Convert.Coerce2(psubvar, TypeCode.Boolean, true), true)) {
				EndsWith.obj = Convert.ToObject((Object)varName, v);
				// The suffix is added only when it is missing. For example, "A.B" with ".C"
				// becomes "A.B.C", while "A.B.C" stays as it is.
				if (!Convert.ToBoolean(EndsWith.Call(new Object [] {psubvar}, false, false, v), true))
					varName = Plus.DoOp(Convert.ToString((Object)varName, true), psubvar);
			}
			// The frame is synced before echo runs, the same as in edvechocode.
			ScriptObject assign = v.ScriptObjectStackTop().GetParent();Object[] assign2 = ((StackFrame)assign).localVars;
            assign2[0] = edvClient;
            assign2[2] = edvJSData;
            assign2[4] = echo;
            Object thatsession0 = assign.GetParent();
			// The resolved name is passed to edvServer.edvcode with the caller's data, and the
			// result is printed.
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object [] {edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
			// Slots are reloaded after the echo call and written back again below.
			ScriptObject assign0 = v.ScriptObjectStackTop().GetParent();Object[] assign0a = ((StackFrame)assign0).localVars;
            edvClient = (EDV.EDVServer.Client)assign0a[0];
            edvJSData = (EDV.EDVServer.EDVJSData)assign0a[2];
            echo = (ScriptFunction)Convert.ToObject2(assign0a[4], v);
            Object thatsession1 = assign0.GetParent();

            ScriptObject assign1 = v.ScriptObjectStackTop().GetParent();Object[] assign1a = ((StackFrame)assign1).localVars;
            assign1a[0] = edvClient;
            assign1a[2] = edvJSData;
            assign1a[4] = echo;
            Object thatsession2 = assign1.GetParent();
		}


		/// <summary>
		/// Returns the code of the variable named by pvarlink's value plus psubvar.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static  Object edvcodelinked(Object thisob, VsaEngine v, System.String pvarlink, System.String psubvar) {
			// Reads the client and script data from the enclosing frame.
			ScriptObject parentRef = v.ScriptObjectStackTop().GetParent();
            Object __returnValue;
            Object[] parentRef2 = ((StackFrame)parentRef).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentRef2[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentRef2[2];
            Object thatsession = parentRef.GetParent();
			
			LateBinding ToString = new LateBinding("ToString");
			// The stored value is turned into text to form the base of the target name.
			ToString.obj = Convert.ToObject((Object)edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			// Unlike edvechocodelinked, the suffix is always appended. For example, "A.B" with
			// ".C" gives "A.B.C", "A.B.C" with ".C" gives "A.B.C.C", and a null psubvar adds
			// nothing under C# string concatenation.
			__returnValue = edvServer.edvcode(Convert.ToString(ToString.Call(new Object [] {}, false, false, v), true) + psubvar, edvClient, edvJSData);
            // The two locals are written back so the enclosing frame reflects them.
            ScriptObject assign = v.ScriptObjectStackTop().GetParent();Object[] assign2 = ((StackFrame)assign).localVars;
            assign2[0] = edvClient;
            assign2[2] = edvJSData;
            Object thatsession0 = assign.GetParent();
		return __returnValue;
		}


		/// <summary>
		/// Resolves a variable by name: relative to a sender variable when one is given, otherwise
		/// through edvServer with the caller's client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static  EDV.EDVInterfaces.IVariable edvar(Object thisob, VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
			// The client and script data come from the enclosing frame's slots 0 and 2.
			ScriptObject parentRef = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable __returnValue;
            Object[] parentRef2 = ((StackFrame)parentRef).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentRef2[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentRef2[2];
            Object thatsession = parentRef.GetParent();

            // A sender that is not null switches the lookup to that variable's own indexer.
            if (!Equality.JScriptEquals(edvSender, null))
			{
				// The indexer on the sender resolves varName relative to that variable.
				__returnValue = edvSender[varName];
			}
			else
			{
				// Without a sender, the server lookup receives the client and script data taken
				// from the frame.
				__returnValue = edvServer.edvar(varName, edvClient, edvJSData);
			}
			// Slots 0 and 2 are written back, as in the other helpers.
			ScriptObject assign = v.ScriptObjectStackTop().GetParent();Object[] assign2 = ((StackFrame)assign).localVars;
            assign2[0] = edvClient;
            assign2[2] = edvJSData;
            Object thatsession0 = assign.GetParent();
		return __returnValue;
		}


		/// <summary>
		/// Two-step lookup: the value of varLinkName names the variable that is returned. For
		/// example, if variable "L" holds "X.Y", the result is variable "X.Y".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static  EDV.EDVInterfaces.IVariable edvarlinked(Object thisob, VsaEngine v, System.String varLinkName) {
			ScriptObject parentRef = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable __returnValue;
            Object[] parentRef2 = ((StackFrame)parentRef).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentRef2[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentRef2[2];
            Object thatsession = parentRef.GetParent();
			
			// A late-bound ToString turns the first variable's value into a name.
			LateBinding ToString = new LateBinding("ToString");
			// The first lookup finds the link variable itself.
			ToString.obj = Convert.ToObject((Object)edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			// The second lookup uses the resulting text as the variable name, with the same client
			// and data.
			__returnValue = edvServer.edvar(Convert.ToString(ToString.Call(new Object [] {}, false, false, v), true), edvClient, edvJSData);
			ScriptObject assign = v.ScriptObjectStackTop().GetParent();Object[] assign2 = ((StackFrame)assign).localVars;
            assign2[0] = edvClient;
            assign2[2] = edvJSData;
            Object thatsession0 = assign.GetParent();
		return __returnValue;
		}


		/// <summary>
		/// Returns the Value of the named variable found through edvServer.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static  Object edvarvalue(Object thisob, VsaEngine v, System.String varName) {
			ScriptObject parentRef = v.ScriptObjectStackTop().GetParent();
            Object __returnValue;
            Object[] parentRef2 = ((StackFrame)parentRef).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentRef2[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentRef2[2];
            Object thatsession = parentRef.GetParent();
			// The lookup always goes through edvServer; this helper takes no sender argument.
			__returnValue = edvServer.edvar(varName, edvClient, edvJSData).Value;
			ScriptObject assign = v.ScriptObjectStackTop().GetParent();Object[] assign2 = ((StackFrame)assign).localVars;
            assign2[0] = edvClient;
            assign2[2] = edvJSData;
            Object thatsession0 = assign.GetParent();
		return __returnValue;
		}


		/// <summary>
		/// Returns the serialized value of a variable, with array values replaced by null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static  System.Object edvarvalueserialized(Object thisob, VsaEngine v, System.String varName) {
			ScriptObject parentRef = v.ScriptObjectStackTop().GetParent();Object[] parentRef2 = ((StackFrame)parentRef).localVars;
            System.Object __returnValue;
            System.Object value;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentRef2[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentRef2[2];
            Object thatsession = parentRef.GetParent();
			
			// GetType and IsArray are late-bound, so the array test works on any returned value.
			LateBinding GetType = new LateBinding("GetType");
			LateBinding IsArray = new LateBinding("IsArray");
			// IsArray0 and IsArray1 are the same binding: one sets the Type target, the other
			// reads the property.
			LateBinding IsArray1 = IsArray;
			// The serialized form of the variable is what gets tested and returned.
			value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			LateBinding IsArray0 = IsArray;
			// The serialized value becomes the object whose GetType is called.
			GetType.obj = Convert.ToObject((Object)value, v);
			// The Type object returned by GetType becomes the target of IsArray.
			IsArray1.obj = Convert.ToObject((Object)GetType.Call(new Object [] {}, false, false, v), v);
			// An array result gives DBNull.Value, the JScript null. For example, a byte[] value
			// returns null, while a string is returned unchanged.
			if (Convert.ToBoolean(IsArray0.GetNonMissingValue(), true))
				__returnValue = DBNull.Value;
			else
				__returnValue = value;
			// The client and data slots are written back before returning.
			ScriptObject assign = v.ScriptObjectStackTop().GetParent();Object[] assign2 = ((StackFrame)assign).localVars;
            assign2[0] = edvClient;
            assign2[2] = edvJSData;
            Object thatsession0 = assign.GetParent();
		return __returnValue;
		}


		/// <summary>
		/// Returns the Name of a variable found the same way as edvar: through the sender when one
		/// is given, otherwise through edvServer.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static  System.String edvarname(Object thisob, VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
			ScriptObject parentRef = v.ScriptObjectStackTop().GetParent();
            System.String __returnValue;
            Object[] parentRef2 = ((StackFrame)parentRef).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentRef2[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentRef2[2];
            Object thatsession = parentRef.GetParent();

            // A sender that is not null switches the lookup to that variable's own indexer.
            if (!Equality.JScriptEquals(edvSender, null))
			{
				// The indexed variable's Name is returned, so the name comes from the resolved
				// variable.
				__returnValue = edvSender[varName].Name;
			}
			else
			{
				// Without a sender, the name comes from the variable found by the server lookup.
				__returnValue = edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			ScriptObject assign = v.ScriptObjectStackTop().GetParent();
            Object[] assign2 = ((StackFrame)assign).localVars;
            assign2[0] = edvClient;
            assign2[2] = edvJSData;
            Object thatsession0 = assign.GetParent();
		return __returnValue;
		}


		/// <summary>
		/// Creates a variable from a model, and clones it under a new name when newName is given.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static  EDV.EDVInterfaces.IVariable edvnew(Object thisob, VsaEngine v, Object source, System.String newName) {
			ScriptObject parentRef = v.ScriptObjectStackTop().GetParent();
            EDV.EDVInterfaces.IVariable __returnValue;
            // Only the client slot is read, because Clone is the one call here that needs context.
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)parentRef).localVars[0];
            Object thatsession = parentRef.GetParent();

            // A null newName returns the FromModel result directly, with no clone.
            if (newName == null)
			{
				__returnValue = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				// Otherwise the new variable is cloned through the client under newName.
				__returnValue = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}
			// The client is written back to slot 0 before returning.
			ScriptObject assign = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)assign).localVars[0] = edvClient;
            Object thatsession0 = assign.GetParent();
		return __returnValue;
		}


		/// <summary>
		/// Returns edvServer.edvcode for pvar with the caller's client.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static  Object edvcode(Object thisob, VsaEngine v, Object pvar, Object args) {
			ScriptObject parentRef = v.ScriptObjectStackTop().GetParent();
            Object __returnValue;
            Object[] parentRef2 = ((StackFrame)parentRef).localVars;
            EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentRef2[0];
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentRef2[2];
            Object thatsession = parentRef.GetParent();
			// Non-null args gives a fresh EDVJSData built from them; null keeps the caller's data.
			// For example, edvcode(x) runs with the surrounding data.
			__returnValue = edvServer.edvcode(pvar, edvClient, args != null?new EDVJSData(args):edvJSData);
			ScriptObject assign = v.ScriptObjectStackTop().GetParent();Object[] assign2 = ((StackFrame)assign).localVars;
            assign2[0] = edvClient;
            assign2[2] = edvJSData;
            Object thatsession0 = assign.GetParent();
		return __returnValue;
		}


		/// <summary>
		/// Lets a debugger pause the script: it keeps asking EDVDebug.Pause for text to evaluate
		/// and feeds each result back, until Pause returns null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static  void edvDebugPause(Object thisob, VsaEngine v, System.Int32 line, Object localValues, Object thisObject) {
            // msg and __returnValue are declared early because they live in this method's own
            // frame, slots 4 and 5.
            Object msg = null;
            Object __returnValue = null;
			ScriptObject parentRef = v.ScriptObjectStackTop().GetParent();
            System.String toEval;
            // Only the script data is needed from the enclosing frame, for its debug id.
            EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)parentRef).localVars[2];
            Object thatsession = parentRef.GetParent();
			// The debug id is 0 when there is no script data, and a null or undefined thisObject
			// is replaced by thisob. The loop ends only when Pause returns null.
			for(; (toEval = EDVDebug.Pause(edvJSData == null?(System.Int64)0:edvJSData.edvDebugId, line, localValues, Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)?thisob:thisObject)) != null;){
				try {
					// The enclosing data slot is synced before each evaluation.
					ScriptObject assign = v.ScriptObjectStackTop().GetParent();
                    ((StackFrame)assign).localVars[2] = edvJSData;
                    Object thatsession0 = assign.GetParent();
					// All seven locals are copied into this method's own frame, so the evaluated
					// text can read and assign line, localValues, thisObject and the rest by name.
					Object[] alocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					alocals[0] = line;
					alocals[1] = localValues;
					alocals[2] = thisObject;
					alocals[3] = toEval;
					alocals[4] = msg;
					alocals[5] = __returnValue;
					alocals[6] = edvJSData;
					// Evaluates the text in the current engine scope, then reloads the enclosing
					// data slot, since the evaluated code may have changed it.
					Object ret0 = Eval.JScriptEvaluate(toEval, v);ScriptObject before0 = v.ScriptObjectStackTop().GetParent();
                    edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)before0).localVars[2];
                    Object thatsession2 = before0.GetParent();
                    // Own-frame slots are reloaded because the evaluated text may have assigned
                    // any of these locals; line is coerced back to Int32.
                    Object[] before0a = ((StackFrame)v.ScriptObjectStackTop()).localVars;
                    line = (System.Int32)Convert.Coerce2(before0a[0], TypeCode.Int32, false);
                    localValues = before0a[1];
                    thisObject = before0a[2];
                    toEval = (System.String)Convert.ToString(before0a[3], true);
                    msg = before0a[4];
                    __returnValue = before0a[5];
                    edvJSData = (EDV.EDVServer.EDVJSData)before0a[6];
					// The evaluation result replaces localValues and goes to the next Pause call.
					// For example, Pause returning "1+1" makes the next call receive 2.
					localValues = ret0;
				}
				catch (System.Exception e) {
					// A failed evaluation does not end the loop: its JScript exception value
					// becomes the message.
					msg = Try.JScriptExceptionValue(e, v);
					// The text "Error : " plus the message goes to the next Pause in place of a
					// value.
					localValues = "Error : " + (System.String)Convert.ToString(msg, true);
				}
			}
			// After the loop the enclosing data slot is written back one last time.
			ScriptObject after = v.ScriptObjectStackTop().GetParent();
            ((StackFrame)after).localVars[2] = edvJSData;
            Object thatsession1 = after.GetParent();
			// This method's own frame gets the final local values before it returns.
			Object[] alocals0 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
            alocals0[0] = line;
            alocals0[1] = localValues;
            alocals0[2] = thisObject;
            alocals0[3] = toEval;
            alocals0[4] = msg;
            alocals0[5] = __returnValue;
            alocals0[6] = edvJSData;
		}
	}
}
