/*
 * Builds the text of an SQL DELETE statement for one row by running a small script on the JScript
 * engine and returning what that script echoes. Where pushes a JScript stack frame whose twenty
 * slots hold the caller's client, sender and data object, an output buffer and a set of script
 * helper functions. Each helper is a static Where_* method that reaches back into that frame
 * through OuterLocals. Where looks up a table name and a row id, echoes the statement piece by
 * piece into the buffer in slot 3, and returns the buffer's text. The frame is pushed before any
 * helper runs and popped in a finally block, so the helpers only work during a Where call.
 */
using Microsoft.JScript;
using EDV.EDVInterfaces;
using EDV.EDVServer;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{

/// <summary>
/// Script-backed variable: the constructor attaches the instance to the parent of the variable it
/// is built for, and Where produces the variable's text on demand.
/// </summary>
[System.Serializable()]
public class __VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLDELETE__WHERE : JSCVariable 
{
		/// <summary>
		/// Script text whose statements Where carries out step by step, kept as data on the class.
		/// </summary>
		public static System.Object _edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.TABLENAME\").Value;\r\necho(\"DELETE FROM \");\r\necho(lsTableName);\r\necho(\"\\r\\nWHERE Id\");\r\necho(lsTableName);\r\necho(\" = \'\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.ID\").Value);\r\necho(\"\'\\r\\n\");";
		public const double _edvjsc_time = 1.833186701665686e+21;
		public static System.Int32 _edvjsc_line = 26536;

		/// <summary>
		/// Sets me to the parent of v and, only when that parent is present, points the parent's
		/// jscObject back at this instance. With no parent the constructor returns early, so me is
		/// left null and nothing is registered.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLDELETE__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			EDV.EDVInterfaces.IVariable parent;
			this.me = (EDV.EDVServer.Variable)(System.Object)(parent = v.Parent);
			if (Equality.JScriptEquals(parent, System.DBNull.Value)) return;
			this.me.jscObject = this;
		}

		/// <summary>
		/// Returns the local slot array of the frame on top of the engine's script-object stack.
		/// Inside Where that is Where's own frame; inside a Where_* helper it is the helper's own
		/// frame.
		/// </summary>
		private static System.Object[] CurrentLocals(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((StackFrame)engine.ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// Returns the local slot array of the frame one level below the top. Every Where_* helper
		/// uses it to read Where's client, data object, buffer and echo function by slot index.
		/// </summary>
		private static System.Object[] OuterLocals(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		}

		/// <summary>
		/// Invokes a script function with one argument, using the top frame's default this object,
		/// the way a plain call inside the script would. Where uses it for every echo and edvar
		/// call, so the called helper finds Where's frame directly below its own.
		/// </summary>
		private static System.Object CallScriptFunction(Microsoft.JScript.Vsa.VsaEngine engine, ScriptFunction function, System.Object argument)
		{
			return LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new System.Object[] { argument }, false, false, engine);
		}
		
		/// <summary>
		/// Runs the script in five steps: push a frame, create the helper functions, fill the
		/// slots, echo the statement, and return the buffer text. Example with table name T and row
		/// id 12'3: the output is DELETE FROM T, a line break, WHERE IdT = '12''3' and a final line
		/// break.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)this).GetEngine();
			System.Object returnValue = null;
			// Slot layout of Where's frame: 0 client, 1 sender, 2 data object, 3 echo buffer, 4 to
			// 15 helper functions, 16 session, 17 arguments, 18 table name, 19 return value. The
			// helpers read slots 0, 2, 3 and 4 by index, so reordering or inserting entries here
			// breaks them without any error at this point.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] { new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(System.Object).TypeHandle, 16), new JSLocalField("arguments", typeof(System.Object).TypeHandle, 17), new JSLocalField("lsTableName", typeof(System.Object).TypeHandle, 18), new JSLocalField("return value", typeof(System.Object).TypeHandle, 19) }, engine);
			// Everything after the push runs inside try, so the frame is popped even when a lookup
			// or a helper throws.
			try
			{
				// Each declaration binds a script-visible name to a static Where_* method, listing
				// its parameter names, its own slot layout and its script text. The functions are
				// created anew on each Where call and are only reachable once stored into the
				// slots below.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLDELETE__WHERE).TypeHandle, "echo", "Where_echo", new System.String[] { "expr", "newLine" }, new JSLocalField[] { new JSLocalField("expr", typeof(System.Object).TypeHandle, 0), new JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3) }, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvechocode", "Where_edvechocode", new System.String[] { "pvar", "args" }, new JSLocalField[] { new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new JSLocalField("args", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.String).TypeHandle, 2), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5) }, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvechocodelinked", "Where_edvechocodelinked", new System.String[] { "pvarlink", "psubvar" }, new JSLocalField[] { new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new JSLocalField("varName", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5) }, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvcodelinked", "Where_edvcodelinked", new System.String[] { "pvarlink", "psubvar" }, new JSLocalField[] { new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvar", "Where_edvar", new System.String[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarlinked", "Where_edvarlinked", new System.String[] { "varLinkName" }, new JSLocalField[] { new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarvalue", "Where_edvarvalue", new System.String[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarvalueserialized", "Where_edvarvalueserialized", new System.String[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("value", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarname", "Where_edvarname", new System.String[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(System.String).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvnew", "Where_edvnew", new System.String[] { "source", "newName" }, new JSLocalField[] { new JSLocalField("source", typeof(System.Object).TypeHandle, 0), new JSLocalField("newName", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvcode", "Where_edvcode", new System.String[] { "pvar", "args" }, new JSLocalField[] { new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new JSLocalField("args", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvDebugPause", "Where_edvDebugPause", new System.String[] { "line", "localValues", "thisObject" }, new JSLocalField[] { new JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new JSLocalField("msg:360", typeof(System.Object).TypeHandle, 4), new JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

				// Slots are filled right after the functions are created and before the first
				// helper call, because every helper reads its inputs from this frame.
				System.Object[] locals = CurrentLocals(engine);
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				// The buffer starts empty; echo creates the StringBuilder on first use.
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
				// session receives the client's script object and arguments receives the data
				// object's Arguments; each is null when its input is missing.
				locals[16] = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (System.Object)edvClient.jsObject : null;
				locals[17] = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (System.Object)edvJSData.Arguments : null;
				locals[18] = null;
				locals[19] = null;

				// Late-bound read of the Value property on the variable that edvar returns. The
				// result is stored in the lsTableName slot, so both echo calls below use the same
				// name.
				LateBinding tableNameValue = new LateBinding("Value");
				tableNameValue.obj = Microsoft.JScript.Convert.ToObject(CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.TABLENAME"), engine);
				CurrentLocals(engine)[18] = tableNameValue.GetNonMissingValue();

				// The table name is echoed twice, once after DELETE FROM and once joined to Id, so
				// for table T the filter column becomes IdT. The name itself is echoed exactly as
				// read.
				CallScriptFunction(engine, echo, "DELETE FROM ");
				CallScriptFunction(engine, echo, CurrentLocals(engine)[18]);
				CallScriptFunction(engine, echo, "\r\nWHERE Id");
				CallScriptFunction(engine, echo, CurrentLocals(engine)[18]);
				CallScriptFunction(engine, echo, " = '");

				// The row id is read the same way as the table name, through edvar and a
				// late-bound Value.
				LateBinding rowIdValue = new LateBinding("Value");
				rowIdValue.obj = Microsoft.JScript.Convert.ToObject(CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.DATATABLE.ROW.ID"), engine);
				System.Object rowId = rowIdValue.GetNonMissingValue();
				// When the id is a string, every single quote is doubled before echoing, so 12'3
				// becomes 12''3 inside the quoted literal. Values of other types reach echo
				// unchanged and are converted by its ToString path.
				string rowIdText = rowId as string;
				if (rowIdText != null) rowId = rowIdText.Replace("'", "''");
				CallScriptFunction(engine, echo, rowId);
				CallScriptFunction(engine, echo, "'\r\n");

				// Slots are read again from the top frame after the helpers ran, because echo
				// stores the buffer into slot 3 of this frame rather than returning it.
				locals = CurrentLocals(engine);
				System.Text.StringBuilder echoCode = (System.Text.StringBuilder)locals[3];
				// A missing buffer yields DBNull instead of text. Otherwise the accumulated
				// statement is returned and also kept in the return-value slot.
				if (!Equality.JScriptEquals(echoCode, System.DBNull.Value))
					returnValue = echoCode.ToString();
				else
					returnValue = System.DBNull.Value;
				locals[19] = returnValue;
			}
			finally
			{
				// Pops the frame pushed at the start, keeping the engine's stack balanced for
				// whatever runs next on the same engine.
				engine.PopScriptObject();
			}
			return returnValue;
		}
		
		/// <summary>
		/// Converts expr to text according to its JScript type and appends it to the buffer in
		/// Where's frame. Strings pass through unchanged and booleans become true or false.
		/// Datetime values and other objects use their own ToString, while undefined or missing
		/// values become an empty string. For example, false appends false and 42 appends 42. With
		/// newLine the text is followed by a line terminator; Where's own calls supply only expr.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void Where_echo(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object expr, System.Boolean newLine)
		{
			System.Text.StringBuilder echoCode = (System.Text.StringBuilder)OuterLocals(v)[3];
			LateBinding dateToString = new LateBinding("ToString");
			LateBinding objectToString = new LateBinding("ToString");
			switch (Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;
				case "boolean":
					expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
					break;
				case "datetime":
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = dateToString.Call(new System.Object[0], false, false, v);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					if (Equality.JScriptEquals(expr, System.DBNull.Value))
					{
						expr = "";
					}
					else
					{
						objectToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						expr = objectToString.Call(new System.Object[0], false, false, v);
					}
					break;
			}
			// The builder is created lazily on the first echo and then written back to slot 3, so
			// later echo calls and Where all see the same builder.
			if (Equality.JScriptEquals(echoCode, System.DBNull.Value))
				echoCode = new System.Text.StringBuilder();
			if (newLine) echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			else echoCode.Append(expr);
			OuterLocals(v)[3] = echoCode;
		}

		/// <summary>
		/// Runs the code variable pvar through the server and echoes the result into Where's
		/// buffer, returning null rather than the text. When args is given, a fresh data object
		/// wraps it; otherwise the caller's data object from slot 2 is passed on.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.String Where_edvechocode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
			System.Object[] outerLocals = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			// The echo function is read from slot 4 and invoked like a script call, so the output
			// goes through the same conversion and buffer as Where's own echoes.
			ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(outerLocals[4], v);
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] { EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData) }, false, false, v);
			return null;
		}

		/// <summary>
		/// Reads pvarlink's variable, whose value is the name of a code variable, optionally
		/// extends that name with psubvar, runs it and echoes the result. Example: if pvarlink's
		/// value is A.B and psubvar is .C, the code A.B.C is run. If the value is already A.B.C,
		/// the suffix is not added a second time.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void Where_edvechocodelinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
			System.Object[] outerLocals = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(outerLocals[4], v);
			LateBinding toStringCall = new LateBinding("ToString");
			LateBinding endsWithCall = new LateBinding("EndsWith");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			System.Object varName = toStringCall.Call(new System.Object[0], false, false, v);
			// An empty or null psubvar converts to false, so the name is used as it is.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
			{
				endsWithCall.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				if (!Microsoft.JScript.Convert.ToBoolean(endsWithCall.Call(new System.Object[] { psubvar }, false, false, v), true))
					varName = Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new System.Object[] { EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData) }, false, false, v);
		}

		/// <summary>
		/// Works like edvechocodelinked but returns the result instead of echoing it, and it
		/// appends psubvar without checking. Value A.B with psubvar .C runs A.B.C, while value
		/// A.B.C with .C runs A.B.C.C. A null psubvar adds nothing, because string.Concat treats
		/// null as empty.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object Where_edvcodelinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
			System.Object[] outerLocals = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			LateBinding toStringCall = new LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			return EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringCall.Call(new System.Object[0], false, false, v), true), psubvar), edvClient, edvJSData);
		}

		/// <summary>
		/// Looks up a variable by name. When a sender is passed, the lookup goes through the
		/// sender's indexer; otherwise it goes through the server with Where's client and data
		/// object.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Where_edvar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			System.Object[] outerLocals = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			if (!Equality.JScriptEquals(edvSender, null))
				return edvSender[varName];
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}

		/// <summary>
		/// Performs a two-step lookup: the value of the variable named varLinkName is turned into
		/// text and used as the name of the variable returned. For example, if that variable holds
		/// X.Y, the variable X.Y is returned.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Where_edvarlinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
		{
			System.Object[] outerLocals = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			LateBinding toStringCall = new LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new System.Object[0], false, false, v), true), edvClient, edvJSData);
		}

		/// <summary>
		/// Returns the Value of a server lookup; unlike edvar, it never consults a sender.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object Where_edvarvalue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			System.Object[] outerLocals = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		}

		/// <summary>
		/// Returns the serialized form of a variable's value, except that an array-typed serialized
		/// value yields DBNull instead. Callers therefore get either a non-array value or a missing
		/// value.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object Where_edvarvalueserialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			System.Object[] outerLocals = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			LateBinding getTypeCall = new LateBinding("GetType");
			LateBinding isArrayProperty = new LateBinding("IsArray");
			System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArrayProperty.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new System.Object[0], false, false, v), v);
			if (Microsoft.JScript.Convert.ToBoolean(isArrayProperty.GetNonMissingValue(), true))
				return System.DBNull.Value;
			return value;
		}

		/// <summary>
		/// Follows the same lookup rules as edvar but returns only the variable's Name.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.String Where_edvarname(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			System.Object[] outerLocals = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			if (!Equality.JScriptEquals(edvSender, null))
				return edvSender[varName].Name;
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}

		/// <summary>
		/// Builds a variable from source through Variable.FromModel. With no newName that variable
		/// is returned directly; otherwise the client from slot 0 clones it under newName.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Where_edvnew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
		{
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)OuterLocals(v)[0];
			if (newName == null)
				return EDV.EDVServer.Variable.FromModel(source);
			return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
		}

		/// <summary>
		/// Runs the code variable pvar through the server and returns the result. When args is
		/// given, it replaces the caller's data object with a new one built from args.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object Where_edvcode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
			System.Object[] outerLocals = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		}

		/// <summary>
		/// Hands line, local values and a this object to EDVDebug.Pause. As long as Pause returns a
		/// script string, that string is evaluated and the result is fed back as localValues on the
		/// next Pause. An evaluation error becomes the text Error : followed by the message, and
		/// the loop ends when Pause returns null.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void Where_edvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
			System.Object msg = null;
			System.Object returnValue = null;
			System.String toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)OuterLocals(v)[2];
			// With no data object the debug id is 0. A null or missing thisObject falls back to
			// the function's own this.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Before eval, the current values are written into Where's slot 2 and into
					// this helper's own slots, so the evaluated text can read and change them by
					// name. Afterwards they are read back; this is how an assignment such as line
					// = 5 inside the evaluated text takes effect.
					OuterLocals(v)[2] = edvJSData;
					System.Object[] ownLocals = CurrentLocals(v);
					ownLocals[0] = line;
					ownLocals[1] = localValues;
					ownLocals[2] = thisObject;
					ownLocals[3] = toEval;
					ownLocals[4] = msg;
					ownLocals[5] = returnValue;
					ownLocals[6] = edvJSData;
					System.Object result = Eval.JScriptEvaluate(toEval, v);
					edvJSData = (EDV.EDVServer.EDVJSData)OuterLocals(v)[2];
					ownLocals = CurrentLocals(v);
					line = (System.Int32)Microsoft.JScript.Convert.Coerce2(ownLocals[0], System.TypeCode.Int32, false);
					localValues = ownLocals[1];
					thisObject = ownLocals[2];
					toEval = Microsoft.JScript.Convert.ToString(ownLocals[3], true);
					msg = ownLocals[4];
					returnValue = ownLocals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)ownLocals[6];
					// The eval result then replaces whatever localValues the evaluated text
					// assigned, and it is what the next Pause call receives.
					localValues = result;
				}
				catch (System.Exception exception)
				{
					// msg keeps the JScript value of the exception, and localValues becomes its
					// text for the next Pause.
					msg = Try.JScriptExceptionValue(exception, v);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			// After the loop the final values are written back once more, so Where's slot 2 and
			// this helper's slots hold the locals as last changed.
			OuterLocals(v)[2] = edvJSData;
			System.Object[] finalLocals = CurrentLocals(v);
			finalLocals[0] = line;
			finalLocals[1] = localValues;
			finalLocals[2] = thisObject;
			finalLocals[3] = toEval;
			finalLocals[4] = msg;
			finalLocals[5] = returnValue;
			finalLocals[6] = edvJSData;
		}
}

}
