/*
 * Reacts to a change of an update-and-save flag on a data table: when the flag is changing to a
 * truthy value, it keeps the current row key, sets the table's UPDATE and OPEN flags, writes the
 * key back and then sets SEARCH. ValueFromScript does this by pushing a script stack frame whose
 * slots hold the client, the call data and a set of helper script functions. The static helper
 * methods read the client from slot 0 and the call data from slot 2 of that frame, so they only
 * work while called beneath it. Small late-binding wrappers do the reads and writes of each
 * variable's Value and Changing members.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	using Microsoft.JScript;
	using System;
	

	/// <summary>
	/// The INFOCHARGNT screen's UPDATEANDSAVE, which the repository lacked while its eleven sibling screens have one: the
	/// script of INSERTANDSAVE with UPDATE for INSERT, as in those screens. The form's "Update" submit sets it.
	/// No compile time or source line is known for it.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_UPDATEANDSAVE_ONCHANGING : JSCVariable {
		
		/// <summary>
		/// Holds the handler's script text; ValueFromScript carries out the same checks and
		/// assignments in the same order, so a change to one needs the matching change in the
		/// other.
		/// </summary>
		public static System.Object _edvjsc_source = @"if(edvar("".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.UPDATEANDSAVE"").Changing && edvar("".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.UPDATEANDSAVE"").Value)
{
	var lKey:String = edvar("".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW.ID"").Value;
	edvar("".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.UPDATE"").Value = true;
	edvar("".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.OPEN"").Value = true;
	edvar("".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW.ID"").Value = lKey;
	edvar("".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.SEARCH"").Value = true;
}
";

		public const double _edvjsc_time = 0;

		public static System.Int32 _edvjsc_line = 0;
		
		/// <summary>
		/// Ties this handler instance to the variable it is built for; the client argument is not
		/// used here.
		/// </summary>
		public  __VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_UPDATEANDSAVE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			me = v;
			// When the variable compares equal to DBNull.Value under JScript equality, the
			// constructor stops before linking, so no jscObject is set on it.
			if(Equality.JScriptEquals(me, System.DBNull.Value))
				return;
			// Linking happens only after the DBNull check, so the variable refers back to this
			// instance only when it is a real value.
			me.jscObject = this;
		}
        /// <summary>
        /// Runs the handler for one change of the variable and always returns null; its whole
        /// effect is the writes to the table's UPDATE, OPEN, ROW.ID and SEARCH variables.
        /// </summary>
        [JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
        public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
        {
			Microsoft.JScript.Vsa.VsaEngine engine = ((INeedEngine)this).GetEngine();

			// The slot numbers in this list must match the locals assignments below and the fixed
			// indices the static helpers use: 0 is the client and 2 the call data. Reordering the
			// list without updating those indices would hand the helpers the wrong objects.
			StackFrame.PushStackFrameForMethod(this, 
				new JSLocalField[] {
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
					new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3),
					new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4),
					new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5),
					new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6),
					new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7),
					new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8),
					new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9),
					new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10),
					new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11),
					new JSLocalField("session", typeof(Object).TypeHandle, 12),
					new JSLocalField("arguments", typeof(Object).TypeHandle, 13),
					new JSLocalField("lKey", typeof(String).TypeHandle, 14),
					new JSLocalField("return value", typeof(Object).TypeHandle, 15)
				}, 
				engine);

            // The finally block pops the frame pushed above even when a lookup or assignment
            // throws, so the engine's scope stack is left as it was before the call.
            try
            {
#pragma warning disable 219
			// Declaring local scope functions
			ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, 
				"edvcodelinked", "edvcodelinked", new String []{ "pvarlink", "psubvar" }, 
				new JSLocalField[] {
					new JSLocalField("pvarlink", typeof(String).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(String).TypeHandle, 1),

					new JSLocalField("return value", typeof(Object).TypeHandle, 2),

					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, 

				false, false, 
				@"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", 

				(Object)null, ((INeedEngine) this).GetEngine());

			// The lookup helper used for every read and write below. Its field list gives its own
			// frame layout; the static edvar method does not read edvClient and edvJSData from
			// those slots but from slots 0 and 2 of the parent frame.
			ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, 
				"edvar", "edvar", new String []{ "varName", "edvSender" }, 
				new JSLocalField[] {
					new JSLocalField("varName", typeof(String).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),

					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),

					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, 

				false, false, 
				@"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", 

				(Object)null, ((INeedEngine) this).GetEngine());

			// Resolves a name held as a value: the first variable's Value, turned into a string,
			// names the variable that is returned.
			ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, 
				"edvarlinked", "edvarlinked", new String []{ "varLinkName" }, 
				new JSLocalField[] {
					new JSLocalField("varLinkName", typeof(String).TypeHandle, 0),

					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),

					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, 

				false, false, 
				@"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", 

				(Object)null, ((INeedEngine) this).GetEngine());

			ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, 
				"edvarvalue", "edvarvalue", new String []{ "varName" }, 
				new JSLocalField[] {
					new JSLocalField("varName", typeof(String).TypeHandle, 0),

					new JSLocalField("return value", typeof(Object).TypeHandle, 1),

					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, 

				false, false, 
				@"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", 

				(Object)null, ((INeedEngine) this).GetEngine());

			// The script text and the static method both replace an array-valued serialized value
			// with a null result and pass any other value through.
			ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, 
				"edvarvalueserialized", "edvarvalueserialized", new String []{ "varName" }, 
				new JSLocalField[] {
					new JSLocalField("varName", typeof(String).TypeHandle, 0),
					new JSLocalField("value", typeof(Object).TypeHandle, 1),

					new JSLocalField("return value", typeof(Object).TypeHandle, 2),

					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, 

				false, false, 
				@"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", 

				(Object)null, ((INeedEngine) this).GetEngine());

			ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, 
				"edvarname", "edvarname", new String []{ "varName", "edvSender" }, 
				new JSLocalField[] {
					new JSLocalField("varName", typeof(String).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),

					new JSLocalField("return value", typeof(String).TypeHandle, 2),

					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, 

				false, false, 
				@"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", 

				(Object)null, ((INeedEngine) this).GetEngine());

			// Needs only the client, so its field list has no call-data slot, and the static
			// edvnew reads only slot 0 of the parent frame.
			ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, 
				"edvnew", "edvnew", new String []{ "source", "newName" }, 
				new JSLocalField[] {
					new JSLocalField("source", typeof(Object).TypeHandle, 0),
					new JSLocalField("newName", typeof(String).TypeHandle, 1),

					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),

					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
				}, 

				false, false, 
				@"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", 

				(Object)null, ((INeedEngine) this).GetEngine());

			// Lets script call other code either with the current call data or with a fresh
			// EDVJSData built from explicit arguments.
			ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, 
				"edvcode", "edvcode", new String []{ "pvar", "args" }, 
				new JSLocalField[] {
					new JSLocalField("pvar", typeof(Object).TypeHandle, 0),
					new JSLocalField("args", typeof(Object).TypeHandle, 1),

					new JSLocalField("return value", typeof(Object).TypeHandle, 2),

					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, 

				false, false, 
				@"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", 

				(Object)null, ((INeedEngine) this).GetEngine());

			// Unlike the other helpers, its field list names toEval and a slot for the caught
			// message. The static edvDebugPause writes slots 0, 1, 2, 3 and 6 of this layout
			// before each evaluation and reads slots 0, 2 and 6 back afterwards.
			ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_INFOCHARGNT_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, 
				"edvDebugPause", "edvDebugPause", new String []{ "line", "localValues", "thisObject" }, 
				new JSLocalField[] {
					new JSLocalField("line", typeof(int).TypeHandle, 0),
					new JSLocalField("localValues", typeof(Object).TypeHandle, 1),
					new JSLocalField("thisObject", typeof(Object).TypeHandle, 2),
					new JSLocalField("toEval", typeof(String).TypeHandle, 3),
					new JSLocalField("msg:326", typeof(Object).TypeHandle, 4),

					new JSLocalField("return value", typeof(Object).TypeHandle, 5),

					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
				}, 

				true, false, 
				@"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", 

				(Object)null, ((INeedEngine) this).GetEngine());



#pragma warning restore 219

				// With no client the session slot holds null instead of the client's jsObject.
				System.Object session = edvClient != null ? (System.Object)edvClient.jsObject : null;
				// With no call data the arguments slot holds null; the body below does not read
				// this slot.
				System.Object arguments = edvJSData != null ? (System.Object)edvJSData.Arguments : null;

				// The top of the engine's scope stack is the frame pushed above, since nothing has
				// been pushed since, so these are the slots the list above laid out.
				System.Object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				// The slots must be filled before the condition runs, because every edvar call
				// below reads the client and call data back from slots 0 and 2 of this frame.
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = edvcodelinked;
				locals[4] = edvar;
				locals[5] = edvarlinked;
				locals[6] = edvarvalue;
				locals[7] = edvarvalueserialized;
				locals[8] = edvarname;
				locals[9] = edvnew;
				locals[10] = edvcode;
				locals[11] = edvDebugPause;
				locals[12] = session;
				locals[13] = arguments;

				// Both checks must hold: the handler runs its body only while the flag is in the
				// middle of changing and its new value is truthy, so clearing the flag never
				// triggers an update.
				if(Microsoft.JScript.Convert.ToBoolean(GetLateBoundValue(CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.UPDATEANDSAVE"), "Changing", engine), true) && Microsoft.JScript.Convert.ToBoolean(GetLateBoundValue(CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.UPDATEANDSAVE"), "Value", engine), true))
				{
					// The row key is read before UPDATE and OPEN are set because those two writes
					// can change ROW.ID; without this copy the key written back afterwards would
					// be the reopened table's value, not the one the user was on.
					System.String lKey = Microsoft.JScript.Convert.ToString(GetLateBoundValue(CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW.ID"), "Value", engine), true);
					// Slot 14 is the frame's lKey local, kept in step with the C# variable.
					locals[14] = lKey;
					// The order UPDATE, OPEN, ROW.ID, SEARCH follows the script source above; each
					// write goes through late binding, so any side effects of setting Value run in
					// this sequence.
					SetLateBoundValue(CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.UPDATE"), "Value", true, engine);
					// Like every write here, this creates a new LateBinding on the variable
					// returned by edvar and sets its Value member.
					SetLateBoundValue(CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.OPEN"), "Value", true, engine);
					// Restoring the saved key must come after OPEN and before SEARCH, so the
					// search runs against the row that was current before the update.
					SetLateBoundValue(CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.ROW.ID"), "Value", lKey, engine);
					// SEARCH is written last, after ROW.ID holds the saved key.
					SetLateBoundValue(CallScriptFunction(engine, edvar, ".{VELDETEC}.ADMIN.SAISIE.INFOCHARGNT.DATATABLE.SEARCH"), "Value", true, engine);
				}
				
            }
            finally
            {
                ((INeedEngine)this).GetEngine().PopScriptObject();
            }

            // The return value carries no information; callers get null whether or not the body
            // ran.
            return null;

		}

		/// <summary>
		/// Calls a helper script function with the variable name as its only argument, so edvar's
		/// edvSender parameter gets no value here and the lookup goes by name through the client
		/// and call data.
		/// </summary>
		private static System.Object CallScriptFunction(Microsoft.JScript.Vsa.VsaEngine engine, ScriptFunction function, System.String varName)
		{
			// The this object comes from whatever scope is on top of the engine's stack; during
			// ValueFromScript that is the frame it pushed.
			System.Object thisObject = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
			return LateBinding.CallValue(thisObject, function, new System.Object[] { varName }, false, false, engine);
		}

		/// <summary>
		/// Reads a member by its name at run time, on the object that Convert.ToObject makes from
		/// target; used for Changing and Value.
		/// </summary>
		private static System.Object GetLateBoundValue(System.Object target, System.String memberName, Microsoft.JScript.Vsa.VsaEngine engine)
		{
			LateBinding binding = new LateBinding(memberName);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			return binding.GetNonMissingValue();
		}

		/// <summary>
		/// Writes a member by name the same way. Each call creates a fresh LateBinding, so nothing
		/// is cached between writes.
		/// </summary>
		private static void SetLateBoundValue(System.Object target, System.String memberName, System.Object value, Microsoft.JScript.Vsa.VsaEngine engine)
		{
			LateBinding binding = new LateBinding(memberName);
			binding.obj = Microsoft.JScript.Convert.ToObject(target, engine);
			binding.SetValue(value);
		}

		/// <summary>
		/// Turns a variable's Value into a string by calling its ToString at run time.
		/// edvcodelinked and edvarlinked use this result as a variable name.
		/// </summary>
		private static System.String ScriptToString(System.Object value, Microsoft.JScript.Vsa.VsaEngine engine)
		{
			LateBinding toStringBinding = new LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			return Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[0], false, false, engine), true);
		}

		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvcodelinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{

			// The parent of the engine's top scope is taken as the frame ValueFromScript pushed.
			// The client and call data are read from its slots 0 and 2, so these indices must
			// follow that push's layout.
			ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			System.Object[] locals = ((StackFrame)parentScope).localVars;

			// Outer variables referenced by the function
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];			// VSA: edvClient (anonymous) [[*]] - Outer: [P] 
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];		// VSA: edvJSData (anonymous) [[*]] - Outer: [P] 
			parentScope.GetParent();

			// The linked variable's Value, as a string, is the prefix of the code name. If the
			// variable named by pvarlink holds ".A.B" and psubvar is ".RUN", edvServer.edvcode
			// receives ".A.B.RUN".
			return edvServer.edvcode((ScriptToString(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v) + psubvar), edvClient, edvJSData);
		}



		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{

			// Same parent-frame lookup as edvcodelinked: slot 0 is the client and slot 2 the call
			// data.
			ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			System.Object[] locals = ((StackFrame)parentScope).localVars;

			// Outer variables referenced by the function
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];			// VSA: edvClient (anonymous) [[*]] - Outer: [P] 
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];		// VSA: edvJSData (anonymous) [[*]] - Outer: [P] 
			parentScope.GetParent();

			// With a sender the name is looked up through the sender's indexer; otherwise it goes
			// through edvServer.edvar with this call's client and data.
			if (edvSender != (null))
				return edvSender[varName];
			return edvServer.edvar(varName, edvClient, edvJSData);
		}



		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
		{

			ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			System.Object[] locals = ((StackFrame)parentScope).localVars;

			// Outer variables referenced by the function
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];			// VSA: edvClient (anonymous) [[*]] - Outer: [P] 
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];		// VSA: edvJSData (anonymous) [[*]] - Outer: [P] 
			parentScope.GetParent();

			// Two lookups in a row. If varLinkName names a variable whose Value is ".X.TARGET",
			// the variable ".X.TARGET" is returned.
			return edvServer.edvar(ScriptToString(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v), edvClient, edvJSData);
		}



		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvarvalue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{

			ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			System.Object[] locals = ((StackFrame)parentScope).localVars;

			// Outer variables referenced by the function
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];			// VSA: edvClient (anonymous) [[*]] - Outer: [P] 
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];		// VSA: edvJSData (anonymous) [[*]] - Outer: [P] 
			parentScope.GetParent();

			// Returns only the Value, not the variable, so script that uses this helper cannot
			// write back through it.
			return edvServer.edvar(varName, edvClient, edvJSData).Value;
		}



		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvarvalueserialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{

			ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			System.Object[] locals = ((StackFrame)parentScope).localVars;

			// Outer variables referenced by the function
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];			// VSA: edvClient (anonymous) [[*]] - Outer: [P] 
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];		// VSA: edvJSData (anonymous) [[*]] - Outer: [P] 
			parentScope.GetParent();

			System.Object value;

			// The serialized form is read, not Value.
			value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// An array-valued serialized value is replaced by DBNull.Value, which script sees as
			// null; any other value is returned as is.
			if (value.GetType().IsArray)
				return (System.DBNull.Value);
			return (value);
		}



		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.String edvarname(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{

			ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			System.Object[] locals = ((StackFrame)parentScope).localVars;

			// Outer variables referenced by the function
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];			// VSA: edvClient (anonymous) [[*]] - Outer: [P] 
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];		// VSA: edvJSData (anonymous) [[*]] - Outer: [P] 
			parentScope.GetParent();

			// The same sender-or-global choice as edvar, but only the resolved variable's Name is
			// returned.
			if (edvSender != (null))
				return edvSender[varName].Name;
			return edvServer.edvar(varName, edvClient, edvJSData).Name;
		}

		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
		{
			
			ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			// Only the client is taken from the parent frame, from slot 0; call data is not needed
			// to build a variable from a model.
			EDV.EDVServer.Client edvClient = // VSA: edvClient (anonymous) [[*]] - Outer: [P] 
				(EDV.EDVServer.Client)((StackFrame)parentScope).localVars[0];
			parentScope.GetParent();

			// Without a new name the variable built from the model is returned directly; with one,
			// the client clones it under that name.
			if (newName == (null))
			{
				return EDV.EDVServer.Variable.FromModel(source);
			}
			return edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);

		}

		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvcode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{

			ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			System.Object[] locals = ((StackFrame)parentScope).localVars;

			// Outer variables referenced by the function
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)locals[0];			// VSA: edvClient (anonymous) [[*]] - Outer: [P] 
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)locals[2];		// VSA: edvJSData (anonymous) [[*]] - Outer: [P] 
			parentScope.GetParent();

			// When args is null the called code shares this call's EDVJSData; otherwise it gets a
			// new EDVJSData built from args.
			return edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		}

		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, System.Object localValues, System.Object thisObject)
		{
			System.String toEval;

			ScriptObject parentScope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.EDVJSData edvJSData = // VSA: edvJSData (anonymous) [[*]] - Outer: [P] 
				(EDV.EDVServer.EDVJSData)((StackFrame)parentScope).localVars[2];
			parentScope.GetParent();
		
			// Each Pause call gets the debug id (0 when there is no call data), the line, the
			// latest local values and a this object, which falls back to @this when thisObject is
			// null or DBNull. Pause returns text to evaluate, or null to end the loop and resume
			// the script.
			while( ( toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == null || thisObject is System.DBNull ? @this : thisObject) ) != null)
				
				try 
				{	
					// The values are stored in this function's own frame under the names from its
					// field list, so the evaluated text can read and assign them by name.
					System.Object[] frameLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					frameLocals[0] = line;
					frameLocals[1] = localValues;
					frameLocals[2] = thisObject;
					frameLocals[3] = toEval;
					frameLocals[6] = edvJSData;
					System.Object result = Eval.JScriptEvaluate(toEval, v);
					// The frame array is fetched again after evaluation rather than reusing the
					// earlier reference.
					frameLocals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					// The evaluated text may have changed line, thisObject or edvJSData, so they
					// are read back; line is coerced to Int32 because script may store any value
					// there.
					line = (int)Microsoft.JScript.Convert.Coerce2(frameLocals[0], System.TypeCode.Int32, false);
					thisObject = frameLocals[2];
					edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[6];
					// The evaluation result becomes localValues and is passed to the next Pause
					// call.
					localValues = result; 
				}
				catch (System.Exception exception) 
				{
					// A failing evaluation does not end the loop: the error text becomes
					// localValues for the next Pause, so the debugger shows "Error : " and the
					// message instead.
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(Try.JScriptExceptionValue(exception, v), true); 
				}

		}
	}
}
