/*
 * Builds the text of a SQL INSERT for one selected row out of server variables, running a
 * JScript-style body compiled into C#. The constructor links the instance to the parent variable.
 * Where pushes a JScript stack frame, declares a set of script helper functions and fills the
 * frame's local slots with the client, sender, call data, an output buffer and those helpers. Each
 * helper is backed by one of the static methods further down. Every piece of the statement passes
 * through echo, which appends to a StringBuilder kept in slot 3 of that frame, and Where returns
 * the buffer's text at the end. The static helpers find the client, call data, buffer and echo
 * only by fixed slot index in that enclosing frame, so the field list and the locals assignments
 * in Where must stay in step with them.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
    /// <summary>
    /// Instances attach themselves to a parent variable in the constructor, and Where overrides the
    /// base class member to produce the statement text.
    /// </summary>
    [System.Serializable()]
    public class __VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLINSERT__WHERE : EDV.EDVServer.EDVJSC.JSCVariable {

		/// <summary>
		/// JScript text of the statement builder, held as a string: a chain of echo calls that
		/// writes INSERT INTO, the selection's table name, then the row's ID, designation and four
		/// value columns inside VALUES ( ).
		/// </summary>
		public static object _edvjsc_source = "echo(\"INSERT INTO \");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.TABLENAME\").Value);\r\necho(\"\\r\\nVALUES ('\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.ID\").Value);\r\necho(\"', '\");\r\necho((edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.DESIGNATION\").Value).Replace(\"\'\",\"\'\'\").ToUpperInvariant());\r\necho(\"', \");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.QUOTASSURFACE\").Value);\r\necho(\", \");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.DEGRESREQUIS\").Value);\r\necho(\", \");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.GESTIONQUOTAS\").Value);\r\necho(\", \");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.DEGRESMINI\").Value);\r\necho(\")\");";
		
		
		public const double _edvjsc_time = 1.83318670166594E+21;
		
		public static int _edvjsc_line = 16459;
		void Initialize() {}		
		
		/// <summary>
		/// Stores the parent of v, not v itself, as me. The cast runs before the check, so a null
		/// parent is stored in me as null. If the parent compares equal to DBNull.Value under
		/// JScript loose equality, the constructor returns before the back link is made.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLINSERT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			Initialize();
			EDV.EDVInterfaces.IVariable Parent = v.Parent;
			this.me = (EDV.EDVServer.Variable)Parent;
			if (Microsoft.JScript.Equality.JScriptEquals(Parent, System.DBNull.Value))
				return;
			// Gives the parent variable a reference back to this script object through its
			// jscObject field.
			this.me.jscObject = this;
		}

		/// <summary>
		/// Calls a script function the way JScript would from the current scope: the this value is
		/// the default this object of whatever scope is on top of the engine stack, and the call
		/// goes through late binding. Where uses it for every echo and edvar call, and those calls
		/// run only while Where's frame is on top.
		/// </summary>
		private static object CallFunction(Microsoft.JScript.Vsa.VsaEngine engine, Microsoft.JScript.ScriptFunction function, params object[] args) {
			object thisObject = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			return Microsoft.JScript.LateBinding.CallValue(thisObject, function, args, false, false, engine);
		}

		/// <summary>
		/// Reads a property by name on target, after converting target to a JScript object. The
		/// member is resolved only at run time, so a wrong name fails when the call runs, not when
		/// the code compiles. Where uses it to read .Value on each variable that edvar returns.
		/// </summary>
		private static object GetMember(object target, string name, Microsoft.JScript.Vsa.VsaEngine engine) {
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.GetNonMissingValue();
		}

		/// <summary>
		/// Same late binding as GetMember, but it invokes a method with args. It is used for
		/// Replace, ToUpperInvariant, ToString, EndsWith and GetType on values whose type is known
		/// only at run time.
		/// </summary>
		private static object CallMember(object target, string name, Microsoft.JScript.Vsa.VsaEngine engine, params object[] args) {
			Microsoft.JScript.LateBinding binding = new Microsoft.JScript.LateBinding(name);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.Call(args, false, false, engine);
		}

		/// <summary>
		/// Doubles each single quote so the value stays inside the quoted SQL literal: A'1 becomes
		/// A''1. Only strings are changed. A number or any other non-string value is returned as
		/// is, and echo turns it into text later.
		/// </summary>
		private static object EscapeSqlText(object value) {
			string text = value as string;
			return (text != null) ? (object)text.Replace("'", "''") : value;
		}

		// Text that the row's column did not take (an untyped row) is read as the host reads a value of that
		// type, "1250,5" as 1250.5 and "oui" as true; other text throws and is not written into the SQL.
		private static object ParseSqlValue(object value, EDV.EDVType type) {
			string text = value as string;
			// Null, non-string values and blank or whitespace-only text are returned unchanged. A
			// typed double or bool therefore goes straight to echo, and an empty string adds
			// nothing between the commas.
			return (text != null && text.Trim().Length > 0) ? EDV.edvTools.Parse(text, type) : value;
		}

		/// <summary>
		/// Produces the INSERT text for the current row. The pushed frame declares 19 slots. Each
		/// slot index must match both the locals assignments below and the fixed indices that the
		/// static helpers read. The result is the buffer's text, or DBNull.Value if no echo call
		/// created a buffer.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override  object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			object arguments, session;
			object result = null;
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// The frame has to be pushed before the helpers are declared and called, because each
			// helper finds this frame as the parent of the engine's top scope. The finally block
			// pops it again even when a variable lookup or a parse throws.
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
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)
			}, engine);
			try {
				System.Text.StringBuilder _echocode;
				// Each declaration binds a script-visible name to one static method of this class,
				// named in the second string, with its formal parameters and its own locals. The
				// JScript text in echo's declaration gives the same conversion rules that Echo
				// carries out.
				Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLINSERT__WHERE).TypeHandle, "echo", "Echo", new string[] {
					"expr",
					"newLine"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
				}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", (object)null, engine);
				Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvechocode", "EchoCode", new string[] {
					"pvar",
					"args"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
				}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", (object)null, engine);
				Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvechocodelinked", "EchoCodeLinked", new string[] {
					"pvarlink",
					"psubvar"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
					new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
				}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", (object)null, engine);
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvcodelinked", "CodeLinked", new string[] {
					"pvarlink",
					"psubvar"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", (object)null, engine);
				// edvar is the only helper Where calls directly. It gets a single argument, so its
				// edvSender parameter stays unset and GetVariable looks the name up through
				// edvServer.edvar.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvar", "GetVariable", new string[] {
					"varName",
					"edvSender"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", (object)null, engine);
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarlinked", "GetLinkedVariable", new string[] {
					"varLinkName"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", (object)null, engine);
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarvalue", "GetVariableValue", new string[] {
					"varName"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", (object)null, engine);
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarvalueserialized", "GetVariableValueSerialized", new string[] {
					"varName"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", (object)null, engine);
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvarname", "GetVariableName", new string[] {
					"varName",
					"edvSender"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", (object)null, engine);
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvnew", "NewVariable", new string[] {
					"source",
					"newName"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
				}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", (object)null, engine);
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvcode", "Code", new string[] {
					"pvar",
					"args"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", (object)null, engine);
				// This is the only declaration that passes true in the first flag. DebugPause is
				// also the only helper marked HasStackFrame, and it reads and writes its own
				// frame's seven slots, which are the fields listed here.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_SQLINSERT__WHERE).TypeHandle, "edvDebugPause", "DebugPause", new string[] {
					"line",
					"localValues",
					"thisObject"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("msg:223", typeof(object).TypeHandle, 4),
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
				}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", (object)null, engine);
				// The buffer starts null. Echo creates the builder on first use and stores it in
				// slot 3 of the frame, not in this C# local.
				_echocode = null;
				// session and arguments fall back to null when the client or the call data
				// compares equal to DBNull.Value under JScript equality, so a call made without
				// them does not dereference either one.
				session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
				// This is the same array the helpers reach through GetParent. The assignments fix
				// the slots: 0 client, 1 sender, 2 call data, 3 buffer, 4 to 15 the helper
				// functions in declaration order, 16 session, 17 arguments, 18 the return value.
				object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = _echocode;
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
				locals[18] = null;
				// Worked case: table name T, ID A1, designation l'eau, QUOTASSURFACE as text
				// 1250,5, DEGRESREQUIS as text oui and GESTIONQUOTAS as a bool false. The buffer
				// then ends as INSERT INTO T, a line break, then VALUES ('A1', 'L''EAU', 1250.5 as
				// its ToString writes it, true, false, DEGRESMINI).
				CallFunction(engine, echo, "INSERT INTO ");
				// The table name is echoed as it is, with no quote doubling and no parsing.
				CallFunction(engine, echo, GetMember(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.TABLENAME"), "Value", engine));
				// The line break is part of this literal. Where never passes echo's newLine flag,
				// so every piece is appended without one.
				CallFunction(engine, echo, "\r\nVALUES (\'");
				// The ID sits between single quotes, so its own quotes are doubled first by
				// EscapeSqlText.
				CallFunction(engine, echo, EscapeSqlText(GetMember(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.ID"), "Value", engine)));
				CallFunction(engine, echo, "\', \'");
				// DESIGNATION is handled with late-bound member calls: the value's own Replace
				// doubles the quotes and ToUpperInvariant then upper-cases the result, so l'eau
				// becomes L''EAU. This path calls Replace on whatever the value is, so the value
				// needs a Replace method taking two strings.
				object designation = GetMember(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.DESIGNATION"), "Value", engine);
				object escapedDesignation = CallMember(designation, "Replace", engine, "\'", "\'\'");
				CallFunction(engine, echo, CallMember(escapedDesignation, "ToUpperInvariant", engine));
				CallFunction(engine, echo, "\', ");
				// Numeric columns are parsed as Double when they arrive as text and are echoed
				// without quotes. A number takes echo's default branch and is written by its
				// late-bound ToString.
				CallFunction(engine, echo, ParseSqlValue(GetMember(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.QUOTASSURFACE"), "Value", engine), EDV.EDVType.Double));
				CallFunction(engine, echo, ", ");
				// Boolean columns are parsed to bool when they arrive as text. echo then takes its
				// boolean branch and writes true or false, unquoted.
				CallFunction(engine, echo, ParseSqlValue(GetMember(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.DEGRESREQUIS"), "Value", engine), EDV.EDVType.Boolean));
				CallFunction(engine, echo, ", ");
				CallFunction(engine, echo, ParseSqlValue(GetMember(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.GESTIONQUOTAS"), "Value", engine), EDV.EDVType.Boolean));
				CallFunction(engine, echo, ", ");
				CallFunction(engine, echo, ParseSqlValue(GetMember(CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.DEGRESMINI"), "Value", engine), EDV.EDVType.Double));
				CallFunction(engine, echo, ")");
				// The buffer is read back from slot 3 because Echo put the builder there. The C#
				// local still holds the null it was given before the echo calls.
				_echocode = (System.Text.StringBuilder)locals[3];
				result = (_echocode != null) ? (object)_echocode.ToString() : System.DBNull.Value;
			} finally {
				// Popping here keeps the engine's scope stack balanced for the next call on the
				// same engine, whether the body finished or threw.
				engine.PopScriptObject();
			}
			return result;
		}
		/// <summary>
		/// Backs echo. It converts expr by its JScript typeof and appends it to the builder in slot
		/// 3 of the enclosing frame, then writes the builder back to that slot so that later calls
		/// and Where see it. Strings go in as they are. Booleans become true or false. Datetime
		/// values go through ToString. Undefined and null become empty text. Any other value, such
		/// as a number, is written by its late-bound ToString.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine) {
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder) ((Microsoft.JScript.StackFrame) parentScope).localVars[3];
			string exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
			switch (exprType) {
				case "string" : 
					break;

				case "boolean" : 
					expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
					break;

				case "datetime" : 
					expr = CallMember(expr, "ToString", engine);
					break;

				case "undefined" : 
					expr = "";
					break;

				default : 
					// JScript typeof null is object, so null lands here, compares equal to
					// DBNull.Value and is written as empty text.
					expr = (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value)) ? "" : CallMember(expr, "ToString", engine);
					break;
			}
			// The slot starts null from Where, so the first echo of each Where call creates the
			// builder here.
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
				_echocode = new System.Text.StringBuilder();
			}
			// With newLine set, the string form of expr is written followed by a line terminator.
			// Otherwise expr is appended as an object.
			if (newLine) {
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			} else {
				_echocode.Append(expr);
			}
			((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars[3] = _echocode;
		}
		/// <summary>
		/// Runs edvcode on pvar and echoes its result. When args is given, new call data is built
		/// from it. Otherwise the current call data from slot 2 is passed on. It returns null, so
		/// its only output is the echoed text.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
			object[] _locals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) _locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) _locals[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(_locals[4], engine);
			CallFunction(engine, echo, edvServer.edvcode(pvar, edvClient, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
			return null;
		}
		/// <summary>
		/// Reads the value of the variable named pvarlink as a name, appends psubvar unless the
		/// name already ends with it, and echoes the edvcode result for that name. Example: link
		/// value .A.B with psubvar .C gives .A.B.C, and link value .A.B.C stays as it is. A null or
		/// empty psubvar is false under JScript coercion, so the name is used unchanged.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
			object[] _locals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) _locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) _locals[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(_locals[4], engine);
			object varName = CallMember(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", engine);
			if ((bool) Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
				if (!Microsoft.JScript.Convert.ToBoolean(CallMember(varName, "EndsWith", engine, psubvar), true))
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			CallFunction(engine, echo, edvServer.edvcode(varName, edvClient, edvJSData));
		}
		/// <summary>
		/// Like EchoCodeLinked, but it returns the edvcode result instead of echoing it. It always
		/// appends psubvar without the EndsWith check, so link value .A.B.C with psubvar .C gives
		/// .A.B.C.C. A null psubvar adds nothing, because string.Concat treats null as empty.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object CodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar) {
			object[] _locals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) _locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) _locals[2];
			object linkedName = CallMember(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, "ToString", engine);
			return edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(linkedName, true), psubvar), edvClient, edvJSData);
		}
		/// <summary>
		/// Resolves a variable name. When a sender is passed, it uses the sender's indexer with
		/// varName. Otherwise it looks the name up through edvServer.edvar with the client and call
		/// data from slots 0 and 2. The sender stored in slot 1 by Where is not read here; only the
		/// argument counts.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable GetVariable(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
			object[] _locals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) _locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) _locals[2];
			EDV.EDVInterfaces.IVariable _result;
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				_result = edvSender[varName];
			else
				_result = edvServer.edvar(varName, edvClient, edvJSData);
			return _result;
		}
		/// <summary>
		/// Two-step lookup: the value of the variable varLinkName is turned into text and then
		/// looked up as a variable name. If .X holds the text .Y.Z, the result is the variable
		/// .Y.Z.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable GetLinkedVariable(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName) {
			object[] _locals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) _locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) _locals[2];
			object linkedName = CallMember(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, "ToString", engine);
			EDV.EDVInterfaces.IVariable _result = edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), edvClient, edvJSData);
			return _result;
		}
		/// <summary>
		/// Returns the Value of the named variable, looked up with the client and call data from
		/// slots 0 and 2.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object GetVariableValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
			object[] _locals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) _locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) _locals[2];
			object _result = edvServer.edvar(varName, edvClient, edvJSData).Value;
			return _result;
		}
		/// <summary>
		/// Returns the variable's ValueSerialized, except when its run-time type is an array, in
		/// which case DBNull.Value is returned instead.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object GetVariableValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName) {
			object[] _locals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) _locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) _locals[2];
			object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			object valueType = CallMember(value, "GetType", engine);
			object _result = Microsoft.JScript.Convert.ToBoolean(GetMember(valueType, "IsArray", engine), true) ? System.DBNull.Value : value;
			return _result;
		}
		/// <summary>
		/// Returns the Name of the variable, found through the sender's indexer when a sender is
		/// passed and through edvServer.edvar otherwise.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string GetVariableName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender) {
			object[] _locals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) _locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) _locals[2];
			string _result = (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) ? edvSender[varName].Name : edvServer.edvar(varName, edvClient, edvJSData).Name;
			return _result;
		}
		/// <summary>
		/// Builds a variable with Variable.FromModel from source. When newName is given, that
		/// variable is cloned through the client under the new name. Only slot 0, the client, is
		/// read from the enclosing frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable NewVariable(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName) {
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars[0];
			EDV.EDVInterfaces.IVariable _result;
			if (newName == null)
				_result = EDV.EDVServer.Variable.FromModel(source);
			else
				_result = edvClient.Clone((EDV.EDVInterfaces.IVariable) EDV.EDVServer.Variable.FromModel(source), newName);
			return _result;
		}
		/// <summary>
		/// Same lookup as EchoCode, but the edvcode result is returned to the caller instead of
		/// being echoed.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object Code(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args) {
			object[] _locals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) _locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) _locals[2];
			object _result = edvServer.edvcode(pvar, edvClient, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			return _result;
		}
		/// <summary>
		/// Backs edvDebugPause. It hands control to EDVDebug.Pause repeatedly, and each non-null
		/// string that comes back is evaluated in the engine. The evaluation result, or an error
		/// text, becomes localValues for the next Pause. Pause returning null ends the loop. The
		/// debug id is 0 when there is no call data. When thisObject is null or DBNull.Value, this
		/// helper's own this value is passed instead.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void DebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject) {
			string toEval;
			object msg = null;
			object returnValue = null;
			Microsoft.JScript.ScriptObject parentScope = engine.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) parentScope).localVars[2];
			object[] frame;
			while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? edvJSData.edvDebugId : 0L, line, localValues, (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))) ? thisObject : @this)) != null) {
				try {
					((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
					frame = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
					frame[0] = line;
					frame[1] = localValues;
					frame[2] = thisObject;
					frame[3] = toEval;
					frame[4] = msg;
					frame[5] = returnValue;
					frame[6] = edvJSData;
					// Evaluates the text in the engine's current scope, so it sees this helper's
					// frame and, through its parent, Where's locals.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					// The values are read back after evaluation, because the evaluated text may
					// have assigned any of them. line is coerced back to an int.
					edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars[2];
					frame = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
					line = (int) Microsoft.JScript.Convert.Coerce2(frame[0], System.TypeCode.Int32, false);
					localValues = frame[1];
					thisObject = frame[2];
					toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
					msg = frame[4];
					returnValue = frame[5];
					edvJSData = (EDV.EDVServer.EDVJSData) frame[6];
					// The evaluation result replaces whatever the evaluated text assigned to
					// localValues, so Pause receives the result on its next call.
					localValues = evaluated;
				} catch (System.Exception exception) {
					// A failed evaluation does not end the loop: Pause receives the text Error :
					// followed by the exception's JScript value on its next call.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
			// Once Pause returns null, the final values are written back into both frames, so the
			// state left by the session stays visible after the helper returns.
			frame = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
			frame[0] = line;
			frame[1] = localValues;
			frame[2] = thisObject;
			frame[3] = toEval;
			frame[4] = msg;
			frame[5] = returnValue;
			frame[6] = edvJSData;
		}

	}
}
