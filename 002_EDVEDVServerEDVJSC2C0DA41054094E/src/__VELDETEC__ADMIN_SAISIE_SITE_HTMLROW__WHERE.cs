/*
 * Renders the HTML edit form for one site row as text and returns it. Where pushes a JScript stack
 * frame whose numbered slots hold the client, the sender, the call data, an output buffer and a
 * set of script helper functions, then writes the markup piece by piece through echo. Each helper
 * is a static method declared as a nested script function, and it reaches that shared state by
 * reading fixed slot indexes of its parent frame. The slot layout in Where and the indexes in the
 * helpers must therefore stay in step. The NEWROW value chooses between an insert form and an
 * update form with a delete link, and the buffer in slot 3 becomes the result.
 */
using System;
using System.Text;
using System.Data;
using System.Diagnostics;
using Microsoft.JScript;
using EDV.EDVServer;
using EDV.EDVInterfaces;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{	
	/// <summary>
	/// Script-backed variable whose Where method renders the site row form. The constructor
	/// attaches the instance to the parent of the variable it is given, and all later work happens
	/// inside the frame Where pushes.
	/// </summary>
	[Serializable()]	public class __VELDETEC__ADMIN_SAISIE_SITE_HTMLROW__WHERE : JSCVariable
	{
		public static Object _edvjsc_source = "var _RootPath = edvSender.Domain;\r\necho(\"\\r\\n<form method=\\\"post\\\" name=\\\"frmSaisie\\\" id=\\\"frmSaisie\\\" action=\\\"?\\\" >\\r\\n<input type=\\\"hidden\\\" class=\\\"codecaller\\\" name=\\\"edvcode\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SUBMIT\").Name);\r\necho(\"\\\">\\r\\n\\t\\r\\n\\t<table>\\r\\n\\t<tr><td>Code du site</td><td><input id='txtId' name=\\\"\");\r\necho(_RootPath);\r\necho(\"DataTable.Row.Id\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.ID\").Value);\r\necho(\"\\\" size=\\\"4\\\"\");\r\n\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.NEWROW\").Value ? \"\" : \" disabled=\\\"disabled\\\"\");\r\necho(\"/>\\r\\n\\t<tr><td>Nom</td><td><input id='txtDesignation' name=\\\"\");\r\necho(_RootPath);\r\necho(\"DataTable.Row.Designation\\\" value=\\\"\");\r\necho((edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.DESIGNATION\").Value));\r\necho(\"\\\" size=\\\"20\\\"></td>\\r\\n\\t<tr><td>Chai</td><td><input id='txtIdChai' name=\\\"\");\r\necho(_RootPath);\r\necho(\"DataTable.Row.IdChai\\\" value=\\\"\");\r\necho((edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.IDCHAI\").Value));\r\necho(\"\\\" size=\\\"5\\\"></td>\\r\\n\\t<tr><td>Mot de passe</td><td><input type=\\\"password\\\" id='txtPassword' name=\\\"\");\r\necho(_RootPath);\r\necho(\"DataTable.Row.Password\\\" value=\\\"\\\" size=\\\"20\\\"></td>\\r\\n\\t<tr><td align=\\\"right\\\"><small><i>confirmation</i></small></td><td><input type=\\\"password\\\" id='txtPasswordConfirm' value=\\\"\\\" size=\\\"20\\\"></td>\\r\\n\\t<tr><td align=\\\"right\\\" colspan=\\\"2\\\">\\r\\n\\t\\t<a href=\\\"#\\\" title=\\\"Validation des modifications\\\">\\r\\n\\t\\t\\t\\t<img src=\\\"Veldetec/Images/Valider.png\\\" border=\\\"0\\\" \\r\\n\\t\\t\\t\\t\\tonclick=\\\"if(edv.Veldetec.saisie.Site.CheckAndValidate()) edv.Veldetec.saisie.submitRow.onclick();\\\"></a>\\r\\n&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\\r\\n\");\r\nif(!edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.NEWROW\").Value) {\r\necho(\"\\r\\n<a edvroot=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE\").Domain);\r\necho(\"\\\" name=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE\").ShortName);\r\necho(\"\\\" href=\\\"#\\\" title=\\\"Suppression de l'enregistrement\\\">\\r\\n\\t\\t<img src=\\\"Veldetec/Images/Poubelle.png\\\" width=\\\"48\\\" border=\\\"0\\\" \\r\\n\\t\\t\\tonclick=\\\"if (confirm('Cet enregistrement va être supprimé')) {edv.Veldetec.saisie.deleteRow.onclick(this);}\\\">\\r\\n\\t\\t</a>\");\r\n}\r\necho(\"</td>\\r\\n\\t</table>\\r\\n\\r\\n\\t<input type=\\\"hidden\\\" name=\\\"edvArgs.tableName\\\" value= \\\"\");\r\necho(edvSender.Parent.ShortName);\r\necho(\"\\\" >\\r\\n\\t<input type=\\\"hidden\\\" name=\\\"edvArgs.submit\\\" value=\\\"\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.NEWROW\").Value ? \"Insert\" : \"Update\");\r\necho(\"\\\">\\r\\n\\r\\n</form>\\r\\n\");";
		public const  double _edvjsc_time = 1.833186701665959e+21 ;
		public static int _edvjsc_line = 14263 ;
		/// <summary>
		/// Called first by the constructor. It has no body, so construction does no setup beyond
		/// the parent link.
		/// </summary>
		void Initialize()
		{
		}
		/// <summary>
		/// Attaches this instance to v.Parent through jscObject, so the parent variable carries the
		/// rendering object, not v itself. When the parent compares equal to DBNull.Value under
		/// JScript equality, the constructor returns early and nothing is attached, though me still
		/// holds that parent.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_SITE_HTMLROW__WHERE(Variable v, Client edvClient)
		{			Initialize();
			IVariable parent;
			me = (Variable)(object)(parent = v.Parent);
			if (Microsoft.JScript.Equality.JScriptEquals(parent, DBNull.Value)) return;
			me.jscObject = this;		
		}

		/// <summary>
		/// Describes one local slot of a JScript stack frame by name, type handle and slot index.
		/// The index is how nested methods read the value back, so it must match the position the
		/// value is written to.
		/// </summary>
		private static Microsoft.JScript.JSLocalField Field(String name, Type type, int slot)
		{
			return new Microsoft.JScript.JSLocalField(name, type.TypeHandle, slot);
		}

		/// <summary>
		/// Builds a script function object whose body is the static method methodName on this
		/// class, found through the class type handle. The text argument is the function's script
		/// text and fields lists its own local slots. saveStackLocals is true only for
		/// edvDebugPause, the one helper whose frame slots are copied around an eval.
		/// </summary>
		private static Microsoft.JScript.ScriptFunction Declare(String name, String methodName, String[] parameters, Microsoft.JScript.JSLocalField[] fields, bool saveStackLocals, String text, Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_HTMLROW__WHERE).TypeHandle, name, methodName, parameters, fields, saveStackLocals, false, text, null, engine);
		}

		/// <summary>
		/// Invokes a declared script function with exactly one argument, using the default this
		/// object of the activation object at the top of the engine's script stack. Where's two
		/// lambdas route through here, so each echo or edvar call made from C# goes through late
		/// binding just as a script call would.
		/// </summary>
		private static Object CallFunction(Microsoft.JScript.ScriptFunction function, Object argument, Microsoft.JScript.Vsa.VsaEngine engine)
		{
			Object thisObject = ((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			return Microsoft.JScript.LateBinding.CallValue(thisObject, function, new Object[] { argument }, false, false, engine);
		}

		/// <summary>
		/// Calls a method by name on target through late binding, after converting target to a
		/// script object. Methods such as ToString, EndsWith and GetType are therefore resolved at
		/// run time on whatever type the value has.
		/// </summary>
		private static Object CallMember(Object target, String name, Object[] arguments, Microsoft.JScript.Vsa.VsaEngine engine)
		{
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.Call(arguments, false, false, engine);
		}

		/// <summary>
		/// Turns a row value into text for a value attribute. Null, DBNull.Value and Missing give
		/// an empty string, and booleans give lowercase true or false.
		/// </summary>
		private static String AttributeText(Object value)
		{
			if (value == null || value is DBNull || value is Microsoft.JScript.Missing) return "";
			if (value is Boolean) return (Boolean)value ? "true" : "false";
			// Any other value is HTML-encoded, so quotes or angle brackets in stored data cannot
			// close the value attribute. For example, a name holding a double quote is written as
			// &quot;.
			return System.Net.WebUtility.HtmlEncode(value.ToString());
		}

		/// <summary>
		/// Reads a property by name through late binding, such as Name, Value, Domain or ShortName
		/// on the variable that edvar returns.
		/// </summary>
		private static Object GetMember(Object target, String name, Microsoft.JScript.Vsa.VsaEngine engine)
		{
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.GetNonMissingValue();
		}

		/// <summary>
		/// Renders the form and returns the collected text. It pushes a frame of twenty slots,
		/// declares the helper functions, fills the slots, echoes the markup and finally reads the
		/// buffer back from slot 3. The frame is popped in finally, so an exception thrown while
		/// rendering still leaves the engine's script stack as it was before the call.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			System.Object __retval = null;
			// Slot order here is a contract. Nested helpers read the client from 0, the call data
			// from 2, the output buffer from 3 and echo from 4 by index, so reordering this list
			// breaks them without any compile error.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
				Field("edvClient", typeof(EDV.EDVServer.Client), 0),
				Field("edvSender", typeof(EDV.EDVServer.Variable), 1),
				Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 2),
				Field("_echocode", typeof(System.Text.StringBuilder), 3),
				Field("echo", typeof(Microsoft.JScript.ScriptFunction), 4),
				Field("edvechocode", typeof(Microsoft.JScript.ScriptFunction), 5),
				Field("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction), 6),
				Field("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction), 7),
				Field("edvar", typeof(Microsoft.JScript.ScriptFunction), 8),
				Field("edvarlinked", typeof(Microsoft.JScript.ScriptFunction), 9),
				Field("edvarvalue", typeof(Microsoft.JScript.ScriptFunction), 10),
				Field("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction), 11),
				Field("edvarname", typeof(Microsoft.JScript.ScriptFunction), 12),
				Field("edvnew", typeof(Microsoft.JScript.ScriptFunction), 13),
				Field("edvcode", typeof(Microsoft.JScript.ScriptFunction), 14),
				Field("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction), 15),
				Field("session", typeof(System.Object), 16),
				Field("arguments", typeof(System.Object), 17),
				Field("_RootPath", typeof(System.String), 18),
				Field("return value", typeof(System.Object), 19) }, engine);
			try {
				// Each Declare pairs a script name with a static method below and lists that
				// function's own slots. The declarations only create function objects; none of
				// them runs here.
				Microsoft.JScript.ScriptFunction echoFunction = Declare("echo", "WhereEcho", new String[] { "expr", "newLine" }, new Microsoft.JScript.JSLocalField[] {
					Field("expr", typeof(System.Object), 0), Field("newLine", typeof(System.Boolean), 1), Field("return value", typeof(System.Object), 2), Field("_echocode", typeof(System.Text.StringBuilder), 3) }, false,
					"function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", engine);
				Microsoft.JScript.ScriptFunction edvechocode = Declare("edvechocode", "WhereEdvEchoCode", new String[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] {
					Field("pvar", typeof(System.Object), 0), Field("args", typeof(System.Object), 1), Field("return value", typeof(System.String), 2), Field("echo", typeof(Microsoft.JScript.ScriptFunction), 3), Field("edvClient", typeof(EDV.EDVServer.Client), 4), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 5) }, false,
					"function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", engine);
				Microsoft.JScript.ScriptFunction edvechocodelinked = Declare("edvechocodelinked", "WhereEdvEchoCodeLinked", new String[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] {
					Field("pvarlink", typeof(System.String), 0), Field("psubvar", typeof(System.String), 1), Field("varName", typeof(System.Object), 2), Field("edvClient", typeof(EDV.EDVServer.Client), 3), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4), Field("echo", typeof(Microsoft.JScript.ScriptFunction), 5) }, false,
					"function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", engine);
				Microsoft.JScript.ScriptFunction edvcodelinked = Declare("edvcodelinked", "WhereEdvCodeLinked", new String[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] {
					Field("pvarlink", typeof(System.String), 0), Field("psubvar", typeof(System.String), 1), Field("return value", typeof(System.Object), 2), Field("edvClient", typeof(EDV.EDVServer.Client), 3), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4) }, false,
					"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", engine);
				Microsoft.JScript.ScriptFunction edvarFunction = Declare("edvar", "WhereEdvar", new String[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] {
					Field("varName", typeof(System.String), 0), Field("edvSender", typeof(EDV.EDVServer.Variable), 1), Field("return value", typeof(EDV.EDVInterfaces.IVariable), 2), Field("edvClient", typeof(EDV.EDVServer.Client), 3), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4) }, false,
					"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", engine);
				Microsoft.JScript.ScriptFunction edvarlinked = Declare("edvarlinked", "WhereEdvarLinked", new String[] { "varLinkName" }, new Microsoft.JScript.JSLocalField[] {
					Field("varLinkName", typeof(System.String), 0), Field("return value", typeof(EDV.EDVInterfaces.IVariable), 1), Field("edvClient", typeof(EDV.EDVServer.Client), 2), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 3) }, false,
					"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", engine);
				Microsoft.JScript.ScriptFunction edvarvalue = Declare("edvarvalue", "WhereEdvarValue", new String[] { "varName" }, new Microsoft.JScript.JSLocalField[] {
					Field("varName", typeof(System.String), 0), Field("return value", typeof(System.Object), 1), Field("edvClient", typeof(EDV.EDVServer.Client), 2), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 3) }, false,
					"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", engine);
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Declare("edvarvalueserialized", "WhereEdvarValueSerialized", new String[] { "varName" }, new Microsoft.JScript.JSLocalField[] {
					Field("varName", typeof(System.String), 0), Field("value", typeof(System.Object), 1), Field("return value", typeof(System.Object), 2), Field("edvClient", typeof(EDV.EDVServer.Client), 3), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4) }, false,
					"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", engine);
				Microsoft.JScript.ScriptFunction edvarname = Declare("edvarname", "WhereEdvarName", new String[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] {
					Field("varName", typeof(System.String), 0), Field("edvSender", typeof(EDV.EDVServer.Variable), 1), Field("return value", typeof(System.String), 2), Field("edvClient", typeof(EDV.EDVServer.Client), 3), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4) }, false,
					"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", engine);
				Microsoft.JScript.ScriptFunction edvnew = Declare("edvnew", "WhereEdvNew", new String[] { "source", "newName" }, new Microsoft.JScript.JSLocalField[] {
					Field("source", typeof(System.Object), 0), Field("newName", typeof(System.String), 1), Field("return value", typeof(EDV.EDVInterfaces.IVariable), 2), Field("edvClient", typeof(EDV.EDVServer.Client), 3) }, false,
					"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", engine);
				Microsoft.JScript.ScriptFunction edvcode = Declare("edvcode", "WhereEdvCode", new String[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] {
					Field("pvar", typeof(System.Object), 0), Field("args", typeof(System.Object), 1), Field("return value", typeof(System.Object), 2), Field("edvClient", typeof(EDV.EDVServer.Client), 3), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4) }, false,
					"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", engine);
				Microsoft.JScript.ScriptFunction edvDebugPause = Declare("edvDebugPause", "WhereEdvDebugPause", new String[] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[] {
					Field("line", typeof(System.Int32), 0), Field("localValues", typeof(System.Object), 1), Field("thisObject", typeof(System.Object), 2), Field("toEval", typeof(System.String), 3), Field("msg:196", typeof(System.Object), 4), Field("return value", typeof(System.Object), 5), Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 6) }, true,
					"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", engine);

				// session and arguments fall back to null when there is no client or no call data,
				// so the slot assignments below do not dereference a missing object.
				Object session = edvClient != null ? (Object)edvClient.jsObject : null;
				Object arguments = edvJSData != null ? (Object)edvJSData.Arguments : null;
				// _RootPath is the sender's domain and prefixes each input name. For example, with
				// a domain of Site., the code field is posted as Site.DataTable.Row.Id.
				String _RootPath = edvSender.Domain;

				// The frame just pushed is at the top of the script stack here, so its localVars
				// array is the one the helpers later look up as their parent frame.
				Object[] locals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				// Slot 3 starts empty. The first echo creates the StringBuilder and stores it back
				// here.
				locals[3] = null;
				locals[4] = echoFunction;
				locals[5] = edvechocode;
				locals[6] = edvechocodelinked;
				locals[7] = edvcodelinked;
				locals[8] = edvarFunction;
				locals[9] = edvarlinked;
				locals[10] = edvarvalue;
				locals[11] = edvarvalueserialized;
				locals[12] = edvarname;
				locals[13] = edvnew;
				locals[14] = edvcode;
				locals[15] = edvDebugPause;
				locals[16] = session;
				locals[17] = arguments;
				locals[18] = _RootPath;
				locals[19] = __retval;

				// These wrappers let the C# body call echo and edvar the way the script would. The
				// edvar wrapper passes only the name, so the second parameter of the script edvar
				// receives no argument.
				Action<Object> echo = value => CallFunction(echoFunction, value, engine);
				Func<String, Object> edvar = name => CallFunction(edvarFunction, name, engine);

				echo("\r\n<form method=\"post\" name=\"frmSaisie\" id=\"frmSaisie\" action=\"?\" >\r\n<input type=\"hidden\" class=\"codecaller\" name=\"edvcode\" value=\"");
				// The hidden edvcode field receives the Name of the SUBMIT variable, read through
				// a late-bound Name property.
				echo(GetMember(edvar(".{VELDETEC}.ADMIN.SAISIE.SUBMIT"), "Name", engine));
				echo("\">\r\n\t\r\n\t<table>\r\n\t<tr><td>Code du site</td><td><input id='txtId' name=\"");
				// Convert.ToString on slot 18 reads _RootPath from the frame rather than from the
				// C# local. Both hold the same domain unless something changes the slot in
				// between.
				echo(Microsoft.JScript.Convert.ToString(locals[18], true));
				echo("DataTable.Row.Id\" value=\"");
				// Row values pass through AttributeText before they are placed inside value
				// attributes. For example, a null Id yields value="".
				echo(AttributeText(GetMember(edvar(".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.ID"), "Value", engine)));
				echo("\" size=\"4\"");
				// For an existing row, where NEWROW is false, the Id input gets
				// disabled="disabled". A disabled control is left out of the post and cannot be
				// edited. For a new row the input stays enabled and nothing is added.
				echo(Microsoft.JScript.Convert.ToBoolean(GetMember(edvar(".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.NEWROW"), "Value", engine), true) ? "" : " disabled=\"disabled\"");
				echo("/>\r\n\t<tr><td>Nom</td><td><input id='txtDesignation' name=\"");
				echo(Microsoft.JScript.Convert.ToString(locals[18], true));
				echo("DataTable.Row.Designation\" value=\"");
				echo(AttributeText(GetMember(edvar(".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.DESIGNATION"), "Value", engine)));
				echo("\" size=\"20\"></td>\r\n\t<tr><td>Chai</td><td><input id='txtIdChai' name=\"");
				echo(Microsoft.JScript.Convert.ToString(locals[18], true));
				echo("DataTable.Row.IdChai\" value=\"");
				echo(AttributeText(GetMember(edvar(".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.IDCHAI"), "Value", engine)));
				echo("\" size=\"5\"></td>\r\n\t<tr><td>Mot de passe</td><td><input type=\"password\" id='txtPassword' name=\"");
				echo(Microsoft.JScript.Convert.ToString(locals[18], true));
				// Both password inputs start empty, so no stored password is written to the page.
				// The confirmation input has no name attribute, so it is left out of the post.
				echo("DataTable.Row.Password\" value=\"\" size=\"20\"></td>\r\n\t<tr><td align=\"right\"><small><i>confirmation</i></small></td><td><input type=\"password\" id='txtPasswordConfirm' value=\"\" size=\"20\"></td>\r\n\t<tr><td align=\"right\" colspan=\"2\">\r\n\t\t<a href=\"#\" title=\"Validation des modifications\">\r\n\t\t\t\t<img src=\"Veldetec/Images/Valider.png\" border=\"0\" \r\n\t\t\t\t\tonclick=\"if(edv.Veldetec.saisie.Site.CheckAndValidate()) edv.Veldetec.saisie.submitRow.onclick();\"></a>\r\n&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\r\n");
				// The delete link is written only for an existing row, and its click is guarded by
				// a confirm dialog. Its edvroot and name attributes carry the Domain and ShortName
				// of the SITE variable.
				if(!Microsoft.JScript.Convert.ToBoolean(GetMember(edvar(".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.NEWROW"), "Value", engine), true)) {
					echo("\r\n<a edvroot=\"");
					echo(GetMember(edvar(".{VELDETEC}.ADMIN.SAISIE.SITE"), "Domain", engine));
					echo("\" name=\"");
					echo(GetMember(edvar(".{VELDETEC}.ADMIN.SAISIE.SITE"), "ShortName", engine));
					echo("\" href=\"#\" title=\"Suppression de l'enregistrement\">\r\n\t\t<img src=\"Veldetec/Images/Poubelle.png\" width=\"48\" border=\"0\" \r\n\t\t\tonclick=\"if (confirm('Cet enregistrement va être supprimé')) {edv.Veldetec.saisie.deleteRow.onclick(this);}\">\r\n\t\t</a>");
				}
				echo("</td>\r\n\t</table>\r\n\r\n\t<input type=\"hidden\" name=\"edvArgs.tableName\" value= \"");
				// tableName is the short name of the sender's parent, with the sender read back
				// from slot 1.
				echo(((Variable)locals[1]).Parent.ShortName);
				echo("\" >\r\n\t<input type=\"hidden\" name=\"edvArgs.submit\" value=\"");
				// The submit mode follows NEWROW: true posts Insert and false posts Update. NEWROW
				// is looked up afresh at each of its three uses, not cached.
				echo(Microsoft.JScript.Convert.ToBoolean(GetMember(edvar(".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.NEWROW"), "Value", engine), true) ? "Insert" : "Update");
				echo("\">\r\n\r\n</form>\r\n");

				// The buffer is read from slot 3, not from a C# variable, because echo stores the
				// builder only in the frame.
				System.Text.StringBuilder _echocode = (System.Text.StringBuilder)locals[3];
				// If nothing was echoed, the slot is still empty and the method returns
				// DBNull.Value instead of a string.
				if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, DBNull.Value))
					__retval = _echocode.ToString();
				else
					__retval = DBNull.Value;
				// Copies the result into the frame's return value slot before the frame is popped.
				locals[19] = __retval;
			} finally {
				engine.PopScriptObject();
			}
			return __retval;
		}

		/// <summary>
		/// Body of the script echo. It converts expr to text according to its JScript type and
		/// appends it to the buffer in slot 3 of the enclosing frame. Strings pass unchanged,
		/// booleans become true or false, datetime values and other objects use ToString, and
		/// undefined becomes empty.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void WhereEcho(Object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, System.Object expr, System.Boolean newLine)
		{
			// The enclosing frame is found as the parent of the current script stack top, which is
			// where the buffer slot lives.
			Microsoft.JScript.ScriptObject __scriptObject = engine.ScriptObjectStackTop().GetParent();
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder)((Microsoft.JScript.StackFrame)(object)__scriptObject).localVars[3];
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
				case "string":
				{
				break;
				}
				case "boolean":
				{
				expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true": "false";
				break;
				}
				case "datetime":
				{
				expr = CallMember(expr, "ToString", new Object[0], engine);
				break;
				}
				case "undefined":
				{
				expr = "";
				break;
				}
				default:
				{
				// A value equal to DBNull.Value gives an empty string. Anything else goes through
				// its late-bound ToString; for example, the number 42 is appended as 42.
				expr = (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value) ? "": CallMember(expr, "ToString", new Object[0], engine));
				break;
				}
			}
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, DBNull.Value))
				_echocode = new System.Text.StringBuilder();
			// With newLine set, the text is followed by a line terminator. Otherwise it is
			// appended as is.
			if (newLine) 
			{
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else
			{
				_echocode.Append(expr);
			}
			// The builder is written back because a newly created one would otherwise be lost.
			// Later echo calls and Where itself both read it from this slot.
			__scriptObject = engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(object)__scriptObject).localVars[3] = _echocode;
		}
		
		/// <summary>
		/// Runs edvServer.edvcode for pvar and echoes its result into the same buffer. A null args
		/// keeps the caller's EDVJSData, and any other value is wrapped in a new EDVJSData. The
		/// declared String result is always null.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.String WhereEdvEchoCode(Object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args)
		{
			// Helpers share one convention: parent slot 0 holds the client, slot 2 the call data
			// and slot 4 the echo function, matching the frame layout set up in Where.
			Object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			// echo is fetched from slot 4 rather than called directly, so the output lands in
			// whatever buffer that function writes to.
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine);
			
			CallFunction(echo, EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData), engine);
			return null;
		}
		
		/// <summary>
		/// Treats the value of the pvarlink variable as a variable name, optionally adds a suffix,
		/// runs edvcode on that name and echoes the result.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void WhereEdvEchoCodeLinked(Object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar)
		{
			Object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine);
			
			Object varName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", new Object[0], engine);
			// The suffix is added only when psubvar is truthy and the name does not already end
			// with it. A linked value A.B with psubvar .C becomes A.B.C, while A.B.C stays A.B.C,
			// so the suffix is not doubled. An empty or null psubvar leaves the name unchanged.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
			{
				if (!Microsoft.JScript.Convert.ToBoolean(CallMember(varName, "EndsWith", new Object[] { psubvar }, engine), true))
				{
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
				}
			}
			
			CallFunction(echo, EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData), engine);
		}
		
		/// <summary>
		/// Returns the edvcode result instead of echoing it, and appends psubvar unconditionally
		/// with no EndsWith check. A.B with .C gives A.B.C, and A.B.C with .C gives A.B.C.C. A null
		/// psubvar concatenates as an empty string.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object WhereEdvCodeLinked(Object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar)
		{
			Object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			
			Object linkedName = CallMember(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", new Object[0], engine);
			return EDV.EDVServer.edvServer.edvcode(String.Concat(Microsoft.JScript.Convert.ToString(linkedName, true), psubvar), edvClient, edvJSData);
		}
		
		/// <summary>
		/// Looks up a variable. With a sender, the name is resolved through the sender's indexer;
		/// otherwise it goes to edvServer.edvar with the client and call data taken from the parent
		/// frame.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable WhereEdvar(Object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			Object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				return edvSender[varName];
			}
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}
		
		/// <summary>
		/// Two-step lookup: the value of varLinkName, turned into a string, is the name of the
		/// variable actually returned.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable WhereEdvarLinked(Object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, System.String varLinkName)
		{
			Object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			
			Object linkedName = CallMember(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString", new Object[0], engine);
			return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), edvClient, edvJSData);
		}
		
		/// <summary>
		/// Returns only the Value of the named variable, resolved through the server path with no
		/// sender option.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object WhereEdvarValue(Object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
		{
			Object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		}
		
		/// <summary>
		/// Returns the serialized value of the named variable, but an array value is replaced by
		/// DBNull.Value. Callers never receive an array from here.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object WhereEdvarValueSerialized(Object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
		{
			Object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			
			Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			Object valueType = CallMember(value, "GetType", new Object[0], engine);
			if (Microsoft.JScript.Convert.ToBoolean(GetMember(valueType, "IsArray", engine), true))
				return System.DBNull.Value;
			return value;
		}
		
		/// <summary>
		/// Returns the Name of the variable, resolved the same two ways as WhereEdvar: through the
		/// sender's indexer when a sender is given, otherwise through the server.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.String WhereEdvarName(Object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			Object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				return edvSender[varName].Name;
			}
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}
		
		/// <summary>
		/// Creates a variable from the model source. Without newName, the result of
		/// Variable.FromModel is returned as is; with newName, the client clones that result under
		/// the new name. Only slot 0, the client, is read from the parent frame.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable WhereEdvNew(Object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, System.Object source, System.String newName)
		{
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars[0];
			
			if ((object)newName == null)
			{
				return EDV.EDVServer.Variable.FromModel(source);
			}
			return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
		}
		
		/// <summary>
		/// Returns the edvcode result without echoing it. args is handled as in WhereEdvEchoCode,
		/// with null keeping the current call data.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object WhereEdvCode(Object thisObject, Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args)
		{
			Object[] parentLocals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			
			return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		}
		
		/// <summary>
		/// Holds a debug pause at the given line. EDVDebug.Pause receives the debug id, the line,
		/// the current local values and a this object, and returns either a string to evaluate or
		/// null to resume. Each returned string is evaluated in this frame and its result becomes
		/// localValues for the next pause, so the loop runs until Pause returns null.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)] 
		public static void WhereEdvDebugPause(Object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
			System.Object msg = null;
			System.Object returnValue = null;
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars[2];
			Object[] locals;
			
			// Without call data the debug id is 0. A null or DBNull thisObject is replaced by the
			// script this.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(
				!Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L,
				line,
				localValues,
				!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : scriptThis)) != null)
			{
				// Before eval, the C# locals are copied into the frame's seven slots in the order
				// declared for edvDebugPause. Evaluated code can therefore read and assign line,
				// localValues, thisObject and edvJSData by name. Afterwards the slots are copied
				// back so that such assignments take effect.
				try {
					((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
					
					locals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
					locals[0] = line;
					locals[1] = localValues;
					locals[2] = thisObject;
					locals[3] = toEval;
					locals[4] = msg;
					locals[5] = returnValue;
					locals[6] = edvJSData;
					System.Object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					
					// edvJSData is read back from the parent frame first and then from slot 6. The
					// slot 6 value, read last, is the one kept.
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars[2];
					
					locals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false);
					localValues = locals[1];
					thisObject = locals[2];
					toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
					msg = locals[4];
					returnValue = locals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)locals[6];
					// The eval result replaces whatever localValues held. For example, evaluating
					// 1+1 sends 2 to the next Pause call.
					localValues = result;
				} catch (System.Exception e) {
					// A failing expression does not end the pause. The next Pause call receives
					// the text Error : followed by the exception message as localValues.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(e, engine);
					localValues = String.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			
			((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
			
			// After the loop the final values are written to the frame once more, so the frame
			// matches the C# locals when the method returns.
			locals = ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
			locals[0] = line;
			locals[1] = localValues;
			locals[2] = thisObject;
			locals[3] = toEval;
			locals[4] = msg;
			locals[5] = returnValue;
			locals[6] = edvJSData;
		}
	}
}
