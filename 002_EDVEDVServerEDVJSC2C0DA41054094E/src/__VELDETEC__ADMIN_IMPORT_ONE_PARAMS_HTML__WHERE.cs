/*
 * Renders an HTML search form from the parameter collection of a server variable and returns the
 * markup as the result of Where. The form has one labelled text input per parameter. The
 * constructor attaches the instance to the parent of the variable it is given. Where pushes a
 * JScript stack frame of 23 slots, declares the helper script functions, and copies its C# locals
 * into that frame before each helper call and back out after it. It does this because the static
 * helpers (Echo, GetVariable, GetVariableValue and the rest) read and write that same frame
 * through OuterLocals, so the slot indexes used here must stay in step with the helpers. Echo
 * accumulates output in a StringBuilder held in slot 3, and Where returns that text at the end.
 */
using System;
using System.Collections;
using System.Net;
using System.Text;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVInterfaces;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Serializable type whose instance becomes the jscObject of a server variable. Its static
	/// fields hold script text and metadata, and its static methods back the script functions
	/// declared inside Where.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__ADMIN_IMPORT_ONE_PARAMS_HTML__WHERE : JSCVariable
	{
		/// <summary>
		/// JScript text that reads Value and Domain of the _PARAMS variable and echoes one form row
		/// per parameter. Where follows the same steps, but it also HTML-encodes the echoed label,
		/// input name and value.
		/// </summary>
		public static object _edvjsc_source = "var lParams = edvar(\".{VELDETEC}.ADMIN.IMPORT.ONE.DATATABLE.SQLSELECT._PARAMS\").Value;\r\nvar lParamsDomain= edvar(\".{VELDETEC}.ADMIN.IMPORT.ONE.DATATABLE.SQLSELECT._PARAMS\").Domain;\r\nif (lParams.Count > 0)\r\n{\r\necho(\"<form class=\\\"EDVVisual\\\" method=\\\"post\\\" name=\\\"?\\\">\\r\\n\\t<table><tr><td>\\r\\n\\t<table>\\r\\n\\t\");\r\nfor(var lParam in lParams)\r\n\t{\r\n\t\tvar lValue = edvarvalue(lParamsDomain + lParam).ToString();\r\necho(\"<tr><td>\");\r\necho(lParam);\r\necho(\"&nbsp;:&nbsp;</td>\\r\\n\\t\\t<td><input name=\\\"\");\r\necho(lParamsDomain + lParam);\r\necho(\"\\\" value=\\\"\");\r\necho(lValue);\r\necho(\"\\\"></td>\\r\\n\\t\\t</tr>\\r\\n\\t\");\r\n}\r\necho(\"</table></td>\\r\\n\\t<td valign=\\\"bottom\\\"><input type=\\\"submit\\\" value=\\\"Rechercher\\\"></td>\\r\\n\\t</tr></table>\\r\\n\\r\\n</fieldset>\\r\\n</form>\\r\\n<br>\\r\\n\");\r\n}";
		
		public const double _edvjsc_time = 1.8331867016655699E+21;
		
		public static int _edvjsc_line = 39433;
		
		/// <summary>
		/// Binds the instance to v.Parent rather than to v. The parent becomes me and gets
		/// jscObject pointing back here, except when the parent compares equal to DBNull.Value
		/// under JScript equality; then the constructor returns and jscObject is left unset.
		/// </summary>
		public __VELDETEC__ADMIN_IMPORT_ONE_PARAMS_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			IVariable parent;
			base.me = (EDV.EDVServer.Variable)(parent = v.Parent);
			if (Equality.JScriptEquals(parent, DBNull.Value)) return;
			base.me.jscObject = this;
		}
		
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// C# mirrors of the script variables; they live in frame slots 18 to 22 and are
			// synchronized by storeLocals and loadLocals.
			object lParams = null, lParamsDomain = null, lParam = null, lValue = null, @return = null;
			VsaEngine engine = ((INeedEngine)(this)).GetEngine();
			// Slot layout of Where's frame. Helpers reach slot 0 (client), 2 (data), 3 (echo
			// buffer) and 4 (echo function) by index, so reordering these entries breaks them.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{
				new JSLocalField("edvClient", typeof(Client).TypeHandle, 0),
				new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
				new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2),
				new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3),
				new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 4),
				new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, 5),
				new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, 6),
				new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 7),
				new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 8),
				new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 9),
				new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 10),
				new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 11),
				new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 12),
				new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 13),
				new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 14),
				new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 15),
				new JSLocalField("session", typeof(object).TypeHandle, 16),
				new JSLocalField("arguments", typeof(object).TypeHandle, 17),
				new JSLocalField("lParams", typeof(object).TypeHandle, 18),
				new JSLocalField("lParamsDomain", typeof(object).TypeHandle, 19),
				new JSLocalField("lParam", typeof(object).TypeHandle, 20),
				new JSLocalField("lValue", typeof(object).TypeHandle, 21),
				new JSLocalField("return value", typeof(object).TypeHandle, 22)}, engine);
			// The finally block pops the frame pushed above even when a helper or lookup throws,
			// keeping the engine's scope stack balanced.
			try
			{
				// Starts out null; Echo creates the builder on first use and stores it in slot 3,
				// and loadLocals copies it back here.
				StringBuilder _echocode = null;
				// Each declaration binds a script name to a static method of this class by name
				// (echo to Echo), with parameter names, its own slot layout and its source text.
				// Echo appends to the shared buffer, optionally followed by a newline.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ONE_PARAMS_HTML__WHERE).TypeHandle, "echo", "Echo", new string[]{"expr", "newLine"}, new JSLocalField[]{
					new JSLocalField("expr", typeof(object).TypeHandle, 0),
					new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				// Runs the code of pvar through edvServer.edvcode and echoes the result. When args
				// is given it wraps args in a new EDVJSData; otherwise it passes the current
				// edvJSData.
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ONE_PARAMS_HTML__WHERE).TypeHandle, "edvechocode", "EchoCode", new string[]{"pvar", "args"}, new JSLocalField[]{
					new JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new JSLocalField("args", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(string).TypeHandle, 2),
					new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 4),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				// Treats the Value of pvarlink as a variable name, appends psubvar when it is
				// missing, and echoes that variable's code result.
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ONE_PARAMS_HTML__WHERE).TypeHandle, "edvechocodelinked", "EchoCodeLinked", new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{
					new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new JSLocalField("varName", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4),
					new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				// Like edvechocodelinked but returns the code result instead of echoing it, and
				// always appends psubvar.
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ONE_PARAMS_HTML__WHERE).TypeHandle, "edvcodelinked", "CodeLinked", new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{
					new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Resolves a variable through the sender's indexer when a sender is passed,
				// otherwise through edvServer.edvar.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ONE_PARAMS_HTML__WHERE).TypeHandle, "edvar", "GetVariable", new string[]{"varName", "edvSender"}, new JSLocalField[]{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Two-step lookup: reads the Value of varLinkName and uses it as the name of the
				// variable to return.
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ONE_PARAMS_HTML__WHERE).TypeHandle, "edvarlinked", "GetLinkedVariable", new string[]{"varLinkName"}, new JSLocalField[]{
					new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(IVariable).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Returns only the Value of the named variable.
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ONE_PARAMS_HTML__WHERE).TypeHandle, "edvarvalue", "GetVariableValue", new string[]{"varName"}, new JSLocalField[]{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(object).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				// Returns ValueSerialized unless it is an array, in which case the script returns
				// null.
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ONE_PARAMS_HTML__WHERE).TypeHandle, "edvarvalueserialized", "GetVariableValueSerialized", new string[]{"varName"}, new JSLocalField[]{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("value", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				// Same lookup rule as edvar, but returns the resolved variable's Name.
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ONE_PARAMS_HTML__WHERE).TypeHandle, "edvarname", "GetVariableName", new string[]{"varName", "edvSender"}, new JSLocalField[]{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(string).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				// Builds a variable from a model and, when newName is given, clones it under that
				// name through the client.
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ONE_PARAMS_HTML__WHERE).TypeHandle, "edvnew", "NewVariable", new string[]{"source", "newName"}, new JSLocalField[]{
					new JSLocalField("source", typeof(object).TypeHandle, 0),
					new JSLocalField("newName", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				// Plain wrapper over edvServer.edvcode with the same args rule as edvechocode.
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ONE_PARAMS_HTML__WHERE).TypeHandle, "edvcode", "Code", new string[]{"pvar", "args"}, new JSLocalField[]{
					new JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new JSLocalField("args", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// The true flag gives this helper its own stack frame. It loops on EDVDebug.Pause
				// and evaluates each returned string until Pause returns null.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ONE_PARAMS_HTML__WHERE).TypeHandle, "edvDebugPause", "DebugPause", new string[]{"line", "localValues", "thisObject"}, new JSLocalField[]{
					new JSLocalField("line", typeof(int).TypeHandle, 0),
					new JSLocalField("localValues", typeof(object).TypeHandle, 1),
					new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
					new JSLocalField("toEval", typeof(string).TypeHandle, 3),
					new JSLocalField("msg:523", typeof(object).TypeHandle, 4),
					new JSLocalField("return value", typeof(object).TypeHandle, 5),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// Late bindings and operators are created once and reused on every loop pass; each
				// use sets obj first.
				LateBinding valueBinding = new LateBinding("Value");
				LateBinding domainBinding = new LateBinding("Domain");
				LateBinding countBinding = new LateBinding("Count");
				Relational greaterThan = new Relational((int)JSToken.GreaterThan);
				Plus valueNamePlus = new Plus();
				LateBinding toStringBinding = new LateBinding("ToString");
				Plus inputNamePlus = new Plus();
				// Null when edvClient compares equal to DBNull.Value under JScript equality;
				// otherwise the client's jsObject.
				object session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
				// Same rule for edvJSData: its Arguments, or null.
				object arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;
				
				// Copies all 23 C# locals into the top frame so that a helper reading OuterLocals
				// sees current values.
				Action storeLocals = () =>
				{
					object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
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
					locals[18] = lParams;
					locals[19] = lParamsDomain;
					locals[20] = lParam;
					locals[21] = lValue;
					locals[22] = @return;
				};
				// Reads back only the slots a helper can change (client, sender, data, buffer and
				// script variables); the function objects in slots 4 to 15 are not reloaded.
				Action loadLocals = () =>
				{
					object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (Client)locals[0];
					edvSender = (Variable)locals[1];
					edvJSData = (EDVJSData)locals[2];
					_echocode = (StringBuilder)locals[3];
					session = locals[16];
					arguments = locals[17];
					lParams = locals[18];
					lParamsDomain = locals[19];
					lParam = locals[20];
					lValue = locals[21];
					@return = locals[22];
				};
				// Calls a helper with exactly one argument, wrapped in a store before and a load
				// after. The second parameter of each helper (newLine, edvSender) gets no value,
				// so echo appends without a newline and edvar resolves names through
				// edvServer.edvar.
				Func<ScriptFunction, object, object> callLocal = (function, argument) =>
				{
					storeLocals();
					object result = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[]{argument}, false, false, engine);
					loadLocals();
					return result;
				};
				
				// Reads the Value property of the _PARAMS variable through late binding;
				// GetNonMissingValue is used so an absent property cannot be returned as a missing
				// marker.
				valueBinding.obj = Microsoft.JScript.Convert.ToObject(callLocal(edvar, ".{VELDETEC}.ADMIN.IMPORT.ONE.DATATABLE.SQLSELECT._PARAMS"), engine);
				lParams = valueBinding.GetNonMissingValue();
				// Looks the same variable up again, this time for its Domain, which prefixes every
				// parameter's full name.
				domainBinding.obj = Microsoft.JScript.Convert.ToObject(callLocal(edvar, ".{VELDETEC}.ADMIN.IMPORT.ONE.DATATABLE.SQLSELECT._PARAMS"), engine);
				lParamsDomain = domainBinding.GetNonMissingValue();
				countBinding.obj = Microsoft.JScript.Convert.ToObject(lParams, engine);
				// The form is written only when Count is greater than zero. For example, Count 3
				// gives EvaluateRelational(3, 0) > 0 and the form is rendered. With Count 0
				// nothing is echoed, _echocode stays null and the method returns DBNull.Value.
				if (greaterThan.EvaluateRelational(countBinding.GetNonMissingValue(), 0) > 0)
				{
					// Opens the form and the outer and inner tables; the rows follow inside the
					// inner table.
					callLocal(echo, "<form class=\"EDVVisual\" method=\"post\" name=\"?\">\r\n\t<table><tr><td>\r\n\t<table>\r\n\t");
					lParam = null;
					// lParam receives each item the JScript for-in enumerator yields for lParams.
					IEnumerator paramEnumerator = ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(lParams, engine));
					while (paramEnumerator.MoveNext())
					{
						lParam = paramEnumerator.Current;
						// The full variable name is Domain plus parameter, joined with JScript
						// Plus. For example, a domain ".A." and a parameter "CODE" give ".A.CODE",
						// whose Value is fetched.
						object value = callLocal(edvarvalue, valueNamePlus.EvaluatePlus(lParamsDomain, lParam));
						object valueText;
						// A non-null value is converted with ToString directly; null goes through
						// a late-bound ToString call instead.
						if (value != null)
							valueText = value.ToString();
						else
						{
							toStringBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
							valueText = toStringBinding.Call(new object[0], false, false, engine);
						}
						// Reloads before assigning lValue, so the stale slot 21 cannot overwrite
						// the new text.
						loadLocals();
						lValue = valueText;
						// Each row holds a label cell with the parameter and an input whose name
						// is the full variable name and whose value is the current text.
						callLocal(echo, "<tr><td>");
						// HtmlText encodes the echoed text, so a name containing "<" is written as
						// "&lt;". Null or DBNull passes through, and echo writes it as an empty
						// string.
						callLocal(echo, HtmlText(lParam));
						callLocal(echo, "&nbsp;:&nbsp;</td>\r\n\t\t<td><input name=\"");
						// The input name is recomputed with a separate Plus instance and gives the
						// same Domain-plus-parameter string used for the lookup.
						callLocal(echo, HtmlText(inputNamePlus.EvaluatePlus(lParamsDomain, lParam)));
						callLocal(echo, "\" value=\"");
						callLocal(echo, HtmlText(lValue));
						callLocal(echo, "\"></td>\r\n\t\t</tr>\r\n\t");
					}
					// Closes the inner table, adds a submit cell labelled "Rechercher" and closes
					// the outer table, a fieldset and the form.
					callLocal(echo, "</table></td>\r\n\t<td valign=\"bottom\"><input type=\"submit\" value=\"Rechercher\"></td>\r\n\t</tr></table>\r\n\r\n</fieldset>\r\n</form>\r\n<br>\r\n");
				}
				// A null builder compares equal to DBNull.Value under JScript rules, so when
				// nothing was echoed the method returns DBNull.Value instead of an empty string.
				if (!Equality.JScriptEquals(_echocode, DBNull.Value))
				{
					// Stores locals before reading the buffer and reloads them after, keeping the
					// frame and C# copies consistent around the call.
					storeLocals();
					string echoText = _echocode.ToString();
					loadLocals();
					@return = echoText;
				}
				else
				{
					@return = DBNull.Value;
				}
				// Final store so the frame holds the end state, including the return value in slot
				// 22, before it is popped.
				storeLocals();
			}
			finally
			{
				// Pops the frame pushed before the try block.
				engine.PopScriptObject();
			}
			
			return @return;
		}
		
		/// <summary>
		/// Returns null and DBNull unchanged. Any other value is converted with JScript ToString
		/// and then passed to WebUtility.HtmlEncode, so a"b becomes a&amp;quot;b.
		/// </summary>
		private static object HtmlText(object value)
		{
			if (value == null || value is DBNull) return value;
			return WebUtility.HtmlEncode(Microsoft.JScript.Convert.ToString(value, true));
		}
		
		/// <summary>
		/// Returns the local slots of the parent of the current top scope object. The helpers treat
		/// this as Where's frame, so they rely on running while that frame is on the scope stack.
		/// </summary>
		private static object[] OuterLocals(VsaEngine v)
		{
			return ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		}
		
		/// <summary>
		/// Writes the client and data back to slots 0 and 2 of the outer frame after a helper has
		/// used them.
		/// </summary>
		private static void StoreOuterLocals(VsaEngine v, Client edvClient, EDVJSData edvJSData)
		{
			object[] locals = OuterLocals(v);
			locals[0] = edvClient;
			locals[2] = edvJSData;
		}
		
		/// <summary>
		/// Overload that also writes the echo function back to slot 4, for helpers that call echo
		/// themselves.
		/// </summary>
		private static void StoreOuterLocals(VsaEngine v, Client edvClient, EDVJSData edvJSData, ScriptFunction echo)
		{
			object[] locals = OuterLocals(v);
			locals[0] = edvClient;
			locals[2] = edvJSData;
			locals[4] = echo;
		}
		
		/// <summary>
		/// Converts expr to text by its JScript type: strings unchanged, booleans to "true" or
		/// "false", dates and other values by ToString, and undefined, null or DBNull to an empty
		/// string. It then appends the text to the shared buffer in slot 3.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, VsaEngine v, object expr, bool newLine)
		{
			StringBuilder _echocode = (StringBuilder)OuterLocals(v)[3];
			LateBinding dateToString = new LateBinding("ToString");
			LateBinding defaultToString = new LateBinding("ToString");
			switch (Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;
				case "boolean":
					expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
					break;
				case "datetime":
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = dateToString.Call(new object[0], false, false, v);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					// Null also compares equal to DBNull.Value here, so a null expr becomes an
					// empty string instead of reaching a ToString call.
					if (Equality.JScriptEquals(expr, DBNull.Value))
						expr = "";
					else
					{
						defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						expr = defaultToString.Call(new object[0], false, false, v);
					}
					break;
			}
			
			// Slot 3 holds null until the first echo; a null compares equal to DBNull.Value, so
			// the builder is created lazily here.
			if (Equality.JScriptEquals(_echocode, DBNull.Value))
			{
				_echocode = new StringBuilder();
			}
			
			// Where's callLocal never passes newLine, so its calls take the Append branch.
			if (newLine)
			{
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else
			{
				_echocode.Append(expr);
			}
			
			// Writes the builder back because a newly created one exists only in this local until
			// stored; Where's loadLocals then picks it up.
			OuterLocals(v)[3] = _echocode;
		}
		
		/// <summary>
		/// Echoes the code result of pvar through the echo function in slot 4. Outer locals are
		/// stored before the call and reloaded after it, because echo reads and writes the same
		/// frame. Always returns null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EchoCode(object @this, VsaEngine v, object pvar, object args)
		{
			object[] locals = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], v);
			StoreOuterLocals(v, edvClient, edvJSData, echo);
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
			locals = OuterLocals(v);
			edvClient = (EDV.EDVServer.Client)locals[0];
			edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], v);
			StoreOuterLocals(v, edvClient, edvJSData, echo);
			return null;
		}
		
		/// <summary>
		/// Resolves pvarlink's Value to a name and appends psubvar only when the name does not
		/// already end with it. For example, name "A.B" with psubvar ".C" becomes "A.B.C", while
		/// "A.B.C" stays unchanged. The code result is then echoed.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void EchoCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar)
		{
			object[] locals = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], v);
			LateBinding toStringBinding = new LateBinding("ToString");
			LateBinding endsWithBinding = new LateBinding("EndsWith");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			object varName = toStringBinding.Call(new object[0], false, false, v);
			// A null or empty psubvar coerces to false, so no suffix check is made.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, TypeCode.Boolean, true))
			{
				endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[]{psubvar}, false, false, v), true))
					varName = Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			
			StoreOuterLocals(v, edvClient, edvJSData, echo);
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]{EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
			locals = OuterLocals(v);
			edvClient = (EDV.EDVServer.Client)locals[0];
			edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], v);
			StoreOuterLocals(v, edvClient, edvJSData, echo);
		}
		
		/// <summary>
		/// Unlike EchoCodeLinked, it appends psubvar unconditionally and returns the code result; a
		/// null psubvar adds nothing through string.Concat.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object CodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar)
		{
			object[] locals = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			object @return = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
			StoreOuterLocals(v, edvClient, edvJSData);
			return @return;
		}
		
		/// <summary>
		/// A non-null sender takes priority and is indexed by varName; otherwise the name is
		/// resolved through edvServer.edvar with the outer client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable GetVariable(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] locals = OuterLocals(v);
			IVariable @return;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			if (!Equality.JScriptEquals(edvSender, null))
			{
				@return = edvSender[varName];
			}
			else
			{
				@return = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			
			StoreOuterLocals(v, edvClient, edvJSData);
			return @return;
		}
		
		/// <summary>
		/// Two lookups: the first variable's Value, converted to a string, names the variable that
		/// is returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable GetLinkedVariable(object @this, VsaEngine v, string varLinkName)
		{
			object[] locals = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			IVariable @return = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
			StoreOuterLocals(v, edvClient, edvJSData);
			return @return;
		}
		
		/// <summary>
		/// Returns only the Value of the resolved variable; the client and data are written back
		/// unchanged.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object GetVariableValue(object @this, VsaEngine v, string varName)
		{
			object[] locals = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			object @return = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			StoreOuterLocals(v, edvClient, edvJSData);
			return @return;
		}
		
		/// <summary>
		/// Calls GetType on the serialized value and returns DBNull.Value when that type is an
		/// array; any other value is returned as is.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object GetVariableValueSerialized(object @this, VsaEngine v, string varName)
		{
			object[] locals = OuterLocals(v);
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			LateBinding getTypeBinding = new LateBinding("GetType");
			LateBinding isArrayBinding = new LateBinding("IsArray");
			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
				result = DBNull.Value;
			else
				result = value;
			
			StoreOuterLocals(v, edvClient, edvJSData);
			return result;
		}
		
		/// <summary>
		/// Same sender-or-server rule as GetVariable, returning the resolved variable's Name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string GetVariableName(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] locals = OuterLocals(v);
			string @return;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			if (!Equality.JScriptEquals(edvSender, null))
			{
				@return = edvSender[varName].Name;
			}
			else
			{
				@return = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			
			StoreOuterLocals(v, edvClient, edvJSData);
			return @return;
		}
		
		/// <summary>
		/// Without newName it returns Variable.FromModel(source) directly. With newName it clones
		/// that result through the client under the new name. Only slot 0 is touched.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable NewVariable(object @this, VsaEngine v, object source, string newName)
		{
			IVariable @return;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)OuterLocals(v)[0];
			if (newName == null)
			{
				@return = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				@return = edvClient.Clone((IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}
			
			OuterLocals(v)[0] = edvClient;
			return @return;
		}
		
		/// <summary>
		/// Runs edvServer.edvcode on pvar; a non-null args replaces the current data with a new
		/// EDVJSData built from args.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object Code(object @this, VsaEngine v, object pvar, object args)
		{
			object[] locals = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			object @return = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			StoreOuterLocals(v, edvClient, edvJSData);
			return @return;
		}
		
		/// <summary>
		/// Writes into DebugPause's own frame, which is the top scope, not the outer one. Slots 0
		/// to 6 follow the layout declared for edvDebugPause in Where.
		/// </summary>
		private static void StoreDebugLocals(VsaEngine v, int line, object localValues, object thisObject, string toEval, object message, object returnValue, EDV.EDVServer.EDVJSData edvJSData)
		{
			object[] locals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			locals[0] = line;
			locals[1] = localValues;
			locals[2] = thisObject;
			locals[3] = toEval;
			locals[4] = message;
			locals[5] = returnValue;
			locals[6] = edvJSData;
		}
		
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void DebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject)
		{
			object message = null, returnValue = null;
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)OuterLocals(v)[2];
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Stores the outer data and this frame's slots before evaluating, so the
					// evaluated text sees the current values.
					OuterLocals(v)[2] = edvJSData;
					StoreDebugLocals(v, line, localValues, thisObject, toEval, message, returnValue, edvJSData);
					object result = Eval.JScriptEvaluate(toEval, v);
					// Reloads everything after evaluation because the evaluated text may have
					// assigned any of these slots.
					edvJSData = (EDV.EDVServer.EDVJSData)OuterLocals(v)[2];
					object[] locals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(locals[0], TypeCode.Int32, false);
					localValues = locals[1];
					thisObject = locals[2];
					toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
					message = locals[4];
					returnValue = locals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)locals[6];
					// The evaluation result replaces the reloaded localValues so that it is what
					// the next pause receives.
					localValues = result;
				}
				catch (Exception exception)
				{
					// An exception does not end the loop; its message is reported as the next
					// localValues.
					message = Try.JScriptExceptionValue(exception, v);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(message, true));
				}
			}
			
			// Final write-back of the outer data and this frame's slots once the pausing loop has
			// ended.
			OuterLocals(v)[2] = edvJSData;
			StoreDebugLocals(v, line, localValues, thisObject, toEval, message, returnValue, edvJSData);
		}
	}
}
