/*
 * Builds a CSS style block for barcode label pages and returns it as a string, with sizes and
 * visibility taken from a format object that comes either from the caller's arguments or from a
 * stored variable. Where pushes a JScript stack frame whose slots hold the client, the sender, the
 * call data, an output buffer and a set of helper functions. The static nested methods find those
 * slots through the parent of the current frame. Every piece of text goes through echo, which
 * appends to the shared buffer in slot 3, and Where returns that buffer's text once all rules are
 * written. The frame is popped in a finally block, so the slot layout and the push/pop order must
 * stay matched.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	/// <summary>
	/// Serializable JSCVariable whose instance registers itself on the parent of the variable it is
	/// built for (see the constructor) and renders the style block in Where.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_CODEBARRES_PRINT_CSS__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016653864E+21d;
		public static int _edvjsc_line;

		static __VELDETEC__ADMIN_CODEBARRES_PRINT_CSS__WHERE() {
			// The string lays out, in script form, the same sequence of echo calls that Where
			// performs in C#: the argument default, the format lookup, the nested CSS2 output,
			// then the label rules. Editing the styles in one place leaves the other as it is.
			_edvjsc_source = "if(!arguments) arguments = {};\r\n\r\nvar format = arguments.format ? arguments.format : (edvar(\".{VELDETEC}.ADMIN.CODEBARRES.FORMAT.JSO\").Value)();\r\necho(\"\\r\\n<style>\\r\\n\");\r\necho(edvar(\".{VELDETEC}.ADMIN.CODEBARRES.HTML.CSS2\").Where(edvClient));\r\necho(\"\\r\\n\\r\\nbody.jltCAB {\\r\\n\\tmargin: 0px;\\r\\n}\\r\\n\\r\\n.jltCAB .pageEtiquette {\\r\\n\\ttext-align : \");\r\necho(format.page.center ? \"center\" : \"left\");\r\necho(\";\\r\\n}\\r\\n.jltCAB .etiquette {\\r\\n\\tdisplay: inline-block;\\r\\n\\t\");\r\nif(!arguments.noSize){\r\necho(\"width: \");\r\necho(System.Math.Round(float(95 / format.page.cols), 0));\r\necho(\"%; /*ICI ICIC */\\r\\n\\theight: \");\r\necho(((297 - int(format.page.marginTop) * 2 - 40) / int(format.page.rows) ).ToString(\"0\"));\r\necho(\"mm;\");\r\n\r\necho(\"\\r\\n\\t\");\r\n}\r\n\tif(arguments.decoupe && edvTools.Parse(arguments.decoupe, EDVType.Boolean)){\r\necho(\"background-image: url('/edv/veldetec/Images/CodeBarresBackGround.png');\\r\\n\\tbackground-repeat: no-repeat;\\r\\n\\tbackground-size: 100% 100%;\\r\\n\\t\");\r\n}\r\necho(\"\\r\\n\\tpadding-top: \");\r\necho(format.margin.top);\r\necho(\"mm;\\r\\n}\\r\\n.jltCAB .etiquette div {\\r\\n\\ttext-align : center;\\r\\n\\twhite-space: nowrap;\\r\\n\\tpadding-left:0.2em;\\r\\n\\tpadding-right:0.2em;\\r\\n}\\r\\n\\r\\n.jltCAB .etiquette .cave{\\r\\n\\tfont-size: \");\r\necho(format.cave.fontSize);\r\necho(\"px;\\r\\n\\tdisplay: \");\r\necho(format.cave.visible ? \"normal\" : \"none\");\r\necho(\";\\r\\n\\tmargin-bottom: 0.3em;\\r\\n}\\r\\n.jltCAB .etiquette .year{\\r\\n\\tfont-size: \");\r\necho(format.cave.fontSize);\r\necho(\"px;\\r\\n\\tdisplay: \");\r\necho(format.cave.year ? \"normal\" : \"none\");\r\necho(\";\\r\\n\\tmargin-bottom: 0.3em;\\r\\n}\\r\\n.jltCAB .etiquette .ligne1 {\\r\\n\\tfont-size: \");\r\necho(format.ligne1.fontSize);\r\necho(\"px;\\r\\n}\\r\\n.jltCAB .etiquette .ligne2 {\\r\\n\\tfont-size: \");\r\necho(format.ligne2.fontSize);\r\necho(\"px;\\r\\n}\\r\\n.jltCAB .etiquette .ligne3 {\\r\\n\\tfont-size: \");\r\necho(format.ligne3.fontSize);\r\necho(\"px;\\r\\n\\tdisplay: \");\r\necho(format.ligne3.visible ? \"normal\" : \"none\");\r\necho(\";\\r\\n}\\r\\n.jltCAB .etiquette .code {\\r\\n\\tfont-size: \");\r\necho(format.code.fontSize);\r\necho(\"px;\\r\\n\\tfont-family: '3 of 9 Barcode';\\r\\n}\\r\\n.jltCAB .etiquette .code.double {\\r\\n\\tposition: relative;\\r\\n\\ttop: -2px;\\r\\n}\\r\\n.jltCAB .etiquette .codeSub {\\r\\n\\tfont-size: 11px;\\r\\n}\\r\\n\\r\\n</style>\\r\\n\");";
			_edvjsc_line = 48166;
		}
		private void InitializeFields() {
		}

		/// <summary>
		/// Binds this instance to the variable that v belongs to: me becomes v's parent, and this
		/// object is recorded as the parent's jscObject only when that parent exists.
		/// </summary>
		public __VELDETEC__ADMIN_CODEBARRES_PRINT_CSS__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {

			InitializeFields();
			EDV.EDVInterfaces.IVariable parent;
			// The assignment and the cast happen before the null check, so me is set, possibly to
			// null, even when the constructor returns early.
			me = (EDV.EDVServer.Variable) (parent = v.Parent);
			// JScriptEquals treats null and DBNull.Value as equal, so this check catches a missing
			// parent.
			if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
				return;
			me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable) this;
		}

		/// <summary>
		/// Reads a named property from any value through JScript late binding. It first wraps the
		/// target with ToObject, so script objects, primitives and .NET objects can all be queried
		/// the same way; Where uses it for every format and argument property.
		/// </summary>
		private object GetMember(object target, string name) {
			VsaEngine engine = ((INeedEngine) (this)).GetEngine();
			LateBinding member = new LateBinding(name);
			member.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return member.GetNonMissingValue();
		}

		/// <summary>
		/// Does the same late-bound lookup as GetMember but invokes the member with args; Where
		/// uses it to call Value and Where on stored variables.
		/// </summary>
		private object CallMember(object target, string name, params object[] args) {
			VsaEngine engine = ((INeedEngine) (this)).GetEngine();
			LateBinding member = new LateBinding(name);
			member.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return member.Call(args, false, false, engine);
		}

		/// <summary>
		/// Calls a script function with the current frame's default this object, the same way a
		/// script call to a local function would; every echo and edvar call in Where goes through
		/// here.
		/// </summary>
		private object CallFunction(ScriptFunction function, params object[] args) {
			VsaEngine engine = ((INeedEngine) (this)).GetEngine();
			return Microsoft.JScript.LateBinding.CallValue(((IActivationObject) (engine.ScriptObjectStackTop())).GetDefaultThisObject(), function, args, false, false, engine);
		}

		/// <summary>
		/// Where: Produces the whole style block for one call. edvClient supplies the client for
		/// lookups and the session object, and edvJSData supplies the arguments and the debug id;
		/// edvSender is only stored in slot 1.
		/// </summary>
		[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// Assigned only at the end of the try block; if anything throws first, the exception
			// propagates after the frame is popped.
			object result = null;
			// Pushes the frame that every nested helper reaches through GetParent(). The
			// JSLocalField indices 0 to 19 are the slot numbers used below: for example, 3 is the
			// output buffer, 17 arguments, 18 format and 19 the return value. Adding or reordering
			// a field means renumbering every localVars access in this class.
			StackFrame.PushStackFrameForMethod(this, (JSLocalField[]) (new JSLocalField[] {new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(object).TypeHandle, 16), new JSLocalField("arguments", typeof(object).TypeHandle, 17), new JSLocalField("format", typeof(object).TypeHandle, 18), new JSLocalField("return value", typeof(object).TypeHandle, 19)}), ((INeedEngine) (this)).GetEngine());
			// The finally block pops the frame even when a format property read or a nested call
			// throws, which keeps the engine's scope stack balanced.
			try {
				// Each FunctionDeclaration ties a script-visible name to one of the static Where*
				// methods below, together with its parameter names, its own slot layout and its
				// script text. The names after "return value" in a layout are variables the
				// function takes from the enclosing Where frame.
				Microsoft.JScript.ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_CSS__WHERE).TypeHandle, "echo", "WhereEcho", (string[]) (new string[] {"expr", "newLine"}), (JSLocalField[]) (new JSLocalField[] {new JSLocalField("expr", typeof(object).TypeHandle, 0), new JSLocalField("newLine", typeof(Boolean).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}), false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((INeedEngine) (this)).GetEngine());
				// edvechocode echoes the result of edvcode rather than returning it, so its output
				// lands in the same buffer as the styles.
				Microsoft.JScript.ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_CSS__WHERE).TypeHandle, "edvechocode", "WhereEdvEchoCode", (string[]) (new string[] {"pvar", "args"}), (JSLocalField[]) (new JSLocalField[] {new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}), false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((INeedEngine) (this)).GetEngine());
				Microsoft.JScript.ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_CSS__WHERE).TypeHandle, "edvechocodelinked", "WhereEdvEchoCodeLinked", (string[]) (new string[] {"pvarlink", "psubvar"}), (JSLocalField[]) (new JSLocalField[] {new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("varName", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}), false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((INeedEngine) (this)).GetEngine());
				Microsoft.JScript.ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_CSS__WHERE).TypeHandle, "edvcodelinked", "WhereEdvCodeLinked", (string[]) (new string[] {"pvarlink", "psubvar"}), (JSLocalField[]) (new JSLocalField[] {new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}), false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine) (this)).GetEngine());
				// edvar is the lookup Where uses twice: once for the stored format variable and
				// once for the nested CSS variable.
				Microsoft.JScript.ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_CSS__WHERE).TypeHandle, "edvar", "WhereEdvar", (string[]) (new string[] {"varName", "edvSender"}), (JSLocalField[]) (new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}), false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine) (this)).GetEngine());
				Microsoft.JScript.ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_CSS__WHERE).TypeHandle, "edvarlinked", "WhereEdvarLinked", (string[]) (new string[] {"varLinkName"}), (JSLocalField[]) (new JSLocalField[] {new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}), false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine) (this)).GetEngine());
				Microsoft.JScript.ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_CSS__WHERE).TypeHandle, "edvarvalue", "WhereEdvarValue", (string[]) (new string[] {"varName"}), (JSLocalField[]) (new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}), false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine) (this)).GetEngine());
				Microsoft.JScript.ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_CSS__WHERE).TypeHandle, "edvarvalueserialized", "WhereEdvarValueSerialized", (string[]) (new string[] {"varName"}), (JSLocalField[]) (new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}), false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine) (this)).GetEngine());
				Microsoft.JScript.ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_CSS__WHERE).TypeHandle, "edvarname", "WhereEdvarName", (string[]) (new string[] {"varName", "edvSender"}), (JSLocalField[]) (new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}), false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine) (this)).GetEngine());
				Microsoft.JScript.ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_CSS__WHERE).TypeHandle, "edvnew", "WhereEdvNew", (string[]) (new string[] {"source", "newName"}), (JSLocalField[]) (new JSLocalField[] {new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}), false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine) (this)).GetEngine());
				Microsoft.JScript.ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_CSS__WHERE).TypeHandle, "edvcode", "WhereEdvCode", (string[]) (new string[] {"pvar", "args"}), (JSLocalField[]) (new JSLocalField[] {new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}), false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine) (this)).GetEngine());
				// Only this helper's static method carries HasStackFrame, because it evaluates
				// debugger input and needs a frame of its own that this code can read and write.
				Microsoft.JScript.ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_PRINT_CSS__WHERE).TypeHandle, "edvDebugPause", "WhereEdvDebugPause", (string[]) (new string[] {"line", "localValues", "thisObject"}), (JSLocalField[]) (new JSLocalField[] {new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:635", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}), true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine) (this)).GetEngine());
				VsaEngine engine = ((INeedEngine) (this)).GetEngine();
				// JScript division applies script number conversion to both operands, so a
				// page.cols value held as a string still divides. A zero gives an infinite result
				// rather than an exception.
				NumericBinary divide = new NumericBinary((int)JSToken.Divide);
				// These are the slots of the frame pushed above. The nested Where* methods read
				// the same array from their parent frame, so what is written here is what they
				// see.
				object[] locals = ((StackFrame) (engine.ScriptObjectStackTop())).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				// The buffer starts empty; WhereEcho creates the StringBuilder on its first call
				// and stores it back in this slot.
				locals[3] = null;
				// Slots 4 to 15 hold the helper functions, so both script-level calls and the
				// nested methods can find them by slot.
				locals[4] = echo;
				locals[5] = edvechocode;
				locals[6] = edvechocodelinked;
				locals[7] = edvcodelinked;
				locals[8] = edvar;
				locals[9] = edvarlinked;
				locals[10] = edvarvalue;
				locals[11] = edvarvalueserialized;
				locals[12] = edvarname;
				locals[13] = edvnew;
				locals[14] = edvcode;
				locals[15] = edvDebugPause;
				// session
				locals[16] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object) edvClient.jsObject : null;
				// arguments
				locals[17] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object) edvJSData.Arguments : null;
				// An absent or falsy arguments object is replaced by a fresh empty object, so the
				// later reads of format, noSize and decoupe find nothing and take their default
				// branches instead of failing on null. The format read that follows uses
				// arguments.format when it is truthy; otherwise it calls Value on the stored
				// format variable.
				if (!Microsoft.JScript.Convert.ToBoolean(locals[17], true)) locals[17] = engine.GetOriginalObjectConstructor().ConstructObject();
				// format
				if (Microsoft.JScript.Convert.ToBoolean(GetMember(locals[17], "format"), true))
					locals[18] = GetMember(locals[17], "format");
				else
					locals[18] = CallMember(CallFunction(edvar, ".{VELDETEC}.ADMIN.CODEBARRES.FORMAT.JSO"), "Value");

				// Output order matters: the opening tag comes first, then the nested CSS2
				// variable's own output, then the label rules, with the closing tag last.
				CallFunction(echo, "\r\n<style>\r\n");
				// The nested variable's Where is called with the client only, and its returned
				// text is echoed into this buffer; a null or undefined result adds nothing.
				CallFunction(echo, CallMember(CallFunction(edvar, ".{VELDETEC}.ADMIN.CODEBARRES.HTML.CSS2"), "Where", locals[0]));
				CallFunction(echo, "\r\n\r\nbody.jltCAB {\r\n\tmargin: 0px;\r\n}\r\n\r\n.jltCAB .pageEtiquette {\r\n\ttext-align : ");
				// page.center sets the alignment of the whole page block: a truthy value gives
				// center, and anything else, including a missing value, gives left.
				CallFunction(echo, Microsoft.JScript.Convert.ToBoolean(GetMember(GetMember(locals[18], "page"), "center"), true) ? "center" : "left");
				CallFunction(echo, ";\r\n}\r\n.jltCAB .etiquette {\r\n\tdisplay: inline-block;\r\n\t");
				// Setting arguments.noSize to any truthy value leaves out both the width and the
				// height declarations.
				if (!Microsoft.JScript.Convert.ToBoolean(GetMember(locals[17], "noSize"), true)) {
					CallFunction(echo, "width: ");
					// The width is 95 percent split across page.cols columns. For 3 columns, 95 /
					// 3 = 31.67, which is stored as a float and rounded to 32, giving "32%".
					float width = (float) Microsoft.JScript.Convert.ToNumber(divide.EvaluateNumericBinary(95, GetMember(GetMember(locals[18], "page"), "cols")));
					// Math.Round rounds halves to the nearest even number here, so 38 columns give
					// 95 / 38 = 2.5, which becomes 2 rather than 3.
					CallFunction(echo, System.Math.Round((double) width, 0));
					CallFunction(echo, "%; /*ICI ICIC */\r\n\theight: ");
					// Convert.ToInt32 drops any fractional part of the script value, so a
					// marginTop of 10.8 counts as 10.
					double marginTop = Microsoft.JScript.Convert.ToInt32(GetMember(GetMember(locals[18], "page"), "marginTop"));
					// The height starts from a 297 mm page, minus twice the top margin and a
					// further 40 mm. With a marginTop of 10, the available height is 297 - 20 - 40
					// = 237.
					double available = 297d - marginTop * 2 - 40;
					double rows = Microsoft.JScript.Convert.ToInt32(GetMember(GetMember(locals[18], "page"), "rows"));
					// Dividing by rows and formatting with "0" rounds to whole millimetres: 237 /
					// 8 = 29.625 prints as "30". A rows value of 0 is a double division and yields
					// a non-finite value rather than an exception.
					CallFunction(echo, (available / rows).ToString("0"));
					CallFunction(echo, "mm;");
					CallFunction(echo, "\r\n\t");
				}
				// decoupe must first be truthy and must then also parse to true through
				// edvTools.Parse as a Boolean; only then is the background image rule added.
				if (Microsoft.JScript.Convert.ToBoolean(GetMember(locals[17], "decoupe"), true)) {
					object cutOut = EDV.edvTools.Parse(GetMember(locals[17], "decoupe"), EDV.EDVType.Boolean);
					if (Microsoft.JScript.Convert.ToBoolean(cutOut, true)) {
						CallFunction(echo, "background-image: url('/edv/veldetec/Images/CodeBarresBackGround.png');\r\n\tbackground-repeat: no-repeat;\r\n\tbackground-size: 100% 100%;\r\n\t");
					}
				}
				// padding-top takes format.margin.top as it stands, with no number conversion or
				// rounding, and appends mm.
				CallFunction(echo, "\r\n\tpadding-top: ");
				CallFunction(echo, GetMember(GetMember(locals[18], "margin"), "top"));
				CallFunction(echo, "mm;\r\n}\r\n.jltCAB .etiquette div {\r\n\ttext-align : center;\r\n\twhite-space: nowrap;\r\n\tpadding-left:0.2em;\r\n\tpadding-right:0.2em;\r\n}\r\n\r\n.jltCAB .etiquette .cave{\r\n\tfont-size: ");
				// The cave and year rules both use cave.fontSize. Only their display values
				// differ, driven by cave.visible and cave.year respectively.
				CallFunction(echo, GetMember(GetMember(locals[18], "cave"), "fontSize"));
				CallFunction(echo, "px;\r\n\tdisplay: ");
				// Any falsy visible value, including a missing one, gives display none.
				CallFunction(echo, Microsoft.JScript.Convert.ToBoolean(GetMember(GetMember(locals[18], "cave"), "visible"), true) ? "normal" : "none");
				CallFunction(echo, ";\r\n\tmargin-bottom: 0.3em;\r\n}\r\n.jltCAB .etiquette .year{\r\n\tfont-size: ");
				CallFunction(echo, GetMember(GetMember(locals[18], "cave"), "fontSize"));
				CallFunction(echo, "px;\r\n\tdisplay: ");
				CallFunction(echo, Microsoft.JScript.Convert.ToBoolean(GetMember(GetMember(locals[18], "cave"), "year"), true) ? "normal" : "none");
				CallFunction(echo, ";\r\n\tmargin-bottom: 0.3em;\r\n}\r\n.jltCAB .etiquette .ligne1 {\r\n\tfont-size: ");
				// ligne1 and ligne2 get only a font size, while ligne3 also has a visibility
				// switch like cave.
				CallFunction(echo, GetMember(GetMember(locals[18], "ligne1"), "fontSize"));
				CallFunction(echo, "px;\r\n}\r\n.jltCAB .etiquette .ligne2 {\r\n\tfont-size: ");
				CallFunction(echo, GetMember(GetMember(locals[18], "ligne2"), "fontSize"));
				CallFunction(echo, "px;\r\n}\r\n.jltCAB .etiquette .ligne3 {\r\n\tfont-size: ");
				CallFunction(echo, GetMember(GetMember(locals[18], "ligne3"), "fontSize"));
				CallFunction(echo, "px;\r\n\tdisplay: ");
				CallFunction(echo, Microsoft.JScript.Convert.ToBoolean(GetMember(GetMember(locals[18], "ligne3"), "visible"), true) ? "normal" : "none");
				CallFunction(echo, ";\r\n}\r\n.jltCAB .etiquette .code {\r\n\tfont-size: ");
				// code.fontSize sizes the barcode text, which is drawn in the barcode font named
				// in the fixed text that follows.
				CallFunction(echo, GetMember(GetMember(locals[18], "code"), "fontSize"));
				CallFunction(echo, "px;\r\n\tfont-family: '3 of 9 Barcode';\r\n}\r\n.jltCAB .etiquette .code.double {\r\n\tposition: relative;\r\n\ttop: -2px;\r\n}\r\n.jltCAB .etiquette .codeSub {\r\n\tfont-size: 11px;\r\n}\r\n\r\n</style>\r\n");
				// locals[3] is still null only if nothing was echoed, in which case the result is
				// DBNull.Value; otherwise the buffer's full text becomes the return value.
				if (!Microsoft.JScript.Equality.JScriptEquals(locals[3], System.DBNull.Value))
					locals[19] = locals[3].ToString();
				else
					locals[19] = System.DBNull.Value;
				// result is set inside the try block, so the frame is popped in finally before the
				// value is returned.
				result = locals[19];
			}
			finally {
				((INeedEngine) (this)).GetEngine().PopScriptObject();
			}
			return result;
		}

		/// <summary>
		/// WhereEcho: Implements echo. It turns expr into text according to its script type and
		/// appends it to the StringBuilder held in slot 3 of the frame that Where fills.
		/// </summary>
		[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void WhereEcho(object @this, VsaEngine v, object expr, bool newLine) {
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			// The buffer is read from the frame reached through GetParent(), not from this call,
			// so every echo from Where and from the echoing helpers shares one buffer.
			System.Text.StringBuilder echoCode = (System.Text.StringBuilder) ((StackFrame) (parent)).localVars[3];
			LateBinding dateToString = new LateBinding("ToString");
			LateBinding valueToString = new LateBinding("ToString");
			// Strings pass through unchanged and booleans become "true" or "false". Dates and any
			// other non-null value use their ToString, while undefined, null and DBNull become an
			// empty string; for example, the number 32 echoes as "32".
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
			case "string":
				break;
			case "boolean":
				expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
				break;
			case "datetime":
				dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
				expr = dateToString.Call((new object[0]), false, false, v);
				break;
			case "undefined":
				expr = "";
				break;
			default:
				object text;
				if (!Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
					valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					text = valueToString.Call((new object[0]), false, false, v);
				}
				else text = "";
				expr = text;
				break;
			}
			// The builder is created on the first echo and written back to the frame at the end of
			// every call, so later calls keep appending to it.
			if (Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value)) {
				echoCode = new System.Text.StringBuilder();
			}
			// The newLine branch converts expr with JScript string conversion before AppendLine,
			// while the plain branch appends the object directly.
			if (newLine) {
				echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else {
				echoCode.Append(expr);
			}
			Microsoft.JScript.ScriptObject target = v.ScriptObjectStackTop().GetParent();
			((StackFrame) (target)).localVars[3] = echoCode;
		}

		/// <summary>
		/// WhereEdvEchoCode: Runs edvcode on pvar and echoes the output instead of returning it. A
		/// non-null args is wrapped in a new EDVJSData; otherwise the data from slot 2 is reused.
		/// Always returns null.
		/// </summary>
		[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string WhereEdvEchoCode(object @this, VsaEngine v, object pvar, object args) {
			object[] localVars = ((StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
			// echo is taken from slot 4 rather than called directly, so this output goes to the
			// same buffer as Where's own text.
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(localVars[4], v);
			Microsoft.JScript.LateBinding.CallValue(((IActivationObject) (v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, (new object[] {EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}), false, false, v);
			return null;
		}

		/// <summary>
		/// WhereEdvEchoCodeLinked: Follows a link variable: its Value, turned into text, names the
		/// variable whose code is run and echoed.
		/// </summary>
		[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void WhereEdvEchoCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar) {
			object[] localVars = ((StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars;
			object varName;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(localVars[4], v);
			LateBinding toStringBinding = new LateBinding("ToString");
			LateBinding endsWithBinding = new LateBinding("EndsWith");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			varName = toStringBinding.Call((new object[0]), false, false, v);
			// psubvar is appended only when it is non-empty and the name does not already end with
			// it. For a linked name "A.B" and a psubvar of ".C", the code runs "A.B.C"; a name of
			// "A.B.C" stays as it is.
			if ((bool) Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
				endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call((new object[] {psubvar}), false, false, v), true))
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			Microsoft.JScript.LateBinding.CallValue(((IActivationObject) (v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, (new object[] {EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}), false, false, v);
		}

		/// <summary>
		/// WhereEdvCodeLinked: Like the echoing variant, but returns the edvcode result and always
		/// appends psubvar without the EndsWith check; string.Concat treats a null psubvar as
		/// empty.
		/// </summary>
		[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object WhereEdvCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar) {
			object[] localVars = ((StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			return EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call((new object[0]), false, false, v), true), psubvar), edvClient, edvJSData);
		}

		/// <summary>
		/// WhereEdvar: With a sender, the name is resolved by indexing that sender variable;
		/// without one, it goes through edvServer.edvar using the client and data from the Where
		/// frame.
		/// </summary>
		[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable WhereEdvar(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			object[] localVars = ((StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				return edvSender[varName];
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}

		/// <summary>
		/// WhereEdvarLinked: Does two lookups: the first variable's Value, as text, names the
		/// variable that is actually returned.
		/// </summary>
		[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable WhereEdvarLinked(object @this, VsaEngine v, string varLinkName) {
			object[] localVars = ((StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call((new object[0]), false, false, v), true), edvClient, edvJSData);
		}

		/// <summary>
		/// WhereEdvarValue: Returns only the Value of the named variable, looked up with the
		/// frame's client and data.
		/// </summary>
		[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object WhereEdvarValue(object @this, VsaEngine v, string varName) {
			object[] localVars = ((StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		}

		/// <summary>
		/// WhereEdvarValueSerialized: Returns the serialized value unless its runtime type is an
		/// array, in which case it returns DBNull.Value, which script code treats as null.
		/// </summary>
		[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object WhereEdvarValueSerialized(object @this, VsaEngine v, string varName) {
			object[] localVars = ((StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
			LateBinding getTypeBinding = new LateBinding("GetType");
			LateBinding isArrayBinding = new LateBinding("IsArray");
			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call((new object[0]), false, false, v), v);
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
				return System.DBNull.Value;
			return value;
		}

		/// <summary>
		/// WhereEdvarName: Mirrors WhereEdvar but returns the Name of the resolved variable.
		/// </summary>
		[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string WhereEdvarName(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			object[] localVars = ((StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				return edvSender[varName].Name;
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}

		/// <summary>
		/// WhereEdvNew: Builds a variable from source with Variable.FromModel. When newName is
		/// given, the client clones that variable under the new name and the clone is returned
		/// instead.
		/// </summary>
		[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable WhereEdvNew(object @this, VsaEngine v, object source, string newName) {
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) ((StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars[0];
			if (newName == null)
				return EDV.EDVServer.Variable.FromModel(source);
			return edvClient.Clone((EDV.EDVInterfaces.IVariable) EDV.EDVServer.Variable.FromModel(source), newName);
		}

		/// <summary>
		/// WhereEdvCode: Returns the edvcode result without echoing it; args are handled as in
		/// WhereEdvEchoCode.
		/// </summary>
		[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object WhereEdvCode(object @this, VsaEngine v, object pvar, object args) {
			object[] localVars = ((StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
			return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		}

		/// <summary>
		/// WhereEdvDebugPause: Holds execution at a debug point. It asks EDVDebug.Pause for text to
		/// evaluate, evaluates that text and passes the outcome to the next Pause call, until Pause
		/// returns null.
		/// </summary>
		[JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void WhereEdvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject) {
			object error = null, returnValue = null;
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ((StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars[2];
			// The debug id falls back to 0 when there is no call data, and a null or DBNull
			// thisObject is replaced by this function's own this.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
				try {
					((StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
					object[] frameLocals = ((StackFrame) (v.ScriptObjectStackTop())).localVars;
					frameLocals[0] = line;
					frameLocals[1] = localValues;
					frameLocals[2] = thisObject;
					frameLocals[3] = toEval;
					frameLocals[4] = error;
					frameLocals[5] = returnValue;
					frameLocals[6] = edvJSData;
					// Eval runs in the current scope, and the slots are read back afterwards, so
					// assignments made by the evaluated text carry over into the next pass of the
					// loop.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// edvJSData is read from the enclosing frame here and then overwritten from
					// this frame's slot 6 below, so the value in slot 6 is the one kept.
					edvJSData = (EDV.EDVServer.EDVJSData) ((StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars[2];
					frameLocals = ((StackFrame) (v.ScriptObjectStackTop())).localVars;
					line = (int) Microsoft.JScript.Convert.Coerce2(frameLocals[0], System.TypeCode.Int32, false);
					localValues = frameLocals[1];
					thisObject = frameLocals[2];
					toEval = Microsoft.JScript.Convert.ToString(frameLocals[3], true);
					error = frameLocals[4];
					returnValue = frameLocals[5];
					edvJSData = (EDV.EDVServer.EDVJSData) frameLocals[6];
					// The evaluation result replaces any localValues that the evaluated text
					// assigned, and it is what the next Pause call receives.
					localValues = evaluated;
				}
				catch (System.Exception ex) {
					// Any exception is turned into its script value and sent to the debugger as
					// text starting with "Error : ", and the loop keeps waiting for input.
					error = Microsoft.JScript.Try.JScriptExceptionValue(ex, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(error, true);
				}
			}
			((StackFrame) (v.ScriptObjectStackTop().GetParent())).localVars[2] = edvJSData;
			// After Pause returns null, the last values are written into this frame, right after
			// the enclosing frame's slot 2 was updated, so both frames end in step with these
			// locals.
			object[] finalLocals = ((StackFrame) (v.ScriptObjectStackTop())).localVars;
			finalLocals[0] = line;
			finalLocals[1] = localValues;
			finalLocals[2] = thisObject;
			finalLocals[3] = toEval;
			finalLocals[4] = error;
			finalLocals[5] = returnValue;
			finalLocals[6] = edvJSData;
		}
	}
}
