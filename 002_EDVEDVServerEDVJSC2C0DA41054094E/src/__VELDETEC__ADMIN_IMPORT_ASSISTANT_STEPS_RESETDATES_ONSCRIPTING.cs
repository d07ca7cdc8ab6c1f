/*
 * Binds a script object to a server variable. When asked for a value, it checks whether the
 * ONSCRIPTING variable reports Scripting as truthy, and if so it sets the RESETDATES variable's
 * Value to true. The constructor links the instance to its Variable through jscObject.
 * ValueFromScript pushes a JScript stack frame with fifteen slots, wraps the static helper methods
 * as script functions, and performs the check through late binding. The helpers read edvClient and
 * edvJSData from that frame's slots 0 and 2 and write them back before returning, so
 * ValueFromScript copies its locals into the frame before each helper call and reloads them after.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;

	/// <summary>
	/// Script-backed variable type: the constructor ties each instance to one Variable, and
	/// ValueFromScript holds the logic run against the server.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_RESETDATES_ONSCRIPTING : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// Script source matching the steps of ValueFromScript: look up the ONSCRIPTING variable,
		/// test its Scripting property, and if it is truthy set Value on the RESETDATES variable to
		/// true.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.RESETDATES.ONSCRIPTING\").Scripting)\r\n{\r\n\tedvar(\".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.RESETDATES\").Value = true;\r\n}\r\n";
		public const double _edvjsc_time = 1.8331867016686097E+21;
		public static int _edvjsc_line = 5142;

		/// <summary>
		/// Has no body, but the constructor calls it first, so any setup placed here runs before
		/// the instance is linked to its variable.
		/// </summary>
		private void InitializeScript()
		{
		}

		/// <summary>
		/// Stores v in me. Unless v equals DBNull.Value under JScript equality, it also sets
		/// v.jscObject to this, so the variable refers back to its script object.
		/// </summary>
		public __VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_RESETDATES_ONSCRIPTING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			InitializeScript();
			// The assignment to me happens inside the comparison, so me is set even when the early
			// return is taken.
			if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value)) return;
			this.me.jscObject = this;
		}

		/// <summary>
		/// Runs the script for this variable. The result is whatever frame slot 14 holds at the
		/// end; the body never assigns it itself, so null comes back unless a helper changes that
		/// slot.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Pushes a frame whose slot indices are fixed. Every helper reads edvClient from index
			// 0 and edvJSData from index 2 of its parent frame, so reordering these fields breaks
			// them. The finally block pops this frame.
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
				new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12),
				new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13),
				new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)
			}
			, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// C# copies of the frame slots. They are kept in step with frameLocals by explicit
			// copying around each script call.
			Microsoft.JScript.ScriptFunction edvcodelinked;
			Microsoft.JScript.ScriptFunction edvar;
			Microsoft.JScript.ScriptFunction edvarlinked;
			Microsoft.JScript.ScriptFunction edvarvalue;
			Microsoft.JScript.ScriptFunction edvarvalueserialized;
			Microsoft.JScript.ScriptFunction edvarname;
			Microsoft.JScript.ScriptFunction edvnew;
			Microsoft.JScript.ScriptFunction edvcode;
			Microsoft.JScript.ScriptFunction edvDebugPause;
			System.Object session;
			System.Object arguments;
			// Starts as null and changes only when slot 14 is read back from the frame.
			System.Object return_value = null;
			try
			{
				// Wraps the static edvcodelinked method of this type as a script function. Its
				// local-field list gives the nested frame layout: the two parameters, the return
				// value, then edvClient and edvJSData. The text passed is the script form of the
				// same logic.
				edvcodelinked = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_RESETDATES_ONSCRIPTING).TypeHandle, "edvcodelinked", "edvcodelinked", new System.String[] {
					"pvarlink",
					"psubvar"
				}
				, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}
				, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// edvar is the only helper the body calls. The others are only created here and
				// stored in the frame slots.
				edvar = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_RESETDATES_ONSCRIPTING).TypeHandle, "edvar", "edvar", new System.String[] {
					"varName",
					"edvSender"
				}
				, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}
				, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Wraps edvarlinked, which resolves one variable by the value held in another.
				edvarlinked = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_RESETDATES_ONSCRIPTING).TypeHandle, "edvarlinked", "edvarlinked", new System.String[] {
					"varLinkName"
				}
				, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}
				, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Wraps edvarvalue, which returns a variable's Value directly.
				edvarvalue = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_RESETDATES_ONSCRIPTING).TypeHandle, "edvarvalue", "edvarvalue", new System.String[] {
					"varName"
				}
				, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}
				, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Wraps edvarvalueserialized. Its frame has an extra value slot for the
				// ValueSerialized result.
				edvarvalueserialized = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_RESETDATES_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new System.String[] {
					"varName"
				}
				, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}
				, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Wraps edvarname, which returns a variable's Name and looks it up on edvSender
				// when one is given.
				edvarname = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_RESETDATES_ONSCRIPTING).TypeHandle, "edvarname", "edvarname", new System.String[] {
					"varName",
					"edvSender"
				}
				, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}
				, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Wraps edvnew. Its frame lists only edvClient after the return value, matching
				// edvnew, which reads no edvJSData.
				edvnew = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_RESETDATES_ONSCRIPTING).TypeHandle, "edvnew", "edvnew", new System.String[] {
					"source",
					"newName"
				}
				, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
				}
				, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Wraps edvcode, which runs server code with either the caller's edvJSData or a
				// new one built from args.
				edvcode = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_RESETDATES_ONSCRIPTING).TypeHandle, "edvcode", "edvcode", new System.String[] {
					"pvar",
					"args"
				}
				, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}
				, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Wraps edvDebugPause. Its frame also holds toEval and a slot for the caught
				// message, because that helper keeps its own stack frame for eval.
				edvDebugPause = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ASSISTANT_STEPS_RESETDATES_ONSCRIPTING).TypeHandle, "edvDebugPause", "edvDebugPause", new System.String[] {
					"line",
					"localValues",
					"thisObject"
				}
				, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0),
					new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1),
					new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2),
					new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3),
					new Microsoft.JScript.JSLocalField("msg:67", typeof(System.Object).TypeHandle, 4),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
				}
				, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Late-bound property accessors. The target object is attached later through obj,
				// so Scripting and Value are looked up by name at run time on whatever edvar
				// returns.
				Microsoft.JScript.LateBinding ____Scripting = new Microsoft.JScript.LateBinding("Scripting");
				Microsoft.JScript.LateBinding ____Value = new Microsoft.JScript.LateBinding("Value");
				// session is the client's jsObject, or null when edvClient equals DBNull.Value
				// under JScript equality; arguments is taken from edvJSData in the same way.
				session = (!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? edvClient.jsObject : null;
				arguments = (!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? edvJSData.Arguments : null;

				// Before each helper call the C# locals are written into the frame, because the
				// helper reads edvClient and edvJSData from these slots rather than from its
				// parameters.
				System.Object[] frameLocals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				frameLocals[0] = edvClient;
				frameLocals[1] = edvSender;
				frameLocals[2] = edvJSData;
				frameLocals[3] = edvcodelinked;
				frameLocals[4] = edvar;
				frameLocals[5] = edvarlinked;
				frameLocals[6] = edvarvalue;
				frameLocals[7] = edvarvalueserialized;
				frameLocals[8] = edvarname;
				frameLocals[9] = edvnew;
				frameLocals[10] = edvcode;
				frameLocals[11] = edvDebugPause;
				frameLocals[12] = session;
				frameLocals[13] = arguments;
				frameLocals[14] = return_value;
				// Looks up the ONSCRIPTING variable. Only the name is passed, so edvSender is left
				// unset and edvar resolves the name through edvServer.edvar with the frame's
				// client and data.
				System.Object onScriptingVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[] {
					".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.RESETDATES.ONSCRIPTING"
				}
				, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Reloads the locals from the frame. The helper writes edvClient and edvJSData
				// back into slots 0 and 2, and any change there must replace the stale copies.
				frameLocals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)frameLocals[0];
				edvSender = (EDV.EDVServer.Variable)frameLocals[1];
				edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
				session = frameLocals[12];
				arguments = frameLocals[13];
				return_value = frameLocals[14];
				// Binds the looked-up variable as the target of the Scripting accessor.
				____Scripting.obj = Microsoft.JScript.Convert.ToObject(onScriptingVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Reads Scripting and applies JScript truthiness. For example, true or 1 enters
				// the block, while false, 0 or null skips it and leaves RESETDATES unchanged.
				if (Microsoft.JScript.Convert.ToBoolean(____Scripting.GetNonMissingValue(), true))
				{
					// The same write-then-reload pattern surrounds the second lookup, so the
					// helper sees the current edvClient and edvJSData.
					frameLocals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					frameLocals[0] = edvClient;
					frameLocals[1] = edvSender;
					frameLocals[2] = edvJSData;
					frameLocals[3] = edvcodelinked;
					frameLocals[4] = edvar;
					frameLocals[5] = edvarlinked;
					frameLocals[6] = edvarvalue;
					frameLocals[7] = edvarvalueserialized;
					frameLocals[8] = edvarname;
					frameLocals[9] = edvnew;
					frameLocals[10] = edvcode;
					frameLocals[11] = edvDebugPause;
					frameLocals[12] = session;
					frameLocals[13] = arguments;
					frameLocals[14] = return_value;
					// Looks up the RESETDATES variable the same way as the first lookup, by name
					// alone.
					System.Object resetDatesVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[] {
						".{VELDETEC}.ADMIN.IMPORT.ASSISTANT.STEPS.RESETDATES"
					}
					, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
					// Reloads the locals again after the helper's write-back.
					frameLocals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)frameLocals[0];
					edvSender = (EDV.EDVServer.Variable)frameLocals[1];
					edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
					session = frameLocals[12];
					arguments = frameLocals[13];
					return_value = frameLocals[14];
					// Sets Value to true on the looked-up variable through late binding. When
					// Scripting was falsy nothing is written, so an existing value is never
					// cleared here.
					____Value.obj = Microsoft.JScript.Convert.ToObject(resetDatesVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
					____Value.SetValue(true);
				}
				// Final copy of all locals into the frame, so its state matches the C# variables
				// before the frame is popped.
				frameLocals = ((Microsoft.JScript.StackFrame)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				frameLocals[0] = edvClient;
				frameLocals[1] = edvSender;
				frameLocals[2] = edvJSData;
				frameLocals[3] = edvcodelinked;
				frameLocals[4] = edvar;
				frameLocals[5] = edvarlinked;
				frameLocals[6] = edvarvalue;
				frameLocals[7] = edvarvalueserialized;
				frameLocals[8] = edvarname;
				frameLocals[9] = edvnew;
				frameLocals[10] = edvcode;
				frameLocals[11] = edvDebugPause;
				frameLocals[12] = session;
				frameLocals[13] = arguments;
				frameLocals[14] = return_value;
			}
			finally
			{
				((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
			}
			// Returns the value last read from slot 14.
			return return_value;
		}

		/// <summary>
		/// Resolves pvarlink, turns its Value into text, appends psubvar, and runs
		/// edvServer.edvcode on the combined name. For example, if pvarlink names a variable whose
		/// Value is ".X" and psubvar is ".RUN", the code run is ".X.RUN".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvcodelinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
			// The parent of the top scope is the calling script frame. Its slots 0 and 2 hold
			// edvClient and edvJSData, which ValueFromScript keeps current before each call.
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject;
			System.Object[] vars = (parent as Microsoft.JScript.StackFrame).localVars as System.Object[];
			System.Object return_value;
			EDV.EDVServer.Client edvClient = vars[0] as EDV.EDVServer.Client;
			EDV.EDVServer.EDVJSData edvJSData = vars[2] as EDV.EDVServer.EDVJSData;
			parent.GetParent();
			// ToString is called late-bound on the Value, so a value of any type works;
			// Convert.ToString then gives the string that is concatenated.
			Microsoft.JScript.LateBinding ToString = new Microsoft.JScript.LateBinding("ToString");
			ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).@Value, v);
			return_value = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(ToString.Call(new System.Object[] {}
			, false, false, v), true) + psubvar, edvClient, edvJSData);
			// Writes edvClient and edvJSData back to the caller's frame, which the caller then
			// reloads into its locals.
			Microsoft.JScript.ScriptObject parent1 = v.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject;
			System.Object[] vars2 = (parent1 as Microsoft.JScript.StackFrame).localVars as System.Object[];
			vars2[0] = edvClient;
			vars2[2] = edvJSData;
			parent1.GetParent();
			return return_value;
		}

		/// <summary>
		/// Returns a variable by name. It uses edvSender's indexer when a sender is given, and
		/// otherwise edvServer.edvar with the caller's client and data.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject;
			System.Object[] vars = (parent as Microsoft.JScript.StackFrame).localVars as System.Object[];
			EDV.EDVInterfaces.IVariable return_value;
			EDV.EDVServer.Client edvClient = vars[0] as EDV.EDVServer.Client;
			EDV.EDVServer.EDVJSData edvJSData = vars[2] as EDV.EDVServer.EDVJSData;
			parent.GetParent();
			// A null sender takes the server lookup branch, which is the path ValueFromScript's
			// one-argument calls use.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				return_value = edvSender[varName];
			}
			else
			{
				return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			// Same write-back as the other helpers, keeping the caller's slots 0 and 2 in step.
			Microsoft.JScript.ScriptObject parent1 = v.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject;
			System.Object[] vars2 = (parent1 as Microsoft.JScript.StackFrame).localVars as System.Object[];
			vars2[0] = edvClient;
			vars2[2] = edvJSData;
			parent1.GetParent();
			return return_value;
		}

		/// <summary>
		/// Two-step lookup: the first variable's Value, converted to a string, is the name of the
		/// variable returned. For example, if the variable named by varLinkName holds ".A.B", the
		/// result is the variable ".A.B".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
		{
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject;
			System.Object[] vars = (parent as Microsoft.JScript.StackFrame).localVars as System.Object[];
			EDV.EDVInterfaces.IVariable return_value;
			EDV.EDVServer.Client edvClient = vars[0] as EDV.EDVServer.Client;
			EDV.EDVServer.EDVJSData edvJSData = vars[2] as EDV.EDVServer.EDVJSData;
			parent.GetParent();
			// A late-bound ToString lets the first Value be of any type before it is used as a
			// name.
			Microsoft.JScript.LateBinding ToString = new Microsoft.JScript.LateBinding("ToString");
			ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).@Value, v);
			return_value = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(ToString.Call(new System.Object[] {}
			, false, false, v), true), edvClient, edvJSData);
			// Writes edvClient and edvJSData back so the caller's reload picks up the current
			// objects.
			Microsoft.JScript.ScriptObject parent1 = v.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject;
			System.Object[] vars2 = (parent1 as Microsoft.JScript.StackFrame).localVars as System.Object[];
			vars2[0] = edvClient;
			vars2[2] = edvJSData;
			parent1.GetParent();
			return return_value;
		}

		/// <summary>
		/// Returns the Value of the named variable, resolved with the caller's client and data.
		/// Unlike edvar, it offers no sender lookup.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvarvalue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject;
			System.Object[] vars = (parent as Microsoft.JScript.StackFrame).localVars as System.Object[];
			System.Object return_value;
			EDV.EDVServer.Client edvClient = vars[0] as EDV.EDVServer.Client;
			EDV.EDVServer.EDVJSData edvJSData = vars[2] as EDV.EDVServer.EDVJSData;
			parent.GetParent();
			return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).@Value;
			// Same write-back of slots 0 and 2 to the caller's frame.
			Microsoft.JScript.ScriptObject parent1 = v.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject;
			System.Object[] vars2 = (parent1 as Microsoft.JScript.StackFrame).localVars as System.Object[];
			vars2[0] = edvClient;
			vars2[2] = edvJSData;
			parent1.GetParent();
			return return_value;
		}

		/// <summary>
		/// Returns the variable's ValueSerialized, except that a value whose runtime type is an
		/// array is replaced by DBNull.Value. For example, a string comes back unchanged, while a
		/// byte array yields DBNull.Value.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvarvalueserialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject;
			System.Object[] vars = (parent as Microsoft.JScript.StackFrame).localVars as System.Object[];
			System.Object return_value;
			EDV.EDVServer.Client edvClient = vars[0] as EDV.EDVServer.Client;
			EDV.EDVServer.EDVJSData edvJSData = vars[2] as EDV.EDVServer.EDVJSData;
			parent.GetParent();
			System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).@ValueSerialized;
			// GetType and IsArray are both late-bound. GetType runs on the value, and IsArray is
			// then read from the resulting type object.
			Microsoft.JScript.LateBinding GetType = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding IsArray = new Microsoft.JScript.LateBinding("IsArray");
			GetType.obj = Microsoft.JScript.Convert.ToObject(value, v);
			IsArray.obj = Microsoft.JScript.Convert.ToObject(GetType.Call(new System.Object[] {}
			, false, false, v), v);
			// JScript truthiness on IsArray decides which of the two results is kept.
			if (Microsoft.JScript.Convert.ToBoolean(IsArray.GetNonMissingValue(), true)) return_value = System.DBNull.Value; else return_value = value;
			// Writes edvClient and edvJSData back to the caller before returning the chosen
			// result.
			Microsoft.JScript.ScriptObject parent1 = v.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject;
			System.Object[] vars2 = (parent1 as Microsoft.JScript.StackFrame).localVars as System.Object[];
			vars2[0] = edvClient;
			vars2[2] = edvJSData;
			parent1.GetParent();
			return return_value;
		}

		/// <summary>
		/// Returns the Name of the variable found by varName. It looks on edvSender when one is
		/// given and uses the server lookup otherwise, the same branch choice as edvar.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String edvarname(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject;
			System.Object[] vars = (parent as Microsoft.JScript.StackFrame).localVars as System.Object[];
			System.String return_value;
			EDV.EDVServer.Client edvClient = vars[0] as EDV.EDVServer.Client;
			EDV.EDVServer.EDVJSData edvJSData = vars[2] as EDV.EDVServer.EDVJSData;
			parent.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				return_value = edvSender[varName].@Name;
			}
			else
			{
				return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).@Name;
			}
			// Same write-back of slots 0 and 2 to the caller's frame.
			Microsoft.JScript.ScriptObject parent1 = v.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject;
			System.Object[] vars2 = (parent1 as Microsoft.JScript.StackFrame).localVars as System.Object[];
			vars2[0] = edvClient;
			vars2[2] = edvJSData;
			parent1.GetParent();
			return return_value;
		}

		/// <summary>
		/// Builds a variable from source with Variable.FromModel. When newName is given, the client
		/// clones it under that name and the clone is returned instead.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
		{
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject;
			System.Object[] vars = (parent as Microsoft.JScript.StackFrame).localVars as System.Object[];
			EDV.EDVInterfaces.IVariable return_value;
			// Only edvClient is read from the caller's frame, and only slot 0 is written back
			// afterwards.
			EDV.EDVServer.Client edvClient = vars[0] as EDV.EDVServer.Client;
			parent.GetParent();
			// A null newName returns the variable built from the model without involving the
			// client.
			if (Microsoft.JScript.Equality.JScriptEquals(newName, null))
			{
				return_value = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				return_value = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject parent1 = v.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject;
			System.Object[] vars2 = (parent1 as Microsoft.JScript.StackFrame).localVars as System.Object[];
			vars2[0] = edvClient;
			parent1.GetParent();
			return return_value;
		}

		/// <summary>
		/// Runs server code for pvar with the caller's client. A non-null args is wrapped in a new
		/// EDVJSData; null args reuse the caller's edvJSData, so the code sees the same Arguments
		/// and debug id as the calling script.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvcode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject;
			System.Object[] vars = (parent as Microsoft.JScript.StackFrame).localVars as System.Object[];
			System.Object return_value;
			EDV.EDVServer.Client edvClient = vars[0] as EDV.EDVServer.Client;
			EDV.EDVServer.EDVJSData edvJSData = vars[2] as EDV.EDVServer.EDVJSData;
			parent.GetParent();
			return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			// The caller's edvJSData is written back, not the one built from args, so the wrapper
			// does not carry into later calls.
			Microsoft.JScript.ScriptObject parent1 = v.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject;
			System.Object[] vars2 = (parent1 as Microsoft.JScript.StackFrame).localVars as System.Object[];
			vars2[0] = edvClient;
			vars2[2] = edvJSData;
			parent1.GetParent();
			return return_value;
		}

		/// <summary>
		/// Hands control to EDVDebug.Pause. While Pause returns a string, it evaluates that string
		/// as JScript in this function's scope and calls Pause again with the result as
		/// localValues. The loop ends when Pause returns null. An evaluation error does not end the
		/// loop; Pause then receives "Error : " followed by the message.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
			System.Object msg = null;
			System.Object returnValue = null;
			System.String toEval;
			// Only edvJSData is taken from the caller. Its debug id identifies the pause, and 0 is
			// used when it equals DBNull.Value.
			Microsoft.JScript.ScriptObject parent = v.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject;
			System.Object[] vars = (parent as Microsoft.JScript.StackFrame).localVars as System.Object[];
			EDV.EDVServer.EDVJSData edvJSData = vars[2] as EDV.EDVServer.EDVJSData;
			parent.GetParent();
			// When thisObject is null or DBNull.Value, the helper's own this is reported instead.
			while((toEval = EDV.EDVServer.EDVDebug.Pause((Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? 0 : edvJSData.edvDebugId, line, localValues, (Microsoft.JScript.Equality.JScriptEquals(thisObject, null)) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value) ? @this : thisObject)) != null)
			{
				try
				{
					// Before eval, the caller's slot 2 and this function's seven slots are filled
					// from the locals, so the code being evaluated reads current values by name.
					Microsoft.JScript.ScriptObject parent1 = v.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject;
					System.Object[] vars2 = (parent1 as Microsoft.JScript.StackFrame).localVars as System.Object[];
					vars2[2] = edvJSData;
					parent1.GetParent();
					System.Object[] vars3 = (v.ScriptObjectStackTop() as Microsoft.JScript.StackFrame).localVars as System.Object[];
					vars3[0] = line;
					vars3[1] = localValues;
					vars3[2] = thisObject;
					vars3[3] = toEval;
					vars3[4] = msg;
					vars3[5] = returnValue;
					vars3[6] = edvJSData;
					// Evaluates the text in the engine with this function's frame on top of the
					// scope stack.
					System.Object return_value = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// Reloads every local afterwards, because the evaluated code may have assigned
					// any of these names.
					Microsoft.JScript.ScriptObject parent2 = v.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject;
					System.Object[] vars4 = (parent2 as Microsoft.JScript.StackFrame).localVars as System.Object[];
					edvJSData = vars4[2] as EDV.EDVServer.EDVJSData;
					parent2.GetParent();
					System.Object[] vars5 = (v.ScriptObjectStackTop() as Microsoft.JScript.StackFrame).localVars as System.Object[];
					line = (System.Int32)Microsoft.JScript.Convert.Coerce2(vars5[0], System.TypeCode.Int32, false);
					localValues = vars5[1];
					thisObject = vars5[2];
					toEval = Microsoft.JScript.Convert.ToString(vars5[3], true);
					msg = vars5[4];
					returnValue = vars5[5];
					edvJSData = vars5[6] as EDV.EDVServer.EDVJSData;
					// Overrides whatever localValues the evaluated code set, so the next Pause
					// call receives the eval result.
					localValues = return_value;
				}
				catch (System.Exception __jexception1)
				{
					// The thrown value becomes msg, and its string form goes to the next Pause
					// call. Locals are not reloaded on this path, so assignments made by the
					// failed code are not picked up and are overwritten before the next eval.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(__jexception1 as System.Object, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}

			// After Pause returns null, edvJSData is written back to the caller and the locals to
			// this function's own frame.
			Microsoft.JScript.ScriptObject parent3 = v.ScriptObjectStackTop().GetParent() as Microsoft.JScript.ScriptObject;
			System.Object[] vars6 = (parent3 as Microsoft.JScript.StackFrame).localVars as System.Object[];
			vars6[2] = edvJSData;
			parent3.GetParent();
			System.Object[] vars7 = (v.ScriptObjectStackTop() as Microsoft.JScript.StackFrame).localVars as System.Object[];
			vars7[0] = line;
			vars7[1] = localValues;
			vars7[2] = thisObject;
			vars7[3] = toEval;
			vars7[4] = msg;
			vars7[5] = returnValue;
			vars7[6] = edvJSData;
		}

	}
} //EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
