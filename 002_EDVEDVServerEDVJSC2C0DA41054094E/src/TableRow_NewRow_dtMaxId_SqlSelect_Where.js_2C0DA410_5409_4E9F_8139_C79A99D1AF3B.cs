/*
 * Builds the text of an SQL SELECT that asks for one more than the largest Id value, using a table
 * name read from a server variable, and returns that text from `Where`. `Where` pushes a stack
 * frame with twenty named local slots and registers the script helper functions (`echo`, `edvar`,
 * `edvcode` and others) in those slots. It then runs its own steps against that frame. The static
 * helper methods reach back into the same frame through the engine's scope chain to read the
 * client, the call data and the `echo` function, and they write those values back afterwards.
 * `Echo` appends to a shared `StringBuilder` kept in slot 3, and `Where` turns that builder into
 * the returned string once every echo has run.
 */
using System;
using System.Linq;
using System.Text;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;

using EDV;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B;


namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Variable handler whose `Where` override yields the SELECT text. The constructor must run
	/// first so that the parent variable is linked to this object; `Where` then sets up the frame
	/// that every static helper below expects to find as its parent scope.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
	{
			
		
		/// <summary>
		/// Script text kept with the class. Its statements read the table-name variable and echo
		/// the same four SELECT pieces that `Where` emits, in the same order.
		/// </summary>
		public static object _edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.METAYAGE.TABLENAME\").Value;\r\necho(\"SELECT MAX(Id\");\r\necho(lsTableName);\r\necho(\")+1 AS NewId FROM \");\r\necho(lsTableName);";
		
		public const double _edvjsc_time = 1.8331867016658698E+21;
		public static int _edvjsc_line = 21533;
		static __VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE() 
		{
			
		}
		
		
		private void InitializeFields()
		{
			
		}
		
		/// <summary>
		/// Takes the handler's parent variable as `me`; `v.Parent` must be an
		/// `EDV.EDVServer.Variable`, or the cast throws `InvalidCastException`.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			
			InitializeFields();
			{
				// Assigns the inherited `me` and keeps a copy of it, so the null check below tests
				// the same object that will receive the link.
				Object parentVariable = (((me = ((EDV.EDVServer.Variable)(((EDV.EDVInterfaces.IVariable)(v.Parent)))))));
				
				// Under JScript equality both `null` and `DBNull` match here, so a missing parent
				// makes the constructor return before `me.jscObject` is set.
				if (Microsoft.JScript.Equality.JScriptEquals(parentVariable,System.DBNull.Value)) return;
			}
			// Links the variable back to this handler object, so the variable can later reach
			// `Where` through it.
			me.jscObject = this;
			
			
		}

		/// <summary>
		/// Builds the SELECT text and returns it as a string, or `DBNull` when nothing was echoed.
		/// Every step works on a frame whose slot indexes are fixed by the field list below. The
		/// helper methods read slot 0 (client), slot 2 (call data), slot 3 (echo buffer) and slot 4
		/// (`echo`), so those positions must not move.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			Object result = null;
			// Takes the engine from this object; the push below, every `LateBinding` call and the
			// pop in `finally` all need the same engine instance.
			Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)(this)).GetEngine();
			// Declares twenty local slots, indexed 0 to 19. Their order matches the assignments to
			// `locals` further down, and the helpers reach slots 0, 2, 3 and 4 by number.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(System.Object).TypeHandle, 16), new JSLocalField("arguments", typeof(System.Object).TypeHandle, 17), new JSLocalField("lsTableName", typeof(System.Object).TypeHandle, 18), new JSLocalField("return value", typeof(System.Object).TypeHandle, 19)}, engine);

			// The frame pushed above is popped in `finally`, so the engine's scope stack stays
			// balanced even when a variable lookup or an echo throws.
			try {
				
				// Each declaration wraps one static method of this class, named by its second and
				// third string arguments, as a script function, together with that function's
				// local-slot list and script text. Only `edvar` and `echo` are called in this
				// method.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "echo", "Echo", new String[] {"expr", "newLine"}, new JSLocalField[]{new JSLocalField("expr", typeof(System.Object).TypeHandle, 0), new JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)},false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new String[] {"pvar", "args"}, new JSLocalField[]{new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new JSLocalField("args", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.String).TypeHandle, 2), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)},false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new String[] {"pvarlink", "psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new JSLocalField("varName", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)},false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new String[] {"pvarlink", "psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvar", "Edvar", new String[] {"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "EdvarLinked", new String[] {"varLinkName"}, new JSLocalField[]{new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "EdvarValue", new String[] {"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new String[] {"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("value", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarname", "EdvarName", new String[] {"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(System.String).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvnew", "EdvNew", new String[] {"source", "newName"}, new JSLocalField[]{new JSLocalField("source", typeof(System.Object).TypeHandle, 0), new JSLocalField("newName", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)},false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvcode", "EdvCode", new String[] {"pvar", "args"}, new JSLocalField[]{new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new JSLocalField("args", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_METAYAGE_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new String[] {"line", "localValues", "thisObject"}, new JSLocalField[]{new JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new JSLocalField("msg:291", typeof(System.Object).TypeHandle, 4), new JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)},true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

				// The frame just pushed is at the top of the engine's scope stack, so its
				// `localVars` array is where the slots declared above live.
				Object[] locals = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				// Slot 3 starts out null; the first `Echo` call sees this, creates the
				// `StringBuilder` and stores it back here.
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
				// Slot 16 takes the client's `jsObject`, or null when the client is null or
				// `DBNull` under JScript equality.
				locals[16] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (Object)edvClient.jsObject : null;
				// Slot 17 takes the call data's `Arguments`, with the same null rule as slot 16.
				locals[17] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (Object)edvJSData.Arguments : null;
				locals[18] = null;
				locals[19] = null;

				// Default `this` object of the current frame, passed to every
				// `LateBinding.CallValue` below.
				Object thisObject = ((IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject();

				// Calls `edvar` with only the variable path. Its `edvSender` parameter is
				// therefore missing, so the lookup goes through `edvServer.edvar` with this
				// frame's client and call data. The `Value` property of the returned variable is
				// then read by late binding.
				LateBinding valueBinding = new LateBinding("Value");
				valueBinding.obj = Microsoft.JScript.Convert.ToObject(LateBinding.CallValue(thisObject, edvar, new Object[] {".{VELDETEC}.ADMIN.SAISIE.METAYAGE.TABLENAME"}, false, false, engine), engine);
				// `GetNonMissingValue` reads the bound `Value`; the result is stored in slot 18 so
				// the frame mirrors the script variable of the same name.
				Object lsTableName = valueBinding.GetNonMissingValue();
				locals[18] = lsTableName;

				// Four echoes without a newline flag build one line. For a table name `T` the
				// buffer ends as `SELECT MAX(IdT)+1 AS NewId FROM T`, because the name is appended
				// directly after `Id`.
				LateBinding.CallValue(thisObject, echo, new Object[] {"SELECT MAX(Id"}, false, false, engine);
				LateBinding.CallValue(thisObject, echo, new Object[] {lsTableName}, false, false, engine);
				LateBinding.CallValue(thisObject, echo, new Object[] {")+1 AS NewId FROM "}, false, false, engine);
				LateBinding.CallValue(thisObject, echo, new Object[] {lsTableName}, false, false, engine);

				// Reads back the buffer that `Echo` stored in slot 3. It is null only if no echo
				// ran.
				System.Text.StringBuilder echoCode = (System.Text.StringBuilder)(locals[3]);
				// A null buffer counts as equal to `DBNull` under JScript equality, so the method
				// returns `DBNull` instead of throwing on `ToString`.
				if (!Microsoft.JScript.Equality.JScriptEquals(echoCode, System.DBNull.Value))
					result = echoCode.ToString();
				else
					result = System.DBNull.Value;
				// Slot 19 mirrors the return value in the frame before it is popped.
				locals[19] = result;
			}
			finally {
				// Pops the frame pushed at the start of the method; a missing pop would leave
				// later lookups resolving against a stale scope.
				engine.PopScriptObject();
			}
			// Either the built SELECT string or `DBNull`, as decided above.
			return result;
		}

		/// <summary>
		/// Converts `expr` to text and appends it to the buffer in the enclosing frame's slot 3.
		/// The buffer is created on first use, so repeated calls add to one builder.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static void Echo (Object  @this, Microsoft.JScript.Vsa.VsaEngine v, Object expr, Boolean newLine)
		{
				// The top of the scope stack belongs to this call, so its parent is the frame
				// pushed by `Where`, which holds the shared buffer.
				ScriptObject activation1 = v.ScriptObjectStackTop().GetParent();
			// Slot 3 holds the buffer; it is null before the first echo.
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder)(((Microsoft.JScript.StackFrame)(activation1)).localVars[3]);
			ScriptObject activation2 = activation1.GetParent();
			LateBinding li = new LateBinding("ToString");
			LateBinding li0 = new LateBinding("ToString");
			String caseVariable;
			// Chooses the conversion from the JScript type name of `expr`. A null value reports as
			// an object type and so goes to the default branch.
			switch(caseVariable = Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
				case "string": 
				{
					break;
				}
				
				// Booleans become the strings `"true"` or `"false"`; for example `true` appends
				// `true`.
				case "boolean": 
				{
					expr = !Microsoft.JScript.Convert.ToBoolean(expr, true)?"false":"true";
					break;
				}
				
				// Dates and, in the default branch, other non-null values are converted with their
				// own `ToString`, called by late binding.
				case "datetime": 
				{
					li.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = li.Call(new Object[]{}, false, false, v);
					break;
				}
				
				// An undefined value appends nothing visible, because it becomes an empty string.
				case "undefined": 
				{
					expr = "";
					break;
				}
				
				// Null and `DBNull` both match this test under JScript equality, so either one
				// appends an empty string instead of failing on `ToString`.
				default: 
				{
					if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
					{
						expr = "";
					}
					else
					{
						li0.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						expr = li0.Call(new Object[]{}, false, false, v);
					}
					break;
				}
			}
			
			// Creates the buffer on the first call, because slot 3 starts out null.
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
			{
				_echocode = new System.Text.StringBuilder();
			}
			// With `newLine` set, the text is appended followed by a line break; otherwise the
			// converted value is appended as it is.
			if (newLine) _echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			else _echocode.Append(expr);
			// Stores the buffer, which may be new, back into slot 3 so that the next `Echo` call
			// and `Where` itself see the accumulated text.
			ScriptObject activation3 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(activation3)).localVars[3] = _echocode;
			activation3.GetParent();
			
		}
		
		/// <summary>
		/// Runs `edvServer.edvcode` on `pvar` and echoes its result into the shared buffer, then
		/// returns null. When `args` is null the frame's current call data is used; otherwise a new
		/// `EDVJSData` is built from `args`.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvEchoCode (Object  @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args)
		{
				// Reads the client, the call data and `echo` from the parent frame's slots 0, 2
				// and 4.
				ScriptObject activation1 = v.ScriptObjectStackTop().GetParent();
			Object[] locals = ((Microsoft.JScript.StackFrame)(activation1)).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(locals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(locals[2]);
			ScriptFunction echo = (ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals[4], v));
			ScriptObject activation2 = activation1.GetParent();
			// Writes the three values back into the frame before calling `echo`, so the called
			// function sees the current values.
			ScriptObject activation3 = v.ScriptObjectStackTop().GetParent();
			Object[] locals0 = ((Microsoft.JScript.StackFrame)(activation3)).localVars;
			locals0[0] = edvClient;
			locals0[2] = edvJSData;
			locals0[4] = echo;
			activation3.GetParent();
			// The result of `edvcode` is passed straight to `echo`, which converts it and appends
			// it to the buffer in slot 3.
			LateBinding.CallValue(((IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new Object[]{EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
			// Rereads slots 0, 2 and 4 after `echo` returns, then writes them back again below,
			// keeping the local copies and the frame in step.
			ScriptObject activation4 = v.ScriptObjectStackTop().GetParent();
			Object[] locals1 = ((Microsoft.JScript.StackFrame)(activation4)).localVars;
			edvClient = (EDV.EDVServer.Client)(locals1[0]);
			edvJSData = (EDV.EDVServer.EDVJSData)(locals1[2]);
			echo = (ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals1[4], v));
			activation4.GetParent();
			ScriptObject activation5 = v.ScriptObjectStackTop().GetParent();
			Object[] locals2 = ((Microsoft.JScript.StackFrame)(activation5)).localVars;
			locals2[0] = edvClient;
			locals2[2] = edvJSData;
			locals2[4] = echo;
			activation5.GetParent();
			// The script function's declared string result is never set, so callers always receive
			// null.
			return null;
		}

		/// <summary>
		/// Reads the value of the variable named by `pvarlink` and uses it as a variable name. It
		/// appends `psubvar` when needed, then echoes the `edvcode` result for the resulting name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked (Object  @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
				ScriptObject activation1 = v.ScriptObjectStackTop().GetParent();
			Object varName;
			Object[] locals = ((Microsoft.JScript.StackFrame)(activation1)).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(locals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(locals[2]);
			ScriptFunction echo = (ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals[4], v));
			ScriptObject activation2 = activation1.GetParent();
			LateBinding li;
			LateBinding li0;
			li = new LateBinding("ToString");
			li0 = new LateBinding("EndsWith");
			// The linked variable's `Value` is turned into text with its own `ToString`; a null
			// `Value` reaches `ToString` by late binding.
			li.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			varName = li.Call(new Object[]{}, false, false, v);
			// `psubvar` is coerced to a boolean, so null and the empty string skip the suffix
			// step.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
			{
				li0.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				// The suffix is added only when the name does not already end with it. For
				// example, with `psubvar` set to `.C`, the name `A.B` becomes `A.B.C`, while
				// `A.B.C` stays as it is.
				if (!Microsoft.JScript.Convert.ToBoolean(li0.Call(new Object[]{psubvar}, false, false, v), true))
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			// Writes the client, the call data and `echo` back into the parent frame before `echo`
			// runs.
			ScriptObject activation3 = v.ScriptObjectStackTop().GetParent();
			Object[] locals0 = ((Microsoft.JScript.StackFrame)(activation3)).localVars;
			locals0[0] = edvClient;
			locals0[2] = edvJSData;
			locals0[4] = echo;
			activation3.GetParent();
			// Echoes the `edvcode` result for the final name into the shared buffer.
			LateBinding.CallValue(((IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new Object[]{EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
			ScriptObject activation4 = v.ScriptObjectStackTop().GetParent();
			Object[] locals1 = ((Microsoft.JScript.StackFrame)(activation4)).localVars;
			edvClient = (EDV.EDVServer.Client)(locals1[0]);
			edvJSData = (EDV.EDVServer.EDVJSData)(locals1[2]);
			echo = (ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals1[4], v));
			activation4.GetParent();
			ScriptObject activation5 = v.ScriptObjectStackTop().GetParent();
			Object[] locals2 = ((Microsoft.JScript.StackFrame)(activation5)).localVars;
			locals2[0] = edvClient;
			locals2[2] = edvJSData;
			locals2[4] = echo;
			activation5.GetParent();
		}
		
		/// <summary>
		/// Like `EdvEchoCodeLinked`, but it returns the `edvcode` result instead of echoing it, and
		/// it always appends `psubvar`.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCodeLinked (Object  @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
				ScriptObject activation1 = v.ScriptObjectStackTop().GetParent();
			Object[] locals = ((Microsoft.JScript.StackFrame)(activation1)).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(locals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(locals[2]);
			ScriptObject activation2 = activation1.GetParent();
			LateBinding li;
			li = new LateBinding("ToString");
			li.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			// There is no `EndsWith` check here. With `psubvar` set to `.C`, the name `A.B.C`
			// becomes `A.B.C.C`, and `string.Concat` with a null `psubvar` leaves the name
			// unchanged.
			Object result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(li.Call(new Object[]{}, false, false, v), true), psubvar), edvClient, edvJSData);
			// Writes slots 0 and 2 back into the parent frame before returning.
			ScriptObject activation3 = v.ScriptObjectStackTop().GetParent();
			Object[] locals0 = ((Microsoft.JScript.StackFrame)(activation3)).localVars;
			locals0[0] = edvClient;
			locals0[2] = edvJSData;
			activation3.GetParent();
			return result;
		}
		
		/// <summary>
		/// Finds a variable by name. When a sender variable is given, the name is looked up through
		/// the sender's indexer; otherwise it is resolved through `edvServer.edvar` with the
		/// frame's client and call data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Edvar (Object  @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
				ScriptObject activation1 = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable result;
			Object[] locals = ((Microsoft.JScript.StackFrame)(activation1)).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(locals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(locals[2]);
			ScriptObject activation2 = activation1.GetParent();
			// When the argument is missing it arrives as null, so the server lookup is used, as in
			// the call made from `Where`.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName];
			}
			else
			{
				// The server lookup receives the client and call data taken from slots 0 and 2.
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			// Writes slots 0 and 2 back into the parent frame, in the same way as every helper.
			ScriptObject activation3 = v.ScriptObjectStackTop().GetParent();
			Object[] locals0 = ((Microsoft.JScript.StackFrame)(activation3)).localVars;
			locals0[0] = edvClient;
			locals0[2] = edvJSData;
			activation3.GetParent();
			return result;
		}
		
		/// <summary>
		/// Two-step lookup: the `Value` of the variable named `varLinkName`, turned into text,
		/// names a second variable, and that second variable is returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinked (Object  @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
		{
				ScriptObject activation1 = v.ScriptObjectStackTop().GetParent();
			Object[] locals = ((Microsoft.JScript.StackFrame)(activation1)).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(locals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(locals[2]);
			ScriptObject activation2 = activation1.GetParent();
			LateBinding li;
			li = new LateBinding("ToString");
			// First lookup: read the linking variable's `Value` and bind `ToString` to it.
			li.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			// Second lookup: the text from the first step is used as the name of the variable to
			// return.
			EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(li.Call(new Object[]{}, false, false, v), true), edvClient, edvJSData);
			ScriptObject activation3 = v.ScriptObjectStackTop().GetParent();
			Object[] locals0 = ((Microsoft.JScript.StackFrame)(activation3)).localVars;
			locals0[0] = edvClient;
			locals0[2] = edvJSData;
			activation3.GetParent();
			return result;
		}
		
		/// <summary>
		/// Returns the `Value` of the variable found by name through `edvServer.edvar`, using the
		/// frame's client and call data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvarValue (Object  @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
				ScriptObject activation1 = v.ScriptObjectStackTop().GetParent();
			Object result;
			Object[] locals = ((Microsoft.JScript.StackFrame)(activation1)).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(locals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(locals[2]);
			ScriptObject activation2 = activation1.GetParent();
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			ScriptObject activation3 = v.ScriptObjectStackTop().GetParent();
			Object[] locals0 = ((Microsoft.JScript.StackFrame)(activation3)).localVars;
			locals0[0] = edvClient;
			locals0[2] = edvJSData;
			activation3.GetParent();
			return result;
		}
		
		/// <summary>
		/// Returns the `ValueSerialized` of the named variable, but returns `DBNull` when that
		/// value's runtime type is an array.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvarValueSerialized (Object  @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
				ScriptObject activation1 = v.ScriptObjectStackTop().GetParent();
			Object value;
			Object result;
			Object[] locals = ((Microsoft.JScript.StackFrame)(activation1)).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(locals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(locals[2]);
			ScriptObject activation2 = activation1.GetParent();
			LateBinding getTypeBinding = new LateBinding("GetType");
			LateBinding isArrayBinding = new LateBinding("IsArray");
			// `GetType` and then `IsArray` are both reached by late binding on the serialized
			// value.
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new Object[]{}, false, false, v), v);
			// When `IsArray` is true the method returns `DBNull`; any other value is returned
			// unchanged.
			result = Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true) ? System.DBNull.Value : value;
			ScriptObject activation3 = v.ScriptObjectStackTop().GetParent();
			Object[] locals0 = ((Microsoft.JScript.StackFrame)(activation3)).localVars;
			locals0[0] = edvClient;
			locals0[2] = edvJSData;
			activation3.GetParent();
			return result;
		}
		
		/// <summary>
		/// Returns the `Name` of a variable, found through the sender's indexer when a sender is
		/// given and through the server lookup otherwise.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvarName (Object  @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
				ScriptObject activation1 = v.ScriptObjectStackTop().GetParent();
			String result;
			Object[] locals = ((Microsoft.JScript.StackFrame)(activation1)).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(locals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(locals[2]);
			ScriptObject activation2 = activation1.GetParent();
			// A sender that is null under JScript equality falls through to the server lookup.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName].Name;
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			ScriptObject activation3 = v.ScriptObjectStackTop().GetParent();
			Object[] locals0 = ((Microsoft.JScript.StackFrame)(activation3)).localVars;
			locals0[0] = edvClient;
			locals0[2] = edvJSData;
			activation3.GetParent();
			return result;
		}
		
		/// <summary>
		/// Creates a variable with `Variable.FromModel(source)`. When `newName` is given, it
		/// instead returns the client's `Clone` of that variable under the new name. This helper
		/// reads only the client slot.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew (Object  @this, Microsoft.JScript.Vsa.VsaEngine v, Object source, System.String newName)
		{
				ScriptObject activation1 = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable result;
			Object[] locals = ((Microsoft.JScript.StackFrame)(activation1)).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(locals[0]);
			ScriptObject activation2 = activation1.GetParent();
			// Without a new name, the variable built from the model is returned directly and the
			// client is not used.
			if (newName == null)
			{
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				// With a new name, `edvClient.Clone` receives the variable built from the model
				// and the given name.
				result = edvClient.Clone((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source)), newName);
			}
			// Writes only slot 0 back, because this helper reads only the client from the frame.
			ScriptObject activation3 = v.ScriptObjectStackTop().GetParent();
			Object[] locals0 = ((Microsoft.JScript.StackFrame)(activation3)).localVars;
			locals0[0] = edvClient;
			activation3.GetParent();
			return result;
		}
		
		/// <summary>
		/// Returns the result of `edvServer.edvcode` for `pvar`, as `EdvEchoCode` computes it, but
		/// without echoing it.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCode (Object  @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args)
		{
				ScriptObject activation1 = v.ScriptObjectStackTop().GetParent();
			Object result;
			Object[] locals = ((Microsoft.JScript.StackFrame)(activation1)).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(locals[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(locals[2]);
			ScriptObject activation2 = activation1.GetParent();
			// A null `args` keeps the frame's current call data; any other value is wrapped in a
			// new `EDVJSData`.
			result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			ScriptObject activation3 = v.ScriptObjectStackTop().GetParent();
			Object[] locals0 = ((Microsoft.JScript.StackFrame)(activation3)).localVars;
			locals0[0] = edvClient;
			locals0[2] = edvJSData;
			activation3.GetParent();
			return result;
		}

		/// <summary>
		/// Repeatedly hands `line`, `localValues` and a `this` object to `EDVDebug.Pause`. Each
		/// non-null string it returns is evaluated in this function's own frame, and the result or
		/// an error text becomes the `localValues` sent on the next call. The loop ends when
		/// `Pause` returns null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause (Object  @this, Microsoft.JScript.Vsa.VsaEngine v, int line, Object localValues, Object thisObject)
		{
			System.String toEval;
			Object msg = null;
			Object result = null;
				ScriptObject activation1 = v.ScriptObjectStackTop().GetParent();
			// Takes the call data from the parent frame's slot 2; its `edvDebugId` is passed to
			// `Pause`.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(activation1)).localVars[2]);
			ScriptObject activation2 = activation1.GetParent();
			// The debug id becomes 0 when the call data is null or `DBNull`. A null or `DBNull`
			// `thisObject` is replaced by `@this`, so `Pause` always receives some object to
			// inspect.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Writes the call data back to the parent frame before the evaluation, so
					// evaluated text reads the current value.
					ScriptObject activation3 = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)(activation3)).localVars[2] = edvJSData;
					activation3.GetParent();
					// Copies every local into this function's frame slots 0 to 6, so the evaluated
					// text can read them by name.
					Object[] locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
					locals[0] = line;
					locals[1] = localValues;
					locals[2] = thisObject;
					locals[3] = toEval;
					locals[4] = msg;
					locals[5] = result;
					locals[6] = edvJSData;
					// Evaluates the text returned by `Pause` against the current scope stack,
					// which includes this frame and, through its parent, the frame of `Where`.
					Object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					ScriptObject activation4 = v.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(activation4)).localVars[2]);
					activation4.GetParent();
					// Rereads all seven locals from the frame, so assignments made by the
					// evaluated text take effect in the method.
					Object[] locals0 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(locals0[0], System.TypeCode.Int32, false);
					localValues = locals0[1];
					thisObject = locals0[2];
					toEval = Microsoft.JScript.Convert.ToString(locals0[3], true);
					msg = locals0[4];
					result = locals0[5];
					edvJSData = (EDV.EDVServer.EDVJSData)locals0[6];
					// The evaluation result replaces `localValues`, overriding any value reread
					// from the frame just above, and is shown on the next `Pause` call.
					localValues = evalResult;
				}
				catch (Exception exception)
				{
					// Any exception from the evaluation is turned into its script value. That
					// value is sent back to `Pause` as the text `Error : ` followed by the
					// message, and the loop continues.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// After the loop, the call data goes back into the parent frame's slot 2.
			ScriptObject activation5 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(activation5)).localVars[2] = edvJSData;
			activation5.GetParent();
			// The final values of the locals go back into this function's frame, in the same slot
			// order used before each evaluation.
			Object[] locals1 = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
			locals1[0] = line;
			locals1[1] = localValues;
			locals1[2] = thisObject;
			locals1[3] = toEval;
			locals1[4] = msg;
			locals1[5] = result;
			locals1[6] = edvJSData;
		}
	}

}
