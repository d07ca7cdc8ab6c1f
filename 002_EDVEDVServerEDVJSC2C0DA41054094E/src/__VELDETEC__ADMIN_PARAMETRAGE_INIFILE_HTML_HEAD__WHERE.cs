/*
 * Implements a server-side script variable whose Where method looks up the variable
 * .{VELDETEC}.ADMIN.VISUAL.HTML.HEAD, calls that variable's own Where with the caller's arguments
 * and client, and returns the echoed result followed by a line break as a string. Where pushes a
 * JScript stack frame with nineteen named slots and registers twelve script helper functions, each
 * backed by a static method of this class. The helpers hold no C# state of their own. They reach
 * the enclosing frame through the engine's scope stack: slot 0 is the client, 2 the script data, 3
 * the echo buffer and 4 the echo function. For that reason Where copies its C# locals into the
 * frame before each late-bound call and reads them back after. Output builds up in the slot 3
 * buffer written by Echo, and Where turns it into its return value.
 */
using System;
using System.Text;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;
using Convert = Microsoft.JScript.Convert;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// The constructor attaches each instance to the parent of the variable it is given, and the
	/// static constructor fills the script text and line fields once per type.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_HEAD__WHERE : JSCVariable
	{
		/// <summary>
		/// Script text that Where carries out step by step: echo the head variable's Where result
		/// for the current arguments and client, then echo a line break.
		/// </summary>
		public static Object _edvjsc_source;

		public const double _edvjsc_time = 1.8331867016655864E+21;

		public static int _edvjsc_line;

		/// <summary>
		/// Runs once before the type is first used and assigns the two static fields that are not
		/// constants.
		/// </summary>
		static __VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_HEAD__WHERE()
		{
			_edvjsc_source = "echo(edvar(\".{VELDETEC}.ADMIN.VISUAL.HTML.HEAD\").Where(arguments, edvClient));\r\necho(\"\\r\\n\");";
			_edvjsc_line = 37504;
		}

		/// <summary>
		/// Builds the descriptor for one named frame slot. The slot index must match the position
		/// StoreLocals, LoadLocals and the static helpers use for that name, or a helper reads the
		/// wrong value.
		/// </summary>
		private static JSLocalField Local(String name, Type type, int slot)
		{
			return new JSLocalField(name, type.TypeHandle, slot);
		}

		/// <summary>
		/// Returns the local-variable array of the frame on top of the engine's scope stack. During
		/// Where this is the frame pushed at its start, so it is only meaningful between that push
		/// and the pop in the finally block.
		/// </summary>
		private Object[] FrameLocals()
		{
			return ((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// Copies Where's C# locals into the frame: slots 0 to 3 for client, sender, script data
		/// and echo buffer, slots 4 onward for the helper functions in array order, and 16 to 18
		/// for session, arguments and return value. With twelve helpers the functions fill slots 4
		/// to 15 exactly, so the function array must not grow past twelve without moving the later
		/// slots.
		/// </summary>
		private void StoreLocals(Client edvClient, Variable edvSender, EDVJSData edvJSData, StringBuilder echoCode, ScriptFunction[] functions, Object session, Object arguments, Object returnValue)
		{
			Object[] locals = FrameLocals();
			locals[0] = edvClient;
			locals[1] = edvSender;
			locals[2] = edvJSData;
			locals[3] = echoCode;
			for (int i = 0; i < functions.Length; i++)
			{
				locals[4 + i] = functions[i];
			}
			locals[16] = session;
			locals[17] = arguments;
			locals[18] = returnValue;
		}

		/// <summary>
		/// Reverse of StoreLocals for the non-function slots, so a change a helper made through the
		/// frame reaches Where's C# variables. The chief such change is the echo buffer created in
		/// slot 3. The function slots are left as stored.
		/// </summary>
		private void LoadLocals(ref Client edvClient, ref Variable edvSender, ref EDVJSData edvJSData, ref StringBuilder echoCode, ref Object session, ref Object arguments, ref Object returnValue)
		{
			Object[] locals = FrameLocals();
			edvClient = (Client)locals[0];
			edvSender = (Variable)locals[1];
			edvJSData = (EDVJSData)locals[2];
			echoCode = (StringBuilder)locals[3];
			session = locals[16];
			arguments = locals[17];
			returnValue = locals[18];
		}

		/// <summary>
		/// Evaluates the script: fetch the head variable, call its Where with the caller's
		/// arguments and client, echo that result and then a line break, and return the buffered
		/// text. Example: if the head's Where returns "abc", the buffer ends as "abc\r\n" and that
		/// string is returned.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
		public override Object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			Object returnValue = null;
			// Pushes this call's frame. The JSLocalField list fixes the slot numbers that
			// StoreLocals, LoadLocals and the static helpers rely on, and the matching pop is in
			// the finally block.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {Local("edvClient", typeof(Client), 0), Local("edvSender", typeof(Variable), 1), Local("edvJSData", typeof(EDVJSData), 2), Local("_echocode", typeof(StringBuilder), 3), Local("echo", typeof(ScriptFunction), 4), Local("edvechocode", typeof(ScriptFunction), 5), Local("edvechocodelinked", typeof(ScriptFunction), 6), Local("edvcodelinked", typeof(ScriptFunction), 7), Local("edvar", typeof(ScriptFunction), 8), Local("edvarlinked", typeof(ScriptFunction), 9), Local("edvarvalue", typeof(ScriptFunction), 10), Local("edvarvalueserialized", typeof(ScriptFunction), 11), Local("edvarname", typeof(ScriptFunction), 12), Local("edvnew", typeof(ScriptFunction), 13), Local("edvcode", typeof(ScriptFunction), 14), Local("edvDebugPause", typeof(ScriptFunction), 15), Local("session", typeof(Object), 16), Local("arguments", typeof(Object), 17), Local("return value", typeof(Object), 18)}, engine);
			try
			{
				// Each declaration binds a script name to the static method named in its third
				// argument and lists that function's parameters and its own locals with its source
				// text. The slot numbers inside each list belong to the helper's own scope; the
				// static bodies reach Where's variables through Where's layout instead.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_HEAD__WHERE).TypeHandle, "echo", "Echo", new String[] {"expr", "newLine"}, new JSLocalField[] {Local("expr", typeof(Object), 0), Local("newLine", typeof(bool), 1), Local("return value", typeof(Object), 2), Local("_echocode", typeof(StringBuilder), 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_HEAD__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new String[] {"pvar", "args"}, new JSLocalField[] {Local("pvar", typeof(Object), 0), Local("args", typeof(Object), 1), Local("return value", typeof(String), 2), Local("echo", typeof(ScriptFunction), 3), Local("edvClient", typeof(Client), 4), Local("edvJSData", typeof(EDVJSData), 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_HEAD__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new String[] {"pvarlink", "psubvar"}, new JSLocalField[] {Local("pvarlink", typeof(String), 0), Local("psubvar", typeof(String), 1), Local("varName", typeof(Object), 2), Local("edvClient", typeof(Client), 3), Local("edvJSData", typeof(EDVJSData), 4), Local("echo", typeof(ScriptFunction), 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_HEAD__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new String[] {"pvarlink", "psubvar"}, new JSLocalField[] {Local("pvarlink", typeof(String), 0), Local("psubvar", typeof(String), 1), Local("return value", typeof(Object), 2), Local("edvClient", typeof(Client), 3), Local("edvJSData", typeof(EDVJSData), 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_HEAD__WHERE).TypeHandle, "edvar", "EdvVar", new String[] {"varName", "edvSender"}, new JSLocalField[] {Local("varName", typeof(String), 0), Local("edvSender", typeof(Variable), 1), Local("return value", typeof(IVariable), 2), Local("edvClient", typeof(Client), 3), Local("edvJSData", typeof(EDVJSData), 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_HEAD__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new String[] {"varLinkName"}, new JSLocalField[] {Local("varLinkName", typeof(String), 0), Local("return value", typeof(IVariable), 1), Local("edvClient", typeof(Client), 2), Local("edvJSData", typeof(EDVJSData), 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_HEAD__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new String[] {"varName"}, new JSLocalField[] {Local("varName", typeof(String), 0), Local("return value", typeof(Object), 1), Local("edvClient", typeof(Client), 2), Local("edvJSData", typeof(EDVJSData), 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_HEAD__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new String[] {"varName"}, new JSLocalField[] {Local("varName", typeof(String), 0), Local("value", typeof(Object), 1), Local("return value", typeof(Object), 2), Local("edvClient", typeof(Client), 3), Local("edvJSData", typeof(EDVJSData), 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_HEAD__WHERE).TypeHandle, "edvarname", "EdvVarName", new String[] {"varName", "edvSender"}, new JSLocalField[] {Local("varName", typeof(String), 0), Local("edvSender", typeof(Variable), 1), Local("return value", typeof(String), 2), Local("edvClient", typeof(Client), 3), Local("edvJSData", typeof(EDVJSData), 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_HEAD__WHERE).TypeHandle, "edvnew", "EdvNew", new String[] {"source", "newName"}, new JSLocalField[] {Local("source", typeof(Object), 0), Local("newName", typeof(String), 1), Local("return value", typeof(IVariable), 2), Local("edvClient", typeof(Client), 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_HEAD__WHERE).TypeHandle, "edvcode", "EdvCode", new String[] {"pvar", "args"}, new JSLocalField[] {Local("pvar", typeof(Object), 0), Local("args", typeof(Object), 1), Local("return value", typeof(Object), 2), Local("edvClient", typeof(Client), 3), Local("edvJSData", typeof(EDVJSData), 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_HEAD__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new String[] {"line", "localValues", "thisObject"}, new JSLocalField[] {Local("line", typeof(int), 0), Local("localValues", typeof(Object), 1), Local("thisObject", typeof(Object), 2), Local("toEval", typeof(String), 3), Local("msg:499", typeof(Object), 4), Local("return value", typeof(Object), 5), Local("edvJSData", typeof(EDVJSData), 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// The order matches slots 4 to 15 declared above, because StoreLocals writes
				// element i into slot 4 + i. Reordering the array breaks the name-to-slot mapping
				// the helpers read by index.
				ScriptFunction[] functions = new ScriptFunction[] {echo, edvechocode, edvechocodelinked, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause};
				// Resolves the member named Where on whatever object is later assigned to obj, at
				// call time, so the head variable's runtime type decides which method runs.
				LateBinding whereCall = new LateBinding("Where");
				// The echo buffer starts as null. Echo creates it in frame slot 3 on its first
				// write, and LoadLocals brings it back into this variable.
				StringBuilder _echocode1 = null;
				// JScript equality against DBNull.Value treats a null client as absent, which
				// gives a null session instead of dereferencing the client. The arguments value is
				// taken from the script data in the same way.
				Object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (Object)edvClient.jsObject : null;
				Object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (Object)edvJSData.Arguments : null;
				StoreLocals(edvClient, edvSender, edvJSData, _echocode1, functions, session, arguments, returnValue);
				// The default this-object of the current frame, captured once and used as this for
				// the first echo call below.
				Object defThisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
				ScriptFunction _func = echo;
				// Holds the single argument for the first echo. newLine is not passed; the line
				// break comes from the separate echo of \r\n.
				Object[] _args = new Object[1];
				StoreLocals(edvClient, edvSender, edvJSData, _echocode1, functions, session, arguments, returnValue);
				StoreLocals(edvClient, edvSender, edvJSData, _echocode1, functions, session, arguments, returnValue);
				// Calls the edvar helper with no sender, so EdvVar resolves the name through
				// edvServer.edvar using the client and script data in slots 0 and 2. Those slots
				// were stored just before, so they are current.
				Object headVariable = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] {".{VELDETEC}.ADMIN.VISUAL.HTML.HEAD"}, false, false, engine);
				LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref _echocode1, ref session, ref arguments, ref returnValue);
				// Wraps the looked-up variable as a script object so the late-bound Where lookup
				// can find its members.
				whereCall.obj = Convert.ToObject(headVariable, engine);
				// Passes the script-level arguments and the client, in that order, to the head
				// variable's Where.
				Object whereResult = whereCall.Call(new Object[] {arguments, edvClient}, false, false, engine);
				LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref _echocode1, ref session, ref arguments, ref returnValue);
				_args[0] = whereResult;
				// Echo converts the Where result to text and appends it to the frame's buffer in
				// slot 3. A null or undefined result adds nothing.
				LateBinding.CallValue(defThisObject, _func, _args, false, false, engine);
				// Loading before the next store matters here. The first echo left its buffer only
				// in slot 3, and without this load the following StoreLocals would write the null
				// still held in _echocode1 over it and lose the text.
				LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref _echocode1, ref session, ref arguments, ref returnValue);
				StoreLocals(edvClient, edvSender, edvJSData, _echocode1, functions, session, arguments, returnValue);
				// Appends the line break, so once this call returns the buffered text ends in
				// \r\n.
				LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[] {"\r\n"}, false, false, engine);
				LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref _echocode1, ref session, ref arguments, ref returnValue);
				// A null-like buffer means nothing was echoed, and Where then returns
				// DBNull.Value; otherwise it returns the buffered text.
				if (!Microsoft.JScript.Equality.JScriptEquals(_echocode1, System.DBNull.Value))
				{
					StoreLocals(edvClient, edvSender, edvJSData, _echocode1, functions, session, arguments, returnValue);
					String result = _echocode1.ToString();
					LoadLocals(ref edvClient, ref edvSender, ref edvJSData, ref _echocode1, ref session, ref arguments, ref returnValue);
					returnValue = result;
				}
				else
				{
					returnValue = System.DBNull.Value;
				}
				// Leaves the final values in the frame before it is popped, including the return
				// value in slot 18.
				StoreLocals(edvClient, edvSender, edvJSData, _echocode1, functions, session, arguments, returnValue);
			}
			finally
			{
				// Pops the frame pushed at the start even when a lookup or call throws, which
				// keeps the engine's scope stack balanced for the caller.
				engine.PopScriptObject();
			}
			return returnValue;
		}
		
		private void InitFields()
		{
		}
		/// <summary>
		/// Attaches this object to the parent of v, not to v itself: base.me becomes the parent,
		/// and when that parent is present its jscObject is pointed back at this instance. When the
		/// parent is null-like the constructor returns early with only base.me set.
		/// </summary>
		public __VELDETEC__ADMIN_PARAMETRAGE_INIFILE_HTML_HEAD__WHERE(Variable v, Client edvClient) : base()
		{
			this.InitFields();
			IVariable parent;
			base.me = (Variable)(parent = v.Parent);
			if (Microsoft.JScript.Equality.JScriptEquals(parent, System.DBNull.Value))
			{
				return;
			}
			base.me.jscObject = this;
		}
		
		/// <summary>
		/// Backs the script echo(expr, newLine) and converts expr to text by its JScript type.
		/// Strings pass through, booleans become "true" or "false", datetime and other values use
		/// their ToString, and undefined or null become empty. The buffer lives in slot 3 of the
		/// enclosing frame, which Where declared as _echocode; it is created on first use. Example:
		/// echo(true) then echo(null, true) leaves "true" followed by a line terminator.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(Object This, VsaEngine _engine, Object expr, bool newLine)
		{
			// The frame one level above the current scope top is the enclosing Where frame, and
			// its slot 3 holds the shared buffer.
			ScriptObject parent = _engine.ScriptObjectStackTop().GetParent();
			StringBuilder _echocode = (StringBuilder)((Microsoft.JScript.StackFrame)parent).localVars[3];
			parent.GetParent();
			LateBinding dateToString = new LateBinding("ToString");
			LateBinding valueToString = new LateBinding("ToString");
			string typeName = Typeof.JScriptTypeof(expr);
			if (String.Equals(typeName, "string"))
			{
			}
			else
			{
				if (String.Equals(typeName, "boolean"))
				{
					expr = ((bool)Convert.ToBoolean(expr, true)) ? "true" : "false";
				}
				else
				{
					if (String.Equals(typeName, "datetime"))
					{
						dateToString.obj = Convert.ToObject(expr, _engine);
						expr = dateToString.Call(new Object[] {}, false, false, _engine);
					}
					else
					{
						if (String.Equals(typeName, "undefined"))
						{
							expr = "";
						}
						else
						{
							// Null and DBNull reach this branch because they match none of the
							// earlier type names. They give an empty string rather than a ToString
							// call.
							Object text = null;
							if (Microsoft.JScript.Equality.JScriptEquals(expr, System.DBNull.Value))
							{
								text = "";
							}
							else
							{
								valueToString.obj = Convert.ToObject(expr, _engine);
								text = valueToString.Call(new Object[] {}, false, false, _engine);
							}
							expr = text;
						}
					}
				}
			}
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, System.DBNull.Value))
			{
				_echocode = new System.Text.StringBuilder();
			}
			// AppendLine adds the platform line terminator after the converted text. Append adds
			// the value as it is.
			if ((bool)newLine)
			{
				_echocode.AppendLine(Convert.ToString(expr, true));
			}
			else
			{
				_echocode.Append(expr);
			}
			// Writes the builder back to slot 3 of the enclosing frame. When the builder was
			// created just above, this write is what makes it visible to Where and to later echo
			// calls.
			ScriptObject parent2 = _engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)parent2).localVars[3] = _echocode;
			parent2.GetParent();
		}
		
		/// <summary>
		/// Backs edvechocode(pvar, args): evaluates pvar through edvServer.edvcode and echoes the
		/// result. A non-null args is wrapped in a new EDVJSData; otherwise the frame's own script
		/// data is passed on. Client, script data and echo are read from slots 0, 2 and 4 of the
		/// enclosing frame.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static String EdvEchoCode(Object This, VsaEngine _engine, Object pvar, Object args)
		{
			ScriptObject parent = _engine.ScriptObjectStackTop().GetParent();
			Object[] _frameLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
			String result = default(String);
			Client edvClient1 = ((Client)_frameLocals[0]);
			EDVJSData edvJSData1 = ((EDVJSData)_frameLocals[2]);
			ScriptFunction echo = ((ScriptFunction)Convert.ToObject2(_frameLocals[4], _engine));
			parent.GetParent();
			// The values are stored into the enclosing frame before the echo call, because echo
			// reads that same frame.
			ScriptObject parent1 = _engine.ScriptObjectStackTop().GetParent();
			_frameLocals = ((Microsoft.JScript.StackFrame)parent1).localVars;
			_frameLocals[0] = edvClient1;
			_frameLocals[2] = edvJSData1;
			_frameLocals[4] = echo;
			parent1.GetParent();
			LateBinding.CallValue(((IActivationObject)_engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[] {(edvServer.edvcode(pvar, edvClient1, args != null ? new EDVJSData(args) : edvJSData1))}, false, false, _engine);
			// Re-reads the three slots after echo runs, then writes them back once more before
			// returning.
			ScriptObject parent2 = _engine.ScriptObjectStackTop().GetParent();
			_frameLocals = ((Microsoft.JScript.StackFrame)parent2).localVars;
			edvClient1 = ((Client)_frameLocals[0]);
			edvJSData1 = ((EDVJSData)_frameLocals[2]);
			echo = ((ScriptFunction)Convert.ToObject2(_frameLocals[4], _engine));
			parent2.GetParent();
			ScriptObject parent3 = _engine.ScriptObjectStackTop().GetParent();
			_frameLocals = ((Microsoft.JScript.StackFrame)parent3).localVars;
			_frameLocals[0] = edvClient1;
			_frameLocals[2] = edvJSData1;
			_frameLocals[4] = echo;
			parent3.GetParent();
			return result;
		}
		
		/// <summary>
		/// Backs edvechocodelinked(pvarlink, psubvar). The value of the variable named pvarlink is
		/// itself a variable name, optionally extended by psubvar, and that name's code is
		/// evaluated and echoed. Example: if pvarlink's value is "A.B" and psubvar is ".C", edvcode
		/// runs on "A.B.C"; if the value is already "A.B.C" it is used unchanged.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(Object This, VsaEngine _engine, String pvarlink, String psubvar)
		{
			ScriptObject parent = _engine.ScriptObjectStackTop().GetParent();
			Object[] _frameLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
			Object varName;
			Client edvClient1 = ((Client)_frameLocals[0]);
			EDVJSData edvJSData1 = ((EDVJSData)_frameLocals[2]);
			ScriptFunction echo = ((ScriptFunction)Convert.ToObject2(_frameLocals[4], _engine));
			parent.GetParent();
			LateBinding toStringCall = new LateBinding("ToString");
			LateBinding endsWithCall = new LateBinding("EndsWith");
			toStringCall.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient1, edvJSData1).Value, _engine);
			varName = toStringCall.Call(new Object[] {}, false, false, _engine);
			// A null or empty psubvar converts to false, so the name is used as read. The EndsWith
			// test keeps the suffix from being appended twice.
			if ((bool)Convert.Coerce2(psubvar, TypeCode.Boolean, true))
			{
				endsWithCall.obj = Convert.ToObject(varName, _engine);
				if (!Convert.ToBoolean(endsWithCall.Call(new Object[] {psubvar}, false, false, _engine), true))
				{
					varName = Plus.DoOp(Convert.ToString(varName, true), psubvar);
				}
			}
			// Client, script data and echo are stored into the enclosing frame before echo runs
			// and refreshed afterward, as in EdvEchoCode.
			ScriptObject parent1 = _engine.ScriptObjectStackTop().GetParent();
			_frameLocals = ((Microsoft.JScript.StackFrame)parent1).localVars;
			_frameLocals[0] = edvClient1;
			_frameLocals[2] = edvJSData1;
			_frameLocals[4] = echo;
			parent1.GetParent();
			LateBinding.CallValue(((IActivationObject)_engine.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new Object[] {(edvServer.edvcode(varName, edvClient1, edvJSData1))}, false, false, _engine);
			ScriptObject parent2 = _engine.ScriptObjectStackTop().GetParent();
			_frameLocals = ((Microsoft.JScript.StackFrame)parent2).localVars;
			edvClient1 = ((Client)_frameLocals[0]);
			edvJSData1 = ((EDVJSData)_frameLocals[2]);
			echo = ((ScriptFunction)Convert.ToObject2(_frameLocals[4], _engine));
			parent2.GetParent();
			ScriptObject parent3 = _engine.ScriptObjectStackTop().GetParent();
			_frameLocals = ((Microsoft.JScript.StackFrame)parent3).localVars;
			_frameLocals[0] = edvClient1;
			_frameLocals[2] = edvJSData1;
			_frameLocals[4] = echo;
			parent3.GetParent();
		}
		
		/// <summary>
		/// Backs edvcodelinked(pvarlink, psubvar). It works like EdvEchoCodeLinked but returns the
		/// edvcode result instead of echoing it, and it appends psubvar with no EndsWith check.
		/// Example: the value "A.B.C" with ".C" gives "A.B.C.C", while a null psubvar adds nothing
		/// under C# string concatenation.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCodeLinked(Object This, VsaEngine _engine, String pvarlink, String psubvar)
		{
			ScriptObject parent = _engine.ScriptObjectStackTop().GetParent();
			Object[] _frameLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
			Object result;
			Client edvClient1 = ((Client)_frameLocals[0]);
			EDVJSData edvJSData1 = ((EDVJSData)_frameLocals[2]);
			parent.GetParent();
			LateBinding toStringCall = new LateBinding("ToString");
			toStringCall.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient1, edvJSData1).Value, _engine);
			result = edvServer.edvcode(Convert.ToString(toStringCall.Call(new Object[] {}, false, false, _engine), true) + psubvar, edvClient1, edvJSData1);
			ScriptObject parent1 = _engine.ScriptObjectStackTop().GetParent();
			_frameLocals = ((Microsoft.JScript.StackFrame)parent1).localVars;
			_frameLocals[0] = edvClient1;
			_frameLocals[2] = edvJSData1;
			parent1.GetParent();
			return result;
		}
		
		/// <summary>
		/// Backs edvar(varName, edvSender). With a non-null sender the name is resolved through the
		/// sender's indexer; otherwise edvServer.edvar looks it up with the client and script data
		/// from slots 0 and 2 of the enclosing frame. Those two slots are written back before
		/// returning.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvVar(Object This, VsaEngine _engine, String varName, Variable edvSender)
		{
			ScriptObject parent = _engine.ScriptObjectStackTop().GetParent();
			Object[] _frameLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
			IVariable result;
			Client edvClient1 = ((Client)_frameLocals[0]);
			EDVJSData edvJSData1 = ((EDVJSData)_frameLocals[2]);
			parent.GetParent();
			if (!(bool)Microsoft.JScript.Equality.JScriptEquals(edvSender, (Variable)null))
			{
				result = edvSender[varName];
			}
			else
			{
				result = edvServer.edvar(varName, edvClient1, edvJSData1);
			}
			ScriptObject parent1 = _engine.ScriptObjectStackTop().GetParent();
			_frameLocals = ((Microsoft.JScript.StackFrame)parent1).localVars;
			_frameLocals[0] = edvClient1;
			_frameLocals[2] = edvJSData1;
			parent1.GetParent();
			return result;
		}
		
		/// <summary>
		/// Backs edvarlinked(varLinkName): resolves varLinkName, takes its Value as text, and
		/// resolves that text as a second variable name. Example: if the variable "L" holds "A.B",
		/// the result is the variable "A.B".
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvVarLinked(Object This, VsaEngine _engine, String varLinkName)
		{
			ScriptObject parent = _engine.ScriptObjectStackTop().GetParent();
			Object[] _frameLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
			IVariable result;
			Client edvClient1 = ((Client)_frameLocals[0]);
			EDVJSData edvJSData1 = ((EDVJSData)_frameLocals[2]);
			parent.GetParent();
			LateBinding toStringCall = new LateBinding("ToString");
			toStringCall.obj = Convert.ToObject(edvServer.edvar(varLinkName, edvClient1, edvJSData1).Value, _engine);
			result = edvServer.edvar(Convert.ToString(toStringCall.Call(new Object[] {}, false, false, _engine), true), edvClient1, edvJSData1);
			ScriptObject parent1 = _engine.ScriptObjectStackTop().GetParent();
			_frameLocals = ((Microsoft.JScript.StackFrame)parent1).localVars;
			_frameLocals[0] = edvClient1;
			_frameLocals[2] = edvJSData1;
			parent1.GetParent();
			return result;
		}
		
		/// <summary>
		/// Backs edvarvalue(varName). It returns the Value of the variable that edvServer.edvar
		/// resolves with the frame's client and script data.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvVarValue(Object This, VsaEngine _engine, String varName)
		{
			ScriptObject parent = _engine.ScriptObjectStackTop().GetParent();
			Object[] _frameLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
			Object result;
			Client edvClient1 = ((Client)_frameLocals[0]);
			EDVJSData edvJSData1 = ((EDVJSData)_frameLocals[2]);
			parent.GetParent();
			result = edvServer.edvar(varName, edvClient1, edvJSData1).Value;
			ScriptObject parent1 = _engine.ScriptObjectStackTop().GetParent();
			_frameLocals = ((Microsoft.JScript.StackFrame)parent1).localVars;
			_frameLocals[0] = edvClient1;
			_frameLocals[2] = edvJSData1;
			parent1.GetParent();
			return result;
		}
		
		/// <summary>
		/// Backs edvarvalueserialized(varName). It returns the variable's ValueSerialized unless
		/// the runtime type of that value is an array, in which case it returns DBNull.Value.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvVarValueSerialized(Object This, VsaEngine _engine, String varName)
		{
			ScriptObject parent = _engine.ScriptObjectStackTop().GetParent();
			Object[] _frameLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
			Object varValue;
			Object result;
			Client edvClient1 = ((Client)_frameLocals[0]);
			EDVJSData edvJSData1 = ((EDVJSData)_frameLocals[2]);
			parent.GetParent();
			LateBinding getTypeCall = new LateBinding("GetType");
			LateBinding isArrayMember = new LateBinding("IsArray");
			varValue = (object)edvServer.edvar(varName, edvClient1, edvJSData1).ValueSerialized;
			// isArrayRead and isArrayTarget are the same LateBinding object. Setting obj through
			// one to the value's Type makes the IsArray read through the other apply to that Type.
			LateBinding isArrayRead = isArrayMember;
			LateBinding isArrayTarget = isArrayMember;
			getTypeCall.obj = Convert.ToObject(varValue, _engine);
			isArrayTarget.obj = Convert.ToObject(getTypeCall.Call(new Object[] {}, false, false, _engine), _engine);
			if ((bool)Convert.ToBoolean(isArrayRead.GetNonMissingValue(), true))
			{
				result = (object)DBNull.Value;
			}
			else
			{
				result = varValue;
			}
			ScriptObject parent1 = _engine.ScriptObjectStackTop().GetParent();
			_frameLocals = ((Microsoft.JScript.StackFrame)parent1).localVars;
			_frameLocals[0] = edvClient1;
			_frameLocals[2] = edvJSData1;
			parent1.GetParent();
			return result;
		}
		
		/// <summary>
		/// Backs edvarname(varName, edvSender). It does the same lookup as EdvVar but returns the
		/// Name of the variable found rather than the variable itself.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static String EdvVarName(Object This, VsaEngine _engine, String varName, Variable edvSender)
		{
			ScriptObject parent = _engine.ScriptObjectStackTop().GetParent();
			Object[] _frameLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
			String result;
			Client edvClient1 = ((Client)_frameLocals[0]);
			EDVJSData edvJSData1 = ((EDVJSData)_frameLocals[2]);
			parent.GetParent();
			if (!(bool)Microsoft.JScript.Equality.JScriptEquals(edvSender, (Variable)null))
			{
				result = edvSender[varName].Name;
			}
			else
			{
				result = edvServer.edvar(varName, edvClient1, edvJSData1).Name;
			}
			ScriptObject parent1 = _engine.ScriptObjectStackTop().GetParent();
			_frameLocals = ((Microsoft.JScript.StackFrame)parent1).localVars;
			_frameLocals[0] = edvClient1;
			_frameLocals[2] = edvJSData1;
			parent1.GetParent();
			return result;
		}
		
		/// <summary>
		/// Backs edvnew(source, newName): builds a variable from source with Variable.FromModel.
		/// When newName is given, the client in slot 0 clones that variable under the new name.
		/// Only slot 0 of the enclosing frame is read and written back.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvNew(Object This, VsaEngine _engine, Object source, String newName)
		{
			ScriptObject parent = _engine.ScriptObjectStackTop().GetParent();
			Client edvClient1 = ((Client)((Microsoft.JScript.StackFrame)parent).localVars[0]);
			parent.GetParent();
			IVariable result;
			if ((Object)newName == null)
			{
				result = Variable.FromModel(source);
			}
			else
			{
				result = edvClient1.Clone((IVariable)Variable.FromModel(source), newName);
			}
			ScriptObject parent2 = _engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)parent2).localVars[0] = edvClient1;
			parent2.GetParent();
			return result;
		}
		
		/// <summary>
		/// Backs edvcode(pvar, args). It evaluates pvar the same way EdvEchoCode does but returns
		/// the edvcode result instead of echoing it. A non-null args replaces the frame's script
		/// data with a new EDVJSData built from it.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCode(Object This, VsaEngine _engine, Object pvar, Object args)
		{
			ScriptObject parent = _engine.ScriptObjectStackTop().GetParent();
			Object[] _frameLocals = ((Microsoft.JScript.StackFrame)parent).localVars;
			Object result;
			Client edvClient1 = ((Client)_frameLocals[0]);
			EDVJSData edvJSData1 = ((EDVJSData)_frameLocals[2]);
			parent.GetParent();
			result = (edvServer.edvcode(pvar, edvClient1, args != null ? new EDVJSData(args) : edvJSData1));
			ScriptObject parent1 = _engine.ScriptObjectStackTop().GetParent();
			_frameLocals = ((Microsoft.JScript.StackFrame)parent1).localVars;
			_frameLocals[0] = edvClient1;
			_frameLocals[2] = edvJSData1;
			parent1.GetParent();
			return result;
		}
		
		/// <summary>
		/// Backs edvDebugPause(line, localValues, thisObject) as a pause loop. Each EDVDebug.Pause
		/// call receives the debug id (0 without script data), the line, localValues and the
		/// this-object, falling back to This when thisObject is null-like. A non-null return is
		/// evaluated as script, and its result becomes localValues for the next Pause. The loop
		/// ends when Pause returns null.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(Object This, VsaEngine _engine, int line, Object localValues, Object thisObject)
		{
			Object msg = null;
			Object returnValue = null;
			ScriptObject parent0 = _engine.ScriptObjectStackTop().GetParent();
			String toEval;
			EDVJSData edvJSData1 = ((EDVJSData)((Microsoft.JScript.StackFrame)parent0).localVars[2]);
			parent0.GetParent();
			while ((object)(toEval = EDVDebug.Pause((edvJSData1 == null ? 0L : edvJSData1.edvDebugId), line, localValues, (Microsoft.JScript.Equality.JScriptEquals(thisObject, (Object)null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) ? This : thisObject))) != null)
			{
				try
				{
					// Before evaluation, every local is copied into this method's own frame in
					// slots 0 to 6, matching its declaration, and the script data into the
					// enclosing frame. This lets the evaluated text read and assign these values
					// by their script names.
					ScriptObject parent2 = _engine.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)parent2).localVars[2] = edvJSData1;
					parent2.GetParent();
					object[] _frameLocals = ((Microsoft.JScript.StackFrame)_engine.ScriptObjectStackTop()).localVars;
					_frameLocals[0] = line;
					_frameLocals[1] = localValues;
					_frameLocals[2] = thisObject;
					_frameLocals[3] = toEval;
					_frameLocals[4] = msg;
					_frameLocals[5] = returnValue;
					_frameLocals[6] = edvJSData1;
					// Example: evaluating "line" returns the current line number, which is then
					// handed to the next Pause as localValues.
					Object evaluated = Eval.JScriptEvaluate(toEval, _engine);
					ScriptObject parent3 = _engine.ScriptObjectStackTop().GetParent();
					edvJSData1 = ((EDVJSData)((Microsoft.JScript.StackFrame)parent3).localVars[2]);
					parent3.GetParent();
					// Reads the locals back so that assignments made by the evaluated text take
					// effect. Afterward, localValues is replaced by the evaluation result.
					_frameLocals = ((Microsoft.JScript.StackFrame)_engine.ScriptObjectStackTop()).localVars;
					line = (int)Convert.Coerce2(_frameLocals[0], TypeCode.Int32, false);
					localValues = _frameLocals[1];
					thisObject = _frameLocals[2];
					toEval = Convert.ToString(_frameLocals[3], true);
					msg = _frameLocals[4];
					returnValue = _frameLocals[5];
					edvJSData1 = ((EDVJSData)_frameLocals[6]);
					localValues = evaluated;
				}
				catch (Exception _ex1)
				{
					msg = Try.JScriptExceptionValue(_ex1, _engine);
					localValues = "Error : " + Convert.ToString(msg, true);
				}
			}
			// After the loop ends, the final values are written back to both frames.
			ScriptObject parent4 = _engine.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)parent4).localVars[2] = edvJSData1;
			parent4.GetParent();
			object[] _frameLocals1 = ((Microsoft.JScript.StackFrame)_engine.ScriptObjectStackTop()).localVars;
			_frameLocals1[0] = line;
			_frameLocals1[1] = localValues;
			_frameLocals1[2] = thisObject;
			_frameLocals1[3] = toEval;
			_frameLocals1[4] = msg;
			_frameLocals1[5] = returnValue;
			_frameLocals1[6] = edvJSData1;
		}
	}
}
