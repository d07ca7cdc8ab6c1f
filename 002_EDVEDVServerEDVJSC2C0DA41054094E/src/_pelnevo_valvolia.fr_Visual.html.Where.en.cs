/*
 * Renders an HTML form for the element ".{VELDETEC}.GLOBAL.VISUAL" and returns the markup as a
 * string, using a JScript engine stack frame as the shared state. Where pushes a frame with
 * nineteen numbered slots: the client, the request data, an output buffer and the helper
 * functions. It then calls the echo and edvar helpers in order and reads the finished buffer back
 * out of the frame. Each static helper reaches that frame through the engine's scope stack and
 * reads fixed slot numbers. The slot order in Where and the indexes the helpers read must stay in
 * step.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	using EDV.EDVServer; 
	using EDV.EDVInterfaces;
	using EDV.EDVServer.EDVJSC;
	using OM = System.Collections.Generic.Dictionary<string, object>;
	/// <summary>
	/// Renders the selection form for the element at ".{VELDETEC}.GLOBAL.VISUAL". It also exposes
	/// script helpers that run as nested functions. Those helpers reach Where's state only through
	/// its stack frame slots.
	/// </summary>
	[Serializable]
	public class __VELDETEC__GLOBAL_VISUAL_HTML__WHERE : JSCVariable
	{
		/// <summary>
		/// Holds the script text of the template. Where makes the same echo and edvar calls in the
		/// same order.
		/// </summary>
		public static object _edvjsc_source = "echo(\"<form class=\\\"EDVVisual\\\" method=\\\"post\\\" action=\\\"?edvroot=\");\r\necho(edvar(\".{VELDETEC}.GLOBAL.VISUAL\").Name);\r\necho(\"\\\">\\r\\n\\r\\n<fieldset><legend>\");\r\necho(edvar(\".{VELDETEC}.GLOBAL.VISUAL\").Name);\r\necho(\"</legend>\\r\\n\\r\\n\\r\\n\\r\\n<input type=\\\"submit\\\" value=\\\"Valider le formulaire\\\">\\r\\n\\r\\n</fieldset>\\r\\n</form>\");";

		public const double _edvjsc_time = 1.833186701668087E+21;
		public static int _edvjsc_line = 55647;
		static __VELDETEC__GLOBAL_VISUAL_HTML__WHERE()
		{
		}

		#pragma warning disable 414, 219
		private void Initialize()
		{
		}
		#pragma warning restore 414, 219

		/// <summary>
		/// Attaches this script object to the parent of the given element rather than to the
		/// element itself. The edvClient argument is not read here.
		/// </summary>
		public __VELDETEC__GLOBAL_VISUAL_HTML__WHERE( Variable v, Client edvClient)
		{
			this.Initialize();
			IVariable parent;
			// Stores the parent in the inherited me field before the DBNull test, so me is set
			// even when the constructor returns early.
			this.me = (Variable) (parent = v.Parent);
			// When the parent compares equal to DBNull.Value under JScript rules, the script
			// object is not registered on it.
			if (Microsoft.JScript.Equality.JScriptEquals((object) parent, (object) DBNull.Value))
				return;
			// Links the parent back to this instance, so the parent can reach this object's Where
			// method.
			this.me.jscObject = (EDVJSC.JSCVariable) this;
		}

		/// <summary>
		/// HasStackFrame marks that this method pushes its own activation frame; the nested helpers
		/// depend on that frame to find their state.
		/// </summary>
		[Microsoft.JScript.JSFunction( Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			// Holds the value returned at the end. It is also mirrored into frame slot 18 so the
			// script can see it.
			object returnValue = default(object);
			// The engine is used for the frame, for every late-bound call and for the helper
			// function objects, so all of them share one scope stack.
			VsaEngine engine = ((Microsoft.JScript.INeedEngine) this).GetEngine();
			// Pushes the activation frame whose slot indexes, 0 to 18, fix where every helper
			// looks. Slot 0 holds the client, slot 2 the data, slot 3 the output buffer and slot 4
			// echo. Moving an entry here without changing the helpers would make their casts read
			// the wrong object.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod((object) this, new JSLocalField[19]
			{
				new JSLocalField( "edvClient", typeof (Client).TypeHandle, (System.UInt16) 0),
				new JSLocalField( "edvSender", typeof (Variable).TypeHandle, (System.UInt16) 1),
				new JSLocalField( "edvJSData", typeof (EDVJSData).TypeHandle, (System.UInt16) 2),
				new JSLocalField( "_echocode", typeof (System.Text.StringBuilder).TypeHandle, (System.UInt16) 3),
				new JSLocalField( "echo", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, (System.UInt16) 4),
				new JSLocalField( "edvechocode", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, (System.UInt16) 5),
				new JSLocalField( "edvechocodelinked", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, (System.UInt16) 6),
				new JSLocalField( "edvcodelinked", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, (System.UInt16) 7),
				new JSLocalField( "edvar", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, (System.UInt16) 8),
				new JSLocalField( "edvarlinked", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, (System.UInt16) 9),
				new JSLocalField( "edvarvalue", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, (System.UInt16) 10),
				new JSLocalField( "edvarvalueserialized", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, (System.UInt16) 11),
				new JSLocalField( "edvarname", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, (System.UInt16) 12),
				new JSLocalField( "edvnew", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, (System.UInt16) 13),
				new JSLocalField( "edvcode", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, (System.UInt16) 14),
				new JSLocalField( "edvDebugPause", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, (System.UInt16) 15),
				new JSLocalField( "session", typeof (object).TypeHandle, (System.UInt16) 16),
				new JSLocalField( "arguments", typeof (object).TypeHandle, (System.UInt16) 17),
				new JSLocalField( "return value", typeof (object).TypeHandle, (System.UInt16) 18)
			}, engine);
			// The try block ensures the pushed frame is popped even if a lookup or an echo throws.
			try
			{
				// Starts as null on purpose. The first echo call creates the real buffer and
				// stores it in slot 3, not in this C# local.
				System.Text.StringBuilder _echocode = null;
				// Every helper is created against this type's handle, so the runtime binds each
				// script function to the static method of the same class named by its second
				// argument.
				RuntimeTypeHandle typeHandle = typeof (__VELDETEC__GLOBAL_VISUAL_HTML__WHERE).TypeHandle;

				// Builds the script function echo, which is bound to WhereEcho. Its local list
				// includes _echocode, and the source text shows that the script form reads and
				// writes the render's buffer.
				Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeHandle, "echo", "WhereEcho", new string[] { "expr", "newLine" }, new JSLocalField[]
				{
					new JSLocalField("expr", typeof (object).TypeHandle, 0),
					new JSLocalField("newLine", typeof (bool).TypeHandle, 1),
					new JSLocalField("return value", typeof (object).TypeHandle, 2),
					new JSLocalField("_echocode", typeof (System.Text.StringBuilder).TypeHandle, 3)
				}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);

				// Builds edvechocode, bound to WhereEdvEchoCode. It runs edvServer.edvcode on a
				// value and echoes the result instead of returning it.
				Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeHandle, "edvechocode", "WhereEdvEchoCode", new string[] { "pvar", "args" }, new JSLocalField[]
				{
					new JSLocalField("pvar", typeof (object).TypeHandle, 0),
					new JSLocalField("args", typeof (object).TypeHandle, 1),
					new JSLocalField("return value", typeof (string).TypeHandle, 2),
					new JSLocalField("echo", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 3),
					new JSLocalField("edvClient", typeof (Client).TypeHandle, 4),
					new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 5)
				}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);

				// Builds edvechocodelinked, bound to WhereEdvEchoCodeLinked. It reads a variable's
				// value as a name, may add a suffix, and echoes the edvcode result for that name.
				Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeHandle, "edvechocodelinked", "WhereEdvEchoCodeLinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[]
				{
					new JSLocalField("pvarlink", typeof (string).TypeHandle, 0),
					new JSLocalField("psubvar", typeof (string).TypeHandle, 1),
					new JSLocalField("varName", typeof (object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof (Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 4),
					new JSLocalField("echo", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 5)
				}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);

				// Builds edvcodelinked, bound to WhereEdvCodeLinked. It is like edvechocodelinked,
				// but it always adds the suffix and returns the result instead of echoing it.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeHandle, "edvcodelinked", "WhereEdvCodeLinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[]
				{
					new JSLocalField("pvarlink", typeof (string).TypeHandle, 0),
					new JSLocalField("psubvar", typeof (string).TypeHandle, 1),
					new JSLocalField("return value", typeof (object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof (Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);

				// Builds edvar, bound to WhereEdvar. The template uses this helper to resolve
				// ".{VELDETEC}.GLOBAL.VISUAL" before reading its Name.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeHandle, "edvar", "WhereEdvar", new string[] { "varName", "edvSender" }, new JSLocalField[]
				{
					new JSLocalField("varName", typeof (string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof (Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof (IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof (Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 4)
				}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);

				// Builds edvarlinked, bound to WhereEdvarLinked. It makes a two-step lookup in
				// which one variable's value names the variable to return.
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeHandle, "edvarlinked", "WhereEdvarLinked", new string[] { "varLinkName" }, new JSLocalField[]
				{
					new JSLocalField("varLinkName", typeof (string).TypeHandle, 0),
					new JSLocalField("return value", typeof (IVariable).TypeHandle, 1),
					new JSLocalField("edvClient", typeof (Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);

				// Builds edvarvalue, bound to WhereEdvarValue. It returns only the Value of a
				// variable resolved through edvServer.
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeHandle, "edvarvalue", "WhereEdvarValue", new string[] { "varName" }, new JSLocalField[]
				{
					new JSLocalField("varName", typeof (string).TypeHandle, 0),
					new JSLocalField("return value", typeof (object).TypeHandle, 1),
					new JSLocalField("edvClient", typeof (Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);

				// Builds edvarvalueserialized, bound to WhereEdvarValueSerialized. It returns
				// ValueSerialized, except that array values come back as null.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeHandle, "edvarvalueserialized", "WhereEdvarValueSerialized", new string[] { "varName" }, new JSLocalField[]
				{
					new JSLocalField("varName", typeof (string).TypeHandle, 0),
					new JSLocalField("value", typeof (object).TypeHandle, 1),
					new JSLocalField("return value", typeof (object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof (Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);

				// Builds edvarname, bound to WhereEdvarName. It uses the same two lookup paths as
				// edvar but returns the Name.
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeHandle, "edvarname", "WhereEdvarName", new string[] { "varName", "edvSender" }, new JSLocalField[]
				{
					new JSLocalField("varName", typeof (string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof (Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof (string).TypeHandle, 2),
					new JSLocalField("edvClient", typeof (Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);

				// Builds edvnew, bound to WhereEdvNew. Its only captured local is edvClient,
				// because only cloning needs the render's state.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeHandle, "edvnew", "WhereEdvNew", new string[] { "source", "newName" }, new JSLocalField[]
				{
					new JSLocalField("source", typeof (object).TypeHandle, 0),
					new JSLocalField("newName", typeof (string).TypeHandle, 1),
					new JSLocalField("return value", typeof (IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof (Client).TypeHandle, 3)
				}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);

				// Builds edvcode, bound to WhereEdvCode. It returns the edvcode result, taking new
				// data from args when they are given.
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeHandle, "edvcode", "WhereEdvCode", new string[] { "pvar", "args" }, new JSLocalField[]
				{
					new JSLocalField("pvar", typeof (object).TypeHandle, 0),
					new JSLocalField("args", typeof (object).TypeHandle, 1),
					new JSLocalField("return value", typeof (object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof (Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);

				// Builds edvDebugPause, bound to WhereEdvDebugPause. Its true flag and its own
				// locals give it a separate frame, so code evaluated at a pause can read and
				// change line, localValues and the other locals.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeHandle, "edvDebugPause", "WhereEdvDebugPause", new string[] { "line", "localValues", "thisObject" }, new JSLocalField[]
				{
					new JSLocalField("line", typeof (int).TypeHandle, 0),
					new JSLocalField("localValues", typeof (object).TypeHandle, 1),
					new JSLocalField("thisObject", typeof (object).TypeHandle, 2),
					new JSLocalField("toEval", typeof (string).TypeHandle, 3),
					new JSLocalField("msg:733", typeof (object).TypeHandle, 4),
					new JSLocalField("return value", typeof (object).TypeHandle, 5),
					new JSLocalField("edvJSData", typeof (EDVJSData).TypeHandle, 6)
				}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

				// Exposes the client's jsObject as session. If the client compares equal to
				// DBNull.Value under JScript rules, session is null.
				object session = !Microsoft.JScript.Equality.JScriptEquals((object) edvClient, (object) DBNull.Value) ? (object) edvClient.jsObject : null;
				// Exposes the request data's Arguments as arguments, or null when edvJSData
				// compares equal to DBNull.Value.
				object arguments = !Microsoft.JScript.Equality.JScriptEquals((object) edvJSData, (object) DBNull.Value) ? (object) edvJSData.Arguments : null;

				// Fills the pushed frame's slots in the same order as the declarations. The
				// helpers find their state only through these slots, so every slot must be set
				// before the first helper call.
				object[] locals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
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
				locals[18] = returnValue;

				// Every helper call below uses the frame's default this object, so the helpers get
				// the same scriptThis a script call would give them.
				object thisObject = ((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject();

				// Writes the opening tag up to the edvroot query value. The element name is
				// appended right after it with no separator.
				Microsoft.JScript.LateBinding.CallValue(thisObject, (object) echo, new object[] { "<form class=\"EDVVisual\" method=\"post\" action=\"?edvroot=" }, false, false, engine);

				// Reads Name from the resolved element by late binding. For an element named "X",
				// the action becomes "?edvroot=X".
				Microsoft.JScript.LateBinding actionName = new Microsoft.JScript.LateBinding("Name");
				actionName.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(thisObject, (object) edvar, new object[] { ".{VELDETEC}.GLOBAL.VISUAL" }, false, false, engine), engine);
				Microsoft.JScript.LateBinding.CallValue(thisObject, (object) echo, new object[] { actionName.GetNonMissingValue() }, false, false, engine);

				Microsoft.JScript.LateBinding.CallValue(thisObject, (object) echo, new object[] { "\">\r\n\r\n<fieldset><legend>" }, false, false, engine);

				// Resolves the element again through edvar for the legend. Both lookups use the
				// same client and data, so with the example name "X" the legend also reads "X".
				Microsoft.JScript.LateBinding legendName = new Microsoft.JScript.LateBinding("Name");
				legendName.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(thisObject, (object) edvar, new object[] { ".{VELDETEC}.GLOBAL.VISUAL" }, false, false, engine), engine);
				Microsoft.JScript.LateBinding.CallValue(thisObject, (object) echo, new object[] { legendName.GetNonMissingValue() }, false, false, engine);

				// Closes the legend and fieldset, adds the submit button labelled "Valider le
				// formulaire", and closes the form. Because all parts were appended with no
				// newline flag, the line breaks come only from the literals.
				Microsoft.JScript.LateBinding.CallValue(thisObject, (object) echo, new object[] { "</legend>\r\n\r\n\r\n\r\n<input type=\"submit\" value=\"Valider le formulaire\">\r\n\r\n</fieldset>\r\n</form>" }, false, false, engine);

				// Reads the buffer back from slot 3, because WhereEcho stored it there and the C#
				// local declared earlier is still null.
				_echocode = (System.Text.StringBuilder) locals[3];
				// When no buffer exists, the result is DBNull.Value. Otherwise it is all the
				// echoed text joined in call order.
				if (!Microsoft.JScript.Equality.JScriptEquals((object) _echocode, (object) DBNull.Value))
					returnValue = _echocode.ToString();
				else
					returnValue = DBNull.Value;
				// Mirrors the result into the "return value" slot before the frame is popped.
				locals[18] = returnValue;
			}
			finally
			{
				// Pops the frame pushed at the start, so the engine's scope stack is back to its
				// prior depth whether the render succeeded or threw.
				engine.PopScriptObject();
			}
			// With the example name "X", this is the full form markup with "X" in both the action
			// and the legend.
			return returnValue;
		}

		/// <summary>
		/// The IsNested and HasEngine flags make the runtime pass the caller's this object and
		/// engine first. The script's own arguments follow them.
		/// </summary>
		[Microsoft.JScript.JSFunction( Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void WhereEcho(object scriptThis, VsaEngine engine, object expr, bool newLine)
		{
			// The parent of the top scope is the render frame pushed by Where. Slot 3 of that
			// frame is the shared output buffer.
			Microsoft.JScript.ScriptObject parent = engine.ScriptObjectStackTop().GetParent();
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder) ((Microsoft.JScript.StackFrame) parent).localVars[3];
			// Chooses a conversion from the JScript typeof text. For example, echo(true) appends
			// "true", an undefined value appends "", and a number appends its ToString text.
			string typeofText = Microsoft.JScript.Typeof.JScriptTypeof(expr);
			// Strings are kept as they are.
			if (string.Equals(typeofText, "string"))
			{
			}
			else if (string.Equals(typeofText, "boolean"))
				expr = !Microsoft.JScript.Convert.ToBoolean(expr, true) ? "false" : "true";
			else if (string.Equals(typeofText, "datetime"))
			{
				// "datetime" values are turned into text by a late-bound ToString call, the same
				// as the default case.
				Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
				toString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
				expr = toString.Call(new object[0], false, false, engine);
			}
			else if (string.Equals(typeofText, "undefined"))
				expr = "";
			else if (Microsoft.JScript.Equality.JScriptEquals(expr, (object) DBNull.Value))
				expr = "";
			else
			{
				Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
				toString.obj = Microsoft.JScript.Convert.ToObject(expr, engine);
				expr = toString.Call(new object[0], false, false, engine);
			}
			// On the first echo of a render, the slot still holds null, which JScript equality
			// treats like DBNull.Value, so a new buffer is created here. After appending, the
			// buffer is written back to slot 3, so later echo calls and Where's final read all see
			// the same instance.
			if (Microsoft.JScript.Equality.JScriptEquals((object) _echocode, (object) DBNull.Value))
				_echocode = new System.Text.StringBuilder();
			// With newLine set, the text is appended with a line terminator. Otherwise it is
			// appended as it is.
			if (newLine)
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			else
				_echocode.Append(expr);
			((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars[3] = _echocode;
		}

		/// <summary>
		/// Writes the edvcode result into the page instead of returning it. It always returns null
		/// to its caller.
		/// </summary>
		[Microsoft.JScript.JSFunction( Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string WhereEdvEchoCode(object scriptThis, VsaEngine engine, object pvar, object args)
		{
			// Reads the client from slot 0, the data from slot 2 and echo from slot 4 of the
			// enclosing render frame. These indexes match the order set up in Where.
			object[] parentLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client) parentLocals[0];
			EDVJSData edvJSData = (EDVJSData) parentLocals[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine);
			// When args is non-null, it is wrapped in a new EDVJSData, so the code runs with those
			// arguments. When args is null, the render's own data is passed through.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), (object) echo, new object[]
			{
				edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData)
			}, false, false, engine);
			return null;
		}

		/// <summary>
		/// Echoes the edvcode output for a variable whose name is held in another variable, with
		/// psubvar appended when needed.
		/// </summary>
		[Microsoft.JScript.JSFunction( Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void WhereEdvEchoCodeLinked(object scriptThis, VsaEngine engine, string pvarlink, string psubvar)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client) parentLocals[0];
			EDVJSData edvJSData = (EDVJSData) parentLocals[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction) Microsoft.JScript.Convert.ToObject2(parentLocals[4], engine);
			// Both calls are late-bound, so whatever object the linked Value holds supplies its
			// own ToString, and the resulting name supplies EndsWith.
			Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
			toString.obj = Microsoft.JScript.Convert.ToObject((object) edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			object varName = toString.Call(new object[0], false, false, engine);
			// psubvar is used only when it converts to true. A null or empty string skips the
			// suffix step.
			if ((bool) Microsoft.JScript.Convert.Coerce2((object) psubvar, System.TypeCode.Boolean, true))
			{
				endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, engine);
				// Adds the suffix only when the name does not already end with it. For example, a
				// value of "A.B" with ".C" gives "A.B.C", while "A.B.C" stays "A.B.C".
				if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[] { psubvar }, false, false, engine), true))
					varName = Microsoft.JScript.Plus.DoOp((object) Microsoft.JScript.Convert.ToString(varName, true), (object) psubvar);
			}
			// Runs edvcode on the final name with the render's own data and sends the result
			// through echo into the shared buffer.
			Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), (object) echo, new object[]
			{
				edvServer.edvcode(varName, edvClient, edvJSData)
			}, false, false, engine);
		}

		/// <summary>
		/// Returns the edvcode result for a name read from another variable.
		/// </summary>
		[Microsoft.JScript.JSFunction( Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object WhereEdvCodeLinked(object scriptThis, VsaEngine engine, string pvarlink, string psubvar)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client) parentLocals[0];
			EDVJSData edvJSData = (EDVJSData) parentLocals[2];
			Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
			// Reads the linked variable's Value and turns it into a name by a late-bound ToString
			// call.
			toString.obj = Microsoft.JScript.Convert.ToObject((object) edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			// Always joins the suffix, with no EndsWith test: "A.B.C" with ".C" becomes "A.B.C.C".
			// A null psubvar adds nothing, because string.Concat treats null as empty.
			return edvServer.edvcode((object) string.Concat(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
		}

		/// <summary>
		/// Resolves a variable either relative to a given sender or through the server lookup.
		/// </summary>
		[Microsoft.JScript.JSFunction( Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static IVariable WhereEdvar(object scriptThis, VsaEngine engine, string varName, Variable edvSender)
		{
			// Takes the client from slot 0 and the data from slot 2 of the render frame.
			object[] parentLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client) parentLocals[0];
			EDVJSData edvJSData = (EDVJSData) parentLocals[2];
			// Under JScript equality an undefined or DBNull sender also counts as null, so only a
			// real Variable takes the indexer path.
			if (!Microsoft.JScript.Equality.JScriptEquals((object) edvSender, (object) null))
				return edvSender[varName];
			// With no sender, the name is resolved through edvServer.edvar using the render's
			// client and data.
			return edvServer.edvar(varName, edvClient, edvJSData);
		}

		/// <summary>
		/// Makes a two-step lookup. If variable "L" holds "A.B", calling this with "L" returns the
		/// variable "A.B".
		/// </summary>
		[Microsoft.JScript.JSFunction( Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static IVariable WhereEdvarLinked(object scriptThis, VsaEngine engine, string varLinkName)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client) parentLocals[0];
			EDVJSData edvJSData = (EDVJSData) parentLocals[2];
			Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
			// The first lookup's Value is turned into text with a late-bound ToString call and
			// used as the second name.
			toString.obj = Microsoft.JScript.Convert.ToObject((object) edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			// The second lookup uses the same client and data as the first.
			return edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
		}

		/// <summary>
		/// Returns the raw Value of a variable resolved with the render's client and data.
		/// </summary>
		[Microsoft.JScript.JSFunction( Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object WhereEdvarValue(object scriptThis, VsaEngine engine, string varName)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client) parentLocals[0];
			EDVJSData edvJSData = (EDVJSData) parentLocals[2];
			return edvServer.edvar(varName, edvClient, edvJSData).Value;
		}

		/// <summary>
		/// Returns a variable's ValueSerialized, with array values replaced by null.
		/// </summary>
		[Microsoft.JScript.JSFunction( Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object WhereEdvarValueSerialized(object scriptThis, VsaEngine engine, string varName)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client) parentLocals[0];
			EDVJSData edvJSData = (EDVJSData) parentLocals[2];
			Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
			// The serialized value's runtime type is checked through late-bound GetType and
			// IsArray.
			object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getType.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, engine), engine);
			// For an array, such as a byte array, this returns DBNull.Value, which is the script's
			// null. Any other value is returned as it is.
			return Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true) ? (object) DBNull.Value : value;
		}

		/// <summary>
		/// Returns only the Name, through either the sender's indexer or the server lookup, using
		/// the same null rules as WhereEdvar.
		/// </summary>
		[Microsoft.JScript.JSFunction( Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string WhereEdvarName(object scriptThis, VsaEngine engine, string varName, Variable edvSender)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client) parentLocals[0];
			EDVJSData edvJSData = (EDVJSData) parentLocals[2];
			// A real sender takes the indexer path. An undefined or null sender takes the
			// edvServer.edvar path.
			if (!Microsoft.JScript.Equality.JScriptEquals((object) edvSender, (object) null))
				return edvSender[varName].Name;
			return edvServer.edvar(varName, edvClient, edvJSData).Name;
		}

		/// <summary>
		/// Builds a Variable from a model, and clones it under a new name when one is given.
		/// </summary>
		[Microsoft.JScript.JSFunction( Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static IVariable WhereEdvNew(object scriptThis, VsaEngine engine, object source, string newName)
		{
			// Reads only slot 0 of the render frame, because the client is the only state this
			// helper needs.
			Client edvClient = (Client) ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars[0];
			// Without a new name, the result of Variable.FromModel is returned directly and the
			// client is not used.
			if ((object) newName == null)
				return Variable.FromModel(source);
			// With a name, the client's Clone gets the model-built variable and the new name.
			return edvClient.Clone((IVariable) Variable.FromModel(source), newName);
		}

		/// <summary>
		/// Returns the edvcode result without echoing it.
		/// </summary>
		[Microsoft.JScript.JSFunction( Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object WhereEdvCode(object scriptThis, VsaEngine engine, object pvar, object args)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client) parentLocals[0];
			EDVJSData edvJSData = (EDVJSData) parentLocals[2];
			// A non-null args value is wrapped in a new EDVJSData. Otherwise the render's data is
			// reused, the same rule WhereEdvEchoCode applies.
			return edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
		}

		/// <summary>
		/// HasStackFrame gives this helper a frame of its own above the render frame. The evaluated
		/// code sees this frame, and GetParent reaches the render's slots.
		/// </summary>
		[Microsoft.JScript.JSFunction( Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void WhereEdvDebugPause(object scriptThis, VsaEngine engine, int line, object localValues, object thisObject)
		{
			// msg and returnValue exist to fill slots 4 and 5, so evaluated code can read them.
			object msg = null;
			object returnValue = null;
			string toEval;
			// Reads the request data from slot 2 of the render frame to get the debug id.
			EDVJSData edvJSData = (EDVJSData) ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars[2];
			// Keeps pausing until EDVDebug.Pause returns null. The debug id is 0 when there is no
			// data. The this object is thisObject, or the caller's scriptThis when thisObject is
			// null or DBNull.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals((object) edvJSData, (object) DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, (object) null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, (object) DBNull.Value)) ? thisObject : scriptThis)) != null)
			{
				// Each non-null string from Pause is evaluated. Its result, or an error text,
				// becomes the localValues passed to the next Pause.
				try
				{
					((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
					// Copies the current locals into the frame before evaluation, so the evaluated
					// code reads current values by name.
					object[] locals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
					locals[0] = line;
					locals[1] = localValues;
					locals[2] = thisObject;
					locals[3] = toEval;
					locals[4] = msg;
					locals[5] = returnValue;
					locals[6] = edvJSData;
					// Evaluates the returned text in this engine's current scope, so it can read
					// and assign the frame slots set just before.
					object result = Microsoft.JScript.Eval.JScriptEvaluate((object) toEval, engine);
					// Reads the slots back after evaluation, so assignments made by the evaluated
					// code to line, edvJSData and the rest take effect in this method.
					locals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
					line = (int) Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false);
					localValues = locals[1];
					thisObject = locals[2];
					toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
					msg = locals[4];
					returnValue = locals[5];
					edvJSData = (EDVJSData) locals[6];
					// The evaluation result replaces localValues, whatever the evaluated code
					// assigned to it, so the next Pause gets that result.
					localValues = result;
				}
				catch (System.Exception ex)
				{
					// A failure does not end the loop. Its message goes back to the next Pause as
					// "Error : " followed by the message text.
					msg = Microsoft.JScript.Try.JScriptExceptionValue((object) ex, engine);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
			// After the loop, the final locals are written to this frame, and edvJSData has
			// already been written to the render frame's slot 2. This way, changes made during the
			// pause remain after it.
			object[] frameLocals = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
			frameLocals[0] = line;
			frameLocals[1] = localValues;
			frameLocals[2] = thisObject;
			frameLocals[3] = toEval;
			frameLocals[4] = msg;
			frameLocals[5] = returnValue;
			frameLocals[6] = edvJSData;
		}
	}
}
