/*
 * Renders an HTML editing page for the rows of the .{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE
 * variable, with a site filter drop-down, and returns the markup as a string. Where pushes a
 * JScript stack frame and stores the client, the request data and a set of helper ScriptFunction
 * objects in numbered slots. It then appends markup through echo into a StringBuilder kept in slot
 * 3 of that frame. The static helpers (Echo, EdvVar, EdvCode and the rest) reach the same frame
 * through ParentLocals and read it by slot number, so the slot constants must match the order of
 * the JSLocalField table. Values are read from and written back to named EDV variables through
 * edvServer.edvar, and the frame is popped in a finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using EDV.EDVServer;
	using EDV.EDVServer.EDVJSC;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	using System;
	using System.Collections;
	using System.Text;
	
	
	/// <summary>
	/// Script-backed variable whose Where override builds the page, with each nested script
	/// function implemented as a static method marked IsNested. Those methods take the this object
	/// and the engine as their first two parameters.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__ADMIN_SAISIE_CUVE_HTML__WHERE : JSCVariable
	{
		
		/// <summary>
		/// JScript text of the page. Where performs the same series of edvar reads, flag writes and
		/// echo calls as C# late-bound calls, so a change to the page's behaviour has to be made in
		/// Where's body, and this text only records the script form.
		/// </summary>
		public static object _edvjsc_source = "var _RootPath = edvSender.Domain;\r\nvar codeSite;\r\nvar varCodeSite = edvar(\".{VELDETEC}.A" +
			"DMIN.SAISIE.CUVE.DATATABLE.SQLSELECT.CODESITE\");\r\nif (arguments && arguments.Cod" +
			"eSite)\r\n\tvarCodeSite.Value = codeSite = arguments.CodeSite;\r\nelse\r\n\tcodeSite " +
			"= varCodeSite.Value;\r\nedvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.OPEN\").Value " +
			"= true;\r\nvar rowId = edvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.ROW.ID\").Value" +
			";\r\necho(\"<form class=\\\"EDVVisual\\\"><fieldset><legend>\");\r\necho(edvar(\".{" +
			"VELDETEC}.ADMIN.SAISIE.CUVE.TITRE\").Value);\r\necho(\"\\r\\n\\t<a class=\\\"edvicon im" +
			"gEDVTypeDataTable\\\" style=\\\"font-size:smaller;color:blue;margin-left:3em;\\\"\\r\\" +
			"n\\tonclick=\\\"edv.Wait.Show(); $(this).parents(\'form:first\').parent().html(edvG" +
			"etCode(\'.{HTML}.edvStat.Document\',\'edvSender=.{Veldetec}.edvStats.Cuverie\");\r\n\r\ne" +
			"cho(\"&.{Veldetec}.edvStats.Cuverie.Consolidation.SQLSelect.CodeSite=\' + $(\'#cboCode" +
			"Site\').val()\");\r\n\r\necho(\")).edvExpander(); edv.Wait.Hide();\\\">voir la cuverie" +
			"</a></legend></fieldset></form>\\r\\n<div class=\\\"wrapperlistesaisie\\\" style=\\\"ma" +
			"rgin-bottom: 1em;\\\">\\r\\n\\t<div style=\\\"border-bottom:1px solid; font-size:small;" +
			"\\\">\\r\\n\\t\\t<form id=\\\"frmSearchCuve\\\">\\r\\n\\t\\t<i>Site : </i><select id=\\\"cbo" +
			"CodeSite\\\" name=\\\"\");\r\necho(varCodeSite.Name);\r\necho(\"\\\"\");\r\n\r\necho(\" onc" +
			"hange=\\\"edvSubmit(\'frmSearchCuve\'); edvGetHTML(\'PageInner\',\'\");\r\necho(edvar(\"." +
			"{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.OPEN\").Name);\r\necho(\"\'+\'=true\');\\\">\");\r\n" +
			"\r\necho(\"<option value=\\\"\\\"><i>tous</i></option>\");\r\nvar currentValue = codeS" +
			"ite;\r\n\t\t\tif(edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROWSCOUNT\").Value == 0)" +
			" edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.OPEN\").Value = true;\r\n\t\t\tfor(var l" +
			"row in edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE\").Rows){\r\necho(\"<option val" +
			"ue=\\\"\");\r\necho(lrow[\"Id\"]);\r\necho(\"\\\" \");\r\necho(lrow[\"Id\"]==currentValu" +
			"e ? \"selected\" : \"\");\r\necho(\">\");\r\n\r\necho(lrow[\"Designation\"]);\r\necho(\"</" +
			"option>\");\r\n}\r\necho(\"</select>\");\r\n\r\necho(\"</form>\\r\\n\\t</div>\\r\\n\\r\\n\\t<" +
			"ul class=\\\"liste\\\" edvroot=\\\"\");\r\necho(_RootPath);\r\necho(\"\\\">\");\r\nvar lnRo" +
			"w:int = 0;\r\n\tfor(var lRow in edvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE\").Rows" +
			"){\r\necho(\"<li name=\\\"\");\r\necho(lRow[\"Id\"]);\r\necho(\"\\\"\");\r\necho(lRow[\"Id" +
			"\"] == rowId ? \" class=\\\"selected\\\"\" : \"\");\r\necho(\" onclick=\\\"edv.Veldetec.sa" +
			"isie.liste.onclick(this);\\\">\");\r\n\r\necho(lRow[\"Id\"] + \" - \" + lRow[\"Designat" +
			"ion\"]);\r\necho(\"</li>\");\r\n}\r\necho(\"</ul>\\r\\n\\t<a class=\\\"newRec edvicon edv" +
			"imgAdd\\\" onclick=\\\"edv.Veldetec.saisie.liste.editNewRow.onclick(this);\\\">Créer un n" +
			"ouvel enregistrement</a>\\r\\n</div>\\r\\n\\r\\n<div class=\\\"wrapper\\\">\\r\\n\\t<div id" +
			"=\\\"divRow\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.HTMLROW\").Name" +
			");\r\necho(\"\\\">\\r\\n\\t\");\r(edvechocode(\".{VELDETEC}.ADMIN.SAISIE.CUVE.HTMLROW\"));\r\ne" +
			"cho(\"\\r\\n\\t</div>\\r\\n</div>\\r\\n\\r\\n\");\r\nedvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DAT" +
			"ATABLE.NEWROW\").Value=false;\r\necho(\"\\r\\n\");";
		
		public const double _edvjsc_time = 1.8331867016658034E+21;
		
		public static int _edvjsc_line = 25213;
		
		// Slots of the script frame of Where, in the order of its local field table.
		private const int EdvClientSlot = 0;
		private const int EdvSenderSlot = 1;
		private const int EdvJSDataSlot = 2;
		private const int EchoCodeSlot = 3;
		private const int EchoSlot = 4;
		private const int EdvEchoCodeSlot = 5;
		private const int EdvEchoCodeLinkedSlot = 6;
		private const int EdvCodeLinkedSlot = 7;
		private const int EdvarSlot = 8;
		private const int EdvarLinkedSlot = 9;
		private const int EdvarValueSlot = 10;
		private const int EdvarValueSerializedSlot = 11;
		private const int EdvarNameSlot = 12;
		private const int EdvNewSlot = 13;
		private const int EdvCodeSlot = 14;
		private const int EdvDebugPauseSlot = 15;
		private const int SessionSlot = 16;
		private const int ArgumentsSlot = 17;
		private const int RootPathSlot = 18;
		private const int CodeSiteSlot = 19;
		private const int VarCodeSiteSlot = 20;
		private const int RowIdSlot = 21;
		private const int CurrentValueSlot = 22;
		/// <summary>
		/// Holds the site loop variable lrow. Its name differs from the tank loop variable lRow in
		/// slot 25 only by case.
		/// </summary>
		private const int SiteRowSlot = 23;
		private const int LnRowSlot = 24;
		/// <summary>
		/// Holds lRow, the current row while Where walks the CUVE data table.
		/// </summary>
		private const int TankRowSlot = 25;
		/// <summary>
		/// Receives the same value that Where returns, just before the frame is popped.
		/// </summary>
		private const int ReturnValueSlot = 26;
		
		/// <summary>
		/// Empty static constructor. It has no static state to prepare, because every static field
		/// has an initializer.
		/// </summary>
		static __VELDETEC__ADMIN_SAISIE_CUVE_HTML__WHERE()
		{
		}
		
		/// <summary>
		/// Does nothing. The constructor still calls it first, so any setup placed here runs before
		/// the parent variable is examined.
		/// </summary>
		private void Initialize()
		{
		}
		
		/// <summary>
		/// Binds this script object to the parent of the given variable. The edvClient argument is
		/// not used here.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_CUVE_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			this.Initialize();
			EDV.EDVInterfaces.IVariable parent;
			// The parent is stored before the null check, so it is stored even when it turns out
			// to be missing.
			this.me = ((EDV.EDVServer.Variable)(parent = v.Parent));
			// JScriptEquals uses JScript loose equality, so a null parent matches DBNull here just
			// as DBNull itself does. In that case the object is never attached to a parent.
			if ((Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value) != false))
			{
				return ;
			}
			// Registers this instance on the parent variable so that the parent can reach its
			// Where method.
			this.me.jscObject = this;
		}
		
		/// <summary>
		/// HasStackFrame marks that Where pushes its own activation frame. The helpers depend on
		/// that frame, because they read their state from it by slot.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The engine supplies the script-object stack that every helper in this class reads,
			// so it is fetched once and passed to each late-bound call.
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			object result = null;
			// Pushes a frame of 27 slots, numbered 0 to 26. Each JSLocalField index equals the
			// matching slot constant, for example "_echocode" at 3 equals EchoCodeSlot and "lRow"
			// at 25 equals TankRowSlot. Reordering this table without changing the constants would
			// make the helpers read the wrong objects.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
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
						new JSLocalField("session", typeof(object).TypeHandle, 16),
						new JSLocalField("arguments", typeof(object).TypeHandle, 17),
						new JSLocalField("_RootPath", typeof(string).TypeHandle, 18),
						new JSLocalField("codeSite", typeof(object).TypeHandle, 19),
						new JSLocalField("varCodeSite", typeof(object).TypeHandle, 20),
						new JSLocalField("rowId", typeof(object).TypeHandle, 21),
						new JSLocalField("currentValue", typeof(object).TypeHandle, 22),
						new JSLocalField("lrow", typeof(object).TypeHandle, 23),
						new JSLocalField("lnRow", typeof(int).TypeHandle, 24),
						new JSLocalField("lRow", typeof(object).TypeHandle, 25),
						new JSLocalField("return value", typeof(object).TypeHandle, 26)}, engine);
			// Everything between the push and the finally must run with this frame on top of the
			// stack, because Call and the helpers take their this object and parent frame from the
			// stack top.
			try
			{
				// Wraps the static Echo method as a JScript function named echo. Its own local
				// table lists "_echocode" at index 3, and the JScript source text is attached for
				// the engine.
				ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_HTML__WHERE).TypeHandle, "echo", "Echo", new string[] {
								"expr",
								"newLine"}, new JSLocalField[] {
							new JSLocalField("expr", typeof(object).TypeHandle, 0),
							new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
							new JSLocalField("return value", typeof(object).TypeHandle, 2),
							new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr))" +
						"{\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"t" +
						"rue\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); br" +
						"eak;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr =" +
						" expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode =" +
						"= null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine" +
						") _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				// Wraps EdvEchoCode. Rendering a named variable through it appends the output to
				// the echo buffer rather than returning it, which is how the nested row editor
				// ends up inside this page's markup.
				ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_HTML__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
								"pvar",
								"args"}, new JSLocalField[] {
							new JSLocalField("pvar", typeof(object).TypeHandle, 0),
							new JSLocalField("args", typeof(object).TypeHandle, 1),
							new JSLocalField("return value", typeof(string).TypeHandle, 2),
							new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(" +
						"pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}" +
						"", null, engine);
				// Wraps EdvEchoCodeLinked. That helper resolves a variable whose value is itself a
				// variable name and then echoes the rendered code of that name.
				ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_HTML__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
								"pvarlink",
								"psubvar"}, new JSLocalField[] {
							new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
							new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
							new JSLocalField("varName", typeof(object).TypeHandle, 2),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
							new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varNa" +
						"me = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(" +
						"psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer" +
						".edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				// Wraps EdvCodeLinked. It behaves like edvechocodelinked but returns the rendered
				// code instead of echoing it, and it always appends the suffix.
				ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_HTML__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
								"pvarlink",
								"psubvar"}, new JSLocalField[] {
							new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
							new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
							new JSLocalField("return value", typeof(object).TypeHandle, 2),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\tretur" +
						"n edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToStrin" +
						"g() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Wraps EdvVar, the lookup used for every named variable in Where. It is called
				// with one argument, so its edvSender parameter is missing and the lookup goes to
				// edvServer.edvar.
				ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_HTML__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {
								"varName",
								"edvSender"}, new JSLocalField[] {
							new JSLocalField("varName", typeof(string).TypeHandle, 0),
							new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
							new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVaria" +
						"ble {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\tret" +
						"urn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Wraps EdvVarLinked, which follows a one-step indirection: it reads the value of
				// varLinkName and then looks up the variable with that name.
				ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_HTML__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
								"varLinkName"}, new JSLocalField[] {
							new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
							new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvSe" +
						"rver.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), e" +
						"dvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Wraps EdvVarValue, a shortcut that returns the Value of a named variable.
				ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_HTML__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
								"varName"}, new JSLocalField[] {
							new JSLocalField("varName", typeof(string).TypeHandle, 0),
							new JSLocalField("return value", typeof(object).TypeHandle, 1),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, e" +
						"dvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				// Wraps EdvVarValueSerialized. That helper returns DBNull in place of any
				// serialized value whose runtime type is an array.
				ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_HTML__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
								"varName"}, new JSLocalField[] {
							new JSLocalField("varName", typeof(string).TypeHandle, 0),
							new JSLocalField("value", typeof(object).TypeHandle, 1),
							new JSLocalField("return value", typeof(object).TypeHandle, 2),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.ed" +
						"var(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsA" +
						"rray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				// Wraps EdvVarName, which returns the Name of a variable, either from a given
				// sender's indexer or through a server lookup.
				ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_HTML__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {
								"varName",
								"edvSender"}, new JSLocalField[] {
							new JSLocalField("varName", typeof(string).TypeHandle, 0),
							new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
							new JSLocalField("return value", typeof(string).TypeHandle, 2),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : Stri" +
						"ng {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t" +
						"\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				// Wraps EdvNew, which builds a variable from a model and, when given a name,
				// clones it under that name through the client.
				ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_HTML__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
								"source",
								"newName"}, new JSLocalField[] {
							new JSLocalField("source", typeof(object).TypeHandle, 0),
							new JSLocalField("newName", typeof(string).TypeHandle, 1),
							new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefin" +
						"ed) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.F" +
						"romModel(source), newName);\r\n\t\t\t}", null, engine);
				// Wraps EdvCode, which renders a variable's code and returns it. When extra args
				// are given it uses a fresh EDVJSData built from them.
				ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_HTML__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
								"pvar",
								"args"}, new JSLocalField[] {
							new JSLocalField("pvar", typeof(object).TypeHandle, 0),
							new JSLocalField("args", typeof(object).TypeHandle, 1),
							new JSLocalField("return value", typeof(object).TypeHandle, 2),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(" +
						"pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}" +
						"", null, engine);
				// Wraps EdvDebugPause. The first true flag matches the HasStackFrame attribute on
				// that method, so it gets its own seven-slot frame for the eval loop.
				ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_CUVE_HTML__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
								"line",
								"localValues",
								"thisObject"}, new JSLocalField[] {
							new JSLocalField("line", typeof(int).TypeHandle, 0),
							new JSLocalField("localValues", typeof(object).TypeHandle, 1),
							new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
							new JSLocalField("toEval", typeof(string).TypeHandle, 3),
							new JSLocalField("msg:342", typeof(object).TypeHandle, 4),
							new JSLocalField("return value", typeof(object).TypeHandle, 5),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : vo" +
						"id {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSD" +
						"ata == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefine" +
						"d || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalVal" +
						"ues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : " +
						"\" + msg; }\r\n\t\t\t}", null, engine);
				
				// The script variables live in the frame so that the nested functions see them.
				object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				// The slots are filled before any script call. Every helper reads the client and
				// the request data from slots 0 and 2 of this frame, so they must be set before
				// the first edvar call below.
				locals[EdvClientSlot] = edvClient;
				locals[EdvSenderSlot] = edvSender;
				locals[EdvJSDataSlot] = edvJSData;
				// Starts with no buffer. The first echo call creates the StringBuilder and stores
				// it back here.
				locals[EchoCodeSlot] = null;
				locals[EchoSlot] = echo;
				locals[EdvEchoCodeSlot] = edvechocode;
				locals[EdvEchoCodeLinkedSlot] = edvechocodelinked;
				locals[EdvCodeLinkedSlot] = edvcodelinked;
				locals[EdvarSlot] = edvar;
				locals[EdvarLinkedSlot] = edvarlinked;
				locals[EdvarValueSlot] = edvarvalue;
				locals[EdvarValueSerializedSlot] = edvarvalueserialized;
				locals[EdvarNameSlot] = edvarname;
				locals[EdvNewSlot] = edvnew;
				locals[EdvCodeSlot] = edvcode;
				locals[EdvDebugPauseSlot] = edvDebugPause;
				
				// session stays null when no client is present. Otherwise it takes the client's
				// jsObject.
				object session = null;
				if (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value))
				{
					session = edvClient.jsObject;
				}
				object arguments = null;
				// arguments stays null when there is no request data, which makes the CodeSite
				// test below fall through to the stored filter.
				if (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value))
				{
					arguments = edvJSData.Arguments;
				}
				locals[SessionSlot] = session;
				locals[ArgumentsSlot] = arguments;
				// Read eagerly, so a null edvSender would fail here, before any output is
				// produced. The value is echoed later as the list's edvroot attribute.
				locals[RootPathSlot] = edvSender.Domain;
				locals[CodeSiteSlot] = null;
				locals[VarCodeSiteSlot] = null;
				locals[RowIdSlot] = null;
				locals[CurrentValueSlot] = null;
				locals[SiteRowSlot] = null;
				locals[LnRowSlot] = 0;
				locals[TankRowSlot] = null;
				locals[ReturnValueSlot] = null;
				
				// varCodeSite holds the persisted site filter. Its Name is echoed later as the
				// select's name, so a submitted form writes straight back into it.
				object varCodeSite = Call(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.SQLSELECT.CODESITE");
				locals[VarCodeSiteSlot] = varCodeSite;
				// Uses JScript truthiness for both tests. With arguments.CodeSite = "S2" the
				// filter becomes "S2" and is saved. With CodeSite missing, null, "" or 0, the
				// previously saved value is used instead.
				if (Microsoft.JScript.Convert.ToBoolean(arguments, true)
					&& Microsoft.JScript.Convert.ToBoolean(GetMember(engine, arguments, "CodeSite"), true))
				{
					object codeSite = GetMember(engine, arguments, "CodeSite");
					locals[CodeSiteSlot] = codeSite;
					// Writing the argument into the variable keeps the chosen site for later
					// requests that arrive without a CodeSite.
					SetMember(engine, varCodeSite, "Value", codeSite);
				}
				else
				{
					// Falls back to the saved filter, which may itself be null or empty when no
					// site has been chosen yet.
					locals[CodeSiteSlot] = GetMember(engine, varCodeSite, "Value");
				}
				
				// Sets the table's OPEN flag to true ahead of reading the current row id and the
				// table rows. What opening does is handled inside EDVServer.
				SetMember(engine, Call(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.OPEN"), "Value", true);
				// rowId is compared with each row's Id below to mark the selected list item.
				locals[RowIdSlot] = GetMember(engine, Call(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.ROW.ID"), "Value");
				
				Call(engine, echo, "<form class=\"EDVVisual\"><fieldset><legend>");
				Call(engine, echo, GetMember(engine, Call(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CUVE.TITRE"), "Value"));
				Call(engine, echo, "\r\n\t<a class=\"edvicon imgEDVTypeDataTable\" style=\"font-size:smaller;color:blue;margin-" +
							"left:3em;\"\r\n\tonclick=\"edv.Wait.Show(); $(this).parents(\'form:first\').parent().ht" +
							"ml(edvGetCode(\'.{HTML}.edvStat.Document\',\'edvSender=.{Veldetec}.edvStats.Cuverie");
				Call(engine, echo, "&.{Veldetec}.edvStats.Cuverie.Consolidation.SQLSelect.CodeSite=\' + $(\'#cboCodeSite\').v" +
							"al()");
				Call(engine, echo, ")).edvExpander(); edv.Wait.Hide();\">voir la cuverie</a></legend></fieldset></form" +
							">\r\n<div class=\"wrapperlistesaisie\" style=\"margin-bottom: 1em;\">\r\n\t<div style" +
							"=\"border-bottom:1px solid; font-size:small;\">\r\n\t\t<form id=\"frmSearchCuve\">\r\n\t\t" +
							"<i>Site : </i><select id=\"cboCodeSite\" name=\"");
				// The select is named after the filter variable, so submitting frmSearchCuve sets
				// that variable. The onchange handler then reloads PageInner with the OPEN flag
				// set to true.
				Call(engine, echo, GetMember(engine, locals[VarCodeSiteSlot], "Name"));
				Call(engine, echo, "\"");
				Call(engine, echo, " onchange=\"edvSubmit(\'frmSearchCuve\'); edvGetHTML(\'PageInner\',\'");
				Call(engine, echo, GetMember(engine, Call(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.OPEN"), "Name"));
				Call(engine, echo, "'+'=true');\">");
				// This option has an empty value and no selected attribute. When no site row
				// matches currentValue, the browser falls back to showing this first option.
				Call(engine, echo, "<option value=\"\"><i>tous</i></option>");
				
				// currentValue is a copy of the filter taken before the site loop, and the options
				// are compared against it.
				locals[CurrentValueSlot] = locals[CodeSiteSlot];
				// Loose equality, so a row count of 0 in any numeric form, or "0", triggers
				// opening the site table before its Rows are enumerated.
				if (Microsoft.JScript.Equality.JScriptEquals(GetMember(engine, Call(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROWSCOUNT"), "Value"), 0))
				{
					SetMember(engine, Call(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.OPEN"), "Value", true);
				}
				
				locals[SiteRowSlot] = null;
				// Enumerates Rows with JScript for-in semantics, so each Current is the value the
				// for-in enumerator yields for the Rows object.
				IEnumerator siteRows = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(
					GetMember(engine, Call(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE"), "Rows"), engine));
				while (siteRows.MoveNext())
				{
					locals[SiteRowSlot] = siteRows.Current;
					Call(engine, echo, "<option value=\"");
					// The Id is HTML-encoded for the attribute, so "A&B" is written as "A&amp;B".
					// A null or DBNull Id passes through HtmlEncode unchanged and echo writes it
					// as "".
					Call(engine, echo, HtmlEncode(GetItem(engine, locals[SiteRowSlot], "Id")));
					Call(engine, echo, "\" ");
					// Compares the raw Id, not the encoded one, so a row with Id "A&B" is still
					// marked selected when the filter is "A&B".
					Call(engine, echo, Microsoft.JScript.Equality.JScriptEquals(GetItem(engine, locals[SiteRowSlot], "Id"), locals[CurrentValueSlot]) ? "selected" : "");
					Call(engine, echo, ">");
					Call(engine, echo, HtmlEncode(GetItem(engine, locals[SiteRowSlot], "Designation")));
					Call(engine, echo, "</option>");
				}
				Call(engine, echo, "</select>");
				// The list root carries edvroot set to the sender's Domain, read into slot 18
				// earlier.
				Call(engine, echo, "</form>\r\n\t</div>\r\n\r\n\t<ul class=\"liste\" edvroot=\"");
				Call(engine, echo, locals[RootPathSlot]);
				Call(engine, echo, "\">");
				
				// Both tank-loop slots are reset before enumeration, so a table with no rows
				// leaves lRow null.
				locals[LnRowSlot] = 0;
				locals[TankRowSlot] = null;
				IEnumerator tankRows = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(
					GetMember(engine, Call(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE"), "Rows"), engine));
				while (tankRows.MoveNext())
				{
					// The row is kept in the frame slot rather than a C# local, so it is where the
					// frame table says lRow lives.
					locals[TankRowSlot] = tankRows.Current;
					Call(engine, echo, "<li name=\"");
					Call(engine, echo, HtmlEncode(GetItem(engine, locals[TankRowSlot], "Id")));
					Call(engine, echo, "\"");
					// Marks the item whose Id loosely equals the current row id, so the number 5
					// and the string "5" both match. With no matching row, no item is marked.
					Call(engine, echo, Microsoft.JScript.Equality.JScriptEquals(GetItem(engine, locals[TankRowSlot], "Id"), locals[RowIdSlot]) ? " class=\"selected\"" : "");
					Call(engine, echo, " onclick=\"edv.Veldetec.saisie.liste.onclick(this);\">");
					// Both parts are converted to strings before joining, so the label is always a
					// string even for numeric Ids.
					string id = Microsoft.JScript.Convert.ToString(GetItem(engine, locals[TankRowSlot], "Id"), true);
					string designation = Microsoft.JScript.Convert.ToString(GetItem(engine, locals[TankRowSlot], "Designation"), true);
					// Encodes the whole label once. Id 3 and Designation "Cuve <1>" give "3 - Cuve
					// &lt;1&gt;".
					Call(engine, echo, System.Net.WebUtility.HtmlEncode(string.Concat(id, " - ", designation)));
					Call(engine, echo, "</li>");
				}
				// Closes the list, adds the new-record link, and opens divRow, whose name is the
				// HTMLROW variable so that the client can refresh that block by name.
				Call(engine, echo, "</ul>\r\n\t<a class=\"newRec edvicon edvimgAdd\" onclick=\"edv.Veldetec.saisie.liste.editNewRow." +
							"onclick(this);\">Créer un nouvel enregistrement</a>\r\n</div>\r\n\r\n<div class=\"wrapper\">\r\n" +
							"\t<div id=\"divRow\" name=\"");
				Call(engine, echo, GetMember(engine, Call(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CUVE.HTMLROW"), "Name"));
				Call(engine, echo, "\">\r\n\t");
				// Renders the HTMLROW variable through edvechocode, which echoes into this same
				// buffer. Its output therefore lands inside divRow, and the call's return value is
				// discarded.
				Call(engine, edvechocode, ".{VELDETEC}.ADMIN.SAISIE.CUVE.HTMLROW");
				Call(engine, echo, "\r\n\t</div>\r\n</div>\r\n\r\n");
				// NEWROW is set back to false only after the row editor has been rendered, so that
				// rendering still sees the flag's earlier value.
				SetMember(engine, Call(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.NEWROW"), "Value", false);
				Call(engine, echo, "\r\n");
				
				// Reads the buffer back from the frame, because echo replaces the slot content on
				// its first call and C# holds no other reference to it.
				StringBuilder echoCode = (StringBuilder)locals[EchoCodeSlot];
				// Loose equality, so a buffer that was never created, and is therefore null, takes
				// the DBNull branch.
				if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
				{
					result = echoCode.ToString();
				}
				else
				{
					// DBNull is the result only when nothing was echoed at all.
					result = System.DBNull.Value;
				}
				locals[ReturnValueSlot] = result;
			}
			finally
			{
				// Pops the frame even when a script call throws, so the engine's stack stays
				// balanced for the next request.
				engine.PopScriptObject();
			}
			return result;
		}
		
		/// <summary>
		/// Leaves null and DBNull untouched so that echo can still turn them into an empty string.
		/// Any other value is converted with JScript rules and HTML-encoded.
		/// </summary>
		private static object HtmlEncode(object value)
		{
			if (value == null || value is System.DBNull)
			{
				return value;
			}
			// For example, 42 becomes "42" and "<b>" becomes "&lt;b&gt;".
			return System.Net.WebUtility.HtmlEncode(Microsoft.JScript.Convert.ToString(value, true));
		}
		
		/// <summary>
		/// Returns the local slots of the scope one level below the top of the engine's
		/// script-object stack. The helpers index this array with the slot constants, so it must be
		/// Where's frame when they run.
		/// </summary>
		private static object[] ParentLocals(VsaEngine engine)
		{
			// The cast throws if that scope is not a StackFrame.
			return ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		}
		
		/// <summary>
		/// Invokes a JScript function value late-bound, with the top scope's default this object.
		/// Both flags are false, so this is a plain call, neither a constructor call nor an indexer
		/// access.
		/// </summary>
		private static object Call(VsaEngine engine, object function, params object[] arguments)
		{
			// The this object is taken from whatever scope is on top at the time of the call, so
			// the result depends on which frame is current.
			object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			return LateBinding.CallValue(thisObject, function, arguments, false, false, engine);
		}
		
		/// <summary>
		/// Performs a bracket access on a row, as in row["Id"]. The final true passed to CallValue
		/// selects indexer semantics instead of a function call.
		/// </summary>
		private static object GetItem(VsaEngine engine, object target, object key)
		{
			object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			return LateBinding.CallValue(thisObject, target, new object[] { key }, false, true, engine);
		}
		
		/// <summary>
		/// Reads a named member late-bound. GetNonMissingValue reports an absent member as JScript
		/// undefined rather than as a missing marker, which echo then writes as "".
		/// </summary>
		private static object GetMember(VsaEngine engine, object target, string name)
		{
			LateBinding binding = new LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			// ToObject wraps primitives first, so members of strings or numbers can also be read.
			return binding.GetNonMissingValue();
		}
		
		/// <summary>
		/// Late-bound assignment, used for every write to a variable's Value in this class.
		/// </summary>
		private static void SetMember(VsaEngine engine, object target, string name, object value)
		{
			LateBinding binding = new LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			binding.SetValue(value);
		}
		
		/// <summary>
		/// Calls a named method late-bound, for example ToString, GetType or EndsWith, on an object
		/// of any type.
		/// </summary>
		private static object InvokeMember(VsaEngine engine, object target, string name, params object[] arguments)
		{
			LateBinding binding = new LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.Call(arguments, false, false, engine);
		}
		
		/// <summary>
		/// Implements echo. It converts expr by its JScript type and appends it to the buffer in
		/// the parent frame's slot 3, with a trailing newline when newLine is true.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
		{
			// The buffer may still be null on the first call. It is created below and written back
			// at the end.
			StringBuilder echoCode = (StringBuilder)ParentLocals(v)[EchoCodeSlot];
			// Examples of the conversion: true gives "true", undefined gives "", and DBNull (the
			// JScript null) gives "". Numbers and other objects go through their ToString.
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;
				case "boolean":
					expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
					break;
				// A value whose JScript type name is "datetime" is converted by calling its own
				// ToString.
				case "datetime":
					expr = InvokeMember(v, expr, "ToString");
					break;
				case "undefined":
					expr = "";
					break;
				// Catches numbers, objects and JScript null. Only values loosely equal to DBNull
				// become "".
				default:
					if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
					{
						expr = "";
					}
					else
					{
						expr = InvokeMember(v, expr, "ToString");
					}
					break;
			}
			// Creates the buffer on demand, so no StringBuilder is allocated for a page that
			// echoes nothing.
			if (Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
			{
				echoCode = new StringBuilder();
			}
			// AppendLine adds the platform newline after the text. Append stores the text as is.
			if (newLine)
			{
				echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else
			{
				echoCode.Append(expr);
			}
			// Writing the builder back is what keeps it for later calls. Without this step, each
			// first-time builder would be lost along with its text.
			ParentLocals(v)[EchoCodeSlot] = echoCode;
		}
		
		/// <summary>
		/// Renders pvar through edvServer.edvcode and echoes the result. It always returns null, so
		/// callers must not use the return value as the markup.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			object[] parentLocals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[EdvClientSlot];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[EdvJSDataSlot];
			ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[EchoSlot], v);
			// When args is non-null, a fresh EDVJSData is built from it. Otherwise the current
			// request data is reused.
			Call(v, echo, EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
			return null;
		}
		
		/// <summary>
		/// Resolves a variable whose value names another variable, optionally adds a suffix, and
		/// echoes that variable's rendered code.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			object[] parentLocals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[EdvClientSlot];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[EdvJSDataSlot];
			ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[EchoSlot], v);
			// The linked variable's Value is turned into a name with ToString, so a null Value
			// would fail here.
			object varName = InvokeMember(v, EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString");
			// The suffix is appended only when it is truthy and not already at the end. "A.B" with
			// ".C" gives "A.B.C", while "A.B.C" with ".C" stays "A.B.C".
			if (Microsoft.JScript.Convert.ToBoolean(psubvar, true))
			{
				if (!Microsoft.JScript.Convert.ToBoolean(InvokeMember(v, varName, "EndsWith", psubvar), true))
				{
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
				}
			}
			Call(v, echo, EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData));
		}
		
		/// <summary>
		/// Works like EdvEchoCodeLinked, but returns the rendered code and appends psubvar
		/// unconditionally. "A.B" with ".C" gives "A.B.C" even when the name already ends in ".C".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			object[] parentLocals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[EdvClientSlot];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[EdvJSDataSlot];
			object linkedName = InvokeMember(v, EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString");
			// string.Concat treats a null psubvar as empty, so the linked name is used unchanged
			// in that case.
			object varName = string.Concat(Microsoft.JScript.Convert.ToString(linkedName, true), psubvar);
			return EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData);
		}
		
		/// <summary>
		/// Looks up a variable either through the given sender's indexer or, when no sender is
		/// given, through edvServer.edvar with the current client and request data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] parentLocals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[EdvClientSlot];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[EdvJSDataSlot];
			// Under loose equality a missing or DBNull sender also counts as absent, and in that
			// case the server lookup is used.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				return edvSender[varName];
			}
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}
		
		/// <summary>
		/// Follows one level of indirection: the value of varLinkName, converted to a string,
		/// becomes the name that is looked up.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			object[] parentLocals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[EdvClientSlot];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[EdvJSDataSlot];
			// ToString is called on the linked Value, so a null Value fails here rather than
			// yielding an empty name.
			object linkedName = InvokeMember(v, EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString");
			return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), edvClient, edvJSData);
		}
		
		/// <summary>
		/// Returns only the Value of the named variable, using the client and request data from
		/// Where's frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			object[] parentLocals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[EdvClientSlot];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[EdvJSDataSlot];
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		}
		
		/// <summary>
		/// Returns the ValueSerialized of a variable, except that any array-typed value is replaced
		/// by DBNull.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			object[] parentLocals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[EdvClientSlot];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[EdvJSDataSlot];
			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// GetType and IsArray are read late-bound. A null ValueSerialized would fail on the
			// GetType call.
			object valueType = InvokeMember(v, value, "GetType");
			if (Microsoft.JScript.Convert.ToBoolean(GetMember(v, valueType, "IsArray"), true))
			{
				return System.DBNull.Value;
			}
			return value;
		}
		
		/// <summary>
		/// Same two lookup paths as EdvVar, but returns the variable's Name instead of the variable
		/// itself.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] parentLocals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[EdvClientSlot];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[EdvJSDataSlot];
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				return edvSender[varName].Name;
			}
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}
		
		/// <summary>
		/// Builds a variable from a model. When newName is given, the client clones the built
		/// variable under that name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)ParentLocals(v)[EdvClientSlot];
			// A null newName, which is what a missing script argument arrives as, returns the
			// model-built variable without cloning.
			if (newName == null)
			{
				return EDV.EDVServer.Variable.FromModel(source);
			}
			return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
		}
		
		/// <summary>
		/// Returns the rendered code of pvar. The request data used follows the same rule as
		/// EdvEchoCode: a fresh EDVJSData when args is non-null, the current one otherwise.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			object[] parentLocals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[EdvClientSlot];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[EdvJSDataSlot];
			return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		}
		
		/// <summary>
		/// Runs a debug pause loop. EDVDebug.Pause returns an expression to evaluate, or null to
		/// resume, and each result is fed back as localValues for the next pause.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			object message = null;
			object returnValue = null;
			string toEval;
			// The request data is taken from Where's frame. When it is missing, the debug id sent
			// to Pause is 0.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[EdvJSDataSlot];
			// When thisObject is null or DBNull, the function's own this object is reported in its
			// place.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(
				!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
				line,
				localValues,
				!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Before each eval, the current values are written into both frames so that
					// the evaluated text can read, and assign, line, localValues, thisObject and
					// edvJSData by name.
					ParentLocals(v)[EdvJSDataSlot] = edvJSData;
					// Slots 0 to 6 follow the local table declared for edvDebugPause: line,
					// localValues, thisObject, toEval, the caught message, the return value, and
					// edvJSData.
					object[] ownLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					ownLocals[0] = line;
					ownLocals[1] = localValues;
					ownLocals[2] = thisObject;
					ownLocals[3] = toEval;
					ownLocals[4] = message;
					ownLocals[5] = returnValue;
					ownLocals[6] = edvJSData;
					// Evaluates the text in the engine's current scope, which is this frame, so
					// the assignments the text makes land in the slots written above.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// The request data is read back from Where's frame here, but the value from
					// this frame's slot 6 replaces it a few lines later, so a change made in this
					// frame wins.
					edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[EdvJSDataSlot];
					ownLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					// line is coerced back to Int32, so evaluated text that sets line to "12"
					// yields 12.
					line = (int)Microsoft.JScript.Convert.Coerce2(ownLocals[0], System.TypeCode.Int32, false);
					localValues = ownLocals[1];
					thisObject = ownLocals[2];
					toEval = Microsoft.JScript.Convert.ToString(ownLocals[3], true);
					message = ownLocals[4];
					returnValue = ownLocals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)ownLocals[6];
					// The eval result replaces whatever value was read back for localValues, and
					// it is sent to the next Pause call.
					localValues = evaluated;
				}
				catch (System.Exception ex)
				{
					// Any exception is turned into its JScript value, and the next pause receives
					// "Error : " followed by that value's text, so the loop continues after
					// errors.
					message = Microsoft.JScript.Try.JScriptExceptionValue(ex, v);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(message, true));
				}
			}
			// After the loop ends, the final values are written back to both frames in the same
			// slot order.
			ParentLocals(v)[EdvJSDataSlot] = edvJSData;
			object[] finalLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			finalLocals[0] = line;
			finalLocals[1] = localValues;
			finalLocals[2] = thisObject;
			finalLocals[3] = toEval;
			finalLocals[4] = message;
			finalLocals[5] = returnValue;
			finalLocals[6] = edvJSData;
		}
	}
}
