/*
 * Runs a change handler for the DATATABLE.OPEN variable through the JScript engine. When that
 * variable is changing, it sets ROW to -1, copies SEARCH.ID into ROW.ID and into the script local
 * id, sets SEARCH to true when id is truthy, and finally turns ROW into 0 if it still reads -1.
 * ValueFromScript pushes a sixteen-slot stack frame and declares the helper script functions. It
 * then performs each variable lookup through CallInFrame, which copies a C# locals array into that
 * frame before the call and reads it back afterwards. The static helpers read edvClient from slot
 * 0 and edvJSData from slot 2 of the parent of the engine's top scope object, so that slot layout
 * is shared state.
 */
using System;
using System.Diagnostics;
using System.Net.Mail;
using Microsoft.JScript;
using System.Net.NetworkInformation;
using EDV;
using EDV.EDVInterfaces;
using EDV.EDVServer;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script object attached to one Variable. The constructor links the two, and the base class
	/// entry point ValueFromScript runs the handler.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_OPEN_ONCHANGED : EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// ValueFromScript never reads this string. It carries out the same steps in C#, so a
		/// change to the handler's behaviour has to be made in both places by hand.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.OPEN\").Changing) {\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW\").Value = -1;\r\n\tvar id = edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.ID\").Value = edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.SEARCH.ID\").Value;\r\n\tif(id)\r\n\t\tedvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.SEARCH\").Value = true;\r\n\tif(edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW\").Value == -1) edvar(\".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW\").Value = 0;\r\n}\r\n";
		public const double _edvjsc_time = 1833186701665655300000.0;
		public static int _edvjsc_line = 27752;

		/// <summary>
		/// Index of the script local id in the frame layout declared in ValueFromScript. It must
		/// match the JSLocalField whose index is 14.
		/// </summary>
		private const int IdSlot = 14;
		/// <summary>
		/// Index of the "return value" local in the frame. The handler script has no return
		/// statement, so this slot keeps the null placed in the locals array unless a call through
		/// CallInFrame leaves something in frame slot 15.
		/// </summary>
		private const int ReturnValueSlot = 15;
		
		static __VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_OPEN_ONCHANGED()
		{
		}
		
		void InitializeMembers()
		{
		}
		
		/// <summary>
		/// Stores the variable in me and points its jscObject back at this instance, so the
		/// variable can reach its script object.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_OPEN_ONCHANGED(EDVServer.Variable v, EDVServer.Client edvClient) : base()
		{
			InitializeMembers();
			// The assignment to me happens before the test. If v compares equal to DBNull.Value
			// under JScript equality, the constructor returns with me set but jscObject left
			// unlinked.
			if (Microsoft.JScript.Equality.JScriptEquals((object) (this.me = v), global::System.DBNull.Value)) return;
			this.me.jscObject = this;
		}

		/// <summary>
		/// Returns the local slots of whatever StackFrame is on top of the engine's scope stack.
		/// Inside ValueFromScript this is the frame pushed there, so the indexes follow its
		/// JSLocalField list.
		/// </summary>
		private object[] FrameLocals()
		{
			return ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)(this)).GetEngine().ScriptObjectStackTop())).localVars;
		}

		/// <summary>
		/// Overwrites frame slots 0 up to locals.Length - 1 with the array's entries. With the
		/// sixteen-entry array from ValueFromScript, this covers every slot, including id and
		/// return value.
		/// </summary>
		private void StoreLocals(object[] locals)
		{
			object[] frameLocals = FrameLocals();
			for (int i = 0; i < locals.Length; i++)
				frameLocals[i] = locals[i];
		}

		/// <summary>
		/// Copies back slots 0 to 2 and 12 onward, skipping slots 3 to 11. A script-side change to
		/// those helper-function slots therefore never reaches the C# array.
		/// </summary>
		private void LoadLocals(object[] locals)
		{
			object[] frameLocals = FrameLocals();
			locals[0] = frameLocals[0];
			locals[1] = frameLocals[1];
			locals[2] = frameLocals[2];
			for (int i = 12; i < locals.Length; i++)
				locals[i] = frameLocals[i];
		}

		/// <summary>
		/// Runs one helper with varName as its only argument, keeping the C# array and the frame in
		/// step on both sides of the call. For example, passing edvar and
		/// ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW" lets edvar read edvClient and edvJSData
		/// from the frame and return the variable found by edvServer.edvar.
		/// </summary>
		private object CallInFrame(Microsoft.JScript.ScriptFunction function, object[] locals, string varName)
		{
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
			// The helper reads slots 0 and 2 from the frame rather than from the array, so the
			// array has to be written out first.
			StoreLocals(locals);
			// The this value is the default this object of the frame on top of the scope stack.
			// Only the name is supplied, so a helper's second parameter gets no value from here.
			object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject()
			, function, new object[]{varName}, false, false, engine);
			// Reading back picks up any frame slot the call changed, such as the edvClient and
			// edvJSData values that helpers write into slots 0 and 2 before returning.
			LoadLocals(locals);
			return result;
		}
		
		/// <summary>
		/// Pushes a stack frame, builds the helper functions, runs the handler steps and pops the
		/// frame in the finally block. It returns whatever ends up in the return value slot.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDVServer.Client edvClient, EDVServer.Variable edvSender, EDVServer.EDVJSData edvJSData)
		{
			// Frame layout: slots 0 to 2 hold the method arguments, 3 to 11 the helper functions,
			// 12 session, 13 arguments, 14 id and 15 return value. The locals array, IdSlot,
			// ReturnValueSlot and the slot 0 and 2 reads in every helper all depend on this order.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("id", typeof(object).TypeHandle, 14), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15)}
			, ((Microsoft.JScript.INeedEngine)(this)).GetEngine());
			// The finally pops the pushed frame even when a lookup or a late-bound property access
			// throws, so the engine's scope stack stays balanced.
			try
			{
				// Script function bound to the static edvcodelinked. It reads the value of the
				// variable named pvarlink as a string, appends psubvar and runs the result through
				// edvServer.edvcode. For example, a stored value "A.B" with psubvar ".C" runs
				// "A.B.C".
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvcodelinked", "edvcodelinked"
				, new string[]{"pvarlink"
				, "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4)}
				, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, 
					((Microsoft.JScript.INeedEngine)(this)).GetEngine())
				;
				// Bound to the static edvar. With a sender it indexes the sender by varName;
				// otherwise it looks the name up through edvServer.edvar with the current client
				// and data.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvar", "edvar"
				, new string[]{"varName"
				, "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4)}
				, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, 
					((Microsoft.JScript.INeedEngine)(this)).GetEngine())
				;
				// Two-step lookup: the value of the variable named varLinkName is used as the name
				// of the variable to return. For example, if X holds ".Y", edvarlinked("X")
				// returns .Y.
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarlinked", "edvarlinked"
				, new string[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 3)}
				, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, 
					((Microsoft.JScript.INeedEngine)(this)).GetEngine())
				;
				// Returns only the Value of the named variable, not the variable itself.
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarvalue", "edvarvalue"
				, new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 3)}
				, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, 
					((Microsoft.JScript.INeedEngine)(this)).GetEngine())
				;
				// Returns ValueSerialized of the named variable. When its runtime type is an
				// array, the script text returns null instead.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarvalueserialized", "edvarvalueserialized"
				, new string[]{"varName"
				}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4)}
				, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, 
					((Microsoft.JScript.INeedEngine)(this)).GetEngine())
				;
				// Same lookup rule as edvar, but returns the resolved variable's Name.
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarname", "edvarname"
				, new string[]{"varName"
				, "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4)}
				, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, 
					((Microsoft.JScript.INeedEngine)(this)).GetEngine())
				;
				// Builds a variable from source with Variable.FromModel. When a new name is given,
				// it returns a clone made by edvClient under that name instead.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvnew", "edvnew"
				, new string[]{"source"
				, "newName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3)}
				, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, 
					((Microsoft.JScript.INeedEngine)(this)).GetEngine())
				;
				// Runs code with the current edvJSData when args is undefined. Otherwise it wraps
				// args in a new EDVJSData.
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvcode", "edvcode"
				, new string[]{"pvar"
				, "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 4)}
				, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, 
					((Microsoft.JScript.INeedEngine)(this)).GetEngine())
				;
				// This is the only declaration with the fourth argument true, matching the
				// HasStackFrame flag on the static edvDebugPause, which evaluates debugger input
				// in its own frame.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_COMMUNE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvDebugPause", "edvDebugPause"
				, new string[]{"line"
				, "localValues"
				, "thisObject"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:378", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDVServer.EDVJSData).TypeHandle, 6)}
				, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, 
					((Microsoft.JScript.INeedEngine)(this)).GetEngine())
				;

				// Kept for Convert.ToObject, which wraps each lookup result so LateBinding can
				// read or set its properties.
				Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
				// The session slot becomes null when edvClient compares equal to DBNull.Value
				// under JScript equality; otherwise it holds the client's jsObject.
				var session = Microsoft.JScript.Equality.JScriptEquals(edvClient, global::System.DBNull.Value) ? null : edvClient.jsObject;
				// Same rule for the arguments slot: null when edvJSData compares equal to
				// DBNull.Value, else its Arguments.
				var arguments = Microsoft.JScript.Equality.JScriptEquals(edvJSData, global::System.DBNull.Value) ? null : edvJSData.Arguments;
				// Order must match the JSLocalField indexes of the pushed frame. The id and return
				// value slots start as null.
				object[] locals = new object[]{edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, null, null};

				// Gate of the handler. Changing is read late-bound and converted with JScript
				// truthiness; when it is false, nothing below runs and the method returns the
				// return value slot.
				object openVariable = CallInFrame(edvar, locals, ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.OPEN");
				if (Microsoft.JScript.Convert.ToBoolean(new Microsoft.JScript.LateBinding("Changing", Microsoft.JScript.Convert.ToObject(openVariable, engine))
				.GetNonMissingValue(), true))
				{
					// ROW is set to -1 first so the final check can tell whether it still holds
					// that marker after the ROW.ID and SEARCH writes.
					new Microsoft.JScript.LateBinding("Value", Microsoft.JScript.Convert.ToObject(CallInFrame(edvar, locals, ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW"), engine)).SetValue(-1);
					// Both bindings are built, and so both variables looked up, before SEARCH.ID's
					// value is read. ROW.ID is resolved first, as the assignment target comes
					// first in the script.
					Microsoft.JScript.LateBinding rowIdValue = new Microsoft.JScript.LateBinding("Value", Microsoft.JScript.Convert.ToObject(CallInFrame(edvar, locals, ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW.ID"), engine));
					Microsoft.JScript.LateBinding searchIdValue = new Microsoft.JScript.LateBinding("Value", Microsoft.JScript.Convert.ToObject(CallInFrame(edvar, locals, ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.SEARCH.ID"), engine));
					object searchId = searchIdValue.GetNonMissingValue();
					// The value read from SEARCH.ID is written to ROW.ID.
					rowIdValue.SetValue(searchId);
					// The script's chained assignment gives id the assigned value itself. The same
					// searchId object is stored here rather than re-reading ROW.ID.
					locals[IdSlot] = searchId;
					// JScript truthiness decides. An id of 0, NaN, "", null or undefined leaves
					// SEARCH untouched, while an id of 42 sets SEARCH to true.
					if (Microsoft.JScript.Convert.ToBoolean(locals[IdSlot], true))
					{
						new Microsoft.JScript.LateBinding("Value", Microsoft.JScript.Convert.ToObject(CallInFrame(edvar, locals, ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.SEARCH"), engine)).SetValue(true);
					}
					// JSToken.Equal selects JScript loose equality, so a ROW value of the string
					// "-1" also counts as -1.
					Microsoft.JScript.Equality equality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
					// ROW is looked up and read again instead of assuming the -1 written earlier,
					// so any value ROW holds after the SEARCH write is kept unless it equals -1.
					if (equality.EvaluateEquality(new Microsoft.JScript.LateBinding("Value", Microsoft.JScript.Convert.ToObject(CallInFrame(edvar, locals, ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW"), engine)).GetNonMissingValue(), -1))
					{
						new Microsoft.JScript.LateBinding("Value", Microsoft.JScript.Convert.ToObject(CallInFrame(edvar, locals, ".{VELDETEC}.ADMIN.SAISIE.COMMUNE.DATATABLE.ROW"), engine)).SetValue(0);
					}
				}
				// Writes the final locals, including id in slot 14, back to the frame before the
				// finally pops it.
				StoreLocals(locals);
				return locals[ReturnValueSlot];
			}
			finally
			{
				((Microsoft.JScript.INeedEngine)(this)).GetEngine().PopScriptObject();
			}
		}
		
		/// <summary>
		/// Static body of the nested script function. It reads edvClient and edvJSData from slots 0
		/// and 2 of the parent of the engine's top scope object, does its work, and writes the same
		/// two values back there before returning.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
			object returnValue = default(object);
			EDVServer.Client edvClient = (EDVServer.Client)parentLocals[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			// The looked-up Value is wrapped and its ToString is called late-bound, so any value
			// type works. The resulting string is concatenated with psubvar and passed to
			// edvServer.edvcode.
			returnValue = EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(new Microsoft.JScript.LateBinding("ToString", Microsoft.JScript.Convert.ToObject(EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v)
			).Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
			// The parent frame is fetched again and slots 0 and 2 are written back with the values
			// read at entry.
			Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerFrame.GetParent();
			return returnValue;
		}
		
		/// <summary>
		/// Resolves a variable by name, relative to edvSender when one is supplied.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
			EDVInterfaces.IVariable returnValue = default(EDVInterfaces.IVariable);
			EDVServer.Client edvClient = (EDVServer.Client)parentLocals[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			// JScript equality with null is also true for undefined, so a call that omits
			// edvSender, as CallInFrame's calls do, takes the edvServer.edvar path.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				returnValue = edvSender[varName];
			}
			else
			{
				returnValue = EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerFrame.GetParent();
			return returnValue;
		}
		
		/// <summary>
		/// The first lookup's Value is turned into a string through a late-bound ToString. That
		/// string names the variable returned by the second lookup.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
			EDVInterfaces.IVariable returnValue = default(EDVInterfaces.IVariable);
			EDVServer.Client edvClient = (EDVServer.Client)parentLocals[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			returnValue = EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(new Microsoft.JScript.LateBinding("ToString", Microsoft.JScript.Convert.ToObject(EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v)
			).Call(new object[0], false, false, v), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerFrame.GetParent();
			return returnValue;
		}
		
		/// <summary>
		/// Returns the Value of the named variable, resolved through edvServer.edvar with the
		/// parent frame's client and data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
			object returnValue = default(object);
			EDVServer.Client edvClient = (EDVServer.Client)parentLocals[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			returnValue = EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerFrame.GetParent();
			return returnValue;
		}
		
		/// <summary>
		/// Returns ValueSerialized of the named variable unless it is an array.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
			object returnValue = default(object);
			EDVServer.Client edvClient = (EDVServer.Client)parentLocals[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			var value = EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// GetType and IsArray are both reached late-bound on the wrapped value.
			object valueType = new Microsoft.JScript.LateBinding("GetType", Microsoft.JScript.Convert.ToObject(value, v)).Call(new object[0], false, false, v);
			if (Microsoft.JScript.Convert.ToBoolean(new Microsoft.JScript.LateBinding("IsArray", Microsoft.JScript.Convert.ToObject(valueType, v)).GetNonMissingValue(), true))
			{
				// For an array value, DBNull.Value is returned in place of the array.
				returnValue = global::System.DBNull.Value;
			}
			else
			{
				returnValue = value;
			}
			Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerFrame.GetParent();
			return returnValue;
		}
		
		/// <summary>
		/// Returns the Name of the variable chosen by the same sender-or-server rule as edvar.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
			string returnValue = default(string);
			EDVServer.Client edvClient = (EDVServer.Client)parentLocals[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				returnValue = edvSender[varName].Name;
			}
			else
			{
				returnValue = EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerFrame.GetParent();
			return returnValue;
		}
		
		/// <summary>
		/// Reads and writes back only slot 0 (edvClient), since this helper needs no edvJSData.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			EDVInterfaces.IVariable returnValue = default(EDVInterfaces.IVariable);
			EDVServer.Client edvClient = (EDVServer.Client)((Microsoft.JScript.StackFrame)(parentFrame)).localVars[0];
			parentFrame.GetParent();
			// A null newName gives the bare FromModel result. Otherwise the model result is cloned
			// by edvClient under newName.
			if (newName == null)
			{
				returnValue = EDVServer.Variable.FromModel(source);
			}
			else
			{
				returnValue = edvClient.Clone(EDVServer.Variable.FromModel(source)
				, newName);
			}
			Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
			outerLocals[0] = edvClient;
			outerFrame.GetParent();
			return returnValue;
		}
		
		/// <summary>
		/// Delegates to edvServer.edvcode with the parent frame's client.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			object[] parentLocals = ((Microsoft.JScript.StackFrame)(parentFrame)).localVars;
			object returnValue = default(object);
			EDVServer.Client edvClient = (EDVServer.Client)parentLocals[0];
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)parentLocals[2];
			parentFrame.GetParent();
			// Non-null args are wrapped in a new EDVJSData. For example, edvcode(p) reuses the
			// caller's data, while edvcode(p, x) runs p with new EDVJSData(x).
			returnValue = EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDVServer.EDVJSData(args) : edvJSData);
			Microsoft.JScript.ScriptObject outerFrame = v.ScriptObjectStackTop().GetParent();
			object[] outerLocals = ((Microsoft.JScript.StackFrame)(outerFrame)).localVars;
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
			outerFrame.GetParent();
			return returnValue;
		}
		
		/// <summary>
		/// Debugger loop. EDVDebug.Pause returns a string to evaluate or null to resume. Each
		/// string is evaluated in this function's own frame, and the result, or "Error : " plus the
		/// message, becomes localValues for the next Pause call.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			object message = null;
			object returnValue = null;
			Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
			string toEval;
			EDVServer.EDVJSData edvJSData = (EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(parentFrame)).localVars[2];
			parentFrame.GetParent();
			// The debug id is 0 when edvJSData is null. A thisObject equal to null, undefined or
			// DBNull.Value is replaced by the @this the function was called with.
			while ((toEval = EDVServer.EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, global::System.DBNull.Value) ? @this : thisObject)) != null)
			{
				try
				{
					// Before evaluating, edvJSData goes to slot 2 of the parent frame and all
					// seven locals go to this function's own frame, so the evaluated code sees
					// current values by name.
					Microsoft.JScript.ScriptObject callerFrame = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)(callerFrame)).localVars[2] = edvJSData;
					callerFrame.GetParent();
					object[] ownLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
					ownLocals[0] = line;
					ownLocals[1] = localValues;
					ownLocals[2] = thisObject;
					ownLocals[3] = toEval;
					ownLocals[4] = message;
					ownLocals[5] = returnValue;
					ownLocals[6] = edvJSData;
					// Evaluated against the engine v, whose top frame is this function's own.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// Evaluated code may have assigned line, edvJSData or the other locals, so
					// they are read back from both frames. line is coerced to Int32, so an
					// assigned "12" becomes 12.
					Microsoft.JScript.ScriptObject returnedFrame = v.ScriptObjectStackTop().GetParent();
					edvJSData = (EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(returnedFrame)).localVars[2];
					returnedFrame.GetParent();
					object[] updatedLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(updatedLocals[0], System.TypeCode.Int32, false);
					localValues = updatedLocals[1];
					thisObject = updatedLocals[2];
					toEval = Microsoft.JScript.Convert.ToString(updatedLocals[3], true);
					message = updatedLocals[4];
					returnValue = updatedLocals[5];
					edvJSData = (EDVServer.EDVJSData)updatedLocals[6];
					// The evaluation result replaces the localValues just read back and is what
					// the next Pause call receives.
					localValues = evaluated;
				}
				catch (System.Exception exception)
				{
					// A thrown exception is converted to a JScript exception value. Its string
					// form is sent on to the next Pause call as "Error : " plus that text.
					message = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(message, true);
				}
				
			}
			// After Pause returns null, edvJSData and all seven locals are written out to the
			// frames once more, keeping them in step with the variables.
			Microsoft.JScript.ScriptObject finalFrame = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(finalFrame)).localVars[2] = edvJSData;
			finalFrame.GetParent();
			object[] finalLocals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
			finalLocals[0] = line;
			finalLocals[1] = localValues;
			finalLocals[2] = thisObject;
			finalLocals[3] = toEval;
			finalLocals[4] = message;
			finalLocals[5] = returnValue;
			finalLocals[6] = edvJSData;
		}
	}
}
