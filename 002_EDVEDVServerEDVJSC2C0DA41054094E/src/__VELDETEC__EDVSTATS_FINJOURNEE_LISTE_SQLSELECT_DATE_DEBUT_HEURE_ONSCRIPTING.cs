/*
 * Runs a small script attached to a server variable: when the ONSCRIPTING variable of the VELDETEC
 * end-of-day list reports Scripting as true, the DATE_DEBUT_HEURE variable's Value is set to
 * "00:00". ValueFromScript is the entry point. It pushes a JScript stack frame with fifteen slots
 * and builds nine helper script functions. It stores them, together with the client, sender and
 * script data, in those slots, then runs the test and the assignment through late binding. The
 * static Edv* methods are the bodies of those helpers, and most of them read the client and script
 * data from the enclosing frame's slots 0 and 2 and write them back before returning.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B 
{ 
	[System.Serializable] 
	public class __VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_DEBUT_HEURE_ONSCRIPTING : EDV.EDVServer.EDVJSC.JSCVariable 
	{ 
		/// <summary>
		/// Holds the text of the script whose logic ValueFromScript carries out; nothing in this
		/// class evaluates the string itself.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016686265e+21;
		public static int _edvjsc_line;
		/// <summary>
		/// Runs once, before the type is first used, to fill the two static fields.
		/// </summary>
		static __VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_DEBUT_HEURE_ONSCRIPTING()
		{
			// The script only assigns when Scripting is truthy, and the assignment always writes
			// the same literal "00:00".
			_edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.DATE_DEBUT_HEURE.ONSCRIPTING\").Scripting) {\r\n\tedvar(\".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.DATE_DEBUT_HEURE\").Value = \"00:00\";\r\n}\r\n"; 
			_edvjsc_line = 17517;
		}
		
		private void Init() { 
		}
		
		/// <summary>
		/// Binds this object to the server variable it serves, so that variable can reach its
		/// script through jscObject.
		/// </summary>
		public __VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_DEBUT_HEURE_ONSCRIPTING(EDV.EDVServer.Variable v , EDV.EDVServer.Client edvClient)
		{
			Init();
			// The assignment to me happens inside the test, so me holds v even on the early
			// return. The variable's jscObject is pointed back at this instance only when v does
			// not compare JScript-equal to DBNull.Value.
			if (Microsoft.JScript.Equality.JScriptEquals(me = v , System.DBNull.Value))
				return;
			me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
		}
		
		/// <summary>
		/// HasStackFrame matches the frame this method pushes itself; the nested helpers find that
		/// frame as the parent of their own scope.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient  , EDV.EDVServer.Variable edvSender  , EDV.EDVServer.EDVJSData edvJSData)
		{
			// Slot order is fixed: 0 client, 1 sender, 2 script data, 3 to 11 the nine helpers, 12
			// to 14 the three session values. The helpers index slots 0 and 2 by number, so
			// reordering this list breaks them. Slot 12 is named session but receives the client's
			// jsObject, slot 13 is named arguments and receives EDVJSData.Arguments, and slot 14
			// receives the local session.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(
				(object)(this),
				new Microsoft.JScript.JSLocalField[]
					{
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
							new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12),
							new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13),
							new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)
					}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Starts as null and is what the method returns, unless running script code writes a
			// new value into frame slot 14.
			object session = null;
#pragma warning disable 108
			// The finally block pops the frame pushed above even when a lookup or assignment
			// throws, which keeps the engine's scope stack balanced.
			try
			{
				// Each declaration wraps the named static method as a script function. The field
				// list describes that function's own frame, and trailing names such as edvClient
				// and edvJSData are the outer variables it uses. For example, with pvarlink naming
				// a variable whose Value is "A.B" and psubvar ".C", this helper runs edvcode on
				// "A.B.C".
				Microsoft.JScript.ScriptFunction edvcodelinked  = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_DEBUT_HEURE_ONSCRIPTING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{
									new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
									new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1),
									new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
									new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
									new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
							}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Resolves a variable by name, through the sender's indexer when a sender is
				// given, otherwise through the server lookup with the current client and script
				// data.
				Microsoft.JScript.ScriptFunction edvar  = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_DEBUT_HEURE_ONSCRIPTING).TypeHandle, "edvar", "EdvVar", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{
									new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
									new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
									new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
									new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
									new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
							}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Follows one level of indirection: the Value of the named variable is itself used
				// as the name of the variable to return.
				Microsoft.JScript.ScriptFunction edvarlinked  = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_DEBUT_HEURE_ONSCRIPTING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{
									new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
									new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
									new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
									new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
							}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Returns the Value of the named variable directly rather than the variable
				// object.
				Microsoft.JScript.ScriptFunction edvarvalue  = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_DEBUT_HEURE_ONSCRIPTING).TypeHandle, "edvarvalue", "EdvVarValue", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{
									new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
									new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1),
									new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
									new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
							}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Returns the serialized value of the named variable, except that an array value
				// yields no value at all.
				Microsoft.JScript.ScriptFunction edvarvalueserialized  = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_DEBUT_HEURE_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{
									new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
									new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1),
									new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
									new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
									new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
							}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Returns the Name property of the resolved variable, using the same
				// sender-or-server choice as edvar.
				Microsoft.JScript.ScriptFunction edvarname  = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_DEBUT_HEURE_ONSCRIPTING).TypeHandle, "edvarname", "EdvVarName", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{
									new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0),
									new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
									new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2),
									new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
									new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
							}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Builds a variable from a model; when a new name is given, the client clones that
				// variable under the new name. Only the client is captured, not the script data.
				Microsoft.JScript.ScriptFunction edvnew  = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_DEBUT_HEURE_ONSCRIPTING).TypeHandle, "edvnew", "EdvNew", new string[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{
									new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0),
									new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1),
									new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
									new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
							}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Runs code for a variable. When extra arguments are passed, they are wrapped in a
				// fresh EDVJSData for that call only; otherwise the current script data is passed
				// on.
				Microsoft.JScript.ScriptFunction edvcode  = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_DEBUT_HEURE_ONSCRIPTING).TypeHandle, "edvcode", "EdvCode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{
									new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0),
									new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1),
									new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2),
									new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
									new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
							}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Only this helper passes true for the first flag, matching the HasStackFrame
				// attribute on EdvDebugPause, which keeps its own locals such as toEval and msg in
				// a frame of seven slots.
				Microsoft.JScript.ScriptFunction edvDebugPause  = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_FINJOURNEE_LISTE_SQLSELECT_DATE_DEBUT_HEURE_ONSCRIPTING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{
									new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
									new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1),
									new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2),
									new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3),
									new Microsoft.JScript.JSLocalField("msg:238", typeof(object).TypeHandle, 4),
									new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5),
									new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
							}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Bindings by member name: Scripting is read from the first variable and Value is
				// written on the second, both resolved at run time on whatever object edvar
				// returns.
				Microsoft.JScript.LateBinding scriptingBinding  = new Microsoft.JScript.LateBinding("Scripting");
				Microsoft.JScript.LateBinding valueBinding  = new Microsoft.JScript.LateBinding("Value");
				// The client's jsObject becomes the session value for slot 12, or null when
				// edvClient compares JScript-equal to DBNull.Value.
				object clientSession  = !Microsoft.JScript.Equality.JScriptEquals(edvClient , System.DBNull.Value) ? ((EDV.EDVServer.Client)edvClient).jsObject : null;
				// The script data's Arguments are exposed through slot 13, or null when edvJSData
				// compares JScript-equal to DBNull.Value.
				object globalSession  = !Microsoft.JScript.Equality.JScriptEquals(edvJSData , System.DBNull.Value) ? ((EDV.EDVServer.EDVJSData)edvJSData).Arguments : null;
				// Test and target refer to the same binding object, so setting obj on the target
				// is what the test then reads.
				Microsoft.JScript.LateBinding scriptingTest  = scriptingBinding;
				Microsoft.JScript.LateBinding scriptingTarget  = scriptingBinding;
				// This is the frame pushed at the start of the method; its slots must hold current
				// values before any helper runs, because the helpers read them from there.
				object[] localVars  = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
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
				localVars[12] = clientSession;
				localVars[13] = globalSession;
				localVars[14] = session;
				// Calls the edvar helper as a script function with the full name of the
				// ONSCRIPTING variable as its only argument.
				object result  = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[1]{".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.DATE_DEBUT_HEURE.ONSCRIPTING"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// The helper writes the client and script data back into slots 0 and 2, and script
				// code can change other slots, so the locals are refreshed from the frame after
				// every call.
				object[] localVars0  = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
				edvClient = ((EDV.EDVServer.Client)(localVars0[0]));
				edvSender = ((EDV.EDVServer.Variable)(localVars0[1]));
				edvJSData = ((EDV.EDVServer.EDVJSData)(localVars0[2]));
				clientSession = localVars0[12];
				globalSession = localVars0[13];
				session = localVars0[14];
				// The returned variable is converted to a script object and bound, so the
				// Scripting property is read from it.
				scriptingTarget.obj = Microsoft.JScript.Convert.ToObject(result, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// JScript truthiness decides the branch. For example, a Scripting of true or 1
				// enters the block, while false, 0 or null skip it and leave DATE_DEBUT_HEURE
				// unchanged.
				if (Microsoft.JScript.Convert.ToBoolean(scriptingTest.GetNonMissingValue(), true))
				{
					// The same aliasing as above: setting obj on valueTarget decides which object
					// valueSetter writes to.
					Microsoft.JScript.LateBinding valueSetter  = valueBinding;
					Microsoft.JScript.LateBinding valueTarget  = valueBinding;
					// The slots are refreshed again before the second helper call, in case the
					// locals changed after the first read-back.
					object[] localVars1  = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
					localVars1[0] = edvClient;
					localVars1[1] = edvSender;
					localVars1[2] = edvJSData;
					localVars1[3] = edvcodelinked;
					localVars1[4] = edvar;
					localVars1[5] = edvarlinked;
					localVars1[6] = edvarvalue;
					localVars1[7] = edvarvalueserialized;
					localVars1[8] = edvarname;
					localVars1[9] = edvnew;
					localVars1[10] = edvcode;
					localVars1[11] = edvDebugPause;
					localVars1[12] = clientSession;
					localVars1[13] = globalSession;
					localVars1[14] = session;
					// Looks up the variable that receives the value, again by its full name
					// through the edvar helper.
					object valueVariable  = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new object[1]{".{VELDETEC}.EDVSTATS.FINJOURNEE.LISTE.SQLSELECT.DATE_DEBUT_HEURE"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
					object[] localVars2  = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
					edvClient = ((EDV.EDVServer.Client)(localVars2[0]));
					edvSender = ((EDV.EDVServer.Variable)(localVars2[1]));
					edvJSData = ((EDV.EDVServer.EDVJSData)(localVars2[2]));
					clientSession = localVars2[12];
					globalSession = localVars2[13];
					session = localVars2[14];
					// Binding the looked-up variable first is required; SetValue writes the Value
					// property of whatever object obj holds at that moment.
					valueTarget.obj = Microsoft.JScript.Convert.ToObject(valueVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
					valueSetter.SetValue("00:00");
				}
				// A final write of every local into the frame, so the frame matches the method's
				// state before it is popped in the finally block.
				object[] localVars3  = ((Microsoft.JScript.StackFrame)(((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop())).localVars;
				localVars3[0] = edvClient;
				localVars3[1] = edvSender;
				localVars3[2] = edvJSData;
				localVars3[3] = edvcodelinked;
				localVars3[4] = edvar;
				localVars3[5] = edvarlinked;
				localVars3[6] = edvarvalue;
				localVars3[7] = edvarvalueserialized;
				localVars3[8] = edvarname;
				localVars3[9] = edvnew;
				localVars3[10] = edvcode;
				localVars3[11] = edvDebugPause;
				localVars3[12] = clientSession;
				localVars3[13] = globalSession;
				localVars3[14] = session;
				// Returns whatever the session local holds after the last read-back; with no
				// script writing slot 14, this is null.
				return session;
			}
			finally
			{
				((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
			}
#pragma warning restore 108
		}
		
		/// <summary>
		/// HasThisObject and HasEngine give the method its leading this and engine parameters.
		/// IsNested makes it a helper that reaches the enclosing frame through the engine's scope
		/// stack.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this  , Microsoft.JScript.Vsa.VsaEngine v  , string pvarlink  , string psubvar)
		{
				// The parent of the current top scope is the frame of the calling method, whose
				// slot 0 holds the client and slot 2 the script data.
				Microsoft.JScript.ScriptObject outerScope  = v.ScriptObjectStackTop().GetParent();
		object[] closureVars  = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
			object edvcodelinked;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(closureVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(closureVars[2]));
			outerScope.GetParent();
				Microsoft.JScript.LateBinding toStringBinding  = new Microsoft.JScript.LateBinding("ToString");
				// The linked variable's Value is turned into text by a late-bound ToString call,
				// so any value type works as long as it converts to text.
				toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
				// The text and the sub-path are joined without a separator, so psubvar must bring
				// its own leading dot when one is wanted; "A.B" plus ".C" becomes "A.B.C".
				edvcodelinked = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
				Microsoft.JScript.ScriptObject outerScopeAfter  = v.ScriptObjectStackTop().GetParent();
		object[] closureVars0  = ((Microsoft.JScript.StackFrame)(outerScopeAfter)).localVars;
		// The captured client and script data are written back into the enclosing frame before
		// returning, so the calling method's read-back sees them.
		closureVars0[0] = edvClient;
		closureVars0[2] = edvJSData;
		outerScopeAfter.GetParent();
			return edvcodelinked;
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this  , Microsoft.JScript.Vsa.VsaEngine v  , string varName  , EDV.EDVServer.Variable edvSender)
		{
				Microsoft.JScript.ScriptObject outerScope  = v.ScriptObjectStackTop().GetParent();
		object[] closureVars  = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
			EDV.EDVInterfaces.IVariable edvar;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(closureVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(closureVars[2]));
			outerScope.GetParent();
				// A sender that compares JScript-equal to null falls through to the server lookup;
				// any other sender is indexed by the name directly.
				if (!Microsoft.JScript.Equality.JScriptEquals(edvSender , null))
				{
					edvar = edvSender[varName];
				}
				else
				{
					edvar = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
				}
				Microsoft.JScript.ScriptObject outerScopeAfter  = v.ScriptObjectStackTop().GetParent();
		object[] closureVars0  = ((Microsoft.JScript.StackFrame)(outerScopeAfter)).localVars;
		// The same write-back of the captured values into slots 0 and 2 of the enclosing frame.
		closureVars0[0] = edvClient;
		closureVars0[2] = edvJSData;
		outerScopeAfter.GetParent();
			return edvar;
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this  , Microsoft.JScript.Vsa.VsaEngine v  , string varLinkName)
		{
				Microsoft.JScript.ScriptObject outerScope  = v.ScriptObjectStackTop().GetParent();
		object[] closureVars  = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
			EDV.EDVInterfaces.IVariable edvarlinked;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(closureVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(closureVars[2]));
			outerScope.GetParent();
				Microsoft.JScript.LateBinding toStringBinding  = new Microsoft.JScript.LateBinding("ToString");
				// The first lookup only supplies a name; for example, if variable X has the Value
				// "Y", the variable named Y is returned.
				toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
				edvarlinked = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
				Microsoft.JScript.ScriptObject outerScopeAfter  = v.ScriptObjectStackTop().GetParent();
		object[] closureVars0  = ((Microsoft.JScript.StackFrame)(outerScopeAfter)).localVars;
		// The captured values go back into slots 0 and 2 before returning.
		closureVars0[0] = edvClient;
		closureVars0[2] = edvJSData;
		outerScopeAfter.GetParent();
			return edvarlinked;
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object @this  , Microsoft.JScript.Vsa.VsaEngine v  , string varName)
		{
				Microsoft.JScript.ScriptObject outerScope  = v.ScriptObjectStackTop().GetParent();
		object[] closureVars  = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
			object edvarvalue;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(closureVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(closureVars[2]));
			outerScope.GetParent();
				// Returns the Value itself, so the script receives the stored value and not the
				// variable object.
				edvarvalue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
				Microsoft.JScript.ScriptObject outerScopeAfter  = v.ScriptObjectStackTop().GetParent();
		object[] closureVars0  = ((Microsoft.JScript.StackFrame)(outerScopeAfter)).localVars;
		// The same write-back of the captured client and script data.
		closureVars0[0] = edvClient;
		closureVars0[2] = edvJSData;
		outerScopeAfter.GetParent();
			return edvarvalue;
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object @this  , Microsoft.JScript.Vsa.VsaEngine v  , string varName)
		{
				Microsoft.JScript.ScriptObject outerScope  = v.ScriptObjectStackTop().GetParent();
		object[] closureVars  = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
			object edvarvalueserialized;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(closureVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(closureVars[2]));
			outerScope.GetParent();
				Microsoft.JScript.LateBinding getTypeBinding  = new Microsoft.JScript.LateBinding("GetType");
				Microsoft.JScript.LateBinding isArrayBinding  = new Microsoft.JScript.LateBinding("IsArray");
				// ValueSerialized is read once; the same value is both tested and returned.
				object value  = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				Microsoft.JScript.LateBinding isArrayTest  = isArrayBinding;
				Microsoft.JScript.LateBinding isArrayTarget  = isArrayBinding;
				// The runtime type is obtained through a late-bound GetType call, and IsArray is
				// then read from that Type object.
				getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
				isArrayTarget.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, v), v);
				// For example, an array of bytes yields DBNull.Value, while a string or a number
				// is returned unchanged.
				if (Microsoft.JScript.Convert.ToBoolean(isArrayTest.GetNonMissingValue(), true))
					edvarvalueserialized = System.DBNull.Value;
				else
					edvarvalueserialized = value;
				Microsoft.JScript.ScriptObject outerScopeAfter  = v.ScriptObjectStackTop().GetParent();
		object[] closureVars0  = ((Microsoft.JScript.StackFrame)(outerScopeAfter)).localVars;
		// The captured values go back into slots 0 and 2 before returning.
		closureVars0[0] = edvClient;
		closureVars0[2] = edvJSData;
		outerScopeAfter.GetParent();
			return edvarvalueserialized;
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object @this  , Microsoft.JScript.Vsa.VsaEngine v  , string varName  , EDV.EDVServer.Variable edvSender)
		{
				Microsoft.JScript.ScriptObject outerScope  = v.ScriptObjectStackTop().GetParent();
		object[] closureVars  = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
			string edvarname;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(closureVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(closureVars[2]));
			outerScope.GetParent();
				// The same sender-or-server choice as in EdvVar, with the Name of the resolved
				// variable taken instead of the variable.
				if (!Microsoft.JScript.Equality.JScriptEquals(edvSender , null))
				{
					edvarname = edvSender[varName].Name;
				}
				else
				{
					edvarname = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
				}
				Microsoft.JScript.ScriptObject outerScopeAfter  = v.ScriptObjectStackTop().GetParent();
		object[] closureVars0  = ((Microsoft.JScript.StackFrame)(outerScopeAfter)).localVars;
		// The captured values go back into slots 0 and 2 before returning.
		closureVars0[0] = edvClient;
		closureVars0[2] = edvJSData;
		outerScopeAfter.GetParent();
			return edvarname;
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this  , Microsoft.JScript.Vsa.VsaEngine v  , object source  , string newName)
		{
				Microsoft.JScript.ScriptObject outerScope  = v.ScriptObjectStackTop().GetParent();
		object[] closureVars  = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
			EDV.EDVInterfaces.IVariable edvnew;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(closureVars[0]));
			outerScope.GetParent();
				// With no new name, the model variable is returned as built; otherwise the client
				// clones it under newName and the clone is returned.
				if (newName == null)
				{
					edvnew = EDV.EDVServer.Variable.FromModel(source);
				}
				else
				{
					edvnew = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
				}
				Microsoft.JScript.ScriptObject outerScopeAfter  = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)(outerScopeAfter)).localVars[0] = edvClient;
		outerScopeAfter.GetParent();
			return edvnew;
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this  , Microsoft.JScript.Vsa.VsaEngine v  , object pvar  , object args)
		{
				Microsoft.JScript.ScriptObject outerScope  = v.ScriptObjectStackTop().GetParent();
		object[] closureVars  = ((Microsoft.JScript.StackFrame)(outerScope)).localVars;
			object edvcode;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(closureVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(closureVars[2]));
			outerScope.GetParent();
				// Non-null args replace the script data for this call only. The original edvJSData
				// is still what goes back into slot 2 below.
				edvcode = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
				Microsoft.JScript.ScriptObject outerScopeAfter  = v.ScriptObjectStackTop().GetParent();
		object[] closureVars0  = ((Microsoft.JScript.StackFrame)(outerScopeAfter)).localVars;
		// The captured values go back into slots 0 and 2 before returning.
		closureVars0[0] = edvClient;
		closureVars0[2] = edvJSData;
		outerScopeAfter.GetParent();
			return edvcode;
		}
		
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this  , Microsoft.JScript.Vsa.VsaEngine v  , int line  , object localValues  , object thisObject)
		{
#pragma warning disable 108
				// These locals mirror slots 4, 5 and 3 of this helper's own frame and are copied
				// to and from it around each evaluation.
				object msg = null;
				object returnValue = null;
				string toEval;
				Microsoft.JScript.ScriptObject outerScope  = v.ScriptObjectStackTop().GetParent();
		// The script data is taken from slot 2 of the enclosing frame; its debug id tells
		// EDVDebug.Pause which session to pause.
		EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(outerScope)).localVars[2]));
		outerScope.GetParent();
				// Loops for as long as Pause returns an expression to evaluate; a null return
				// resumes the script. The debug id is 0 when the script data compares
				// JScript-equal to DBNull.Value, and the helper's own this stands in when
				// thisObject is null or DBNull.Value.
				while((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? ((EDV.EDVServer.EDVJSData)edvJSData).edvDebugId : 0, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
				{
						try
						{
							// Before evaluating, the script data goes into the enclosing frame and
							// every local into this frame, so the evaluated text can see and
							// change line, localValues, thisObject and the rest by name.
							Microsoft.JScript.ScriptObject outerScopeBefore  = v.ScriptObjectStackTop().GetParent();
						((Microsoft.JScript.StackFrame)(outerScopeBefore)).localVars[2] = edvJSData;
						outerScopeBefore.GetParent();
						object[] localVars  = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
						localVars[0] = (object)line;
						localVars[1] = localValues;
						localVars[2] = thisObject;
						localVars[3] = toEval;
						localVars[4] = msg;
						localVars[5] = returnValue;
						localVars[6] = edvJSData;
							// Evaluates the text in the engine's current scope, which is this
							// helper's frame.
							object evalResult  = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
							// Evaluated code may have assigned to these names, so each local is
							// read back from the frames after evaluation.
							Microsoft.JScript.ScriptObject outerScopeAfter  = v.ScriptObjectStackTop().GetParent();
						object[] closureVars  = ((Microsoft.JScript.StackFrame)(outerScopeAfter)).localVars;
						edvJSData = ((EDV.EDVServer.EDVJSData)(closureVars[2]));
						outerScopeAfter.GetParent();
						object[] localVars0  = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
						line = (int)Microsoft.JScript.Convert.Coerce2(localVars0[0], System.TypeCode.Int32, false);
						localValues = localVars0[1];
						thisObject = localVars0[2];
						toEval = Microsoft.JScript.Convert.ToString(localVars0[3], true);
						msg = localVars0[4];
						returnValue = localVars0[5];
						edvJSData = ((EDV.EDVServer.EDVJSData)(localVars0[6]));
							// The evaluation result replaces the read-back localValues, so the
							// next Pause call receives the result of the last expression.
							localValues = evalResult;
						}catch(System.Exception exception){
						{
							// A failure does not leave the loop: the exception becomes a script
							// value, and, for example, a failing expression leads to the next
							// Pause showing "Error : " followed by the message.
							msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
							localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
						}
						}
				}
				// On leaving the loop, the script data and every local are written back to the
				// frames, so the calling scope sees any changes made during the pause.
				Microsoft.JScript.ScriptObject outerScopeEnd  = v.ScriptObjectStackTop().GetParent();
		((Microsoft.JScript.StackFrame)(outerScopeEnd)).localVars[2] = edvJSData;
		outerScopeEnd.GetParent();
				object[] localVars1  = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
				localVars1[0] = (object)line;
				localVars1[1] = localValues;
				localVars1[2] = thisObject;
				localVars1[3] = toEval;
				localVars1[4] = msg;
				localVars1[5] = returnValue;
				localVars1[6] = edvJSData;
#pragma warning restore 108
		}
	} 
} 
