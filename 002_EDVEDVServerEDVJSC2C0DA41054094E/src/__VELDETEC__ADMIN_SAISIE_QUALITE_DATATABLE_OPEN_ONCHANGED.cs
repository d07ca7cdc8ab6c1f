/*
 * Runs the script held in _edvjsc_source through the JScript engine's frame machinery. When the
 * OPEN variable's Changing reads true, it sets ROW to -1, copies SEARCH.ID into ROW.ID and sets
 * SEARCH to true. If ROW still equals -1 after that, it sets ROW to 0. ValueFromScript pushes a
 * 15-slot stack frame and binds script names to the static Edv* methods. Every variable lookup
 * goes through CallEdvar, which copies the local frameValues array into that frame before each
 * call and reads it back afterwards. The Edv* methods take the client (slot 0) and script data
 * (slot 2) from the parent frame and write them back before returning.
 */
using System;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Serializable JSCVariable subclass whose constructor attaches the instance to its Variable,
	/// so ValueFromScript can later run against the client and data passed in.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_OPEN_ONCHANGED : JSCVariable
	{
		//JScript Sources
		public static System.Object _edvjsc_source =
			"if(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.OPEN\").Changing) {\r\n" +
			"\tedvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW\").Value = -1;\r\n" +
			"\tedvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.ID\").Value = edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.SEARCH.ID\").Value;\r\n" +
			"\tedvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.SEARCH\").Value = true;\r\n" +
			"\tif(edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW\").Value == -1) edvar(\".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW\").Value = 0;\r\n" +
			"}\r\n";
		public const double _edvjsc_time = 1.8331867016658865E+21;
		public static int _edvjsc_line = 20184;

		private void InitFields()
		{
		}

		// constructor
		public __VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_OPEN_ONCHANGED(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
			: base()
		{
			InitFields();
			// Assigns the variable to the inherited me first. When v is JScript-equal to DBNull
			// (null or DBNull under loose equality), it returns without setting jscObject, so the
			// variable is never linked to this object.
			if (Equality.JScriptEquals(me = v, DBNull.Value))
				return;
			me.jscObject = this;
		}

		/// <summary>
		/// HasStackFrame fits the frame pushed below. Slot indices here are fixed: CallEdvar,
		/// StoreFrameValues and the nested methods address slots by number (0 client, 1 sender, 2
		/// script data, 12 session, 13 arguments, 14 return value).
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			// The frame is pushed before the try so the finally block pops it on every exit path,
			// including when a lookup throws.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
				new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0),
				new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
				new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2),
				new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 3),
				new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 4),
				new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 5),
				new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 6),
				new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7),
				new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 8),
				new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 9),
				new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 10),
				new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 11),
				new JSLocalField("session", typeof(object).TypeHandle, 12),
				new JSLocalField("arguments", typeof(object).TypeHandle, 13),
				new JSLocalField("return value", typeof(object).TypeHandle, 14)}, engine);

			// Stays null until every function declaration succeeds; if one throws, the exception
			// propagates and the return below is never reached.
			object[] frameValues = null;
			try
			{
				// Each declaration binds a script name to the static method of this type named by
				// the third argument. Its JSLocalField list lays out that function's own frame,
				// including edvClient and edvJSData as trailing slots.
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvcodelinked", "EdvCodeLinked",
					new string[] { "pvarlink", "psubvar" },
					new JSLocalField[] {
						new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
						new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
						new JSLocalField("return value", typeof(object).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
					false, false,
					"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n" +
					"\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n" +
					"\t\t\t}", null, engine);

				// Called with a sender, it indexes the sender by name; otherwise it resolves the
				// name through edvServer.edvar with the current client and data.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvar", "Edvar",
					new string[] { "varName", "edvSender" },
					new JSLocalField[] {
						new JSLocalField("varName", typeof(string).TypeHandle, 0),
						new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
						new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
					false, false,
					"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n" +
					"\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n" +
					"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n" +
					"\t\t\t}", null, engine);

				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarlinked", "EdvarLinked",
					new string[] { "varLinkName" },
					new JSLocalField[] {
						new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
						new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},
					false, false,
					"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n" +
					"\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n" +
					"\t\t\t}", null, engine);

				// Returns only the Value of the resolved variable, not the variable itself.
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarvalue", "EdvarValue",
					new string[] { "varName" },
					new JSLocalField[] {
						new JSLocalField("varName", typeof(string).TypeHandle, 0),
						new JSLocalField("return value", typeof(object).TypeHandle, 1),
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)},
					false, false,
					"function edvarvalue(varName : String) {\r\n" +
					"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n" +
					"\t\t\t}", null, engine);

				// The script text returns null for array-typed serialized values;
				// EdvarValueSerialized returns DBNull.Value in that case.
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized",
					new string[] { "varName" },
					new JSLocalField[] {
						new JSLocalField("varName", typeof(string).TypeHandle, 0),
						new JSLocalField("value", typeof(object).TypeHandle, 1),
						new JSLocalField("return value", typeof(object).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
					false, false,
					"function edvarvalueserialized(varName : String)\t{\r\n" +
					"\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n" +
					"\t\t\t\tif (value.GetType().IsArray)\r\n" +
					"\t\t\t\t\treturn null;\r\n" +
					"\t\t\t\treturn value;\r\n" +
					"\t\t\t}", null, engine);

				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvarname", "EdvarName",
					new string[] { "varName", "edvSender" },
					new JSLocalField[] {
						new JSLocalField("varName", typeof(string).TypeHandle, 0),
						new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
						new JSLocalField("return value", typeof(string).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
					false, false,
					"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n" +
					"\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n" +
					"\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n" +
					"\t\t\t}", null, engine);

				// Without newName it returns the variable built from source; with one it returns a
				// clone of it under that name, made by the client.
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvnew", "EdvNew",
					new string[] { "source", "newName" },
					new JSLocalField[] {
						new JSLocalField("source", typeof(object).TypeHandle, 0),
						new JSLocalField("newName", typeof(string).TypeHandle, 1),
						new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)},
					false, false,
					"function edvnew(source, newName : String) : IVariable {\r\n" +
					"\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n" +
					"\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n" +
					"\t\t\t}", null, engine);

				// An undefined args keeps the current script data; anything else is wrapped in a
				// new EDVJSData.
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvcode", "EdvCode",
					new string[] { "pvar", "args" },
					new JSLocalField[] {
						new JSLocalField("pvar", typeof(object).TypeHandle, 0),
						new JSLocalField("args", typeof(object).TypeHandle, 1),
						new JSLocalField("return value", typeof(object).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)},
					false, false,
					"function edvcode(pvar : Object, args) : Object {\r\n" +
					"\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n" +
					"\t\t\t}", null, engine);

				// Loops on EDVDebug.Pause, evaluating each returned string until Pause returns
				// null.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_SAISIE_QUALITE_DATATABLE_OPEN_ONCHANGED).TypeHandle, "edvDebugPause", "EdvDebugPause",
					new string[] { "line", "localValues", "thisObject" },
					new JSLocalField[] {
						new JSLocalField("line", typeof(int).TypeHandle, 0),
						new JSLocalField("localValues", typeof(object).TypeHandle, 1),
						new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
						new JSLocalField("toEval", typeof(string).TypeHandle, 3),
						new JSLocalField("msg:274", typeof(object).TypeHandle, 4),
						new JSLocalField("return value", typeof(object).TypeHandle, 5),
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)},
					true, false,
					"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n" +
					"\t\t\t\tvar toEval : String;\r\n" +
					"\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n" +
					"\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n" +
					"\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n" +
					"\t\t\t}", null, engine);

				// Each member access in the script has its own LateBinding, so the five "Value"
				// accesses to ROW, ROW.ID, SEARCH.ID and SEARCH do not share a target object.
				LateBinding openChanging = new LateBinding("Changing");
				LateBinding rowValue = new LateBinding("Value");
				LateBinding rowIdValue = new LateBinding("Value");
				LateBinding searchIdValue = new LateBinding("Value");
				LateBinding searchValue = new LateBinding("Value");
				LateBinding rowCheckValue = new LateBinding("Value");
				// Loose JScript equality, so a ROW value of -1 as int, as double -1.0 or as the
				// string "-1" all compare equal to -1.
				Equality rowEquality = new Equality((int)JSToken.Equal);
				LateBinding rowResetValue = new LateBinding("Value");

				// Session is the client's jsObject, or null when edvClient is null or DBNull;
				// arguments follow the same rule with edvJSData.
				object session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? (object)edvClient.jsObject : null;
				object arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? (object)edvJSData.Arguments : null;

				// Order must match the JSLocalField indices pushed above, because StoreFrameValues
				// copies this array into the frame slot by slot.
				frameValues = new object[] {
					edvClient, edvSender, edvJSData,
					edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause,
					session, arguments, null };

				// ToBoolean turns a missing or null Changing into false, in which case no variable
				// is touched and only the frame is synced.
				openChanging.obj = CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.OPEN", frameValues);
				if (Microsoft.JScript.Convert.ToBoolean(openChanging.GetNonMissingValue(), true))
				{
					rowValue.obj = CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW", frameValues);
					// -1 marks ROW before SEARCH is set, so the check further down can tell
					// whether it still holds -1 afterwards.
					rowValue.SetValue(-1);

					rowIdValue.obj = CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW.ID", frameValues);
					searchIdValue.obj = CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.SEARCH.ID", frameValues);
					// ROW.ID takes whatever SEARCH.ID currently holds, read through its own
					// binding.
					rowIdValue.SetValue(searchIdValue.GetNonMissingValue());

					searchValue.obj = CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.SEARCH", frameValues);
					searchValue.SetValue(true);

					// ROW is looked up again instead of reusing rowValue, so the check reads its
					// value as it stands after SEARCH was set. For example, if ROW now reads 3 it
					// is left alone; if it still reads -1 it becomes 0.
					rowCheckValue.obj = CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW", frameValues);
					if (rowEquality.EvaluateEquality(rowCheckValue.GetNonMissingValue(), -1))
					{
						rowResetValue.obj = CallEdvar(edvar, ".{VELDETEC}.ADMIN.SAISIE.QUALITE.DATATABLE.ROW", frameValues);
						rowResetValue.SetValue(0);
					}
				}
				// Writes the final values back so the frame and the local array agree before the
				// frame is popped.
				StoreFrameValues(frameValues);
			}
			finally
			{
				((INeedEngine)this).GetEngine().PopScriptObject();
			}
			// Returns slot 14, the frame's return value as last read back by CallEdvar; nothing in
			// this body writes it directly.
			return frameValues[14];
		}

		/// <summary>
		/// Valid only while this class's frame is the top script object, which holds between the
		/// push and the pop in ValueFromScript.
		/// </summary>
		private object[] CurrentFrameLocals()
		{
			return ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
		}

		private void StoreFrameValues(object[] frameValues)
		{
			// Copies all 15 slots, overwriting every local in the current frame.
			Array.Copy(frameValues, CurrentFrameLocals(), frameValues.Length);
		}

		/// <summary>
		/// Wraps a call to the bound edvar function. Before the call it syncs the frame so the
		/// nested method finds the current client and data; afterwards it copies back the slots the
		/// callee may have written.
		/// </summary>
		private object CallEdvar(ScriptFunction edvar, string varName, object[] frameValues)
		{
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			StoreFrameValues(frameValues);
			// Only varName is passed, so Edvar receives a null sender and resolves the name
			// through edvServer.edvar.
			object result = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] { varName }, false, false, engine);
			object[] locals = CurrentFrameLocals();
			// Slots 3 to 11 hold the function objects and are not read back, because none of the
			// nested methods writes them.
			frameValues[0] = (EDV.EDVServer.Client)locals[0];
			frameValues[1] = (EDV.EDVServer.Variable)locals[1];
			frameValues[2] = (EDV.EDVServer.EDVJSData)locals[2];
			frameValues[12] = locals[12];
			frameValues[13] = locals[13];
			frameValues[14] = locals[14];
			// Converts the result to a JScript object so the caller's LateBinding can read members
			// such as Value or Changing on it.
			return Microsoft.JScript.Convert.ToObject(result, engine);
		}

		private static object[] OuterLocals(VsaEngine engine)
		{
			// Every nested method uses this to reach the frame holding edvClient and edvJSData:
			// the parent of the engine's top script object.
			return ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		}

		/// <summary>
		/// Writes back only slots 0 and 2; the sender and the other slots of that frame are left as
		/// they are.
		/// </summary>
		private static void StoreOuterContext(VsaEngine engine, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			object[] locals = OuterLocals(engine);
			locals[0] = edvClient;
			locals[2] = edvJSData;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object thisObject, VsaEngine engine, string pvarlink, string psubvar)
		{
			// Reads the client and data, concatenates the string form of pvarlink's value with
			// psubvar and passes the result to edvServer.edvcode. For example, a value of "A.B"
			// with psubvar ".C" runs edvcode on "A.B.C".
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			LateBinding toStringCall = new LateBinding("ToString");
			// ToString is called late-bound on the value wrapped by Convert.ToObject, so it
			// dispatches at run time on whatever type the value holds.
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			object result = edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
			StoreOuterContext(engine, edvClient, edvJSData);
			return result;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Edvar(object thisObject, VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			// Picks the lookup by sender: with a non-null sender it indexes the sender by varName;
			// with a null one it goes through edvServer.edvar with the outer client and data.
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			EDV.EDVInterfaces.IVariable result;
			if (!Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName];
			}
			else
			{
				result = edvServer.edvar(varName, edvClient, edvJSData);
			}
			StoreOuterContext(engine, edvClient, edvJSData);
			return result;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinked(object thisObject, VsaEngine engine, string varLinkName)
		{
			// Two-step lookup: the variable named varLinkName holds another variable's name as its
			// value, and that second variable is returned. If the first one's Value is "X.Y", the
			// result is the variable "X.Y".
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			LateBinding toStringCall = new LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			EDV.EDVInterfaces.IVariable result = edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
			StoreOuterContext(engine, edvClient, edvJSData);
			return result;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValue(object thisObject, VsaEngine engine, string varName)
		{
			// Returns the raw Value of the resolved variable; unlike Edvar, a sender is not
			// considered.
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			object result = edvServer.edvar(varName, edvClient, edvJSData).Value;
			StoreOuterContext(engine, edvClient, edvJSData);
			return result;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValueSerialized(object thisObject, VsaEngine engine, string varName)
		{
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			// Late-bound GetType and IsArray inspect the serialized value. An array value yields
			// DBNull.Value; any other value is returned unchanged.
			LateBinding getTypeCall = new LateBinding("GetType");
			LateBinding isArray = new LateBinding("IsArray");
			object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			isArray.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, engine), engine);
			object result;
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
				result = DBNull.Value;
			else
				result = value;
			StoreOuterContext(engine, edvClient, edvJSData);
			return result;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvarName(object thisObject, VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			// Same sender rule as Edvar, but returns only the resolved variable's Name.
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			string result;
			if (!Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName].Name;
			}
			else
			{
				result = edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			StoreOuterContext(engine, edvClient, edvJSData);
			return result;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object thisObject, VsaEngine engine, object source, string newName)
		{
			// Needs only the client, so it reads and restores slot 0 alone and never touches slot
			// 2.
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)OuterLocals(engine)[0];
			EDV.EDVInterfaces.IVariable result;
			// A null newName yields the variable built from source; otherwise the client clones
			// that variable under newName.
			if ((object)newName == null)
			{
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				result = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}
			OuterLocals(engine)[0] = edvClient;
			return result;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object thisObject, VsaEngine engine, object pvar, object args)
		{
			// A non-null args is wrapped in a new EDVJSData for this call only; the outer
			// edvJSData written back afterwards is the one read on entry.
			object[] outer = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outer[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outer[2];
			object result = edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			StoreOuterContext(engine, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// HasStackFrame gives this method its own frame, with slots 0 to 6 matching its
		/// JSLocalField list, so evaluated strings can read and change line, localValues,
		/// thisObject and the other locals.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object thisValue, VsaEngine engine, int line, object localValues, object thisObject)
		{
			object message = null;
			object returnValue = null;
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)OuterLocals(engine)[2];

			// Pauses with edvJSData's debug id, or 0 when edvJSData is null or DBNull. A null or
			// DBNull thisObject is replaced by thisValue. Each non-null string returned by Pause
			// is evaluated, and the loop ends when Pause returns null.
			while ((toEval = EDVDebug.Pause(
				!Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.edvDebugId : 0L,
				line,
				localValues,
				!(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value)) ? thisObject : thisValue)) != null)
			{
				try
				{
					// Locals are pushed into both frames before evaluation, so the evaluated code
					// sees the current values.
					OuterLocals(engine)[2] = edvJSData;
					object[] frame = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					frame[0] = line;
					frame[1] = localValues;
					frame[2] = thisObject;
					frame[3] = toEval;
					frame[4] = message;
					frame[5] = returnValue;
					frame[6] = edvJSData;
					object evaluated = Eval.JScriptEvaluate(toEval, engine);
					// Reads everything back after evaluation, since the evaluated code may have
					// assigned any of these locals.
					edvJSData = (EDV.EDVServer.EDVJSData)OuterLocals(engine)[2];
					frame = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], System.TypeCode.Int32, false);
					localValues = frame[1];
					thisObject = frame[2];
					toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
					message = frame[4];
					returnValue = frame[5];
					edvJSData = (EDV.EDVServer.EDVJSData)frame[6];
					// The evaluation result replaces localValues and is passed to the next Pause
					// call.
					localValues = evaluated;
				}
				catch (Exception caught)
				{
					// Any exception is turned into a JScript value, and the string "Error : " plus
					// its text becomes localValues for the next Pause.
					message = Try.JScriptExceptionValue(caught, engine);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(message, true));
				}
			}

			// After the loop, the final locals are written back so the outer and own frames
			// reflect the last state.
			OuterLocals(engine)[2] = edvJSData;
			object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
			locals[0] = line;
			locals[1] = localValues;
			locals[2] = thisObject;
			locals[3] = toEval;
			locals[4] = message;
			locals[5] = returnValue;
			locals[6] = edvJSData;
		}
	}
}
