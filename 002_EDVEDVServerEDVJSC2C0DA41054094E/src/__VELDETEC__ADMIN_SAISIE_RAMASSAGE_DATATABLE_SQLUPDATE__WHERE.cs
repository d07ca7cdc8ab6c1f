/*
 * Builds the text of an SQL UPDATE statement by running a fixed script sequence on the JScript
 * engine, reading a table name, a row id and a designation from named variables. Where pushes a
 * stack frame of 20 named slots and creates script function objects bound to the static helpers
 * below. It then drives them through CallScript, which copies its C# locals array into the frame
 * before each call and reloads selected slots afterwards. The helpers reach Where's slots through
 * ParentLocals: client at 0, data at 2, the text buffer at 3 and echo at 4. Each echo appends to
 * the StringBuilder in slot 3, and that text becomes the return value.
 */
using System;
using System.Text;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVInterfaces;
using Convert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {

	/// <summary>
	/// Script-backed variable; the constructor attaches each instance to the parent of the variable
	/// it is built for, and Where produces the statement text on request.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLUPDATE__WHERE : JSCVariable {
		
		/// <summary>
		/// Script text that Where reproduces step by step; it emits "UPDATE &lt;table&gt;\r\nSET
		/// Id&lt;table&gt; = '&lt;id&gt;'\r\n, Désignation= '&lt;designation&gt;'\r\nWHERE
		/// Id&lt;table&gt; = '&lt;id&gt;'\r\n", with single quotes doubled in the id and
		/// designation. Example: table "T" and id "a'b" give the line "SET IdT = 'a''b'".
		/// </summary>
		public static object _edvjsc_source =
			"var lsTableName = edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.TABLENAME\").Value;\r\n" +
			"echo(\"UPDATE \");\r\n" +
			"echo(lsTableName);\r\n" +
			"echo(\"\\r\\nSET Id\");\r\n" +
			"echo(lsTableName);\r\n" +
			"echo(\" = '\");\r\n" +
			"echo(String(edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.ID\").Value).Replace(\"'\",\"''\"));\r\n" +
			"echo(\"'\\r\\n, Désignation= '\");\r\n" +
			"echo((edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.DESIGNATION\").Value).Replace(\"'\",\"''\"));\r\n" +
			"echo(\"'\\r\\nWHERE Id\");\r\n" +
			"echo(lsTableName);\r\n" +
			"echo(\" = '\");\r\n" +
			"echo(String(edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.ID\").Value).Replace(\"'\",\"''\"));\r\n" +
			"echo(\"'\\r\\n\");";
		public const double _edvjsc_time = 1.8331867016659217E+21;
		public static int _edvjsc_line = 17915;

		/// <summary>
		/// Frame slots copied back into the C# locals after each script call: 0–3 are client,
		/// sender, data and the echo buffer; 16–19 are session, arguments, lsTableName and the
		/// return value. The function objects in slots 4–15 are left as held in the C# array.
		/// </summary>
		private static readonly int[] ReloadedSlots = { 0, 1, 2, 3, 16, 17, 18, 19 };

        private void Initialize()
        {
        }
        
		/// <summary>
		/// Takes the parent of v as the owning variable; when that parent compares equal to DBNull
		/// under JScript equality, the constructor returns before registering, so the owner's
		/// jscObject is not set to this instance.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLUPDATE__WHERE(Variable v, Client edvClient) {
            Initialize();

            IVariable parent;
            me = (Variable)(object)(parent = v.Parent);
            if (Equality.JScriptEquals(parent, DBNull.Value))
                return;

            me.jscObject = this;
		}

		/// <summary>
		/// Local-variable array of the scope on top of the engine's script-object stack; during
		/// Where this is the frame pushed at the start of the method, and inside EdvDebugPause it
		/// is that helper's own frame.
		/// </summary>
		private static object[] FrameLocals(VsaEngine engine) {
			return ((StackFrame)(object)engine.ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// Local array one scope below the top; the nested helpers read and write Where's slots
		/// through it, so their slot indices must match the field list Where pushes.
		/// </summary>
		private static object[] ParentLocals(VsaEngine engine) {
			return ((StackFrame)(object)engine.ScriptObjectStackTop().GetParent()).localVars;
		}

		/// <summary>
		/// Supplies the this-object that CallScript and the helpers pass to late-bound script
		/// calls, taken from the current activation object.
		/// </summary>
		private static object DefaultThis(VsaEngine engine) {
			return ((IActivationObject)(object)engine.ScriptObjectStackTop()).GetDefaultThisObject();
		}

		/// <summary>
		/// Copies every element of locals into the frame by index, so locals must not be longer
		/// than the frame's 20 declared slots.
		/// </summary>
		private static void SaveLocals(object[] locals, VsaEngine engine) {
			object[] frame = FrameLocals(engine);
			for (int i = 0; i < locals.Length; i++)
				frame[i] = locals[i];
		}

		/// <summary>
		/// Copies back only the ReloadedSlots entries; this brings home a buffer that echo created
		/// or replaced in slot 3.
		/// </summary>
		private static void LoadLocals(object[] locals, VsaEngine engine) {
			object[] frame = FrameLocals(engine);
			foreach (int i in ReloadedSlots)
				locals[i] = frame[i];
		}

		/// <summary>
		/// Null and DBNull pass through unchanged; anything else is converted to a string and each
		/// single quote is doubled. Example: "O'Neil" becomes "O''Neil".
		/// </summary>
		private static object QuoteLiteral(object value) {
			string text = value == null || value is DBNull ? null : Convert.ToString(value, true);
			return text != null ? text.Replace("'", "''") : value;
		}

		/// <summary>
		/// The frame must hold current values before the call, because the callee reads Where's
		/// slots by index. The reload afterwards makes slot 3 visible to the caller once echo has
		/// filled it; skipping the reload would drop the buffer.
		/// </summary>
		private static object CallScript(object[] locals, ScriptFunction function, object argument, VsaEngine engine) {
			SaveLocals(locals, engine);
			object result = LateBinding.CallValue(DefaultThis(engine), function, new object[]{argument}, false, false, engine);
			LoadLocals(locals, engine);
			return result;
		}
		
		/// <summary>
		/// Runs the script: pushes the frame, declares the helper functions, emits the UPDATE text
		/// piece by piece, stores the buffer's text in slot 19 and returns it, or returns DBNull
		/// when no buffer exists. The frame is popped in the finally block even when a step throws.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData) {
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			object returnValue = null;
			// Field order fixes the slot indices used everywhere else: the locals array below and
			// the hard-coded 3, 18 and 19 in Where, plus 0, 2, 3 and 4 in the helpers. Changing it
			// means changing all of them.
			StackFrame.PushStackFrameForMethod(this,
			      new JSLocalField[]{new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,0),new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,2),new JSLocalField("_echocode",typeof(System.Text.StringBuilder).TypeHandle,3),new JSLocalField("echo",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,4),new JSLocalField("edvechocode",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,5),new JSLocalField("edvechocodelinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,6),new JSLocalField("edvcodelinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,7),new JSLocalField("edvar",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,8),new JSLocalField("edvarlinked",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,9),new JSLocalField("edvarvalue",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,10),new JSLocalField("edvarvalueserialized",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,11),new JSLocalField("edvarname",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,12),new JSLocalField("edvnew",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,13),new JSLocalField("edvcode",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,14),new JSLocalField("edvDebugPause",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,15),new JSLocalField("session",typeof(object).TypeHandle,16),new JSLocalField("arguments",typeof(object).TypeHandle,17),new JSLocalField("lsTableName",typeof(object).TypeHandle,18),new JSLocalField("return value", typeof(object).TypeHandle, 19)}, 
			      engine);
			
			try {
				// Each declaration maps a script function name to a static method of this class,
				// with its parameter list, local fields and source text; echo's local list puts
				// _echocode at index 3.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "echo", "Echo", new string[]{"expr", "newLine"}, new JSLocalField[]{new JSLocalField("expr",typeof(object).TypeHandle,0),new JSLocalField("newLine",typeof(bool).TypeHandle,1),new JSLocalField("return value",typeof(object).TypeHandle,2),new JSLocalField("_echocode",typeof(System.Text.StringBuilder).TypeHandle,3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string[]{"pvar", "args"}, new JSLocalField[]{new JSLocalField("pvar",typeof(object).TypeHandle,0),new JSLocalField("args",typeof(object).TypeHandle,1),new JSLocalField("return value",typeof(string).TypeHandle,2),new JSLocalField("echo",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,3),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,4),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink",typeof(string).TypeHandle,0),new JSLocalField("psubvar",typeof(string).TypeHandle,1),new JSLocalField("varName",typeof(object).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4),new JSLocalField("echo",typeof(Microsoft.JScript.ScriptFunction).TypeHandle,5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink",typeof(string).TypeHandle,0),new JSLocalField("psubvar",typeof(string).TypeHandle,1),new JSLocalField("return value",typeof(object).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvar", "EdvVar", new string[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName",typeof(string).TypeHandle,0),new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string[]{"varLinkName"}, new JSLocalField[]{new JSLocalField("varLinkName",typeof(string).TypeHandle,0),new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,1),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName",typeof(string).TypeHandle,0),new JSLocalField("return value",typeof(object).TypeHandle,1),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,2),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName",typeof(string).TypeHandle,0),new JSLocalField("value",typeof(object).TypeHandle,1),new JSLocalField("return value",typeof(object).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvarname", "EdvVarName", new string[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName",typeof(string).TypeHandle,0),new JSLocalField("edvSender",typeof(EDV.EDVServer.Variable).TypeHandle,1),new JSLocalField("return value",typeof(string).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvnew", "EdvNew", new string[]{"source", "newName"}, new JSLocalField[]{new JSLocalField("source",typeof(object).TypeHandle,0),new JSLocalField("newName",typeof(string).TypeHandle,1),new JSLocalField("return value",typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvcode", "EdvCode", new string[]{"pvar", "args"}, new JSLocalField[]{new JSLocalField("pvar",typeof(object).TypeHandle,0),new JSLocalField("args",typeof(object).TypeHandle,1),new JSLocalField("return value",typeof(object).TypeHandle,2),new JSLocalField("edvClient",typeof(EDV.EDVServer.Client).TypeHandle,3),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				
				// The only helper declared with its own stack frame; its script loops on
				// EDVDebug.Pause and evaluates the text it returns.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLUPDATE__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new JSLocalField[]{new JSLocalField("line",typeof(int).TypeHandle,0),new JSLocalField("localValues",typeof(object).TypeHandle,1),new JSLocalField("thisObject",typeof(object).TypeHandle,2),new JSLocalField("toEval",typeof(string).TypeHandle,3),new JSLocalField("msg:243",typeof(object).TypeHandle,4),new JSLocalField("return value",typeof(object).TypeHandle,5),new JSLocalField("edvJSData",typeof(EDV.EDVServer.EDVJSData).TypeHandle,6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				
				// Late-bound member accessors: Value on the three looked-up variables and Replace
				// on the designation. Each gets its target object assigned just before use.
				LateBinding tableNameValue = new LateBinding("Value");
				LateBinding idValue = new LateBinding("Value");
				LateBinding designationValue = new LateBinding("Value");
				LateBinding replace = new LateBinding("Replace");
				LateBinding whereIdValue = new LateBinding("Value");
				
				// Slots 16 and 17 hold null when the client or data compare equal to DBNull,
				// otherwise the client's jsObject and the data's Arguments.
				object session = Equality.JScriptEquals(edvClient, DBNull.Value) ? null : (object)edvClient.jsObject;
				object arguments = Equality.JScriptEquals(edvJSData, DBNull.Value) ? null : (object)edvJSData.Arguments;
				
				// Same order as the pushed frame; slot 3 stays null until echo creates a buffer,
				// slot 18 receives the table name and slot 19 the result.
				object[] locals = {
					edvClient, edvSender, edvJSData, null,
					echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked,
					edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause,
					session, arguments, null, null
				};
				
				// The lookup passes only a variable name, so the result comes from EdvVar; its
				// Value becomes lsTableName in slot 18.
				tableNameValue.obj = Convert.ToObject(CallScript(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.TABLENAME", engine), engine);
				// The table name is reused three times below without quote doubling.
				locals[18] = tableNameValue.GetNonMissingValue();
				
				// With table "T", these five calls give "UPDATE T\r\nSET IdT = '".
				CallScript(locals, echo, "UPDATE ", engine);
				CallScript(locals, echo, locals[18], engine);
				CallScript(locals, echo, "\r\nSET Id", engine);
				CallScript(locals, echo, locals[18], engine);
				CallScript(locals, echo, " = '", engine);
				
				// The id is converted to text and has its quotes doubled before being echoed, as
				// String(...).Replace does in the script.
				idValue.obj = Convert.ToObject(CallScript(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.ID", engine), engine);
				CallScript(locals, echo, QuoteLiteral(idValue.GetNonMissingValue()), engine);
				CallScript(locals, echo, "'\r\n, Désignation= '", engine);
				
				// Unlike the id, the designation value is not converted to a string first; Replace
				// is looked up late-bound on the value as returned.
				designationValue.obj = Convert.ToObject(CallScript(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.DESIGNATION", engine), engine);
				replace.obj = Convert.ToObject(designationValue.GetNonMissingValue(), engine);
				object escapedDesignation = replace.Call(new object[]{"'", "''"}, false, false, engine);
				// The Replace call bypassed CallScript, so only this reload runs, refreshing the
				// reloaded slots from the frame before the next echo.
				LoadLocals(locals, engine);
				CallScript(locals, echo, escapedDesignation, engine);
				
				// The WHERE clause reads the id variable a second time instead of reusing the
				// first value, then closes the quote and ends the line.
				CallScript(locals, echo, "'\r\nWHERE Id", engine);
				CallScript(locals, echo, locals[18], engine);
				CallScript(locals, echo, " = '", engine);
				
				whereIdValue.obj = Convert.ToObject(CallScript(locals, edvar, ".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.ID", engine), engine);
				CallScript(locals, echo, QuoteLiteral(whereIdValue.GetNonMissingValue()), engine);
				CallScript(locals, echo, "'\r\n", engine);
				
				// Slot 3 holds the buffer after the reload in the last CallScript; its text
				// becomes the return value, and DBNull is used when the slot compares equal to
				// DBNull.
				StringBuilder _echocode = (StringBuilder)locals[3];
				if (!Equality.JScriptEquals(_echocode, DBNull.Value)) {
					SaveLocals(locals, engine);
					string text = _echocode.ToString();
					LoadLocals(locals, engine);
					locals[19] = text;
				} else {
					locals[19] = DBNull.Value;
				}
				// Writes the return value into frame slot 19 before the frame is popped.
				SaveLocals(locals, engine);
				returnValue = locals[19];
			} finally {
				// Keeps the engine's script-object stack balanced with the push at the top of the
				// method, even when a lookup or echo throws.
				engine.PopScriptObject();
			}
			return returnValue;
		}
		
		/// <summary>
		/// Converts expr to text by its JScript type and appends it to the buffer in the caller's
		/// slot 3, creating the buffer on first use. Examples: true becomes "true", undefined
		/// becomes "" and a number goes through its own ToString. The buffer is written back to
		/// slot 3 so that Where's next reload sees it.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, VsaEngine v, object expr, bool newLine) {
			StringBuilder _echocode = (StringBuilder)ParentLocals(v)[3];
			LateBinding dateToString = new LateBinding("ToString");
			LateBinding valueToString = new LateBinding("ToString");
			
			switch (Typeof.JScriptTypeof(expr)) {
			case "string":
				break;
			case "boolean":
				expr = Convert.ToBoolean(expr, true) ? "true" : "false";
				break;
			case "datetime":
				dateToString.obj = Convert.ToObject(expr, v);
				expr = dateToString.Call(new object[0], false, false, v);
				break;
			case "undefined":
				expr = "";
				break;
			default:
				// Null-like values that fall to the default branch are echoed as empty text
				// instead of having ToString called on them.
				if (Equality.JScriptEquals(expr, DBNull.Value)) {
					expr = "";
				} else {
					valueToString.obj = Convert.ToObject(expr, v);
					expr = valueToString.Call(new object[0], false, false, v);
				}
				break;
			}
			// Lazy creation means slot 3 stays empty until something is echoed, which is how Where
			// tells "no output" apart and returns DBNull.
			if (Equality.JScriptEquals(_echocode, DBNull.Value))
				_echocode = new StringBuilder();
			// AppendLine adds the platform line terminator after the text; Append adds the value
			// as it is.
			if (newLine)
				_echocode.AppendLine(Convert.ToString(expr, true));
			else
				_echocode.Append(expr);
			ParentLocals(v)[3] = _echocode;
		}
		
		/// <summary>
		/// Runs edvServer.edvcode on pvar and echoes the result, so the output lands in the
		/// caller's buffer. Data comes from new EDVJSData(args) when args is non-null, otherwise
		/// from the caller's slot 2. Slots 0, 2 and 4 are rewritten before and after the echo call,
		/// and the method always returns null.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object @this, VsaEngine v, object pvar, object args) {
			object[] outer = ParentLocals(v);
			Client edvClient = (Client)outer[0];
			EDVJSData edvJSData = (EDVJSData)outer[2];
			ScriptFunction echo = (ScriptFunction)Convert.ToObject2(outer[4], v);
			
			outer = ParentLocals(v);
			outer[0] = edvClient; outer[2] = edvJSData; outer[4] = echo;
			
			// The echo call goes through the script function in slot 4, so Echo reads and updates
			// slot 3 of the same caller frame.
			LateBinding.CallValue(DefaultThis(v), echo, new object[]{edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData)}, false, false, v);
			
			outer = ParentLocals(v);
			edvClient = (Client)outer[0];
			edvJSData = (EDVJSData)outer[2];
			echo = (ScriptFunction)Convert.ToObject2(outer[4], v);
			
			outer = ParentLocals(v);
			outer[0] = edvClient; outer[2] = edvJSData; outer[4] = echo;
			return null;
		}
		
		/// <summary>
		/// Treats the Value of the variable named by pvarlink as a variable name and appends
		/// psubvar unless it is already a suffix. Example: value ".A.B" with ".C" gives ".A.B.C",
		/// and value ".A.B.C" stays as it is. The edvcode result for that name is then echoed into
		/// the caller's buffer.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar) {
			object[] outer = ParentLocals(v);
			Client edvClient = (Client)outer[0];
			EDVJSData edvJSData = (EDVJSData)outer[2];
			ScriptFunction echo = (ScriptFunction)Convert.ToObject2(outer[4], v);
			
			LateBinding toStringMember = new LateBinding("ToString");
			LateBinding endsWithMember = new LateBinding("EndsWith");
			
			toStringMember.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			object varName = toStringMember.Call(new object[0], false, false, v);
			// A null or empty psubvar coerces to false, so the name is used unchanged.
			if ((bool)Convert.Coerce2(psubvar, TypeCode.Boolean, true)) {
				endsWithMember.obj = Convert.ToObject(varName, v);
				if (!Convert.ToBoolean(endsWithMember.Call(new object[]{psubvar}, false, false, v), true))
					varName = Plus.DoOp(Convert.ToString(varName, true), psubvar);
			}
			
			outer = ParentLocals(v);
			outer[0] = edvClient; outer[2] = edvJSData; outer[4] = echo;
			
			LateBinding.CallValue(DefaultThis(v), echo, new object[]{edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
			
			outer = ParentLocals(v);
			edvClient = (Client)outer[0];
			edvJSData = (EDVJSData)outer[2];
			echo = (ScriptFunction)Convert.ToObject2(outer[4], v);
			
			outer = ParentLocals(v);
			outer[0] = edvClient; outer[2] = edvJSData; outer[4] = echo;
		}
		
		/// <summary>
		/// Like EdvEchoCodeLinked, but it always concatenates psubvar with no suffix check and
		/// returns the edvcode result instead of echoing it. Example: ".A.B" + ".C" gives ".A.B.C";
		/// a null psubvar adds nothing because string.Concat treats null as empty.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar) {
			object[] outer = ParentLocals(v);
			Client edvClient = (Client)outer[0];
			EDVJSData edvJSData = (EDVJSData)outer[2];
			
			LateBinding toStringMember = new LateBinding("ToString");
			toStringMember.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			object result = edvServer.edvcode(string.Concat(Convert.ToString(toStringMember.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
			
			outer = ParentLocals(v);
			outer[0] = edvClient; outer[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Looks up varName by indexing the given sender variable, or through edvServer.edvar with
		/// the caller's client and data when no sender is given.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvVar(object @this, VsaEngine v, string varName, Variable edvSender) {
			object[] outer = ParentLocals(v);
			Client edvClient = (Client)outer[0];
			EDVJSData edvJSData = (EDVJSData)outer[2];
			
			IVariable result;
			if (!Equality.JScriptEquals(edvSender, null))
				result = edvSender[varName];
			else
				result = edvServer.edvar(varName, edvClient, edvJSData);
			
			outer = ParentLocals(v);
			outer[0] = edvClient; outer[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Two-step lookup: the Value of varLinkName, as text, names the variable that is returned.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvVarLinked(object @this, VsaEngine v, string varLinkName) {
			object[] outer = ParentLocals(v);
			Client edvClient = (Client)outer[0];
			EDVJSData edvJSData = (EDVJSData)outer[2];
			
			LateBinding toStringMember = new LateBinding("ToString");
			toStringMember.obj = Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			IVariable result = edvServer.edvar(Convert.ToString(toStringMember.Call(new object[0], false, false, v), true), edvClient, edvJSData);
			
			outer = ParentLocals(v);
			outer[0] = edvClient; outer[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Returns the Value of the named variable, looked up with the caller's client and data.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, VsaEngine v, string varName) {
			object[] outer = ParentLocals(v);
			Client edvClient = (Client)outer[0];
			EDVJSData edvJSData = (EDVJSData)outer[2];
			
			object result = edvServer.edvar(varName, edvClient, edvJSData).Value;
			
			outer = ParentLocals(v);
			outer[0] = edvClient; outer[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Reads ValueSerialized and returns DBNull instead when its runtime type is an array;
		/// other values are returned as they are.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, VsaEngine v, string varName) {
			object[] outer = ParentLocals(v);
			Client edvClient = (Client)outer[0];
			EDVJSData edvJSData = (EDVJSData)outer[2];
			
			LateBinding getTypeMember = new LateBinding("GetType");
			LateBinding isArrayMember = new LateBinding("IsArray");
			object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeMember.obj = Convert.ToObject(value, v);
			isArrayMember.obj = Convert.ToObject(getTypeMember.Call(new object[0], false, false, v), v);
			object result = Convert.ToBoolean(isArrayMember.GetNonMissingValue(), true) ? (object)DBNull.Value : value;
			
			outer = ParentLocals(v);
			outer[0] = edvClient; outer[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Same lookup choice as EdvVar, returning only the variable's Name.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, VsaEngine v, string varName, Variable edvSender) {
			object[] outer = ParentLocals(v);
			Client edvClient = (Client)outer[0];
			EDVJSData edvJSData = (EDVJSData)outer[2];
			
			string result;
			if (!Equality.JScriptEquals(edvSender, null))
				result = edvSender[varName].Name;
			else
				result = edvServer.edvar(varName, edvClient, edvJSData).Name;
			
			outer = ParentLocals(v);
			outer[0] = edvClient; outer[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Without newName, returns Variable.FromModel(source) directly; with it, the client clones
		/// that variable under the new name.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvNew(object @this, VsaEngine v, object source, string newName) {
			Client edvClient = (Client)ParentLocals(v)[0];
			
			IVariable result;
			if (newName == null)
				result = Variable.FromModel(source);
			else
				result = edvClient.Clone((IVariable)Variable.FromModel(source), newName);
			
			ParentLocals(v)[0] = edvClient;
			return result;
		}
		
		/// <summary>
		/// Runs edvServer.edvcode on pvar with a new EDVJSData built from args when args is
		/// non-null, otherwise with the caller's data, and returns the result.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, VsaEngine v, object pvar, object args) {
			object[] outer = ParentLocals(v);
			Client edvClient = (Client)outer[0];
			EDVJSData edvJSData = (EDVJSData)outer[2];
			
			object result = edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
			
			outer = ParentLocals(v);
			outer[0] = edvClient; outer[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Repeatedly hands the line, localValues and this-object to EDVDebug.Pause. Each non-null
		/// text it returns is evaluated on the engine, and the result, or "Error : " plus the
		/// exception message, becomes localValues for the next pause. The loop ends when Pause
		/// returns null.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject) {
			object msg = null, returnValue = null;
			EDVJSData edvJSData = (EDVJSData)ParentLocals(v)[2];
			string toEval;
			object[] own;
			
			// Uses debug id 0 when the caller's data compares equal to DBNull, and falls back to
			// the helper's own this when thisObject is null or DBNull.
			while ((toEval = EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null) {
				try {
					// Before evaluation, the current values go into the parent slot 2 and this
					// helper's frame slots 0–6, so the evaluated text can read them by name.
					ParentLocals(v)[2] = edvJSData;
					own = FrameLocals(v);
					own[0] = line;
					own[1] = localValues;
					own[2] = thisObject;
					own[3] = toEval;
					own[4] = msg;
					own[5] = returnValue;
					own[6] = edvJSData;
					
					object evaluated = Eval.JScriptEvaluate(toEval, v);
					
					// After evaluation, the values are reloaded because the evaluated text may
					// have assigned them; localValues is then replaced by the evaluation result
					// itself.
					edvJSData = (EDVJSData)ParentLocals(v)[2];
					own = FrameLocals(v);
					line = (int)Convert.Coerce2(own[0], TypeCode.Int32, false);
					localValues = own[1];
					thisObject = own[2];
					toEval = Convert.ToString(own[3], true);
					msg = own[4];
					returnValue = own[5];
					edvJSData = (EDVJSData)own[6];
					localValues = evaluated;
				} catch (Exception e) {
					// A failed evaluation does not end the loop; the error text is shown at the
					// next pause.
					msg = Try.JScriptExceptionValue(e, v);
					localValues = string.Concat("Error : ", Convert.ToString(msg, true));
				}
			}
			
			// On exit, the final values are written back to the parent's data slot and this
			// helper's frame.
			ParentLocals(v)[2] = edvJSData;
			own = FrameLocals(v);
			own[0] = line;
			own[1] = localValues;
			own[2] = thisObject;
			own[3] = toEval;
			own[4] = msg;
			own[5] = returnValue;
			own[6] = edvJSData;
		}
	}
}
