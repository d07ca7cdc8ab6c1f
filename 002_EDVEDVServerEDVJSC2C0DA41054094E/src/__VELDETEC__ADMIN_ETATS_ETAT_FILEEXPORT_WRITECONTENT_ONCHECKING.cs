/*
 * Runs a JScript rule that reacts to a change of the WRITECONTENT variable: when that variable
 * reports Changing, its DONE child is set to false and its RUNNING child to true. The static
 * constructor holds the rule's script text, and the constructor links the instance to its
 * Variable. ValueFromScript pushes a JScript stack frame, fills it with the client, sender, data
 * and a set of helper functions, then runs the rule. Each helper is a static method bound to a
 * script name; it reads edvClient and edvJSData from the enclosing frame, calls edvServer or
 * EDVDebug, and writes those two slots back. A C# state array mirrors the frame and is copied in
 * and out around every script call.
 */
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using System;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// One instance serves one Variable; the constructor registers the instance as that variable's
	/// jscObject.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WRITECONTENT_ONCHECKING : JSCVariable
	{
		/// <summary>
		/// Stores the rule's script text and line number; ValueFromScript carries out the same
		/// logic directly in C# and never reads this text.
		/// </summary>
		static __VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WRITECONTENT_ONCHECKING()
		{
			// The \r\n pairs straddle the literals, so the joined text is a five-line script
			// ending in a newline.
			_edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.ETATS.ETAT.FILEEXPORT.WRITECONTENT\").Changing)\r" +
				"\n{\r" +
				"\n\tedvar(\".{VELDETEC}.ADMIN.ETATS.ETAT.FILEEXPORT.WRITECONTENT.DONE\").Value = false;\r" +
				"\n\tedvar(\".{VELDETEC}.ADMIN.ETATS.ETAT.FILEEXPORT.WRITECONTENT.RUNNING\").Value = true;\r" +
				"\n}\r" +
				"\n";
			_edvjsc_line = 41951;
		}
        public static object _edvjsc_source;
        /// <summary>
        /// Declared with new, so it hides a member of the same name on JSCVariable; code that names
        /// JSCVariable._edvjsc_time gets the base member, not this one.
        /// </summary>
        public new const double _edvjsc_time = 1833186701665398000000.0;
        public static int _edvjsc_line;
		
		private void InitializeFields()
		{
		}
		
		public __VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WRITECONTENT_ONCHECKING(Variable v, Client edvClient)
		{
			InitializeFields();
			// me is assigned before the test, so when v compares equal to DBNull.Value under
			// JScript equality the instance keeps me but leaves no jscObject link on it.
			if (Equality.JScriptEquals(me = v, System.DBNull.Value)) return;
			me.jscObject = (JSCVariable)this;
		}

		/// <summary>
		/// Assumes the top of the engine's scope stack is a StackFrame, which holds while
		/// ValueFromScript's frame is pushed; otherwise the cast throws.
		/// </summary>
		private static object[] FrameLocals(VsaEngine engine)
		{
			return ((StackFrame)engine.ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// Copies state slot by slot into the frame; state must be no longer than the frame's 15
		/// locals, or the index runs past the frame's array.
		/// </summary>
		private static void StoreLocals(VsaEngine engine, object[] state)
		{
			object[] frame = FrameLocals(engine);
			for (int i = 0; i < state.Length; i++)
				frame[i] = state[i];
		}

		/// <summary>
		/// Calls the script function edvar held in state[4] with only varName. State is pushed into
		/// the frame first so the callee sees the current edvClient and edvJSData; afterwards the
		/// slots a callee can change (0–2 and 12–14) are read back. Slots 3–11 hold the helper
		/// function objects set once in ValueFromScript and are not reread.
		/// </summary>
		private static object CallEdvar(VsaEngine engine, object[] state, string varName)
		{
			StoreLocals(engine, state);
			// The this value is the default this object of the activation object on top of the
			// stack, the same one the script would use for a plain call.
			object result = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), state[4], new object[] { varName }, false, false, engine);
			object[] frame = FrameLocals(engine);
			state[0] = (Client)frame[0];
			state[1] = (Variable)frame[1];
			state[2] = (EDVJSData)frame[2];
			state[12] = frame[12];
			state[13] = frame[13];
			state[14] = frame[14];
			return result;
		}

		/// <summary>
		/// Pushes a 15-slot frame, declares the helper functions into slots 3–11, sets session and
		/// arguments, runs the rule, syncs the frame, and pops it in finally.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			// The slot indices here are a contract: CallEdvar reads slot 4 and rereads 0–2 and
			// 12–14, and every helper reads edvClient from slot 0 and edvJSData from slot 2.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
				new JSLocalField("edvClient", typeof(Client).TypeHandle, 0),
				new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
				new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2),
				new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3),
				new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4),
				new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5),
				new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6),
				new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7),
				new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8),
				new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9),
				new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10),
				new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11),
				new JSLocalField("session", typeof(object).TypeHandle, 12),
				new JSLocalField("arguments", typeof(object).TypeHandle, 13),
				new JSLocalField("return value", typeof(object).TypeHandle, 14)
			}, engine);
			// state mirrors the frame's locals by index and is what the C# code reads and writes
			// between script calls.
			object[] state = new object[15];
			try
			{
				RuntimeTypeHandle handle = typeof(__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WRITECONTENT_ONCHECKING).TypeHandle;
				state[0] = edvClient;
				state[1] = edvSender;
				state[2] = edvJSData;
				// Each declaration binds a script name to the static method on this class named by
				// the third argument, with its parameter names, its own locals (including
				// edvClient and edvJSData) and its JScript source text.
				state[3] = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] {
					new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// In script, edvar looks the name up on edvSender when one is given and on
				// edvServer otherwise; EdvVar does the same.
				state[4] = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvar", "EdvVar", new string[] { "varName", "edvSender" }, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
				}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvarlinked is a two-step lookup: the first variable's value is read as a name
				// and that name is looked up.
				state[5] = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvarlinked", "EdvVarLinked", new string[] { "varLinkName" }, new JSLocalField[] {
					new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(IVariable).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				state[6] = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvarvalue", "EdvVarValue", new string[] { "varName" }, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(object).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				// edvarvalueserialized hands back null instead of a serialized value that is an
				// array.
				state[7] = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] { "varName" }, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("value", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				state[8] = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvarname", "EdvVarName", new string[] { "varName", "edvSender" }, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(string).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				// edvnew builds a variable from a model and, when a new name is given, clones it
				// under that name through the client.
				state[9] = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvnew", "EdvNew", new string[] { "source", "newName" }, new JSLocalField[] {
					new JSLocalField("source", typeof(object).TypeHandle, 0),
					new JSLocalField("newName", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)
				}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				// edvcode runs another variable's code, swapping in new EDVJSData only when args
				// are supplied.
				state[10] = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvcode", "EdvCode", new string[] { "pvar", "args" }, new JSLocalField[] {
					new JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new JSLocalField("args", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// edvDebugPause loops on EDVDebug.Pause, evaluating each string it returns until
				// it returns null.
				state[11] = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject" }, new JSLocalField[] {
					new JSLocalField("line", typeof(int).TypeHandle, 0),
					new JSLocalField("localValues", typeof(object).TypeHandle, 1),
					new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
					new JSLocalField("toEval", typeof(string).TypeHandle, 3),
					new JSLocalField("msg:560", typeof(object).TypeHandle, 4),
					new JSLocalField("return value", typeof(object).TypeHandle, 5),
					new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6)
				}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// Each LateBinding names one member; its target object is set in .obj just before
				// it is read or written.
				LateBinding changing = new LateBinding("Changing");
				LateBinding doneValue = new LateBinding("Value");
				LateBinding runningValue = new LateBinding("Value");
				// The session slot gets the client's jsObject, or null when edvClient compares
				// equal to DBNull.Value.
				state[12] = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				state[13] = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
				// Changing is read by late binding on whatever edvar returns, then tested with
				// JScript truth rules: false, 0, null or an empty string skip the block.
				changing.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(engine, state, ".{VELDETEC}.ADMIN.ETATS.ETAT.FILEEXPORT.WRITECONTENT"), engine);
				if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true))
				{
					// DONE is cleared before RUNNING is set; each edvar call resyncs state, so any
					// slot a call changes carries into the next one.
					doneValue.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(engine, state, ".{VELDETEC}.ADMIN.ETATS.ETAT.FILEEXPORT.WRITECONTENT.DONE"), engine);
					doneValue.SetValue(false);
					runningValue.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(engine, state, ".{VELDETEC}.ADMIN.ETATS.ETAT.FILEEXPORT.WRITECONTENT.RUNNING"), engine);
					runningValue.SetValue(true);
				}
				// Writes state into the frame once more so the frame matches state before it is
				// popped.
				StoreLocals(engine, state);
			}
			finally
			{
				// Popping in finally keeps an exception from edvar or SetValue from leaving this
				// frame on the engine's stack.
				engine.PopScriptObject();
			}
			// The rule assigns no return value, so this is whatever CallEdvar last copied from
			// frame slot 14.
			return state[14];
		}
		/// <summary>
		/// Reads the value of the variable named pvarlink, converts it with its own ToString,
		/// appends psubvar and runs the code of the variable so named. For example, a value ".A.B"
		/// with psubvar ".RUN" runs the code of ".A.B.RUN".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked( object @this , Microsoft.JScript.Vsa.VsaEngine v , System.String pvarlink , System.String psubvar)
		{
			// The parent of the top scope object is taken to be the frame laid out by
			// ValueFromScript, whose slots 0 and 2 hold edvClient and edvJSData.
			ScriptObject parentFunc = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parentFunc).localVars;
			object result;
			Client edvClient= (Client)localVars[0];
			EDVJSData edvJSData= (EDVJSData )localVars[2];
			object objFunc = parentFunc.GetParent();
			LateBinding toStringCall = new LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink,edvClient,edvJSData).Value, v);
			result = edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true) + psubvar,edvClient,edvJSData);
			ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
			object[] localVarsAfter = ((StackFrame)parentAfter).localVars;
			// edvClient and edvJSData are written back to the frame after the call, as the
			// script's closure semantics require for captured locals.
			localVarsAfter[0] = edvClient;
			localVarsAfter[2] = edvJSData;
			parentAfter.GetParent();
			return result;
		}
		/// <summary>
		/// With a non-null edvSender the name is resolved through the sender's indexer; a null or
		/// missing sender falls back to edvServer.edvar with the captured client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvVar( object @this , Microsoft.JScript.Vsa.VsaEngine v , System.String varName , Variable edvSender)
		{
			ScriptObject parentFunc = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parentFunc).localVars;
			IVariable result;
			Client edvClient= (Client)localVars[0];
			EDVJSData edvJSData= (EDVJSData )localVars[2];
			object objFunc = parentFunc.GetParent();
			if (!Equality.JScriptEquals(edvSender, null)) result = edvSender[varName];
			else result = edvServer.edvar(varName,edvClient,edvJSData);
			ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
			object[] localVarsAfter = ((StackFrame)parentAfter).localVars;
			localVarsAfter[0] = edvClient;
			localVarsAfter[2] = edvJSData;
			parentAfter.GetParent();
			return result;
		}
		/// <summary>
		/// Double indirection: the value of varLinkName is converted to a string and used as the
		/// name to look up. If ".LINK" holds ".A.B", the result is the variable ".A.B".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvVarLinked( object @this , Microsoft.JScript.Vsa.VsaEngine v , System.String varLinkName)
		{
			ScriptObject parentFunc = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parentFunc).localVars;
			IVariable result;
			Client edvClient= (Client)localVars[0];
			EDVJSData edvJSData= (EDVJSData )localVars[2];
			object objFunc = parentFunc.GetParent();
			LateBinding toStringCall = new LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName,edvClient,edvJSData).Value, v);
			result = edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true),edvClient,edvJSData);
			ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
			object[] localVarsAfter = ((StackFrame)parentAfter).localVars;
			localVarsAfter[0] = edvClient;
			localVarsAfter[2] = edvJSData;
			parentAfter.GetParent();
			return result;
		}
		/// <summary>
		/// Returns the Value of the named variable as is, with no conversion.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue( object @this , Microsoft.JScript.Vsa.VsaEngine v , System.String varName)
		{
			ScriptObject parentFunc = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parentFunc).localVars;
			object result;
			Client edvClient= (Client)localVars[0];
			EDVJSData edvJSData= (EDVJSData )localVars[2];
			object objFunc = parentFunc.GetParent();
			result = edvServer.edvar(varName,edvClient,edvJSData).Value;
			ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
			object[] localVarsAfter = ((StackFrame)parentAfter).localVars;
			localVarsAfter[0] = edvClient;
			localVarsAfter[2] = edvJSData;
			parentAfter.GetParent();
			return result;
		}
		/// <summary>
		/// Returns the variable's ValueSerialized unless its runtime type is an array, in which
		/// case DBNull.Value is returned to the script.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized( object @this , Microsoft.JScript.Vsa.VsaEngine v , System.String varName)
		{
			ScriptObject parentFunc = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parentFunc).localVars;
			object result;
			object serializedValue;
			Client edvClient= (Client)localVars[0];
			EDVJSData edvJSData= (EDVJSData )localVars[2];
			object objFunc = parentFunc.GetParent();
			LateBinding getTypeCall = new LateBinding("GetType");
			LateBinding isArray = new LateBinding("IsArray");
			serializedValue = edvServer.edvar(varName,edvClient,edvJSData).ValueSerialized;
			getTypeCall.obj = Microsoft.JScript.Convert.ToObject(serializedValue, v);
			isArray.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, v), v);
			// GetType and IsArray are both late-bound, so the test works on whatever object
			// ValueSerialized returns.
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(),true)) result= System.DBNull.Value; else result=serializedValue;
			ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
			object[] localVarsAfter = ((StackFrame)parentAfter).localVars;
			localVarsAfter[0] = edvClient;
			localVarsAfter[2] = edvJSData;
			parentAfter.GetParent();
			return result;
		}
		/// <summary>
		/// Same lookup rule as EdvVar, returning only the resolved variable's Name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvVarName( object @this , Microsoft.JScript.Vsa.VsaEngine v , System.String varName , Variable edvSender)
		{
			ScriptObject parentFunc = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parentFunc).localVars;
			System.String result;
			Client edvClient= (Client)localVars[0];
			EDVJSData edvJSData= (EDVJSData )localVars[2];
			object objFunc = parentFunc.GetParent();
			if (!Equality.JScriptEquals(edvSender, null)) result = edvSender[varName].Name;
			else result = edvServer.edvar(varName,edvClient,edvJSData).Name;
			ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
			object[] localVarsAfter = ((StackFrame)parentAfter).localVars;
			localVarsAfter[0] = edvClient;
			localVarsAfter[2] = edvJSData;
			parentAfter.GetParent();
			return result;
		}
		/// <summary>
		/// Without newName the result is Variable.FromModel(source) alone; with one, the client
		/// clones that result under newName. Only edvClient is captured, so only slot 0 is written
		/// back.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvNew( object @this , Microsoft.JScript.Vsa.VsaEngine v , System.Object source , System.String newName)
		{
			ScriptObject parentFunc = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parentFunc).localVars;
			IVariable result;
			Client edvClient= (Client)localVars[0];
			object objFunc = parentFunc.GetParent();
			if ((object)newName == null) result = Variable.FromModel(source);
			else result = edvClient.Clone((IVariable)Variable.FromModel(source),newName);
			ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
			((StackFrame)parentAfter).localVars[0] = edvClient;
			parentAfter.GetParent();
			return result;
		}
		/// <summary>
		/// A non-null args is wrapped in new EDVJSData; otherwise the caller's own edvJSData is
		/// passed on unchanged.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode( object @this , Microsoft.JScript.Vsa.VsaEngine v , System.Object pvar , System.Object args)
		{
			ScriptObject parentFunc = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parentFunc).localVars;
			object result;
			Client edvClient= (Client)localVars[0];
			EDVJSData edvJSData= (EDVJSData )localVars[2];
			object objFunc = parentFunc.GetParent();
			result = edvServer.edvcode(pvar,edvClient,args != null ? new EDVJSData(args) : edvJSData);
			ScriptObject parentAfter = v.ScriptObjectStackTop().GetParent();
			object[] localVarsAfter = ((StackFrame)parentAfter).localVars;
			localVarsAfter[0] = edvClient;
			localVarsAfter[2] = edvJSData;
			parentAfter.GetParent();
			return result;
		}
		/// <summary>
		/// Repeatedly hands the line, localValues and a this object to EDVDebug.Pause; each
		/// non-null string it returns is evaluated in this function's scope and the result, or an
		/// error text, becomes the next localValues. The loop ends when Pause returns null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause( object @this , Microsoft.JScript.Vsa.VsaEngine v , System.Int32 line , System.Object localValues , System.Object thisObject)
		{
			object msg = null;
			object returnValue = null;
			ScriptObject funcObj = v.ScriptObjectStackTop().GetParent();
			System.String toEval;
			EDVJSData locEdvJSData = (EDVJSData)((StackFrame)funcObj).localVars[2];
			object callerFunc = funcObj.GetParent();
			// The debug id is 0 when edvJSData compares equal to DBNull.Value; a null or DBNull
			// thisObject is replaced by @this.
			while ((toEval = EDVDebug.Pause(!Equality.JScriptEquals(locEdvJSData, System.DBNull.Value) ? locEdvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try{
					// The enclosing frame's edvJSData is refreshed and this function's seven
					// locals are written to its own frame, so the evaluated text can read them by
					// name.
					ScriptObject scrOb=v.ScriptObjectStackTop().GetParent();
					((StackFrame)scrOb).localVars[2]=locEdvJSData;
					scrOb.GetParent();
					object[] temp33=	((StackFrame)v.ScriptObjectStackTop()).localVars;
					temp33[0]=(object)line;
					temp33[1]=localValues;
					temp33[2]=thisObject;
					temp33[3]=toEval;
					temp33[4]=msg;
					temp33[5]=returnValue;
					temp33[6]=locEdvJSData;
					// Evaluates the text in the engine's current scope, so it can read and assign
					// the locals just written.
					object evalResult=Eval.JScriptEvaluate(toEval,v);
					ScriptObject funcObj1 = v.ScriptObjectStackTop().GetParent();
					locEdvJSData = (EDVJSData)((StackFrame)funcObj1).localVars[2];
					object callerFunc1 = funcObj1.GetParent();
					// Reads the locals back, because the evaluated text may have changed any of
					// them; line is coerced back to Int32.
					object[] temp34=((StackFrame)v.ScriptObjectStackTop()).localVars;
					line=(int)Microsoft.JScript.Convert.Coerce2(temp34[0],System.TypeCode.Int32,false);
					localValues=temp34[1];
					thisObject=temp34[2];
					toEval=Microsoft.JScript.Convert.ToString(temp34[3],true);
					msg=temp34[4];
					returnValue=temp34[5];
					locEdvJSData=(EDVJSData )temp34[6];
					// The evaluation result replaces localValues and is what the next Pause call
					// receives.
					localValues=evalResult;
				}catch(Exception evalError){
					// A failed evaluation does not end the loop; the error text is passed to the
					// next Pause call instead.
					msg = Try.JScriptExceptionValue(evalError,v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg,true);
				}
			}
			// After the loop, the final locals are written back to the enclosing frame and to this
			// function's own frame.
			ScriptObject scrOb1=v.ScriptObjectStackTop().GetParent();
			((StackFrame)scrOb1).localVars[2]=locEdvJSData;
			scrOb1.GetParent();
			object[] temp35=((StackFrame)v.ScriptObjectStackTop()).localVars;
			temp35[0]=(object)line;
			temp35[1]=localValues;
			temp35[2]=thisObject;
			temp35[3]=toEval;
			temp35[4]=msg;
			temp35[5]=returnValue;
			temp35[6]=locEdvJSData;
		}
    }
}
