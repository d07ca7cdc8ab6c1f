/*
 * Runs a server-side script handler attached to a variable: when the start-date variable is
 * changing and its new value has a non-zero hour, the time of day is written to a separate time
 * variable as text and the start variable is cut back to the date alone. The constructor ties an
 * instance to its Variable, and ValueFromScript does the work. ValueFromScript pushes a 16-slot
 * stack frame on the JScript engine, declares the helper script functions, fills the frame, runs
 * the date logic and pops the frame in a finally block. The static helper methods run as nested
 * functions of that frame. Each one reads the client from slot 0 and, in most cases, the script
 * data from slot 2, then writes them back before it returns, so the slot layout is a contract they
 * all share.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVServer;
using EDV.EDVInterfaces;
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[Serializable]
	public class __VELDETEC__EDVSTATS__LOCAL__FINJOURNEE_LISTE1_SQLSELECT_DATE_DEBUT_ONCHECKING : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// JScript text of the handler, kept as a string. The body of ValueFromScript carries out
		/// the same steps in the same order: test Changing, read the sender's value, and when its
		/// Hour is not 0 write the time string and then the date.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.{LOCAL}.FINJOURNEE.LISTE1.SQLSELECT.DATE_DEBUT\").Changing){\r\n\tvar dateTime = edvSender.Value;\r\n\tif(dateTime.Hour != 0){\r\n\t\tedvar(\".{VELDETEC}.EDVSTATS.{LOCAL}.FINJOURNEE.LISTE1.SQLSELECT.DATE_DEBUT_HEURE\").Value = dateTime.ToString(\"HH:mm:ss\");\r\n\t\tedvar(\".{VELDETEC}.EDVSTATS.{LOCAL}.FINJOURNEE.LISTE1.SQLSELECT.DATE_DEBUT\").Value = dateTime.Date;\r\n\t}\r\n}\r\n";
		public const double _edvjsc_time = 1.8331867016678387e+21;
		public static int _edvjsc_line = 8385;
		/// <summary>
		/// Stores the variable in the inherited me field. If it is DBNull under JScript equality,
		/// the constructor returns early and jscObject is left unset; otherwise this instance
		/// becomes the variable's jscObject.
		/// </summary>
		public __VELDETEC__EDVSTATS__LOCAL__FINJOURNEE_LISTE1_SQLSELECT_DATE_DEBUT_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			me = v;
			if (Microsoft.JScript.Equality.JScriptEquals(me, System.DBNull.Value))
				return;
			me.jscObject = this;
		}
		/// <summary>
		/// Evaluates the handler for one call. The client, the sending variable and the script data
		/// arrive as arguments and are placed in frame slots where the helper functions and the
		/// logic below can reach them.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			// The slot indices declared here are the indices that the frame assignments below and
			// the static helpers use (0 client, 2 data, 14 dateTime, 15 return value). Reordering
			// this list without changing those indices would make the helpers cast the wrong
			// objects.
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
				new JSLocalField("dateTime", typeof(object).TypeHandle, 14),
				new JSLocalField("return value", typeof(object).TypeHandle, 15)
			}, engine);
			// Slot 15 is cleared below and never written afterwards, so this method returns null.
			object returnValue = null;
			try
			{
				RuntimeTypeHandle handle = typeof(__VELDETEC__EDVSTATS__LOCAL__FINJOURNEE_LISTE1_SQLSELECT_DATE_DEBUT_ONCHECKING).TypeHandle;
				// Each helper becomes a ScriptFunction bound by name to a static method of this
				// class, with its JScript text alongside. edvcodelinked reads a link variable's
				// value as a string, appends psubvar and runs edvcode on the result: a link
				// holding "A.B" with psubvar ".C" runs edvcode on "A.B.C".
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar" }, new JSLocalField[] {
					new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
					new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvar indexes the given sender by name when one is passed; otherwise it asks the
				// server with the current client and data.
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvar", "Edvar", new string[] { "varName", "edvSender" }, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvarlinked is a two-step lookup: the named variable's value, turned into a
				// string, is the name of the variable that is returned.
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvarlinked", "EdvarLinked", new string[] { "varLinkName" }, new JSLocalField[] {
					new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(IVariable).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				// edvarvalue returns only the Value of the variable that the server finds.
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvarvalue", "EdvarValue", new string[] { "varName" }, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("return value", typeof(object).TypeHandle, 1),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
				}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				// edvarvalueserialized returns the serialized value, except that array values are
				// replaced by an empty result.
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvarvalueserialized", "EdvarValueSerialized", new string[] { "varName" }, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("value", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				// edvarname returns the Name of the variable, found through the sender when one is
				// given and through the server otherwise.
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvarname", "EdvarName", new string[] { "varName", "edvSender" }, new JSLocalField[] {
					new JSLocalField("varName", typeof(string).TypeHandle, 0),
					new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
					new JSLocalField("return value", typeof(string).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				// edvnew builds a variable from a model source. When a new name is given, the
				// client clones that variable under the name.
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvnew", "EdvNew", new string[] { "source", "newName" }, new JSLocalField[] {
					new JSLocalField("source", typeof(object).TypeHandle, 0),
					new JSLocalField("newName", typeof(string).TypeHandle, 1),
					new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
				}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				// edvcode runs code for pvar. It wraps args in new script data when args is
				// supplied and otherwise reuses the current data.
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvcode", "EdvCode", new string[] { "pvar", "args" }, new JSLocalField[] {
					new JSLocalField("pvar", typeof(object).TypeHandle, 0),
					new JSLocalField("args", typeof(object).TypeHandle, 1),
					new JSLocalField("return value", typeof(object).TypeHandle, 2),
					new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
				}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// edvDebugPause repeatedly hands the line, the locals and the this-object to the
				// debugger and evaluates each string it gets back, until the debugger returns
				// null.
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(handle, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject" }, new JSLocalField[] {
					new JSLocalField("line", typeof(int).TypeHandle, 0),
					new JSLocalField("localValues", typeof(object).TypeHandle, 1),
					new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
					new JSLocalField("toEval", typeof(string).TypeHandle, 3),
					new JSLocalField("msg:117", typeof(object).TypeHandle, 4),
					new JSLocalField("return value", typeof(object).TypeHandle, 5),
					new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
				}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);

				// Fills the frame that was just pushed, in the slot order declared above. Slots 0
				// and 2 must be set before any helper runs, because each helper casts them
				// straight away.
				object[] frame = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				frame[0] = edvClient;
				frame[1] = edvSender;
				frame[2] = edvJSData;
				frame[3] = edvcodelinked;
				frame[4] = edvar;
				frame[5] = edvarlinked;
				frame[6] = edvarvalue;
				frame[7] = edvarvalueserialized;
				frame[8] = edvarname;
				frame[9] = edvnew;
				frame[10] = edvcode;
				frame[11] = edvDebugPause;
				// The session slot takes the client's jsObject, or null when the client equals
				// DBNull.
				frame[12] = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				// The arguments slot takes the script data's Arguments, or null when the data
				// equals DBNull.
				frame[13] = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
				frame[14] = null;
				frame[15] = null;

				// This default this-object is passed to each edvar call below.
				object defaultThis = ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();

				// Only the variable name is passed to edvar, so no sender is supplied and the
				// lookup goes through the server with the current client and data.
				LateBinding changing = new LateBinding("Changing");
				changing.obj = Microsoft.JScript.Convert.ToObject(LateBinding.CallValue(defaultThis, edvar, new object[] { ".{VELDETEC}.EDVSTATS.{LOCAL}.FINJOURNEE.LISTE1.SQLSELECT.DATE_DEBUT" }, false, false, engine), engine);
				// Changing is converted to a boolean. When it is false, nothing else happens and
				// the call returns null.
				if (Microsoft.JScript.Convert.ToBoolean(changing.GetNonMissingValue(), true))
				{
					// dateTime is taken from the sender's value, not from the variable looked up
					// above, and is kept in slot 14 for the steps below.
					frame[14] = edvSender.Value;
					LateBinding hour = new LateBinding("Hour");
					hour.obj = Microsoft.JScript.Convert.ToObject(frame[14], engine);
					// A value at 14:30:05 has Hour 14 and is split. A value at 00:45:00 has Hour 0
					// and is left as it is, even though its minutes are not zero.
					if (!Microsoft.JScript.Equality.JScriptEquals(hour.GetNonMissingValue(), 0))
					{
						LateBinding timeTarget = new LateBinding("Value");
						// The time text is written first, while dateTime still holds the full
						// value. If writing the date back triggers this handler again, the new
						// value's Hour is 0, so this branch is skipped.
						timeTarget.obj = Microsoft.JScript.Convert.ToObject(LateBinding.CallValue(defaultThis, edvar, new object[] { ".{VELDETEC}.EDVSTATS.{LOCAL}.FINJOURNEE.LISTE1.SQLSELECT.DATE_DEBUT_HEURE" }, false, false, engine), engine);
						LateBinding formatTime = new LateBinding("ToString");
						formatTime.obj = Microsoft.JScript.Convert.ToObject(frame[14], engine);
						// "HH:mm:ss" is a 24-hour pattern, so 14:30:05 becomes "14:30:05" and not
						// an afternoon 12-hour form.
						timeTarget.SetValue(formatTime.Call(new object[] { "HH:mm:ss" }, false, false, engine));

						LateBinding dateTarget = new LateBinding("Value");
						dateTarget.obj = Microsoft.JScript.Convert.ToObject(LateBinding.CallValue(defaultThis, edvar, new object[] { ".{VELDETEC}.EDVSTATS.{LOCAL}.FINJOURNEE.LISTE1.SQLSELECT.DATE_DEBUT" }, false, false, engine), engine);
						LateBinding date = new LateBinding("Date");
						date.obj = Microsoft.JScript.Convert.ToObject(frame[14], engine);
						// Date keeps the day and sets the time to midnight, so the start variable
						// keeps the same day at 00:00:00.
						dateTarget.SetValue(date.GetNonMissingValue());
					}
				}
				returnValue = frame[15];
			}
			finally
			{
				// Popping in finally removes this frame even when a lookup or a write throws. If
				// the frame stayed on the engine, later nested calls would read their parent slots
				// from a stale frame.
				engine.PopScriptObject();
			}
			return returnValue;
		}
		/// <summary>
		/// Every nested helper follows the same pattern. The caller's frame is the parent of the
		/// engine's top scope, so client and script data are read from its slots 0 and 2 and stored
		/// back there before returning.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, VsaEngine v, string pvarlink, string psubvar)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parent).localVars;
			EDV.EDVServer.Client client = ((EDV.EDVServer.Client)localVars[0]);
			EDV.EDVServer.EDVJSData edvjsdata = ((EDV.EDVServer.EDVJSData)localVars[2]);
			ScriptObject parent1 = parent.GetParent();
			LateBinding linkToString = new LateBinding("ToString");
			// The link variable's Value is converted with a late-bound ToString, so any value type
			// can serve as a link.
			linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, client, edvjsdata).Value, v);
			// The resulting name is the link text followed by psubvar, and the current client and
			// data are passed on unchanged.
			object result = EDV.EDVServer.edvServer.edvcode(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0], false, false, v), true) + psubvar, client, edvjsdata);
			ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
			object[] localVars1 = ((StackFrame)parent2).localVars;
			localVars1[0] = client;
			localVars1[2] = edvjsdata;
			parent2.GetParent();
			return result;
		}
		/// <summary>
		/// Looks up a variable by name, relative to the sender when one is given and through the
		/// server otherwise.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable Edvar(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parent).localVars;
			IVariable o;
			EDV.EDVServer.Client client = ((EDV.EDVServer.Client)localVars[0]);
			EDV.EDVServer.EDVJSData edvjsdata = ((EDV.EDVServer.EDVJSData)localVars[2]);
			ScriptObject parent1 = parent.GetParent();
			// The sender is tested with JScript equality against null, so a missing sender follows
			// the server branch.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				o = edvSender[varName];
			}
			else
			{
				o = EDV.EDVServer.edvServer.edvar(varName, client, edvjsdata);
			}
			ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
			object[] localVars1 = ((StackFrame)parent2).localVars;
			localVars1[0] = client;
			localVars1[2] = edvjsdata;
			parent2.GetParent();
			return o;
		}
		/// <summary>
		/// Resolves a variable through an indirection: if the variable named varLinkName holds
		/// "X.Y", the variable returned is the one named "X.Y".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvarLinked(object @this, VsaEngine v, string varLinkName)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parent).localVars;
			IVariable o;
			EDV.EDVServer.Client client = ((EDV.EDVServer.Client)localVars[0]);
			EDV.EDVServer.EDVJSData edvjsdata = ((EDV.EDVServer.EDVJSData)localVars[2]);
			ScriptObject parent1 = parent.GetParent();
			LateBinding linkToString = new LateBinding("ToString");
			linkToString.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, client, edvjsdata).Value, v);
			o = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(linkToString.Call(new object[0], false, false, v), true), client, edvjsdata);
			ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
			object[] localVars1 = ((StackFrame)parent2).localVars;
			localVars1[0] = client;
			localVars1[2] = edvjsdata;
			parent2.GetParent();
			return o;
		}
		/// <summary>
		/// Returns only the Value of the variable that the server finds with the current client and
		/// data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValue(object @this, VsaEngine v, string varName)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parent).localVars;
			object value;
			EDV.EDVServer.Client client = ((EDV.EDVServer.Client)localVars[0]);
			EDV.EDVServer.EDVJSData edvjsdata = ((EDV.EDVServer.EDVJSData)localVars[2]);
			ScriptObject parent1 = parent.GetParent();
			value = EDV.EDVServer.edvServer.edvar(varName, client, edvjsdata).Value;
			ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
			object[] localVars1 = ((StackFrame)parent2).localVars;
			localVars1[0] = client;
			localVars1[2] = edvjsdata;
			parent2.GetParent();
			return value;
		}
		/// <summary>
		/// Returns a variable's serialized value, except for arrays. GetType and IsArray are called
		/// late-bound, and an array value is replaced by DBNull while any other value is returned
		/// as it is.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValueSerialized(object @this, VsaEngine v, string varName)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parent).localVars;
			object o;
			EDV.EDVServer.Client client = ((EDV.EDVServer.Client)localVars[0]);
			EDV.EDVServer.EDVJSData edvjsdata = ((EDV.EDVServer.EDVJSData)localVars[2]);
			ScriptObject parent1 = parent.GetParent();
			LateBinding getType = new LateBinding("GetType");
			LateBinding isArray = new LateBinding("IsArray");
			object value = EDV.EDVServer.edvServer.edvar(varName, client, edvjsdata).ValueSerialized;
			getType.obj = Microsoft.JScript.Convert.ToObject(value, v);
			isArray.obj = Microsoft.JScript.Convert.ToObject(getType.Call(new object[0], false, false, v), v);
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
				o = System.DBNull.Value;
			else
				o = value;
			ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
			object[] localVars1 = ((StackFrame)parent2).localVars;
			localVars1[0] = client;
			localVars1[2] = edvjsdata;
			parent2.GetParent();
			return o;
		}
		/// <summary>
		/// Returns a variable's Name. The sender is indexed when it is not null; otherwise the name
		/// comes from the server lookup.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string EdvarName(object @this, VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parent).localVars;
			string o;
			EDV.EDVServer.Client client = ((EDV.EDVServer.Client)localVars[0]);
			EDV.EDVServer.EDVJSData edvjsdata = ((EDV.EDVServer.EDVJSData)localVars[2]);
			ScriptObject parent1 = parent.GetParent();
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				o = edvSender[varName].Name;
			}
			else
			{
				o = EDV.EDVServer.edvServer.edvar(varName, client, edvjsdata).Name;
			}
			ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
			object[] localVars1 = ((StackFrame)parent2).localVars;
			localVars1[0] = client;
			localVars1[2] = edvjsdata;
			parent2.GetParent();
			return o;
		}
		/// <summary>
		/// Builds a variable from a model. It reads and restores only the client slot, because it
		/// never uses the script data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable EdvNew(object @this, VsaEngine v, object source, string newName)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			IVariable o;
			EDV.EDVServer.Client client = ((EDV.EDVServer.Client)((StackFrame)parent).localVars[0]);
			parent.GetParent();
			// With no new name, the variable built from the model is returned directly. With a
			// name, the client clones it under that name.
			if (newName == null)
			{
				o = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				o = client.Clone(EDV.EDVServer.Variable.FromModel(source), newName);
			}
			ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
			((StackFrame)parent1).localVars[0] = client;
			parent1.GetParent();
			return o;
		}
		/// <summary>
		/// Runs code for pvar. Non-null args are wrapped in new script data for that call only; the
		/// frame's data slot is restored to the original data afterwards.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, VsaEngine v, object pvar, object args)
		{
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			object[] localVars = ((StackFrame)parent).localVars;
			object o;
			EDV.EDVServer.Client client = ((EDV.EDVServer.Client)localVars[0]);
			EDV.EDVServer.EDVJSData edvjsdata = ((EDV.EDVServer.EDVJSData)localVars[2]);
			ScriptObject parent1 = parent.GetParent();
			o = EDV.EDVServer.edvServer.edvcode(pvar, client, (args != null) ? new EDV.EDVServer.EDVJSData(args) : edvjsdata);
			ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
			object[] localVars1 = ((StackFrame)parent2).localVars;
			localVars1[0] = client;
			localVars1[2] = edvjsdata;
			parent2.GetParent();
			return o;
		}
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, VsaEngine v, int line, object localValues, object thisObject)
		{
			object msg = null, returnValue = null;
			ScriptObject parent = v.ScriptObjectStackTop().GetParent();
			string toEval;
			EDV.EDVServer.EDVJSData edvjsdata = (EDV.EDVServer.EDVJSData)((StackFrame)parent).localVars[2];
			parent.GetParent();
			while ((toEval = EDV.EDVServer.EDVDebug.Pause((!Microsoft.JScript.Equality.JScriptEquals(edvjsdata, System.DBNull.Value)) ? edvjsdata.edvDebugId : 0L, line, localValues, (!(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this))) != null)
			{
				try
				{
					ScriptObject parent1 = v.ScriptObjectStackTop().GetParent();
					((StackFrame)parent1).localVars[2] = edvjsdata;
					parent1.GetParent();
					object[] localVars1 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					localVars1[0] = line;
					localVars1[1] = localValues;
					localVars1[2] = thisObject;
					localVars1[3] = toEval;
					localVars1[4] = msg;
					localVars1[5] = returnValue;
					localVars1[6] = edvjsdata;
					// The string is evaluated in the engine's current scope, which is this
					// function's own frame.
					object obj = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					ScriptObject parent2 = v.ScriptObjectStackTop().GetParent();
					// The data and the locals are read back after the evaluation, so any
					// assignment the evaluated text made is kept.
					edvjsdata = (EDV.EDVServer.EDVJSData)((StackFrame)parent2).localVars[2];
					parent2.GetParent();
					object[] localVars2 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Microsoft.JScript.Convert.Coerce2(localVars2[0], TypeCode.Int32, false);
					localValues = localVars2[1];
					thisObject = localVars2[2];
					toEval = Microsoft.JScript.Convert.ToString(localVars2[3], true);
					msg = localVars2[4];
					returnValue = localVars2[5];
					edvjsdata = (EDV.EDVServer.EDVJSData)localVars2[6];
					// The evaluation result replaces localValues, and that result is what the next
					// Pause call receives.
					localValues = obj;
				}
				catch (System.Exception exception)
				{
					// A failing evaluation does not end the loop: the error text "Error : " plus
					// the message becomes localValues for the next Pause.
					msg = Try.JScriptExceptionValue(exception, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// After the loop, the final data and locals are written back to the frames.
			ScriptObject parent3 = v.ScriptObjectStackTop().GetParent();
			((StackFrame)parent3).localVars[2] = edvjsdata;
			parent3.GetParent();
			object[] localVars3 = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			localVars3[0] = line;
			localVars3[1] = localValues;
			localVars3[2] = thisObject;
			localVars3[3] = toEval;
			localVars3[4] = msg;
			localVars3[5] = returnValue;
			localVars3[6] = edvjsdata;
		}
	}
}
