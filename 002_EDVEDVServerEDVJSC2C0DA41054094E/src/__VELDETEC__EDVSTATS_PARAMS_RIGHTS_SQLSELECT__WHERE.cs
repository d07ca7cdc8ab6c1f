/*
 * Builds the text of an SQL SELECT by carrying out, in C#, the same steps as the JScript held in
 * _edvjsc_source: fixed SQL fragments are echoed, and for each member of
 * edv.Veldetec.Params.USERTYPE.list one column alias and one LEFT JOIN are echoed. Where pushes a
 * JScript stack frame with 21 slots: client, sender, data, the growing StringBuilder, twelve
 * helper functions, session, arguments, i, ut and the return value. echoText copies these slots
 * into the frame and back out around every echo call. The static nested helpers read the client,
 * the data and the builder from slots 0, 2 and 3 of the frame below their own, so they depend on
 * Where's slot layout. For a list with the single member 7, the output is "SELECT d.Domain,
 * d.Name\r\n\r\n\t, ut_7.Rights AS ut_7\r\nFROM rightsdomain d\r\n\r\n\tLEFT JOIN rights
 * ut_7\r\n\tON d.Domain = ut_7.Domain\r\n\tAND ut_7.UserType = 7\r\n\r\nORDER BY d.domain".
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B{
	using System;
	using System.Collections;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	
	using EDV.EDVInterfaces;
	using EDV.EDVServer;
	
	[Serializable()]
	public class __VELDETEC__EDVSTATS_PARAMS_RIGHTS_SQLSELECT__WHERE : JSCVariable{
		/// <summary>
		/// Holds the script text that Where reproduces step by step; the static constructor sets it
		/// once.
		/// </summary>
		public static Object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016678337e+21;
		public static System.Int32 _edvjsc_line;
		/// <summary>
		/// Frame slots copied back into values after each echo call: client, sender, data, builder,
		/// session, arguments, i, ut and the return value. Slots 4 to 15, which hold the helper
		/// functions, are not copied back, so changes made to them inside the frame do not reach
		/// values.
		/// </summary>
		private static readonly int[] variableSlots = new int[] { 0, 1, 2, 3, 16, 17, 18, 19, 20 };
		static __VELDETEC__EDVSTATS_PARAMS_RIGHTS_SQLSELECT__WHERE(){
			_edvjsc_source = "echo(\"SELECT d.Domain, d.Name\\r\\n\");\r\nvar i : int = 0;\r\nfor(var ut in edv.Veldetec.Params.USERTYPE.list){\r\necho(\"\\r\\n\\t, ut_\");\r\necho(ut);\r\necho(\".Rights AS ut_\");\r\necho(ut);\r\n\r\necho(\"\\r\\n\");\r\ni++;\r\n}\r\necho(\"FROM rightsdomain d\\r\\n\");\r\ni = 0;\r\nfor(var ut in edv.Veldetec.Params.USERTYPE.list) {\r\necho(\"\\r\\n\\tLEFT JOIN rights ut_\");\r\necho(ut);\r\necho(\"\\r\\n\\tON d.Domain = ut_\");\r\necho(ut);\r\necho(\".Domain\\r\\n\\tAND ut_\");\r\necho(ut);\r\necho(\".UserType = \");\r\necho(ut);\r\necho(\"\\r\\n\");\r\ni++;\r\n}\r\necho(\"\\r\\nORDER BY d.domain\");";
			_edvjsc_line = 12402;
		}
		private void __initJSCVariable(){	
		}
		/// <summary>
		/// me is set to the parent variable even when the method returns early. The instance is
		/// registered as the parent's jscObject only when the parent does not compare equal to
		/// DBNull.Value under JScript equality.
		/// </summary>
		public __VELDETEC__EDVSTATS_PARAMS_RIGHTS_SQLSELECT__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient){
			__initJSCVariable();
			EDV.EDVInterfaces.IVariable parent;
			me = (EDV.EDVServer.Variable)(parent = v.Parent);
			if (Equality.JScriptEquals(parent, DBNull.Value))
				return;
			me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
		}
		/// <summary>
		/// Describes one frame slot by name, type handle and index; the index is the position in
		/// the frame's localVars array.
		/// </summary>
		private static JSLocalField local(String name, Type type, int slot){
			return new JSLocalField(name, type.TypeHandle, slot);
		}
		/// <summary>
		/// The name is passed both as the static method to look up on this class and as the
		/// function's name, so every declared function is backed by the static method of the same
		/// name further down. text is the JScript source kept with it.
		/// </summary>
		private ScriptFunction declareFunction(String name, String[] parameters, JSLocalField[] fields, Boolean mustSaveStackLocals, String text){
			return FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_PARAMS_RIGHTS_SQLSELECT__WHERE).TypeHandle, name, name, parameters, fields, mustSaveStackLocals, false, text, null, ((INeedEngine)this).GetEngine());
		}
		/// <summary>
		/// Copies values into the top frame's localVars from index 0 onward. The frame must have at
		/// least values.Length slots, which Where's frame of 21 fields provides.
		/// </summary>
		private void storeLocals(Object[] values){
			Object[] localVars = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			Array.Copy(values, localVars, values.Length);
		}
		/// <summary>
		/// Steps are ordered so the frame and values agree on both sides of the call. First the C#
		/// values are pushed, so echo sees the current builder, i and ut. Then the echo function in
		/// slot 4 is called late-bound with only the text, so newLine is not supplied. Finally the
		/// frame slots are read back, because echo stores a new or grown builder in slot 3.
		/// </summary>
		private void echoText(Object[] values, Object text){
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			storeLocals(values);
			LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), values[4], new Object[] { text }, false, false, engine);
			Object[] localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			foreach (int slot in variableSlots)
				values[slot] = localVars[slot];
			// The (int) unbox in Where's loops needs a boxed Int32 exactly, so i is coerced back
			// after each read from the frame.
			values[18] = Microsoft.JScript.Convert.Coerce2(values[18], TypeCode.Int32, false);
		}
		/// <summary>
		/// Walks edv.Veldetec.Params.USERTYPE.list one member at a time, as the script expression
		/// would. It is called again before each loop, so both loops see the list as it is at that
		/// moment.
		/// </summary>
		private IEnumerator getUserTypes(VsaEngine engine){
			Object value = EDV.EDVServer.EDVJSC.JSCVariable.edv;
			// Resolves each member name late-bound on the previous value: edv, then edv.Veldetec,
			// then .Params, then .USERTYPE, then .list.
			foreach (String memberName in new String[] { "Veldetec", "Params", "USERTYPE", "list" }){
				LateBinding member = new LateBinding(memberName);
				member.obj = Microsoft.JScript.Convert.ToObject(value, engine);
				value = member.GetNonMissingValue();
			}
			// The list is enumerated the way a JScript for...in would, so Current is the value the
			// script's ut variable receives.
			return ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(value, engine));
		}
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
		public override Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData){
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			// Indices 0 to 20 match the slot numbers in the field list that follows, and echoText
			// and storeLocals rely on this.
			Object[] values = new Object[21];
			// The frame must be on the engine's stack before any helper runs, because the nested
			// helpers find the client, data and builder in the frame below their own.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
				local("edvClient", typeof(EDV.EDVServer.Client), 0),
				local("edvSender", typeof(EDV.EDVServer.Variable), 1),
				local("edvJSData", typeof(EDV.EDVServer.EDVJSData), 2),
				local("_echocode", typeof(System.Text.StringBuilder), 3),
				local("echo", typeof(ScriptFunction), 4),
				local("edvechocode", typeof(ScriptFunction), 5),
				local("edvechocodelinked", typeof(ScriptFunction), 6),
				local("edvcodelinked", typeof(ScriptFunction), 7),
				local("edvar", typeof(ScriptFunction), 8),
				local("edvarlinked", typeof(ScriptFunction), 9),
				local("edvarvalue", typeof(ScriptFunction), 10),
				local("edvarvalueserialized", typeof(ScriptFunction), 11),
				local("edvarname", typeof(ScriptFunction), 12),
				local("edvnew", typeof(ScriptFunction), 13),
				local("edvcode", typeof(ScriptFunction), 14),
				local("edvDebugPause", typeof(ScriptFunction), 15),
				local("session", typeof(Object), 16),
				local("arguments", typeof(Object), 17),
				local("i", typeof(System.Int32), 18),
				local("ut", typeof(Object), 19),
				local("return value", typeof(Object), 20)
			}, engine);
			try {
				values[0] = edvClient;
				values[1] = edvSender;
				values[2] = edvJSData;
				// The builder starts empty. echo creates it on its first call and stores it back
				// into slot 3.
				values[3] = null;
				// Slots 4 to 15 each get a ScriptFunction backed by the static method of the same
				// name below. Each field list gives that function's own slots. Names such as
				// _echocode or edvClient refer to values the static method reads from Where's
				// frame.
				values[4] = declareFunction("echo", new System.String[] { "expr", "newLine" }, new JSLocalField[] {
							local("expr", typeof(System.Object), 0),
							local("newLine", typeof(System.Boolean), 1),
							local("return value", typeof(Object), 2),
							local("_echocode", typeof(System.Text.StringBuilder), 3)
						}, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}");
				values[5] = declareFunction("edvechocode", new System.String[] { "pvar", "args" }, new JSLocalField[] {
							local("pvar", typeof(System.Object), 0),
							local("args", typeof(System.Object), 1),
							local("return value", typeof(String), 2),
							local("echo", typeof(ScriptFunction), 3),
							local("edvClient", typeof(EDV.EDVServer.Client), 4),
							local("edvJSData", typeof(EDV.EDVServer.EDVJSData), 5)
						}, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}");
				values[6] = declareFunction("edvechocodelinked", new System.String[] { "pvarlink", "psubvar" }, new JSLocalField[] {
							local("pvarlink", typeof(System.String), 0),
							local("psubvar", typeof(System.String), 1),
							local("varName", typeof(Object), 2),
							local("edvClient", typeof(EDV.EDVServer.Client), 3),
							local("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4),
							local("echo", typeof(ScriptFunction), 5)
						}, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}");
				values[7] = declareFunction("edvcodelinked", new System.String[] { "pvarlink", "psubvar" }, new JSLocalField[] {
							local("pvarlink", typeof(System.String), 0),
							local("psubvar", typeof(System.String), 1),
							local("return value", typeof(Object), 2),
							local("edvClient", typeof(EDV.EDVServer.Client), 3),
							local("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
						}, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}");
				values[8] = declareFunction("edvar", new System.String[] { "varName", "edvSender" }, new JSLocalField[] {
							local("varName", typeof(System.String), 0),
							local("edvSender", typeof(EDV.EDVServer.Variable), 1),
							local("return value", typeof(EDV.EDVInterfaces.IVariable), 2),
							local("edvClient", typeof(EDV.EDVServer.Client), 3),
							local("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
						}, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}");
				values[9] = declareFunction("edvarlinked", new System.String[] { "varLinkName" }, new JSLocalField[] {
							local("varLinkName", typeof(System.String), 0),
							local("return value", typeof(EDV.EDVInterfaces.IVariable), 1),
							local("edvClient", typeof(EDV.EDVServer.Client), 2),
							local("edvJSData", typeof(EDV.EDVServer.EDVJSData), 3)
						}, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}");
				values[10] = declareFunction("edvarvalue", new System.String[] { "varName" }, new JSLocalField[] {
							local("varName", typeof(System.String), 0),
							local("return value", typeof(Object), 1),
							local("edvClient", typeof(EDV.EDVServer.Client), 2),
							local("edvJSData", typeof(EDV.EDVServer.EDVJSData), 3)
						}, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}");
				values[11] = declareFunction("edvarvalueserialized", new System.String[] { "varName" }, new JSLocalField[] {
							local("varName", typeof(System.String), 0),
							local("value", typeof(Object), 1),
							local("return value", typeof(Object), 2),
							local("edvClient", typeof(EDV.EDVServer.Client), 3),
							local("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
						}, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}");
				values[12] = declareFunction("edvarname", new System.String[] { "varName", "edvSender" }, new JSLocalField[] {
							local("varName", typeof(System.String), 0),
							local("edvSender", typeof(EDV.EDVServer.Variable), 1),
							local("return value", typeof(String), 2),
							local("edvClient", typeof(EDV.EDVServer.Client), 3),
							local("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
						}, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}");
				values[13] = declareFunction("edvnew", new System.String[] { "source", "newName" }, new JSLocalField[] {
							local("source", typeof(System.Object), 0),
							local("newName", typeof(System.String), 1),
							local("return value", typeof(EDV.EDVInterfaces.IVariable), 2),
							local("edvClient", typeof(EDV.EDVServer.Client), 3)
						}, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}");
				values[14] = declareFunction("edvcode", new System.String[] { "pvar", "args" }, new JSLocalField[] {
							local("pvar", typeof(System.Object), 0),
							local("args", typeof(System.Object), 1),
							local("return value", typeof(Object), 2),
							local("edvClient", typeof(EDV.EDVServer.Client), 3),
							local("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
						}, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}");
				// Only this function saves its stack locals, matching the HasStackFrame flag on
				// its static method. Its eval reads and assigns the locals listed here by name.
				values[15] = declareFunction("edvDebugPause", new System.String[] { "line", "localValues", "thisObject" }, new JSLocalField[] {
							local("line", typeof(System.Int32), 0),
							local("localValues", typeof(System.Object), 1),
							local("thisObject", typeof(System.Object), 2),
							local("toEval", typeof(System.String), 3),
							local("msg:173", typeof(System.Object), 4),
							local("return value", typeof(Object), 5),
							local("edvJSData", typeof(EDV.EDVServer.EDVJSData), 6)
						}, true, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}");
				// session is the client's jsObject. It is null when the client compares equal to
				// DBNull.Value under JScript equality; the same test guards arguments on the next
				// line.
				values[16] = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (Object)edvClient.jsObject : null;
				values[17] = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (Object)edvJSData.Arguments : null;
				values[18] = 0;
				values[19] = null;
				values[20] = null;
				echoText(values, "SELECT d.Domain, d.Name\r\n");
				// i and ut are reset before the loop, as the script's declarations do.
				values[18] = 0;
				values[19] = null;
				IEnumerator userTypes = getUserTypes(engine);
				while (userTypes.MoveNext()){
					// ut takes the current member. The next five echoes write one select column.
					// For the member 3 they write "\r\n\t, ut_3.Rights AS ut_3\r\n".
					values[19] = userTypes.Current;
					echoText(values, "\r\n\t, ut_");
					echoText(values, values[19]);
					echoText(values, ".Rights AS ut_");
					echoText(values, values[19]);
					echoText(values, "\r\n");
					// The checked add throws OverflowException if i passes Int32.MaxValue.
					values[18] = checked((int)values[18] + 1);
				}
				// Written after the column loop ends, so every alias comes before FROM.
				echoText(values, "FROM rightsdomain d\r\n");
				// i and ut are reset again, mirroring the script's "i = 0" before its second loop.
				values[18] = 0;
				values[19] = null;
				userTypes = getUserTypes(engine);
				while (userTypes.MoveNext()){
					// Each member adds one join whose alias matches the column alias from the
					// first loop. For the member 3 the output is "\r\n\tLEFT JOIN rights
					// ut_3\r\n\tON d.Domain = ut_3.Domain\r\n\tAND ut_3.UserType = 3\r\n".
					values[19] = userTypes.Current;
					echoText(values, "\r\n\tLEFT JOIN rights ut_");
					echoText(values, values[19]);
					echoText(values, "\r\n\tON d.Domain = ut_");
					echoText(values, values[19]);
					echoText(values, ".Domain\r\n\tAND ut_");
					echoText(values, values[19]);
					echoText(values, ".UserType = ");
					echoText(values, values[19]);
					echoText(values, "\r\n");
					values[18] = checked((int)values[18] + 1);
				}
				// Ends the statement with no trailing line break.
				echoText(values, "\r\nORDER BY d.domain");
				// The builder is taken from slot 3 as echoText last read it back. If it compares
				// equal to DBNull.Value under JScript equality, the result is DBNull.Value;
				// otherwise it is the accumulated text.
				System.Text.StringBuilder _echocode = (System.Text.StringBuilder)values[3];
				if (!Equality.JScriptEquals(_echocode, DBNull.Value))
					values[20] = _echocode.ToString();
				else
					values[20] = DBNull.Value;
				// Writes the final values, including the return value, into the frame before it is
				// popped.
				storeLocals(values);
			} finally {
				// Popping in finally removes the frame even when echo, a member lookup or the
				// enumeration throws.
				engine.PopScriptObject();
			}
			return values[20];
		}
		/// <summary>
		/// Calls ToString with no arguments through late binding on the value converted to a
		/// JScript object.
		/// </summary>
		private static Object callToString(Object value, VsaEngine v){
			LateBinding toString = new LateBinding("ToString");
			toString.obj = Microsoft.JScript.Convert.ToObject(value, v);
			return toString.Call(new Object[0], false, false, v);
		}
		[JSFunctionAttribute((JSFunctionAttributeEnum.IsNested | (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.HasEngine)))]
		public static void echo(Object __rtthis, VsaEngine v, Object expr, Boolean newLine){
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[3];
			switch (Typeof.JScriptTypeof(expr)){
				case "string":
					break;
				case "boolean":
					expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
					break;
				case "datetime":
					expr = callToString(expr, v);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					expr = Equality.JScriptEquals(expr, DBNull.Value) ? "" : callToString(expr, v);
					break;
			}
			if (Equality.JScriptEquals(_echocode, DBNull.Value))
				_echocode = new System.Text.StringBuilder();
			if (newLine)
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			else
				_echocode.Append(expr);
			((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[3] = _echocode;
		}
		[JSFunctionAttribute((JSFunctionAttributeEnum.IsNested | (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.HasEngine)))]
		public static String edvechocode(Object __rtthis, VsaEngine v, Object pvar, Object args){
			Object[] locals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			ScriptFunction echoFunction = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], v);
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echoFunction, new Object[] {
				EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)
			}, false, false, v);
			return null;
		}
		[JSFunctionAttribute((JSFunctionAttributeEnum.IsNested | (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.HasEngine)))]
		public static void edvechocodelinked(Object __rtthis, VsaEngine v, String pvarlink, String psubvar){
			Object[] locals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			ScriptFunction echoFunction = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(locals[4], v);
			Object varName = callToString(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, TypeCode.Boolean, true))
			{
				LateBinding endsWith = new LateBinding("EndsWith");
				endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new Object[] { psubvar }, false, false, v), true))
					varName = Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echoFunction, new Object[] {
				EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)
			}, false, false, v);
		}
		[JSFunctionAttribute((JSFunctionAttributeEnum.IsNested | (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.HasEngine)))]
		public static Object edvcodelinked(Object __rtthis, VsaEngine v, String pvarlink, String psubvar){
			Object[] locals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			Object linkedName = callToString(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			return EDV.EDVServer.edvServer.edvcode((Object)String.Concat(Microsoft.JScript.Convert.ToString(linkedName, true), psubvar), edvClient, edvJSData);
		}
		[JSFunctionAttribute((JSFunctionAttributeEnum.IsNested | (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.HasEngine)))]
		public static EDV.EDVInterfaces.IVariable edvar(Object __rtthis, VsaEngine v, String varName, EDV.EDVServer.Variable edvSender){
			Object[] locals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			if (!Equality.JScriptEquals(edvSender, null))
				return edvSender[varName];
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}
		[JSFunctionAttribute((JSFunctionAttributeEnum.IsNested | (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.HasEngine)))]
		public static EDV.EDVInterfaces.IVariable edvarlinked(Object __rtthis, VsaEngine v, String varLinkName){
			Object[] locals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			Object linkedName = callToString(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), edvClient, edvJSData);
		}
		[JSFunctionAttribute((JSFunctionAttributeEnum.IsNested | (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.HasEngine)))]
		public static Object edvarvalue(Object __rtthis, VsaEngine v, String varName){
			Object[] locals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		}
		[JSFunctionAttribute((JSFunctionAttributeEnum.IsNested | (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.HasEngine)))]
		public static Object edvarvalueserialized(Object __rtthis, VsaEngine v, String varName){
			Object[] locals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			LateBinding getType = new LateBinding("GetType");
			LateBinding isArray = new LateBinding("IsArray");
			Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new Object[0], false, false, v), v);
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
				return DBNull.Value;
			return value;
		}
		[JSFunctionAttribute((JSFunctionAttributeEnum.IsNested | (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.HasEngine)))]
		public static String edvarname(Object __rtthis, VsaEngine v, String varName, EDV.EDVServer.Variable edvSender){
			Object[] locals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			if (!Equality.JScriptEquals(edvSender, null))
				return edvSender[varName].Name;
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}
		[JSFunctionAttribute((JSFunctionAttributeEnum.IsNested | (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.HasEngine)))]
		public static EDV.EDVInterfaces.IVariable edvnew(Object __rtthis, VsaEngine v, Object source, String newName){
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0];
			if ((Object)newName == null)
				return EDV.EDVServer.Variable.FromModel(source);
			return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
		}
		[JSFunctionAttribute((JSFunctionAttributeEnum.IsNested | (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.HasEngine)))]
		public static Object edvcode(Object __rtthis, VsaEngine v, Object pvar, Object args){
			Object[] locals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		}
		/// <summary>
		/// Writes edvJSData into slot 2 of Where's frame, and the seven debug locals into this
		/// function's own frame in the order of its field list. This lets evaluated text read them
		/// by name.
		/// </summary>
		private static void storeDebugLocals(VsaEngine v, Int32 line, Object localValues, Object thisObject, String toEval, Object msg, Object returnValue, EDV.EDVServer.EDVJSData edvJSData){
			((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
			Object[] locals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			locals[0] = line;
			locals[1] = localValues;
			locals[2] = thisObject;
			locals[3] = toEval;
			locals[4] = msg;
			locals[5] = returnValue;
			locals[6] = edvJSData;
		}
		[JSFunctionAttribute((JSFunctionAttributeEnum.HasStackFrame | (JSFunctionAttributeEnum.IsNested | (JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.HasEngine))))]
		public static void edvDebugPause(Object __rtthis, VsaEngine v, Int32 line, Object localValues, Object thisObject){
			String toEval;
			Object msg = null;
			Object returnValue = null;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : __rtthis)) != null)
			{
				try
				{
					// The locals are stored before eval so the evaluated text sees current values.
					// They are read back afterward because the text may assign them, for example
					// "line = 5".
					storeDebugLocals(v, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
					Object evaluated = Eval.JScriptEvaluate(toEval, v);
					edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
					Object[] locals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (Int32)Microsoft.JScript.Convert.Coerce2(locals[0], TypeCode.Int32, false);
					localValues = locals[1];
					thisObject = locals[2];
					toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
					msg = locals[4];
					returnValue = locals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)locals[6];
					// The evaluated result replaces the localValues just read back, so Pause
					// receives the result of the last evaluation.
					localValues = evaluated;
				}
				catch (Exception exception)
				{
					// The exception becomes its JScript value, and localValues becomes text such
					// as "Error : " followed by that value.
					msg = Try.JScriptExceptionValue(exception, v);
					localValues = String.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			// The frame is left holding the final values once Pause returns null.
			storeDebugLocals(v, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
		}
	}
}
