/*
 * Runs a short script tied to the variable
 * .{VELDETEC}.ADMIN.ETATS.ETAT.FILEEXPORT.WRITECONTENT.RUNNING.ONSCRIPTING: when that variable's
 * Scripting property is truthy, the RUNNING variable one level up gets its Value set to false.
 * ValueFromScript pushes a JScript stack frame, builds script function objects for nine helper
 * functions, and copies its locals into that frame's slots before every late-bound call. The
 * static helpers read the client from slot 0 and the script data from slot 2 of their parent
 * frame, do their lookup through edvServer, and write those slots back. ValueFromScript therefore
 * reloads its locals after each call. The frame is popped in a finally block, even when a call
 * throws.
 */
using System;
using Microsoft.JScript;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Holds one variable's script as a .NET class: the script text and its line number sit in
	/// static fields, and the instance links itself to the variable it serves. Of the nine helper
	/// functions, ValueFromScript calls only edvar; the others are built so that the frame matches
	/// the full set of helper names.
	/// </summary>
	[System.Serializable]
	public class __VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WRITECONTENT_RUNNING_ONSCRIPTING : JSCVariable
	{
		/// <summary>
		/// Script text that ValueFromScript carries out, kept as a string so it can be shown or
		/// debugged alongside the class; set in the static constructor.
		/// </summary>
		public static System.Object _edvjsc_source;
		public const System.Double _edvjsc_time = 1.833186701668608e+21;
		public static System.Int32 _edvjsc_line;

		/// <summary>
		/// Fills the two static fields once, before the first use of the type; the constructor and
		/// ValueFromScript do not read them.
		/// </summary>
		static __VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WRITECONTENT_RUNNING_ONSCRIPTING()
		{
			// The script tests Scripting on the ONSCRIPTING variable and, if it is truthy, sets
			// Value false on the RUNNING variable; ValueFromScript below does the same steps
			// through late binding.
			_edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.ETATS.ETAT.FILEEXPORT.WRITECONTENT.RUNNING.ONSCRIPTING\").Scripting)\r\n{\r\n\tedvar(\".{VELDETEC}.ADMIN.ETATS.ETAT.FILEEXPORT.WRITECONTENT.RUNNING\").Value = false;\r\n}\r\n";
			_edvjsc_line = 41899;
		}

		/// <summary>
		/// Binds a new handler instance to the variable v; edvClient is not used here.
		/// </summary>
		public __VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WRITECONTENT_RUNNING_ONSCRIPTING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : base()
		{
			// Stores v in the inherited me field and, in the same expression, tests it against
			// script null; JScript equality counts a CLR null as equal to DBNull.Value, so a null
			// v ends the constructor before any link is made.
			if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, DBNull.Value)) return;
			// Points the variable back at this handler through its jscObject field, so the link
			// runs both ways from this point on.
			this.me.jscObject = this;
		}

		/// <summary>
		/// HasStackFrame matches the PushStackFrameForMethod call at the start of the method and
		/// the PopScriptObject in its finally block.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Declares fifteen frame slots in a fixed order; the helpers below address slots by
			// index, with slot 0 for edvClient and slot 2 for edvJSData, so reordering or
			// inserting entries here breaks every helper that reads them. Slot 14 carries the
			// return value across calls.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField []{new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new JSLocalField("session", typeof(System.Object).TypeHandle, 12), new JSLocalField("arguments", typeof(System.Object).TypeHandle, 13), new JSLocalField("return value", typeof(System.Object).TypeHandle, 14)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			// Stays null unless something writes to frame slot 14; the script itself has no return
			// statement.
			System.Object returnValue = null;
			try
			{
				// Each FunctionDeclaration call wraps the static method of the same name on this
				// type as a ScriptFunction, with its parameter names, its slot layout (parameters
				// first, then return value, then the edvClient and edvJSData it uses) and its
				// script source text.
				Microsoft.JScript.ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WRITECONTENT_RUNNING_ONSCRIPTING).TypeHandle, "edvcodelinked", "edvcodelinked", new System.String [] {"pvarlink", "psubvar"}, new JSLocalField []{new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", ((System.Object)(null)), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// edvar resolves a name against edvSender when one is passed, and against
				// edvServer for the current client and data otherwise.
				Microsoft.JScript.ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WRITECONTENT_RUNNING_ONSCRIPTING).TypeHandle, "edvar", "edvar", new System.String [] {"varName", "edvSender"}, new JSLocalField []{new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", ((System.Object)(null)), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// edvarlinked looks a variable up twice: the first variable's value, as a string,
				// is the name of the variable returned.
				Microsoft.JScript.ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WRITECONTENT_RUNNING_ONSCRIPTING).TypeHandle, "edvarlinked", "edvarlinked", new System.String [] {"varLinkName"}, new JSLocalField []{new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", ((System.Object)(null)), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// edvarvalue returns only the Value of the named variable, not the variable
				// itself.
				Microsoft.JScript.ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WRITECONTENT_RUNNING_ONSCRIPTING).TypeHandle, "edvarvalue", "edvarvalue", new System.String [] {"varName"}, new JSLocalField []{new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", ((System.Object)(null)), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// edvarvalueserialized hands back the serialized value but turns any array into
				// null.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WRITECONTENT_RUNNING_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new System.String [] {"varName"}, new JSLocalField []{new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("value", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", ((System.Object)(null)), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// edvarname returns the Name of the variable that edvar would find for the same
				// arguments.
				Microsoft.JScript.ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WRITECONTENT_RUNNING_ONSCRIPTING).TypeHandle, "edvarname", "edvarname", new System.String [] {"varName", "edvSender"}, new JSLocalField []{new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(System.String).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", ((System.Object)(null)), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// edvnew builds a variable from a model; with a newName it is cloned under that
				// name through the client. Its slot list has no edvJSData entry, matching the
				// static edvnew, which reads slot 0 only.
				Microsoft.JScript.ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WRITECONTENT_RUNNING_ONSCRIPTING).TypeHandle, "edvnew", "edvnew", new System.String [] {"source", "newName"}, new JSLocalField []{new JSLocalField("source", typeof(System.Object).TypeHandle, 0), new JSLocalField("newName", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", ((System.Object)(null)), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// edvcode runs code for pvar, with fresh EDVJSData built from args when args are
				// given and the current data when they are not.
				Microsoft.JScript.ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WRITECONTENT_RUNNING_ONSCRIPTING).TypeHandle, "edvcode", "edvcode", new System.String [] {"pvar", "args"}, new JSLocalField []{new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new JSLocalField("args", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", ((System.Object)(null)), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// The first flag is true here and false for every other helper, and edvDebugPause
				// is the only static helper marked HasStackFrame; its seven-slot list matches the
				// frameVars writes at the end of that method.
				Microsoft.JScript.ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_ETATS_ETAT_FILEEXPORT_WRITECONTENT_RUNNING_ONSCRIPTING).TypeHandle, "edvDebugPause", "edvDebugPause", new System.String [] {"line", "localValues", "thisObject"}, new JSLocalField []{new JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new JSLocalField("msg:559", typeof(System.Object).TypeHandle, 4), new JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", ((System.Object)(null)), ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Late binders for the two properties the script touches: binder1 reads Scripting
				// and binder2 sets Value on whatever object is assigned to their obj field.
				LateBinding binder1 = new Microsoft.JScript.LateBinding("Scripting");
				LateBinding binder2 = new Microsoft.JScript.LateBinding("Value");
				// Script-visible session object: the client's jsObject, or null when no client is
				// passed.
				System.Object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, DBNull.Value) ? (System.Object)edvClient.jsObject : null;
				// Script-visible arguments: those of edvJSData, or null when there is no data
				// object.
				System.Object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? (System.Object)edvJSData.Arguments : null;
				// binder3 and binder4 refer to the same LateBinding as binder1, so the obj set
				// through binder4 is the one binder3 reads Scripting from.
				LateBinding binder3 = binder1;
				LateBinding binder4 = binder1;

				// Copies every local into the pushed frame so the edvar call below finds edvClient
				// in slot 0 and edvJSData in slot 2.
				System.Object[] localVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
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
				// Calls edvar with only the variable name; edvSender is not supplied, so edvar
				// takes the edvServer.edvar branch and resolves the name for the current client
				// and data.
				System.Object scriptingVariable = LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new System.Object[1]{".{VELDETEC}.ADMIN.ETATS.ETAT.FILEEXPORT.WRITECONTENT.RUNNING.ONSCRIPTING"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// Reloads the locals from the frame, because the helper writes slots 0 and 2 back
				// and the frame may be a different one than before the call.
				localVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
				edvClient = (EDV.EDVServer.Client)localVars[0];
				edvSender = (EDV.EDVServer.Variable)localVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
				session = localVars[12];
				arguments = localVars[13];
				returnValue = localVars[14];
				// Points the shared binder at the variable just found, so the next line reads its
				// Scripting property.
				binder4.obj = Microsoft.JScript.Convert.ToObject(scriptingVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// JScript truthiness decides: true, a non-zero number or a non-empty string runs
				// the block, while false, 0, null or a missing value skips it. For example,
				// Scripting true sets RUNNING to false, and Scripting false leaves RUNNING as it
				// is.
				if (Microsoft.JScript.Convert.ToBoolean(binder3.GetNonMissingValue(), true))
				{
					// binder5 and binder6 alias binder2, so setting obj through binder6 chooses
					// the object whose Value binder5 assigns.
					LateBinding binder5 = binder2;
					LateBinding binder6 = binder2;

					// Same slot refresh as before the first call, so edvar again sees the current
					// client and data.
					localVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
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
					// Looks up the RUNNING variable by its full name, again without a sender.
					System.Object runningVariable = LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new System.Object[1]{".{VELDETEC}.ADMIN.ETATS.ETAT.FILEEXPORT.WRITECONTENT.RUNNING"}, false, false, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
					// Pulls the locals back from the frame after the call, as after the first
					// lookup.
					localVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
					edvClient = (EDV.EDVServer.Client)localVars[0];
					edvSender = (EDV.EDVServer.Variable)localVars[1];
					edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
					session = localVars[12];
					arguments = localVars[13];
					returnValue = localVars[14];
					// Targets the RUNNING variable, so the SetValue below writes its Value
					// property.
					binder6.obj = Microsoft.JScript.Convert.ToObject(runningVariable, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
					// Writes false to Value through late binding, which is the whole effect of the
					// script when Scripting is truthy.
					binder5.SetValue(false);
				}

				// Leaves the frame holding the final locals before it is popped in the finally
				// block.
				localVars = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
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
			finally
			{
				((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
			}
			// Whatever slot 14 held after the last reload; the script returns nothing, so this is
			// null unless a helper wrote that slot.
			return returnValue;
		}

		/// <summary>
		/// Runs code named by a variable's value plus a suffix. The engine passes itself as
		/// thisEngine, and the client and data come from the calling frame.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvcodelinked(System.Object edvcodelinkedThis, Microsoft.JScript.Vsa.VsaEngine thisEngine, System.String pvarlink, System.String psubvar)
		{
			// The parent of the engine's top scope object is the frame ValueFromScript filled,
			// which holds the client in slot 0 and the data in slot 2.
			StackFrame stackFrame = (StackFrame)thisEngine.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)stackFrame.localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)stackFrame.localVars[2];

			LateBinding toStringBinder = new Microsoft.JScript.LateBinding("ToString");
			// Converts the linked variable's Value to an object so its ToString can be called by
			// late binding.
			toStringBinder.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, thisEngine);
			// Joins the value's string and psubvar with no separator: a value of ".A.B" and a
			// psubvar of ".C" run code for ".A.B.C".
			System.Object returnValue = edvServer.edvcode(System.String.Concat(Microsoft.JScript.Convert.ToString(toStringBinder.Call(new System.Object[0], false, false, thisEngine), true), psubvar), edvClient, edvJSData);

			// Fetches the parent frame again after the nested call and writes the client and data
			// back, keeping slots 0 and 2 as the caller expects when it reloads them.
			stackFrame = (StackFrame)thisEngine.ScriptObjectStackTop().GetParent();
			stackFrame.localVars[0] = edvClient;
			stackFrame.localVars[2] = edvJSData;
			return returnValue;
		}

		/// <summary>
		/// Resolves one variable by name. The client and data come from the parent frame, and the
		/// same frame slots are written back before returning.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(System.Object edvarThis, Microsoft.JScript.Vsa.VsaEngine thisEngine, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			StackFrame stackFrame = (StackFrame)thisEngine.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)stackFrame.localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)stackFrame.localVars[2];

			EDV.EDVInterfaces.IVariable returnValue;
			// A sender, when given, is indexed by the name, so the name is taken relative to that
			// variable; without one the name goes to edvServer.edvar with the current client and
			// data.
			if (edvSender != null) returnValue = edvSender[varName]; else returnValue = edvServer.edvar(varName, edvClient, edvJSData);

			stackFrame = (StackFrame)thisEngine.ScriptObjectStackTop().GetParent();
			stackFrame.localVars[0] = edvClient;
			stackFrame.localVars[2] = edvJSData;
			return returnValue;
		}

		/// <summary>
		/// Follows one level of indirection: the named variable holds the name of the variable to
		/// return.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(System.Object edvarlinkedThis, Microsoft.JScript.Vsa.VsaEngine thisEngine, System.String varLinkName)
		{
			StackFrame stackFrame = (StackFrame)thisEngine.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)stackFrame.localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)stackFrame.localVars[2];

			LateBinding toStringBinder = new Microsoft.JScript.LateBinding("ToString");
			// Reads the Value of the variable named varLinkName and wraps it so ToString can be
			// called late-bound.
			toStringBinder.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, thisEngine);
			// Uses that string as a second name: if variable ".L" has value ".X.Y", the result is
			// the variable ".X.Y".
			EDV.EDVInterfaces.IVariable returnValue = edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinder.Call(new System.Object[0], false, false, thisEngine), true), edvClient, edvJSData);

			stackFrame = (StackFrame)thisEngine.ScriptObjectStackTop().GetParent();
			stackFrame.localVars[0] = edvClient;
			stackFrame.localVars[2] = edvJSData;
			return returnValue;
		}

		/// <summary>
		/// Returns the Value of the named variable, looked up with the client and data from the
		/// parent frame.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvarvalue(System.Object edvarvalueThis, Microsoft.JScript.Vsa.VsaEngine thisEngine, System.String varName)
		{
			StackFrame stackFrame = (StackFrame)thisEngine.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)stackFrame.localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)stackFrame.localVars[2];

			// No sender parameter here, so the lookup always goes through edvServer.edvar.
			System.Object returnValue = edvServer.edvar(varName, edvClient, edvJSData).Value;

			stackFrame = (StackFrame)thisEngine.ScriptObjectStackTop().GetParent();
			stackFrame.localVars[0] = edvClient;
			stackFrame.localVars[2] = edvJSData;
			return returnValue;
		}

		/// <summary>
		/// Returns a variable's serialized value, or script null when that value is an array.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvarvalueserialized(System.Object edvarvalueserializedThis, Microsoft.JScript.Vsa.VsaEngine thisEngine, System.String varName)
		{
			StackFrame stackFrame = (StackFrame)thisEngine.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)stackFrame.localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)stackFrame.localVars[2];

			LateBinding getTypeBinder = new Microsoft.JScript.LateBinding("GetType");
			LateBinding isArrayBinder = new Microsoft.JScript.LateBinding("IsArray");
			// Reads ValueSerialized once; both the type test and the returned value use this one
			// read.
			System.Object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinder.obj = Microsoft.JScript.Convert.ToObject(value, thisEngine);
			// Gets the value's runtime type through late binding and makes it the target for
			// reading IsArray.
			isArrayBinder.obj = Microsoft.JScript.Convert.ToObject(getTypeBinder.Call(new System.Object[0], false, false, thisEngine), thisEngine);
			System.Object returnValue;
			// DBNull.Value is JScript null, so a serialized value such as a byte array reaches the
			// script as null, while a string or number passes through unchanged.
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinder.GetNonMissingValue(), true)) returnValue = DBNull.Value; else returnValue = value;

			stackFrame = (StackFrame)thisEngine.ScriptObjectStackTop().GetParent();
			stackFrame.localVars[0] = edvClient;
			stackFrame.localVars[2] = edvJSData;
			return returnValue;
		}

		/// <summary>
		/// Returns only the Name of the variable that edvar would resolve for the same arguments.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.String edvarname(System.Object edvarnameThis, Microsoft.JScript.Vsa.VsaEngine thisEngine, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			StackFrame stackFrame = (StackFrame)thisEngine.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)stackFrame.localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)stackFrame.localVars[2];

			System.String returnValue;
			// Mirrors the two branches of edvar: the sender's child by name when a sender is
			// given, the server lookup otherwise.
			if (edvSender != null) returnValue = edvSender[varName].Name; else returnValue = edvServer.edvar(varName, edvClient, edvJSData).Name;

			stackFrame = (StackFrame)thisEngine.ScriptObjectStackTop().GetParent();
			stackFrame.localVars[0] = edvClient;
			stackFrame.localVars[2] = edvJSData;
			return returnValue;
		}

		/// <summary>
		/// Creates a variable from a model object, optionally cloned under a new name through the
		/// current client.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(System.Object edvnewThis, Microsoft.JScript.Vsa.VsaEngine thisEngine, System.Object source, System.String newName)
		{
			StackFrame stackFrame = (StackFrame)thisEngine.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)stackFrame.localVars[0];

			EDV.EDVInterfaces.IVariable returnValue;
			// Without newName, the result of Variable.FromModel is returned as it is; with a name,
			// edvClient.Clone receives that result and the new name. Only slot 0 is read, since no
			// data object is involved.
			if (newName == null) returnValue = EDV.EDVServer.Variable.FromModel(source); else returnValue = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);

			stackFrame = (StackFrame)thisEngine.ScriptObjectStackTop().GetParent();
			stackFrame.localVars[0] = edvClient;
			return returnValue;
		}

		/// <summary>
		/// Runs code for pvar, passing optional arguments in fresh script data.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvcode(System.Object edvcodeThis, Microsoft.JScript.Vsa.VsaEngine thisEngine, System.Object pvar, System.Object args)
		{
			StackFrame stackFrame = (StackFrame)thisEngine.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)stackFrame.localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)stackFrame.localVars[2];

			// Any non-null args get their own EDVJSData, so the called code does not see the
			// current data's arguments; with args null it shares the caller's edvJSData.
			System.Object returnValue = edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);

			stackFrame = (StackFrame)thisEngine.ScriptObjectStackTop().GetParent();
			stackFrame.localVars[0] = edvClient;
			stackFrame.localVars[2] = edvJSData;
			return returnValue;
		}

		/// <summary>
		/// Debug hook: blocks in EDVDebug.Pause and evaluates each string it returns until it
		/// returns null. Unlike the other helpers, it has its own stack frame so that evaluated
		/// code can read and change its parameters by name.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(System.Object edvDebugPauseThis, Microsoft.JScript.Vsa.VsaEngine thisEngine, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
			System.Object returnValue = null, msg = null;
			StackFrame stackFrame = (StackFrame)thisEngine.ScriptObjectStackTop().GetParent();
			System.String toEval;
			// Only the data object is taken from the parent frame; its edvDebugId tells the
			// debugger which session this pause belongs to.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)stackFrame.localVars[2];

			// Uses debug id 0 when there is no data object, and the function's own this when
			// thisObject is null or undefined. Each loop pass sends the latest localValues, so the
			// result of one evaluation is shown at the next pause.
			while ((toEval = EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : edvDebugPauseThis)) != null)
			{
				// Writes the parent's data slot and this frame's seven slots before evaluating, so
				// code run by eval sees the current line, localValues, thisObject, toEval, msg,
				// returnValue and edvJSData by name.
				try
				{
					((StackFrame)thisEngine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
					System.Object[] localVars = ((StackFrame)thisEngine.ScriptObjectStackTop()).localVars;
					localVars[0] = line;
					localVars[1] = localValues;
					localVars[2] = thisObject;
					localVars[3] = toEval;
					localVars[4] = msg;
					localVars[5] = returnValue;
					localVars[6] = edvJSData;
					// Evaluates the debugger's string in this engine; it can read and assign the
					// locals through the frame slots just filled.
					System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, thisEngine);
					// Reads the locals back from the frames, so assignments made by the evaluated
					// code carry into the next pass; slot 6 of this frame has the last word for
					// edvJSData.
					edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)thisEngine.ScriptObjectStackTop().GetParent()).localVars[2];
					localVars = ((StackFrame)thisEngine.ScriptObjectStackTop()).localVars;
					line = (System.Int32)Microsoft.JScript.Convert.Coerce2(localVars[0], System.TypeCode.Int32, false);
					localValues = localVars[1];
					thisObject = localVars[2];
					toEval = Microsoft.JScript.Convert.ToString(localVars[3], true);
					msg = localVars[4];
					returnValue = localVars[5];
					edvJSData = (EDV.EDVServer.EDVJSData)localVars[6];
					// The evaluation result replaces localValues and is what the next Pause call
					// shows, even if the evaluated code assigned localValues itself.
					localValues = evaluated;
				}
				catch (System.Exception exception)
				{
					// A failed evaluation does not end the loop: the error becomes msg and is
					// shown as "Error : " plus its text at the next pause.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, thisEngine);
					localValues = System.String.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}

			((StackFrame)thisEngine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
			// After Pause returns null, the final values go back to the parent's data slot and to
			// this frame, matching the layout declared when edvDebugPause was built.
			System.Object[] frameVars = ((StackFrame)thisEngine.ScriptObjectStackTop()).localVars;
			frameVars[0] = line;
			frameVars[1] = localValues;
			frameVars[2] = thisObject;
			frameVars[3] = toEval;
			frameVars[4] = msg;
			frameVars[5] = returnValue;
			frameVars[6] = edvJSData;
		}
	}
}
