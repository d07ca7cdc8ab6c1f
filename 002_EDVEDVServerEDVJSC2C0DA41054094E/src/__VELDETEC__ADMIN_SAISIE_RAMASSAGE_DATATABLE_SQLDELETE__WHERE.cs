/*
 * Builds the text of an SQL DELETE statement for one row by running a short script: it reads a
 * table name and a row id from two server variables and appends the statement's pieces to a
 * StringBuilder. Where pushes a JScript stack frame whose numbered slots hold its locals, declares
 * helper script functions bound to the static methods below, and calls them through late binding.
 * Around each call saveLocals copies Where's locals into the frame and loadLocals reads them back,
 * because the helpers read and write Where's frame through ParentLocals rather than through
 * parameters. Output grows only through Echo, which keeps the builder in slot 3, and Where returns
 * the builder's text.
 */
using System;
using EDV.EDVInterfaces;
using EDV.EDVServer;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable]
	public class __VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLDELETE__WHERE : JSCVariable
	{
		/// <summary>
		/// Script text that Where follows step by step: one edvar lookup for the table name, the
		/// echo calls in the same order, then one edvar lookup for the row id.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016659211e+21;
		public static int _edvjsc_line;
		/// <summary>
		/// Runs once per type, before first use, and fills the static fields.
		/// </summary>
		static __VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLDELETE__WHERE()
		{
			_edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.TABLENAME\").Value;\r\necho(\"DELETE FROM \");\r\necho(lsTableName);\r\necho(\"\\r\\nWHERE Id\");\r\necho(lsTableName);\r\necho(\" = '\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.ID\").Value);\r\necho(\"'\\r\\n\");";
			_edvjsc_line = 18204;
		}
		private void InitializeFields()
		{
		}
		/// <summary>
		/// Registers this instance on the parent of the given variable so the parent can reach it
		/// through jscObject.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLDELETE__WHERE(EDV.EDVServer.Variable variable, EDV.EDVServer.Client edvClient)
		{
			InitializeFields();
			EDV.EDVInterfaces.IVariable parent;
			// me is assigned before the null check, so it holds the parent even when the
			// constructor returns early.
			me = (EDV.EDVServer.Variable)(parent = variable.Parent);
			// JScript loose equality treats a C# null and DBNull.Value as equal, so a variable
			// without a parent returns here and nothing is registered.
			if (Microsoft.JScript.Equality.JScriptEquals((object)parent, (object)System.DBNull.Value))
				return;
			me.jscObject = this;
		}
		/// <summary>
		/// Reads the locals of the frame just below the top of the engine's scope stack; during a
		/// call to one of the nested helpers this is Where's frame, whose slot layout is set in
		/// Where's PushStackFrameForMethod call.
		/// </summary>
		private static object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
		}
		/// <summary>
		/// Reads the locals of the frame at the top of the scope stack, which is the caller's own
		/// frame, as Where and EdvDebugPause use it.
		/// </summary>
		private static object[] OwnLocals(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((Microsoft.JScript.StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
		}
		/// <summary>
		/// Doubles each apostrophe in a string so it can sit between single quotes in SQL; for
		/// example O'Brien becomes O''Brien. Values that are not strings are returned unchanged.
		/// </summary>
		private static object EscapeSqlLiteral(object value)
		{
			string text = value as string;
			return text != null ? text.Replace("'", "''") : value;
		}
		/// <summary>
		/// Produces the DELETE text for the current row. With table name Orders and row id A'1 the
		/// result is "DELETE FROM Orders\r\nWHERE IdOrders = 'A''1'\r\n". Returns DBNull.Value if
		/// no text was echoed.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Declared outside the try so returnValue is still in scope for the return after the
			// finally block.
			object lsTableName = null, returnValue = null;
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// Slot numbers here are a contract: saveLocals and loadLocals use the same indices,
			// and the nested helpers read slot 0 as the client, slot 2 as the call data, slot 3 as
			// the output builder and slot 4 as the echo function. Changing the order without
			// updating all of these breaks the helpers.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod((object)this, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,0), new Microsoft.JScript.JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1), new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,2), new Microsoft.JScript.JSLocalField("_echocode",typeof(System.Text.StringBuilder).TypeHandle,3), new Microsoft.JScript.JSLocalField("echo",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,4), new Microsoft.JScript.JSLocalField("edvechocode",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,5), new Microsoft.JScript.JSLocalField("edvechocodelinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,6), new Microsoft.JScript.JSLocalField("edvcodelinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,7), new Microsoft.JScript.JSLocalField("edvar",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,8), new Microsoft.JScript.JSLocalField("edvarlinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,9), new Microsoft.JScript.JSLocalField("edvarvalue",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,10), new Microsoft.JScript.JSLocalField("edvarvalueserialized",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,11), new Microsoft.JScript.JSLocalField("edvarname",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,12), new Microsoft.JScript.JSLocalField("edvnew",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,13), new Microsoft.JScript.JSLocalField("edvcode",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,14), new Microsoft.JScript.JSLocalField("edvDebugPause",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,15), new Microsoft.JScript.JSLocalField("session",typeof(object).TypeHandle,16), new Microsoft.JScript.JSLocalField("arguments",typeof(object).TypeHandle,17), new Microsoft.JScript.JSLocalField("lsTableName",typeof(object).TypeHandle,18), new Microsoft.JScript.JSLocalField("return value",typeof(object).TypeHandle,19)}, engine);
			try
			{
				System.Text.StringBuilder echoCode;
				// Each declaration creates a script function whose body is the static method named
				// in the third argument; the source text given here describes the same steps as
				// Echo.
				Microsoft.JScript.ScriptFunction echoFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "echo", "Echo", new string[]{"expr","newLine"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("expr",typeof(object).TypeHandle,0), new Microsoft.JScript.JSLocalField("newLine",typeof(bool).TypeHandle,1), new Microsoft.JScript.JSLocalField("return value",typeof(object).TypeHandle,2), new Microsoft.JScript.JSLocalField("_echocode",typeof(System.Text.StringBuilder).TypeHandle,3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", (object)null, engine);
				Microsoft.JScript.ScriptFunction edvEchoCodeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[]{"pvar","args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar",typeof(object).TypeHandle,0), new Microsoft.JScript.JSLocalField("args",typeof(object).TypeHandle,1), new Microsoft.JScript.JSLocalField("return value",typeof(string).TypeHandle,2), new Microsoft.JScript.JSLocalField("echo",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,3), new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,4), new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", (object)null, engine);
				Microsoft.JScript.ScriptFunction edvEchoCodeLinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[]{"pvarlink","psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink",typeof(string).TypeHandle,0), new Microsoft.JScript.JSLocalField("psubvar",typeof(string).TypeHandle,1), new Microsoft.JScript.JSLocalField("varName",typeof(object).TypeHandle,2), new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3), new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4), new Microsoft.JScript.JSLocalField("echo",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", (object)null, engine);
				Microsoft.JScript.ScriptFunction edvCodeLinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink","psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink",typeof(string).TypeHandle,0), new Microsoft.JScript.JSLocalField("psubvar",typeof(string).TypeHandle,1), new Microsoft.JScript.JSLocalField("return value",typeof(object).TypeHandle,2), new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3), new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", (object)null, engine);
				// edvar looks up a variable by name on the sender when one is passed, otherwise
				// through the server with this call's client and data.
				Microsoft.JScript.ScriptFunction edvarFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvar", "EdvVar", new string[]{"varName","edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName",typeof(string).TypeHandle,0), new Microsoft.JScript.JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1), new Microsoft.JScript.JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2), new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3), new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", (object)null, engine);
				Microsoft.JScript.ScriptFunction edvarLinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varLinkName",typeof(string).TypeHandle,0), new Microsoft.JScript.JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,1), new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2), new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", (object)null, engine);
				Microsoft.JScript.ScriptFunction edvarValueFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName",typeof(string).TypeHandle,0), new Microsoft.JScript.JSLocalField("return value",typeof(object).TypeHandle,1), new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2), new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", (object)null, engine);
				Microsoft.JScript.ScriptFunction edvarValueSerializedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName",typeof(string).TypeHandle,0), new Microsoft.JScript.JSLocalField("value",typeof(object).TypeHandle,1), new Microsoft.JScript.JSLocalField("return value",typeof(object).TypeHandle,2), new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3), new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", (object)null, engine);
				Microsoft.JScript.ScriptFunction edvarNameFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[]{"varName","edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName",typeof(string).TypeHandle,0), new Microsoft.JScript.JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1), new Microsoft.JScript.JSLocalField("return value",typeof(string).TypeHandle,2), new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3), new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", (object)null, engine);
				Microsoft.JScript.ScriptFunction edvNewFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvnew", "EdvNew", new string[]{"source","newName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("source",typeof(object).TypeHandle,0), new Microsoft.JScript.JSLocalField("newName",typeof(string).TypeHandle,1), new Microsoft.JScript.JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2), new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", (object)null, engine);
				Microsoft.JScript.ScriptFunction edvCodeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvcode", "EdvCode", new string[]{"pvar","args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar",typeof(object).TypeHandle,0), new Microsoft.JScript.JSLocalField("args",typeof(object).TypeHandle,1), new Microsoft.JScript.JSLocalField("return value",typeof(object).TypeHandle,2), new Microsoft.JScript.JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3), new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", (object)null, engine);
				// Declared like the others but never called from Where; it is bound to
				// EdvDebugPause, which has its own frame with seven slots.
				Microsoft.JScript.ScriptFunction edvDebugPauseFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLDELETE__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{"line","localValues","thisObject"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("line",typeof(int).TypeHandle,0), new Microsoft.JScript.JSLocalField("localValues",typeof(object).TypeHandle,1), new Microsoft.JScript.JSLocalField("thisObject",typeof(object).TypeHandle,2), new Microsoft.JScript.JSLocalField("toEval",typeof(string).TypeHandle,3), new Microsoft.JScript.JSLocalField("msg:247",typeof(object).TypeHandle,4), new Microsoft.JScript.JSLocalField("return value",typeof(object).TypeHandle,5), new Microsoft.JScript.JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", (object)null, engine);
				object session, arguments;
				// Two separate binders read the Value member by name at run time, one for the
				// table-name variable and one for the row-id variable.
				Microsoft.JScript.LateBinding tableNameValue = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding rowIdValue = new Microsoft.JScript.LateBinding("Value");
				// Stays null until the first Echo call stores a new builder in slot 3 and
				// loadLocals reads it back.
				echoCode = null;
				// session is the client's jsObject, or null when there is no client.
				session = !Microsoft.JScript.Equality.JScriptEquals((object)edvClient, (object)System.DBNull.Value) ? (object)edvClient.jsObject: null;
				// arguments comes from the call data, or null when there is none.
				arguments = !Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? (object)edvJSData.Arguments: null;
				// Each helper call receives the default this of the scope at the top of the stack,
				// which is looked up again before every call.
				Func<object> defaultThis = () => ((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject();
				// Copies every local into Where's frame so a helper called next sees current
				// values through ParentLocals.
				Action saveLocals = () =>
				{
					object[] frame = OwnLocals(engine);
					frame[0] = edvClient;
					frame[1] = edvSender;
					frame[2] = edvJSData;
					frame[3] = echoCode;
					frame[4] = echoFunction;
					frame[5] = edvEchoCodeFunction;
					frame[6] = edvEchoCodeLinkedFunction;
					frame[7] = edvCodeLinkedFunction;
					frame[8] = edvarFunction;
					frame[9] = edvarLinkedFunction;
					frame[10] = edvarValueFunction;
					frame[11] = edvarValueSerializedFunction;
					frame[12] = edvarNameFunction;
					frame[13] = edvNewFunction;
					frame[14] = edvCodeFunction;
					frame[15] = edvDebugPauseFunction;
					frame[16] = session;
					frame[17] = arguments;
					frame[18] = lsTableName;
					frame[19] = returnValue;
				};
				// Reads back only the slots a helper or the frame may change; the function slots 4
				// to 15 are not reloaded because the locals holding them are never reassigned.
				Action loadLocals = () =>
				{
					object[] frame = OwnLocals(engine);
					edvClient = (EDV.EDVServer.Client)frame[0];
					edvSender = (EDV.EDVServer.Variable)frame[1];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
					echoCode = (System.Text.StringBuilder)frame[3];
					session = frame[16];
					arguments = frame[17];
					lsTableName = frame[18];
					returnValue = frame[19];
				};
				// Resolves the table-name variable, then reads its Value through the late binder;
				// that value is echoed twice below.
				saveLocals();
				object tableNameVariable = Microsoft.JScript.LateBinding.CallValue(defaultThis(), (object)edvarFunction, new object[]{".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.TABLENAME"}, false, false, engine);
				loadLocals();
				tableNameValue.obj = Microsoft.JScript.Convert.ToObject(tableNameVariable, engine);
				lsTableName = tableNameValue.GetNonMissingValue();
				saveLocals();
				// The next five echo calls produce, for table Orders, "DELETE FROM Orders\r\nWHERE
				// IdOrders = '", each call wrapped in save and load so slot 3 and echoCode stay in
				// step.
				Microsoft.JScript.LateBinding.CallValue(defaultThis(), (object)echoFunction, new object[]{"DELETE FROM "}, false, false, engine);
				loadLocals();
				saveLocals();
				Microsoft.JScript.LateBinding.CallValue(defaultThis(), (object)echoFunction, new object[]{lsTableName}, false, false, engine);
				loadLocals();
				saveLocals();
				// The table name is echoed right after "Id", so the compared column is Id followed
				// by the table name.
				Microsoft.JScript.LateBinding.CallValue(defaultThis(), (object)echoFunction, new object[]{"\r\nWHERE Id"}, false, false, engine);
				loadLocals();
				saveLocals();
				Microsoft.JScript.LateBinding.CallValue(defaultThis(), (object)echoFunction, new object[]{lsTableName}, false, false, engine);
				loadLocals();
				saveLocals();
				Microsoft.JScript.LateBinding.CallValue(defaultThis(), (object)echoFunction, new object[]{" = '"}, false, false, engine);
				loadLocals();
				saveLocals();
				// The this object and the argument array for the next echo are set up before the
				// row id is read, so that echo call runs after the edvar lookup completes.
				object echoThis = defaultThis();
				object[] echoArguments = new object[1];
				saveLocals();
				// Resolves the row-id variable the same way as the table name, through edvar and a
				// late-bound Value read.
				object rowIdVariable = Microsoft.JScript.LateBinding.CallValue(defaultThis(), (object)edvarFunction, new object[]{".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.ID"}, false, false, engine);
				loadLocals();
				rowIdValue.obj = Microsoft.JScript.Convert.ToObject(rowIdVariable, engine);
				// Only the row id is escaped, because it is placed inside single quotes in the
				// statement.
				echoArguments[0] = EscapeSqlLiteral(rowIdValue.GetNonMissingValue());
				Microsoft.JScript.LateBinding.CallValue(echoThis, (object)echoFunction, echoArguments, false, false, engine);
				loadLocals();
				saveLocals();
				// Closes the quoted value and ends the statement text with a line break.
				Microsoft.JScript.LateBinding.CallValue(defaultThis(), (object)echoFunction, new object[]{"'\r\n"}, false, false, engine);
				loadLocals();
				// echoCode is null only if no Echo call stored a builder; otherwise its text
				// becomes the result.
				if (!Microsoft.JScript.Equality.JScriptEquals((object)echoCode, (object)System.DBNull.Value))
				{
					saveLocals();
					// Locals are saved around the ToString call and reloaded afterwards, keeping
					// the frame and the locals in step.
					string result = echoCode.ToString();
					loadLocals();
					returnValue = result;
				}
				else
				{
					// DBNull.Value is how a JScript null result is returned to the caller.
					returnValue = System.DBNull.Value;
				}
				// Leaves the frame holding the final values, including returnValue in slot 19,
				// before the frame is popped.
				saveLocals();
			}
			finally
			{
				// Pops the frame pushed at the start of Where even when a helper throws, so the
				// engine's scope stack is balanced for later calls.
				engine.PopScriptObject();
			}
			return returnValue;
		}
		/// <summary>
		/// Converts expr to text and appends it to the builder kept in slot 3 of Where's frame,
		/// creating the builder on first use. For example echo(true) appends "true", and echo of
		/// undefined or null appends nothing.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine)
		{
			System.Text.StringBuilder echoCode = (System.Text.StringBuilder)ParentLocals(engine)[3];
			Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding defaultToString = new Microsoft.JScript.LateBinding("ToString");
			// Branches on the JScript typeof name of expr; strings pass through unchanged.
			string exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
			if (!string.Equals(exprType, "string"))
			{
				if (string.Equals(exprType, "boolean"))
				{
					// Booleans become the words true and false rather than relying on ToString.
					expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false": "true";
				}
				else if (string.Equals(exprType, "datetime"))
				{
					// Dates are turned into text by calling their own ToString through a late
					// binder.
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
					expr = dateToString.Call(new object[0], false, false, engine);
				}
				else if (string.Equals(exprType, "undefined"))
				{
					expr = "";
				}
				else
				{
					object text;
					// A null value appends an empty string; any other value is converted with its
					// late-bound ToString.
					if (Microsoft.JScript.Equality.JScriptEquals(expr, (object)System.DBNull.Value))
						text = ""; else
					{
						defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
						text = defaultToString.Call(new object[0], false, false, engine);
					}
					expr = text;
				}
			}
			// Creates the builder when slot 3 was still null, which is the case on the first echo
			// of a call to Where.
			if (Microsoft.JScript.Equality.JScriptEquals((object)echoCode, (object)System.DBNull.Value))
			{
				echoCode = new System.Text.StringBuilder();
			}
			// With newLine set the text is appended followed by a line break; otherwise it is
			// appended as is.
			if (newLine)
			{
				echoCode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else
			{
				echoCode.Append(expr);
			}
			// Writes the builder back to slot 3 so Where's loadLocals and later Echo calls use the
			// same instance.
			ParentLocals(engine)[3] = echoCode;
		}
		/// <summary>
		/// Runs code for the variable pvar through edvServer.edvcode and echoes what it returns.
		/// When args is not null a new EDVJSData is built from it; otherwise the caller's data is
		/// passed on.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
		{
			object[] parentVars = ParentLocals(engine);
			string result = null;
			Microsoft.JScript.ScriptFunction echo;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentVars[4], engine);
			parentVars = ParentLocals(engine);
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			parentVars[4] = echo;
			// The echo function is called through late binding, so the output lands in slot 3 of
			// the frame below, as with a direct echo call.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), (object)echo, new object[]{EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, engine);
			parentVars = ParentLocals(engine);
			edvClient = (EDV.EDVServer.Client)parentVars[0];
			edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentVars[4], engine);
			parentVars = ParentLocals(engine);
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			parentVars[4] = echo;
			return result;
		}
		/// <summary>
		/// Reads the value of the variable named pvarlink as the name of another variable,
		/// optionally adds psubvar, then echoes the result of running that variable's code.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
		{
			object[] parentVars = ParentLocals(engine);
			object varName;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentVars[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(parentVars[4], engine);
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding endsWithCall = new Microsoft.JScript.LateBinding("EndsWith");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			varName = toStringCall.Call(new object[0], false, false, engine);
			// psubvar counts as set only when it is truthy, so null or an empty string leaves the
			// name unchanged.
			if ((bool)Microsoft.JScript.Convert.Coerce2((object)psubvar, System.TypeCode.Boolean, true))
			{
				endsWithCall.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
				// Appends psubvar only if the name does not already end with it; for example
				// ".A.B" with ".C" becomes ".A.B.C", while ".A.B.C" stays as it is.
				if (!Microsoft.JScript.Convert.ToBoolean(endsWithCall.Call(new object[]{psubvar}, false, false, engine), true))
					varName = Microsoft.JScript.Plus.DoOp((object)Microsoft.JScript.Convert.ToString(varName, true), (object)psubvar);
			}
			parentVars = ParentLocals(engine);
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			parentVars[4] = echo;
			// Slots 0, 2 and 4 are written back before the echo call so Echo runs against current
			// values in Where's frame.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject(), (object)echo, new object[]{EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, engine);
			parentVars = ParentLocals(engine);
			edvClient = (EDV.EDVServer.Client)parentVars[0];
			edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(parentVars[4], engine);
			parentVars = ParentLocals(engine);
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			parentVars[4] = echo;
		}
		/// <summary>
		/// Like EdvEchoCodeLinked but returns the code result instead of echoing it, and always
		/// appends psubvar without the EndsWith check.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
		{
			object[] parentVars = ParentLocals(engine);
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentVars[2];
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			// In C# concatenation a null psubvar adds nothing, so the linked name is used on its
			// own.
			result = EDV.EDVServer.edvServer.edvcode((object)(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, engine), true) + psubvar), edvClient, edvJSData);
			parentVars = ParentLocals(engine);
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			return result;
		}
		/// <summary>
		/// Returns a variable by name from the sender when one is given, otherwise through a
		/// server-wide lookup with the client and call data from slots 0 and 2.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] parentVars = ParentLocals(engine);
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentVars[2];
			// A missing sender arrives as null or DBNull.Value; both count as absent under JScript
			// equality.
			if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null))
			{
				result = edvSender[varName];
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			// Every helper writes the client and data back to slots 0 and 2 before returning, so
			// the frame holds the values the helper used.
			parentVars = ParentLocals(engine);
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			return result;
		}
		/// <summary>
		/// Follows one level of indirection: the first lookup's Value, as text, names the variable
		/// that is returned.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
		{
			object[] parentVars = ParentLocals(engine);
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentVars[2];
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
			parentVars = ParentLocals(engine);
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			return result;
		}
		/// <summary>
		/// Returns the Value of the named variable from a server lookup with the client and call
		/// data from Where's frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			object[] parentVars = ParentLocals(engine);
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentVars[2];
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			parentVars = ParentLocals(engine);
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			return result;
		}
		/// <summary>
		/// Returns the ValueSerialized of the named variable, or DBNull.Value when that value is an
		/// array.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			object[] parentVars = ParentLocals(engine);
			object value, result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentVars[2];
			Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayValue = new Microsoft.JScript.LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			isArrayValue.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, engine), engine);
			// The array test runs GetType and IsArray through late binders on whatever value comes
			// back.
			if (Microsoft.JScript.Convert.ToBoolean(isArrayValue.GetNonMissingValue(), true))
				result = System.DBNull.Value; else
				result = value;
			parentVars = ParentLocals(engine);
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			return result;
		}
		/// <summary>
		/// Returns the Name of a variable found on the sender when one is given, otherwise through
		/// the server lookup.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] parentVars = ParentLocals(engine);
			string result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentVars[2];
			if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null))
			{
				result = edvSender[varName].Name;
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			parentVars = ParentLocals(engine);
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			return result;
		}
		/// <summary>
		/// Builds a variable from source with Variable.FromModel, and when a new name is given
		/// returns the client's Clone of it under that name instead.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
		{
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)ParentLocals(engine)[0];
			// A missing newName arrives as null, which selects the plain FromModel result.
			if ((object)newName == null)
			{
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}
			ParentLocals(engine)[0] = edvClient;
			return result;
		}
		/// <summary>
		/// Runs code for pvar through edvServer.edvcode and returns the result without echoing it.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
		{
			object[] parentVars = ParentLocals(engine);
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentVars[2];
			// A non-null args is wrapped in a new EDVJSData; otherwise the current call data from
			// slot 2 is reused.
			result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			parentVars = ParentLocals(engine);
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			return result;
		}
		/// <summary>
		/// Keeps handing control to EDVDebug.Pause, which returns text to evaluate or null to stop.
		/// Each text is evaluated with JScript eval, and its result, or "Error : " plus the
		/// message, is passed back as localValues on the next Pause call.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
		{
			object message = null, returnValue = null;
			// Only the call data is taken from Where's frame; its debug id identifies this run to
			// Pause.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ParentLocals(engine)[2];
			string toEval;
			// The debug id is 0 when there is no call data, and this is used as the object to
			// inspect when thisObject is null or DBNull.Value.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)null) || 
				Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// The locals are copied into this method's own frame before eval so the
					// evaluated text can read and change them by name.
					ParentLocals(engine)[2] = edvJSData;
					object[] ownVars = OwnLocals(engine);
					ownVars[0] = (object)line;
					ownVars[1] = localValues;
					ownVars[2] = thisObject;
					ownVars[3] = toEval;
					ownVars[4] = message;
					ownVars[5] = returnValue;
					ownVars[6] = edvJSData;
					// After eval the locals are read back from the frames, since the evaluated
					// text may have assigned to any of them.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate((object)toEval, engine);
					edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(engine)[2];
					ownVars = OwnLocals(engine);
					line = (int)Microsoft.JScript.Convert.Coerce2(ownVars[0], System.TypeCode.Int32, false);
					localValues = ownVars[1];
					thisObject = ownVars[2];
					toEval = Microsoft.JScript.Convert.ToString(ownVars[3], true);
					message = ownVars[4];
					returnValue = ownVars[5];
					edvJSData = (EDV.EDVServer.EDVJSData) ownVars[6];
					// The eval result replaces whatever localValues held, so Pause receives it on
					// the next pass.
					localValues = evaluated;
				}
				catch (System.Exception exception)
				{
					// A failed evaluation does not end the loop; the error text is sent to Pause
					// instead.
					message = Microsoft.JScript.Try.JScriptExceptionValue((object)exception, engine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(message, true);
				}
			}
			// The final values are written back to both frames so later readers of slot 2 and of
			// this frame see the state left by the last evaluation.
			ParentLocals(engine)[2] = edvJSData;
			object[] finalVars = OwnLocals(engine);
			finalVars[0] = (object)line;
			finalVars[1] = localValues;
			finalVars[2] = thisObject;
			finalVars[3] = toEval;
			finalVars[4] = message;
			finalVars[5] = returnValue;
			finalVars[6] = edvJSData;
		}
	}
}
