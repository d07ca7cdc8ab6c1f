/*
 * Runs a change handler for a tree of server variables: when the ...SYSTEM.EDVAPPLI.DATA.DEV.OPEN
 * variable reports that it is changing, each row of the ...DATA.DEV table names a variable under
 * the parent of ...SYSTEM.EDVAPPLI and supplies a value to assign to it, and a status message is
 * written to edvInfo. The class keeps the handler's JScript text in a static field and performs
 * the same steps in C# through the JScript runtime, using late binding for every property read,
 * index and call. ValueFromScript pushes a stack frame whose numbered slots hold the caller's
 * client, sender and script data, nine helper script functions and the handler's locals. The
 * static helper methods below find the client in slot 0 and the script data in slot 2 of that
 * frame, so every method in the class depends on that slot layout. Locals are written to the frame
 * before each late-bound call and read back after it, so code running inside the call can see and
 * change them.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	using System.Collections;
    using System.Collections.Generic;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	using EDV.EDVInterfaces;
	using EDV.EDVServer;
	using EDV.EDVServer.EDVJSC;

	[Serializable]
	public class __VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_OPEN_ONCHANGING: JSCVariable
	{
		/// <summary>
		/// JScript text of the handler. ValueFromScript carries out these statements one by one in
		/// C#, so editing this string alone does not change what the handler does.
		/// </summary>
		public static object _edvjsc_source = @"if(edvar("".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.DEV.OPEN"").Changing)
{
	edvInfo = edvar("".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.DEV.OPEN.ONCHANGING"").Name + "" : Chargement des paramètres du développeur."";
	var lVarRoot = edvar("".{VELDETEC}.SYSTEM.EDVAPPLI"").Parent;
	if ((lVarRoot) != null)
		for(var lRow in edvar("".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.DEV"").Rows) {
			var lVarName = lRow[""IdParam""];
			var lVar = null;

			lVar = lVarRoot[lVarName];
			if (lVar != null)
				lVar.Value = lRow[""Value""];
			else
				edvInfo = edvar("".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.DEV.OPEN.ONCHANGING"").Name + "" : la donnée sauvegardée '"" + lVarName + ""' ne correspond à aucune variable."";
		}
}
";

		public const double _edvjsc_time = 1.8331867016682718e+021;

		public static int _edvjsc_line = 42143;

		
	    private void InitializeFields(
	    )
	    {
	    }

		/// <summary>
		/// Binds this handler to variable v by assigning v to the inherited me field and storing
		/// this instance in v.jscObject, so the variable can reach its handler object.
		/// </summary>
		public __VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_OPEN_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			this.InitializeFields();
			// The assignment to me happens inside the test, so me is set even when v compares
			// equal to DBNull.Value under JScript equality; in that case the method returns before
			// jscObject is touched.
			if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value))
				return;
			this.me.jscObject = this;
		}

		/// <summary>
		/// Runs the handler for one change event. The caller's client and script data become slots
		/// 0 and 2 of a new JScript stack frame, the handler logic runs against late-bound objects,
		/// and the frame is popped in the finally block whether or not an exception escapes. The
		/// result is whatever slot 18, the return value slot, held when the locals were last read
		/// back.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// C# copies of frame slots 12 to 18; they start as null and move to and from the frame
			// only through storeLocals and loadLocals.
			object session = null;
			object arguments = null;
			object lVarRoot = null;
			object lRow = null;
			object lVarName = null;
			object lVar = null;
			object return_ = null;
			// Pushes a frame of 19 named slots onto the engine's scope stack. The index given to
			// each JSLocalField is its position in localVars, which storeLocals, loadLocals and
			// the static helpers use, so reordering or inserting a slot means updating all of them
			// together.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(
				(object) this, new JSLocalField[]{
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
						new JSLocalField("session", typeof(object).TypeHandle, 12), 
						new JSLocalField("arguments", typeof(object).TypeHandle, 13), 
						new JSLocalField("lVarRoot", typeof(object).TypeHandle, 14), 
						new JSLocalField("lRow", typeof(object).TypeHandle, 15), 
						new JSLocalField("lVarName", typeof(object).TypeHandle, 16), 
						new JSLocalField("lVar", typeof(object).TypeHandle, 17), 
						new JSLocalField("return value", typeof(object).TypeHandle, 18)					}
				, ((INeedEngine) this).GetEngine());
			try
			{
				Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine) this).GetEngine();
				// Each ScriptFunction built here wraps one of the static helpers below, named by
				// the second string, under the script name the handler uses, together with its
				// parameter list, its own local slots and the JScript text it stands for. The nine
				// objects go into frame slots 3 to 11.
				Microsoft.JScript.ScriptFunction lVaredvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_OPEN_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, (@"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}"), (object) null, ((INeedEngine) this).GetEngine());
				// edvar takes a variable path and an optional sender variable; callScript below
				// passes only the path, with the sender left out.
				Microsoft.JScript.ScriptFunction lVaredvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_OPEN_ONCHANGING).TypeHandle, "edvar", "Edvar", new string[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, (@"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}"), (object) null, ((INeedEngine) this).GetEngine());
				// edvarlinked resolves a variable whose value is itself a path, then resolves that
				// path.
				Microsoft.JScript.ScriptFunction lVaredvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_OPEN_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new string[]{"varLinkName"}, new JSLocalField[]{new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, (@"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}"), (object) null, ((INeedEngine) this).GetEngine());
				Microsoft.JScript.ScriptFunction lVaredvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_OPEN_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, (@"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}"), (object) null, ((INeedEngine) this).GetEngine());
				Microsoft.JScript.ScriptFunction lVaredvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_OPEN_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, (@"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}"), (object) null, ((INeedEngine) this).GetEngine());
				Microsoft.JScript.ScriptFunction lVaredvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_OPEN_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new string[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, (@"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}"), (object) null, ((INeedEngine) this).GetEngine());
				Microsoft.JScript.ScriptFunction lVaredvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_OPEN_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[]{"source", "newName"}, new JSLocalField[]{new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, (@"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}"), (object) null, ((INeedEngine) this).GetEngine());
				Microsoft.JScript.ScriptFunction lVaredvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_OPEN_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[]{"pvar", "args"}, new JSLocalField[]{new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, (@"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}"), (object) null, ((INeedEngine) this).GetEngine());
				// The only declaration that passes true for the first flag. This matches the
				// HasStackFrame attribute on EdvDebugPause, which keeps seven slots of its own.
				Microsoft.JScript.ScriptFunction lVaredvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_EDVAPPLI_DATA_DEV_OPEN_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new JSLocalField[]{new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:563", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, (@"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}"), (object) null, ((INeedEngine) this).GetEngine());

				// Copies every C# local into its frame slot, so script code reached through a
				// late-bound call, or text evaluated by edvDebugPause, sees current values by
				// name.
				Action storeLocals = () =>
				{
					object[] frame = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
					frame[0] = edvClient;
					frame[1] = edvSender;
					frame[2] = edvJSData;
					frame[3] = lVaredvcodelinked;
					frame[4] = lVaredvar;
					frame[5] = lVaredvarlinked;
					frame[6] = lVaredvarvalue;
					frame[7] = lVaredvarvalueserialized;
					frame[8] = lVaredvarname;
					frame[9] = lVaredvnew;
					frame[10] = lVaredvcode;
					frame[11] = lVaredvDebugPause;
					frame[12] = session;
					frame[13] = arguments;
					frame[14] = lVarRoot;
					frame[15] = lRow;
					frame[16] = lVarName;
					frame[17] = lVar;
					frame[18] = return_;
				};
				// Reads back only the slots a called script could have reassigned as locals:
				// client, sender, data and slots 12 to 18. The helper function slots 3 to 11 are
				// not reloaded, so a script that replaces one of them does not change the
				// ScriptFunction objects used here.
				Action loadLocals = () =>
				{
					object[] frame = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client) frame[0];
					edvSender = (EDV.EDVServer.Variable) frame[1];
					edvJSData = (EDV.EDVServer.EDVJSData) frame[2];
					session = frame[12];
					arguments = frame[13];
					lVarRoot = frame[14];
					lRow = frame[15];
					lVarName = frame[16];
					lVar = frame[17];
					return_ = frame[18];
				};
				// Performs one late-bound operation wrapped in frame synchronisation. With
				// brackets false it calls target as a function with argument; with brackets true
				// it indexes target by argument, as in lRow["IdParam"]. For example,
				// callScript(lVaredvar, path, false) is the script's edvar(path). The this object
				// is the default this of the scope at the top of the engine stack.
				Func<object, object, bool, object> callScript = (target, argument, brackets) =>
				{
					storeLocals();
					object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), target, new object[]{argument}, false, brackets, engine);
					loadLocals();
					return result;
				};

				// Each LateBinding names one member. Its obj is set just before use, and
				// GetNonMissingValue or SetValue then reads or writes that member on that object.
				Microsoft.JScript.LateBinding lbChanging = new Microsoft.JScript.LateBinding("Changing");
				Microsoft.JScript.LateBinding lbName = new Microsoft.JScript.LateBinding("Name");
				Microsoft.JScript.LateBinding lbParent = new Microsoft.JScript.LateBinding("Parent");
				Microsoft.JScript.LateBinding lbRows = new Microsoft.JScript.LateBinding("Rows");
				Microsoft.JScript.LateBinding lbValue = new Microsoft.JScript.LateBinding("Value");
				// A second binding for Name, used only for the message about unmatched rows and
				// kept separate from lbName.
				Microsoft.JScript.LateBinding lbUnknownName = new Microsoft.JScript.LateBinding("Name");
				// Frame slots 12 and 13 give script code the client's jsObject and the data's
				// Arguments; each stays null when its source compares equal to DBNull.Value.
				session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : (object) null;
				arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : (object) null;
				// The script's edvar(...DEV.OPEN).Changing; the handler does nothing else unless
				// this converts to true.
				lbChanging.obj = Microsoft.JScript.Convert.ToObject(callScript(lVaredvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.DEV.OPEN", false), engine);
				if (Microsoft.JScript.Convert.ToBoolean(lbChanging.GetNonMissingValue(), true))
				{
					// Status message: the ONCHANGING variable's Name followed by the fixed loading
					// text. A row that matches no variable overwrites it later.
					lbName.obj = Microsoft.JScript.Convert.ToObject(callScript(lVaredvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.DEV.OPEN.ONCHANGING", false), engine);
					edvInfo = string.Concat(Microsoft.JScript.Convert.ToString(lbName.GetNonMissingValue(), true), " : Chargement des paramètres du développeur.");
					// The root used for lookups is the Parent of ...SYSTEM.EDVAPPLI, not that
					// variable itself.
					lbParent.obj = Microsoft.JScript.Convert.ToObject(callScript(lVaredvar, ".{VELDETEC}.SYSTEM.EDVAPPLI", false), engine);
					lVarRoot = lbParent.GetNonMissingValue();
					// The script's null test on the root; when the root is null, no row is read
					// and edvInfo keeps the loading message.
					if (!Microsoft.JScript.Equality.JScriptEquals(lVarRoot, System.DBNull.Value))
					{
						lRow = null;
						lbRows.obj = Microsoft.JScript.Convert.ToObject(callScript(lVaredvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.DEV", false), engine);
						// The DEV variable's Rows go through JScript for-in conversion; each item
						// the enumerator yields is treated as a row that can be indexed by column
						// name.
						IEnumerator rows = Microsoft.JScript.ForIn.JScriptGetEnumerator(Microsoft.JScript.Convert.ToForInObject(lbRows.GetNonMissingValue(), engine));
						while (rows.MoveNext())
						{
							lRow = rows.Current;
							// The row's IdParam entry is the variable name to look up under the
							// root.
							lVarName = callScript(lRow, "IdParam", true);
							lVar = System.DBNull.Value;
							// Index the root by that name, as lVarRoot[lVarName] in the script.
							lVar = callScript(lVarRoot, lVarName, true);
							// A matching variable receives the row's Value through a late-bound
							// set of its Value property.
							if (!Microsoft.JScript.Equality.JScriptEquals(lVar, System.DBNull.Value))
							{
								lbValue.obj = Microsoft.JScript.Convert.ToObject(lVar, engine);
								lbValue.SetValue(callScript(lRow, "Value", true));
							}
							else
							{
								// For an unmatched name edvInfo is replaced, so after the loop it
								// holds the message for the last unmatched row. Example: with rows
								// whose IdParam are A and B where only A exists under the root, A
								// gets its Value and edvInfo ends as the ONCHANGING name followed
								// by the message quoting 'B'.
								lbUnknownName.obj = Microsoft.JScript.Convert.ToObject(callScript(lVaredvar, ".{VELDETEC}.SYSTEM.EDVAPPLI.DATA.DEV.OPEN.ONCHANGING", false), engine);
								edvInfo = string.Concat(Microsoft.JScript.Convert.ToString(lbUnknownName.GetNonMissingValue(), true), " : la donnée sauvegardée '", Microsoft.JScript.Convert.ToString(lVarName, true), "' ne correspond à aucune variable.");
							}
						}
					}
				}
				// Writes the final locals back to the frame before the finally block pops it.
				storeLocals();
			}
			finally
			{
				((INeedEngine) this).GetEngine().PopScriptObject();
			}
			return return_;
		}

		/// <summary>
		/// Helper behind the script's edvcodelinked. It resolves pvarlink, converts that variable's
		/// Value with a late-bound ToString, appends psubvar and passes the combined path to
		/// edvServer.edvcode. Example: if pvarlink's value is ".X" and psubvar is ".Y", edvcode
		/// receives ".X.Y".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			// The parent of the engine's top scope is expected to be the frame laid out in
			// ValueFromScript, with the client in slot 0 and the data in slot 2. The casts throw
			// if those slots hold other types.
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((Microsoft.JScript.StackFrame) scope).localVars;
			object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client) locals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) locals[2];
			scope.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, v);
			result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), psubvar), client, jsData);
			// Client and data go back into slots 0 and 2 of the parent frame, found again from the
			// top of the stack, as storeLocals does for ValueFromScript's own locals. Every helper
			// below ends with the same step.
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame) outerScope).localVars;
			outerLocals[0] = client;
			outerLocals[2] = jsData;
			outerScope.GetParent();
			return result;
		}

		/// <summary>
		/// Helper behind the script's edvar. When edvSender is not JScript-equal to null, the
		/// sender is indexed by varName. Otherwise edvServer.edvar resolves the path for the
		/// frame's client and data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((Microsoft.JScript.StackFrame) scope).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client) locals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) locals[2];
			scope.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName];
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, client, jsData);
			}
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame) outerScope).localVars;
			outerLocals[0] = client;
			outerLocals[2] = jsData;
			outerScope.GetParent();
			return result;
		}

		/// <summary>
		/// Helper behind the script's edvarlinked, a two-step lookup. Example: if variable ".A"
		/// holds the text ".B", the result is variable ".B", not ".A".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((Microsoft.JScript.StackFrame) scope).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client) locals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) locals[2];
			scope.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, jsData).Value, v);
			result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), client, jsData);
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame) outerScope).localVars;
			outerLocals[0] = client;
			outerLocals[2] = jsData;
			outerScope.GetParent();
			return result;
		}

		/// <summary>
		/// Helper behind the script's edvarvalue; returns the resolved variable's Value without
		/// conversion.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((Microsoft.JScript.StackFrame) scope).localVars;
			object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client) locals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) locals[2];
			scope.GetParent();
			result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Value;
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame) outerScope).localVars;
			outerLocals[0] = client;
			outerLocals[2] = jsData;
			outerScope.GetParent();
			return result;
		}

		/// <summary>
		/// Helper behind the script's edvarvalueserialized. It reads ValueSerialized, then checks
		/// the late-bound GetType().IsArray of that value.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((Microsoft.JScript.StackFrame) scope).localVars;
			object value;
			object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client) locals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) locals[2];
			scope.GetParent();
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, client, jsData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
			// An array-typed serialized value is replaced by DBNull.Value, which stands for the
			// script's null; any other value is returned unchanged.
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
				result = System.DBNull.Value;
			else
				result = value;
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame) outerScope).localVars;
			outerLocals[0] = client;
			outerLocals[2] = jsData;
			outerScope.GetParent();
			return result;
		}

		/// <summary>
		/// Helper behind the script's edvarname: the Name of the variable found through the sender
		/// or, with no sender, through edvServer.edvar.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((Microsoft.JScript.StackFrame) scope).localVars;
			string result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client) locals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) locals[2];
			scope.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName].Name;
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Name;
			}
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame) outerScope).localVars;
			outerLocals[0] = client;
			outerLocals[2] = jsData;
			outerScope.GetParent();
			return result;
		}

		/// <summary>
		/// Helper behind the script's edvnew; it needs only the client, so it reads and restores
		/// slot 0 alone.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) scope).localVars[0];
			scope.GetParent();
			// Without newName the result is the bare Variable.FromModel(source); with a name, the
			// client clones that model under newName.
			if (newName == null)
			{
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				result = client.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) outerScope).localVars[0] = client;
			outerScope.GetParent();
			return result;
		}

		/// <summary>
		/// Helper behind the script's edvcode, which runs the code of pvar for the frame's client.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			object[] locals = ((Microsoft.JScript.StackFrame) scope).localVars;
			object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client) locals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) locals[2];
			scope.GetParent();
			// Non-null args are wrapped in a new EDVJSData; null args reuse the caller's data, so
			// the nested code sees the same arguments.
			result = EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : jsData);
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame) outerScope).localVars;
			outerLocals[0] = client;
			outerLocals[2] = jsData;
			outerScope.GetParent();
			return result;
		}

		/// <summary>
		/// Helper behind the script's edvDebugPause. It repeatedly hands the current state to
		/// EDVDebug.Pause, evaluates each string Pause returns, and passes the result, or an error
		/// text, into the next Pause call.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			object msg = null;
			object return_ = null;
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			string toEval;
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) scope).localVars[2];
			scope.GetParent();
			// Pause receives the debug id (0 when the data compares equal to DBNull.Value), the
			// line, the current localValues, and thisObject, or @this when thisObject is null or
			// DBNull.Value. The loop ends when Pause returns null.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(jsData, System.DBNull.Value) ? jsData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Before evaluation, jsData goes into slot 2 of the parent frame and this
					// method's seven parameters and locals go into its own frame slots 0 to 6, so
					// the evaluated text can read and assign them by name.
					Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame) outerScope).localVars[2] = jsData;
					outerScope.GetParent();
					object[] frame = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
					frame[0] = line;
					frame[1] = localValues;
					frame[2] = thisObject;
					frame[3] = toEval;
					frame[4] = msg;
					frame[5] = return_;
					frame[6] = jsData;
					// The text is evaluated in the engine's current scope, which is this method's
					// frame.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// Values are read back because the evaluated text may have assigned them; line
					// is coerced to Int32 since script code can store any type in that slot.
					Microsoft.JScript.ScriptObject evalScope = v.ScriptObjectStackTop().GetParent();
					jsData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) evalScope).localVars[2];
					evalScope.GetParent();
					object[] restored = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
					line = (int) Microsoft.JScript.Convert.Coerce2(restored[0], System.TypeCode.Int32, false);
					localValues = restored[1];
					thisObject = restored[2];
					toEval = Microsoft.JScript.Convert.ToString(restored[3], true);
					msg = restored[4];
					return_ = restored[5];
					jsData = (EDV.EDVServer.EDVJSData) restored[6];
					// The evaluation result replaces any localValues read back from the frame and
					// is what the next Pause call receives. Example: if Pause returns "line * 2"
					// while line is 7, the next Pause gets 14.
					localValues = evaluated;
				}
				catch (System.Exception e)
				{
					// A failed evaluation does not end the loop; the text "Error : " followed by
					// the exception message becomes localValues for the next Pause call.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			// After the loop, the final values are written back to the parent's slot 2 and to this
			// method's own frame, matching what the loop body does before each evaluation.
			Microsoft.JScript.ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) finalScope).localVars[2] = jsData;
			finalScope.GetParent();
			object[] finalFrame = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
			finalFrame[0] = line;
			finalFrame[1] = localValues;
			finalFrame[2] = thisObject;
			finalFrame[3] = toEval;
			finalFrame[4] = msg;
			finalFrame[5] = return_;
			finalFrame[6] = jsData;
		}
	}
}
