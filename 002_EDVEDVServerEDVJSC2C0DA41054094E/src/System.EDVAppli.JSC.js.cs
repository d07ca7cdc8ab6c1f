/*
 * Reacts to a change on a server variable tree. When the JSC variable is changing, or SAVE is
 * changing while JSC.RESET is true, it reads the SAVE.FILE base path and, if RESET is set, deletes
 * that path's .dll, .pdb, .js and .log files. It then asks the SETSCRIPT library variable's Where
 * for a result built from a master flag, the SAVE.DOMAINS value and the .dll path, and stores that
 * result in the shared static edvInfo. ValueFromScript pushes a JScript stack frame, declares the
 * helper script functions, seeds the frame's slots, runs that logic and pops the frame in a
 * finally block. The static helpers read the client from slot 0 and the script data from slot 2 of
 * their parent frame, so they work only while ValueFromScript's frame sits directly below theirs
 * on the engine's script-object stack.
 */
using System;
using System.Collections;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;

using EDV;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Serializable JSCVariable tied to one Variable: the constructor links itself as that
	/// variable's jscObject, and the server enters it through the ValueFromScript override.
	/// </summary>
	[Serializable]
	public class __VELDETEC__SYSTEM_EDVAPPLI_JSC_ONCHANGING : JSCVariable
	{
		/// <summary>
		/// Empty, but the constructor still calls it first.
		/// </summary>
		private void InitializeScript(){}
		/// <summary>
		/// Script text kept as a static field; its statements read the same variables and set
		/// edvInfo the same way ValueFromScript does.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.JSC\").Changing || (edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE\").Changing && edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.JSC.RESET\").Value)) {\r\n\t\r\n\tvar file = edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.FILE\").Value;\r\n\tif(edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.JSC.RESET\").Value)\r\n\t\tfor(var ext in {\"dll\":1, \"pdb\":1, \"js\":1, \"log\":1})\r\n\t\t\tif(File.Exists(file + \".\" + ext))\r\n\t\t\t\tFile.Delete(file + \".\" + ext);\r\n\tedvInfo = edvar(\".{LIBRARY}.EDV.JSC.SERVER.SETSCRIPT\").Where({\r\n\t\t\"master\" : true\r\n\t\t, \"root\" : edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.DOMAINS\").Value\r\n\t\t, \"assembly\" : file + \".dll\"\r\n\t});\r\n}\r\n";
		public const double _edvjsc_time = 1.833186701668317E+21;
		public static int _edvjsc_line = 39766;
		/// <summary>
		/// Links this instance to v unless v compares equal to DBNull under JScript equality, in
		/// which case no back link is set.
		/// </summary>
		public __VELDETEC__SYSTEM_EDVAPPLI_JSC_ONCHANGING(Variable v, Client edvClient)
		{
			InitializeScript();
			// The assignment sits inside the comparison, so me is set even when the method returns
			// early.
			if (Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value)) return;
			me.jscObject = this;
		}

		/// <summary>
		/// Converts target to a JScript object first, so one binding can reach members such as
		/// Value, Changing or ToString on both script and .NET objects; callers read it with
		/// GetNonMissingValue or invoke it with Call.
		/// </summary>
		private static LateBinding Bind(string memberName, object target, VsaEngine engine)
		{
			LateBinding binding = new LateBinding(memberName);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding;
		}

		/// <summary>
		/// Calls the edvar script function with only a name and no edvSender, so the lookup goes
		/// through edvServer.edvar for the current client and data. The this object is the default
		/// of the scope on top of the engine stack, which during ValueFromScript is its pushed
		/// frame.
		/// </summary>
		private static object CallEdvar(VsaEngine engine, ScriptFunction edvar, string varName)
		{
			return LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[]{varName}, false, false, engine);
		}

		/// <summary>
		/// Builds a fresh plain object with master true, root as the current Value of SAVE.DOMAINS
		/// (read anew on each call) and assembly as file's string form plus ".dll". Example: file
		/// "out/app" gives assembly "out/app.dll".
		/// </summary>
		private static JSObject BuildSetScriptOptions(VsaEngine engine, ScriptFunction edvar, object file)
		{
			JSObject options = engine.GetOriginalObjectConstructor().ConstructObject();
			options.SetMemberValue2("master", true);
			options.SetMemberValue2("root", Bind("Value", CallEdvar(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.DOMAINS"), engine).GetNonMissingValue());
			options.SetMemberValue2("assembly", string.Concat(Microsoft.JScript.Convert.ToString(file, true), ".dll"));
			return options;
		}

		/// <summary>
		/// Always returns locals[16], which this method sets only to null, so the result is null
		/// whichever branch runs.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			// Pushes a frame with 17 named slots. The order is a contract: helpers read index 0 as
			// the client and index 2 as the script data from this frame as their parent, and the
			// body uses 14 for file and 15 for the extension. The finally block must pop it.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{new JSLocalField("edvClient", typeof(Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("session", typeof(object).TypeHandle, 12), new JSLocalField("arguments", typeof(object).TypeHandle, 13), new JSLocalField("file", typeof(object).TypeHandle, 14), new JSLocalField("ext", typeof(object).TypeHandle, 15), new JSLocalField("return value", typeof(object).TypeHandle, 16)}, engine);
			try{
					// Each helper is tied by its second name to a static method of this class,
					// with its own slot list. All of them are stored in slots 3 to 11 below.
					ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_JSC_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
					ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_JSC_ONCHANGING).TypeHandle, "edvar", "Edvar", new string[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
					ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_JSC_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new string[]{"varLinkName"}, new JSLocalField[]{new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
					ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_JSC_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
					ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_JSC_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
					ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_JSC_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new string[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
					ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_JSC_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[]{"source", "newName"}, new JSLocalField[]{new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
					ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_JSC_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[]{"pvar", "args"}, new JSLocalField[]{new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
					// Only this helper sets the first flag, which asks for its stack locals to be
					// kept; this pairs with the HasStackFrame attribute on EdvDebugPause, whose
					// seven slots it reads and rewrites.
					ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_JSC_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new JSLocalField[]{new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:527", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

					// Slots 0 and 2 must hold the caller's client and data before any helper runs,
					// because every helper reads them back from this frame.
					object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					locals[0] = edvClient;
					locals[1] = edvSender;
					locals[2] = edvJSData;
					locals[3] = edvcodelinked;
					locals[4] = edvar;
					locals[5] = edvarlinked;
					locals[6] = edvarvalue;
					locals[7] = edvarvalueserialized;
					locals[8] = edvarname;
					locals[9] = edvnew;
					locals[10] = edvcode;
					locals[11] = edvDebugPause;
					// session is the client's jsObject, or null when the client is JScript-equal
					// to DBNull; arguments follows the same rule with the data's Arguments.
					locals[12] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
					locals[13] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
					locals[14] = null;
					locals[15] = null;
					locals[16] = null;

					// Fires when JSC.Changing is true, or when SAVE.Changing and JSC.RESET.Value
					// are both true. The || short-circuits, so SAVE and RESET are not read here
					// while JSC is changing. Example: JSC not changing, SAVE changing and RESET
					// false give false, and nothing happens.
					if (Microsoft.JScript.Convert.ToBoolean(Bind("Changing", CallEdvar(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.JSC"), engine).GetNonMissingValue(), true)
						|| (Microsoft.JScript.Convert.ToBoolean(Bind("Changing", CallEdvar(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE"), engine).GetNonMissingValue(), true)
							&& Microsoft.JScript.Convert.ToBoolean(Bind("Value", CallEdvar(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.JSC.RESET"), engine).GetNonMissingValue(), true)))
					{
						// Base path; both the deletions and the assembly member append extensions
						// to its string form.
						locals[14] = Bind("Value", CallEdvar(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.SAVE.FILE"), engine).GetNonMissingValue();
						// RESET is read again, so a run triggered by JSC.Changing alone still
						// deletes the files when RESET is true.
						if (Microsoft.JScript.Convert.ToBoolean(Bind("Value", CallEdvar(engine, edvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.JSC.RESET"), engine).GetNonMissingValue(), true))
						{
							locals[15] = null;
							// Only the keys matter here, since the for-in loop yields them; the
							// values of 1 are unused.
							JSObject extensions = engine.GetOriginalObjectConstructor().ConstructObject();
							extensions.SetMemberValue2("dll", 1);
							extensions.SetMemberValue2("pdb", 1);
							extensions.SetMemberValue2("js", 1);
							extensions.SetMemberValue2("log", 1);
							// Each key goes into slot 15 before use. Example: file "out/app"
							// checks out/app.dll, out/app.pdb, out/app.js and out/app.log in turn,
							// deleting each one only if it exists.
							IEnumerator extensionEnumerator = ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(extensions, engine));
							while (extensionEnumerator.MoveNext())
							{
								locals[15] = extensionEnumerator.Current;
								if (System.IO.File.Exists(string.Concat(Microsoft.JScript.Convert.ToString(locals[14], true), ".", Microsoft.JScript.Convert.ToString(locals[15], true))))
									System.IO.File.Delete(string.Concat(Microsoft.JScript.Convert.ToString(locals[14], true), ".", Microsoft.JScript.Convert.ToString(locals[15], true)));
							}
						}

						// SETSCRIPT is fetched once. If it is a JSCVariable, its Where is called
						// directly; otherwise Where is looked up late-bound and called with the
						// options object as its single argument. Either way the result becomes a
						// string.
						object setScript = CallEdvar(engine, edvar, ".{LIBRARY}.EDV.JSC.SERVER.SETSCRIPT");
						JSCVariable setScriptVariable = setScript as JSCVariable;
						string info;
						if (setScriptVariable != null)
						{
							JSObject options = BuildSetScriptOptions(engine, edvar, locals[14]);
							// The options object goes in the first parameter, with sender and data
							// null.
							info = Microsoft.JScript.Convert.ToString(setScriptVariable.Where((Client)(object)options, (Variable)null, (EDVJSData)null), true);
						}
						else
						{
							LateBinding where = Bind("Where", setScript, engine);
							JSObject options = BuildSetScriptOptions(engine, edvar, locals[14]);
							info = Microsoft.JScript.Convert.ToString(where.Call(new object[]{options}, false, false, engine), true);
						}
						// edvInfo is static on JSCVariable, so every instance shares this value
						// and the next writer replaces it.
						JSCVariable.edvInfo = info;
					}
					// Still null here, whether or not the trigger fired.
					return locals[16];
			}finally{
				// Pops the frame pushed at entry even when a lookup or a deletion throws, which
				// keeps the engine's stack balanced.
				engine.PopScriptObject();
			}
		}

		/// <summary>
		/// Reads the Value of the variable named pvarlink, turns it into text through its own
		/// ToString, appends psubvar and runs edvServer.edvcode on that name. Example: a Value of
		/// "A.B" with psubvar ".RUN" runs "A.B.RUN". The client and data come from slots 0 and 2 of
		/// the parent frame and are written back after the call, a pattern the following helpers
		/// repeat.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar)
		{
			object[] outerLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)outerLocals[0];
			EDVJSData edvJSData = (EDVJSData)outerLocals[2];
			LateBinding toStringCall = Bind("ToString", edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			object result = edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
			object[] scopeLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			scopeLocals[0] = edvClient;
			scopeLocals[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// With a sender, indexes that Variable by varName; otherwise resolves varName through
		/// edvServer for the current client and data. A sender that is JScript-equal to null takes
		/// the server path.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Edvar(object @this, VsaEngine v, string varName, Variable edvSender)
		{
			object[] outerLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVInterfaces.IVariable result;
			Client edvClient = (Client)outerLocals[0];
			EDVJSData edvJSData = (EDVJSData)outerLocals[2];
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				result = edvSender[varName];
			else
				result = edvServer.edvar(varName, edvClient, edvJSData);
			object[] scopeLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			scopeLocals[0] = edvClient;
			scopeLocals[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// Makes two lookups: the first variable's Value, as a string, names the variable that is
		/// returned. Example: a variable holding "X.Y" yields the variable X.Y.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, VsaEngine v, string varLinkName)
		{
			object[] outerLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)outerLocals[0];
			EDVJSData edvJSData = (EDVJSData)outerLocals[2];
			LateBinding toStringCall = Bind("ToString", edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			EDV.EDVInterfaces.IVariable result = edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), edvClient, edvJSData);
			object[] scopeLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			scopeLocals[0] = edvClient;
			scopeLocals[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// Returns only the Value of the server-resolved variable; unlike Edvar, it has no sender
		/// form.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValue(object @this, VsaEngine v, string varName)
		{
			object[] outerLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)outerLocals[0];
			EDVJSData edvJSData = (EDVJSData)outerLocals[2];
			object result = edvServer.edvar(varName, edvClient, edvJSData).Value;
			object[] scopeLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			scopeLocals[0] = edvClient;
			scopeLocals[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// Reads ValueSerialized and checks its runtime type late-bound. An array yields
		/// DBNull.Value, which is null on the script side; any other value is returned as is.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValueSerialized(object @this, VsaEngine v, string varName)
		{
			object[] outerLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			object value, result;
			Client edvClient = (Client)outerLocals[0];
			EDVJSData edvJSData = (EDVJSData)outerLocals[2];
			value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// GetType and IsArray are reached through late binding, so the check works on whatever
			// object ValueSerialized returns.
			object valueType = Bind("GetType", value, v).Call(new object[0], false, false, v);
			if (Microsoft.JScript.Convert.ToBoolean(Bind("IsArray", valueType, v).GetNonMissingValue(), true))
				result = System.DBNull.Value;
			else
				result = value;
			object[] scopeLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			scopeLocals[0] = edvClient;
			scopeLocals[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// Follows the same sender-or-server choice as Edvar but returns the variable's Name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvarName(object @this, VsaEngine v, string varName, Variable edvSender)
		{
			object[] outerLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			string result;
			Client edvClient = (Client)outerLocals[0];
			EDVJSData edvJSData = (EDVJSData)outerLocals[2];
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
				result = edvSender[varName].Name;
			else
				result = edvServer.edvar(varName, edvClient, edvJSData).Name;
			object[] scopeLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			scopeLocals[0] = edvClient;
			scopeLocals[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// Builds a variable from source with Variable.FromModel. When a newName is given, the
		/// client's Clone copies that variable under the new name. Only the client slot is read and
		/// restored here; the script data is left alone.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, VsaEngine v, object source, string newName)
		{
			EDV.EDVInterfaces.IVariable result;
			Client edvClient = (Client)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0];
			if (newName == null)
				result = Variable.FromModel(source);
			else
				result = edvClient.Clone((EDV.EDVInterfaces.IVariable)Variable.FromModel(source), newName);
			((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0] = edvClient;
			return result;
		}

		/// <summary>
		/// Runs edvServer.edvcode on pvar. A non-null args is wrapped in a new EDVJSData, so the
		/// called code gets those arguments; otherwise the caller's data is passed on unchanged.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, VsaEngine v, object pvar, object args)
		{
			object[] outerLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)outerLocals[0];
			EDVJSData edvJSData = (EDVJSData)outerLocals[2];
			object result = edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
			object[] scopeLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			scopeLocals[0] = edvClient;
			scopeLocals[2] = edvJSData;
			return result;
		}

		/// <summary>
		/// Loops on EDVDebug.Pause, passing the data's debug id (0 when the data is DBNull), the
		/// line, the current local values, and thisObject or, when that is null or DBNull, the
		/// helper's own this. Each non-null string returned is evaluated, and its result becomes
		/// the localValues sent on the next Pause. A thrown error sends "Error : " plus the message
		/// instead. The loop ends when Pause returns null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject)
		{
			object msg = null, returnValue = null;
			string toEval;
			EDVJSData edvJSData = (EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
			while ((toEval = EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try{
						((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
						object[] frameLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
						frameLocals[0] = line;
						frameLocals[1] = localValues;
						frameLocals[2] = thisObject;
						frameLocals[3] = toEval;
						frameLocals[4] = msg;
						frameLocals[5] = returnValue;
						frameLocals[6] = edvJSData;
						object evaluated = Eval.JScriptEvaluate(toEval, v);
						// Read back after evaluation, so an assignment in toEval to one of these
						// names, or to the parent's data slot, carries into the next round.
						edvJSData = (EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
						frameLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
						line = (int)Microsoft.JScript.Convert.Coerce2(frameLocals[0], TypeCode.Int32, false);
						localValues = frameLocals[1];
						thisObject = frameLocals[2];
						toEval = Microsoft.JScript.Convert.ToString(frameLocals[3], true);
						msg = frameLocals[4];
						returnValue = frameLocals[5];
						edvJSData = (EDVJSData)frameLocals[6];
						// Replaces any localValues the text assigned: Pause receives the
						// evaluation result next.
						localValues = evaluated;
				}catch(Exception exception){
					// The exception is turned into its script value before being formatted, so
					// script errors and .NET exceptions both produce readable text.
					msg = Try.JScriptExceptionValue(exception, v);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
			object[] finalLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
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
