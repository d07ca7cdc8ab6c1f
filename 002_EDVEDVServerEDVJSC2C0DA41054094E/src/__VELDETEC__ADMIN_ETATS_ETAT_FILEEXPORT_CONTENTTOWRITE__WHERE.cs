/*
 * Writes the rows of a data table as tab-separated or fixed-width text: it selects the settings
 * row whose IdEtat matches a server variable and, if its Exportation is true, writes every row of
 * a second table into a StringBuilder whose text Where returns. Field names and widths come from
 * that row's LongChps; an empty Format picks fixed width, any other value tabs. Where pushes a
 * JScript stack frame whose localVars are shared state: the nested helpers read and write them in
 * the frame one level above the engine's top. Without echoed text Where returns DBNull.Value.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using System.Collections;

    using System.Diagnostics;


    using Microsoft.JScript;
    using Microsoft.JScript.Vsa;

    using System.Data;
    using System.Data.SqlClient;
    
    using EDV.EDVServer;

    using EDV.EDVInterfaces;

	/// <summary>
	/// Instances link themselves to a server variable in the constructor, and the work happens in
	/// Where. The script functions Where hands out (echo, edvar, edvcode and the rest) are the
	/// static Where* methods further down, bound to script names by method name.
	/// </summary>
	[Serializable()] 
	public class __VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_CONTENTTOWRITE__WHERE : JSCVariable {

		/// <summary>
		/// JScript text spelling out, in script form, the same steps Where performs: the Select on
		/// IdEtat, the LongChps parsing, and the padding or truncation of each value in fixed-width
		/// mode.
		/// </summary>
		public static Object _edvjsc_source = "var lRow = (edvar(\".{VELDETEC}.ADMIN.ETATS.DATATABLE\").Value).Select(\"IdEtat = \" + edvar(\".{VELDETEC}.ADMIN.ETATS.ETAT.IDETAT\").Value)[0];\r\nif (lRow[\"Exportation\"])\r\n{\r\n\tvar lSepField = lRow[\"Format\"];\r\n\tvar lSizedFields = lSepField == \"\";\r\n\tedvar(\".{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE.OPEN\").Value = true;\r\n\tvar lRows = edvar(\".{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE\").Rows;\r\n\tif (lRows.Count > 0)\r\n\t{\r\n\t\tvar lFields = [];\r\n\t\tvar lSizes = [];\r\n\t\t\r\n\t\tvar lLines = lRow[\"LongChps\"].ToString().Split(\"\\r\");\r\n\t\tfor(var lnLine = 0; lnLine < lLines.length; lnLine++)\r\n\t\t{\r\n\t\t\tvar lSplit = lLines[lnLine].Split(\"\\t\");\r\n\t\t\tlFields.push(lSplit[2]);\t\t\t\r\n\t\t\tif (lSizedFields)\r\n\t\t\t\tlSizes.push((int)(lSplit[1]));\r\n\t\t}\r\n\t\t\r\n\t\tvar lNbCharsInLess;\t\t\t\t\t\r\n\t\t\r\n\t\tfor (var lRow in lRows)\r\n\t\t{\r\n\t\t\tfor (var lnField=0; lnField < lFields.length; lnField++)\r\n\t\t\t{\t\r\n\t\t\t\tvar lsValue = lRow[lFields[lnField]];\r\n\t\t\t\tif (lsValue == null)\r\n\t\t\t\t\tlsValue = \"<null>\";\r\n\t\t\t\telse\r\n\t\t\t\t\tlsValue = lsValue.ToString().Trim();\r\n\t\t\t\tif (lSizedFields)\r\n\t\t\t\t{\r\n\t\t\t\t\tif ((lNbCharsInLess = (lSizes[lnField] - lsValue.length)) < 0)\r\n\t\t\t\t\t{\techo(lsValue.Substring(0, lSizes[lnField]));\r\n\t\t\t\t\t}\r\n\t\t\t\t\telse \r\n\t\t\t\t\t{\t\r\n\t\t\t\t\t\techo(lsValue);\r\n\t\t\t\t\t\tif (lNbCharsInLess != 0)\r\n\t\t\t\t\t\t\techo(new String(\" \", lNbCharsInLess));\r\n\t\t\t\t\t}\r\n\t\t\t\t}\r\n\t\t\t\telse\r\n\t\t\t\t\techo(lsValue + \"\\t\");\r\n\t\t\t}\r\n\t\t\techo(newline);\r\n\t\t}\t\r\n\t}\r\n\telse\r\n\t\tedvServer.Info = \"Rien dans l'état\";\r\n}\r\nelse\r\n\tedvServer.Info = \"Cet état n'est pas une exportation\";";
		public const double _edvjsc_time = 1.8331867016653974e+21;
		public static int _edvjsc_line = 42529;

		/// <summary>
		/// Indexes into the localVars array of the frame Where pushes. Each must equal the position
		/// of the same-named JSLocalField in Where's list; for example, lRow is the nineteenth
		/// entry, index 18. WhereEcho also uses SlotEchoCode to find the output buffer in that
		/// frame. Renumbering one side alone makes reads and writes hit the wrong local.
		/// </summary>
		private const int SlotEchoCode = 3;
		private const int SlotRow = 18;
		private const int SlotSepField = 19;
		private const int SlotSizedFields = 20;
		private const int SlotRows = 21;
		private const int SlotFields = 22;
		private const int SlotSizes = 23;
		private const int SlotLines = 24;
		private const int SlotLine = 25;
		private const int SlotSplit = 26;
		private const int SlotCharsInLess = 27;
		private const int SlotField = 28;
		private const int SlotValue = 29;
		private const int SlotReturnValue = 30;
		
		private void InitializeVariable()
		{
		}
		
		/// <summary>
		/// Links the parent of v to this object, not v itself. When v has no parent, the early
		/// return leaves nothing linked. JScript equality treats null and DBNull.Value as equal, so
		/// the test also catches a plain null parent.
		/// </summary>
		public __VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_CONTENTTOWRITE__WHERE (EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			InitializeVariable();
			EDV.EDVInterfaces.IVariable parent;
			me = (EDV.EDVServer.Variable)(parent = v.Parent);
			if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value)) return;
			me.jscObject = this;
		}

		/// <summary>
		/// Returns the default this object of the scope on top of the engine's object stack.
		/// ScriptCall and ScriptIndex pass it as the receiver of their late-bound calls.
		/// </summary>
		private static Object ScriptThis(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
		}

		/// <summary>
		/// Calls a script function value with one argument through LateBinding.CallValue, with both
		/// the construct and brackets flags false, which makes it an ordinary call. Where uses it
		/// to call edvar and echo.
		/// </summary>
		private static Object ScriptCall(Microsoft.JScript.Vsa.VsaEngine engine, Object function, Object argument)
		{
			return Microsoft.JScript.LateBinding.CallValue(ScriptThis(engine), function, new Object[] { argument }, false, false, engine);
		}

		/// <summary>
		/// Takes the same path as ScriptCall but with the brackets flag set, so target is indexed
		/// rather than called: ScriptIndex(engine, row, "Format") reads row["Format"].
		/// </summary>
		private static Object ScriptIndex(Microsoft.JScript.Vsa.VsaEngine engine, Object target, Object index)
		{
			return Microsoft.JScript.LateBinding.CallValue(ScriptThis(engine), target, new Object[] { index }, false, true, engine);
		}

		/// <summary>
		/// Runs the export once per call. It pushes a frame of 31 locals, indexes 0 to 30, and
		/// creates one ScriptFunction per helper before filling the frame. It then works in three
		/// stages: select the settings row, parse LongChps into field names and sizes, and echo
		/// each data row. The result is the buffer's text, or DBNull.Value when echo never ran.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// This one engine is used for the frame push, every late-bound call and every nested
			// function declaration below.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
			Object returnValue = null;
			// The order of this JSLocalField list fixes each local's index in localVars. The Slot
			// constants, the raw indexes 0 to 17 used below, and the helpers' reads of slots 0, 2,
			// 3 and 4 all depend on it.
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
				new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16),
				new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17),
				new Microsoft.JScript.JSLocalField("lRow", typeof(object).TypeHandle, 18),
				new Microsoft.JScript.JSLocalField("lSepField", typeof(object).TypeHandle, 19),
				new Microsoft.JScript.JSLocalField("lSizedFields", typeof(bool).TypeHandle, 20),
				new Microsoft.JScript.JSLocalField("lRows", typeof(object).TypeHandle, 21),
				new Microsoft.JScript.JSLocalField("lFields", typeof(Microsoft.JScript.ArrayObject).TypeHandle, 22),
				new Microsoft.JScript.JSLocalField("lSizes", typeof(Microsoft.JScript.ArrayObject).TypeHandle, 23),
				new Microsoft.JScript.JSLocalField("lLines", typeof(object).TypeHandle, 24),
				new Microsoft.JScript.JSLocalField("lnLine", typeof(double).TypeHandle, 25),
				new Microsoft.JScript.JSLocalField("lSplit", typeof(object).TypeHandle, 26),
				new Microsoft.JScript.JSLocalField("lNbCharsInLess", typeof(object).TypeHandle, 27),
				new Microsoft.JScript.JSLocalField("lnField", typeof(double).TypeHandle, 28),
				new Microsoft.JScript.JSLocalField("lsValue", typeof(object).TypeHandle, 29),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 30)
			}, engine);
			try 
			{
				// Each JScriptFunctionDeclaration binds a script name to a static method of this
				// class by method name, such as echo to WhereEcho, together with the parameter
				// names, the function's own locals and its script text. Renaming a static method
				// without changing the string here leaves the declaration pointing at a name that
				// no longer exists.
				Microsoft.JScript.ScriptFunction _echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_CONTENTTOWRITE__WHERE).TypeHandle, "echo", "WhereEcho", new string[] {
					"expr",
					"newLine"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
				}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				Microsoft.JScript.ScriptFunction _edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_CONTENTTOWRITE__WHERE).TypeHandle, "edvechocode", "WhereEdvEchoCode", new string[] {
					"pvar",
					"args"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
				}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				Microsoft.JScript.ScriptFunction _edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_CONTENTTOWRITE__WHERE).TypeHandle, "edvechocodelinked", "WhereEdvEchoCodeLinked", new string[] {
					"pvarlink",
					"psubvar"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
					new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
				}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				Microsoft.JScript.ScriptFunction _edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_CONTENTTOWRITE__WHERE).TypeHandle, "edvcodelinked", "WhereEdvCodeLinked", new string[] {
					"pvarlink",
					"psubvar"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				Microsoft.JScript.ScriptFunction _edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_CONTENTTOWRITE__WHERE).TypeHandle, "edvar", "WhereEdvar", new string[] {
					"varName",
					"edvSender"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				Microsoft.JScript.ScriptFunction _edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_CONTENTTOWRITE__WHERE).TypeHandle, "edvarlinked", "WhereEdvarLinked", new string[] {
					"varLinkName"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				Microsoft.JScript.ScriptFunction _edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_CONTENTTOWRITE__WHERE).TypeHandle, "edvarvalue", "WhereEdvarValue", new string[] {
					"varName"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				Microsoft.JScript.ScriptFunction _edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_CONTENTTOWRITE__WHERE).TypeHandle, "edvarvalueserialized", "WhereEdvarValueSerialized", new string[] {
					"varName"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				Microsoft.JScript.ScriptFunction _edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_CONTENTTOWRITE__WHERE).TypeHandle, "edvarname", "WhereEdvarName", new string[] {
					"varName",
					"edvSender"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				Microsoft.JScript.ScriptFunction _edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_CONTENTTOWRITE__WHERE).TypeHandle, "edvnew", "WhereEdvNew", new string[] {
					"source",
					"newName"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
				}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				Microsoft.JScript.ScriptFunction _edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_CONTENTTOWRITE__WHERE).TypeHandle, "edvcode", "WhereEdvCode", new string[] {
					"pvar",
					"args"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Only this declaration passes true as the first flag after its locals, and only
				// WhereEdvDebugPause carries HasStackFrame. Its fields list is the layout of the
				// frame that method copies its values into before evaluating text.
				Microsoft.JScript.ScriptFunction _edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_CONTENTTOWRITE__WHERE).TypeHandle, "edvDebugPause", "WhereEdvDebugPause", new string[] {
					"line",
					"localValues",
					"thisObject"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("msg:567", typeof(object).TypeHandle, 4),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
				}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// session takes the client's jsObject and arguments takes the data's Arguments.
				// Each falls back to null when its source is null, so a null client or data object
				// does not throw at this point.
				Object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
				Object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;

				// Each LateBinding names one member and is reused by setting obj before every
				// access. The ones used inside the loops are therefore created once per call, not
				// once per row or field.
				Microsoft.JScript.LateBinding dataTableValue = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding selectMethod = new Microsoft.JScript.LateBinding("Select");
				Microsoft.JScript.LateBinding idEtatValue = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.Equality equalsOperator = new Microsoft.JScript.Equality((int)JSToken.Equal);
				Microsoft.JScript.LateBinding openValue = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding rowsProperty = new Microsoft.JScript.LateBinding("Rows");
				Microsoft.JScript.LateBinding countProperty = new Microsoft.JScript.LateBinding("Count");
				Microsoft.JScript.Relational greaterThan = new Microsoft.JScript.Relational((int)JSToken.GreaterThan);
				Microsoft.JScript.LateBinding longChpsToString = new Microsoft.JScript.LateBinding("ToString");
				Microsoft.JScript.LateBinding splitLines = new Microsoft.JScript.LateBinding("Split");
				Microsoft.JScript.LateBinding linesLength = new Microsoft.JScript.LateBinding("length");
				Microsoft.JScript.Relational lineLessThan = new Microsoft.JScript.Relational((int)JSToken.LessThan);
				Microsoft.JScript.LateBinding splitLine = new Microsoft.JScript.LateBinding("Split");
				Microsoft.JScript.LateBinding pushField = new Microsoft.JScript.LateBinding("push");
				Microsoft.JScript.LateBinding pushSize = new Microsoft.JScript.LateBinding("push");
				Microsoft.JScript.Relational fieldLessThan = new Microsoft.JScript.Relational((int)JSToken.LessThan);
				Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
				Microsoft.JScript.LateBinding trimValue = new Microsoft.JScript.LateBinding("Trim");
				Microsoft.JScript.LateBinding valueLength = new Microsoft.JScript.LateBinding("length");
				Microsoft.JScript.NumericBinary minusOperator = new Microsoft.JScript.NumericBinary((int)JSToken.Minus);
				Microsoft.JScript.Relational lessThanZero = new Microsoft.JScript.Relational((int)JSToken.LessThan);
				Microsoft.JScript.LateBinding substringMethod = new Microsoft.JScript.LateBinding("Substring");
				Microsoft.JScript.Equality notEqualsOperator = new Microsoft.JScript.Equality((int)JSToken.NotEqual);

				// The script's locals live in the stack frame so that nested functions and the debugger share them.
				object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				// Slots 0 to 2 hold the parameters and slots 4 to 15 hold the function objects, in
				// the order of the JSLocalField list. The nested helpers read edvClient from slot
				// 0, edvJSData from slot 2 and echo from slot 4 of this frame.
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				// The buffer starts as null. WhereEcho creates it on the first echo and stores it
				// back into this slot, which is how the text reaches the end of Where.
				locals[SlotEchoCode] = null;
				locals[4] = _echo;
				locals[5] = _edvechocode;
				locals[6] = _edvechocodelinked;
				locals[7] = _edvcodelinked;
				locals[8] = _edvar;
				locals[9] = _edvarlinked;
				locals[10] = _edvarvalue;
				locals[11] = _edvarvalueserialized;
				locals[12] = _edvarname;
				locals[13] = _edvnew;
				locals[14] = _edvcode;
				locals[15] = _edvDebugPause;
				locals[16] = session;
				locals[17] = arguments;
				locals[SlotRow] = null;
				locals[SlotSepField] = null;
				locals[SlotSizedFields] = false;
				locals[SlotRows] = null;
				locals[SlotFields] = null;
				locals[SlotSizes] = null;
				locals[SlotLines] = null;
				// The loop counters start at 0.0 because JScript numbers are doubles. Each pass
				// converts them with ToNumber and adds 1.
				locals[SlotLine] = 0.0;
				locals[SlotSplit] = null;
				locals[SlotCharsInLess] = null;
				locals[SlotField] = 0.0;
				locals[SlotValue] = null;
				locals[SlotReturnValue] = null;
				// This scope is the receiver used when indexing the array that Select returns.
				Microsoft.JScript.GlobalScope globalScope = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetGlobalScope();

				// edvar returns a variable, not a table. Its Value is the settings table, and
				// Select is called on that Value.
				object dataTable = ScriptCall(engine, _edvar, ".{VELDETEC}.ADMIN.ETATS.DATATABLE");
				dataTableValue.obj = Microsoft.JScript.Convert.ToObject(dataTable, engine);
				selectMethod.obj = Microsoft.JScript.Convert.ToObject(dataTableValue.GetNonMissingValue(), engine);
				object[] selectArguments = new object[1];
				object idEtat = ScriptCall(engine, _edvar, ".{VELDETEC}.ADMIN.ETATS.ETAT.IDETAT");
				idEtatValue.obj = Microsoft.JScript.Convert.ToObject(idEtat, engine);
				// The filter is built by concatenation: an IdEtat value of 12 gives "IdEtat = 12".
				// Text values are inserted as they are, without quotes being added.
				selectArguments[0] = "IdEtat = " + Microsoft.JScript.Convert.ToString(idEtatValue.GetNonMissingValue(), true);
				object selectedRows = selectMethod.Call(selectArguments, false, false, engine);
				// Only the first matching row is kept, as lRow. Any further row with the same
				// IdEtat is ignored.
				locals[SlotRow] = Microsoft.JScript.LateBinding.CallValue(globalScope, selectedRows, new object[] { 0 }, false, true, engine);

				object exportation = ScriptIndex(engine, locals[SlotRow], "Exportation");
				// Exportation is tested with JScript truthiness, so false, null or 0 sends control
				// to the last else. That branch sets edvServer.Info and echoes nothing.
				if (Microsoft.JScript.Convert.ToBoolean(exportation, true))
				{
					locals[SlotSepField] = ScriptIndex(engine, locals[SlotRow], "Format");
					// Loose JScript equality with the empty string decides the mode: a Format of
					// "" sets lSizedFields to true for fixed width, and any other text selects
					// tab-joined output. The Format value only chooses the mode; the separator
					// echoed is always a tab.
					locals[SlotSizedFields] = equalsOperator.EvaluateEquality(locals[SlotSepField], "");
					// OPEN's Value is set to true before the second table's Rows are read. Moving
					// this after the Rows read would take Rows while OPEN is still unset.
					object openVariable = ScriptCall(engine, _edvar, ".{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE.OPEN");
					openValue.obj = Microsoft.JScript.Convert.ToObject(openVariable, engine);
					openValue.SetValue(true);
					object etatTable = ScriptCall(engine, _edvar, ".{VELDETEC}.ADMIN.ETATS.ETAT.DATATABLE");
					rowsProperty.obj = Microsoft.JScript.Convert.ToObject(etatTable, engine);
					// lRows holds the second table's Rows collection. Its Count is checked here,
					// and the same collection is enumerated later.
					locals[SlotRows] = rowsProperty.GetNonMissingValue();
					countProperty.obj = Microsoft.JScript.Convert.ToObject(locals[SlotRows], engine);
					// With no rows, only the Info message is set and nothing is echoed, so Where
					// returns DBNull.Value.
					if (greaterThan.EvaluateRelational(countProperty.GetNonMissingValue(), 0) > 0)
					{
						// Two empty script arrays. fields gets one name per LongChps line; sizes
						// gets one width per line, but only in fixed-width mode. In that mode,
						// index n of both arrays refers to the same line.
						locals[SlotFields] = Microsoft.JScript.Globals.ConstructArrayLiteral(new object[0]);
						locals[SlotSizes] = Microsoft.JScript.Globals.ConstructArrayLiteral(new object[0]);

						// LongChps is read from the settings row, not from a data row, so every
						// data row is written with the same field list.
						object longChps = ScriptIndex(engine, locals[SlotRow], "LongChps");
						object longChpsText;
						if (longChps != null)
							longChpsText = longChps.ToString();
						else
						{
							longChpsToString.obj = Microsoft.JScript.Convert.ToObject(longChps, engine);
							longChpsText = longChpsToString.Call(new object[0], false, false, engine);
						}
						splitLines.obj = Microsoft.JScript.Convert.ToObject(longChpsText, engine);
						// Lines are split on carriage return only. With \r\n endings, each later
						// line begins with \n, which lands in element 0 of its tab split, a part
						// never read.
						locals[SlotLines] = splitLines.Call(new object[] { "\r" }, false, false, engine);

						locals[SlotLine] = 0.0;
						// The loop runs while lnLine < lLines.length. EvaluateRelational returns a
						// negative number when the left value is smaller, so the loop breaks once
						// the counter reaches the length.
						while (true)
						{
							object lineIndex = Microsoft.JScript.Convert.ToNumber(locals[SlotLine]);
							linesLength.obj = Microsoft.JScript.Convert.ToObject(locals[SlotLines], engine);
							if (!(lineLessThan.EvaluateRelational(lineIndex, linesLength.GetNonMissingValue()) < 0))
								break;
							object line = ScriptIndex(engine, locals[SlotLines], Microsoft.JScript.Convert.ToNumber(locals[SlotLine]));
							splitLine.obj = Microsoft.JScript.Convert.ToObject(line, engine);
							// Each line is split on tabs: element 2 is the field name and element
							// 1 the width. For example, "x\t10\tCode" gives name Code and width
							// 10; element 0 is never read.
							locals[SlotSplit] = splitLine.Call(new object[] { "\t" }, false, false, engine);

							Microsoft.JScript.ArrayObject fields = (Microsoft.JScript.ArrayObject)Microsoft.JScript.Convert.ToObject2(locals[SlotFields], engine);
							pushField.obj = fields;
							object pushFieldFunction = pushField.GetNonMissingValue();
							object fieldName = ScriptIndex(engine, locals[SlotSplit], 2);
							// push is fetched from the array by late binding and called with the
							// array as receiver, which appends fieldName to fields.
							Microsoft.JScript.LateBinding.CallValue(fields, pushFieldFunction, new object[] { fieldName }, false, false, engine);

							if (Microsoft.JScript.Convert.ToBoolean(locals[SlotSizedFields], false))
							{
								Microsoft.JScript.ArrayObject sizes = (Microsoft.JScript.ArrayObject)Microsoft.JScript.Convert.ToObject2(locals[SlotSizes], engine);
								pushSize.obj = sizes;
								object pushSizeFunction = pushSize.GetNonMissingValue();
								// The width goes through Convert.ToInt32 before it is pushed, so
								// the text "10" becomes the number 10.
								object size = Microsoft.JScript.Convert.ToInt32(ScriptIndex(engine, locals[SlotSplit], 1));
								Microsoft.JScript.LateBinding.CallValue(sizes, pushSizeFunction, new object[] { size }, false, false, engine);
							}
							locals[SlotLine] = Microsoft.JScript.Convert.ToNumber(locals[SlotLine]) + 1;
						}

						// lRow is cleared and then reused as the loop variable. From here on it
						// holds data rows, and the settings row is no longer reachable through it.
						locals[SlotRow] = null;
						// JScript for-in over the Rows collection yields its items, here each data
						// row in turn, and each row produces one output line.
						System.Collections.IEnumerator rowEnumerator = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(locals[SlotRows], engine));
						while (rowEnumerator.MoveNext())
						{
							locals[SlotRow] = rowEnumerator.Current;
							locals[SlotField] = 0.0;
							while (true)
							{
								Microsoft.JScript.ArrayObject fields = (Microsoft.JScript.ArrayObject)Microsoft.JScript.Convert.ToObject2(locals[SlotFields], engine);
								// fields.length is read on every pass and compared with lnField in
								// the same way as in the line loop.
								if (!(fieldLessThan.EvaluateRelational(Microsoft.JScript.Convert.ToNumber(locals[SlotField]), fields.length) < 0))
									break;
								object fieldName = fields[Microsoft.JScript.Convert.ToNumber(locals[SlotField])];
								// The data row is indexed by the column name taken from LongChps.
								locals[SlotValue] = ScriptIndex(engine, locals[SlotRow], fieldName);
								// JScript equality treats DBNull.Value, null and undefined as
								// equal. A database null therefore becomes the six-character text
								// "<null>", which is then padded or cut like any other value.
								if (Microsoft.JScript.Equality.JScriptEquals(locals[SlotValue], System.DBNull.Value))
									locals[SlotValue] = "<null>";
								else
								{
									// Every other value becomes text and is trimmed at both ends,
									// so "  AB " is written as "AB".
									object value = locals[SlotValue];
									object valueText;
									if (value != null)
										valueText = value.ToString();
									else
									{
										valueToString.obj = Microsoft.JScript.Convert.ToObject(value, engine);
										valueText = valueToString.Call(new object[0], false, false, engine);
									}
									trimValue.obj = Microsoft.JScript.Convert.ToObject(valueText, engine);
									locals[SlotValue] = trimValue.Call(new object[0], false, false, engine);
								}
								if (Microsoft.JScript.Convert.ToBoolean(locals[SlotSizedFields], false))
								{
									Microsoft.JScript.ArrayObject sizes = (Microsoft.JScript.ArrayObject)Microsoft.JScript.Convert.ToObject2(locals[SlotSizes], engine);
									// In fixed-width mode, sizes has one entry per field, so index
									// lnField gives the width of the column just read.
									object size = sizes[Microsoft.JScript.Convert.ToNumber(locals[SlotField])];
									valueLength.obj = Microsoft.JScript.Convert.ToObject(locals[SlotValue], engine);
									// charsInLess is the width minus the text length: width 5 with
									// "AB" gives 3, and width 5 with "ABCDEFG" gives -2.
									object charsInLess = minusOperator.EvaluateNumericBinary(size, valueLength.GetNonMissingValue());
									locals[SlotCharsInLess] = charsInLess;
									// A negative difference means the text is too long, so only
									// its first width characters are written. Width 5 with
									// "ABCDEFG" gives "ABCDE"; "<null>" under width 4 gives
									// "<nul".
									if (lessThanZero.EvaluateRelational(charsInLess, 0) < 0)
									{
										substringMethod.obj = Microsoft.JScript.Convert.ToObject(locals[SlotValue], engine);
										object[] substringArguments = new object[2];
										substringArguments[0] = 0;
										sizes = (Microsoft.JScript.ArrayObject)Microsoft.JScript.Convert.ToObject2(locals[SlotSizes], engine);
										substringArguments[1] = sizes[Microsoft.JScript.Convert.ToNumber(locals[SlotField])];
										object truncated = substringMethod.Call(substringArguments, false, false, engine);
										ScriptCall(engine, _echo, truncated);
									}
									else
									{
										// When the text fits its width, it is written in full.
										ScriptCall(engine, _echo, locals[SlotValue]);
										if (!notEqualsOperator.EvaluateEquality(locals[SlotCharsInLess], 0))
										{
											// The padding is a run of spaces whose count is
											// charsInLess. For example, "AB" under width 5 gets
											// three spaces to fill five characters.
											ScriptCall(engine, _echo, new string(' ', Microsoft.JScript.Convert.ToInt32(locals[SlotCharsInLess])));
										}
									}
								}
								else
								{
									// Tab-separated mode puts a tab after every field, the last
									// one included, so fields A and B give "A\tB\t" before the
									// newline.
									ScriptCall(engine, _echo, Microsoft.JScript.Convert.ToString(locals[SlotValue], true) + "\t");
								}
								locals[SlotField] = Microsoft.JScript.Convert.ToNumber(locals[SlotField]) + 1;
							}
							// One JSCVariable.newline ends each data row, so the output holds one
							// line per row.
							ScriptCall(engine, _echo, EDV.EDVServer.EDVJSC.JSCVariable.newline);
						}
					}
					else
						EDV.EDVServer.edvServer.Info = "Rien dans l'état";
				}
				else
					EDV.EDVServer.edvServer.Info = "Cet état n'est pas une exportation";

				// The buffer is still null when echo never ran, as on both Info paths. JScript
				// equality with DBNull.Value catches that null, so the method returns DBNull.Value
				// rather than an empty string.
				System.Text.StringBuilder v = (System.Text.StringBuilder)locals[SlotEchoCode];
				if (!Microsoft.JScript.Equality.JScriptEquals(v, System.DBNull.Value))
					locals[SlotReturnValue] = v.ToString();
				else
					locals[SlotReturnValue] = System.DBNull.Value;
				returnValue = locals[SlotReturnValue];
			}
			finally
			{
				// Pops the frame pushed at the start of Where, so the engine's object stack is
				// back where it was on entry, even after an exception.
				engine.PopScriptObject();
			}
			return returnValue;
		}
		
		/// <summary>
		/// Backs the script's echo function. It reads the buffer from slot 3 of the frame one level
		/// above the engine's top, which must be Where's frame, turns expr into text by its JScript
		/// type, appends it, and stores the buffer back. Strings pass unchanged, booleans become
		/// "true" or "false", undefined, null and DBNull become "", and other values use ToString,
		/// so the number 7 is appended as "7". Where passes only expr, so newLine arrives false and
		/// Append is used.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void WhereEcho(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object expr, bool newLine)
		{
			Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)((Microsoft.JScript.StackFrame)_parent).localVars[SlotEchoCode]);
			_parent.GetParent();
			Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding objectToString = new Microsoft.JScript.LateBinding("ToString");
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
			case "string":
				break;

			case "boolean":
				expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
				break;

			case "datetime":
				dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
				expr = dateToString.Call(new Object[0], false, false, v);
				break;

			case "undefined":
				expr = "";
				break;

			default:
				Object text;
				if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
					text = "";
				else
				{
					objectToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					text = objectToString.Call(new Object[0], false, false, v);
				}
				expr = text;
				break;
			}
			// The buffer is created on the first echo only. Later calls append to the same buffer
			// because it is written back to slot 3 each time.
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
			{
				_echocode = new System.Text.StringBuilder();
			}
			if (newLine)
			{
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else
			{
				_echocode.Append(expr);
			}
			// Writing the buffer back is what keeps the text. A buffer created above exists only
			// in this method until it is stored in the frame.
			Microsoft.JScript.ScriptObject _parent1 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)_parent1).localVars[SlotEchoCode] = _echocode;
			_parent1.GetParent();
		}
		
		/// <summary>
		/// Backs edvechocode. It runs edvServer.edvcode for pvar and echoes the result through the
		/// echo function stored in slot 4, so the output lands in the same buffer as Where's own
		/// echoes. A null args reuses the caller's edvJSData, and any other value is wrapped in a
		/// new EDVJSData. The method itself returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string WhereEdvEchoCode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args)
		{
			Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			Object[] _variables = ((Microsoft.JScript.StackFrame)_parent).localVars;
			string returnValue = default(string);
			Microsoft.JScript.ScriptFunction _echo;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_variables[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_variables[2];
			_echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(_variables[4], v);
			_parent.GetParent();
			// The copies are written to the frame before the call, then read back and written
			// again after it. This keeps the frame and this method's copies in step on both sides
			// of the nested echo call.
			Microsoft.JScript.ScriptObject _parent0 = v.ScriptObjectStackTop().GetParent();
			Object[] _variables0 = ((Microsoft.JScript.StackFrame)_parent0).localVars;
			_variables0[0] = edvClient;
			_variables0[2] = edvJSData;
			_variables0[4] = _echo;
			_parent0.GetParent();
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), _echo, new Object[] {
				EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)
			}, false, false, v);
			Microsoft.JScript.ScriptObject _parent1 = v.ScriptObjectStackTop().GetParent();
			Object[] @__variables = ((Microsoft.JScript.StackFrame)_parent1).localVars;
			edvClient = (EDV.EDVServer.Client)@__variables[0];
			edvJSData = (EDV.EDVServer.EDVJSData)@__variables[2];
			_echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(@__variables[4], v);
			_parent1.GetParent();
			Microsoft.JScript.ScriptObject _parent2 = v.ScriptObjectStackTop().GetParent();
			Object[] _variables2 = ((Microsoft.JScript.StackFrame)_parent2).localVars;
			_variables2[0] = edvClient;
			_variables2[2] = edvJSData;
			_variables2[4] = _echo;
			_parent2.GetParent();
			return returnValue;
		}
		
		/// <summary>
		/// Backs edvechocodelinked. The Value of the variable named pvarlink, as text, is the name
		/// of the variable whose code is run and echoed. psubvar is appended only when it is
		/// non-empty and the name does not already end with it: "A.B" with ".C" gives "A.B.C",
		/// while "A.B.C" stays as it is.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void WhereEdvEchoCodeLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			Object[] _variables = ((Microsoft.JScript.StackFrame)_parent).localVars;
			Object varName;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_variables[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_variables[2];
			Microsoft.JScript.ScriptFunction _echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(_variables[4], v);
			_parent.GetParent();
			Microsoft.JScript.LateBinding _toString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding _endsWith = new Microsoft.JScript.LateBinding("EndsWith");
			_toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			varName = _toString.Call(new Object[0], false, false, v);
			// The test uses JScript truthiness, so null and "" skip the suffix step.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
			{
				_endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				if (!Microsoft.JScript.Convert.ToBoolean(_endsWith.Call(new Object[] {
				psubvar
			}, false, false, v), true))
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			Microsoft.JScript.ScriptObject _parent1 = v.ScriptObjectStackTop().GetParent();
			Object[] @__variables = ((Microsoft.JScript.StackFrame)_parent1).localVars;
			@__variables[0] = edvClient;
			@__variables[2] = edvJSData;
			@__variables[4] = _echo;
			_parent1.GetParent();
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), _echo, new Object[] {
			EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)
		}, false, false, v);
			Microsoft.JScript.ScriptObject _parent3 = v.ScriptObjectStackTop().GetParent();
			Object[] _variables0 = ((Microsoft.JScript.StackFrame)_parent3).localVars;
			edvClient = (EDV.EDVServer.Client)_variables0[0];
			edvJSData = (EDV.EDVServer.EDVJSData)_variables0[2];
			_echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(_variables0[4], v);
			_parent3.GetParent();
			Microsoft.JScript.ScriptObject _parent4 = v.ScriptObjectStackTop().GetParent();
			Object[] _variables1 = ((Microsoft.JScript.StackFrame)_parent4).localVars;
			_variables1[0] = edvClient;
			_variables1[2] = edvJSData;
			_variables1[4] = _echo;
			_parent4.GetParent();
		}
		
		/// <summary>
		/// Backs edvcodelinked. It returns, without echoing, the result of edvcode for the linked
		/// name plus psubvar. Unlike edvechocodelinked it has no EndsWith check, so "A.B.C" with
		/// ".C" gives "A.B.C.C". A null psubvar adds nothing, because C# concatenation treats null
		/// as empty.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object WhereEdvCodeLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			Object[] _variables = ((Microsoft.JScript.StackFrame)_parent).localVars;
			Object returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_variables[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_variables[2];
			_parent.GetParent();
			Microsoft.JScript.LateBinding _toString = new Microsoft.JScript.LateBinding("ToString");
			_toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			returnValue = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(_toString.Call(new Object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
			Microsoft.JScript.ScriptObject _parent2 = v.ScriptObjectStackTop().GetParent();
			Object[] _variables0 = ((Microsoft.JScript.StackFrame)_parent2).localVars;
			_variables0[0] = edvClient;
			_variables0[2] = edvJSData;
			_parent2.GetParent();
			return returnValue;
		}
		
		/// <summary>
		/// Backs edvar. With a non-null edvSender, the name is resolved through that variable's
		/// indexer; otherwise it goes through edvServer.edvar, using the client and data from
		/// Where's slots 0 and 2. Where's own calls pass only the name, so they take the second
		/// path.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable WhereEdvar(Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			Object[] _variables = ((Microsoft.JScript.StackFrame)_parent).localVars;
			EDV.EDVInterfaces.IVariable returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_variables[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_variables[2];
			_parent.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				returnValue = edvSender[varName];
			}
			else
			{
				returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			Microsoft.JScript.ScriptObject _parent1 = v.ScriptObjectStackTop().GetParent();
			Object[] @__variables = ((Microsoft.JScript.StackFrame)_parent1).localVars;
			@__variables[0] = edvClient;
			@__variables[2] = edvJSData;
			_parent1.GetParent();
			return returnValue;
		}
		
		/// <summary>
		/// Backs edvarlinked with two lookups: the Value of varLinkName, as text, is the name
		/// looked up next. If that Value holds "X.Y", the variable X.Y is returned.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable WhereEdvarLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			Object[] _variables = ((Microsoft.JScript.StackFrame)_parent).localVars;
			EDV.EDVInterfaces.IVariable returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_variables[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_variables[2];
			_parent.GetParent();
			Microsoft.JScript.LateBinding _toString = new Microsoft.JScript.LateBinding("ToString");
			_toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(_toString.Call(new Object[0], false, false, v), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject _parent1 = v.ScriptObjectStackTop().GetParent();
			Object[] @__variables = ((Microsoft.JScript.StackFrame)_parent1).localVars;
			@__variables[0] = edvClient;
			@__variables[2] = edvJSData;
			_parent1.GetParent();
			return returnValue;
		}
		
		/// <summary>
		/// Backs edvarvalue. It returns the Value of the named variable, resolved through
		/// edvServer.edvar only, since this helper has no sender form.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object WhereEdvarValue(Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			Object[] _variables = ((Microsoft.JScript.StackFrame)_parent).localVars;
			Object returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_variables[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_variables[2];
			_parent.GetParent();
			returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject _parent1 = v.ScriptObjectStackTop().GetParent();
			Object[] @__variables = ((Microsoft.JScript.StackFrame)_parent1).localVars;
			@__variables[0] = edvClient;
			@__variables[2] = edvJSData;
			_parent1.GetParent();
			return returnValue;
		}
		
		/// <summary>
		/// Backs edvarvalueserialized. It returns the variable's ValueSerialized unless that
		/// value's runtime type is an array, in which case it returns DBNull.Value, the script's
		/// null. A serialized value of type byte[] therefore reads as null, while a string passes
		/// through.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object WhereEdvarValueSerialized(Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			Object[] _variables = ((Microsoft.JScript.StackFrame)_parent).localVars;
			Object value;
			Object returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_variables[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_variables[2];
			_parent.GetParent();
			Microsoft.JScript.LateBinding _getType = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding _isArray = new Microsoft.JScript.LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			_getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
			_isArray.obj = Microsoft.JScript.Convert.ToObject(_getType.Call(new Object[0], false, false, v), v);
			if (Microsoft.JScript.Convert.ToBoolean(_isArray.GetNonMissingValue(), true))
				returnValue = System.DBNull.Value;
			else
				returnValue = value;
			Microsoft.JScript.ScriptObject _parent1 = v.ScriptObjectStackTop().GetParent();
			Object[] @__variables = ((Microsoft.JScript.StackFrame)_parent1).localVars;
			@__variables[0] = edvClient;
			@__variables[2] = edvJSData;
			_parent1.GetParent();
			return returnValue;
		}
		
		/// <summary>
		/// Backs edvarname. It makes the same choice as edvar between the sender's indexer and the
		/// server lookup, but returns the resolved variable's Name instead of the variable.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string WhereEdvarName(Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			Object[] _variables = ((Microsoft.JScript.StackFrame)_parent).localVars;
			string returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_variables[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_variables[2];
			_parent.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				returnValue = edvSender[varName].Name;
			}
			else
			{
				returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject _parent1 = v.ScriptObjectStackTop().GetParent();
			Object[] @__variables = ((Microsoft.JScript.StackFrame)_parent1).localVars;
			@__variables[0] = edvClient;
			@__variables[2] = edvJSData;
			_parent1.GetParent();
			return returnValue;
		}
		
		/// <summary>
		/// Backs edvnew. It builds a variable from source with Variable.FromModel; when newName is
		/// given, the client from slot 0 clones it under that name and the clone is returned
		/// instead. Only slot 0 is read and written back.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable WhereEdvNew(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object source, string newName)
		{
			Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)_parent).localVars[0];
			_parent.GetParent();
			if (newName == null)
			{
				returnValue = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				returnValue = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject _parent1 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)_parent1).localVars[0] = edvClient;
			_parent1.GetParent();
			return returnValue;
		}
		
		/// <summary>
		/// Backs edvcode. It calls edvServer.edvcode for pvar with the same args rule as
		/// edvechocode, reusing the caller's edvJSData when args is null, but returns the result
		/// instead of echoing it.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object WhereEdvCode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args)
		{
			Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			Object[] _variables = ((Microsoft.JScript.StackFrame)_parent).localVars;
			Object returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_variables[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_variables[2];
			_parent.GetParent();
			returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			Microsoft.JScript.ScriptObject _parent1 = v.ScriptObjectStackTop().GetParent();
			Object[] @__variables = ((Microsoft.JScript.StackFrame)_parent1).localVars;
			@__variables[0] = edvClient;
			@__variables[2] = edvJSData;
			_parent1.GetParent();
			return returnValue;
		}
		
		/// <summary>
		/// Backs edvDebugPause. It loops while EDVDebug.Pause returns text, evaluates each text,
		/// and passes the result as localValues to the next Pause call; on failure it passes "Error
		/// : " plus the exception value instead. A null from Pause ends the loop. The debug id is 0
		/// when edvJSData is null, and this object replaces thisObject when that is null or
		/// undefined.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void WhereEdvDebugPause(Object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, Object localValues, Object thisObject)
		{
			Object exceptionValue = null;
			Object returnValue = null;
			Microsoft.JScript.ScriptObject _parent = v.ScriptObjectStackTop().GetParent();
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)_parent).localVars[2];
			_parent.GetParent();
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					Microsoft.JScript.ScriptObject _parent1 = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)_parent1).localVars[2] = edvJSData;
					_parent1.GetParent();
					// Before evaluating, the parameters and locals are copied into this method's
					// own frame in the order of its JSLocalField list, so the evaluated text can
					// read them by name. Afterwards they are read back, picking up any assignment
					// the text made, and the result then replaces localValues.
					Object[] _variables = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					_variables[0] = line;
					_variables[1] = localValues;
					_variables[2] = thisObject;
					_variables[3] = toEval;
					_variables[4] = exceptionValue;
					_variables[5] = returnValue;
					_variables[6] = edvJSData;
					Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					Microsoft.JScript.ScriptObject _parent2 = v.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)_parent2).localVars[2];
					_parent2.GetParent();
					Object[] __variables = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(__variables[0], System.TypeCode.Int32, false);
					localValues = __variables[1];
					thisObject = __variables[2];
					toEval = Microsoft.JScript.Convert.ToString(__variables[3], true);
					exceptionValue = __variables[4];
					returnValue = __variables[5];
					edvJSData = (EDV.EDVServer.EDVJSData)__variables[6];
					localValues = evaluated;
				}
				catch (System.Exception exception)
				{
					// A failing evaluation does not leave the loop: the error text becomes
					// localValues, and Pause is called again with it.
					exceptionValue = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(exceptionValue, true);
				}
			}
			// After the loop, the final values are written to both frames once more, so Where's
			// slot 2 and this method's own locals end in step.
			Microsoft.JScript.ScriptObject _parent3 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)_parent3).localVars[2] = edvJSData;
			_parent3.GetParent();
			Object[] _variables0 = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
			_variables0[0] = line;
			_variables0[1] = localValues;
			_variables0[2] = thisObject;
			_variables0[3] = toEval;
			_variables0[4] = exceptionValue;
			_variables0[5] = returnValue;
			_variables0[6] = edvJSData;
		}
	}
}
