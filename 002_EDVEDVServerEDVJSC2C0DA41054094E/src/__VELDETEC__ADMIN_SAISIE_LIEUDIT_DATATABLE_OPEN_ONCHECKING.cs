/*
 * Runs one stored script, compiled to static code, for a single variable: when
 * `.{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.OPEN` reports Changing, the Value of
 * `...DATATABLE.ROW.ID` is copied into `...DATATABLE.SEARCH.ID`. The constructor links the
 * instance to its variable. `ValueFromScript` then pushes a 15-slot JScript stack frame, builds
 * the nested script helpers (`edvar`, `edvcode` and the others), stores all locals into the frame
 * and calls `edvar` by late binding for each variable it needs. The static helper bodies reach
 * back into that parent frame for the client in slot 0 and the script data in slot 2, and write
 * both back on exit. For this reason `ValueFromScript` re-reads its slots after every helper call
 * and refreshes them before the next one.
 */
using System;
using Microsoft.JScript;
using EDV.EDVServer;
using EDV.EDVInterfaces;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// The instance holds only its link to the variable (`me`); the script and helpers are rebuilt
	/// on each `ValueFromScript` call.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_OPEN_ONCHECKING : JSCVariable
	{
                /// <summary>
                /// This is the JScript text the class executes: a test of OPEN.Changing guarding
                /// one assignment from ROW.ID.Value to SEARCH.ID.Value. The method body below
                /// performs these same steps by hand.
                /// </summary>
                public static Object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.OPEN\").Changing) {\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.SEARCH.ID\").Value = edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.ID\").Value;\r\n}\r\n";
                public const double _edvjsc_time = 1.833186701665855E+21;
                public static int _edvjsc_line = 22362;

		private void eed() {  }

		/// <summary>
		/// `edvClient` is not used here; the client arrives again with each `ValueFromScript` call.
		/// </summary>
		public __VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_OPEN_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : base()
		{
			this.eed();
			// The assignment to `me` happens before the comparison, so `me` is set even for a null
			// variable. JScript loose equality treats a null `v` as equal to `DBNull.Value`, so in
			// that case construction stops before the back-link is written.
			if (Microsoft.JScript.Equality.JScriptEquals((object)(this.me = v), (object)DBNull.Value))
				return;
			// Back-links the variable to this instance; a variable without a `jscObject` has no
			// script object attached.
			this.me.jscObject = this;
		}

		/// <summary>
		/// HasStackFrame tells the JScript runtime this method owns the frame pushed below. The
		/// nested helpers locate their enclosing variables through that frame.
		/// </summary>
		[JSFunctionAttribute( JSFunctionAttributeEnum.HasStackFrame )]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// Slot layout is fixed: 0 client, 1 sender, 2 script data, 3 to 11 the nine helper
			// functions, 12 session, 13 arguments, 14 return value. The static helpers read and
			// write slots 0 and 2 by number, so reordering this list breaks every helper.
			StackFrame.PushStackFrameForMethod(
				this,
				new JSLocalField[]{
					new JSLocalField( "edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0 ),
					new JSLocalField( "edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1 ),
					new JSLocalField( "edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2 ),
					new JSLocalField( "edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3 ),
					new JSLocalField( "edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4 ),
					new JSLocalField( "edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5 ),
					new JSLocalField( "edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6 ),
					new JSLocalField( "edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7 ),
					new JSLocalField( "edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8 ),
					new JSLocalField( "edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9 ),
					new JSLocalField( "edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10 ),
					new JSLocalField( "edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11 ),
					new JSLocalField( "session", typeof(Object).TypeHandle, 12 ),
					new JSLocalField( "arguments", typeof(Object).TypeHandle, 13 ),
					new JSLocalField( "return value", typeof(Object).TypeHandle, 14 )
				},
				((INeedEngine)this).GetEngine());
			// `return_value` only ever receives what is read back from slot 14. The script has no
			// return statement, so it stays null unless a called function stores into that slot.
			object return_value = null;
			// The finally block pops the frame pushed above even when a helper or a late-bound
			// property access throws. Without it, the engine's scope stack would keep a stale
			// frame.
			try
			{
				// Declares the script-visible `edvcodelinked` and binds it to the static
				// `EdvCodeLinked`. Its local-field list ends with `edvClient` and `edvJSData`, the
				// enclosing variables the body reads from the parent frame.
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_OPEN_ONCHECKING).TypeHandle,"edvcodelinked","EdvCodeLinked",new string[]{"pvarlink","psubvar"},new JSLocalField[]{new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),new JSLocalField("psubvar", typeof(string).TypeHandle, 1),new JSLocalField("return value", typeof(object).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
				false,false,
				"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",
				null,((INeedEngine)this).GetEngine());
				// `edvar` is the only helper this script calls. It is bound to `EdvVar`, whose
				// body picks between an indexed lookup on a sender and a server-wide lookup.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_OPEN_ONCHECKING).TypeHandle,"edvar","EdvVar",new string[]{"varName","edvSender"},new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0),new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
				false,false,
				"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",
				null,((INeedEngine)this).GetEngine());
				// `edvarlinked` resolves a variable by name in two steps: it reads a variable's
				// value, then uses that value as the name to look up.
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_OPEN_ONCHECKING).TypeHandle,"edvarlinked","EdvVarLinked",new string[]{"varLinkName"},new JSLocalField[]{new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},
				false,false,
				"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",
				null,((INeedEngine)this).GetEngine());
				// `edvarvalue` returns only the Value of the named variable, not the variable
				// object itself.
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_OPEN_ONCHECKING).TypeHandle,"edvarvalue","EdvVarValue",new string[]{"varName"},new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0),new JSLocalField("return value", typeof(object).TypeHandle, 1),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},
				false,false,
				"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",
				null,((INeedEngine)this).GetEngine());
				// The JScript source returns null for an array-typed serialized value. The bound
				// static method returns `DBNull.Value`, which is how JScript code sees null.
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_OPEN_ONCHECKING).TypeHandle,"edvarvalueserialized","EdvVarValueSerialized",new string[]{"varName"},new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0),new JSLocalField("value", typeof(object).TypeHandle, 1),new JSLocalField("return value", typeof(object).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
				false,false,
				"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",
				null,((INeedEngine)this).GetEngine());
				// `edvarname` follows the same two-way lookup as `edvar` but yields only the
				// variable's Name string.
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_OPEN_ONCHECKING).TypeHandle,"edvarname","EdvVarName",new string[]{"varName","edvSender"},new JSLocalField[]{new JSLocalField("varName", typeof(string).TypeHandle, 0),new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),new JSLocalField("return value", typeof(string).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
				false,false,
				"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",
				null,((INeedEngine)this).GetEngine());
				// `edvnew` has no `edvJSData` field, unlike the other helpers. Its body needs only
				// the client, which it uses for cloning.
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_OPEN_ONCHECKING).TypeHandle,"edvnew","EdvNew",new string[]{"source","newName"},new JSLocalField[]{new JSLocalField("source", typeof(object).TypeHandle, 0),new JSLocalField("newName", typeof(string).TypeHandle, 1),new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)},
				false,false,
				"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",
				null,((INeedEngine)this).GetEngine());
				// `edvcode` runs another variable's code and forwards either the current script
				// data or a fresh `EDVJSData` built from `args`.
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_OPEN_ONCHECKING).TypeHandle,"edvcode","EdvCode",new string[]{"pvar","args"},new JSLocalField[]{new JSLocalField("pvar", typeof(object).TypeHandle, 0),new JSLocalField("args", typeof(object).TypeHandle, 1),new JSLocalField("return value", typeof(object).TypeHandle, 2),new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
				false,false,
				"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",
				null,((INeedEngine)this).GetEngine());
				// This is the only helper declared with the first flag true. Its static body is
				// also the only one that stores its own locals (seven slots, including `toEval`
				// and the catch variable) into its own frame, because its eval must see them.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_OPEN_ONCHECKING).TypeHandle,"edvDebugPause","EdvDebugPause",new string[]{"line","localValues","thisObject"},new JSLocalField[]{new JSLocalField("line", typeof(int).TypeHandle, 0),new JSLocalField("localValues", typeof(object).TypeHandle, 1),new JSLocalField("thisObject", typeof(object).TypeHandle, 2),new JSLocalField("toEval", typeof(string).TypeHandle, 3),new JSLocalField("msg:302", typeof(object).TypeHandle, 4),new JSLocalField("return value", typeof(object).TypeHandle, 5),new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)},
				true,false,
				"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",
				null,((INeedEngine)this).GetEngine());
				// These three bindings name properties but have no target yet. Each gets its `obj`
				// once `edvar` has returned the matching variable, and the property is read or
				// written through that binding.
				Microsoft.JScript.LateBinding openChanging = new Microsoft.JScript.LateBinding("Changing");
				// `searchIdValue` and `rowIdValue` both bind "Value" but on different variables,
				// SEARCH.ID and ROW.ID respectively.
				Microsoft.JScript.LateBinding searchIdValue = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding rowIdValue = new Microsoft.JScript.LateBinding("Value");
				// When `edvClient` is null or `DBNull`, the script sees a null `session` instead
				// of the client's `jsObject`.
				object sessionObject = !Microsoft.JScript.Equality.JScriptEquals(edvClient, DBNull.Value) ? edvClient.jsObject : null;
				// When `edvJSData` is null or `DBNull`, `arguments` is null; otherwise it is the
				// data's Arguments object.
				object argumentsObject = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.Arguments : null;

 				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = edvcodelinked;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = edvar;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvarlinked;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvarvalue;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvarvalueserialized;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvarname;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvnew;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvcode;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvDebugPause;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = sessionObject;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = argumentsObject;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = return_value;

 				// Calls the script's `edvar` with only the variable name. When the sender argument
 				// compares equal to null, `EdvVar` resolves the name through `edvServer.edvar`.
 				// The returned variable becomes the target of the "Changing" binding.
 				openChanging.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] {".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.OPEN" }, false, false, ((INeedEngine)this).GetEngine()), ((INeedEngine)this).GetEngine());

 				// `EdvVar` writes the client and script data back into slots 0 and 2 on exit, so
 				// the method reloads its own copies to stay in step with the frame.
 				edvClient = (EDV.EDVServer.Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0];
 				edvSender = (EDV.EDVServer.Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1];
 				edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2];

 				// Slots 12 to 14 are reloaded as well, so any change a called function makes to
 				// session, arguments or return value is carried forward.
 				sessionObject = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12];
 				argumentsObject = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13];
 				return_value = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14];

				// Reads OPEN.Changing through the binding and converts it with JScript truthiness.
				// A false, null, zero or empty value skips the copy entirely, and the frame is
				// only refreshed once more before returning.
				if (Microsoft.JScript.Convert.ToBoolean(openChanging.GetNonMissingValue(), true)) {
 					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = edvcodelinked;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = edvar;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvarlinked;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvarvalue;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvarvalueserialized;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvarname;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvnew;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvcode;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvDebugPause;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = sessionObject;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = argumentsObject;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = return_value;

					// Fetches the destination variable SEARCH.ID first, then the source ROW.ID.
					// Both must be bound before the assignment on the final step of this branch.
					searchIdValue.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] {".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.SEARCH.ID" }, false, false, ((INeedEngine)this).GetEngine()), ((INeedEngine)this).GetEngine());

 					// This reload mirrors the one after the first `edvar` call, because the helper
 					// has just rewritten slots 0 and 2 again.
 					edvClient = (EDV.EDVServer.Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0];
 					edvSender = (EDV.EDVServer.Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1];
 					edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2];

 					// Slots 12 to 14 are refreshed here for the same reason as after the first
 					// call.
 					sessionObject = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12];
 					argumentsObject = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13];
 					return_value = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14];

 					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = edvcodelinked;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = edvar;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvarlinked;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvarvalue;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvarvalueserialized;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvarname;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvnew;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvcode;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvDebugPause;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = sessionObject;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = argumentsObject;
					((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = return_value;

					// Fetches ROW.ID, whose Value is the source of the copy.
					rowIdValue.obj = Microsoft.JScript.Convert.ToObject(Microsoft.JScript.LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new Object[] {".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.ID" }, false, false, ((INeedEngine)this).GetEngine()), ((INeedEngine)this).GetEngine());

 					// These are the third and last reloads, taken before the assignment.
 					edvClient = (EDV.EDVServer.Client)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0];
 					edvSender = (EDV.EDVServer.Variable)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1];
 					edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2];

 					// After this read-back, the frame and the method's locals agree, and no
 					// further helper call happens inside the branch.
 					sessionObject = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12];
 					argumentsObject = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13];
 					return_value = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14];

					// Reads ROW.ID.Value and assigns it to SEARCH.ID.Value through the late-bound
					// setter. For example, with ROW.ID.Value equal to 42, SEARCH.ID.Value becomes
					// 42. Whatever the Value setter does on assignment then applies.
					searchIdValue.SetValue(rowIdValue.GetNonMissingValue());
				}

 				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[0] = edvClient;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[1] = edvSender;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[2] = edvJSData;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[3] = edvcodelinked;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[4] = edvar;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[5] = edvarlinked;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[6] = edvarvalue;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[7] = edvarvalueserialized;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[8] = edvarname;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[9] = edvnew;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[10] = edvcode;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[11] = edvDebugPause;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[12] = sessionObject;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[13] = argumentsObject;
				((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars[14] = return_value;
			}
			finally
			{
				((INeedEngine)this).GetEngine().PopScriptObject();
			}
			// The frame has been popped by this point, so the value returned is the local copy
			// last read from slot 14.
			return return_value;
		}

		/// <summary>
		/// This and the following static methods are the bodies of the nested script helpers. Each
		/// one takes the caller's frame as the parent of the engine's top scope, reads the client
		/// from slot 0 and the script data from slot 2, does its work, and then writes both values
		/// back into that same parent frame.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static Object EdvCodeLinked(Object jsthis, Microsoft.JScript.Vsa.VsaEngine v, String pvarlink, String psubvar) {
			// The top of the engine's scope stack is the helper's own scope. Its parent is the
			// `ValueFromScript` frame whose slots were filled before the call.
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			Object[] scopeVars = ((StackFrame)scope).localVars;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)scopeVars[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)scopeVars[2];
			scope.GetParent();
			Object result;
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			// Looks up the variable named `pvarlink` and wraps its Value as a JScript object, so
			// that `ToString` can be called on it by late binding.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, v);
			// The linked variable's text plus the suffix names the code to run. For example, a
			// value of "A" and a `psubvar` of ".B" run the code of "A.B" with the caller's client
			// and script data.
			result = EDV.EDVServer.edvServer.edvcode((Object)(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[] {}, false, false, v), true) + psubvar), client, jsData);
			// Writing slots 0 and 2 back on exit is what `ValueFromScript` relies on when it
			// re-reads those slots after each helper call.
			ScriptObject exitScope = v.ScriptObjectStackTop().GetParent();
			Object[] exitVars = ((StackFrame)exitScope).localVars;
			exitVars[0] = client;
			exitVars[2] = jsData;
			exitScope.GetParent();
			return result;
		}

		/// <summary>
		/// Returns a variable object that the script can read and assign, as the main body does
		/// with Changing and Value.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static EDV.EDVInterfaces.IVariable EdvVar(Object jsthis, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender) {
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			Object[] scopeVars = ((StackFrame)scope).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)scopeVars[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)scopeVars[2];
			scope.GetParent();
			// With a sender, the name is resolved through the sender's indexer. Without one, it is
			// resolved server-wide with the caller's client and script data.
			if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null)) {
				result = edvSender[varName];
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, client, jsData);
			}
			// The same client and script data that were read on entry are stored back. This keeps
			// the parent frame's slots 0 and 2 unchanged unless this body replaces them.
			ScriptObject exitScope = v.ScriptObjectStackTop().GetParent();
			Object[] exitVars = ((StackFrame)exitScope).localVars;
			exitVars[0] = client;
			exitVars[2] = jsData;
			exitScope.GetParent();
			return result;
		}

		/// <summary>
		/// This is a two-step lookup. The first variable's Value, turned to text, is the name of
		/// the variable that is returned.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(Object jsthis, Microsoft.JScript.Vsa.VsaEngine v, String varLinkName) {
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			Object[] scopeVars = ((StackFrame)scope).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)scopeVars[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)scopeVars[2];
			scope.GetParent();
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			// For example, if the variable named by `varLinkName` holds the text ".P.Q", the
			// result is whatever `edvServer.edvar` returns for ".P.Q".
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, jsData).Value, v);
			result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new Object[] {}, false, false, v), true), client, jsData);
			ScriptObject exitScope = v.ScriptObjectStackTop().GetParent();
			Object[] exitVars = ((StackFrame)exitScope).localVars;
			exitVars[0] = client;
			exitVars[2] = jsData;
			exitScope.GetParent();
			return result;
		}

		/// <summary>
		/// Unlike `EdvVar`, this body has no sender branch and always resolves through the server
		/// lookup, returning only the Value.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static Object EdvVarValue(Object jsthis, Microsoft.JScript.Vsa.VsaEngine v, String varName) {
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			Object[] scopeVars = ((StackFrame)scope).localVars;
			Object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)scopeVars[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)scopeVars[2];
			scope.GetParent();
			result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Value;
			ScriptObject exitScope = v.ScriptObjectStackTop().GetParent();
			Object[] exitVars = ((StackFrame)exitScope).localVars;
			exitVars[0] = client;
			exitVars[2] = jsData;
			exitScope.GetParent();
			return result;
		}

		/// <summary>
		/// The result is the serialized value unless its runtime type is an array, in which case
		/// the result is `DBNull.Value`.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static Object EdvVarValueSerialized(Object jsthis, Microsoft.JScript.Vsa.VsaEngine v, String varName) {
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			Object[] scopeVars = ((StackFrame)scope).localVars;
			Object serializedValue;
			Object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)scopeVars[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)scopeVars[2];
			scope.GetParent();
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			// `ValueSerialized` is read exactly once, so both the type test and the returned value
			// come from the same read.
			serializedValue = EDV.EDVServer.edvServer.edvar(varName, client, jsData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(serializedValue, v);
			// Calls `GetType()` on the value and then reads `IsArray` from the resulting Type,
			// both by late binding.
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new Object[] {}, false, false, v), v);
			// `IsArray` is read and converted with JScript truthiness before choosing the result.
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
				result = DBNull.Value;
			else
				result = serializedValue;
			ScriptObject exitScope = v.ScriptObjectStackTop().GetParent();
			Object[] exitVars = ((StackFrame)exitScope).localVars;
			exitVars[0] = client;
			exitVars[2] = jsData;
			exitScope.GetParent();
			return result;
		}

		/// <summary>
		/// Gives the script the resolved variable's Name rather than the name string it passed in.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static String EdvVarName(Object jsthis, Microsoft.JScript.Vsa.VsaEngine v, String varName, EDV.EDVServer.Variable edvSender) {
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			Object[] scopeVars = ((StackFrame)scope).localVars;
			String result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)scopeVars[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)scopeVars[2];
			scope.GetParent();
			// This mirrors the lookup in EdvVar, but returns only the variable's Name.
			if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null)) {
				result = edvSender[varName].Name;
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Name;
			}
			ScriptObject exitScope = v.ScriptObjectStackTop().GetParent();
			Object[] exitVars = ((StackFrame)exitScope).localVars;
			exitVars[0] = client;
			exitVars[2] = jsData;
			exitScope.GetParent();
			return result;
		}

		/// <summary>
		/// Reads only slot 0 of the parent frame and never touches slot 2, since creating or
		/// cloning a variable needs no script data.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static EDV.EDVInterfaces.IVariable EdvNew(Object jsthis, Microsoft.JScript.Vsa.VsaEngine v, Object source, String newName) {
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)((StackFrame)scope).localVars[0];
			scope.GetParent();
			// A null or undefined `newName` yields the variable built by
			// `Variable.FromModel(source)` as is. Otherwise `client.Clone` is called with that
			// variable and the new name, and its result is returned.
			if (Equality.JScriptEquals(newName, null))
				result = EDV.EDVServer.Variable.FromModel(source);
			else
				result = client.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			// Only slot 0 is written back, matching the single slot read on entry.
			ScriptObject exitScope = v.ScriptObjectStackTop().GetParent();
			((StackFrame)exitScope).localVars[0] = client;
			exitScope.GetParent();
			return result;
		}

		/// <summary>
		/// Runs another variable's code. The caller's script data is passed through unless
		/// arguments are supplied.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine )]
		public static Object EdvCode(Object jsthis, Microsoft.JScript.Vsa.VsaEngine v, Object pvar, Object args) {
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			Object[] scopeVars = ((StackFrame)scope).localVars;
			Object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)scopeVars[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)scopeVars[2];
			scope.GetParent();
			// A non-null `args` is wrapped in a new `EDVJSData`, so the called code sees those
			// arguments instead of the caller's.
			result = EDV.EDVServer.edvServer.edvcode(pvar, client, ((args != null) ? new EDV.EDVServer.EDVJSData(args) : jsData));
			ScriptObject exitScope = v.ScriptObjectStackTop().GetParent();
			Object[] exitVars = ((StackFrame)exitScope).localVars;
			exitVars[0] = client;
			exitVars[2] = jsData;
			exitScope.GetParent();
			return result;
		}

		/// <summary>
		/// HasStackFrame gives this helper a frame of its own. Its seven local slots are filled
		/// before every eval and read back afterwards, so that evaluated text can read and change
		/// `line`, `localValues` and the other locals.
		/// </summary>
		[JSFunction( JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine )]
		public static void EdvDebugPause(Object jsthis, Microsoft.JScript.Vsa.VsaEngine v, int line, Object localValues, Object thisObject) {
			Object errorValue = null;
			Object returnValue = null;
			ScriptObject scope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)((StackFrame)scope).localVars[2];
			scope.GetParent();
			string toEval;
			// This loops for as long as `EDVDebug.Pause` returns text to evaluate. The debug id is
			// 0 when there is no script data. The object passed on is `thisObject` unless that is
			// null or `DBNull`, in which case `jsthis` is used.
			while ((toEval = EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(jsData, null) ? jsData.edvDebugId : (long)0, line, localValues, (thisObject != null) && !(Microsoft.JScript.Equality.JScriptEquals(thisObject, DBNull.Value) || Microsoft.JScript.Equality.JScriptEquals(thisObject, null)) ? thisObject : jsthis)) != null) {
				try {
					// Before the eval, the script data is pushed into the parent frame and every
					// local into this frame, so that evaluated text sees their current values.
					ScriptObject outerScope = v.ScriptObjectStackTop().GetParent();
					((StackFrame)outerScope).localVars[2] = jsData;
					outerScope.GetParent();
					((StackFrame)v.ScriptObjectStackTop()).localVars[0] = line;
					((StackFrame)v.ScriptObjectStackTop()).localVars[1] = localValues;
					((StackFrame)v.ScriptObjectStackTop()).localVars[2] = thisObject;
					((StackFrame)v.ScriptObjectStackTop()).localVars[3] = toEval;
					((StackFrame)v.ScriptObjectStackTop()).localVars[4] = errorValue;
					((StackFrame)v.ScriptObjectStackTop()).localVars[5] = returnValue;
					((StackFrame)v.ScriptObjectStackTop()).localVars[6] = jsData;
					// Evaluates the text in the current engine scope. For example, the text "line"
					// evaluates to the current line number, which becomes the `localValues` handed
					// to the next `Pause` call.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate((object) toEval, v);
					// The evaluated text may have assigned the parent's script data, so slot 2 of
					// the parent frame is reloaded first.
					ScriptObject evalScope = v.ScriptObjectStackTop().GetParent();
					jsData = (EDV.EDVServer.EDVJSData)((StackFrame)evalScope).localVars[2];
					evalScope.GetParent();
					Object[] frameVars = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					// The line slot may now hold any JScript value, and it is coerced back to an
					// `Int32`.
					line = (int)Microsoft.JScript.Convert.Coerce2(frameVars[0], System.TypeCode.Int32, false);
					localValues = frameVars[1];
					thisObject = frameVars[2];
					toEval = Microsoft.JScript.Convert.ToString(frameVars[3], true);
					errorValue = frameVars[4];
					returnValue = frameVars[5];
					jsData = (EDV.EDVServer.EDVJSData)frameVars[6];
					// The eval result overwrites whatever the frame held for `localValues`, so the
					// next `Pause` call receives this result.
					localValues = evaluated;
				}
				catch (Exception ex) {
					// Any exception is turned into a JScript error value and reported as "Error :
					// " followed by its text. The loop then continues rather than ending.
					errorValue = Microsoft.JScript.Try.JScriptExceptionValue(ex, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(errorValue, true);
				}
			}
			// When `Pause` returns null, the loop ends and the final locals and script data are
			// written back into this frame and the parent frame.
			ScriptObject exitScope = v.ScriptObjectStackTop().GetParent();
			((StackFrame)exitScope).localVars[2] = jsData;
			exitScope.GetParent();
			((StackFrame)v.ScriptObjectStackTop()).localVars[0] = line;
			((StackFrame)v.ScriptObjectStackTop()).localVars[1] = localValues;
			((StackFrame)v.ScriptObjectStackTop()).localVars[2] = thisObject;
			((StackFrame)v.ScriptObjectStackTop()).localVars[3] = toEval;
			((StackFrame)v.ScriptObjectStackTop()).localVars[4] = errorValue;
			((StackFrame)v.ScriptObjectStackTop()).localVars[5] = returnValue;
			((StackFrame)v.ScriptObjectStackTop()).localVars[6] = jsData;
		}
	}
}
