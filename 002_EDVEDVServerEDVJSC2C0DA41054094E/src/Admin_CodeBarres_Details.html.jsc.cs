/*
 * Builds the HTML for a barcode editing and printing panel. Where first sets a sources-open
 * variable to true. It then writes markup into a StringBuilder through a chain of echo calls,
 * filling in variable names, two SELECT controls, the output of other variables' code and their
 * Where results, a print and preview block, and copy-count radio buttons, and returns the
 * collected text. Where pushes a JScript stack frame whose numbered slots hold the client, the
 * request data, the output buffer and the helper functions. The static helpers read that frame
 * back by slot index, so they work only while Where's frame is on the engine stack.
 */
using System;
using System.Data;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	#pragma warning disable 
	[Serializable]
	public class __VELDETEC__ADMIN_CODEBARRES_HTML__WHERE : JSCVariable  {
		/// <summary>
		/// JScript text that runs the same sequence of echo, edvar and edvechocode steps that Where
		/// carries out below. Keep the two in step when editing the markup.
		/// </summary>
		public static object _edvjsc_source = "edvar(\".{VELDETEC}.ADMIN.CODEBARRES.SOURCES.OPEN\").Value = true;\r\necho(\"\\r\\n<div class=\\\"jltCAB\\\">\\r\\n<form class=\\\"EDVVisual\\\" method=\\\"post\\\" action=\\\"?edvroot=\");\r\necho(edvar(\".{VELDETEC}.ADMIN.CODEBARRES\").Name);\r\necho(\"\\\">\\r\\n<fieldset><legend>Edition des codes à barres</legend></fieldset></form>\\r\\n\\r\\n<table><tbody><tr>\\r\\n<td>Liste de base : \");\r\necho(edv.HTML.SELECT({onchange : \"edv.Wait.Show(); edvGetHtml('sourceList', this.name + '=' + this.value); edv.Wait.Hide();\"}\r\n\t, edvar(\".{VELDETEC}.ADMIN.CODEBARRES.SOURCE.SQLSELECT.TABLENAME\"), edvClient));\r\necho(\" &nbsp;<a class=\\\"edvicon edvimgRefresh\\\" onclick=\\\"$(this).prev().change();\\\"></a>\\r\\n<td align=\\\"right\\\">\\r\\n\\t<span style=\\\"float:left\\\">Liste à imprimer</span>\\r\\n\\t&nbsp;&nbsp;&nbsp;\\r\\n\\t<a class=\\\"edvicon edvimgAdd\\\" onclick=\\\"$(this).jltCAB('addToPrint', true);\\\">espace</a>\\r\\n\\t&nbsp;&nbsp;&nbsp;\\r\\n\\t<a class=\\\"edvicon edvimgSave\\\" onclick=\\\"$(this).jltCAB('memoToPrint');\\\">mémoriser</a>\\r\\n\\r\\n<tr>\\r\\n<td><div id=\\\"sourceList\\\" class=\\\"liste\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.CODEBARRES.SOURCE.HTML\").Name);\r\necho(\"\\\">\");\r(edvechocode(\".{VELDETEC}.ADMIN.CODEBARRES.SOURCE.HTML\"));\r\necho(\"</div>\\r\\n<td align=\\\"center\\\"><div id=\\\"printList\\\" class=\\\"liste\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.CODEBARRES.TOPRINT.HTML\").Name);\r\necho(\"\\\">\");\r\n(edvechocode(\".{VELDETEC}.ADMIN.CODEBARRES.TOPRINT.HTML\"));\r\necho(\"</div>\\r\\n</table>\\r\\n\\r\\n<table style=\\\"padding-top:0.5em\\\"><tbody>\\r\\n<tr><td>\\r\\nFormat : \");\r\necho(edv.HTML.SELECT({onchange : \"edv.Wait.Show(); edvGetHtml('Format', this.name + '=' + this.value); edvGetCode('printModel'); edv.Wait.Hide();\"}\r\n\t\t, edvar(\".{VELDETEC}.ADMIN.CODEBARRES.FORMAT.SELECTED\"), edvClient));\r\necho(\"\\r\\n\\t&nbsp;<a class=\\\"edvicon edvimgSave\\\" onclick=\\\"edvSubmit('formatData'); edvGetCode('printModel');\\\">enregistrer</a>\\r\\n<br><br>\\r\\n\\t<div id=\\\"Format\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.CODEBARRES.FORMAT.HTML\").Name);\r\necho(\"\\\">\");\r\necho(edvar(\".{VELDETEC}.ADMIN.CODEBARRES.FORMAT.HTML\").Where());\r\necho(\"</div>\\r\\n\\t<td><div id=\\\"printModel\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.CODEBARRES.PRINT.MODEL\").Name);\r\necho(\"\\\">\");\r\necho(edvar(\".{VELDETEC}.ADMIN.CODEBARRES.PRINT.MODEL\").Where());\r\necho(\"</div>\\r\\n<td align=\\\"center\\\">\\r\\n\\t<br><a href=\\\"CodeABarres.pdf\\\" target=\\\"_blank\\\"\\r\\n\\t\\tclass=\\\"edvicon edvimgPrint\\\"\\r\\n\\t\\tonclick=\\\"return $(this).jltCAB('doPrint');\\\">Imprimer</a>\\r\\n\\t    <a class=\\\"edvicon imgEDVTypeVisualTrue\\\"\\r\\n\\t\\tonclick=\\\"return $(this).jltCAB('doPrint', this, true);\\\">Aperçu</a>\\r\\n\\t<br><br><form class=\\\"EDVVisual\\\" id=\\\"printParams\\\" style=\\\"text-align:left; margin-left:3em;\\\">\\r\\n\\t\\t<label><input type=\\\"checkbox\\\" name=\\\"edvargs.decoupe\\\"/>marque de découpe</label>\\r\\n\\t\\t<br>nbre d'exemplaires \");\r\nfor(var i = 1; i < 7; i++){\r\necho(\"<input name=\\\"edvargs.nbEx\\\" type=\\\"radio\\\" value=\\\"\");\r\necho(i);\r\necho(\"\\\" \");\r\necho(i == 1 ? \"checked=\\\"checked\\\"\" : \"\");\r\necho(\"/>\");\r\necho(i);\r\necho(\"&nbsp;\");\r\n}\r\necho(\"\\r\\n\\t\\t<br>commencer ligne <input name=\\\"edvargs.start.row\\\" value=\\\"1\\\" size=\\\"1\\\"/>, colonne <input name=\\\"edvargs.start.col\\\" value=\\\"1\\\" size=\\\"1\\\"/>\\r\\n\\t</form>\\r\\n</table>\\r\\n\\r\\n</div>\");";
		public const double _edvjsc_time = 1.8331867016653864E+21;
		public static int _edvjsc_line = 48277;
		/// <summary>
		/// Empty hook, called first by the constructor before any linking happens.
		/// </summary>
		private void Initialize(){
			}
		/// <summary>
		/// Takes v's parent, assigns it to me, and when it is non-null sets its jscObject to this
		/// instance. A variable with no parent leaves nothing pointing at the renderer.
		/// </summary>
		public __VELDETEC__ADMIN_CODEBARRES_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			Initialize();
			EDV.EDVServer.Variable parent;
			if ((parent = me = (EDV.EDVServer.Variable)v.Parent) != null)
				parent.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
		}
		/// <summary>
		/// Calls a script function the way JScript would. It takes the default this object from the
		/// activation object on top of the engine stack, then invokes the function late-bound with
		/// the given arguments.
		/// </summary>
		private static object CallFunction(Microsoft.JScript.Vsa.VsaEngine engine, Microsoft.JScript.ScriptFunction function, params object[] args){
			// Depends on the stack top being an activation object, which holds while Where's
			// pushed frame is current.
			object thisObject = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			return Microsoft.JScript.LateBinding.CallValue(thisObject, function, args, false, false, engine);
		}
		/// <summary>
		/// Reads the member named when the binding was created, such as Name or HTML, from target.
		/// The target is converted to a script object first so plain .NET values can be bound too.
		/// </summary>
		private static object GetMemberValue(Microsoft.JScript.LateBinding binding, object target, Microsoft.JScript.Vsa.VsaEngine engine){
			// The binding is reused by repointing obj. Each binding serves one access site, so
			// repointing it does not clash with another lookup.
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.GetNonMissingValue();
		}
		/// <summary>
		/// Late-bound method call: points the binding at target and invokes the member it names,
		/// such as SELECT or Where, with args.
		/// </summary>
		private static object CallMember(Microsoft.JScript.LateBinding binding, object target, object[] args, Microsoft.JScript.Vsa.VsaEngine engine){
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.Call(args, false, false, engine);
		}
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override   object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData){
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			object _edvjsc_value = null;
			// Slot order defines the shared layout. The helpers below read edvClient at 0,
			// edvJSData at 2, _echocode at 3 and echo at 4 by index, so reordering this list
			// breaks them.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{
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
				new Microsoft.JScript.JSLocalField("i", typeof(double).TypeHandle, 18),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 19)}, engine);
			// Everything after the push runs inside try so that the finally block pops the frame
			// even when a lookup or a nested render throws.
			try{
				// Declares the script function echo and binds it to the static Echo method. The
				// JScript text is the function body as the engine sees it, and the last local
				// field records the outer _echocode it writes to.
				Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_HTML__WHERE).TypeHandle, "echo", "Echo", new string[]{"expr", "newLine"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", (object)null, engine);
				// Binds edvechocode to EdvEchoCode. The function runs a variable's code and
				// appends the result to the same output buffer.
				Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_HTML__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", (object)null, engine);
				// Binds edvechocodelinked to EdvEchoCodeLinked. It resolves a variable name stored
				// in another variable, then echoes that variable's code.
				Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_HTML__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", (object)null, engine);
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_HTML__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", (object)null, engine);
				// Binds edvar to EdvVar, the variable lookup used by nearly every step of Where.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_HTML__WHERE).TypeHandle, "edvar", "EdvVar", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", (object)null, engine);
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_HTML__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", (object)null, engine);
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_HTML__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", (object)null, engine);
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_HTML__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", (object)null, engine);
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_HTML__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", (object)null, engine);
				// Binds edvnew to EdvNew, which builds a variable from a model and optionally
				// clones it under a new name.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_HTML__WHERE).TypeHandle, "edvnew", "EdvNew", new string[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", (object)null, engine);
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_HTML__WHERE).TypeHandle, "edvcode", "EdvCode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", (object)null, engine);
				// Binds edvDebugPause to EdvDebugPause. The true argument matches that method's
				// own stack frame, which lets its eval loop see line, localValues and the other
				// locals by name.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_HTML__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:636", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", (object)null, engine);
				// One LateBinding per member-access site in the body. The binding created for
				// "Value" is used once, to set the sources-open flag.
				Microsoft.JScript.LateBinding _edvjsc_LateBinding_l1 = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding _edvjsc_LateBinding_l2 = new Microsoft.JScript.LateBinding("Name");
				// The HTML and SELECT bindings resolve edv.HTML.SELECT for the source list.
				// Bindings l7 and l8 repeat the same pair for the format list.
				Microsoft.JScript.LateBinding _edvjsc_LateBinding_l3 = new Microsoft.JScript.LateBinding("HTML");
				Microsoft.JScript.LateBinding _edvjsc_LateBinding_l4 = new Microsoft.JScript.LateBinding("SELECT");
				Microsoft.JScript.LateBinding _edvjsc_LateBinding_l5 = new Microsoft.JScript.LateBinding("Name");
				Microsoft.JScript.LateBinding _edvjsc_LateBinding_l6 = new Microsoft.JScript.LateBinding("Name");
				Microsoft.JScript.LateBinding _edvjsc_LateBinding_l7 = new Microsoft.JScript.LateBinding("HTML");
				Microsoft.JScript.LateBinding _edvjsc_LateBinding_l8 = new Microsoft.JScript.LateBinding("SELECT");
				Microsoft.JScript.LateBinding _edvjsc_LateBinding_l9 = new Microsoft.JScript.LateBinding("Name");
				// The Where bindings call the Where method of the FORMAT.HTML and PRINT.MODEL
				// variables to inline their own rendered output.
				Microsoft.JScript.LateBinding _edvjsc_LateBinding_l10 = new Microsoft.JScript.LateBinding("Where");
				Microsoft.JScript.LateBinding _edvjsc_LateBinding_l11 = new Microsoft.JScript.LateBinding("Name");
				Microsoft.JScript.LateBinding _edvjsc_LateBinding_l12 = new Microsoft.JScript.LateBinding("Where");
				// Starts as null. Echo creates the builder on first use and stores it in frame
				// slot 3, and this local is refreshed from that slot only at the end.
				System.Text.StringBuilder _echocode = null;
				// session exposes the client's jsObject, or null when there is no client. The
				// loose script equality also treats a missing client as equal to DBNull.
				object session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? (object)edvClient.jsObject : null;
				// arguments exposes the request data's Arguments in the same way, or null when
				// edvJSData is missing.
				object arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? (object)edvJSData.Arguments : null;
				double i = 0;
				// Takes the locals array of the frame just pushed. Every slot is filled before the
				// first helper call, because helpers read slots 0, 2, 3 and 4 as soon as they run.
				object[] __localVars__ = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				__localVars__[0] = edvClient;
				__localVars__[1] = edvSender;
				__localVars__[2] = edvJSData;
				__localVars__[3] = _echocode;
				__localVars__[4] = echo;
				__localVars__[5] = edvechocode;
				__localVars__[6] = edvechocodelinked;
				__localVars__[7] = edvcodelinked;
				__localVars__[8] = edvar;
				__localVars__[9] = edvarlinked;
				__localVars__[10] = edvarvalue;
				__localVars__[11] = edvarvalueserialized;
				__localVars__[12] = edvarname;
				__localVars__[13] = edvnew;
				__localVars__[14] = edvcode;
				__localVars__[15] = edvDebugPause;
				__localVars__[16] = session;
				__localVars__[17] = arguments;
				__localVars__[18] = i;
				__localVars__[19] = _edvjsc_value;

				// Sets SOURCES.OPEN to true before any markup is produced. Only the write happens
				// here; nothing later in Where reads the flag back.
				_edvjsc_LateBinding_l1.obj = Microsoft.JScript.Convert.ToObject(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.CODEBARRES.SOURCES.OPEN"), engine);
				_edvjsc_LateBinding_l1.SetValue(true);
				// Opens the panel container and a form whose action ends in ?edvroot= followed by
				// the CODEBARRES variable's Name, echoed next.
				CallFunction(engine, echo, "\r\n<div class=\"jltCAB\">\r\n<form class=\"EDVVisual\" method=\"post\" action=\"?edvroot=");
				CallFunction(engine, echo, GetMemberValue(_edvjsc_LateBinding_l2, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.CODEBARRES"), engine));
				CallFunction(engine, echo, "\">\r\n<fieldset><legend>Edition des codes à barres</legend></fieldset></form>\r\n\r\n<table><tbody><tr>\r\n<td>Liste de base : ");

				// Gets edv.HTML from the JSCVariable static edv. SELECT is then called on that
				// object with three arguments: an options object, the variable to bind, and the
				// client.
				object sourceSelect = GetMemberValue(_edvjsc_LateBinding_l3, EDV.EDVServer.EDVJSC.JSCVariable.edv, engine);
				object[] sourceSelectArgs = new object[3];
				// Plain script object carrying the onchange handler. When the selected table
				// changes, the handler asks the browser to reload the sourceList div with
				// name=value and shows a wait indicator around the request.
				Microsoft.JScript.JSObject sourceOptions = engine.GetOriginalObjectConstructor().ConstructObject();
				sourceOptions.SetMemberValue2("onchange", "edv.Wait.Show(); edvGetHtml('sourceList', this.name + '=' + this.value); edv.Wait.Hide();");
				sourceSelectArgs[0] = sourceOptions;
				// The select is bound to the SQLSELECT.TABLENAME variable, so its current value is
				// the preselected table.
				sourceSelectArgs[1] = CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.CODEBARRES.SOURCE.SQLSELECT.TABLENAME");
				sourceSelectArgs[2] = edvClient;
				// SELECT returns markup that is echoed straight into the buffer.
				CallFunction(engine, echo, CallMember(_edvjsc_LateBinding_l4, sourceSelect, sourceSelectArgs, engine));

				// Adds a refresh link that re-fires the select's change event, the add and
				// memorise buttons of the print list, and opens the sourceList div.
				CallFunction(engine, echo, " &nbsp;<a class=\"edvicon edvimgRefresh\" onclick=\"$(this).prev().change();\"></a>\r\n<td align=\"right\">\r\n\t<span style=\"float:left\">Liste à imprimer</span>\r\n\t&nbsp;&nbsp;&nbsp;\r\n\t<a class=\"edvicon edvimgAdd\" onclick=\"$(this).jltCAB('addToPrint', true);\">espace</a>\r\n\t&nbsp;&nbsp;&nbsp;\r\n\t<a class=\"edvicon edvimgSave\" onclick=\"$(this).jltCAB('memoToPrint');\">mémoriser</a>\r\n\r\n<tr>\r\n<td><div id=\"sourceList\" class=\"liste\" name=\"");
				// The div's name attribute is the SOURCE.HTML variable's Name. The client-side
				// reload sends that name back, so the two must stay paired.
				CallFunction(engine, echo, GetMemberValue(_edvjsc_LateBinding_l5, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.CODEBARRES.SOURCE.HTML"), engine));
				CallFunction(engine, echo, "\">");
				// Runs the SOURCE.HTML variable's code with the current request data. Its result
				// is appended inside the div through echo, not returned here.
				CallFunction(engine, edvechocode, ".{VELDETEC}.ADMIN.CODEBARRES.SOURCE.HTML");
				CallFunction(engine, echo, "</div>\r\n<td align=\"center\"><div id=\"printList\" class=\"liste\" name=\"");
				// Same pattern for the print list: the div is named after TOPRINT.HTML and filled
				// with that variable's code output.
				CallFunction(engine, echo, GetMemberValue(_edvjsc_LateBinding_l6, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.CODEBARRES.TOPRINT.HTML"), engine));
				CallFunction(engine, echo, "\">");
				CallFunction(engine, edvechocode, ".{VELDETEC}.ADMIN.CODEBARRES.TOPRINT.HTML");
				CallFunction(engine, echo, "</div>\r\n</table>\r\n\r\n<table style=\"padding-top:0.5em\"><tbody>\r\n<tr><td>\r\nFormat : ");

				// Second edv.HTML.SELECT, for the label format. Its onchange reloads the Format
				// div and then refetches printModel code, so the preview follows the chosen
				// format.
				object formatSelect = GetMemberValue(_edvjsc_LateBinding_l7, EDV.EDVServer.EDVJSC.JSCVariable.edv, engine);
				object[] formatSelectArgs = new object[3];
				Microsoft.JScript.JSObject formatOptions = engine.GetOriginalObjectConstructor().ConstructObject();
				formatOptions.SetMemberValue2("onchange", "edv.Wait.Show(); edvGetHtml('Format', this.name + '=' + this.value); edvGetCode('printModel'); edv.Wait.Hide();");
				formatSelectArgs[0] = formatOptions;
				// The format select is bound to FORMAT.SELECTED.
				formatSelectArgs[1] = CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.CODEBARRES.FORMAT.SELECTED");
				formatSelectArgs[2] = edvClient;
				CallFunction(engine, echo, CallMember(_edvjsc_LateBinding_l8, formatSelect, formatSelectArgs, engine));

				// The save link submits formatData and then refreshes printModel, in that order,
				// so the model is rebuilt from the saved format.
				CallFunction(engine, echo, "\r\n\t&nbsp;<a class=\"edvicon edvimgSave\" onclick=\"edvSubmit('formatData'); edvGetCode('printModel');\">enregistrer</a>\r\n<br><br>\r\n\t<div id=\"Format\" name=\"");
				CallFunction(engine, echo, GetMemberValue(_edvjsc_LateBinding_l9, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.CODEBARRES.FORMAT.HTML"), engine));
				CallFunction(engine, echo, "\">");
				// Inlines the result of the FORMAT.HTML variable's own Where, called with no
				// arguments, inside the div named after that variable.
				CallFunction(engine, echo, CallMember(_edvjsc_LateBinding_l10, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.CODEBARRES.FORMAT.HTML"), new object[0], engine));
				CallFunction(engine, echo, "</div>\r\n\t<td><div id=\"printModel\" name=\"");
				CallFunction(engine, echo, GetMemberValue(_edvjsc_LateBinding_l11, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.CODEBARRES.PRINT.MODEL"), engine));
				CallFunction(engine, echo, "\">");
				// Inlines PRINT.MODEL's Where output the same way, inside the printModel div.
				CallFunction(engine, echo, CallMember(_edvjsc_LateBinding_l12, CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.CODEBARRES.PRINT.MODEL"), new object[0], engine));
				// Print opens CodeABarres.pdf in a new window through the jltCAB doPrint handler.
				// Preview calls the same handler with the link and true. The printParams form
				// begins with a cut-mark checkbox named edvargs.decoupe.
				CallFunction(engine, echo, "</div>\r\n<td align=\"center\">\r\n\t<br><a href=\"CodeABarres.pdf\" target=\"_blank\"\r\n\t\tclass=\"edvicon edvimgPrint\"\r\n\t\tonclick=\"return $(this).jltCAB('doPrint');\">Imprimer</a>\r\n\t    <a class=\"edvicon imgEDVTypeVisualTrue\"\r\n\t\tonclick=\"return $(this).jltCAB('doPrint', this, true);\">Aperçu</a>\r\n\t<br><br><form class=\"EDVVisual\" id=\"printParams\" style=\"text-align:left; margin-left:3em;\">\r\n\t\t<label><input type=\"checkbox\" name=\"edvargs.decoupe\"/>marque de découpe</label>\r\n\t\t<br>nbre d'exemplaires ");
				// Writes six radio buttons named edvargs.nbEx with values 1 to 6. For i = 1 the
				// output is value="1" checked="checked" followed by the label 1, so one copy is
				// the default choice.
				for(i = 1; i < 7; i++){
					// Keeps frame slot 18 equal to the loop counter, so script code that reads i
					// by name, such as a debug eval, sees the current value.
					__localVars__[18] = i;
					CallFunction(engine, echo, "<input name=\"edvargs.nbEx\" type=\"radio\" value=\"");
					CallFunction(engine, echo, i);
					CallFunction(engine, echo, "\" ");
					// Only the first button carries checked. The others get an empty string, which
					// echo appends as nothing.
					CallFunction(engine, echo, i == 1 ? "checked=\"checked\"" : "");
					CallFunction(engine, echo, "/>");
					CallFunction(engine, echo, i);
					CallFunction(engine, echo, "&nbsp;");
					}
				// After the loop i is 7, and that final value is stored in the frame as well.
				__localVars__[18] = i;
				// Start row and column inputs default to 1 and are sent as edvargs.start.row and
				// edvargs.start.col. This closes the form, the table and the panel div.
				CallFunction(engine, echo, "\r\n\t\t<br>commencer ligne <input name=\"edvargs.start.row\" value=\"1\" size=\"1\"/>, colonne <input name=\"edvargs.start.col\" value=\"1\" size=\"1\"/>\r\n\t</form>\r\n</table>\r\n\r\n</div>");
				// Reads the builder back from slot 3. Echo writes it there and never to this
				// local, so skipping this step would return DBNull.
				_echocode = (System.Text.StringBuilder)__localVars__[3];
				// A builder that is still missing gives DBNull, the script null. Otherwise the
				// accumulated markup becomes the return value.
				_edvjsc_value = !Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value) ? (object)_echocode.ToString() : System.DBNull.Value;
				__localVars__[19] = _edvjsc_value;
				}
			finally{
				// Removes the frame pushed for Where, so frames pushed later are not built on a
				// stale one.
				engine.PopScriptObject();
				}
			return _edvjsc_value;
			}
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static  void Echo(object _edvjsc_this, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine){
			Microsoft.JScript.ScriptObject __parent__ = engine.ScriptObjectStackTop().GetParent();
			// The parent of the stack top is Where's frame here, so slot 3 is Where's _echocode.
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)__parent__).localVars[3];
			Microsoft.JScript.LateBinding _edvjsc_LateBinding_l1 = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding _edvjsc_LateBinding_l2 = new Microsoft.JScript.LateBinding("ToString");
			// Conversion by script type: strings pass through, booleans become "true" or "false",
			// and dates and other values use their ToString. Undefined and null become an empty
			// string. For example, the double 2.0 from the radio loop is written as 2.
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
				case "string" : break;
				case "boolean" : expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false"; break;
				case "datetime" : expr = CallMember(_edvjsc_LateBinding_l1, expr, new object[0], engine); break;
				case "undefined" : expr = ""; break;
				default :
					// The loose comparison with DBNull catches both script null and a missing
					// value, so neither throws on ToString.
					expr = Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value) ? "" : CallMember(_edvjsc_LateBinding_l2, expr, new object[0], engine);
					break;
			}
			// On the first call the slot is empty and compares equal to DBNull, so a new builder
			// is created. Later calls reuse the stored builder.
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
				_echocode = new System.Text.StringBuilder();
			if (newLine) _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			else _echocode.Append(expr);
			// Writes the builder back into the parent frame. This is the only place the buffer is
			// saved, which is why Where reloads slot 3 at the end.
			Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)parent).localVars[3] = _echocode;
		}
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static  string EdvEchoCode(object _edvjsc_this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args){
			Microsoft.JScript.ScriptObject __parent__ = engine.ScriptObjectStackTop().GetParent();
			object[] __localVars__ = ((Microsoft.JScript.StackFrame)__parent__).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__localVars__[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__localVars__[2];
			// Gets the echo function from slot 4, so nested output goes through the same buffer
			// logic as direct echo calls.
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(__localVars__[4], engine);
			CallFunction(engine, echo, EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
			return null;
			}
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static  void EdvEchoCodeLinked(object _edvjsc_this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar){
			Microsoft.JScript.ScriptObject __parent__ = engine.ScriptObjectStackTop().GetParent();
			object[] __localVars__ = ((Microsoft.JScript.StackFrame)__parent__).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__localVars__[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__localVars__[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(__localVars__[4], engine);
			Microsoft.JScript.LateBinding _edvjsc_LateBinding_l1 = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding _edvjsc_LateBinding_l2 = new Microsoft.JScript.LateBinding("EndsWith");
			object varName = CallMember(_edvjsc_LateBinding_l1, EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, new object[0], engine);
			// A null or empty psubvar counts as false, so the name is used as is. For example, a
			// value of .A.B with psubvar .HTML becomes .A.B.HTML, while a value of .A.B.HTML stays
			// unchanged.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true) &&
				!Microsoft.JScript.Convert.ToBoolean(CallMember(_edvjsc_LateBinding_l2, varName, new object[]{psubvar}, engine), true))
				varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			CallFunction(engine, echo, EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData));
		}
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static  object EdvCodeLinked(object _edvjsc_this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar){
			Microsoft.JScript.ScriptObject __parent__ = engine.ScriptObjectStackTop().GetParent();
			object[] __localVars__ = ((Microsoft.JScript.StackFrame)__parent__).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__localVars__[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__localVars__[2];
			Microsoft.JScript.LateBinding _edvjsc_LateBinding_l1 = new Microsoft.JScript.LateBinding("ToString");
			object linkedName = CallMember(_edvjsc_LateBinding_l1, EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, new object[0], engine);
			return EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(linkedName, true), psubvar), edvClient, edvJSData);
			}
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static  EDV.EDVInterfaces.IVariable EdvVar(object _edvjsc_this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender){
			Microsoft.JScript.ScriptObject __parent__ = engine.ScriptObjectStackTop().GetParent();
			object[] __localVars__ = ((Microsoft.JScript.StackFrame)__parent__).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__localVars__[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__localVars__[2];
			EDV.EDVInterfaces.IVariable result;
			// A missing sender argument arrives as null, which selects the server lookup.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName];
			}
			else
				{
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
				}
			return result;
			}
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static  EDV.EDVInterfaces.IVariable EdvVarLinked(object _edvjsc_this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName){
			Microsoft.JScript.ScriptObject __parent__ = engine.ScriptObjectStackTop().GetParent();
			object[] __localVars__ = ((Microsoft.JScript.StackFrame)__parent__).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__localVars__[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__localVars__[2];
			Microsoft.JScript.LateBinding _edvjsc_LateBinding_l1 = new Microsoft.JScript.LateBinding("ToString");
			object linkedName = CallMember(_edvjsc_LateBinding_l1, EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, new object[0], engine);
			return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), edvClient, edvJSData);
			}
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static  object EdvVarValue(object _edvjsc_this, Microsoft.JScript.Vsa.VsaEngine engine, string varName){
			Microsoft.JScript.ScriptObject __parent__ = engine.ScriptObjectStackTop().GetParent();
			object[] __localVars__ = ((Microsoft.JScript.StackFrame)__parent__).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__localVars__[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__localVars__[2];
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			}
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static  object EdvVarValueSerialized(object _edvjsc_this, Microsoft.JScript.Vsa.VsaEngine engine, string varName){
			Microsoft.JScript.ScriptObject __parent__ = engine.ScriptObjectStackTop().GetParent();
			object[] __localVars__ = ((Microsoft.JScript.StackFrame)__parent__).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__localVars__[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__localVars__[2];
			Microsoft.JScript.LateBinding _edvjsc_LateBinding_l1 = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding _edvjsc_LateBinding_l2 = new Microsoft.JScript.LateBinding("IsArray");
			object @value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			object valueType = CallMember(_edvjsc_LateBinding_l1, @value, new object[0], engine);
			if (Microsoft.JScript.Convert.ToBoolean(GetMemberValue(_edvjsc_LateBinding_l2, valueType, engine), true))
				return System.DBNull.Value;
			return @value;
			}
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static  string EdvVarName(object _edvjsc_this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender){
			Microsoft.JScript.ScriptObject __parent__ = engine.ScriptObjectStackTop().GetParent();
			object[] __localVars__ = ((Microsoft.JScript.StackFrame)__parent__).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__localVars__[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__localVars__[2];
			string result;
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName].Name;
			}
			else
				{
				result = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData)).Name;
				}
			return result;
			}
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static  EDV.EDVInterfaces.IVariable EdvNew(object _edvjsc_this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName){
			Microsoft.JScript.ScriptObject __parent__ = engine.ScriptObjectStackTop().GetParent();
			// Only the client is taken from the parent frame, from slot 0, because it is needed
			// for the clone.
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)__parent__).localVars[0];
			EDV.EDVInterfaces.IVariable result;
			if (newName == null) {
				result = EDV.EDVServer.Variable.FromModel(source);
				}
			else
				{
				result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
				}
			return result;
			}
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static  object EdvCode(object _edvjsc_this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args){
			Microsoft.JScript.ScriptObject __parent__ = engine.ScriptObjectStackTop().GetParent();
			object[] __localVars__ = ((Microsoft.JScript.StackFrame)__parent__).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__localVars__[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__localVars__[2];
			return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			}
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static  void EdvDebugPause(object _edvjsc_this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject){
			object msg = null;
			object returnValue = null;
			Microsoft.JScript.ScriptObject __parent__ = engine.ScriptObjectStackTop().GetParent();
			string toEval;
			// Request data comes from the calling frame's slot 2. When it is missing, the debug id
			// passed is 0.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)__parent__).localVars[2];
			object[] __localVars__;
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(
				!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
				line, localValues,
				!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : _edvjsc_this)) != null){
				try {
					// Before eval, the current locals are copied into this method's frame and the
					// request data into the parent's slot 2. This lets the evaluated text read
					// them by name.
					__parent__ = engine.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)__parent__).localVars[2] = edvJSData;
					__localVars__ = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					__localVars__[0] = line;
					__localVars__[1] = localValues;
					__localVars__[2] = thisObject;
					__localVars__[3] = toEval;
					__localVars__[4] = msg;
					__localVars__[5] = returnValue;
					__localVars__[6] = edvJSData;
					// Runs the text in the engine's current scope, so assignments it makes land in
					// the frame slots copied back below.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					__parent__ = engine.ScriptObjectStackTop().GetParent();
					// Reloads every local from the frames after eval, picking up any changes the
					// evaluated code made to them.
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)__parent__).localVars[2];
					__localVars__ = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(__localVars__[0], System.TypeCode.Int32, false);
					localValues = __localVars__[1];
					thisObject = __localVars__[2];
					toEval = Microsoft.JScript.Convert.ToString(__localVars__[3], true);
					msg = __localVars__[4];
					returnValue = __localVars__[5];
					edvJSData = (EDV.EDVServer.EDVJSData)__localVars__[6];
					// The eval result replaces localValues and is shown on the next Pause call.
					localValues = evaluated;
				}
				catch(System.Exception _edvjsc_var_msg){
					// A failed eval does not end the loop. The error text, prefixed with "Error :
					// ", becomes localValues so the debugger can show it.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(_edvjsc_var_msg, engine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// After the loop ends, the final locals are stored back into both frames once more,
			// matching the copy made before each eval.
			__parent__ = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)__parent__).localVars[2] = edvJSData;
			__localVars__ = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
			__localVars__[0] = line;
			__localVars__[1] = localValues;
			__localVars__[2] = thisObject;
			__localVars__[3] = toEval;
			__localVars__[4] = msg;
			__localVars__[5] = returnValue;
			__localVars__[6] = edvJSData;
			}
		}
}
