/*
 * Runs a short script attached to a server variable. When the variable whose name ends in
 * ONSCRIPTING has a truthy Scripting property, the script sets Value to an empty string on four
 * related variables: SELECTED, FILES, PURGES and SYNCHROS. The constructor links this script
 * object to its variable. ValueFromScript pushes a JScript stack frame with fifteen named slots,
 * declares nested script helpers backed by the static methods below, and carries out the script
 * through late-bound property access. Most helpers read the client and the script data from slots
 * 0 and 2 of the parent frame and write them back before returning, so ValueFromScript copies its
 * locals into the frame before every helper call and reloads them afterwards.
 */
using System;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B{

			/// <summary>
			/// A serializable script object for one variable. The generated JScript members it
			/// declares must keep their names, the slot numbers they use and their attribute flags
			/// in step, because the runtime finds and calls them by those names and positions.
			/// </summary>
			[System.Serializable()]
		   	public class __VELDETEC__ADMIN_IMPORT_ALL_SELECTED_ONSCRIPTING:EDV.EDVServer.EDVJSC.JSCVariable{
				/// <summary>
				/// The JScript text that ValueFromScript carries out statement by statement: one
				/// Scripting test guarding four assignments of an empty string.
				/// </summary>
				public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.SELECTED.ONSCRIPTING\").Scripting)\r\n{\r\n\tedvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.SELECTED\").Value = \"\";\r\n\tedvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.SELECTED.FILES\").Value = \"\";\r\n\tedvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.SELECTED.PURGES\").Value = \"\";\r\n\tedvar(\".{VELDETEC}.ADMIN.IMPORT.ALL.SELECTED.SYNCHROS\").Value = \"\";\r\n}\r\n";
				public const double _edvjsc_time = 1.8331867016686094E21;
				public static int _edvjsc_line = 47187;
				
				private void jmd ( ) {}
				
				/// <summary>
				/// Stores the variable in base.me before testing it, so me is set even when the
				/// link below is skipped.
				/// </summary>
				public __VELDETEC__ADMIN_IMPORT_ALL_SELECTED_ONSCRIPTING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
					jmd();
					// Uses JScript equality against DBNull.Value. When that test is true, the
					// variable is left without a back-reference to this script object.
					if (Microsoft.JScript.Equality.JScriptEquals((object)(base.me = v), (object)System.DBNull.Value))
						return;
					// Gives the variable a back-reference to this object, so the variable can
					// reach its script through jscObject.
					base.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
				}
				
				/// <summary>
				/// The HasStackFrame flag tells the JScript runtime that this method pushes and
				/// pops its own frame, which it does with PushStackFrameForMethod and the finally
				/// block below.
				/// </summary>
				[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
				public override object ValueFromScript (EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
					// The engine comes from the base object through INeedEngine. Every helper
					// call, conversion and frame access below goes through this one engine.
					Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
					// The slot layout is fixed. Slot 0 is edvClient, 1 is edvSender, 2 is
					// edvJSData, 3 to 11 are the nine script helpers, 12 is session, 13 is
					// arguments and 14 is the return value. The static helpers reach into this
					// frame by index, so renumbering a slot here would make them read the wrong
					// value.
					Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14)}, engine);
					// Stays null unless slot 14 is changed during a helper call. The helpers in
					// this class write to the parent frame only at slots 0 and 2, so the method
					// returns null.
					object returnValue = null;
					try{
						// Each declaration binds a script name to a static method of this class,
						// given by its name as a string ("EdvCodeLinked"). It also supplies the
						// parameter names, the local-field layout and the source text.
						// edvcodelinked reads a variable's value as text, appends psubvar and runs
						// the result as code. For example, a value "A.B" with psubvar ".RUN" runs
						// edvcode on "A.B.RUN".
						Microsoft.JScript.ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_SELECTED_ONSCRIPTING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new String []{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);

						// edvar looks a name up relative to edvSender when one is given. Otherwise
						// it asks the server with this call's client and script data.
						Microsoft.JScript.ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_SELECTED_ONSCRIPTING).TypeHandle, "edvar", "EdvVar", new String []{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);

						// edvarlinked is a double lookup. The first variable's value is read as a
						// name, and the variable with that name is returned. For example, if L
						// holds "X.Y", edvarlinked("L") returns the variable X.Y.
						Microsoft.JScript.ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_SELECTED_ONSCRIPTING).TypeHandle, "edvarlinked", "EdvVarLinked", new String []{"varLinkName"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);

						Microsoft.JScript.ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_SELECTED_ONSCRIPTING).TypeHandle, "edvarvalue", "EdvVarValue", new String []{"varName"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);

						// edvarvalueserialized filters out array-typed serialized values. The
						// backing method EdvVarValueSerialized returns DBNull.Value in that case.
						Microsoft.JScript.ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_SELECTED_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new String []{"varName"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);

						Microsoft.JScript.ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_SELECTED_ONSCRIPTING).TypeHandle, "edvarname", "EdvVarName", new String []{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);

						// edvnew is the only helper whose local-field layout has no edvJSData. Its
						// backing method EdvNew reads and writes only slot 0 of the parent frame.
						Microsoft.JScript.ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_SELECTED_ONSCRIPTING).TypeHandle, "edvnew", "EdvNew", new String []{"source", "newName"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);

						// edvcode keeps the caller's script data when no args are given. When args
						// are given, it wraps them in a new EDVJSData, so nested code sees those
						// arguments instead.
						Microsoft.JScript.ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_SELECTED_ONSCRIPTING).TypeHandle, "edvcode", "EdvCode", new String []{"pvar", "args"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);

						// edvDebugPause is the only declaration that passes true as its first
						// flag. It is also the only helper whose attribute includes HasStackFrame.
						// It needs its own frame because it evaluates debugger text against its
						// local variables.
						Microsoft.JScript.ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_IMPORT_ALL_SELECTED_ONSCRIPTING).TypeHandle, "edvDebugPause", "EdvDebugPause", new String []{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField [] {new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:626", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
						// Each LateBinding names one property and is pointed at a target object
						// through obj just before use. Scripting is read from the ONSCRIPTING
						// variable.
						Microsoft.JScript.LateBinding scriptingBinding = new Microsoft.JScript.LateBinding("Scripting");
						// There are four separate bindings on Value, one per cleared variable.
						// Each is retargeted to its own lookup result before SetValue.
						Microsoft.JScript.LateBinding selectedBinding = new Microsoft.JScript.LateBinding("Value");
						Microsoft.JScript.LateBinding filesBinding = new Microsoft.JScript.LateBinding("Value");
						Microsoft.JScript.LateBinding purgesBinding = new Microsoft.JScript.LateBinding("Value");
						Microsoft.JScript.LateBinding synchrosBinding = new Microsoft.JScript.LateBinding("Value");
						// session is the client's jsObject unless edvClient compares equal to
						// DBNull.Value under JScript equality, in which case it is null. arguments
						// below follows the same rule with edvJSData.Arguments.
						object session = ((!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? (object)edvClient.jsObject : null);
						object arguments = ((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? (object)edvJSData.Arguments : null);
						// This is the slot array of the frame pushed above. It must hold the
						// current locals before the call, because EdvVar reads the client from
						// slot 0 and the script data from slot 2 of this frame.
						object[] frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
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
						frameLocals[14] = returnValue;
						// Calls the script function edvar with only a name. With no sender, EdvVar
						// takes the server-lookup branch rather than the sender's indexer.
						object onScripting = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[1] {(System.Object)".{VELDETEC}.ADMIN.IMPORT.ALL.SELECTED.ONSCRIPTING"}, false, false, engine);
						// The frame is fetched again and locals are reloaded after the call,
						// because the helper writes slots 0 and 2 back and the frame is the shared
						// copy of these values.
						frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
						edvClient = ((EDV.EDVServer.Client)frameLocals[0]);
						edvSender = ((EDV.EDVServer.Variable)frameLocals[1]);
						edvJSData = ((EDV.EDVServer.EDVJSData)frameLocals[2]);
						session = frameLocals[12];
						arguments = frameLocals[13];
						returnValue = frameLocals[14];
						// Converts the lookup result to a JScript object so the late-bound
						// Scripting read can run on it.
						scriptingBinding.obj = Microsoft.JScript.Convert.ToObject(onScripting, engine);
						// Uses JScript truthiness. False, null, 0 and "" skip the whole block, and
						// no variable is cleared.
						if(Microsoft.JScript.Convert.ToBoolean(scriptingBinding.GetNonMissingValue(), true))
						{
							// The same store, call, reload pattern repeats for each of the four
							// variables. This keeps slots 0 and 2 current for every edvar call.
							frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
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
							frameLocals[14] = returnValue;
							// The variables are cleared in the order SELECTED, FILES, PURGES,
							// SYNCHROS. If a lookup or an assignment throws, the earlier ones stay
							// cleared and the later ones are left unchanged.
							object selected = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[1] {(System.Object)".{VELDETEC}.ADMIN.IMPORT.ALL.SELECTED"}, false, false, engine);
							frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
							edvClient = ((EDV.EDVServer.Client)frameLocals[0]);
							edvSender = ((EDV.EDVServer.Variable)frameLocals[1]);
							edvJSData = ((EDV.EDVServer.EDVJSData)frameLocals[2]);
							session = frameLocals[12];
							arguments = frameLocals[13];
							returnValue = frameLocals[14];
							// Retargets the Value binding to the SELECTED variable. SetValue then
							// writes an empty string through the variable's own Value setter.
							selectedBinding.obj = Microsoft.JScript.Convert.ToObject(selected, engine);
							selectedBinding.SetValue((System.Object)"");
							frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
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
							frameLocals[14] = returnValue;
							// Same step for FILES, using its own binding, so the earlier target of
							// selectedBinding is not disturbed.
							object files = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[1] {(System.Object)".{VELDETEC}.ADMIN.IMPORT.ALL.SELECTED.FILES"}, false, false, engine);
							frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
							edvClient = ((EDV.EDVServer.Client)frameLocals[0]);
							edvSender = ((EDV.EDVServer.Variable)frameLocals[1]);
							edvJSData = ((EDV.EDVServer.EDVJSData)frameLocals[2]);
							session = frameLocals[12];
							arguments = frameLocals[13];
							returnValue = frameLocals[14];
							filesBinding.obj = Microsoft.JScript.Convert.ToObject(files, engine);
							filesBinding.SetValue((System.Object)"");
							frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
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
							frameLocals[14] = returnValue;
							// Same step for PURGES.
							object purges = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[1] {(System.Object)".{VELDETEC}.ADMIN.IMPORT.ALL.SELECTED.PURGES"}, false, false, engine);
							frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
							edvClient = ((EDV.EDVServer.Client)frameLocals[0]);
							edvSender = ((EDV.EDVServer.Variable)frameLocals[1]);
							edvJSData = ((EDV.EDVServer.EDVJSData)frameLocals[2]);
							session = frameLocals[12];
							arguments = frameLocals[13];
							returnValue = frameLocals[14];
							purgesBinding.obj = Microsoft.JScript.Convert.ToObject(purges, engine);
							purgesBinding.SetValue((System.Object)"");
							frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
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
							frameLocals[14] = returnValue;
							// Same step for SYNCHROS, the last of the four.
							object synchros = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[1] {(System.Object)".{VELDETEC}.ADMIN.IMPORT.ALL.SELECTED.SYNCHROS"}, false, false, engine);
							frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
							edvClient = ((EDV.EDVServer.Client)frameLocals[0]);
							edvSender = ((EDV.EDVServer.Variable)frameLocals[1]);
							edvJSData = ((EDV.EDVServer.EDVJSData)frameLocals[2]);
							session = frameLocals[12];
							arguments = frameLocals[13];
							returnValue = frameLocals[14];
							synchrosBinding.obj = Microsoft.JScript.Convert.ToObject(synchros, engine);
							synchrosBinding.SetValue((System.Object)"");
						}
						// Leaves the frame matching the locals on both paths of the Scripting
						// test, just before the frame is popped.
						frameLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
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
						frameLocals[14] = returnValue;
					}finally{
						// Popping in finally balances PushStackFrameForMethod. Without it, an
						// exception in the script would leave this frame on the engine's scope
						// stack for later calls.
						engine.PopScriptObject();
					}
					return returnValue;
				}
				
				/// <summary>
				/// Backs edvcodelinked. The attribute flags make the runtime pass the this object
				/// and the engine as the first two arguments. Like most helpers here, it borrows
				/// the client and the script data from the calling frame instead of taking them as
				/// parameters.
				/// </summary>
				[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
				public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar) {					
					// The parent of the top scope object is taken as the calling ValueFromScript
					// frame. Slots 0 and 2 there hold edvClient and edvJSData.
					Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
					object[] parentLocalVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
					EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)parentLocalVars[0]);
					EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)parentLocalVars[2]);
					Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
					// The variable's Value is converted to a JScript object so its ToString can be
					// called late-bound, whatever its runtime type.
					toStringBinding.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
					// The text from ToString and psubvar are joined with no separator. For
					// example, "A.B" and ".RUN" give "A.B.RUN", which is passed to edvcode with
					// the caller's client and script data.
					object result = EDV.EDVServer.edvServer.edvcode((object)string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), psubvar), edvClient, edvJSData);
					// The parent frame is fetched again after the nested call, and the two values
					// are written back, so the caller's reload sees consistent slots.
					parentFrame = v.ScriptObjectStackTop().GetParent();
					parentLocalVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
					parentLocalVars[0] = edvClient;
					parentLocalVars[2] = edvJSData;
					return result;
				}
				
				/// <summary>
				/// Backs edvar. It returns either a variable relative to the given sender or a
				/// server-wide lookup, using the calling frame's client and script data.
				/// </summary>
				[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
				public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender) {					
					Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
					object[] parentLocalVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
					EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)parentLocalVars[0]);
					EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)parentLocalVars[2]);
					EDV.EDVInterfaces.IVariable result;
					// A null sender (under JScript equality) means a server-side lookup. Any other
					// sender is indexed by varName, which resolves the name relative to that
					// sender.
					if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null))
					{
						result = edvSender[varName];
					}
					else
					{
						result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
					}
					// Writes the client and the script data back to the calling frame.
					// ValueFromScript reloads them after every call.
					parentFrame = v.ScriptObjectStackTop().GetParent();
					parentLocalVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
					parentLocalVars[0] = edvClient;
					parentLocalVars[2] = edvJSData;
					return result;
				}
				
				/// <summary>
				/// Backs edvarlinked, which resolves a variable whose value holds another
				/// variable's name.
				/// </summary>
				[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
				public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, String varLinkName) {					
					Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
					object[] parentLocalVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
					EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)parentLocalVars[0]);
					EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)parentLocalVars[2]);
					Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
					// The first lookup's Value is turned into a string through a late-bound
					// ToString call.
					toStringBinding.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
					// The string from the first lookup becomes the name for the second lookup. The
					// second lookup uses the same client and script data, so both lookups share
					// one context.
					EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, v), true), edvClient, edvJSData);
					parentFrame = v.ScriptObjectStackTop().GetParent();
					parentLocalVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
					parentLocalVars[0] = edvClient;
					parentLocalVars[2] = edvJSData;
					return result;
				}
				
				/// <summary>
				/// Backs edvarvalue. It returns the Value of the named variable as-is, using the
				/// calling frame's client and script data.
				/// </summary>
				[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
				public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName) {					
					Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
					object[] parentLocalVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
					EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)parentLocalVars[0]);
					EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)parentLocalVars[2]);
					object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
					parentFrame = v.ScriptObjectStackTop().GetParent();
					parentLocalVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
					parentLocalVars[0] = edvClient;
					parentLocalVars[2] = edvJSData;
					return result;
				}
				
				/// <summary>
				/// Backs edvarvalueserialized. It fetches ValueSerialized and hides it when its
				/// runtime type is an array.
				/// </summary>
				[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
				public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName) {					
					object value;
					Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
					object[] parentLocalVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
					EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)parentLocalVars[0]);
					EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)parentLocalVars[2]);
					Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
					Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
					value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
					getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
					// Calls GetType on the value late-bound, then reads IsArray on the resulting
					// Type object through a second binding.
					isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new System.Object[0], false, false, v), v);
					object result;
					// For example, a byte[] value gives DBNull.Value, and a string value is
					// returned unchanged.
					if(Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
						result = System.DBNull.Value;
					else
						result = value;
					parentFrame = v.ScriptObjectStackTop().GetParent();
					parentLocalVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
					parentLocalVars[0] = edvClient;
					parentLocalVars[2] = edvJSData;
					return result;
				}
				
				/// <summary>
				/// Backs edvarname. It returns the Name of the variable found by the same two-way
				/// rule as EdvVar, relative to a sender or through the server.
				/// </summary>
				[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
				public static String EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender) {					
					Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
					object[] parentLocalVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
					EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)parentLocalVars[0]);
					EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)parentLocalVars[2]);
					string result;
					// With a sender, the name resolves relative to it. Without one, the server
					// lookup with the calling frame's context is used.
					if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null))
					{
						result = edvSender[varName].Name;
					}
					else
					{
						result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
					}
					parentFrame = v.ScriptObjectStackTop().GetParent();
					parentLocalVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
					parentLocalVars[0] = edvClient;
					parentLocalVars[2] = edvJSData;
					return result;
				}
				
				/// <summary>
				/// Backs edvnew. It builds a variable from a model and optionally registers a copy
				/// of it under a new name through the client.
				/// </summary>
				[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
				public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, String newName) {					
					Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
					EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)parentFrame).localVars[0]);
					EDV.EDVInterfaces.IVariable result;
					// With no name, the result of FromModel is returned directly. With a name, the
					// client clones that result under newName.
					if ((object)newName == null)
					{
						result = EDV.EDVServer.Variable.FromModel(source);
					}
					else
					{
						result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
					}
					parentFrame = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)parentFrame).localVars[0] = edvClient;
					return result;
				}
				
				/// <summary>
				/// Backs edvcode. It runs pvar through the server with either the caller's script
				/// data or fresh data built from args.
				/// </summary>
				[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
				public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args) {					
					Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
					object[] parentLocalVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
					EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)parentLocalVars[0]);
					EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)parentLocalVars[2]);
					// A null args reuses the caller's edvJSData, so its debug id and arguments
					// carry into the nested run. Otherwise a new EDVJSData wraps args.
					object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args == null ? edvJSData : new EDV.EDVServer.EDVJSData(args));
					parentFrame = v.ScriptObjectStackTop().GetParent();
					parentLocalVars = ((Microsoft.JScript.StackFrame)parentFrame).localVars;
					parentLocalVars[0] = edvClient;
					parentLocalVars[2] = edvJSData;
					return result;
				}
				
				/// <summary>
				/// Backs edvDebugPause. It repeatedly hands the current state to EDVDebug.Pause and
				/// evaluates any text Pause returns, until Pause returns null. This is the only
				/// helper with its own stack frame, with slots 0 to 6 in the order of its declared
				/// local fields.
				/// </summary>
				[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
				public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, System.Object localValues, System.Object thisObject) {
					string toEval;
					object msg = null;
					object retValue = null;
					Microsoft.JScript.ScriptObject parentFrame = v.ScriptObjectStackTop().GetParent();
					// Only the script data is taken from the calling frame. Its debug id tells
					// Pause which run is paused.
					EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parentFrame).localVars[2]);
					object[] frameLocals;
					// The debug id is 0 when edvJSData compares equal to DBNull.Value. The object
					// shown is thisObject unless it is null or DBNull, in which case it is this
					// method's @this. The loop ends only when Pause returns null.
					while((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)System.DBNull.Value)) ? thisObject : @this)) != null)
					{
						try{
							// Writes the script data to the calling frame and the locals to this
							// frame before evaluating, so the text can read the current line,
							// localValues, thisObject and edvJSData.
							parentFrame = v.ScriptObjectStackTop().GetParent();
							((Microsoft.JScript.StackFrame)parentFrame).localVars[2] = edvJSData;
							frameLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
							frameLocals[0] = line;
							frameLocals[1] = localValues;
							frameLocals[2] = thisObject;
							frameLocals[3] = toEval;
							frameLocals[4] = msg;
							frameLocals[5] = retValue;
							frameLocals[6] = edvJSData;
							// Evaluates the debugger's text with the engine, while this method's
							// frame is the top of its scope stack.
							object evaluated = Microsoft.JScript.Eval.JScriptEvaluate((object)toEval, v);
							parentFrame = v.ScriptObjectStackTop().GetParent();
							// Slot 2 of the parent is read here, but slot 6 of this frame replaces
							// it a few lines down. So an edvJSData changed by the text in this
							// function's scope is the one kept.
							edvJSData = ((EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)parentFrame).localVars[2]);
							frameLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
							line = (int)(Microsoft.JScript.Convert.Coerce2(frameLocals[0], System.TypeCode.Int32, false));
							localValues = frameLocals[1];
							thisObject = frameLocals[2];
							toEval = Microsoft.JScript.Convert.ToString(frameLocals[3], true);
							msg = frameLocals[4];
							retValue = frameLocals[5];
							edvJSData = ((EDV.EDVServer.EDVJSData)frameLocals[6]);
							// The evaluation result replaces localValues that was just reloaded,
							// so the next Pause call receives what the text evaluated to.
							localValues = evaluated;
						}catch(System.Exception error){
							// A failing evaluation does not end the loop. For example, text that
							// does not parse turns localValues into "Error : " followed by the
							// message, and Pause is called again with that string.
							msg = Microsoft.JScript.Try.JScriptExceptionValue((object)error, v);
							localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
						}
					}
					// After the loop, the final script data goes back to the calling frame, and
					// the locals go back to this method's own frame.
					parentFrame = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)parentFrame).localVars[2] = edvJSData;
					frameLocals = ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
					frameLocals[0] = line;
					frameLocals[1] = localValues;
					frameLocals[2] = thisObject;
					frameLocals[3] = toEval;
					frameLocals[4] = msg;
					frameLocals[5] = retValue;
					frameLocals[6] = edvJSData;
				}
		}

	}
