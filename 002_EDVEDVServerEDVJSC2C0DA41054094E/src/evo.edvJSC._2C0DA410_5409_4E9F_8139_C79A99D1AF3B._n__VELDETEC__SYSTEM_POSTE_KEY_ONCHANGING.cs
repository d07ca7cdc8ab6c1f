/*
 * Runs one scripted rule for a server variable and supplies the script helpers that the rule can
 * call. ValueFromScript pushes a 15-slot stack frame and builds nine helper closures. It then
 * reads the Changing flag of the POSTE.KEY variable through the edvar helper and, when that flag
 * is true, writes false into the Value of the SYNCHRO.AUTOMATE.ENABLED variable. The rule and the
 * static helper bodies share state only through the frame's localVars array: each helper reads
 * edvClient from slot 0 and edvJSData from slot 2 of its parent frame, then writes them back.
 * ValueFromScript therefore copies its locals into the frame before every late-bound call and
 * reads them back afterwards.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	using EDV.EDVInterfaces;
	using EDV.EDVServer;
	using Convert = Microsoft.JScript.Convert;

	/// <summary>
	/// Rule object for the .{VELDETEC}.SYSTEM.POSTE.KEY variable. When that variable reports
	/// Changing, it sets .{VELDETEC}.SYNCHRO.AUTOMATE.ENABLED to false. The static bf* methods are
	/// the bodies of the script helpers declared in ValueFromScript.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__SYSTEM_POSTE_KEY_ONCHANGING : JSCVariable
	{
		/// <summary>
		/// Has an empty body, so the call in the constructor has no effect on state.
		/// </summary>
		private void bfn()
		{

		}

		/// <summary>
		/// Links the wrapped variable to this rule object; the engine comes from the JSCVariable
		/// base and is used later by ValueFromScript.
		/// </summary>
		public __VELDETEC__SYSTEM_POSTE_KEY_ONCHANGING(Variable v, Client edvClient): base()
		{
			bfn();
			// The assignment to base.me happens inside the condition, so me is set even on the
			// early return. JScript equality with DBNull also matches a null v, and in that case
			// no back-reference is written.
			if (Equality.JScriptEquals(base.me = v, System.DBNull.Value))
				return;
			// Gives the variable a reference back to this rule object, which is only done when v
			// is a real variable.
			base.me.jscObject = this;
		}

		/// <summary>
		/// Executes the rule body. The source has no return statement, so the result is whatever
		/// slot 14 of the frame holds at the end. The shown helpers only write slots 0 and 2, so
		/// that value stays null.
		/// </summary>
		[JSFunctionAttribute( JSFunctionAttributeEnum.HasStackFrame )]
		public override System.Object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData) {
			// Fixes the slot layout that everything else depends on: 0 edvClient, 1 edvSender, 2
			// edvJSData, 3 to 11 the nine helpers in declaration order, 12 session, 13 arguments,
			// 14 return value. The push happens before the try, so the finally block pops exactly
			// this frame.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] { new JSLocalField("edvClient", typeof(Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2), new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new JSLocalField("session", typeof(object).TypeHandle, 12), new JSLocalField("arguments", typeof(object).TypeHandle, 13), new JSLocalField("return value", typeof(object).TypeHandle, 14)}, ((INeedEngine)this).GetEngine());
			ScriptFunction edvcodelinked;
			ScriptFunction edvar;
			ScriptFunction edvarlinked;
			ScriptFunction edvarvalue;
			ScriptFunction edvarvalueserialized;
			ScriptFunction edvarname;
			ScriptFunction edvnew;
			ScriptFunction edvcode;
			ScriptFunction edvDebugPause;
			Object session;
			Object arguments;
			// Starts as null and only changes if slot 14 is rewritten during a helper call.
			Object __rtReturnValue = null;
			// The finally pops the frame even when a lookup or the late-bound assignment throws.
			// Otherwise the engine stack would keep this frame on top, and later helpers that
			// resolve their parent frame from the stack top would read the wrong slots.
			try {
				// Each declaration binds a JScript name to a static method of this type and lists
				// the parameters and local slots. The trailing edvClient and edvJSData fields are
				// the values the closure takes from the outer frame. edvcodelinked reads the value
				// of the variable named pvarlink as a string and appends psubvar. It then runs
				// edvcode on that combined name. For example, a link value "A.B" with psubvar ".C"
				// runs code for "A.B.C".
				edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_KEY_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] { new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// edvar resolves a name relative to edvSender when one is passed; otherwise it
				// asks edvServer.edvar with the current client and script data.
				edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_KEY_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// edvarlinked performs two lookups: the value of the first variable, as a string,
				// is the name of the variable returned. A link variable holding "X.Y" yields the
				// variable X.Y.
				edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_KEY_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new JSLocalField[] { new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// edvarvalue returns only the Value of the named variable, looked up through
				// edvServer with the captured client and data.
				edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_KEY_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(Object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// edvarvalueserialized returns ValueSerialized unless it is an array, in which
				// case it returns null.
				edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_KEY_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(Object).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// edvarname returns the Name of the resolved variable, using the same
				// sender-or-server choice as edvar.
				edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_KEY_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// edvnew builds a variable from a model with Variable.FromModel. When newName is
				// given, it clones that variable through the client under the new name. It
				// captures only edvClient, not edvJSData.
				edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_KEY_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new JSLocalField[] { new JSLocalField("source", typeof(Object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// edvcode keeps the current edvJSData when args is undefined; otherwise it wraps
				// args in a fresh EDVJSData so the called code gets its own arguments.
				edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_KEY_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new JSLocalField[] { new JSLocalField("pvar", typeof(Object).TypeHandle, 0), new JSLocalField("args", typeof(Object).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// The true flag gives edvDebugPause its own stack frame, matching the
				// HasStackFrame attribute on EdvDebugPause. That frame has seven slots: line,
				// localValues, thisObject, toEval, a catch variable, return value and the captured
				// edvJSData.
				edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_KEY_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new JSLocalField[] { new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(Object).TypeHandle, 1), new JSLocalField("thisObject", typeof(Object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:132", typeof(Object).TypeHandle, 4), new JSLocalField("return value", typeof(Object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// Late-bound accessors for the Changing and Value members. Their target objects
				// are attached only after the variables are fetched.
				LateBinding __rtExpr00 = new LateBinding("Changing");
				LateBinding __rtExpr01 = new LateBinding("Value");
				{
					// A null or DBNull client yields a null session instead of a failed cast.
					session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? ((EDV.EDVServer.Client)edvClient).jsObject : null;
					// Script arguments come from the EDVJSData of this invocation, or null when
					// none was supplied.
					arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? ((EDV.EDVServer.EDVJSData)edvJSData).Arguments : null;
					// Both names refer to the same binding: one is given the target object, the
					// other reads through it.
					LateBinding __rtExpr02 = __rtExpr00;
					LateBinding __rtExpr03 = __rtExpr00;
					// The helper reads edvClient and edvJSData from this frame, so the current
					// locals must be stored before the call.
					object[] __rtLocals0 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					__rtLocals0[0] = edvClient;
					__rtLocals0[1] = edvSender;
					__rtLocals0[2] = edvJSData;
					__rtLocals0[3] = edvcodelinked;
					__rtLocals0[4] = edvar;
					__rtLocals0[5] = edvarlinked;
					__rtLocals0[6] = edvarvalue;
					__rtLocals0[7] = edvarvalueserialized;
					__rtLocals0[8] = edvarname;
					__rtLocals0[9] = edvnew;
					__rtLocals0[10] = edvcode;
					__rtLocals0[11] = edvDebugPause;
					__rtLocals0[12] = session;
					__rtLocals0[13] = arguments;
					__rtLocals0[14] = __rtReturnValue;
					// Only the name is passed, so edvSender arrives unset and EdvVar takes the
					// edvServer.edvar branch rather than indexing a sender.
					Object __rtExpr04 = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {".{VELDETEC}.SYSTEM.POSTE.KEY"}, false, false, ((INeedEngine)this).GetEngine());
					// Reads the frame back because the helper writes slots 0 and 2, and any change
					// there must be seen by the rest of the rule.
					object[] __rtLocals1 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)__rtLocals1[0];
					edvSender = (EDV.EDVServer.Variable)__rtLocals1[1];
					edvJSData = (EDV.EDVServer.EDVJSData)__rtLocals1[2];
					session = __rtLocals1[12];
					arguments = __rtLocals1[13];
					__rtReturnValue = __rtLocals1[14];
					// Attaches the fetched variable as the object whose Changing member the
					// binding reads.
					__rtExpr03.obj = Convert.ToObject(__rtExpr04, ((INeedEngine)this).GetEngine());
					// Uses JScript truthiness, so an undefined, null, false or zero Changing value
					// skips the assignment.
					if (Convert.ToBoolean(__rtExpr02.GetNonMissingValue(), true)) {
						LateBinding __rtExpr05 = __rtExpr01;
						LateBinding __rtExpr06 = __rtExpr01;
						// Same store-before-call step as above, since edvar reads its captured
						// values from the frame again.
						object[] __rtLocals2 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						__rtLocals2[0] = edvClient;
						__rtLocals2[1] = edvSender;
						__rtLocals2[2] = edvJSData;
						__rtLocals2[3] = edvcodelinked;
						__rtLocals2[4] = edvar;
						__rtLocals2[5] = edvarlinked;
						__rtLocals2[6] = edvarvalue;
						__rtLocals2[7] = edvarvalueserialized;
						__rtLocals2[8] = edvarname;
						__rtLocals2[9] = edvnew;
						__rtLocals2[10] = edvcode;
						__rtLocals2[11] = edvDebugPause;
						__rtLocals2[12] = session;
						__rtLocals2[13] = arguments;
						__rtLocals2[14] = __rtReturnValue;
						// Fetches the target variable the same way, by name only, through the
						// server lookup.
						Object __rtExpr07 = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {".{VELDETEC}.SYNCHRO.AUTOMATE.ENABLED"}, false, false, ((INeedEngine)this).GetEngine());
						// Reads the frame back after the second helper call, for the same reason
						// as the first read-back.
						object[] __rtLocals3 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
						edvClient = (EDV.EDVServer.Client)__rtLocals3[0];
						edvSender = (EDV.EDVServer.Variable)__rtLocals3[1];
						edvJSData = (EDV.EDVServer.EDVJSData)__rtLocals3[2];
						session = __rtLocals3[12];
						arguments = __rtLocals3[13];
						__rtReturnValue = __rtLocals3[14];
						// Points the Value binding at the fetched variable before the assignment.
						__rtExpr06.obj = Convert.ToObject(__rtExpr07, ((INeedEngine)this).GetEngine());
						// Writes false to Value through late binding; this assignment is the
						// rule's only effect on other variables.
						__rtExpr05.SetValue(false);
					}
					// Leaves the frame holding the final locals after the rule body, whichever
					// branch of the if was taken.
					object[] __rtLocals4 = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					__rtLocals4[0] = edvClient;
					__rtLocals4[1] = edvSender;
					__rtLocals4[2] = edvJSData;
					__rtLocals4[3] = edvcodelinked;
					__rtLocals4[4] = edvar;
					__rtLocals4[5] = edvarlinked;
					__rtLocals4[6] = edvarvalue;
					__rtLocals4[7] = edvarvalueserialized;
					__rtLocals4[8] = edvarname;
					__rtLocals4[9] = edvnew;
					__rtLocals4[10] = edvcode;
					__rtLocals4[11] = edvDebugPause;
					__rtLocals4[12] = session;
					__rtLocals4[13] = arguments;
					__rtLocals4[14] = __rtReturnValue;
				}
			} finally {
				((INeedEngine)this).GetEngine().PopScriptObject();
			}
			// Returns the value read back from slot 14, which is null for this rule.
			return __rtReturnValue;
		}

		/// <summary>
		/// The engine's top scope object has the outer ValueFromScript frame as its parent. That
		/// parent is cast to StackFrame, and its slot 0 (edvClient) and slot 2 (edvJSData) supply
		/// the captured values. The string from the link variable's value is concatenated with
		/// psubvar and handed to edvServer.edvcode.
		/// </summary>
		[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static System.Object EdvCodeLinked(System.Object _this, VsaEngine v, string pvarlink, string psubvar) {
			ScriptObject __rtFuncObj00 = (ScriptObject) v.ScriptObjectStackTop().GetParent();
			Object[] __rtLocals00 = ((StackFrame)__rtFuncObj00).localVars;
			Object __rtLocal00;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__rtLocals00[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__rtLocals00[2];
			ScriptObject __rtVarObj00 = (ScriptObject) __rtFuncObj00.GetParent();
			// ToString is called late-bound on whatever Value holds, so any value type works, and
			// Convert.ToString turns the result into a CLR string.
			LateBinding __rtExpr00 = new LateBinding("ToString");
			__rtExpr00.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			__rtLocal00 = EDV.EDVServer.edvServer.edvcode((Convert.ToString(__rtExpr00.Call(new Object[]{}, false, false, v), true) + psubvar), edvClient, edvJSData);
			// Writes the captured values back to the outer frame. ValueFromScript reads slots 0
			// and 2 after the call returns.
			ScriptObject __rtFuncObj01 = (ScriptObject) v.ScriptObjectStackTop().GetParent();
			Object[] __rtLocals01 = ((StackFrame)__rtFuncObj01).localVars;
			__rtLocals01[0] = edvClient;
			__rtLocals01[2] = edvJSData;
			ScriptObject __rtVarObj01 = (ScriptObject) __rtFuncObj01.GetParent();
			return __rtLocal00;
		}

		/// <summary>
		/// Returns the variable named varName, resolved against edvSender when it is non-null,
		/// otherwise through edvServer.edvar with the client and data from the outer frame's slots
		/// 0 and 2.
		/// </summary>
		[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static EDV.EDVInterfaces.IVariable EdvVar(System.Object _this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			ScriptObject __rtFuncObj00 = (ScriptObject) v.ScriptObjectStackTop().GetParent();
			Object[] __rtLocals00 = ((StackFrame)__rtFuncObj00).localVars;
			EDV.EDVInterfaces.IVariable __rtLocal00;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__rtLocals00[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__rtLocals00[2];
			ScriptObject __rtVarObj00 = (ScriptObject) __rtFuncObj00.GetParent();
			// A null sender corresponds to the JScript undefined check in the source, which is the
			// case when the rule passes only a name.
			if (edvSender != null)
				__rtLocal00 = edvSender[varName];
			else
				__rtLocal00 = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			// Same write-back of slots 0 and 2 as in EdvCodeLinked.
			ScriptObject __rtFuncObj01 = (ScriptObject) v.ScriptObjectStackTop().GetParent();
			Object[] __rtLocals01 = ((StackFrame)__rtFuncObj01).localVars;
			__rtLocals01[0] = edvClient;
			__rtLocals01[2] = edvJSData;
			ScriptObject __rtVarObj01 = (ScriptObject) __rtFuncObj01.GetParent();
			return __rtLocal00;
		}

		/// <summary>
		/// Resolves a variable whose name is stored as the value of another variable, both lookups
		/// using the captured client and data.
		/// </summary>
		[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(System.Object _this, VsaEngine v, string varLinkName) {
			ScriptObject __rtFuncObj00 = (ScriptObject) v.ScriptObjectStackTop().GetParent();
			Object[] __rtLocals00 = ((StackFrame)__rtFuncObj00).localVars;
			EDV.EDVInterfaces.IVariable __rtLocal00;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__rtLocals00[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__rtLocals00[2];
			ScriptObject __rtVarObj00 = (ScriptObject) __rtFuncObj00.GetParent();
			// The inner lookup's Value is stringified late-bound and then used as the name for the
			// outer lookup.
			LateBinding __rtExpr00 = new LateBinding("ToString");
			__rtExpr00.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			__rtLocal00 = EDV.EDVServer.edvServer.edvar(Convert.ToString(__rtExpr00.Call(new Object[]{}, false, false, v), true), edvClient, edvJSData);
			ScriptObject __rtFuncObj01 = (ScriptObject) v.ScriptObjectStackTop().GetParent();
			Object[] __rtLocals01 = ((StackFrame)__rtFuncObj01).localVars;
			__rtLocals01[0] = edvClient;
			__rtLocals01[2] = edvJSData;
			ScriptObject __rtVarObj01 = (ScriptObject) __rtFuncObj01.GetParent();
			return __rtLocal00;
		}

		/// <summary>
		/// Returns the Value of the named variable, using the captured client and data from slots 0
		/// and 2.
		/// </summary>
		[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static System.Object EdvVarValue(System.Object _this, VsaEngine v, string varName) {
			ScriptObject __rtFuncObj00 = (ScriptObject) v.ScriptObjectStackTop().GetParent();
			Object[] __rtLocals00 = ((StackFrame)__rtFuncObj00).localVars;
			Object __rtLocal00;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__rtLocals00[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__rtLocals00[2];
			ScriptObject __rtVarObj00 = (ScriptObject) __rtFuncObj00.GetParent();
			__rtLocal00 = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			ScriptObject __rtFuncObj01 = (ScriptObject) v.ScriptObjectStackTop().GetParent();
			Object[] __rtLocals01 = ((StackFrame)__rtFuncObj01).localVars;
			__rtLocals01[0] = edvClient;
			__rtLocals01[2] = edvJSData;
			ScriptObject __rtVarObj01 = (ScriptObject) __rtFuncObj01.GetParent();
			return __rtLocal00;
		}

		/// <summary>
		/// Returns the serialized value of a variable, or DBNull (the JScript null) when that value
		/// is an array. For example, a byte array gives DBNull while a string is returned
		/// unchanged.
		/// </summary>
		[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static System.Object EdvVarValueSerialized(System.Object _this, VsaEngine v, string varName) {
			ScriptObject __rtFuncObj00 = (ScriptObject) v.ScriptObjectStackTop().GetParent();
			Object[] __rtLocals00 = ((StackFrame)__rtFuncObj00).localVars;
			Object __rtLocal00;
			Object __rtLocal01;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__rtLocals00[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__rtLocals00[2];
			ScriptObject __rtVarObj00 = (ScriptObject) __rtFuncObj00.GetParent();
			// GetType and IsArray are called late-bound on the fetched value, following the
			// JScript source.
			LateBinding __rtExpr00 = new LateBinding("GetType");
			LateBinding __rtExpr01 = new LateBinding("IsArray");
			__rtLocal00 = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			LateBinding __rtExpr02 = __rtExpr01;
			LateBinding __rtExpr03 = __rtExpr01;
			__rtExpr00.obj = Convert.ToObject(__rtLocal00, v);
			__rtExpr03.obj = Convert.ToObject(__rtExpr00.Call(new Object[]{}, false, false, v), v);
			// Any truthy IsArray selects DBNull; otherwise the fetched value is returned as is.
			if (Convert.ToBoolean(__rtExpr02.GetNonMissingValue(), true))
				__rtLocal01 = System.DBNull.Value;
			else
				__rtLocal01 = __rtLocal00;
			ScriptObject __rtFuncObj01 = (ScriptObject) v.ScriptObjectStackTop().GetParent();
			Object[] __rtLocals01 = ((StackFrame)__rtFuncObj01).localVars;
			__rtLocals01[0] = edvClient;
			__rtLocals01[2] = edvJSData;
			ScriptObject __rtVarObj01 = (ScriptObject) __rtFuncObj01.GetParent();
			return __rtLocal01;
		}

		/// <summary>
		/// Returns the Name of the variable chosen by the same rule as EdvVar: the sender's indexer
		/// when edvSender is non-null, otherwise the server lookup.
		/// </summary>
		[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static string EdvVarName(System.Object _this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender) {
			ScriptObject __rtFuncObj00 = (ScriptObject) v.ScriptObjectStackTop().GetParent();
			Object[] __rtLocals00 = ((StackFrame)__rtFuncObj00).localVars;
			string __rtLocal00;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__rtLocals00[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__rtLocals00[2];
			ScriptObject __rtVarObj00 = (ScriptObject) __rtFuncObj00.GetParent();
			if (edvSender != null)
				__rtLocal00 = edvSender[varName].Name;
			else
				__rtLocal00 = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			ScriptObject __rtFuncObj01 = (ScriptObject) v.ScriptObjectStackTop().GetParent();
			Object[] __rtLocals01 = ((StackFrame)__rtFuncObj01).localVars;
			__rtLocals01[0] = edvClient;
			__rtLocals01[2] = edvJSData;
			ScriptObject __rtVarObj01 = (ScriptObject) __rtFuncObj01.GetParent();
			return __rtLocal00;
		}

		/// <summary>
		/// Creates a variable from a model. Only slot 0 of the outer frame is read, because this
		/// helper captures edvClient alone.
		/// </summary>
		[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static EDV.EDVInterfaces.IVariable EdvNew(System.Object _this, VsaEngine v, System.Object source, string newName) {
			ScriptObject __rtFuncObj00 = (ScriptObject) v.ScriptObjectStackTop().GetParent();
			Object[] __rtLocals00 = ((StackFrame)__rtFuncObj00).localVars;
			EDV.EDVInterfaces.IVariable __rtLocal00;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__rtLocals00[0];
			ScriptObject __rtVarObj00 = (ScriptObject) __rtFuncObj00.GetParent();
			// A null newName stands for the JScript undefined check: the fresh model variable is
			// returned without cloning through the client.
			if (newName == null)
				__rtLocal00 = EDV.EDVServer.Variable.FromModel(source);
			else
				__rtLocal00 = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			ScriptObject __rtFuncObj01 = (ScriptObject) v.ScriptObjectStackTop().GetParent();
			Object[] __rtLocals01 = ((StackFrame)__rtFuncObj01).localVars;
			__rtLocals01[0] = edvClient;
			ScriptObject __rtVarObj01 = (ScriptObject) __rtFuncObj01.GetParent();
			return __rtLocal00;
		}

		/// <summary>
		/// Runs edvServer.edvcode on pvar with the captured client. A non-null args gets its own
		/// EDVJSData; otherwise the current invocation's data is passed through.
		/// </summary>
		[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static System.Object EdvCode(System.Object _this, VsaEngine v, System.Object pvar, System.Object args) {
			ScriptObject __rtFuncObj00 = (ScriptObject) v.ScriptObjectStackTop().GetParent();
			Object[] __rtLocals00 = ((StackFrame)__rtFuncObj00).localVars;
			Object __rtLocal00;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)__rtLocals00[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)__rtLocals00[2];
			ScriptObject __rtVarObj00 = (ScriptObject) __rtFuncObj00.GetParent();
			__rtLocal00 = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? new EDVJSData(args) : edvJSData);
			ScriptObject __rtFuncObj01 = (ScriptObject) v.ScriptObjectStackTop().GetParent();
			Object[] __rtLocals01 = ((StackFrame)__rtFuncObj01).localVars;
			__rtLocals01[0] = edvClient;
			__rtLocals01[2] = edvJSData;
			ScriptObject __rtVarObj01 = (ScriptObject) __rtFuncObj01.GetParent();
			return __rtLocal00;
		}

		/// <summary>
		/// Hands control to EDVDebug.Pause repeatedly. Each time Pause returns a string, that
		/// string is evaluated and the result, or an error text, becomes the localValues for the
		/// next Pause call. This function has its own stack frame on top, so the outer frame used
		/// for edvJSData is the parent of the stack top.
		/// </summary>
		[JSFunctionAttribute( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine )]
		public static void EdvDebugPause(System.Object _this, VsaEngine v, int line, System.Object localValues, System.Object thisObject) {
			Object msg = null;
			Object __rtReturnValue = null;
			ScriptObject __rtFuncObj00 = (ScriptObject) v.ScriptObjectStackTop().GetParent();
			string toEval;
			// Only edvJSData is captured from the outer frame, at slot 2.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)__rtFuncObj00).localVars[2];
			ScriptObject __rtVarObj00 = (ScriptObject) __rtFuncObj00.GetParent();
			// A null or DBNull edvJSData gives debug id 0. A null or DBNull thisObject is replaced
			// by the _this the helper was called with. The loop ends as soon as Pause returns
			// null.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? 0 : edvJSData.edvDebugId, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : _this)) != null)
			{
				try {
					// Keeps the outer slot 2 current before evaluating, so code run by eval sees
					// the same edvJSData.
					ScriptObject __rtFuncObj01 = (ScriptObject) v.ScriptObjectStackTop().GetParent();
					Object[] __rtLocals05 = ((StackFrame)__rtFuncObj01).localVars;
					__rtLocals05[2] = edvJSData;
					ScriptObject __rtVarObj01 = (ScriptObject) __rtFuncObj01.GetParent();
					{
						// Stores the current locals in this function's own frame so the evaluated
						// text can read or assign them by name.
						object[] __rtLocals06 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
						__rtLocals06[0] = line;
						__rtLocals06[1] = localValues;
						__rtLocals06[2] = thisObject;
						__rtLocals06[3] = toEval;
						__rtLocals06[4] = msg;
						__rtLocals06[5] = __rtReturnValue;
						__rtLocals06[6] = edvJSData;
						// Evaluates the returned text in the engine's current scope, which is this
						// function's frame.
						Object __rtLocal00 = Eval.JScriptEvaluate(toEval, v);
						// Reads every local back because the evaluated text may have assigned to
						// any of them.
						ScriptObject __rtFuncObj02 = (ScriptObject) v.ScriptObjectStackTop().GetParent();
						Object[] __rtLocals07 = ((StackFrame)__rtFuncObj02).localVars;
						edvJSData = (EDV.EDVServer.EDVJSData)__rtLocals07[2];
						ScriptObject __rtVarObj02 = (ScriptObject) __rtFuncObj02.GetParent();
						object[] __rtLocals08 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
						line = (int) Convert.Coerce2(__rtLocals08[0], TypeCode.Int32, false);
						localValues = __rtLocals08[1];
						thisObject = __rtLocals08[2];
						toEval = Convert.ToString(__rtLocals08[3], true);
						msg = __rtLocals08[4];
						__rtReturnValue = __rtLocals08[5];
						edvJSData = (EDV.EDVServer.EDVJSData)__rtLocals08[6];
						// The evaluation result replaces localValues, so the next Pause call
						// receives what the last expression produced.
						localValues = __rtLocal00;
					}
					
				}
				catch (Exception __rtException) {
					// A failure inside the evaluated text does not end the loop; the message is
					// passed to the next Pause as "Error : " followed by the exception value.
					msg = Try.JScriptExceptionValue(__rtException, v);
					localValues = "Error : " + Convert.ToString(msg, true);
				
				}
				
			}
			{
				// After the loop ends, both the outer slot 2 and this function's own slots are
				// synced one final time.
				ScriptObject __rtFuncObj03 = (ScriptObject) v.ScriptObjectStackTop().GetParent();
				Object[] __rtLocals09 = ((StackFrame)__rtFuncObj03).localVars;
				__rtLocals09[2] = edvJSData;
				ScriptObject __rtVarObj03 = (ScriptObject) __rtFuncObj03.GetParent();
				{
					object[] __rtLocals10 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					__rtLocals10[0] = line;
					__rtLocals10[1] = localValues;
					__rtLocals10[2] = thisObject;
					__rtLocals10[3] = toEval;
					__rtLocals10[4] = msg;
					__rtLocals10[5] = __rtReturnValue;
					__rtLocals10[6] = edvJSData;
				}
				
			}
		}
		/// <summary>
		/// Holds the JScript text of the rule. The conditions and assignment in ValueFromScript
		/// correspond to this text.
		/// </summary>
		public static System.Object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016685442e+21;
		public static int _edvjsc_line;
	
		/// <summary>
		/// Runs once per type load and sets the stored rule source and its line value before any
		/// instance is used.
		/// </summary>
		static __VELDETEC__SYSTEM_POSTE_KEY_ONCHANGING() {
			_edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.POSTE.KEY\").Changing) {\r\n\tedvar(\".{VELDETEC}.SYNCHRO.AUTOMATE.ENABLED\").Value = false;\r\n}\r\n";
			_edvjsc_line = 9492;
		}
	}
}
