/*
 * Builds an HTML form for a server variable by running script-style logic on the Microsoft.JScript
 * runtime and returning the appended markup as a string. Where pushes a 19-slot stack frame and
 * declares twelve script functions bound to the static methods below. It then calls echo to
 * append, in order, the form opening, the variable's Name, the result of a table variable's Where
 * over a relations variable, and a submit button. The static methods treat the parent of the
 * engine's top scope object as Where's frame and share its fixed slots: 0 client, 2 data, 3 output
 * builder, 4 echo. WhereLocals mirrors those slots, and Store/Load pairs around script calls keep
 * both copies in step.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	using System.Text;
	using Microsoft.JScript;
	using EDV.EDVServer;
	using EDV.EDVServer.EDVJSC;
	using EDV.EDVInterfaces;

	[SerializableAttribute()]
	public class __VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML__WHERE : JSCVariable
	{
		/// <summary>
		/// Script text whose steps match what Where emits: a post form with class EDVVisual whose
		/// action is ?edvroot= plus the VISUAL variable's Name, a fieldset legend with that same
		/// Name, the TABLE variable's Where result for CLIENTRELATIONS, then a submit button and
		/// the closing tags.
		/// </summary>
		public static object _edvjsc_source = "echo(\"<form class=\\\"EDVVisual\\\" method=\\\"post\\\" action=\\\"?edvroot=\");\r\necho(edvar(\".{VELDETEC}.SYNCHRO.RELATIONS.VISUAL.CLIENTRELATIONS.VISUAL\").Name);\r\necho(\"\\\">\\r\\n\\r\\n<fieldset><legend>\");\r\necho(edvar(\".{VELDETEC}.SYNCHRO.RELATIONS.VISUAL.CLIENTRELATIONS.VISUAL\").Name);\r\necho(\"</legend>\\r\\n\\r\\n\");\r\necho(edvar(\".{HTML}.TABLE\").Where(edvar(\".{VELDETEC}.SYNCHRO.RELATIONS.VISUAL.CLIENTRELATIONS\")));\r\necho(\"\\r\\n\\r\\n<input type=\\\"submit\\\" value=\\\"Valider le formulaire\\\">\\r\\n\\r\\n</fieldset>\\r\\n</form>\");";
		public const double _edvjsc_time = 1.833186701668242700e+021;
		public static int _edvjsc_line = 49695;

		private void Initialize()
		{
		}

		/// <summary>
		/// Makes the parent of v the variable this object works for. v.Parent must be null or an
		/// EDV.EDVServer.Variable, or the cast throws.
		/// </summary>
		public __VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			Initialize();
			EDV.EDVInterfaces.IVariable parent;
			// The parent is assigned to me before the null test, so with a null parent me stays
			// null and the constructor returns before linking anything.
			this.me = (EDV.EDVServer.Variable)(parent = v.Parent);
			// JScript equality against DBNull.Value is the null test used throughout this class;
			// here it matches a missing parent.
			if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
				return;
			// Stores this instance on the parent as its jscObject; this happens only when a parent
			// exists.
			me.jscObject = this;
		}

		/// <summary>
		/// Holds a C# copy of Where's 19 frame slots. Script functions read and write the frame
		/// itself, so Store pushes these values into the frame before a call and Load pulls them
		/// back afterwards. Without Load, the builder that echo creates in slot 3 on its first call
		/// would never reach EchoCode, and Where would return DBNull.Value.
		/// </summary>
		private sealed class WhereLocals
		{
			public EDV.EDVServer.Client EdvClient;
			public EDV.EDVServer.Variable EdvSender;
			public EDV.EDVServer.EDVJSData EdvJSData;
			/// <summary>
			/// Starts null; echo creates the builder on first use and Load brings it back here.
			/// </summary>
			public System.Text.StringBuilder EchoCode;
			/// <summary>
			/// Order must match slots 4 to 15 of the frame: echo is index 0 (slot 4), edvar is
			/// index 4 (slot 8).
			/// </summary>
			public Microsoft.JScript.ScriptFunction[] Functions;
			public object Session;
			public object Arguments;
			public object ReturnValue;

			/// <summary>
			/// Copies the fields into the top frame's localVars using the slot layout Where
			/// declares. Functions go to slots 4 onward, so twelve entries fill 4 to 15; a longer
			/// array would collide with slots 16 to 18. The top scope object must be Where's frame
			/// when this runs.
			/// </summary>
			public void Store(Microsoft.JScript.Vsa.VsaEngine engine)
			{
				object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				frame[0] = EdvClient;
				frame[1] = EdvSender;
				frame[2] = EdvJSData;
				frame[3] = EchoCode;
				for (int i = 0; i < Functions.Length; i++)
					frame[4 + i] = Functions[i];
				frame[16] = Session;
				frame[17] = Arguments;
				frame[18] = ReturnValue;
			}

			/// <summary>
			/// Reads slots 0 to 3 and 16 to 18 back. The function slots are not reloaded; the
			/// nested methods write slot 4 back with the same echo they read. The casts throw if a
			/// script stores a value of another type in slots 0 to 3.
			/// </summary>
			public void Load(Microsoft.JScript.Vsa.VsaEngine engine)
			{
				object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				EdvClient = (EDV.EDVServer.Client)frame[0];
				EdvSender = (EDV.EDVServer.Variable)frame[1];
				EdvJSData = (EDV.EDVServer.EDVJSData)frame[2];
				EchoCode = (System.Text.StringBuilder)frame[3];
				Session = frame[16];
				Arguments = frame[17];
				ReturnValue = frame[18];
			}
		}

		/// <summary>
		/// Returns the default this object of the top scope object, used as this for script calls
		/// made from Where and the nested methods.
		/// </summary>
		private static object DefaultThis(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
		}

		/// <summary>
		/// Returns the localVars of the scope below the top one. The static methods treat it as
		/// Where's frame and index it with Where's slot numbers: 0 client, 2 data, 3 builder, 4
		/// echo.
		/// </summary>
		private static object[] OuterLocals(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		}

		/// <summary>
		/// Calls a script function through late binding with the given this object and arguments;
		/// the two false flags mean neither a constructor call nor a bracket-style call.
		/// </summary>
		private static object Invoke(Microsoft.JScript.Vsa.VsaEngine engine, object thisObject, Microsoft.JScript.ScriptFunction function, object[] arguments)
		{
			return Microsoft.JScript.LateBinding.CallValue(thisObject, function, arguments, false, false, engine);
		}

		/// <summary>
		/// Creates the script function object for one nested function. name is its script name,
		/// methodName the static method of this class that runs it, fields its local slot layout
		/// including the outer names it uses, and text its script source. mustSaveStackLocals is
		/// true only for edvDebugPause, whose body evaluates text against its locals. No arguments
		/// object is requested.
		/// </summary>
		private Microsoft.JScript.ScriptFunction DeclareFunction(string name, string methodName, string[] parameters, Microsoft.JScript.JSLocalField[] fields, bool mustSaveStackLocals, string text)
		{
			return Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYNCHRO_RELATIONS_VISUAL_CLIENTRELATIONS_VISUAL_HTML__WHERE).TypeHandle, name, methodName, parameters, fields, mustSaveStackLocals, false, text, null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
		}

		/// <summary>
		/// Appends literal text through echo (Functions[0]). newLine is not passed and becomes
		/// false, so the text is appended without a line break. Store comes first so echo sees the
		/// current builder in slot 3. Load comes after so that a builder echo created is copied
		/// into EchoCode.
		/// </summary>
		private static void EchoText(Microsoft.JScript.Vsa.VsaEngine engine, WhereLocals locals, string text)
		{
			locals.Store(engine);
			Invoke(engine, DefaultThis(engine), locals.Functions[0], new object[] { text });
			locals.Load(engine);
		}

		/// <summary>
		/// Looks up varName with edvar (Functions[4]) and appends that variable's Name. For
		/// example, a VISUAL variable whose Name is X appends X. The this object is taken before
		/// the lookup and reused for the echo call.
		/// </summary>
		private static void EchoVariableName(Microsoft.JScript.Vsa.VsaEngine engine, WhereLocals locals, Microsoft.JScript.LateBinding nameBinding, string varName)
		{
			locals.Store(engine);
			object thisObject = DefaultThis(engine);
			object[] echoArgs = new object[1];
			// edvar gets only varName, so its sender is null and the lookup goes through
			// edvServer.edvar with the current client and data.
			object variable = Invoke(engine, DefaultThis(engine), locals.Functions[4], new object[] { varName });
			locals.Load(engine);
			// Binds the late-bound Name member to the looked-up variable; Convert.ToObject wraps
			// the value so the member can be resolved on it.
			nameBinding.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
			// Reads Name as the single argument for echo.
			echoArgs[0] = nameBinding.GetNonMissingValue();
			Invoke(engine, thisObject, locals.Functions[0], echoArgs);
			// Reloads after echo so EchoCode picks up the builder echo may have created.
			locals.Load(engine);
		}

		/// <summary>
		/// Produces the form markup for the given client and script data and returns it as a
		/// string, or DBNull.Value when no builder exists. Steps: push a frame with 19 typed slots,
		/// declare the script functions, fill WhereLocals, append the pieces in page order, and
		/// read the builder. The frame is popped in finally, so the engine's scope stack is
		/// restored even when a lookup or echo throws.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The engine this instance belongs to; every frame, binding and call below uses it.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			WhereLocals locals = new WhereLocals();
			// Slot layout shared with WhereLocals and the static methods: 0 edvClient, 1
			// edvSender, 2 edvJSData, 3 _echocode, 4 to 15 the twelve functions in declaration
			// order, 16 session, 17 arguments, 18 return value. Changing an index here means
			// changing every hard-coded index in this class.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod((object)this, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
			new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
			new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
			new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3),
			new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
			new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
			new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
			new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
			new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
			new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
			new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
			new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
			new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12),
			new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13),
			new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14),
			new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15),
			new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 16),
			new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 17),
			new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18)}, engine);
			try
			{
				// echo turns any value into text and appends it to the builder in Where's slot 3,
				// creating the builder when it is null.
				Microsoft.JScript.ScriptFunction echo = DeclareFunction("echo", "Echo", new string[] {"expr",
				"newLine"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("expr", typeof(object).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("newLine", typeof(bool).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}");
				// The next three wrap edvServer.edvcode. edvechocode appends its result.
				// edvechocodelinked first builds the name from another variable's value.
				// edvcodelinked returns the result instead of appending it.
				Microsoft.JScript.ScriptFunction edvechocode = DeclareFunction("edvechocode", "EdvEchoCode", new string[] {"pvar",
				"args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}");
				Microsoft.JScript.ScriptFunction edvechocodelinked = DeclareFunction("edvechocodelinked", "EdvEchoCodeLinked", new string[] {"pvarlink",
				"psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("varName", typeof(object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4),
				new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}");
				Microsoft.JScript.ScriptFunction edvcodelinked = DeclareFunction("edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink",
				"psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}");
				// edvar looks a name up under a given sender or, without one, through edvServer.
				// edvarlinked uses one variable's value as the name of another. edvarvalue and
				// edvarvalueserialized return values, and edvarname returns a Name.
				Microsoft.JScript.ScriptFunction edvar = DeclareFunction("edvar", "EdvVar", new string[] {"varName",
				"edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}");
				Microsoft.JScript.ScriptFunction edvarlinked = DeclareFunction("edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}");
				Microsoft.JScript.ScriptFunction edvarvalue = DeclareFunction("edvarvalue", "EdvVarValue", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}");
				Microsoft.JScript.ScriptFunction edvarvalueserialized = DeclareFunction("edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}");
				Microsoft.JScript.ScriptFunction edvarname = DeclareFunction("edvarname", "EdvVarName", new string[] {"varName",
				"edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}");
				// edvnew makes a variable from a model and, when a name is given, clones it
				// through the client. edvcode runs code with the current or a new script data
				// object. edvDebugPause waits on the debugger and evaluates what it returns.
				Microsoft.JScript.ScriptFunction edvnew = DeclareFunction("edvnew", "EdvNew", new string[] {"source",
				"newName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}");
				Microsoft.JScript.ScriptFunction edvcode = DeclareFunction("edvcode", "EdvCode", new string[] {"pvar",
				"args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}");
				Microsoft.JScript.ScriptFunction edvDebugPause = DeclareFunction("edvDebugPause", "EdvDebugPause", new string[] {"line",
				"localValues",
				"thisObject"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("msg:654", typeof(object).TypeHandle, 4),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}");
				// Three late bindings resolved at run time: Name for the form action, Name for the
				// legend, and Where on the table variable.
				Microsoft.JScript.LateBinding formName = new Microsoft.JScript.LateBinding("Name");
				Microsoft.JScript.LateBinding legendName = new Microsoft.JScript.LateBinding("Name");
				Microsoft.JScript.LateBinding tableWhere = new Microsoft.JScript.LateBinding("Where");
				locals.EdvClient = edvClient;
				locals.EdvSender = edvSender;
				locals.EdvJSData = edvJSData;
				// Left null so the first echo call creates the builder.
				locals.EchoCode = null;
				// Order must match slots 4 to 15 in the frame layout above; EchoText uses index 0
				// and EchoVariableName uses index 4.
				locals.Functions = new Microsoft.JScript.ScriptFunction[] { echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause };
				// session is the client's jsObject, or null when there is no client.
				locals.Session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
				// arguments is the script data's Arguments, or null when there is no script data.
				locals.Arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;

				// Example output for a VISUAL variable named X: <form class="EDVVisual"
				// method="post" action="?edvroot=X"> then <fieldset><legend>X</legend>, the table
				// markup, the submit button and the closing tags.
				EchoText(engine, locals, "<form class=\"EDVVisual\" method=\"post\" action=\"?edvroot=");
				EchoVariableName(engine, locals, formName, ".{VELDETEC}.SYNCHRO.RELATIONS.VISUAL.CLIENTRELATIONS.VISUAL");
				EchoText(engine, locals, "\">\r\n\r\n<fieldset><legend>");
				// Same lookup again, through a separate binding, for the legend text.
				EchoVariableName(engine, locals, legendName, ".{VELDETEC}.SYNCHRO.RELATIONS.VISUAL.CLIENTRELATIONS.VISUAL");
				EchoText(engine, locals, "</legend>\r\n\r\n");

				// Table section: evaluates edvar(TABLE).Where(edvar(CLIENTRELATIONS)) and appends
				// the result. The this object is taken once here and reused for echo.
				locals.Store(engine);
				object thisObject = DefaultThis(engine);
				object[] echoArgs = new object[1];
				object table = Invoke(engine, DefaultThis(engine), edvar, new object[] { ".{HTML}.TABLE" });
				locals.Load(engine);
				// Binds the Where member on the TABLE variable so it can be called with the
				// relations variable as its single argument.
				tableWhere.obj = Microsoft.JScript.Convert.ToObject(table, engine);
				object[] whereArgs = new object[1];
				locals.Store(engine);
				object relations = Invoke(engine, DefaultThis(engine), edvar, new object[] { ".{VELDETEC}.SYNCHRO.RELATIONS.VISUAL.CLIENTRELATIONS" });
				locals.Load(engine);
				whereArgs[0] = relations;
				// Whatever Where returns goes to echo, which converts it to text; null or
				// undefined appends nothing.
				object rows = tableWhere.Call(whereArgs, false, false, engine);
				locals.Load(engine);
				echoArgs[0] = rows;
				Invoke(engine, thisObject, echo, echoArgs);
				// Reloads after echo so EchoCode holds the builder.
				locals.Load(engine);

				// Submit button, then the closing fieldset and form tags.
				EchoText(engine, locals, "\r\n\r\n<input type=\"submit\" value=\"Valider le formulaire\">\r\n\r\n</fieldset>\r\n</form>");

				// echo has already run by this point, so EchoCode normally holds a builder and its
				// text becomes the result. DBNull.Value is returned only if the builder is still
				// null.
				if (!Microsoft.JScript.Equality.JScriptEquals(locals.EchoCode, System.DBNull.Value))
				{
					locals.Store(engine);
					string text = locals.EchoCode.ToString();
					locals.Load(engine);
					locals.ReturnValue = text;
				}
				else
				{
					locals.ReturnValue = System.DBNull.Value;
				}
				// Writes the return value into slot 18 before the frame is popped.
				locals.Store(engine);
			} finally {
				((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
			}
			// Returned after the frame is popped; an exception thrown earlier propagates after the
			// pop instead.
			return locals.ReturnValue;
		}

		/// <summary>
		/// Implements echo by converting expr according to its JScript type. Strings pass through,
		/// booleans become true or false, values typed datetime and any other non-null values use
		/// their ToString, and undefined or null become empty. The builder comes from slot 3 of the
		/// outer frame and is written back there, so a builder created on the first call is kept
		/// for later calls. Example: echo(true) appends true; echo(42, true) appends 42 and a line
		/// break.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
		{
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder)OuterLocals(v)[3];
			Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding valueToString = new Microsoft.JScript.LateBinding("ToString");
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;
				case "boolean":
					expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
					break;
				case "datetime":
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = dateToString.Call(new object[0], false, false, v);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					// Null test through JScript equality; it yields an empty string instead of
					// calling ToString on null.
					if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
					{
						expr = "";
					}
					else
					{
						valueToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						expr = valueToString.Call(new object[0], false, false, v);
					}
					break;
			}

			// On the first call in a Where run, slot 3 is still null, so the builder is created
			// here.
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
			{
				_echocode = new System.Text.StringBuilder();
			}

			if (newLine)
			{
				// AppendLine takes a string, so expr is converted first; Append takes it as an
				// object.
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else
			{
				_echocode.Append(expr);
			}

			// Writes the builder back; without this a new builder would be lost and Where would
			// see a null EchoCode.
			OuterLocals(v)[3] = _echocode;
		}

		/// <summary>
		/// Implements edvechocode by running edvServer.edvcode for pvar and appending the result
		/// through echo. When args is non-null, a new EDVJSData is built from it; otherwise the
		/// current script data from slot 2 is passed. Client, data and echo are read from Where's
		/// frame and written back both before and after the echo call. This keeps those slots
		/// current while echo reads and writes slot 3.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			object[] _localVars = OuterLocals(v);
			string retval = default(string);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_localVars[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(_localVars[4], v);
			_localVars = OuterLocals(v);
			_localVars[0] = edvClient;
			_localVars[2] = edvJSData;
			_localVars[4] = echo;
			Microsoft.JScript.LateBinding.CallValue(DefaultThis(v), echo, new object[] {
					EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData)
				}, false, false, v);
			_localVars = OuterLocals(v);
			edvClient = (EDV.EDVServer.Client)_localVars[0];
			edvJSData = (EDV.EDVServer.EDVJSData)_localVars[2];
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(_localVars[4], v);
			_localVars = OuterLocals(v);
			_localVars[0] = edvClient;
			_localVars[2] = edvJSData;
			_localVars[4] = echo;
			return retval;
		}

		/// <summary>
		/// Implements edvechocodelinked. It takes the text of pvarlink's Value as a variable name,
		/// adds psubvar unless the name already ends with it, and appends edvcode's result for that
		/// name. Example: Value .A.B with psubvar .C runs .A.B.C, while Value .A.B.C with the same
		/// psubvar stays .A.B.C. A null or empty psubvar converts to false, so nothing is added.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			object[] _localVars = OuterLocals(v);
			object varName;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_localVars[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(_localVars[4], v);
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			varName = toStringBinding.Call(new object[0], false, false, v);
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
			{
				endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new object[] {
								psubvar
							}, false, false, v), true))
					varName = Microsoft.JScript.Plus.DoOp((object)Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			// Client, data and echo are written back before the echo call and re-read afterwards,
			// the same slot sync edvechocode uses.
			_localVars = OuterLocals(v);
			_localVars[0] = edvClient;
			_localVars[2] = edvJSData;
			_localVars[4] = echo;
			Microsoft.JScript.LateBinding.CallValue(DefaultThis(v), echo, new object[] {
					EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData)
				}, false, false, v);
			_localVars = OuterLocals(v);
			edvClient = (EDV.EDVServer.Client)_localVars[0];
			edvJSData = (EDV.EDVServer.EDVJSData)_localVars[2];
			echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(_localVars[4], v);
			_localVars = OuterLocals(v);
			_localVars[0] = edvClient;
			_localVars[2] = edvJSData;
			_localVars[4] = echo;
		}

		/// <summary>
		/// Implements edvcodelinked by joining the text of pvarlink's Value with psubvar and
		/// returning edvcode's result for that name. Unlike edvechocodelinked there is no EndsWith
		/// check, so Value .A.C with psubvar .C gives .A.C.C. A null psubvar adds nothing, because
		/// C# string concatenation treats null as empty.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			object[] _localVars = OuterLocals(v);
			object retval;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_localVars[2];
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			retval = (object)EDV.EDVServer.edvServer.edvcode((object)(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar), edvClient, edvJSData);
			_localVars = OuterLocals(v);
			_localVars[0] = edvClient;
			_localVars[2] = edvJSData;
			return retval;
		}

		/// <summary>
		/// Implements edvar. With a sender, it returns the sender's indexer entry for varName.
		/// Otherwise it resolves varName through edvServer.edvar with the client and data from
		/// Where's slots 0 and 2, which are written back afterwards. Where's own calls pass no
		/// sender, so they take the server path.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] _localVars = OuterLocals(v);
			EDV.EDVInterfaces.IVariable retval;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_localVars[2];
			if (edvSender != null)
			{
				retval = edvSender[varName];
			}
			else
			{
				retval = (EDV.EDVInterfaces.IVariable)EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}

			_localVars = OuterLocals(v);
			_localVars[0] = edvClient;
			_localVars[2] = edvJSData;
			return retval;
		}

		/// <summary>
		/// Implements edvarlinked as a two-step lookup: the first variable's Value, as text, names
		/// the second. Example: if .X holds the text .Y, the variable .Y is returned.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			object[] _localVars = OuterLocals(v);
			EDV.EDVInterfaces.IVariable retval;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_localVars[2];
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			retval = (EDV.EDVInterfaces.IVariable)EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
			_localVars = OuterLocals(v);
			_localVars[0] = edvClient;
			_localVars[2] = edvJSData;
			return retval;
		}

		/// <summary>
		/// Implements edvarvalue: returns the Value of the variable found through edvServer.edvar,
		/// with no sender form of the lookup.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			object[] _localVars = OuterLocals(v);
			object retval = default(object);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_localVars[2];
			retval = (object)EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			_localVars = OuterLocals(v);
			_localVars[0] = edvClient;
			_localVars[2] = edvJSData;
			return retval;
		}

		/// <summary>
		/// Implements edvarvalueserialized by returning the variable's ValueSerialized, except that
		/// an array value is replaced by DBNull.Value, which scripts see as null. GetType and
		/// IsArray are resolved late-bound. A string comes back unchanged, while a byte array, for
		/// example, yields null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			object[] _localVars = OuterLocals(v);
			object retval;
			object value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_localVars[2];
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
				retval = (object)System.DBNull.Value;
			else
				retval = (object)value;
			_localVars = OuterLocals(v);
			_localVars[0] = edvClient;
			_localVars[2] = edvJSData;
			return retval;
		}

		/// <summary>
		/// Implements edvarname: returns the Name of the variable for varName, through the sender's
		/// indexer when a sender is given and through edvServer.edvar otherwise.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] _localVars = OuterLocals(v);
			string retval;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_localVars[2];
			if (edvSender != null)
			{
				retval = edvSender[varName].Name;
			}
			else
			{
				retval = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}

			_localVars = OuterLocals(v);
			_localVars[0] = edvClient;
			_localVars[2] = edvJSData;
			return retval;
		}

		/// <summary>
		/// Implements edvnew by building a variable with Variable.FromModel(source). With no
		/// newName that variable is returned as is; with a name, the client's Clone of it under
		/// that name is returned. Only slot 0 is read and written back, since no script data is
		/// involved.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			EDV.EDVInterfaces.IVariable retval;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)OuterLocals(v)[0];
			if ((object)newName == null)
			{
				retval = (EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				retval = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}

			OuterLocals(v)[0] = edvClient;
			return retval;
		}

		/// <summary>
		/// Implements edvcode: returns edvServer.edvcode's result for pvar, passing a new EDVJSData
		/// built from args when args is non-null and the current script data otherwise.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			object[] _localVars = OuterLocals(v);
			object retval;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)_localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)_localVars[2];
			retval = (object)EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			_localVars = OuterLocals(v);
			_localVars[0] = edvClient;
			_localVars[2] = edvJSData;
			return retval;
		}

		/// <summary>
		/// Implements edvDebugPause as a loop with the debugger. Pause gets the debug id (0 without
		/// script data), the line, the current localValues and a this object (thisObject, or this
		/// when thisObject is null). While Pause returns text, the text is evaluated and its
		/// result, or Error : plus the message on failure, becomes localValues for the next Pause.
		/// Example: Pause returns 1+1, localValues becomes 2 and goes to the next Pause; a null
		/// return ends the loop.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			object message = null;
			object returnValue = null;
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)OuterLocals(v)[2];
			object[] frame;
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Before eval, the locals are copied into this function's own frame, and the
					// data into Where's slot 2, because the evaluated text resolves names such as
					// line and localValues through those slots.
					OuterLocals(v)[2] = edvJSData;
					frame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					frame[0] = line;
					frame[1] = localValues;
					frame[2] = thisObject;
					frame[3] = toEval;
					frame[4] = message;
					frame[5] = returnValue;
					frame[6] = edvJSData;
					object result = Microsoft.JScript.Eval.JScriptEvaluate((object)toEval, v);
					// After eval, everything is read back, since the evaluated text may have
					// assigned any of these names.
					edvJSData = (EDV.EDVServer.EDVJSData)OuterLocals(v)[2];
					frame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], System.TypeCode.Int32, false);
					localValues = frame[1];
					thisObject = frame[2];
					toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
					message = frame[4];
					returnValue = frame[5];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[6];
					// The eval result replaces whatever the text assigned to localValues.
					localValues = result;
				}
				catch (System.Exception e)
				{
					// Converts the exception to its script value so the error text can be built
					// from it.
					message = Microsoft.JScript.Try.JScriptExceptionValue((object)e, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(message, true);
				}
			}

			// Final sync so both frames hold the values left at the end of the loop.
			OuterLocals(v)[2] = edvJSData;
			frame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
			frame[0] = line;
			frame[1] = localValues;
			frame[2] = thisObject;
			frame[3] = toEval;
			frame[4] = message;
			frame[5] = returnValue;
			frame[6] = edvJSData;
		}
	}
}
