/*
 * Runs a short automation script for a server variable: when
 * ".{VELDETEC}.SYSTEM.PURGE.DEBUTCAMPAGNE" reports Changing, it reads
 * ".{VELDETEC}.SYNCHRO.AUTOMATE.ENABLED". If that value is truthy, it sets the flag to false and
 * then straight back to true. The constructor links the handler to its variable. ValueFromScript
 * pushes a JScript stack frame with sixteen named slots, wraps the static helper methods as
 * ScriptFunction objects and carries out the script steps through late binding. It copies its C#
 * locals into the frame before each call and reads them back afterwards. Each helper reads the
 * client and script data from slots 0 and 2 of that frame and writes them back before returning,
 * so the slot layout is shared by every method here.
 */
using System;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable()]
	public class __VELDETEC__SYSTEM_PURGE_DEBUTCAMPAGNE_ONCHANGING : JSCVariable
	{
		/// <summary>
		/// Text of the script that ValueFromScript carries out step by step; it is assigned once by
		/// the static constructor.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016685588E+21;
		public static int _edvjsc_line;
		/// <summary>
		/// Runs once before the type is first used and fills the two static fields; no instance
		/// code here writes them again.
		/// </summary>
		static __VELDETEC__SYSTEM_PURGE_DEBUTCAMPAGNE_ONCHANGING()
		{
			// Nothing runs between the write of false and the write of true, so a truthy flag is
			// switched off and on within one run. For example, Value true becomes false, then
			// true; Value false or null leads to no write at all.
			__VELDETEC__SYSTEM_PURGE_DEBUTCAMPAGNE_ONCHANGING._edvjsc_source= "if(edvar(\".{VELDETEC}.SYSTEM.PURGE.DEBUTCAMPAGNE\").Changing)\r\n{\r\n\tvar automate = edvar(\".{VELDETEC}.SYNCHRO.AUTOMATE.ENABLED\").Value;\r\n\tif(automate)\r\n\t\tedvar(\".{VELDETEC}.SYNCHRO.AUTOMATE.ENABLED\").Value = false;\r\n\t\r\n\t\r\n\tif(automate)\r\n\t\tedvar(\".{VELDETEC}.SYNCHRO.AUTOMATE.ENABLED\").Value = true;\r\n}\r\n";
			__VELDETEC__SYSTEM_PURGE_DEBUTCAMPAGNE_ONCHANGING._edvjsc_line = 8498;
		}
		
		/// <summary>
		/// Has an empty body, but the constructor calls it first, so anything placed here runs
		/// before the variable binding.
		/// </summary>
		private void UNIQUE_PREFIX_VsaEngine_initializer()
		{
		}

		/// <summary>
		/// Binds this handler to the server variable v; edvClient is accepted but not read here.
		/// </summary>
		public __VELDETEC__SYSTEM_PURGE_DEBUTCAMPAGNE_ONCHANGING(EDV.EDVServer.Variable v, Client edvClient)
		{
			UNIQUE_PREFIX_VsaEngine_initializer();
			// base.me is assigned inside the test, so it holds v even when the method returns
			// early; the early return only skips linking the handler when JScript equality treats
			// v as equal to DBNull.Value.
			if (Microsoft.JScript.Equality.JScriptEquals(base.me = v, System.DBNull.Value))
				return;
			// Stores this instance on the variable, so the variable holds the object whose
			// ValueFromScript runs the script.
			base.me.jscObject = this;
		}
		
		/// <summary>
		/// HasStackFrame matches the frame pushed at the start of the method; that frame is popped
		/// again in the finally block.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			// The slot order here is the contract for the whole type: helpers read index 0 as the
			// Client and index 2 as the EDVJSData, the script's automate variable lives in 14, and
			// 15 carries the return value. Every localVars copy below uses these same indexes, so
			// reordering this array breaks all of them.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod
				(
				this,
				new JSLocalField[] {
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
									   new JSLocalField("automate", typeof(object).TypeHandle, 14),
									   new JSLocalField("return value", typeof(object).TypeHandle, 15)
								   },
				((Microsoft.JScript.INeedEngine)this).GetEngine()
				);

			// The script has no return statement, so @return only passes through slot 15 and stays
			// null unless a called function writes that slot.
			object @return = null;

			// The try/finally pairs the frame push above with PopScriptObject, so the engine's
			// scope stack is restored even when a helper or a Value write throws.
			try
			{
				// Each wrapper ties a script-visible name, its parameter names and a private local
				// layout to the static method of the same name on this type; the layouts list
				// edvClient and edvJSData after the parameters and return value.
				ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PURGE_DEBUTCAMPAGNE_ONCHANGING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] { new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// edvar is the only helper the script body calls; it is called once for the
				// Changing test and up to three times for the flag.
				ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PURGE_DEBUTCAMPAGNE_ONCHANGING).TypeHandle, "edvar", "edvar", new string[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PURGE_DEBUTCAMPAGNE_ONCHANGING).TypeHandle, "edvarlinked", "edvarlinked", new string[] { "varLinkName" }, new JSLocalField[] { new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PURGE_DEBUTCAMPAGNE_ONCHANGING).TypeHandle, "edvarvalue", "edvarvalue", new string[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PURGE_DEBUTCAMPAGNE_ONCHANGING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] { "varName" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PURGE_DEBUTCAMPAGNE_ONCHANGING).TypeHandle, "edvarname", "edvarname", new string[] { "varName", "edvSender" }, new JSLocalField[] { new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Unlike the others, this layout has no edvJSData slot, matching the static
				// edvnew, which reads only slot 0 of the frame.
				ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PURGE_DEBUTCAMPAGNE_ONCHANGING).TypeHandle, "edvnew", "edvnew", new string[] { "source", "newName" }, new JSLocalField[] { new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PURGE_DEBUTCAMPAGNE_ONCHANGING).TypeHandle, "edvcode", "edvcode", new string[] { "pvar", "args" }, new JSLocalField[] { new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// This is the only declaration passed true as the first flag, and it matches the
				// HasStackFrame attribute on the static edvDebugPause; its layout adds toEval and
				// the catch variable.
				ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_PURGE_DEBUTCAMPAGNE_ONCHANGING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] { "line", "localValues", "thisObject" }, new JSLocalField[] { new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:119", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Separate bindings exist for each property access: changing reads Changing, value
				// reads the flag, and value2 and value3 write false and true, each bound to the
				// result of its own edvar call.
				LateBinding changing = new LateBinding("Changing");
				LateBinding value = new LateBinding("Value");
				LateBinding value2 = new LateBinding("Value");
				LateBinding value3 = new LateBinding("Value");
				// session is the client's jsObject, or null when JScript equality finds edvClient
				// equal to DBNull.Value; edvJSData is treated the same way for arguments on the
				// next line.
				object session = Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null : (object)edvClient.jsObject;
				object arguments = Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null : (object)edvJSData.Arguments;
				// Script variable automate starts as null in slot 14; it only gets a value once
				// the Changing test passes.
				object automate = null;
				object result;
				object[] localVars;

				// The top scope object of the engine is the frame pushed at the start of the
				// method, so these writes land in the named slots.
				localVars = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;

				// All sixteen slots are refreshed before the call, so any code that runs inside
				// the engine during the call sees the current values, including the helper
				// functions in slots 3 to 11.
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
				localVars[14] = automate;
				localVars[15] = @return;

				// Only the name is passed, so edvSender reaches edvar unset and the lookup goes
				// through edvServer.edvar with the client and data from slots 0 and 2. Calling
				// through the engine with the scope's default this object is what lets edvar find
				// this frame as its parent scope.
				result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] { ".{VELDETEC}.SYSTEM.PURGE.DEBUTCAMPAGNE" }, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());

				// The call may have changed the frame, so the slots that hold data (0 to 2 and 12
				// to 15) are read back into locals; the function slots are not read back.
				localVars = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;

				edvClient = (Client)localVars[0];
				edvSender = (Variable)localVars[1];
				edvJSData = (EDVJSData)localVars[2];
				session = localVars[12];
				arguments = localVars[13];
				automate = localVars[14];
				@return = localVars[15];
				// Binds the Changing lookup to the returned variable; ToBoolean uses JScript
				// rules, so null, undefined, 0, an empty string and false all count as not
				// changing.
				changing.obj = Microsoft.JScript.Convert.ToObject(result, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// When Changing is falsy, the whole block is skipped, and only the final copy of
				// locals into the frame runs.
				if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true))
				{
					localVars = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;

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
					localVars[14] = automate;
					localVars[15] = @return;

					// Looks up the automation flag the first time, to read its current Value.
					result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] { ".{VELDETEC}.SYNCHRO.AUTOMATE.ENABLED" }, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());

					localVars = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;

					edvClient = (Client)localVars[0];
					edvSender = (Variable)localVars[1];
					edvJSData = (EDVJSData)localVars[2];
					session = localVars[12];
					arguments = localVars[13];
					automate = localVars[14];
					@return = localVars[15];
					value.obj = Microsoft.JScript.Convert.ToObject(result, ((Microsoft.JScript.INeedEngine)this).GetEngine());
					// automate keeps this single reading, and both later tests use it rather than
					// the live Value. That is why the write of false does not stop the write of
					// true.
					automate = value.GetNonMissingValue();
					// Example: Value 1 is truthy, so false is written here and true is written
					// below; Value 0 makes both tests fail and leaves the flag untouched.
					if (Microsoft.JScript.Convert.ToBoolean(automate, true))
					{
						localVars = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;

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
						localVars[14] = automate;
						localVars[15] = @return;

						// The flag is fetched again instead of reusing the earlier result, and
						// value2 is bound to this new object before writing.
						result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] { ".{VELDETEC}.SYNCHRO.AUTOMATE.ENABLED" }, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());

						localVars = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;

						edvClient = (Client)localVars[0];
						edvSender = (Variable)localVars[1];
						edvJSData = (EDVJSData)localVars[2];
						session = localVars[12];
						arguments = localVars[13];
						automate = localVars[14];
						@return = localVars[15];
						value2.obj = Microsoft.JScript.Convert.ToObject(result, ((Microsoft.JScript.INeedEngine)this).GetEngine());
						// SetValue assigns the Value property through late binding with the
						// JScript value false.
						value2.SetValue(false);
					}
					// Tests the saved automate, not the variable's current Value, which the step
					// above may just have set to false.
					if (Microsoft.JScript.Convert.ToBoolean(automate, true))
					{
						localVars = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;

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
						localVars[14] = automate;
						localVars[15] = @return;

						// Third lookup of the same flag; value3 is bound to this result for the
						// write of true.
						result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] { ".{VELDETEC}.SYNCHRO.AUTOMATE.ENABLED" }, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());

						localVars = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;

						edvClient = (Client)localVars[0];
						edvSender = (Variable)localVars[1];
						edvJSData = (EDVJSData)localVars[2];
						session = localVars[12];
						arguments = localVars[13];
						automate = localVars[14];
						@return = localVars[15];
						value3.obj = Microsoft.JScript.Convert.ToObject(result, ((Microsoft.JScript.INeedEngine)this).GetEngine());
						// Writes true, not the value read earlier, so a truthy non-boolean such as
						// 1 ends as true.
						value3.SetValue(true);
					}
				}

				// Final copy of locals into the frame before the finally block pops it, so the
				// frame reflects the script's end state.
				localVars = ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;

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
				localVars[14] = automate;
				localVars[15] = @return;
			}
			finally
			{
				((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
			}

			// Returns whatever slot 15 held at the last read-back; the script never assigns it, so
			// this is null unless a called function changed it.
			return @return;
		}


		/// <summary>
		/// Looks up the variable named pvarlink, turns its Value into a string through the value's
		/// own ToString, appends psubvar and runs edvServer.edvcode on the combined name. For
		/// example, a Value of "A.B" with psubvar ".C" runs edvcode("A.B.C").
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			// The frame holding the client in slot 0 and the script data in slot 2 is reached as
			// the parent of the engine's top scope object, the same way in every helper below.
			Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame)(object)parentScope).localVars;
			object @return;
			Client edvClient = (Client)localVars[0];
			EDVJSData edvJSData = (EDVJSData)localVars[2];
			Microsoft.JScript.ScriptObject GrandParentScope = parentScope.GetParent();
			LateBinding ToString = new LateBinding("ToString");

			// ToString is called through late binding on the JScript-converted Value, so the
			// Value's own ToString decides the text that starts the name.
			ToString.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			@return = edvServer.edvcode((object)(Microsoft.JScript.Convert.ToString(ToString.Call(new object[0], false, false, v), true) + psubvar), edvClient, edvJSData);

			// Writes the client and script data back into slots 0 and 2 of the parent frame before
			// returning, keeping the frame consistent with the locals this method used.
			Microsoft.JScript.ScriptObject @this1 = v.ScriptObjectStackTop().GetParent();
			object[] localVars1 = ((Microsoft.JScript.StackFrame)(object)@this1).localVars;

			localVars1[0] = edvClient;
			localVars1[2] = edvJSData;
			@this1.GetParent();
			return @return;
		}

		/// <summary>
		/// When edvSender is given, which here means it is not equal to null under JScript
		/// equality, the name is resolved by indexing that variable; otherwise edvServer.edvar
		/// resolves it with the frame's client and data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame)(object)parentScope).localVars;
			IVariable @return;
			Client edvClient = (Client)localVars[0];
			EDVJSData edvJSData = (EDVJSData)localVars[2];
			Microsoft.JScript.ScriptObject grandParentScope = parentScope.GetParent();

			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				@return = edvSender[varName];
			}
			else
			{
				@return = edvServer.edvar(varName, edvClient, edvJSData);
			}

			Microsoft.JScript.ScriptObject @this1 = v.ScriptObjectStackTop().GetParent();
			object[] localVars1 = ((Microsoft.JScript.StackFrame)(object)@this1).localVars;

			localVars1[0] = edvClient;
			localVars1[2] = edvJSData;
			@this1.GetParent();
			return @return;
		}

		/// <summary>
		/// Two-step lookup in which the Value of one variable names another. For example, if
		/// variable "L" holds "X.Y", the result is the variable "X.Y". The first Value is turned
		/// into a string through its own ToString.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame)(object)parentScope).localVars;
			IVariable @return;
			Client edvClient = (Client)localVars[0];
			EDVJSData edvJSData = (EDVJSData)localVars[2];
			Microsoft.JScript.ScriptObject GrandParentScope = parentScope.GetParent();
			LateBinding ToString = new LateBinding("ToString");

			// Resolves varLinkName first; its Value, converted for late binding, provides the
			// ToString result that becomes the second name.
			ToString.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			@return = edvServer.edvar(Microsoft.JScript.Convert.ToString(ToString.Call(new object[0], false, false, v), true), edvClient, edvJSData);

			Microsoft.JScript.ScriptObject @this1 = v.ScriptObjectStackTop().GetParent();
			object[] localVars1 = ((Microsoft.JScript.StackFrame)(object)@this1).localVars;

			localVars1[0] = edvClient;
			localVars1[2] = edvJSData;
			@this1.GetParent();
			return @return;
		}

		/// <summary>
		/// Returns only the Value of the named variable, resolved through edvServer.edvar with the
		/// frame's client and data; edvSender is not taken into account here.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame)(object)parentScope).localVars;
			object @return;
			Client edvClient = (Client)localVars[0];
			EDVJSData edvJSData = (EDVJSData)localVars[2];
			Microsoft.JScript.ScriptObject grandParentScope = parentScope.GetParent();

			@return = edvServer.edvar(varName, edvClient, edvJSData).Value;

			Microsoft.JScript.ScriptObject @this1 = v.ScriptObjectStackTop().GetParent();
			object[] localVars1 = ((Microsoft.JScript.StackFrame)(object)@this1).localVars;

			localVars1[0] = edvClient;
			localVars1[2] = edvJSData;
			@this1.GetParent();
			return @return;
		}

		/// <summary>
		/// Returns the named variable's ValueSerialized unless its runtime type is an array. In
		/// that case it returns DBNull.Value, which is how this code returns the script's null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame)(object)parentScope).localVars;
			object @return;
			Client edvClient = (Client)localVars[0];
			EDVJSData edvJSData = (EDVJSData)localVars[2];
			Microsoft.JScript.ScriptObject GrandParentScope = parentScope.GetParent();
			LateBinding GetType = new LateBinding("GetType");
			LateBinding IsArray = new LateBinding("IsArray");
			object value;

			// GetType and IsArray are both reached through late binding, so the check depends on
			// the runtime type of the serialized value, not on a declared type.
			value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			GetType.obj = Microsoft.JScript.Convert.ToObject(value, v);
			IsArray.obj = Microsoft.JScript.Convert.ToObject(GetType.Call(new object[0], false, false, v), v);

			object VSA_DefaultResult = DBNull.Value;

			// Both return paths write slots 0 and 2 back to the parent frame before leaving.
			if (Microsoft.JScript.Convert.ToBoolean(IsArray.GetNonMissingValue(), true))
			{
				@return = VSA_DefaultResult;

				Microsoft.JScript.ScriptObject this1 = v.ScriptObjectStackTop().GetParent();
				object[] localVars1 = ((Microsoft.JScript.StackFrame)(object)this1).localVars;

				localVars1[0] = edvClient;
				localVars1[2] = edvJSData;
				this1.GetParent();
				return @return;
			}

			@return = value;

			Microsoft.JScript.ScriptObject @this2 = v.ScriptObjectStackTop().GetParent();
			object[] localVars2 = ((Microsoft.JScript.StackFrame)(object)@this2).localVars;

			localVars2[0] = edvClient;
			localVars2[2] = edvJSData;
			@this2.GetParent();
			return @return;
		}

		/// <summary>
		/// Like edvar, but returns only the Name: from edvSender indexed by varName when edvSender
		/// is given, otherwise from edvServer.edvar.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame)(object)parentScope).localVars;
			string @return;
			Client edvClient = (Client)localVars[0];
			EDVJSData edvJSData = (EDVJSData)localVars[2];
			Microsoft.JScript.ScriptObject grandParentScope = parentScope.GetParent();

			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				@return = edvSender[varName].Name;
			}
			else
			{
				@return = edvServer.edvar(varName, edvClient, edvJSData).Name;
			}

			Microsoft.JScript.ScriptObject @this1 = v.ScriptObjectStackTop().GetParent();
			object[] localVars1 = ((Microsoft.JScript.StackFrame)(object)@this1).localVars;

			localVars1[0] = edvClient;
			localVars1[2] = edvJSData;
			@this1.GetParent();
			return @return;
		}

		/// <summary>
		/// Builds a Variable from the model object source. When newName is null, the result of
		/// Variable.FromModel is returned as it is. Otherwise the client clones that result under
		/// newName.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame)(object)parentScope).localVars;
			IVariable @return;
			// Only the client is needed, so only slot 0 is read here and written back below.
			Client edvClient = (Client)localVars[0];
			Microsoft.JScript.ScriptObject scriptObject = parentScope.GetParent();

			if (newName == null)
			{
				@return = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				@return = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}

			Microsoft.JScript.ScriptObject @this1 = v.ScriptObjectStackTop().GetParent();
			object[] localVars1 = ((Microsoft.JScript.StackFrame)(object)@this1).localVars;

			localVars1[0] = edvClient;
			@this1.GetParent();
			return @return;
		}

		/// <summary>
		/// Runs edvServer.edvcode on pvar. A non-null args is wrapped in a new EDVJSData, so the
		/// called code gets its own arguments; a null args passes on the current script data. For
		/// example, edvcode(x) reuses edvJSData, while edvcode(x, list) gets new EDVJSData(list).
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((Microsoft.JScript.StackFrame)(object)parentScope).localVars;
			object @return;
			Client edvClient = (Client)localVars[0];
			EDVJSData edvJSData = (EDVJSData)localVars[2];
			Microsoft.JScript.ScriptObject grandParentScope = parentScope.GetParent();

			@return = edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);

			Microsoft.JScript.ScriptObject @this1 = v.ScriptObjectStackTop().GetParent();
			object[] localVars1 = ((Microsoft.JScript.StackFrame)(object)@this1).localVars;

			localVars1[0] = edvClient;
			// Slot 2 is written back with the caller's edvJSData, not with any EDVJSData built
			// from args.
			localVars1[2] = edvJSData;
			@this1.GetParent();
			return @return;
		}

		/// <summary>
		/// Holds execution in a loop around EDVDebug.Pause. Each non-null string it returns is
		/// evaluated in the engine, and the result, or an "Error : " message, becomes localValues
		/// for the next Pause call. The loop ends when Pause returns null.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			object msg = null;
			object @return = null;
			string toEval;
			Microsoft.JScript.ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			// Only the script data is taken from the parent frame, to supply the debug id.
			EDVJSData edvJSData = (EDVJSData)((Microsoft.JScript.StackFrame)(object)parentScope).localVars[2];

			Microsoft.JScript.ScriptObject GrandParentScope = parentScope.GetParent();

			// The debug id is 0 when edvJSData equals DBNull.Value under JScript equality; when
			// thisObject is null or DBNull.Value, the function's own @this is passed instead.
			while ((toEval = EDVDebug.Pause(((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value))) ? (0) : (edvJSData.edvDebugId), line, localValues, ((Microsoft.JScript.Equality.JScriptEquals(thisObject, null)) || (Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value))) ? (@this) : (thisObject))) != null)
				try
				{
					// Before evaluating, the current values are written into the parent frame's
					// slot 2 and into this function's own seven slots, so the evaluated text can
					// read line, localValues, thisObject and the other names.
					Microsoft.JScript.ScriptObject @this1 = v.ScriptObjectStackTop().GetParent();
					object[] localVars1 = ((Microsoft.JScript.StackFrame)(object)@this1).localVars;

					localVars1[2] = edvJSData;
					@this1.GetParent();

					object[] localVars;

					localVars = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;

					localVars[0] = line;
					localVars[1] = localValues;
					localVars[2] = thisObject;
					localVars[3] = toEval;
					localVars[4] = msg;
					localVars[5] = @return;
					localVars[6] = edvJSData;
					// The text is evaluated in the engine's current scope, so it can assign to the
					// local names above; that is why they are read back after it.
					object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);

					Microsoft.JScript.ScriptObject VarScope = v.ScriptObjectStackTop().GetParent();

					// The evaluated code may have replaced edvJSData in the parent frame, so it is
					// read back from there first; the value in this function's own slot 6, read
					// below, wins.
					edvJSData = (EDVJSData)(((Microsoft.JScript.StackFrame)(object)VarScope).localVars[2]);
					VarScope.GetParent();

					localVars = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;

					// Coerce2 converts slot 0 back to an int, because the evaluated code can store
					// any JScript value under line.
					line = (int)(Microsoft.JScript.Convert.Coerce2(localVars[0], TypeCode.Int32, false));
					localValues = localVars[1];
					thisObject = localVars[2];
					toEval = Microsoft.JScript.Convert.ToString(localVars[3], true);
					msg = localVars[4];
					@return = localVars[5];
					edvJSData = (EDVJSData)localVars[6];
					// localValues read back from the slot is replaced by the evaluation result,
					// which is what the next Pause call receives.
					localValues = result;
				}
				catch (Exception e)
				{
					// Turns the exception into its JScript value, so a thrown script value and a
					// runtime error both end up as the text after "Error : ".
					msg = Microsoft.JScript.Try.JScriptExceptionValue(e, v);

					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}


			// After the loop ends, the final values go back into the parent frame's slot 2 and
			// into this function's own slots, the same writes made before each evaluation.
			Microsoft.JScript.ScriptObject VarScope1 = v.ScriptObjectStackTop().GetParent();
			object[] localVars2 = ((Microsoft.JScript.StackFrame)(object)VarScope1).localVars;

			localVars2[2] = edvJSData;
			VarScope1.GetParent();

			object[] localVars3;

			localVars3 = ((Microsoft.JScript.StackFrame)(object)v.ScriptObjectStackTop()).localVars;

			localVars3[0] = line;
			localVars3[1] = localValues;
			localVars3[2] = thisObject;
			localVars3[3] = toEval;
			localVars3[4] = msg;
			localVars3[5] = @return;
			localVars3[6] = edvJSData;
		}
	}
}
