/*
 * Builds the text of an SQL UPDATE statement from three server variables: a table name, a row ID
 * and a row Nom value. Where pushes a script stack frame and fills its numbered slots with the
 * client, the call data, a null output buffer and a set of helper functions. It then calls edvar
 * to read the variables and echo to append fragments to a StringBuilder, and returns the
 * accumulated text. The static nested methods read and write shared state only through those frame
 * slots: 0 is the client, 2 is the call data, 3 is the output buffer and 4 is echo. The slot
 * numbers in the JSLocalField table, the localVars assignments and the nested methods must
 * therefore stay in agreement.
 */
using System;
using Microsoft.JScript;
using System.Runtime.CompilerServices;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using Microsoft.JScript.Vsa;
using System.Text;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	/// <summary>
	/// Script-backed variable handler whose Where method returns generated UPDATE text. The static
	/// members below are the nested helper functions that the script frame exposes by name.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLUPDATE__WHERE : JSCVariable {
	/// <summary>
	/// Script text for this handler. Where performs the same sequence of edvar reads and echo calls
	/// that this text describes, so a change to one needs the matching change to the other.
	/// </summary>
	public static object _edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.TABLENAME\").Value;\r\necho(\"\\r\\nUPDATE \");\r\necho(lsTableName);\r\necho(\"\\r\\nSET Id\");\r\necho(lsTableName);\r\necho(\" = '\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.ID\").Value);\r\necho(\"'\\r\\n, Nom= '\");\r\necho((edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.NOM\").Value).Replace(\"'\",\"''\"));\r\necho(\"'\\r\\nWHERE Id\");\r\necho(lsTableName);\r\necho(\" = '\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.ID\").Value);\r\necho(\"'\\r\\n\");";
	public const double _edvjsc_time = 1.8331867016656663e+21;
	public static int _edvjsc_line = 27301;
	/// <summary>
	/// Links this object to the parent of v. base.me is assigned before the check, so it is set
	/// even when the parent compares equal to DBNull.Value under JScript equality. In that case the
	/// method returns early and the parent's jscObject is left unchanged.
	/// </summary>
	public __VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLUPDATE__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
	EDV.EDVInterfaces.IVariable parent;
		base.me = (EDV.EDVServer.Variable)(parent = v.Parent);
		if (Microsoft.JScript.Equality.JScriptEquals(parent, DBNull.Value))
			return;
		base.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
	}
	/// <summary>
	/// Invokes a script function as an ordinary call, not a constructor, using the default this
	/// object of the scope currently on top of the engine's stack. Every helper call in Where goes
	/// through here.
	/// </summary>
	private static object CallFunction(VsaEngine engine, ScriptFunction function, params object[] arguments) {
		return Microsoft.JScript.LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, arguments, false, false, engine);
	}
	/// <summary>
	/// Doubles single quotes so a value can sit inside a quoted SQL literal, for example l'Isle
	/// becomes l''Isle. Anything that is not a string, including null and numbers, is returned
	/// unchanged and is converted to text later by echo.
	/// </summary>
	private static object EscapeQuotes(object value) {
		string text = value as string;
		return text == null ? value : text.Replace("'", "''");
	}
	/// <summary>
	/// Produces the UPDATE text by echoing fragments in a fixed order. For example, with table name
	/// Commune, ID 12 and Nom Saint-Jean d'Acre, the result is CRLF UPDATE Commune CRLF SET
	/// IdCommune = '12' CRLF , Nom= 'Saint-Jean d''Acre' CRLF WHERE IdCommune = '12' CRLF. The ID
	/// is used both in SET and in WHERE.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
	public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
		object returnValue = null;
		VsaEngine engine = ((INeedEngine)this).GetEngine();
		// Each JSLocalField names one slot of the frame and gives its index. The indices here must
		// match the localVars assignments below and the fixed slots that the nested methods read:
		// 0, 2, 3 and 4.
		JSLocalField[] vJSLocalField = new JSLocalField[] { new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(object).TypeHandle, 16), new JSLocalField("arguments", typeof(object).TypeHandle, 17), new JSLocalField("lsTableName", typeof(object).TypeHandle, 18), new JSLocalField("return value", typeof(object).TypeHandle, 19) };
		// Pushes the frame whose localVars the rest of the method and the nested helpers share.
		// The finally block pops it again even when a helper throws.
		Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, vJSLocalField, engine);
		try {
			// Each declaration binds a script-visible name to one of the static methods below and
			// lists that function's own slots. The script text passed alongside describes what the
			// function does.
			ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "echo", "Echo", new string[] { "expr", "newLine" }, new JSLocalField[] { new JSLocalField("expr", typeof(object).TypeHandle, 0), new JSLocalField("newLine", typeof(bool).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3) }, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
			ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] { "pvar", "args" }, new JSLocalField[] { new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5) }, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
			ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] { new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("varName", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5) }, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
			ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] { new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvar", "EdvVar", new string[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] { "varLinkName" }, new JSLocalField[] { new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
			ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
			ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
			ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
			ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] { "source", "newName" }, new JSLocalField[] { new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
			ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] { "pvar", "args" }, new JSLocalField[] { new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
			// This is the only declaration given true for the first flag, which pairs with the
			// HasStackFrame attribute on EdvDebugPause; that method uses its own frame slots
			// around eval.
			ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject" }, new JSLocalField[] { new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:371", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
			// Each member access gets its own LateBinding. Its obj is pointed at the target just
			// before GetNonMissingValue or Call reads through it.
			LateBinding tableNameValue = new LateBinding("Value");
			LateBinding firstIdValue = new LateBinding("Value");
			LateBinding nomValue = new LateBinding("Value");
			LateBinding nomReplace = new LateBinding("Replace");
			LateBinding secondIdValue = new LateBinding("Value");
			// session and arguments are taken from the client and call data only when these do not
			// compare equal to DBNull.Value; otherwise the slots hold null.
			object session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
			object arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;
			// These are the localVars of the frame pushed above, filled in the same index order as
			// the vJSLocalField table.
			object[] localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			localVars[0] = edvClient;
			localVars[1] = edvSender;
			localVars[2] = edvJSData;
			// The output buffer starts empty, so the first echo call creates the StringBuilder.
			localVars[3] = null;
			localVars[4] = echo;
			localVars[5] = edvechocode;
			localVars[6] = edvechocodelinked;
			localVars[7] = edvcodelinked;
			localVars[8] = edvar;
			localVars[9] = edvarlinked;
			localVars[10] = edvarvalue;
			localVars[11] = edvarvalueserialized;
			localVars[12] = edvarname;
			localVars[13] = edvnew;
			localVars[14] = edvcode;
			localVars[15] = edvDebugPause;
			localVars[16] = session;
			localVars[17] = arguments;
			localVars[18] = null;
			localVars[19] = null;

			// The table name is read once into slot 18 and then echoed three times: after UPDATE,
			// after SET Id and after WHERE Id. Each occurrence forms part of a column name such as
			// IdCommune.
			object tableNameVariable = CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.TABLENAME");
			tableNameValue.obj = Microsoft.JScript.Convert.ToObject(tableNameVariable, engine);
			localVars[18] = tableNameValue.GetNonMissingValue();

			// Every fragment goes through echo with a single argument, so the text is appended
			// without an added line break; the CRLF pairs come from the literals themselves.
			CallFunction(engine, echo, "\r\nUPDATE ");
			CallFunction(engine, echo, localVars[18]);
			CallFunction(engine, echo, "\r\nSET Id");
			CallFunction(engine, echo, localVars[18]);
			CallFunction(engine, echo, " = '");

			object firstIdVariable = CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.ID");
			firstIdValue.obj = Microsoft.JScript.Convert.ToObject(firstIdVariable, engine);
			// The ID passes through EscapeQuotes before echo, so a string ID has its quotes
			// doubled while a numeric ID reaches echo as is.
			CallFunction(engine, echo, EscapeQuotes(firstIdValue.GetNonMissingValue()));

			CallFunction(engine, echo, "'\r\n, Nom= '");

			object nomVariable = CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.NOM");
			nomValue.obj = Microsoft.JScript.Convert.ToObject(nomVariable, engine);
			// Replace is bound late on the Nom value itself. For a string value this is
			// String.Replace, which doubles every single quote before the value is placed between
			// quotes.
			nomReplace.obj = Microsoft.JScript.Convert.ToObject(nomValue.GetNonMissingValue(), engine);
			object escapedNom = nomReplace.Call(new object[] { "'", "''" }, false, false, engine);
			CallFunction(engine, echo, escapedNom);

			CallFunction(engine, echo, "'\r\nWHERE Id");
			CallFunction(engine, echo, localVars[18]);
			CallFunction(engine, echo, " = '");

			// The ID is looked up again for the WHERE clause rather than reusing the first read.
			// Both reads go through edvar with the same name.
			object secondIdVariable = CallFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.ID");
			secondIdValue.obj = Microsoft.JScript.Convert.ToObject(secondIdVariable, engine);
			CallFunction(engine, echo, EscapeQuotes(secondIdValue.GetNonMissingValue()));

			CallFunction(engine, echo, "'\r\n");

			// The built text is read back from slot 3, where echo stores its buffer. When that
			// slot compares equal to DBNull.Value, the method returns DBNull.Value instead of a
			// string.
			object _echocode = localVars[3];
			if (!Equality.JScriptEquals(_echocode, DBNull.Value)) {
				returnValue = _echocode.ToString();
			} else {
				returnValue = DBNull.Value;
			}
			// The result is also stored in the frame's return-value slot.
			localVars[19] = returnValue;
		} finally {
			((INeedEngine)this).GetEngine().PopScriptObject();
		}
		return returnValue;
	}
	/// <summary>
	/// Converts expr to text and appends it to the shared buffer in slot 3 of the enclosing frame,
	/// creating the buffer on first use. Strings pass through, booleans become true or false,
	/// undefined and null become empty, and other values use their own ToString; for example the
	/// number 12 becomes 12.
	/// </summary>
	[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine) {
		// The buffer is found in the scope reached by GetParent from the top of the engine's
		// stack, so echo works only while Where's frame is in place.
		var activation = v.ScriptObjectStackTop().GetParent();
		var _echocode = (System.Text.StringBuilder)((StackFrame)activation).localVars[3];
		activation.GetParent();
		var toStringDate = new LateBinding("ToString");
		var toStringDefault = new LateBinding("ToString");
		switch (Microsoft.JScript.Typeof.JScriptTypeof(expr)) {
			case "string":
				break;
			case "boolean":
				// Converts a boolean to the lowercase words rather than relying on .NET's True and
				// False.
				expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
				break;
			case "datetime":
				toStringDate.obj = Microsoft.JScript.Convert.ToObject(expr, v);
				expr = toStringDate.Call(new object[] { }, false, false, v);
				break;
			case "undefined":
				expr = "";
				break;
			default:
				// A value comparing equal to DBNull.Value under JScript equality is echoed as
				// empty text rather than via ToString.
				if (Equality.JScriptEquals(expr, DBNull.Value)) {
					expr = "";
				} else {
					toStringDefault.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = toStringDefault.Call(new object[] { }, false, false, v);
				}
				break;
		}
		// Creates the buffer lazily. The write-back below stores it so later echo calls and Where
		// see the same builder.
		if (Equality.JScriptEquals(_echocode, DBNull.Value))
			_echocode = new System.Text.StringBuilder();
		// With newLine set, AppendLine adds the environment line terminator after the text.
		// Where's calls pass only expr.
		if (newLine)
			_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
		else
			_echocode.Append(expr);
		// Writes the buffer back to slot 3 so a newly created builder becomes visible to the
		// frame.
		var activation2 = v.ScriptObjectStackTop().GetParent();
		((StackFrame)activation2).localVars[3] = _echocode;
		activation2.GetParent();
	}
	[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
		var activation = v.ScriptObjectStackTop().GetParent();
		var localVars = ((StackFrame)activation).localVars;
		string returnValue = null;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
		ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], v);
		activation.GetParent();
		// Slots 0, 2 and 4 are copied into the frame before the echo call and read back after it,
		// keeping the client, data and echo values in step with the frame in case the call changes
		// them.
		var activation2 = v.ScriptObjectStackTop().GetParent();
		var localVars2 = ((StackFrame)activation2).localVars;
		localVars2[0] = edvClient;
		localVars2[2] = edvJSData;
		localVars2[4] = echo;
		activation2.GetParent();
		Microsoft.JScript.LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] { EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData) }, false, false, v);
		var activation3 = v.ScriptObjectStackTop().GetParent();
		var localVars3 = ((StackFrame)activation3).localVars;
		edvClient = (EDV.EDVServer.Client)localVars3[0];
		edvJSData = (EDV.EDVServer.EDVJSData)localVars3[2];
		echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars3[4], v);
		activation3.GetParent();
		var activation4 = v.ScriptObjectStackTop().GetParent();
		var localVars4 = ((StackFrame)activation4).localVars;
		localVars4[0] = edvClient;
		localVars4[2] = edvJSData;
		localVars4[4] = echo;
		activation4.GetParent();
		return returnValue;
	}
	[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
		var activation = v.ScriptObjectStackTop().GetParent();
		var localVars = ((StackFrame)activation).localVars;
		object varName;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
		ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars[4], v);
		activation.GetParent();
		var toStringBinding = new LateBinding("ToString");
		var endsWithBinding = new LateBinding("EndsWith");
		toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
		varName = toStringBinding.Call(new object[] { }, false, false, v);
		// A null or empty psubvar coerces to false, so the name is used unchanged.
		if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, TypeCode.Boolean, true)) {
			endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
			if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] { psubvar }, false, false, v), true))
				varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
		}
		// The client, data and echo values are written back to the frame around the echo call, in
		// the same way as EdvEchoCode.
		var activation2 = v.ScriptObjectStackTop().GetParent();
		var localVars2 = ((StackFrame)activation2).localVars;
		localVars2[0] = edvClient;
		localVars2[2] = edvJSData;
		localVars2[4] = echo;
		activation2.GetParent();
		Microsoft.JScript.LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] { EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData) }, false, false, v);
		var activation3 = v.ScriptObjectStackTop().GetParent();
		var localVars3 = ((StackFrame)activation3).localVars;
		edvClient = (EDV.EDVServer.Client)localVars3[0];
		edvJSData = (EDV.EDVServer.EDVJSData)localVars3[2];
		echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(localVars3[4], v);
		activation3.GetParent();
		var activation4 = v.ScriptObjectStackTop().GetParent();
		var localVars4 = ((StackFrame)activation4).localVars;
		localVars4[0] = edvClient;
		localVars4[2] = edvJSData;
		localVars4[4] = echo;
		activation4.GetParent();
	}
	[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar) {
		var activation = v.ScriptObjectStackTop().GetParent();
		var localVars = ((StackFrame)activation).localVars;
		object returnValue;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
		activation.GetParent();
		var toStringBinding = new LateBinding("ToString");
		toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
		returnValue = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[] { }, false, false, v), true) + psubvar, edvClient, edvJSData);
		var activation2 = v.ScriptObjectStackTop().GetParent();
		var localVars2 = ((StackFrame)activation2).localVars;
		localVars2[0] = edvClient;
		localVars2[2] = edvJSData;
		activation2.GetParent();
		return returnValue;
	}
	[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
		var activation = v.ScriptObjectStackTop().GetParent();
		var localVars = ((StackFrame)activation).localVars;
		EDV.EDVInterfaces.IVariable returnValue;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
		activation.GetParent();
		if (!Equality.JScriptEquals(edvSender, null))
			returnValue = edvSender[varName];
		else
			returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		var activation2 = v.ScriptObjectStackTop().GetParent();
		var localVars2 = ((StackFrame)activation2).localVars;
		localVars2[0] = edvClient;
		localVars2[2] = edvJSData;
		activation2.GetParent();
		return returnValue;
	}
	[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName) {
		var activation = v.ScriptObjectStackTop().GetParent();
		var localVars = ((StackFrame)activation).localVars;
		EDV.EDVInterfaces.IVariable returnValue;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
		activation.GetParent();
		var toStringBinding = new LateBinding("ToString");
		toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
		returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[] { }, false, false, v), true), edvClient, edvJSData);
		var activation2 = v.ScriptObjectStackTop().GetParent();
		var localVars2 = ((StackFrame)activation2).localVars;
		localVars2[0] = edvClient;
		localVars2[2] = edvJSData;
		activation2.GetParent();
		return returnValue;
	}
	[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
		var activation = v.ScriptObjectStackTop().GetParent();
		var localVars = ((StackFrame)activation).localVars;
		object returnValue;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
		activation.GetParent();
		returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		var activation2 = v.ScriptObjectStackTop().GetParent();
		var localVars2 = ((StackFrame)activation2).localVars;
		localVars2[0] = edvClient;
		localVars2[2] = edvJSData;
		activation2.GetParent();
		return returnValue;
	}
	[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName) {
		var activation = v.ScriptObjectStackTop().GetParent();
		var localVars = ((StackFrame)activation).localVars;
		object value;
		object returnValue;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
		activation.GetParent();
		var getTypeBinding = new LateBinding("GetType");
		var isArrayBinding = new LateBinding("IsArray");
		value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
		getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
		isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[] { }, false, false, v), v);
		returnValue = Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true) ? DBNull.Value : value;
		var activation2 = v.ScriptObjectStackTop().GetParent();
		var localVars2 = ((StackFrame)activation2).localVars;
		localVars2[0] = edvClient;
		localVars2[2] = edvJSData;
		activation2.GetParent();
		return returnValue;
	}
	[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
		var activation = v.ScriptObjectStackTop().GetParent();
		var localVars = ((StackFrame)activation).localVars;
		string returnValue;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
		activation.GetParent();
		if (!Equality.JScriptEquals(edvSender, null))
			returnValue = edvSender[varName].Name;
		else
			returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		var activation2 = v.ScriptObjectStackTop().GetParent();
		var localVars2 = ((StackFrame)activation2).localVars;
		localVars2[0] = edvClient;
		localVars2[2] = edvJSData;
		activation2.GetParent();
		return returnValue;
	}
	[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName) {
		var activation = v.ScriptObjectStackTop().GetParent();
		EDV.EDVInterfaces.IVariable returnValue;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)activation).localVars[0];
		activation.GetParent();
		if ((object)newName == null)
			returnValue = EDV.EDVServer.Variable.FromModel(source);
		else
			returnValue = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
		var activation2 = v.ScriptObjectStackTop().GetParent();
		((StackFrame)activation2).localVars[0] = edvClient;
		activation2.GetParent();
		return returnValue;
	}
	[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
	public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args) {
		var activation = v.ScriptObjectStackTop().GetParent();
		var localVars = ((StackFrame)activation).localVars;
		object returnValue;
		EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)localVars[0];
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
		activation.GetParent();
		returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		var activation2 = v.ScriptObjectStackTop().GetParent();
		var localVars2 = ((StackFrame)activation2).localVars;
		localVars2[0] = edvClient;
		localVars2[2] = edvJSData;
		activation2.GetParent();
		return returnValue;
	}
	[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
	public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject) {
		object msg = null;
		object returnValue = null;
		var activation = v.ScriptObjectStackTop().GetParent();
		string toEval;
		EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)activation).localVars[2];
		activation.GetParent();
		while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null) {
			try
			{
				// Before eval, the call data and this function's own slots 0 to 6 are written out
				// so the evaluated text can read line, localValues, thisObject, msg and the call
				// data by name.
				var activation2 = v.ScriptObjectStackTop().GetParent();
				((StackFrame)activation2).localVars[2] = edvJSData;
				activation2.GetParent();
				var localVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
				localVars[0] = line;
				localVars[1] = localValues;
				localVars[2] = thisObject;
				localVars[3] = toEval;
				localVars[4] = msg;
				localVars[5] = returnValue;
				localVars[6] = edvJSData;
				object evaluated = Eval.JScriptEvaluate(toEval, v);
				// After eval, the slots are read back because the evaluated text may have assigned
				// any of them. line is coerced back to an int.
				var activation3 = v.ScriptObjectStackTop().GetParent();
				edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)activation3).localVars[2];
				activation3.GetParent();
				var localVars2 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
				line = (int)Microsoft.JScript.Convert.Coerce2(localVars2[0], TypeCode.Int32, false);
				localValues = localVars2[1];
				thisObject = localVars2[2];
				toEval = Microsoft.JScript.Convert.ToString(localVars2[3], true);
				msg = localVars2[4];
				returnValue = localVars2[5];
				edvJSData = (EDV.EDVServer.EDVJSData)localVars2[6];
				// This assignment comes after the read-back, so the evaluation result replaces
				// whatever the evaluated text stored in localValues; that result is shown at the
				// next pause.
				localValues = evaluated;
			} catch (Exception exception) {
				msg = Try.JScriptExceptionValue(exception, v);
				localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
			}
		}
		// Once Pause returns null, the call data and local slots are written back a final time so
		// the frames hold the values from the last evaluation.
		var activation4 = v.ScriptObjectStackTop().GetParent();
		((StackFrame)activation4).localVars[2] = edvJSData;
		activation4.GetParent();
		var localVars3 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
		localVars3[0] = line;
		localVars3[1] = localValues;
		localVars3[2] = thisObject;
		localVars3[3] = toEval;
		localVars3[4] = msg;
		localVars3[5] = returnValue;
		localVars3[6] = edvJSData;
	}
}
}
