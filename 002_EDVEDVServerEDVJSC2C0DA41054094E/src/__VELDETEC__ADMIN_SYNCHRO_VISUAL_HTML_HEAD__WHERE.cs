/*
 * Runs a small server-side script that writes text into a buffer and returns it. Where pushes a
 * JScript stack frame, declares the helper script functions, stores them with the client, sender
 * and request data in that frame's locals, and echoes a line break. It then looks up
 * edv["{WEB}"].HEAD, calls its Where with sender, arguments and client, echoes that result, and
 * returns the buffer's text. The static helpers share state only through the frame's locals array:
 * slot 0 client, 2 request data, 3 output buffer, 4 echo. The frame must be pushed before any
 * helper reads it, and it is popped in a finally block.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	using Microsoft.JScript;
	using System.Data;
	using EDV.EDVServer.EDVJSC;

	[Serializable()]
	public class __VELDETEC__ADMIN_SYNCHRO_VISUAL_HTML_HEAD__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// Script text that Where carries out step by step: echo a CRLF, then echo the result of
		/// edv["{WEB}"].HEAD.Where(edvSender, arguments, edvClient).
		/// </summary>
		public static object _edvjsc_source = "echo(\"\\r\\n\");\r\necho(edv[\"{WEB}\"].HEAD.Where(edvSender, arguments, edvClient));";
		public const double _edvjsc_time = 1.8331867016676888E+21;
		public static int _edvjsc_line = 12757;

		/// <summary>
		/// Binds this script object to the parent of the given variable. me is assigned before the
		/// test, so when the parent compares JScript-equal to DBNull.Value, me still holds it, but
		/// no jscObject link is made and the constructor returns at once.
		/// </summary>
		public __VELDETEC__ADMIN_SYNCHRO_VISUAL_HTML_HEAD__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			EDV.EDVInterfaces.IVariable par;
			this.me = (EDV.EDVServer.Variable)(object)(par = v.Parent);
			if (Equality.JScriptEquals(par, System.DBNull.Value)) return;
			this.me.jscObject = this;
		}

		/// <summary>
		/// Runs the script against one request and returns everything echoed, as a string. If the
		/// output buffer is still unset when the script ends, it returns DBNull.Value instead.
		/// Example: if HEAD.Where returns "&lt;meta&gt;", the result is "\r\n&lt;meta&gt;", because
		/// both echo calls leave newLine false.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)this).GetEngine();
			object result = null;
			// The slot numbers in this table are a contract. The locals[...] writes below and
			// every static helper's ParentLocals(engine)[n] read use the same indices, so
			// reordering or inserting a field breaks all of them.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
				Field("edvClient", typeof(EDV.EDVServer.Client), 0),
				Field("edvSender", typeof(EDV.EDVServer.Variable), 1),
				Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 2),
				Field("_echocode", typeof(System.Text.StringBuilder), 3),
				Field("echo", typeof(ScriptFunction), 4),
				Field("edvechocode", typeof(ScriptFunction), 5),
				Field("edvechocodelinked", typeof(ScriptFunction), 6),
				Field("edvcodelinked", typeof(ScriptFunction), 7),
				Field("edvar", typeof(ScriptFunction), 8),
				Field("edvarlinked", typeof(ScriptFunction), 9),
				Field("edvarvalue", typeof(ScriptFunction), 10),
				Field("edvarvalueserialized", typeof(ScriptFunction), 11),
				Field("edvarname", typeof(ScriptFunction), 12),
				Field("edvnew", typeof(ScriptFunction), 13),
				Field("edvcode", typeof(ScriptFunction), 14),
				Field("edvDebugPause", typeof(ScriptFunction), 15),
				Field("session", typeof(object), 16),
				Field("arguments", typeof(object), 17),
				Field("return value", typeof(object), 18)
			}, engine);

			// The try/finally makes sure the frame pushed above is popped even when a helper or
			// HEAD.Where throws.
			try
			{
				// Each declaration passes this class's type handle and a name, so the runtime can
				// pair the script function with the static method of that name further down. The
				// text argument holds the matching script source.
				ScriptFunction echoFunction = DeclareFunction("echo", new string[] { "expr", "newLine" }, new JSLocalField[] {
					Field("expr", typeof(object), 0),
					Field("newLine", typeof(bool), 1),
					Field("return value", typeof(object), 2),
					Field("_echocode", typeof(System.Text.StringBuilder), 3)
				}, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", engine);

				ScriptFunction edvechocodeFunction = DeclareFunction("edvechocode", new string[] { "pvar", "args" }, new JSLocalField[] {
					Field("pvar", typeof(object), 0),
					Field("args", typeof(object), 1),
					Field("return value", typeof(string), 2),
					Field("echo", typeof(ScriptFunction), 3),
					Field("edvClient", typeof(EDV.EDVServer.Client), 4),
					Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 5)
				}, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", engine);

				ScriptFunction edvechocodelinkedFunction = DeclareFunction("edvechocodelinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] {
					Field("pvarlink", typeof(string), 0),
					Field("psubvar", typeof(string), 1),
					Field("varName", typeof(object), 2),
					Field("edvClient", typeof(EDV.EDVServer.Client), 3),
					Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4),
					Field("echo", typeof(ScriptFunction), 5)
				}, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", engine);

				ScriptFunction edvcodelinkedFunction = DeclareFunction("edvcodelinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] {
					Field("pvarlink", typeof(string), 0),
					Field("psubvar", typeof(string), 1),
					Field("return value", typeof(object), 2),
					Field("edvClient", typeof(EDV.EDVServer.Client), 3),
					Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
				}, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", engine);

				ScriptFunction edvarFunction = DeclareFunction("edvar", new string[] { "varName", "edvSender" }, new JSLocalField[] {
					Field("varName", typeof(string), 0),
					Field("edvSender", typeof(EDV.EDVServer.Variable), 1),
					Field("return value", typeof(EDV.EDVInterfaces.IVariable), 2),
					Field("edvClient", typeof(EDV.EDVServer.Client), 3),
					Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
				}, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", engine);

				ScriptFunction edvarlinkedFunction = DeclareFunction("edvarlinked", new string[] { "varLinkName" }, new JSLocalField[] {
					Field("varLinkName", typeof(string), 0),
					Field("return value", typeof(EDV.EDVInterfaces.IVariable), 1),
					Field("edvClient", typeof(EDV.EDVServer.Client), 2),
					Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 3)
				}, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", engine);

				ScriptFunction edvarvalueFunction = DeclareFunction("edvarvalue", new string[] { "varName" }, new JSLocalField[] {
					Field("varName", typeof(string), 0),
					Field("return value", typeof(object), 1),
					Field("edvClient", typeof(EDV.EDVServer.Client), 2),
					Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 3)
				}, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", engine);

				ScriptFunction edvarvalueserializedFunction = DeclareFunction("edvarvalueserialized", new string[] { "varName" }, new JSLocalField[] {
					Field("varName", typeof(string), 0),
					Field("value", typeof(object), 1),
					Field("return value", typeof(object), 2),
					Field("edvClient", typeof(EDV.EDVServer.Client), 3),
					Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
				}, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", engine);

				ScriptFunction edvarnameFunction = DeclareFunction("edvarname", new string[] { "varName", "edvSender" }, new JSLocalField[] {
					Field("varName", typeof(string), 0),
					Field("edvSender", typeof(EDV.EDVServer.Variable), 1),
					Field("return value", typeof(string), 2),
					Field("edvClient", typeof(EDV.EDVServer.Client), 3),
					Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
				}, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", engine);

				ScriptFunction edvnewFunction = DeclareFunction("edvnew", new string[] { "source", "newName" }, new JSLocalField[] {
					Field("source", typeof(object), 0),
					Field("newName", typeof(string), 1),
					Field("return value", typeof(EDV.EDVInterfaces.IVariable), 2),
					Field("edvClient", typeof(EDV.EDVServer.Client), 3)
				}, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", engine);

				ScriptFunction edvcodeFunction = DeclareFunction("edvcode", new string[] { "pvar", "args" }, new JSLocalField[] {
					Field("pvar", typeof(object), 0),
					Field("args", typeof(object), 1),
					Field("return value", typeof(object), 2),
					Field("edvClient", typeof(EDV.EDVServer.Client), 3),
					Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
				}, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", engine);

				// This is the only declaration that asks for its stack locals to be saved (true).
				// It matches the HasStackFrame flag on the static edvDebugPause, whose seven
				// fields are the slots StoreDebugLocals writes.
				ScriptFunction edvDebugPauseFunction = DeclareFunction("edvDebugPause", new string[] { "line", "localValues", "thisObject" }, new JSLocalField[] {
					Field("line", typeof(int), 0),
					Field("localValues", typeof(object), 1),
					Field("thisObject", typeof(object), 2),
					Field("toEval", typeof(string), 3),
					Field("msg:176", typeof(object), 4),
					Field("return value", typeof(object), 5),
					Field("edvJSData", typeof(EDV.EDVServer.EDVJSData), 6)
				}, true, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", engine);

				// Fills the frame in slot order. Slot 3 starts null so that the first echo call
				// creates the output buffer.
				object[] locals = OwnLocals(engine);
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = null;
				locals[4] = echoFunction;
				locals[5] = edvechocodeFunction;
				locals[6] = edvechocodelinkedFunction;
				locals[7] = edvcodelinkedFunction;
				locals[8] = edvarFunction;
				locals[9] = edvarlinkedFunction;
				locals[10] = edvarvalueFunction;
				locals[11] = edvarvalueserializedFunction;
				locals[12] = edvarnameFunction;
				locals[13] = edvnewFunction;
				locals[14] = edvcodeFunction;
				locals[15] = edvDebugPauseFunction;
				// session gets the client's jsObject, and arguments gets the request data's
				// Arguments. Each falls back to null when its source compares JScript-equal to
				// DBNull.Value, so these lines do not dereference a missing client or data object.
				locals[16] = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				locals[17] = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
				locals[18] = result;

				// Only expr is passed here. The CRLF goes into the slot-3 buffer, and because this
				// is the first echo, the buffer is created at this point.
				LateBinding.CallValue(ThisObject(engine), echoFunction, new object[] { "\r\n" }, false, false, engine);

				object thisObject = ThisObject(engine);
				LateBinding headBinding = new LateBinding("HEAD");
				LateBinding whereBinding = new LateBinding("Where");
				// Calls JSCVariable.edv with "{WEB}", reads that object's HEAD member, and then
				// binds the name Where on HEAD's value. Each step is late-bound, so a missing
				// member only fails when it is reached at run time.
				object web = LateBinding.CallValue(thisObject, (object)JSCVariable.edv, new object[] { "{WEB}" }, false, true, engine);
				headBinding.obj = Microsoft.JScript.Convert.ToObject(web, engine);
				whereBinding.obj = Microsoft.JScript.Convert.ToObject(headBinding.GetNonMissingValue(), engine);
				// Reads the locals again after the calls above. Arguments go in script order:
				// sender (slot 1), arguments (slot 17), client (slot 0).
				locals = OwnLocals(engine);
				object whereResult = whereBinding.Call(new object[] { locals[1], locals[17], locals[0] }, false, false, engine);
				// The echo helper turns a non-string result into text with ToString and turns a
				// null or DBNull result into "".
				LateBinding.CallValue(thisObject, echoFunction, new object[] { whereResult }, false, false, engine);

				// Reads the output buffer back from slot 3, where echo stores the builder after
				// every call.
				locals = OwnLocals(engine);
				System.Text.StringBuilder echocode = (System.Text.StringBuilder)locals[3];
				if (!Equality.JScriptEquals(echocode, System.DBNull.Value))
					result = echocode.ToString();
				else
					result = System.DBNull.Value;
				// Mirrors the final result into the frame's "return value" slot.
				locals[18] = result;
			}
			finally
			{
				// Pops the frame pushed at the start of Where, so the engine's stack is left as it
				// was before the call.
				engine.PopScriptObject();
			}

			return result;
		}

		/// <summary>
		/// Builds a typed local-slot descriptor from a name, a CLR type and a slot index.
		/// </summary>
		private static JSLocalField Field(string name, Type type, int slot)
		{
			return new JSLocalField(name, type.TypeHandle, slot);
		}

		/// <summary>
		/// Wraps FunctionDeclaration.JScriptFunctionDeclaration. The name is used both as the
		/// script name and as the method name looked up on this class.
		/// </summary>
		private static ScriptFunction DeclareFunction(string name, string[] parameters, JSLocalField[] fields, bool mustSaveStackLocals, string text, Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SYNCHRO_VISUAL_HTML_HEAD__WHERE).TypeHandle, name, name, parameters, fields, mustSaveStackLocals, false, text, null, engine);
		}

		/// <summary>
		/// Returns the locals of the stack object at the top of the engine's stack. The cast throws
		/// if that object is not a StackFrame, so this only works while such a frame is on top.
		/// </summary>
		private static object[] OwnLocals(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((StackFrame)engine.ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// Returns the locals of the parent of the top stack object. The helpers read and write
		/// Where's slots through this, using the indices from the table in Where.
		/// </summary>
		private static object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		}

		/// <summary>
		/// Gets the default this object of the current top activation object. Late-bound calls use
		/// it as their receiver.
		/// </summary>
		private static object ThisObject(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
		}

		/// <summary>
		/// Calls ToString through late binding, after converting the value to an object. This works
		/// for any CLR or script value, and the result is returned as object.
		/// </summary>
		private static object CallToString(object value, Microsoft.JScript.Vsa.VsaEngine engine)
		{
			LateBinding toString = new LateBinding("ToString");
			toString.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			return toString.Call(new object[0], false, false, engine);
		}

		/// <summary>
		/// Converts expr to text by its JScript typeof: strings pass through; booleans become
		/// "true" or "false"; datetime and other values use ToString; undefined, null and DBNull
		/// become "". The text is then appended to the shared buffer. Example: echo(5) appends "5",
		/// and echo(true, true) appends "true" plus a line break.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void echo(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object expr, bool newLine)
		{
			System.Text.StringBuilder echocode = (System.Text.StringBuilder)ParentLocals(engine)[3];

			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;
				case "boolean":
					expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
					break;
				case "datetime":
					expr = CallToString(expr, engine);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					expr = Equality.JScriptEquals(expr, System.DBNull.Value) ? (object)"" : CallToString(expr, engine);
					break;
			}

			// The builder is created lazily, so slot 3 may be null on the first call.
			if (Equality.JScriptEquals(echocode, System.DBNull.Value))
			{
				echocode = new System.Text.StringBuilder();
			}

			if (newLine)
			{
				// AppendLine needs a string, so expr is converted first. Append takes the object
				// as it is.
				echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else
			{
				echocode.Append(expr);
			}

			// Writes the buffer back to slot 3 so a newly created builder survives this call and
			// Where can read it at the end.
			ParentLocals(engine)[3] = echocode;
		}

		/// <summary>
		/// Runs edvServer.edvcode for pvar and echoes what it returns. A non-null args is wrapped
		/// in a new EDVJSData; null args reuses the frame's request data. The method itself always
		/// returns null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string edvechocode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
		{
			object[] vars = ParentLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)vars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)vars[2];
			ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(vars[4], engine);

			LateBinding.CallValue(ThisObject(engine), echo, new object[] { EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData) }, false, false, engine);

			return null;
		}

		/// <summary>
		/// Reads the variable named by pvarlink, takes its Value as the name of a target, and
		/// echoes edvcode for that target. A truthy psubvar is appended only when the name does not
		/// already end with it. Example: a value of "PAGE" with ".BODY" gives "PAGE.BODY", while
		/// "PAGE.BODY" stays unchanged.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void edvechocodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
		{
			object[] vars = ParentLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)vars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)vars[2];
			ScriptFunction echo = (ScriptFunction)Microsoft.JScript.Convert.ToObject2(vars[4], engine);

			object varName = CallToString(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			// A null or empty psubvar coerces to false, which skips the suffix step.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, TypeCode.Boolean, true))
			{
				LateBinding endsWith = new LateBinding("EndsWith");
				endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
				if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[] { psubvar }, false, false, engine), true))
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}

			LateBinding.CallValue(ThisObject(engine), echo, new object[] { EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData) }, false, false, engine);
		}

		/// <summary>
		/// Works like edvechocodelinked but returns the edvcode result instead of echoing it. It
		/// also always appends psubvar, with no EndsWith check: "PAGE" plus ".BODY" gives
		/// "PAGE.BODY", and a null psubvar concatenates as empty.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
		{
			object[] vars = ParentLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)vars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)vars[2];

			object linkedName = CallToString(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			return EDV.EDVServer.edvServer.edvcode((object)string.Concat(Microsoft.JScript.Convert.ToString(linkedName, true), psubvar), edvClient, edvJSData);
		}

		/// <summary>
		/// When a sender is given, looks varName up through the sender's indexer. Otherwise it asks
		/// edvServer.edvar using the frame's client and request data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] vars = ParentLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)vars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)vars[2];

			// JScript equality with null also matches undefined, so an omitted sender takes the
			// server lookup.
			if (!Equality.JScriptEquals(edvSender, null))
				return edvSender[varName];
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}

		/// <summary>
		/// Two-step lookup: the Value of the variable varLinkName becomes, as text, the name of the
		/// variable returned. Example: if A holds "B", edvarlinked("A") returns variable B.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
		{
			object[] vars = ParentLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)vars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)vars[2];

			object linkedName = CallToString(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkedName, true), edvClient, edvJSData);
		}

		/// <summary>
		/// Returns the Value of the named variable, resolved through edvServer.edvar with the
		/// frame's client and request data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			object[] vars = ParentLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)vars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)vars[2];

			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		}

		/// <summary>
		/// Returns the named variable's ValueSerialized, except that values whose runtime type is
		/// an array are replaced by DBNull.Value.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			object[] vars = ParentLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)vars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)vars[2];

			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// GetType is called and IsArray is read through late binding, so any value type is
			// handled without a compile-time cast.
			LateBinding getType = new LateBinding("GetType");
			LateBinding isArray = new LateBinding("IsArray");
			getType.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, engine), engine);
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
				value = System.DBNull.Value;

			return value;
		}

		/// <summary>
		/// Returns the Name of the variable found. It uses the same sender-or-server choice as
		/// edvar.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] vars = ParentLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)vars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)vars[2];

			if (!Equality.JScriptEquals(edvSender, null))
				return edvSender[varName].Name;
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}

		/// <summary>
		/// Builds a variable from the source model. Without a newName the model variable is
		/// returned directly; with a newName the frame's client clones it under that name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
		{
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)ParentLocals(engine)[0];

			if ((object)newName == null)
				return EDV.EDVServer.Variable.FromModel(source);
			return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
		}

		/// <summary>
		/// Returns edvServer.edvcode for pvar without echoing it. A non-null args replaces the
		/// frame's request data with a new EDVJSData.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
		{
			object[] vars = ParentLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)vars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)vars[2];

			return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		}

		/// <summary>
		/// Loops while EDVDebug.Pause returns text to evaluate. Each returned string is evaluated
		/// in the engine, and its result, or an "Error : " message, becomes localValues for the
		/// next Pause call. The loop ends when Pause returns null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
		{
			object msg = null, returnValue = null;
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(engine)[2];

			// The debug id is 0 when there is no request data. When thisObject is null or DBNull,
			// the function's own @this is sent instead.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(
				!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
				line,
				localValues,
				!(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Before each evaluation, the current values are written into this function's
					// frame and the request data into the parent's slot 2, so the evaluated code
					// can see them.
					ParentLocals(engine)[2] = edvJSData;
					StoreDebugLocals(engine, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);

					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);

					// Reads back the slots after evaluation, in case the evaluated code changed
					// them. localValues is then replaced by the evaluation result, so the next
					// Pause receives that result.
					edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(engine)[2];
					object[] vars = OwnLocals(engine);
					line = (int)Microsoft.JScript.Convert.Coerce2(vars[0], TypeCode.Int32, false);
					localValues = vars[1];
					thisObject = vars[2];
					toEval = Microsoft.JScript.Convert.ToString(vars[3], true);
					msg = vars[4];
					returnValue = vars[5];
					edvJSData = (EDV.EDVServer.EDVJSData)vars[6];
					localValues = evaluated;
				}
				catch (Exception e)
				{
					// A failed evaluation does not end the loop. Its message is passed to the next
					// Pause call as text, for example "Error : " followed by the exception's text.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(e, engine);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}

			// Writes the final state back after the loop, so both frames hold the last values. At
			// this point toEval is the null that ended the loop.
			ParentLocals(engine)[2] = edvJSData;
			StoreDebugLocals(engine, line, localValues, thisObject, toEval, msg, returnValue, edvJSData);
		}

		/// <summary>
		/// Stores the debug state in this function's own frame, using the slot order of its field
		/// list: line, localValues, thisObject, toEval, msg, return value, edvJSData.
		/// </summary>
		private static void StoreDebugLocals(Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject, string toEval, object msg, object returnValue, EDV.EDVServer.EDVJSData edvJSData)
		{
			object[] vars = OwnLocals(engine);
			vars[0] = line;
			vars[1] = localValues;
			vars[2] = thisObject;
			vars[3] = toEval;
			vars[4] = msg;
			vars[5] = returnValue;
			vars[6] = edvJSData;
		}
	}
}
