/*
 * Runs one fixed script for a server variable: if the ADMIN.SAISIE.COMMUNE datatable's STATUS
 * value equals 0, it sets the table's OPEN value to true, then walks the table's rows and writes
 * one HTML option element per row. Each option uses cell 0 as the value and "cell 0 - cell 1" as
 * the text. Where does this by pushing a script stack frame of 20 named slots and keeping a C#
 * locals array in step with that frame around every call through CallWithLocals. The static
 * helpers are nested script functions that reach Where's frame as the parent of the engine's top
 * scope object and share slots by fixed index: 0 client, 2 call data, 3 output builder, 4 echo.
 * Output collects in the StringBuilder in slot 3, which echo creates on first use, and Where
 * returns its text or DBNull when nothing was written.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	using System;
	using Microsoft.JScript;
	using EDV.EDVServer;
	using System.Text;
	using System.Collections;
	
	/// <summary>
	/// Script-backed handler whose constructor links it to a server variable's parent and whose
	/// Where override builds the option list; the static methods below are the script functions
	/// Where declares, found by name through FunctionDeclaration.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_SAISIE_COMMUNE_HTMLOPTIONS__WHERE: JSCVariable {
		/// <summary>
		/// Script text for the steps this class carries out: a STATUS check that may set OPEN, then
		/// a for-in over the table's Rows echoing one option per row. Where repeats these steps in
		/// C# and also HTML-encodes string cells; Where does not read this field.
		/// </summary>
		public static Object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.STATUS\").Value == 0) edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.OPEN\").Value = true;" + "\r\n" + "for(var lRow in edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE\").Rows){" + "\r\n" + "echo(\"<option value=\\\"\");" + "\r\n" + "echo(lRow[0]);" + "\r\n" + "echo(\"\\\">\");" + "\r\n" + "echo(lRow[0]);" + "\r\n" + "echo(\" - \");" + "\r\n" + "echo(lRow[1]);" + "\r\n" + "echo(\"</option>\");" + "\r\n" + "}";
		public const double _edvjsc_time = 1.8331867016656692e+21;
		public static int _edvjsc_line = 27071;
		
		void InitializeMembers() { }
		
		/// <summary>
		/// Takes the parent of v, not v itself. If that parent compares equal to DBNull under
		/// JScript equality, the constructor stops with nothing registered; otherwise the parent
		/// gets this instance as its jscObject. edvClient is not used here.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_COMMUNE_HTMLOPTIONS__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			InitializeMembers();
			EDV.EDVInterfaces.IVariable parent;
			// me is assigned before the DBNull check, so it holds the parent even when the
			// constructor returns early.
			me = (EDV.EDVServer.Variable)(parent = v.Parent);
			if (Equality.JScriptEquals(parent, System.DBNull.Value))
				return;
			(me).jscObject = (JSCVariable)this;			
		}
		
		/// <summary>
		/// Calls a script function or value with Where's locals visible to it. It copies every
		/// local into the top frame's slots, calls through LateBinding.CallValue with the frame's
		/// default this object, then reads slots back so changes made by the callee reach the
		/// caller's array. With brackets true the call is an index, as in lRow[0]; with false it is
		/// a normal call.
		/// </summary>
		private static Object CallWithLocals(Microsoft.JScript.Vsa.VsaEngine engine, Object[] locals, Object function, Object[] args, bool brackets) {
			Object[] frameLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			// The frame has 20 slots and the locals array has 20 elements, so CopyTo fills every
			// slot from index 0.
			locals.CopyTo(frameLocals, 0);
			Object result = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, args, false, brackets, engine);
			// Slots are read from the frame as it stands after the call.
			frameLocals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			// Reading back slot 3 is what carries the builder that echo creates into locals[3];
			// without it Where would see null and return DBNull. Slots 0 to 3 are cast to their
			// declared types, so a value of another type left there by a callee throws
			// InvalidCastException here.
			locals[0] = (EDV.EDVServer.Client)frameLocals[0];
			locals[1] = (EDV.EDVServer.Variable)frameLocals[1];
			locals[2] = (EDV.EDVServer.EDVJSData)frameLocals[2];
			locals[3] = (StringBuilder)frameLocals[3];
			// Only slots 16 to 19 (session, arguments, lRow, return value) are copied back besides
			// 0 to 3; slots 4 to 15 hold the helper functions, and callee changes to them are not
			// taken into locals.
			for (int i = 16; i < 20; i++)
				locals[i] = frameLocals[i];
			return result;
		}
		
		/// <summary>
		/// Encodes only values that are .NET strings: a cell "A&amp;B" becomes "A&amp;amp;B" and a
		/// double quote becomes &amp;quot;, so the text stays inside the value attribute. Numbers,
		/// dates, null and other objects are returned unchanged, and echo turns them into text
		/// afterwards.
		/// </summary>
		private static Object HtmlEncodeValue(Object value) {
			String text = value as String;
			if (text == null)
				return value;
			return System.Net.WebUtility.HtmlEncode(text);
		}
		
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// Engine this instance is bound to; every CallWithLocals and helper call below runs on
			// it, and the frame pushed next stays on its scope stack until the finally block pops
			// it.
			Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)this).GetEngine();
			Object lRow = null, return_value = null;
			// Slot indices in this list are the contract shared with CallWithLocals and every
			// helper: 0 client, 2 call data, 3 output builder, 4 echo, 18 lRow, 19 return value.
			// Reordering these fields, or the locals array built below, would make the helpers
			// read the wrong slots.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField [] {
				new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 0),
				new JSLocalField("edvSender" , typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
				new JSLocalField("_echocode" , typeof(System.Text.StringBuilder).TypeHandle, 3),
				new JSLocalField("echo" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
				new JSLocalField("edvechocode" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
				new JSLocalField("edvechocodelinked" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
				new JSLocalField("edvcodelinked" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
				new JSLocalField("edvar" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
				new JSLocalField("edvarlinked" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
				new JSLocalField("edvarvalue" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
				new JSLocalField("edvarvalueserialized" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
				new JSLocalField("edvarname" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12),
				new JSLocalField("edvnew" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13),
				new JSLocalField("edvcode" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14),
				new JSLocalField("edvDebugPause" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15),
				new JSLocalField("session" , typeof(Object).TypeHandle, 16),
				new JSLocalField("arguments" , typeof(Object).TypeHandle, 17),
				new JSLocalField("lRow" , typeof(Object).TypeHandle, 18),
				new JSLocalField("return value" , typeof(Object).TypeHandle, 19)
			}, engine);try {
				// Used only after the loop, to take the builder back from locals[3]; echo writes
				// its builder to the frame, not to this variable.
				StringBuilder _echocode;
				// Each helper is built from its script text and bound to the static method of the
				// same name below. Its field list names the parameters first and then the outer
				// slots it uses.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_HTMLOPTIONS__WHERE).TypeHandle, "echo", "echo", new string[] {"expr", "newLine"}, new JSLocalField [] {
					new JSLocalField("expr" , typeof(Object).TypeHandle, 0),
					new JSLocalField("newLine" , typeof(System.Boolean).TypeHandle, 1),
					new JSLocalField("return value" , typeof(Object).TypeHandle, 2),
					new JSLocalField("_echocode" , typeof(System.Text.StringBuilder).TypeHandle, 3)
				}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_HTMLOPTIONS__WHERE).TypeHandle, "edvechocode", "edvechocode", new string[] {"pvar", "args"}, new JSLocalField [] {
					new JSLocalField("pvar" , typeof(Object).TypeHandle, 0),
					new JSLocalField("args" , typeof(Object).TypeHandle, 1),
					new JSLocalField("return value" , typeof(System.String).TypeHandle, 2),
					new JSLocalField("echo" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
					new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 4),
					new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)
				}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_HTMLOPTIONS__WHERE).TypeHandle, "edvechocodelinked", "edvechocodelinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField [] {
					new JSLocalField("pvarlink" , typeof(System.String).TypeHandle, 0),
					new JSLocalField("psubvar" , typeof(System.String).TypeHandle, 1),
					new JSLocalField("varName" , typeof(Object).TypeHandle, 2),
					new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
					new JSLocalField("echo" , typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
				}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_HTMLOPTIONS__WHERE).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField [] {
					new JSLocalField("pvarlink" , typeof(System.String).TypeHandle, 0),
					new JSLocalField("psubvar" , typeof(System.String).TypeHandle, 1),
					new JSLocalField("return value" , typeof(Object).TypeHandle, 2),
					new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_HTMLOPTIONS__WHERE).TypeHandle, "edvar", "edvar", new string[] {"varName", "edvSender"}, new JSLocalField [] {
					new JSLocalField("varName" , typeof(System.String).TypeHandle, 0),
					new JSLocalField("edvSender" , typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("return value" , typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_HTMLOPTIONS__WHERE).TypeHandle, "edvarlinked", "edvarlinked", new string[] {"varLinkName"}, new JSLocalField [] {
					new JSLocalField("varLinkName" , typeof(System.String).TypeHandle, 0),
					new JSLocalField("return value" , typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
					new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_HTMLOPTIONS__WHERE).TypeHandle, "edvarvalue", "edvarvalue", new string[] {"varName"}, new JSLocalField [] {
					new JSLocalField("varName" , typeof(System.String).TypeHandle, 0),
					new JSLocalField("return value" , typeof(Object).TypeHandle, 1),
					new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_HTMLOPTIONS__WHERE).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {"varName"}, new JSLocalField [] {
					new JSLocalField("varName" , typeof(System.String).TypeHandle, 0),
					new JSLocalField("value" , typeof(Object).TypeHandle, 1),
					new JSLocalField("return value" , typeof(Object).TypeHandle, 2),
					new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_HTMLOPTIONS__WHERE).TypeHandle, "edvarname", "edvarname", new string[] {"varName", "edvSender"}, new JSLocalField [] {
					new JSLocalField("varName" , typeof(System.String).TypeHandle, 0),
					new JSLocalField("edvSender" , typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("return value" , typeof(System.String).TypeHandle, 2),
					new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_HTMLOPTIONS__WHERE).TypeHandle, "edvnew", "edvnew", new string[] {"source", "newName"}, new JSLocalField [] {
					new JSLocalField("source" , typeof(Object).TypeHandle, 0),
					new JSLocalField("newName" , typeof(System.String).TypeHandle, 1),
					new JSLocalField("return value" , typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 3)
				}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_HTMLOPTIONS__WHERE).TypeHandle, "edvcode", "edvcode", new string[] {"pvar", "args"}, new JSLocalField [] {
					new JSLocalField("pvar" , typeof(Object).TypeHandle, 0),
					new JSLocalField("args" , typeof(Object).TypeHandle, 1),
					new JSLocalField("return value" , typeof(Object).TypeHandle, 2),
					new JSLocalField("edvClient" , typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// The first flag is true only here, in line with the HasStackFrame attribute on
				// the static edvDebugPause, whose own frame holds the seven fields listed.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_HTMLOPTIONS__WHERE).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {"line", "localValues", "thisObject"}, new JSLocalField [] {
					new JSLocalField("line" , typeof(System.Int32).TypeHandle, 0),
					new JSLocalField("localValues" , typeof(Object).TypeHandle, 1),
					new JSLocalField("thisObject" , typeof(Object).TypeHandle, 2),
					new JSLocalField("toEval" , typeof(System.String).TypeHandle, 3),
					new JSLocalField("msg:368" , typeof(Object).TypeHandle, 4),
					new JSLocalField("return value" , typeof(Object).TypeHandle, 5),
					new JSLocalField("edvJSData" , typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
				}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// Each LateBinding names a member that is read or set later; its obj is filled
				// with the fetched variable just before use.
				LateBinding statusValue = new LateBinding("Value");
				LateBinding openValue = new LateBinding("Value");
				LateBinding rows = new LateBinding("Rows");
				_echocode = null;
				// session and arguments are null when edvClient or edvJSData is null.
				Object session = ((edvClient != null) ? ((Object)edvClient.jsObject) : (null));
				Object arguments = ((edvJSData != null) ? ((Object)edvJSData.Arguments) : (null));
				// Order must equal the JSLocalField indices above; lRow and return_value start as
				// null.
				Object[] locals = new Object[] {
					edvClient, edvSender, edvJSData, _echocode,
					echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked,
					edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause,
					session, arguments, lRow, return_value
				};
				// edvar gets only the name, so no sender is passed and it takes the
				// edvServer.edvar lookup path with the client and call data from slots 0 and 2.
				statusValue.obj = Microsoft.JScript.Convert.ToObject(CallWithLocals(engine, locals, edvar, new Object[] {".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.STATUS"}, false), engine);
				// Uses JScript loose equality, so a STATUS value of 0, "0", "" or false counts as
				// equal to 0 and leads to OPEN being set.
				if (Equality.JScriptEquals(statusValue.GetNonMissingValue(), 0)) {
					openValue.obj = Microsoft.JScript.Convert.ToObject(CallWithLocals(engine, locals, edvar, new Object[] {".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.OPEN"}, false), engine);
					// SetValue assigns true to the Value member of the OPEN variable fetched just
					// above.
					openValue.SetValue(true);
				}
				// lRow is cleared before the loop, so slot 18 holds null when Rows yields nothing.
				locals[18] = null;
				rows.obj = Microsoft.JScript.Convert.ToObject(CallWithLocals(engine, locals, edvar, new Object[] {".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE"}, false), engine);
				// Uses for-in enumeration over the Rows value: each item the enumerator yields
				// becomes lRow. With no rows the body never runs, no builder is created and Where
				// returns DBNull.
				IEnumerator rowEnumerator = ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(rows.GetNonMissingValue(), engine));
				while (rowEnumerator.MoveNext()) {
					// Stored in locals rather than a C# variable, so CallWithLocals puts the row
					// in slot 18 where the bracket calls below index it.
					locals[18] = rowEnumerator.Current;
					CallWithLocals(engine, locals, echo, new Object[] {"<option value=\""}, false);
					// Indexes lRow with 0 through a bracket call, encodes the result if it is a
					// string, then echoes it. For a row ("A1", "North") one iteration writes
					// <option value="A1">A1 - North</option> with no line breaks between options.
					CallWithLocals(engine, locals, echo, new Object[] {HtmlEncodeValue(CallWithLocals(engine, locals, locals[18], new Object[] {0}, true))}, false);
					CallWithLocals(engine, locals, echo, new Object[] {"\">"}, false);
					// Cell 0 is read a second time for the visible text rather than reused from
					// the call above.
					CallWithLocals(engine, locals, echo, new Object[] {HtmlEncodeValue(CallWithLocals(engine, locals, locals[18], new Object[] {0}, true))}, false);
					CallWithLocals(engine, locals, echo, new Object[] {" - "}, false);
					CallWithLocals(engine, locals, echo, new Object[] {HtmlEncodeValue(CallWithLocals(engine, locals, locals[18], new Object[] {1}, true))}, false);
					CallWithLocals(engine, locals, echo, new Object[] {"</option>"}, false);
				}
				// The builder comes from locals[3], which CallWithLocals refreshed from slot 3
				// after each echo.
				_echocode = (StringBuilder)locals[3];
				if ((_echocode) != null) {
					return_value = (_echocode).ToString();
				} else {
					// No echo call ran, so the builder was never created and the result is DBNull
					// rather than an empty string.
					return_value = System.DBNull.Value;
				}
				locals[19] = return_value;
				// Leaves the frame's slots equal to the final locals, including the result in slot
				// 19, before the frame is popped.
				locals.CopyTo(((StackFrame)engine.ScriptObjectStackTop()).localVars, 0);
			}
			finally {
				// Runs even if a call above throws, so the engine's scope stack loses this frame
				// and later script on the same engine does not find it on top.
				engine.PopScriptObject();
			}
			return return_value;
		}
		
		/// <summary>
		/// Converts expr to text by its JScript typeof and appends it to the shared builder in
		/// Where's slot 3. Strings pass as they are, booleans become "true" or "false", datetime
		/// and other values go through ToString, and undefined or values equal to DBNull become
		/// empty. The builder is created on the first call and stored back in slot 3, which is how
		/// its text reaches Where.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static  void echo(System.Object @this, Microsoft.JScript.Vsa.VsaEngine @v, System.Object expr, System.Boolean newLine) {
			// Where's frame is the parent of the engine's top scope object during this call; its
			// slot 3 holds the builder, null until the first echo.
			StackFrame __JScriptStack = (StackFrame)(@v).ScriptObjectStackTop().GetParent();
			StringBuilder _echocode = (StringBuilder)((__JScriptStack).localVars[3]);
			// Two separate ToString bindings: one for datetime values and one for the general
			// case.
			LateBinding dateToString = new LateBinding("ToString");
			LateBinding exprToString = new LateBinding("ToString");
			string exprType = Microsoft.JScript.Typeof.JScriptTypeof(expr);
			if (!(string.Equals(exprType, "string"))) {
				if ((string.Equals(exprType, "boolean"))) {
					expr = (Microsoft.JScript.Convert.ToBoolean(expr, true)) ? ("true") : ("false");
				}
				else {
					if ((string.Equals(exprType, "datetime"))) {
						dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, @v);
						expr = dateToString.Call(new object[] {}, false, false, @v);
					}
					else {
						if ((string.Equals(exprType, "undefined"))) {
							expr = "";
						}
						else {
							// A value equal to DBNull under JScript equality prints as an empty
							// string instead of having ToString called on it.
							if (Equality.JScriptEquals(expr, System.DBNull.Value)) {
								expr = "";
							}
							else {
								// Any other value, such as the number 5 or an object, becomes "5"
								// or that object's ToString result.
								exprToString.obj = Microsoft.JScript.Convert.ToObject(expr, @v);
								expr = exprToString.Call(new object[] {}, false, false, @v);
							}
						}
						
					}
					
				}
				
			}
			
			// Lazy creation: the first echo in a Where call makes the builder, so no output means
			// slot 3 stays null.
			if ((_echocode) == null) {
				_echocode = new StringBuilder();
			}
			
			// AppendLine adds the environment newline after the converted text; the other branch
			// appends expr, already turned into text above.
			if (newLine) {
				(_echocode).AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else {
				(_echocode).Append(expr);
			}
			
			// The frame is fetched again and the builder written back to slot 3; without this the
			// builder made above would be lost, and the next echo or Where's read-back would find
			// null.
			__JScriptStack = (StackFrame)(@v).ScriptObjectStackTop().GetParent();
			(__JScriptStack).localVars[3] = _echocode;
		}
		
		/// <summary>
		/// Runs edvServer.edvcode on pvar and echoes its result. A non-null args builds a new
		/// EDVJSData from args for this one call; null args reuses the call data from slot 2.
		/// return_value is never assigned, so callers get null, and the output reaches the builder
		/// through echo.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static  System.String edvechocode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine @v, System.Object pvar, System.Object args) {
			StackFrame __JScriptStack = (StackFrame)(@v).ScriptObjectStackTop().GetParent();
			System.String return_value = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((__JScriptStack).localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((__JScriptStack).localVars[2]);
			ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2((__JScriptStack).localVars[4], (@v));
			// Slots 0, 2 and 4 are written back before echo runs, so the frame echo reads holds
			// the same client, data and echo as this helper.
			__JScriptStack = (StackFrame)(@v).ScriptObjectStackTop().GetParent();
			(__JScriptStack).localVars[0] = edvClient;
			(__JScriptStack).localVars[2] = edvJSData;
			(__JScriptStack).localVars[4] = echo;
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(@v).ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {EDV.EDVServer.edvServer.edvcode((pvar), edvClient, (((args) != null)) ? (new EDV.EDVServer.EDVJSData(args)) : (edvJSData))}, false, false, @v);
			// After echo returns, the three slots are read again and rewritten, carrying any
			// change made during the call through to the frame.
			__JScriptStack = (StackFrame)(@v).ScriptObjectStackTop().GetParent();
			edvClient = (EDV.EDVServer.Client)((__JScriptStack).localVars[0]);
			edvJSData = (EDV.EDVServer.EDVJSData)((__JScriptStack).localVars[2]);
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2((__JScriptStack).localVars[4], (@v));
			__JScriptStack = (StackFrame)(@v).ScriptObjectStackTop().GetParent();
			(__JScriptStack).localVars[0] = edvClient;
			(__JScriptStack).localVars[2] = edvJSData;
			(__JScriptStack).localVars[4] = echo;
			return return_value;
		}
		
		/// <summary>
		/// Two-step lookup: the Value of the variable named pvarlink, turned to a string, names the
		/// variable whose code is echoed. If psubvar is truthy and the name does not already end
		/// with it, psubvar is appended: a link value ".A.B" with psubvar ".C" gives ".A.B.C", and
		/// ".A.B.C" stays as it is.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static  void edvechocodelinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine @v, System.String pvarlink, System.String psubvar) {
			StackFrame __JScriptStack = (StackFrame)(@v).ScriptObjectStackTop().GetParent();
			System.Object varName = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((__JScriptStack).localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((__JScriptStack).localVars[2]);
			ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2((__JScriptStack).localVars[4], (@v));
			LateBinding valueToString = new LateBinding("ToString");
			Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
			valueToString.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData)).Value, (@v));
			varName = valueToString.Call(new object[] {}, false, false, @v);
			// Uses JScript truthiness, so a null or empty psubvar skips the suffix step.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true)) {
				endsWith.obj = Microsoft.JScript.Convert.ToObject((varName), (@v));
				if (!(Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object [] {psubvar}, false, false, @v), true))) varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString((varName), true), psubvar);
			}
			
			__JScriptStack = (StackFrame)(@v).ScriptObjectStackTop().GetParent();
			(__JScriptStack).localVars[0] = edvClient;
			(__JScriptStack).localVars[2] = edvJSData;
			(__JScriptStack).localVars[4] = echo;
			// The result of edvServer.edvcode for the built name is passed to echo, which appends
			// it to the builder in slot 3.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(@v).ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object[] {EDV.EDVServer.edvServer.edvcode((varName), edvClient, edvJSData)}, false, false, @v);
			__JScriptStack = (StackFrame)(@v).ScriptObjectStackTop().GetParent();
			edvClient = (EDV.EDVServer.Client)((__JScriptStack).localVars[0]);
			edvJSData = (EDV.EDVServer.EDVJSData)((__JScriptStack).localVars[2]);
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2((__JScriptStack).localVars[4], (@v));
			__JScriptStack = (StackFrame)(@v).ScriptObjectStackTop().GetParent();
			(__JScriptStack).localVars[0] = edvClient;
			(__JScriptStack).localVars[2] = edvJSData;
			(__JScriptStack).localVars[4] = echo;
		}
		
		/// <summary>
		/// Works like edvechocodelinked but returns edvServer.edvcode's result instead of echoing
		/// it, and appends psubvar with no EndsWith check. ".A.B" with ".C" gives ".A.B.C", but
		/// ".A.B.C" with ".C" gives ".A.B.C.C"; string.Concat treats a null psubvar as empty.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static  System.Object edvcodelinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine @v, System.String pvarlink, System.String psubvar) {
			StackFrame __JScriptStack = (StackFrame)(@v).ScriptObjectStackTop().GetParent();
			System.Object return_value = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((__JScriptStack).localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((__JScriptStack).localVars[2]);
			LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
			valueToString.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData)).Value, @v);
			return_value = (EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(valueToString.Call(new object[] {}, false, false, @v), true), psubvar), edvClient, edvJSData));
			__JScriptStack = (StackFrame)(@v).ScriptObjectStackTop().GetParent();
			(__JScriptStack).localVars[0] = edvClient;
			(__JScriptStack).localVars[2] = edvJSData;
			return return_value;
		}
		
		/// <summary>
		/// Looks up a variable by name. With a sender it uses the sender's indexer, so the name is
		/// resolved through that variable; without one it asks edvServer.edvar with the client and
		/// call data from slots 0 and 2. Where calls it with only a name each time.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static  EDV.EDVInterfaces.IVariable edvar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine @v, System.String varName, EDV.EDVServer.Variable edvSender) {
			StackFrame __JScriptStack = (StackFrame)(@v).ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable return_value = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((__JScriptStack).localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((__JScriptStack).localVars[2]);
			// A null sender goes to the server lookup.
			if (!(Microsoft.JScript.Equality.JScriptEquals(edvSender, null))) {
				return_value = (edvSender)[varName];
			}
			else {
				return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			
			// Slots 0 and 2 are written back unchanged; every helper keeps this pattern so the
			// frame stays in step with what it read.
			__JScriptStack = (StackFrame)(@v).ScriptObjectStackTop().GetParent();
			(__JScriptStack).localVars[0] = edvClient;
			(__JScriptStack).localVars[2] = edvJSData;
			return return_value;
		}
		
		/// <summary>
		/// Double indirection: the variable named varLinkName holds, as its Value, the name of the
		/// variable to return. If .L has Value ".A.B", the result is the variable .A.B.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static  EDV.EDVInterfaces.IVariable edvarlinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine @v, System.String varLinkName) {
			StackFrame __JScriptStack = (StackFrame)(@v).ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable return_value = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((__JScriptStack).localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((__JScriptStack).localVars[2]);
			LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
			valueToString.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData)).Value, @v);
			return_value = (EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(valueToString.Call(new object[] {}, false, false, @v), true), edvClient, edvJSData));
			__JScriptStack = (StackFrame)(@v).ScriptObjectStackTop().GetParent();
			(__JScriptStack).localVars[0] = edvClient;
			(__JScriptStack).localVars[2] = edvJSData;
			return return_value;
		}
		
		/// <summary>
		/// Returns the Value of the named variable from the server lookup; unlike edvar there is no
		/// sender path.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static  System.Object edvarvalue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine @v, System.String varName) {
			StackFrame __JScriptStack = (StackFrame)(@v).ScriptObjectStackTop().GetParent();
			System.Object return_value = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((__JScriptStack).localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((__JScriptStack).localVars[2]);
			return_value = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData)).Value;
			__JScriptStack = (StackFrame)(@v).ScriptObjectStackTop().GetParent();
			(__JScriptStack).localVars[0] = edvClient;
			(__JScriptStack).localVars[2] = edvJSData;
			return return_value;
		}
		
		/// <summary>
		/// Returns the named variable's ValueSerialized, except that a value whose runtime type is
		/// an array comes back as DBNull.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static  System.Object edvarvalueserialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine @v, System.String varName) {
			StackFrame __JScriptStack = (StackFrame)(@v).ScriptObjectStackTop().GetParent();
			System.Object value = null;
			System.Object return_value = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((__JScriptStack).localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((__JScriptStack).localVars[2]);
			Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
			value = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData)).ValueSerialized;
			getType.obj = Microsoft.JScript.Convert.ToObject((value), @v);
			// GetType is called late-bound on the value, and IsArray is read from the resulting
			// Type.
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object [] {}, false, false, @v), @v);
			return_value = ((Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true)) ? (System.DBNull.Value) : (value));
			__JScriptStack = (StackFrame)(@v).ScriptObjectStackTop().GetParent();
			(__JScriptStack).localVars[0] = edvClient;
			(__JScriptStack).localVars[2] = edvJSData;
			return return_value;
		}
		
		/// <summary>
		/// Name counterpart of edvar: it makes the same sender-or-server choice and returns the
		/// found variable's Name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static  System.String edvarname(System.Object @this, Microsoft.JScript.Vsa.VsaEngine @v, System.String varName, EDV.EDVServer.Variable edvSender) {
			StackFrame __JScriptStack = (StackFrame)(@v).ScriptObjectStackTop().GetParent();
			System.String return_value = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((__JScriptStack).localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((__JScriptStack).localVars[2]);
			if (!(Microsoft.JScript.Equality.JScriptEquals(edvSender, null))) {
				return_value = ((edvSender)[varName]).Name;
			}
			else {
				return_value = (EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData)).Name;
			}
			
			__JScriptStack = (StackFrame)(@v).ScriptObjectStackTop().GetParent();
			(__JScriptStack).localVars[0] = edvClient;
			(__JScriptStack).localVars[2] = edvJSData;
			return return_value;
		}
		
		/// <summary>
		/// Builds a variable from source with Variable.FromModel; when newName is given, the client
		/// clones that variable under the new name and the clone is returned. Only slot 0 is read,
		/// and a null client throws NullReferenceException only on the clone path.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static  EDV.EDVInterfaces.IVariable edvnew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine @v, System.Object source, System.String newName) {
			StackFrame __JScriptStack = (StackFrame)(@v).ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable return_value = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((__JScriptStack).localVars[0]);
			if ((newName == null)) {
				return_value = EDV.EDVServer.Variable.FromModel((source));
			}
			else {
				return_value = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel((source)), newName);
			}
			
			__JScriptStack = (StackFrame)(@v).ScriptObjectStackTop().GetParent();
			(__JScriptStack).localVars[0] = edvClient;
			return return_value;
		}
		
		/// <summary>
		/// Returns edvServer.edvcode's result for pvar. When args is not null, new EDVJSData(args)
		/// replaces the call data for this call only, while slot 2 keeps the original.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static  System.Object edvcode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine @v, System.Object pvar, System.Object args) {
			StackFrame __JScriptStack = (StackFrame)(@v).ScriptObjectStackTop().GetParent();
			System.Object return_value = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((__JScriptStack).localVars[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((__JScriptStack).localVars[2]);
			return_value = (EDV.EDVServer.edvServer.edvcode((pvar), edvClient, (((args) != null)) ? (new EDV.EDVServer.EDVJSData(args)) : (edvJSData)));
			__JScriptStack = (StackFrame)(@v).ScriptObjectStackTop().GetParent();
			(__JScriptStack).localVars[0] = edvClient;
			(__JScriptStack).localVars[2] = edvJSData;
			return return_value;
		}
		
		/// <summary>
		/// Debug loop: EDVDebug.Pause receives the debug id from the call data (0 when there is
		/// none), the line, the current localValues, and a this object that falls back to this
		/// function's own this when thisObject is null or DBNull. Each non-null string it returns
		/// is evaluated as script. The result, or "Error : " plus the message on an exception,
		/// becomes localValues for the next Pause. A null return ends the loop.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
		public static  void edvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine @v, Int32 line, System.Object localValues, System.Object thisObject) {
			object msg = null, return_value = null;
			StackFrame __JScriptStack = (StackFrame)(@v).ScriptObjectStackTop().GetParent();
			String toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((__JScriptStack).localVars[2]);
			object[] ownLocals;
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(((edvJSData != null) ? (edvJSData.edvDebugId) : (0L)), line, localValues, ((Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? (@this) : (thisObject)))) != null) {
				try {
					// Before evaluating, the parent's slot 2 and this function's own seven slots
					// are loaded from the C# variables, so the evaluated text can read line,
					// localValues, edvJSData and the rest by name.
					__JScriptStack = (StackFrame)(@v).ScriptObjectStackTop().GetParent();
					(__JScriptStack).localVars[2] = edvJSData;
					ownLocals = ((StackFrame)(@v).ScriptObjectStackTop()).localVars;
					ownLocals[0] = line;
					ownLocals[1] = localValues;
					ownLocals[2] = thisObject;
					ownLocals[3] = toEval;
					ownLocals[4] = msg;
					ownLocals[5] = return_value;
					ownLocals[6] = edvJSData;
					// The text is evaluated on this engine, and the values it leaves in the frame
					// slots are read back just below.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate((toEval), @v);
					__JScriptStack = (StackFrame)(@v).ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)((__JScriptStack).localVars[2]);
					ownLocals = ((StackFrame)(@v).ScriptObjectStackTop()).localVars;
					// Slot values are coerced back to their C# types; line goes through Int32
					// coercion, so an evaluated assignment such as line = "12" yields 12.
					line = ((int)(Microsoft.JScript.Convert.Coerce2(ownLocals[0], System.TypeCode.Int32, false)));
					localValues = ownLocals[1];
					thisObject = ownLocals[2];
					toEval = Microsoft.JScript.Convert.ToString(ownLocals[3], true);
					msg = ownLocals[4];
					return_value = ownLocals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)(ownLocals[6]);
					// The evaluated result replaces any localValues read back from the frame and
					// is what the next Pause call receives.
					localValues = evaluated;
				}
				catch (Exception __JScriptExceptionObject) {
					// Any exception, including one thrown by the evaluated text, is turned into
					// its script value and reported back to Pause as text.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(__JScriptExceptionObject, @v);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			// After the loop the final values are written to the parent slot and the own slots
			// once more, leaving both frames matching the C# variables.
			__JScriptStack = (StackFrame)(@v).ScriptObjectStackTop().GetParent();
			(__JScriptStack).localVars[2] = edvJSData;
			ownLocals = ((StackFrame)(@v).ScriptObjectStackTop()).localVars;
			ownLocals[0] = line;
			ownLocals[1] = localValues;
			ownLocals[2] = thisObject;
			ownLocals[3] = toEval;
			ownLocals[4] = msg;
			ownLocals[5] = return_value;
			ownLocals[6] = edvJSData;
		}
	}
}
