/*
 * Runs a change handler for one server variable: when the RESET variable reports Changing as true,
 * it reads the REGEXP variable's Value and assigns that same Value back to it. The constructor
 * attaches the handler to its Variable, and ValueFromScript does the work. It pushes a JScript
 * stack frame, declares helper script functions bound to the static methods at the end of the
 * class, and calls edvar through CallScript. CallScript keeps a locals array and the frame's slots
 * in step, because the static helpers read the client from slot 0 and the script data from slot 2
 * of their parent frame. edvDebugPause loops with the debugger, evaluating each text the debugger
 * returns.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVInterfaces;
using EDV.EDVServer;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/**
	@EDV
	Type: OnChanged
	ObjectType: JScript
	Object:
	<![CDATA[
	if(edvar(".{VELDETEC}.EDVSTATS.EDVSTAT.CHILDSQLSELECTCHANGED.RESET").Changing)
	{
		edvar(".{VELDETEC}.EDVSTATS.EDVSTAT.CHILDSQLSELECTCHANGED.REGEXP").Value = edvar(".{VELDETEC}.EDVSTATS.EDVSTAT.CHILDSQLSELECTCHANGED.REGEXP").Value;
	}
	]]>
	EDV
	*/
	[Serializable] //@EDV/<REPLACE>VELDETEC__EDVSTATS_EDVSTAT_CHILDSQLSELECTCHANGED_RESET_ONCHANGED</REPLACE>
	public class __VELDETEC__EDVSTATS_EDVSTAT_CHILDSQLSELECTCHANGED_RESET_ONCHANGED : JSCVariable
	{
		/// <summary>
		/// Stores v in the inherited me field and, unless v compares equal to DBNull.Value under
		/// JScript equality, links the variable back to this handler. The edvClient argument is not
		/// read here.
		/// </summary>
		public __VELDETEC__EDVSTATS_EDVSTAT_CHILDSQLSELECTCHANGED_RESET_ONCHANGED(Variable v, Client edvClient)
		{
			Initialize();
			if (Equality.JScriptEquals(me = v, DBNull.Value))
				return;
			// Reached only when v passed the DBNull check, so me refers to a real variable when
			// jscObject is set.
			me.jscObject = this;
		}

		private void Initialize() {}
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.EDVSTAT.CHILDSQLSELECTCHANGED.RESET\").Changing)\r\n{\r\n\tedvar(\".{VELDETEC}.EDVSTATS.EDVSTAT.CHILDSQLSELECTCHANGED.REGEXP\").Value = edvar(\".{VELDETEC}.EDVSTATS.EDVSTAT.CHILDSQLSELECTCHANGED.REGEXP\").Value;\r\n}\r\n";
		public static int _edvjsc_line = 32286;
		public const double _edvjsc_time = 1.833186701667803e+21;
		/// <summary>
		/// HasStackFrame matches the PushStackFrameForMethod call below, which gives this method
		/// its own frame of local slots.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame )]
		public override object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			// Declares fifteen frame slots. Their indices 0–14 must stay in the same order as the
			// locals array built below, because CallScript copies by index. The helpers then read
			// slot 0 as the client and slot 2 as the script data.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{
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
				new JSLocalField("session", typeof(System.Object).TypeHandle, 12),
				new JSLocalField("arguments", typeof(System.Object).TypeHandle, 13),
				new JSLocalField("return value", typeof(System.Object).TypeHandle, 14)}
				, ((INeedEngine)this).GetEngine());
			// The try is entered only after the frame has been pushed, so the finally block pops
			// exactly the frame this call pushed, even when a helper throws.
			try{
			// Each declaration builds a ScriptFunction from a type handle and a method name,
			// binding to the static method of that name in this class. The JSLocalField lists put
			// the parameters first, then the return value, then the client and data slots. This
			// one runs the code named by a linked variable's value plus a suffix.
			ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVSTAT_CHILDSQLSELECTCHANGED_RESET_ONCHANGED).TypeHandle, "edvcodelinked", "edvcodelinked", new string[]{"pvarlink","psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}
			, false, false,
			"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}"
			, null, ((INeedEngine)this).GetEngine());
			
			// edvar is the only helper that ValueFromScript calls directly. The others are
			// declared so that script code running in this frame can reach them by name.
			ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVSTAT_CHILDSQLSELECTCHANGED_RESET_ONCHANGED).TypeHandle, "edvar", "edvar", new string[]{"varName","edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(System.String).TypeHandle, 0),new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}
			, false, false,
			"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}"
			, null, ((INeedEngine)this).GetEngine());
			
			// Two-step lookup: the first variable's Value, as a string, names the variable that is
			// returned.
			ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVSTAT_CHILDSQLSELECTCHANGED_RESET_ONCHANGED).TypeHandle, "edvarlinked", "edvarlinked", new string[]{"varLinkName"}, new JSLocalField[]{new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0),new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}
			, false, false,
			"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}"
			, null, ((INeedEngine)this).GetEngine());
			
			ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVSTAT_CHILDSQLSELECTCHANGED_RESET_ONCHANGED).TypeHandle, "edvarvalue", "edvarvalue", new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(System.String).TypeHandle, 0),new JSLocalField("return value", typeof(System.Object).TypeHandle, 1),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}
			, false, false,
			"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}"
			, null, ((INeedEngine)this).GetEngine());
			
			// The script text returns null for array values. The bound C# method below returns
			// DBNull.Value in that case.
			ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVSTAT_CHILDSQLSELECTCHANGED_RESET_ONCHANGED).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(System.String).TypeHandle, 0),new JSLocalField("value", typeof(System.Object).TypeHandle, 1),new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}
			, false, false,
			"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}"
			, null, ((INeedEngine)this).GetEngine());
			
			ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVSTAT_CHILDSQLSELECTCHANGED_RESET_ONCHANGED).TypeHandle, "edvarname", "edvarname", new string[]{"varName","edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(System.String).TypeHandle, 0),new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),new JSLocalField("return value", typeof(System.String).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}
			, false, false,
			"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}"
			, null, ((INeedEngine)this).GetEngine());
			
			// This declaration's local list has no script-data slot, because edvnew only needs the
			// client, for cloning.
			ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVSTAT_CHILDSQLSELECTCHANGED_RESET_ONCHANGED).TypeHandle, "edvnew", "edvnew", new string[]{"source","newName"}, new JSLocalField[]{new JSLocalField("source", typeof(System.Object).TypeHandle, 0),new JSLocalField("newName", typeof(System.String).TypeHandle, 1),new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}
			, false, false,
			"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}"
			, null, ((INeedEngine)this).GetEngine());
			
			ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVSTAT_CHILDSQLSELECTCHANGED_RESET_ONCHANGED).TypeHandle, "edvcode", "edvcode", new string[]{"pvar","args"}, new JSLocalField[]{new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),new JSLocalField("args", typeof(System.Object).TypeHandle, 1),new JSLocalField("return value", typeof(System.Object).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}
			, false, false,
			"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}"
			, null, ((INeedEngine)this).GetEngine());
			
			// The first flag is true only here, pairing with the HasStackFrame attribute on the
			// static edvDebugPause method. That method writes its seven locals into its own frame
			// before each eval.
			ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVSTAT_CHILDSQLSELECTCHANGED_RESET_ONCHANGED).TypeHandle, "edvDebugPause", "edvDebugPause", new string[]{"line","localValues","thisObject"}, new JSLocalField[]{new JSLocalField("line", typeof(System.Int32).TypeHandle, 0),new JSLocalField("localValues", typeof(System.Object).TypeHandle, 1),new JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2),new JSLocalField("toEval", typeof(System.String).TypeHandle, 3),new JSLocalField("msg:434", typeof(System.Object).TypeHandle, 4),new JSLocalField("return value", typeof(System.Object).TypeHandle, 5),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}
			, true, false,
			"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}"
			, null, ((INeedEngine)this).GetEngine());
			
			// Late binding to the Changing member. Its target object is set after the RESET
			// variable has been fetched.
			Microsoft.JScript.LateBinding VELDETEC__EDVSTATS_EDVSTAT_CHILDSQLSELECTCHANGED_RESET_Changing = new Microsoft.JScript.LateBinding("Changing");
			
			// Two separate Value bindings on the same REGEXP variable: value_164 is written
			// through SetValue, and value_165 is only read.
			Microsoft.JScript.LateBinding value_164 = new Microsoft.JScript.LateBinding("Value");
			
			Microsoft.JScript.LateBinding value_165 = new Microsoft.JScript.LateBinding("Value");
			
			
		// session is the client's jsObject, or null when edvClient compares equal to DBNull.Value.
		// It fills slot 12.
		object session=
		!Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null
		;
			// arguments is taken from the script data the same way, or is null, and fills slot 13.
			object arguments=
		!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null
		;
			// Slot 14, the return value, starts as null. It changes only if script code running in
			// this frame writes it, because CallScript copies it back after every call.
			object[] locals = new object[] {
				edvClient, edvSender, edvJSData,
				edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause,
				session, arguments, null
			};
			// Looks up RESET through the edvar helper. Passing only the name leaves edvSender
			// unset, so the lookup goes to edvServer.edvar with the frame's client and data.
			VELDETEC__EDVSTATS_EDVSTAT_CHILDSQLSELECTCHANGED_RESET_Changing.obj = CallScript(locals, edvar, ".{VELDETEC}.EDVSTATS.EDVSTAT.CHILDSQLSELECTCHANGED.RESET");
			// Reads Changing from the fetched variable and converts it with JScript truthiness. A
			// missing or false value skips the REGEXP step entirely.
			if (Microsoft.JScript.Convert.ToBoolean(VELDETEC__EDVSTATS_EDVSTAT_CHILDSQLSELECTCHANGED_RESET_Changing.GetNonMissingValue(), true))
			{
				// Both bindings target the REGEXP variable, each through its own edvar call, so
				// the read and the write go through separate lookups.
				value_164.obj = CallScript(locals, edvar, ".{VELDETEC}.EDVSTATS.EDVSTAT.CHILDSQLSELECTCHANGED.REGEXP");
				value_165.obj = CallScript(locals, edvar, ".{VELDETEC}.EDVSTATS.EDVSTAT.CHILDSQLSELECTCHANGED.REGEXP");
				// Reads Value through value_165 and assigns it through value_164, so REGEXP's
				// Value is set to its own current Value.
				value_164.SetValue(value_165.GetNonMissingValue());
			}
			// Returns whatever the last CallScript copied back into slot 14.
			return locals[14];
			}
			finally{
				((INeedEngine)this).GetEngine().PopScriptObject();
			}
			
		}

		/// <summary>
		/// Calls one script function with a single variable-name argument, while keeping the locals
		/// array and the current frame in step. Slots are copied in before the call so the helper
		/// finds the client and data, and copied out afterwards so later calls see any changes.
		/// </summary>
		private object CallScript(object[] locals, ScriptFunction function, string varName)
		{
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			// Takes the frame that is on top of the engine's scope stack, which is the one pushed
			// by ValueFromScript.
			object[] frame = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			for (int i = 0; i < locals.Length; i++)
				frame[i] = locals[i];
			// Calls through late binding with the frame's default this object and one argument,
			// the variable name.
			object result = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[] { varName }, false, false, engine);
			// The frame is read again after the call, so the copy-back uses whatever frame is on
			// top once the call has returned.
			frame = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			// Copies back slots 0–2, the client, sender and data. Slots 3–11 hold the helper
			// functions and are skipped, so a script cannot replace the helpers held in locals.
			for (int i = 0; i <= 2; i++)
				locals[i] = frame[i];
			// Copies back slots 12–14, session, arguments and the return value. The last of these
			// is what ValueFromScript returns.
			for (int i = 12; i <= 14; i++)
				locals[i] = frame[i];
			return Microsoft.JScript.Convert.ToObject(result, engine);
		}

		/// <summary>
		/// Reads a variable named pvarlink, appends psubvar to its Value as a string, and runs the
		/// code with that name. For example, if the link holds "A.B" and psubvar is ".C", the code
		/// named "A.B.C" runs with the same client and data.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvcodelinked( Object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar )
		{
		// The client and data come from the parent of the top scope object, so slots 0 and 2 there
		// must already hold them. CallScript writes them before each call.
		StackFrame prevStackFrame = (StackFrame)v.ScriptObjectStackTop().GetParent();
		object[] localVars = prevStackFrame.localVars;
		EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)( localVars[0] ));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)( localVars[2] ));
		return EDV.EDVServer.edvServer.edvcode(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString ()+psubvar, edvClient, edvJSData); }
		/// <summary>
		/// With a sender, the variable is looked up by name through the sender's indexer. Without
		/// one, it is looked up server-wide with the frame's client and data.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar( Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender )
		{
		StackFrame prevStackFrame = (StackFrame)v.ScriptObjectStackTop().GetParent();
		object[] localVars = prevStackFrame.localVars;
		EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)( localVars[0] ));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)( localVars[2] ));
		return edvSender!=null?edvSender[varName]:EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData); }
		/// <summary>
		/// Two lookups: if the variable named varLinkName holds "X.Y", the variable named "X.Y" is
		/// returned.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked( Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName )
		{
		StackFrame prevStackFrame = (StackFrame)v.ScriptObjectStackTop().GetParent();
		object[] localVars = prevStackFrame.localVars;
		EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)( localVars[0] ));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)( localVars[2] ));
		return EDV.EDVServer.edvServer.edvar(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString (), edvClient, edvJSData); }
		/// <summary>
		/// Returns the Value of the named variable itself, not the variable object.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalue( Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName )
		{
		StackFrame prevStackFrame = (StackFrame)v.ScriptObjectStackTop().GetParent();
		object[] localVars = prevStackFrame.localVars;
		EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)( localVars[0] ));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)( localVars[2] ));
		return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value; }
		/// <summary>
		/// Fetches the serialized form of the named variable's value. Array-typed results are
		/// replaced with DBNull.Value, and all other results are returned as they are.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalueserialized( Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName )
		{
		StackFrame prevStackFrame = (StackFrame)v.ScriptObjectStackTop().GetParent();
		object[] localVars = prevStackFrame.localVars;
		EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)( localVars[0] ));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)( localVars[2] ));
		object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
		return	value.GetType().IsArray?
			System.DBNull.Value: value; }
		/// <summary>
		/// Returns only the Name of the variable found, using the sender's indexer when a sender is
		/// given.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string edvarname( Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender )
		{
		StackFrame prevStackFrame = (StackFrame)v.ScriptObjectStackTop().GetParent();
		object[] localVars = prevStackFrame.localVars;
		EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)( localVars[0] ));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)( localVars[2] ));
		return edvSender!=null ? edvSender[varName].Name : EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name; }
		/// <summary>
		/// A null newName returns the variable built from source by Variable.FromModel. Otherwise
		/// the client clones that variable under newName. This helper reads only slot 0.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew( Object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName )
		{
		StackFrame prevStackFrame = (StackFrame)v.ScriptObjectStackTop().GetParent();
		object[] localVars = prevStackFrame.localVars;
		EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)( localVars[0] ));
		return newName == null ? EDV.EDVServer.Variable.FromModel(source) : edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName); }
		/// <summary>
		/// A null args reuses the caller's script data. Any other args value is wrapped in a new
		/// EDVJSData before the code runs.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvcode( Object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args )
		{
		StackFrame prevStackFrame = (StackFrame)v.ScriptObjectStackTop().GetParent();
		object[] localVars = prevStackFrame.localVars;
		EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)( localVars[0] ));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)( localVars[2] ));
		return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args == null ?
			edvJSData : new EDV.EDVServer.EDVJSData(args)); }
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause( Object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject )
		{
		StackFrame prevStackFrame = (StackFrame)v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)( prevStackFrame.localVars[2] ));
			string toEval;
			object msg = null;
			object returnValue = null;
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(
				edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues,
				Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value) ? @this : thisObject)) != null)
			{
				// Before each eval, the parameters and locals are written into frame slots 0–6 in
				// the order of this function's JSLocalField list. The eval'd text can then read
				// and change them by name, and they are read back afterwards.
				try
				{
					((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
					object[] frame = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					frame[0] = line;
					frame[1] = localValues;
					frame[2] = thisObject;
					frame[3] = toEval;
					frame[4] = msg;
					frame[5] = returnValue;
					frame[6] = edvJSData;
					// Evaluates the debugger's text in this engine. Its result replaces
					// localValues, so the next Pause call receives it.
					object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// Data is read first from the parent's slot 2 and then overwritten by frame
					// slot 6, so the value in this function's own frame wins.
					edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars[2];
					frame = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], TypeCode.Int32, false);
					localValues = frame[1];
					thisObject = frame[2];
					toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
					msg = frame[4];
					returnValue = frame[5];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[6];
					localValues = result;
				}
				catch (Exception e)
				{
					// A failing eval stores the JScript exception value in msg and sends the
					// debugger "Error : " followed by its text, and the loop then continues.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
		}
	}
}
