//******************************************************************************************** 
// .{VELDETEC}.ADMIN.CODEBARRES.FORMAT.VALIDATE.OnChanging
// Ce script source a été généré automatiquement. Toute modification manuelle peut provoquer un 
// comportement anormal du programme.
// Re-générez ce fichier source si des modifications sont apportées.
//******************************************************************************************** 
using System;
using System.Data;
using System.Data.SqlClient;
using EDV;
using EDV.EDVServer;
using EDV.EDVInterfaces;
using EDV.EDVServer.EDVJSC;
using EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B;
using JSLocalField = Microsoft.JScript.JSLocalField;


namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Runs a short JScript rule on the server. When the variable
	/// .{VELDETEC}.ADMIN.CODEBARRES.FORMAT.VALIDATE reports Changing as true, the Value of its
	/// sibling FORMAT is turned into a string with edvTools.DataTableToString and stored as the
	/// Value of the sibling SQLSELECT. The constructor links the instance to its Variable, and
	/// ValueFromScript does the work inside a JScript stack frame. That frame's slots hold the
	/// client, sender, script data, helper functions, session, arguments and return value. The
	/// static Edv* methods back the nested helpers; each reads the client and script data from the
	/// caller's frame and writes them back, so the caller syncs its locals around every helper
	/// call.
	/// </summary>
	[Serializable]
	public class __VELDETEC__ADMIN_CODEBARRES_FORMAT_VALIDATE_ONCHANGING : JSCVariable
	{
		/// <summary>
		/// JScript text of the rule, kept beside the code. ValueFromScript carries out the same
		/// steps: read Changing, then assign the converted FORMAT value to SQLSELECT.Value.
		/// </summary>
		public static Object _edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.CODEBARRES.FORMAT.VALIDATE\").Changing) {\r\n\tedvar(\".{VELDETEC}.ADMIN.CODEBARRES.FORMAT.SQLSELECT\").Value = edvTools.DataTableToString(edvar(\".{VELDETEC}.ADMIN.CODEBARRES.FORMAT\").Value);\r\n}\r\n";
		public static int _edvjsc_line = 48667;
		public const double _edvjsc_time = 1.8331867016653858e+21;
		
		private void jsv()
		{
		}
		
		// Constructeur
		public __VELDETEC__ADMIN_CODEBARRES_FORMAT_VALIDATE_ONCHANGING(EDV.EDVServer.Variable v, Client edvClient)
		{
			// Must run before me is set, since the constructor body does nothing else before
			// linking.
			jsv();
			// me is the inherited field holding the Variable this script belongs to.
			me = v;
			// The JScript equality test treats a missing Variable like DBNull, so the back-link is
			// set only when a Variable was supplied. This lets the Variable reach this script
			// object through jscObject.
			if (!Microsoft.JScript.Equality.JScriptEquals(me, System.DBNull.Value)) {
				me.jscObject = this;
			}
		}

		/// <summary>
		/// HasStackFrame tells the JScript runtime that this method pushes its own frame. The
		/// nested helpers below rely on that frame being the parent of theirs.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			// The slot layout is fixed and shared by every later step: 0 client, 1 sender, 2
			// script data, 3 to 11 the helper functions, 12 session, 13 arguments, 14 return
			// value. Each helper reads and writes slots 0 and 2 by index, so reordering these
			// entries breaks every helper.
			JSLocalField[] JSLocalVariableFields = new JSLocalField[] {new JSLocalField("edvClient", typeof(Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2), new JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new JSLocalField("session", typeof(System.Object).TypeHandle, 12), new JSLocalField("arguments", typeof(System.Object).TypeHandle, 13), new JSLocalField("return value", typeof(System.Object).TypeHandle, 14)};
			// The frame pushed here must be popped exactly once; the finally block does that even
			// when a helper or cast throws.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, JSLocalVariableFields, GetEngine());
			Microsoft.JScript.ScriptFunction edvcodelinked;
			Microsoft.JScript.ScriptFunction edvar;
			Microsoft.JScript.ScriptFunction edvarlinked;
			Microsoft.JScript.ScriptFunction edvarvalue;
			Microsoft.JScript.ScriptFunction edvarvalueserialized;
			Microsoft.JScript.ScriptFunction edvarname;
			Microsoft.JScript.ScriptFunction edvnew;
			Microsoft.JScript.ScriptFunction edvcode;
			Microsoft.JScript.ScriptFunction edvDebugPause;
			Object session;
			Object arguments;
			// Stays null unless a helper call rewrites slot 14, since the rule itself has no
			// return statement.
			Object return_value = null;
			try {
				// Each declaration builds a ScriptFunction bound by name to one of the static
				// methods below, such as EdvCodeLinked here. It passes the helper's JScript text
				// and its own slot layout, which lists edvClient and edvJSData as outer variables
				// it reaches.
				edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_FORMAT_VALIDATE_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] {"pvarlink", "psubvar"}, new JSLocalField[] {new JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, GetEngine());
				// Bound to EdvVar: it resolves a name through the sender when one is given,
				// otherwise through edvServer.edvar.
				edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_FORMAT_VALIDATE_ONCHANGING).TypeHandle, "edvar", "EdvVar", new string[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, GetEngine());
				// Bound to EdvVarLinked: the first variable's value, as text, names the variable
				// that is returned.
				edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_FORMAT_VALIDATE_ONCHANGING).TypeHandle, "edvarlinked", "EdvVarLinked", new string[] {"varLinkName"}, new JSLocalField[] {new JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, GetEngine());
				edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_FORMAT_VALIDATE_ONCHANGING).TypeHandle, "edvarvalue", "EdvVarValue", new string[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new JSLocalField("edvClient", typeof(Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, GetEngine());
				// Bound to EdvVarValueSerialized, which hides array-typed serialized values.
				edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_FORMAT_VALIDATE_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string[] {"varName"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("value", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, GetEngine());
				edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_FORMAT_VALIDATE_ONCHANGING).TypeHandle, "edvarname", "EdvVarName", new string[] {"varName", "edvSender"}, new JSLocalField[] {new JSLocalField("varName", typeof(System.String).TypeHandle, 0), new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1), new JSLocalField("return value", typeof(System.String).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, GetEngine());
				// Bound to EdvNew, whose layout lists only edvClient because that helper never
				// uses the script data.
				edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_FORMAT_VALIDATE_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] {"source", "newName"}, new JSLocalField[] {new JSLocalField("source", typeof(System.Object).TypeHandle, 0), new JSLocalField("newName", typeof(System.String).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, GetEngine());
				// Bound to EdvCode: new arguments replace the current script data for that one
				// call.
				edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_FORMAT_VALIDATE_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] {"pvar", "args"}, new JSLocalField[] {new JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new JSLocalField("args", typeof(System.Object).TypeHandle, 1), new JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new JSLocalField("edvClient", typeof(Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, GetEngine());
				// Bound to EdvDebugPause, whose layout adds its own locals toEval and msg:641 so
				// evaluated text can see them.
				edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_CODEBARRES_FORMAT_VALIDATE_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] {"line", "localValues", "thisObject"}, new JSLocalField[] {new JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new JSLocalField("msg:641", typeof(System.Object).TypeHandle, 4), new JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, GetEngine());
				// Late bindings resolve a member name on whatever object is assigned to obj at run
				// time.
				Microsoft.JScript.LateBinding validateChanging = new Microsoft.JScript.LateBinding("Changing");
				// Two separate Value bindings are kept because one is written on SQLSELECT and the
				// other is read on FORMAT. Each needs its own target object.
				Microsoft.JScript.LateBinding sqlSelectValue = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding formatValue = new Microsoft.JScript.LateBinding("Value");
				// session is the client's jsObject, or null when no client was passed.
				session = ((!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value)) ? edvClient.jsObject : null);
				// arguments comes from the script data, or is null when no script data was passed.
				arguments = ((!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value)) ? edvJSData.Arguments : null);
				// Copies every local into the frame so the helper about to run sees the current
				// client and script data in slots 0 and 2.
				object[] localVars4 = ((Microsoft.JScript.StackFrame)GetEngine().ScriptObjectStackTop()).localVars;
				localVars4[0] = edvClient;
				localVars4[1] = edvSender;
				localVars4[2] = edvJSData;
				localVars4[3] = edvcodelinked;
				localVars4[4] = edvar;
				localVars4[5] = edvarlinked;
				localVars4[6] = edvarvalue;
				localVars4[7] = edvarvalueserialized;
				localVars4[8] = edvarname;
				localVars4[9] = edvnew;
				localVars4[10] = edvcode;
				localVars4[11] = edvDebugPause;
				localVars4[12] = session;
				localVars4[13] = arguments;
				localVars4[14] = return_value;
				// Calls edvar with only the variable name, so no sender is given. The lookup then
				// goes through edvServer.edvar using the client and script data from the frame.
				object validateVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {".{VELDETEC}.ADMIN.CODEBARRES.FORMAT.VALIDATE"}, false, false, GetEngine());
				// Reads back the slots a helper may have rewritten; only the client, sender,
				// script data, session, arguments and return value are restored, since the helper
				// functions themselves are not reassigned.
				object[] localVars3 = ((Microsoft.JScript.StackFrame)GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = (EDV.EDVServer.Client)localVars3[0];
				edvSender = (EDV.EDVServer.Variable)localVars3[1];
				edvJSData = (EDV.EDVServer.EDVJSData)localVars3[2];
				session = localVars3[12];
				arguments = localVars3[13];
				return_value = localVars3[14];
				// Converts the looked-up variable to a script object so the Changing binding can
				// read its property.
				validateChanging.obj = Microsoft.JScript.Convert.ToObject(validateVariable, GetEngine());
				// ToBoolean follows JScript truthiness, so a missing or null Changing counts as
				// false. In that case nothing is written and the method only syncs its locals.
				if (Microsoft.JScript.Convert.ToBoolean(validateChanging.GetNonMissingValue(), true)) {
					// The target setting is resolved first
					// and only written at the end, which matches the script's left-to-right
					// evaluation of the assignment.
					object[] localVars2 = ((Microsoft.JScript.StackFrame)GetEngine().ScriptObjectStackTop()).localVars;
					localVars2[0] = edvClient;
					localVars2[1] = edvSender;
					localVars2[2] = edvJSData;
					localVars2[3] = edvcodelinked;
					localVars2[4] = edvar;
					localVars2[5] = edvarlinked;
					localVars2[6] = edvarvalue;
					localVars2[7] = edvarvalueserialized;
					localVars2[8] = edvarname;
					localVars2[9] = edvnew;
					localVars2[10] = edvcode;
					localVars2[11] = edvDebugPause;
					localVars2[12] = session;
					localVars2[13] = arguments;
					localVars2[14] = return_value;
					// Same call pattern as the VALIDATE lookup, this time for the target SQLSELECT
					// variable.
					object sqlSelectVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {".{VELDETEC}.ADMIN.CODEBARRES.FORMAT.SQLSELECT"}, false, false, GetEngine());
					object[] localVars1 = ((Microsoft.JScript.StackFrame)GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)localVars1[0];
					edvSender = (EDV.EDVServer.Variable)localVars1[1];
					edvJSData = (EDV.EDVServer.EDVJSData)localVars1[2];
					session = localVars1[12];
					arguments = localVars1[13];
					return_value = localVars1[14];
					// The target is fixed here; the later SetValue writes to this object even if
					// helpers run in between.
					sqlSelectValue.obj = Microsoft.JScript.Convert.ToObject(sqlSelectVariable, GetEngine());
					object[] localVars = ((Microsoft.JScript.StackFrame)GetEngine().ScriptObjectStackTop()).localVars;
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
					localVars[13] = arguments;
					localVars[14] = return_value;
					// A second full copy into the frame, right after the first with nothing
					// changed in between. It leaves the slots as they already were before the
					// FORMAT lookup.
					object[] localVars5 = ((Microsoft.JScript.StackFrame)GetEngine().ScriptObjectStackTop()).localVars;
					localVars5[0] = edvClient;
					localVars5[1] = edvSender;
					localVars5[2] = edvJSData;
					localVars5[3] = edvcodelinked;
					localVars5[4] = edvar;
					localVars5[5] = edvarlinked;
					localVars5[6] = edvarvalue;
					localVars5[7] = edvarvalueserialized;
					localVars5[8] = edvarname;
					localVars5[9] = edvnew;
					localVars5[10] = edvcode;
					localVars5[11] = edvDebugPause;
					localVars5[12] = session;
					localVars5[13] = arguments;
					localVars5[14] = return_value;
					// Looks up the FORMAT variable, whose Value supplies the source table.
					object formatVariable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] {".{VELDETEC}.ADMIN.CODEBARRES.FORMAT"}, false, false, GetEngine());
					object[] localVars6 = ((Microsoft.JScript.StackFrame)GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)localVars6[0];
					edvSender = (EDV.EDVServer.Variable)localVars6[1];
					edvJSData = (EDV.EDVServer.EDVJSData)localVars6[2];
					session = localVars6[12];
					arguments = localVars6[13];
					return_value = localVars6[14];
					// Binds Value on FORMAT so GetNonMissingValue reads it below.
					formatValue.obj = Microsoft.JScript.Convert.ToObject(formatVariable, GetEngine());
					// The cast requires Value to be a DataTable; any other type throws
					// InvalidCastException. That exception leaves the method after the finally
					// pops the frame, and SQLSELECT is not written.
					string formatText = edvTools.DataTableToString((DataTable)formatValue.GetNonMissingValue());
					// The DataTableToString call is not a frame helper, but the locals are still
					// read back from the frame at this point.
					object[] localVars7 = ((Microsoft.JScript.StackFrame)GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = (EDV.EDVServer.Client)localVars7[0];
					edvSender = (EDV.EDVServer.Variable)localVars7[1];
					edvJSData = (EDV.EDVServer.EDVJSData)localVars7[2];
					session = localVars7[12];
					arguments = localVars7[13];
					return_value = localVars7[14];
					// Writes the string through the late binding, so the Value property of
					// SQLSELECT gets the formatted table text.
					sqlSelectValue.SetValue(formatText);
				}
				// Leaves the frame matching the locals at the end of the run, whether or not the
				// branch was taken.
				object[] finalVars = ((Microsoft.JScript.StackFrame)GetEngine().ScriptObjectStackTop()).localVars;
				finalVars[0] = edvClient;
				finalVars[1] = edvSender;
				finalVars[2] = edvJSData;
				finalVars[3] = edvcodelinked;
				finalVars[4] = edvar;
				finalVars[5] = edvarlinked;
				finalVars[6] = edvarvalue;
				finalVars[7] = edvarvalueserialized;
				finalVars[8] = edvarname;
				finalVars[9] = edvnew;
				finalVars[10] = edvcode;
				finalVars[11] = edvDebugPause;
				finalVars[12] = session;
				finalVars[13] = arguments;
				finalVars[14] = return_value;
			} finally {
				// Pops the frame pushed at the start so the engine's stack stays balanced after
				// both a normal exit and an exception.
				GetEngine().PopScriptObject();
			}
			// Null unless a helper rewrote slot 14 of the frame during the run.
			return return_value;
		}

		// edvcodelinked
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object thisob, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
		{
			// The parent frame is the one pushed by ValueFromScript; slots 0 and 2 hold its client
			// and script data.
			object[] parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)parentVars[0];
			EDVJSData edvJSData = (EDVJSData)parentVars[2];
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			// Reads the value of the variable named by pvarlink, then prepares a late-bound
			// ToString call on it.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			// The text of that value is joined with psubvar to form a name, and edvServer.edvcode
			// runs it. For example, a value "A.B" with psubvar ".C" runs "A.B.C".
			object result = edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
			// Writes the client and script data back to the parent frame, which ValueFromScript
			// reads after each helper call.
			parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			return result;
		}

		// edvar
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvVar(object thisob, Microsoft.JScript.Vsa.VsaEngine engine, string varName, Variable edvSender)
		{
			// The client and script data come from the caller's frame rather than from parameters.
			object[] parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)parentVars[0];
			EDVJSData edvJSData = (EDVJSData)parentVars[2];
			IVariable result;
			// A sender that compares equal to null under JScript rules falls through to the server
			// lookup.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				// With a sender, the name is resolved through the sender's indexer instead of the
				// server.
				result = edvSender[varName];
			} else {
				result = edvServer.edvar(varName, edvClient, edvJSData);
			}
			// Writes the client and script data back so the caller's frame keeps its values after
			// the call.
			parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			return result;
		}

		// edvarlinked
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvVarLinked(object thisob, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
		{
			object[] parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)parentVars[0];
			EDVJSData edvJSData = (EDVJSData)parentVars[2];
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			// Reads the value of the variable named varLinkName, which must hold the name of
			// another variable.
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			// The value's ToString result names the variable that is returned. For example, a
			// value of "X.Y" returns the variable X.Y.
			IVariable result = edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
			// Restores the parent frame's client and script data for the caller to read back.
			parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			return result;
		}

		// edvarvalue
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValue(object thisob, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			object[] parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)parentVars[0];
			EDVJSData edvJSData = (EDVJSData)parentVars[2];
			// Returns the Value of the named variable as is, with no conversion.
			object result = edvServer.edvar(varName, edvClient, edvJSData).Value;
			// Writes back the same frame slots as the other helpers so the caller's read-back
			// finds them.
			parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			return result;
		}

		// edvarvalueserialized
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvVarValueSerialized(object thisob, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			object[] parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)parentVars[0];
			EDVJSData edvJSData = (EDVJSData)parentVars[2];
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			// ValueSerialized is read once; its runtime type decides what is returned.
			object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			// Late-binds IsArray on the value's Type to test for an array.
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new object[0], false, false, engine), engine);
			object result;
			// An array-typed serialized value yields DBNull.Value; any other value is returned
			// unchanged.
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
				result = System.DBNull.Value;
			else
				result = value;
			// Restores slots 0 and 2 of the parent frame.
			parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			return result;
		}

		// edvarname
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvVarName(object thisob, Microsoft.JScript.Vsa.VsaEngine engine, string varName, Variable edvSender)
		{
			object[] parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)parentVars[0];
			EDVJSData edvJSData = (EDVJSData)parentVars[2];
			string result;
			// A sender that compares equal to null under JScript rules falls through to the server
			// lookup, as in EdvVar.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null)) {
				// Returns only the Name of the resolved variable, not the variable itself.
				result = edvSender[varName].Name;
			} else {
				result = edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			// Restores slots 0 and 2 of the parent frame.
			parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			return result;
		}

		// edvnew
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvNew(object thisob, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
		{
			// Only the client is read, since this helper does not use the script data.
			Client edvClient = (Client)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[0];
			IVariable result;
			// Without a new name, the variable built from the model is returned as is.
			if (newName == null) {
				result = Variable.FromModel(source);
			} else {
				// With a new name, the built variable is passed to the client's Clone with that
				// name, and the result is returned.
				result = edvClient.Clone((IVariable)Variable.FromModel(source), newName);
			}
			((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[0] = edvClient;
			// Only slot 0 was written back, matching the single slot read above.
			return result;
		}

		// edvcode
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object thisob, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
		{
			object[] parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			Client edvClient = (Client)parentVars[0];
			EDVJSData edvJSData = (EDVJSData)parentVars[2];
			// A non-null args gets its own EDVJSData; otherwise the caller's script data is passed
			// on. The current script data in the frame is not replaced either way.
			object result = edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
			// Restores slots 0 and 2 of the parent frame.
			parentVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			parentVars[0] = edvClient;
			parentVars[2] = edvJSData;
			return result;
		}

		// edvDebugPause
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object thisob, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
		{
			// msg keeps the last evaluation error so evaluated text can read it through the frame.
			object msg = null;
			object returnValue = null;
			// Script data comes from slot 2 of the caller's frame; this method has its own frame
			// for its locals.
			EDVJSData edvJSData = (EDVJSData)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
			string toEval;
			// Loops for as long as EDVDebug.Pause returns text to evaluate; null ends the pause.
			// The debug id is 0 when there is no script data, and the object shown is thisObject
			// unless it is null or DBNull, in which case it is thisob.
			while ((toEval = EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : thisob)) != null) {
				try {
					((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
					object[] frameVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					frameVars[0] = line;
					frameVars[1] = localValues;
					frameVars[2] = thisObject;
					frameVars[3] = toEval;
					frameVars[4] = msg;
					frameVars[5] = returnValue;
					frameVars[6] = edvJSData;
					// Runs the text in the current engine scope, where it can read and assign the
					// locals just stored.
					object evalResult = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					// Reads all locals back because the evaluated text may have changed any of
					// them.
					edvJSData = (EDVJSData)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
					frameVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(frameVars[0], System.TypeCode.Int32, false);
					localValues = frameVars[1];
					thisObject = frameVars[2];
					toEval = Microsoft.JScript.Convert.ToString(frameVars[3], true);
					msg = frameVars[4];
					returnValue = frameVars[5];
					edvJSData = (EDVJSData)frameVars[6];
					// The eval result replaces localValues, so the next Pause call receives it.
					localValues = evalResult;
				} catch (System.Exception ex) {
					// Any exception becomes a JScript error value kept in msg.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(ex, engine);
					// The error text is sent to the next Pause call instead of a result; for
					// example, a failing expression yields "Error : " followed by the message.
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(msg, true));
				}
			}
			((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = edvJSData;
			// Leaves this method's frame matching its final locals before returning.
			object[] finalVars = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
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
