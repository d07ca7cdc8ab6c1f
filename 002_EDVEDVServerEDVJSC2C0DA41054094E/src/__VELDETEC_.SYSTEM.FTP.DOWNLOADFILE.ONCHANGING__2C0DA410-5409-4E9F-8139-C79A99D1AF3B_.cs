/*
 * Responds to a change on the DOWNLOADFILE variable by filling in the FTP method, remote path and
 * data variables, then setting the FTP run flag. ValueFromScript pushes a 15-slot JScript stack
 * frame and builds nested script functions that are bound to the static methods below. It then
 * looks up variables through the edvar function and reads or writes their members by late binding.
 * The nested methods read edvClient and edvJSData from slots 0 and 2 of the parent frame and write
 * them back afterwards. For that reason the frame must be filled by saveLocals before any nested
 * call, and it is popped in a finally block.
 */
#pragma warning disable 1591

using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using JSConvert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script object for one Variable: the constructor links it to that variable, and the runtime
	/// calls ValueFromScript with the client, the sender and the call data.
	/// </summary>
	[Serializable]
	public class __VELDETEC__SYSTEM_FTP_DOWNLOADFILE_ONCHANGING : JSCVariable {
		/// <summary>
		/// Script text whose logic ValueFromScript carries out step by step. Edits to one must be
		/// matched in the other, or the two will run different logic.
		/// </summary>
		public static object _edvjsc_source =
			"if(edvar(\".{VELDETEC}.SYSTEM.FTP.DOWNLOADFILE\").Changing)\r\n{\r\n\tedvar(\".{VELDETEC}.SYSTEM.FTP.METHOD\").Value = \"RETR\";\r\n\tedvar(\".{VELDETEC}.SYSTEM.FTP.DISTANTPATH\").Value = edvar(\".{VELDETEC}.SYSTEM.FTP.DOWNLOADFILE.FROM\").Value;\r\n\tedvar(\".{VELDETEC}.SYSTEM.FTP.DATA\").Value = edvar(\".{VELDETEC}.SYSTEM.FTP.DOWNLOADFILE.TO\").Value;\r\n\tedvar(\".{VELDETEC}.SYSTEM.FTP.RUN\").Value=true;\r\n}\r\n";
		public static int _edvjsc_line = 29821;
		public const double _edvjsc_time = 1.8331867016683735e+21;
		

#region Constructor
		private void initialize() {}
		
		/// <summary>
		/// Stores the variable in me before the DBNull check, so me is always assigned even when
		/// the link back is skipped.
		/// </summary>
		public __VELDETEC__SYSTEM_FTP_DOWNLOADFILE_ONCHANGING (EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {

			initialize();
			me = v;
			// If v equals DBNull.Value under JScript equality, construction ends here and no
			// jscObject link is made.
			if (Equality.JScriptEquals(me, DBNull.Value)) return;

			// Gives the variable a reference back to this script object.
			me.jscObject = this;
		}
#endregion
	
#region VELDETEC Script
		/// <summary>
		/// Returns return_value, which starts as null and changes only when callEdvar reloads it
		/// from slot 14 of the frame.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {

			VsaEngine engine = ((INeedEngine)this).GetEngine();
			// Slot order here is a contract: saveLocals and callEdvar use the same indices, and
			// every nested method reads slot 0 as edvClient and slot 2 as edvJSData through
			// GetParent().
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), 
				new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), 
				new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), 
				new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), 
				new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), 
				new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), 
				new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), 
				new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), 
				new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), 
				new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), 
				new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), 
				new JSLocalField("session", typeof(object).TypeHandle, 12), 
				new JSLocalField("arguments", typeof(object).TypeHandle, 13), 
				new JSLocalField("return value", typeof(object).TypeHandle, 14) }, engine);

			// Declared outside the try so saveLocals, the final return and the lambdas can all
			// reach them.
			object session = null;
			object args = null;
			object return_value = null;
			try {
				// Each JScriptFunctionDeclaration call ties a script-visible name to one of the
				// static methods below, together with its script text and local layout. The
				// edvClient and edvJSData entries in these layouts are the outer values the method
				// reads from the parent frame.
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_DOWNLOADFILE_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new System.String[] { 
					"pvarlink", "psubvar"
					}, new JSLocalField[] { 
					new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), 
					new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), 
					new JSLocalField("return value", typeof(object).TypeHandle, 2), 
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// This is the only nested function this script calls, through callEdvar; the
				// others are built so the frame holds them in slots 3 to 11.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_DOWNLOADFILE_ONCHANGING).TypeHandle, "edvar", "Edvar", new System.String[] { 
					"varName", "edvSender"
					}, new JSLocalField[] { 
					new JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_DOWNLOADFILE_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new System.String[] { 
					"varLinkName"
					}, new JSLocalField[] { 
					new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), 
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), 
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
					}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_DOWNLOADFILE_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new System.String[] { 
					"varName"
					}, new JSLocalField[] { 
					new JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
					new JSLocalField("return value", typeof(object).TypeHandle, 1), 
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), 
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
					}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_DOWNLOADFILE_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new System.String[] { 
					"varName"
					}, new JSLocalField[] { 
					new JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
					new JSLocalField("value", typeof(object).TypeHandle, 1), 
					new JSLocalField("return value", typeof(object).TypeHandle, 2), 
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_DOWNLOADFILE_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new System.String[] { 
					"varName", "edvSender"
					}, new JSLocalField[] { 
					new JSLocalField("varName", typeof(System.String).TypeHandle, 0), 
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), 
					new JSLocalField("return value", typeof(System.String).TypeHandle, 2), 
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_DOWNLOADFILE_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new System.String[] { 
					"source", "newName"
					}, new JSLocalField[] { 
					new JSLocalField("source", typeof(object).TypeHandle, 0), 
					new JSLocalField("newName", typeof(System.String).TypeHandle, 1), 
					new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), 
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
					}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_DOWNLOADFILE_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new System.String[] { 
					"pvar", "args"
					}, new JSLocalField[] { 
					new JSLocalField("pvar", typeof(object).TypeHandle, 0), 
					new JSLocalField("args", typeof(object).TypeHandle, 1), 
					new JSLocalField("return value", typeof(object).TypeHandle, 2), 
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), 
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// Unlike the others, this declaration passes true where they pass false.
				// EdvDebugPause is also the only nested method marked HasStackFrame, and it fills
				// seven slots of its own frame to match the seven fields listed here.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_DOWNLOADFILE_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new System.String[] { 
					"line", "localValues", "thisObject"
					}, new JSLocalField[] { 
					new JSLocalField("line", typeof(System.Int32).TypeHandle, 0), 
					new JSLocalField("localValues", typeof(object).TypeHandle, 1), 
					new JSLocalField("thisObject", typeof(object).TypeHandle, 2), 
					new JSLocalField("toEval", typeof(System.String).TypeHandle, 3), 
					new JSLocalField("msg:399", typeof(object).TypeHandle, 4), 
					new JSLocalField("return value", typeof(object).TypeHandle, 5), 
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
					}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

				// One binding per member access: changing reads the Changing member, and each of
				// the others reads or writes Value on whatever object its obj is set to just
				// before use.
				LateBinding changing = new LateBinding("Changing");
				LateBinding method = new LateBinding("Value");
				LateBinding distantPath = new LateBinding("Value");
				LateBinding downloadFrom = new LateBinding("Value");
				LateBinding data = new LateBinding("Value");
				LateBinding downloadTo = new LateBinding("Value");
				LateBinding run = new LateBinding("Value");
				// session becomes the client's jsObject, or null when edvClient equals
				// DBNull.Value. args is handled the same way, using edvJSData.Arguments.
				session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
				args = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;

				// Copies every C# local into the frame. Nested methods read edvClient and
				// edvJSData from this frame, not from C# variables, so it must run before each
				// script call.
				Action saveLocals = () => {
					object[] localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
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
					localVars[12] = session;
					localVars[13] = args;
					localVars[14] = return_value;
				};

				// Only varName is passed, so in the script form of edvar edvSender is undefined
				// and the name is resolved through edvServer.edvar. After the call, slots 0, 1, 2
				// and 12 to 14 are copied back, because nested methods write slots 0 and 2 and
				// these locals must stay in step with the frame.
				Func<string, object> callEdvar = (varName) => {
					saveLocals();
					object result = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] { varName }, false, false, engine);
					object[] localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)localVars[0];
					edvSender = (EDV.EDVServer.Variable)localVars[1];
					edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
					session = localVars[12];
					args = localVars[13];
					return_value = localVars[14];
					return JSConvert.ToObject(result, engine);
				};

				// The whole block below runs only when the DOWNLOADFILE variable's Changing member
				// converts to true; otherwise no FTP variable is touched.
				changing.obj = callEdvar(".{VELDETEC}.SYSTEM.FTP.DOWNLOADFILE");
				if (JSConvert.ToBoolean(changing.GetNonMissingValue(), true)) {
					method.obj = callEdvar(".{VELDETEC}.SYSTEM.FTP.METHOD");
					// The writes follow the script's order: METHOD, then DISTANTPATH, then DATA,
					// and RUN last. Moving RUN earlier would set it before the other three have
					// their new values.
					method.SetValue("RETR");

					distantPath.obj = callEdvar(".{VELDETEC}.SYSTEM.FTP.DISTANTPATH");
					downloadFrom.obj = callEdvar(".{VELDETEC}.SYSTEM.FTP.DOWNLOADFILE.FROM");
					// FROM's Value is passed as it is, with no conversion, so DISTANTPATH takes on
					// whatever type FROM holds.
					distantPath.SetValue(downloadFrom.GetNonMissingValue());

					data.obj = callEdvar(".{VELDETEC}.SYSTEM.FTP.DATA");
					downloadTo.obj = callEdvar(".{VELDETEC}.SYSTEM.FTP.DOWNLOADFILE.TO");
					// TO's Value is copied unchanged into DATA.
					data.SetValue(downloadTo.GetNonMissingValue());

					run.obj = callEdvar(".{VELDETEC}.SYSTEM.FTP.RUN");
					run.SetValue(true);
				}
				// Runs whether or not the block ran, so the frame ends up holding the latest
				// locals.
				saveLocals();
			}
			finally {
				// Pops the frame even when a lookup or SetValue throws; without this, the engine's
				// scope stack would keep this frame on top.
				engine.PopScriptObject();
			}
			return return_value;
		}

		/// <summary>
		/// Resolves pvarlink, turns its Value into a string with a late-bound ToString, appends
		/// psubvar and runs edvcode on the result. For example, if the Value is "A.B" and psubvar
		/// is ".X", edvcode receives "A.B.X".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject |
					JSFunctionAttributeEnum.IsNested |
					JSFunctionAttributeEnum.HasEngine)]
		public static Object
			EdvCodeLinked(Object thisObject,
				Microsoft.JScript.Vsa.VsaEngine engine, System.String pvarlink, System.String psubvar)
		{
			// GetParent() reaches the frame pushed by ValueFromScript, so edvClient and edvJSData
			// come from whatever saveLocals last stored there.
			object[] localVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			var edvClient = (EDV.EDVServer.Client)localVars[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			object return_value;

			LateBinding toStringCall = new LateBinding("ToString");
			toStringCall.obj = JSConvert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			return_value = EDV.EDVServer.edvServer.edvcode(string.Concat(JSConvert.ToString(toStringCall.Call(new object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
			// The frame is fetched again after the calls, and slots 0 and 2 are written back so
			// the caller reloads the same client and data.
			localVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			localVars[0] = edvClient;
			localVars[2] = edvJSData;
			return return_value;
		}


		/// <summary>
		/// Looks up varName on edvSender when edvSender is not null under JScript equality;
		/// otherwise it resolves the name through edvServer.edvar with the client and data from the
		/// parent frame.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject |
					JSFunctionAttributeEnum.IsNested |
					JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable
			Edvar(Object thisObject,
				Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			object[] localVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			var edvClient = (EDV.EDVServer.Client)localVars[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			EDV.EDVInterfaces.IVariable return_value;

			if (!Equality.JScriptEquals(edvSender, null))
				return_value = edvSender[varName];
			else
				return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			// The lookup does not change edvClient or edvJSData, so this write-back stores the
			// same values read from slots 0 and 2.
			localVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			localVars[0] = edvClient;
			localVars[2] = edvJSData;
			return return_value;
		}


		/// <summary>
		/// Dereferences twice: the variable named varLinkName holds another variable's name in its
		/// Value. For example, if ".L" has Value ".T", the variable ".T" is returned.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject |
					JSFunctionAttributeEnum.IsNested |
					JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable
			EdvarLinked(Object thisObject,
				Microsoft.JScript.Vsa.VsaEngine engine, System.String varLinkName)
		{
			object[] localVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			var edvClient = (EDV.EDVServer.Client)localVars[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			EDV.EDVInterfaces.IVariable return_value;

			LateBinding toStringCall = new LateBinding("ToString");
			// A late-bound ToString call turns the Value into a name before the second lookup.
			toStringCall.obj = JSConvert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			return_value = EDV.EDVServer.edvServer.edvar(JSConvert.ToString(toStringCall.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
			localVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			localVars[0] = edvClient;
			localVars[2] = edvJSData;
			return return_value;
		}


		/// <summary>
		/// Returns the Value of the variable resolved by name, with no type conversion.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject |
					JSFunctionAttributeEnum.IsNested |
					JSFunctionAttributeEnum.HasEngine)]
		public static Object
			EdvarValue(Object thisObject,
				Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
		{
			object[] localVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			var edvClient = (EDV.EDVServer.Client)localVars[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			object return_value;

			return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			localVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			localVars[0] = edvClient;
			localVars[2] = edvJSData;
			return return_value;
		}


		/// <summary>
		/// Returns the variable's ValueSerialized, except that when its runtime type is an array,
		/// DBNull.Value is returned in its place.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject |
					JSFunctionAttributeEnum.IsNested |
					JSFunctionAttributeEnum.HasEngine)]
		public static Object
			EdvarValueSerialized(Object thisObject,
				Microsoft.JScript.Vsa.VsaEngine engine, System.String varName)
		{
			object[] localVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			var edvClient = (EDV.EDVServer.Client)localVars[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			object return_value;

			LateBinding getTypeCall = new LateBinding("GetType");
			LateBinding isArray = new LateBinding("IsArray");
			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeCall.obj = JSConvert.ToObject(value, engine);
			// GetType and IsArray are both reached by late binding; the result is then converted
			// to a boolean to pick the branch.
			isArray.obj = JSConvert.ToObject(getTypeCall.Call(new object[0], false, false, engine), engine);
			if (JSConvert.ToBoolean(isArray.GetNonMissingValue(), true))
				return_value = DBNull.Value;
			else
				return_value = value;
			localVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			localVars[0] = edvClient;
			localVars[2] = edvJSData;
			return return_value;
		}


		/// <summary>
		/// Follows the same branch rule as Edvar, but returns the Name of the variable found rather
		/// than the variable itself.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject |
					JSFunctionAttributeEnum.IsNested |
					JSFunctionAttributeEnum.HasEngine)]
		public static System.String
			EdvarName(Object thisObject,
				Microsoft.JScript.Vsa.VsaEngine engine, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			object[] localVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			var edvClient = (EDV.EDVServer.Client)localVars[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			System.String return_value;

			if (!Equality.JScriptEquals(edvSender, null))
				return_value = edvSender[varName].Name;
			else
				return_value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			localVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			localVars[0] = edvClient;
			localVars[2] = edvJSData;
			return return_value;
		}


		/// <summary>
		/// Reads only slot 0. With no newName it returns Variable.FromModel(source); with a newName
		/// it passes that result to edvClient.Clone under the new name.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject |
					JSFunctionAttributeEnum.IsNested |
					JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable
			EdvNew(Object thisObject,
				Microsoft.JScript.Vsa.VsaEngine engine, System.Object source, System.String newName)
		{
			// Only edvClient is needed here, so slot 2 is neither read nor written back.
			var edvClient = (EDV.EDVServer.Client)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[0];
			EDV.EDVInterfaces.IVariable return_value;

			if ((object)newName == null)
				return_value = EDV.EDVServer.Variable.FromModel(source);
			else
				return_value = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[0] = edvClient;
			return return_value;
		}


		/// <summary>
		/// Runs edvServer.edvcode on pvar. When args is not null, it is wrapped in a new EDVJSData;
		/// otherwise the caller's current edvJSData is passed on.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject |
					JSFunctionAttributeEnum.IsNested |
					JSFunctionAttributeEnum.HasEngine)]
		public static Object
			EdvCode(Object thisObject,
				Microsoft.JScript.Vsa.VsaEngine engine, System.Object pvar, System.Object args)
		{
			object[] localVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			var edvClient = (EDV.EDVServer.Client)localVars[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)localVars[2];
			object return_value;

			return_value = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			localVars = ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			localVars[0] = edvClient;
			localVars[2] = edvJSData;
			return return_value;
		}


		/// <summary>
		/// Loops as long as EDVDebug.Pause returns text to evaluate and stops at the first null.
		/// Each returned string is evaluated, and its result or an error string becomes localValues
		/// for the next Pause call.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject |
					JSFunctionAttributeEnum.IsNested |
					JSFunctionAttributeEnum.HasStackFrame |
					JSFunctionAttributeEnum.HasEngine)]
		public static void
			EdvDebugPause(Object thisObj,
				Microsoft.JScript.Vsa.VsaEngine engine, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
			object msg = null;
			object return_value = null;
			string toEval;
			var edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
			object[] localVars;

			// The debug id is 0 when edvJSData equals DBNull.Value. The object sent to Pause is
			// thisObject, unless it is null or DBNull, in which case the method's own thisObj is
			// used.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : thisObj)) != null)
			{
				try {
					((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
					localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					localVars[0] = line;
					localVars[1] = localValues;
					localVars[2] = thisObject;
					localVars[3] = toEval;
					localVars[4] = msg;
					localVars[5] = return_value;
					localVars[6] = edvJSData;
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					// Evaluated code may assign to any of these names, so every local is reloaded
					// from the frames. localValues is then replaced by the eval result.
					edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
					localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					line = (int)JSConvert.Coerce2(localVars[0], TypeCode.Int32, false);
					localValues = localVars[1];
					thisObject = localVars[2];
					toEval = JSConvert.ToString(localVars[3], true);
					msg = localVars[4];
					return_value = localVars[5];
					edvJSData = (EDV.EDVServer.EDVJSData)localVars[6];
					localValues = evaluated;
				}
				catch (Exception exception)
				{
					// A failed evaluation does not stop the loop: msg holds the JScript exception
					// value, and localValues becomes "Error : " followed by that message, which is
					// sent to the next Pause.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
					localValues = string.Concat("Error : ", JSConvert.ToString(msg, true));
				}
			}
			((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
			// This final write-back leaves both frames holding the last values, just as each pass
			// of the loop does before eval.
			localVars = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			localVars[0] = line;
			localVars[1] = localValues;
			localVars[2] = thisObject;
			localVars[3] = toEval;
			localVars[4] = msg;
			localVars[5] = return_value;
			localVars[6] = edvJSData;
		}
#endregion
	}
}
