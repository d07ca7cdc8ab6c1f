/*
 * Runs a change handler for site-entry screen variables. When the OPEN variable is changing,
 * ValueFromScript sets ROW to -1, copies SEARCH.ID into ROW.ID and sets SEARCH to true. If ROW
 * still reads -1 after that, it becomes 0, following the script text kept in _edvjsc_source.
 * ValueFromScript pushes a JScript stack frame with fifteen slots: the client, sender, call data,
 * nine helper functions, and session, arguments and return value. It then binds each helper to one
 * of the static Edv* methods. Each variable lookup in ValueFromScript goes through CallEdvar,
 * which copies a local array into that frame, calls the edvar helper and copies the value slots
 * back. The static helpers read the client from slot 0 and the call data from slot 2 of that
 * enclosing frame and write them back before returning, so the frame must stay pushed until
 * ValueFromScript pops it.
 */
using System;
using System.Diagnostics;
using Microsoft.JScript;
using EDV;
using EDV.EDVServer;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script object attached to one server Variable. Its handler body runs when ValueFromScript is
	/// called with a client, the sending variable and the call data.
	/// </summary>
	[Serializable()]
	public class  __VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_OPEN_ONCHANGED: JSCVariable
	{
		/// <summary>
		/// Script text for this handler. ValueFromScript performs the same reads and writes in the
		/// same order, including the second read of ROW before the -1 test.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.OPEN\").Changing) {\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW\").Value = -1;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.ID\").Value = edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.SEARCH.ID\").Value;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.SEARCH\").Value = true;\r\n\tif(edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW\").Value == -1) edvar(\".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW\").Value = 0;\r\n}\r\n";
		public new const double _edvjsc_time = 1.8331867016659515e+21;
	    public static int _edvjsc_line = 15100;
		/// <summary>
		/// Empty; the constructor still calls it before touching any other state.
		/// </summary>
		private void InitializeMembers()
		{}
		/// <summary>
		/// Links handler and variable both ways: me points at v, and v.jscObject points back at
		/// this instance. With a null v the constructor returns early, leaving me null and nothing
		/// registered.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_OPEN_ONCHANGED(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			InitializeMembers();
			if((this.me = v) == null)return;
			// After this assignment, code holding the Variable can reach this handler through its
			// jscObject field.
			me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
		}
		/// <summary>
		/// Calls the script's edvar helper, stored in locals[4], passing only varName, and returns
		/// the variable it yields. The helpers read and write the frame on top of the engine stack
		/// rather than this array. So the array is copied in before the call and the value slots
		/// are copied out afterwards.
		/// </summary>
		private static System.Object CallEdvar(Microsoft.JScript.Vsa.VsaEngine engine, System.Object[] locals, string varName)
		{
			// Push current values into the frame first, because the static helpers take edvClient
			// and edvJSData from frame slots 0 and 2, not from locals.
			System.Object[] frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
			System.Array.Copy(locals, frame, locals.Length);
			// Invokes the function object in slot 4 with the top scope's default this object; both
			// false flags ask for a plain call, not a construct or bracket call.
			System.Object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), locals[4], new Object[]{varName}, false, false, engine);
			// Re-read the frame after the call and copy back only slots 0-2 (client, sender, call
			// data) and 12-14 (session, arguments, return value). Slots 3-11 hold the helper
			// functions, which the shown helpers never write.
			frame = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
			locals[0] = frame[0];
			locals[1] = frame[1];
			locals[2] = frame[2];
			locals[12] = frame[12];
			locals[13] = frame[13];
			locals[14] = frame[14];
			return result;
		}
		/// <summary>
		/// Entry point of the handler: builds the JScript environment, runs the OPEN/ROW/SEARCH
		/// steps, and returns what ends up in slot 14. The frame pushed at the start is popped in
		/// finally, so an exception from any variable access still leaves the engine stack as it
		/// was before the call.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Frame layout every other method depends on: slot 0 edvClient, 1 edvSender, 2
			// edvJSData, 3-11 the nine helpers in declaration order, 12 session, 13 arguments, 14
			// return value. The locals array, CallEdvar's index list and the Edv* methods all
			// index by this order.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this,new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 14)}, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			Microsoft.JScript.ScriptFunction edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause;
			// returnValue starts null and is replaced from slot 14 only when the body finishes
			// without an exception.
			System.Object session, arguments, returnValue = null;
			try
			{
				// Each declaration gives a script-visible name, the static method of this class
				// that backs it (EdvCodeLinked here), its parameters and its slots. The trailing
				// edvClient and edvJSData slots are values the static method fetches from the
				// enclosing frame.
				edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvcodelinked", "EdvCodeLinked", new String[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\u000D\u000A\u0009\u0009\u0009\u0009return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\u000D\u000A\u0009\u0009\u0009}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// edvar is the helper CallEdvar invokes through slot 4; its backing method EdvVar
				// chooses between the sender's indexer and the server lookup.
				edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvar", "EdvVar", new String[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\u000D\u000A\u0009\u0009\u0009\u0009if (edvSender != undefined) return edvSender[varName];\u000D\u000A\u0009\u0009\u0009\u0009return edvServer.edvar(varName, edvClient, edvJSData);\u000D\u000A\u0009\u0009\u0009}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarlinked", "EdvVarLinked", new String[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\u000D\u000A\u0009\u0009\u0009\u0009return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\u000D\u000A\u0009\u0009\u0009}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarvalue", "EdvVarValue", new String[] {"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\u000D\u000A\u0009\u0009\u0009\u0009return edvServer.edvar(varName, edvClient, edvJSData).Value;\u000D\u000A\u0009\u0009\u0009}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new String[] {"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\u0009{\u000D\u000A\u0009\u0009\u0009\u0009var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\u000D\u000A\u0009\u0009\u0009\u0009if (value.GetType().IsArray)\u000D\u000A\u0009\u0009\u0009\u0009\u0009return null;\u000D\u000A\u0009\u0009\u0009\u0009return value;\u000D\u000A\u0009\u0009\u0009}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarname", "EdvVarName", new String[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\u000D\u000A\u0009\u0009\u0009\u0009if (edvSender != undefined) return edvSender[varName].Name;\u000D\u000A\u0009\u0009\u0009\u0009return edvServer.edvar(varName, edvClient, edvJSData).Name;\u000D\u000A\u0009\u0009\u0009}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvnew", "EdvNew", new String[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\u000D\u000A\u0009\u0009\u0009\u0009if (newName == undefined) return Variable.FromModel(source);\u000D\u000A\u0009\u0009\u0009\u0009return edvClient.Clone(Variable.FromModel(source), newName);\u000D\u000A\u0009\u0009\u0009}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvcode", "EdvCode", new String[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\u000D\u000A\u0009\u0009\u0009\u0009return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\u000D\u000A\u0009\u0009\u0009}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				// edvDebugPause is the only declaration with the first flag true, paired with
				// HasStackFrame on EdvDebugPause, which keeps a frame of its own for the evaluated
				// text.
				edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SITE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvDebugPause", "EdvDebugPause", new String[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:206", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\u000D\u000A\u0009\u0009\u0009\u0009var toEval : String;\u000D\u000A\u0009\u0009\u0009\u0009while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\u000D\u000A\u0009\u0009\u0009\u0009\u0009try {\u0009localValues = eval(toEval, \"unsafe\"); } \u000D\u000A\u0009\u0009\u0009\u0009\u0009catch (msg) { localValues = \"Error : \" + msg; }\u000D\u000A\u0009\u0009\u0009}", null, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
				Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
				// One LateBinding per property access, in order of use: Changing on OPEN, then
				// Value on ROW, ROW.ID, SEARCH.ID, SEARCH, ROW for the check and ROW for the
				// reset. Each receives its target object just before use. rowEquality applies
				// JScript == semantics rather than C# equality.
				Microsoft.JScript.LateBinding openChanging = new Microsoft.JScript.LateBinding("Changing"); Microsoft.JScript.LateBinding rowValue = new Microsoft.JScript.LateBinding("Value"); Microsoft.JScript.LateBinding rowIdValue = new Microsoft.JScript.LateBinding("Value"); Microsoft.JScript.LateBinding searchIdValue = new Microsoft.JScript.LateBinding("Value"); Microsoft.JScript.LateBinding searchValue = new Microsoft.JScript.LateBinding("Value"); Microsoft.JScript.LateBinding rowCheckValue = new Microsoft.JScript.LateBinding("Value"); Microsoft.JScript.Equality rowEquality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal); Microsoft.JScript.LateBinding rowResetValue = new Microsoft.JScript.LateBinding("Value");
				// session is null without a client, otherwise the client's script-side object;
				// arguments likewise comes from the call data or is null.
				session = ((edvClient == null) ? ((System.Object)(null)) : edvClient.jsObject);
				arguments = ((edvJSData == null) ? ((System.Object)(null)) : edvJSData.Arguments);
				// Same order as the frame slots declared above; CallEdvar copies this array into
				// the frame by position, so reordering either one breaks every lookup.
				System.Object[] locals = new System.Object[] { edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, returnValue };
				// Looks up the OPEN variable and reads its Changing property late-bound.
				openChanging.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(engine, locals, ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.OPEN"), engine);
				// Any value that converts to true enters the block; otherwise the method only
				// syncs locals back to the frame and returns.
				if(Microsoft.JScript.Convert.ToBoolean(openChanging.GetNonMissingValue(), true))
				{
					// ROW is set to -1 before the search, making -1 the marker the later test
					// looks for.
					rowValue.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(engine, locals, ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW"), engine);
					rowValue.SetValue(((System.Object)(-1)));
					// Both lookups run before the write, so ROW.ID receives SEARCH.ID's value as
					// it stands before SEARCH is set.
					rowIdValue.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(engine, locals, ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW.ID"), engine);
					searchIdValue.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(engine, locals, ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.SEARCH.ID"), engine);
					rowIdValue.SetValue(searchIdValue.GetNonMissingValue());
					// Setting SEARCH to true is the last write before ROW is checked again.
					searchValue.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(engine, locals, ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.SEARCH"), engine);
					searchValue.SetValue(((System.Object)true));
					// ROW is looked up again rather than reusing rowValue, so the check sees
					// whatever ROW holds now, including any change made after the -1 write.
					rowCheckValue.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(engine, locals, ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW"), engine);
					// Worked cases: if ROW still reads -1, the block below sets it to 0; if it now
					// reads 5, it stays 5. Under JScript == a string "-1" also counts as equal.
					if (rowEquality.EvaluateEquality(rowCheckValue.GetNonMissingValue(), ((System.Object)(-1))))
					{
						// A fresh lookup of ROW for the write; ROW ends at 0 whenever nothing
						// moved it off -1.
						rowResetValue.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(engine, locals, ".{VELDETEC}.ADMIN.SAISIE.SITE.DATATABLE.ROW"), engine);
						rowResetValue.SetValue(((System.Object)0));
					}
				}
				// Write locals back into the frame. The result is taken from slot 14, which the
				// shown steps never assign directly, so it holds whatever CallEdvar last copied
				// from the frame.
				System.Array.Copy(locals, ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars, locals.Length);
				returnValue = locals[14];
			}
			finally
			{
				((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
			}
			return returnValue;
		}
		/// <summary>
		/// Backs edvcodelinked. It reads the variable named pvarlink, turns its Value into a string
		/// through a late-bound ToString call, appends psubvar, and runs edvServer.edvcode on that
		/// name. Example: a value ".A" with psubvar ".B" runs the code named ".A.B".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCodeLinked(System.Object environmentObject, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			Microsoft.JScript.ScriptObject enclosingScope;
			System.Object returnValue;
			EDV.EDVServer.Client edvClient;
			EDV.EDVServer.EDVJSData edvJSData;
			// The enclosing frame is the parent of the engine stack's top object; slot 0 holds the
			// client and slot 2 the call data, per the layout pushed in ValueFromScript.
			enclosingScope = v.ScriptObjectStackTop().GetParent();
			edvClient = (EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(enclosingScope)).localVars[0]);
			edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(enclosingScope)).localVars[2]);
			enclosingScope.GetParent();
			returnValue = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(new LateBinding("ToString", Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v)).Call(new Object[] {}, false, false, v), true) + psubvar, edvClient, edvJSData);
			// Writes both values back to the same slots so the enclosing frame stays in step;
			// CallEdvar copies slots 0 and 2 out again after each call.
			enclosingScope = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(enclosingScope)).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)(enclosingScope)).localVars[2] = edvJSData;
			enclosingScope.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Backs edvar. With a sender, the name is resolved through the sender's indexer; without
		/// one, edvServer.edvar looks it up using the client and call data from the enclosing
		/// frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(System.Object environmentObject, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject enclosingScope;
			EDV.EDVInterfaces.IVariable returnValue;
			EDV.EDVServer.Client edvClient;
			EDV.EDVServer.EDVJSData edvJSData;
			enclosingScope = v.ScriptObjectStackTop().GetParent();
			edvClient = (EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(enclosingScope)).localVars[0]);
			edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(enclosingScope)).localVars[2]);
			enclosingScope.GetParent();
			// A null sender selects the lookup through edvServer with the client and call data.
			if(edvSender != null)
			{
				returnValue = edvSender[varName];
			}
			else
			{
				returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			enclosingScope = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(enclosingScope)).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)(enclosingScope)).localVars[2] = edvJSData;
			enclosingScope.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Backs edvarlinked with two lookups: the value of the variable named varLinkName,
		/// converted to a string, is itself used as a variable name. Example: if variable L holds
		/// "X", the variable named X is returned.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(System.Object environmentObject, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			Microsoft.JScript.ScriptObject enclosingScope;
			EDV.EDVInterfaces.IVariable returnValue;
			EDV.EDVServer.Client edvClient;
			EDV.EDVServer.EDVJSData edvJSData;
			enclosingScope = v.ScriptObjectStackTop().GetParent();
			edvClient = (EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(enclosingScope)).localVars[0]);
			edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(enclosingScope)).localVars[2]);
			enclosingScope.GetParent();
			returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(new LateBinding("ToString", Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v)).Call(new Object[] {}, false, false, v), true), edvClient, edvJSData);
			enclosingScope = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(enclosingScope)).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)(enclosingScope)).localVars[2] = edvJSData;
			enclosingScope.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Backs edvarvalue: returns the Value of the named variable directly; unlike edvar it has
		/// no sender option.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValue(System.Object environmentObject, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject enclosingScope;
			System.Object returnValue;
			EDV.EDVServer.Client edvClient;
			EDV.EDVServer.EDVJSData edvJSData;
			enclosingScope = v.ScriptObjectStackTop().GetParent();
			edvClient = (EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(enclosingScope)).localVars[0]);
			edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(enclosingScope)).localVars[2]);
			enclosingScope.GetParent();
			returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			enclosingScope = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(enclosingScope)).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)(enclosingScope)).localVars[2] = edvJSData;
			enclosingScope.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Backs edvarvalueserialized: reads ValueSerialized of the named variable and returns it,
		/// unless its runtime type is an array, in which case DBNull.Value is returned instead.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValueSerialized(System.Object environmentObject, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject enclosingScope;
			System.Object serializedValue;
			System.Object returnValue;
			EDV.EDVServer.Client edvClient;
			EDV.EDVServer.EDVJSData edvJSData;
			enclosingScope = v.ScriptObjectStackTop().GetParent();
			edvClient = (EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(enclosingScope)).localVars[0]);
			edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(enclosingScope)).localVars[2]);
			enclosingScope.GetParent();
			serializedValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// GetType() and IsArray are both resolved late-bound at run time, and the result is
			// converted to a boolean.
			if(Microsoft.JScript.Convert.ToBoolean(new LateBinding("IsArray", Microsoft.JScript.Convert.ToObject(new LateBinding("GetType", Microsoft.JScript.Convert.ToObject(serializedValue, v)).Call(new Object[] {}, false, false, v), v)).GetNonMissingValue(), true))
				returnValue = System.DBNull.Value;
			else
				returnValue = serializedValue;
			enclosingScope = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(enclosingScope)).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)(enclosingScope)).localVars[2] = edvJSData;
			enclosingScope.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Backs edvarname: same choice as EdvVar between the sender's indexer and the server
		/// lookup, but returns the resolved variable's Name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(System.Object environmentObject, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject enclosingScope;
			string returnValue;
			EDV.EDVServer.Client edvClient;
			EDV.EDVServer.EDVJSData edvJSData;
			enclosingScope = v.ScriptObjectStackTop().GetParent();
			edvClient = (EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(enclosingScope)).localVars[0]);
			edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(enclosingScope)).localVars[2]);
			enclosingScope.GetParent();
			if(edvSender != null)
			{
				returnValue = edvSender[varName].Name;
			}
			else
			{
				returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			enclosingScope = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(enclosingScope)).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)(enclosingScope)).localVars[2] = edvJSData;
			enclosingScope.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Backs edvnew: builds a variable from source with Variable.FromModel; when newName is
		/// given, the client clones that result under the new name. It reads and writes back only
		/// the client slot, since it does not use edvJSData.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(System.Object environmentObject, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, string newName)
		{
			Microsoft.JScript.ScriptObject enclosingScope;
			EDV.EDVInterfaces.IVariable returnValue;
			EDV.EDVServer.Client edvClient;
			enclosingScope = v.ScriptObjectStackTop().GetParent();
			edvClient = (EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(enclosingScope)).localVars[0]);
			enclosingScope.GetParent();
			// A null newName returns the FromModel result as is, without involving the client.
			if(newName == null)
			{
				returnValue = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				returnValue = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			enclosingScope = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(enclosingScope)).localVars[0] = edvClient;
			enclosingScope.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Backs edvcode: runs edvServer.edvcode on pvar. Non-null args are wrapped in a new
		/// EDVJSData for that call only; otherwise the current call data is passed through
		/// unchanged.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCode(System.Object environmentObject, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
			Microsoft.JScript.ScriptObject enclosingScope;
			System.Object returnValue;
			EDV.EDVServer.Client edvClient;
			EDV.EDVServer.EDVJSData edvJSData;
			enclosingScope = v.ScriptObjectStackTop().GetParent();
			edvClient = (EDV.EDVServer.Client)(((Microsoft.JScript.StackFrame)(enclosingScope)).localVars[0]);
			edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(enclosingScope)).localVars[2]);
			enclosingScope.GetParent();
			returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
			enclosingScope = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(enclosingScope)).localVars[0] = edvClient;
			((Microsoft.JScript.StackFrame)(enclosingScope)).localVars[2] = edvJSData;
			enclosingScope.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Backs edvDebugPause. It passes the line, locals and this object to EDVDebug.Pause and
		/// evaluates each string returned, stopping when Pause returns null. Each evaluation
		/// result, or an "Error : " message, becomes localValues for the next pause. Its own frame
		/// holds slot 0 line, 1 localValues, 2 thisObject, 3 toEval, 4 msg, 5 return value and 6
		/// edvJSData, so evaluated text can read and change these names.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject|Microsoft.JScript.JSFunctionAttributeEnum.IsNested|Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame|Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(System.Object environmentObject, Microsoft.JScript.Vsa.VsaEngine v, int line, System.Object localValues, System.Object thisObject)
		{
			Microsoft.JScript.ScriptObject enclosingScope;
			string toEval;
			System.Object msg = null;
			System.Object returnValue = null;
			System.Object[] frame;
			EDV.EDVServer.EDVJSData edvJSData;
			// Only the call data is taken from the enclosing frame; its edvDebugId, or 0 when
			// there is no call data, is the first argument to Pause.
			enclosingScope = v.ScriptObjectStackTop().GetParent();
			edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(enclosingScope)).localVars[2]);
			enclosingScope.GetParent();
			// A null or DBNull thisObject is replaced by environmentObject before each pause; a
			// null result from Pause ends the loop.
			while(( toEval = EDV.EDVServer.EDVDebug.Pause((edvJSData == null) ? ((long)0) : edvJSData.edvDebugId, line, localValues, (thisObject == null || thisObject is System.DBNull) ? environmentObject : thisObject) ) != null)
			{
				try
				{
					// Before evaluating, the call data goes back to the enclosing frame and every
					// local goes into this method's own frame, so the text sees current values
					// under their script names.
					enclosingScope = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)(enclosingScope)).localVars[2] = edvJSData;
					enclosingScope.GetParent();
					frame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					frame[0] = line;
					frame[1] = localValues;
					frame[2] = thisObject;
					frame[3] = toEval;
					frame[4] = msg;
					frame[5] = returnValue;
					frame[6] = edvJSData;
					// Evaluates the returned text in the engine's current scope; it may assign to
					// line, localValues or the other frame names.
					System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					enclosingScope = v.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(enclosingScope)).localVars[2]);
					enclosingScope.GetParent();
					// Locals are reloaded from the frame after evaluation so assignments made by
					// the text take effect; line is coerced back to Int32.
					frame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], System.TypeCode.Int32, false);
					localValues = frame[1];
					thisObject = frame[2];
					toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
					msg = frame[4];
					returnValue = frame[5];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[6];
					// The evaluation result overrides any localValues the text assigned and is
					// what the next Pause call receives.
					localValues = evaluated;
				}
				catch (System.Exception ex)
				{
					// On any exception the value is converted to a string, prefixed with "Error :
					// " and sent on the next pause, and the loop continues.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(ex, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// After the loop, the call data and every local are written back once more so both
			// frames hold the final state.
			enclosingScope = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(enclosingScope)).localVars[2] = edvJSData;
			enclosingScope.GetParent();
			frame = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
			frame[0] = line;
			frame[1] = localValues;
			frame[2] = thisObject;
			frame[3] = toEval;
			frame[4] = msg;
			frame[5] = returnValue;
			frame[6] = edvJSData;
		}
	}
}
