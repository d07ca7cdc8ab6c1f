using System.Text;
using EDV.EDVInterfaces;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[System.Serializable]
	public class __VELDETEC__ADMIN_PARAMETRAGE_HTML_CSS__WHERE : JSCVariable
	{
		public static object _edvjsc_source = "var versCache = arguments && arguments.cache === false ? \"\" : \"edvwbsrv=cache,\" + edvServer.Version.ToString();\r\nvar edvArgs = versCache ? \"?\" + versCache : \"\";\r\necho(\"<link rel=\\\"stylesheet\\\" type=\\\"text/css\\\" href=\\\"/edv/css/edvHtml.css\");\r\necho(edvArgs);\r\necho(\"\\\"/>\\r\\n<link type=\\\"text/css\\\" href=\\\"/edv/css/ui-lightness/jquery-ui-\");\r\necho(edvar(\".{WEB}.CSS.JQUERY\").Value);\r\necho(\".custom.min.css\");\r\necho(edvArgs);\r\necho(\"\\\" rel=\\\"stylesheet\\\"/>\\r\\n\");\r\n\r\n\r\nif(arguments && arguments.UI){\r\necho(\"<link rel=\\\"stylesheet\\\" type=\\\"text/css\\\" href=\\\"/edv/css/edv.UI.css\");\r\necho(edvArgs);\r\necho(\"\\\"/>\");\r\n}\r\nif(arguments && arguments[\"ui-edv\"]){\r\necho(\"<link rel=\\\"stylesheet\\\" type=\\\"text/css\\\" href=\\\"/edv/css/ui-edv/ui-edv.css\");\r\necho(edvArgs);\r\necho(\"\\\"/>\");\r\n}\r\necho(\"\\r\\n\\r\\n\");";
		public static int _edvjsc_line = 38327;
		public const double _edvjsc_time = 1.833186701665575e21;

		// Slots of the Where stack frame, shared with the nested script functions.
		private const int ClientSlot = 0;
		private const int SenderSlot = 1;
		private const int JSDataSlot = 2;
		private const int EchoCodeSlot = 3;
		private const int EchoSlot = 4;
		private const int SessionSlot = 16;
		private const int ArgumentsSlot = 17;
		private const int VersCacheSlot = 18;
		private const int EdvArgsSlot = 19;
		private const int ReturnSlot = 20;

		public __VELDETEC__ADMIN_PARAMETRAGE_HTML_CSS__WHERE(Variable v, Client edvClient)
		{
			IVariable parent;
			this.me = (Variable)(parent = v.Parent);
			if (Equality.JScriptEquals(parent, System.DBNull.Value))
				return;
			this.me.jscObject = this;
		}

		private static JSLocalField Field(string name, System.Type type, int slot)
		{
			return new JSLocalField(name, type.TypeHandle, slot);
		}

		private static ScriptFunction Declare(VsaEngine engine, string name, string methodName, string[] parameters, JSLocalField[] fields, bool saveLocals, string text)
		{
			return FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__ADMIN_PARAMETRAGE_HTML_CSS__WHERE).TypeHandle, name, methodName, parameters, fields, saveLocals, false, text, null, engine);
		}

		private static object DefaultThis(VsaEngine engine)
		{
			return ((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject();
		}

		private static object Invoke(VsaEngine engine, object function, params object[] args)
		{
			return LateBinding.CallValue(DefaultThis(engine), function, args, false, false, engine);
		}

		private static object CallToString(object target, VsaEngine engine)
		{
			LateBinding toString = new LateBinding("ToString");
			toString.obj = Convert.ToObject(target, engine);
			return toString.Call(new object[0], false, false, engine);
		}

		private static object[] ParentLocals(VsaEngine engine)
		{
			return ((StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		}

		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object Where(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[]
				{
					Field("edvClient", typeof(Client), 0),
					Field("edvSender", typeof(Variable), 1),
					Field("edvJSData", typeof(EDVJSData), 2),
					Field("_echocode", typeof(StringBuilder), 3),
					Field("echo", typeof(ScriptFunction), 4),
					Field("edvechocode", typeof(ScriptFunction), 5),
					Field("edvechocodelinked", typeof(ScriptFunction), 6),
					Field("edvcodelinked", typeof(ScriptFunction), 7),
					Field("edvar", typeof(ScriptFunction), 8),
					Field("edvarlinked", typeof(ScriptFunction), 9),
					Field("edvarvalue", typeof(ScriptFunction), 10),
					Field("edvarvalueserialized", typeof(ScriptFunction), 11),
					Field("edvarname", typeof(ScriptFunction), 12),
					Field("edvnew", typeof(ScriptFunction), 13),
					Field("edvcode", typeof(ScriptFunction), 14),
					Field("edvDebugPause", typeof(ScriptFunction), 15),
					Field("session", typeof(object), 16),
					Field("arguments", typeof(object), 17),
					Field("versCache", typeof(object), 18),
					Field("edvArgs", typeof(object), 19),
					Field("return value", typeof(object), 20)
				}, engine);
			object result;
			try
			{
				ScriptFunction echo = Declare(engine, "echo", "hpa", new string[] { "expr", "newLine" },
					new JSLocalField[] { Field("expr", typeof(object), 0), Field("newLine", typeof(bool), 1), Field("return value", typeof(object), 2), Field("_echocode", typeof(StringBuilder), 3) }, false,
					"function echo(expr, newLine : Boolean) : void {\r\n\t\t\t\tswitch(typeof(expr)){\r\n\t\t\t\t\tcase \"string\" : break;\r\n\t\t\t\t\tcase \"boolean\" : expr = expr ? \"true\" : \"false\"; break;\r\n\t\t\t\t\tcase \"datetime\" :\texpr = expr.ToString(); break;\r\n\t\t\t\t\tcase \"undefined\" : expr = \"\"; break;\r\n\t\t\t\t\tdefault : expr = expr == null ? \"\" : expr.ToString(); break;\r\n\t\t\t\t}\r\n\t\t\t\tif (_echocode == null)\r\n\t\t\t\t\t_echocode = new System.Text.StringBuilder(); \r\n\t\t\t\tif (newLine) _echocode.AppendLine(expr);\r\n\t\t\t\telse _echocode.Append(expr);\r\n\t\t\t}");
				ScriptFunction edvechocode = Declare(engine, "edvechocode", "hpb", new string[] { "pvar", "args" },
					new JSLocalField[] { Field("pvar", typeof(object), 0), Field("args", typeof(object), 1), Field("return value", typeof(string), 2), Field("echo", typeof(ScriptFunction), 3), Field("edvClient", typeof(Client), 4), Field("edvJSData", typeof(EDVJSData), 5) }, false,
					"function edvechocode(pvar : Object, args) : String {\r\n\t\t\t\techo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));\r\n\t\t\t}");
				ScriptFunction edvechocodelinked = Declare(engine, "edvechocodelinked", "hpc", new string[] { "pvarlink", "psubvar" },
					new JSLocalField[] { Field("pvarlink", typeof(string), 0), Field("psubvar", typeof(string), 1), Field("varName", typeof(object), 2), Field("edvClient", typeof(Client), 3), Field("edvJSData", typeof(EDVJSData), 4), Field("echo", typeof(ScriptFunction), 5) }, false,
					"function edvechocodelinked(pvarlink : String, psubvar : String){\r\n\t\t\t\tvar varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();\r\n\t\t\t\tif(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;\r\n\t\t\t\techo(edvServer.edvcode(varName, edvClient, edvJSData));\r\n\t\t\t}");
				ScriptFunction edvcodelinked = Declare(engine, "edvcodelinked", "hpd", new string[] { "pvarlink", "psubvar" },
					new JSLocalField[] { Field("pvarlink", typeof(string), 0), Field("psubvar", typeof(string), 1), Field("return value", typeof(object), 2), Field("edvClient", typeof(Client), 3), Field("edvJSData", typeof(EDVJSData), 4) }, false,
					"function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}");
				ScriptFunction edvar = Declare(engine, "edvar", "hpe", new string[] { "varName", "edvSender" },
					new JSLocalField[] { Field("varName", typeof(string), 0), Field("edvSender", typeof(Variable), 1), Field("return value", typeof(IVariable), 2), Field("edvClient", typeof(Client), 3), Field("edvJSData", typeof(EDVJSData), 4) }, false,
					"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}");
				ScriptFunction edvarlinked = Declare(engine, "edvarlinked", "hpf", new string[] { "varLinkName" },
					new JSLocalField[] { Field("varLinkName", typeof(string), 0), Field("return value", typeof(IVariable), 1), Field("edvClient", typeof(Client), 2), Field("edvJSData", typeof(EDVJSData), 3) }, false,
					"function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}");
				ScriptFunction edvarvalue = Declare(engine, "edvarvalue", "hpg", new string[] { "varName" },
					new JSLocalField[] { Field("varName", typeof(string), 0), Field("return value", typeof(object), 1), Field("edvClient", typeof(Client), 2), Field("edvJSData", typeof(EDVJSData), 3) }, false,
					"function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}");
				ScriptFunction edvarvalueserialized = Declare(engine, "edvarvalueserialized", "hph", new string[] { "varName" },
					new JSLocalField[] { Field("varName", typeof(string), 0), Field("value", typeof(object), 1), Field("return value", typeof(object), 2), Field("edvClient", typeof(Client), 3), Field("edvJSData", typeof(EDVJSData), 4) }, false,
					"function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}");
				ScriptFunction edvarname = Declare(engine, "edvarname", "hpi", new string[] { "varName", "edvSender" },
					new JSLocalField[] { Field("varName", typeof(string), 0), Field("edvSender", typeof(Variable), 1), Field("return value", typeof(string), 2), Field("edvClient", typeof(Client), 3), Field("edvJSData", typeof(EDVJSData), 4) }, false,
					"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}");
				ScriptFunction edvnew = Declare(engine, "edvnew", "hpj", new string[] { "source", "newName" },
					new JSLocalField[] { Field("source", typeof(object), 0), Field("newName", typeof(string), 1), Field("return value", typeof(IVariable), 2), Field("edvClient", typeof(Client), 3) }, false,
					"function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}");
				ScriptFunction edvcode = Declare(engine, "edvcode", "hpk", new string[] { "pvar", "args" },
					new JSLocalField[] { Field("pvar", typeof(object), 0), Field("args", typeof(object), 1), Field("return value", typeof(object), 2), Field("edvClient", typeof(Client), 3), Field("edvJSData", typeof(EDVJSData), 4) }, false,
					"function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}");
				ScriptFunction edvDebugPause = Declare(engine, "edvDebugPause", "hpl", new string[] { "line", "localValues", "thisObject" },
					new JSLocalField[] { Field("line", typeof(int), 0), Field("localValues", typeof(object), 1), Field("thisObject", typeof(object), 2), Field("toEval", typeof(string), 3), Field("msg:509", typeof(object), 4), Field("return value", typeof(object), 5), Field("edvJSData", typeof(EDVJSData), 6) }, true,
					"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}");

				LateBinding cache = new LateBinding("cache");
				LateBinding value = new LateBinding("Value");
				LateBinding ui = new LateBinding("UI");

				// The script locals live in the stack frame so that the nested functions share them.
				object[] locals = ((StackFrame)engine.ScriptObjectStackTop()).localVars;
				locals[ClientSlot] = edvClient;
				locals[SenderSlot] = edvSender;
				locals[JSDataSlot] = edvJSData;
				locals[EchoCodeSlot] = null;
				locals[EchoSlot] = echo;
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
				locals[SessionSlot] = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				locals[ArgumentsSlot] = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
				locals[VersCacheSlot] = null;
				locals[EdvArgsSlot] = null;
				locals[ReturnSlot] = null;

				bool cacheDisabled = false;
				if (Convert.ToBoolean(locals[ArgumentsSlot], true))
				{
					cache.obj = Convert.ToObject(locals[ArgumentsSlot], engine);
					cacheDisabled = StrictEquality.JScriptStrictEquals(cache.GetNonMissingValue(), false);
				}
				locals[VersCacheSlot] = cacheDisabled ? "" : string.Concat("edvwbsrv=cache,", edvServer.Version.ToString());
				locals[EdvArgsSlot] = !Convert.ToBoolean(locals[VersCacheSlot], true) ? "" : string.Concat("?", Convert.ToString(locals[VersCacheSlot], true));

				Invoke(engine, echo, "<link rel=\"stylesheet\" type=\"text/css\" href=\"/edv/css/edvHtml.css");
				Invoke(engine, echo, locals[EdvArgsSlot]);
				Invoke(engine, echo, "\"/>\r\n<link type=\"text/css\" href=\"/edv/css/ui-lightness/jquery-ui-");
				object jqueryVariable = Invoke(engine, edvar, ".{WEB}.CSS.JQUERY");
				value.obj = Convert.ToObject(jqueryVariable, engine);
				Invoke(engine, echo, value.GetNonMissingValue());
				Invoke(engine, echo, ".custom.min.css");
				Invoke(engine, echo, locals[EdvArgsSlot]);
				Invoke(engine, echo, "\" rel=\"stylesheet\"/>\r\n");

				if (Convert.ToBoolean(locals[ArgumentsSlot], true))
				{
					ui.obj = Convert.ToObject(locals[ArgumentsSlot], engine);
					if (Convert.ToBoolean(ui.GetNonMissingValue(), true))
					{
						Invoke(engine, echo, "<link rel=\"stylesheet\" type=\"text/css\" href=\"/edv/css/edv.UI.css");
						Invoke(engine, echo, locals[EdvArgsSlot]);
						Invoke(engine, echo, "\"/>");
					}
				}
				if (Convert.ToBoolean(locals[ArgumentsSlot], true))
				{
					object uiEdv = LateBinding.CallValue(DefaultThis(engine), locals[ArgumentsSlot], new object[] { "ui-edv" }, false, true, engine);
					if (Convert.ToBoolean(uiEdv, true))
					{
						Invoke(engine, echo, "<link rel=\"stylesheet\" type=\"text/css\" href=\"/edv/css/ui-edv/ui-edv.css");
						Invoke(engine, echo, locals[EdvArgsSlot]);
						Invoke(engine, echo, "\"/>");
					}
				}
				Invoke(engine, echo, "\r\n\r\n");

				StringBuilder echoCode = (StringBuilder)locals[EchoCodeSlot];
				if (!Equality.JScriptEquals(echoCode, System.DBNull.Value))
					result = echoCode.ToString();
				else
					result = System.DBNull.Value;
				locals[ReturnSlot] = result;
			}
			finally
			{
				engine.PopScriptObject();
			}
			return result;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void hpa(object @this, VsaEngine v, object expr, bool newLine)
		{
			StringBuilder echoCode = (StringBuilder)ParentLocals(v)[EchoCodeSlot];
			switch (Typeof.JScriptTypeof(expr))
			{
				case "string":
					break;
				case "boolean":
					expr = Convert.ToBoolean(expr, true) ? "true" : "false";
					break;
				case "datetime":
					expr = CallToString(expr, v);
					break;
				case "undefined":
					expr = "";
					break;
				default:
					expr = Equality.JScriptEquals(expr, System.DBNull.Value) ? "" : CallToString(expr, v);
					break;
			}
			if (Equality.JScriptEquals(echoCode, System.DBNull.Value))
				echoCode = new StringBuilder();
			if (newLine) echoCode.AppendLine(Convert.ToString(expr, true));
			else echoCode.Append(expr);
			ParentLocals(v)[EchoCodeSlot] = echoCode;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string hpb(object @this, VsaEngine v, object pvar, object args)
		{
			object[] locals = ParentLocals(v);
			Client edvClient = (Client)locals[ClientSlot];
			EDVJSData edvJSData = (EDVJSData)locals[JSDataSlot];
			ScriptFunction echo = (ScriptFunction)Convert.ToObject2(locals[EchoSlot], v);
			Invoke(v, echo, edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData));
			return null;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static void hpc(object @this, VsaEngine v, string pvarlink, string psubvar)
		{
			object[] locals = ParentLocals(v);
			Client edvClient = (Client)locals[ClientSlot];
			EDVJSData edvJSData = (EDVJSData)locals[JSDataSlot];
			ScriptFunction echo = (ScriptFunction)Convert.ToObject2(locals[EchoSlot], v);
			object varName = CallToString(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			if ((bool)Convert.Coerce2(psubvar, System.TypeCode.Boolean, true))
			{
				LateBinding endsWith = new LateBinding("EndsWith");
				endsWith.obj = Convert.ToObject(varName, v);
				if (!Convert.ToBoolean(endsWith.Call(new object[] { psubvar }, false, false, v), true))
					varName = Plus.DoOp(Convert.ToString(varName, true), psubvar);
			}
			Invoke(v, echo, edvServer.edvcode(varName, edvClient, edvJSData));
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object hpd(object @this, VsaEngine v, string pvarlink, string psubvar)
		{
			object[] locals = ParentLocals(v);
			Client edvClient = (Client)locals[ClientSlot];
			EDVJSData edvJSData = (EDVJSData)locals[JSDataSlot];
			object linkedName = CallToString(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			return edvServer.edvcode(string.Concat(Convert.ToString(linkedName, true), psubvar), edvClient, edvJSData);
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable hpe(object @this, VsaEngine v, string varName, Variable edvSender)
		{
			object[] locals = ParentLocals(v);
			Client edvClient = (Client)locals[ClientSlot];
			EDVJSData edvJSData = (EDVJSData)locals[JSDataSlot];
			if (!Equality.JScriptEquals(edvSender, null))
				return edvSender[varName];
			return edvServer.edvar(varName, edvClient, edvJSData);
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable hpf(object @this, VsaEngine v, string varLinkName)
		{
			object[] locals = ParentLocals(v);
			Client edvClient = (Client)locals[ClientSlot];
			EDVJSData edvJSData = (EDVJSData)locals[JSDataSlot];
			object linkedName = CallToString(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			return edvServer.edvar(Convert.ToString(linkedName, true), edvClient, edvJSData);
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object hpg(object @this, VsaEngine v, string varName)
		{
			object[] locals = ParentLocals(v);
			Client edvClient = (Client)locals[ClientSlot];
			EDVJSData edvJSData = (EDVJSData)locals[JSDataSlot];
			return edvServer.edvar(varName, edvClient, edvJSData).Value;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object hph(object @this, VsaEngine v, string varName)
		{
			object[] locals = ParentLocals(v);
			Client edvClient = (Client)locals[ClientSlot];
			EDVJSData edvJSData = (EDVJSData)locals[JSDataSlot];
			LateBinding getType = new LateBinding("GetType");
			LateBinding isArray = new LateBinding("IsArray");
			object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getType.obj = Convert.ToObject(value, v);
			isArray.obj = Convert.ToObject(getType.Call(new object[0], false, false, v), v);
			if (Convert.ToBoolean(isArray.GetNonMissingValue(), true))
				return System.DBNull.Value;
			return value;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string hpi(object @this, VsaEngine v, string varName, Variable edvSender)
		{
			object[] locals = ParentLocals(v);
			Client edvClient = (Client)locals[ClientSlot];
			EDVJSData edvJSData = (EDVJSData)locals[JSDataSlot];
			if (!Equality.JScriptEquals(edvSender, null))
				return edvSender[varName].Name;
			return edvServer.edvar(varName, edvClient, edvJSData).Name;
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static IVariable hpj(object @this, VsaEngine v, object source, string newName)
		{
			Client edvClient = (Client)ParentLocals(v)[ClientSlot];
			if (newName == null)
				return Variable.FromModel(source);
			return edvClient.Clone(Variable.FromModel(source), newName);
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object hpk(object @this, VsaEngine v, object pvar, object args)
		{
			object[] locals = ParentLocals(v);
			Client edvClient = (Client)locals[ClientSlot];
			EDVJSData edvJSData = (EDVJSData)locals[JSDataSlot];
			return edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
		}

		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void hpl(object @this, VsaEngine v, int line, object localValues, object thisObject)
		{
			object message = null, returnValue = null;
			EDVJSData edvJSData = (EDVJSData)ParentLocals(v)[JSDataSlot];
			string toEval;
			object[] frame;
			while ((toEval = EDVDebug.Pause(
				!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L,
				line,
				localValues,
				!(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					ParentLocals(v)[JSDataSlot] = edvJSData;
					// The evaluated code sees and may change the locals through the stack frame.
					frame = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					frame[0] = line;
					frame[1] = localValues;
					frame[2] = thisObject;
					frame[3] = toEval;
					frame[4] = message;
					frame[5] = returnValue;
					frame[6] = edvJSData;
					object evaluated = Eval.JScriptEvaluate(toEval, v);
					edvJSData = (EDVJSData)ParentLocals(v)[JSDataSlot];
					frame = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					line = (int)Convert.Coerce2(frame[0], System.TypeCode.Int32, false);
					localValues = frame[1];
					thisObject = frame[2];
					toEval = Convert.ToString(frame[3], true);
					message = frame[4];
					returnValue = frame[5];
					edvJSData = (EDVJSData)frame[6];
					localValues = evaluated;
				}
				catch (System.Exception exception)
				{
					message = Try.JScriptExceptionValue(exception, v);
					localValues = string.Concat("Error : ", Convert.ToString(message, true));
				}
			}
			ParentLocals(v)[JSDataSlot] = edvJSData;
			frame = ((StackFrame)v.ScriptObjectStackTop()).localVars;
			frame[0] = line;
			frame[1] = localValues;
			frame[2] = thisObject;
			frame[3] = toEval;
			frame[4] = message;
			frame[5] = returnValue;
			frame[6] = edvJSData;
		}
	}
}
