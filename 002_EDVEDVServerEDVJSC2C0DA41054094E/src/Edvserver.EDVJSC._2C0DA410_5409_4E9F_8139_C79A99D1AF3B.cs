/*
 * Sets the DATE_DEBUT server variable to today's date whenever the script attached to its
 * ONSCRIPTING variable runs and either that variable's Scripting flag or the application's
 * ONLOAD.DONE value is true. The constructor binds an instance to its Variable, and
 * ValueFromScript does the work: it pushes a JScript stack frame with fifteen slots, builds the
 * helper script functions (edvar, edvcode and the rest) whose bodies are the static methods dea to
 * dei, tests the condition and pops the frame in a finally block. Each helper reads the client
 * from slot 0 and the script data from slot 2 of that frame and writes them back before returning.
 * The caller copies its locals into the frame before every call and reads them back afterwards, so
 * the slot order is a contract between the two sides.
 */
using System;
using Microsoft.JScript;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script handler attached to one server variable; the base class's me field holds that
	/// variable, and ValueFromScript is the entry point the runtime calls.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_DEBUT_ONSCRIPTING : JSCVariable
	{
		/// <summary>
		/// Script text that ValueFromScript carries out step by step. The || short-circuits, so
		/// ONLOAD.DONE is read only when Scripting is false. DateTime.Now.Date drops the time of
		/// day: a run at 14:37 stores that same day at 00:00:00 local time.
		/// </summary>
		public static Object _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.DATE_DEBUT.ONSCRIPTING\").Scripting || edvar(\".{VELDETEC}.SYSTEM.EDVAPPLI.ONLOAD.DONE\").Value){\r\n\tedvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.DATE_DEBUT\").Value = DateTime.Now.Date;\r\n}\r\n";
		public const double _edvjsc_time = 1833186701668626000000.0;
		public static int _edvjsc_line = 18057;
	
	
		
		private void ddz()
		{
		}
		
		/// <summary>
		/// Links the handler and its variable both ways: me points to the variable and the
		/// variable's jscObject points back here. The edvClient argument is not stored; each run of
		/// ValueFromScript receives its own client.
		/// </summary>
		public __VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_DEBUT_ONSCRIPTING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			this.ddz();
			// The assignment runs inside the test, so me is set even when v is null. JScriptEquals
			// treats a null reference as equal to DBNull.Value, JScript's null, so a null v
			// returns here without jscObject being set.
			if(Microsoft.JScript.Equality.JScriptEquals((base.me = v), System.DBNull.Value))
			return;
			base.me.jscObject = this;
		}

		/// <summary>
		/// Runs the script once for edvClient and returns the value held in frame slot 14. That
		/// slot starts as null, and the script has no return statement. HasStackFrame tells the
		/// JScript runtime that this method pushes its own frame, which is what makes the helpers'
		/// GetParent lookups land on it.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			Object returnValue = null;
			// The engine comes from the JSCVariable base through INeedEngine. Every frame push,
			// pop, conversion and late-bound call below uses this same engine.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// The index of each JSLocalField is the slot number. The helpers dea to deh hard-code
			// slot 0 for the client and slot 2 for the script data, so reordering this list would
			// hand them the wrong objects.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 0), 
				new Microsoft.JScript.JSLocalField("edvSender", typeof (EDV.EDVServer.Variable).TypeHandle, 1), 
				new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 2), 
				new Microsoft.JScript.JSLocalField("edvcodelinked", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 3), 
				new Microsoft.JScript.JSLocalField("edvar", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 4), 
				new Microsoft.JScript.JSLocalField("edvarlinked", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 5), 
				new Microsoft.JScript.JSLocalField("edvarvalue", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 6), 
				new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 7), 
				new Microsoft.JScript.JSLocalField("edvarname", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 8), 
				new Microsoft.JScript.JSLocalField("edvnew", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 9), 
				new Microsoft.JScript.JSLocalField("edvcode", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 10), 
				new Microsoft.JScript.JSLocalField("edvDebugPause", typeof (Microsoft.JScript.ScriptFunction).TypeHandle, 11), 
				new Microsoft.JScript.JSLocalField("session", typeof (System.Object).TypeHandle, 12), 
				new Microsoft.JScript.JSLocalField("arguments", typeof (System.Object).TypeHandle, 13), 
				new Microsoft.JScript.JSLocalField("return value", typeof (System.Object).TypeHandle, 14)
			}, engine);
			// The frame pushed above must be popped even if a lookup or assignment throws.
			// Otherwise later scripts on this engine would see this frame as their stack top.
			try {
				// JScriptFunctionDeclaration wraps the static method named by the third argument
				// (dea) as a script function. The string holds the source shown for it, and the
				// local list gives its parameters plus edvClient and edvJSData, which it takes
				// from the enclosing frame.
				Microsoft.JScript.ScriptFunction edvcodelinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvcodelinked", "dea", new string[] {
					"pvarlink", 
					"psubvar"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvarlink", typeof (System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("psubvar", typeof (System.String).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof (System.Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Declares edvar over deb. It is the only helper this script actually calls, once
				// for each variable it reads or writes.
				Microsoft.JScript.ScriptFunction edvarFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvar", "deb", new string[] {
					"varName", 
					"edvSender"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof (System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("edvSender", typeof (EDV.EDVServer.Variable).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof (EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Declares edvarlinked over dec, which follows one level of indirection: the named
				// variable's value is used as the name of another variable.
				Microsoft.JScript.ScriptFunction edvarlinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvarlinked", "dec", new string[] {
					"varLinkName"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varLinkName", typeof (System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("return value", typeof (EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// Declares edvarvalue over ded, which returns a variable's Value rather than the
				// variable itself.
				Microsoft.JScript.ScriptFunction edvarvalueFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvarvalue", "ded", new string[] {
					"varName"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof (System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("return value", typeof (System.Object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				// Declares edvarvalueserialized over dee, which returns ValueSerialized but hides
				// array values.
				Microsoft.JScript.ScriptFunction edvarvalueserializedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "dee", new string[] {
					"varName"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof (System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("value", typeof (System.Object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof (System.Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				// Declares edvarname over def, which returns the Name of the variable found.
				Microsoft.JScript.ScriptFunction edvarnameFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvarname", "def", new string[] {
					"varName", 
					"edvSender"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof (System.String).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("edvSender", typeof (EDV.EDVServer.Variable).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof (System.String).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				// Declares edvnew over deg. Its local list has no edvJSData entry, because deg
				// needs only the client from slot 0.
				Microsoft.JScript.ScriptFunction edvnewFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvnew", "deg", new string[] {
					"source", 
					"newName"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("source", typeof (System.Object).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("newName", typeof (System.String).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof (EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 3)
				}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				// Declares edvcode over deh, which runs another variable's code with either the
				// current script data or new data built from args.
				Microsoft.JScript.ScriptFunction edvcodeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvcode", "deh", new string[] {
					"pvar", 
					"args"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvar", typeof (System.Object).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("args", typeof (System.Object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("return value", typeof (System.Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("edvClient", typeof (EDV.EDVServer.Client).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// Declares edvDebugPause over dei. It is the only declaration whose first flag is
				// true, and dei is the only helper marked HasStackFrame, since dei stores its own
				// locals in a frame for eval to use.
				Microsoft.JScript.ScriptFunction edvDebugPauseFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof (__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvDebugPause", "dei", new string[] {
					"line", 
					"localValues", 
					"thisObject"
				}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("line", typeof (System.Int32).TypeHandle, 0), 
					new Microsoft.JScript.JSLocalField("localValues", typeof (System.Object).TypeHandle, 1), 
					new Microsoft.JScript.JSLocalField("thisObject", typeof (System.Object).TypeHandle, 2), 
					new Microsoft.JScript.JSLocalField("toEval", typeof (System.String).TypeHandle, 3), 
					new Microsoft.JScript.JSLocalField("msg:245", typeof (System.Object).TypeHandle, 4), 
					new Microsoft.JScript.JSLocalField("return value", typeof (System.Object).TypeHandle, 5), 
					new Microsoft.JScript.JSLocalField("edvJSData", typeof (EDV.EDVServer.EDVJSData).TypeHandle, 6)
				}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// Each LateBinding resolves one member access from the script at run time:
				// Scripting on the ONSCRIPTING variable, Value on ONLOAD.DONE and Value on
				// DATE_DEBUT.
				Microsoft.JScript.LateBinding scriptingBinding = new Microsoft.JScript.LateBinding("Scripting");
				Microsoft.JScript.LateBinding loadDoneBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding dateDebutBinding = new Microsoft.JScript.LateBinding("Value");
				// session is the client's jsObject, or null when there is no client. The script
				// exposes it under the name session, in slot 12.
				Object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (Object) edvClient.jsObject : null;
				// arguments is taken from the script data, or is null when there is none. It fills
				// slot 13.
				Object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (Object) edvJSData.Arguments : null;

				// Before each call the locals are copied into the frame, because the called
				// function reads its inputs by slot index rather than from these C# variables.
				Object[] localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				localVars[0] = edvClient;
				localVars[1] = edvSender;
				localVars[2] = edvJSData;
				localVars[3] = edvcodelinkedFunction;
				localVars[4] = edvarFunction;
				localVars[5] = edvarlinkedFunction;
				localVars[6] = edvarvalueFunction;
				localVars[7] = edvarvalueserializedFunction;
				localVars[8] = edvarnameFunction;
				localVars[9] = edvnewFunction;
				localVars[10] = edvcodeFunction;
				localVars[11] = edvDebugPauseFunction;
				localVars[12] = session;
				localVars[13] = arguments;
				localVars[14] = returnValue;
				// Only varName is passed, so deb receives no edvSender and looks the name up
				// through edvServer.edvar with the client and data from slots 0 and 2.
				Object scriptingVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new Object[] {
					".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.DATE_DEBUT.ONSCRIPTING"
				}, false, false, engine);
				// The call may have rewritten frame slots; deb, for example, writes slots 0 and 2
				// back. Reading them back keeps the C# locals and the frame in step for the next
				// step.
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client) localVars[0];
				edvSender = (EDV.EDVServer.Variable) localVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
				session = localVars[12];
				arguments = localVars[13];
				returnValue = localVars[14];
				// Scripting is read late-bound on whatever edvar returned, so any object with a
				// Scripting member works here.
				scriptingBinding.obj = Microsoft.JScript.Convert.ToObject(scriptingVariable, engine);
				// ToBoolean applies JScript truthiness: null, undefined, 0, NaN and the empty
				// string give false, and most other values give true.
				bool mustSetDate = Microsoft.JScript.Convert.ToBoolean(scriptingBinding.GetNonMissingValue(), true);

				// Second operand of the ||, reached only when Scripting was false. If Scripting is
				// true, ONLOAD.DONE is never looked up.
				if (!mustSetDate) {
					localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
					localVars[0] = edvClient;
					localVars[1] = edvSender;
					localVars[2] = edvJSData;
					localVars[3] = edvcodelinkedFunction;
					localVars[4] = edvarFunction;
					localVars[5] = edvarlinkedFunction;
					localVars[6] = edvarvalueFunction;
					localVars[7] = edvarvalueserializedFunction;
					localVars[8] = edvarnameFunction;
					localVars[9] = edvnewFunction;
					localVars[10] = edvcodeFunction;
					localVars[11] = edvDebugPauseFunction;
					localVars[12] = session;
					localVars[13] = arguments;
					localVars[14] = returnValue;
					// Looks up the application-wide ONLOAD.DONE variable, again with no sender,
					// through the same edvar path.
					Object loadDoneVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new Object[] {
						".{VELDETEC}.SYSTEM.EDVAPPLI.ONLOAD.DONE"
					}, false, false, engine);
					localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client) localVars[0];
					edvSender = (EDV.EDVServer.Variable) localVars[1];
					edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
					session = localVars[12];
					arguments = localVars[13];
					returnValue = localVars[14];
					loadDoneBinding.obj = Microsoft.JScript.Convert.ToObject(loadDoneVariable, engine);
					// The final condition is ONLOAD.DONE's Value under the same JScript
					// truthiness, so a value of 1 counts as true and 0 counts as false.
					mustSetDate = Microsoft.JScript.Convert.ToBoolean(loadDoneBinding.GetNonMissingValue(), true);
				}

				// Reached when either operand was truthy. This is the only place the script writes
				// a variable.
				if (mustSetDate) {
					localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
					localVars[0] = edvClient;
					localVars[1] = edvSender;
					localVars[2] = edvJSData;
					localVars[3] = edvcodelinkedFunction;
					localVars[4] = edvarFunction;
					localVars[5] = edvarlinkedFunction;
					localVars[6] = edvarvalueFunction;
					localVars[7] = edvarvalueserializedFunction;
					localVars[8] = edvarnameFunction;
					localVars[9] = edvnewFunction;
					localVars[10] = edvcodeFunction;
					localVars[11] = edvDebugPauseFunction;
					localVars[12] = session;
					localVars[13] = arguments;
					localVars[14] = returnValue;
					Object dateDebutVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvarFunction, new Object[] {
						".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.DATE_DEBUT"
					}, false, false, engine);
					localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client) localVars[0];
					edvSender = (EDV.EDVServer.Variable) localVars[1];
					edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
					session = localVars[12];
					arguments = localVars[13];
					returnValue = localVars[14];
					dateDebutBinding.obj = Microsoft.JScript.Convert.ToObject(dateDebutVariable, engine);
					// SetValue assigns the Value member of the DATE_DEBUT variable found above.
					// DateTime.Now.Date keeps the local date and sets the time to midnight.
					dateDebutBinding.SetValue(System.DateTime.Now.Date);
				}

				// The locals are written back once more before the finally block pops the frame,
				// so every slot matches the state at the end of the script.
				localVars = ((Microsoft.JScript.StackFrame) engine.ScriptObjectStackTop()).localVars;
				localVars[0] = edvClient;
				localVars[1] = edvSender;
				localVars[2] = edvJSData;
				localVars[3] = edvcodelinkedFunction;
				localVars[4] = edvarFunction;
				localVars[5] = edvarlinkedFunction;
				localVars[6] = edvarvalueFunction;
				localVars[7] = edvarvalueserializedFunction;
				localVars[8] = edvarnameFunction;
				localVars[9] = edvnewFunction;
				localVars[10] = edvcodeFunction;
				localVars[11] = edvDebugPauseFunction;
				localVars[12] = session;
				localVars[13] = arguments;
				localVars[14] = returnValue;
			}
			finally {
				((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
			}
			// This is null unless a called function stored something in slot 14.
			return returnValue;
		}

		/// <summary>
		/// edvcodelinked: reads the Value of the variable named pvarlink, turns it into a string
		/// through a late-bound ToString, appends psubvar and runs edvServer.edvcode on the result.
		/// For example, a linked value of ".A.B" with psubvar ".C" runs the code of ".A.B.C".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object dea(Object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			// This function's own scope sits on top of the engine stack, and its parent is the
			// ValueFromScript frame, whose slots 0 and 2 hold the client and script data.
			Microsoft.JScript.ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			Object[] localVars = ((Microsoft.JScript.StackFrame) scriptObject).localVars;
			EDV.EDVServer.Client client = ((EDV.EDVServer.Client) localVars[0]);
			EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData) localVars[2]);
			scriptObject.GetParent();
			Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
			linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, data).Value, v);
			// If the linked variable's ToString gives an empty string, only psubvar is passed to
			// edvcode.
			Object res = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(linkToString.Call(new Object[0], false, false, v), true) + psubvar, client, data);
			Microsoft.JScript.ScriptObject scriptObjectAfter = v.ScriptObjectStackTop().GetParent();
			Object[] localVarsAfter = ((Microsoft.JScript.StackFrame) scriptObjectAfter).localVars;
			// Client and data are written back to the enclosing frame after the call, so the
			// caller's read-back finds them in slots 0 and 2.
			localVarsAfter[0] = client;
			localVarsAfter[2] = data;
			scriptObjectAfter.GetParent();
			return res;
		}

		/// <summary>
		/// edvar: with a sender, indexes that variable by varName; without one, asks
		/// edvServer.edvar to resolve the name for the current client and script data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable deb(Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			Object[] localVars = ((Microsoft.JScript.StackFrame) scriptObject).localVars;
			EDV.EDVInterfaces.IVariable res;
			EDV.EDVServer.Client client = ((EDV.EDVServer.Client) localVars[0]);
			EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData) localVars[2]);
			scriptObject.GetParent();
			// JScriptEquals also matches an absent argument and DBNull, so those too take the
			// server lookup.
			if(Microsoft.JScript.Equality.JScriptEquals(edvSender, (Object) null))
			{
				res = EDV.EDVServer.edvServer.edvar(varName, client, data);
			}
			else
			{
				res = edvSender[varName];
			}
			Microsoft.JScript.ScriptObject scriptObjectAfter = v.ScriptObjectStackTop().GetParent();
			Object[] localVarsAfter = ((Microsoft.JScript.StackFrame) scriptObjectAfter).localVars;
			localVarsAfter[0] = client;
			localVarsAfter[2] = data;
			scriptObjectAfter.GetParent();
			return res;
		}

		/// <summary>
		/// edvarlinked: looks up varLinkName, uses its Value converted to a string as a second
		/// variable name and returns that variable. For example, if LINK holds ".X.Y", the result
		/// is the variable ".X.Y" and not LINK itself.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable dec(Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			Microsoft.JScript.ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			Object[] localVars = ((Microsoft.JScript.StackFrame) scriptObject).localVars;
			EDV.EDVInterfaces.IVariable res;
			EDV.EDVServer.Client client = ((EDV.EDVServer.Client) localVars[0]);
			EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData) localVars[2]);
			scriptObject.GetParent();
			Microsoft.JScript.LateBinding linkToString = new Microsoft.JScript.LateBinding("ToString");
			linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, data).Value, v);
			// The second lookup uses the same client and data as the first, so both names resolve
			// in the same context.
			res = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkToString.Call(new Object[0], false, false, v), true), client, data);
			Microsoft.JScript.ScriptObject scriptObjectAfter = v.ScriptObjectStackTop().GetParent();
			Object[] localVarsAfter = ((Microsoft.JScript.StackFrame) scriptObjectAfter).localVars;
			localVarsAfter[0] = client;
			localVarsAfter[2] = data;
			scriptObjectAfter.GetParent();
			return res;
		}

		/// <summary>
		/// edvarvalue: returns the looked-up variable's Value as it stands, with no conversion.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object ded(Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			Object[] localVars = ((Microsoft.JScript.StackFrame) scriptObject).localVars;
			Object res;
			EDV.EDVServer.Client client = ((EDV.EDVServer.Client) localVars[0]);
			EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData) localVars[2]);
			scriptObject.GetParent();
			res = EDV.EDVServer.edvServer.edvar(varName, client, data).Value;
			Microsoft.JScript.ScriptObject scriptObjectAfter = v.ScriptObjectStackTop().GetParent();
			Object[] localVarsAfter = ((Microsoft.JScript.StackFrame) scriptObjectAfter).localVars;
			localVarsAfter[0] = client;
			localVarsAfter[2] = data;
			scriptObjectAfter.GetParent();
			return res;
		}

		/// <summary>
		/// edvarvalueserialized: returns the variable's ValueSerialized unless its run-time type is
		/// an array, in which case it returns DBNull.Value, JScript's null. For example, an
		/// Object[] value comes back as null, while a string comes back unchanged.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object dee(Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			Microsoft.JScript.ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			Object[] localVars = ((Microsoft.JScript.StackFrame) scriptObject).localVars;
			Object value;
			Object res;
			EDV.EDVServer.Client client = ((EDV.EDVServer.Client) localVars[0]);
			EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData) localVars[2]);
			scriptObject.GetParent();
			Microsoft.JScript.LateBinding getType = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, client, data).ValueSerialized;
			getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
			// GetType and then IsArray are both resolved late-bound on the value itself, so the
			// test follows the value's actual run-time type.
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new Object[0], false, false, v), v);
			if(Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
			{
				res = System.DBNull.Value;
			}
			else
			{
				res = value;
			}
			Microsoft.JScript.ScriptObject scriptObjectAfter = v.ScriptObjectStackTop().GetParent();
			Object[] localVarsAfter = ((Microsoft.JScript.StackFrame) scriptObjectAfter).localVars;
			localVarsAfter[0] = client;
			localVarsAfter[2] = data;
			scriptObjectAfter.GetParent();
			return res;
		}

		/// <summary>
		/// edvarname: returns the Name of the variable found, by indexing the sender when one is
		/// given and through edvServer.edvar otherwise.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static string def(Object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			Object[] localVars = ((Microsoft.JScript.StackFrame) scriptObject).localVars;
			string res;
			EDV.EDVServer.Client client = ((EDV.EDVServer.Client) localVars[0]);
			EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData) localVars[2]);
			scriptObject.GetParent();
			if(Microsoft.JScript.Equality.JScriptEquals(edvSender, (Object) null))
			{
				res = EDV.EDVServer.edvServer.edvar(varName, client, data).Name;
			}
			else
			{
				res = edvSender[varName].Name;
			}
			Microsoft.JScript.ScriptObject scriptObjectAfter = v.ScriptObjectStackTop().GetParent();
			Object[] localVarsAfter = ((Microsoft.JScript.StackFrame) scriptObjectAfter).localVars;
			localVarsAfter[0] = client;
			localVarsAfter[2] = data;
			scriptObjectAfter.GetParent();
			return res;
		}

		/// <summary>
		/// edvnew: builds a variable from source with Variable.FromModel. When newName is given, it
		/// returns the client's clone of that variable under the new name instead.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable deg(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object source, string newName)
		{
			Microsoft.JScript.ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable res;
			EDV.EDVServer.Client client = ((EDV.EDVServer.Client) ((Microsoft.JScript.StackFrame) scriptObject).localVars[0]);
			scriptObject.GetParent();
			// An omitted newName arrives as null here, so a one-argument call skips the clone.
			if(newName == null)
			{
				res = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				res = client.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject scriptObjectAfter = v.ScriptObjectStackTop().GetParent();
			Object[] localVars = ((Microsoft.JScript.StackFrame) scriptObjectAfter).localVars;
			localVars[0] = client;
			scriptObjectAfter.GetParent();
			return res;
		}

		/// <summary>
		/// edvcode: runs the code of pvar for the current client. A non-null args is wrapped in a
		/// new EDVJSData; otherwise the caller's script data is passed through unchanged.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object deh(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args)
		{
			Microsoft.JScript.ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			Object[] localVars = ((Microsoft.JScript.StackFrame) scriptObject).localVars;
			Object res;
			EDV.EDVServer.Client client = ((EDV.EDVServer.Client) localVars[0]);
			EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData) localVars[2]);
			scriptObject.GetParent();
			res = EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : data);
			Microsoft.JScript.ScriptObject scriptObjectAfter = v.ScriptObjectStackTop().GetParent();
			Object[] localVarsAfter = ((Microsoft.JScript.StackFrame) scriptObjectAfter).localVars;
			localVarsAfter[0] = client;
			localVarsAfter[2] = data;
			scriptObjectAfter.GetParent();
			return res;
		}

		/// <summary>
		/// edvDebugPause: loops on EDVDebug.Pause. Each non-null string it returns is evaluated as
		/// JScript, and the result, or "Error : " plus the message, becomes the localValues passed
		/// to the next Pause. The loop ends when Pause returns null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
		public static void dei(Object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, Object localValues, Object thisObject)
		{
			Object msg = null, return_value = null;
			Microsoft.JScript.ScriptObject scriptObject = v.ScriptObjectStackTop().GetParent();
			string toEval;
			EDV.EDVServer.EDVJSData data = ((EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) scriptObject).localVars[2]);
			scriptObject.GetParent();
			// The debug id is 0 when there is no script data. A null or undefined thisObject is
			// replaced by the function's own this.
			while((object) (toEval = EDV.EDVServer.EDVDebug.Pause(Microsoft.JScript.Equality.JScriptEquals(data, System.DBNull.Value) ? 0L : data.edvDebugId, line, localValues, Microsoft.JScript.Equality.JScriptEquals(thisObject, (Object) null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) ? @this : thisObject)) != null)
			{
				try {
					// The data is stored in the enclosing frame before each eval, so evaluated
					// text that reads edvJSData there sees the current value.
					Microsoft.JScript.ScriptObject scriptObjectBeforeEval = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame) scriptObjectBeforeEval).localVars[2] = data;
					scriptObjectBeforeEval.GetParent();
					// dei's own frame mirrors its C# locals by slot index: line, localValues,
					// thisObject, toEval, msg, return value and edvJSData. The evaluated text can
					// therefore read and assign them by name.
					Object[] localVars = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
					localVars[0] = line;
					localVars[1] = localValues;
					localVars[2] = thisObject;
					localVars[3] = toEval;
					localVars[4] = msg;
					localVars[5] = return_value;
					localVars[6] = data;
					// The text is evaluated in dei's scope, so an assignment such as "line = 5"
					// changes the frame slot. The read-back below picks up that change.
					Object evalValue = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					Microsoft.JScript.ScriptObject scriptObjectAfterEval = v.ScriptObjectStackTop().GetParent();
					data = ((EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) scriptObjectAfterEval).localVars[2]);
					scriptObjectAfterEval.GetParent();
					Object[] localVarsAfterEval = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
					// A line assigned a non-integer value by the evaluated text is coerced back to
					// Int32 here.
					line = ((int) Microsoft.JScript.Convert.Coerce2(localVarsAfterEval[0], System.TypeCode.Int32, false));
					localValues = localVarsAfterEval[1];
					thisObject = localVarsAfterEval[2];
					toEval = Microsoft.JScript.Convert.ToString(localVarsAfterEval[3], true);
					msg = localVarsAfterEval[4];
					return_value = localVarsAfterEval[5];
					data = ((EDV.EDVServer.EDVJSData) localVarsAfterEval[6]);
					// The eval result replaces whatever the text assigned to localValues, because
					// this result is what Pause shows next.
					localValues = evalValue;
				}
				catch(System.Exception exception) {
					// The exception is turned into its JScript value, so a thrown script value and
					// a .NET exception are both reported as "Error : " plus their string form.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// On exit the data goes back to the enclosing frame and the locals to dei's own frame,
			// keeping both in step with the last pass of the loop.
			Microsoft.JScript.ScriptObject scriptObjectAfter = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) scriptObjectAfter).localVars[2] = data;
			scriptObjectAfter.GetParent();
			Object[] localVarsAfter = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
			localVarsAfter[0] = line;
			localVarsAfter[1] = localValues;
			localVarsAfter[2] = thisObject;
			localVarsAfter[3] = toEval;
			localVarsAfter[4] = msg;
			localVarsAfter[5] = return_value;
			localVarsAfter[6] = data;
		}
	}
}
