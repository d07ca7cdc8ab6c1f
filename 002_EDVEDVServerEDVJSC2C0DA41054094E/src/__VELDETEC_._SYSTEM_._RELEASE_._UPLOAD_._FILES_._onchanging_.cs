/*
 * Runs a fixed JScript change handler for one server variable, compiled into a class that the
 * server can call. When the variable's Changing flag is set, the handler reads the variable's
 * table value. It removes one row whose ShortName matches a fixed file name or ends in
 * .local.edvars, then accepts the table's changes. ValueFromScript pushes a JScript stack frame
 * and fills its numbered slots with the client, request data and helper functions. The static
 * nested helpers read and write slots 0 and 2 of that frame, so the slot order is a contract
 * between them and the frame layout.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;

	/// <summary>
	/// Marked serializable so instances can be serialized along with the variable that holds them
	/// through jscObject.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__SYSTEM_RELEASE_UPLOAD_FILES_ONCHANGING :  EDV.EDVServer.EDVJSC.JSCVariable 
	{
		/// <summary>
		/// JScript text that ValueFromScript carries out step by step. Quotes are doubled because
		/// this is a C# verbatim string. If the behaviour changes, this text and the method body
		/// must change together.
		/// </summary>
		public static object _edvjsc_source = @"if(edvar("".{VELDETEC}.SYSTEM.RELEASE.UPLOAD.FILES"").Changing)
{
	var lFiles = edvar("".{VELDETEC}.SYSTEM.RELEASE.UPLOAD.FILES"").Value;
	var lToRemove = lFiles.Select(""ShortName = 'Replace Veldetec INI C2D.EXE'""
		+ "" OR ShortName LIKE '%.local.edvars'"");
	if (lToRemove.Length > 0) {
		lFiles.Rows.Remove(lToRemove[0]);
		lFiles.AcceptChanges();
	}
}
";
		public const double _edvjsc_time = 1.8331867016685725e+21;
		public static Int32 _edvjsc_line = 7647;
		//###START_SCRIPT###

		#region ValueFromScript
		public __VELDETEC__SYSTEM_RELEASE_UPLOAD_FILES_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			// Stores v in me first, then stops when v is null or DBNull.Value, because loose
			// JScript equality treats the two alike. In that case jscObject is never linked back
			// to this instance.
			if(Microsoft.JScript.Equality.JScriptEquals(me = v, DBNull.Value)) return;
			// Links the variable back to this handler instance.
			me.jscObject = this;
		}

		/// <summary>
		/// HasStackFrame tells the JScript runtime that this method builds its own stack frame,
		/// which it does with PushStackFrameForMethod below.
		/// </summary>
		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The same engine is used for every late-bound call, conversion and frame operation in
			// this method, and it is passed to each binding call.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine) (this)).GetEngine();
			// Pushes a frame of 17 named slots, which the code and debug evaluation can look up by
			// name. Slot numbers must match the indexes used for locals below and the indexes 0
			// and 2 read by the nested helpers: slot 0 is edvClient, slot 2 is edvJSData, slots 14
			// and 15 hold lFiles and lToRemove, and slot 16 holds the return value.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[17] {  new Microsoft.JScript.JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 0), new Microsoft.JScript.JSLocalField( "edvSender", typeof( EDV.EDVServer.Variable ).TypeHandle, 1), new Microsoft.JScript.JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 2), new Microsoft.JScript.JSLocalField( "edvcodelinked", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle, 3), new Microsoft.JScript.JSLocalField( "edvar", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle, 4), new Microsoft.JScript.JSLocalField( "edvarlinked", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle, 5), new Microsoft.JScript.JSLocalField( "edvarvalue", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle, 6), new Microsoft.JScript.JSLocalField( "edvarvalueserialized", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle, 7), new Microsoft.JScript.JSLocalField( "edvarname", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle, 8), new Microsoft.JScript.JSLocalField( "edvnew", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle, 9), new Microsoft.JScript.JSLocalField( "edvcode", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle, 10), new Microsoft.JScript.JSLocalField( "edvDebugPause", typeof( Microsoft.JScript.ScriptFunction ).TypeHandle, 11), new Microsoft.JScript.JSLocalField( "session", typeof( object ).TypeHandle, 12), new Microsoft.JScript.JSLocalField( "arguments", typeof( object ).TypeHandle, 13), new Microsoft.JScript.JSLocalField( "lFiles", typeof( object ).TypeHandle, 14), new Microsoft.JScript.JSLocalField( "lToRemove", typeof( object ).TypeHandle, 15), new Microsoft.JScript.JSLocalField( "return value", typeof( object ).TypeHandle, 16) }, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
			// Declared outside the try so the value can be returned after the finally block has
			// popped the frame.
			object returnValue = null;
			// The finally block pops the frame pushed above even when a lookup or row removal
			// throws, which keeps the engine's scope stack balanced for later scripts.
			try {
				// Builds the script function edvcodelinked, whose body is the static method ending
				// in _edvcodelinked_3. It lists edvClient and edvJSData as closure fields, so that
				// method reads them from this frame.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_UPLOAD_FILES_ONCHANGING).TypeHandle, "edvcodelinked", "__VELDETEC__SYSTEM_RELEASE_UPLOAD_FILES_ONCHANGING_edvcodelinked_3", new string[2] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[5] {  new Microsoft.JScript.JSLocalField( "pvarlink", typeof( System.String ).TypeHandle, 0), new Microsoft.JScript.JSLocalField( "psubvar", typeof( System.String ).TypeHandle, 1), new Microsoft.JScript.JSLocalField( "return value", typeof( object ).TypeHandle, 2), new Microsoft.JScript.JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 3), new Microsoft.JScript.JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 4) }, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				// Builds the edvar helper, which is the only one the script body calls. With no
				// edvSender it falls back to the server-wide lookup with this request's client and
				// data.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_UPLOAD_FILES_ONCHANGING).TypeHandle, "edvar", "__VELDETEC__SYSTEM_RELEASE_UPLOAD_FILES_ONCHANGING_edvar_4", new string[2] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[5] {  new Microsoft.JScript.JSLocalField( "varName", typeof( System.String ).TypeHandle, 0), new Microsoft.JScript.JSLocalField( "edvSender", typeof( EDV.EDVServer.Variable ).TypeHandle, 1), new Microsoft.JScript.JSLocalField( "return value", typeof( EDV.EDVInterfaces.IVariable ).TypeHandle, 2), new Microsoft.JScript.JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 3), new Microsoft.JScript.JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 4) }, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				// Builds edvarlinked. It looks up a variable whose value is itself the name of
				// another variable, and returns that second variable.
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_UPLOAD_FILES_ONCHANGING).TypeHandle, "edvarlinked", "__VELDETEC__SYSTEM_RELEASE_UPLOAD_FILES_ONCHANGING_edvarlinked_5", new string[1] { "varLinkName" }, new Microsoft.JScript.JSLocalField[4] {  new Microsoft.JScript.JSLocalField( "varLinkName", typeof( System.String ).TypeHandle, 0), new Microsoft.JScript.JSLocalField( "return value", typeof( EDV.EDVInterfaces.IVariable ).TypeHandle, 1), new Microsoft.JScript.JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 2), new Microsoft.JScript.JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 3) }, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				// Builds edvarvalue, a shortcut that returns only the Value of a named variable.
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_UPLOAD_FILES_ONCHANGING).TypeHandle, "edvarvalue", "__VELDETEC__SYSTEM_RELEASE_UPLOAD_FILES_ONCHANGING_edvarvalue_6", new string[1] { "varName" }, new Microsoft.JScript.JSLocalField[4] {  new Microsoft.JScript.JSLocalField( "varName", typeof( System.String ).TypeHandle, 0), new Microsoft.JScript.JSLocalField( "return value", typeof( object ).TypeHandle, 1), new Microsoft.JScript.JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 2), new Microsoft.JScript.JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 3) }, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				// Builds edvarvalueserialized. It yields null instead of the serialized value when
				// that value is an array.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_UPLOAD_FILES_ONCHANGING).TypeHandle, "edvarvalueserialized", "__VELDETEC__SYSTEM_RELEASE_UPLOAD_FILES_ONCHANGING_edvarvalueserialized_7", new string[1] { "varName" }, new Microsoft.JScript.JSLocalField[5] {  new Microsoft.JScript.JSLocalField( "varName", typeof( System.String ).TypeHandle, 0), new Microsoft.JScript.JSLocalField( "value", typeof( object ).TypeHandle, 1), new Microsoft.JScript.JSLocalField( "return value", typeof( object ).TypeHandle, 2), new Microsoft.JScript.JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 3), new Microsoft.JScript.JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 4) }, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				// Builds edvarname. It mirrors edvar's sender-or-server choice but returns only
				// the resolved variable's Name.
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_UPLOAD_FILES_ONCHANGING).TypeHandle, "edvarname", "__VELDETEC__SYSTEM_RELEASE_UPLOAD_FILES_ONCHANGING_edvarname_8", new string[2] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[5] {  new Microsoft.JScript.JSLocalField( "varName", typeof( System.String ).TypeHandle, 0), new Microsoft.JScript.JSLocalField( "edvSender", typeof( EDV.EDVServer.Variable ).TypeHandle, 1), new Microsoft.JScript.JSLocalField( "return value", typeof( System.String ).TypeHandle, 2), new Microsoft.JScript.JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 3), new Microsoft.JScript.JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 4) }, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				// Builds edvnew. Its only closure field is edvClient, so its static body reads
				// slot 0 and never slot 2.
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_UPLOAD_FILES_ONCHANGING).TypeHandle, "edvnew", "__VELDETEC__SYSTEM_RELEASE_UPLOAD_FILES_ONCHANGING_edvnew_9", new string[2] { "source", "newName" }, new Microsoft.JScript.JSLocalField[4] {  new Microsoft.JScript.JSLocalField( "source", typeof( object ).TypeHandle, 0), new Microsoft.JScript.JSLocalField( "newName", typeof( System.String ).TypeHandle, 1), new Microsoft.JScript.JSLocalField( "return value", typeof( EDV.EDVInterfaces.IVariable ).TypeHandle, 2), new Microsoft.JScript.JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 3) }, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				// Builds edvcode. It runs another variable's code, either with this request's data
				// or with fresh data built from args.
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_UPLOAD_FILES_ONCHANGING).TypeHandle, "edvcode", "__VELDETEC__SYSTEM_RELEASE_UPLOAD_FILES_ONCHANGING_edvcode_10", new string[2] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[5] {  new Microsoft.JScript.JSLocalField( "pvar", typeof( object ).TypeHandle, 0), new Microsoft.JScript.JSLocalField( "args", typeof( object ).TypeHandle, 1), new Microsoft.JScript.JSLocalField( "return value", typeof( object ).TypeHandle, 2), new Microsoft.JScript.JSLocalField( "edvClient", typeof( EDV.EDVServer.Client ).TypeHandle, 3), new Microsoft.JScript.JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 4) }, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				// Builds edvDebugPause. The first boolean differs from the other helpers, and its
				// static body is marked HasStackFrame because it needs its own frame of named
				// locals for evaluated text.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RELEASE_UPLOAD_FILES_ONCHANGING).TypeHandle, "edvDebugPause", "__VELDETEC__SYSTEM_RELEASE_UPLOAD_FILES_ONCHANGING_edvDebugPause_11", new string[3] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[7] {  new Microsoft.JScript.JSLocalField( "line", typeof( System.Int32 ).TypeHandle, 0), new Microsoft.JScript.JSLocalField( "localValues", typeof( object ).TypeHandle, 1), new Microsoft.JScript.JSLocalField( "thisObject", typeof( object ).TypeHandle, 2), new Microsoft.JScript.JSLocalField( "toEval", typeof( System.String ).TypeHandle, 3), new Microsoft.JScript.JSLocalField( "msg:107", typeof( object ).TypeHandle, 4), new Microsoft.JScript.JSLocalField( "return value", typeof( object ).TypeHandle, 5), new Microsoft.JScript.JSLocalField( "edvJSData", typeof( EDV.EDVServer.EDVJSData ).TypeHandle, 6) }, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, ((Microsoft.JScript.INeedEngine) (this)).GetEngine());
				// Each LateBinding resolves a member by name at call time on whatever object is
				// put in its obj field. This lets the script work with values whose type is known
				// only at run time.
				Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding( "Changing" );
				Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding( "Value" );
				Microsoft.JScript.LateBinding selectBinding = new Microsoft.JScript.LateBinding( "Select" );
				Microsoft.JScript.LateBinding lengthBinding = new Microsoft.JScript.LateBinding( "Length" );
				// Performs JScript's loose greater-than comparison. It is used so that a Length of
				// any numeric type compares correctly with the integer 0.
				Microsoft.JScript.Relational greaterThan = new Microsoft.JScript.Relational( (int) Microsoft.JScript.JSToken.GreaterThan );
				Microsoft.JScript.LateBinding rowsBinding = new Microsoft.JScript.LateBinding( "Rows" );
				Microsoft.JScript.LateBinding removeBinding = new Microsoft.JScript.LateBinding( "Remove" );
				Microsoft.JScript.LateBinding acceptChangesBinding = new Microsoft.JScript.LateBinding( "AcceptChanges" );
				// Uses null when there is no client, so slot 12 never holds DBNull.Value.
				object session = ( !Microsoft.JScript.Equality.JScriptEquals(edvClient, DBNull.Value) ? (object) edvClient.jsObject : null);
				// Exposes the call's arguments to the script as the arguments slot. The value is
				// null when no request data was passed.
				object arguments = ( !Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object) edvJSData.Arguments : null);

				// The top of the engine's scope stack is the frame pushed above. Its localVars
				// array is the slot storage the nested helpers reach as their parent frame.
				Microsoft.JScript.StackFrame frame = (Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop();
				object[] locals = frame.localVars;
				// This is the this object for late-bound calls of script functions, such as edvar
				// and the lToRemove[0] index read.
				object thisObject = ((Microsoft.JScript.IActivationObject) frame).GetDefaultThisObject();
				// Fills the slots in the order declared in the frame. The helpers read slots 0 and
				// 2 as soon as they are called, so these must be set before the script body runs.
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
				// lFiles, lToRemove and the return value start out null, as uninitialised script
				// variables do.
				locals[14] = null;
				locals[15] = null;
				locals[16] = null;

				// Calls edvar with only the variable name. The helper then receives a null
				// edvSender and resolves the name through the server with this request's client
				// and data. Its Changing property is then read through the binding.
				changingBinding.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(thisObject, edvar, new object[1] { ".{VELDETEC}.SYSTEM.RELEASE.UPLOAD.FILES" }, false, false, engine), engine);
				// Converts Changing with JScript truthiness. Example: a false, null or 0 value
				// skips the whole body, so the table is left untouched.
				if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true)) {
					// Looks the variable up again rather than reusing the result of the Changing
					// check, then reads its current Value into lFiles.
					valueBinding.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(thisObject, edvar, new object[1] { ".{VELDETEC}.SYSTEM.RELEASE.UPLOAD.FILES" }, false, false, engine), engine);
					locals[14] = valueBinding.GetNonMissingValue();
					// The Value is used as a table exposing Select, Rows and AcceptChanges, the
					// same members System.Data.DataTable offers.
					selectBinding.obj = Microsoft.JScript.Convert.ToObject(locals[14], engine);
					// The filter uses DataTable expression syntax. Example: a row with ShortName
					// "site.local.edvars" matches the LIKE term, while "site.edvars" matches
					// neither term. The matching rows are returned as an array in lToRemove.
					locals[15] = selectBinding.Call(new object[1] { "ShortName = 'Replace Veldetec INI C2D.EXE' OR ShortName LIKE '%.local.edvars'" }, false, false, engine);
					lengthBinding.obj = Microsoft.JScript.Convert.ToObject(locals[15], engine);
					// EvaluateRelational returns a positive number only when Length is greater
					// than 0. Example: an empty match array gives Length 0, so nothing is removed.
					if (greaterThan.EvaluateRelational(lengthBinding.GetNonMissingValue(), (object) 0) > 0) {
						// Gets lFiles.Rows through the binding so that Remove is called on the row
						// collection and not on the table.
						rowsBinding.obj = Microsoft.JScript.Convert.ToObject(locals[14], engine);
						removeBinding.obj = Microsoft.JScript.Convert.ToObject(rowsBinding.GetNonMissingValue(), engine);
						object[] removeArguments = new object[1];
						// The last argument set to true makes this an indexed read, lToRemove[0],
						// rather than a call. Only the first matching row is removed. Example:
						// with two matches, one row stays until the next time this handler runs
						// with Changing set.
						removeArguments[0] = Microsoft.JScript.LateBinding.CallValue(thisObject, locals[15], new object[1] { (object) 0 }, false, true, engine);
						removeBinding.Call(removeArguments, false, false, engine);
						// AcceptChanges runs only after a removal. It commits the row deletion so
						// the table no longer reports it as a pending change.
						acceptChangesBinding.obj = Microsoft.JScript.Convert.ToObject(locals[14], engine);
						acceptChangesBinding.Call(new object[0], false, false, engine);
					}
				}
				// Slot 16 still holds the null set above, because the script has no return
				// statement.
				returnValue = locals[16];
			} finally {
				((Microsoft.JScript.INeedEngine) (this)).GetEngine().PopScriptObject();
			}
			// Returned after the finally block has popped this method's frame.
			return returnValue;
		}

		#endregion
		//###END_SCRIPT###

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object __VELDETEC__SYSTEM_RELEASE_UPLOAD_FILES_ONCHANGING_edvcodelinked_3(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
			// The helper's own scope sits on top of the stack. Its parent is ValueFromScript's
			// frame, so slots 0 and 2 give that frame's client and request data.
			object[] parentLocals = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			// Reads the link variable's Value and calls ToString on it late-bound, so any value
			// type can serve as the base name.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			// Concatenates the base name and psubvar, then runs that variable's code. Example: a
			// link value ".A.B" with psubvar ".C" runs edvcode on ".A.B.C".
			System.Object result = EDV.EDVServer.edvServer.edvcode((System.Object) String.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
			// Re-reads the parent frame after the nested call, then stores the client and data
			// back into the shared slots so the enclosing scope sees the values this closure
			// holds.
			parentLocals = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable __VELDETEC__SYSTEM_RELEASE_UPLOAD_FILES_ONCHANGING_edvar_4(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			// Takes the client and request data from the enclosing frame's slots 0 and 2, the same
			// slots filled before the script body runs.
			object[] parentLocals = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
			EDV.EDVInterfaces.IVariable result;
			// A supplied sender resolves varName relative to itself through its indexer. Without
			// one, the name goes to the server lookup with this request's client and data.
			if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName];
			} else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			// Writes the captured values back into the shared slots after the lookup, matching the
			// other nested helpers.
			parentLocals = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable __VELDETEC__SYSTEM_RELEASE_UPLOAD_FILES_ONCHANGING_edvarlinked_5(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
		{
			// Resolves two levels: first the variable named varLinkName, then the variable named
			// by that variable's value.
			object[] parentLocals = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			// The first lookup's Value is turned into a string through a late-bound ToString call.
			// Example: if the variable named ".L" holds ".X.Y", the result is the variable ".X.Y".
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
			parentLocals = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object __VELDETEC__SYSTEM_RELEASE_UPLOAD_FILES_ONCHANGING_edvarvalue_6(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			// Reads the shared client and data, looks up varName and returns only its Value, not
			// the variable object.
			object[] parentLocals = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
			System.Object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			parentLocals = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object __VELDETEC__SYSTEM_RELEASE_UPLOAD_FILES_ONCHANGING_edvarvalueserialized_7(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			// Uses the same parent-frame slot reads as the other helpers before the serialized
			// lookup.
			object[] parentLocals = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			System.Object result;
			System.Object value;
			// ValueSerialized is read once and kept in value, so the type check and the returned
			// object are the same instance.
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
			// DBNull.Value is the JScript runtime's null, which stands for the script's "return
			// null" when the serialized value is an array. Any other value is returned as it is.
			result = Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true) ? DBNull.Value : value;
			parentLocals = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String __VELDETEC__SYSTEM_RELEASE_UPLOAD_FILES_ONCHANGING_edvarname_8(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			// Reads the shared client and data from the parent frame, as edvar does, before
			// resolving only the name.
			object[] parentLocals = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
			System.String result;
			// Uses the same branch as edvar: resolve relative to the sender when one is given,
			// otherwise through the server. The result is then reduced to Name.
			if(!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName].Name;
			} else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			parentLocals = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable __VELDETEC__SYSTEM_RELEASE_UPLOAD_FILES_ONCHANGING_edvnew_9(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
		{
			// Reads only slot 0, because creating or cloning a variable needs the client but not
			// the request data.
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars[0];
			EDV.EDVInterfaces.IVariable result;
			// A null newName gives a variable built straight from the model. Any other name makes
			// the client clone that variable under the new name.
			if((object) newName == null) {
				result = EDV.EDVServer.Variable.FromModel(source);
			} else {
				result = edvClient.Clone(((EDV.EDVInterfaces.IVariable) EDV.EDVServer.Variable.FromModel(source)), newName);
			}
			((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars[0] = edvClient;
			return result;
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object __VELDETEC__SYSTEM_RELEASE_UPLOAD_FILES_ONCHANGING_edvcode_10(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
			// Takes the current request data as the default for the code call below.
			object[] parentLocals = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) parentLocals[2];
			// A non-null args replaces the request data with a new EDVJSData built from it.
			// Otherwise the caller's own edvJSData is passed on unchanged.
			System.Object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData));
			parentLocals = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars;
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return result;
		}

		[Microsoft.JScript.JSFunctionAttribute(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void __VELDETEC__SYSTEM_RELEASE_UPLOAD_FILES_ONCHANGING_edvDebugPause_11(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
			// These locals mirror the script function's declared fields (msg and the return
			// value), so they can be copied into and out of this helper's own frame.
			System.Object msg = null;
			System.Object returnValue = null;
			System.String toEval;
			// Only the request data is taken from the parent frame. It supplies the debug id
			// passed to EDVDebug.Pause.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars[2];
			// Pause is given the debug id, which is 0 when there is no request data, along with
			// the line, the current local values and a this object. The this object falls back to
			// @this when thisObject is null or DBNull.Value. Pause returns text to evaluate, or
			// null to end the pause and leave the loop.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(
				(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L),
				line,
				localValues,
				(!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : @this))) != null)
			{
				// Before evaluating, every local is written into this helper's frame and edvJSData
				// into the parent frame, so the evaluated text can read them by name.
				try {
					((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
					object[] ownLocals = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
					ownLocals[0] = line;
					ownLocals[1] = localValues;
					ownLocals[2] = thisObject;
					ownLocals[3] = toEval;
					ownLocals[4] = msg;
					ownLocals[5] = returnValue;
					ownLocals[6] = edvJSData;
					// Evaluates the text against the engine, using the scope now on top of the
					// stack.
					System.Object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// After evaluation every local is read back from the frames, so assignments
					// made by the evaluated text, such as changing line, take effect in this loop.
					edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars[2];
					ownLocals = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
					line = (int) Microsoft.JScript.Convert.Coerce2(ownLocals[0], TypeCode.Int32, false);
					localValues = ownLocals[1];
					thisObject = ownLocals[2];
					toEval = Microsoft.JScript.Convert.ToString(ownLocals[3], true);
					msg = ownLocals[4];
					returnValue = ownLocals[5];
					edvJSData = (EDV.EDVServer.EDVJSData) ownLocals[6];
					// The evaluation result replaces localValues and is handed to the next Pause
					// call, so each answer is shown at the next stop.
					localValues = evalResult;
				} catch(System.Exception exception) {
					// Any exception is turned into a JScript error value and passed on as text
					// beginning "Error : ", so a failed evaluation keeps the pause loop running
					// instead of ending it.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = String.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
			object[] finalLocals = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
			finalLocals[0] = line;
			finalLocals[1] = localValues;
			finalLocals[2] = thisObject;
			finalLocals[3] = toEval;
			finalLocals[4] = msg;
			finalLocals[5] = returnValue;
			finalLocals[6] = edvJSData;
		}
	}
}
