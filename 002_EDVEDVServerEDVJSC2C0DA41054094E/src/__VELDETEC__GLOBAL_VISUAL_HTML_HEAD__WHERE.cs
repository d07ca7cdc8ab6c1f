/*
 * Runs one script step for a variable: Where writes a line break, asks the "{WEB}" object's HEAD
 * member for its Where result, echoes that too, and returns all echoed text as one string. Where
 * pushes a JScript stack frame with numbered slots. They hold the call's client, sender and data,
 * an output StringBuilder in slot 3, the helper functions, and the session and arguments values.
 * Every nested helper below finds that frame as the parent of the current stack top and reads or
 * writes its slots by index. Echo grows the shared builder, and Where reads it back once the
 * script steps are done.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
    using System;
    using System.Text;
    using Microsoft.JScript;  // for ActivationObject and flags for fields and properties
    using Microsoft.JScript.Vsa;  // for IVsaEngine

    /// <summary>
    /// Binds a server variable to the script held in _edvjsc_source, and runs that script through
    /// Where on the JScript runtime.
    /// </summary>
    [Serializable]
    public class __VELDETEC__GLOBAL_VISUAL_HTML_HEAD__WHERE : JSCVariable
    {
		/// <summary>
		/// Script text that Where carries out step by step: echo a CRLF, then echo the result of
		/// HEAD.Where on the "{WEB}" object, called with the sender, the arguments and the client.
		/// </summary>
		public static object _edvjsc_source = "echo(\"\\r\\n\");\r\necho(edv[\"{WEB}\"].HEAD.Where(edvSender, arguments, edvClient));";
		public const double _edvjsc_time = 1.833186701668087e+21;
		public static int _edvjsc_line = 55795;

        /// <summary>
        /// Uses the given variable's Parent as this instance's owner, and registers this instance
        /// as that owner's jscObject so the owner can reach its script.
        /// </summary>
        public __VELDETEC__GLOBAL_VISUAL_HTML_HEAD__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient){
			EDV.EDVInterfaces.IVariable parent;
			
			// The parent is cast and stored in me before the check, so me is set even when
			// registration is skipped below.
			this.me = (EDV.EDVServer.Variable)((parent = v.Parent));
			// When the parent is JScript-equal to DBNull.Value, the constructor returns without
			// setting jscObject, and the owner keeps whatever object it had before.
			if (Microsoft.JScript.Equality.JScriptEquals(parent, DBNull.Value))
				return;
				
			this.me.jscObject = this;
        }

		/// <summary>
		/// Runs the script for one request and returns the echoed text, or DBNull.Value when the
		/// output slot holds no builder. The nested helpers only work while this method's frame is
		/// on the engine's stack, because they read its slots through OuterLocals.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)] public override object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The engine comes from the instance itself, and every frame push, helper declaration
			// and late-bound call below uses it.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			object returnValue = null;
			// Declares 19 slots, and their positions are a contract. Slot 0 is the client, 1 the
			// sender, 2 the data, 3 the output builder, 4 to 15 the helper functions, 16 the
			// session, 17 the arguments and 18 the return value. The static helpers read these by
			// number, so reordering or inserting an entry here breaks every one of them.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(
				this, new Microsoft.JScript.JSLocalField[] {
				  new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0)
				  , new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1)
				  , new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2)
				  , new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)
				  , new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4)
				  , new Microsoft.JScript.JSLocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)
				  , new Microsoft.JScript.JSLocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6)
				  , new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7)
				  , new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8)
				  , new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9)
				  , new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10)
				  , new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11)
				  , new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 12)
				  , new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 13)
				  , new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 14)
				  , new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 15)
				  , new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 16)
				  , new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 17)
				  , new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 18)
				},
				engine);
			// The finally block pops the frame even when a late-bound call throws. Otherwise later
			// script calls on the same engine would resolve OuterLocals against a stale frame.
			try{
				// Each declaration builds a ScriptFunction that holds the JScript source text. The
				// third argument names the static method of this class that carries out the call,
				// so renaming a method needs the matching string changed too. The field array
				// gives the helper's own locals plus the outer names it uses.
				Microsoft.JScript.ScriptFunction echo = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_VISUAL_HTML_HEAD__WHERE).TypeHandle, "echo", "Echo", new System.String[] { "expr", "newLine" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("expr", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newLine", typeof(System.Boolean).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine));
				// The declared source shows the rule that EdvEchoCode follows: with no args the
				// frame's edvJSData is reused, otherwise args are wrapped in a new EDVJSData.
				Microsoft.JScript.ScriptFunction edvechocode = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new System.String[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine));
				Microsoft.JScript.ScriptFunction edvechocodelinked = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new System.String[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("varName", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new Microsoft.JScript.JSLocalField("echo", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5)}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine));
				Microsoft.JScript.ScriptFunction edvcodelinked = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new System.String[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine));
				// The source shows the lookup order that EdvVar keeps: it indexes the sender when
				// one is passed, and otherwise asks the server with this call's client and data.
				Microsoft.JScript.ScriptFunction edvar = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvar", "EdvVar", new System.String[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine));
				Microsoft.JScript.ScriptFunction edvarlinked = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new System.String[] { "varLinkName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine));
				Microsoft.JScript.ScriptFunction edvarvalue = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new System.String[] { "varName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine));
				// The source shows the rule that EdvVarValueSerialized keeps: an array value is
				// withheld rather than returned.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new System.String[] { "varName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine));
				Microsoft.JScript.ScriptFunction edvarname = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvarname", "EdvVarName", new System.String[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine));
				Microsoft.JScript.ScriptFunction edvnew = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvnew", "EdvNew", new System.String[] { "source", "newName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine));
				Microsoft.JScript.ScriptFunction edvcode = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvcode", "EdvCode", new System.String[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine));
				// This declaration passes true where all the others pass false, and its locals
				// include the message slot that the catch in EdvDebugPause fills.
				Microsoft.JScript.ScriptFunction edvDebugPause = ((Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_VISUAL_HTML_HEAD__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new System.String[] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:735", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine));

				// Slots are filled only after all helpers exist, because slots 4 to 15 hold the
				// helper objects themselves.
				object[] frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				frameLocals[0] = edvClient;
				frameLocals[1] = edvSender;
				frameLocals[2] = edvJSData;
				// Slot 3 starts empty, and the first Echo call creates the builder and stores it
				// here.
				frameLocals[3] = null;
				frameLocals[4] = echo;
				frameLocals[5] = edvechocode;
				frameLocals[6] = edvechocodelinked;
				frameLocals[7] = edvcodelinked;
				frameLocals[8] = edvar;
				frameLocals[9] = edvarlinked;
				frameLocals[10] = edvarvalue;
				frameLocals[11] = edvarvalueserialized;
				frameLocals[12] = edvarname;
				frameLocals[13] = edvnew;
				frameLocals[14] = edvcode;
				frameLocals[15] = edvDebugPause;
				// The session slot gets the client's jsObject unless the client is JScript-equal
				// to DBNull.Value, in which case it is null.
				frameLocals[16] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
				// The arguments slot is taken from the data's Arguments in the same way, and it
				// becomes the second argument of the HEAD.Where call below.
				frameLocals[17] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;
				frameLocals[18] = null;

				// Echo is called with only expr, so newLine arrives as false and the CRLF is
				// appended without an extra line break.
				Microsoft.JScript.LateBinding.CallValue(DefaultThis(engine), echo, new object[] { "\r\n" }, false, false, engine);

				// Late-bound call of edv with "{WEB}" as its single argument. Its result is the
				// object whose HEAD member is read next.
				object web = Microsoft.JScript.LateBinding.CallValue(DefaultThis(engine), (object)edv, new object[] { "{WEB}" }, false, true, engine);
				// The HEAD read and the Where call go through LateBinding, so a missing member
				// shows up only at run time, when the call is made.
				Microsoft.JScript.LateBinding head = new Microsoft.JScript.LateBinding("HEAD");
				Microsoft.JScript.LateBinding where = new Microsoft.JScript.LateBinding("Where");
				// The HEAD value must be read before where.obj can be set, since Where is looked
				// up on the HEAD object and not on the "{WEB}" object.
				head.obj = Microsoft.JScript.Convert.ToObject(web, engine);
				where.obj = Microsoft.JScript.Convert.ToObject(head.GetNonMissingValue(), engine);
				// Arguments are taken from the frame slots in the order sender, arguments, client,
				// which differs from this method's own parameter order of client, sender, data.
				// Keep that order when changing the call.
				object headHtml = where.Call(new object[] { frameLocals[1], frameLocals[17], frameLocals[0] }, false, false, engine);
				// The HEAD.Where result goes through Echo's conversion rules, so an undefined
				// result adds nothing, and a boolean result adds "true" or "false".
				Microsoft.JScript.LateBinding.CallValue(DefaultThis(engine), echo, new object[] { headHtml }, false, false, engine);

				// Reads the slot back instead of keeping a local copy, because Echo creates and
				// stores the builder itself.
				System.Text.StringBuilder _echocode = (System.Text.StringBuilder)frameLocals[3];
				// The else branch covers a slot that never received a builder. For this method,
				// that gives DBNull.Value in place of an empty string.
				if (!Microsoft.JScript.Equality.JScriptEquals(_echocode, DBNull.Value))
					returnValue = _echocode.ToString();
				else
					returnValue = DBNull.Value;
			}
			finally {
				// Removes the frame pushed at the start, so the engine's stack is left as it was
				// on entry.
				engine.PopScriptObject();
			}
			return returnValue;
		}

		/// <summary>
		/// Returns the locals of the frame just below the stack top. When a nested helper runs,
		/// that frame is the one Where pushed, so index n here means slot n of Where's layout.
		/// </summary>
		private static object[] OuterLocals(Microsoft.JScript.Vsa.VsaEngine v)
		{
			return ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		}

		/// <summary>
		/// Gives the default this of the current stack top, so helpers called through CallValue get
		/// the same this as the code that calls them.
		/// </summary>
		private static object DefaultThis(Microsoft.JScript.Vsa.VsaEngine v)
		{
			return ((Microsoft.JScript.IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject();
		}

		/// <summary>
		/// Converts expr to text and appends it to the shared builder in slot 3 of Where's frame,
		/// creating the builder on first use. Strings pass unchanged. Booleans become "true" or
		/// "false". Undefined and DBNull-equal values become "". Anything else is converted through
		/// its own late-bound ToString. For example, Echo(true, false) appends "true", and
		/// Echo(undefined, false) appends nothing.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] public static void Echo(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object expr, bool newLine)
		{
			object[] outerLocals = OuterLocals(v);
			// A local copy of the slot's reference. A new builder made below is visible to Where
			// only after it is written back at the end.
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder)outerLocals[3];
			Microsoft.JScript.LateBinding toStringDate = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding toStringOther = new Microsoft.JScript.LateBinding("ToString");
			switch (Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;
				case "boolean":
					// Turns the boolean into the words "true" and "false" so the text does not
					// depend on how the runtime would format a Boolean.
					expr = Microsoft.JScript.Convert.ToBoolean(expr, true) ? "true" : "false";
					break;
				case "datetime":
					toStringDate.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = toStringDate.Call(new object[0], false, false, v);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					// Values that are JScript-equal to DBNull.Value become empty, so no ToString
					// call is made on them.
					if (Microsoft.JScript.Equality.JScriptEquals(expr, DBNull.Value))
						expr = "";
					else
					{
						// Other values are converted through a late-bound ToString, so numbers and
						// objects keep their own formatting.
						toStringOther.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						expr = toStringOther.Call(new object[0], false, false, v);
					}
					break;
			}

			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, DBNull.Value))
			{
				_echocode = new System.Text.StringBuilder();
			}
			
			// With newLine set, the text gets a line terminator. Without it, the text is appended
			// as it is.
			if (newLine)
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			else
				_echocode.Append(expr);
			
			// Writes the builder back so a newly created one survives this call. Without this,
			// each Echo would start over, and Where would find no output.
			OuterLocals(v)[3] = _echocode;
		}

		/// <summary>
		/// Runs the code of pvar through the server's edvcode and echoes its result, then returns
		/// null. When args is null, the frame's edvJSData is passed on. Otherwise args is wrapped
		/// in a new EDVJSData, so the called code sees the new arguments and not this call's data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] public static string EdvEchoCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
			object[] outerLocals = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			// Uses the echo function stored in slot 4, so output lands in the same builder as
			// every other echo of this call.
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(outerLocals[4], v);
			Microsoft.JScript.LateBinding.CallValue(DefaultThis(v), echo, new object[] { EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData)) }, false, false, v);
			return null;
		}

		/// <summary>
		/// Reads the variable named by pvarlink, uses its value as a variable name, and echoes the
		/// code of that variable. psubvar is appended only when it is set and the name does not
		/// already end with it. For example, a value of "Page" with psubvar ".Head" gives
		/// "Page.Head", and a value of "Page.Head" stays as it is.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] public static void EdvEchoCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
			object[] outerLocals = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(outerLocals[4], v);
			Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding endsWith = new Microsoft.JScript.LateBinding("EndsWith");
			toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			object varName = toString.Call(new object[0], false, false, v);
			// psubvar is coerced to a JScript boolean, so null and "" both skip the suffix step.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
			{
				endsWith.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				// The EndsWith check keeps a suffix that is already present from being doubled.
				if (!Microsoft.JScript.Convert.ToBoolean(endsWith.Call(new object[] { psubvar }, false, false, v), true))
				{
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
				}
			}
			// The code is run with this call's client and data, and its result goes through echo
			// into the shared builder.
			Microsoft.JScript.LateBinding.CallValue(DefaultThis(v), echo, new object[] { EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData) }, false, false, v);
		}

		/// <summary>
		/// Like EdvEchoCodeLinked, but it returns the code result instead of echoing it, and it
		/// always appends psubvar. A value of "Page.Head" with psubvar ".Head" becomes
		/// "Page.Head.Head". A null psubvar adds nothing, because string.Concat treats null as
		/// empty.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] public static object EdvCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
			object[] outerLocals = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
			toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			return EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
		}

		/// <summary>
		/// Resolves varName against the sender when one is passed, and otherwise through the server
		/// with the client and data from Where's frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] public static EDV.EDVInterfaces.IVariable EdvVar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			object[] outerLocals = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			// Any sender that is not JScript-equal to null is indexed directly, and the server
			// lookup is skipped.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				return edvSender[varName];
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}

		/// <summary>
		/// Follows one link: the value of varLinkName is read as text and used as the name of the
		/// variable to return. For example, a link variable holding "Page" returns the variable
		/// named "Page".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] public static EDV.EDVInterfaces.IVariable EdvVarLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
		{
			object[] outerLocals = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			Microsoft.JScript.LateBinding toString = new Microsoft.JScript.LateBinding("ToString");
			toString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toString.Call(new object[0], false, false, v), true), edvClient, edvJSData);
		}

		/// <summary>
		/// Returns the raw Value of the named variable, resolved with the client and data of the
		/// current call.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] public static object EdvVarValue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			object[] outerLocals = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		}

		/// <summary>
		/// Returns the named variable's ValueSerialized, or DBNull.Value when that value is an
		/// array. The array check goes through late-bound GetType and IsArray calls.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] public static object EdvVarValueSerialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			object[] outerLocals = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
			// IsArray is read as a property of the Type object, and its value decides whether the
			// serialized value is withheld.
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
				return DBNull.Value;
			return value;
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] public static string EdvVarName(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			object[] outerLocals = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				return edvSender[varName].Name;
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}

		/// <summary>
		/// With no newName, returns the variable made by Variable.FromModel from source. With a
		/// newName, the client clones that variable under the new name and returns the clone.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] public static EDV.EDVInterfaces.IVariable EdvNew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, string newName)
		{
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)OuterLocals(v)[0];
			// Checks the reference itself, so an empty newName still leads to a clone.
			if ((object)newName == null)
				return EDV.EDVServer.Variable.FromModel(source);
			return edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
		}

		/// <summary>
		/// Runs the code of pvar and returns its result. A null args reuses the frame's edvJSData,
		/// and any other args is wrapped in a new EDVJSData.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] public static object EdvCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
			object[] outerLocals = OuterLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
		}

		/// <summary>
		/// Keeps asking EDVDebug.Pause for text to evaluate until it returns null. Each piece of
		/// text runs through JScript eval in this helper's own frame, and its result becomes
		/// localValues for the next Pause call. That lets each result be shown at the next pause.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)] public static void EdvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			object msg = null;
			object returnValue = null;
			string toEval;
			// Only slot 2 of the outer frame is used here. The loop writes it back around each
			// eval, so evaluated code that changes it is picked up.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)OuterLocals(v)[2];
			// The debug id falls back to 0 when the data is JScript-equal to DBNull.Value.
			// thisObject falls back to this helper's own this when it is null or DBNull.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Before the eval, the C# locals are copied into the outer slot 2 and into
					// this helper's own frame slots 0 to 6, so the evaluated text can read and
					// change them by name.
					OuterLocals(v)[2] = edvJSData;
					object[] ownLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					ownLocals[0] = line;
					ownLocals[1] = localValues;
					ownLocals[2] = thisObject;
					ownLocals[3] = toEval;
					ownLocals[4] = msg;
					ownLocals[5] = returnValue;
					ownLocals[6] = edvJSData;
					// Evaluates the text against the current stack top. Names in the text
					// therefore resolve first to this helper's own slots, then to Where's frame.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// After the eval, the values are read back from the frames, so changes made by
					// the evaluated text take effect. line is coerced to Int32 because the eval
					// may have stored another type.
					edvJSData = (EDV.EDVServer.EDVJSData)OuterLocals(v)[2];
					ownLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(ownLocals[0], System.TypeCode.Int32, false);
					localValues = ownLocals[1];
					thisObject = ownLocals[2];
					toEval = Microsoft.JScript.Convert.ToString(ownLocals[3], true);
					msg = ownLocals[4];
					returnValue = ownLocals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)ownLocals[6];
					// The eval result overrides the localValues read back just above, so the next
					// Pause receives the result of the text.
					localValues = evaluated;
				}
				catch (Exception e)
				{
					// A failing eval does not end the loop. The exception becomes a JScript value,
					// and the next Pause gets "Error : " followed by its text in localValues.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// After Pause returns null, the final values are written back to both frames.
			// Evaluated code can change those slots, and the last values found here are the ones
			// left on both frames.
			OuterLocals(v)[2] = edvJSData;
			object[] finalLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
			finalLocals[0] = line;
			finalLocals[1] = localValues;
			finalLocals[2] = thisObject;
			finalLocals[3] = toEval;
			finalLocals[4] = msg;
			finalLocals[5] = returnValue;
			finalLocals[6] = edvJSData;
		}
    }
}
