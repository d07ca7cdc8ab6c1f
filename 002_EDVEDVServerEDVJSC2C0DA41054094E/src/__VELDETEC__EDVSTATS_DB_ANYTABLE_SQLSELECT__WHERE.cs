/*
 * Builds the text of an SQL query that selects every column of a configured table and sorts the
 * rows by that table's primary-key columns. Where carries out the script held in _edvjsc_source
 * one step at a time. It pushes a JScript stack frame whose numbered slots hold the call
 * arguments, the helper functions and the script variables, then calls echo to append each piece
 * of text to a StringBuilder kept in slot 3. The static helper methods hold no state of their own:
 * they read the values they need from the parent frame's slots and write them back afterwards.
 * Where's frame must therefore stay on the engine's script stack while any helper runs, and Where
 * pops it in a finally block.
 */
using System;
using System.Collections;
using System.Text;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVInterfaces;
using EDV.EDVServer.EDVJSC;
using Convert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	/// <summary>
	/// Script-backed handler for a server variable: the constructor registers the instance on the
	/// parent variable, and Where produces the text that the script echoes.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__EDVSTATS_DB_ANYTABLE_SQLSELECT__WHERE : JSCVariable
	{
		/// <summary>
		/// Script text set once by the static constructor. Where never reads it, so editing this
		/// string alone leaves the produced query unchanged.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016677538e+21;
		public static int _edvjsc_line;
	
		static __VELDETEC__EDVSTATS_DB_ANYTABLE_SQLSELECT__WHERE()
		{
			// The script lines follow the same order as the commented steps in Where: read the
			// table name, echo the SELECT line, fetch the primary-key columns through the
			// configured data source, then echo them separated by commas after ORDER BY.
			_edvjsc_source = "var table = edvar(\".{VELDETEC}.EDVSTATS.DB.ANYTABLE.SQLSELECT.TABLENAME\").Value;\r\n" +
			 "echo(\"SELECT * FROM \");\r\n" +
			 "echo(table);\r\n" +
			 "echo(\"\\r\\n\");\r\n" +
			 "var columns = edv.Data(edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.DATASOURCE\").Value).primaryKey(table);\r\n" +
			 "var nColumn = 0;\r\n" +
			 "echo(\"ORDER BY \");\r\n" +
			 "for(var column in columns.Rows){\r\n" +
			 "\tif(nColumn++ > 0) echo(\", \");\r\n" +
			 "\techo(column[\"COLUMN_NAME\"]);\r\n" +
			 "}\r\n" +
			 "echo(\"\\r\\n\");";
			_edvjsc_line = 1746;
		}
	
		/// <summary>
		/// Attaches this handler to the parent of v, not to v itself.
		/// </summary>
		public __VELDETEC__EDVSTATS_DB_ANYTABLE_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			IVariable parent = v.Parent;
			me = (EDV.EDVServer.Variable)parent;
			// When the parent compares equal to DBNull.Value under JScript equality, the
			// constructor returns before registering this object on it.
			if (Equality.JScriptEquals(parent, DBNull.Value)) return;
			me.jscObject = this;
		}

		/// <summary>
		/// Returns the default this of the activation object on top of the engine's script stack.
		/// Every late-bound call in Where uses it as the receiver, so Where's frame must be on top
		/// whenever this is called.
		/// </summary>
		private static object DefaultThisObject(VsaEngine engine)
		{
			return ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
		}
	
		/// <summary>
		/// Runs the script for one request and returns the echoed text. Example: a table ORDERS
		/// whose primary-key columns are ID and LINE yields "SELECT * FROM ORDERS\r\nORDER BY ID,
		/// LINE\r\n".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			RuntimeTypeHandle thisType = typeof(__VELDETEC__EDVSTATS_DB_ANYTABLE_SQLSELECT__WHERE).TypeHandle;
			object result = null;
			// Declares 23 slots. The indexes are a contract with the helpers, which read edvClient
			// at 0, edvJSData at 2, the builder at 3 and echo at 4 from this frame, so reordering
			// this list breaks them.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
				new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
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
				new JSLocalField("table", typeof(object).TypeHandle, 18),
				new JSLocalField("columns", typeof(object).TypeHandle, 19),
				new JSLocalField("nColumn", typeof(double).TypeHandle, 20),
				new JSLocalField("column", typeof(object).TypeHandle, 21),
				new JSLocalField("return value", typeof(object).TypeHandle, 22)
			}, engine);
			// The finally pops the frame pushed above, which keeps the engine's script stack
			// balanced even when a lookup or a helper throws.
			try
			{
				// Each helper is declared as a ScriptFunction bound by name to a static method of
				// this class, for example echo to WhereEcho. The field list gives that function's
				// own slots, and the text is the JScript that the method carries out.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(thisType, "echo", "WhereEcho", new String[] {"expr", "newLine"}, new JSLocalField[] {new JSLocalField("expr", typeof(object).TypeHandle, 0), new JSLocalField("newLine", typeof(bool).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(thisType, "edvechocode", "WhereEdvEchoCode", new String[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(thisType, "edvechocodelinked", "WhereEdvEchoCodeLinked", new String[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("varName", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(thisType, "edvcodelinked", "WhereEdvCodeLinked", new String[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(thisType, "edvar", "WhereEdvar", new String[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(thisType, "edvarlinked", "WhereEdvarLinked", new String[] {"varLinkName"}, new JSLocalField[] {new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(thisType, "edvarvalue", "WhereEdvarValue", new String[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(thisType, "edvarvalueserialized", "WhereEdvarValueSerialized", new String[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(thisType, "edvarname", "WhereEdvarName", new String[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(thisType, "edvnew", "WhereEdvNew", new String[] {"source", "newName"}, new JSLocalField[] {new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(thisType, "edvcode", "WhereEdvCode", new String[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// WhereEdvDebugPause is the only helper method marked HasStackFrame, so it gets a
				// seven-slot frame of its own that the text it evaluates can use.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(thisType, "edvDebugPause", "WhereEdvDebugPause", new String[] {"line", "localValues", "thisObject"}, new JSLocalField[] {new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:22", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

				// session is the client's script object, or null when edvClient compares equal to
				// DBNull.Value.
				object session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
				// arguments exposes edvJSData.Arguments under the same rule.
				object arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;

				// The values must live in this array and not only in C# locals, because the
				// helpers reach them through the frame. Slot 3 starts as null so that the first
				// echo creates the builder.
				object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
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
				locals[16] = session;
				locals[17] = arguments;
				locals[18] = null;
				locals[19] = null;
				// nColumn is a JScript number, so it is stored as a double.
				locals[20] = 0.0;
				locals[21] = null;
				locals[22] = null;

				// var table = edvar(".{VELDETEC}.EDVSTATS.DB.ANYTABLE.SQLSELECT.TABLENAME").Value;
				LateBinding tableValue = new LateBinding("Value");
				// edvar is called with only a name, so WhereEdvar receives no sender and resolves
				// the name through the server using this request's client and data.
				object tableVariable = LateBinding.CallValue(DefaultThisObject(engine), edvar, new object[] { ".{VELDETEC}.EDVSTATS.DB.ANYTABLE.SQLSELECT.TABLENAME" }, false, false, engine);
				tableValue.obj = Convert.ToObject(tableVariable, engine);
				// Reads the Value property of the returned variable through late binding. The
				// result is the table name used both in the FROM clause and in the primary-key
				// lookup.
				locals[18] = tableValue.GetNonMissingValue();
				// echo("SELECT * FROM ");
				LateBinding.CallValue(DefaultThisObject(engine), echo, new object[] { "SELECT * FROM " }, false, false, engine);
				// echo(table);
				LateBinding.CallValue(DefaultThisObject(engine), echo, new object[] { locals[18] }, false, false, engine);
				// echo("\r\n");
				LateBinding.CallValue(DefaultThisObject(engine), echo, new object[] { "\r\n" }, false, false, engine);
				// var columns = edv.Data(edvar(".{VELDETEC}.EDVSTATS.EDVAPPLI.DATASOURCE").Value).primaryKey(table);
				LateBinding data = new LateBinding("Data");
				LateBinding dataSourceValue = new LateBinding("Value");
				LateBinding primaryKey = new LateBinding("primaryKey");
				// Starts from the base type's static edv object, calls its Data method with the
				// data-source variable's value, then calls primaryKey(table) on the result.
				data.obj = Convert.ToObject((object)JSCVariable.edv, engine);
				object dataSourceVariable = LateBinding.CallValue(DefaultThisObject(engine), edvar, new object[] { ".{VELDETEC}.EDVSTATS.EDVAPPLI.DATASOURCE" }, false, false, engine);
				dataSourceValue.obj = Convert.ToObject(dataSourceVariable, engine);
				object dataSource = data.Call(new object[] { dataSourceValue.GetNonMissingValue() }, false, false, engine);
				primaryKey.obj = Convert.ToObject(dataSource, engine);
				// columns, in slot 19, holds whatever primaryKey returns. The loop below reads its
				// Rows member and indexes each item by COLUMN_NAME.
				locals[19] = primaryKey.Call(new object[] { locals[18] }, false, false, engine);
				// var nColumn = 0;
				locals[20] = 0.0;
				// echo("ORDER BY ");
				LateBinding.CallValue(DefaultThisObject(engine), echo, new object[] { "ORDER BY " }, false, false, engine);
				// for(var column in columns.Rows){
				LateBinding rows = new LateBinding("Rows");
				// Clears the loop variable before enumeration, so column stays null when Rows
				// yields nothing.
				locals[21] = null;
				rows.obj = Convert.ToObject(locals[19], engine);
				// Enumerates Rows with JScript for-in semantics.
				IEnumerator column = ForIn.JScriptGetEnumerator(Convert.ToForInObject(rows.GetNonMissingValue(), engine));
				while (column.MoveNext())
				{
					// Each item goes into slot 21 so it is visible as the script's column
					// variable. It is then indexed with bracket access by "COLUMN_NAME", so the
					// items must expose that member.
					locals[21] = column.Current;
					// if(nColumn++ > 0) echo(", ");
					double nColumn = Convert.ToNumber(locals[20]);
					locals[20] = nColumn + 1;
					if (nColumn > 0)
						LateBinding.CallValue(DefaultThisObject(engine), echo, new object[] { ", " }, false, false, engine);
					// echo(column["COLUMN_NAME"]);
					LateBinding.CallValue(DefaultThisObject(engine), echo, new object[] { LateBinding.CallValue(DefaultThisObject(engine), locals[21], new object[] { "COLUMN_NAME" }, false, true, engine) }, false, false, engine);
				}

				// echo("\r\n");
				LateBinding.CallValue(DefaultThisObject(engine), echo, new object[] { "\r\n" }, false, false, engine);

				// echo keeps the builder in slot 3, so the finished text is read back from the
				// frame. When that slot compares equal to DBNull.Value, the method returns
				// DBNull.Value instead.
				StringBuilder _echocode = (StringBuilder)locals[3];
				if (!Equality.JScriptEquals(_echocode, DBNull.Value))
					result = _echocode.ToString();
				else
					result = DBNull.Value;
				// Slot 22 mirrors the script's return value.
				locals[22] = result;
			}
			finally
			{
				engine.PopScriptObject();
			}
			return result;
		}
	
		/// <summary>
		/// Converts expr to text according to its JScript type and appends it to the StringBuilder
		/// in slot 3 of the parent frame. Strings pass through unchanged, booleans become true or
		/// false, dates and other objects use their ToString, and undefined, null or DBNull become
		/// empty.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void WhereEcho(object @this, VsaEngine v, object expr, bool newLine)
		{
			ScriptObject parentVars = v.ScriptObjectStackTop().GetParent();
			// The builder lives in the calling frame, not here, so every echo call made from Where
			// appends to the same buffer.
			StringBuilder _echocode = (StringBuilder)((StackFrame)parentVars).localVars[3];
			parentVars.GetParent();
			switch (Typeof.JScriptTypeof(expr))
			{
				case "string" :
				
					break;
				
				case "boolean" :
				
					expr = Convert.ToBoolean(expr, true) ? "true" : "false";
					break;
				
				case "datetime" :
				
					LateBinding dateToString = new LateBinding("ToString");
					dateToString.obj = Convert.ToObject(expr, v);
					expr = dateToString.Call(new object[0], false, false, v);
					break;
				
				case "undefined" :
				
					expr = "";
					break;
				
				default :
				
					if (Equality.JScriptEquals(expr, DBNull.Value))
						expr = "";
					else
					{
						LateBinding valueToString = new LateBinding("ToString");
						valueToString.obj = Convert.ToObject(expr, v);
						expr = valueToString.Call(new object[0], false, false, v);
					}
					break;
			}

			// Creates the buffer on first use, matching the script's `_echocode == null` test.
			if (Equality.JScriptEquals(_echocode, DBNull.Value))
				_echocode = new StringBuilder();
		
			// Where passes only expr; its line breaks come from the explicit "\r\n" echoes.
			if (newLine)
				_echocode.AppendLine(Convert.ToString(expr, true));
			else
				_echocode.Append(expr);

			// Writes the builder back to slot 3; without this a newly created builder would be
			// lost and each echo would start over. Example: the first call creates a builder
			// holding "SELECT * FROM ", and the next call finds it in slot 3 and appends the table
			// name.
			parentVars = v.ScriptObjectStackTop().GetParent();
			((StackFrame)parentVars).localVars[3] = _echocode;
			parentVars.GetParent();
		}
	
		/// <summary>
		/// Runs another variable's code through edvServer.edvcode and echoes the result into the
		/// shared buffer. When args is not null its values are wrapped in a new EDVJSData;
		/// otherwise the caller's edvJSData is passed on.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static String WhereEdvEchoCode(object @this, VsaEngine v, object pvar, object args)
		{
			// Reads client, data and echo from the parent frame's slots 0, 2 and 4. The same three
			// values are written back before and after the nested call, so the frame stays in step
			// with these C# copies.
			ScriptObject parentVars = v.ScriptObjectStackTop().GetParent();
			object[] scopeVars = ((StackFrame)parentVars).localVars;
			String __value__ = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scopeVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scopeVars[2];
			ScriptFunction echo = (ScriptFunction)Convert.ToObject2(scopeVars[4], v);
			parentVars.GetParent();
			ScriptObject __prevScopeContext__ = v.ScriptObjectStackTop().GetParent();
			scopeVars = ((StackFrame)__prevScopeContext__).localVars;
			scopeVars[0] = edvClient;
			scopeVars[2] = edvJSData;
			scopeVars[4] = echo;
			__prevScopeContext__.GetParent();
			// echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[] { EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData) }, false, false, v);
			parentVars = v.ScriptObjectStackTop().GetParent();
			scopeVars = ((StackFrame)parentVars).localVars;
			edvClient = (EDV.EDVServer.Client)scopeVars[0];
			edvJSData = (EDV.EDVServer.EDVJSData)scopeVars[2];
			echo = (ScriptFunction)Convert.ToObject2(scopeVars[4], v);
			parentVars.GetParent();
			__prevScopeContext__ = v.ScriptObjectStackTop().GetParent();
			scopeVars = ((StackFrame)__prevScopeContext__).localVars;
			scopeVars[0] = edvClient;
			scopeVars[2] = edvJSData;
			scopeVars[4] = echo;
			__prevScopeContext__.GetParent();
			return __value__;
		}
	
		/// <summary>
		/// Reads the variable named by pvarlink and uses its value as a variable name, appending
		/// psubvar unless the name already ends with it, then echoes that variable's code. Example:
		/// a value of "A.B" with psubvar ".X" gives "A.B.X", and a value that is already "A.B.X" is
		/// used as it is.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void WhereEdvEchoCodeLinked(object @this, VsaEngine v, String pvarlink, String psubvar)
		{
			ScriptObject parentVars = v.ScriptObjectStackTop().GetParent();
			object[] scopeVars = ((StackFrame)parentVars).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scopeVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scopeVars[2];
			ScriptFunction echo = (ScriptFunction)Convert.ToObject2(scopeVars[4], v);
			parentVars.GetParent();
			// var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
			LateBinding toString = new LateBinding("ToString");
			LateBinding endsWith = new LateBinding("EndsWith");
			toString.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			object varName = toString.Call(new object[0], false, false, v);
			// if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
			if ((bool)Convert.Coerce2(psubvar, TypeCode.Boolean, true))
			{
				endsWith.obj = Convert.ToObject(varName, v);
				if (!Convert.ToBoolean(endsWith.Call(new object[] { psubvar }, false, false, v), true))
					varName = Plus.DoOp(Convert.ToString(varName, true), psubvar);
			}
			ScriptObject __prevScopeContext__ = v.ScriptObjectStackTop().GetParent();
			scopeVars = ((StackFrame)__prevScopeContext__).localVars;
			scopeVars[0] = edvClient;
			scopeVars[2] = edvJSData;
			scopeVars[4] = echo;
			__prevScopeContext__.GetParent();
			// echo(edvServer.edvcode(varName, edvClient, edvJSData));
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[] { EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData) }, false, false, v);
			parentVars = v.ScriptObjectStackTop().GetParent();
			scopeVars = ((StackFrame)parentVars).localVars;
			edvClient = (EDV.EDVServer.Client)scopeVars[0];
			edvJSData = (EDV.EDVServer.EDVJSData)scopeVars[2];
			echo = (ScriptFunction)Convert.ToObject2(scopeVars[4], v);
			parentVars.GetParent();
			__prevScopeContext__ = v.ScriptObjectStackTop().GetParent();
			scopeVars = ((StackFrame)__prevScopeContext__).localVars;
			scopeVars[0] = edvClient;
			scopeVars[2] = edvJSData;
			scopeVars[4] = echo;
			__prevScopeContext__.GetParent();
		}
	
		/// <summary>
		/// Works like edvechocodelinked, but it always appends psubvar and returns the code result
		/// instead of echoing it. Example: a value of "A.B" with ".X" gives "A.B.X" even when the
		/// value already ends in ".X"; a null psubvar adds nothing, because string.Concat treats
		/// null as empty.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object WhereEdvCodeLinked(object @this, VsaEngine v, String pvarlink, String psubvar)
		{
			ScriptObject parentVars = v.ScriptObjectStackTop().GetParent();
			object[] scopeVars = ((StackFrame)parentVars).localVars;
			object __value__ = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scopeVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scopeVars[2];
			parentVars.GetParent();
			// return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			LateBinding toString = new LateBinding("ToString");
			toString.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			__value__ = EDV.EDVServer.edvServer.edvcode(string.Concat(Convert.ToString(toString.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
			ScriptObject __prevScopeContext__ = v.ScriptObjectStackTop().GetParent();
			scopeVars = ((StackFrame)__prevScopeContext__).localVars;
			scopeVars[0] = edvClient;
			scopeVars[2] = edvJSData;
			__prevScopeContext__.GetParent();
			return __value__;
		}
	
		/// <summary>
		/// Looks up a variable by name. With a sender it indexes the sender by varName; otherwise
		/// it asks the server, passing the client and data taken from Where's frame. Where always
		/// calls it without a sender.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable WhereEdvar(object @this, VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject parentVars = v.ScriptObjectStackTop().GetParent();
			object[] scopeVars = ((StackFrame)parentVars).localVars;
			IVariable __value__;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scopeVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scopeVars[2];
			parentVars.GetParent();
			// if (edvSender != undefined) return edvSender[varName];
			if (!Equality.JScriptEquals(edvSender, null))
				__value__ = edvSender[varName];
			// return edvServer.edvar(varName, edvClient, edvJSData);
			else
				__value__ = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			ScriptObject __prevScopeContext__ = v.ScriptObjectStackTop().GetParent();
			scopeVars = ((StackFrame)__prevScopeContext__).localVars;
			scopeVars[0] = edvClient;
			scopeVars[2] = edvJSData;
			__prevScopeContext__.GetParent();
			return __value__;
		}
	
		/// <summary>
		/// Two-step lookup: the value of the variable named varLinkName, taken as a string, names
		/// the variable that is returned. Example: if L holds "A.B", edvarlinked("L") returns
		/// variable A.B.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable WhereEdvarLinked(object @this, VsaEngine v, String varLinkName)
		{
			ScriptObject parentVars = v.ScriptObjectStackTop().GetParent();
			object[] scopeVars = ((StackFrame)parentVars).localVars;
			IVariable __value__ = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scopeVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scopeVars[2];
			parentVars.GetParent();
			// return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			LateBinding toString = new LateBinding("ToString");
			toString.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			__value__ = EDV.EDVServer.edvServer.edvar(Convert.ToString(toString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
			ScriptObject __prevScopeContext__ = v.ScriptObjectStackTop().GetParent();
			scopeVars = ((StackFrame)__prevScopeContext__).localVars;
			scopeVars[0] = edvClient;
			scopeVars[2] = edvJSData;
			__prevScopeContext__.GetParent();
			return __value__;
		}
	
		/// <summary>
		/// Returns the Value of the variable found through the server for this request's client and
		/// data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object WhereEdvarValue(object @this, VsaEngine v, String varName)
		{
			ScriptObject parentVars = v.ScriptObjectStackTop().GetParent();
			object[] scopeVars = ((StackFrame)parentVars).localVars;
			object __value__ = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scopeVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scopeVars[2];
			parentVars.GetParent();
			// return edvServer.edvar(varName, edvClient, edvJSData).Value;
			__value__ = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			ScriptObject __prevScopeContext__ = v.ScriptObjectStackTop().GetParent();
			scopeVars = ((StackFrame)__prevScopeContext__).localVars;
			scopeVars[0] = edvClient;
			scopeVars[2] = edvJSData;
			__prevScopeContext__.GetParent();
			return __value__;
		}
	
		/// <summary>
		/// Returns the variable's ValueSerialized, except that an array value is replaced by
		/// DBNull.Value, the script's null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object WhereEdvarValueSerialized(object @this, VsaEngine v, String varName)
		{
			ScriptObject parentVars = v.ScriptObjectStackTop().GetParent();
			object[] scopeVars = ((StackFrame)parentVars).localVars;
			object __value__;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scopeVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scopeVars[2];
			parentVars.GetParent();
			LateBinding getType = new LateBinding("GetType");
			LateBinding isArray = new LateBinding("IsArray");
			// var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// if (value.GetType().IsArray)
			getType.obj = Convert.ToObject(value, v);
			isArray.obj = Convert.ToObject(getType.Call(new object[0], false, false, v), v);
			if (Convert.ToBoolean(isArray.GetNonMissingValue(), true))
				// return null;
				__value__ = DBNull.Value;
			else
				// return value;
				__value__ = value;
			ScriptObject __prevScopeContext__ = v.ScriptObjectStackTop().GetParent();
			scopeVars = ((StackFrame)__prevScopeContext__).localVars;
			scopeVars[0] = edvClient;
			scopeVars[2] = edvJSData;
			__prevScopeContext__.GetParent();
			return __value__;
		}
	
		/// <summary>
		/// Applies the same lookup rule as WhereEdvar but returns the variable's Name instead of
		/// the variable.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static String WhereEdvarName(object @this, VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject parentVars = v.ScriptObjectStackTop().GetParent();
			object[] scopeVars = ((StackFrame)parentVars).localVars;
			String __value__;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scopeVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scopeVars[2];
			parentVars.GetParent();
			// if (edvSender != undefined) return edvSender[varName].Name;
			if (!Equality.JScriptEquals(edvSender, null))
				__value__ = edvSender[varName].Name;
			// return edvServer.edvar(varName, edvClient, edvJSData).Name;
			else
				__value__ = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			ScriptObject __prevScopeContext__ = v.ScriptObjectStackTop().GetParent();
			scopeVars = ((StackFrame)__prevScopeContext__).localVars;
			scopeVars[0] = edvClient;
			scopeVars[2] = edvJSData;
			__prevScopeContext__.GetParent();
			return __value__;
		}
	
		/// <summary>
		/// Builds a variable from source with Variable.FromModel. When newName is given, the client
		/// clones that variable under the new name instead. Only slot 0 of the parent frame is
		/// used.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable WhereEdvNew(object @this, VsaEngine v, object source, String newName)
		{
			ScriptObject parentVars = v.ScriptObjectStackTop().GetParent();
			IVariable __value__;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)parentVars).localVars[0];
			parentVars.GetParent();
			// if (newName == undefined) return Variable.FromModel(source);
			if (newName == null)
				__value__ = EDV.EDVServer.Variable.FromModel(source);
			// return edvClient.Clone(Variable.FromModel(source), newName);
			else
				__value__ = edvClient.Clone((IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			ScriptObject __prevScopeContext__ = v.ScriptObjectStackTop().GetParent();
			((StackFrame)__prevScopeContext__).localVars[0] = edvClient;
			__prevScopeContext__.GetParent();
			return __value__;
		}
	
		/// <summary>
		/// Makes the same edvcode call as WhereEdvEchoCode, but returns the code result to the
		/// script instead of echoing it.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object WhereEdvCode(object @this, VsaEngine v, object pvar, object args)
		{
			ScriptObject parentVars = v.ScriptObjectStackTop().GetParent();
			object[] scopeVars = ((StackFrame)parentVars).localVars;
			object __value__ = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)scopeVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)scopeVars[2];
			parentVars.GetParent();
			// return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			__value__ = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			ScriptObject __prevScopeContext__ = v.ScriptObjectStackTop().GetParent();
			scopeVars = ((StackFrame)__prevScopeContext__).localVars;
			scopeVars[0] = edvClient;
			scopeVars[2] = edvJSData;
			__prevScopeContext__.GetParent();
			return __value__;
		}
	
		/// <summary>
		/// Hands control to EDVDebug.Pause repeatedly. Each non-null string it returns is
		/// evaluated, and the result, or "Error : " plus the message, is passed back as localValues
		/// on the next Pause; a null return ends the loop. The debug id is 0 when edvJSData
		/// compares equal to DBNull.Value, and a null or DBNull thisObject is replaced by the
		/// function's own this.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void WhereEdvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject)
		{
			object msg = null;
			object returnValue = null;
			ScriptObject parentVars = v.ScriptObjectStackTop().GetParent();
			String toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)parentVars).localVars[2];
			parentVars.GetParent();
			object[] scopeVars;
			// while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null)
			{
				// Before the eval, copies the C# variables into this function's own frame and
				// edvJSData into the parent frame, so the evaluated text sees current values.
				// After the eval they are read back, so assignments made by that text carry into
				// the next pause.
				try {
					parentVars = v.ScriptObjectStackTop().GetParent();
					((StackFrame)parentVars).localVars[2] = edvJSData;
					parentVars.GetParent();
					scopeVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					scopeVars[0] = line;
					scopeVars[1] = localValues;
					scopeVars[2] = thisObject;
					scopeVars[3] = toEval;
					scopeVars[4] = msg;
					scopeVars[5] = returnValue;
					scopeVars[6] = edvJSData;
					// localValues = eval(toEval, "unsafe");
					object evaluated = Eval.JScriptEvaluate(toEval, v);
					parentVars = v.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)parentVars).localVars[2];
					parentVars.GetParent();
					scopeVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Convert.Coerce2(scopeVars[0], TypeCode.Int32, false);
					localValues = scopeVars[1];
					thisObject = scopeVars[2];
					toEval = Convert.ToString(scopeVars[3], true);
					msg = scopeVars[4];
					returnValue = scopeVars[5];
					edvJSData = (EDV.EDVServer.EDVJSData)scopeVars[6];
					// The eval result replaces whatever was read back into localValues and becomes
					// the value shown at the next Pause.
					localValues = evaluated;
				} catch (Exception __localException) {
					msg = Try.JScriptExceptionValue(__localException, v);
					// localValues = "Error : " + msg;
					localValues = string.Concat("Error : ", Convert.ToString(msg, true));
				}
			}

			// A final copy after the last pause leaves both frames holding the values the loop
			// ended with.
			parentVars = v.ScriptObjectStackTop().GetParent();
			((StackFrame)parentVars).localVars[2] = edvJSData;
			parentVars.GetParent();
			scopeVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			scopeVars[0] = line;
			scopeVars[1] = localValues;
			scopeVars[2] = thisObject;
			scopeVars[3] = toEval;
			scopeVars[4] = msg;
			scopeVars[5] = returnValue;
			scopeVars[6] = edvJSData;
		}

	}
}
