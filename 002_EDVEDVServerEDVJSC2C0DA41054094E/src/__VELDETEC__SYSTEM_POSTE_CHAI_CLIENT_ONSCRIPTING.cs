/*
 * Connects one server Variable to a script handler and, when called, builds the JScript scope that
 * a handler body runs in. This scope exposes nine helper functions: they read variables by name or
 * through a link, create variables, run code, and pause in a debugger. Each helper is a
 * ScriptFunction bound to one of the static methods below. On every call that method reads
 * edvClient and edvJSData from slots 0 and 2 of the enclosing StackFrame, hands the work to
 * edvServer, Variable, the client or EDVDebug, then writes those slots back. ValueFromScript must
 * push that frame and fill it before any helper runs, and it pops the frame in a finally block.
 * The slot indices used in the JSLocalField arrays, the localVars assignments and the helpers must
 * therefore stay in step.
 */
using System;
using EDV;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B{  [System.Serializable()] 
public class __VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONSCRIPTING:  JSCVariable {
		/// <summary>
		/// Assigned once by the static constructor, together with _edvjsc_line.
		/// </summary>
		public static Object _edvjsc_source;
		public const double _edvjsc_time = 1.833186701668642e+21;
		public static int _edvjsc_line;

		/// <summary>
		/// Runs once, before the type is first used, and sets the two mutable static fields.
		/// </summary>
		static __VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONSCRIPTING() {
			_edvjsc_source = "";
			_edvjsc_line = 10132;
		}

 /// <summary>
 /// Has an empty body, but the constructor calls it first, so any field setup added here runs
 /// before me is assigned.
 /// </summary>
 private void InitializeFields() {
}

		/// <summary>
		/// Binds this handler to the server Variable v; edvClient is accepted but not used here.
		/// </summary>
		public __VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONSCRIPTING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			this.InitializeFields();
			// The assignment to me happens inside the test, so me holds v even when v compares
			// equal to DBNull.Value under JScript equality. In that case only the back link
			// me.jscObject is skipped.
			if(Equality.JScriptEquals(me=v, System.DBNull.Value))
				return;
			me.jscObject = this;
		}
		
		
		/// <summary>
		/// HasStackFrame marks this method as owning a StackFrame, which it pushes itself. The
		/// shown body declares the helpers, fills the frame and returns returnValue, which is still
		/// null at that point.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override  Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			
			
			// The frame has fifteen slots: 0 to 2 hold the parameters, 3 to 11 the nine helpers,
			// 12 session, 13 arguments and 14 the return value. The static helpers hard-code slot
			// 0 as edvClient and slot 2 as edvJSData, so reordering this array breaks every one of
			// them.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] { new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new JSLocalField("session", typeof(System.Object).TypeHandle, 12), new JSLocalField("arguments", typeof(System.Object).TypeHandle, 13), new JSLocalField("return value", typeof(System.Object).TypeHandle, 14) }, ((INeedEngine)this).GetEngine());
			// The try/finally pairs the push above with the PopScriptObject below. The frame
			// leaves the engine stack even if a declaration or slot write throws.
			try {
				// Each declaration pairs a script-visible name with the static method that
				// implements it (here EdvCodeLinked). It also gives the parameter names, that
				// function's own slot layout and its script text. The nine declarations differ
				// only in these arguments.
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONSCRIPTING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new String[] { @"pvarlink", @"psubvar" }, new JSLocalField[] { new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONSCRIPTING).TypeHandle, "edvar", "EdvVar", new String[] { @"varName", @"edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONSCRIPTING).TypeHandle, "edvarlinked", "EdvVarLinked", new String[] { @"varLinkName" }, new JSLocalField[] { new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONSCRIPTING).TypeHandle, "edvarvalue", "EdvVarValue", new String[] { @"varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new String[] { @"varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("value", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONSCRIPTING).TypeHandle, "edvarname", "EdvVarName", new String[] { @"varName", @"edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(System.String).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// edvnew is the only helper whose layout carries edvClient but not edvJSData,
				// which matches EdvNew reading only slot 0.
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONSCRIPTING).TypeHandle, "edvnew", "EdvNew", new String[] { @"source", @"newName" }, new JSLocalField[] { new JSLocalField("source", typeof(System.Object).TypeHandle, 0), new JSLocalField("newName", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONSCRIPTING).TypeHandle, "edvcode", "EdvCode", new String[] { @"pvar", @"args" }, new JSLocalField[] { new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new JSLocalField("args", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// edvDebugPause declares toEval and msg as locals as well. EdvDebugPause keeps
				// these in a seven-slot frame of its own so that evaluated text can reach them.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_POSTE_CHAI_CLIENT_ONSCRIPTING).TypeHandle, "edvDebugPause", "EdvDebugPause", new String[] { @"line", @"localValues", @"thisObject" }, new JSLocalField[] { new JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new JSLocalField("msg:141", typeof(System.Object).TypeHandle, 4), new JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
				// session is the client's jsObject, or null when edvClient compares equal to
				// DBNull.Value under JScript equality.
				System.Object session = !Equality.JScriptEquals(edvClient, DBNull.Value)? edvClient.jsObject: null;
				// arguments is taken from edvJSData.Arguments, with the same null fallback as
				// session.
				System.Object arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value)? edvJSData.Arguments: null;
				System.Object returnValue = null;
				{
					// The frame pushed above is the engine's stack top here. Filling its slots is
					// what makes the parameters, helpers, session and arguments visible by name
					// within this scope.
					Object[] localVars = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					localVars[0] = edvClient;
					localVars[1] = edvSender;
					localVars[2] = edvJSData;
					localVars[3] = edvcodelinked;
					localVars[4] = edvar;
					localVars[5] = edvarlinked;
					localVars[6] = edvarvalue;
					localVars[7] = edvarvalueserialized;
					localVars[8] = edvarname;
					localVars[9] = edvnew;
					localVars[10] = edvcode;
					localVars[11] = edvDebugPause;
					localVars[12] = session;
					localVars[13] = arguments;
					localVars[14] = returnValue;
				}
				// Nothing between the declaration of returnValue and here assigns it, so the shown
				// body returns null.
				return returnValue;
			} finally {
				((INeedEngine)this).GetEngine().PopScriptObject() ;
			}
		}
		
		/// <summary>
		/// Builds a code reference from a link variable and runs it. For example, if the variable
		/// named by pvarlink holds "Pump1" and psubvar is ".Start", edvServer.edvcode receives
		/// "Pump1.Start".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static  Object EdvCodeLinked(Object  __this, VsaEngine v, System.String pvarlink, System.String psubvar) {
			// Like each helper below, this starts from the parent of the engine's stack top and
			// treats it as the enclosing StackFrame. Slot 0 is cast to Client and slot 2 to
			// EDVJSData, so a slot holding another type makes the cast throw.
			ScriptObject globalObject = v.ScriptObjectStackTop().GetParent();
			Object[] __localVars = ((StackFrame)globalObject).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((__localVars[0])) ;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((__localVars[2])) ;
			if (globalObject != null)
				globalObject = globalObject.GetParent();
			// A late-bound ToString call turns the variable's Value into text whatever its type,
			// and psubvar is then appended. The combined string is run with the current client and
			// script data.
			Object returnValue = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(new LateBinding("ToString", Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v)).Call(new Object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
			{
				// Writes edvClient and edvJSData back to slots 0 and 2 of the parent frame, as the
				// other helpers also do. The enclosing scope then sees the values this call ended
				// with.
				ScriptObject closure_globalObject = v.ScriptObjectStackTop().GetParent();
				Object[] closure_localVars = ((StackFrame)closure_globalObject).localVars;
					closure_localVars[0] = edvClient;
					closure_localVars[2] = edvJSData;
				if (closure_globalObject != null)
					closure_globalObject = closure_globalObject.GetParent();
			}
			return returnValue;
		}
		/// <summary>
		/// Resolves a variable by name for scripts.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static  EDV.EDVInterfaces.IVariable EdvVar(Object  __this, VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
			ScriptObject globalObject = v.ScriptObjectStackTop().GetParent();
			Object[] __localVars = ((StackFrame)globalObject).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((__localVars[0])) ;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((__localVars[2])) ;
			if (globalObject != null)
				globalObject = globalObject.GetParent();
			EDV.EDVInterfaces.IVariable returnValue;
			// With a sender, the name is looked up through the sender's indexer. With a null
			// sender, edvServer.edvar resolves it for this client and script data.
			if (!(edvSender == null))
				returnValue = edvSender[varName];
			else
				returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			{
				ScriptObject closure_globalObject = v.ScriptObjectStackTop().GetParent();
				Object[] closure_localVars = ((StackFrame)closure_globalObject).localVars;
					closure_localVars[0] = edvClient;
					closure_localVars[2] = edvJSData;
				if (closure_globalObject != null)
					closure_globalObject = closure_globalObject.GetParent();
			}
			return returnValue;
		}
		/// <summary>
		/// Follows one level of indirection. The named variable's Value, as text, is itself used as
		/// a variable name. For example, if "Current" holds "Tank2", the result is the variable
		/// "Tank2".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static  EDV.EDVInterfaces.IVariable EdvVarLinked(Object  __this, VsaEngine v, System.String varLinkName) {
			ScriptObject globalObject = v.ScriptObjectStackTop().GetParent();
			Object[] __localVars = ((StackFrame)globalObject).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((__localVars[0])) ;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((__localVars[2])) ;
			if (globalObject != null)
				globalObject = globalObject.GetParent();
			// Both lookups use the same client and script data. The inner value is converted with
			// a late-bound ToString, as in EdvCodeLinked.
			EDV.EDVInterfaces.IVariable returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(new LateBinding("ToString", Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v)).Call(new Object[0], false, false, v), true), edvClient, edvJSData);
			{
				ScriptObject closure_globalObject = v.ScriptObjectStackTop().GetParent();
				Object[] closure_localVars = ((StackFrame)closure_globalObject).localVars;
					closure_localVars[0] = edvClient;
					closure_localVars[2] = edvJSData;
				if (closure_globalObject != null)
					closure_globalObject = closure_globalObject.GetParent();
			}
			return returnValue;
		}
		/// <summary>
		/// Returns only the Value of the named variable, not the variable itself.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static  Object EdvVarValue(Object  __this, VsaEngine v, System.String varName) {
			ScriptObject globalObject = v.ScriptObjectStackTop().GetParent();
			Object[] __localVars = ((StackFrame)globalObject).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((__localVars[0])) ;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((__localVars[2])) ;
			if (globalObject != null)
				globalObject = globalObject.GetParent();
			Object returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			{
				ScriptObject closure_globalObject = v.ScriptObjectStackTop().GetParent();
				Object[] closure_localVars = ((StackFrame)closure_globalObject).localVars;
					closure_localVars[0] = edvClient;
					closure_localVars[2] = edvJSData;
				if (closure_globalObject != null)
					closure_globalObject = closure_globalObject.GetParent();
			}
			return returnValue;
		}
		/// <summary>
		/// Returns a variable's ValueSerialized, except for array values.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static  Object EdvVarValueSerialized(Object  __this, VsaEngine v, System.String varName) {
			ScriptObject globalObject = v.ScriptObjectStackTop().GetParent();
			Object[] __localVars = ((StackFrame)globalObject).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((__localVars[0])) ;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((__localVars[2])) ;
			if (globalObject != null)
				globalObject = globalObject.GetParent();
			Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// Checks GetType().IsArray through late binding. An array value yields DBNull.Value,
			// which JScript sees as null; any other value passes through unchanged. For example, a
			// byte array returns null and a string returns itself.
			Object returnValue = (Microsoft.JScript.Convert.ToBoolean(new LateBinding("IsArray", Microsoft.JScript.Convert.ToObject(new LateBinding("GetType", Microsoft.JScript.Convert.ToObject(value, v)).Call(new Object[0], false, false, v), v)).GetNonMissingValue(), true)) ? System.DBNull.Value : value;
			{
				ScriptObject closure_globalObject = v.ScriptObjectStackTop().GetParent();
				Object[] closure_localVars = ((StackFrame)closure_globalObject).localVars;
					closure_localVars[0] = edvClient;
					closure_localVars[2] = edvJSData;
				if (closure_globalObject != null)
					closure_globalObject = closure_globalObject.GetParent();
			}
			return returnValue;
		}
		/// <summary>
		/// Same lookup rule as EdvVar, but returns the resolved variable's Name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static  String EdvVarName(Object  __this, VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
			ScriptObject globalObject = v.ScriptObjectStackTop().GetParent();
			Object[] __localVars = ((StackFrame)globalObject).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((__localVars[0])) ;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((__localVars[2])) ;
			if (globalObject != null)
				globalObject = globalObject.GetParent();
			String returnValue;
			// With a sender, the name is read from the sender's indexed entry; otherwise
			// edvServer.edvar resolves it.
			if (!(edvSender == null))
				returnValue = edvSender[varName].Name;
			else
				returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			{
				ScriptObject closure_globalObject = v.ScriptObjectStackTop().GetParent();
				Object[] closure_localVars = ((StackFrame)closure_globalObject).localVars;
					closure_localVars[0] = edvClient;
					closure_localVars[2] = edvJSData;
				if (closure_globalObject != null)
					closure_globalObject = closure_globalObject.GetParent();
			}
			return returnValue;
		}
		/// <summary>
		/// Creates a variable from a model. This is the only helper that reads and writes just slot
		/// 0, because it needs no script data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static  EDV.EDVInterfaces.IVariable EdvNew(Object  __this, VsaEngine v, Object source, System.String newName) {
			ScriptObject globalObject = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((((StackFrame)globalObject).localVars[0])) ;
			if (globalObject != null)
				globalObject = globalObject.GetParent();
			EDV.EDVInterfaces.IVariable returnValue;
			// Without newName, the result of Variable.FromModel(source) is returned as is. With a
			// name, edvClient.Clone is given that result and newName, and its return value is the
			// result.
			if (newName == (String)null)
				returnValue = EDV.EDVServer.Variable.FromModel(source);
			else
				returnValue = edvClient.Clone(Variable.FromModel(source), newName);
			{
				ScriptObject closure_globalObject = v.ScriptObjectStackTop().GetParent();
					((StackFrame)closure_globalObject).localVars[0] = edvClient;
				if (closure_globalObject != null)
					closure_globalObject = closure_globalObject.GetParent();
			}
			return returnValue;
		}
		/// <summary>
		/// Runs code through edvServer.edvcode for scripts.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static  Object EdvCode(Object  __this, VsaEngine v, Object pvar, Object args) {
			ScriptObject globalObject = v.ScriptObjectStackTop().GetParent();
			Object[] __localVars = ((StackFrame)globalObject).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((__localVars[0])) ;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((__localVars[2])) ;
			if (globalObject != null)
				globalObject = globalObject.GetParent();
			// Non-null args are wrapped in a new EDVJSData for this call only, so the called code
			// sees those arguments. Otherwise the current edvJSData is passed on. Slot 2 is
			// written back with the original edvJSData either way.
			Object returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != (Object)null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			{
				ScriptObject closure_globalObject = v.ScriptObjectStackTop().GetParent();
				Object[] closure_localVars = ((StackFrame)closure_globalObject).localVars;
					closure_localVars[0] = edvClient;
					closure_localVars[2] = edvJSData;
				if (closure_globalObject != null)
					closure_globalObject = closure_globalObject.GetParent();
			}
			return returnValue;
		}
		/// <summary>
		/// Interactive pause at a script line. It repeatedly asks EDVDebug.Pause for text to
		/// evaluate in the current scope, and sends each result or error back on the next round.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
		public static  void EdvDebugPause(Object  __this, VsaEngine v, int line, Object localValues, Object thisObject) {
			ScriptObject globalObject = v.ScriptObjectStackTop().GetParent();
			System.String toEval;
			System.Object msg = null;
			System.Object returnValue = null;
			// Only slot 2 of the parent frame is read; this helper never touches edvClient.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((((StackFrame)globalObject).localVars[2])) ;
			if (globalObject != null)
				globalObject = globalObject.GetParent();
			Object[] __localVars;
			// Each round passes the debug id (0 when edvJSData compares equal to DBNull.Value),
			// the line and the latest localValues. It also passes thisObject, or __this when
			// thisObject is null or DBNull. A null return from Pause ends the loop, and any string
			// keeps it going.
			while(((toEval = EDV.EDVServer.EDVDebug.Pause(Equality.JScriptEquals(edvJSData, DBNull.Value) ? 0 : edvJSData.edvDebugId, line, localValues, Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value) ? __this : thisObject))) != null)
			{try {
				{
					// Pushes the current edvJSData to the parent frame before evaluating, so the
					// evaluated text sees it.
					ScriptObject closure_globalObject = v.ScriptObjectStackTop().GetParent();
						((StackFrame)closure_globalObject).localVars[2] = edvJSData;
					if (closure_globalObject != null)
						closure_globalObject = closure_globalObject.GetParent();
				}
				// Copies the C# locals into this method's own frame, slots 0 to 6 in the declared
				// order. Evaluated text can then read or assign line, localValues, thisObject,
				// toEval, msg and edvJSData by name.
				__localVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					__localVars[0] = line;
					__localVars[1] = localValues;
					__localVars[2] = thisObject;
					__localVars[3] = toEval;
					__localVars[4] = msg;
					__localVars[5] = returnValue;
					__localVars[6] = edvJSData;
				// The text is evaluated by the engine v against the current scope chain, so it
				// runs with this frame's locals.
				Object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
				{
					ScriptObject closure_globalObject = v.ScriptObjectStackTop().GetParent();
					// Reloads edvJSData from the parent frame, in case the evaluated text changed
					// it there.
					edvJSData = (EDV.EDVServer.EDVJSData)((((StackFrame)closure_globalObject).localVars[2])) ;
					if (closure_globalObject != null)
						closure_globalObject = closure_globalObject.GetParent();
				}
				// Copies the frame slots back into the C# locals, so assignments made by the
				// evaluated text carry into the next round.
				__localVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(__localVars[0], TypeCode.Int32, false);
					localValues = __localVars[1];
					thisObject = __localVars[2];
					toEval = Microsoft.JScript.Convert.ToString(__localVars[3], true);
					msg = __localVars[4];
					returnValue = __localVars[5];
					edvJSData = (EDV.EDVServer.EDVJSData)(__localVars[6]) ;
				// The eval result overwrites localValues after the copy-back, so the next Pause
				// call receives that result. For example, evaluating "1+1" sends 2.
				localValues = evalResult;
			} catch (System.Exception ex) {
				// A failing evaluation becomes "Error : " plus the JScript exception value as
				// text. The loop then continues, so a bad expression does not end the pause.
				msg = Microsoft.JScript.Try.JScriptExceptionValue(ex, v);
				localValues = "Error : " + Microsoft.JScript.Convert.ToString((msg), true);
			}}
			{
				// After the loop ends, edvJSData is written to the parent frame once more, and the
				// final locals are written to this method's frame.
				ScriptObject closure_globalObject = v.ScriptObjectStackTop().GetParent();
					((StackFrame)closure_globalObject).localVars[2] = edvJSData;
				if (closure_globalObject != null)
					closure_globalObject = closure_globalObject.GetParent();
			}
			__localVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
				__localVars[0] = line;
				__localVars[1] = localValues;
				__localVars[2] = thisObject;
				__localVars[3] = toEval;
				__localVars[4] = msg;
				__localVars[5] = returnValue;
				__localVars[6] = edvJSData;
		}
	}
}
