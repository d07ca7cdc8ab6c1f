/*
 * Builds the text of an SQL INSERT statement from three server variables (a table name, a row ID
 * and a designation) and returns it from Where. Single quotes are doubled in the designation, and
 * in the ID when the ID is a string. Where pushes a JScript stack frame with 19 named local slots,
 * binds script function objects to the static helpers dek through dev, stores them in those slots,
 * and then calls echo and edvar by late binding. The helpers find the calling frame as the parent
 * of the engine's stack top and read or write slots by index: 0 client, 2 script data, 3 echo
 * buffer, 4 echo function. The slot order declared in Where must therefore stay in step with every
 * helper. The text gathered in slot 3 becomes the result.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	using System;
	using System.Text;
	using System.Data.SqlClient;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	using EDV.EDVServer;
	using EDV.EDVInterfaces;
	
	/// <summary>
	/// Script-backed variable. Its Where override produces the INSERT text, and each nested script
	/// function it exposes is carried out by one of the static methods below it.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLINSERT__WHERE : JSCVariable {
		/// <summary>
		/// JScript text that Where carries out step by step (echo the fixed SQL pieces and the
		/// three variable values). Nothing in this class reads it, so a change here does not change
		/// what Where produces.
		/// </summary>
		public static object _edvjsc_source = "echo(\"INSERT INTO \");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.TABLENAME\").Value);\r\necho(\"\\r\\nVALUES ('\");\r\necho(edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.ID\").Value);\r\necho(\"', '\");\r\necho((edvar(\".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.DESIGNATION\").Value).Replace(\"'\",\"''\"));\r\necho(\"')\");";
		public const double _edvjsc_time = 1.8331867016659217e+021;
		public static int _edvjsc_line = 18127;
		
		//	Declaración del constructor estático de la clase
		static __VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLINSERT__WHERE() {
		}
		
		private void dej() {
		}
		
		//	Declaración del constructor estándar de la clase
		public __VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLINSERT__WHERE(Variable v, Client edvClient) {
			this.dej();
			// Stores the parent of v in the inherited field me and, when that parent exists,
			// registers this instance as the parent's jscObject so the parent variable can reach
			// the script. When v has no parent, nothing is registered and me stays null.
			if ((me = ((Variable)(v.Parent))) != null) {
				me.jscObject = ((JSCVariable)(this));
			}
			;
		}
		
		//	Declaración de métodos de la clase
		
		//	La siguiente directiva es necesaria para evitar la eliminación por optimización de la pila de ejecución
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData) {
			
			// Every later FunctionDeclaration, LateBinding and stack operation goes through this
			// single engine, so the frame pushed below and the frames the helpers inspect all
			// belong to the same stack.
			VsaEngine engine = ((INeedEngine)(this)).GetEngine();
			// FunctionDeclaration uses this handle to find the static methods named "dek" to "dev"
			// on this class, so renaming either the class or those methods breaks the bindings.
			RuntimeTypeHandle declaringType = typeof(__VELDETEC__ADMIN_SAISIE_RAMASSAGE_DATATABLE_SQLINSERT__WHERE).TypeHandle;
			// Pushes the frame whose localVars array Where fills below. The index given to each
			// field is the slot number that the helpers hard-code. For example, dek reads and
			// writes index 3 for the buffer, and del reads index 4 for echo. Reordering or
			// inserting fields shifts those numbers. The frame must be popped, which the finally
			// block does.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(System.Object).TypeHandle, 16), new JSLocalField("arguments", typeof(System.Object).TypeHandle, 17), new JSLocalField("return value", typeof(System.Object).TypeHandle, 18)}, engine);
			// Stays null if anything in the try block throws. The exception then propagates after
			// the frame is popped, so the return is not reached.
			Object result = null;
			try {
				// The buffer starts out null and dek creates it on the first echo. If no echo ran,
				// slot 3 would still be null at the end and the result would be DBNull.
				StringBuilder _echocode = (StringBuilder)null;
				// Binds "echo" to dek. Its field list mirrors _echocode at index 3, which is the
				// slot dek fills in the enclosing frame.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(declaringType, "echo", "dek", new String[] {"expr", "newLine"}, new JSLocalField[] {new JSLocalField("expr", typeof(System.Object).TypeHandle, 0), new JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				// Binds "edvechocode" to del, which runs edvcode on a variable and echoes what it
				// returns.
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(declaringType, "edvechocode", "del", new String[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new JSLocalField("args", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.String).TypeHandle, 2), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				// Binds "edvechocodelinked" to dem, which reads a variable name stored in another
				// variable, optionally adds a suffix, runs edvcode on the result and echoes it.
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(declaringType, "edvechocodelinked", "dem", new String[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new JSLocalField("varName", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				// Binds "edvcodelinked" to den, which works like dem but returns the edvcode
				// result instead of echoing it and always appends the suffix.
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(declaringType, "edvcodelinked", "den", new String[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Binds "edvar" to deo. Where uses this one to look up its three variables by full
				// name.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(declaringType, "edvar", "deo", new String[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Binds "edvarlinked" to dep: a lookup through a variable whose value is the name
				// of another variable.
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(declaringType, "edvarlinked", "dep", new String[] {"varLinkName"}, new JSLocalField[] {new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Binds "edvarvalue" to deq, which returns the Value of a named variable.
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(declaringType, "edvarvalue", "deq", new String[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				// Binds "edvarvalueserialized" to der, which returns ValueSerialized, or null when
				// that value is an array.
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(declaringType, "edvarvalueserialized", "der", new String[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("value", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				// Binds "edvarname" to des, which returns a variable's Name, looked up either
				// through a sender or through the server.
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(declaringType, "edvarname", "des", new String[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(System.String).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				// Binds "edvnew" to det, which builds a variable from a model and clones it under
				// a new name when a name is given.
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(declaringType, "edvnew", "det", new String[] {"source", "newName"}, new JSLocalField[] {new JSLocalField("source", typeof(System.Object).TypeHandle, 0), new JSLocalField("newName", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				// Binds "edvcode" to deu, which returns the result of edvServer.edvcode without
				// echoing it.
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(declaringType, "edvcode", "deu", new String[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new JSLocalField("args", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// Binds "edvDebugPause" to dev. It is the only declaration here with the first
				// boolean set to true, and dev is the only helper marked HasStackFrame, because
				// dev evaluates text that reads and writes its own locals.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(declaringType, "edvDebugPause", "dev", new String[] {"line", "localValues", "thisObject"}, new JSLocalField[] {new JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new JSLocalField("msg:246", typeof(System.Object).TypeHandle, 4), new JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// Three bindings to the member "Value" and one to "Replace". Each gets its target
				// object assigned just before it is used, so all four are reused targets rather
				// than values.
				LateBinding tableName = new LateBinding("Value");
				LateBinding rowId = new LateBinding("Value");
				LateBinding designation = new LateBinding("Value");
				LateBinding replace = new LateBinding("Replace");
				// These are the local slots of the frame pushed at the start of Where, taken while
				// that frame is still on top of the stack.
				Object[] locals = ((StackFrame)(engine.ScriptObjectStackTop())).localVars;
				// The slots are filled in the same index order as the field list. Helpers later
				// read slot 0, slot 2 and slot 4 from here, so these assignments must happen
				// before the first CallValue.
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
				// The "session" slot holds the client's jsObject, or null when there is no client.
				locals[16] = (edvClient != null) ? (Object)edvClient.jsObject : null;
				// The "arguments" slot holds the script data's Arguments, or null when edvJSData
				// is null.
				locals[17] = (edvJSData != null) ? (Object)edvJSData.Arguments : null;
				locals[18] = result;
				// This default this object is passed to every echo and edvar call made from Where.
				Object thisObject = ((IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject();
				// The first piece of the statement. Each echo call appends its text to the buffer
				// in slot 3, in call order, with no separator.
				LateBinding.CallValue(thisObject, echo, new Object[] {"INSERT INTO "}, false, false, engine);
				// edvar is called with only a name, so deo takes its server branch using the
				// client and script data from slots 0 and 2. The Value member of the returned
				// variable is read on the next line.
				tableName.obj = Microsoft.JScript.Convert.ToObject(LateBinding.CallValue(thisObject, edvar, new Object[] {".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.TABLENAME"}, false, false, engine), engine);
				// The table name is inserted exactly as read, without any quote doubling.
				LateBinding.CallValue(thisObject, echo, new Object[] {tableName.GetNonMissingValue()}, false, false, engine);
				// Starts a new line, then opens the VALUES list and the first quoted value.
				LateBinding.CallValue(thisObject, echo, new Object[] {"\r\nVALUES ('"}, false, false, engine);
				// Looks up the row ID variable. Its Value is read next, and the result is kept so
				// its type can be checked.
				rowId.obj = Microsoft.JScript.Convert.ToObject(LateBinding.CallValue(thisObject, edvar, new Object[] {".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.ID"}, false, false, engine), engine);
				Object rowIdValue = rowId.GetNonMissingValue();
				// Only string values have their quotes doubled; for example O'Brien becomes
				// O''Brien. Other values go to echo unchanged, and dek turns them into text with
				// ToString.
				if (rowIdValue is String) {
					rowIdValue = ((String)(rowIdValue)).Replace("'", "''");
				}
				LateBinding.CallValue(thisObject, echo, new Object[] {rowIdValue}, false, false, engine);
				// Closes the first quoted value and opens the second.
				LateBinding.CallValue(thisObject, echo, new Object[] {"', '"}, false, false, engine);
				// Looks up the designation variable. Its Value is then used as the target of the
				// late-bound Replace call.
				designation.obj = Microsoft.JScript.Convert.ToObject(LateBinding.CallValue(thisObject, edvar, new Object[] {".{VELDETEC}.ADMIN.SAISIE.RAMASSAGE.DATATABLE.ROW.DESIGNATION"}, false, false, engine), engine);
				// Unlike the ID, the designation gets no type check. Its Value must have a Replace
				// method that accepts two strings. For example, l'usine becomes l''usine.
				replace.obj = Microsoft.JScript.Convert.ToObject(designation.GetNonMissingValue(), engine);
				LateBinding.CallValue(thisObject, echo, new Object[] {replace.Call(new Object[] {"'", "''"}, false, false, engine)}, false, false, engine);
				// Closes the second value and the VALUES list. For a table T, ID 12 and
				// designation l'usine, the buffer now reads "INSERT INTO T", a line break, then
				// "VALUES ('12', 'l''usine')".
				LateBinding.CallValue(thisObject, echo, new Object[] {"')"}, false, false, engine);
				// The local _echocode is still the null from the start of the try block. dek
				// stores the builder it creates into slot 3 of this frame, so the text has to be
				// read back from that slot.
				_echocode = (StringBuilder)(((StackFrame)(engine.ScriptObjectStackTop())).localVars[3]);
				// DBNull stands for "nothing echoed". Here echo ran five times, so the buffer
				// exists and its text is returned.
				result = (_echocode != null) ? (Object)_echocode.ToString() : System.DBNull.Value;
				((StackFrame)(engine.ScriptObjectStackTop())).localVars[18] = result;
			}
			finally {
				// Pops the frame pushed at the start of Where, even when an echo or edvar call
				// throws. Without this, later script calls on the same engine would see this frame
				// as the stack top.
				engine.PopScriptObject();
			}
			return result;
		}
		
		/// <summary>
		/// Carries out echo. The self and engine parameters come first because of the HasThisObject
		/// and HasEngine flags. The buffer lives in slot 3 of the enclosing frame, not in this
		/// method, so every echo call made within one Where call appends to one shared
		/// StringBuilder.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void dek(Object self, VsaEngine v, Object expr, bool newLine) {
			
			Microsoft.JScript.ScriptObject _activation = v.ScriptObjectStackTop().GetParent();
			StringBuilder _echocode = ((StringBuilder)(((StackFrame)(_activation)).localVars[3]));
			LateBinding toString = new LateBinding("ToString");
			// Turns expr into text according to its JScript type before appending. A string is
			// kept as it is, a boolean becomes "true" or "false", a datetime and most other values
			// go through ToString, and undefined becomes empty text.
			switch (Typeof.JScriptTypeof(expr)) {
				case "string": {
					break;
				}
				case "boolean": {
					expr = (Microsoft.JScript.Convert.ToBoolean(expr, true)) ? ("true") : ("false");
					break;
				}
				case "datetime": {
					toString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = toString.Call(new Object[] {}, false, false, v);
					break;
				}
				case "undefined": {
					expr = "";
					break;
				}
				default: {
					// DBNull.Value is how JScript represents null, so a null value appends
					// nothing. Without this check, ToString would run on DBNull.
					if (Equality.JScriptEquals(expr, System.DBNull.Value)) {
						expr = "";
					}
					else {
						toString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						expr = toString.Call(new Object[] {}, false, false, v);
					}
					break;
				}
			}
			;
			// Creates the buffer on the first call only. Later calls find the builder that the
			// write-back at the end of this method stored.
			if (_echocode == null) {
				_echocode = new StringBuilder();
			}
			;
			// Where never passes newLine, so its calls take the plain Append branch. Callers that
			// pass true get a line break after the text.
			if (newLine) {
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else {
				_echocode.Append(expr);
			}
			;
			// Looks up the enclosing frame again and stores the builder there. This makes a newly
			// created buffer visible to the next echo call and to the read-back of slot 3 in
			// Where.
			_activation = v.ScriptObjectStackTop().GetParent();
			((StackFrame)(_activation)).localVars[3] = _echocode;
		}
		
		/// <summary>
		/// Carries out edvechocode. It takes the client, script data and echo from the enclosing
		/// frame. When args is not null, edvcode gets a new EDVJSData built from args; otherwise it
		/// gets the frame's script data. The edvcode result is then echoed into the shared buffer.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static String del(Object self, VsaEngine v, Object pvar, Object args) {
			
			Microsoft.JScript.ScriptObject _activation = v.ScriptObjectStackTop().GetParent();
			Object[] locals = ((StackFrame)(_activation)).localVars;
			String result = default(String);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
			ScriptFunction echo = ((ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals[4], v)));
			// Writes slots 0, 2 and 4 back before the nested echo call so that echo sees current
			// values. The second read-back after the call picks up any change the call made, and
			// then stores the values again.
			locals = ((StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			locals[4] = echo;
			LateBinding.CallValue(((IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new Object[] {EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args) != (((object)(null))) ? new EDV.EDVServer.EDVJSData(args) : edvJSData)}, false, false, v);
			locals = ((StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
			edvClient = ((EDV.EDVServer.Client)(locals[0]));
			edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
			echo = ((ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals[4], v)));
			locals = ((StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			locals[4] = echo;
			return result;
		}
		
		/// <summary>
		/// Carries out edvechocodelinked. The Value of the variable named by pvarlink is itself a
		/// variable name, which is turned into text with ToString. That name goes to edvcode, and
		/// the result is echoed.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void dem(Object self, VsaEngine v, String pvarlink, String psubvar) {
			
			Microsoft.JScript.ScriptObject _activation = v.ScriptObjectStackTop().GetParent();
			Object[] locals = ((StackFrame)(_activation)).localVars;
			Object varName = default(Object);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
			ScriptFunction echo = ((ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals[4], v)));
			LateBinding ToString = new LateBinding("ToString");
			LateBinding EndsWith = new LateBinding("EndsWith");
			ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).@Value, v);
			varName = ToString.Call(new Object[] {}, false, false, v);
			// A null or empty suffix converts to false, so the name is used unchanged. With the
			// name ".A.B" and the suffix ".C", the code looks up ".A.B.C". If the name already
			// ends with ".C", the suffix is not added a second time.
			if ((Boolean)Microsoft.JScript.Convert.Coerce2(psubvar, TypeCode.Boolean, true)) {
				EndsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				if (!(Microsoft.JScript.Convert.ToBoolean(EndsWith.Call(new Object[] {psubvar}, false, false, v), true))) {
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
				}
			}
			;
			// Stores slots 0, 2 and 4 around the nested echo call, using the same write, call,
			// reread and write pattern as del.
			locals = ((StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			locals[4] = echo;
			LateBinding.CallValue(((IActivationObject)(v.ScriptObjectStackTop())).GetDefaultThisObject(), echo, new Object[] {EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
			locals = ((StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
			edvClient = ((EDV.EDVServer.Client)(locals[0]));
			edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
			echo = ((ScriptFunction)(Microsoft.JScript.Convert.ToObject2(locals[4], v)));
			locals = ((StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			locals[4] = echo;
		}
		
		/// <summary>
		/// Carries out edvcodelinked. It always appends psubvar, with no EndsWith check, so ".A.B"
		/// with ".C" gives ".A.B.C" even when the name already ends that way. String.Concat treats
		/// a null suffix as empty text. The edvcode result is returned rather than echoed, so only
		/// slots 0 and 2 are written back.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object den(Object self, VsaEngine v, String pvarlink, String psubvar) {
			
			Microsoft.JScript.ScriptObject _activation = v.ScriptObjectStackTop().GetParent();
			Object[] locals = ((StackFrame)(_activation)).localVars;
			Object varName = default(Object);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
			LateBinding ToString = new LateBinding("ToString");
			ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).@Value, v);
			varName = EDV.EDVServer.edvServer.edvcode(String.Concat(Microsoft.JScript.Convert.ToString(ToString.Call(new Object[] {}, false, false, v), true), psubvar), edvClient, edvJSData);
			locals = ((StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			return varName;
		}
		
		/// <summary>
		/// Carries out edvar. When a sender variable is passed, the name is looked up through that
		/// variable's indexer. Otherwise edvServer.edvar resolves it with the client and script
		/// data from the enclosing frame. Where passes only a name, so its lookups take the second
		/// branch.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable deo(Object self, VsaEngine v, String varName, EDV.EDVServer.Variable edvSender) {
			
			Microsoft.JScript.ScriptObject _activation = v.ScriptObjectStackTop().GetParent();
			Object[] locals = ((StackFrame)(_activation)).localVars;
			EDV.EDVInterfaces.IVariable result = default(EDV.EDVInterfaces.IVariable);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
			if ((edvSender) != (((EDV.EDVServer.Variable)(null)))) {
				result = edvSender[varName];
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			;
			locals = ((StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Carries out edvarlinked. The first lookup reads a variable whose Value, as text, is the
		/// name for the second lookup, and the second variable itself is returned. For example, if
		/// ".L" holds ".A.B", the result is the variable ".A.B".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable dep(Object self, VsaEngine v, String varLinkName) {
			
			Microsoft.JScript.ScriptObject _activation = v.ScriptObjectStackTop().GetParent();
			Object[] locals = ((StackFrame)(_activation)).localVars;
			EDV.EDVInterfaces.IVariable result = default(EDV.EDVInterfaces.IVariable);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
			LateBinding ToString = new LateBinding("ToString");
			ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).@Value, v);
			result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(ToString.Call(new Object[] {}, false, false, v), true), edvClient, edvJSData);
			locals = ((StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Carries out edvarvalue by returning the Value of the variable found by edvServer.edvar,
		/// with no conversion.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object deq(Object self, VsaEngine v, String varName) {
			
			Microsoft.JScript.ScriptObject _activation = v.ScriptObjectStackTop().GetParent();
			Object[] locals = ((StackFrame)(_activation)).localVars;
			Object result = default(Object);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).@Value;
			locals = ((StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Carries out edvarvalueserialized. It reads ValueSerialized once, then checks the runtime
		/// type of that value through late-bound GetType and IsArray calls.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object der(Object self, VsaEngine v, String varName) {
			
			Microsoft.JScript.ScriptObject _activation = v.ScriptObjectStackTop().GetParent();
			Object[] locals = ((StackFrame)(_activation)).localVars;
			Object temp = default(Object);
			Object result = default(Object);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
			LateBinding GetType = new LateBinding("GetType");
			LateBinding IsArray = new LateBinding("IsArray");
			temp = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			GetType.obj = Microsoft.JScript.Convert.ToObject(temp, v);
			IsArray.obj = Microsoft.JScript.Convert.ToObject(GetType.Call(new Object[] {}, false, false, v), v);
			// An array is replaced by DBNull.Value, which JScript sees as null. Any other value is
			// returned unchanged.
			if (Microsoft.JScript.Convert.ToBoolean(IsArray.GetNonMissingValue(), true)) {
				result = System.DBNull.Value;
			}
			else {
				result = temp;
			}
			;
			locals = ((StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Carries out edvarname by returning the Name of the variable. The variable is found
		/// through the sender when one is given, and through edvServer.edvar otherwise.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static String des(Object self, VsaEngine v, String varName, EDV.EDVServer.Variable edvSender) {
			
			Microsoft.JScript.ScriptObject _activation = v.ScriptObjectStackTop().GetParent();
			Object[] locals = ((StackFrame)(_activation)).localVars;
			String result = default(String);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
			if ((edvSender) != (((EDV.EDVServer.Variable)(null)))) {
				result = edvSender[varName].Name;
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).@Name;
			}
			;
			locals = ((StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Carries out edvnew. It builds a variable from source with Variable.FromModel. A non-null
		/// newName also makes the client clone that variable under the new name and return the
		/// clone. This helper only reads slot 0, the client.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable det(Object self, VsaEngine v, Object source, String newName) {
			
			Microsoft.JScript.ScriptObject _activation = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable result = default(EDV.EDVInterfaces.IVariable);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((StackFrame)(_activation)).localVars[0]));
			if ((newName) == (((String)(null)))) {
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else {
				result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			;
			_activation = v.ScriptObjectStackTop().GetParent();
			((StackFrame)(_activation)).localVars[0] = edvClient;
			return result;
		}
		
		/// <summary>
		/// Carries out edvcode. The data object choice is the same as in del: a non-null args gets
		/// a new EDVJSData, otherwise the frame's script data is used. The result goes back to the
		/// script without being echoed.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object deu(Object self, VsaEngine v, Object pvar, Object args) {
			
			Microsoft.JScript.ScriptObject _activation = v.ScriptObjectStackTop().GetParent();
			Object[] locals = ((StackFrame)(_activation)).localVars;
			Object result = default(Object);
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(locals[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(locals[2]));
			result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args) != (((object)(null))) ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			locals = ((StackFrame)(v.ScriptObjectStackTop().GetParent())).localVars;
			locals[0] = edvClient;
			locals[2] = edvJSData;
			return result;
		}
		
		/// <summary>
		/// Carries out edvDebugPause. It repeatedly hands the line, the current localValues and a
		/// this object to EDVDebug.Pause, and stops once Pause returns null. The debug id is 0 when
		/// there is no script data. A null or DBNull thisObject is replaced by self.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void dev(Object self, VsaEngine v, int line, Object localValues, Object thisObject) {
			
			Microsoft.JScript.ScriptObject _activation = v.ScriptObjectStackTop().GetParent();
			String toEval = default(String);
			Object msg = default(Object);
			Object result = default(Object);
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)(_activation)).localVars[2]));
			while ((toEval = EDV.EDVServer.EDVDebug.Pause((edvJSData) == null ? ((Int64)0) : edvJSData.@edvDebugId, line, localValues,
				(((thisObject) == (((object)(null)))) || ((thisObject)
				== (((object)(System.DBNull.Value))))) ? (self) : (thisObject))) != null) {
				// Each string returned by Pause is evaluated by the engine inside this method's
				// own frame. Before evaluating, all seven locals are flushed into the frame's
				// slots so the evaluated text can read them. Afterwards they are read back so that
				// any assignments the text made take effect.
				try {
					Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent();
					((StackFrame)(parent)).localVars[2] = edvJSData;
					Object[] locals = ((StackFrame)(v.ScriptObjectStackTop())).localVars;
					locals[0] = line;
					locals[1] = localValues;
					locals[2] = thisObject;
					locals[3] = toEval;
					locals[4] = msg;
					locals[5] = result;
					locals[6] = edvJSData;
					Object evaluated = Eval.JScriptEvaluate(toEval, v);
					parent = v.ScriptObjectStackTop().GetParent();
					edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)(parent)).localVars[2]));
					locals = ((StackFrame)(v.ScriptObjectStackTop())).localVars;
					line = ((Int32)(Microsoft.JScript.Convert.Coerce2(locals[0], TypeCode.Int32, false)));
					localValues = locals[1];
					thisObject = locals[2];
					toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
					msg = locals[4];
					result = locals[5];
					edvJSData = ((EDV.EDVServer.EDVJSData)(locals[6]));
					// The evaluation result becomes localValues, so the next Pause call shows it
					// to the debugger.
					localValues = evaluated;
				}
				catch (Exception e) {
					// A failed evaluation does not end the loop. Its message becomes "Error : "
					// followed by the message text, and that string is passed to the next Pause
					// call.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
				;
			}
			;
			// After the loop, the script data goes back into slot 2 of the enclosing frame, and
			// this frame's own slots receive the final local values.
			_activation = v.ScriptObjectStackTop().GetParent();
			((StackFrame)(_activation)).localVars[2] = edvJSData;
			Object[] frameVars = ((StackFrame)(v.ScriptObjectStackTop())).localVars;
			frameVars[0] = line;
			frameVars[1] = localValues;
			frameVars[2] = thisObject;
			frameVars[3] = toEval;
			frameVars[4] = msg;
			frameVars[5] = result;
			frameVars[6] = edvJSData;
		}
	}
}
