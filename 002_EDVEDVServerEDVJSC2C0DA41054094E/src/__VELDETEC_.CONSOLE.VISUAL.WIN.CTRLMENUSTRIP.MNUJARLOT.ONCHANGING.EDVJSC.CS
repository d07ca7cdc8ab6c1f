namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B {
	using System;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	using EDV.EDVInterfaces;
	using EDV.EDVServer;
	using EDV.EDVServer.EDVJSC;
	
	[Serializable]
	public class __VELDETEC__CONSOLE_VISUAL_WIN_CTRLMENUSTRIP_MNUJARLOT_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable {
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.CONSOLE.VISUAL.WIN.CTRLMENUSTRIP.MNUJARLOT\").Changing)\r\n{\r\n\tedvInfo = edvar(\".{VELDETEC}.CONSOLE.VISUAL.WIN.CTRLMENUSTRIP.MNUJARLOT.ONCHANGING\").Name;\r\n\tedvar(\".{VELDETEC}.GLOBAL.OPENJARLOT.VELDETEC.OPEN\").Value = true;\r\n}\r\n";
		public const double _edvjsc_time = 1.8331867016677016e+21;
		
		public static int _edvjsc_line = 10864;
		
		public __VELDETEC__CONSOLE_VISUAL_WIN_CTRLMENUSTRIP_MNUJARLOT_ONCHANGING(Variable v, Client edvClient) {
			if ((this.me = v) == null) return;
			this.me.jscObject = this;
		}
		
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData) {
			IVariable menu = Edvar(".{VELDETEC}.CONSOLE.VISUAL.WIN.CTRLMENUSTRIP.MNUJARLOT", null, edvClient, edvJSData);
			if (Microsoft.JScript.Convert.ToBoolean(new LateBinding("Changing", menu).GetNonMissingValue(), true)) {
				edvInfo = Edvar(".{VELDETEC}.CONSOLE.VISUAL.WIN.CTRLMENUSTRIP.MNUJARLOT.ONCHANGING", null, edvClient, edvJSData).Name;
				new LateBinding("Value", Edvar(".{VELDETEC}.GLOBAL.OPENJARLOT.VELDETEC.OPEN", null, edvClient, edvJSData)).SetValue(true);
			}
			return null;
		}
		
		public static object EdvCodeLinked(string pvarlink, string psubvar, Client edvClient, EDVJSData edvJSData) {
			return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
		}
		
		public static IVariable Edvar(string varName, Variable edvSender, Client edvClient, EDVJSData edvJSData) {
			if (edvSender != null) return edvSender[varName];
			return edvServer.edvar(varName, edvClient, edvJSData);
		}
		
		public static IVariable EdvarLinked(string varLinkName, Client edvClient, EDVJSData edvJSData) {
			return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
		}
		
		public static object EdvarValue(string varName, Client edvClient, EDVJSData edvJSData) {
			return edvServer.edvar(varName, edvClient, edvJSData).Value;
		}
		
		public static object EdvarValueSerialized(string varName, Client edvClient, EDVJSData edvJSData) {
			object value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			if (value.GetType().IsArray)
				return DBNull.Value;
			return value;
		}
		
		public static string EdvarName(string varName, Variable edvSender, Client edvClient, EDVJSData edvJSData) {
			if (edvSender != null) return edvSender[varName].Name;
			return edvServer.edvar(varName, edvClient, edvJSData).Name;
		}
		
		public static IVariable EdvNew(object source, string newName, Client edvClient) {
			if (newName == null) return Variable.FromModel(source);
			return edvClient.Clone(Variable.FromModel(source), newName);
		}
		
		public static object EdvCode(object pvar, object args, Client edvClient, EDVJSData edvJSData) {
			return edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
		}
		
		public static void EdvDebugPause(object owner, VsaEngine engine, EDVJSData edvJSData, int line, object localValues, object thisObject) {
			string toEval;
			while ((toEval = EDVDebug.Pause(edvJSData == null ? 0L : edvJSData.edvDebugId, line, localValues, thisObject == null || thisObject == DBNull.Value ? owner : thisObject)) != null) {
				try {
					localValues = Eval.JScriptEvaluate(toEval, engine);
				}
				catch (Exception ex) {
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(Try.JScriptExceptionValue(ex, engine), true);
				}
			}
		}
	}
}
