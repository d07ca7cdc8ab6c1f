/*
 * Builds an SQL WHERE clause from the trimmed value of the variable at path
 * .{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.SQLSELECT.CODESITE and returns it as text. Where follows
 * the script text kept in _edvjsc_source and runs its steps against the Microsoft.JScript runtime.
 * It pushes a stack frame with 21 numbered slots for its parameters, helper functions and script
 * variables. The static helpers below (Echo, EdvVar and the rest) reach back into that frame by
 * slot number to read the client, the script data and the echo buffer. Output flows through Echo
 * into a StringBuilder kept in slot 3, and Where reads that builder back as its result after the
 * echo call.
 */
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using System;
using EDV.EDVInterfaces;
using System.Text;
using Convert = Microsoft.JScript.Convert;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script-backed object bound to a parent variable. Where is the entry point, and the static
	/// methods are the bodies of the nested script functions that Where declares.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_SQLSELECT_SEARCH__WHERE : JSCVariable
	{
		/// <summary>
		/// Script text whose steps Where performs. It is assigned once by the static constructor.
		/// </summary>
		public static object _edvjsc_source;

		public const Double _edvjsc_time = 1.8331867016658034E+21;

		public static int _edvjsc_line;

		/// <summary>
		/// Runs once for the type before first use, so the source text and the line value are set
		/// before any instance exists.
		/// </summary>
		static __VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_SQLSELECT_SEARCH__WHERE()
		{
			_edvjsc_source = "var sqlWhere = \"\";\r\nvar value;\r\nif((value = (edvar(\".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.SQLSELECT.CODESITE\").Value).Trim()) != \"\")\r\n\tsqlWhere = \"WHERE CodeSite = '\" + value + \"'\";\r\nelse sqlWhere = \"\";\r\necho(sqlWhere);";
			_edvjsc_line = 25542;
		}

		private void InitializeFields()
		{
		}

		/// <summary>
		/// Binds this object to the parent of v. When the parent counts as DBNull.Value under
		/// JScript equality, me is still assigned but the parent's jscObject is left untouched.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_SQLSELECT_SEARCH__WHERE(Variable v, Client edvClient)
		{
			this.InitializeFields();
			IVariable parent = v.Parent;
			// Assigned before the DBNull check, so me refers to the parent even on the
			// early-return path.
			me = (Variable)parent;
			if (Equality.JScriptEquals(parent, DBNull.Value))
			{
				return;
			}
			me.jscObject = this;
		}

		/// <summary>
		/// Looks up the CODESITE variable, trims its value and builds "WHERE CodeSite = '...'" from
		/// it, or an empty string if the trimmed value is empty. The clause is passed to echo, and
		/// the echo buffer's text is returned. For example, a value of " 12 " gives "WHERE CodeSite
		/// = '12'", and a value of "   " gives "".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			// The engine is used both for the frame push and for every late-bound call, and handle
			// ties each nested function declaration to this type.
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			RuntimeTypeHandle handle = typeof(__VELDETEC__ADMIN_SAISIE_CUVE_DATATABLE_SQLSELECT_SEARCH__WHERE).TypeHandle;
			object value = null;
			object returnValue = null;
			// The third argument of each JSLocalField is its slot number. The helper methods read
			// slots 0, 2, 3 and 4 by number, so reordering this table would make them pick up the
			// wrong values.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[]
			{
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
				new JSLocalField("sqlWhere", typeof(object).TypeHandle, 18),
				new JSLocalField("value", typeof(object).TypeHandle, 19),
				new JSLocalField("return value", typeof(object).TypeHandle, 20)
			}, engine);
			// The finally block pops the pushed frame even if the lookup, Trim or echo throws, so
			// the engine's scope stack is left as it was found.
			try
			{
				// Each declaration pairs a script-visible name with a static method on this type
				// ("echo" with Echo, "edvar" with EdvVar, and so on), together with that
				// function's own slot table and script text.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(handle, "echo", "Echo", new string[] { "expr", "newLine" }, new JSLocalField[]
				{
					new JSLocalField("expr", typeof(object).TypeHandle, 0),
					new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("_echocode", typeof(StringBuilder).TypeHandle, 3)
				}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvechocode", "EdvEchoCode", new string[] { "pvar", "args" }, new JSLocalField[]
				{
					new JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new JSLocalField("args", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(string).TypeHandle, 2),
					new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 4),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 5)
				}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[]
				{
					new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new JSLocalField("varName", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4),
					new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)
				}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[]
				{
					new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvar", "EdvVar", new string[] { "varName", "edvSender" }, new JSLocalField[]
				{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
				}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvarlinked", "EdvVarLinked", new string[] { "varLinkName" }, new JSLocalField[]
				{
					new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(IVariable).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvarvalue", "EdvVarValue", new string[] { "varName" }, new JSLocalField[]
				{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(object).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] { "varName" }, new JSLocalField[]
				{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("value", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvarname", "EdvVarName", new string[] { "varName", "edvSender" }, new JSLocalField[]
				{
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(string).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvnew", "EdvNew", new string[] { "source", "newName" }, new JSLocalField[]
				{
					new JSLocalField("source", typeof(object).TypeHandle, 0),
					new JSLocalField("newName", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)
				}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvcode", "EdvCode", new string[] { "pvar", "args" }, new JSLocalField[]
				{
					new JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new JSLocalField("args", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// This is the only nested function declared with HasStackFrame. Its seven slots,
				// from line to edvJSData, belong to its own frame, which sits above the Where
				// frame.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject" }, new JSLocalField[]
				{
					new JSLocalField("line", typeof(int).TypeHandle, 0),
					new JSLocalField("localValues", typeof(object).TypeHandle, 1),
					new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
					new JSLocalField("toEval", typeof(string).TypeHandle, 3),
					new JSLocalField("msg:346", typeof(object).TypeHandle, 4),
					new JSLocalField("return value", typeof(object).TypeHandle, 5),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6)
				}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

				// The buffer starts empty. Echo creates it on the first call and stores it in slot
				// 3.
				StringBuilder echoCode = null;
				// session and arguments are filled from the client and the script data only when
				// those are present; otherwise they stay null.
				object session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
				object arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;
				object sqlWhere = "";
				// Value and Trim are resolved by name at run time, because the lookup result is
				// typed only as object.
				LateBinding valueBinding = new LateBinding("Value");
				LateBinding trimBinding = new LateBinding("Trim");

				// Slots of the frame pushed above. Slots 4 to 15 receive the helper functions, so
				// script code and the static helpers can find them by slot number.
				object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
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

				// Copies the C# locals into the frame before calling into script, because the
				// called function reads the frame rather than these variables.
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = echoCode;
				locals[16] = session;
				locals[17] = arguments;
				locals[18] = sqlWhere;
				locals[19] = value;
				locals[20] = returnValue;
				// Calls the script's edvar function with the CODESITE path. The result is the
				// variable object, whose Value is read below.
				object codeSite = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]
				{
					".{VELDETEC}.ADMIN.SAISIE.CUVE.DATATABLE.SQLSELECT.CODESITE"
				}, false, false, engine);
				// Reads every slot back after the call, because a called function may have written
				// to the frame.
				edvClient = locals[0] as Client;
				edvSender = locals[1] as Variable;
				edvJSData = locals[2] as EDVJSData;
				echoCode = locals[3] as StringBuilder;
				session = locals[16];
				arguments = locals[17];
				sqlWhere = locals[18];
				value = locals[19];
				returnValue = locals[20];

				// This performs edvar(...).Value.Trim(). GetNonMissingValue reads the Value
				// property, and Trim is then called on that value.
				valueBinding.obj = Convert.ToObject(codeSite, engine);
				trimBinding.obj = Convert.ToObject(valueBinding.GetNonMissingValue(), engine);
				value = trimBinding.Call(new object[0], false, false, engine);
				// The clause is built only when the trimmed value is non-empty. Empty or
				// whitespace-only values take the else branch.
				if (!Equality.JScriptEquals(value, ""))
				{
					// Doubling each single quote keeps the whole value inside one quoted literal.
					// For example, O'B becomes 'O''B' and the clause reads WHERE CodeSite =
					// 'O''B'.
					sqlWhere = "WHERE CodeSite = '" + Convert.ToString(value, true).Replace("'", "''") + "'";
				}
				else
				{
					sqlWhere = "";
				}

				// Syncs the frame before echo runs, because Echo reads and writes slot 3 of this
				// frame.
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = echoCode;
				locals[16] = session;
				locals[17] = arguments;
				locals[18] = sqlWhere;
				locals[19] = value;
				locals[20] = returnValue;
				// Appends sqlWhere to the buffer that Echo keeps in slot 3.
				LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[]
				{
					sqlWhere
				}, false, false, engine);
				// Reading slot 3 back is how the builder created or extended by Echo reaches
				// echoCode.
				edvClient = locals[0] as Client;
				edvSender = locals[1] as Variable;
				edvJSData = locals[2] as EDVJSData;
				echoCode = locals[3] as StringBuilder;
				session = locals[16];
				arguments = locals[17];
				sqlWhere = locals[18];
				value = locals[19];
				returnValue = locals[20];

				// Echo always leaves a builder in slot 3, so even an empty sqlWhere gives "" here
				// rather than DBNull.Value.
				if (!Equality.JScriptEquals(echoCode, DBNull.Value))
				{
					returnValue = echoCode.ToString();
				}
				else
				{
					returnValue = DBNull.Value;
				}

				// Final write-back keeps the frame consistent with the locals until finally pops
				// it.
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = echoCode;
				locals[16] = session;
				locals[17] = arguments;
				locals[18] = sqlWhere;
				locals[19] = value;
				locals[20] = returnValue;
			}
			finally
			{
				engine.PopScriptObject();
			}
			return returnValue;
		}

		/// <summary>
		/// Converts expr to text according to its JScript typeof. Booleans become "true" or
		/// "false", datetimes and other non-string values go through ToString, undefined and null
		/// become "", and strings pass through unchanged. The text is then appended to the
		/// StringBuilder in slot 3 of the enclosing Where frame, with a trailing line break when
		/// newLine is true.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, VsaEngine v, object expr, Boolean newLine)
		{
			// The parent of the current scope is the Where frame, whose slot 3 holds the output
			// buffer shared across echo calls.
			ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			StringBuilder stringBuilder = ((StackFrame)scriptObject).localVars[3] as StringBuilder;
			scriptObject.GetParent();
			LateBinding dateToString = new LateBinding("ToString");
			LateBinding valueToString = new LateBinding("ToString");
			string type = Typeof.JScriptTypeof(expr);
			if (string.Equals(type, "boolean"))
			{
				expr = (Convert.ToBoolean(expr, true) ? "true" : "false");
			}
			else if (string.Equals(type, "datetime"))
			{
				dateToString.obj = Convert.ToObject(expr, v);
				expr = dateToString.Call(new object[0], false, false, v);
			}
			else if (string.Equals(type, "undefined"))
			{
				expr = "";
			}
			else if (!string.Equals(type, "string"))
			{
				object text;
				// Null or DBNull becomes "", so ToString is never called on a missing value.
				if (Equality.JScriptEquals(expr, DBNull.Value))
				{
					text = "";
				}
				else
				{
					valueToString.obj = Convert.ToObject(expr, v);
					text = valueToString.Call(new object[0], false, false, v);
				}
				expr = text;
			}
			// Creates the builder on the first echo. Later calls find it in slot 3 and keep
			// appending to it.
			if (Equality.JScriptEquals(stringBuilder, DBNull.Value))
			{
				stringBuilder = new StringBuilder();
			}
			// With newLine set, the text is converted to a string and a line break is added. For
			// example, echo("a", true) followed by echo("b") yields "a" + line break + "b".
			if (newLine)
			{
				stringBuilder.AppendLine(Convert.ToString(expr, true));
			}
			else
			{
				stringBuilder.Append(expr);
			}
			// Stores the builder back in slot 3. Without this, a builder created in this call
			// would be lost, and Where would read no output.
			ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
			((StackFrame)scriptObject2).localVars[3] = stringBuilder;
			scriptObject2.GetParent();
		}

		/// <summary>
		/// Runs edvServer.edvcode on pvar and passes its result to the echo function held in slot
		/// 4, so the output lands in the shared buffer. A non-null args builds a fresh EDVJSData
		/// for that call; with args null, the frame's script data from slot 2 is reused.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object @this, VsaEngine v, object pvar, object args)
		{
			// Slots 0, 2 and 4 of the enclosing frame hold the client, the script data and the
			// echo function, matching the order Where pushes them.
			ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)scriptObject).localVars;
			string result = null;
			Client client = localVars[0] as Client;
			EDVJSData eDVJSData = localVars[2] as EDVJSData;
			ScriptFunction scriptFunction = Convert.ToObject2(localVars[4], v) as ScriptFunction;
			scriptObject.GetParent();
			ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
			object[] localVars2 = ((StackFrame)scriptObject2).localVars;
			// Writes the three values back before echo runs, so the frame echo sees matches this
			// function's view.
			localVars2[0] = client;
			localVars2[2] = eDVJSData;
			localVars2[4] = scriptFunction;
			scriptObject2.GetParent();
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), scriptFunction, new object[]
			{
				edvServer.edvcode(pvar, client, (args != null) ? new EDVJSData(args) : eDVJSData)
			}, false, false, v);
			// Rereads the slots after echo and then writes them back, because echo may have
			// changed the frame during the call.
			ScriptObject scriptObject3 = v.ScriptObjectStackTop().GetParent();
			object[] localVars3 = ((StackFrame)scriptObject3).localVars;
			client = (localVars3[0] as Client);
			eDVJSData = (localVars3[2] as EDVJSData);
			scriptFunction = (Convert.ToObject2(localVars3[4], v) as ScriptFunction);
			scriptObject3.GetParent();
			ScriptObject scriptObject4 = v.ScriptObjectStackTop().GetParent();
			object[] localVars4 = ((StackFrame)scriptObject4).localVars;
			localVars4[0] = client;
			localVars4[2] = eDVJSData;
			localVars4[4] = scriptFunction;
			scriptObject4.GetParent();
			return result;
		}

		/// <summary>
		/// Reads the string value of the link variable pvarlink and uses it as a variable name. It
		/// appends psubvar when the name does not already end with it, runs edvServer.edvcode on
		/// that name and echoes the result. For example, a link value "A.B" with psubvar ".C" runs
		/// code for "A.B.C", while a link value "A.B.C" is used unchanged.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar)
		{
			ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)scriptObject).localVars;
			object value;
			Client client = localVars[0] as Client;
			EDVJSData eDVJSData = localVars[2] as EDVJSData;
			ScriptFunction scriptFunction = Convert.ToObject2(localVars[4], v) as ScriptFunction;
			scriptObject.GetParent();
			LateBinding valueToString = new LateBinding("ToString");
			LateBinding endsWith = new LateBinding("EndsWith");
			valueToString.obj = Convert.ToObject(edvServer.edvar(pvarlink, client, eDVJSData).Value, v);
			value = valueToString.Call(new object[0], false, false, v);
			// The JScript boolean coercion makes a null or empty psubvar skip the suffix step.
			if ((bool)Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
			{
				endsWith.obj = Convert.ToObject(value, v);
				if (!Convert.ToBoolean(endsWith.Call(new object[]
				{
					psubvar
				}, false, false, v), true))
				{
					// The suffix is added only after the EndsWith check fails, which prevents
					// doubling it, as in "A.B.C.C".
					value = Plus.DoOp(Convert.ToString(value, true), psubvar);
				}
			}
			// Syncs the client, script data and echo function into the frame before echo runs, and
			// rereads them afterwards.
			ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
			object[] localVars2 = ((StackFrame)scriptObject2).localVars;
			localVars2[0] = client;
			localVars2[2] = eDVJSData;
			localVars2[4] = scriptFunction;
			scriptObject2.GetParent();
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), scriptFunction, new object[]
			{
				edvServer.edvcode(value, client, eDVJSData)
			}, false, false, v);
			ScriptObject scriptObject3 = v.ScriptObjectStackTop().GetParent();
			object[] localVars3 = ((StackFrame)scriptObject3).localVars;
			client = (localVars3[0] as Client);
			eDVJSData = (localVars3[2] as EDVJSData);
			scriptFunction = (Convert.ToObject2(localVars3[4], v) as ScriptFunction);
			scriptObject3.GetParent();
			ScriptObject scriptObject4 = v.ScriptObjectStackTop().GetParent();
			object[] localVars4 = ((StackFrame)scriptObject4).localVars;
			localVars4[0] = client;
			localVars4[2] = eDVJSData;
			localVars4[4] = scriptFunction;
			scriptObject4.GetParent();
		}

		/// <summary>
		/// Works like EdvEchoCodeLinked but returns the edvcode result instead of echoing it, and
		/// always appends psubvar without an EndsWith check. For example, link value "A.B" with
		/// ".C" runs "A.B.C", and "A.B.C" with ".C" runs "A.B.C.C".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar)
		{
			ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)scriptObject).localVars;
			object result;
			Client client = localVars[0] as Client;
			EDVJSData eDVJSData = localVars[2] as EDVJSData;
			scriptObject.GetParent();
			LateBinding valueToString = new LateBinding("ToString");
			valueToString.obj = Convert.ToObject(edvServer.edvar(pvarlink, client, eDVJSData).Value, v);
			// Under C# string concatenation, a null psubvar adds nothing, so the link value alone
			// is used as the name.
			result = edvServer.edvcode(Convert.ToString(valueToString.Call(new object[0], false, false, v), true) + psubvar, client, eDVJSData);
			ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
			object[] localVars2 = ((StackFrame)scriptObject2).localVars;
			localVars2[0] = client;
			localVars2[2] = eDVJSData;
			scriptObject2.GetParent();
			return result;
		}

		/// <summary>
		/// Resolves varName relative to edvSender when one is given, through its indexer. Otherwise
		/// it resolves through edvServer.edvar using the client and script data from slots 0 and 2
		/// of the enclosing frame.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvVar(object @this, VsaEngine v, string varName, Variable edvSender)
		{
			ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)scriptObject).localVars;
			IVariable result;
			Client client = localVars[0] as Client;
			EDVJSData eDVJSData = localVars[2] as EDVJSData;
			scriptObject.GetParent();
			if (!Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName];
			}
			else
			{
				result = edvServer.edvar(varName, client, eDVJSData);
			}
			ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
			object[] localVars2 = ((StackFrame)scriptObject2).localVars;
			localVars2[0] = client;
			localVars2[2] = eDVJSData;
			scriptObject2.GetParent();
			return result;
		}

		/// <summary>
		/// Resolves a variable in two steps: first the variable named varLinkName, then the
		/// variable whose name is that first variable's value as text. For example, if
		/// varLinkName's value is "X.Y", the variable "X.Y" is returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvVarLinked(object @this, VsaEngine v, string varLinkName)
		{
			ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)scriptObject).localVars;
			IVariable result;
			Client client = localVars[0] as Client;
			EDVJSData eDVJSData = localVars[2] as EDVJSData;
			scriptObject.GetParent();
			LateBinding valueToString = new LateBinding("ToString");
			valueToString.obj = Convert.ToObject(edvServer.edvar(varLinkName, client, eDVJSData).Value, v);
			result = edvServer.edvar(Convert.ToString(valueToString.Call(new object[0], false, false, v), true), client, eDVJSData);
			ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
			object[] localVars2 = ((StackFrame)scriptObject2).localVars;
			localVars2[0] = client;
			localVars2[2] = eDVJSData;
			scriptObject2.GetParent();
			return result;
		}

		/// <summary>
		/// Returns the Value of the variable named varName, looked up with the frame's client and
		/// script data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, VsaEngine v, string varName)
		{
			ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)scriptObject).localVars;
			object result;
			Client client = localVars[0] as Client;
			EDVJSData eDVJSData = localVars[2] as EDVJSData;
			scriptObject.GetParent();
			result = edvServer.edvar(varName, client, eDVJSData).Value;
			ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
			object[] localVars2 = ((StackFrame)scriptObject2).localVars;
			localVars2[0] = client;
			localVars2[2] = eDVJSData;
			scriptObject2.GetParent();
			return result;
		}

		/// <summary>
		/// Returns ValueSerialized of the variable named varName, but replaces array values with
		/// DBNull.Value, so callers receive either a non-array value or nothing.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, VsaEngine v, string varName)
		{
			ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)scriptObject).localVars;
			object newValue;
			Client client = localVars[0] as Client;
			EDVJSData eDVJSData = localVars[2] as EDVJSData;
			scriptObject.GetParent();
			LateBinding getType = new LateBinding("GetType");
			LateBinding isArray = new LateBinding("IsArray");
			object value = edvServer.edvar(varName, client, eDVJSData).ValueSerialized;
			getType.obj = Convert.ToObject(value, v);
			isArray.obj = Convert.ToObject(getType.Call(new object[0], false, false, v), v);
			// GetNonMissingValue reads the IsArray property of the value's runtime type, resolved
			// by name.
			if (Convert.ToBoolean(isArray.GetNonMissingValue(), true))
			{
				newValue = DBNull.Value;
			}
			else
			{
				newValue = value;
			}
			ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
			object[] localVars2 = ((StackFrame)scriptObject2).localVars;
			localVars2[0] = client;
			localVars2[2] = eDVJSData;
			scriptObject2.GetParent();
			return newValue;
		}

		/// <summary>
		/// Returns the Name of the variable resolved the same way as in EdvVar: through edvSender's
		/// indexer when given, otherwise through edvServer.edvar.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, VsaEngine v, string varName, Variable edvSender)
		{
			ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)scriptObject).localVars;
			string result;
			Client client = localVars[0] as Client;
			EDVJSData eDVJSData = localVars[2] as EDVJSData;
			scriptObject.GetParent();
			if (!Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName].Name;
			}
			else
			{
				result = edvServer.edvar(varName, client, eDVJSData).Name;
			}
			ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
			object[] localVars2 = ((StackFrame)scriptObject2).localVars;
			localVars2[0] = client;
			localVars2[2] = eDVJSData;
			scriptObject2.GetParent();
			return result;
		}

		/// <summary>
		/// Builds a variable from source with Variable.FromModel. When newName is given, the client
		/// from slot 0 clones that variable under the new name, and the clone is returned instead.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvNew(object @this, VsaEngine v, object source, string newName)
		{
			ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			Client client = ((StackFrame)scriptObject).localVars[0] as Client;
			scriptObject.GetParent();
			IVariable result;
			// A null newName skips the clone and the client, so the bare model-built variable is
			// returned.
			if (newName == null)
			{
				result = Variable.FromModel(source);
			}
			else
			{
				result = client.Clone(Variable.FromModel(source), newName);
			}
			ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)scriptObject2).localVars;
			localVars[0] = client;
			scriptObject2.GetParent();
			return result;
		}

		/// <summary>
		/// Returns edvServer.edvcode for pvar without echoing it. A non-null args becomes a fresh
		/// EDVJSData; otherwise the frame's script data from slot 2 is passed on.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, VsaEngine v, object pvar, object args)
		{
			ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)scriptObject).localVars;
			object result;
			Client client = localVars[0] as Client;
			EDVJSData eDVJSData = localVars[2] as EDVJSData;
			scriptObject.GetParent();
			result = edvServer.edvcode(pvar, client, (args != null) ? new EDVJSData(args) : eDVJSData);
			ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
			object[] localVars2 = ((StackFrame)scriptObject2).localVars;
			localVars2[0] = client;
			localVars2[2] = eDVJSData;
			scriptObject2.GetParent();
			return result;
		}

		/// <summary>
		/// Holds the script in a debug loop. Each call to EDVDebug.Pause reports the line, the
		/// current localValues and the this object, and returns either text to evaluate or null to
		/// stop. Each text is evaluated inside this function's own frame, and its result, or an
		/// "Error : " message, becomes localValues for the next pause.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject)
		{
			object msg = null;
			object returnValue = null;
			ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			string text;
			EDVJSData eDVJSData = ((StackFrame)scriptObject).localVars[2] as EDVJSData;
			scriptObject.GetParent();
			// The debug id falls back to 0 when no script data is present, and the caller's this
			// object is used when thisObject is null or DBNull.
			while ((text = EDVDebug.Pause(Equality.JScriptEquals(eDVJSData, DBNull.Value) ? 0L : eDVJSData.edvDebugId, line, localValues, (Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? @this : thisObject)) != null)
			{
				try
				{
					// Syncs the parent's slot 2 and all seven own slots before the evaluation, so
					// the evaluated text can read and assign line, localValues, thisObject and the
					// script data.
					ScriptObject scriptObject2 = v.ScriptObjectStackTop().GetParent();
					((StackFrame)scriptObject2).localVars[2] = eDVJSData;
					scriptObject2.GetParent();
					object[] localVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					localVars[0] = line;
					localVars[1] = localValues;
					localVars[2] = thisObject;
					localVars[3] = text;
					localVars[4] = msg;
					localVars[5] = returnValue;
					localVars[6] = eDVJSData;
					// Evaluates the text returned by Pause in the current engine scope.
					object obj = Eval.JScriptEvaluate(text, v);
					// Rereads the slots after the evaluation, because the evaluated text may have
					// assigned to them.
					ScriptObject scriptObject3 = v.ScriptObjectStackTop().GetParent();
					eDVJSData = (((StackFrame)scriptObject3).localVars[2] as EDVJSData);
					scriptObject3.GetParent();
					object[] localVars2 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Convert.Coerce2(localVars2[0], System.TypeCode.Int32, false);
					localValues = localVars2[1];
					thisObject = localVars2[2];
					text = Convert.ToString(localVars2[3], true);
					msg = localVars2[4];
					returnValue = localVars2[5];
					eDVJSData = (localVars2[6] as EDVJSData);
					// The evaluation result overrides whatever the text assigned to localValues,
					// so the next pause shows that result.
					localValues = obj;
				}
				catch (Exception ex)
				{
					// A failing evaluation does not end the loop. Its message is sent to the next
					// pause as "Error : " followed by the message text.
					msg = Try.JScriptExceptionValue(ex, v);
					localValues = "Error : " + Convert.ToString(msg, true);
				}
			}
			// After Pause returns null, the final values are written back to the parent's slot 2
			// and to this function's own frame.
			ScriptObject scriptObject4 = v.ScriptObjectStackTop().GetParent();
			((StackFrame)scriptObject4).localVars[2] = eDVJSData;
			scriptObject4.GetParent();
			object[] localVars3 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			localVars3[0] = line;
			localVars3[1] = localValues;
			localVars3[2] = thisObject;
			localVars3[3] = text;
			localVars3[4] = msg;
			localVars3[5] = returnValue;
			localVars3[6] = eDVJSData;
		}
	}
}
