/*
 * Builds a SQL WHERE fragment of the form Section = '<value>' from one server variable, through a
 * JSCVariable whose Where method runs a fixed JScript body. Where pushes a JScript stack frame
 * with 19 local slots and creates function objects for a helper library (echo, edvar, edvcode and
 * others), each backed by one of the static methods below. It stores them in those slots with the
 * client, sender and call data, then echoes three pieces into a StringBuilder kept in slot 3. The
 * static helpers reach that shared state by reading the frame below the engine's top, using
 * Where's slot numbers, so they depend on that frame being in place. The text gathered in slot 3
 * becomes Where's return value.
 */
using System;
using EDV;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Script-backed variable that produces the WHERE text for the SQLSELECT parameters;
	/// serializable so instances can travel with the variable that owns them.
	/// </summary>
	[Serializable]
	public class __VELDETEC__EDVSTATS_PARAMS_INI_INSECTION_SQLSELECT__WHERE : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// JScript text of the WHERE body: it echoes Section = ', then the value of the SECTION
		/// variable, then a closing quote, and Where carries out those same three steps.
		/// </summary>
		public static System.Object _edvjsc_source = "echo(\"Section = '\");\r\necho(edvar(\".{VELDETEC}.EDVSTATS.PARAMS.INI.INSECTION.SQLSELECT.SECTION\").Value);\r\necho(\"'\");";
		public const double _edvjsc_time = 1.8331867016678306E+21;
		public static int _edvjsc_line = 15732;

		/// <summary>
		/// Registers the instance with the parent of the given variable, not with the variable
		/// itself, so the parent is the one whose script object this becomes.
		/// </summary>
		public  __VELDETEC__EDVSTATS_PARAMS_INI_INSECTION_SQLSELECT__WHERE(EDV.EDVServer.Variable v,  EDV.EDVServer.Client edvClient)
		{
			EDV.EDVInterfaces.IVariable parent;
			me = (EDV.EDVServer.Variable)(parent = v.Parent);
			// With no parent there is nothing to attach to, so the constructor leaves without
			// registering; jscObject on the parent is then left untouched.
			if (Microsoft.JScript.Equality.JScriptEquals(parent, DBNull.Value))
				return;
			me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)(this);
		}

		/// <summary>
		/// Builds one slot descriptor for a JScript frame; the slot number is the index the value
		/// will occupy in that frame's localVars array.
		/// </summary>
		private static Microsoft.JScript.JSLocalField LocalField(System.String name, System.Type type, int slot)
		{
			return new Microsoft.JScript.JSLocalField(name, type.TypeHandle, slot);
		}

		/// <summary>
		/// Asks the scope on top of the engine's stack for its default this object, which every
		/// late-bound helper call below passes as its receiver.
		/// </summary>
		private static System.Object DefaultThisObject(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
		}

		/// <summary>
		/// Returns the local slots of the frame one below the top of the scope stack; the nested
		/// helpers index this array with the layout Where declares (0 client, 2 call data, 3 echo
		/// buffer, 4 echo function).
		/// </summary>
		private static System.Object[] ParentLocals(Microsoft.JScript.Vsa.VsaEngine v)
		{
			return ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop().GetParent()).localVars;
		}

		/// <summary>
		/// Returns the local slots of the frame currently on top of the scope stack, which
		/// EdvDebugPause uses for its own seven locals.
		/// </summary>
		private static System.Object[] OwnLocals(Microsoft.JScript.Vsa.VsaEngine v)
		{
			return ((Microsoft.JScript.StackFrame)v.ScriptObjectStackTop()).localVars;
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override  System.Object Where(EDV.EDVServer.Client edvClient,  EDV.EDVServer.Variable edvSender,  EDV.EDVServer.EDVJSData edvJSData)
		{
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			System.RuntimeTypeHandle owner = typeof(__VELDETEC__EDVSTATS_PARAMS_INI_INSECTION_SQLSELECT__WHERE).TypeHandle;
			System.Object returnValue = null;
			// Slot order here is the contract for the static helpers: 0 client, 1 sender, 2 call
			// data, 3 echo buffer, 4 to 15 the helper functions, 16 session, 17 arguments, 18
			// return value.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]
			{
				LocalField("edvClient", typeof(EDV.EDVServer.Client), 0),
				LocalField("edvSender", typeof(EDV.EDVServer.Variable), 1),
				LocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData), 2),
				LocalField("_echocode", typeof(System.Text.StringBuilder), 3),
				LocalField("echo", typeof(Microsoft.JScript.ScriptFunction), 4),
				LocalField("edvechocode", typeof(Microsoft.JScript.ScriptFunction), 5),
				LocalField("edvechocodelinked", typeof(Microsoft.JScript.ScriptFunction), 6),
				LocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction), 7),
				LocalField("edvar", typeof(Microsoft.JScript.ScriptFunction), 8),
				LocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction), 9),
				LocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction), 10),
				LocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction), 11),
				LocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction), 12),
				LocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction), 13),
				LocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction), 14),
				LocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction), 15),
				LocalField("session", typeof(System.Object), 16),
				LocalField("arguments", typeof(System.Object), 17),
				LocalField("return value", typeof(System.Object), 18)
			}, engine);
			try
			{
				// Each declaration pairs a JScript name and its source text with the static method
				// of the given name; the slot list is that function's own local layout.
				Microsoft.JScript.ScriptFunction echo = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(owner, "echo", "Echo", new System.String[] { "expr", "newLine" }, new Microsoft.JScript.JSLocalField[]
				{
					LocalField("expr", typeof(System.Object), 0),
					LocalField("newLine", typeof(System.Boolean), 1),
					LocalField("return value", typeof(System.Object), 2),
					LocalField("_echocode", typeof(System.Text.StringBuilder), 3)
				}, false, false, "function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvechocode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(owner, "edvechocode", "EdvEchoCode", new System.String[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[]
				{
					LocalField("pvar", typeof(System.Object), 0),
					LocalField("args", typeof(System.Object), 1),
					LocalField("return value", typeof(System.String), 2),
					LocalField("echo", typeof(Microsoft.JScript.ScriptFunction), 3),
					LocalField("edvClient", typeof(EDV.EDVServer.Client), 4),
					LocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData), 5)
				}, false, false, "function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvechocodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(owner, "edvechocodelinked", "EdvEchoCodeLinked", new System.String[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[]
				{
					LocalField("pvarlink", typeof(System.String), 0),
					LocalField("psubvar", typeof(System.String), 1),
					LocalField("varName", typeof(System.Object), 2),
					LocalField("edvClient", typeof(EDV.EDVServer.Client), 3),
					LocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4),
					LocalField("echo", typeof(Microsoft.JScript.ScriptFunction), 5)
				}, false, false, "function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(owner, "edvcodelinked", "EdvCodeLinked", new System.String[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[]
				{
					LocalField("pvarlink", typeof(System.String), 0),
					LocalField("psubvar", typeof(System.String), 1),
					LocalField("return value", typeof(System.Object), 2),
					LocalField("edvClient", typeof(EDV.EDVServer.Client), 3),
					LocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
				}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(owner, "edvar", "EdvVar", new System.String[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[]
				{
					LocalField("varName", typeof(System.String), 0),
					LocalField("edvSender", typeof(EDV.EDVServer.Variable), 1),
					LocalField("return value", typeof(EDV.EDVInterfaces.IVariable), 2),
					LocalField("edvClient", typeof(EDV.EDVServer.Client), 3),
					LocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
				}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(owner, "edvarlinked", "EdvVarLinked", new System.String[] { "varLinkName" }, new Microsoft.JScript.JSLocalField[]
				{
					LocalField("varLinkName", typeof(System.String), 0),
					LocalField("return value", typeof(EDV.EDVInterfaces.IVariable), 1),
					LocalField("edvClient", typeof(EDV.EDVServer.Client), 2),
					LocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData), 3)
				}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(owner, "edvarvalue", "EdvVarValue", new System.String[] { "varName" }, new Microsoft.JScript.JSLocalField[]
				{
					LocalField("varName", typeof(System.String), 0),
					LocalField("return value", typeof(System.Object), 1),
					LocalField("edvClient", typeof(EDV.EDVServer.Client), 2),
					LocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData), 3)
				}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(owner, "edvarvalueserialized", "EdvVarValueSerialized", new System.String[] { "varName" }, new Microsoft.JScript.JSLocalField[]
				{
					LocalField("varName", typeof(System.String), 0),
					LocalField("value", typeof(System.Object), 1),
					LocalField("return value", typeof(System.Object), 2),
					LocalField("edvClient", typeof(EDV.EDVServer.Client), 3),
					LocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
				}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(owner, "edvarname", "EdvVarName", new System.String[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[]
				{
					LocalField("varName", typeof(System.String), 0),
					LocalField("edvSender", typeof(EDV.EDVServer.Variable), 1),
					LocalField("return value", typeof(System.String), 2),
					LocalField("edvClient", typeof(EDV.EDVServer.Client), 3),
					LocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
				}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(owner, "edvnew", "EdvNew", new System.String[] { "source", "newName" }, new Microsoft.JScript.JSLocalField[]
				{
					LocalField("source", typeof(System.Object), 0),
					LocalField("newName", typeof(System.String), 1),
					LocalField("return value", typeof(EDV.EDVInterfaces.IVariable), 2),
					LocalField("edvClient", typeof(EDV.EDVServer.Client), 3)
				}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine);
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(owner, "edvcode", "EdvCode", new System.String[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[]
				{
					LocalField("pvar", typeof(System.Object), 0),
					LocalField("args", typeof(System.Object), 1),
					LocalField("return value", typeof(System.Object), 2),
					LocalField("edvClient", typeof(EDV.EDVServer.Client), 3),
					LocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData), 4)
				}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine);
				// Only this declaration passes true for the first flag, matching the HasStackFrame
				// attribute on EdvDebugPause, which needs a frame of its own for evaluated code to
				// run in.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(owner, "edvDebugPause", "EdvDebugPause", new System.String[] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[]
				{
					LocalField("line", typeof(System.Int32), 0),
					LocalField("localValues", typeof(System.Object), 1),
					LocalField("thisObject", typeof(System.Object), 2),
					LocalField("toEval", typeof(System.String), 3),
					LocalField("msg:214", typeof(System.Object), 4),
					LocalField("return value", typeof(System.Object), 5),
					LocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData), 6)
				}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine);
				// One late binding for the Value member, reused to read the value of whatever
				// edvar returns, without knowing its static type.
				Microsoft.JScript.LateBinding valueBinding = new Microsoft.JScript.LateBinding("Value");
				// session falls back to null when there is no client, so scripts can test it
				// instead of failing on a missing client.
				System.Object session = (Microsoft.JScript.Equality.JScriptEquals(edvClient, DBNull.Value) == false) ? (System.Object)(edvClient.jsObject) : (System.Object)null;
				// arguments likewise is null when no call data was passed.
				System.Object arguments = (Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) == false) ? (System.Object)(edvJSData.Arguments) : (System.Object)null;

				// The slots are filled after all function objects exist, since slot 4 to 15 hold
				// those objects and the nested helpers read them back from here.
				System.Object[] locals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				// Slot 3 starts empty; Echo creates the StringBuilder on first use, so an empty
				// buffer at the end means nothing was echoed.
				locals[3] = null;
				locals[4] = echo;
				locals[5] = edvechocode;
				locals[6] = edvechocodelinked;
				locals[7] = edvcodelinked;
				locals[8] = edvar;
				locals[9] = edvarlinked;
				locals[10] = edvarvalue;
				locals[11] = edvarvalueserialized;
				locals[12] = edvarname;
				locals[13] = edvnew;
				locals[14] = edvcode;
				locals[15] = edvDebugPause;
				locals[16] = session;
				locals[17] = arguments;
				locals[18] = null;

				// First piece: the literal opening text, including the opening single quote of the
				// SQL string literal.
				Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), echo, new System.Object[] { "Section = '" }, false, false, engine);

				// The receiver for the echo call is taken before its argument is computed, so the
				// call uses the this object that was current before edvar ran.
				System.Object echoThis = DefaultThisObject(engine);
				// Looks up the SECTION variable by its full dotted name; with no sender passed,
				// EdvVar goes to the server lookup using this call's client and data.
				System.Object section = Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), edvar, new System.Object[] { ".{VELDETEC}.EDVSTATS.PARAMS.INI.INSECTION.SQLSELECT.SECTION" }, false, false, engine);
				valueBinding.obj = Microsoft.JScript.Convert.ToObject(section, engine);
				// GetNonMissingValue reads Value through late binding, so any object exposing a
				// Value member works here.
				System.Object sectionValue = valueBinding.GetNonMissingValue();
				// Only string values are escaped: each single quote is doubled so the value stays
				// inside the SQL literal. Example: it's becomes it''s, and the whole result is
				// Section = 'it''s'. Non-string values are echoed as they are.
				if (sectionValue is System.String)
					sectionValue = ((System.String)sectionValue).Replace("'", "''");
				Microsoft.JScript.LateBinding.CallValue(echoThis, echo, new System.Object[] { sectionValue }, false, false, engine);

				// Closing quote of the SQL string literal.
				Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(engine), echo, new System.Object[] { "'" }, false, false, engine);

				// Echo writes its buffer back to slot 3, so the builder is read from the slot and
				// not from any local copy.
				System.Text.StringBuilder _echocode = (System.Text.StringBuilder)locals[3];
				// When no text was echoed the result is DBNull rather than an empty string, which
				// callers can tell apart from an empty section value.
				if (Microsoft.JScript.Equality.JScriptEquals(_echocode, DBNull.Value) == false)
					locals[18] = _echocode.ToString();
				else
					locals[18] = DBNull.Value;
				returnValue = locals[18];
			}
			finally
			{
				// Popping in finally keeps the engine's scope stack balanced even when a helper
				// throws; a left-over frame would shift what ParentLocals finds on the next call.
				engine.PopScriptObject();
			}
			return returnValue;
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void Echo(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v,  System.Object expr,  System.Boolean newLine)
		{
			// The buffer is read from the outer frame each time, so every echo call during one
			// evaluation appends to the same builder.
			System.Text.StringBuilder _echocode = (System.Text.StringBuilder)ParentLocals(v)[3];
			Microsoft.JScript.LateBinding dateToString = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding defaultToString = new Microsoft.JScript.LateBinding("ToString");
			switch(Microsoft.JScript.Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;

				case "boolean":
					expr = (Microsoft.JScript.Convert.ToBoolean(expr, true)) ? "true" : "false";
					break;

				// Date values are formatted with their own ToString, found by late binding, so the
				// format comes from the value's type and current culture.
				case "datetime":
					dateToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
					expr = dateToString.Call(new System.Object[0], false, false, v);
					break;

				case "undefined":
					expr = "";
					break;

				default:
					// A null or DBNull value would have no ToString to call, so it is echoed as
					// nothing.
					if (Microsoft.JScript.Equality.JScriptEquals(expr, DBNull.Value))
					{
						expr = "";
					}
					else
					{
						defaultToString.obj = Microsoft.JScript.Convert.ToObject(expr, v);
						expr = defaultToString.Call(new System.Object[0], false, false, v);
					}
					break;

			}
			// First echo of an evaluation: the slot is still empty, so a new builder is created
			// here.
			if (Microsoft.JScript.Equality.JScriptEquals(_echocode, DBNull.Value))
			{
				_echocode = new System.Text.StringBuilder();
			}
			if (newLine)
			{
				// AppendLine needs a string, so the value is converted first; Append accepts the
				// object directly.
				_echocode.AppendLine(Microsoft.JScript.Convert.ToString(expr, true));
			}
			else
			{
				_echocode.Append(expr);
			}
			// Writing the builder back is what keeps a newly created buffer; without it the first
			// echo's text would be lost and slot 3 would stay empty.
			ParentLocals(v)[3] = _echocode;
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static  System.String EdvEchoCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v,  System.Object pvar,  System.Object args)
		{
			System.Object[] outer = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(outer[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(outer[2]);
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(outer[4], v);
			// When args is given, a fresh EDVJSData wraps it; otherwise the current call data is
			// passed on, so nested code sees the same context as the caller.
			Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(v), echo, new System.Object[] { EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData) }, false, false, v);
			return null;
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvEchoCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v,  System.String pvarlink,  System.String psubvar)
		{
			System.Object[] outer = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(outer[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(outer[2]);
			Microsoft.JScript.ScriptFunction echo = (Microsoft.JScript.ScriptFunction)Microsoft.JScript.Convert.ToObject2(outer[4], v);
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			Microsoft.JScript.LateBinding endsWithBinding = new Microsoft.JScript.LateBinding("EndsWith");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			System.Object varName = toStringBinding.Call(new System.Object[0], false, false, v);
			// psubvar is tested by JScript truthiness, so null and an empty string both skip the
			// suffix step.
			if ((bool)Microsoft.JScript.Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
			{
				endsWithBinding.obj = Microsoft.JScript.Convert.ToObject(varName, v);
				// The suffix is added only when the name does not already end with it. Example:
				// link value A.B with psubvar .C gives A.B.C, while link value A.B.C stays A.B.C.
				if (!Microsoft.JScript.Convert.ToBoolean(endsWithBinding.Call(new System.Object[] { psubvar }, false, false, v), true))
					varName = Microsoft.JScript.Plus.DoOp(Microsoft.JScript.Convert.ToString(varName, true), psubvar);
			}
			Microsoft.JScript.LateBinding.CallValue(DefaultThisObject(v), echo, new System.Object[] { EDV.EDVServer.edvServer.edvcode(varName, edvClient, edvJSData) }, false, false, v);
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static  System.Object EdvCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v,  System.String pvarlink,  System.String psubvar)
		{
			System.Object[] outer = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(outer[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(outer[2]);
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			// string.Concat treats a null psubvar as empty, so a null suffix leaves the linked
			// name unchanged; a suffix already present would be appended a second time.
			return EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[0], false, false, v), true), psubvar), edvClient, edvJSData);
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v,  System.String varName,  EDV.EDVServer.Variable edvSender)
		{
			System.Object[] outer = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(outer[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(outer[2]);
			if (Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == false)
				return edvSender[varName];
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v,  System.String varLinkName)
		{
			System.Object[] outer = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(outer[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(outer[2]);
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			// The inner value goes through ToString and then a string conversion, so any value
			// type can serve as a link.
			return EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[0], false, false, v), true), edvClient, edvJSData);
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static  System.Object EdvVarValue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v,  System.String varName)
		{
			System.Object[] outer = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(outer[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(outer[2]);
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static  System.Object EdvVarValueSerialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v,  System.String varName)
		{
			System.Object[] outer = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(outer[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(outer[2]);
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			System.Object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeBinding.obj = Microsoft.JScript.Convert.ToObject(value, v);
			// Reads IsArray from the value's runtime type through late binding, so the check
			// depends on the actual object and not on a declared type.
			isArrayBinding.obj = Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new System.Object[0], false, false, v), v);
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
				return DBNull.Value;
			return value;
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static  System.String EdvVarName(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v,  System.String varName,  EDV.EDVServer.Variable edvSender)
		{
			System.Object[] outer = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(outer[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(outer[2]);
			if (Microsoft.JScript.Equality.JScriptEquals(edvSender, null) == false)
			{
				return edvSender[varName].Name;
			}
			return EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v,  System.Object source,  System.String newName)
		{
			// Only the client slot is read because cloning is the only step here that needs
			// context.
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(ParentLocals(v)[0]);
			if (newName == null)
			{
				return EDV.EDVServer.Variable.FromModel(source);
			}
			return edvClient.Clone((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source)), newName);
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static  System.Object EdvCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v,  System.Object pvar,  System.Object args)
		{
			System.Object[] outer = ParentLocals(v);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)(outer[0]);
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)(outer[2]);
			return EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
		}

		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v,  System.Int32 line,  System.Object localValues,  System.Object thisObject)
		{
			System.Object msg = null;
			System.Object returnValue = null;
			System.String toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
			// The debug id comes from the call data, or 0 when there is none; a null or DBNull
			// thisObject is replaced by the current this.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(Microsoft.JScript.Equality.JScriptEquals(edvJSData, DBNull.Value) == false ? edvJSData.edvDebugId : 0L, line, localValues, (Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, DBNull.Value)) == false ? thisObject : @this)) != null)
			{
				try
				{
					// Before evaluating, the current values are copied into the frame slots, so
					// the evaluated code can read and change line, localValues and the call data
					// by name.
					ParentLocals(v)[2] = edvJSData;
					System.Object[] locals = OwnLocals(v);
					locals[0] = line;
					locals[1] = localValues;
					locals[2] = thisObject;
					locals[3] = toEval;
					locals[4] = msg;
					locals[5] = returnValue;
					locals[6] = edvJSData;
					// After evaluation every slot is read back, since evaluated code may have
					// assigned to any of them; the evaluated result then overrides localValues so
					// it reaches the next Pause call.
					System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					edvJSData = (EDV.EDVServer.EDVJSData)ParentLocals(v)[2];
					locals = OwnLocals(v);
					line = (int)Microsoft.JScript.Convert.Coerce2(locals[0], System.TypeCode.Int32, false);
					localValues = locals[1];
					thisObject = locals[2];
					toEval = Microsoft.JScript.Convert.ToString(locals[3], true);
					msg = locals[4];
					returnValue = locals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)locals[6];
					localValues = evaluated;
				}
				catch (System.Exception exception)
				{
					// A failing evaluation does not end the loop: the message is sent to the next
					// pause as text starting with Error : so the debugger can show it.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(msg, true);
				}
			}
			// After the last pause the final values are stored once more, leaving the outer call
			// data slot and this frame's slots consistent with the loop's last state.
			ParentLocals(v)[2] = edvJSData;
			System.Object[] finalLocals = OwnLocals(v);
			finalLocals[0] = line;
			finalLocals[1] = localValues;
			finalLocals[2] = thisObject;
			finalLocals[3] = toEval;
			finalLocals[4] = msg;
			finalLocals[5] = returnValue;
			finalLocals[6] = edvJSData;
		}
	}
}
