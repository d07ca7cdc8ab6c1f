/*
 * Builds the HTML edit form for one row of a quality table and returns it as a string from Where.
 * Where pushes a JScript stack frame with twenty numbered slots that hold the client, the sender,
 * the call data, an output buffer and a set of helper ScriptFunction objects. It then emits fixed
 * markup mixed with variable lookups through echo and edvar. Each static helper finds that frame
 * as the parent of the top of the engine's scope stack, reads its inputs by slot index and writes
 * them back. EchoFunction keeps the growing StringBuilder in slot 3, which Where reads once at the
 * end. The NEWROW variable decides whether the identifier is editable, whether a delete link
 * appears, and whether the hidden submit action says Insert or Update.
 */
using System;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Variable class whose Where override renders the form. The constructor attaches the instance
	/// to the parent of the variable it is built for. The static helpers below stand behind the
	/// ScriptFunction objects that Where places in its frame.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__ADMIN_SAISIE_QUALITE_HTMLROW__WHERE : JSCVariable
	{
		/// <summary>
		/// JScript text of the same template. Its echo calls appear in Where as
		/// CallScriptFunction(engine, echo, ...) calls in the same order. The NEWROW ternary
		/// appears there as a negated test that yields the same Insert or Update choice. Where
		/// never reads this string, so a markup change made here has no effect unless the matching
		/// call in Where is changed too.
		/// </summary>
		public static System.Object _edvjsc_source = 
			"var _RootPath = edvSender.Domain;\r\n" +
			"echo(\"\\r\\n<form method=\\\"post\\\" name=\\\"frmSaisie\\\" id=\\\"frmSaisie\\\" action=\\\"?\\\" >\\r\\n<input type=\\\"hidden\\\" class=\\\"codecaller\\\" name=\\\"edvcode\\\" value=\\\"\");\r\n" +
			"echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.SUBMIT\").Name);\r\n" +
			"echo(\"\\\">\\r\\n\\r\\n<table>\\r\\n\\t<tr><td>Identifiant</td><td>\");\r\n" +
			"if(!edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.NEWROW\").Value) echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.ID\").Value); \r\n" +
			"\t\t\t\t\t\telse {\r\n" +
			"echo(\"<input id='txtId' name=\\\"\");\r\n" +
			"echo(_RootPath);\r\n" +
			"echo(\"DataTable.Row.Id\\\" value=\\\"\");\r\n" +
			"echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.ID\").Value);\r\n" +
			"echo(\"\\\" size=\\\"4\\\">\");\r\n" +
			"}\r\n" +
			"echo(\"</td>\\r\\n\\t<tr><td>Désignation</td><td><input id='txtDesignation' name=\\\"\");\r\n" +
			"echo(_RootPath);\r\n" +
			"echo(\"DataTable.Row.Designation\\\" value=\\\"\");\r\n" +
			"echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.DESIGNATION\").Value);\r\n" +
			"echo(\"\\\" size=\\\"45\\\"></td>\\r\\n\\t<tr><td>Gestion des quotas</td><td>\");\r\n" +
			"echo(edv.HTML.SELECT({}, edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.GESTIONQUOTAS\"), edvClient));\r\n" +
			"echo(\"</td>\\r\\n\\t<tr><td align=\\\"right\\\" colspan=\\\"2\\\">\\r\\n\\t\\t<a href=\\\"#\\\" title=\\\"Validation des modifications\\\">\\r\\n\\t\\t\\t\\t<img src=\\\"Veldetec/Images/Valider.png\\\" border=\\\"0\\\" \\r\\n\\t\\t\\t\\t\\tonclick=\\\"if(edv.Veldetec.saisie.Qualite.CheckAndValidate()) edv.Veldetec.saisie.submitRow.onclick();\\\"></a>\\r\\n&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\");\r\n" +
			"if(!edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.NEWROW\").Value) {\r\n" +
			"echo(\"\\r\\n<a edvroot=\\\"\");\r\n" +
			"echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE\").Domain);\r\n" +
			"echo(\"\\\" name=\\\"\");\r\n" +
			"echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE\").ShortName);\r\n" +
			"echo(\"\\\" href=\\\"#\\\" title=\\\"Suppression de l'enregistrement\\\">\\r\\n\\t\\t<img src=\\\"Veldetec/Images/Poubelle.png\\\" width=\\\"48\\\" border=\\\"0\\\" \\r\\n\\t\\t\\tonclick=\\\"if (confirm('Cet enregistrement va être supprimé')) {edv.Veldetec.saisie.deleteRow.onclick(this);}\\\">\\r\\n\\t\\t</a>\");\r\n" +
			"}\r\n" +
			"echo(\"</td>\\r\\n\\t</table>\\r\\n\\t\\r\\n\\t<input type=\\\"hidden\\\" name=\\\"edvArgs.tableName\\\" value= \\\"\");\r\n" +
			"echo(edvSender.Parent.ShortName);\r\n" +
			"echo(\"\\\" >\\r\\n\\t<input type=\\\"hidden\\\" name=\\\"edvArgs.submit\\\" value=\\\"\");\r\n" +
			"echo(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.NEWROW\").Value ? \"Insert\" : \"Update\");\r\n" +
			"echo(\"\\\">\\r\\n\\t\\r\\n</form>\\r\\n\\r\\n\");";

		public const double _edvjsc_time = 1.8331867016658936E+21;

		public static int _edvjsc_line = 19502;

		/// <summary>
		/// Has no body. The constructor calls it before anything else, so any member setup added
		/// here would run before base.me is assigned.
		/// </summary>
		private void InitializeMembers() { }

		/// <summary>
		/// Takes the variable v and makes its parent, not v itself, the variable this object
		/// serves.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_QUALITE_HTMLROW__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			InitializeMembers();
			EDV.EDVInterfaces.IVariable parentVariable;
			// Stores v.Parent both in the local used for the null test and in base.me. The cast
			// goes through object, so a parent that is an IVariable but not a Variable throws
			// InvalidCastException here.
			base.me = (EDV.EDVServer.Variable)(object)(parentVariable = v.Parent);
			// JScript equality treats null and DBNull.Value as equal. A variable without a parent
			// therefore returns here with base.me left null and no jscObject link made.
			if (Microsoft.JScript.Equality.JScriptEquals(parentVariable, System.DBNull.Value)) return;
			// Points the parent's jscObject back at this instance, so the parent variable and this
			// object refer to each other.
			base.me.jscObject = this;
		}

		/// <summary>
		/// Calls a ScriptFunction through JScript late binding, using the default this object of
		/// the activation object on top of the engine's scope stack. When Where calls it, that top
		/// is the frame Where pushed, and each helper then reaches that frame as the parent of its
		/// own scope.
		/// </summary>
		private static System.Object CallScriptFunction(Microsoft.JScript.Vsa.VsaEngine engine, Microsoft.JScript.ScriptFunction function, params System.Object[] args)
		{
			// The two false flags make this an ordinary call, neither a constructor call nor a
			// bracket call.
			return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), function, args, false, false, engine);
		}

		/// <summary>
		/// Reads one member, the one the binding names, from target. The target is first turned
		/// into a JScript object with Convert.ToObject, so members such as Name, Value or Domain
		/// resolve on script and .NET objects alike; then GetNonMissingValue fetches the member.
		/// The binding's obj field is overwritten on each call, so one binding can serve many reads
		/// made one after another.
		/// </summary>
		private static System.Object GetLateBoundValue(Microsoft.JScript.Vsa.VsaEngine engine, Microsoft.JScript.LateBinding binding, System.Object target)
		{
			// Wraps primitive targets such as strings or numbers so their members can be bound.
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.GetNonMissingValue();
		}

		/// <summary>
		/// Turns a value into text for an HTML attribute. Null, DBNull and JScript undefined become
		/// the empty string; anything else is converted with JScript string rules and then
		/// HTML-encoded. For example, a designation of Bolts &amp; "nuts" becomes Bolts &amp;amp;
		/// &amp;quot;nuts&amp;quot;, so the value="..." attribute it is written into keeps its
		/// closing quote.
		/// </summary>
		private static System.String HtmlEncodeValue(System.Object value)
		{
			// The typeof test catches JScript undefined, which is neither null nor DBNull and
			// would otherwise turn into the text undefined.
			if (value == null || value is System.DBNull || Microsoft.JScript.Typeof.JScriptTypeof(value) == "undefined") return "";
			return System.Net.WebUtility.HtmlEncode(Microsoft.JScript.Convert.ToString(value, true));
		}

		/// <summary>
		/// Renders the form and returns it as a string, or returns DBNull when the buffer in slot 3
		/// holds nothing. Every echo goes through CallScriptFunction, so EchoFunction appends to
		/// the StringBuilder kept in the pushed frame. The frame is popped in finally, which
		/// restores the engine's scope stack even when a lookup throws.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Stays null unless the try block completes. An exception leaves Where through finally
			// without returning a value.
			System.Object _result = null;
			// The slot numbers here are a contract. The static helpers read and write slot 0 for
			// the client, 2 for the call data, 3 for the output buffer and 4 for echo, all by
			// index, so reordering this list breaks them.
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
				new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 16),
				new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 17),
				new Microsoft.JScript.JSLocalField("_RootPath", typeof(System.String).TypeHandle, 18),
				new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 19)
			}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			try
			{
				// Starts null. EchoFunction creates the StringBuilder on its first call and stores
				// it in frame slot 3, so this local holds the output only after it is reloaded
				// from that slot at the end.
				System.Text.StringBuilder _echocode = null;
				// Wraps the static EchoFunction as the script-callable echo. The parameter names,
				// local fields and script text given here describe that function to the engine.
				// EchoFunction itself reads and writes the buffer in slot 3 of the outer frame.
				Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_HTMLROW__WHERE).TypeHandle, "echo", "EchoFunction", new System.String[]{
					"expr",
					"newLine"
				}, new Microsoft.JScript.JSLocalField[]{
					new Microsoft.JScript.JSLocalField("expr", typeof(System.Object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
				}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n" +
				"\t\t\t\tswitch(typeof(expr)){\r\n" +
				"\t\t\t\t\tcase \"string\" : break;\r\n" +
				"\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n" +
				"\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n" +
				"\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n" +
				"\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n" +
				"\t\t\t\t}\r\n" +
				"\t\t\t\tif (_echocode == null)\r\n" +
				"\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n" +
				"\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n" +
				"\t\t\t\telse _echocode.Append(expr);\r\n" +
				"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

				// Script-callable edvechocode. It runs edvServer.edvcode on a variable and echoes
				// the result into the buffer instead of returning it. Supplied args replace the
				// current call data with a new EDVJSData for that call.
				Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_HTMLROW__WHERE).TypeHandle, "edvechocode", "EdvEchoCodeFunction", new System.String[]{
					"pvar",
					"args"
				}, new Microsoft.JScript.JSLocalField[]{
					new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
				}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n" +
				"\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n" +
				"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

				// Script-callable edvechocodelinked. It takes the name stored in one variable's
				// value, adds a suffix when needed, and echoes the edvcode result for that name.
				Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_HTMLROW__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinkedFunction", new System.String[]{
					"pvarlink",
					"psubvar"
				}, new Microsoft.JScript.JSLocalField[]{
					new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("varName", typeof(System.Object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
					new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
				}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n" +
				"\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n" +
				"\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n" +
				"\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n" +
				"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

				// Script-callable edvcodelinked. It works like edvechocodelinked, but always
				// appends the suffix and returns the edvcode result instead of echoing it.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_HTMLROW__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinkedFunction", new System.String[]{
					"pvarlink",
					"psubvar"
				}, new Microsoft.JScript.JSLocalField[]{
					new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" +
				"\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n" +
				"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

				// Script-callable edvar, the lookup Where uses for every variable. With a sender
				// it indexes that variable by name; otherwise it asks edvServer.edvar, using the
				// frame's client and call data.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_HTMLROW__WHERE).TypeHandle, "edvar", "EdvarFunction", new System.String[]{
					"varName",
					"edvSender"
				}, new Microsoft.JScript.JSLocalField[]{
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
				"\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n" +
				"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n" +
				"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

				// Script-callable edvarlinked, an indirect lookup: the first variable's value
				// names the variable to return.
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_HTMLROW__WHERE).TypeHandle, "edvarlinked", "EdvarLinkedFunction", new System.String[]{
					"varLinkName"
				}, new Microsoft.JScript.JSLocalField[]{
					new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n" +
				"\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n" +
				"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

				// Script-callable edvarvalue, which returns a named variable's Value rather than
				// the variable.
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_HTMLROW__WHERE).TypeHandle, "edvarvalue", "EdvarValueFunction", new System.String[]{
					"varName"
				}, new Microsoft.JScript.JSLocalField[]{
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarvalue(varName : String) {\r\n" +
				"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" +
				"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

				// Script-callable edvarvalueserialized. It returns a variable's ValueSerialized,
				// but returns null when that value is an array.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_HTMLROW__WHERE).TypeHandle, "edvarvalueserialized", "EdvarValueSerializedFunction", new System.String[]{
					"varName"
				}, new Microsoft.JScript.JSLocalField[]{
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n" +
				"\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n" +
				"\t\t\t\tif (value.GetType().IsArray)\r\n" +
				"\t\t\t\t\treturn null;\r\n" +
				"\t\t\t\treturn value;\r\n" +
				"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

				// Script-callable edvarname. It uses the same lookup rules as edvar but returns
				// the variable's Name.
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_HTMLROW__WHERE).TypeHandle, "edvarname", "EdvarNameFunction", new System.String[]{
					"varName",
					"edvSender"
				}, new Microsoft.JScript.JSLocalField[]{
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" +
				"\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
				"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" +
				"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

				// Script-callable edvnew. It builds a variable from a model and, when a new name
				// is given, clones it under that name through the client.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_HTMLROW__WHERE).TypeHandle, "edvnew", "EdvNewFunction", new System.String[]{
					"source",
					"newName"
				}, new Microsoft.JScript.JSLocalField[]{
					new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
				}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n" +
				"\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" +
				"\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" +
				"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

				// Script-callable edvcode, which returns edvServer.edvcode for a variable, with
				// new call data when args are supplied.
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_HTMLROW__WHERE).TypeHandle, "edvcode", "EdvCodeFunction", new System.String[]{
					"pvar",
					"args"
				}, new Microsoft.JScript.JSLocalField[]{
					new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n" +
				"\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" +
				"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

				// Script-callable edvDebugPause. It is the one declaration here whose first
				// boolean argument is true, matching the HasStackFrame flag on
				// EdvDebugPauseFunction. That gives the function its own frame of seven locals,
				// which evaluated text can read and change.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_QUALITE_HTMLROW__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPauseFunction", new System.String[]{
					"line",
					"localValues",
					"thisObject"
				}, new Microsoft.JScript.JSLocalField[]{
					new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("msg:265", typeof(System.Object).TypeHandle, 4),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
				}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
				"\t\t\t\tvar toEval : String;\r\n" +
				"\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" +
				"\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" +
				"\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
				"\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());

				// Exposes the client's jsObject as session. A null or DBNull client gives null
				// instead of throwing.
				System.Object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
				// Exposes the call arguments as arguments. The value is null when the call data is
				// null or DBNull.
				System.Object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
				// Prefix for the names of the posted inputs, joined with no separator. A Domain of
				// Root.Qualite. gives the name Root.Qualite.DataTable.Row.Id, while a Domain
				// without a trailing dot runs straight into DataTable. A null edvSender throws
				// here, before anything is echoed.
				System.String _RootPath = edvSender.Domain;
				Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
				// Each late binding names one member and is reused for every read of that member.
				// GetLateBoundValue resets the binding's target before each read.
				Microsoft.JScript.LateBinding nameBinding = new Microsoft.JScript.LateBinding("Name");
				Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding htmlBinding = new Microsoft.JScript.LateBinding("HTML");
				Microsoft.JScript.LateBinding selectBinding = new Microsoft.JScript.LateBinding("SELECT");
				Microsoft.JScript.LateBinding domainBinding = new Microsoft.JScript.LateBinding("Domain");
				Microsoft.JScript.LateBinding shortNameBinding = new Microsoft.JScript.LateBinding("ShortName");

				// Fills the pushed frame in the slot order declared above. This must happen before
				// the first CallScriptFunction, because each helper reads its client, call data
				// and buffer from these slots rather than from parameters.
				System.Object[] frameVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
				frameVars[0] = edvClient;
				frameVars[1] = edvSender;
				frameVars[2] = edvJSData;
				// Null at this point, which tells EchoFunction to create a new buffer.
				frameVars[3] = _echocode;
				frameVars[4] = echo;
				frameVars[5] = edvechocode;
				frameVars[6] = edvechocodelinked;
				frameVars[7] = edvcodelinked;
				frameVars[8] = edvar;
				frameVars[9] = edvarlinked;
				frameVars[10] = edvarvalue;
				frameVars[11] = edvarvalueserialized;
				frameVars[12] = edvarname;
				frameVars[13] = edvnew;
				frameVars[14] = edvcode;
				frameVars[15] = edvDebugPause;
				frameVars[16] = session;
				frameVars[17] = arguments;
				frameVars[18] = _RootPath;
				// Slot 19 is the frame's return value. It is set again once rendering finishes.
				frameVars[19] = _result;

				// Opens a POST form. Its hidden edvcode input carries the Name of the SUBMIT
				// variable, echoed on the next line.
				CallScriptFunction(engine, echo, "\r\n<form method=\"post\" name=\"frmSaisie\" id=\"frmSaisie\" action=\"?\" >\r\n<input type=\"hidden\" class=\"codecaller\" name=\"edvcode\" value=\"");
				CallScriptFunction(engine, echo, GetLateBoundValue(engine, nameBinding, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.SUBMIT")));
				CallScriptFunction(engine, echo, "\">\r\n\r\n<table>\r\n\t<tr><td>Identifiant</td><td>");
				// JScript truthiness of NEWROW's Value chooses the identifier cell. False, null,
				// undefined, 0 or an empty string mean an existing row, whose ID is shown as plain
				// encoded text; any truthy value renders an editable input instead.
				if (!Microsoft.JScript.Convert.ToBoolean(GetLateBoundValue(engine, valueBinding, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.NEWROW")), true))
				{
					// For example, an ID of 12 shows as the text 12 and cannot be edited in this
					// form.
					CallScriptFunction(engine, echo, HtmlEncodeValue(GetLateBoundValue(engine, valueBinding, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.ID"))));
				}
				else
				{
					// For a new row the ID becomes a text input four characters wide, posted under
					// the root-prefixed name DataTable.Row.Id and pre-filled with the current ID
					// value.
					CallScriptFunction(engine, echo, "<input id='txtId' name=\"");
					CallScriptFunction(engine, echo, _RootPath);
					CallScriptFunction(engine, echo, "DataTable.Row.Id\" value=\"");
					CallScriptFunction(engine, echo, HtmlEncodeValue(GetLateBoundValue(engine, valueBinding, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.ID"))));
					CallScriptFunction(engine, echo, "\" size=\"4\">");
				}
				// The designation is editable for every row, in an input 45 characters wide named
				// with the same root prefix.
				CallScriptFunction(engine, echo, "</td>\r\n\t<tr><td>Désignation</td><td><input id='txtDesignation' name=\"");
				CallScriptFunction(engine, echo, _RootPath);
				CallScriptFunction(engine, echo, "DataTable.Row.Designation\" value=\"");
				// Encoded, so quotes in the stored designation cannot end the value attribute
				// early.
				CallScriptFunction(engine, echo, HtmlEncodeValue(GetLateBoundValue(engine, valueBinding, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.DESIGNATION"))));
				CallScriptFunction(engine, echo, "\" size=\"45\"></td>\r\n\t<tr><td>Gestion des quotas</td><td>");
				// Finds the HTML member of the shared JSCVariable.edv object and binds SELECT on
				// it, so that SELECT method produces the quota-management cell.
				selectBinding.obj = Microsoft.JScript.Convert.ToObject(GetLateBoundValue(engine, htmlBinding, EDV.EDVServer.EDVJSC.JSCVariable.edv), engine);
				System.Object[] selectArgs = new System.Object[3];
				// A fresh plain JScript object, the equivalent of the {} literal in the script
				// text, passed as SELECT's first argument.
				selectArgs[0] = engine.GetOriginalObjectConstructor().ConstructObject();
				// Passes the GESTIONQUOTAS variable itself, not its Value, followed by the client.
				selectArgs[1] = CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.GESTIONQUOTAS");
				selectArgs[2] = edvClient;
				// Whatever SELECT returns goes through echo. A null result adds nothing, and a
				// non-string result is converted with its ToString.
				CallScriptFunction(engine, echo, selectBinding.Call(selectArgs, false, false, engine));
				// Validation button. The client-side CheckAndValidate must return true before the
				// submitRow handler runs, so this button does not submit a form that fails that
				// check.
				CallScriptFunction(engine, echo, "</td>\r\n\t<tr><td align=\"right\" colspan=\"2\">\r\n\t\t<a href=\"#\" title=\"Validation des modifications\">\r\n\t\t\t\t<img src=\"Veldetec/Images/Valider.png\" border=\"0\" \r\n\t\t\t\t\tonclick=\"if(edv.Veldetec.saisie.Qualite.CheckAndValidate()) edv.Veldetec.saisie.submitRow.onclick();\"></a>\r\n&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;");
				// NEWROW is read again here. Only an existing row gets the delete link.
				if (!Microsoft.JScript.Convert.ToBoolean(GetLateBoundValue(engine, valueBinding, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.NEWROW")), true))
				{
					CallScriptFunction(engine, echo, "\r\n<a edvroot=\"");
					// The delete anchor carries the QUALITE variable's Domain in a custom edvroot
					// attribute and its ShortName in name. Its image's onclick passes the anchor
					// to deleteRow once the confirm dialog is accepted.
					CallScriptFunction(engine, echo, GetLateBoundValue(engine, domainBinding, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE")));
					CallScriptFunction(engine, echo, "\" name=\"");
					CallScriptFunction(engine, echo, GetLateBoundValue(engine, shortNameBinding, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE")));
					CallScriptFunction(engine, echo, "\" href=\"#\" title=\"Suppression de l'enregistrement\">\r\n\t\t<img src=\"Veldetec/Images/Poubelle.png\" width=\"48\" border=\"0\" \r\n\t\t\tonclick=\"if (confirm('Cet enregistrement va être supprimé')) {edv.Veldetec.saisie.deleteRow.onclick(this);}\">\r\n\t\t</a>");
				}
				// Closes the table and adds a hidden tableName field, set to the ShortName of the
				// sender's parent.
				CallScriptFunction(engine, echo, "</td>\r\n\t</table>\r\n\t\r\n\t<input type=\"hidden\" name=\"edvArgs.tableName\" value= \"");
				// Uses typed property access rather than late binding. A sender without a parent
				// therefore throws NullReferenceException here, when most of the form is already
				// in the buffer.
				CallScriptFunction(engine, echo, edvSender.Parent.ShortName);
				CallScriptFunction(engine, echo, "\" >\r\n\t<input type=\"hidden\" name=\"edvArgs.submit\" value=\"");
				// Reads NEWROW a third time. A truthy value posts submit=Insert and anything else
				// posts submit=Update, matching the editable ID shown above for new rows.
				CallScriptFunction(engine, echo, !Microsoft.JScript.Convert.ToBoolean(GetLateBoundValue(engine, valueBinding, CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.NEWROW")), true) ? "Update" : "Insert");
				CallScriptFunction(engine, echo, "\">\r\n\t\r\n</form>\r\n\r\n");

				// Reloads the buffer from slot 3, because EchoFunction stored the StringBuilder it
				// created in the frame, not in this local.
				_echocode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars[3];
				// The slot is null, which JScript equality counts as DBNull, only when no echo
				// stored a buffer. Otherwise the whole rendered form becomes the result string.
				if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
				{
					_result = _echocode.ToString();
				}
				else
				{
					_result = System.DBNull.Value;
				}
				((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars[19] = _result;
			}
			finally
			{
				((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
			}
			// Returns the form text, or DBNull if the buffer was never created.
			return _result;
		}

		/// <summary>
		/// Appends one value to the shared output buffer. It fetches the StringBuilder from slot 3
		/// of the calling frame, turns the value into text according to its JScript type, creates
		/// the buffer on first use, appends the text, and writes the buffer back to slot 3 so Where
		/// and later echo calls share the same builder. Where passes only the value, so newLine
		/// arrives false and no line breaks are added.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EchoFunction(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object expr, System.Boolean newLine)
		{
			// The parent of the top scope is the frame Where pushed, which holds the buffer and
			// the other shared slots.
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(frame)).localVars[3]);
			frame.GetParent();
			// Separate bindings serve the datetime branch and the default branch. Both are created
			// on each call.
			Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding defaultToString = new Microsoft.JScript.LateBinding("ToString");
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
				// Strings are appended unchanged.
				case "string":
					break;
				case "boolean":
					// A boolean becomes the word true or false, so echo(false) writes false rather
					// than nothing.
					expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
					break;
				case "datetime":
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					// A value that JScriptTypeof reports as datetime is formatted by its own
					// ToString, which follows the current culture.
					expr = dateToString.Call(new System.Object[0], false, false, v);
					break;
				case "undefined":
					// An undefined value writes nothing.
					expr = "";
					break;
				default:
					// JScript's typeof gives object for null, so null and DBNull reach this
					// default branch and write nothing. Numbers and other objects use their
					// ToString, so 42 writes 42.
					if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
						expr = "";
					else
					{
						defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						expr = defaultToString.Call(new System.Object[0], false, false, v);
					}
					break;
			}
			// On the first echo of a render there is no buffer yet, so one is created here.
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
			{
				_echocode = new System.Text.StringBuilder();
			}
			if (newLine)
			{
				// Adds Environment.NewLine after the text.
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else
			{
				// Append(object) calls ToString on the value converted above.
				_echocode.Append(expr);
			}
			// The buffer must be stored back, because a builder created above exists only in this
			// local until it is written to slot 3.
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(parentFrame)).localVars[3] = _echocode;
			parentFrame.GetParent();
		}

		/// <summary>
		/// Runs edvServer.edvcode and echoes its result. Args that are not null become a new
		/// EDVJSData; otherwise the frame's call data is used. Client, call data and echo are read
		/// from slots 0, 2 and 4 and written back both before and after the echo call, so echo
		/// finds the same frame contents. The function returns null, and its output goes into the
		/// buffer.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvEchoCodeFunction(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			System.Object[] parentVars = ((Microsoft.JScript.StackFrame)(frame)).localVars;
			System.String _result = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2((parentVars[4]), v));
			frame.GetParent();
			Microsoft.JScript.ScriptObject frameBeforeEcho = v.ScriptObjectStackTop().GetParent();
			Microsoft.JScript.StackFrame stackFrameBeforeEcho = ((Microsoft.JScript.StackFrame)(frameBeforeEcho));
			// Writes the values back before echo runs, because echo reads the same frame.
			stackFrameBeforeEcho.localVars[0] = (edvClient);
			stackFrameBeforeEcho.localVars[2] = (edvJSData);
			stackFrameBeforeEcho.localVars[4] = (echo);
			frameBeforeEcho.GetParent();
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new System.Object[]{
					EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)
				}, false, false, v);
			// Reloads the slots after echo, since echo works on the same frame, then stores them
			// again below.
			Microsoft.JScript.ScriptObject updatedFrame = v.ScriptObjectStackTop().GetParent();
			System.Object[] updatedVars = ((Microsoft.JScript.StackFrame)(updatedFrame)).localVars;
			edvClient = (EDV.EDVServer.Client)updatedVars[0];
			edvJSData = (EDV.EDVServer.EDVJSData)updatedVars[2];
			echo = (Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2((updatedVars[4]), v));
			updatedFrame.GetParent();
			Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
			Microsoft.JScript.StackFrame endStackFrame = ((Microsoft.JScript.StackFrame)(endFrame));
			endStackFrame.localVars[0] = (edvClient);
			endStackFrame.localVars[2] = (edvJSData);
			endStackFrame.localVars[4] = (echo);
			endFrame.GetParent();
			return _result;
		}

		/// <summary>
		/// Echoes the edvcode result for a variable whose name is held as the value of another
		/// variable. For example, if pvarlink's Value is A.B and psubvar is .C, edvcode runs for
		/// A.B.C; if the Value is already A.B.C, the suffix is not added a second time.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinkedFunction(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			System.Object[] parentVars = ((Microsoft.JScript.StackFrame)(frame)).localVars;
			System.Object varName;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2((parentVars[4]), v));
			frame.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value), v);
			varName = toStringBinding.Call(new System.Object[0], false, false, v);
			// Coerced with JScript truthiness, so a null or empty psubvar skips the suffix step
			// entirely.
			if ((System.Boolean)Microsoft.JScript.Convert.Coerce2((psubvar), System.TypeCode.Boolean, true))
			{
				endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				// Appends psubvar only when the name does not already end with it.
				if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new System.Object[]{
						psubvar
					}, false, false, v), true)) varName = (System.Object)Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			// Writes the slots back before echo, as EdvEchoCodeFunction does.
			Microsoft.JScript.ScriptObject frameBeforeEcho = v.ScriptObjectStackTop().GetParent();
			Microsoft.JScript.StackFrame stackFrameBeforeEcho = ((Microsoft.JScript.StackFrame)(frameBeforeEcho));
			stackFrameBeforeEcho.localVars[0] = (edvClient);
			stackFrameBeforeEcho.localVars[2] = (edvJSData);
			stackFrameBeforeEcho.localVars[4] = (echo);
			frameBeforeEcho.GetParent();
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new System.Object[]{
					EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)
				}, false, false, v);
			Microsoft.JScript.ScriptObject updatedFrame = v.ScriptObjectStackTop().GetParent();
			System.Object[] updatedVars = ((Microsoft.JScript.StackFrame)(updatedFrame)).localVars;
			edvClient = (EDV.EDVServer.Client)updatedVars[0];
			edvJSData = (EDV.EDVServer.EDVJSData)updatedVars[2];
			echo = (Microsoft.JScript.ScriptFunction)(Microsoft.JScript.Convert.ToObject2((updatedVars[4]), v));
			updatedFrame.GetParent();
			Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
			Microsoft.JScript.StackFrame endStackFrame = ((Microsoft.JScript.StackFrame)(endFrame));
			endStackFrame.localVars[0] = (edvClient);
			endStackFrame.localVars[2] = (edvJSData);
			endStackFrame.localVars[4] = (echo);
			endFrame.GetParent();
		}

		/// <summary>
		/// Returns edvServer.edvcode for a name built from pvarlink's value plus psubvar, joined
		/// without checking the end. A.B with .C gives A.B.C, and A.B.C with .C gives A.B.C.C.
		/// String.Concat treats a null psubvar as empty, so A.B is then used as it is.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCodeLinkedFunction(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			System.Object[] parentVars = ((Microsoft.JScript.StackFrame)(frame)).localVars;
			System.Object _result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
			frame.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value), v);
			_result = EDV.EDVServer.edvServer.edvcode(System.String.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[0], false, false, v), true), psubvar), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject updatedFrame = v.ScriptObjectStackTop().GetParent();
			System.Object[] updatedVars = ((Microsoft.JScript.StackFrame)(updatedFrame)).localVars;
			// Writes back only the client and the call data. This helper does not touch echo or
			// the buffer.
			updatedVars[0] = edvClient;
			updatedVars[2] = edvJSData;
			updatedFrame.GetParent();
			return _result;
		}

		/// <summary>
		/// Looks up a variable. With a sender, it indexes that variable by name; without one, it
		/// looks the name up globally through edvServer.edvar using the frame's client and call
		/// data. Where passes only the name on every call, so edvSender arrives null and the global
		/// path is taken.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarFunction(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			System.Object[] parentVars = ((Microsoft.JScript.StackFrame)(frame)).localVars;
			EDV.EDVInterfaces.IVariable _result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
			frame.GetParent();
			// Under JScript equality, null and undefined compare equal here, so a missing sender
			// argument takes the global path.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				_result = edvSender[varName];
			}
			else
			{
				_result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			Microsoft.JScript.ScriptObject updatedFrame = v.ScriptObjectStackTop().GetParent();
			System.Object[] updatedVars = ((Microsoft.JScript.StackFrame)(updatedFrame)).localVars;
			// Writes the client and the call data back to Where's frame after the lookup.
			updatedVars[0] = edvClient;
			updatedVars[2] = edvJSData;
			updatedFrame.GetParent();
			return _result;
		}

		/// <summary>
		/// Performs two lookups. The first variable's Value, taken as a string, is the full name of
		/// the variable returned. For example, if Link has the Value A.B, the result is the
		/// variable A.B.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinkedFunction(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
		{
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			System.Object[] parentVars = ((Microsoft.JScript.StackFrame)(frame)).localVars;
			EDV.EDVInterfaces.IVariable _result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
			frame.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value), v);
			_result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[0], false, false, v), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject updatedFrame = v.ScriptObjectStackTop().GetParent();
			System.Object[] updatedVars = ((Microsoft.JScript.StackFrame)(updatedFrame)).localVars;
			updatedVars[0] = edvClient;
			updatedVars[2] = edvJSData;
			updatedFrame.GetParent();
			return _result;
		}

		/// <summary>
		/// Performs one lookup through edvServer.edvar and returns its Value rather than the
		/// variable.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvarValueFunction(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			System.Object[] parentVars = ((Microsoft.JScript.StackFrame)(frame)).localVars;
			System.Object _result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
			frame.GetParent();
			_result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject updatedFrame = v.ScriptObjectStackTop().GetParent();
			System.Object[] updatedVars = ((Microsoft.JScript.StackFrame)(updatedFrame)).localVars;
			updatedVars[0] = edvClient;
			updatedVars[2] = edvJSData;
			updatedFrame.GetParent();
			return _result;
		}

		/// <summary>
		/// Returns ValueSerialized unless its runtime type is an array, in which case it returns
		/// DBNull, the JScript null. A string comes back as it is; a byte array becomes null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvarValueSerializedFunction(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			System.Object[] parentVars = ((Microsoft.JScript.StackFrame)(frame)).localVars;
			System.Object value;
			System.Object _result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
			frame.GetParent();
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new System.Object[0], false, false, v), v);
			// Reads IsArray through late binding on the Type that GetType returned.
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
				_result = System.DBNull.Value;
			else
				_result = value;
			Microsoft.JScript.ScriptObject updatedFrame = v.ScriptObjectStackTop().GetParent();
			System.Object[] updatedVars = ((Microsoft.JScript.StackFrame)(updatedFrame)).localVars;
			updatedVars[0] = edvClient;
			updatedVars[2] = edvJSData;
			updatedFrame.GetParent();
			return _result;
		}

		/// <summary>
		/// Uses the same two lookup paths as EdvarFunction and returns only the Name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvarNameFunction(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			System.Object[] parentVars = ((Microsoft.JScript.StackFrame)(frame)).localVars;
			System.String _result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
			frame.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				_result = edvSender[varName].Name;
			}
			else
			{
				_result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject updatedFrame = v.ScriptObjectStackTop().GetParent();
			System.Object[] updatedVars = ((Microsoft.JScript.StackFrame)(updatedFrame)).localVars;
			updatedVars[0] = edvClient;
			updatedVars[2] = edvJSData;
			updatedFrame.GetParent();
			return _result;
		}

		/// <summary>
		/// Builds a variable from source with Variable.FromModel. When newName is given, the client
		/// clones that variable under the new name and the clone is returned. Only slot 0, the
		/// client, is read and written back.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNewFunction(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
		{
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable _result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(frame)).localVars[0]);
			frame.GetParent();
			// A missing newName arrives as null and skips the clone.
			if (null == newName)
			{
				_result = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				_result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject endFrame = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(endFrame)).localVars[0] = edvClient;
			endFrame.GetParent();
			return _result;
		}

		/// <summary>
		/// Passes pvar to edvServer.edvcode. Args that are not null are wrapped in a new EDVJSData
		/// for that call only, and the frame's call data is written back unchanged.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCodeFunction(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			System.Object[] parentVars = ((Microsoft.JScript.StackFrame)(frame)).localVars;
			System.Object _result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
			frame.GetParent();
			_result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			Microsoft.JScript.ScriptObject updatedFrame = v.ScriptObjectStackTop().GetParent();
			System.Object[] updatedVars = ((Microsoft.JScript.StackFrame)(updatedFrame)).localVars;
			updatedVars[0] = edvClient;
			updatedVars[2] = edvJSData;
			updatedFrame.GetParent();
			return _result;
		}

		/// <summary>
		/// Runs a debugger loop. EDVDebug.Pause receives the debug id from the call data (0 when
		/// there is none), the line, localValues and a this object, and returns either text to
		/// evaluate or null to end the loop. Each returned text is evaluated in this function's own
		/// seven-slot frame, and its result becomes the next localValues, so the next Pause sees
		/// each answer. A failed evaluation passes Error : and the message instead.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPauseFunction(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
			System.Object message = null, returnValue = null;
			Microsoft.JScript.ScriptObject frame = v.ScriptObjectStackTop().GetParent();
			System.String toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(frame)).localVars[2]);
			frame.GetParent();
			// Passes thisObject when it is neither null nor DBNull; otherwise the function's own
			// @this is passed to Pause.
			while (null != (toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)))
				try
				{
					// Syncs the outer frame's call data and then all seven of this function's
					// slots before eval, so the evaluated text reads current values by name.
					Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)(outerFrame)).localVars[2] = edvJSData;
					outerFrame.GetParent();
					System.Object[] ownVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
					ownVars[0] = (System.Object)(line);
					ownVars[1] = (localValues);
					ownVars[2] = (thisObject);
					ownVars[3] = (toEval);
					ownVars[4] = (message);
					ownVars[5] = (returnValue);
					ownVars[6] = (edvJSData);
					// Evaluates in the engine's current scope, which is this function's frame, so
					// the text can assign line, localValues or the other locals.
					System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// Reads every slot back after eval, so assignments made by the text carry into
					// the next Pause. For example, evaluating line = 7; 3 leaves line at 7 and
					// localValues at 3.
					Microsoft.JScript.ScriptObject outerFrameAfterEval = v.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(outerFrameAfterEval)).localVars[2]);
					outerFrameAfterEval.GetParent();
					Microsoft.JScript.StackFrame ownFrameAfterEval = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop()));
					line = (System.Int32)(Microsoft.JScript.Convert.Coerce2((ownFrameAfterEval.localVars[0]), System.TypeCode.Int32, false));
					localValues = (ownFrameAfterEval.localVars[1]);
					thisObject = (ownFrameAfterEval.localVars[2]);
					toEval = (Microsoft.JScript.Convert.ToString((ownFrameAfterEval.localVars[3]), true));
					message = (ownFrameAfterEval.localVars[4]);
					returnValue = (ownFrameAfterEval.localVars[5]);
					edvJSData = (EDV.EDVServer.EDVJSData)(ownFrameAfterEval.localVars[6]);
					// Set last, so the evaluated result replaces any localValues the text assigned
					// itself.
					localValues = evaluated;
				}
				catch (System.Exception msg)
				{
					// Converts the exception to its JScript value. localValues becomes Error :
					// followed by that value's string form, and the loop calls Pause again.
					message = Microsoft.JScript.Try.JScriptExceptionValue(msg, v);
					localValues = System.String.Concat("Error : ", Microsoft.JScript.Convert.ToString(message, true));
				}
			// After Pause returns null, the final values are written back to slot 2 of the outer
			// frame and to this function's own slots.
			Microsoft.JScript.ScriptObject outerFrameAtEnd = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(outerFrameAtEnd)).localVars[2] = edvJSData;
			outerFrameAtEnd.GetParent();
			Microsoft.JScript.StackFrame ownFrameAtEnd = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop()));
			ownFrameAtEnd.localVars[0] = (System.Object)(line);
			ownFrameAtEnd.localVars[1] = (localValues);
			ownFrameAtEnd.localVars[2] = (thisObject);
			ownFrameAtEnd.localVars[3] = (toEval);
			ownFrameAtEnd.localVars[4] = (message);
			ownFrameAtEnd.localVars[5] = (returnValue);
			ownFrameAtEnd.localVars[6] = (System.Object)(edvJSData);
		}
	}
}
