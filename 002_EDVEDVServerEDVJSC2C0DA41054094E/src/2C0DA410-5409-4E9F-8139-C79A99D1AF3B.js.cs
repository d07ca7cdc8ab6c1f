/*
 * Runs a change handler for the variable ".{VELDETEC}.CONSOLE.FILE.ARGUMENTS". While that variable
 * reports Changing and the sender's value is truthy and lacks "pwd:=", the handler appends "
 * pwd:=<password>" to the variable's Value. ValueFromScript pushes a JScript stack frame of
 * sixteen named slots, declares nine script functions backed by the static Edv* methods, and then
 * runs that logic. Around each script-level call, StoreLocals publishes the C# locals into the
 * frame and LoadLocals reads them back. The Edv* methods take the client from slot 0 and the
 * script data from slot 2 of the caller's frame (EdvNew uses only slot 0, EdvDebugPause only slot
 * 2) and write them back before returning.
 */
using System;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// A serializable handler object tied to one server variable; its logic runs through the
	/// ValueFromScript override.
	/// </summary>
	[Serializable]
	public class __VELDETEC__CONSOLE_FILE_ARGUMENTS_ONCHANGING : JSCVariable
	{
		/// <summary>
		/// Empty. The constructor calls it first, so any field setup placed here runs before the
		/// variable is linked.
		/// </summary>
		private void InitializeFields()
		{}

		/// <summary>
		/// Holds the handler's script text. The static constructor assigns it once, and nothing in
		/// this class reads it.
		/// </summary>
		public static object _edvjsc_source;
		public const  double _edvjsc_time = 1.833186701667696e+21;

		/// <summary>
		/// Runs once for the type before first use and fills both static fields; the \r\n and \t
		/// escapes keep the script's line layout in the stored text.
		/// </summary>
		static __VELDETEC__CONSOLE_FILE_ARGUMENTS_ONCHANGING()
		{
		_edvjsc_source = "if(edvar(\".{VELDETEC}.CONSOLE.FILE.ARGUMENTS\").Changing) {\r\n\tvar args = edvSender.Value;\r\n\tif(args && !args.Contains(\"pwd:=\"))\r\n\t\tedvar(\".{VELDETEC}.CONSOLE.FILE.ARGUMENTS\").Value += \" pwd:=<password>\";\r\n}\r\n";
		// Assigned only here; nothing in this class reads it.
		_edvjsc_line = 11527;
		}
		public static int _edvjsc_line;

		/// <summary>
		/// Links this handler to variable v. The inherited field me is assigned inside the equality
		/// test, so it is set even when the method returns early.
		/// </summary>
		public __VELDETEC__CONSOLE_FILE_ARGUMENTS_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			InitializeFields();
			// If v is JScript-equal to DBNull.Value, the variable is not linked back to this
			// object.
			if(Equality.JScriptEquals(me = v, DBNull.Value)) return;
			// Gives the variable a reference back to this handler object.
			me.jscObject = this;
		}

		/// <summary>
		/// Returns the slot array of the object on top of the engine's script-object stack. The
		/// cast fails unless that object is a StackFrame, so it is only valid while
		/// ValueFromScript's frame is on top.
		/// </summary>
		private object[] TopLocals()
		{
			return ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// Copies the values into slots 0..n-1 in argument order. With the sixteen arguments
		/// ValueFromScript passes, every slot from edvClient (0) to return_value (15) is refreshed;
		/// more values than slots would throw IndexOutOfRangeException.
		/// </summary>
		private void StoreLocals(params object[] values)
		{
			object[] locals = TopLocals();
			for (int i = 0; i < values.Length; i++)
				locals[i] = values[i];
		}

		/// <summary>
		/// Reads back only the data slots 0, 1, 2 and 12 to 15. The function slots 3 to 11 are
		/// skipped because the caller keeps those in its own locals.
		/// </summary>
		private void LoadLocals(out EDV.EDVServer.Client edvClient, out EDV.EDVServer.Variable edvSender, out EDV.EDVServer.EDVJSData edvJSData, out Object session, out Object arguments, out Object args, out Object return_value)
		{
			object[] locals = TopLocals();
			// These casts throw InvalidCastException if a nested call has left a value of another
			// type in slot 0, 1 or 2.
			edvClient = (EDV.EDVServer.Client)locals[0];
			edvSender = (EDV.EDVServer.Variable)locals[1];
			edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			session = locals[12];
			arguments = locals[13];
			args = locals[14];
			return_value = locals[15];
		}

		/// <summary>
		/// Calls the script function edvar with a variable name only, using the top frame's default
		/// this object, and returns what EdvVar produces.
		/// </summary>
		private Object CallEdvar(ScriptFunction edvar, string varName)
		{
			return LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object [] {varName}, false, false, ((INeedEngine)this).GetEngine());
		}

		/// <summary>
		/// HasStackFrame goes with the frame this method pushes itself; the nested Edv* methods
		/// reach that frame through GetParent.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript (EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// These slot indices must match the StoreLocals argument order and the fixed indices
			// in LoadLocals and the Edv* methods: client 0, sender 1, script data 2, the nine
			// functions 3 to 11, session 12, arguments 13, args 14, return value 15.
			StackFrame.PushStackFrameForMethod(this,
				new JSLocalField [] {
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
					new JSLocalField("args", typeof(Object).TypeHandle, 14),
					new JSLocalField("return value", typeof(Object).TypeHandle, 15)
				},
				((INeedEngine)this).GetEngine());

			// Only null is ever stored in this local or in slot 15 by this class, so the handler
			// returns null.
			Object return_value = null; 
			// The finally block pops the frame pushed above even when a script call throws, so the
			// engine's object stack stays balanced.
			try
			
				{
					// Each declaration binds a script name to a static method of this class (here
					// EdvCodeLinked) with its own slot layout. The string argument is the script
					// text of that function, and a new set of functions is created on every
					// ValueFromScript call.
					ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_FILE_ARGUMENTS_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string [] {"pvarlink", "psubvar"}, new JSLocalField [] {new JSLocalField("pvarlink", typeof(String).TypeHandle, 0), new JSLocalField("psubvar", typeof(String).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, ((INeedEngine)this).GetEngine()); 
					// Of the nine functions, edvar is the only one the handler itself calls,
					// through CallEdvar.
					ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_FILE_ARGUMENTS_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string [] {"varName", "edvSender"}, new JSLocalField [] {new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, ((INeedEngine)this).GetEngine()); 
					ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_FILE_ARGUMENTS_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string [] {"varLinkName"}, new JSLocalField [] {new JSLocalField("varLinkName", typeof(String).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, ((INeedEngine)this).GetEngine()); 
					ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_FILE_ARGUMENTS_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string [] {"varName"}, new JSLocalField [] {new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("return value", typeof(Object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, ((INeedEngine)this).GetEngine()); 
					ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_FILE_ARGUMENTS_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string [] {"varName"}, new JSLocalField [] {new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("value", typeof(Object).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, ((INeedEngine)this).GetEngine()); 
					ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_FILE_ARGUMENTS_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string [] {"varName", "edvSender"}, new JSLocalField [] {new JSLocalField("varName", typeof(String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(String).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, ((INeedEngine)this).GetEngine()); 
					// Its field list has no edvJSData entry, which matches EdvNew reading only
					// slot 0.
					ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_FILE_ARGUMENTS_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string [] {"source", "newName"}, new JSLocalField [] {new JSLocalField("source", typeof(Object).TypeHandle, 0), new JSLocalField("newName", typeof(String).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, ((INeedEngine)this).GetEngine()); 
					ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_FILE_ARGUMENTS_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string [] {"pvar", "args"}, new JSLocalField [] {new JSLocalField("pvar", typeof(Object).TypeHandle, 0), new JSLocalField("args", typeof(Object).TypeHandle, 1), new JSLocalField("return value", typeof(Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, ((INeedEngine)this).GetEngine()); 
					// Only this declaration passes true in that position; its method keeps seven
					// locals in a frame of its own, which it fills before and after each eval.
					ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__CONSOLE_FILE_ARGUMENTS_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string [] {"line", "localValues", "thisObject"}, new JSLocalField [] {new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(Object).TypeHandle, 1), new JSLocalField("thisObject", typeof(Object).TypeHandle, 2), new JSLocalField("toEval", typeof(String).TypeHandle, 3), new JSLocalField("msg:163", typeof(Object).TypeHandle, 4), new JSLocalField("return value", typeof(Object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, ((INeedEngine)this).GetEngine()); 
					// Late bindings for the Changing, Contains and Value members. Each binding
					// gets its target object assigned just before use.
					LateBinding changing = new LateBinding("Changing");
					LateBinding contains = new LateBinding("Contains");
					LateBinding value = new LateBinding("Value");
					// Set to the client's jsObject, or null when edvClient is JScript-equal to
					// DBNull.Value.
					Object session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? edvClient.jsObject : null; 
					// Set to the script data's Arguments, or null under the same DBNull test.
					Object arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.Arguments : null; 
					Object args = null; 
					// Publishes every local to the frame before calling into script, so EdvVar can
					// find the client in slot 0 and the script data in slot 2.
					StoreLocals(edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, args, return_value);
					Object argumentsVariable = CallEdvar(edvar, ".{VELDETEC}.CONSOLE.FILE.ARGUMENTS");
					// Pulls the locals back, because the nested method rewrites slots 0 and 2.
					LoadLocals(out edvClient, out edvSender, out edvJSData, out session, out arguments, out args, out return_value);
					changing.obj = Microsoft.JScript.Convert.ToObject(argumentsVariable, ((INeedEngine)this).GetEngine());
					// Any Changing value that JScript treats as false (false, null, 0, "") skips
					// the whole handler.
					if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true))
						{
							// The value tested here comes from the sender, while the append below
							// reads and writes the Value of the variable looked up by name.
							args = edvSender.Value;
							// For example, null or "" skips the rest, while "in.txt" continues.
							if (Microsoft.JScript.Convert.ToBoolean(args, true))
								{
									StoreLocals(edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, args, return_value);
									contains.obj = Microsoft.JScript.Convert.ToObject(args, ((INeedEngine)this).GetEngine());
									// Calls Contains("pwd:=") by late binding on whatever object
									// args is. For a string this is a substring search, so "a
									// pwd:=x" gives true and nothing is appended.
									Object hasPassword = contains.Call(new Object [] {"pwd:="}, false, false, ((INeedEngine)this).GetEngine());
									LoadLocals(out edvClient, out edvSender, out edvJSData, out session, out arguments, out args, out return_value);
									// For example, args of "in.txt" makes Contains return false,
									// so this branch runs.
									if (!Microsoft.JScript.Convert.ToBoolean(hasPassword, true))
										{
											StoreLocals(edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, args, return_value);
											// Looks the variable up again instead of reusing the
											// earlier result, with the same store/load pair
											// keeping the frame in step.
											Object targetVariable = CallEdvar(edvar, ".{VELDETEC}.CONSOLE.FILE.ARGUMENTS");
											LoadLocals(out edvClient, out edvSender, out edvJSData, out session, out arguments, out args, out return_value);
											value.obj = Microsoft.JScript.Convert.ToObject(targetVariable, ((INeedEngine)this).GetEngine());
											// Reads the current Value, converts it to a string,
											// concatenates and writes the result back. For
											// example, a Value of "in.txt" becomes "in.txt
											// pwd:=<password>".
											value.SetValue(Plus.DoOp(Microsoft.JScript.Convert.ToString(value.GetNonMissingValue(), true), " pwd:=<password>"));
										}
								}
						}
					// A last sync of all locals into the frame before the finally block pops it.
					StoreLocals(edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, args, return_value);
				} 
			finally
			
				{
					((INeedEngine)this).GetEngine().PopScriptObject();
				}
			return return_value;
		}


		/// <summary>
		/// Writes edvClient and edvJSData into slots 0 and 2 of the parent of the top script
		/// object, which is where the Edv* methods read them from.
		/// </summary>
		private static void StoreParentLocals(Microsoft.JScript.Vsa.VsaEngine v, Client edvClient, EDVJSData edvJSData)
		{
			object[] parentLocals = ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
		}


		/// <summary>
		/// Looks up pvarlink, takes its Value's ToString() as a variable path, appends psubvar and
		/// runs edvServer.edvcode on the result. For example, a Value of ".A.B" with psubvar ".C"
		/// runs edvcode on ".A.B.C".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCodeLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar)
		{
			// The parent of the top script object holds the client in slot 0 and the script data
			// in slot 2, as published by StoreLocals.
			ScriptObject parentStackFrame = v.ScriptObjectStackTop().GetParent();
			Client edvClient = (Client)((StackFrame)parentStackFrame).localVars[0];
			EDVJSData edvJSData = (EDVJSData)((StackFrame)parentStackFrame).localVars[2];
			parentStackFrame.GetParent();
			// The Value goes through a late-bound ToString, so a non-string value still yields a
			// path string.
			Object result = edvServer.edvcode(Microsoft.JScript.Convert.ToString(new LateBinding("ToString", Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v)).Call(new Object [] {}, false, false, v), true) + psubvar, edvClient, edvJSData);
			// Restores slots 0 and 2 so the caller's LoadLocals gets the same client and script
			// data back.
			StoreParentLocals(v, edvClient, edvJSData);
			return result;
		}


		/// <summary>
		/// A non-null sender is indexed by varName; otherwise the name is resolved through
		/// edvServer.edvar with the client and script data taken from the frame.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject parentStackFrame = v.ScriptObjectStackTop().GetParent();
			Client edvClient = (Client)((StackFrame)parentStackFrame).localVars[0];
			EDVJSData edvJSData = (EDVJSData)((StackFrame)parentStackFrame).localVars[2];
			parentStackFrame.GetParent();
			EDV.EDVInterfaces.IVariable result = !Equality.JScriptEquals(edvSender, null) ? edvSender[varName] : (EDV.EDVInterfaces.IVariable)edvServer.edvar(varName, edvClient, edvJSData);
			StoreParentLocals(v, edvClient, edvJSData);
			return result;
		}


		/// <summary>
		/// Does two lookups: the Value of varLinkName, as a string, names the variable that is
		/// returned. For example, a Value of ".X.Y" returns the variable ".X.Y".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varLinkName)
		{
			ScriptObject parentStackFrame = v.ScriptObjectStackTop().GetParent();
			Client edvClient = (Client)((StackFrame)parentStackFrame).localVars[0];
			EDVJSData edvJSData = (EDVJSData)((StackFrame)parentStackFrame).localVars[2];
			parentStackFrame.GetParent();
			EDV.EDVInterfaces.IVariable result = (EDV.EDVInterfaces.IVariable)edvServer.edvar(Microsoft.JScript.Convert.ToString(new LateBinding("ToString", Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v)).Call(new Object [] {}, false, false, v), true), edvClient, edvJSData);
			StoreParentLocals(v, edvClient, edvJSData);
			return result;
		}


		/// <summary>
		/// Returns the named variable's Value through the server lookup only; unlike EdvVar, there
		/// is no sender form.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvVarValue(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName)
		{
			ScriptObject parentStackFrame = v.ScriptObjectStackTop().GetParent();
			Client edvClient = (Client)((StackFrame)parentStackFrame).localVars[0];
			EDVJSData edvJSData = (EDVJSData)((StackFrame)parentStackFrame).localVars[2];
			parentStackFrame.GetParent();
			Object result = edvServer.edvar(varName, edvClient, edvJSData).Value;
			StoreParentLocals(v, edvClient, edvJSData);
			return result;
		}


		/// <summary>
		/// Returns the variable's ValueSerialized unless that value's runtime type is an array.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvVarValueSerialized(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName)
		{
			ScriptObject parentStackFrame = v.ScriptObjectStackTop().GetParent();
			Client edvClient = (Client)((StackFrame)parentStackFrame).localVars[0];
			EDVJSData edvJSData = (EDVJSData)((StackFrame)parentStackFrame).localVars[2];
			parentStackFrame.GetParent();
			Object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// GetType and IsArray are reached through late binding. An array gives DBNull.Value;
			// any other value is returned as is.
			Object result = Microsoft.JScript.Convert.ToBoolean(new LateBinding("IsArray", Microsoft.JScript.Convert.ToObject(new LateBinding("GetType", Microsoft.JScript.Convert.ToObject(value, v)).Call(new Object [] {}, false, false, v), v)).GetNonMissingValue(), true) ? System.DBNull.Value : value;
			StoreParentLocals(v, edvClient, edvJSData);
			return result;
		}


		/// <summary>
		/// Returns the Name of the sender's child when a sender is given, otherwise the Name found
		/// through the server lookup.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static String EdvVarName(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject parentStackFrame = v.ScriptObjectStackTop().GetParent();
			Client edvClient = (Client)((StackFrame)parentStackFrame).localVars[0];
			EDVJSData edvJSData = (EDVJSData)((StackFrame)parentStackFrame).localVars[2];
			parentStackFrame.GetParent();
			String result = !Equality.JScriptEquals(edvSender, null) ? (string)edvSender[varName].Name : (string)edvServer.edvar(varName, edvClient, edvJSData).Name;
			StoreParentLocals(v, edvClient, edvJSData);
			return result;
		}


		/// <summary>
		/// Builds a variable from the model source, then clones it through the client only when a
		/// new name is given.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object source, String newName)
		{
			ScriptObject parentStackFrame = v.ScriptObjectStackTop().GetParent();
			Client edvClient = (Client)((StackFrame)parentStackFrame).localVars[0];
			parentStackFrame.GetParent();
			// A null newName returns Variable.FromModel(source) directly; otherwise the client
			// clones that variable under newName. Only slot 0 is read and written back, since this
			// method needs no script data.
			EDV.EDVInterfaces.IVariable result = ((object)newName == null) ? (EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source) : (EDV.EDVInterfaces.IVariable)edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[0] = edvClient;
			return result;
		}


		/// <summary>
		/// Runs edvServer.edvcode on pvar with the caller's client and either the caller's script
		/// data or new data built from args.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args)
		{
			ScriptObject parentStackFrame = v.ScriptObjectStackTop().GetParent();
			Client edvClient = (Client)((StackFrame)parentStackFrame).localVars[0];
			EDVJSData edvJSData = (EDVJSData)((StackFrame)parentStackFrame).localVars[2];
			parentStackFrame.GetParent();
			// A null args reuses the caller's script data; any other value is wrapped in a new
			// EDVJSData for this call only. StoreParentLocals then writes back the original
			// edvJSData, not the new one.
			Object result = edvServer.edvcode(pvar, edvClient, args != null ? (EDV.EDVServer.EDVJSData)new EDVJSData(args) : edvJSData);
			StoreParentLocals(v, edvClient, edvJSData);
			return result;
		}


		/// <summary>
		/// Repeatedly passes the current line, values and this object to EDVDebug.Pause and
		/// evaluates each string it returns, until Pause returns null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(Object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, Object localValues, Object thisObject)
		{
			Object msg = null, return_value = null;
			String toEval;
			// The script data comes from slot 2 of the parent frame. Its edvDebugId goes to Pause,
			// or 0 when the data is JScript-equal to DBNull.Value.
			EDVJSData edvJSData = (EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
			// A null or DBNull thisObject is replaced by @this. Each non-null string Pause returns
			// is one piece of script to evaluate.
			while ((toEval = (String)EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
				try
				{
					((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
					// Copies all seven locals into this method's own frame before the eval, so the
					// evaluated text can read and assign them by name.
					object[] locals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					locals[0] = line;
					locals[1] = localValues;
					locals[2] = thisObject;
					locals[3] = toEval;
					locals[4] = msg;
					locals[5] = return_value;
					locals[6] = edvJSData;
					Object evaluated = Eval.JScriptEvaluate(toEval, v);
					// Reloads every local after the eval, so an eval that assigns line or
					// thisObject changes what the next Pause call receives; line is coerced back
					// to Int32.
					edvJSData = (EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
					locals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(locals[0], TypeCode.Int32, false);
					localValues = locals[1];
					thisObject = locals[2];
					toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
					msg = locals[4];
					return_value = locals[5];
					edvJSData = (EDVJSData)locals[6];
					localValues = evaluated;
				} 
				catch (Exception e)
					{
						// A failing eval does not end the loop: localValues becomes "Error : "
						// plus the message, and Pause is called again.
						msg = Try.JScriptExceptionValue(e, v);
						localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
					} 
			((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
			object[] finalLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			finalLocals[0] = line;
			finalLocals[1] = localValues;
			finalLocals[2] = thisObject;
			finalLocals[3] = toEval;
			finalLocals[4] = msg;
			finalLocals[5] = return_value;
			finalLocals[6] = edvJSData;
		}

	}
}
