/*
 * Runs a session-cloning script for a server variable. When a client variable's script fires and
 * cloning is switched on, it finds the source variable that matches the sender's path in the
 * application domain, clones it into the client, renames the cloned HTML view and writes a
 * connection line to the client's log variable. ValueFromScript does this work inside a JScript
 * stack frame whose slots hold the client, the sender, the call data, the helper functions and the
 * script's locals. The static helper methods are the bodies of those helper functions; each reads
 * the client and call data from slots 0 and 2 of the caller's frame and writes them back before
 * returning. ValueFromScript copies its C# locals into the frame before each helper call and reads
 * them back afterwards, so both sides work on the same values.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;

	using System.Diagnostics;



	using Microsoft.JScript;

	using Microsoft.JScript.Vsa;

	using JSS = EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B;

	/// <summary>
	/// Marked serializable and derived from JSCVariable, whose ValueFromScript this class overrides
	/// with the cloning logic.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__SYSTEM_EDVAPPLI_SESSION_CLONE_ONSCRIPTING : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// Holds the script text that ValueFromScript carries out step by step in C#. A change to
		/// the behaviour of one has to be matched in the other, or the two will disagree.
		/// </summary>
		public static object _edvjsc_source;

		public const System.Double _edvjsc_time = 1.8331867016686388e+21;

		public static int _edvjsc_line;

		/// <summary>
		/// Runs once, before the type is first used, and fills the two static fields.
		/// </summary>
		static __VELDETEC__SYSTEM_EDVAPPLI_SESSION_CLONE_ONSCRIPTING()
		{
			_edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.SESSION.CLONE.ONSCRIPTING\").Scripting || edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.SESSION.CLONE\").Value) {\r\n\tif(edvSender.NameUpper.StartsWith(\".{CLIENTS}\")){\r\n\t\tvar varSource = edvar(edvTools.EnsureIsVariable(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI\").Domain).Substring(edvSender.NameUpper.IndexOf(\".\", 12)));\r\n\t\tif(varSource == null)\r\n\t\t\treturn(edvError = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.SESSION.CLONE.ONSCRIPTING\").Name + \" - Impossible de trouver \"  + edvTools.EnsureIsVariable(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI\").Domain).Substring(edvSender.NameUpper.IndexOf(\".\", 12)));\r\n\t\tedvInfo = edvSender.NameUpper + newline + \" CLONE(\" + varSource.Name +  \"  ,  \" +  edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI\").Domain + \")\";\r\n\t\tedvClient.Clone(varSource.Name + \".\", edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI\").Domain);\r\n\r\n\t\tvar variable;\r\n\t\tvariable = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI\")[\"..Visual.Html\"];\r\n\t\tif(variable != null)\r\n\t\t\tvariable.Name = Regex.Replace(variable.Name, Regex.Escape(varSource.NameUpper), varSource.Name, RegexOptions.IgnoreCase);\r\n\r\n\t\tvariable = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI\")[\"..Log\"];\r\n\t\tif(variable != null && edvClient != null)\r\n\t\t\tedvClient.Variable(variable.Name.Substring(edvClient.DomClient.Length)).Value = \"Connexion de \" + edvClient.ToString();\r\n\t}\r\n}\r\n";
			_edvjsc_line = (int)35816;
		}

		private void heo()
		{
		}

		/// <summary>
		/// Stores v first and only then tests it. If v equals DBNull.Value under JScript equality,
		/// the constructor returns early and v is never given this object as its jscObject.
		/// </summary>
		public __VELDETEC__SYSTEM_EDVAPPLI_SESSION_CLONE_ONSCRIPTING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			this.heo();
			if (Microsoft.JScript.Equality.JScriptEquals((object)(this.me = v), (object)System.DBNull.Value)) return;
			this.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)(this);
		}

		/// <summary>
		/// Reads a member by name through JScript late binding and converts its value to a string;
		/// it stands in for expressions such as varSource.Name in the script. For example,
		/// MemberToString(varSource, "Name", engine) returns the source variable's Name as text.
		/// </summary>
		private static string MemberToString(object target, string memberName, VsaEngine engine)
		{
			Microsoft.JScript.LateBinding member = new Microsoft.JScript.LateBinding(memberName);
			member.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return Microsoft.JScript.Convert.ToString(member.GetNonMissingValue(), true);
		}

		/// <summary>
		/// Runs the script for one trigger. Its result is null unless the source lookup fails, in
		/// which case it is the error text. The engine's scope stack is pushed on entry and popped
		/// in the finally block.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// These mirror frame slots 14, 15 and 16 (the script's varSource, return value and
			// variable). return_value stays null on every path except the failed lookup.
			object varSource = null, return_value = null, variable = null;
			VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();

			#region locals class
			// Pushes a frame with 17 named slots, indexes 0 to 16. The helper methods read the
			// client from slot 0 and the call data from slot 2, and storeLocals and loadLocals use
			// the same indexes, so reordering these entries would break all of them.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod((object)this, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), 
				new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), 
				new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), 
				new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), 
				new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), 
				new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), 
				new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), 
				new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), 
				new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), 
				new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), 
				new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), 
				new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12), 
				new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13), 
				new Microsoft.JScript.JSLocalField("varSource", typeof(object).TypeHandle, 14), 
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15), 
				new Microsoft.JScript.JSLocalField("variable", typeof(object).TypeHandle, 16)}, engine);
			#endregion

			try
			{
				// Each declaration builds a JScript function object tied to a static method of
				// this class, here the script name edvcodelinked to EdvCodeLinked, and passes that
				// function's script text with it. edvcodelinked reads the variable named by
				// pvarlink, turns its value into text, appends psubvar and runs the result as
				// code.
				Microsoft.JScript.ScriptFunction edvcodelinked;
				edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SESSION_CLONE_ONSCRIPTING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", (object)null, engine);

				// edvar resolves a name against a sender variable when one is passed and otherwise
				// through the server with the current client and call data. callEdvar passes only
				// a name, so in this method the server path is the one used.
				Microsoft.JScript.ScriptFunction edvar;
				edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SESSION_CLONE_ONSCRIPTING).TypeHandle, "edvar", "EdvVar", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", (object)null, engine);

				// edvarlinked follows one link: the value of the named variable is itself the name
				// of the variable returned.
				Microsoft.JScript.ScriptFunction edvarlinked;
				edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SESSION_CLONE_ONSCRIPTING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", (object)null, engine);

				// edvarvalue returns the Value of the variable that the server finds by name.
				Microsoft.JScript.ScriptFunction edvarvalue;
				edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SESSION_CLONE_ONSCRIPTING).TypeHandle, "edvarvalue", "EdvVarValue", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", (object)null, engine);

				// edvarvalueserialized returns the serialized value, except that array-typed
				// values come back as null.
				Microsoft.JScript.ScriptFunction edvarvalueserialized;
				edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SESSION_CLONE_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", (object)null, engine);

				// edvarname returns the Name of the variable found, either through the sender or
				// through the server.
				Microsoft.JScript.ScriptFunction edvarname;
				edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SESSION_CLONE_ONSCRIPTING).TypeHandle, "edvarname", "EdvVarName", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", (object)null, engine);

				// edvnew builds a variable from a model and clones it under newName when a name is
				// given.
				Microsoft.JScript.ScriptFunction edvnew;
				edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SESSION_CLONE_ONSCRIPTING).TypeHandle, "edvnew", "EdvNew", new string[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", (object)null, engine);

				// edvcode runs code with the current call data, or with new call data built from
				// args when args are passed.
				Microsoft.JScript.ScriptFunction edvcode;
				edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SESSION_CLONE_ONSCRIPTING).TypeHandle, "edvcode", "EdvCode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", (object)null, engine);

				// edvDebugPause hands control to the debugger and evaluates the expressions it
				// sends back.
				Microsoft.JScript.ScriptFunction edvDebugPause;
				edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_SESSION_CLONE_ONSCRIPTING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("msg:484", typeof(object).TypeHandle, 4), 
					new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", (object)null, engine);

				// These fill frame slots 12 and 13. session is the client's jsObject and arguments
				// is the call data's Arguments; each is null when its source equals DBNull.Value
				// under JScript equality.
				object session = !Microsoft.JScript.Equality.JScriptEquals((object)edvClient, (object)System.DBNull.Value) ? (object)edvClient.jsObject : null;
				object arguments = !Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? (object)edvJSData.Arguments : null;

				// Copies every C# local into its frame slot, so that script code called next sees
				// the current client, call data and locals.
				Action storeLocals = delegate
				{
					object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					frame[0] = edvClient;
					frame[1] = edvSender;
					frame[2] = edvJSData;
					frame[3] = edvcodelinked;
					frame[4] = edvar;
					frame[5] = edvarlinked;
					frame[6] = edvarvalue;
					frame[7] = edvarvalueserialized;
					frame[8] = edvarname;
					frame[9] = edvnew;
					frame[10] = edvcode;
					frame[11] = edvDebugPause;
					frame[12] = session;
					frame[13] = arguments;
					frame[14] = varSource;
					frame[15] = return_value;
					frame[16] = variable;
				};

				// Reads back only the slots a call can change: the client, sender, call data and
				// script locals. The function slots 3 to 11 are never reloaded.
				Action loadLocals = delegate
				{
					object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)frame[0];
					edvSender = (EDV.EDVServer.Variable)frame[1];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[2];
					session = frame[12];
					arguments = frame[13];
					varSource = frame[14];
					return_value = frame[15];
					variable = frame[16];
				};

				// Calls the edvar script function with a name, using the frame's default this
				// object. The frame is synced before the call and read back after it, because the
				// helper writes slots 0 and 2 back to the caller's frame.
				Func<string, object> callEdvar = delegate(string varName)
				{
					storeLocals();
					object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), (object)edvar, new object[]{varName}, false, false, engine);
					loadLocals();
					return result;
				};

				// First operand of the script's condition: the Scripting member of the ONSCRIPTING
				// variable, coerced to a boolean.
				Microsoft.JScript.LateBinding scripting = new Microsoft.JScript.LateBinding("Scripting");
				scripting.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.SYSTEM.EDVAPPLI.SESSION.CLONE.ONSCRIPTING"), engine);
				bool enabled = Microsoft.JScript.Convert.ToBoolean(scripting.GetNonMissingValue(), true);
				// Second operand of the script's ||, read only when Scripting is false, which
				// matches the short-circuit. For example, Scripting false with a CLONE Value of
				// true still enables the clone.
				if (!enabled)
				{
					Microsoft.JScript.LateBinding cloneValue = new Microsoft.JScript.LateBinding("Value");
					cloneValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.SYSTEM.EDVAPPLI.SESSION.CLONE"), engine);
					enabled = Microsoft.JScript.Convert.ToBoolean(cloneValue.GetNonMissingValue(), true);
				}

				if (enabled)
				{
					// Only senders whose uppercase name starts with ".{CLIENTS}" trigger cloning;
					// any other sender falls through with a null result.
					if (edvSender.NameUpper.StartsWith(".{CLIENTS}"))
					{
						// The offset is taken from the sender's name but applied to the domain
						// text. For ".{CLIENTS}.ABC.X", the search for "." starts at 12 and finds
						// index 14, so the domain text is cut from index 14. If no dot follows
						// position 12, IndexOf gives -1 and Substring throws
						// ArgumentOutOfRangeException.
						string sourceName = EDV.edvTools.EnsureIsVariable(MemberToString(callEdvar(".{VELDETEC}.SYSTEM.EDVAPPLI"), "Domain", engine)).Substring(edvSender.NameUpper.IndexOf(".", 12));
						varSource = callEdvar(sourceName);

						// The script's null test, done here against DBNull.Value under JScript
						// equality.
						if (Microsoft.JScript.Equality.JScriptEquals(varSource, (object)System.DBNull.Value))
						{
							// Both names are read again rather than reused, matching the script,
							// which evaluates them inside the error expression.
							string scriptName = MemberToString(callEdvar(".{VELDETEC}.SYSTEM.EDVAPPLI.SESSION.CLONE.ONSCRIPTING"), "Name", engine);
							string missingName = EDV.edvTools.EnsureIsVariable(MemberToString(callEdvar(".{VELDETEC}.SYSTEM.EDVAPPLI"), "Domain", engine)).Substring(edvSender.NameUpper.IndexOf(".", 12));
							// The chained assignment stores the message both in the inherited
							// edvError and in the value returned to the caller.
							return_value = edvError = string.Concat(scriptName, " - Impossible de trouver ", missingName);
						}
						else
						{
							// Builds the info line, for example ".{CLIENTS}.ABC.X", then a
							// newline, then " CLONE(.{APP}.SRC  ,  .{APP})", with two spaces on
							// each side of the comma.
							edvInfo = string.Concat(new string[]{edvSender.NameUpper, newline, " CLONE(", MemberToString(varSource, "Name", engine), "  ,  ", MemberToString(callEdvar(".{VELDETEC}.SYSTEM.EDVAPPLI"), "Domain", engine), ")"});

							EDV.EDVServer.Client cloningClient = edvClient;
							// The source name gets a trailing dot, so ".{APP}.SRC" is passed as
							// ".{APP}.SRC.", with the domain text as the second argument.
							string cloneName = string.Concat(MemberToString(varSource, "Name", engine), ".");
							cloningClient.Clone(cloneName, MemberToString(callEdvar(".{VELDETEC}.SYSTEM.EDVAPPLI"), "Domain", engine));

							// Calls the application variable with "..Visual.Html", the C# form of
							// the script's indexer, with the global scope as the this object. A
							// DBNull result means no such variable and skips the rename.
							Microsoft.JScript.GlobalScope htmlScope = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetGlobalScope();
							variable = Microsoft.JScript.LateBinding.CallValue((object)htmlScope, callEdvar(".{VELDETEC}.SYSTEM.EDVAPPLI"), new object[]{"..Visual.Html"}, false, true, engine);
							if (!Microsoft.JScript.Equality.JScriptEquals(variable, (object)System.DBNull.Value))
							{
								// The binding on Name is made first so the renamed text can be
								// written back through it.
								Microsoft.JScript.LateBinding variableName = new Microsoft.JScript.LateBinding("Name");
								variableName.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
								string currentName = MemberToString(variable, "Name", engine);
								// Regex.Escape is needed because names contain dots and braces,
								// which are regex metacharacters. For example, with the source
								// NameUpper ".SRC" and Name ".Src", a view named ".{APP}.src.HTML"
								// becomes ".{APP}.Src.HTML".
								string pattern = System.Text.RegularExpressions.Regex.Escape(MemberToString(varSource, "NameUpper", engine));
								string renamed = System.Text.RegularExpressions.Regex.Replace(currentName, pattern, MemberToString(varSource, "Name", engine), System.Text.RegularExpressions.RegexOptions.IgnoreCase);
								variableName.SetValue((object)renamed);
							}

							// Same indexer lookup, now for "..Log". The write also requires the
							// client to be non-DBNull, as in the script's test.
							Microsoft.JScript.GlobalScope logScope = ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetGlobalScope();
							variable = Microsoft.JScript.LateBinding.CallValue((object)logScope, callEdvar(".{VELDETEC}.SYSTEM.EDVAPPLI"), new object[]{"..Log"}, false, true, engine);
							if (!Microsoft.JScript.Equality.JScriptEquals(variable, (object)System.DBNull.Value) && !Microsoft.JScript.Equality.JScriptEquals((object)edvClient, (object)System.DBNull.Value))
							{
								EDV.EDVServer.Client loggingClient = edvClient;
								Microsoft.JScript.LateBinding logName = new Microsoft.JScript.LateBinding("Name");
								Microsoft.JScript.LateBinding substring = new Microsoft.JScript.LateBinding("Substring");
								logName.obj = Microsoft.JScript.Convert.ToObject(variable, engine);
								substring.obj = Microsoft.JScript.Convert.ToObject(logName.GetNonMissingValue(), engine);
								// Strips the client's domain prefix from the log variable's name.
								// For example, with the Name ".{C}.DOM.LOG" and a DomClient of
								// ".{C}.DOM" (length 8), this gives ".LOG", which is then looked
								// up on the client.
								string logVariableName = Microsoft.JScript.Convert.ToString(substring.Call(new object[]{(object)edvClient.DomClient.Length}, false, false, engine), true);
								EDV.EDVInterfaces.IVariable logVariable = loggingClient.Variable(logVariableName);
								// Writes "Connexion de " followed by the client's ToString text
								// into that variable.
								logVariable.Value = (object)string.Concat("Connexion de ", edvClient.ToString());
							}
						}
					}
				}

				// Final sync so the frame holds the script's last local values before it is
				// popped.
				storeLocals();
			}

			finally
			{
				// Pops the frame pushed before the try, including when an exception escapes, so
				// the engine's scope stack stays balanced.
				engine.PopScriptObject();
			}
			// Null when cloning is off, when the sender is outside .{CLIENTS}, or when cloning
			// succeeds; otherwise the error text.
			return return_value;
		}

		/// <summary>
		/// Body of edvcodelinked. It takes the client and call data from the parent of the top
		/// scope object, which is the caller's frame, and writes them back afterwards so the
		/// caller's loadLocals sees consistent slots.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];

			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			// ToString is called late-bound on the linked variable's Value, and psubvar is
			// appended before the code runs. For example, a value of ".A" with ".B" gives the code
			// ".A.B".
			toStringCall.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			object ReturnValue = EDV.EDVServer.edvServer.edvcode((object)string.Concat(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);

			object[] callerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			callerLocals[0] = edvClient;
			callerLocals[2] = edvJSData;
			return ReturnValue;
		}

		/// <summary>
		/// Body of edvar. A non-null sender makes the lookup relative to that sender; otherwise the
		/// server resolves the name for the caller's client and call data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];

			EDV.EDVInterfaces.IVariable ReturnValue;
			// The script's undefined test becomes a null test under JScript equality.
			if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null))
				ReturnValue = edvSender[varName];
			else
				ReturnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);

			object[] callerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			callerLocals[0] = edvClient;
			callerLocals[2] = edvJSData;
			return ReturnValue;
		}

		/// <summary>
		/// Body of edvarlinked. It resolves two names in a row: if ".A" holds the value ".B", the
		/// variable ".B" is returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, VsaEngine v, string varLinkName)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];

			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			EDV.EDVInterfaces.IVariable ReturnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), edvClient, edvJSData);

			object[] callerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			callerLocals[0] = edvClient;
			callerLocals[2] = edvJSData;
			return ReturnValue;
		}

		/// <summary>
		/// Body of edvarvalue: one server lookup, returning the found variable's Value.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this, VsaEngine v, string varName)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];

			object ReturnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;

			object[] callerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			callerLocals[0] = edvClient;
			callerLocals[2] = edvJSData;
			return ReturnValue;
		}

		/// <summary>
		/// Body of edvarvalueserialized. GetType and IsArray are read late-bound on the serialized
		/// value; an array such as a string[] gives DBNull.Value, the script's null, and any other
		/// value is returned as it is.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this, VsaEngine v, string varName)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];

			Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
			object return_value = Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true) ? (object)System.DBNull.Value : value;

			object[] callerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			callerLocals[0] = edvClient;
			callerLocals[2] = edvJSData;
			return return_value;
		}

		/// <summary>
		/// Body of edvarname. It picks the same two lookup routes as EdvVar and returns the Name of
		/// the variable found.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];

			string ReturnValue;
			if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null))
				ReturnValue = edvSender[varName].Name;
			else
				ReturnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;

			object[] callerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			callerLocals[0] = edvClient;
			callerLocals[2] = edvJSData;
			return ReturnValue;
		}

		/// <summary>
		/// Body of edvnew. Only the client slot is needed, so only slot 0 is read and written back.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, VsaEngine v, object source, string newName)
		{
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0];

			EDV.EDVInterfaces.IVariable ReturnValue;
			// A null newName returns the model-built variable without cloning; otherwise the
			// client clones it under newName.
			if ((object)newName == null)
				ReturnValue = EDV.EDVServer.Variable.FromModel(source);
			else
				ReturnValue = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);

			((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0] = edvClient;
			return ReturnValue;
		}

		/// <summary>
		/// Body of edvcode. A non-null args gets new call data built from it; null args reuse the
		/// caller's call data, the C# form of the script's undefined test.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, VsaEngine v, object pvar, object args)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];

			object ReturnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);

			object[] callerLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			callerLocals[0] = edvClient;
			callerLocals[2] = edvJSData;
			return ReturnValue;
		}

		/// <summary>
		/// Body of edvDebugPause. It loops as long as EDVDebug.Pause returns a string, evaluates
		/// each string and sends the result, or the error text, back on the next pause.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject)
		{
			object msg = null, return_value = null;
			// The call data comes from the caller's slot 2; a DBNull value gives a debug id of 0
			// in the Pause call.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
			string toEval;

			// A null or DBNull thisObject falls back to this function's own this. A null return
			// from Pause ends the loop.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
					// The locals are stored into this function's frame and into the caller's slot
					// 2 so the evaluated text can read them and assign to them.
					object[] frame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					frame[0] = (object)line;
					frame[1] = localValues;
					frame[2] = thisObject;
					frame[3] = toEval;
					frame[4] = msg;
					frame[5] = return_value;
					frame[6] = edvJSData;

					// Evaluates the text in the engine's current scope, so it can see and change
					// the frame slots just stored.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate((object)toEval, v);

					// Reloads everything the evaluation may have assigned, then makes its result
					// the localValues shown at the next pause.
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
					frame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], TypeCode.Int32, false);
					localValues = frame[1];
					thisObject = frame[2];
					toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
					msg = frame[4];
					return_value = frame[5];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[6];
					localValues = evaluated;
				}
				catch (Exception exception)
				{
					// A failing evaluation does not end the loop: the exception is turned into a
					// script value and sent back as "Error : " followed by its text.
					msg = Microsoft.JScript.Try.JScriptExceptionValue((object)exception, v);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}

			((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
			// Final store so both frames hold the values left by the last evaluation.
			object[] endFrame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
			endFrame[0] = (object)line;
			endFrame[1] = localValues;
			endFrame[2] = thisObject;
			endFrame[3] = toEval;
			endFrame[4] = msg;
			endFrame[5] = return_value;
			endFrame[6] = edvJSData;
		}
	}
}
