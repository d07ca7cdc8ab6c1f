/*
 * Runs a short JScript rule for one variable: when the DATATABLE.OPEN variable reports a truthy
 * Changing, the Value of DATATABLE.ROW.ID is copied into DATATABLE.SEARCH.ID. ValueFromScript
 * pushes a JScript stack frame with fifteen fixed slots: client, sender, call data, nine helper
 * script functions, session, arguments and return value. It then resolves each variable by name
 * through the edvar helper. The static Edv* helpers read the client from slot 0 and the call data
 * from slot 2 of that frame, do their lookup, and write both back. StoreLocals before each helper
 * call and LoadLocals after it keep the C# locals and the frame slots in step.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Marks instances as eligible for .NET runtime serialization; the static fields below are
	/// class-wide and are not part of any instance's serialized state.
	/// </summary>
	[System.Serializable()]
	public class __VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_OPEN_ONCHECKING : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// Holds the script text this class carries out, assigned once by the static constructor.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016659387e+21;
		public static int _edvjsc_line;
		/// <summary>
		/// Runs once, before the class is first used, so the source text and line value are set
		/// before any instance exists.
		/// </summary>
		static __VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_OPEN_ONCHECKING()
		{
			// The script tests OPEN.Changing and, only when it is truthy, assigns ROW.ID.Value to
			// SEARCH.ID.Value; ValueFromScript performs exactly these steps in this order.
			_edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.OPEN\").Changing) {\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.SEARCH.ID\").Value = edvar(\".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.ID\").Value;\r\n}\r\n";
			_edvjsc_line = 17220;
		}
		private void InitializeScript()
		{
		}
		/// <summary>
		/// Binds this script object to its variable: v is stored in base.me first, and only a
		/// non-null v gets jscObject pointed back at this instance.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_OPEN_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			this.InitializeScript();
			// JScript equality treats a null reference and DBNull.Value as equal, so a null v ends
			// construction here, before the jscObject write could dereference it.
			if (Microsoft.JScript.Equality.JScriptEquals((base.me = v), System.DBNull.Value))
			{
				return;
			}
			base.me.jscObject = this;
		}
		/// <summary>
		/// Every frame push, pop, late-bound call and conversion in this class goes through the
		/// engine returned here.
		/// </summary>
		private Microsoft.JScript.Vsa.VsaEngine GetScriptEngine()
		{
			return ((Microsoft.JScript.INeedEngine)(this)).GetEngine();
		}
		/// <summary>
		/// Returns the slots of the frame at the top of the engine's script-object stack; inside
		/// ValueFromScript that is the fifteen-slot frame pushed at its start.
		/// </summary>
		private object[] CurrentLocals()
		{
			return ((Microsoft.JScript.StackFrame)(this.GetScriptEngine().ScriptObjectStackTop())).localVars;
		}
		/// <summary>
		/// Writes the fixed slot layout declared in ValueFromScript: 0 client, 1 sender, 2 call
		/// data, 3 to 11 the helper functions, 12 session, 13 arguments, 14 return value. The
		/// functions array must hold at most nine entries, or it would overwrite slot 12 onward;
		/// the only caller passes exactly nine.
		/// </summary>
		private static void StoreLocals(object[] locals, EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData, Microsoft.JScript.ScriptFunction[] functions, object session, object arguments, object returnValue)
		{
			locals[0] = edvClient;
			locals[1] = edvSender;
			locals[2] = edvJSData;
			// Function i lands in slot 3 + i, so edvcodelinked (i = 0) goes to slot 3 and
			// edvDebugPause (i = 8) goes to slot 11.
			for (int i = 0; i < functions.Length; i++)
			{
				locals[3 + i] = functions[i];
			}
			locals[12] = session;
			locals[13] = arguments;
			locals[14] = returnValue;
		}
		/// <summary>
		/// Reads the slots back after a helper call, because the helpers write the client and call
		/// data back into slots 0 and 2. The function slots are not reloaded, since the C# side
		/// already holds those objects.
		/// </summary>
		private static void LoadLocals(object[] locals, out EDV.EDVServer.Client edvClient, out EDV.EDVServer.Variable edvSender, out EDV.EDVServer.EDVJSData edvJSData, out object session, out object arguments, out object returnValue)
		{
			edvClient = (EDV.EDVServer.Client)(locals[0]);
			edvSender = (EDV.EDVServer.Variable)(locals[1]);
			edvJSData = (EDV.EDVServer.EDVJSData)(locals[2]);
			session = locals[12];
			arguments = locals[13];
			returnValue = locals[14];
		}
		/// <summary>
		/// Calls a script function with a single string argument, using the default this object of
		/// the current top activation object, as a plain call rather than a construct call.
		/// </summary>
		private object CallFunction(Microsoft.JScript.ScriptFunction function, string argument)
		{
			Microsoft.JScript.Vsa.VsaEngine engine = this.GetScriptEngine();
			return Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), function, new object[]{argument}, false, false, engine);
		}
		/// <summary>
		/// Performs the script's work by hand and returns whatever returnValue holds when the frame
		/// is popped.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame))]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The names and indices declared here must match StoreLocals and LoadLocals. Every
			// helper finds the client and call data through ParentLocals at indices 0 and 2, so
			// moving either slot would break all of them.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, this.GetScriptEngine());
			Microsoft.JScript.ScriptFunction edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause;
			object session, arguments, returnValue = null;
			// The finally pops the frame even if a lookup throws, so the engine's scope stack is
			// left as it was found.
			try
			{
				// Each declaration binds a script name to the static method named in its second
				// string, such as EdvCodeLinked below. Its own field list puts the parameters
				// first, then the return value, then the client and call-data fields.
				edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, this.GetScriptEngine());
				// This is the only helper the rule itself calls; the other eight are declared so
				// they sit in their frame slots.
				edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvar", "EdvVar", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, this.GetScriptEngine());
				edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, this.GetScriptEngine());
				edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarvalue", "EdvVarValue", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, this.GetScriptEngine());
				edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, this.GetScriptEngine());
				edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvarname", "EdvVarName", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, this.GetScriptEngine());
				edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new string[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, this.GetScriptEngine());
				edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, this.GetScriptEngine());
				edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_SELECTION_DATATABLE_OPEN_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:233", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, this.GetScriptEngine());
				// Late bindings resolve a member by name at run time; each one's target object is
				// set just before it is read or written.
				Microsoft.JScript.LateBinding changing = new Microsoft.JScript.LateBinding("Changing");
				Microsoft.JScript.LateBinding searchIdValue = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding rowIdValue = new Microsoft.JScript.LateBinding("Value");
				// A null client gives a null session. Otherwise session is the client's jsObject;
				// arguments is derived from the call data the same way.
				session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? ((object)(edvClient.jsObject)) : null;
				arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? ((object)(edvJSData.Arguments)) : null;
				// The order here must match the frame's fields 3 to 11, since StoreLocals copies
				// the array into those slots by position.
				Microsoft.JScript.ScriptFunction[] functions = new Microsoft.JScript.ScriptFunction[]{edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause};

				// Refreshes the frame before each helper call, because the helper reads the
				// current client and call data from it.
				StoreLocals(this.CurrentLocals(), edvClient, edvSender, edvJSData, functions, session, arguments, returnValue);
				// Only the name is passed, so edvar's edvSender parameter receives nothing and the
				// lookup goes through the server with this frame's client and call data.
				object openVariable = this.CallFunction(edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.OPEN");
				// Picks up the client and call data that EdvVar wrote back into slots 0 and 2.
				LoadLocals(this.CurrentLocals(), out edvClient, out edvSender, out edvJSData, out session, out arguments, out returnValue);
				changing.obj = Microsoft.JScript.Convert.ToObject(openVariable, this.GetScriptEngine());

				// Uses JScript truth rules, so false, 0, null or an empty string skip the copy and
				// leave SEARCH.ID unchanged.
				if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true))
				{
					StoreLocals(this.CurrentLocals(), edvClient, edvSender, edvJSData, functions, session, arguments, returnValue);
					// SEARCH.ID is resolved before ROW.ID, following the left-then-right
					// evaluation order of the assignment in the script text.
					object searchIdVariable = this.CallFunction(edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.SEARCH.ID");
					LoadLocals(this.CurrentLocals(), out edvClient, out edvSender, out edvJSData, out session, out arguments, out returnValue);
					searchIdValue.obj = Microsoft.JScript.Convert.ToObject(searchIdVariable, this.GetScriptEngine());

					StoreLocals(this.CurrentLocals(), edvClient, edvSender, edvJSData, functions, session, arguments, returnValue);
					object rowIdVariable = this.CallFunction(edvar, ".{VELDETEC}.ADMIN.SAISIE.SELECTION.DATATABLE.ROW.ID");
					LoadLocals(this.CurrentLocals(), out edvClient, out edvSender, out edvJSData, out session, out arguments, out returnValue);
					rowIdValue.obj = Microsoft.JScript.Convert.ToObject(rowIdVariable, this.GetScriptEngine());
					// Reads ROW.ID's Value and writes it into SEARCH.ID's Value through late
					// binding. For example, a ROW.ID Value of 42 makes SEARCH.ID's Value 42.
					searchIdValue.SetValue(rowIdValue.GetNonMissingValue());
				}
				// Leaves the slots holding the latest client and call data before the frame is
				// popped.
				StoreLocals(this.CurrentLocals(), edvClient, edvSender, edvJSData, functions, session, arguments, returnValue);
			}
			finally
			{
				// Removes the frame pushed at the start of the method, on normal exit as well as
				// on an exception.
				this.GetScriptEngine().PopScriptObject();
			}
			return returnValue;
		}
		/// <summary>
		/// Returns the slots of the parent of the engine's top scope object. The helpers rely on
		/// that parent being ValueFromScript's frame, so that slot 0 is the client and slot 2 the
		/// call data.
		/// </summary>
		private static object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop().GetParent())).localVars;
		}
		/// <summary>
		/// Looks up the variable named pvarlink and turns its Value into text with a late-bound
		/// ToString. It appends psubvar and runs edvcode on the combined name; for example, a Value
		/// of "A.B" with psubvar ".RUN" runs code on "A.B.RUN".
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			object[] locals = ParentLocals(v);
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)(locals[0]);
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)(locals[2]);
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, v);
			object result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), psubvar), client, jsData);
			// Fetches the parent slots again after the server call and writes back the client and
			// call data, so the caller's LoadLocals reads consistent values.
			locals = ParentLocals(v);
			locals[0] = client;
			locals[2] = jsData;
			return result;
		}
		/// <summary>
		/// When edvSender is given (neither null nor DBNull.Value), the variable is found by
		/// indexing that sender with varName. Otherwise it is found through the server using the
		/// frame's client and call data.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] locals = ParentLocals(v);
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)(locals[0]);
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)(locals[2]);
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName];
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, client, jsData);
			}
			locals = ParentLocals(v);
			locals[0] = client;
			locals[2] = jsData;
			return result;
		}
		/// <summary>
		/// Makes two lookups: the Value of the variable named varLinkName, as text, names the
		/// variable to return. A Value of "X.Y" returns the variable X.Y.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			object[] locals = ParentLocals(v);
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)(locals[0]);
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)(locals[2]);
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, jsData).Value, v);
			EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), client, jsData);
			locals = ParentLocals(v);
			locals[0] = client;
			locals[2] = jsData;
			return result;
		}
		/// <summary>
		/// Returns only the Value of the named variable, not the variable itself, using the frame's
		/// client and call data.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			object[] locals = ParentLocals(v);
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)(locals[0]);
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)(locals[2]);
			object result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Value;
			locals = ParentLocals(v);
			locals[0] = client;
			locals[2] = jsData;
			return result;
		}
		/// <summary>
		/// Returns the named variable's serialized value, or DBNull.Value (JScript null) when that
		/// value's runtime type is an array. The array test is made through late-bound GetType and
		/// IsArray.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			object[] locals = ParentLocals(v);
			object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)(locals[0]);
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)(locals[2]);
			Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
			object value = EDV.EDVServer.edvServer.edvar(varName, client, jsData).ValueSerialized;
			getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArray.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, v), v);
			// IsArray is read as a JScript boolean; a true result means an array such as object[],
			// which is replaced by DBNull.Value.
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
			{
				result = System.DBNull.Value;
			}
			else
			{
				result = value;
			}
			locals = ParentLocals(v);
			locals[0] = client;
			locals[2] = jsData;
			return result;
		}
		/// <summary>
		/// Returns the Name of the variable found either through the given sender or through the
		/// server, by the same choice EdvVar makes.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] locals = ParentLocals(v);
			string result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)(locals[0]);
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)(locals[2]);
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName].Name;
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Name;
			}
			locals = ParentLocals(v);
			locals[0] = client;
			locals[2] = jsData;
			return result;
		}
		/// <summary>
		/// With no newName, returns the variable built from source by FromModel. With a newName,
		/// that variable is cloned on the client under the new name. Only slot 0 is read and
		/// written back here, because the call data is not used.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)(ParentLocals(v)[0]);
			if ((object)newName == null)
			{
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				result = client.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}
			ParentLocals(v)[0] = client;
			return result;
		}
		/// <summary>
		/// Runs code for pvar through the server. Non-null args are wrapped in a new call-data
		/// object for that one call; otherwise the frame's call data is passed.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			object[] locals = ParentLocals(v);
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)(locals[0]);
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)(locals[2]);
			object result = EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : jsData);
			locals = ParentLocals(v);
			// The original call data is written back, so a call-data object built from args lasts
			// only for that single edvcode call.
			locals[0] = client;
			locals[2] = jsData;
			return result;
		}
		/// <summary>
		/// Writes EdvDebugPause's own frame in the order of its declared fields: 0 line, 1
		/// localValues, 2 thisObject, 3 toEval, 4 the caught message, 5 return value, 6 call data.
		/// </summary>
		private static void StoreDebugLocals(object[] locals, int line, object localValues, object thisObject, string toEval, object error, object returnValue, EDV.EDVServer.EDVJSData jsData)
		{
			locals[0] = line;
			locals[1] = localValues;
			locals[2] = thisObject;
			locals[3] = toEval;
			locals[4] = error;
			locals[5] = returnValue;
			locals[6] = jsData;
		}
		/// <summary>
		/// Repeatedly hands the current line, values and this object to EDVDebug.Pause. Each
		/// non-null string Pause returns is evaluated in the engine, and the result or an error
		/// text becomes localValues for the next Pause. A null string ends the loop.
		/// </summary>
		[Microsoft.JScript.JSFunction((Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine))]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			object error = null, returnValue = null;
			string toEval;
			// The call data comes from the parent frame's slot 2, the same slot the other helpers
			// use.
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)(ParentLocals(v)[2]);
			// Null call data sends a debug id of 0. A null or DBNull thisObject is replaced by the
			// helper's own @this.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(jsData, System.DBNull.Value) ? jsData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Publishes the current state to the parent frame and this frame before
					// evaluating, so the evaluated text can read and change these locals by name.
					ParentLocals(v)[2] = jsData;
					StoreDebugLocals(((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars, line, localValues, thisObject, toEval, error, returnValue, jsData);
					// Evaluates the string against the engine's current scope chain, which starts
					// at this method's frame.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// Reads back every slot the evaluation may have changed, so an assignment such
					// as line = 10 in the evaluated text takes effect in this loop.
					jsData = (EDV.EDVServer.EDVJSData)(ParentLocals(v)[2]);
					object[] locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false);
					localValues = locals[1];
					thisObject = locals[2];
					toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
					error = locals[4];
					returnValue = locals[5];
					jsData = (EDV.EDVServer.EDVJSData)(locals[6]);
					// The evaluation result replaces the localValues just read back, so evaluating
					// "1+1" shows 2 at the next Pause.
					localValues = evaluated;
				}
				catch (System.Exception exception)
				{
					// Converts the exception to its JScript value. The loop keeps going, and the
					// next Pause receives "Error : " followed by that value as text.
					error = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(error, true));
				}
			}
			// After the loop ends, the final call data and locals are written back to the parent
			// frame and this frame.
			ParentLocals(v)[2] = jsData;
			StoreDebugLocals(((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars, line, localValues, thisObject, toEval, error, returnValue, jsData);
		}
	}
}
