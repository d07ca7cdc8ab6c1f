/*
 * Runs a script that reacts to a change on the export-send variable. When that variable reports
 * Changing, it marks the export file content for writing and checks whether the linked data table
 * has rows. With no rows it records status text and returns an empty string. Otherwise it triggers
 * an e-mail send, waits up to 20000 ms, and copies the outcome into the send status. The helper
 * functions the script calls are static nested methods that read the caller's client and data from
 * slots 0 and 2 of the parent stack frame, so ValueFromScript wraps every helper call in
 * StoreFrame and LoadFrame to keep that frame and its own locals in step.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;

	[System.Serializable()]
	public class __VELDETEC__ADMIN_EXPORT_SEND_ONCHANGING
		: EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// Script text that ValueFromScript carries out; assigned once by the static constructor.
		/// </summary>
		public static object _edvjsc_source;
		public static int _edvjsc_line;

		public const double _edvjsc_time = 1.8331867016654168e+21;

		/// <summary>
		/// Runs once, before the type is first used, so both static fields are set before any
		/// instance exists.
		/// </summary>
		static __VELDETEC__ADMIN_EXPORT_SEND_ONCHANGING ()
		{
			// ValueFromScript performs these statements in the same order, so a change to this
			// text's logic has to be matched there step by step.
			_edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.EXPORT.SEND\").Changing)\r\n{\r\n\tedvar(\".{VELDETEC}.ADMIN.EXPORT.DATA.FILE.WRITECONTENT\").Value = true;\r\n\r\n\tif((edvarlinked(\".{VELDETEC}.ADMIN.EXPORT.DATA.@\").Value).Rows.Count == 0){\r\n\t\tedvar(\".{VELDETEC}.ADMIN.EXPORT.EMAIL.STATUS\").Value = \"Ok\";\r\n\t\tedvar(\".{VELDETEC}.ADMIN.EXPORT.SEND.STATUS\").Value = \"Aucun chargement\";\r\n\t\treturn(\"\");\r\n\t}\r\n\tedvar(\".{VELDETEC}.ADMIN.EXPORT.SEND.STATUS\").Value = \"Envoi en cours...\";\r\n\tedvar(\".{VELDETEC}.ADMIN.EXPORT.EMAIL.SEND\").Value = true;\r\n\tif(!edvServer.WaitUntil(\"!..EMail.Send\", 20000, edvClient, edvSender))\r\n\t\tedvar(\".{VELDETEC}.ADMIN.EXPORT.SEND.STATUS\").Value = \"Echec de l'envoi : temps d'attente dépassé.\";\r\n\telse\r\n\t\tedvar(\".{VELDETEC}.ADMIN.EXPORT.SEND.STATUS\").Value = edvar(\".{VELDETEC}.ADMIN.EXPORT.EMAIL.STATUS\").Value;\r\n}\r\n";
			_edvjsc_line = 3726;
		}

		private void InitializeMembers()
		{
		}

		/// <summary>
		/// Stores v in the inherited me field and, unless v compares equal to DBNull.Value under
		/// JScript equality, sets v.jscObject to this instance so the variable refers back to its
		/// script object.
		/// </summary>
		public __VELDETEC__ADMIN_EXPORT_SEND_ONCHANGING (
			EDV.EDVServer.Variable v, 
			EDV.EDVServer.Client edvClient
			)
		{
			InitializeMembers();
			// The assignment sits inside the comparison, so me is set even when the constructor
			// returns early and leaves jscObject untouched.
			if(Equality.JScriptEquals(this.me = v, System.DBNull.Value))return;
			this.me.jscObject = this;
		}

		/// <summary>
		/// Pushes its own stack frame, runs the script logic on the variables, and pops the frame
		/// in finally. It returns null when SEND is not changing or when a send was attempted, and
		/// "" when the linked table is empty.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(
			EDV.EDVServer.Client edvClient
			, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData
			) {
			// Copied into frame slot 14 by StoreFrame and read back by LoadFrame. No helper writes
			// slot 14, so only the empty-table branch changes it.
			object return_value = null;
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			// Slot layout: 0 client, 1 sender, 2 data, 3 through 11 the nine helper functions in
			// declaration order, 12 session, 13 arguments, 14 return value. StoreFrame, LoadFrame
			// and the helpers' use of parent slots 0 and 2 all depend on these exact indices.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] 
				{new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("session", typeof(object).TypeHandle, 12), new JSLocalField("arguments", typeof(object).TypeHandle, 13), new JSLocalField("return value", typeof(object).TypeHandle, 14)}, engine);
			try {
				// Each declaration binds a script name to the static method named by its third
				// argument, with that method's parameter names, local slots and source text.
				// edvcodelinked reads the named variable's value as a string, appends psubvar, and
				// runs the result as code.
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_EXPORT_SEND_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink","psubvar"}, new JSLocalField[] 
				{new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_EXPORT_SEND_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] {"varName","edvSender"}, new JSLocalField[] 
				{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_EXPORT_SEND_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new JSLocalField[] 
				{new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_EXPORT_SEND_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new JSLocalField[] 
				{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_EXPORT_SEND_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new JSLocalField[] 
				{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_EXPORT_SEND_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName","edvSender"}, new JSLocalField[] 
				{new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_EXPORT_SEND_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {"source","newName"}, new JSLocalField[] 
				{new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_EXPORT_SEND_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar","args"}, new JSLocalField[] 
				{new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// Its local list has seven slots, in the same order StoreDebugLocals writes them,
				// so evaluated debug text can read and assign them by name.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_EXPORT_SEND_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line","localValues","thisObject"}, new JSLocalField[] 
				{new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:47", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// StoreFrame copies functions[i] into slot 3+i, so this order must match the slot
				// order declared above, with edvcodelinked at 3 and edvDebugPause at 11.
				ScriptFunction[] functions = new ScriptFunction[] {edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause};
				// Falls back to null when edvClient compares equal to DBNull.Value under JScript
				// equality; the arguments line below does the same for edvJSData.
				object session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				object arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;

				// Pattern used for every helper call: store the C# locals into the frame so the
				// helper can reach them as its parent's locals, call, then reload. The reload is
				// needed because the helpers write slots 0 and 2 back.
				StoreFrame(edvClient, edvSender, edvJSData, functions, session, arguments, return_value);
				object sendVariable = CallScript(edvar, ".{VELDETEC}.ADMIN.EXPORT.SEND");
				LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref return_value);
				// Uses JScript truthiness on the Changing member. If it is false, every other step
				// is skipped and null is returned.
				if (Convert.ToBoolean(Member(sendVariable, "Changing").GetNonMissingValue(), true)) {
					StoreFrame(edvClient, edvSender, edvJSData, functions, session, arguments, return_value);
					object writeContentVariable = CallScript(edvar, ".{VELDETEC}.ADMIN.EXPORT.DATA.FILE.WRITECONTENT");
					LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref return_value);
					// WRITECONTENT is set before the row check, so it is true in both the empty
					// and the non-empty branch.
					Member(writeContentVariable, "Value").SetValue(true);

					// JScript loose equality, so a Count boxed as any numeric type equal to zero,
					// such as int 0 or double 0, takes the empty branch.
					Equality equality = new Equality((int)JSToken.Equal);
					StoreFrame(edvClient, edvSender, edvJSData, functions, session, arguments, return_value);
					// Two-step lookup: the value of DATA.@ is read as a variable name and that
					// variable is returned. If DATA.@ held "X", the variable named X would be
					// resolved.
					object dataVariable = CallScript(edvarlinked, ".{VELDETEC}.ADMIN.EXPORT.DATA.@");
					LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref return_value);
					// Value, Rows and Count are resolved by name at run time, so any value
					// exposing a Rows member with a Count member is accepted.
					LateBinding rows = Member(Member(dataVariable, "Value").GetNonMissingValue(), "Rows");
					LateBinding count = Member(rows.GetNonMissingValue(), "Count");
					// Empty table: e-mail status becomes "Ok" and send status "Aucun chargement".
					// EMAIL.SEND is never set, so there is no wait.
					if (equality.EvaluateEquality(count.GetNonMissingValue(), 0)) {
						StoreFrame(edvClient, edvSender, edvJSData, functions, session, arguments, return_value);
						object emailStatusVariable = CallScript(edvar, ".{VELDETEC}.ADMIN.EXPORT.EMAIL.STATUS");
						LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref return_value);
						Member(emailStatusVariable, "Value").SetValue(@"Ok");

						StoreFrame(edvClient, edvSender, edvJSData, functions, session, arguments, return_value);
						object sendStatusVariable = CallScript(edvar, ".{VELDETEC}.ADMIN.EXPORT.SEND.STATUS");
						LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref return_value);
						Member(sendStatusVariable, "Value").SetValue(@"Aucun chargement");
						// Matches the script's return(""); control still reaches the final
						// StoreFrame before the method returns.
						return_value = "";
					}
					else {
						StoreFrame(edvClient, edvSender, edvJSData, functions, session, arguments, return_value);
						object sendStatusVariable = CallScript(edvar, ".{VELDETEC}.ADMIN.EXPORT.SEND.STATUS");
						LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref return_value);
						// The in-progress text is written before EMAIL.SEND is set, so it is
						// already visible when the send is triggered.
						Member(sendStatusVariable, "Value").SetValue(@"Envoi en cours...");

						StoreFrame(edvClient, edvSender, edvJSData, functions, session, arguments, return_value);
						object emailSendVariable = CallScript(edvar, ".{VELDETEC}.ADMIN.EXPORT.EMAIL.SEND");
						LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref return_value);
						Member(emailSendVariable, "Value").SetValue(true);

						StoreFrame(edvClient, edvSender, edvJSData, functions, session, arguments, return_value);
						// Waits on the condition string for at most 20000 ms using the current
						// client and sender; a false result selects the timeout status below. The
						// frame is stored and reloaded around it just as around helper calls.
						bool sent = EDV.EDVServer.edvServer.WaitUntil(@"!..EMail.Send", 20000, edvClient, edvSender);
						LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref return_value);
						if (!sent) {
							StoreFrame(edvClient, edvSender, edvJSData, functions, session, arguments, return_value);
							object failedStatusVariable = CallScript(edvar, ".{VELDETEC}.ADMIN.EXPORT.SEND.STATUS");
							LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref return_value);
							// Written only when WaitUntil returns false; EMAIL.STATUS is then left
							// as the e-mail side set it.
							Member(failedStatusVariable, "Value").SetValue(@"Echec de l'envoi : temps d'attente dépassé.");
						}
						else {
							StoreFrame(edvClient, edvSender, edvJSData, functions, session, arguments, return_value);
							object resultStatusVariable = CallScript(edvar, ".{VELDETEC}.ADMIN.EXPORT.SEND.STATUS");
							LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref return_value);
							// The binding is taken before EMAIL.STATUS is fetched. The value
							// copied into it below is read after the wait, so it reflects whatever
							// status the send produced.
							LateBinding resultStatus = Member(resultStatusVariable, "Value");

							StoreFrame(edvClient, edvSender, edvJSData, functions, session, arguments, return_value);
							object emailStatusVariable = CallScript(edvar, ".{VELDETEC}.ADMIN.EXPORT.EMAIL.STATUS");
							LoadFrame(ref edvClient, ref edvSender, ref edvJSData, ref session, ref arguments, ref return_value);
							resultStatus.SetValue(Member(emailStatusVariable, "Value").GetNonMissingValue());
						}
					}
				}
				// Writes the final return value into slot 14 before the finally block pops the
				// frame.
				StoreFrame(edvClient, edvSender, edvJSData, functions, session, arguments, return_value);
			}
			finally {
				((INeedEngine)this).GetEngine().PopScriptObject();
			}
			return return_value;
		}

		/// <summary>
		/// Valid only while ValueFromScript's own frame is on top of the engine's script-object
		/// stack, that is, between the push and the pop and outside any helper call.
		/// </summary>
		private object[] CurrentLocals()
		{
			return ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// functions must hold exactly nine entries to fill slots 3 through 11; a longer array
		/// would run into the session, arguments and return slots.
		/// </summary>
		private void StoreFrame(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData, ScriptFunction[] functions, object session, object arguments, object return_value)
		{
			object[] locals = CurrentLocals();
			locals[0] = edvClient;
			locals[1] = edvSender;
			locals[2] = edvJSData;
			for (int i = 0; i < functions.Length; i++)
				locals[3 + i] = functions[i];
			locals[12] = session;
			locals[13] = arguments;
			locals[14] = return_value;
		}

		/// <summary>
		/// Reloads every slot StoreFrame wrote except the function slots. The direct casts throw if
		/// a helper ever leaves a value of another type in slot 0, 1 or 2.
		/// </summary>
		private void LoadFrame(ref EDV.EDVServer.Client edvClient, ref EDV.EDVServer.Variable edvSender, ref EDV.EDVServer.EDVJSData edvJSData, ref object session, ref object arguments, ref object return_value)
		{
			object[] locals = CurrentLocals();
			edvClient = (EDV.EDVServer.Client)locals[0];
			edvSender = (EDV.EDVServer.Variable)locals[1];
			edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
			session = locals[12];
			arguments = locals[13];
			return_value = locals[14];
		}

		/// <summary>
		/// Invokes the script function with varName as its only argument, using the default
		/// this-object of the current top activation object, and returns the raw result.
		/// </summary>
		private object CallScript(ScriptFunction function, string varName)
		{
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			return LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[] {varName}, false, false, engine);
		}

		/// <summary>
		/// Only records the member name and target. The member is looked up when GetNonMissingValue
		/// or SetValue is later called on the binding.
		/// </summary>
		private LateBinding Member(object target, string name)
		{
			LateBinding binding = new LateBinding(name);
			binding.obj = Convert.ToObject(target, ((INeedEngine)this).GetEngine());
			return binding;
		}

		/// <summary>
		/// Locals of the frame just below the top. Inside a helper this is ValueFromScript's frame,
		/// which is how the helpers reach its slots 0 and 2.
		/// </summary>
		private static object[] ParentLocals(VsaEngine v)
		{
			return ((StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		}

		/// <summary>
		/// Reads client and data from the parent frame, calls ToString on the linked variable's
		/// Value, appends psubvar, and runs the result through edvServer.edvcode. If pvarlink's
		/// value is "A" and psubvar is ".B", the code run is "A.B". The parent locals are fetched
		/// again after the call and both slots are written back.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static object EdvCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar){
			object[] parentLocals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			LateBinding toStringCall = new LateBinding("ToString");
			toStringCall.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			object return_value = edvServer.edvcode(Convert.ToString(toStringCall.Call(new object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
			parentLocals = ParentLocals(v);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return return_value;
		}

		/// <summary>
		/// With a non-null sender, resolves varName through the sender's indexer; otherwise it
		/// resolves the name through edvServer.edvar with the parent frame's client and data. Slots
		/// 0 and 2 are then written back unchanged.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender){
			object[] parentLocals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			EDV.EDVInterfaces.IVariable return_value;
			if (!Equality.JScriptEquals(edvSender, null)) {
				return_value = edvSender[varName];
			}
			else {
				return_value = edvServer.edvar(varName, edvClient, edvJSData);
			}
			parentLocals = ParentLocals(v);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return return_value;
		}

		/// <summary>
		/// Resolves varLinkName, turns its Value into a string with ToString, then resolves that
		/// string as a second variable name and returns that variable.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, VsaEngine v, string varLinkName){
			object[] parentLocals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			LateBinding toStringCall = new LateBinding("ToString");
			toStringCall.obj = Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			EDV.EDVInterfaces.IVariable return_value = edvServer.edvar(Convert.ToString(toStringCall.Call(new object[0], false, false, v), true), edvClient, edvJSData);
			parentLocals = ParentLocals(v);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return return_value;
		}

		/// <summary>
		/// Returns the Value of the named variable, resolved with the parent frame's client and
		/// data.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static object EdvVarValue(object @this, VsaEngine v, string varName){
			object[] parentLocals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			object return_value = edvServer.edvar(varName, edvClient, edvJSData).Value;
			parentLocals = ParentLocals(v);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return return_value;
		}

		/// <summary>
		/// Reads ValueSerialized and returns DBNull.Value when its run-time type is an array; any
		/// other value is returned as is.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static object EdvVarValueSerialized(object @this, VsaEngine v, string varName){
			object[] parentLocals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			LateBinding getTypeCall = new LateBinding("GetType");
			LateBinding isArray = new LateBinding("IsArray");
			object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeCall.obj = Convert.ToObject(value, v);
			isArray.obj = Convert.ToObject(getTypeCall.Call(new object[0], false, false, v), v);
			object return_value;
			if (Convert.ToBoolean(isArray.GetNonMissingValue(), true)) return_value = System.DBNull.Value; else return_value = value;
			parentLocals = ParentLocals(v);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return return_value;
		}

		/// <summary>
		/// Same lookup as EdvVar, but it returns only the resolved variable's Name.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static string EdvVarName(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender){
			object[] parentLocals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			string return_value;
			if (!Equality.JScriptEquals(edvSender, null)) {
				return_value = edvSender[varName].Name;
			}
			else {
				return_value = edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			parentLocals = ParentLocals(v);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return return_value;
		}

		/// <summary>
		/// Without a new name it returns Variable.FromModel(source); with a name, the client clones
		/// that result under newName. It touches only parent slot 0, never the data slot.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, VsaEngine v, object source, string newName){
			EDV.EDVInterfaces.IVariable return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)ParentLocals(v)[0];
			if (newName == null) {
				return_value = EDV.EDVServer.Variable.FromModel(source);
			}
			else {
				return_value = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			ParentLocals(v)[0] = edvClient;
			return return_value;
		}

		/// <summary>
		/// When args is non-null, the code runs with a new EDVJSData built from args; otherwise it
		/// runs with the caller's data. Parent slot 2 is written back with the caller's data, not
		/// the new one.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static object EdvCode(object @this, VsaEngine v, object pvar, object args){
			object[] parentLocals = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			object return_value = edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			parentLocals = ParentLocals(v);
			parentLocals[0] = edvClient;
			parentLocals[2] = edvJSData;
			return return_value;
		}

		/// <summary>
		/// Writes the debug helper's seven locals into the top frame in the order declared for
		/// edvDebugPause, so text evaluated there sees their current values.
		/// </summary>
		private static void StoreDebugLocals(VsaEngine v, int line, object localValues, object thisObject, string toEval, object msg, object return_value, EDV.EDVServer.EDVJSData edvJSData)
		{
			object[] locals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			locals[0] = line;
			locals[1] = localValues;
			locals[2] = thisObject;
			locals[3] = toEval;
			locals[4] = msg;
			locals[5] = return_value;
			locals[6] = edvJSData;
		}

		/// <summary>
		/// Loops while EDVDebug.Pause returns text, evaluating each text in the engine and passing
		/// the result as localValues to the next Pause. An exception turns localValues into "Error
		/// : " followed by the message, and the loop continues. The debug id is 0 when edvJSData
		/// compares equal to DBNull.Value.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine )]
		public static void EdvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject){
			object msg = null;
			object return_value = null;
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
			// thisObject falls back to @this when it is null or DBNull.Value.
			while((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null){
				try  {
					// The frames are updated before evaluation so the text sees current values;
					// they are read back afterwards because the text may assign to them.
					ParentLocals(v)[2] = edvJSData;
					StoreDebugLocals(v, line, localValues, thisObject, toEval, msg, return_value, edvJSData);
					object result = Eval.JScriptEvaluate(toEval, v);
					edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
					object[] locals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Convert.Coerce2(locals[0], System.TypeCode.Int32, false);
					localValues = locals[1];
					thisObject = locals[2];
					toEval = Convert.ToString(locals[3], true);
					msg = locals[4];
					return_value = locals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)locals[6];
					// Applied last, so any assignment to localValues inside the evaluated text is
					// replaced by the evaluation result.
					localValues = result;
				}
				catch (System.Exception exception){
					msg = Try.JScriptExceptionValue(exception, v);
					localValues = "Error : " + Convert.ToString(msg, true);
				}
			}
			// After Pause returns null, the final data and debug locals are written back to the
			// parent and current frames.
			ParentLocals(v)[2] = edvJSData;
			StoreDebugLocals(v, line, localValues, thisObject, toEval, msg, return_value, edvJSData);
		}
	}
}
