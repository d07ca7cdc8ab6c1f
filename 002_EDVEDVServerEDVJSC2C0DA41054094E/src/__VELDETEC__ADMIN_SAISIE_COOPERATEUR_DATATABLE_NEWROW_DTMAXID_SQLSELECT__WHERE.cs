/*
 * Builds a SQL text that asks for the next free Id of a table, for a script-backed variable whose
 * JScript source is kept in _edvjsc_source. Where pushes a 20-slot JScript stack frame and creates
 * a set of nested helper functions. It stores those functions and its context objects in the
 * frame, then runs the script's four steps. Echo and the other nested static helpers find that
 * frame as the parent of the engine's stack top. They read edvClient, edvJSData, the echo buffer
 * and echo from fixed slots 0, 2, 3 and 4, and write them back before returning, so the frame is
 * the one state they all share.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	using Microsoft.JScript;
	
	
	/// <summary>
	/// Each script variable of this kind is one class deriving from JSCVariable; the static fields
	/// below describe the script, while the instance is attached to the parent variable by the
	/// constructor.
	/// </summary>
	[System.Serializable()]
	public class __VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE : JSCVariable {
		
		/// <summary>
		/// Holds the JScript text whose statements Where carries out step by step; it is set once
		/// in the static constructor.
		/// </summary>
		public static object _edvjsc_source;
		
		public const double _edvjsc_time = 1.8331867016656726E+21;
		
		public static int _edvjsc_line;
		
		static __VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE() {
			// The script reads the table name from a configuration variable and echoes it twice
			// around fixed SQL fragments; Where follows these same five statements in the same
			// order.
			_edvjsc_source = "var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.TABLENAME\").Value;\r\necho(\"SELECT MAX(Id\");\r\necho(lsTableName);\r\necho(\")+1 AS NewId FROM \");\r\necho(lsTableName);";
			_edvjsc_line = 26841;
		}
		
		void Initialize() {
		}
		
		/// <summary>
		/// Links this script object to the parent of the variable it is built for. If the parent is
		/// missing, the constructor stops early and nothing is attached.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			Initialize();
			EDV.EDVInterfaces.IVariable parent;
			// me is a field of the JSCVariable base class; it is set to the parent even when that
			// parent turns out to be null.
			me = ((EDV.EDVServer.Variable)(parent = v.Parent));
			// Equality.JScriptEquals is JScript loose equality, where null and DBNull.Value
			// compare equal, so this test catches a null parent.
			if (Equality.JScriptEquals(parent, System.DBNull.Value)) {
				return;
			}
			// Registering this instance on the parent variable is how that variable later reaches
			// Where; it is skipped when there is no parent.
			me.jscObject = this;
		}
		
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			object lsTableName = null;
			object ReturnValue = null;
			Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)this).GetEngine();
			// The order of this list fixes the slot numbers used everywhere below: 0 edvClient, 2
			// edvJSData, 3 the echo buffer, 4 echo, 18 lsTableName and 19 the return value. The
			// nested helpers index these slots directly, so reordering or inserting entries here
			// breaks them.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
					new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
					new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
					new JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
					new JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
					new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
					new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
					new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
					new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
					new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
					new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12),
					new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13),
					new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14),
					new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15),
					new JSLocalField("session", typeof(object).TypeHandle, 16),
					new JSLocalField("arguments", typeof(object).TypeHandle, 17),
					new JSLocalField("lsTableName", typeof(object).TypeHandle, 18),
					new JSLocalField("return value", typeof(object).TypeHandle, 19)}, engine);
			// Everything after the frame push sits inside try so that the finally block can always
			// pop the frame again.
			try {
				System.Text.StringBuilder _echocode;
				// Each JScriptFunctionDeclaration ties a script function name to the static method
				// named by its second argument, such as echo to Echo. Its JSLocalField list gives
				// that function's own slots followed by the outer variables it captures, and the
				// string is the function's JScript source.
				Microsoft.JScript.ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "echo", "Echo", new string[] {
							"expr",
							"newLine"}, new JSLocalField[] {
							new JSLocalField("expr", typeof(object).TypeHandle, 0),
							new JSLocalField("newLine", typeof(bool).TypeHandle, 1),
							new JSLocalField("return value", typeof(object).TypeHandle, 2),
							new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[] {
							"pvar",
							"args"}, new JSLocalField[] {
							new JSLocalField("pvar", typeof(object).TypeHandle, 0),
							new JSLocalField("args", typeof(object).TypeHandle, 1),
							new JSLocalField("return value", typeof(string).TypeHandle, 2),
							new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[] {
							"pvarlink",
							"psubvar"}, new JSLocalField[] {
							new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
							new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
							new JSLocalField("varName", typeof(object).TypeHandle, 2),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
							new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {
							"pvarlink",
							"psubvar"}, new JSLocalField[] {
							new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
							new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
							new JSLocalField("return value", typeof(object).TypeHandle, 2),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvar", "EdvVar", new string[] {
							"varName",
							"edvSender"}, new JSLocalField[] {
							new JSLocalField("varName", typeof(string).TypeHandle, 0),
							new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
							new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {
							"varLinkName"}, new JSLocalField[] {
							new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
							new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {
							"varName"}, new JSLocalField[] {
							new JSLocalField("varName", typeof(string).TypeHandle, 0),
							new JSLocalField("return value", typeof(object).TypeHandle, 1),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {
							"varName"}, new JSLocalField[] {
							new JSLocalField("varName", typeof(string).TypeHandle, 0),
							new JSLocalField("value", typeof(object).TypeHandle, 1),
							new JSLocalField("return value", typeof(object).TypeHandle, 2),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[] {
							"varName",
							"edvSender"}, new JSLocalField[] {
							new JSLocalField("varName", typeof(string).TypeHandle, 0),
							new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
							new JSLocalField("return value", typeof(string).TypeHandle, 2),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvnew", "EdvNew", new string[] {
							"source",
							"newName"}, new JSLocalField[] {
							new JSLocalField("source", typeof(object).TypeHandle, 0),
							new JSLocalField("newName", typeof(string).TypeHandle, 1),
							new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvcode", "EdvCode", new string[] {
							"pvar",
							"args"}, new JSLocalField[] {
							new JSLocalField("pvar", typeof(object).TypeHandle, 0),
							new JSLocalField("args", typeof(object).TypeHandle, 1),
							new JSLocalField("return value", typeof(object).TypeHandle, 2),
							new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// This is the only helper declared with its own stack frame (the true argument).
				// EdvDebugPause therefore has seven slots of its own, and it reaches the outer
				// frame one level up.
				Microsoft.JScript.ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COOPERATEUR_DATATABLE_NEWROW_DTMAXID_SQLSELECT__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {
							"line",
							"localValues",
							"thisObject"}, new JSLocalField[] {
							new JSLocalField("line", typeof(int).TypeHandle, 0),
							new JSLocalField("localValues", typeof(object).TypeHandle, 1),
							new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
							new JSLocalField("toEval", typeof(string).TypeHandle, 3),
							new JSLocalField("msg:365", typeof(object).TypeHandle, 4),
							new JSLocalField("return value", typeof(object).TypeHandle, 5),
							new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				object session;
				object arguments;
				// valueOf is a late-bound reader of a member named Value; it is pointed at the
				// variable returned by edvar further below.
				LateBinding valueOf = new LateBinding("Value");
				// The echo buffer starts as null and is only created by the first Echo call, so a
				// script that echoes nothing leaves it null.
				_echocode = null;
				// session is the client's script object, or null when no client was passed; it is
				// stored in slot 16 for script code that reads it.
				session = (Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null : edvClient.jsObject);
				// arguments comes from the call data when there is any, and is stored in slot 17.
				arguments = (Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null : edvJSData.Arguments);
				
				// The script's locals live in the method's stack frame, where the nested functions read and update them.
				object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				// From here on, the frame slots, not the C# locals, are where script state lives.
				// The nested helpers update the slots, so the C# variables can become stale after
				// any call.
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
				locals[18] = lsTableName;
				locals[19] = ReturnValue;
				
				// Calls the script's edvar with only a name, so EdvVar takes its server-lookup
				// branch, using the edvClient and edvJSData just stored in slots 0 and 2.
				object tableVariable = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
						".{VELDETEC}.ADMIN.SAISIE.COOPERATEUR.TABLENAME"}, false, false, engine);
				// Reading Value late-bound means any variable type exposing a Value member works.
				// GetNonMissingValue then returns that member's current value.
				valueOf.obj = Convert.ToObject(tableVariable, engine);
				lsTableName = valueOf.GetNonMissingValue();
				// lsTableName is copied into slot 18, and the echo calls below read it from there
				// rather than from the C# local.
				locals[18] = lsTableName;
				
				// Each echo call goes through LateBinding.CallValue with one argument. newLine is
				// then left at its JScript default of false, so every piece is appended with no
				// line break.
				LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
						"SELECT MAX(Id"}, false, false, engine);
				LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
						locals[18]}, false, false, engine);
				LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
						")+1 AS NewId FROM "}, false, false, engine);
				LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
						locals[18]}, false, false, engine);
				
				// The buffer is read back from slot 3 because Echo creates and stores the
				// StringBuilder there; the C# _echocode variable set earlier still holds null.
				_echocode = ((System.Text.StringBuilder)(locals[3]));
				// If no echo call ran, slot 3 is still null, which matches DBNull.Value under
				// JScript equality. The script's result is then DBNull.Value instead of an empty
				// string.
				if (!Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
					locals[19] = _echocode.ToString();
				}
				else {
					locals[19] = System.DBNull.Value;
				}
				ReturnValue = locals[19];
			}
			finally {
				// Popping in finally keeps the engine's script-object stack balanced even when a
				// helper or an edvServer call throws.
				engine.PopScriptObject();
			}
			return ReturnValue;
		}
		
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine Engine, object expr, bool newLine) {
			Microsoft.JScript.ScriptObject scope = Engine.ScriptObjectStackTop().GetParent();
			// The buffer is found through the parent of the stack top, the frame that Where fills
			// in. Slot 3 is the _echocode entry in its list.
			System.Text.StringBuilder _echocode = ((System.Text.StringBuilder)(((StackFrame)scope).localVars[3]));
			scope.GetParent();
			LateBinding dateToString = new LateBinding("ToString");
			LateBinding valueToString = new LateBinding("ToString");
			// Typeof.JScriptTypeof gives the same type names the script's typeof switch tests,
			// such as string, boolean, datetime and undefined.
			string exprType = Typeof.JScriptTypeof(expr);
			if (!string.Equals(exprType, "string")) {
				if (string.Equals(exprType, "boolean")) {
					// Convert here is Microsoft.JScript.Convert, so ToBoolean applies JScript
					// truthiness before choosing the text.
					expr = (!Convert.ToBoolean(expr, true) ? "false" : "true");
				}
				else if (string.Equals(exprType, "datetime")) {
					dateToString.obj = Convert.ToObject(expr, Engine);
					expr = dateToString.Call(new object[0], false, false, Engine);
				}
				else if (string.Equals(exprType, "undefined")) {
					expr = "";
				}
				else {
					object text;
					// Under JScript equality, null and DBNull.Value both match here, so each
					// becomes an empty string and ToString is never called on them.
					if (Equality.JScriptEquals(expr, System.DBNull.Value)) {
						text = "";
					}
					else {
						valueToString.obj = Convert.ToObject(expr, Engine);
						text = valueToString.Call(new object[0], false, false, Engine);
					}
					expr = text;
				}
			}
			// The first Echo call finds a null buffer and creates it; later calls append to that
			// same builder once it has been stored back.
			if (Equality.JScriptEquals(_echocode, System.DBNull.Value)) {
				_echocode = new System.Text.StringBuilder();
			}
			if (newLine) {
				// Only the newLine path converts expr to a string before appending; the other path
				// passes expr as an object to Append.
				_echocode.AppendLine(Convert.ToString(expr, true));
			}
			else {
				_echocode.Append(expr);
			}
			// Storing the buffer back into slot 3 is what makes a builder created by this call
			// persist. Without this, each call would start a fresh buffer and Where would still
			// find null.
			Microsoft.JScript.ScriptObject outer = Engine.ScriptObjectStackTop().GetParent();
			((StackFrame)outer).localVars[3] = _echocode;
			outer.GetParent();
		}
		
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine Engine, object pvar, object args) {
			Microsoft.JScript.ScriptObject scope = Engine.ScriptObjectStackTop().GetParent();
			object[] outerVars = ((StackFrame)scope).localVars;
			string ReturnValue = null;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerVars[2]));
			Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Convert.ToObject2(outerVars[4], Engine)));
			scope.GetParent();
			// The current edvClient, edvJSData and echo are written to the enclosing frame before
			// echo runs, so that echo and anything it reaches see this helper's values.
			Microsoft.JScript.ScriptObject before = Engine.ScriptObjectStackTop().GetParent();
			object[] beforeVars = ((StackFrame)before).localVars;
			beforeVars[0] = edvClient;
			beforeVars[2] = edvJSData;
			beforeVars[4] = echo;
			before.GetParent();
			// When args is null, the current edvJSData is reused; otherwise args are wrapped in a
			// new EDVJSData for this one edvcode call.
			LateBinding.CallValue(((IActivationObject)Engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
					EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args == null ? edvJSData : new EDV.EDVServer.EDVJSData(args)))}, false, false, Engine);
			// The three values are reloaded after echo returns, because the call may have replaced
			// them in the frame.
			Microsoft.JScript.ScriptObject after = Engine.ScriptObjectStackTop().GetParent();
			object[] afterVars = ((StackFrame)after).localVars;
			edvClient = ((EDV.EDVServer.Client)(afterVars[0]));
			edvJSData = ((EDV.EDVServer.EDVJSData)(afterVars[2]));
			echo = ((Microsoft.JScript.ScriptFunction)(Convert.ToObject2(afterVars[4], Engine)));
			after.GetParent();
			// The reloaded values are written back, so the enclosing frame ends up holding what
			// this helper last saw.
			Microsoft.JScript.ScriptObject last = Engine.ScriptObjectStackTop().GetParent();
			object[] lastVars = ((StackFrame)last).localVars;
			lastVars[0] = edvClient;
			lastVars[2] = edvJSData;
			lastVars[4] = echo;
			last.GetParent();
			return ReturnValue;
		}
		
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine Engine, string pvarlink, string psubvar) {
			Microsoft.JScript.ScriptObject scope = Engine.ScriptObjectStackTop().GetParent();
			object[] outerVars = ((StackFrame)scope).localVars;
			object varName;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerVars[2]));
			Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)(Convert.ToObject2(outerVars[4], Engine)));
			scope.GetParent();
			LateBinding toStringCall = new LateBinding("ToString");
			LateBinding endsWithCall = new LateBinding("EndsWith");
			// The linking variable's Value is turned into text with a late-bound ToString, so any
			// value type works, but a null Value would leave nothing to call ToString on.
			toStringCall.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, Engine);
			varName = toStringCall.Call(new object[0], false, false, Engine);
			// Coerce2 to Boolean applies JScript truthiness, so a null or empty psubvar skips the
			// suffix step entirely.
			if (((bool)(Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)))) {
				endsWithCall.obj = Convert.ToObject(varName, Engine);
				if (!Convert.ToBoolean(endsWithCall.Call(new object[] {
								psubvar}, false, false, Engine), true)) {
					// Plus.DoOp is JScript's + operator; with a string on the left, it joins the
					// name and the suffix.
					varName = Plus.DoOp(Convert.ToString(varName, true), psubvar);
				}
			}
			// As in EdvEchoCode, the frame slots are synced before echo runs and reloaded and
			// written back afterwards.
			Microsoft.JScript.ScriptObject before = Engine.ScriptObjectStackTop().GetParent();
			object[] beforeVars = ((StackFrame)before).localVars;
			beforeVars[0] = edvClient;
			beforeVars[2] = edvJSData;
			beforeVars[4] = echo;
			before.GetParent();
			LateBinding.CallValue(((IActivationObject)Engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {
					EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, Engine);
			Microsoft.JScript.ScriptObject after = Engine.ScriptObjectStackTop().GetParent();
			object[] afterVars = ((StackFrame)after).localVars;
			edvClient = ((EDV.EDVServer.Client)(afterVars[0]));
			edvJSData = ((EDV.EDVServer.EDVJSData)(afterVars[2]));
			echo = ((Microsoft.JScript.ScriptFunction)(Convert.ToObject2(afterVars[4], Engine)));
			after.GetParent();
			Microsoft.JScript.ScriptObject last = Engine.ScriptObjectStackTop().GetParent();
			object[] lastVars = ((StackFrame)last).localVars;
			lastVars[0] = edvClient;
			lastVars[2] = edvJSData;
			lastVars[4] = echo;
			last.GetParent();
		}
		
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine Engine, string pvarlink, string psubvar) {
			Microsoft.JScript.ScriptObject scope = Engine.ScriptObjectStackTop().GetParent();
			object[] outerVars = ((StackFrame)scope).localVars;
			object result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerVars[2]));
			scope.GetParent();
			LateBinding toStringCall = new LateBinding("ToString");
			toStringCall.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, Engine);
			result = EDV.EDVServer.edvServer.edvcode((Convert.ToString(toStringCall.Call(new object[0], false, false, 
										Engine), true) + psubvar), edvClient, edvJSData);
			// Only slots 0 and 2 are written back, because this helper never touches echo or the
			// buffer.
			Microsoft.JScript.ScriptObject last = Engine.ScriptObjectStackTop().GetParent();
			object[] lastVars = ((StackFrame)last).localVars;
			lastVars[0] = edvClient;
			lastVars[2] = edvJSData;
			last.GetParent();
			return result;
		}
		
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine Engine, string varName, EDV.EDVServer.Variable edvSender) {
			Microsoft.JScript.ScriptObject scope = Engine.ScriptObjectStackTop().GetParent();
			object[] outerVars = ((StackFrame)scope).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerVars[2]));
			scope.GetParent();
			// JScript equality with null also treats undefined and DBNull as absent, so only a
			// real sender object selects the indexer path.
			if (!Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName];
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			Microsoft.JScript.ScriptObject last = Engine.ScriptObjectStackTop().GetParent();
			object[] lastVars = ((StackFrame)last).localVars;
			lastVars[0] = edvClient;
			lastVars[2] = edvJSData;
			last.GetParent();
			return result;
		}
		
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine Engine, string varLinkName) {
			EDV.EDVInterfaces.IVariable result;
			Microsoft.JScript.ScriptObject scope = Engine.ScriptObjectStackTop().GetParent();
			object[] outerVars = ((StackFrame)scope).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerVars[2]));
			scope.GetParent();
			LateBinding toStringCall = new LateBinding("ToString");
			toStringCall.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, Engine);
			result = EDV.EDVServer.edvServer.edvar(Convert.ToString(toStringCall.Call(new object[0], false, false, Engine), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject last = Engine.ScriptObjectStackTop().GetParent();
			object[] lastVars = ((StackFrame)last).localVars;
			lastVars[0] = edvClient;
			lastVars[2] = edvJSData;
			last.GetParent();
			return result;
		}
		
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine Engine, string varName) {
			object result;
			Microsoft.JScript.ScriptObject scope = Engine.ScriptObjectStackTop().GetParent();
			object[] outerVars = ((StackFrame)scope).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerVars[2]));
			scope.GetParent();
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject last = Engine.ScriptObjectStackTop().GetParent();
			object[] lastVars = ((StackFrame)last).localVars;
			lastVars[0] = edvClient;
			lastVars[2] = edvJSData;
			last.GetParent();
			return result;
		}
		
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine Engine, string varName) {
			Microsoft.JScript.ScriptObject scope = Engine.ScriptObjectStackTop().GetParent();
			object[] outerVars = ((StackFrame)scope).localVars;
			object value;
			object result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerVars[2]));
			scope.GetParent();
			// The type check is done late-bound: GetType is called on the value, then IsArray is
			// read from the resulting Type.
			LateBinding getTypeCall = new LateBinding("GetType");
			LateBinding isArray = new LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeCall.obj = Convert.ToObject(value, Engine);
			isArray.obj = Convert.ToObject(getTypeCall.Call(new object[0], false, false, Engine), Engine);
			// A null ValueSerialized would give GetType nothing to be called on, so this path
			// expects a value to be present.
			if (Convert.ToBoolean(isArray.GetNonMissingValue(), true)) {
				result = System.DBNull.Value;
			}
			else {
				result = value;
			}
			Microsoft.JScript.ScriptObject last = Engine.ScriptObjectStackTop().GetParent();
			object[] lastVars = ((StackFrame)last).localVars;
			lastVars[0] = edvClient;
			lastVars[2] = edvJSData;
			last.GetParent();
			return result;
		}
		
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine Engine, string varName, EDV.EDVServer.Variable edvSender) {
			string result;
			Microsoft.JScript.ScriptObject scope = Engine.ScriptObjectStackTop().GetParent();
			object[] outerVars = ((StackFrame)scope).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerVars[2]));
			scope.GetParent();
			if (!Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName].Name;
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject last = Engine.ScriptObjectStackTop().GetParent();
			object[] lastVars = ((StackFrame)last).localVars;
			lastVars[0] = edvClient;
			lastVars[2] = edvJSData;
			last.GetParent();
			return result;
		}
		
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine Engine, object source, string newName) {
			EDV.EDVInterfaces.IVariable result;
			Microsoft.JScript.ScriptObject scope = Engine.ScriptObjectStackTop().GetParent();
			// Only edvClient is needed here, so only slot 0 is read and written back.
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((StackFrame)scope).localVars[0]));
			scope.GetParent();
			// The test is a plain reference check, so only a null newName takes the first branch;
			// an empty string still goes through Clone.
			if (((object)(newName)) == null) {
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else {
				result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject last = Engine.ScriptObjectStackTop().GetParent();
			((StackFrame)last).localVars[0] = edvClient;
			last.GetParent();
			return result;
		}
		
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine Engine, object pvar, object args) {
			object result;
			Microsoft.JScript.ScriptObject scope = Engine.ScriptObjectStackTop().GetParent();
			object[] outerVars = ((StackFrame)scope).localVars;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(outerVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(outerVars[2]));
			scope.GetParent();
			result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args == null ? edvJSData : new EDV.EDVServer.EDVJSData(args)));
			Microsoft.JScript.ScriptObject last = Engine.ScriptObjectStackTop().GetParent();
			object[] lastVars = ((StackFrame)last).localVars;
			lastVars[0] = edvClient;
			lastVars[2] = edvJSData;
			last.GetParent();
			return result;
		}
		
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine Engine, int line, object localValues, object thisObject) {
			object msg = null;
			object ReturnValue = null;
			Microsoft.JScript.ScriptObject scope = Engine.ScriptObjectStackTop().GetParent();
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)scope).localVars[2]));
			scope.GetParent();
			// Pause receives the debug id from edvJSData, or 0 when there is no call data, along
			// with the line and the current localValues. It also receives thisObject, or this
			// function's own this when none is given.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause((Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? 0 : edvJSData.edvDebugId), line, localValues, ((Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject))) != null) {
				try {
					// Before eval runs, edvJSData goes back into the outer frame's slot 2 and
					// every local is copied into this function's own frame, so the evaluated text
					// can read them by name.
					Microsoft.JScript.ScriptObject before = Engine.ScriptObjectStackTop().GetParent();
					((StackFrame)before).localVars[2] = edvJSData;
					before.GetParent();
					object[] ownVars = ((StackFrame)Engine.ScriptObjectStackTop()).localVars;
					ownVars[0] = line;
					ownVars[1] = localValues;
					ownVars[2] = thisObject;
					ownVars[3] = toEval;
					ownVars[4] = msg;
					ownVars[5] = ReturnValue;
					ownVars[6] = edvJSData;
					// Eval.JScriptEvaluate runs the returned text in the engine. Afterwards, the
					// outer slot 2 and this function's own slots are read back, because the
					// evaluated code may have assigned to them.
					object evaluated = Eval.JScriptEvaluate(toEval, Engine);
					Microsoft.JScript.ScriptObject after = Engine.ScriptObjectStackTop().GetParent();
					edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)after).localVars[2]));
					after.GetParent();
					object[] ownVarsAfter = ((StackFrame)Engine.ScriptObjectStackTop()).localVars;
					line = ((int)(Convert.Coerce2(ownVarsAfter[0], System.TypeCode.Int32, false)));
					localValues = ownVarsAfter[1];
					thisObject = ownVarsAfter[2];
					toEval = Convert.ToString(ownVarsAfter[3], true);
					msg = ownVarsAfter[4];
					ReturnValue = ownVarsAfter[5];
					edvJSData = ((EDV.EDVServer.EDVJSData)(ownVarsAfter[6]));
					// The evaluation result replaces localValues last, overriding whatever was
					// read back from slot 1 just before.
					localValues = evaluated;
				}
				catch (System.Exception exception) {
					// Any exception from the evaluation is turned into a JScript value.
					// localValues becomes "Error : " followed by that value's text, so the loop
					// goes on and Pause reports the error.
					msg = Try.JScriptExceptionValue(exception, Engine);
					localValues = ("Error : " + Convert.ToString(msg, true));
				}
			}
			// After the loop, edvJSData is stored in the outer frame and all locals in this
			// function's own frame, leaving both frames holding the final values.
			Microsoft.JScript.ScriptObject last = Engine.ScriptObjectStackTop().GetParent();
			((StackFrame)last).localVars[2] = edvJSData;
			last.GetParent();
			object[] lastVars = ((StackFrame)Engine.ScriptObjectStackTop()).localVars;
			lastVars[0] = line;
			lastVars[1] = localValues;
			lastVars[2] = thisObject;
			lastVars[3] = toEval;
			lastVars[4] = msg;
			lastVars[5] = ReturnValue;
			lastVars[6] = edvJSData;
		}
	}
}
