/*
 * Runs a short JScript rule attached to a server variable. When the AUTOMATIC restore variable is
 * changing and its value is truthy, the workstation's current key is copied into the ORIGINALKEY
 * variable beneath it. ValueFromScript pushes a JScript stack frame with fifteen slots. These hold
 * the client, the sender, the script data, a set of helper function objects and the session,
 * arguments and value. The static helper methods reach back into that frame through the engine's
 * scope chain to read the client from slot 0 and the script data from slot 2. Around each helper
 * call the locals are written into the frame and read back afterwards, and the frame is popped in
 * a finally block however the method exits.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	using System;
	using EDV;
	using EDV.EDVInterfaces ;
	using EDV.EDVServer;
	using EDV.EDVServer.EDVJSC;
	using Microsoft.JScript;

	/// <summary>
	/// Links one server variable to the script run by ValueFromScript. The constructor stores this
	/// instance in the variable's jscObject.
	/// </summary>
	[Serializable] public class __VELDETEC__SYSTEM_RESTORE_AUTOMATIC_ONCHECKING : JSCVariable
	{
		/// <summary>
		/// JScript text of the rule. ValueFromScript carries it out step by step: it reads
		/// AUTOMATIC twice, once for Changing and once for Value, and assigns the Poste key to
		/// ORIGINALKEY only when both are truthy. Nothing shown reads this string, so editing it
		/// does not change behaviour; the logic lives in ValueFromScript.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.RESTORE.AUTOMATIC\").Changing && edvar(\".{VELDETEC}.SYSTEM.RESTORE.AUTOMATIC\").Value){\r\n\tedvar(\".{VELDETEC}.SYSTEM.RESTORE.AUTOMATIC.ORIGINALKEY\").Value = edv.Veldetec.System.Poste.Key.Value;\r\n}\r\n";
		/// <summary>
		/// Declared const, so code that reads it embeds the literal at build time, and changing it
		/// needs those readers rebuilt, unlike the static fields beside it.
		/// </summary>
		public const double _edvjsc_time = 1833186701668578000000.0;
		/// <summary>
		/// A mutable static field, shared by every instance of the class and read at run time,
		/// unlike the const above.
		/// </summary>
		public static int _edvjsc_line = 6136;

		/// <summary>
		/// Evaluates the rule against the given client, sender and script data. The result is
		/// whatever frame slot 14 holds at the end. This method starts that slot as null and only
		/// copies it back from the frame, and none of the helpers in this class write it.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)] public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Pushes the frame that the nested helpers read. The slot order is a contract: the
			// static helpers fetch the client from index 0 and the script data from index 2, and
			// every localVars write below uses the same indices. Inserting or reordering a field
			// here breaks all of them.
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
			}, this.GetEngine());
			// Every way out of the try, including exceptions from the variable lookups or
			// late-bound member reads, reaches the finally that pops the frame pushed above. This
			// keeps the engine's scope stack balanced.
			try
			{
				// Wraps the static edvcodelinked method as a JScript function object, with the
				// JScript text it stands for passed alongside. This function object and the ones
				// after it are placed into frame slots 3 to 11, where script code can call them by
				// name.
				var edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_AUTOMATIC_ONCHECKING).TypeHandle, "edvcodelinked", @"edvcodelinked", new String [] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("pvarlink", typeof(String).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("psubvar", typeof(String).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
			}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, this.GetEngine());
				// The function object behind each edvar(...) call in the rule. All three lookups
				// below go through it.
				var edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_AUTOMATIC_ONCHECKING).TypeHandle, "edvar", @"edvar", new String [] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
			}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, this.GetEngine());
				// Function object for the two-step lookup in edvarlinked, where one variable's
				// value names another variable.
				var edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_AUTOMATIC_ONCHECKING).TypeHandle, "edvarlinked", @"edvarlinked", new String [] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("varLinkName", typeof(String).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
			}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, this.GetEngine());
				var edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_AUTOMATIC_ONCHECKING).TypeHandle, "edvarvalue", @"edvarvalue", new String [] {"varName"}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
			}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, this.GetEngine());
				var edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_AUTOMATIC_ONCHECKING).TypeHandle, "edvarvalueserialized", @"edvarvalueserialized", new String [] {"varName"}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("value", typeof(Object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
			}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, this.GetEngine());
				var edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_AUTOMATIC_ONCHECKING).TypeHandle, "edvarname", @"edvarname", new String [] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("varName", typeof(String).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(String).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
			}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, this.GetEngine());
				var edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_AUTOMATIC_ONCHECKING).TypeHandle, "edvnew", @"edvnew", new String [] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("source", typeof(Object).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("newName", typeof(String).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
			}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, this.GetEngine());
				// Function object for edvcode. Its text shows that an undefined args keeps the
				// current script data.
				var edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_AUTOMATIC_ONCHECKING).TypeHandle, "edvcode", @"edvcode", new String [] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("pvar", typeof(Object).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("args", typeof(Object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
			}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, this.GetEngine());
				// Unlike the other declarations, this one passes true and declares seven local
				// fields. Those fields match the slots the static edvDebugPause writes to before
				// each evaluation.
				var edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_RESTORE_AUTOMATIC_ONCHECKING).TypeHandle, "edvDebugPause", @"edvDebugPause", new String [] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0),
				new Microsoft.JScript.JSLocalField("localValues", typeof(Object).TypeHandle, 1),
				new Microsoft.JScript.JSLocalField("thisObject", typeof(Object).TypeHandle, 2),
				new Microsoft.JScript.JSLocalField("toEval", typeof(String).TypeHandle, 3),
				new Microsoft.JScript.JSLocalField("msg:81", typeof(Object).TypeHandle, 4),
				new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle, 5),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
			}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, this.GetEngine());
				// Each LateBinding reads or writes one member by name at run time, and its obj is
				// set just before use. There are three separate bindings named Value because each
				// is bound to a different object: the first AUTOMATIC result, the second AUTOMATIC
				// result and ORIGINALKEY.
				Microsoft.JScript.LateBinding automaticChanging = new Microsoft.JScript.LateBinding("Changing");
				Microsoft.JScript.LateBinding automaticValue = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding originalKeyValue = new Microsoft.JScript.LateBinding("Value");
				// These four bindings walk edv.Veldetec.System.Poste.Key one member at a time,
				// each taking the previous step's value as its object.
				Microsoft.JScript.LateBinding veldetecFolder = new Microsoft.JScript.LateBinding("Veldetec");
				Microsoft.JScript.LateBinding systemFolder = new Microsoft.JScript.LateBinding("System");
				Microsoft.JScript.LateBinding posteFolder = new Microsoft.JScript.LateBinding("Poste");
				Microsoft.JScript.LateBinding keyVariable = new Microsoft.JScript.LateBinding("Key");
				Microsoft.JScript.LateBinding keyValue = new Microsoft.JScript.LateBinding("Value");
				// session holds edvClient.jsObject unless edvClient compares equal to DBNull.Value
				// under JScript equality, in which case it is null. It fills slot 12 before any
				// helper runs.
				object session = ( !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object) edvClient.jsObject : null);
				// arguments is filled the same way from edvJSData.Arguments and goes into slot 13.
				object arguments = ( !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object) edvJSData.Arguments : null);
				// Slot 14, the value this method finally returns.
				object value = null;
				// The frame is fetched again from the engine before and after each helper call
				// rather than kept. Locals are copied in before each call and copied back after
				// it, which keeps the C# locals and the frame slots in step.
				Microsoft.JScript.StackFrame frame = (Microsoft.JScript.StackFrame) this.GetEngine().ScriptObjectStackTop();
				frame.localVars[0] = edvClient;
				frame.localVars[1] = edvSender;
				frame.localVars[2] = edvJSData;
				frame.localVars[3] = edvcodelinked;
				frame.localVars[4] = edvar;
				frame.localVars[5] = edvarlinked;
				frame.localVars[6] = edvarvalue;
				frame.localVars[7] = edvarvalueserialized;
				frame.localVars[8] = edvarname;
				frame.localVars[9] = edvnew;
				frame.localVars[10] = edvcode;
				frame.localVars[11] = edvDebugPause;
				frame.localVars[12] = session;
				frame.localVars[13] = arguments;
				frame.localVars[14] = value;
				// First edvar call, passing only the name. The static edvar therefore sees no
				// sender and resolves the name through edvServer.edvar, using the client and
				// script data from slots 0 and 2.
				object automatic = (object) Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) this.GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {".{VELDETEC}.SYSTEM.RESTORE.AUTOMATIC"}, false, false, this.GetEngine());
				// Reads back the client, sender, script data and slots 12 to 14, because edvar
				// writes slots 0 and 2 on its way out. The function slots are not read back.
				frame = (Microsoft.JScript.StackFrame) this.GetEngine().ScriptObjectStackTop();
				edvClient = (EDV.EDVServer.Client) frame.localVars[0];
				edvSender = (EDV.EDVServer.Variable) frame.localVars[1];
				edvJSData = (EDV.EDVServer.EDVJSData) frame.localVars[2];
				session = frame.localVars[12];
				arguments = frame.localVars[13];
				value = frame.localVars[14];
				// Changing is read by name on the returned variable. JScript truthiness decides
				// the branch, so null, zero, an empty string or false skip the whole block.
				automaticChanging.obj = Microsoft.JScript.Convert.ToObject(automatic, this.GetEngine());
				if (Microsoft.JScript.Convert.ToBoolean(automaticChanging.GetNonMissingValue(), true))
				{
					// The frame is written again before the second lookup. The rule calls edvar a
					// second time instead of reusing the first result, so AUTOMATIC is resolved
					// afresh and Value is read from that second object.
					frame = (Microsoft.JScript.StackFrame) this.GetEngine().ScriptObjectStackTop();
					frame.localVars[0] = edvClient;
					frame.localVars[1] = edvSender;
					frame.localVars[2] = edvJSData;
					frame.localVars[3] = edvcodelinked;
					frame.localVars[4] = edvar;
					frame.localVars[5] = edvarlinked;
					frame.localVars[6] = edvarvalue;
					frame.localVars[7] = edvarvalueserialized;
					frame.localVars[8] = edvarname;
					frame.localVars[9] = edvnew;
					frame.localVars[10] = edvcode;
					frame.localVars[11] = edvDebugPause;
					frame.localVars[12] = session;
					frame.localVars[13] = arguments;
					frame.localVars[14] = value;
					object automaticAgain = (object) Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) this.GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {".{VELDETEC}.SYSTEM.RESTORE.AUTOMATIC"}, false, false, this.GetEngine());
					frame = (Microsoft.JScript.StackFrame) this.GetEngine().ScriptObjectStackTop();
					edvClient = (EDV.EDVServer.Client) frame.localVars[0];
					edvSender = (EDV.EDVServer.Variable) frame.localVars[1];
					edvJSData = (EDV.EDVServer.EDVJSData) frame.localVars[2];
					session = frame.localVars[12];
					arguments = frame.localVars[13];
					value = frame.localVars[14];
					automaticValue.obj = Microsoft.JScript.Convert.ToObject(automaticAgain, this.GetEngine());
					// The assignment runs only when both Changing and Value are truthy. For
					// example, Changing true with Value false leaves ORIGINALKEY untouched.
					if (Microsoft.JScript.Convert.ToBoolean(automaticValue.GetNonMissingValue(), true))
					{
						frame = (Microsoft.JScript.StackFrame) this.GetEngine().ScriptObjectStackTop();
						frame.localVars[0] = edvClient;
						frame.localVars[1] = edvSender;
						frame.localVars[2] = edvJSData;
						frame.localVars[3] = edvcodelinked;
						frame.localVars[4] = edvar;
						frame.localVars[5] = edvarlinked;
						frame.localVars[6] = edvarvalue;
						frame.localVars[7] = edvarvalueserialized;
						frame.localVars[8] = edvarname;
						frame.localVars[9] = edvnew;
						frame.localVars[10] = edvcode;
						frame.localVars[11] = edvDebugPause;
						frame.localVars[12] = session;
						frame.localVars[13] = arguments;
						frame.localVars[14] = value;
						// Looks up ORIGINALKEY by its full name as a separate variable, not as a
						// child of the AUTOMATIC object already held.
						object originalKey = (object) Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject) this.GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {".{VELDETEC}.SYSTEM.RESTORE.AUTOMATIC.ORIGINALKEY"}, false, false, this.GetEngine());
						frame = (Microsoft.JScript.StackFrame) this.GetEngine().ScriptObjectStackTop();
						edvClient = (EDV.EDVServer.Client) frame.localVars[0];
						edvSender = (EDV.EDVServer.Variable) frame.localVars[1];
						edvJSData = (EDV.EDVServer.EDVJSData) frame.localVars[2];
						session = frame.localVars[12];
						arguments = frame.localVars[13];
						value = frame.localVars[14];
						// ORIGINALKEY's Value binding becomes the target of the assignment at the
						// end of this block.
						originalKeyValue.obj = Microsoft.JScript.Convert.ToObject(originalKey, this.GetEngine());
						veldetecFolder.obj = Microsoft.JScript.Convert.ToObject(edv, this.GetEngine());
						systemFolder.obj = Microsoft.JScript.Convert.ToObject(veldetecFolder.GetNonMissingValue(), this.GetEngine());
						posteFolder.obj = Microsoft.JScript.Convert.ToObject(systemFolder.GetNonMissingValue(), this.GetEngine());
						keyVariable.obj = Microsoft.JScript.Convert.ToObject(posteFolder.GetNonMissingValue(), this.GetEngine());
						keyValue.obj = Microsoft.JScript.Convert.ToObject(keyVariable.GetNonMissingValue(), this.GetEngine());
						// Writes the workstation's current key into ORIGINALKEY through late
						// binding. The edv.Veldetec.System.Poste.Key chain is resolved one member
						// at a time and each step uses GetNonMissingValue, so a missing folder or
						// variable along the path fails here, before anything is assigned.
						originalKeyValue.SetValue(keyValue.GetNonMissingValue());
					}

				}

				// Writes the locals back into the frame once more before returning, on every
				// branch, including when neither condition held.
				frame = (Microsoft.JScript.StackFrame) this.GetEngine().ScriptObjectStackTop();
				frame.localVars[0] = edvClient;
				frame.localVars[1] = edvSender;
				frame.localVars[2] = edvJSData;
				frame.localVars[3] = edvcodelinked;
				frame.localVars[4] = edvar;
				frame.localVars[5] = edvarlinked;
				frame.localVars[6] = edvarvalue;
				frame.localVars[7] = edvarvalueserialized;
				frame.localVars[8] = edvarname;
				frame.localVars[9] = edvnew;
				frame.localVars[10] = edvcode;
				frame.localVars[11] = edvDebugPause;
				frame.localVars[12] = session;
				frame.localVars[13] = arguments;
				frame.localVars[14] = value;
				return value;
			}
			finally
			{
				// Pops the frame pushed at the start. Without this, each call would leave one more
				// frame on the engine's stack, and later ScriptObjectStackTop lookups would see
				// the wrong scope.
				this.GetEngine().PopScriptObject();
			}

		}

		/// <summary>
		/// Keeps the variable in me. When the variable does not compare equal to DBNull.Value under
		/// JScript equality, it also sets the variable's jscObject to this instance.
		/// </summary>
		public __VELDETEC__SYSTEM_RESTORE_AUTOMATIC_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			me = v;
			if (Microsoft.JScript.Equality.JScriptEquals(me, System.DBNull.Value)) return;
			me.jscObject = this;
		}

		/// <summary>
		/// Reads the variable named by pvarlink and turns its value into text with a late-bound
		/// ToString. It then appends psubvar and passes the joined string to edvServer.edvcode with
		/// the frame's client and script data. Example: if that variable holds "A.B" and psubvar is
		/// ".C", edvcode receives "A.B.C".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object edvcodelinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar)
		{
			// ScriptObjectStackTop is this call's own scope, and its parent is the ValueFromScript
			// frame. That is why slots 0 and 2 here must match the fields declared there. Every
			// helper below starts the same way.
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			Object[] scopeLocalVars = ((Microsoft.JScript.StackFrame) scope).localVars;
			Object @return;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) scopeLocalVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) scopeLocalVars[2];
			scope.GetParent();
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject((object) EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			@return = EDV.EDVServer.edvServer.edvcode((object) (Microsoft.JScript.Convert.ToString(toStringCall.Call(new Object[] {}, false, false, v), true) + psubvar), edvClient, edvJSData);
			// Writes the client and script data back into the enclosing frame, so the read-back in
			// ValueFromScript after the call sees the same objects.
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			Object[] outerLocalVars = ((Microsoft.JScript.StackFrame) outerScope).localVars;
			outerLocalVars[0] = edvClient;
			outerLocalVars[2] = edvJSData;
			outerScope.GetParent();
			return @return;
		}

		/// <summary>
		/// Resolves a variable by name. With a sender, the name goes through the sender's indexer,
		/// so it is looked up from that variable. Without one, it goes through edvServer.edvar with
		/// the frame's client and script data. Every call in ValueFromScript passes only the name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			Object[] scopeLocalVars = ((Microsoft.JScript.StackFrame) scope).localVars;
			EDV.EDVInterfaces.IVariable @return;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) scopeLocalVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) scopeLocalVars[2];
			scope.GetParent();
			// Uses JScript equality against null to decide whether a sender was supplied.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				@return = edvSender[varName];
			}
			else
			{
				@return = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			Object[] outerLocalVars = ((Microsoft.JScript.StackFrame) outerScope).localVars;
			outerLocalVars[0] = edvClient;
			outerLocalVars[2] = edvJSData;
			outerScope.GetParent();
			return @return;
		}

		/// <summary>
		/// Two lookups. The variable named varLinkName holds the name of another variable as its
		/// value; that value is turned into text with a late-bound ToString and looked up again.
		/// Example: if the variable named by varLinkName holds "X.Y", the result is the variable
		/// X.Y.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varLinkName)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			Object[] scopeLocalVars = ((Microsoft.JScript.StackFrame) scope).localVars;
			EDV.EDVInterfaces.IVariable @return;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) scopeLocalVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) scopeLocalVars[2];
			scope.GetParent();
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject((object) EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			@return = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new Object[] {}, false, false, v), true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			Object[] outerLocalVars = ((Microsoft.JScript.StackFrame) outerScope).localVars;
			outerLocalVars[0] = edvClient;
			outerLocalVars[2] = edvJSData;
			outerScope.GetParent();
			return @return;
		}

		/// <summary>
		/// Returns the Value of the named variable as it is, always through the server lookup.
		/// Unlike edvar it takes no sender.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object edvarvalue(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			Object[] scopeLocalVars = ((Microsoft.JScript.StackFrame) scope).localVars;
			Object @return;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) scopeLocalVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) scopeLocalVars[2];
			scope.GetParent();
			@return = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			Object[] outerLocalVars = ((Microsoft.JScript.StackFrame) outerScope).localVars;
			outerLocalVars[0] = edvClient;
			outerLocalVars[2] = edvJSData;
			outerScope.GetParent();
			return @return;
		}

		/// <summary>
		/// Reads ValueSerialized of the named variable. GetType and IsArray are called late-bound,
		/// and when the runtime type is an array the result is DBNull.Value, which matches the
		/// script's return null. For example, an array value yields DBNull.Value, while a string
		/// comes back unchanged.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object edvarvalueserialized(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			Object[] scopeLocalVars = ((Microsoft.JScript.StackFrame) scope).localVars;
			Object @return;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) scopeLocalVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) scopeLocalVars[2];
			scope.GetParent();
			Object value;
			Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArray.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new Object[] {}, false, false, v), v);
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
				@return = System.DBNull.Value;
			else
				@return = value;
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			Object[] outerLocalVars = ((Microsoft.JScript.StackFrame) outerScope).localVars;
			outerLocalVars[0] = edvClient;
			outerLocalVars[2] = edvJSData;
			outerScope.GetParent();
			return @return;
		}

		/// <summary>
		/// Makes the same choice as edvar between the sender's indexer and the server lookup, but
		/// returns only the Name of the variable found.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static String edvarname(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			Object[] scopeLocalVars = ((Microsoft.JScript.StackFrame) scope).localVars;
			String @return;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) scopeLocalVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) scopeLocalVars[2];
			scope.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				@return = edvSender[varName].Name;
			}
			else
			{
				@return = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			Object[] outerLocalVars = ((Microsoft.JScript.StackFrame) outerScope).localVars;
			outerLocalVars[0] = edvClient;
			outerLocalVars[2] = edvJSData;
			outerScope.GetParent();
			return @return;
		}

		/// <summary>
		/// Builds a variable from source with Variable.FromModel. When newName is given, the client
		/// clones that variable under the new name, and the clone is returned instead. Only slot 0
		/// is read and written, because no script data is involved.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object source, String newName)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			Object[] scopeLocalVars = ((Microsoft.JScript.StackFrame) scope).localVars;
			EDV.EDVInterfaces.IVariable @return;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) scopeLocalVars[0];
			scope.GetParent();
			if (newName == null)
			{
				@return = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				@return = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			Object[] outerLocalVars = ((Microsoft.JScript.StackFrame) outerScope).localVars;
			outerLocalVars[0] = edvClient;
			outerScope.GetParent();
			return @return;
		}

		/// <summary>
		/// Runs edvServer.edvcode on pvar. When args is given, a new EDVJSData is built from it for
		/// that call only; otherwise the script data from slot 2 is passed on. Either way the
		/// frame's own script data is written back unchanged.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static Object edvcode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args)
		{
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			Object[] scopeLocalVars = ((Microsoft.JScript.StackFrame) scope).localVars;
			Object @return;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client) scopeLocalVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) scopeLocalVars[2];
			scope.GetParent();
			@return = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args !=( null) ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
			Object[] outerLocalVars = ((Microsoft.JScript.StackFrame) outerScope).localVars;
			outerLocalVars[0] = edvClient;
			outerLocalVars[2] = edvJSData;
			outerScope.GetParent();
			return @return;
		}

		/// <summary>
		/// Loops on EDVDebug.Pause, passing the debug id, the line, the current localValues and a
		/// this object. Each non-null string it returns is evaluated in this function's scope. The
		/// result, or "Error : " plus the message, becomes localValues for the next Pause call. A
		/// null return ends the loop.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(Object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, Object localValues, Object thisObject)
		{
			Object msg = null;
			Object returnValue = null;
			Microsoft.JScript.ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			String toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) scope).localVars[2];
			scope.GetParent();
			// The debug id is 0 when the script data compares equal to DBNull.Value. The this
			// object falls back to @this when thisObject is null or DBNull.Value.
			while (((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId :( 0L), line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject :( @this)))) !=( null))
				try
				{
					// Before evaluating, each local and the outer script data are stored into the
					// frames, so the evaluated text can read and assign them by name. They are
					// read back afterwards to pick up its changes.
					Microsoft.JScript.ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame) outerScope).localVars[2] = edvJSData;
					outerScope.GetParent();
					Object[] frameLocalVars = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
					frameLocalVars[0] = line;
					frameLocalVars[1] = localValues;
					frameLocalVars[2] = thisObject;
					frameLocalVars[3] = toEval;
					frameLocalVars[4] = msg;
					frameLocalVars[5] = returnValue;
					frameLocalVars[6] = edvJSData;
					Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					outerScope = v.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData) ((Microsoft.JScript.StackFrame) outerScope).localVars[2];
					outerScope.GetParent();
					frameLocalVars = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
					line = (int) Microsoft.JScript.Convert.Coerce2(frameLocalVars[0], System.TypeCode.Int32, false);
					localValues = frameLocalVars[1];
					thisObject = frameLocalVars[2];
					toEval = Microsoft.JScript.Convert.ToString(frameLocalVars[3], true);
					msg = frameLocalVars[4];
					returnValue = frameLocalVars[5];
					edvJSData = (EDV.EDVServer.EDVJSData) frameLocalVars[6];
					// The evaluation result replaces localValues after the read-back. It therefore
					// wins over any assignment the evaluated text made to localValues itself.
					localValues = evaluated;
				}

				catch (System.Exception e)
				{
					// An exception from the evaluated text does not end the loop. localValues
					// becomes "Error : " followed by the message, and Pause is called again with
					// it.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(e, v);
					localValues = ( "Error : " + Microsoft.JScript.Convert.ToString(msg, true));
				}

			// Once Pause returns null, the final locals and script data are written into the
			// frames, matching the state after the last evaluation.
			Microsoft.JScript.ScriptObject finalScope = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame) finalScope).localVars[2] = edvJSData;
			finalScope.GetParent();
			Object[] finalLocalVars = ((Microsoft.JScript.StackFrame) v.ScriptObjectStackTop()).localVars;
			finalLocalVars[0] = line;
			finalLocalVars[1] = localValues;
			finalLocalVars[2] = thisObject;
			finalLocalVars[3] = toEval;
			finalLocalVars[4] = msg;
			finalLocalVars[5] = returnValue;
			finalLocalVars[6] = edvJSData;
		}

	}

}
