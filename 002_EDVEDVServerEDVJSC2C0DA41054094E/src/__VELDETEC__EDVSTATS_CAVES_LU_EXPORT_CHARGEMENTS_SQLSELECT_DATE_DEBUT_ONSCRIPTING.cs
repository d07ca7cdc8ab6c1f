/*
 * Runs a short script for one server variable: when the variable at the ONSCRIPTING path reports
 * Scripting as true, it sets the Value of the DATE_DEBUT variable to today's date at midnight.
 * ValueFromScript pushes a JScript stack frame, builds the helper functions the script can call,
 * keeps them with the call's client and data in fixed frame slots, and pops the frame in a finally
 * block. The static Edv* methods are the bodies of those helpers. Each one finds the enclosing
 * frame through the engine's scope stack, reads the client from slot 0 and the data from slot 2,
 * and writes them back before returning. Values are copied between C# locals and frame slots
 * around every late-bound call, so the two stay in step.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Each instance serves one server Variable, which the constructor links back to this object.
	/// ValueFromScript carries out the script in _edvjsc_source using the client and data passed to
	/// each call, not state kept on the instance.
	/// </summary>
	[Serializable]
	public class __VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING : JSCVariable {
		/// <summary>
		/// The JScript text that ValueFromScript carries out step by step. It is kept as a public
		/// static value, and nothing in this class parses it.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.CAVES.LU.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT.ONSCRIPTING\").Scripting) {\r\n\tedvar(\".{VELDETEC}.EDVSTATS.CAVES.LU.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT\").Value = DateTime.Now.Date;\r\n}\r\n";
		public const double _edvjsc_time = 1.83318670166862120E+21;
		public static int _edvjsc_line = 55185;
		
		/// <summary>
		/// Empty, so construction does nothing beyond the link made in the constructor.
		/// </summary>
		private void InitializeFields() {}

		// Constructeur
		public __VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			InitializeFields();
			// JScriptEquals applies JScript loose equality, so a null v and DBNull.Value both
			// count as absent. The assignment to me happens before the test in either case, but
			// the link back through jscObject is made only for a real variable.
			if(Equality.JScriptEquals(me = v, DBNull.Value)) return;
			me.jscObject = this;
		}

		/// <summary>
		/// HasStackFrame marks that the method manages its own JScript frame, which it pushes on
		/// entry and pops in the finally block.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasStackFrame)]
		public override Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData){
			// Declares fifteen frame slots whose positions the rest of the class relies on: 0
			// client, 1 sender, 2 data, 3 to 11 the helper functions, 12 session, 13 arguments and
			// 14 the return value. The nested methods read slots 0 and 2 by index, so reordering
			// this list breaks them.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new JSLocalField[]{new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3),new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4),new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5),new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6),new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7),new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8),new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9),new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10),new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11),new JSLocalField("session", typeof(Object).TypeHandle, 12),new JSLocalField("arguments", typeof(Object).TypeHandle, 13),new JSLocalField("return value", typeof(Object).TypeHandle, 14), }, ((INeedEngine)this).GetEngine());
			// The script has no return statement, so this stays null unless slot 14 is changed
			// before it is read back after a call.
			object return_value = null;
			// Everything after the push sits inside this try so that the frame is popped even if a
			// lookup or assignment throws. Without that, later code would still find this frame on
			// top of the engine's stack.
			try {
			// Each helper is a ScriptFunction that ties a script name to a static method of this
			// class by its name (here EdvCodeLinked), together with its parameter names, its local
			// slots and its JScript text. The script reaches the helpers only through these
			// objects stored in the frame.
			ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[]{"pvarlink", "psubvar"}, new JSLocalField[]{new JSLocalField("pvarlink", typeof(String).TypeHandle, 0),new JSLocalField("psubvar", typeof(String).TypeHandle, 1),new JSLocalField("return value", typeof(Object).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
			// edvar is the only helper this script calls. Both of its calls pass just a name, so
			// the lookup goes to edvServer.edvar with the current client and data.
			ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvar", "EdvVar", new string[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(String).TypeHandle, 0),new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
			ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[]{"varLinkName"}, new JSLocalField[]{new JSLocalField("varLinkName", typeof(String).TypeHandle, 0),new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3), }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
			ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvarvalue", "EdvVarValue", new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(String).TypeHandle, 0),new JSLocalField("return value", typeof(Object).TypeHandle, 1),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3), }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
			ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[]{"varName"}, new JSLocalField[]{new JSLocalField("varName", typeof(String).TypeHandle, 0),new JSLocalField("value", typeof(Object).TypeHandle, 1),new JSLocalField("return value", typeof(Object).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
			ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvarname", "EdvVarName", new string[]{"varName", "edvSender"}, new JSLocalField[]{new JSLocalField("varName", typeof(String).TypeHandle, 0),new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),new JSLocalField("return value", typeof(String).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
			ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvnew", "EdvNew", new string[]{"source", "newName"}, new JSLocalField[]{new JSLocalField("source", typeof(Object).TypeHandle, 0),new JSLocalField("newName", typeof(String).TypeHandle, 1),new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
			ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvcode", "EdvCode", new string[]{"pvar", "args"}, new JSLocalField[]{new JSLocalField("pvar", typeof(Object).TypeHandle, 0),new JSLocalField("args", typeof(Object).TypeHandle, 1),new JSLocalField("return value", typeof(Object).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
			// edvDebugPause declares seven locals of its own, from line to edvJSData.
			// EdvDebugPause reads and writes them by these positions around each evaluation.
			ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_DEBUT_ONSCRIPTING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[]{"line", "localValues", "thisObject"}, new JSLocalField[]{new JSLocalField("line", typeof(int).TypeHandle, 0),new JSLocalField("localValues", typeof(Object).TypeHandle, 1),new JSLocalField("thisObject", typeof(Object).TypeHandle, 2),new JSLocalField("toEval", typeof(String).TypeHandle, 3),new JSLocalField("msg:726", typeof(Object).TypeHandle, 4),new JSLocalField("return value", typeof(Object).TypeHandle, 5),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6), }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
			// Property access resolved at run time: obj is set later to the variable that edvar
			// returns, and the named property is read or written on whatever object that turns out
			// to be.
			LateBinding Scripting = new LateBinding("Scripting");
			LateBinding Value = new LateBinding("Value");
			#pragma warning disable 429
			// Exposes the client's jsObject to the script as session. With no client (null or
			// DBNull under JScript equality), session is null instead of the access throwing.
			object session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
			#pragma warning restore 429
			#pragma warning disable 429
			// Exposes the call data's Arguments as arguments, and uses null when there is no call
			// data.
			object arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;
			#pragma warning restore 429
			// Copies every local into the frame before the call, because the called helper reads
			// and writes slots 0 and 2 through this frame rather than through parameters.
			object[] frameLocals = ((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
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
			// Calls edvar with only the variable name and with the default this object of the top
			// scope. The result is the IVariable for the ONSCRIPTING path.
			object scriptingVariable = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[]{".{VELDETEC}.EDVSTATS.CAVES.LU.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT.ONSCRIPTING"}, false, false, ((INeedEngine)this).GetEngine());
			// Reads the slots back after the call, since the helper writes client and data into
			// slots 0 and 2, and the C# locals must not keep values that are out of date.
			frameLocals = ((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
			edvClient = (EDV.EDVServer.Client)frameLocals[0];
			edvSender = (EDV.EDVServer.Variable)frameLocals[1];
			edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
			session = frameLocals[12];
			arguments = frameLocals[13];
			return_value = frameLocals[14];
			// Convert.ToObject turns the result into an object the engine can bind against, so
			// Scripting can be read from it by name.
			Scripting.obj = Microsoft.JScript.Convert.ToObject(scriptingVariable, ((INeedEngine)this).GetEngine());
			// The flag goes through JScript truthiness: a missing value (undefined), null and 0
			// all count as false, so the date is set only when the flag is truthy.
			if(Microsoft.JScript.Convert.ToBoolean(Scripting.GetNonMissingValue(), true)) {
				frameLocals = ((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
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
				// Finds the DATE_DEBUT variable the same way as the flag, through edvar with the
				// current client and data, after the same write-back of locals into the frame.
				object dateVariable = LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[]{".{VELDETEC}.EDVSTATS.CAVES.LU.EXPORT.CHARGEMENTS.SQLSELECT.DATE_DEBUT"}, false, false, ((INeedEngine)this).GetEngine());
				frameLocals = ((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)frameLocals[0];
				edvSender = (EDV.EDVServer.Variable)frameLocals[1];
				edvJSData = (EDV.EDVServer.EDVJSData)frameLocals[2];
				session = frameLocals[12];
				arguments = frameLocals[13];
				return_value = frameLocals[14];
				Value.obj = Microsoft.JScript.Convert.ToObject(dateVariable, ((INeedEngine)this).GetEngine());
				// DateTime.Now.Date keeps the local date and zeroes the time, so a call at
				// 14:35:20 stores that same day at 00:00:00. SetValue writes Value by late binding
				// on the variable that Value.obj now holds.
				Value.SetValue(DateTime.Now.Date);
			}

			// Final copy of the locals into the frame before it is popped, so the frame matches
			// the state after the script's last step.
			frameLocals = ((Microsoft.JScript.StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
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
			} finally {
				((INeedEngine)this).GetEngine().PopScriptObject();
			}
			// Returned after the frame is popped. It holds whatever slot 14 held at the last
			// read-back.
			return return_value;
		}

		/// <summary>
		/// The flags mark the method as taking the this object and the engine as its first two
		/// arguments, and as nested inside ValueFromScript, whose frame it reads.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCodeLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar) {
			// The parent of the stack top is the enclosing frame that ValueFromScript pushed.
			// Slots 0 and 2 there hold the client and the call data.
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] param_array = ((Microsoft.JScript.StackFrame)(parent)).localVars;
			Object return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)param_array[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)param_array[2];
			ScriptObject _field_ = parent.GetParent();
			// Reads the Value of the variable named by pvarlink, turns it into a string with its
			// own ToString by late binding, appends psubvar, and runs the result through
			// edvServer.edvcode. Example: a linked Value of "A.B" with psubvar ".C" runs "A.B.C".
			return_value = edvServer.edvcode(String.Concat(Microsoft.JScript.Convert.ToString(new LateBinding("ToString", Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v)).Call(new Object[]{}, false, false, v), true), psubvar), edvClient, edvJSData);
			// Writes the client and data back to the enclosing frame, so ValueFromScript reads the
			// same values after the call returns.
			ScriptObject _v_ = v.ScriptObjectStackTop().GetParent();
			param_array = ((Microsoft.JScript.StackFrame)(_v_)).localVars;
			param_array[0] = edvClient;
			param_array[2] = edvJSData;
			_field_ = _v_.GetParent();
			return return_value;
		}

		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender) {
			ScriptObject _v2_ = v.ScriptObjectStackTop().GetParent();
			object[] param_array = ((Microsoft.JScript.StackFrame)(_v2_)).localVars;
			EDV.EDVInterfaces.IVariable return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)param_array[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)param_array[2];
			ScriptObject _field_ = _v2_.GetParent();
			// A non-null edvSender is indexed by name directly. Otherwise the name is resolved by
			// edvServer.edvar for the current client and data.
			return_value = edvSender != null ? edvSender[varName] : edvServer.edvar(varName, edvClient, edvJSData);
			ScriptObject _v_ = v.ScriptObjectStackTop().GetParent();
			param_array = ((Microsoft.JScript.StackFrame)(_v_)).localVars;
			param_array[0] = edvClient;
			param_array[2] = edvJSData;
			_field_ = _v_.GetParent();
			return return_value;
		}

		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varLinkName) {
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] param_array = ((Microsoft.JScript.StackFrame)(parent)).localVars;
			EDV.EDVInterfaces.IVariable return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)param_array[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)param_array[2];
			ScriptObject _field_ = parent.GetParent();
			// Two lookups: the first variable's Value, turned into a string with its ToString, is
			// the name of the variable returned. Example: if X holds "Y.Z", edvarlinked("X")
			// returns the variable Y.Z.
			return_value = edvServer.edvar(Microsoft.JScript.Convert.ToString(new LateBinding("ToString", Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v)).Call(new Object[]{}, false, false, v), true), edvClient, edvJSData);
			ScriptObject _v_ = v.ScriptObjectStackTop().GetParent();
			param_array = ((Microsoft.JScript.StackFrame)(_v_)).localVars;
			param_array[0] = edvClient;
			param_array[2] = edvJSData;
			_field_ = _v_.GetParent();
			return return_value;
		}

		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvVarValue(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName) {
			ScriptObject _v2_ = v.ScriptObjectStackTop().GetParent();
			object[] param_array = ((Microsoft.JScript.StackFrame)(_v2_)).localVars;
			Object return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)param_array[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)param_array[2];
			ScriptObject _field_ = _v2_.GetParent();
			// Returns the Value itself rather than the variable, so script code gets the plain
			// content without a property access.
			return_value = edvServer.edvar(varName, edvClient, edvJSData).Value;
			ScriptObject _v_ = v.ScriptObjectStackTop().GetParent();
			param_array = ((Microsoft.JScript.StackFrame)(_v_)).localVars;
			param_array[0] = edvClient;
			param_array[2] = edvJSData;
			_field_ = _v_.GetParent();
			return return_value;
		}

		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvVarValueSerialized(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName) {
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] param_array = ((Microsoft.JScript.StackFrame)(parent)).localVars;
			Object value;
			Object return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)param_array[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)param_array[2];
			ScriptObject _field_ = parent.GetParent();
			// Reads ValueSerialized once into value and checks GetType().IsArray by late binding.
			// Arrays come back as DBNull.Value, which JScript code sees as null; any other value
			// is returned unchanged. Example: a byte array gives null, while a string comes back
			// as it is.
			return_value = Microsoft.JScript.Convert.ToBoolean(new LateBinding("IsArray", Microsoft.JScript.Convert.ToObject(new LateBinding("GetType", Microsoft.JScript.Convert.ToObject(value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized, v)).Call(new Object[]{}, false, false, v), v)).GetNonMissingValue(), true) ? (Object)System.DBNull.Value : value;
			ScriptObject _v_ = v.ScriptObjectStackTop().GetParent();
			param_array = ((Microsoft.JScript.StackFrame)(_v_)).localVars;
			param_array[0] = edvClient;
			param_array[2] = edvJSData;
			_field_ = _v_.GetParent();
			return return_value;
		}

		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static String EdvVarName(Object @this, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender) {
			ScriptObject _v2_ = v.ScriptObjectStackTop().GetParent();
			object[] param_array = ((Microsoft.JScript.StackFrame)(_v2_)).localVars;
			String return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)param_array[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)param_array[2];
			ScriptObject _field_ = _v2_.GetParent();
			// Returns only the Name. It comes from the sender's indexed child when a sender is
			// given, and otherwise from the server lookup.
			return_value = edvSender != null ? edvSender[varName].Name : edvServer.edvar(varName, edvClient, edvJSData).Name;
			ScriptObject _v_ = v.ScriptObjectStackTop().GetParent();
			param_array = ((Microsoft.JScript.StackFrame)(_v_)).localVars;
			param_array[0] = edvClient;
			param_array[2] = edvJSData;
			_field_ = _v_.GetParent();
			return return_value;
		}

		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object source, String newName) {
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable return_value;
			// Only the client is needed here, so only slot 0 is read and later written back. The
			// data in slot 2 is left alone.
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(parent)).localVars[0];
			ScriptObject _field_ = parent.GetParent();
			// Without a new name, the model is turned into a variable by Variable.FromModel. With
			// one, the client's Clone makes a copy of that variable under newName.
			if(newName == null)
				return_value = EDV.EDVServer.Variable.FromModel(source);
			else
				return_value = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			ScriptObject _v_ = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(_v_)).localVars[0] = edvClient;
			_field_ = _v_.GetParent();
			return return_value;
		}

		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]
		public static Object EdvCode(Object @this, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args) {
			ScriptObject _v2_ = v.ScriptObjectStackTop().GetParent();
			object[] param_array = ((Microsoft.JScript.StackFrame)(_v2_)).localVars;
			Object return_value;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)param_array[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)param_array[2];
			ScriptObject _field_ = _v2_.GetParent();
			// Passing args swaps in a fresh EDVJSData built from them for this one call only. The
			// frame's own data in slot 2 is written back unchanged.
			return_value = edvServer.edvcode(pvar, edvClient, args != null ? (EDV.EDVServer.EDVJSData)new EDV.EDVServer.EDVJSData(args) : edvJSData);
			ScriptObject _v_ = v.ScriptObjectStackTop().GetParent();
			param_array = ((Microsoft.JScript.StackFrame)(_v_)).localVars;
			param_array[0] = edvClient;
			param_array[2] = edvJSData;
			_field_ = _v_.GetParent();
			return return_value;
		}

		/// <summary>
		/// Unlike the other helpers, this one has its own frame. Slots 0 to 6 hold line,
		/// localValues, thisObject, toEval, msg, return value and edvJSData, while slot 2 of the
		/// enclosing frame supplies the call data.
		/// </summary>
		[JSFunctionAttribute(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(Object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, Object localValues, Object thisObject) {
			Object msg = null;
			Object return_value = null;
			String toEval;
			ScriptObject _v2_ = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(_v2_)).localVars[2];
			ScriptObject _field_ = _v2_.GetParent();
			// Loops while EDVDebug.Pause returns text to evaluate; a null ends the pause. The
			// debug id is 0 when there is no call data, and a missing thisObject falls back to the
			// call's this object. Each round sends the previous result or error back to Pause as
			// localValues.
			while((toEval = EDV.EDVServer.EDVDebug.Pause(Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? 0 : edvJSData.edvDebugId, line, localValues, Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value) ? @this : thisObject)) != null) {
				try {
					// Copies the locals into both frames before evaluation, so the evaluated text
					// sees the current values and can change them.
					ScriptObject _v_ = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)(_v_)).localVars[2] = edvJSData;
					_field_ = _v_.GetParent();
					Object[] param_array = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
					param_array[0] = line;
					param_array[1] = localValues;
					param_array[2] = thisObject;
					param_array[3] = toEval;
					param_array[4] = msg;
					param_array[5] = return_value;
					param_array[6] = edvJSData;
					// Evaluates the text in the engine's current scope, so it can read and assign
					// this frame's locals.
					Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// Reads every slot back, since the evaluation may have reassigned any of them.
					_v_ = v.ScriptObjectStackTop().GetParent();
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(_v_)).localVars[2];
					_field_ = _v_.GetParent();
					param_array = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(param_array[0], TypeCode.Int32, false);
					localValues = param_array[1];
					thisObject = param_array[2];
					toEval = Microsoft.JScript.Convert.ToString(param_array[3], true);
					msg = param_array[4];
					return_value = param_array[5];
					edvJSData = (EDV.EDVServer.EDVJSData)param_array[6];
					// The result replaces localValues after the read-back, so it wins over any
					// assignment to localValues made inside the evaluated text.
					localValues = evaluated;
				} catch(Exception exception) {
					// A failure does not end the loop. The error value is kept in msg and sent to
					// the next Pause as text starting with "Error : ".
					msg = Try.JScriptExceptionValue(exception, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// After the loop, the final values go back into both frames, as the other helpers do
			// before returning.
			ScriptObject _v3_ = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(_v3_)).localVars[2] = edvJSData;
			_field_ = _v3_.GetParent();
			Object[] locals = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
			locals[0] = line;
			locals[1] = localValues;
			locals[2] = thisObject;
			locals[3] = toEval;
			locals[4] = msg;
			locals[5] = return_value;
			locals[6] = edvJSData;
		}
	}
}
