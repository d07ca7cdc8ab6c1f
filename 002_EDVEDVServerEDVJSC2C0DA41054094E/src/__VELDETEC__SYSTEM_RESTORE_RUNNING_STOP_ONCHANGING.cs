/*
 * Runs a small server-side script tied to a variable: when the RESTORE.RUNNING.STOP variable
 * reports Changing, it sets the RESTORE.RUNNING variable's Value to false. ValueFromScript pushes
 * a JScript stack frame with fifteen fixed slots and builds nine script functions backed by the
 * static Edv* methods. It then reaches the variables by calling edvar through late binding. The
 * frame is the shared state: before each call the method copies its locals into the slots and
 * reads them back afterwards, because the helpers find the client in slot 0 and the script data in
 * slot 2 of their parent frame and write them back there. The frame is popped in a finally block,
 * so it is removed even when a lookup throws.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using EDV.EDVInterfaces;
using Convert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	/// <summary>
	/// Extends JSCVariable and overrides ValueFromScript; the script text that the override carries
	/// out is kept in _edvjsc_source.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__SYSTEM_RESTORE_RUNNING_STOP_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {
		/// <summary>
		/// Script text for this class: a single if on the STOP variable's Changing flag with one
		/// assignment inside. ValueFromScript performs the same steps itself, so editing this
		/// string alone does not change behaviour.
		/// </summary>
		public static Object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.RESTORE.RUNNING.STOP\").Changing)\r\n{\r\n\tedvar(\".{VELDETEC}.SYSTEM.RESTORE.RUNNING\").Value=false;\r\n}\r\n";
		public const double _edvjsc_time = 1.8331867016685898e+21;
		public static int _edvjsc_line = 3124;
		private void st() {
		}
		/// <summary>
		/// Links the wrapped server variable to this script object. The assignment to me happens
		/// inside the test, so me is set even when the early return is taken. me.jscObject is set
		/// only when variable is not JScript-equal to DBNull.Value.
		/// </summary>
		public __VELDETEC__SYSTEM_RESTORE_RUNNING_STOP_ONCHANGING(EDV.EDVServer.Variable variable, EDV.EDVServer.Client edvClient) {
			st();
			if(Equality.JScriptEquals(me = variable,System.DBNull.Value)) return;
			me.jscObject = this;
			return;
		}
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
		public override Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// Slot order is fixed: the static helpers read and write localVars[0] (edvClient) and
			// localVars[2] (edvJSData) of this frame by index, and the copies below use the same
			// indices 0 to 14, so adding or reordering fields here means changing every one of
			// those places.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), 
				new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), 
				new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), 
				new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), 
				new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), 
				new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), 
				new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), 
				new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), 
				new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), 
				new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), 
				new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), 
				new JSLocalField("session", typeof(Object).TypeHandle, 12), 
				new JSLocalField("arguments", typeof(Object).TypeHandle, 13), 
				new JSLocalField("return value", typeof(Object).TypeHandle, 14)
			}, ((INeedEngine)this).GetEngine());
			// No step below stores into slot 14, so returnValue stays null and the method returns
			// null on every path that completes.
			Object returnValue = null;
			// The try covers every step after the frame push so that finally always pops it; an
			// exception from a lookup or from SetValue still propagates to the caller.
			try  {
				// Each declaration binds a script name to the static method on this type named by
				// the third argument, with its parameter names, its local fields and its JScript
				// source. The resulting functions are stored in frame slots, and edvar is the only
				// one called below.
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof( __VELDETEC__SYSTEM_RESTORE_RUNNING_STOP_ONCHANGING ).TypeHandle, "edvcodelinked","EdvCodeLinked", new String[] {
				"pvarlink", 
				"psubvar"
				},new JSLocalField[] {
				new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), 
				new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), 
				new JSLocalField("return value", typeof(Object).TypeHandle, 2), 
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine()); 
				// Backs edvar, the one helper this script calls; with a sender the name is
				// resolved against that sender, otherwise through edvServer.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof( __VELDETEC__SYSTEM_RESTORE_RUNNING_STOP_ONCHANGING ).TypeHandle, "edvar","EdvVar", new String[] {
				"varName", 
				"edvSender"
				},new JSLocalField[] {
				new JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
				new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
				new JSLocalField("return value", typeof(EDVInterfaces.IVariable).TypeHandle, 2), 
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine()); 
				// Backs edvarlinked, which looks up a variable whose name is stored as the value
				// of another variable.
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof( __VELDETEC__SYSTEM_RESTORE_RUNNING_STOP_ONCHANGING ).TypeHandle, "edvarlinked","EdvVarLinked", new String[] {
				"varLinkName"
				},new JSLocalField[] {
				new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), 
				new JSLocalField("return value", typeof(EDVInterfaces.IVariable).TypeHandle, 1), 
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}"
, null, ((INeedEngine)this).GetEngine()); 
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof( __VELDETEC__SYSTEM_RESTORE_RUNNING_STOP_ONCHANGING ).TypeHandle, "edvarvalue","EdvVarValue", new String[] {
				"varName"
				},new JSLocalField[] {
				new JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
				new JSLocalField("return value", typeof(Object).TypeHandle, 1), 
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine()); 
				// Backs edvarvalueserialized, which hides array-typed serialized values by
				// returning null for them.
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof( __VELDETEC__SYSTEM_RESTORE_RUNNING_STOP_ONCHANGING ).TypeHandle, "edvarvalueserialized","EdvVarValueSerialized", new String[] {
				"varName"
				},new JSLocalField[] {
				new JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
				new JSLocalField("value", typeof(Object).TypeHandle, 1), 
				new JSLocalField("return value", typeof(Object).TypeHandle, 2), 
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine()); 
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof( __VELDETEC__SYSTEM_RESTORE_RUNNING_STOP_ONCHANGING ).TypeHandle, "edvarname","EdvVarName", new String[] {
				"varName", 
				"edvSender"
				},new JSLocalField[] {
				new JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
				new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
				new JSLocalField("return value", typeof(System.String).TypeHandle, 2), 
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine()); 
				// Backs edvnew; unlike the others its fields list only edvClient, because EdvNew
				// never touches the script data slot.
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof( __VELDETEC__SYSTEM_RESTORE_RUNNING_STOP_ONCHANGING ).TypeHandle, "edvnew","EdvNew", new String[] {
				"source", 
				"newName"
				},new JSLocalField[] {
				new JSLocalField("source", typeof(Object).TypeHandle, 0), 
				new JSLocalField("newName", typeof(System.String).TypeHandle, 1), 
				new JSLocalField("return value", typeof(EDVInterfaces.IVariable).TypeHandle, 2), 
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine()); 
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof( __VELDETEC__SYSTEM_RESTORE_RUNNING_STOP_ONCHANGING ).TypeHandle, "edvcode","EdvCode", new String[] {
				"pvar", 
				"args"
				},new JSLocalField[] {
				new JSLocalField("pvar", typeof(Object).TypeHandle, 0), 
				new JSLocalField("args", typeof(Object).TypeHandle, 1), 
				new JSLocalField("return value", typeof(Object).TypeHandle, 2), 
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine()); 
				// Unlike the others, this declaration passes true in the first flag and declares
				// the extra locals toEval and msg:40. That matches the HasStackFrame attribute on
				// EdvDebugPause, which keeps its own seven-slot frame.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof( __VELDETEC__SYSTEM_RESTORE_RUNNING_STOP_ONCHANGING ).TypeHandle, "edvDebugPause","EdvDebugPause", new String[] {
				"line", 
				"localValues", 
				"thisObject"
				},new JSLocalField[] {
				new JSLocalField("line", typeof(System.Int32).TypeHandle, 0), 
				new JSLocalField("localValues", typeof(Object).TypeHandle, 1), 
				new JSLocalField("thisObject", typeof(Object).TypeHandle, 2), 
				new JSLocalField("toEval", typeof(System.String).TypeHandle, 3), 
				new JSLocalField("msg:40", typeof(Object).TypeHandle, 4), 
				new JSLocalField("return value", typeof(Object).TypeHandle, 5), 
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine()); 
				// One binding per member name; the reads and writes below reach Changing and Value
				// through these, so the member is found on whatever object the lookup returned.
				LateBinding changingBinding = new LateBinding("Changing");
				LateBinding valueBinding = new LateBinding("Value");
				// JScript equality with DBNull.Value serves as the null test here; a client that
				// compares equal gives a null session instead of reading jsObject.
				Object session = Equality.JScriptEquals(edvClient,System.DBNull.Value)? null: edvClient.jsObject;
				Object arguments = Equality.JScriptEquals(edvJSData,System.DBNull.Value)? null: edvJSData.Arguments;
				LateBinding changingRead, changingTarget;
				// Both names refer to the same LateBinding instance: setting obj through
				// changingTarget is what makes changingRead read Changing from the STOP variable.
				changingRead = changingTarget = changingBinding;
				// Copy every local into the frame before the call, because EdvVar reads the client
				// and script data from this frame rather than from its arguments.
				object[] frameVars = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				frameVars[0] = edvClient;
				frameVars[1] = edvSender;
				frameVars[2] = edvJSData;
				frameVars[3] = edvcodelinked;
				frameVars[4] = edvar;
				frameVars[5] = edvarlinked;
				frameVars[6] = edvarvalue;
				frameVars[7] = edvarvalueserialized;
				frameVars[8] = edvarname;
				frameVars[9] = edvnew;
				frameVars[10] = edvcode;
				frameVars[11] = edvDebugPause;
				frameVars[12] = session;
				frameVars[13] = arguments;
				frameVars[14] = returnValue;
				// Only the variable name is passed; GetDefaultThisObject of the current frame
				// supplies the this value, and the call dispatches to EdvVar.
				Object stopVariable = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] {
				".{VELDETEC}.SYSTEM.RESTORE.RUNNING.STOP"
				}, false, false, ((INeedEngine)this).GetEngine());
				// Read back the slots a helper may have written; EdvVar writes slots 0 and 2, and
				// reading them keeps the C# locals equal to the frame.
				object[] frameVarsAfterStop = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)frameVarsAfterStop[0];
				edvSender = (EDV.EDVServer.Variable)frameVarsAfterStop[1];
				edvJSData = (EDV.EDVServer.EDVJSData)frameVarsAfterStop[2];
				session = frameVarsAfterStop[12];
				arguments = frameVarsAfterStop[13];
				returnValue = frameVarsAfterStop[14];
				// Convert.ToObject wraps the lookup result for late binding; obj must be set
				// before GetNonMissingValue is called, or the read has no target.
				changingTarget.obj = Convert.ToObject(stopVariable, ((INeedEngine)this).GetEngine());
				// JScript truthiness decides: for example Changing = true runs the branch, while
				// false, 0 or null skip it and leave RUNNING untouched.
				if (Convert.ToBoolean(changingRead.GetNonMissingValue(), true)) {
					LateBinding valueWrite, valueTarget;
					valueWrite = valueTarget = valueBinding;
					// Same sync as before the first call, since the STOP lookup could have
					// replaced slot values.
					object[] runningFrameVars = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					runningFrameVars[0] = edvClient;
					runningFrameVars[1] = edvSender;
					runningFrameVars[2] = edvJSData;
					runningFrameVars[3] = edvcodelinked;
					runningFrameVars[4] = edvar;
					runningFrameVars[5] = edvarlinked;
					runningFrameVars[6] = edvarvalue;
					runningFrameVars[7] = edvarvalueserialized;
					runningFrameVars[8] = edvarname;
					runningFrameVars[9] = edvnew;
					runningFrameVars[10] = edvcode;
					runningFrameVars[11] = edvDebugPause;
					runningFrameVars[12] = session;
					runningFrameVars[13] = arguments;
					runningFrameVars[14] = returnValue;
					// Looks up the RUNNING variable by name the same way as the STOP variable.
					Object runningVariable = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] {
					".{VELDETEC}.SYSTEM.RESTORE.RUNNING"
					}, false, false, ((INeedEngine)this).GetEngine());
					object[] frameVarsAfterRunning = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)frameVarsAfterRunning[0];
					edvSender = (EDV.EDVServer.Variable)frameVarsAfterRunning[1];
					edvJSData = (EDV.EDVServer.EDVJSData)frameVarsAfterRunning[2];
					session = frameVarsAfterRunning[12];
					arguments = frameVarsAfterRunning[13];
					returnValue = frameVarsAfterRunning[14];
					valueTarget.obj = Convert.ToObject(runningVariable, ((INeedEngine)this).GetEngine());
					// Writes false through the Value member of the RUNNING variable; this is the
					// script's only effect.
					valueWrite.SetValue(false);
				}
				// Final copy leaves the frame matching the locals just before finally pops it.
				object[] finalFrameVars = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				finalFrameVars[0] = edvClient;
				finalFrameVars[1] = edvSender;
				finalFrameVars[2] = edvJSData;
				finalFrameVars[3] = edvcodelinked;
				finalFrameVars[4] = edvar;
				finalFrameVars[5] = edvarlinked;
				finalFrameVars[6] = edvarvalue;
				finalFrameVars[7] = edvarvalueserialized;
				finalFrameVars[8] = edvarname;
				finalFrameVars[9] = edvnew;
				finalFrameVars[10] = edvcode;
				finalFrameVars[11] = edvDebugPause;
				finalFrameVars[12] = session;
				finalFrameVars[13] = arguments;
				finalFrameVars[14] = returnValue;
			} finally {
				((INeedEngine)this).GetEngine().PopScriptObject();
			}
			return returnValue;
		}
		/// <summary>
		/// Runs code chosen through another variable: the value of pvarlink is turned into a string
		/// via its ToString and psubvar is appended. For example, a value of ".A" with psubvar ".B"
		/// passes ".A.B" to edvServer.edvcode along with the parent frame's client and script data.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCodeLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar) {
			// The parent of the top script object is the frame pushed by ValueFromScript; slot 0
			// holds the client and slot 2 the script data.
			ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((StackFrame)parentFrame).localVars;
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
			parentFrame.GetParent();
			// ToString is called through late binding on the wrapped value, so the value need not
			// be a string; Convert.ToString then makes the result a .NET string before psubvar is
			// appended.
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			result = edvServer.edvcode(Convert.ToString(toStringBinding.Call(new Object[] {
			}, false, false, engine),true) + psubvar, edvClient, edvJSData);
			// Writes the client and script data back to the calling frame; the locals are not
			// changed in between, so the slots keep the values read at entry.
			ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
			object[] callerVars = ((StackFrame)callerFrame).localVars;
			callerVars[0] = edvClient;
			callerVars[2] = edvJSData;
			callerFrame.GetParent();
			return result;
		}
		/// <summary>
		/// Returns the variable named varName: when edvSender is not JScript-equal to null the
		/// sender's indexer resolves the name, otherwise edvServer.edvar looks it up with the
		/// client and script data read from the parent frame.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDVInterfaces.IVariable EdvVar(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender) {
			ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((StackFrame)parentFrame).localVars;
			EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
			parentFrame.GetParent();
			// JScript equality treats null and undefined alike, so a sender left out by the script
			// takes the server path.
			if (!Equality.JScriptEquals(edvSender,null)) {
				result = edvSender[varName];
			} else {
				result = edvServer.edvar(varName, edvClient, edvJSData);
			}
			ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
			object[] callerVars = ((StackFrame)callerFrame).localVars;
			callerVars[0] = edvClient;
			callerVars[2] = edvJSData;
			callerFrame.GetParent();
			return result;
		}
		/// <summary>
		/// Follows one link: the first variable's value, converted with ToString, is the name of
		/// the variable returned. For example, if the variable named varLinkName holds "X.Y", the
		/// result is the variable named X.Y.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDVInterfaces.IVariable EdvVarLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varLinkName) {
			ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((StackFrame)parentFrame).localVars;
			EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
			parentFrame.GetParent();
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			result = edvServer.edvar(Convert.ToString(toStringBinding.Call(new Object[] {
			}, false, false, engine),true), edvClient, edvJSData);
			ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
			object[] callerVars = ((StackFrame)callerFrame).localVars;
			callerVars[0] = edvClient;
			callerVars[2] = edvJSData;
			callerFrame.GetParent();
			return result;
		}
		/// <summary>
		/// Returns the Value of the named variable, found through edvServer with the parent frame's
		/// client and script data; there is no sender form here.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvVarValue(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName) {
			ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((StackFrame)parentFrame).localVars;
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
			parentFrame.GetParent();
			result = edvServer.edvar(varName, edvClient, edvJSData).Value;
			ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
			object[] callerVars = ((StackFrame)callerFrame).localVars;
			callerVars[0] = edvClient;
			callerVars[2] = edvJSData;
			callerFrame.GetParent();
			return result;
		}
		/// <summary>
		/// Returns ValueSerialized of the named variable unless its runtime type is an array, in
		/// which case DBNull.Value, the script's null, is returned. For example, a string value
		/// passes through while any array value yields null.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvVarValueSerialized(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName) {
			ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((StackFrame)parentFrame).localVars;
			object serialized, result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
			parentFrame.GetParent();
			LateBinding getTypeBinding = new LateBinding("GetType");
			LateBinding isArrayBinding = new LateBinding("IsArray");
			serialized = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			LateBinding isArrayRead, isArrayTarget;
			// As in ValueFromScript, isArrayRead and isArrayTarget are one instance: the Type
			// object returned by GetType becomes its target and IsArray is then read from it.
			isArrayRead = isArrayTarget = isArrayBinding;
			getTypeBinding.obj = Convert.ToObject(serialized, engine);
			isArrayTarget.obj = Convert.ToObject(getTypeBinding.Call(new Object[] {
			}, false, false, engine),engine);
			if (Convert.ToBoolean(isArrayRead.GetNonMissingValue(), true)) result = System.DBNull.Value; else result = serialized;
			ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
			object[] callerVars = ((StackFrame)callerFrame).localVars;
			callerVars[0] = edvClient;
			callerVars[2] = edvJSData;
			callerFrame.GetParent();
			return result;
		}
		/// <summary>
		/// Returns the Name of the variable named varName, resolved through the sender's indexer
		/// when a sender is given and through edvServer otherwise.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvVarName(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender) {
			ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((StackFrame)parentFrame).localVars;
			System.String result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
			parentFrame.GetParent();
			if (!Equality.JScriptEquals(edvSender,null)) {
				result = edvSender[varName].Name;
			} else {
				result = edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
			object[] callerVars = ((StackFrame)callerFrame).localVars;
			callerVars[0] = edvClient;
			callerVars[2] = edvJSData;
			callerFrame.GetParent();
			return result;
		}
		/// <summary>
		/// Builds a variable from source through Variable.FromModel. When a name is given, the
		/// built variable is passed to edvClient.Clone under that name and the clone is returned.
		/// Only the client in slot 0 is read and written back.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDVInterfaces.IVariable EdvNew(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, Object source, System.String newName) {
			ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)parentFrame).localVars[0];
			parentFrame.GetParent();
			// A null newName means no clone is made and the FromModel result is returned as is.
			if(newName == null) {
				result = EDV.EDVServer.Variable.FromModel(source);
			} else {
				result = edvClient.Clone((EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}
			ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
			((StackFrame)callerFrame).localVars[0] = edvClient;
			callerFrame.GetParent();
			return result;
		}
		/// <summary>
		/// Runs code through edvServer.edvcode. Non-null args are wrapped in a new EDVJSData for
		/// that call only, while null args reuse the caller's script data. The caller's slot 2 is
		/// written back with the original edvJSData, not the new wrapper.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCode(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, Object pvar, Object args) {
			ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			object[] parentVars = ((StackFrame)parentFrame).localVars;
			object result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentVars[2];
			parentFrame.GetParent();
			result = edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
			object[] callerVars = ((StackFrame)callerFrame).localVars;
			callerVars[0] = edvClient;
			callerVars[2] = edvJSData;
			callerFrame.GetParent();
			return result;
		}
		/// <summary>
		/// Loops on EDVDebug.Pause, which receives a debug id, the line, the current local values
		/// and a this object, and returns either text to evaluate or null to end. Each text is
		/// evaluated and its result, or an error text, becomes localValues for the next Pause call.
		/// For example, text evaluating to 2 sends 2 with the next pause.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(Object @this, Microsoft.JScript.Vsa.VsaEngine engine, System.Int32 line, Object localValues, Object thisObject) {
			Object msg = null, returnValue = null;
			ScriptObject parentFrame = engine.ScriptObjectStackTop().GetParent();
			System.String toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)parentFrame).localVars[2];
			parentFrame.GetParent();
			// Script data that compares equal to DBNull.Value gives debug id 0, and a thisObject
			// that is null or DBNull.Value is replaced by @this.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData,System.DBNull.Value)? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject,null) || Equality.JScriptEquals(thisObject,System.DBNull.Value))? thisObject : @this)) != null) {
				try  {
					// Before evaluating, the parent's slot 2 and all seven own slots are filled
					// from the locals, so the evaluated text sees line, localValues and the rest
					// by name and can change them.
					ScriptObject callerFrame = engine.ScriptObjectStackTop().GetParent();
					((StackFrame)callerFrame).localVars[2] = edvJSData;
					callerFrame.GetParent();
					object[] ownVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					ownVars[0] = line;
					ownVars[1] = localValues;
					ownVars[2] = thisObject;
					ownVars[3] = toEval;
					ownVars[4] = msg;
					ownVars[5] = returnValue;
					ownVars[6] = edvJSData;
					// Runs the text against the current engine scope; anything it assigns to the
					// named locals lands in the frame slots read back below.
					object evalResult = Eval.JScriptEvaluate(toEval, engine);
					// Read-back order matters: edvJSData is first taken from the parent's slot 2
					// and then overwritten from own slot 6, so the own frame's value wins.
					ScriptObject callerFrameAfterEval = engine.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)callerFrameAfterEval).localVars[2];
					callerFrameAfterEval.GetParent();
					object[] ownVarsAfterEval = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					// Coerce2 converts whatever the evaluated text left in slot 0 to Int32 for the
					// next Pause call.
					line = (System.Int32)Convert.Coerce2(ownVarsAfterEval[0], System.TypeCode.Int32, false);
					localValues = ownVarsAfterEval[1];
					thisObject = ownVarsAfterEval[2];
					toEval = Convert.ToString(ownVarsAfterEval[3],true);
					msg = ownVarsAfterEval[4];
					returnValue = ownVarsAfterEval[5];
					edvJSData = (EDV.EDVServer.EDVJSData)ownVarsAfterEval[6];
					// The evaluation result replaces localValues last, overriding what was read
					// back from slot 1.
					localValues = evalResult;
				} catch (System.Exception exception) {
					msg = Try.JScriptExceptionValue(exception, engine);
					localValues = "Error : " + Convert.ToString(msg,true);
				}
			}
			// After the loop the final locals are written to the parent's slot 2 and to the own
			// frame, mirroring the writes made before each evaluation.
			ScriptObject finalCallerFrame = engine.ScriptObjectStackTop().GetParent();
			((StackFrame)finalCallerFrame).localVars[2] = edvJSData;
			finalCallerFrame.GetParent();
			object[] finalVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			finalVars[0] = line;
			finalVars[1] = localValues;
			finalVars[2] = thisObject;
			finalVars[3] = toEval;
			finalVars[4] = msg;
			finalVars[5] = returnValue;
			finalVars[6] = edvJSData;
		}
	}
}
