/*
 * Runs one scripted rule for a server variable. When the variable at the path ending in
 * ONSCRIPTING reports a true Scripting member, the sibling DATE_DEBUT variable gets today's date
 * at midnight as its Value. The constructor links an instance to its Variable, and ValueFromScript
 * runs the rule inside a JScript stack frame of fifteen local slots. Those slots are shared state:
 * ValueFromScript writes its locals into them before each late-bound call and reads them back
 * afterwards. Seven of the nine static helpers read edvClient from slot 0 and edvJSData from slot
 * 2 of the enclosing frame and write both back before returning.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{

    using System;

	/// <summary>
	/// Derives from JSCVariable and overrides ValueFromScript. Each static helper below is reached
	/// by name from a script function object that ValueFromScript builds on every call.
	/// </summary>
	[Serializable]
	public class __VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// Holds the script text whose logic ValueFromScript carries out. The two variable paths in
		/// this text also appear as string literals in ValueFromScript, so changing a path means
		/// changing it in both places.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.CAVES.OBTAVEL.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT.ONSCRIPTING\").Scripting) {\r\n\tedvar(\".{VELDETEC}.EDVSTATS.CAVES.OBTAVEL.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT\").Value = DateTime.Now.Date;\r\n}\r\n";
		public const double _edvjsc_time = 1.8331867016686217E+21;
		public static int _edvjsc_line = 57447;
		
		static __VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING()
		{
		}
		private void lns()
		{
		}

		/// <summary>
		/// Binds this instance to the Variable v. The edvClient argument is not used here.
		/// </summary>
		public __VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
		    this.lns();
			// The assignment to me happens inside the comparison, so me holds v even when the
			// method returns early. If v is JScript-equal to DBNull.Value, no back link is set on
			// the variable.
			if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value)) return ;
            // Stores this instance in the variable's jscObject field, which links the variable
            // back to this object.
            this.me.jscObject = this;
        }

		/// <summary>
		/// Entry point for the rule. It pushes a frame, builds the helper function objects, and
		/// fetches the ONSCRIPTING variable through edvar. When that variable's Scripting member
		/// converts to true, it fetches DATE_DEBUT the same way and writes the current date into
		/// its Value. HasStackFrame marks that this method pushes its own StackFrame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The index in each JSLocalField is that name's slot in localVars. The slot writes
			// below and the helpers' fixed reads of slot 0 (edvClient) and slot 2 (edvJSData)
			// depend on this order, so reordering the list would make the helpers cast the wrong
			// objects.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), 
				new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), 
				new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4),
				new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5),
				new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6),
				new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7),
				new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8),
				new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9),
				new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10),
				new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11),
				new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle, 12),
				new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle, 13),
				new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 14)
			}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// The finally block pops the frame pushed above even when a lookup or the Value write
			// throws, so the engine's scope stack stays balanced for the next call.
			try
			{
				Microsoft.JScript.ScriptFunction edvarlinked, edvarvalue, edvnew, edvarvalueserialized, edvarname, edvar, edvcode, edvcodelinked, edvDebugPause;
				// Slot 14 ("return value") is filled from this variable and read back into it. No
				// step of the rule assigns it anything else.
				object __returnValue = null;

				// Each JScriptFunctionDeclaration creates a script function object. It names the
				// function, names the static method of the same name on this type that implements
				// it, and gives the script text and that function's own local slots. In every
				// declaration, edvClient and edvJSData come after the parameters and the return
				// value.
				edvcodelinked = (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine()));
				// edvar looks a name up on the sender when one is given. Otherwise it asks
				// edvServer.edvar, passing the current client and edvJSData.
				edvar = (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvar", "edvar", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine()));
				// edvarlinked does two lookups: the first variable's Value, taken as a string,
				// names the variable that is returned.
				edvarlinked = (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvarlinked", "edvarlinked", new string[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine()));
				// edvarvalue returns only the Value of the named variable, not the variable
				// itself.
				edvarvalue = (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvarvalue", "edvarvalue", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine()));
				// edvarvalueserialized returns the variable's ValueSerialized unless that value's
				// type is an array.
				edvarvalueserialized = (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine()));
				// edvarname returns the Name of the variable found by the same two routes that
				// edvar uses.
				edvarname = (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvarname", "edvarname", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine()));
				// This declaration lists edvClient but not edvJSData, which matches the static
				// edvnew: that method reads and writes only slot 0.
				edvnew = (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvnew", "edvnew", new string[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine()));
				// edvcode forwards to edvServer.edvcode, using a fresh EDVJSData built from args
				// when args is given.
				edvcode = (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvcode", "edvcode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine()));
				// edvDebugPause has seven slots of its own: line, localValues, thisObject, toEval,
				// msg:760, the return value and edvJSData. The static method writes them by index
				// 0 to 6, so this order must match it.
				edvDebugPause = (Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__EDVSTATS_CAVES_OBTAVEL_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("msg:760", typeof(System.Object).TypeHandle, 4), 
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine()));
				// A LateBinding resolves the named member at run time on whatever object is later
				// put in its obj field. Here the member is Scripting, read from the first
				// variable.
				Microsoft.JScript.LateBinding scripting = new Microsoft.JScript.LateBinding("Scripting");
				// The Value member, written on the second variable.
				Microsoft.JScript.LateBinding @value = new Microsoft.JScript.LateBinding("Value");
				// Becomes the script's session (slot 12): the client's jsObject, or null when
				// edvClient is JScript-equal to DBNull.Value.
				object session = Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? null : edvClient.jsObject;
				// Becomes the script's arguments (slot 13), taken from edvJSData in the same way.
				object arguments = Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? null : edvJSData.Arguments;
				// scriptingRead and scriptingTarget name the same LateBinding instance. The obj
				// set through scriptingTarget is what scriptingRead later reads.
				Microsoft.JScript.LateBinding scriptingRead = scripting;
				Microsoft.JScript.LateBinding scriptingTarget = scripting;
				// The top of the engine's scope stack is the frame pushed above, so its localVars
				// are the fifteen slots declared there.
				Microsoft.JScript.StackFrame __stackFrame = (Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop();
				// Copies every local into the frame before the late-bound call, because the called
				// helper reads edvClient and edvJSData from these slots rather than from C#
				// arguments.
				__stackFrame.localVars[0] = edvClient;
				__stackFrame.localVars[1] = edvSender;
				__stackFrame.localVars[2] = edvJSData;
				__stackFrame.localVars[3] = edvcodelinked;
				__stackFrame.localVars[4] = edvar;
				__stackFrame.localVars[5] = edvarlinked;
				__stackFrame.localVars[6] = edvarvalue;
				__stackFrame.localVars[7] = edvarvalueserialized;
				__stackFrame.localVars[8] = edvarname;
				__stackFrame.localVars[9] = edvnew;
				__stackFrame.localVars[10] = edvcode;
				__stackFrame.localVars[11] = edvDebugPause;
				__stackFrame.localVars[12] = session;
				__stackFrame.localVars[13] = arguments;
				__stackFrame.localVars[14] = __returnValue;
				// Calls edvar with only the path, so edvSender is not supplied. The static edvar
				// then goes to edvServer.edvar when edvSender is JScript-equal to null. The result
				// is the ONSCRIPTING variable.
				object scriptingOwner = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
					".{VELDETEC}.EDVSTATS.CAVES.OBTAVEL.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT.ONSCRIPTING"
				}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Reads the slots back after the call. The helper writes slots 0 and 2, and the
				// locals must follow whatever the frame now holds.
				edvClient = (EDV.EDVServer.Client)__stackFrame.localVars[0];
				edvSender = (EDV.EDVServer.Variable)__stackFrame.localVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData)__stackFrame.localVars[2];
				session = __stackFrame.localVars[12];
				arguments = __stackFrame.localVars[13];
				__returnValue = __stackFrame.localVars[14];
				// Wraps the returned variable as a script object so the Scripting lookup can be
				// resolved on it.
				scriptingTarget.obj = Microsoft.JScript.Convert.ToObject(scriptingOwner, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Converts Scripting under JScript rules. For example, true enters the branch,
				// while false, 0, null or undefined skip it and leave DATE_DEBUT unchanged.
				if (Microsoft.JScript.Convert.ToBoolean(scriptingRead.GetNonMissingValue(), true))
				{
					// valueWrite and valueTarget also share one instance, so SetValue acts on the
					// object assigned through valueTarget.
					Microsoft.JScript.LateBinding valueWrite = @value;
					Microsoft.JScript.LateBinding valueTarget = @value;
					// Same slot sync as before the first lookup, so the second edvar call sees the
					// current edvClient and edvJSData.
					__stackFrame.localVars[0] = edvClient;
					__stackFrame.localVars[1] = edvSender;
					__stackFrame.localVars[2] = edvJSData;
					__stackFrame.localVars[3] = edvcodelinked;
					__stackFrame.localVars[4] = edvar;
					__stackFrame.localVars[5] = edvarlinked;
					__stackFrame.localVars[6] = edvarvalue;
					__stackFrame.localVars[7] = edvarvalueserialized;
					__stackFrame.localVars[8] = edvarname;
					__stackFrame.localVars[9] = edvnew;
					__stackFrame.localVars[10] = edvcode;
					__stackFrame.localVars[11] = edvDebugPause;
					__stackFrame.localVars[12] = session;
					__stackFrame.localVars[13] = arguments;
					__stackFrame.localVars[14] = __returnValue;
					// Second lookup through the same edvar path, this time for the DATE_DEBUT
					// variable.
					object valueOwner = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {
						".{VELDETEC}.EDVSTATS.CAVES.OBTAVEL.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT"
					}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
					// Reads back the slots the helper may have changed, as after the first call.
					edvClient = (EDV.EDVServer.Client)__stackFrame.localVars[0];
					edvSender = (EDV.EDVServer.Variable)__stackFrame.localVars[1];
					edvJSData = (EDV.EDVServer.EDVJSData)__stackFrame.localVars[2];
					session = __stackFrame.localVars[12];
					arguments = __stackFrame.localVars[13];
					__returnValue = __stackFrame.localVars[14];
					// Puts the DATE_DEBUT variable behind the Value binding.
					valueTarget.obj = Microsoft.JScript.Convert.ToObject(valueOwner, ((Microsoft.JScript.INeedEngine)this).GetEngine());
					// DateTime.Now.Date uses the local clock with the time part cleared and keeps
					// the Local kind. For example, 14:37 on a given day writes that day at
					// 00:00:00.
					valueWrite.SetValue(System.DateTime.Now.Date);
				}
				// Leaves the frame holding the final locals, including slot 14, before the finally
				// block pops it.
				__stackFrame.localVars[0] = edvClient;
				__stackFrame.localVars[1] = edvSender;
				__stackFrame.localVars[2] = edvJSData;
				__stackFrame.localVars[3] = edvcodelinked;
				__stackFrame.localVars[4] = edvar;
				__stackFrame.localVars[5] = edvarlinked;
				__stackFrame.localVars[6] = edvarvalue;
				__stackFrame.localVars[7] = edvarvalueserialized;
				__stackFrame.localVars[8] = edvarname;
				__stackFrame.localVars[9] = edvnew;
				__stackFrame.localVars[10] = edvcode;
				__stackFrame.localVars[11] = edvDebugPause;
				__stackFrame.localVars[12] = session;
				__stackFrame.localVars[13] = arguments;
				__stackFrame.localVars[14] = __returnValue;
				// The caller receives whatever slot 14 held, which starts as null.
				return __returnValue;
			}
			finally
			{
				((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
			}
		}

		/// <summary>
		/// Implements the script's edvcodelinked. It reads a variable's Value, turns it into a
		/// string, appends psubvar, and runs the resulting name through edvServer.edvcode. For
		/// example, a Value of "A.B" and a psubvar of ".C" run "A.B.C".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
		{
			Microsoft.JScript.ScriptObject parent;
			// The parent of the top scope is the caller's StackFrame. Slot 0 holds the client and
			// slot 2 the EDVJSData, because the caller copied them there just before the call.
			parent = engine.ScriptObjectStackTop().GetParent();
			object[] frameVars = ((Microsoft.JScript.StackFrame)parent).localVars;
			object __retobj;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameVars[2];
			parent.GetParent();
			// ToString is called late-bound, so it works on whatever type the variable's Value
			// holds.
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			{
				// ToObject wraps the Value so the late-bound ToString can run on it.
				toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
				// Convert.ToString turns the ToString result into a string before psubvar is
				// appended.
				__retobj = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[] {
				}, false, false, engine), true) + psubvar, edvClient, edvJSData);
				// Writes edvClient and edvJSData back into the caller's slots 0 and 2. The caller
				// reads these slots after the call returns.
				Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
				object[] callerVars = ((Microsoft.JScript.StackFrame)callerScope).localVars;
				callerVars[0] = edvClient;
				callerVars[2] = edvJSData;
				callerScope.GetParent();
			}
			return __retobj;
		}

		/// <summary>
		/// Implements the script's edvar. It returns the IVariable named varName, found through the
		/// sender's indexer when a sender is given, or otherwise through edvServer.edvar in the
		/// caller's client context.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parent;
			// The caller's frame supplies edvClient (slot 0) and edvJSData (slot 2), since neither
			// is passed as an argument.
			parent = engine.ScriptObjectStackTop().GetParent();
			object[] frameVars = ((Microsoft.JScript.StackFrame)parent).localVars;
			EDV.EDVInterfaces.IVariable __retobj;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameVars[2];
			parent.GetParent();
			{
				// A sender that is JScript-equal to null, as when the script omits it, sends the
				// lookup to edvServer.edvar.
				if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
					__retobj = edvSender[varName];
				else
					__retobj = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
				// Returns the two context values to the caller's frame, which ValueFromScript
				// reads back after each call.
				Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
				object[] callerVars = ((Microsoft.JScript.StackFrame)callerScope).localVars;
				callerVars[0] = edvClient;
				callerVars[2] = edvJSData;
				callerScope.GetParent();
			}
			return __retobj;
		}

		/// <summary>
		/// Implements the script's edvarlinked by indirection. If the variable named varLinkName
		/// holds "X.Y", the variable "X.Y" is returned, looked up with the same client and
		/// EDVJSData.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
		{
			Microsoft.JScript.ScriptObject parent;
			// Reads the client and EDVJSData from the caller's slots 0 and 2, as the other helpers
			// do.
			parent = engine.ScriptObjectStackTop().GetParent();
			object[] frameVars = ((Microsoft.JScript.StackFrame)parent).localVars;
			EDV.EDVInterfaces.IVariable __retobj;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameVars[2];
			parent.GetParent();
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			{
				// First lookup: only the Value of the link variable is used, and it is stringified
				// through a late-bound ToString.
				toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
				// Second lookup: the string from the first step is the name passed to
				// edvServer.edvar.
				__retobj = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[] {
				}, false, false, engine), true), edvClient, edvJSData);
				// Writes edvClient and edvJSData back into the caller's slots 0 and 2.
				Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
				object[] callerVars = ((Microsoft.JScript.StackFrame)callerScope).localVars;
				callerVars[0] = edvClient;
				callerVars[2] = edvJSData;
				callerScope.GetParent();
			}
			return __retobj;
		}

		/// <summary>
		/// Implements the script's edvarvalue. It looks up varName through edvServer.edvar with the
		/// caller's client and EDVJSData and returns that variable's Value.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			Microsoft.JScript.ScriptObject parent;
			parent = engine.ScriptObjectStackTop().GetParent();
			object[] frameVars = ((Microsoft.JScript.StackFrame)parent).localVars;
			object __retobj;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameVars[2];
			parent.GetParent();
			{
				// Returns the Value itself, not the IVariable, so the caller gets no handle for
				// writing back.
				__retobj = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
				// Writes edvClient and edvJSData back into the caller's slots 0 and 2.
				Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
				object[] callerVars = ((Microsoft.JScript.StackFrame)callerScope).localVars;
				callerVars[0] = edvClient;
				callerVars[2] = edvJSData;
				callerScope.GetParent();
			}
			return __retobj;
		}

		/// <summary>
		/// Implements the script's edvarvalueserialized. It returns the named variable's
		/// ValueSerialized, but returns DBNull.Value when that value's runtime type is an array.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			Microsoft.JScript.ScriptObject parent;
			parent = engine.ScriptObjectStackTop().GetParent();
			object[] frameVars = ((Microsoft.JScript.StackFrame)parent).localVars;
			object __retobj;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameVars[2];
			parent.GetParent();
			// GetType and IsArray are resolved late-bound: first on the value, then on the Type it
			// returns.
			Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
			{
				object value;
				value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				// isArrayRead and isArrayTarget share one LateBinding, so the Type placed in obj
				// is what IsArray is read from.
				Microsoft.JScript.LateBinding isArrayRead = isArray;
				Microsoft.JScript.LateBinding isArrayTarget = isArray;
				getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, engine);
				isArrayTarget.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[] {
				}, false, false, engine), engine);
				// For example, a byte array yields DBNull.Value, while a string is returned
				// unchanged.
				__retobj = (Microsoft.JScript.Convert.ToBoolean(isArrayRead.GetNonMissingValue(), true) ? System.DBNull.Value : value);
				// Writes edvClient and edvJSData back into the caller's slots 0 and 2.
				Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
				object[] callerVars = ((Microsoft.JScript.StackFrame)callerScope).localVars;
				callerVars[0] = edvClient;
				callerVars[2] = edvJSData;
				callerScope.GetParent();
			}
			return __retobj;
		}

		/// <summary>
		/// Implements the script's edvarname. It returns the Name of the variable found through the
		/// sender's indexer, or through edvServer.edvar when no sender is given.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parent;
			parent = engine.ScriptObjectStackTop().GetParent();
			object[] frameVars = ((Microsoft.JScript.StackFrame)parent).localVars;
			string __retobj;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameVars[2];
			parent.GetParent();
			{
				// The same JScript null test as in edvar picks between the sender's indexer and
				// the server lookup.
				if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
					__retobj = edvSender[varName].Name;
				else
					__retobj = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
				// Writes edvClient and edvJSData back into the caller's slots 0 and 2.
				Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
				object[] callerVars = ((Microsoft.JScript.StackFrame)callerScope).localVars;
				callerVars[0] = edvClient;
				callerVars[2] = edvJSData;
				callerScope.GetParent();
			}
			return __retobj;
		}

		/// <summary>
		/// Implements the script's edvnew. It builds a variable from source with Variable.FromModel
		/// and, when newName is given, clones it through the client under that name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
		{
			Microsoft.JScript.ScriptObject parent;
			parent = engine.ScriptObjectStackTop().GetParent();
			// Only the client is taken from the caller's frame. This helper neither reads nor
			// writes slot 2.
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)parent).localVars[0];
			EDV.EDVInterfaces.IVariable __retobj;
			parent.GetParent();
			{
				// A missing newName arrives as null. The variable is then returned as FromModel
				// made it, with no clone.
				if ((object)newName == null)
					__retobj = EDV.EDVServer.Variable.FromModel(source);
				else
					__retobj = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
				// Writes only slot 0 back, matching the single slot read above.
				Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
				((Microsoft.JScript.StackFrame)callerScope).localVars[0] = edvClient;
				callerScope.GetParent();
			}
			return __retobj;
		}

		/// <summary>
		/// Implements the script's edvcode. It forwards pvar to edvServer.edvcode with the caller's
		/// client and either a new EDVJSData made from args or the caller's own EDVJSData.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
		{
			Microsoft.JScript.ScriptObject parent;
			parent = engine.ScriptObjectStackTop().GetParent();
			object[] frameVars = ((Microsoft.JScript.StackFrame)parent).localVars;
			object __retobj;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)frameVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)frameVars[2];
			parent.GetParent();
			{
				// A non-null args replaces the current EDVJSData for this call only. The caller's
				// slot 2 is still written back with its original edvJSData.
				__retobj = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
				// Writes edvClient and edvJSData back into the caller's slots 0 and 2.
				Microsoft.JScript.ScriptObject callerScope = engine.ScriptObjectStackTop().GetParent();
				object[] callerVars = ((Microsoft.JScript.StackFrame)callerScope).localVars;
				callerVars[0] = edvClient;
				callerVars[2] = edvJSData;
				callerScope.GetParent();
			}
			return __retobj;
		}

		/// <summary>
		/// Implements the script's edvDebugPause. It repeatedly hands the line, localValues and a
		/// this object to EDVDebug.Pause and evaluates each returned string in the engine. It feeds
		/// the result, or an error text, into the next Pause, and stops when Pause returns null.
		/// HasStackFrame means its own seven slots are the top scope during evaluation.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
		{
			object msg = null, returnValue = null;
			Microsoft.JScript.ScriptObject parent;
			parent = engine.ScriptObjectStackTop().GetParent();
			string toEval;
			// Only edvJSData (slot 2) is taken from the enclosing frame; it supplies the debug id.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parent).localVars[2];
			{
				parent.GetParent();
			}
			// The debug id is 0 when edvJSData is JScript-equal to DBNull.Value. A thisObject that
			// is null or DBNull is replaced by this function's own @this.
			while ((object)(toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Puts the current edvJSData in the enclosing frame's slot 2 so evaluated code
					// sees it under that name.
					Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)outerScope).localVars[2] = edvJSData;
					outerScope.GetParent();
					// Copies every local into this function's own slots so the evaluated text can
					// read or assign line, localValues, thisObject and the others by name.
					object[] frameVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					frameVars[0] = line;
					frameVars[1] = localValues;
					frameVars[2] = thisObject;
					frameVars[3] = toEval;
					frameVars[4] = msg;
					frameVars[5] = returnValue;
					frameVars[6] = edvJSData;
					// Evaluates the text in the current engine scope, so it can reach both this
					// frame and the enclosing one.
					object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					// Reads slot 2 of the enclosing frame back, then this frame's own slots. An
					// assignment made by the evaluated text, for example to line or thisObject,
					// carries into the next Pause call.
					Microsoft.JScript.ScriptObject outerScopeAfter = engine.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)outerScopeAfter).localVars[2];
					outerScopeAfter.GetParent();
					object[] frameVarsAfter = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(frameVarsAfter[0], TypeCode.Int32, false);
					localValues = frameVarsAfter[1];
					thisObject = frameVarsAfter[2];
					toEval = Microsoft.JScript.Convert.ToString(frameVarsAfter[3], true);
					msg = frameVarsAfter[4];
					returnValue = frameVarsAfter[5];
					edvJSData = (EDV.EDVServer.EDVJSData)frameVarsAfter[6];
					// The evaluation result replaces whatever localValues was read back. For
					// example, text that yields 5 makes the next Pause receive 5.
					localValues = evalResult;
				}
				catch (System.Exception exception)
				{
					// Any exception is turned into its JScript value. The next Pause receives
					// "Error : " followed by that value's string form, and the loop continues.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			{
				// After Pause returns null, the final values are written back to the enclosing
				// slot 2 and to this frame's slots.
				Microsoft.JScript.ScriptObject outerScope = engine.ScriptObjectStackTop().GetParent();
				((Microsoft.JScript.StackFrame)outerScope).localVars[2] = edvJSData;
				outerScope.GetParent();
				object[] frameVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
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
}
