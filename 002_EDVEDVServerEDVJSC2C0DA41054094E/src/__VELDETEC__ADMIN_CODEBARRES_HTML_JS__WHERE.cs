/*
 * Builds, for one server-side variable, a block of client-side JavaScript text: a jQuery plugin
 * named jltCAB whose request strings carry the names of two other server variables looked up at
 * run time. Where pushes a JScript stack frame whose numbered slots hold the client, the caller
 * data, a shared StringBuilder and the helper script functions. It then echoes fixed script chunks
 * and the looked-up names into that builder in order and returns the builder's text. The static
 * helper methods are the bodies of those script functions; each reads what it needs from slots of
 * the enclosing frame and writes them back before returning, which is how the builder created by
 * the first echo reaches every later one. The constructor hooks the instance onto the parent of
 * the variable it is given.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	using System.Resources;
	using System.Diagnostics;
	using Microsoft.JScript;
    using Microsoft.JScript.Vsa;

	[Serializable]
	public class __VELDETEC__ADMIN_CODEBARRES_HTML_JS__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {
		/// <summary>
		/// Holds JScript source whose echo and edvar calls the Where method carries out in the same
		/// order; only the static constructor assigns it.
		/// </summary>
		static public object _edvjsc_source;
		static public int _edvjsc_line;
		public const double _edvjsc_time = 1.8331867016653864E+21;
	
		/// <summary>
		/// Sets both static fields once per type before first use; nothing else in the class writes
		/// them.
		/// </summary>
		static __VELDETEC__ADMIN_CODEBARRES_HTML_JS__WHERE(){
			// The plugin text here is a JScript string inside a C# string, so its own quotes
			// appear escaped twice. Its echo literals break off right after each edvcode= and
			// resume after an echo of edvar(...).Name for the save and print variables. In the
			// plugin, selectRows and selectRow toggle the notSelected class from a checkbox,
			// addToPrint moves the chosen rows (or appends a blank one) into #printList with a
			// trash link in cell 6, and editableCell makes cells 2 to 5 open an input on click,
			// where Escape (key 27) puts back the text the cell had before.
			_edvjsc_source = "echo(\"/*plugin jQuery jltCAB\\r\\n*/\\r\\n(function($){\\r\\n\\tvar methods = {\\r\\n\\t\\t/* init a table\\r\\n\\t\\t\\tset class, designable, editable and navigator\\r\\n\\t\\t*/\\r\\n\\t\\tinit : function(_options){\\r\\n\\t\\t\\treturn this.each(function(){\\r\\n\\t\\t\\t\\t\\t\\t\\t\\t\\r\\n\\t\\t\\t});\\r\\n\\t\\t}\\r\\n\\r\\n\\t\\t, selectRows : function(){\\r\\n\\t\\t\\tthis\\r\\n\\t\\t\\t\\t.parents(\\\"table:first\\\")\\r\\n\\t\\t\\t\\t.find(\\\"> tbody > tr\\\")\\r\\n\\t\\t\\t\\t\\t.toggleClass(\\\"notSelected\\\", !this[0].checked)\\t\\t\\t\\r\\n\\t\\t\\t\\t\\t.find(\\\"> td > input[type=\\\\\\\"checkbox\\\\\\\"]\\\")\\r\\n\\t\\t\\t\\t\\t\\t.attr('checked', this[0].checked);\\r\\n\\t\\t}\\r\\n\\t\\t\\r\\n\\t\\t, selectRow : function(){\\r\\n\\t\\t\\tthis\\r\\n\\t\\t\\t\\t.parents(\\\"tr:first\\\")\\r\\n\\t\\t\\t\\t.toggleClass(\\\"notSelected\\\", !this[0].checked)\\t\\t\\t\\r\\n\\t\\t}\\r\\n\\t\\t\\r\\n\\t\\t, removeRow : function(){\\r\\n\\t\\t\\tthis\\r\\n\\t\\t\\t\\t.parents(\\\"tr:first\\\")\\r\\n\\t\\t\\t\\t.remove();\\r\\n\\t\\t\\r\\n\\t\\t}\\r\\n\\t\\t\\r\\n\\t\\t, addToPrint : function(emptyRow){\\r\\n\\t\\t\\tif(emptyRow){\\r\\n\\t\\t\\t\\t$(\\\"#printList tbody\\\").append(\\r\\n\\t\\t\\t\\t\\t$(\\\"<tr/>\\\")\\r\\n\\t\\t\\t\\t\\t.append(\\\"<td/>\\\".repeat(5))\\r\\n\\t\\t\\t\\t\\t.append($(\\\"<td/>\\\")\\r\\n\\t\\t\\t\\t\\t\\t.append($(\\\"<a class=\\\\\\\"edvicon edvimgTrash pointer\\\\\\\">&nbsp;</a>\\\")\\r\\n\\t\\t\\t\\t\\t\\t\\t\\t.click(methods.removeRow)\\r\\n\\t\\t\\t\\t\\t\\t)\\r\\n\\t\\t\\t\\t\\t)\\r\\n\\t\\t\\t\\t\\t.each(methods.editableCell)\\r\\n\\t\\t\\t\\t);\\r\\n\\t\\t\\t\\treturn this;\\r\\n\\t\\t\\t}\\r\\n\\t\\t\\tvar $tr;\\r\\n\\t\\t\\tif(this.is(\\\"thead > tr > td > *\\\"))\\r\\n\\t\\t\\t\\t$tr = this.parents(\\\"table:first\\\").find(\\\"> tbody > tr:not(.notSelected)\\\");\\r\\n\\t\\t\\telse\\r\\n\\t\\t\\t\\t$tr = this.parents(\\\"tr:first\\\");\\r\\n\\t\\t\\t$tr\\r\\n\\t\\t\\t\\t.detach().appendTo(\\\"#printList tbody\\\")\\r\\n\\t\\t\\t\\t.children(\\\"td:nth-child(6)\\\")\\r\\n\\t\\t\\t\\t\\t.html($(\\\"<a class=\\\\\\\"edvicon edvimgTrash pointer\\\\\\\">&nbsp;</a>\\\")\\r\\n\\t\\t\\t\\t\\t\\t.click(methods.removeRow))\\r\\n\\t\\t\\t\\t.end()\\r\\n\\t\\t\\t\\t\\t.each(methods.editableCell)\\r\\n\\t\\t\\t;\\r\\n\\t\\t\\treturn this;\\r\\n\\t\\t}\\r\\n\\t\\t\\r\\n\\t\\t, editableCell : function(){\\r\\n\\t\\t\\tvar $this = this.jquery ? this : $(this);\\r\\n\\t\\t\\tif($this.is(\\\"tr\\\"))\\r\\n\\t\\t\\t\\t$this.children(\\\"td:nth-child(2), td:nth-child(3), td:nth-child(4), td:nth-child(5)\\\")\\r\\n\\t\\t\\t\\t\\t.each(methods.editableCell);\\r\\n\\t\\t\\telse\\r\\n\\t\\t\\t\\t$this\\r\\n\\t\\t\\t\\t\\t.css({\\\"cursor\\\" : \\\"pointer\\\"})\\r\\n\\t\\t\\t\\t\\t.bind(\\\"click\\\", methods.editCell);\\r\\n\\t\\t}\\r\\n\\t\\t\\r\\n\\t\\t, editCell : function(dom){\\r\\n\\t\\t\\tif(this.tagName) dom = this;\\r\\n\\t\\t\\tvar content = edvTools.textContent(dom);\\r\\n\\t\\t\\tif(content != null && content)\\r\\n\\t\\t\\t\\tcontent = content.replace(/[\\\\r\\\\n]/g,\\\"\\\").trim();\\r\\n\\t\\t\\telse\\r\\n\\t\\t\\t\\tcontent = \\\"\\\";\\r\\n\\t\\t\\t$(dom)\\r\\n\\t\\t\\t\\t.unbind(\\\"click\\\")\\r\\n\\t\\t\\t\\t.data(\\\"originalValue\\\", content)\\r\\n\\t\\t\\t\\t.html($(\\\"<input/>\\\")\\r\\n\\t\\t\\t\\t\\t.css(\\\"width\\\", \\\"100%\\\")\\r\\n\\t\\t\\t\\t\\t.val(content)\\r\\n\\t\\t\\t\\t\\t.change(function(){\\r\\n\\t\\t\\t\\t\\t\\tmethods.editableCell.call(this.parentNode);\\r\\n\\t\\t\\t\\t\\t\\t$(this.parentNode).html(this.value.trim());\\r\\n\\t\\t\\t\\t\\t})\\r\\n\\t\\t\\t\\t\\t.keypress(function(e){\\r\\n\\t\\t\\t\\t\\t\\tif(getKeyPress(e) == 27){\\r\\n\\t\\t\\t\\t\\t\\t\\tmethods.editableCell.call(this.parentNode);\\r\\n\\t\\t\\t\\t\\t\\t\\t$(this.parentNode)\\r\\n\\t\\t\\t\\t\\t\\t\\t\\t.html($(this.parentNode).data(\\\"originalValue\\\"));\\r\\n\\t\\t\\t\\t\\t\\t}\\r\\n\\t\\t\\t\\t\\t})\\r\\n\\t\\t\\t\\t)\\r\\n\\t\\t\\t\\t.children(\\\":first\\\")\\r\\n\\t\\t\\t\\t\\t.focus()\\r\\n\\t\\t\\t;\\r\\n\\t\\t}\\r\\n\\t\\t\\r\\n\\t\\t, valuesToPrint : function(preview){\\r\\n\\t\\t\\tvar data = \\\"Code\\\\tLigne1\\\\tLigne2\\\\tLigne3\\\\t(bool)Selected\\\";\\r\\n\\t\\t\\t$(\\\"#printList\\\").find(\\\"tbody tr:not(.notSelected) td\\\")\\r\\n\\t\\t\\t\\t.each(function(){\\r\\n\\t\\t\\t\\t\\tvar content = edvTools.textContent(this);\\r\\n\\t\\t\\t\\t\\tif(content != null && content)\\r\\n\\t\\t\\t\\t\\t\\tcontent = content.replace(/[\\\\r\\\\n]/g,\\\"\\\").trim();\\r\\n\\t\\t\\t\\t\\telse\\r\\n\\t\\t\\t\\t\\t\\tcontent = \\\"\\\";\\r\\n\\t\\r\\n\\t\\t\\t\\t\\tif(this.cellIndex == 0)\\r\\n\\t\\t\\t\\t\\t\\tif(preview && data.length > 1000) return false;\\r\\n\\t\\t\\t\\t\\t\\telse data += \\\"\\\\n\\\";\\r\\n\\t\\t\\t\\t\\telse if(this.cellIndex == 5)\\r\\n\\t\\t\\t\\t\\t\\tdata += \\\"\\\\t1\\\";\\r\\n\\t\\t\\t\\t\\telse if(this.children.length && this.children[0].tagName == \\\"INPUT\\\")\\r\\n\\t\\t\\t\\t\\t\\tdata += (this.cellIndex > 1 ? \\\"\\\\t\\\" : \\\"\\\")\\r\\n\\t\\t\\t\\t\\t\\t\\t+ this.children[0].value.trim();\\r\\n\\t\\t\\t\\t\\telse\\r\\n\\t\\t\\t\\t\\t\\tdata += (this.cellIndex > 1 ? \\\"\\\\t\\\" : \\\"\\\")\\r\\n\\t\\t\\t\\t\\t\\t\\t+ content.replace(/[\\\\r\\\\n]/g,\\\"\\\").trim();\\r\\n\\t\\t\\t\\t});\\r\\n\\t\\t\\treturn data;\\r\\n\\t\\t}\\r\\n\\t\\t, memoToPrint : function(){\\r\\n\\t\\t\\tvar data = methods.valuesToPrint();\\r\\n\\t\\t\\tvar result = edvSend(\\\"edvcode=\");\r\necho(edvar(\".{VELDETEC}.ADMIN.CODEBARRES.TOPRINT.SAVE\").Name);\r\necho(\"&edvargs.data=\\\" + encodeURIComponent(data));\\r\\n\\t\\t\\tif(typeof result === \\\"object\\\")\\r\\n\\t\\t\\t\\tresult = result.responseText;\\r\\n\\t\\t\\tif(result.replace(/[\\\\r\\\\n]/g,\\\"\\\") != \\\"Ok\\\")\\r\\n\\t\\t\\t\\talert(result);\\r\\n\\t\\t}\\r\\n\\t\\t\\r\\n\\t\\t, doPrint : function(A, preview){\\r\\n\\t\\t\\tedv.Wait.Show();\\r\\n\\t\\t\\t\\r\\n\\t\\t\\tif(this.jquery) A = this[0];\\r\\n\\t\\t\\t\\r\\n\\t\\t\\tvar data = methods.valuesToPrint(preview);\\r\\n\\t\\t\\t\\r\\n\\t\\t\\tvar params = \\\"\\\";\\r\\n\\r\\n\\t\\t\\tif(preview)\\r\\n\\t\\t\\t\\tparams += \\\"&edvArgs.preview=1\\\";\\r\\n\\t\\t\\t\\t\\r\\n\\t\\t\\t$(\\\"#printParams input[name]\\\").each(function(){\\r\\n\\t\\t\\t\\tswitch($(this).attr('type')){\\r\\n\\t\\t\\t\\tcase \\\"radio\\\" : \\r\\n\\t\\t\\t\\t\\tif(this.checked)\\r\\n\\t\\t\\t\\t\\t\\tparams += \\\"&\\\" + this.name + \\\"=\\\" + this.value;\\r\\n\\t\\t\\t\\t\\tbreak;\\r\\n\\t\\t\\t\\tcase \\\"checkbox\\\" : \\r\\n\\t\\t\\t\\t\\tif(this.checked)\\r\\n\\t\\t\\t\\t\\t\\tparams += \\\"&\\\" + this.name + \\\"=true\\\";\\r\\n\\t\\t\\t\\t\\tbreak;\\r\\n\\t\\t\\t\\tdefault:\\r\\n\\t\\t\\t\\t\\tparams += \\\"&\\\" + this.name + \\\"=\\\" + this.value;\\r\\n\\t\\t\\t\\tbreak;\\r\\n\\t\\t\\t\\t}\\r\\n\\t\\t\\t});\\r\\n\\t\\t\\t\\r\\n\\t\\t\\tvar url = \\\"edvcode=\");\r\necho(edvar(\".{VELDETEC}.ADMIN.CODEBARRES.PRINT.EXECUTE\").Name);\r\necho(\"&edvargs.data=\\\" + encodeURIComponent(data) + params;\\r\\n\\t\\t\\t\\r\\n\\t\\t\\t\\r\\n\\t\\t\\tif(preview){\\r\\n\\t\\t\\t\\t$(\\\"<div></div>\\\")\\r\\n\\t\\t\\t\\t\\t.append($(\\\"<iframe/>\\\")\\r\\n\\t\\t\\t\\t\\t\\t.css({\\r\\n\\t\\t\\t\\t\\t\\t\\twidth: \\\"210mm\\\"\\r\\n\\t\\t\\t\\t\\t\\t\\t, height : \\\"800px\\\"\\r\\n\\t\\t\\t\\t\\t\\t\\t, frameborder: \\\"0\\\"\\r\\n\\t\\t\\t\\t\\t\\t})\\r\\n\\t\\t\\t\\t\\t\\t.attr(\\\"src\\\", document.location.protocol + \\\"//\\\" + document.location.host + document.location.pathname + \\\"?\\\" + url)\\r\\n\\t\\t\\t\\t\\t)\\r\\n\\t\\t\\t\\t\\t.dialog({\\r\\n\\t\\t\\t\\t\\t\\twidth: \\\"auto\\\"\\r\\n\\t\\t\\t\\t\\t\\t, height : \\\"auto\\\"\\r\\n\\t\\t\\t\\t\\t\\t, title: \\\"apercu avant impression\\\"\\r\\n\\t\\t\\t\\t\\t});\\r\\n\\t\\t\\t\\tresult = true;\\r\\n\\t\\t\\t}\\r\\n\\t\\t\\telse {\\r\\n\\t\\t\\t\\tvar result = edvSend(url);\\r\\n\\t\\t\\t\\tif(typeof result === \\\"object\\\")\\r\\n\\t\\t\\t\\t\\tresult = result.responseText;\\r\\n\\t\\t\\t\\t\\r\\n\\t\\t\\t\\tif(/\\\\.pdf\\\\s*$/.test(result)){\\r\\n\\t\\t\\t\\t\\tA.href = result + \\\"?_\\\" + (Math.random());\\r\\n\\t\\t\\t\\t\\tresult = true;\\r\\n\\t\\t\\t\\t}\\r\\n\\t\\t\\t\\telse {\\r\\n\\t\\t\\t\\t\\talert(result);\\r\\n\\t\\t\\t\\t\\tresult = false;\\r\\n\\t\\t\\t\\t}\\r\\n\\t\\t\\t}\\r\\n\\t\\t\\tedv.Wait.Hide();\\r\\n\\t\\t\\treturn result;\\r\\n\\t\\t\\t\\t\\r\\n\\t\\t}\\r\\n\\t}\\r\\n\\r\\n\\t//Plugin JQuery\\r\\n\\t$.fn.jltCAB = function(method){\\r\\n\\t\\tif ( methods[method] ) {\\r\\n\\t\\t\\treturn methods[method].apply(this, Array.prototype.slice.call(arguments, 1));\\r\\n\\t\\t} else if ( typeof method === 'object' || ! method ) {\\r\\n\\t      \\treturn methods.init.apply(this, arguments);\\r\\n\\t\\t} else {\\r\\n\\t      \\t$.error('$.jltCAB: Unknown method ' +  method);\\r\\n\\t\\t}\\r\\n\\t};\\r\\n\\t\\r\\n\\tjQuery.extend($.fn.jltCAB, methods);\\r\\n})(jQuery);\\r\\n\");";
			_edvjsc_line = 48455;
		}
	
		private void InitializeInstance(){
		}
	
		/// <summary>
		/// Registers this object as the script object of v.Parent; the variable passed in is used
		/// only to reach its parent.
		/// </summary>
		public __VELDETEC__ADMIN_CODEBARRES_HTML_JS__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			InitializeInstance();
			EDV.EDVInterfaces.IVariable parent;
			// The parent is kept both in the local and in the me member, and me is assigned even
			// when the early return below is taken.
			me = (EDV.EDVServer.Variable) (parent = v.Parent);
			// A parent that compares JScript-equal to DBNull.Value stops construction here,
			// leaving its jscObject untouched.
			if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) {
				return;
			}
			// The cast only changes the static type; jscObject then refers to this very instance.
			me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable) this;
		}
	
		/// <summary>
		/// Where pushes its own JScript stack frame below, and the helper functions it declares
		/// exchange state with it through that frame's slots.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// Starts unset; frame slot 18 mirrors it through storeLocals and loadLocals, and it
			// becomes either the echoed text or DBNull.Value.
			object retvalJS = default;
			// The engine comes from the instance itself; every late-bound call and function
			// declaration below runs against it.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine) (this)).GetEngine();
			// The 19 slots declared here fix the indices used everywhere else: 0 client, 1 sender,
			// 2 caller data, 3 the echo builder, 4 to 15 the helper functions, 16 session, 17
			// arguments, 18 the return value. Reordering this list means changing storeLocals,
			// loadLocals and every static helper that reads localVars by number.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this,new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)}, engine);
			// The finally block pops the frame pushed above even when a helper throws, so the
			// engine's scope stack ends as it was found.
			try {
				// Starts null; the first Echo call finds no builder, creates one and publishes it
				// through frame slot 3, from where loadLocals copies it back here.
				System.Text.StringBuilder _echocode = (System.Text.StringBuilder) null;
				// Declares the echo script function, bound to the static Echo method; the JScript
				// text passed along states the same conversions Echo performs, and the field list
				// gives the function its own slots, with _echocode at index 3.
				Microsoft.JScript.ScriptFunction echo = 
					Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_CODEBARRES_HTML_JS__WHERE).TypeHandle,"echo", "Echo", new string[] {"expr", "newLine"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)},false,false,"function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", (Microsoft.JScript.Closure) null, engine);
				// edvechocode binds to EdvEchoCode: it runs edvServer.edvcode on a variable and
				// echoes the result instead of returning it.
				Microsoft.JScript.ScriptFunction edvechocode = 
					Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_CODEBARRES_HTML_JS__WHERE).TypeHandle,"edvechocode", 
					"EdvEchoCode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)},false,false,"function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", (Microsoft.JScript.Closure) null, engine);
				// edvechocodelinked binds to EdvEchoCodeLinked, which takes a variable name from
				// another variable's value, optionally adds a suffix, then runs and echoes that
				// variable's code.
				Microsoft.JScript.ScriptFunction edvechocodelinked = 
					Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_CODEBARRES_HTML_JS__WHERE).TypeHandle,"edvechocodelinked", "EdvEchoCodeLinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)},false,false,"function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", (Microsoft.JScript.Closure) null, engine);
				// edvcodelinked binds to EdvCodeLinked and returns the code result rather than
				// echoing it.
				Microsoft.JScript.ScriptFunction edvcodelinked = 
					Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_CODEBARRES_HTML_JS__WHERE).TypeHandle,"edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", (Microsoft.JScript.Closure) null, engine);
				// edvar binds to EdvVar; Where calls it twice below to look up the save and print
				// variables by their dotted names.
				Microsoft.JScript.ScriptFunction edvar = 
					Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_CODEBARRES_HTML_JS__WHERE).TypeHandle,"edvar", 
					"EdvVar", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", (Microsoft.JScript.Closure) null, engine);
				// edvarlinked binds to EdvVarLinked, a two-step lookup through a variable whose
				// value names another variable.
				Microsoft.JScript.ScriptFunction edvarlinked = 
					Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_CODEBARRES_HTML_JS__WHERE).TypeHandle,"edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},false,false,"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", (Microsoft.JScript.Closure) null, engine);
				// edvarvalue binds to EdvVarValue and returns a variable's Value.
				Microsoft.JScript.ScriptFunction edvarvalue = 
					Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_CODEBARRES_HTML_JS__WHERE).TypeHandle,"edvarvalue", "EdvVarValue", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},false,false,"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", (Microsoft.JScript.Closure) null, engine);
				// edvarvalueserialized binds to EdvVarValueSerialized, which returns
				// ValueSerialized except for array values.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = 
					Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_CODEBARRES_HTML_JS__WHERE).TypeHandle,"edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", (Microsoft.JScript.Closure) null, engine);
				// edvarname binds to EdvVarName and returns a variable's Name, through edvSender
				// when one is given.
				Microsoft.JScript.ScriptFunction edvarname = 
					Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_CODEBARRES_HTML_JS__WHERE).TypeHandle,"edvarname", 
					"EdvVarName", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", (Microsoft.JScript.Closure) null, engine);
				// edvnew binds to EdvNew, which builds a variable from a model and optionally
				// clones it under a new name.
				Microsoft.JScript.ScriptFunction edvnew = 
					Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_CODEBARRES_HTML_JS__WHERE).TypeHandle,"edvnew", 
					"EdvNew", new string[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)},false,false,"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", (Microsoft.JScript.Closure) null, engine);
				// edvcode binds to EdvCode and returns edvServer.edvcode for a variable, with
				// optional fresh arguments.
				Microsoft.JScript.ScriptFunction edvcode = 
					Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_CODEBARRES_HTML_JS__WHERE).TypeHandle,"edvcode", 
					"EdvCode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false,false,"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", (Microsoft.JScript.Closure) null, engine);
				// edvDebugPause binds to EdvDebugPause, the evaluate-and-pause loop; unlike the
				// others its field list includes its own locals for evaluated text to use.
				Microsoft.JScript.ScriptFunction edvDebugPause = 
					Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_CODEBARRES_HTML_JS__WHERE).TypeHandle,"edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:638", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)},true,false,"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", (Microsoft.JScript.Closure) null, engine);
				object session;
				object arguments;
				// Separate late bindings read the Name member of the two looked-up variables,
				// because edvar's result reaches this code as a plain object.
				Microsoft.JScript.LateBinding saveNameBinding = new Microsoft.JScript.LateBinding("Name");
				Microsoft.JScript.LateBinding executeNameBinding = new Microsoft.JScript.LateBinding("Name");
				// session takes edvClient.jsObject unless the client compares JScript-equal to
				// DBNull.Value, in which case it is null; it lands in frame slot 16.
				session =  
					!Microsoft.JScript.Equality.JScriptEquals( edvClient, System.DBNull.Value) ? (object) edvClient.jsObject : null
					;
				// arguments takes edvJSData.Arguments under the same DBNull test, else null, and
				// lands in frame slot 17.
				arguments =  
					!Microsoft.JScript.Equality.JScriptEquals( edvJSData, System.DBNull.Value) ? (object) edvJSData.Arguments : null
					;

				// The nested script functions read and write their shared variables through the stack frame.
				Action storeLocals = () => {
					// Copies every local into the frame in the declared slot order, so a helper
					// reading localVars by index sees current values; it has to run before each
					// callFunction.
					object[] frameLocals = ((Microsoft.JScript.StackFrame) (engine.ScriptObjectStackTop())).localVars;
					frameLocals[0] = edvClient;
					frameLocals[1] = edvSender;
					frameLocals[2] = edvJSData;
					frameLocals[3] = _echocode;
					frameLocals[4] = echo;
					frameLocals[5] = edvechocode;
					frameLocals[6] = edvechocodelinked;
					frameLocals[7] = edvcodelinked;
					frameLocals[8] = edvar;
					frameLocals[9] = edvarlinked;
					frameLocals[10] = edvarvalue;
					frameLocals[11] = edvarvalueserialized;
					frameLocals[12] = edvarname;
					frameLocals[13] = edvnew;
					frameLocals[14] = edvcode;
					frameLocals[15] = edvDebugPause;
					frameLocals[16] = session;
					frameLocals[17] = arguments;
					frameLocals[18] = retvalJS;
				};
				// Reads back only the slots a helper can change from this method's view, 0 to 3
				// and 16 to 18, above all the builder in slot 3 that Echo creates; function slots
				// 4 to 15 are not reloaded.
				Action loadLocals = () => {
					object[] frameLocals = ((Microsoft.JScript.StackFrame) (engine.ScriptObjectStackTop())).localVars;
					edvClient = (EDV.EDVServer.Client) frameLocals[0];
					edvSender = (EDV.EDVServer.Variable) frameLocals[1];
					edvJSData = (EDV.EDVServer.EDVJSData) frameLocals[2];
					_echocode = (System.Text.StringBuilder) frameLocals[3];
					session = frameLocals[16];
					arguments = frameLocals[17];
					retvalJS = frameLocals[18];
				};
				// Calls a script function with exactly one argument through late binding, using
				// the default this object of the scope currently on top of the engine stack.
				Func<object, object, object> callFunction = (function, argument) =>
					Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) (engine.ScriptObjectStackTop())).GetDefaultThisObject(), function, new object[] {argument}, false, false, engine);

				// Publishes the initial locals, with slot 3 still null, before the first echo.
				storeLocals();
				// First chunk, ending right after the opening quote of edvcode= in memoToPrint so
				// the next echoes complete that request string. It holds valuesToPrint, which
				// starts from a five-column tab header and walks cells of rows not marked
				// notSelected: cell 0 starts a new line (in preview it stops once the text passes
				// 1000 characters), cell 1 adds its text, cells 2 to 4 add a tab then text, cell 5
				// adds a tab and 1. A row with cells X, A, B, C, D, trash yields a newline then A,
				// B, C, D and 1 separated by tabs.
				callFunction(echo, "/*plugin jQuery jltCAB\r\n*/\r\n(function($){\r\n\tvar methods = {\r\n\t\t/* init a table\r\n\t\t\tset class, designable, editable and navigator\r\n\t\t*/\r\n\t\tinit : function(_options){\r\n\t\t\treturn this.each(function(){\r\n\t\t\t\t\t\t\t\t\r\n\t\t\t});\r\n\t\t}\r\n\r\n\t\t, selectRows : function(){\r\n\t\t\tthis\r\n\t\t\t\t.parents(\"table:first\")\r\n\t\t\t\t.find(\"> tbody > tr\")\r\n\t\t\t\t\t.toggleClass(\"notSelected\", !this[0].checked)\t\t\t\r\n\t\t\t\t\t.find(\"> td > input[type=\\\"checkbox\\\"]\")\r\n\t\t\t\t\t\t.attr('checked', this[0].checked);\r\n\t\t}\r\n\t\t\r\n\t\t, selectRow : function(){\r\n\t\t\tthis\r\n\t\t\t\t.parents(\"tr:first\")\r\n\t\t\t\t.toggleClass(\"notSelected\", !this[0].checked)\t\t\t\r\n\t\t}\r\n\t\t\r\n\t\t, removeRow : function(){\r\n\t\t\tthis\r\n\t\t\t\t.parents(\"tr:first\")\r\n\t\t\t\t.remove();\r\n\t\t\r\n\t\t}\r\n\t\t\r\n\t\t, addToPrint : function(emptyRow){\r\n\t\t\tif(emptyRow){\r\n\t\t\t\t$(\"#printList tbody\").append(\r\n\t\t\t\t\t$(\"<tr/>\")\r\n\t\t\t\t\t.append(\"<td/>\".repeat(5))\r\n\t\t\t\t\t.append($(\"<td/>\")\r\n\t\t\t\t\t\t.append($(\"<a class=\\\"edvicon edvimgTrash pointer\\\">&nbsp;</a>\")\r\n\t\t\t\t\t\t\t\t.click(methods.removeRow)\r\n\t\t\t\t\t\t)\r\n\t\t\t\t\t)\r\n\t\t\t\t\t.each(methods.editableCell)\r\n\t\t\t\t);\r\n\t\t\t\treturn this;\r\n\t\t\t}\r\n\t\t\tvar $tr;\r\n\t\t\tif(this.is(\"thead > tr > td > *\"))\r\n\t\t\t\t$tr = this.parents(\"table:first\").find(\"> tbody > tr:not(.notSelected)\");\r\n\t\t\telse\r\n\t\t\t\t$tr = this.parents(\"tr:first\");\r\n\t\t\t$tr\r\n\t\t\t\t.detach().appendTo(\"#printList tbody\")\r\n\t\t\t\t.children(\"td:nth-child(6)\")\r\n\t\t\t\t\t.html($(\"<a class=\\\"edvicon edvimgTrash pointer\\\">&nbsp;</a>\")\r\n\t\t\t\t\t\t.click(methods.removeRow))\r\n\t\t\t\t.end()\r\n\t\t\t\t\t.each(methods.editableCell)\r\n\t\t\t;\r\n\t\t\treturn this;\r\n\t\t}\r\n\t\t\r\n\t\t, editableCell : function(){\r\n\t\t\tvar $this = this.jquery ? this : $(this);\r\n\t\t\tif($this.is(\"tr\"))\r\n\t\t\t\t$this.children(\"td:nth-child(2), td:nth-child(3), td:nth-child(4), td:nth-child(5)\")\r\n\t\t\t\t\t.each(methods.editableCell);\r\n\t\t\telse\r\n\t\t\t\t$this\r\n\t\t\t\t\t.css({\"cursor\" : \"pointer\"})\r\n\t\t\t\t\t.bind(\"click\", methods.editCell);\r\n\t\t}\r\n\t\t\r\n\t\t, editCell : function(dom){\r\n\t\t\tif(this.tagName) dom = this;\r\n\t\t\tvar content = edvTools.textContent(dom);\r\n\t\t\tif(content != null && content)\r\n\t\t\t\tcontent = content.replace(/[\\r\\n]/g,\"\").trim();\r\n\t\t\telse\r\n\t\t\t\tcontent = \"\";\r\n\t\t\t$(dom)\r\n\t\t\t\t.unbind(\"click\")\r\n\t\t\t\t.data(\"originalValue\", content)\r\n\t\t\t\t.html($(\"<input/>\")\r\n\t\t\t\t\t.css(\"width\", \"100%\")\r\n\t\t\t\t\t.val(content)\r\n\t\t\t\t\t.change(function(){\r\n\t\t\t\t\t\tmethods.editableCell.call(this.parentNode);\r\n\t\t\t\t\t\t$(this.parentNode).html(this.value.trim());\r\n\t\t\t\t\t})\r\n\t\t\t\t\t.keypress(function(e){\r\n\t\t\t\t\t\tif(getKeyPress(e) == 27){\r\n\t\t\t\t\t\t\tmethods.editableCell.call(this.parentNode);\r\n\t\t\t\t\t\t\t$(this.parentNode)\r\n\t\t\t\t\t\t\t\t.html($(this.parentNode).data(\"originalValue\"));\r\n\t\t\t\t\t\t}\r\n\t\t\t\t\t})\r\n\t\t\t\t)\r\n\t\t\t\t.children(\":first\")\r\n\t\t\t\t\t.focus()\r\n\t\t\t;\r\n\t\t}\r\n\t\t\r\n\t\t, valuesToPrint : function(preview){\r\n\t\t\tvar data = \"Code\\tLigne1\\tLigne2\\tLigne3\\t(bool)Selected\";\r\n\t\t\t$(\"#printList\").find(\"tbody tr:not(.notSelected) td\")\r\n\t\t\t\t.each(function(){\r\n\t\t\t\t\tvar content = edvTools.textContent(this);\r\n\t\t\t\t\tif(content != null && content)\r\n\t\t\t\t\t\tcontent = content.replace(/[\\r\\n]/g,\"\").trim();\r\n\t\t\t\t\telse\r\n\t\t\t\t\t\tcontent = \"\";\r\n\t\r\n\t\t\t\t\tif(this.cellIndex == 0)\r\n\t\t\t\t\t\tif(preview && data.length > 1000) return false;\r\n\t\t\t\t\t\telse data += \"\\n\";\r\n\t\t\t\t\telse if(this.cellIndex == 5)\r\n\t\t\t\t\t\tdata += \"\\t1\";\r\n\t\t\t\t\telse if(this.children.length && this.children[0].tagName == \"INPUT\")\r\n\t\t\t\t\t\tdata += (this.cellIndex > 1 ? \"\\t\" : \"\")\r\n\t\t\t\t\t\t\t+ this.children[0].value.trim();\r\n\t\t\t\t\telse\r\n\t\t\t\t\t\tdata += (this.cellIndex > 1 ? \"\\t\" : \"\")\r\n\t\t\t\t\t\t\t+ content.replace(/[\\r\\n]/g,\"\").trim();\r\n\t\t\t\t});\r\n\t\t\treturn data;\r\n\t\t}\r\n\t\t, memoToPrint : function(){\r\n\t\t\tvar data = methods.valuesToPrint();\r\n\t\t\tvar result = edvSend(\"edvcode=");
				// loadLocals picks up the builder Echo created in slot 3, and the storeLocals that
				// follows republishes it so the next echo appends to that same builder instead of
				// starting a new one.
				loadLocals();
				storeLocals();
				// Looks up the save variable by its dotted name; the result is used only for its
				// Name.
				object saveVariable = callFunction(edvar, ".{VELDETEC}.ADMIN.CODEBARRES.TOPRINT.SAVE");
				loadLocals();
				// Convert.ToObject wraps the looked-up variable for late binding, and
				// GetNonMissingValue then reads its Name member.
				saveNameBinding.obj = Microsoft.JScript.Convert.ToObject(saveVariable, engine);
				// Appends only the variable's name, so once the next chunk follows the emitted
				// JavaScript reads edvcode= then that name then &edvargs.data= with the encoded
				// table text.
				callFunction(echo, saveNameBinding.GetNonMissingValue());
				loadLocals();
				storeLocals();
				// Second chunk: the end of memoToPrint, which alerts any reply other than Ok once
				// line breaks are stripped, and doPrint up to its own edvcode=. doPrint adds
				// &edvArgs.preview=1 for a preview, then one name=value pair per named input in
				// #printParams: radios only when checked, checkboxes as name=true only when
				// checked, any other input always.
				callFunction(echo, "&edvargs.data=\" + encodeURIComponent(data));\r\n\t\t\tif(typeof result === \"object\")\r\n\t\t\t\tresult = result.responseText;\r\n\t\t\tif(result.replace(/[\\r\\n]/g,\"\") != \"Ok\")\r\n\t\t\t\talert(result);\r\n\t\t}\r\n\t\t\r\n\t\t, doPrint : function(A, preview){\r\n\t\t\tedv.Wait.Show();\r\n\t\t\t\r\n\t\t\tif(this.jquery) A = this[0];\r\n\t\t\t\r\n\t\t\tvar data = methods.valuesToPrint(preview);\r\n\t\t\t\r\n\t\t\tvar params = \"\";\r\n\r\n\t\t\tif(preview)\r\n\t\t\t\tparams += \"&edvArgs.preview=1\";\r\n\t\t\t\t\r\n\t\t\t$(\"#printParams input[name]\").each(function(){\r\n\t\t\t\tswitch($(this).attr('type')){\r\n\t\t\t\tcase \"radio\" : \r\n\t\t\t\t\tif(this.checked)\r\n\t\t\t\t\t\tparams += \"&\" + this.name + \"=\" + this.value;\r\n\t\t\t\t\tbreak;\r\n\t\t\t\tcase \"checkbox\" : \r\n\t\t\t\t\tif(this.checked)\r\n\t\t\t\t\t\tparams += \"&\" + this.name + \"=true\";\r\n\t\t\t\t\tbreak;\r\n\t\t\t\tdefault:\r\n\t\t\t\t\tparams += \"&\" + this.name + \"=\" + this.value;\r\n\t\t\t\tbreak;\r\n\t\t\t\t}\r\n\t\t\t});\r\n\t\t\t\r\n\t\t\tvar url = \"edvcode=");
				loadLocals();
				storeLocals();
				// Same lookup pattern for the print variable, whose name goes into doPrint's
				// request.
				object executeVariable = callFunction(edvar, ".{VELDETEC}.ADMIN.CODEBARRES.PRINT.EXECUTE");
				loadLocals();
				executeNameBinding.obj = Microsoft.JScript.Convert.ToObject(executeVariable, engine);
				// Echoes the print variable's Name so doPrint's url continues as edvcode= followed
				// by that name.
				callFunction(echo, executeNameBinding.GetNonMissingValue());
				loadLocals();
				storeLocals();
				// Last chunk: a preview opens the request in an iframe inside a dialog and counts
				// as success; otherwise the reply of edvSend, if it ends in .pdf plus optional
				// whitespace, becomes the link's href with a random query suffix and true is
				// returned, else it is alerted and false returned. It also installs $.fn.jltCAB,
				// which calls a named method with the remaining arguments, treats an object or
				// missing argument as init, and reports other names through $.error.
				callFunction(echo, "&edvargs.data=\" + encodeURIComponent(data) + params;\r\n\t\t\t\r\n\t\t\t\r\n\t\t\tif(preview){\r\n\t\t\t\t$(\"<div></div>\")\r\n\t\t\t\t\t.append($(\"<iframe/>\")\r\n\t\t\t\t\t\t.css({\r\n\t\t\t\t\t\t\twidth: \"210mm\"\r\n\t\t\t\t\t\t\t, height : \"800px\"\r\n\t\t\t\t\t\t\t, frameborder: \"0\"\r\n\t\t\t\t\t\t})\r\n\t\t\t\t\t\t.attr(\"src\", document.location.protocol + \"//\" + document.location.host + document.location.pathname + \"?\" + url)\r\n\t\t\t\t\t)\r\n\t\t\t\t\t.dialog({\r\n\t\t\t\t\t\twidth: \"auto\"\r\n\t\t\t\t\t\t, height : \"auto\"\r\n\t\t\t\t\t\t, title: \"apercu avant impression\"\r\n\t\t\t\t\t});\r\n\t\t\t\tresult = true;\r\n\t\t\t}\r\n\t\t\telse {\r\n\t\t\t\tvar result = edvSend(url);\r\n\t\t\t\tif(typeof result === \"object\")\r\n\t\t\t\t\tresult = result.responseText;\r\n\t\t\t\t\r\n\t\t\t\tif(/\\.pdf\\s*$/.test(result)){\r\n\t\t\t\t\tA.href = result + \"?_\" + (Math.random());\r\n\t\t\t\t\tresult = true;\r\n\t\t\t\t}\r\n\t\t\t\telse {\r\n\t\t\t\t\talert(result);\r\n\t\t\t\t\tresult = false;\r\n\t\t\t\t}\r\n\t\t\t}\r\n\t\t\tedv.Wait.Hide();\r\n\t\t\treturn result;\r\n\t\t\t\t\r\n\t\t}\r\n\t}\r\n\r\n\t//Plugin JQuery\r\n\t$.fn.jltCAB = function(method){\r\n\t\tif ( methods[method] ) {\r\n\t\t\treturn methods[method].apply(this, Array.prototype.slice.call(arguments, 1));\r\n\t\t} else if ( typeof method === 'object' || ! method ) {\r\n\t      \treturn methods.init.apply(this, arguments);\r\n\t\t} else {\r\n\t      \t$.error('$.jltCAB: Unknown method ' +  method);\r\n\t\t}\r\n\t};\r\n\t\r\n\tjQuery.extend($.fn.jltCAB, methods);\r\n})(jQuery);\r\n");
				// Final reload so _echocode holds the builder that now contains all five pieces.
				loadLocals();
				// The JScript equality test against DBNull.Value is how this code checks for a
				// builder; the else branch hands back DBNull.Value instead of text.
				if (!Microsoft.JScript.Equality.JScriptEquals( _echocode, System.DBNull.Value)) {
					storeLocals();
					// The string is the concatenation of every echo of this call, in the order
					// they ran.
					string code = _echocode.ToString();
					loadLocals();
					retvalJS = code;
				}
				else {
					retvalJS = System.DBNull.Value;
				}
				// Last sync of retvalJS into slot 18 before the finally block pops the frame.
				storeLocals();
			} finally { engine.PopScriptObject(); }
			// Returns the script text, or DBNull.Value from the branch above.
			return retvalJS;
		}
	
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
			// The builder is read from slot 3 of the parent of the scope on top of the engine
			// stack, the index Where assigned to _echocode.
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder) ((Microsoft.JScript.StackFrame) (parent)).localVars[3];
			Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
				case "string":
					break;
				case "boolean":
					// Convert.ToBoolean decides the text, so booleans only ever append the words
					// true or false.
					expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
					break;
				// Values whose JScript type is datetime are turned into text by a late-bound
				// ToString call.
				case "datetime":
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = dateToString.Call(new object[0], false, false, v);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					// Values that compare JScript-equal to DBNull.Value become empty text instead
					// of being asked for ToString.
					if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) {
						expr = "";
					}
					else {
						valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						expr = valueToString.Call(new object[0], false, false, v);
					}
					break;
			}
			// No builder yet, as on the first echo of a Where call, so one is created here and
			// published below.
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
				_echocode = new System.Text.StringBuilder();
			}
			// newLine adds a line break after the text; Where's callFunction passes only expr.
			if (newLine) {
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else {
				// Without newLine expr is appended as an object, and StringBuilder.Append(object)
				// uses its ToString.
				_echocode.Append(expr);
			}
			// Writes the builder back into slot 3, which is how Where's loadLocals sees it;
			// without this step a builder created here would be lost along with its text.
			Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) (parentAtEnd)).localVars[3] = _echocode;
		}
	
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
			string retvalJS = null;
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localValues = ((Microsoft.JScript.StackFrame) (parent)).localVars
			;
			// Reads client, caller data and echo from the parent frame's slots 0, 2 and 4.
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localValues[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localValues[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(localValues[4], v);
			Microsoft.JScript.ScriptObject parentBeforeCall = v.ScriptObjectStackTop().GetParent();
			object[] localValuesBeforeCall = ((Microsoft.JScript.StackFrame) (parentBeforeCall)).localVars
			;
			// Writes them back before calling echo, so the frame holds these values while Echo
			// runs and updates slot 3.
			localValuesBeforeCall[0] = edvClient;
			localValuesBeforeCall[2] = edvJSData;
			localValuesBeforeCall[4] = echo;
			// edvcode runs first, and its result is the single argument handed to echo.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) (v.ScriptObjectStackTop())).GetDefaultThisObject(),echo,new object[] {EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
			Microsoft.JScript.ScriptObject parentAfterCall = v.ScriptObjectStackTop().GetParent();
			object[] localValuesAfterCall = ((Microsoft.JScript.StackFrame) (parentAfterCall)).localVars
			;
			// Reloads the three slots after the call and stores them again at the end, keeping the
			// parent frame as the echo call left it.
			edvClient = (EDV.EDVServer.Client) localValuesAfterCall[0];
			edvJSData = (EDV.EDVServer.EDVJSData) localValuesAfterCall[2];
			echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(localValuesAfterCall[4], v);
			Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
			object[] localValuesAtEnd = ((Microsoft.JScript.StackFrame) (parentAtEnd)).localVars
			;
			localValuesAtEnd[0] = edvClient;
			localValuesAtEnd[2] = edvJSData;
			localValuesAtEnd[4] = echo;
			return retvalJS;
		}
	
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localValues = ((Microsoft.JScript.StackFrame) (parent)).localVars
			;
			object varName;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localValues[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localValues[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(localValues[4], v);
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
			// The lookup goes through edvServer.edvar with the frame's client and data, and
			// ToString is called late-bound on its Value.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			varName = toStringBinding.Call(new object[0], false, false, v);
			// psubvar counts only when JScript-truthy: null or empty adds nothing and skips the
			// EndsWith test.
			if ((bool) Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
				endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				// The suffix is appended only when the name does not already end with it.
				if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {psubvar}, false, false, v), true)) varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			// Same slot write-back around the echo call as in EdvEchoCode, so Echo finds the frame
			// current.
			Microsoft.JScript.ScriptObject parentBeforeCall = v.ScriptObjectStackTop().GetParent();
			object[] localValuesBeforeCall = ((Microsoft.JScript.StackFrame) (parentBeforeCall)).localVars
			;
			localValuesBeforeCall[0] = edvClient;
			localValuesBeforeCall[2] = edvJSData;
			localValuesBeforeCall[4] = echo;
			// The code result of the built name is the single argument handed to echo.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) (v.ScriptObjectStackTop())).GetDefaultThisObject(),echo,new object[] {EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
			Microsoft.JScript.ScriptObject parentAfterCall = v.ScriptObjectStackTop().GetParent();
			object[] localValuesAfterCall = ((Microsoft.JScript.StackFrame) (parentAfterCall)).localVars
			;
			edvClient = (EDV.EDVServer.Client) localValuesAfterCall[0];
			edvJSData = (EDV.EDVServer.EDVJSData) localValuesAfterCall[2];
			echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(localValuesAfterCall[4], v);
			Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
			object[] localValuesAtEnd = ((Microsoft.JScript.StackFrame) (parentAtEnd)).localVars
			;
			localValuesAtEnd[0] = edvClient;
			localValuesAtEnd[2] = edvJSData;
			localValuesAtEnd[4] = echo;
		}
	
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localValues = ((Microsoft.JScript.StackFrame) (parent)).localVars
			;
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localValues[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localValues[2];
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
			Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
			object[] localValuesAtEnd = ((Microsoft.JScript.StackFrame) (parentAtEnd)).localVars
			;
			// Only slots 0 and 2 are written back; this helper neither reads nor changes echo.
			localValuesAtEnd[0] = edvClient;
			localValuesAtEnd[2] = edvJSData;
			return result;
		}
	
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localValues = ((Microsoft.JScript.StackFrame) (parent)).localVars
			;
			EDV.EDVInterfaces.IVariable var;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localValues[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localValues[2];
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				var = edvSender[varName];
			}
			else {
				var = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
			object[] localValuesAtEnd = ((Microsoft.JScript.StackFrame) (parentAtEnd)).localVars
			;
			// Restores client and data into the parent frame before returning, the same write-back
			// every helper here performs.
			localValuesAtEnd[0] = edvClient;
			localValuesAtEnd[2] = edvJSData;
			return var;
		}
	
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localValues = ((Microsoft.JScript.StackFrame) (parent)).localVars
			;
			EDV.EDVInterfaces.IVariable var;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localValues[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localValues[2];
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			var = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
			object[] localValuesAtEnd = ((Microsoft.JScript.StackFrame) (parentAtEnd)).localVars
			;
			localValuesAtEnd[0] = edvClient;
			localValuesAtEnd[2] = edvJSData;
			return var;
		}
	
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localValues = ((Microsoft.JScript.StackFrame) (parent)).localVars
			;
			object value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localValues[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localValues[2];
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
			object[] localValuesAtEnd = ((Microsoft.JScript.StackFrame) (parentAtEnd)).localVars
			;
			localValuesAtEnd[0] = edvClient;
			localValuesAtEnd[2] = edvJSData;
			return value;
		}
	
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localValues = ((Microsoft.JScript.StackFrame) (parent)).localVars
			;
			object result, value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localValues[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localValues[2];
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
			// A string or number passes through unchanged, while any array, such as a byte array,
			// comes back as DBNull.Value.
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true)) result = System.DBNull.Value; else result = value;
			Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
			object[] localValuesAtEnd = ((Microsoft.JScript.StackFrame) (parentAtEnd)).localVars
			;
			localValuesAtEnd[0] = edvClient;
			localValuesAtEnd[2] = edvJSData;
			return result;
		}
	
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localValues = ((Microsoft.JScript.StackFrame) (parent)).localVars
			;
			string retvalJS;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localValues[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localValues[2];
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				retvalJS = edvSender[varName].Name;
			}
			else {
				retvalJS = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
			object[] localValuesAtEnd = ((Microsoft.JScript.StackFrame) (parentAtEnd)).localVars
			;
			localValuesAtEnd[0] = edvClient;
			localValuesAtEnd[2] = edvJSData;
			return retvalJS;
		}
	
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable retvalJS;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) (parent)).localVars[0];
			if (newName == null) {
				retvalJS = EDV.EDVServer.Variable.FromModel(source);
			}
			else {
				retvalJS = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			// Only the client slot is read and written back here.
			Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) (parentAtEnd)).localVars[0] = edvClient;
			return retvalJS;
		}
	
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localValues = ((Microsoft.JScript.StackFrame) (parent)).localVars
			;
			object retvalJS;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localValues[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localValues[2];
			retvalJS = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
			object[] localValuesAtEnd = ((Microsoft.JScript.StackFrame) (parentAtEnd)).localVars
			;
			localValuesAtEnd[0] = edvClient;
			localValuesAtEnd[2] = edvJSData;
			return retvalJS;
		}
	
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
			object msg = default, returnValue = default;
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			// Only the caller data in slot 2 of the parent frame is needed, for its debug id.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) (parent)).localVars[2];
			string toEval;
			// The debug id is 0 when edvJSData compares JScript-equal to DBNull.Value, and the
			// this object falls back to @this when thisObject is null or DBNull-equal.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
				try {
					// Before evaluating, the data goes into the parent's slot 2 and the parameters
					// and locals into this method's own slots 0 to 6, so the evaluated text can
					// read them by name.
					Microsoft.JScript.ScriptObject parentBeforeEval = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame) (parentBeforeEval)).localVars[2] = edvJSData;
					object[] frameBeforeEval = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop())).localVars
					;
					frameBeforeEval[0] = line;
					frameBeforeEval[1] = localValues;
					frameBeforeEval[2] = thisObject;
					frameBeforeEval[3] = toEval;
					frameBeforeEval[4] = msg;
					frameBeforeEval[5] = returnValue;
					frameBeforeEval[6] = edvJSData;
					// The evaluated text may assign to any of these names, so every slot is reread
					// after the call.
					object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					Microsoft.JScript.ScriptObject parentAfterEval = v.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) (parentAfterEval)).localVars[2];
					object[] frameAfterEval = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop())).localVars
					;
					// line is coerced back to int because slot 0 may now hold any type.
					line = (int) Microsoft.JScript.Convert.Coerce2(frameAfterEval[0], System.TypeCode.Int32, false);
					localValues = frameAfterEval[1];
					thisObject = frameAfterEval[2];
					toEval = Microsoft.JScript.Convert.ToString(frameAfterEval[3], true);
					msg = frameAfterEval[4];
					returnValue = frameAfterEval[5];
					edvJSData = (EDV.EDVServer.EDVJSData) frameAfterEval[6];
					// The evaluation result, not any value the text assigned to localValues, is
					// what the next Pause call receives.
					localValues = result;
				}
				catch (System.Exception exception) {
					// The exception becomes a JScript error value, and its text prefixed with
					// Error : goes to the next Pause call.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// After the loop the final values are written into both frames, so the caller and any
			// later pause see what the last evaluation left.
			Microsoft.JScript.ScriptObject parentAtEnd = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) (parentAtEnd)).localVars[2] = edvJSData;
			object[] frameAtEnd = ((Microsoft.JScript.StackFrame) (v.ScriptObjectStackTop())).localVars
			;
			frameAtEnd[0] = line;
			frameAtEnd[1] = localValues;
			frameAtEnd[2] = thisObject;
			frameAtEnd[3] = toEval;
			frameAtEnd[4] = msg;
			frameAtEnd[5] = returnValue;
			frameAtEnd[6] = edvJSData;
		}
	}
}
