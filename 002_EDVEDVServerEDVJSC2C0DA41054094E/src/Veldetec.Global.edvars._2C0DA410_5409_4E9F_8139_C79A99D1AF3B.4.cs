/*
 * Builds a block of browser JavaScript for the admin pages on the server and returns it as one
 * string. Where pushes a JScript stack frame and writes fixed script text in order through echo
 * into a StringBuilder held in that frame. Along the way it splices in a variable name, a domain
 * and serialized parameters read from server variables, then appends the Where output of two
 * further variables and optionally minimizes the result. The helpers echo, edvar, edvcode and the
 * rest are static methods that find the client, request data and output builder by slot number in
 * the frame Where pushed, so they work only while that frame is on the engine stack. The emitted
 * script defines edv.Veldetec, with a quantity formatter and parameters, and the jQuery plugins
 * veldetec and jltUser.
 */
using System;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// The client, request data and output builder of a render live in the stack frame that Where
	/// pushes, not in instance fields. Each render therefore starts from an empty output rather
	/// than from the previous one.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_VISUAL_HTML_JS__WHERE : JSCVariable
	{
		/// <summary>
		/// Script text that the body of Where follows step by step: the same literal chunks, server
		/// lookups and minimize condition appear in Where in the same order. Where does not read
		/// this field, so a change to the emitted JavaScript has to be made in the literals that
		/// Where echoes.
		/// </summary>
		public static object _edvjsc_source = "echo(\"(function(edv){\");\r\n\r\necho(\"\\r\\n\\t/* edv.Veldetec\\r\\n\\t*/\\r\\n\\tif(edv[\\\"Veldetec\\\"] === undefined)\\r\\n\\t\\tedv.Veldetec = {\\r\\n\\t\\tformat : {\\r\\n\\t\\t\\tquantity : function(value, unit, articleUnit){\\r\\n\\t\\t\\t\\tif(isNaN(value)) return value;\\r\\n\\t\\t\\t\\tif(!unit || !unit.trim()) return value;\\r\\n\\t\\t\\t\\tif(unit == \\\"Kg\\\")\\r\\n\\t\\t\\t\\t\\treturn parseFloat(value).format(\\\"# ##0\\\"); \\r\\n\\t\\t\\t\\tif(unit == \\\"T\\\")\\r\\n\\t\\t\\t\\t\\treturn parseFloat(value).format(\\\"0.00\\\");\\r\\n\\t\\t\\t\\treturn value;\\r\\n\\t\\t\\t}\\r\\n\\t\\t}\\r\\n\\t};\\r\\n\\t\\r\\n\\tedv.Veldetec.Params = \");\r\necho(edvjs.json(edv.Veldetec.Params));\r\necho(\";\\r\\n})(edv);\\r\\n\\r\\n/*plugin jQuery veldetec\\r\\n*/\\r\\n(function($){\\r\\n\\tvar methods = {\\r\\n\\t\\t/* init a table\\r\\n\\t\\t\\tset class, designable, editable and navigator\\r\\n\\t\\t*/\\r\\n\\t\\tinit : function(_options){\\r\\n\\t\\t\\treturn this.each(function(){\\r\\n\\t\\t\\t\\t\\t\\t\\t\\t\\r\\n\\t\\t\\t});\\r\\n\\t\\t}\\r\\n\\t\\t, selectCooperateur : function(callback){\\r\\n\\t\\t\\tvar html = $('<div/>').edvDataTable({\\r\\n\\t\\t\\t\\tsource : '\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE\").Name);\r\necho(\".Cooperateur.DataTable'\\r\\n\\t\\t\\t\\t, 'head' : false\\r\\n\\t\\t\\t\\t, 'columns' : {\\r\\n\\t\\t\\t\\t\\t'Id' : {\\r\\n\\t\\t\\t\\t\\t\\t'value' : function(){\\r\\n\\t\\t\\t\\t\\t\\t\\treturn $('<a/>')\\r\\n\\t\\t\\t\\t\\t\\t\\t\\t.html(this.row[0] + \\\" - \\\" + this.row[1])\\r\\n\\t\\t\\t\\t\\t\\t\\t\\t.click(function(){\\r\\n\\t\\t\\t\\t\\t\\t\\t\\t\\tvar id = this.innerHTML.substr(0, this.innerHTML.indexOf(' - '));\\r\\n\\t\\t\\t\\t\\t\\t\\t\\t\\tvar nom = this.innerHTML.substr(this.innerHTML.indexOf(' - ') + 3);\\r\\n\\t\\t\\t\\t\\t\\t\\t\\t\\tcallback.call(this, id, nom);\\r\\n\\t\\t\\t\\t\\t\\t\\t\\t});\\r\\n\\t\\t\\t\\t\\t\\t}\\r\\n\\t\\t\\t\\t\\t}\\r\\n\\t\\t\\t\\t\\t, 'Nom' : {\\r\\n\\t\\t\\t\\t\\t\\t'skip' : true\\r\\n\\t\\t\\t\\t\\t}\\r\\n\\t\\t\\t\\t\\t, 'Adresse' : {\\r\\n\\t\\t\\t\\t\\t\\t'skip' : true\\r\\n\\t\\t\\t\\t\\t}\\r\\n\\t\\t\\t\\t\\t, 'Prenom' : {\\r\\n\\t\\t\\t\\t\\t\\t'skip' : true\\r\\n\\t\\t\\t\\t\\t}\\r\\n\\t\\t\\t\\t\\t, 'CodePostal' : {\\r\\n\\t\\t\\t\\t\\t\\t'skip' : true\\r\\n\\t\\t\\t\\t\\t}\\r\\n\\t\\t\\t\\t\\t, 'Commune' : {\\r\\n\\t\\t\\t\\t\\t\\t'skip' : true\\r\\n\\t\\t\\t\\t\\t}\\r\\n\\t\\t\\t\\t}\\r\\n\\t\\t\\t\\t, maxRows : 20\\r\\n\\t\\t\\t})\\r\\n\\t\\t\\t.prepend($('<input size=\\\"12\\\"/>')\\r\\n\\t\\t\\t\\t.keypress(function(e){\\r\\n\\t\\t\\t\\t\\tif(getKeyPress(e)==13)\\r\\n\\t\\t\\t\\t\\t\\t$(this).change();\\r\\n\\t\\t\\t\\t})\\r\\n\\t\\t\\t\\t.change(function(){\\r\\n\\t\\t\\t\\t\\tvar input = this;\\r\\n\\t\\t\\t\\t\\t$(this).nextAll('table:first').edvDataTable('navigate', {\\r\\n\\t\\t\\t\\t\\t\\taction : 'refresh'\\r\\n\\t\\t\\t\\t\\t\\t, row : {\\r\\n\\t\\t\\t\\t\\t\\t\\tfilter : function(){\\r\\n\\t\\t\\t\\t\\t\\t\\t\\tvar value;\\r\\n\\t\\t\\t\\t\\t\\t\\t\\tif(!(value = input.value)) return true;\\r\\n\\t\\t\\t\\t\\t\\t\\t\\treturn this.row[0].indexOf(value) >= 0 || this.row[1].toUpperCase().indexOf(value.toUpperCase()) >= 0;\\r\\n\\t\\t\\t\\t\\t\\t\\t}\\r\\n\\t\\t\\t\\t\\t\\t}\\r\\n\\t\\t\\t\\t\\t})\\r\\n\\t\\t\\t\\t})\\r\\n\\t\\t\\t\\t.after('<br/>')\\r\\n\\t\\t\\t)\\r\\n\\t\\t\\t.prepend('recherche : ')\\r\\n\\t\\t\\t;\\r\\n\\t\\t\\thtml.dialog({\\r\\n\\t\\t\\t\\t'autoOpen' : true\\r\\n\\t\\t\\t\\t, 'modal' : true\\r\\n\\t\\t\\t\\t, 'title' : \\\"S&eacute;ction d'un coop&eacute;rateur\\\"\\r\\n\\t\\t\\t\\t, \\\"width\\\" : 'auto'\\r\\n\\t\\t\\t});\\r\\n\\t\\t}\\r\\n\\t}\\r\\n\\t\\t\\r\\n\\t//Plugin JQuery\\r\\n\\t$.fn.veldetec= function(method){\\r\\n\\t\\tif ( methods[method] ) {\\r\\n\\t\\t\\treturn methods[method].apply(this, Array.prototype.slice.call(arguments, 1));\\r\\n\\t\\t} else if ( typeof method === 'object' || ! method ) {\\r\\n\\t      \\treturn methods.init.apply(this, arguments);\\r\\n\\t\\t} else {\\r\\n\\t      \\t$.error('$.veldetec : Unknown method ' +  method);\\r\\n\\t\\t}\\r\\n\\t};\\r\\n\\t\\r\\n\\tjQuery.extend($.fn.veldetec, methods);\\r\\n})(jQuery);\\r\\n\\r\\n\\r\\n/* $.jltUser \\r\\n*/\\r\\n(function($){\\r\\n\\tvar edvRoot = \\\"\");\r\necho(edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI\").Domain);\r\necho(\"\\\";\\r\\n\\tvar methods = {\\r\\n\\t\\t\\\"init\\\" : function(options){\\r\\n\\t\\t\\tif(!this.is(\\\"table\\\"))\\r\\n\\t\\t\\t\\treturn $(this).parents(\\\"table:first\\\");\\r\\n\\t\\t\\treturn this.each(function(){\\r\\n\\t\\t\\t\\t$(this).data(\\\"tfClient\\\", options);\\r\\n\\t\\t\\t});\\r\\n\\t\\t}\\r\\n\\t\\t\\r\\n\\t\\t, \\\"save\\\" : function(idContact){\\r\\n\\t\\t\\tvar r;\\r\\n\\t\\t\\tvar $input = $(this).parents('table:first').find(':input[name]');\\r\\n\\t\\t\\tvar pwd = $input.filter(\\\"[name=\\\\\\\"edvArgs.Row.Password\\\\\\\"]\\\").val();\\r\\n\\t\\t\\tif(pwd && pwd != $input.filter(\\\"[name=\\\\\\\"edvArgs.Row.PasswordConfirm\\\\\\\"]\\\").val())\\r\\n\\t\\t\\t\\treturn alert(\\\"La confirmation du mot de passe n'est pas correcte\\\");\\r\\n\\t\\t\\t\\t\\r\\n\\t\\t\\tif((r = edvSubmit($input)) && !isNumber(r))\\r\\n\\t\\t\\t\\treturn alert(r);\\r\\n\\t\\t\\tif(idContact)\\r\\n\\t\\t\\t\\tedvDialog(this).CloseOrRefreshExpander($(this).edvExpander('parent'));\\r\\n\\t\\t\\telse\\r\\n\\t\\t\\t\\tedvDialog(this).Select(parseInt(r), $input.filter(\\\"[name=\\\\\\\"edvArgs.Contact.Name\\\\\\\"]\\\").val());\\r\\n\\t\\t}\\r\\n\\t\\t\\r\\n\\t\\t, \\\"show\\\" : function(){\\r\\n\\t\\t\\tedvDialog.Show(\\\".{HTML}.edvStat.Document\\\", \\\"edvSender=\\\" + edvRoot + \\\"DB.User.Edit&edvArgs.provider=Document\\\", {modal:true});\\r\\n\\t\\t}\\r\\n\\t\\t\\r\\n\\t\\t, \\\"delete\\\" : function(idContact){\\r\\n\\t\\t\\tif(!confirm(\\\"Etes vous s\\\\373r de vouloir supprimer cet utilisateur ?\\\")) return false;\\r\\n\\t\\t\\tvar $a;\\r\\n\\t\\t\\tvar $form = ($a = $(this)).parents(\\\"form:first\\\");\\r\\n\\t\\t\\tif(!$form.length)\\r\\n\\t\\t\\t\\t$form = $a.edvExpander(\\\"parent\\\").prevAll(\\\"form:first\\\");\\r\\n\\t\\t\\tvar r;\\r\\n\\t\\t\\tif(idContact){\\r\\n\\t\\t\\t\\tif((r=edvSubmit($(this).parents('table:first').find(':input[name]'), 'edvArgs.remove=1'))\\r\\n\\t\\t\\t\\t\\t&& r != '1')\\r\\n\\t\\t\\t\\t\\treturn alert(r); \\r\\n\\t\\t\\t\\tif($form.length)\\r\\n\\t\\t\\t\\t\\t$form.find('.edvimgRefresh').click();\\r\\n\\t\\t\\t\\telse\\r\\n\\t\\t\\t\\t\\tedvDialog(this).CloseOrRefreshExpander($(this).edvExpander('parent', 'parent'));\\r\\n\\t\\t\\t}\\r\\n\\t\\t\\telse\\r\\n\\t\\t\\t\\tedvDialog(this).Close();\\r\\n\\t\\t\\t\\r\\n\\t\\t\\treturn false;\\r\\n\\t\\t}\\r\\n\\t\\t\\r\\n\\t\\t, \\\"new\\\" : function(options){\\r\\n\\t\\t\\tvar $a;\\r\\n\\t\\t\\tvar $form = ($a = $(this)).parents(\\\"form:first\\\");\\r\\n\\t\\t\\tif(!$form.length){\\r\\n\\t\\t\\t\\t$form = $a.edvExpander(\\\"parent\\\").prevAll(\\\"form:first\\\");\\r\\n\\t\\t\\t\\tif(!$form.length)\\r\\n\\t\\t\\t\\t\\t$form = $a.edvExpander(\\\"parent\\\", \\\"parent\\\").prevAll(\\\"form:first\\\");\\r\\n\\t\\t\\t}\\r\\n\\t\\t\\tedvDialog.Show(\\\".{HTML}.edvStat.Document\\\", \\\"edvSender=\\\" + edvRoot + \\\"DB.User.Edit\\\"\\r\\n\\t\\t\\t\\t+ \\\"&edvArgs.SQLSelect={IdContact:0, New:1}\\\"\\r\\n\\t\\t\\t\\t+ \\\"&edvArgs.UserType=USER\\\"\\r\\n\\t\\t\\t\\t, {options: {title: 'Nouveau client'}\\r\\n\\t\\t\\t\\t\\t, close: function(event, id, selection){\\r\\n\\t\\t\\t\\t\\t\\tif($form.length){\\r\\n\\t\\t\\t\\t\\t\\t\\tif($form.hasClass(\\\"clientSelector\\\"))\\r\\n\\t\\t\\t\\t\\t\\t\\t\\tedvDialog($form).Select(selection);\\r\\n\\t\\t\\t\\t\\t\\t\\telse {\\r\\n\\t\\t\\t\\t\\t\\t\\t\\t$form.find('input:[name=\\\"Search\\\"]').val(selection.text);\\r\\n\\t\\t\\t\\t\\t\\t\\t\\t$form.find('.edvimgRefresh').click();\\r\\n\\t\\t\\t\\t\\t\\t\\t}\\r\\n\\t\\t\\t\\t\\t\\t}\\r\\n\\t\\t\\t\\t\\t\\telse\\r\\n\\t\\t\\t\\t\\t\\t\\t$a.edvExpander('parent', 'refresh');\\r\\n\\t\\t\\t\\t\\t}\\r\\n\\t\\t\\t\\t}\\r\\n\\t\\t\\t);\\r\\n\\t\\t}\\r\\n\\r\\n\\t\\t, \\\"showUnlockRemise\\\" : function(idUser){\\r\\n\\t\\t\\tvar $userPwd;\\r\\n\\t\\t\\tif(!($userPwd = this.parents(\\\"table:first\\\").find(\\\"input[name=\\\\\\\"edvArgs.Row.Password\\\\\\\"]\\\")).val()){\\r\\n\\t\\t\\t\\talert(\\\"Veuillez d'abord saisir votre mot de passe.\\\");\\r\\n\\t\\t\\t\\t$userPwd.focus();\\r\\n\\t\\t\\t\\treturn;\\r\\n\\t\\t\\t}\\r\\n\\t\\t\\talert(edvGetCode(edvRoot + \\\"DB.User.Edit.submit\\\", \\\"edvArgs.getUnlockRemise=\\\" + idUser + \\\"&edvArgs.pwd=\\\" + encodeURIComponent($userPwd.val())));\\r\\n\\t\\t}\\r\\n\\t};\\r\\n\\t//Plugin JQuery\\r\\n\\t$.fn.jltUser = function(method){\\r\\n\\t\\tif ( methods[method] ) {\\r\\n\\t    \\t\\treturn methods[method].apply(this, Array.prototype.slice.call(arguments, 1));\\r\\n\\t\\t} else if ( typeof method === 'object' || ! method ) {\\r\\n\\t      \\treturn methods.init.apply(this, arguments);\\r\\n\\t\\t} else {\\r\\n\\t      \\t$.error('$.jltUser : Unknonw method ' +  method);\\r\\n\\t\\t}\\r\\n\\t};\\r\\n})(jQuery);\\r\\n\\r\\nedv.include(edv, \\\"IniFile\\\", \\\".{Veldetec}.Admin.Parametrage.IniFile.HTML.js\\\")\\r\\n\\t.css = \\\".{Veldetec}.Admin.Parametrage.IniFile.HTML.css2.edvcode\\\";\\r\\n\\r\\n\");\r\necho(edvar(\".{VELDETEC}.EDVSTATS.VISUAL.HTML.JS\").Where(edvClient));\r\necho(\"\\r\\n\\r\\n\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.JS\").Where(edvClient));\r\necho(\"\\r\\n\");\r\nif(!arguments || !(arguments.miniJS === false || arguments.miniJS == \"false\")) edv.Type.Code.Minimize(\"js\", _echocode);\r\necho(\"\\r\\n\");";
		
		public const double _edvjsc_time = 1.8331867016676959e+021;
		public static int _edvjsc_line = 12030;
		
		void _constructor()
		{
		}
		
		/// <summary>
		/// Links the instance to the parent of v. The parent is kept in the inherited field me and,
		/// when it is a real parent, this instance is stored as that parent's jscObject.
		/// </summary>
		public __VELDETEC__ADMIN_VISUAL_HTML_JS__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			_constructor();
			EDV.EDVInterfaces.IVariable parent;
			// The cast to Variable runs before the DBNull test, so me is set even on the
			// early-return path. A parent that is not a Variable throws InvalidCastException here,
			// and a null parent simply becomes a null me.
			me = (Variable)(parent = v.Parent);
			// When the parent compares equal to DBNull.Value under JScript equality, construction
			// stops and the parent's jscObject is left untouched.
			if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
				return;
			// The registration happens only after the parent passes the DBNull test.
			me.jscObject = this;
		}
		
		/// <summary>
		/// Returns the full script text as a string, or DBNull.Value when nothing was echoed. The
		/// three parameters are copied into frame slots 0 to 2, where every nested helper reads
		/// them.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			System.Object result = null;
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// Declares the 19 frame slots. The helpers below address them by index only: 0 is the
			// client, 2 the request data, 3 the output builder and 4 the echo function. Inserting
			// or reordering an entry here shifts those indexes, and every helper would then read
			// the wrong value or fail its cast.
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
				new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 18)}, engine);
			// The finally block pops the frame pushed above even when a variable lookup, an echo
			// or the minimize call throws. This keeps the engine's script object stack balanced
			// for whatever runs next.
			try
			{
				// Creates a ScriptFunction named echo, bound by name to the static echo method of
				// this class; the long string is its script text. It is stored in slot 4 so that
				// edvechocode and edvechocodelinked can call it through the frame.
				Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_JS__WHERE).TypeHandle, "echo", "echo", new string[] {"expr","newLine"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("expr", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				// The remaining declarations follow the same pattern, each bound to the static
				// method of the same name. Their field lists name the outer values the script text
				// refers to, such as the client, the request data and echo. The static bodies
				// reach those values through ParentLocals by slot index.
				Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_JS__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[] {"pvar","args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_JS__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[] {"pvarlink","psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_JS__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {"pvarlink","psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Every server value Where needs goes through edvar. Where calls it with the name
				// only, so edvSender is absent and the lookup uses edvServer.edvar with this
				// render's client and request data.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_JS__WHERE).TypeHandle, "edvar", "edvar", new string[] {"varName","edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_JS__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_JS__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_JS__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_JS__WHERE).TypeHandle, "edvarname", "edvarname", new string[] {"varName","edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_JS__WHERE).TypeHandle, "edvnew", "edvnew", new string[] {"source","newName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_JS__WHERE).TypeHandle, "edvcode", "edvcode", new string[] {"pvar","args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// Of all the helpers, only the static edvDebugPause carries HasStackFrame. It
				// therefore gets a frame of its own, whose seven slots follow this list in order:
				// line, localValues, thisObject, toEval, msg, return value and edvJSData.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_VISUAL_HTML_JS__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {"line","localValues","thisObject"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:168", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// session is the client's jsObject, or null when there is no client.
				System.Object session = edvClient == null ? null : (System.Object)edvClient.jsObject;
				// arguments is the request data's Arguments, or null without request data. It is
				// read again from slot 17 before the minimize test.
				System.Object arguments = edvJSData == null ? null : (System.Object)edvJSData.Arguments;
				
				// These are the localVars of the frame just pushed. They are filled in the same
				// order as the JSLocalField list, so each value sits at its declared index.
				System.Object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				// The builder slot starts as null. The first echo creates the StringBuilder and
				// writes it back here, and every later echo appends to that same builder.
				locals[3] = null;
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
				locals[16] = session;
				locals[17] = arguments;
				// Slot 18 mirrors the return value. It stays null until the finished text is
				// stored at the end of the try block.
				locals[18] = result;
				
				// Opens a function expression that takes the browser's edv object. It stays open
				// until the chunk after the Params value closes it with "})(edv);".
				CallFunction(engine, echo, "(function(edv){");
				// The edv.Veldetec object is created only if it is still undefined, so an earlier
				// definition survives. Params is reassigned every time. quantity returns the value
				// unchanged when it is not a number or the unit is blank. "Kg" gives a grouped
				// integer format and "T" gives two decimals, so 1234.5 with "T" becomes "1234.50".
				CallFunction(engine, echo, "\r\n\t/* edv.Veldetec\r\n\t*/\r\n\tif(edv[\"Veldetec\"] === undefined)\r\n\t\tedv.Veldetec = {\r\n\t\tformat : {\r\n\t\t\tquantity : function(value, unit, articleUnit){\r\n\t\t\t\tif(isNaN(value)) return value;\r\n\t\t\t\tif(!unit || !unit.trim()) return value;\r\n\t\t\t\tif(unit == \"Kg\")\r\n\t\t\t\t\treturn parseFloat(value).format(\"# ##0\"); \r\n\t\t\t\tif(unit == \"T\")\r\n\t\t\t\t\treturn parseFloat(value).format(\"0.00\");\r\n\t\t\t\treturn value;\r\n\t\t\t}\r\n\t\t}\r\n\t};\r\n\t\r\n\tedv.Veldetec.Params = ");
				// edv.Veldetec.Params is read on the server at render time and written into the
				// page as a JSON literal. Later server changes only reach the browser on the next
				// render.
				System.Object Params = GetMember(GetMember(EDV.EDVServer.EDVJSC.JSCVariable.edv, "Veldetec", engine), "Params", engine);
				// The serialized text lands right after "edv.Veldetec.Params = ", and the next
				// chunk begins with the closing ";". The serializer's output must therefore form
				// one complete JavaScript expression.
				CallFunction(engine, echo, EDV.EDVServer.edvjs.json(Params, false));
				// Closes the edv function and starts the veldetec plugin. Its init loops over the
				// selected elements with an empty body and returns the set, so calls can still be
				// chained. selectCooperateur starts a data table whose source string is opened
				// here and finished by the next two echoes.
				CallFunction(engine, echo, ";\r\n})(edv);\r\n\r\n/*plugin jQuery veldetec\r\n*/\r\n(function($){\r\n\tvar methods = {\r\n\t\t/* init a table\r\n\t\t\tset class, designable, editable and navigator\r\n\t\t*/\r\n\t\tinit : function(_options){\r\n\t\t\treturn this.each(function(){\r\n\t\t\t\t\t\t\t\t\r\n\t\t\t});\r\n\t\t}\r\n\t\t, selectCooperateur : function(callback){\r\n\t\t\tvar html = $('<div/>').edvDataTable({\r\n\t\t\t\tsource : '");
				// The Name of the ADMIN.SAISIE variable is written as is between single quotes and
				// directly followed by ".Cooperateur.DataTable", giving a source of the form
				// "<Name>.Cooperateur.DataTable". Keeping the literal intact requires a Name with
				// no single quote or line break.
				CallFunction(engine, echo, GetMember(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE"), "Name", engine));
				// The Id column shows "row[0] - row[1]" as a link. A click splits the link text at
				// the first " - " and passes the two parts to callback, with the link as this: a
				// row of ["12", "Nord"] gives the text "12 - Nord" and the call callback("12",
				// "Nord"). The other columns are skipped and at most 20 rows are shown. In the
				// search box, Enter (key code 13) fires change, which refreshes the first
				// following table. An empty box passes every row; otherwise a row is kept when its
				// id contains the text exactly or its name contains it ignoring case, so "no"
				// keeps "Nord".
				CallFunction(engine, echo, ".Cooperateur.DataTable'\r\n\t\t\t\t, 'head' : false\r\n\t\t\t\t, 'columns' : {\r\n\t\t\t\t\t'Id' : {\r\n\t\t\t\t\t\t'value' : function(){\r\n\t\t\t\t\t\t\treturn $('<a/>')\r\n\t\t\t\t\t\t\t\t.html(this.row[0] + \" - \" + this.row[1])\r\n\t\t\t\t\t\t\t\t.click(function(){\r\n\t\t\t\t\t\t\t\t\tvar id = this.innerHTML.substr(0, this.innerHTML.indexOf(' - '));\r\n\t\t\t\t\t\t\t\t\tvar nom = this.innerHTML.substr(this.innerHTML.indexOf(' - ') + 3);\r\n\t\t\t\t\t\t\t\t\tcallback.call(this, id, nom);\r\n\t\t\t\t\t\t\t\t});\r\n\t\t\t\t\t\t}\r\n\t\t\t\t\t}\r\n\t\t\t\t\t, 'Nom' : {\r\n\t\t\t\t\t\t'skip' : true\r\n\t\t\t\t\t}\r\n\t\t\t\t\t, 'Adresse' : {\r\n\t\t\t\t\t\t'skip' : true\r\n\t\t\t\t\t}\r\n\t\t\t\t\t, 'Prenom' : {\r\n\t\t\t\t\t\t'skip' : true\r\n\t\t\t\t\t}\r\n\t\t\t\t\t, 'CodePostal' : {\r\n\t\t\t\t\t\t'skip' : true\r\n\t\t\t\t\t}\r\n\t\t\t\t\t, 'Commune' : {\r\n\t\t\t\t\t\t'skip' : true\r\n\t\t\t\t\t}\r\n\t\t\t\t}\r\n\t\t\t\t, maxRows : 20\r\n\t\t\t})\r\n\t\t\t.prepend($('<input size=\"12\"/>')\r\n\t\t\t\t.keypress(function(e){\r\n\t\t\t\t\tif(getKeyPress(e)==13)\r\n\t\t\t\t\t\t$(this).change();\r\n\t\t\t\t})\r\n\t\t\t\t.change(function(){\r\n\t\t\t\t\tvar input = this;\r\n\t\t\t\t\t$(this).nextAll('table:first').edvDataTable('navigate', {\r\n\t\t\t\t\t\taction : 'refresh'\r\n\t\t\t\t\t\t, row : {\r\n\t\t\t\t\t\t\tfilter : function(){\r\n\t\t\t\t\t\t\t\tvar value;\r\n\t\t\t\t\t\t\t\tif(!(value = input.value)) return true;\r\n\t\t\t\t\t\t\t\treturn this.row[0].indexOf(value) >= 0 || this.row[1].toUpperCase().indexOf(value.toUpperCase()) >= 0;\r\n\t\t\t\t\t\t\t}\r\n\t\t\t\t\t\t}\r\n\t\t\t\t\t})\r\n\t\t\t\t})\r\n\t\t\t\t.after('<br/>')\r\n\t\t\t)\r\n\t\t\t.prepend('recherche : ')\r\n\t\t\t;\r\n\t\t\thtml.dialog({\r\n\t\t\t\t'autoOpen' : true\r\n\t\t\t\t, 'modal' : true\r\n\t\t\t\t, 'title' : \"S&eacute;ction d'un coop&eacute;rateur\"\r\n\t\t\t\t, \"width\" : 'auto'\r\n\t\t\t});\r\n\t\t}\r\n\t}\r\n\t\t\r\n\t//Plugin JQuery\r\n\t$.fn.veldetec= function(method){\r\n\t\tif ( methods[method] ) {\r\n\t\t\treturn methods[method].apply(this, Array.prototype.slice.call(arguments, 1));\r\n\t\t} else if ( typeof method === 'object' || ! method ) {\r\n\t      \treturn methods.init.apply(this, arguments);\r\n\t\t} else {\r\n\t      \t$.error('$.veldetec : Unknown method ' +  method);\r\n\t\t}\r\n\t};\r\n\t\r\n\tjQuery.extend($.fn.veldetec, methods);\r\n})(jQuery);\r\n\r\n\r\n/* $.jltUser \r\n*/\r\n(function($){\r\n\tvar edvRoot = \"");
				// The Domain is written as is between double quotes as edvRoot. The jltUser code
				// joins it directly to names such as "DB.User.Edit" with nothing in between, so
				// the Domain must carry any separator those names need and must contain no double
				// quote.
				CallFunction(engine, echo, GetMember(CallFunction(engine, edvar, ".{VELDETEC}.EDVSTATS.EDVAPPLI"), "Domain", engine));
				// In jltUser, init called on a non-table returns the nearest ancestor table
				// instead of storing options. save stops when a filled password differs from its
				// confirmation. It then shows any non-numeric reply from edvSubmit as an error; a
				// numeric reply such as "57" becomes Select(57, contact name) when no id is given.
				// delete asks for confirmation and submits with edvArgs.remove=1; it treats any
				// reply other than '1' as an error and always returns false. new looks for a form
				// in up to three places and routes the created client into it when the dialog
				// closes.
				CallFunction(engine, echo, "\";\r\n\tvar methods = {\r\n\t\t\"init\" : function(options){\r\n\t\t\tif(!this.is(\"table\"))\r\n\t\t\t\treturn $(this).parents(\"table:first\");\r\n\t\t\treturn this.each(function(){\r\n\t\t\t\t$(this).data(\"tfClient\", options);\r\n\t\t\t});\r\n\t\t}\r\n\t\t\r\n\t\t, \"save\" : function(idContact){\r\n\t\t\tvar r;\r\n\t\t\tvar $input = $(this).parents('table:first').find(':input[name]');\r\n\t\t\tvar pwd = $input.filter(\"[name=\\\"edvArgs.Row.Password\\\"]\").val();\r\n\t\t\tif(pwd && pwd != $input.filter(\"[name=\\\"edvArgs.Row.PasswordConfirm\\\"]\").val())\r\n\t\t\t\treturn alert(\"La confirmation du mot de passe n'est pas correcte\");\r\n\t\t\t\t\r\n\t\t\tif((r = edvSubmit($input)) && !isNumber(r))\r\n\t\t\t\treturn alert(r);\r\n\t\t\tif(idContact)\r\n\t\t\t\tedvDialog(this).CloseOrRefreshExpander($(this).edvExpander('parent'));\r\n\t\t\telse\r\n\t\t\t\tedvDialog(this).Select(parseInt(r), $input.filter(\"[name=\\\"edvArgs.Contact.Name\\\"]\").val());\r\n\t\t}\r\n\t\t\r\n\t\t, \"show\" : function(){\r\n\t\t\tedvDialog.Show(\".{HTML}.edvStat.Document\", \"edvSender=\" + edvRoot + \"DB.User.Edit&edvArgs.provider=Document\", {modal:true});\r\n\t\t}\r\n\t\t\r\n\t\t, \"delete\" : function(idContact){\r\n\t\t\tif(!confirm(\"Etes vous s\\373r de vouloir supprimer cet utilisateur ?\")) return false;\r\n\t\t\tvar $a;\r\n\t\t\tvar $form = ($a = $(this)).parents(\"form:first\");\r\n\t\t\tif(!$form.length)\r\n\t\t\t\t$form = $a.edvExpander(\"parent\").prevAll(\"form:first\");\r\n\t\t\tvar r;\r\n\t\t\tif(idContact){\r\n\t\t\t\tif((r=edvSubmit($(this).parents('table:first').find(':input[name]'), 'edvArgs.remove=1'))\r\n\t\t\t\t\t&& r != '1')\r\n\t\t\t\t\treturn alert(r); \r\n\t\t\t\tif($form.length)\r\n\t\t\t\t\t$form.find('.edvimgRefresh').click();\r\n\t\t\t\telse\r\n\t\t\t\t\tedvDialog(this).CloseOrRefreshExpander($(this).edvExpander('parent', 'parent'));\r\n\t\t\t}\r\n\t\t\telse\r\n\t\t\t\tedvDialog(this).Close();\r\n\t\t\t\r\n\t\t\treturn false;\r\n\t\t}\r\n\t\t\r\n\t\t, \"new\" : function(options){\r\n\t\t\tvar $a;\r\n\t\t\tvar $form = ($a = $(this)).parents(\"form:first\");\r\n\t\t\tif(!$form.length){\r\n\t\t\t\t$form = $a.edvExpander(\"parent\").prevAll(\"form:first\");\r\n\t\t\t\tif(!$form.length)\r\n\t\t\t\t\t$form = $a.edvExpander(\"parent\", \"parent\").prevAll(\"form:first\");\r\n\t\t\t}\r\n\t\t\tedvDialog.Show(\".{HTML}.edvStat.Document\", \"edvSender=\" + edvRoot + \"DB.User.Edit\"\r\n\t\t\t\t+ \"&edvArgs.SQLSelect={IdContact:0, New:1}\"\r\n\t\t\t\t+ \"&edvArgs.UserType=USER\"\r\n\t\t\t\t, {options: {title: 'Nouveau client'}\r\n\t\t\t\t\t, close: function(event, id, selection){\r\n\t\t\t\t\t\tif($form.length){\r\n\t\t\t\t\t\t\tif($form.hasClass(\"clientSelector\"))\r\n\t\t\t\t\t\t\t\tedvDialog($form).Select(selection);\r\n\t\t\t\t\t\t\telse {\r\n\t\t\t\t\t\t\t\t$form.find('input:[name=\"Search\"]').val(selection.text);\r\n\t\t\t\t\t\t\t\t$form.find('.edvimgRefresh').click();\r\n\t\t\t\t\t\t\t}\r\n\t\t\t\t\t\t}\r\n\t\t\t\t\t\telse\r\n\t\t\t\t\t\t\t$a.edvExpander('parent', 'refresh');\r\n\t\t\t\t\t}\r\n\t\t\t\t}\r\n\t\t\t);\r\n\t\t}\r\n\r\n\t\t, \"showUnlockRemise\" : function(idUser){\r\n\t\t\tvar $userPwd;\r\n\t\t\tif(!($userPwd = this.parents(\"table:first\").find(\"input[name=\\\"edvArgs.Row.Password\\\"]\")).val()){\r\n\t\t\t\talert(\"Veuillez d'abord saisir votre mot de passe.\");\r\n\t\t\t\t$userPwd.focus();\r\n\t\t\t\treturn;\r\n\t\t\t}\r\n\t\t\talert(edvGetCode(edvRoot + \"DB.User.Edit.submit\", \"edvArgs.getUnlockRemise=\" + idUser + \"&edvArgs.pwd=\" + encodeURIComponent($userPwd.val())));\r\n\t\t}\r\n\t};\r\n\t//Plugin JQuery\r\n\t$.fn.jltUser = function(method){\r\n\t\tif ( methods[method] ) {\r\n\t    \t\treturn methods[method].apply(this, Array.prototype.slice.call(arguments, 1));\r\n\t\t} else if ( typeof method === 'object' || ! method ) {\r\n\t      \treturn methods.init.apply(this, arguments);\r\n\t\t} else {\r\n\t      \t$.error('$.jltUser : Unknonw method ' +  method);\r\n\t\t}\r\n\t};\r\n})(jQuery);\r\n\r\nedv.include(edv, \"IniFile\", \".{Veldetec}.Admin.Parametrage.IniFile.HTML.js\")\r\n\t.css = \".{Veldetec}.Admin.Parametrage.IniFile.HTML.css2.edvcode\";\r\n\r\n");
				// Calls the Where of the VISUAL.HTML.JS variable with slot 0, the client, as its
				// only argument, and echoes whatever it returns. That script therefore follows the
				// IniFile include in the output.
				CallFunction(engine, echo, CallMember(CallFunction(engine, edvar, ".{VELDETEC}.EDVSTATS.VISUAL.HTML.JS"), "Where", engine, locals[0]));
				CallFunction(engine, echo, "\r\n\r\n");
				// Same call for the ADMIN.SAISIE.JS variable. Its output comes after a blank line,
				// so the two appended scripts stay apart.
				CallFunction(engine, echo, CallMember(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.JS"), "Where", engine, locals[0]));
				CallFunction(engine, echo, "\r\n");
				// Takes slot 17 again instead of the local copy, so the minimize test sees the
				// value the frame holds now rather than the one copied before rendering.
				arguments = locals[17];
				// Minimizes unless arguments is truthy and its miniJS is exactly false or loosely
				// equal to "false". With null arguments, or with miniJS undefined or true, the
				// code is minimized. With miniJS false or "false", it is left as written.
				if (!Microsoft.JScript.Convert.ToBoolean(arguments, true)
					|| !(Microsoft.JScript.StrictEquality.JScriptStrictEquals(GetMember(arguments, "miniJS", engine), false)
						|| new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal).EvaluateEquality(GetMember(arguments, "miniJS", engine), "false")))
				{
					// Code is looked up on the server-side edv object through Type, with late
					// binding at each step.
					System.Object Code = GetMember(GetMember(EDV.EDVServer.EDVJSC.JSCVariable.edv, "Type", engine), "Code", engine);
					// Minimize receives "js" and the builder itself from slot 3. The returned text
					// is built from that builder alone, so only changes Minimize makes to it reach
					// the output.
					CallMember(Code, "Minimize", engine, "js", locals[3]);
				}
				// This final line break is echoed after the minimize step, so it is never
				// minimized itself.
				CallFunction(engine, echo, "\r\n");
				// The builder is read from slot 3, where echo stored it. The frame slot, not any
				// local, is the only place it lives between echo calls.
				System.Text.StringBuilder _echocode = (System.Text.StringBuilder)locals[3];
				if (_echocode != null)
					result = _echocode.ToString();
				else
					result = System.DBNull.Value;
				// Keeps the frame's return value slot in step with the value Where is about to
				// return.
				locals[18] = result;
			}
			finally
			{
				// Pops exactly the frame pushed at the start of Where, whether the body finished
				// or threw.
				engine.PopScriptObject();
			}
			return result;
		}
		
		/// <summary>
		/// Calls a ScriptFunction through JScript late binding, with the default this object of the
		/// scope on top of the engine stack. Where uses it for every echo and edvar call.
		/// </summary>
		private static System.Object CallFunction(Microsoft.JScript.Vsa.VsaEngine engine, Microsoft.JScript.ScriptFunction function, params System.Object[] arguments)
		{
			// The default this object comes from whatever activation object is currently on top,
			// so the result depends on the frame that is active at the time of the call.
			System.Object thisObject = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			return Microsoft.JScript.LateBinding.CallValue(thisObject, function, arguments, false, false, engine);
		}
		
		/// <summary>
		/// Reads the member called name from target through JScript late binding, which lets the
		/// same call work on JScript objects and .NET objects alike.
		/// </summary>
		private static System.Object GetMember(System.Object target, string name, Microsoft.JScript.Vsa.VsaEngine engine)
		{
			Microsoft.JScript.LateBinding member = new Microsoft.JScript.LateBinding(name);
			// Convert.ToObject turns primitives such as strings into JScript objects so their
			// members can be looked up.
			member.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return member.GetNonMissingValue();
		}
		
		/// <summary>
		/// Invokes the method called name on target through late binding, as a plain call rather
		/// than a construction with new.
		/// </summary>
		private static System.Object CallMember(System.Object target, string name, Microsoft.JScript.Vsa.VsaEngine engine, params System.Object[] arguments)
		{
			Microsoft.JScript.LateBinding member = new Microsoft.JScript.LateBinding(name);
			member.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return member.Call(arguments, false, false, engine);
		}
		
		/// <summary>
		/// Returns the slots of the scope just below the current stack top. The helpers expect that
		/// scope to be Where's frame, and the cast throws InvalidCastException when the scope is
		/// not a StackFrame.
		/// </summary>
		private static System.Object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		}
		
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void echo(System.Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, System.Object expr, System.Boolean newLine)
		{
			// Reads the shared builder from slot 3 of Where's frame. It is null before the first
			// echo of a render.
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder)ParentLocals(engine)[3];
			// Converts expr to text by its JScript type: strings pass unchanged, true becomes
			// "true", and undefined becomes an empty string.
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;
				case "boolean":
					expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
					break;
				// DateTime values, which JScript reports as "datetime", are turned into text by
				// their own ToString.
				case "datetime":
					expr = CallMember(expr, "ToString", engine);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					// Values equal to DBNull.Value under JScript equality become empty text, so a
					// missing server value adds nothing to the output.
					if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
						expr = "";
					else
						expr = CallMember(expr, "ToString", engine);
					break;
			}
			// The lazy creation here is what gives the first echo of a render its builder.
			if (_echocode == null)
				_echocode = new System.Text.StringBuilder();
			// Where passes only expr, so newLine is left unset and the text is appended as is; the
			// echoed chunks carry their own "\r\n". With newLine true, AppendLine also adds
			// Environment.NewLine.
			if (newLine)
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			else
				_echocode.Append(expr);
			// Writing the builder back is required because it may have just been created. Without
			// this step, the first echo's text would be lost and every echo would start a new
			// builder.
			ParentLocals(engine)[3] = _echocode;
		}
		
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String edvechocode(System.Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args)
		{
			System.Object[] locals = ParentLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], engine);
			// Runs edvServer.edvcode on pvar and echoes its result. Non-null args are wrapped in a
			// new EDVJSData; otherwise the render's own request data is passed on. The method
			// itself returns null.
			CallFunction(engine, echo, EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
			return null;
		}
		
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void edvechocodelinked(System.Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar)
		{
			System.Object[] locals = ParentLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], engine);
			// The linked variable's Value, converted to text, is used as the name of a second
			// variable.
			System.Object varName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", engine);
			// psubvar is appended only when it is truthy and the name does not already end with
			// it. A linked value of ".{A}.Page" with psubvar ".JS" gives ".{A}.Page.JS", while a
			// value that already ends in ".JS" is left unchanged.
			if ((System.Boolean)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
			{
				if (!Microsoft.JScript.Convert.ToBoolean(CallMember(varName, "EndsWith", engine, psubvar), true))
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			// The code of the resolved variable is echoed using the render's own request data.
			CallFunction(engine, echo, EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData));
		}
		
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvcodelinked(System.Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar)
		{
			System.Object[] locals = ParentLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			System.Object linked = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", engine);
			// Unlike edvechocodelinked, this always joins the linked name and psubvar, without
			// checking the suffix, and returns the result instead of echoing it. string.Concat
			// treats a null psubvar as empty, so the linked name is then used alone.
			return EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(linked, true), psubvar), edvClient, edvJSData);
		}
		
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(System.Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			System.Object[] locals = ParentLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			// When a sender variable is given, varName is resolved by indexing that variable.
			// Otherwise it goes through edvServer.edvar with the render's client and request data.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				return edvSender[varName];
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}
		
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(System.Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, System.String varLinkName)
		{
			System.Object[] locals = ParentLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			// Resolves in two steps: the Value of varLinkName, converted to text, is the name of
			// the variable that is finally looked up and returned.
			System.Object linked = CallMember(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString", engine);
			return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linked, true), edvClient, edvJSData);
		}
		
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvarvalue(System.Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
		{
			System.Object[] locals = ParentLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			// Returns only the Value of the variable found through edvServer.edvar with the
			// render's client and request data.
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		}
		
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvarvalueserialized(System.Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
		{
			System.Object[] locals = ParentLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// The type check runs on the serialized value of the variable looked up just above.
			System.Object valueType = CallMember(value, "GetType", engine);
			// Serialized values whose runtime type is an array are replaced by DBNull.Value, which
			// JScript treats as null. Any other value is returned unchanged.
			if (Microsoft.JScript.Convert.ToBoolean(GetMember(valueType, "IsArray", engine), true))
				return System.DBNull.Value;
			return value;
		}
		
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String edvarname(System.Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			System.Object[] locals = ParentLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				return edvSender[varName].Name;
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}
		
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(System.Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, System.Object source, System.String newName)
		{
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)ParentLocals(engine)[0];
			// Without newName, this returns the variable built from source as is.
			if (newName == null)
				return EDV.EDVServer.Variable.FromModel(source);
			// With newName, the built variable is cloned under that name through the client. This
			// path therefore needs a client in slot 0.
			return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
		}
		
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvcode(System.Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args)
		{
			System.Object[] locals = ParentLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			// Same argument rule as edvechocode, but the code is returned to the caller instead of
			// echoed.
			return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		}
		
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(System.Object thisValue, Microsoft.JScript.Vsa.VsaEngine engine, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
			System.Object msg = null;
			System.Object result = null;
			System.String toEval;
			// edvJSData comes from Where's frame; without it, the debug id passed to
			// EDVDebug.Pause is 0.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(engine)[2];
			System.Object[] frame;
			// Loops while EDVDebug.Pause returns an expression to evaluate, and stops when it
			// returns null. When thisObject is null or DBNull, the function's own this value is
			// reported instead.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData == null ? 0L : edvJSData.edvDebugId, line, localValues,
				Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) ? thisValue : thisObject)) != null)
			{
				try
				{
					// Before each evaluation, the C# locals are copied into the frame slots so the
					// evaluated text can read and assign them by name.
					ParentLocals(engine)[2] = edvJSData;
					frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					frame[0] = line;
					frame[1] = localValues;
					frame[2] = thisObject;
					frame[3] = toEval;
					frame[4] = msg;
					frame[5] = result;
					frame[6] = edvJSData;
					// Evaluates the text in the engine's current scope. A Pause returning "1+1"
					// yields 2, which becomes localValues for the next Pause call.
					System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					// After evaluation, the values are read back from the frames, so assignments
					// made by the evaluated text are kept. The value from this function's own slot
					// 6 is the one that finally wins for edvJSData.
					edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(engine)[2];
					frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					line = (System.Int32)Microsoft.JScript.Convert.Coerce2(frame[0], System.TypeCode.Int32, false);
					localValues = frame[1];
					thisObject = frame[2];
					toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
					msg = frame[4];
					result = frame[5];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[6];
					// Whatever the evaluated text assigned to localValues is replaced by the
					// evaluation result, and that result is what the next Pause call reports.
					localValues = evaluated;
				}
				catch (System.Exception exception)
				{
					// A failed evaluation does not end the loop. The exception's message becomes
					// "Error : " followed by the message, and that text is reported at the next
					// pause.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// After the loop, the final values are written back to both frames, so the parent and
			// this frame agree once debugging ends.
			ParentLocals(engine)[2] = edvJSData;
			frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
			frame[0] = line;
			frame[1] = localValues;
			frame[2] = thisObject;
			frame[3] = toEval;
			frame[4] = msg;
			frame[5] = result;
			frame[6] = edvJSData;
		}
	}
}
