/*
 * Sets a date variable to today's date whenever a scripting flag variable is on, by running the
 * JScript text kept in _edvjsc_source through the JScript.NET runtime. ValueFromScript pushes a
 * stack frame whose local slots hold the client, the sender, the script data and a set of helper
 * functions. It then calls the edvar helper by late binding to fetch the flag variable and reads
 * its Scripting property. When that property is truthy, it fetches the DATE_FIN variable the same
 * way and writes DateTime.Now.Date into its Value. Most static helpers read the caller's client
 * and script data from slots 0 and 2 of the parent frame's localVars and write them back before
 * returning, so ValueFromScript copies its locals into the frame before each helper call and reads
 * them back afterwards.
 */
using System;
using EDV.EDVServer;
using EDV.EDVInterfaces;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	/// <summary>
	/// Script object tied to one server Variable. The constructor links the two, and
	/// ValueFromScript runs the script for that variable.
	/// </summary>
	[SerializableAttribute()]
	public class __VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING : EDV.EDVServer.EDVJSC.JSCVariable {
		/// <summary>
		/// JScript text whose logic ValueFromScript and the helper methods below carry out. If the
		/// script's behaviour changes, this text and the code below must change together.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.CAVES.LU.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN.ONSCRIPTING\").Scripting) {\r\n\tedvar(\".{VELDETEC}.EDVSTATS.CAVES.LU.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN\").Value = DateTime.Now.Date;\r\n}\r\n";
		public const double _edvjsc_time = 1.8331867016686212E+21;
		public static int _edvjsc_line = 53766;
		void Initialize() {
		}
		/// <summary>
		/// Links this object to the variable it scripts. When v compares equal to DBNull.Value
		/// under JScript equality (which covers null), the constructor returns after storing v in
		/// the inherited me field, and me.jscObject is left untouched.
		/// </summary>
		public __VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) {
			Initialize();
			// The assignment inside the call stores v in me before the comparison, so me is set
			// even on the early return.
			if(Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value)) return;
			me.jscObject = this;
		}
		/// <summary>
		/// Runs the script once for the given client, sender and script data. It returns
		/// returnValue, which is only refreshed from frame slot 14 by loadLocals; none of the
		/// helpers shown write that slot.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData) {
			// The slot order here is a contract. The helpers read edvClient at index 0 and
			// edvJSData at index 2 of this frame, and saveLocals and loadLocals copy values by the
			// same positions. Reordering these fields means updating all of them together.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {
				new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle,0),
				new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle,1),
				new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle,2),
				new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle,3),
				new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle,4),
				new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle,5),
				new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle,6),
				new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle,7),
				new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle,8),
				new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle,9),
				new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle,10),
				new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle,11),
				new Microsoft.JScript.JSLocalField("session", typeof(System.Object).TypeHandle,12),
				new Microsoft.JScript.JSLocalField("arguments", typeof(System.Object).TypeHandle,13),
				new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle,14)
			}, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// Starts as null and stays null unless something writes frame slot 14 between a
			// saveLocals and a loadLocals.
			object returnValue = null;
			// The finally block pops the frame pushed above even when a helper or the property
			// write throws. Without it the engine's script object stack would stay one frame too
			// deep for later scripts.
			try {
				#pragma warning disable 162
				// Each declaration wraps the static method of the same name below as a
				// ScriptFunction. It supplies the parameter names, the local slot layout and the
				// JScript source text for that function. Here, the function takes a variable's
				// value as text, appends a suffix and runs the code found at that path.
				var edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvcodelinked", "edvcodelinked", new string[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle,0),
					new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle,1),
					new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle,2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle,3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)
				}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				#pragma warning restore 162
				#pragma warning disable 162
				// This declaration is the one the script body calls. Its JScript text shows the
				// two routes it takes: through the sender's indexer when a sender is given, or
				// through edvServer.edvar otherwise.
				var edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvar", "edvar", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle,0),
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle,1),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle,3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)
				}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				#pragma warning restore 162
				#pragma warning disable 162
				// Resolves a variable in two steps: the value of the first variable is used as the
				// name of the second.
				var edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvarlinked", "edvarlinked", new string[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle,0),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle,1),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle,2),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)
				}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				#pragma warning restore 162
				#pragma warning disable 162
				// Returns the Value of a named variable, resolved with the current client and
				// script data.
				var edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvarvalue", "edvarvalue", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle,0),
					new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle,1),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle,2),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle,3)
				}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				#pragma warning restore 162
				#pragma warning disable 162
				// Returns a variable's ValueSerialized, except that array values come back as null
				// in the JScript text.
				var edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvarvalueserialized", "edvarvalueserialized", new string[] {"varName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle,0),
					new Microsoft.JScript.JSLocalField("value", typeof(Object).TypeHandle,1),
					new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle,2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle,3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)
				}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				#pragma warning restore 162
				#pragma warning disable 162
				// Returns a variable's Name, through the same two routes as edvar.
				var edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvarname", "edvarname", new string[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle,0),
					new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle,1),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle,2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle,3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)
				}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				#pragma warning restore 162
				#pragma warning disable 162
				// Builds a variable from a model. When a new name is given, it is also cloned
				// through the client.
				var edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvnew", "edvnew", new string[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle,0),
					new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle,1),
					new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle,2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle,3)
				}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				#pragma warning restore 162
				#pragma warning disable 162
				// Runs code at a path. The given args are wrapped in fresh script data; without
				// args, the current script data is reused.
				var edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvcode", "edvcode", new string[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle,0),
					new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle,1),
					new Microsoft.JScript.JSLocalField("return value", typeof(Object).TypeHandle,2),
					new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle,3),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle,4)
				}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				#pragma warning restore 162
				#pragma warning disable 162
				// Hands control to the debugger in a loop, evaluating each expression it sends
				// back. This declaration is the only one that lists extra locals (toEval and the
				// catch variable) for its own frame.
				var edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_CAVES_LU_EXPORT_CHARGEMENTS_SQLSELECT_DATE_FIN_ONSCRIPTING).TypeHandle, "edvDebugPause", "edvDebugPause", new string[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {
					new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle,0),
					new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle,1),
					new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle,2),
					new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle,3),
					new Microsoft.JScript.JSLocalField("msg:706", typeof(System.Object).TypeHandle,4),
					new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle,5),
					new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle,6)
				}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				#pragma warning restore 162
				// Late-bound accessors for the Scripting and Value properties. Their target
				// objects are set just before each use, so one binding can serve any variable.
				var scripting = new Microsoft.JScript.LateBinding("Scripting", null );
				var value = new Microsoft.JScript.LateBinding("Value", null );
				// session exposes the client's jsObject to the script. It is null when edvClient
				// compares equal to DBNull.Value, that is, when no client was passed.
				var session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				// arguments exposes the script data's Arguments to the script. It is null when no
				// script data was passed.
				var arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
				// While this method runs, the top of the engine's script object stack is the frame
				// pushed above, so this returns that frame's local slot array.
				Func<object[]> frameLocals = () => ((Microsoft.JScript.StackFrame)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				// Writes every local into the frame by position, so a helper called next finds the
				// current edvClient and edvJSData in slots 0 and 2. The array order must match the
				// JSLocalField list.
				Action saveLocals = () => new System.Object[] {
					edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, returnValue
				}.CopyTo(frameLocals(), 0);
				// Reads back only the non-function locals, because helpers may have replaced the
				// client or script data in the frame. The function slots are never reassigned.
				Action loadLocals = () => {
					var locals = frameLocals();
					edvClient = (EDV.EDVServer.Client)locals[0];
					edvSender = (EDV.EDVServer.Variable)locals[1];
					edvJSData = (EDV.EDVServer.EDVJSData)locals[2];
					session = locals[12];
					arguments = locals[13];
					returnValue = locals[14];
				};
				// The save, call and load sequence frames every helper call. Skipping the save
				// would leave stale or null values in slots 0 and 2 for the helper to read.
				saveLocals();
				// Calls the edvar ScriptFunction with the frame's default this object and only the
				// variable name. No sender is supplied, and the result is the flag variable.
				var scriptingVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[] {".{VELDETEC}.EDVSTATS.CAVES.LU.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN.ONSCRIPTING"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				loadLocals();
				// Points the Scripting binding at the fetched variable. Convert.ToObject wraps it
				// as a JScript object so the late-bound property read works.
				scripting.obj = Microsoft.JScript.Convert.ToObject(scriptingVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// JScript truthiness decides the branch: false, 0, NaN, null, undefined and the
				// empty string skip the update, and any other value runs it.
				if(Microsoft.JScript.Convert.ToBoolean(scripting.GetNonMissingValue(),true)) {
					saveLocals();
					// Fetches the DATE_FIN variable through the same late-bound edvar call, again
					// framed by saveLocals and loadLocals.
					var dateVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(object)((Microsoft.JScript.INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new System.Object[] {".{VELDETEC}.EDVSTATS.CAVES.LU.EXPORT.CHARGEMENTS.SQLSELECT.DATE_FIN"}, false, false, ((Microsoft.JScript.INeedEngine)this).GetEngine());
					loadLocals();
					value.obj = Microsoft.JScript.Convert.ToObject(dateVariable, ((Microsoft.JScript.INeedEngine)this).GetEngine());
					// DateTime.Now.Date keeps the local calendar day and drops the time. A run at
					// 14:32 stores that same day at 00:00:00.
					value.SetValue(DateTime.Now.Date);
				}
				// Leaves the frame holding the final locals before it is popped.
				saveLocals();
			} finally {
				((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
			}
			return returnValue;
		}
		/// <summary>
		/// Takes pvarlink's value as text, appends psubvar and runs edvServer.edvcode on the
		/// result. If pvarlink's variable holds "A.B" and psubvar is ".C", the code path run is
		/// "A.B.C".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvcodelinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar) {
			// The caller's frame sits one level above this function's own scope. Its localVars
			// supply the client at slot 0 and the script data at slot 2.
			Microsoft.JScript.ScriptObject parentscope0 = v.ScriptObjectStackTop().GetParent();
			var arguments1 = ((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)parentscope0).localVars;
			Object result;
			var edvClient = (EDV.EDVServer.Client)arguments1[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)arguments1[2];
			parentscope0.GetParent();
			var ToString = new Microsoft.JScript.LateBinding("ToString");
			// ToString is invoked by late binding on the wrapped Value, so any value type yields
			// text. The true flag on the string conversion below makes an explicit conversion.
			ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			result = EDV.EDVServer.edvServer.edvcode(String.Concat(Microsoft.JScript.Convert.ToString(ToString.Call(new Object[]{}, false, false, v),true),psubvar), edvClient, edvJSData);
			// Writes the client and script data back into the caller's frame so the caller's
			// loadLocals sees them after this call returns.
			Microsoft.JScript.ScriptObject parentscope1 = v.ScriptObjectStackTop().GetParent();
			var arguments2 = ((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)parentscope1).localVars;
			arguments2[0] = edvClient;
			arguments2[2] = edvJSData;
			parentscope1.GetParent();
			return result;
		}
		/// <summary>
		/// Resolves a variable by name. With a non-null sender it uses the sender's indexer;
		/// otherwise it asks edvServer.edvar with the client and script data taken from the
		/// caller's frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
			Microsoft.JScript.ScriptObject parentscope0 = v.ScriptObjectStackTop().GetParent();
			var arguments1 = ((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)parentscope0).localVars;
			EDV.EDVInterfaces.IVariable result;
			var edvClient = (EDV.EDVServer.Client)arguments1[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)arguments1[2];
			parentscope0.GetParent();
			if(edvSender != null) {
				result = edvSender[varName];
			} else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			Microsoft.JScript.ScriptObject parentscope1 = v.ScriptObjectStackTop().GetParent();
			var arguments2 = ((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)parentscope1).localVars;
			arguments2[0] = edvClient;
			arguments2[2] = edvJSData;
			parentscope1.GetParent();
			return result;
		}
		/// <summary>
		/// Looks up varLinkName, turns its Value into text and resolves that text as a second
		/// variable name. If variable L holds "X.Y", the result is variable X.Y.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName) {
			Microsoft.JScript.ScriptObject parentscope0 = v.ScriptObjectStackTop().GetParent();
			var arguments1 = ((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)parentscope0).localVars;
			EDV.EDVInterfaces.IVariable result;
			var edvClient = (EDV.EDVServer.Client)arguments1[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)arguments1[2];
			parentscope0.GetParent();
			var ToString = new Microsoft.JScript.LateBinding("ToString");
			// A null or missing Value here would be passed to the late-bound ToString; nothing in
			// this method checks for it first.
			ToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(ToString.Call(new Object[]{}, false, false, v),true), edvClient, edvJSData);
			Microsoft.JScript.ScriptObject parentscope1 = v.ScriptObjectStackTop().GetParent();
			var arguments2 = ((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)parentscope1).localVars;
			arguments2[0] = edvClient;
			arguments2[2] = edvJSData;
			parentscope1.GetParent();
			return result;
		}
		/// <summary>
		/// Returns the Value property of the named variable, using the caller's client and script
		/// data for the lookup.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvarvalue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
			Microsoft.JScript.ScriptObject parentscope0 = v.ScriptObjectStackTop().GetParent();
			var arguments1 = ((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)parentscope0).localVars;
			Object result;
			var edvClient = (EDV.EDVServer.Client)arguments1[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)arguments1[2];
			parentscope0.GetParent();
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			Microsoft.JScript.ScriptObject parentscope1 = v.ScriptObjectStackTop().GetParent();
			var arguments2 = ((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)parentscope1).localVars;
			arguments2[0] = edvClient;
			arguments2[2] = edvJSData;
			parentscope1.GetParent();
			return result;
		}
		/// <summary>
		/// Fetches the named variable's ValueSerialized. It then calls GetType on it and reads
		/// IsArray, both by late binding.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvarvalueserialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName) {
			Microsoft.JScript.ScriptObject parentscope0 = v.ScriptObjectStackTop().GetParent();
			var arguments1 = ((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)parentscope0).localVars;
			Object result, constant0;
			var edvClient = (EDV.EDVServer.Client)arguments1[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)arguments1[2];
			parentscope0.GetParent();
			var GetType = new Microsoft.JScript.LateBinding("GetType");
			var IsArray = new Microsoft.JScript.LateBinding("IsArray");
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			GetType.obj = Microsoft.JScript.Convert.ToObject(result, v);
			IsArray.obj = Microsoft.JScript.Convert.ToObject(GetType.Call(new Object[]{}, false, false, v), v);
			// For an array, the JScript null is returned as DBNull.Value; any other value is
			// returned unchanged.
			if(Microsoft.JScript.Convert.ToBoolean(IsArray.GetNonMissingValue(),true)) constant0 = System.DBNull.Value; else constant0 = result;
			Microsoft.JScript.ScriptObject parentscope1 = v.ScriptObjectStackTop().GetParent();
			var arguments2 = ((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)parentscope1).localVars;
			arguments2[0] = edvClient;
			arguments2[2] = edvJSData;
			parentscope1.GetParent();
			return constant0;
		}
		/// <summary>
		/// Returns the Name of the resolved variable, choosing between the sender's indexer and
		/// edvServer.edvar exactly as edvar does.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String edvarname(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender) {
			Microsoft.JScript.ScriptObject parentscope0 = v.ScriptObjectStackTop().GetParent();
			var arguments1 = ((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)parentscope0).localVars;
			System.String result;
			var edvClient = (EDV.EDVServer.Client)arguments1[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)arguments1[2];
			parentscope0.GetParent();
			if(edvSender != null) {
				result = edvSender[varName].Name;
			} else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			Microsoft.JScript.ScriptObject parentscope1 = v.ScriptObjectStackTop().GetParent();
			var arguments2 = ((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)parentscope1).localVars;
			arguments2[0] = edvClient;
			arguments2[2] = edvJSData;
			parentscope1.GetParent();
			return result;
		}
		/// <summary>
		/// Only the client is needed here, so only slot 0 of the caller's frame is read and written
		/// back. With a null newName it returns Variable.FromModel(source) directly; otherwise it
		/// clones that result under newName through the client.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName) {
			Microsoft.JScript.ScriptObject parentscope0 = v.ScriptObjectStackTop().GetParent();
			var edvClient = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)parentscope0).localVars[0];
			EDV.EDVInterfaces.IVariable result;
			parentscope0.GetParent();
			if(newName == null) {
				result = EDV.EDVServer.Variable.FromModel(source);
			} else {
				result = edvClient.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			Microsoft.JScript.ScriptObject parentscope1 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)parentscope1).localVars[0] = edvClient;
			parentscope1.GetParent();
			return result;
		}
		/// <summary>
		/// A non-null args is wrapped in new script data for the call; a null args makes the call
		/// reuse the caller's edvJSData. The caller's own edvJSData in slot 2 is written back
		/// unchanged either way.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object edvcode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args) {
			Microsoft.JScript.ScriptObject parentscope0 = v.ScriptObjectStackTop().GetParent();
			var arguments1 = ((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)parentscope0).localVars;
			Object result;
			var edvClient = (EDV.EDVServer.Client)arguments1[0];
			var edvJSData = (EDV.EDVServer.EDVJSData)arguments1[2];
			parentscope0.GetParent();
			result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			Microsoft.JScript.ScriptObject parentscope1 = v.ScriptObjectStackTop().GetParent();
			var arguments2 = ((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)parentscope1).localVars;
			arguments2[0] = edvClient;
			arguments2[2] = edvJSData;
			parentscope1.GetParent();
			return result;
		}
		/// <summary>
		/// Repeatedly calls EDVDebug.Pause and stops when it returns null. Each non-null string is
		/// evaluated in this function's own frame, and the result becomes localValues for the next
		/// Pause.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject) {
			Object msg = null, returnValue = null;
			Microsoft.JScript.ScriptObject parentscope0 = v.ScriptObjectStackTop().GetParent();
			// Only the script data is read from the caller's frame. It supplies the debug id
			// passed to Pause.
			var edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)parentscope0).localVars[2];
			parentscope0.GetParent();
			String toEval;
			// The debug id is 0 when edvJSData compares equal to DBNull.Value. When thisObject is
			// null or DBNull-equal, this function's own this object is shown instead.
			while((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
				try {
					// Before evaluating, the script data goes back into the caller's frame and
					// every local goes into this frame's slots, so the evaluated text can read or
					// change them by name.
					Microsoft.JScript.ScriptObject parentscope1 = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)parentscope1).localVars[2] = edvJSData;
					parentscope1.GetParent();
					var arguments1 = ((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop()).localVars;
					arguments1[0] = line;
					arguments1[1] = localValues;
					arguments1[2] = thisObject;
					arguments1[3] = toEval;
					arguments1[4] = msg;
					arguments1[5] = returnValue;
					arguments1[6] = edvJSData;
					Object result = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					Microsoft.JScript.ScriptObject parentscope2 = v.ScriptObjectStackTop().GetParent();
					// Reads back the script data and every local, since the evaluated code may
					// have reassigned any of them. The line slot is coerced back to an Int32.
					edvJSData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)parentscope2).localVars[2];
					parentscope2.GetParent();
					var arguments2 = ((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(arguments2[0], System.TypeCode.Int32, false);
					localValues = arguments2[1];
					thisObject = arguments2[2];
					toEval = Microsoft.JScript.Convert.ToString(arguments2[3], true);
					msg = arguments2[4];
					returnValue = arguments2[5];
					edvJSData = (EDV.EDVServer.EDVJSData)(arguments2[6]);
					// The evaluation result replaces whatever localValues the evaluated code may
					// have set.
					localValues = result;
				} catch(System.Exception exception) {
					// Any exception is turned into its JScript exception value, and Pause then
					// receives "Error : " followed by that value as text, so the loop continues
					// instead of failing.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = (Object)("Error : " + Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			// After the loop ends, the final script data and locals are written into the frames,
			// matching what the declared JScript function would leave behind.
			Microsoft.JScript.ScriptObject parentscope3 = v.ScriptObjectStackTop().GetParent();
			((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)parentscope3).localVars[2] = edvJSData;
			parentscope3.GetParent();
			var arguments3 = ((Microsoft.JScript.StackFrame)(Microsoft.JScript.ScriptObject)v.ScriptObjectStackTop()).localVars;
			arguments3[0] = line;
			arguments3[1] = localValues;
			arguments3[2] = thisObject;
			arguments3[3] = toEval;
			arguments3[4] = msg;
			arguments3[5] = returnValue;
			arguments3[6] = edvJSData;
		}
	}
}
