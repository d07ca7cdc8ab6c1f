/*
 * Runs one change handler for a variable path ending in UPDATEANDSAVE. When that variable is
 * changing and its value is true, it saves ROW.ID, sets UPDATE and OPEN to true, writes the saved
 * id back to ROW.ID and sets SEARCH to true. ValueFromScript pushes a 16-slot JScript stack frame,
 * wraps the static helpers below in script function objects, and then carries out the script
 * through late-bound property reads and writes. The helpers read edvClient and edvJSData from
 * slots 0 and 2 of that frame and write them back before returning. So ValueFromScript copies its
 * locals into the frame before each helper call and reloads them afterwards, and it pops the frame
 * in a finally block.
 */
#pragma warning disable 1591

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	
	
	/// <summary>
	/// Serializable, and linked to its variable in the constructor; ValueFromScript mirrors the
	/// script text held in _edvjsc_source one statement at a time.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_UPDATEANDSAVE_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// The JScript text of the handler, set once by the static constructor; it is data here,
		/// and ValueFromScript carries out the same steps in compiled form.
		/// </summary>
		public static Object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016676856e+21;
		public static int _edvjsc_line;
		/// <summary>
		/// Fills the two static fields once per type, before first use.
		/// </summary>
		static __VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_UPDATEANDSAVE_ONCHANGING()
		{
			_edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.UPDATEANDSAVE\").Changing && edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.UPDATEANDSAVE\").Value)\r\n{\r\n\tvar lKey:String = edvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.ID\").Value;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.UPDATE\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.OPEN\").Value = true;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.ID\").Value = lKey;\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.SEARCH\").Value = true;\r\n}\r\n";
			_edvjsc_line = 13411;
		}
		
		private void InitializeVariable()
		{
		}
		
		/// <summary>
		/// A null v leaves the object unlinked. Otherwise the inherited field me keeps the
		/// variable, and the variable's jscObject points back at this instance, so the two refer to
		/// each other.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_UPDATEANDSAVE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			this.InitializeVariable();
			// Assigns me and tests it in one step; the early return skips the back link, which
			// would throw on a null variable.
			if ((object) (this.me = v) == (object) null)
			{
				return;
			}
			this.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable) this;
		}
		
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Slot order fixes the indices used everywhere below: 0 edvClient, 1 edvSender, 2
			// edvJSData, 3 to 11 the helper functions, 12 session, 13 arguments, 14 lKey, 15 the
			// return value. The helpers and storeLocals depend on these positions, so a change
			// here must be made in all of them.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new JSLocalField("session", typeof(System.Object).TypeHandle, 12), new JSLocalField("arguments", typeof(System.Object).TypeHandle, 13), new JSLocalField("lKey", typeof(System.String).TypeHandle, 14), new JSLocalField("return value", typeof(System.Object).TypeHandle, 15)}, ((INeedEngine) this).GetEngine());
			// The finally pops the frame pushed above even when a helper or a property access
			// throws; otherwise later lookups through GetParent would land on the wrong frame.
			try
			{
				// Each declaration binds a script name to a static method of this class by its
				// method name, with the parameter names, the local slots of that function and its
				// script text. Only edvar is called by the shown script; the other objects are
				// built so that the frame holds every helper the script language offers.
				Microsoft.JScript.ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new System.String[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r" +
					"\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).V" +
					"alue.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
				// Backs edvar; called with one argument from callEdvar, so edvSender arrives empty
				// and the lookup goes to the server.
				Microsoft.JScript.ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvar", "Edvar", new System.String[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r" +
					"\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edv" +
					"Server.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
				// Backs edvarlinked: a lookup through a variable whose value names another
				// variable.
				Microsoft.JScript.ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new System.String[] {"varLinkName"}, new JSLocalField[] {new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r" +
					"\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSDa" +
					"ta).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
				Microsoft.JScript.ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new System.String[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(va" +
					"rName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
				// Backs edvarvalueserialized, which hides array values from the script.
				Microsoft.JScript.ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new System.String[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("value", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = ed" +
					"vServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (valu" +
					"e.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
				Microsoft.JScript.ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new System.String[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(System.String).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : S" +
					"tring {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;" +
					"\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
				// Backs edvnew, which builds a variable from a model and clones it when a new name
				// is given.
				Microsoft.JScript.ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new System.String[] {"source", "newName"}, new JSLocalField[] {new JSLocalField("source", typeof(System.Object).TypeHandle, 0), new JSLocalField("newName", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName" +
					" == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient." +
					"Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
				// Backs edvcode: runs another code variable, with fresh script data when args are
				// passed.
				Microsoft.JScript.ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new System.String[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new JSLocalField("args", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer." +
					"edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args))" +
					";\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
				// The true flag sets edvDebugPause apart from the other helpers, matching the
				// HasStackFrame attribute on EdvDebugPause, whose own frame the evaluated debug
				// code reads and writes.
				Microsoft.JScript.ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_TARE_DATATABLE_UPDATEANDSAVE_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new System.String[] {"line", "localValues", "thisObject"}, new JSLocalField[] {new JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new JSLocalField("msg:184", typeof(System.Object).TypeHandle, 4), new JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object" +
					") : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Paus" +
					"e(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject" +
					" == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\tt" +
					"ry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValu" +
					"es = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine) this).GetEngine());
				// One LateBinding per property access in the script: Changing and Value on
				// UPDATEANDSAVE, Value read on ROW.ID, then Value written on UPDATE, OPEN, ROW.ID
				// and SEARCH. Each binding gets its target object just before use.
				LateBinding changingBinding = new LateBinding("Changing");
				LateBinding updateAndSaveValue = new LateBinding("Value");
				LateBinding rowIdReadValue = new LateBinding("Value");
				LateBinding updateValue = new LateBinding("Value");
				LateBinding openValue = new LateBinding("Value");
				LateBinding rowIdWriteValue = new LateBinding("Value");
				LateBinding searchValue = new LateBinding("Value");
				// session is the client's script object, or null when edvClient equals JScript
				// null or undefined; the handler does not read it, but it fills frame slot 12.
				System.Object session = (!Equality.JScriptEquals((object) edvClient, (object) System.DBNull.Value) ? (System.Object) edvClient.jsObject : (System.Object) null);
				// Same rule for the script arguments, taken from edvJSData into slot 13.
				System.Object arguments = (!Equality.JScriptEquals((object) edvJSData, (object) System.DBNull.Value) ? (System.Object) edvJSData.Arguments : (System.Object) null);
				// Holds the row id read from ROW.ID until it is written back; it is also mirrored
				// in slot 14.
				System.String lKey = null;
				// The script has no return statement, so this stays null unless something writes
				// frame slot 15 during a call.
				System.Object returnValue = null;
				
				// Copies every C# local into its frame slot, so a helper or evaluated debug code
				// sees the current values.
				Action storeLocals = delegate
				{
					System.Object[] frame = ((Microsoft.JScript.StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
					frame[0] = edvClient;
					frame[1] = edvSender;
					frame[2] = edvJSData;
					frame[3] = edvcodelinked;
					frame[4] = edvar;
					frame[5] = edvarlinked;
					frame[6] = edvarvalue;
					frame[7] = edvarvalueserialized;
					frame[8] = edvarname;
					frame[9] = edvnew;
					frame[10] = edvcode;
					frame[11] = edvDebugPause;
					frame[12] = session;
					frame[13] = arguments;
					frame[14] = lKey;
					frame[15] = returnValue;
				};
				
				// Wraps one call to the edvar script function: store the locals, call, then reload
				// the locals that a helper may have changed. Slot 14 is converted back to String
				// because lKey is typed String in the script.
				Func<System.String, System.Object> callEdvar = delegate(System.String varName)
				{
					storeLocals();
					VsaEngine engine = ((INeedEngine) this).GetEngine();
					// Calls the edvar function object late-bound, with the default this object of
					// the top scope and only varName, so edvSender is empty and Edvar asks the
					// server.
					System.Object result = LateBinding.CallValue(((IActivationObject) engine.ScriptObjectStackTop()).GetDefaultThisObject(), (object) edvar, new System.Object[] { varName }, false, false, engine);
					// Reads the frame again after the call, because Edvar writes slots 0 and 2
					// back on return.
					System.Object[] frame = ((Microsoft.JScript.StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client) frame[0];
					edvSender = (EDV.EDVServer.Variable) frame[1];
					edvJSData = (EDV.EDVServer.EDVJSData) frame[2];
					session = frame[12];
					arguments = frame[13];
					lKey = Microsoft.JScript.Convert.ToString(frame[14], true);
					returnValue = frame[15];
					return result;
				};
				
				// The script writes edvar(...) twice for UPDATEANDSAVE, so the variable is looked
				// up twice: here for Changing and below for Value.
				changingBinding.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.UPDATEANDSAVE"), ((INeedEngine) this).GetEngine());
				// The && of the script: Value is read only when Changing converts to true. For
				// example, Changing false returns null without touching any other variable.
				if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true))
				{
					// Second lookup of the same variable, this time for its Value; a false Value
					// ends the handler with no writes.
					updateAndSaveValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.UPDATEANDSAVE"), ((INeedEngine) this).GetEngine());
					if (Microsoft.JScript.Convert.ToBoolean(updateAndSaveValue.GetNonMissingValue(), true))
					{
						// ROW.ID is read before any write, so lKey holds the id as it was when
						// UPDATEANDSAVE changed.
						rowIdReadValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.ID"), ((INeedEngine) this).GetEngine());
						// The value is converted to a string whatever its type, because lKey is a
						// String local in the script.
						lKey = Microsoft.JScript.Convert.ToString(rowIdReadValue.GetNonMissingValue(), true);
						// The writes follow the script's order: UPDATE, then OPEN, then ROW.ID,
						// then SEARCH. Each SetValue goes to the Value property of the variable
						// just fetched.
						updateValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.UPDATE"), ((INeedEngine) this).GetEngine());
						updateValue.SetValue(true);
						openValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.OPEN"), ((INeedEngine) this).GetEngine());
						openValue.SetValue(true);
						// ROW.ID is fetched again and given the saved lKey after UPDATE and OPEN
						// are set, so the id holds its earlier value even if those writes changed
						// it.
						rowIdWriteValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.ROW.ID"), ((INeedEngine) this).GetEngine());
						rowIdWriteValue.SetValue(lKey);
						// SEARCH is set last, after ROW.ID has been restored.
						searchValue.obj = Microsoft.JScript.Convert.ToObject(callEdvar(".{VELDETEC}.ADMIN.SAISIE.TARE.DATATABLE.SEARCH"), ((INeedEngine) this).GetEngine());
						searchValue.SetValue(true);
					}
				}
				// Flushes the final locals to the frame before returning slot 15's mirror.
				storeLocals();
				return returnValue;
			}
			finally
			{
				((INeedEngine) this).GetEngine().PopScriptObject();
			}
		}
		
		/// <summary>
		/// Called through the edvcodelinked function object. It reads the value of the variable
		/// pvarlink, turns it into a string, appends psubvar and runs the code variable with that
		/// name. For example, a value ".A" and psubvar ".B" run the code named ".A.B".
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
			// The parent of the engine's top scope is taken as the ValueFromScript frame, whose
			// slots 0 and 2 hold edvClient and edvJSData.
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((StackFrame) scope).localVars;
			System.Object returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
			scope.GetParent();
			LateBinding toStringCall = new LateBinding("ToString");
			// ToString is called late-bound on the value, so any value type gives a string for the
			// name.
			toStringCall.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value), v);
			returnValue = EDV.EDVServer.edvServer.edvcode((Microsoft.JScript.Convert.ToString(toStringCall.Call(new System.Object[]{}, false, false, v), true) + psubvar), edvClient, edvJSData);
			// Writes edvClient and edvJSData back into the enclosing frame, as every nested helper
			// does, so ValueFromScript reloads the same values after the call.
			Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
			System.Object[] savedVars = ((StackFrame) scopeAfter).localVars;
			savedVars[0] = edvClient;
			savedVars[2] = edvJSData;
			scopeAfter.GetParent();
			return returnValue;
		}
		
		/// <summary>
		/// Looks a variable up by name: inside edvSender when one is passed, otherwise through the
		/// server with the current client and script data.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((StackFrame) scope).localVars;
			EDV.EDVInterfaces.IVariable returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
			scope.GetParent();
			// A null edvSender here is the script's undefined, the case when edvar gets one
			// argument.
			if ((object) edvSender != (object) null)
			{
				returnValue = edvSender[varName];
			}
			else
			{
				returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
			System.Object[] savedVars = ((StackFrame) scopeAfter).localVars;
			savedVars[0] = edvClient;
			savedVars[2] = edvJSData;
			scopeAfter.GetParent();
			return returnValue;
		}
		
		/// <summary>
		/// Two-step lookup: the value of the variable varLinkName, as a string, is the name of the
		/// variable returned. For example, if "A" holds "B", the result is the variable "B".
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((StackFrame) scope).localVars;
			EDV.EDVInterfaces.IVariable returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
			scope.GetParent();
			LateBinding toStringCall = new LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject((EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value), v);
			// The second lookup uses the same client and script data as the first.
			returnValue = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new System.Object[]{}, false, false, v), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
			System.Object[] savedVars = ((StackFrame) scopeAfter).localVars;
			savedVars[0] = edvClient;
			savedVars[2] = edvJSData;
			scopeAfter.GetParent();
			return returnValue;
		}
		
		/// <summary>
		/// Returns only the Value of the named variable, not the variable itself.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((StackFrame) scope).localVars;
			System.Object returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
			scope.GetParent();
			returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
			System.Object[] savedVars = ((StackFrame) scopeAfter).localVars;
			savedVars[0] = edvClient;
			savedVars[2] = edvJSData;
			scopeAfter.GetParent();
			return returnValue;
		}
		
		/// <summary>
		/// Returns the serialized value of the named variable, or JScript null when that value is
		/// an array.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((StackFrame) scope).localVars;
			System.Object value;
			System.Object returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
			scope.GetParent();
			LateBinding getTypeCall = new LateBinding("GetType");
			LateBinding isArrayBinding = new LateBinding("IsArray");
			// Value is read once and kept, so the type test and the result refer to the same
			// object.
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, v);
			// GetType and IsArray are reached late-bound, following the script's
			// value.GetType().IsArray.
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new System.Object[]{}, false, false, v), v);
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
			{
				// DBNull.Value is how the JScript runtime holds the script's null.
				returnValue = System.DBNull.Value;
			}
			else
			{
				returnValue = value;
			}
			Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
			System.Object[] savedVars = ((StackFrame) scopeAfter).localVars;
			savedVars[0] = edvClient;
			savedVars[2] = edvJSData;
			scopeAfter.GetParent();
			return returnValue;
		}
		
		/// <summary>
		/// Returns the Name of the variable found by the same rule as Edvar: from edvSender when
		/// given, otherwise from the server.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((StackFrame) scope).localVars;
			System.String returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
			scope.GetParent();
			if ((object) edvSender != (object) null)
			{
				returnValue = edvSender[varName].Name;
			}
			else
			{
				returnValue = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
			System.Object[] savedVars = ((StackFrame) scopeAfter).localVars;
			savedVars[0] = edvClient;
			savedVars[2] = edvJSData;
			scopeAfter.GetParent();
			return returnValue;
		}
		
		/// <summary>
		/// Builds a variable from source with Variable.FromModel; when newName is given, the client
		/// clones that variable under the new name and the clone is returned.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable returnValue;
			// Only slot 0 is read and written back, because this helper does not use edvJSData.
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) ((StackFrame) scope).localVars[0];
			scope.GetParent();
			// A null newName is the script's undefined: the model variable is returned as it is,
			// with no clone.
			if ((object) newName == (object) null)
			{
				returnValue = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				returnValue = edvClient.Clone((EDV.EDVInterfaces.IVariable) EDV.EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
			((StackFrame) scopeAfter).localVars[0] = edvClient;
			scopeAfter.GetParent();
			return returnValue;
		}
		
		/// <summary>
		/// Runs a code variable through the server. When args is given, it gets new script data
		/// built from args; otherwise it shares the caller's edvJSData.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			System.Object[] localVars = ((StackFrame) scope).localVars;
			System.Object returnValue;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) localVars[2];
			scope.GetParent();
			// For example, edvcode(x) passes the current edvJSData, while edvcode(x, a) passes new
			// EDVJSData(a).
			returnValue = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, ((args != null)?new EDV.EDVServer.EDVJSData(args):edvJSData));
			Microsoft.JScript.ScriptObject scopeAfter = v.ScriptObjectStackTop().GetParent();
			System.Object[] savedVars = ((StackFrame) scopeAfter).localVars;
			savedVars[0] = edvClient;
			savedVars[2] = edvJSData;
			scopeAfter.GetParent();
			return returnValue;
		}
		
		/// <summary>
		/// Debug break loop: each Pause call shows line, localValues and the this object, and
		/// returns either null to resume or a text to evaluate. The result of each evaluation, or
		/// an error text, becomes localValues for the next Pause call, so the debugger sees the
		/// outcome of what it sent.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
			System.Object msg = null;
			System.Object returnValue = null;
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			System.String toEval;
			// edvJSData comes from slot 2 of the ValueFromScript frame; this helper does not read
			// edvClient.
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ((StackFrame) scope).localVars[2];
			scope.GetParent();
			// The debug id is 0 when edvJSData equals JScript null or undefined. When thisObject
			// is null or DBNull, the helper's own this object is shown instead.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Equality.JScriptEquals((object) edvJSData, (object) System.DBNull.Value) ? edvJSData.edvDebugId : 0L), line, localValues, ((Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? @this : thisObject))) != null)
			{
				try
				{
					// Before evaluating, slot 2 of the enclosing frame and all seven slots of this
					// helper's own frame get the current values, so the evaluated text can read
					// and change them by name.
					Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
					((StackFrame) outerScope).localVars[2] = edvJSData;
					outerScope.GetParent();
					System.Object[] localVars = ((StackFrame) v.ScriptObjectStackTop()).localVars;
					localVars[0] = line;
					localVars[1] = localValues;
					localVars[2] = thisObject;
					localVars[3] = toEval;
					localVars[4] = msg;
					localVars[5] = returnValue;
					localVars[6] = edvJSData;
					// Evaluates the text in the current engine, so names resolve against the
					// frames just filled.
					System.Object evalResult = Eval.JScriptEvaluate(toEval, v);
					Microsoft.JScript.ScriptObject outerScopeAfter = v.ScriptObjectStackTop().GetParent();
					// Reloads edvJSData and this helper's locals, because the evaluated code may
					// have assigned to any of them.
					edvJSData = (EDV.EDVServer.EDVJSData) ((StackFrame) outerScopeAfter).localVars[2];
					outerScopeAfter.GetParent();
					System.Object[] evalVars = ((StackFrame) v.ScriptObjectStackTop()).localVars;
					line = (System.Int32) Microsoft.JScript.Convert.Coerce2(evalVars[0], System.TypeCode.Int32, false);
					localValues = evalVars[1];
					thisObject = evalVars[2];
					toEval = Microsoft.JScript.Convert.ToString(evalVars[3], true);
					msg = evalVars[4];
					returnValue = evalVars[5];
					edvJSData = (EDV.EDVServer.EDVJSData) evalVars[6];
					// The evaluation result replaces whatever the evaluated code left in
					// localValues; this is what Pause receives next.
					localValues = evalResult;
				}
				catch (System.Exception error)
				{
					// A throwing evaluation does not end the loop: the exception becomes msg, and
					// localValues becomes "Error : " followed by its text.
					msg = Try.JScriptExceptionValue(error, v);
					localValues = ("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			// After the loop ends, the final values go back into the enclosing frame's slot 2 and
			// into this helper's frame, matching the pattern of the other helpers.
			Microsoft.JScript.ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
			((StackFrame) finalScope).localVars[2] = edvJSData;
			finalScope.GetParent();
			System.Object[] finalVars = ((StackFrame) v.ScriptObjectStackTop()).localVars;
			finalVars[0] = line;
			finalVars[1] = localValues;
			finalVars[2] = thisObject;
			finalVars[3] = toEval;
			finalVars[4] = msg;
			finalVars[5] = returnValue;
			finalVars[6] = edvJSData;
		}
	}
}

#pragma warning restore 1591
