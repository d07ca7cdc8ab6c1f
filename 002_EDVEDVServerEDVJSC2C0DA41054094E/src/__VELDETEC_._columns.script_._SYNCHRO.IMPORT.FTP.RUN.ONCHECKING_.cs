namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	using EDV.EDVInterfaces;
	using EDV.EDVServer;
	using Microsoft.JScript;
	using Convert = Microsoft.JScript.Convert;
	[Serializable]
	public class __VELDETEC__SYNCHRO_IMPORT_FTP_RUN_ONCHECKING : JSCVariable
	{
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016681022e+21;
		public static int _edvjsc_line;
		void __Init()
		{

		}
		static __VELDETEC__SYNCHRO_IMPORT_FTP_RUN_ONCHECKING()
		{
			// This is the script text this class carries out in ValueFromScript. If one changes,
			// the other must be kept in step.
			_edvjsc_source = "if(edvar(\".{VELDETEC}.SYNCHRO.IMPORT.FTP.RUN\").Changing) {\r\n\tif(!edvar(\".{VELDETEC}.SYNCHRO.IMPORT.FTP.USER\").Value)\r\n\t\tedvar(\".{VELDETEC}.SYNCHRO.IMPORT.FTP.RUN\").Value = false;\r\n}\r\n";
			_edvjsc_line = 53714;
		}
		public __VELDETEC__SYNCHRO_IMPORT_FTP_RUN_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			__Init();
			// A JScript-null v (null or DBNull) returns before the object is bound, so jscObject
			// is left unset for such a variable.
			if (Equality.JScriptEquals(me = v, DBNull.Value)) return;
			me.jscObject = this;
		}
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			// This frame's slot order (0 to 14) is the layout every localVars read and write below
			// relies on. The nested helpers read slot 0 as the client and slot 2 as the script
			// data, so reordering these fields breaks them.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] {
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
				new JSLocalField("return value", typeof(object).TypeHandle, 14)
			}, ((INeedEngine)this).GetEngine());
			ScriptFunction v;
			ScriptFunction edvcodelinked;
			ScriptFunction edvar;
			ScriptFunction edvarlinked;
			ScriptFunction edvarvalue;
			ScriptFunction edvarvalueserialized;
			ScriptFunction edvarname;
			ScriptFunction edvnew;
			ScriptFunction edvcode;
			ScriptFunction edvDebugPause;
			object session;
			object arguments;
			object result = null;
			try {
				// Each declaration pairs a script-visible name and source text with the static
				// method of the same name further down. Renaming one side alone breaks the
				// binding.
				v = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_IMPORT_FTP_RUN_ONCHECKING).TypeHandle,
					"edvcodelinked",
					"edvcodelinked", new string[] { "pvarlink", "psubvar" },
					new JSLocalField[] {
						new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
						new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
						new JSLocalField("return value", typeof(object).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					},
					false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}",
					null, ((INeedEngine)this).GetEngine());
				edvcodelinked = v;
				// edvar looks the name up relative to edvSender when one is passed, and through
				// the server for this client otherwise.
				edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_IMPORT_FTP_RUN_ONCHECKING).TypeHandle,
					"edvar",
					"edvar", new string[] { "varName", "edvSender" },
					new JSLocalField[] {
						new JSLocalField("varName", typeof(string).TypeHandle, 0),
						new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
						new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					},
					false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}",
					null, ((INeedEngine)this).GetEngine());
				edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_IMPORT_FTP_RUN_ONCHECKING).TypeHandle,
					"edvarlinked",
					"edvarlinked", new string[] { "varLinkName" },
					new JSLocalField[] {
						new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
						new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1),
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
					},
					false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}",
					null, ((INeedEngine)this).GetEngine());
				edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_IMPORT_FTP_RUN_ONCHECKING).TypeHandle,
					"edvarvalue",
					"edvarvalue", new string[] { "varName" },
					new JSLocalField[] {
						new JSLocalField("varName", typeof(string).TypeHandle, 0),
						new JSLocalField("return value", typeof(object).TypeHandle, 1),
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2),
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)
					},
					false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}",
					null, ((INeedEngine)this).GetEngine());
				edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_IMPORT_FTP_RUN_ONCHECKING).TypeHandle,
					"edvarvalueserialized",
					"edvarvalueserialized", new string[] { "varName" },
					new JSLocalField[] {
						new JSLocalField("varName", typeof(string).TypeHandle, 0),
						new JSLocalField("value", typeof(object).TypeHandle, 1),
						new JSLocalField("return value", typeof(object).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					},
					false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}",
					null, ((INeedEngine)this).GetEngine());
				edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_IMPORT_FTP_RUN_ONCHECKING).TypeHandle,
					"edvarname",
					"edvarname", new string[] { "varName", "edvSender" },
					new JSLocalField[] {
						new JSLocalField("varName", typeof(string).TypeHandle, 0),
						new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1),
						new JSLocalField("return value", typeof(string).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					},
					false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}",
					null, ((INeedEngine)this).GetEngine());
				edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_IMPORT_FTP_RUN_ONCHECKING).TypeHandle,
					"edvnew",
					"edvnew", new string[] { "source", "newName" },
					new JSLocalField[] {
						new JSLocalField("source", typeof(object).TypeHandle, 0),
						new JSLocalField("newName", typeof(string).TypeHandle, 1),
						new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)
					},
					false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}",
					null, ((INeedEngine)this).GetEngine());
				// edvcode reuses the caller's script data unless explicit args are passed, in
				// which case they are wrapped in a fresh EDVJSData.
				edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_IMPORT_FTP_RUN_ONCHECKING).TypeHandle,
					"edvcode",
					"edvcode", new string[] { "pvar", "args" },
					new JSLocalField[] {
						new JSLocalField("pvar", typeof(object).TypeHandle, 0),
						new JSLocalField("args", typeof(object).TypeHandle, 1),
						new JSLocalField("return value", typeof(object).TypeHandle, 2),
						new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3),
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)
					},
					false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}",
					null, ((INeedEngine)this).GetEngine());
				// The trailing true marks edvDebugPause as needing its own stack frame, which its
				// eval loop writes locals into.
				edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__SYNCHRO_IMPORT_FTP_RUN_ONCHECKING).TypeHandle,
					"edvDebugPause",
					"edvDebugPause", new string[] { "line", "localValues", "thisObject" },
					new JSLocalField[] {
						new JSLocalField("line", typeof(int).TypeHandle, 0),
						new JSLocalField("localValues", typeof(object).TypeHandle, 1),
						new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
						new JSLocalField("toEval", typeof(string).TypeHandle, 3),
						new JSLocalField("msg:705", typeof(object).TypeHandle, 4),
						new JSLocalField("return value", typeof(object).TypeHandle, 5),
						new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)
					},
					true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}",
					null, ((INeedEngine)this).GetEngine());
				// Three separate bindings are used, one per property access in the script:
				// Changing on RUN, Value on USER, and Value on RUN for the write.
				LateBinding edvTemp3 = new LateBinding("Changing");
				LateBinding edvTemp4 = new LateBinding("Value");
				LateBinding edvTemp5 = new LateBinding("Value");
				// Session and arguments fall back to null when the client or script data is
				// JScript-null, so the script sees null rather than an exception.
				session =
					!Equality.JScriptEquals(edvClient, System.DBNull.Value)
						? edvClient.jsObject
						: null;
				arguments =
					!Equality.JScriptEquals(edvJSData, System.DBNull.Value)
						? edvJSData.Arguments
						: null;
				// Both aliases are the same LateBinding object. The target is set through one and
				// the property is read through the other.
				LateBinding edvTemp6 = edvTemp3;
				LateBinding edvTemp7 = edvTemp3;
				// The locals are copied into the frame before each edvar call because the nested
				// helper reads the client and script data from this parent frame, not from C#
				// locals.
				object[] edvTemp50 = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
				edvTemp50[0] = edvClient;
				edvTemp50[1] = edvSender;
				edvTemp50[2] = edvJSData;
				edvTemp50[3] = edvcodelinked;
				edvTemp50[4] = edvar;
				edvTemp50[5] = edvarlinked;
				edvTemp50[6] = edvarvalue;
				edvTemp50[7] = edvarvalueserialized;
				edvTemp50[8] = edvarname;
				edvTemp50[9] = edvnew;
				edvTemp50[10] = edvcode;
				edvTemp50[11] = edvDebugPause;
				edvTemp50[12] = session;
				edvTemp50[13] = arguments;
				edvTemp50[14] = result;
				// This resolves ".{VELDETEC}.SYNCHRO.IMPORT.FTP.RUN" through the script-visible
				// edvar, so a replaced slot-4 function would be honoured.
				object edvTemp23 =
					LateBinding.CallValue(
						((IActivationObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).
							GetDefaultThisObject(), edvar, new object[] { ".{VELDETEC}.SYNCHRO.IMPORT.FTP.RUN" }, false,
						false, ((INeedEngine) this).GetEngine());
				// The frame is read back after the call because nested helpers write slots 0 and 2
				// back, and later calls must see any change.
				object[] edvTemp51 = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
				edvClient = ((EDV.EDVServer.Client) (edvTemp51[0]));
				edvSender = ((EDV.EDVServer.Variable) (edvTemp51[1]));
				edvJSData = ((EDV.EDVServer.EDVJSData) (edvTemp51[2]));
				session = edvTemp51[12];
				arguments = edvTemp51[13];
				result = edvTemp51[14];
				edvTemp6.obj = Convert.ToObject(edvTemp23, ((INeedEngine) this).GetEngine());
				// This only acts while RUN is changing. Any JScript-truthy Changing counts, and a
				// variable that is not changing leaves its value untouched.
				if (Convert.ToBoolean(edvTemp7.GetNonMissingValue(), true)) {
					LateBinding edvTemp8 = edvTemp4;
					LateBinding edvTemp9 = edvTemp4;
					object[] edvTemp52 = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
					edvTemp52[0] = edvClient;
					edvTemp52[1] = edvSender;
					edvTemp52[2] = edvJSData;
					edvTemp52[3] = edvcodelinked;
					edvTemp52[4] = edvar;
					edvTemp52[5] = edvarlinked;
					edvTemp52[6] = edvarvalue;
					edvTemp52[7] = edvarvalueserialized;
					edvTemp52[8] = edvarname;
					edvTemp52[9] = edvnew;
					edvTemp52[10] = edvcode;
					edvTemp52[11] = edvDebugPause;
					edvTemp52[12] = session;
					edvTemp52[13] = arguments;
					edvTemp52[14] = result;
					// The FTP user is looked up only inside the Changing branch, so an unchanged
					// RUN never touches USER.
					object edvTemp24 =
						LateBinding.CallValue(
							((IActivationObject) ((INeedEngine) this).GetEngine().
							                                          ScriptObjectStackTop()).GetDefaultThisObject(),
							edvar, new object[] { ".{VELDETEC}.SYNCHRO.IMPORT.FTP.USER" }, false, false,
							((INeedEngine) this).GetEngine());
					object[] edvTemp53 = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
					edvClient = ((EDV.EDVServer.Client) (edvTemp53[0]));
					edvSender = ((EDV.EDVServer.Variable) (edvTemp53[1]));
					edvJSData = ((EDV.EDVServer.EDVJSData) (edvTemp53[2]));
					session = edvTemp53[12];
					arguments = edvTemp53[13];
					result = edvTemp53[14];
					edvTemp9.obj = Convert.ToObject(edvTemp24, ((INeedEngine) this).GetEngine());
					// USER counts as missing when its value is JScript-falsy. That means null,
					// undefined, an empty string, 0, NaN or false all force RUN off, so a user
					// name of "0" held as a number would too.
					if (!Convert.ToBoolean(edvTemp8.GetNonMissingValue(), true)) {
						LateBinding edvTemp10 = edvTemp5;
						LateBinding edvTemp11 = edvTemp5;
						object[] edvTemp54 = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).
							localVars;
						edvTemp54[0] = edvClient;
						edvTemp54[1] = edvSender;
						edvTemp54[2] = edvJSData;
						edvTemp54[3] = edvcodelinked;
						edvTemp54[4] = edvar;
						edvTemp54[5] = edvarlinked;
						edvTemp54[6] = edvarvalue;
						edvTemp54[7] = edvarvalueserialized;
						edvTemp54[8] = edvarname;
						edvTemp54[9] = edvnew;
						edvTemp54[10] = edvcode;
						edvTemp54[11] = edvDebugPause;
						edvTemp54[12] = session;
						edvTemp54[13] = arguments;
						edvTemp54[14] = result;
						// RUN is fetched again rather than reusing the first lookup, because the
						// frame may have been updated in between.
						object edvTemp25 = LateBinding.CallValue(((IActivationObject) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] { ".{VELDETEC}.SYNCHRO.IMPORT.FTP.RUN" }, false, false, ((INeedEngine) this).GetEngine());
						object[] edvTemp55 = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
						edvClient = ((EDV.EDVServer.Client) (edvTemp55[0]));
						edvSender = ((EDV.EDVServer.Variable) (edvTemp55[1]));
						edvJSData = ((EDV.EDVServer.EDVJSData) (edvTemp55[2]));
						session = edvTemp55[12];
						arguments = edvTemp55[13];
						result = edvTemp55[14];
						edvTemp11.obj = Convert.ToObject(edvTemp25, ((INeedEngine) this).GetEngine());
						// Writing false through the Value binding reverts the attempted switch-on.
						// That happens only when RUN is changing and no user is set.
						edvTemp10.SetValue(false);
					}
				}
				// Final frame sync so that anything still inspecting the frame sees the last
				// locals before it is popped.
				object[] edvTemp56 = ((StackFrame) ((INeedEngine) this).GetEngine().ScriptObjectStackTop()).localVars;
				edvTemp56[0] = edvClient;
				edvTemp56[1] = edvSender;
				edvTemp56[2] = edvJSData;
				edvTemp56[3] = edvcodelinked;
				edvTemp56[4] = edvar;
				edvTemp56[5] = edvarlinked;
				edvTemp56[6] = edvarvalue;
				edvTemp56[7] = edvarvalueserialized;
				edvTemp56[8] = edvarname;
				edvTemp56[9] = edvnew;
				edvTemp56[10] = edvcode;
				edvTemp56[11] = edvDebugPause;
				edvTemp56[12] = session;
				edvTemp56[13] = arguments;
				edvTemp56[14] = result;
			} finally { ((INeedEngine)this).GetEngine().PopScriptObject(); }
			// The script never assigns a return value, so this is the null set at the start unless
			// the frame slot 14 was changed.
			return result;
		}
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvcodelinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			// The caller's frame is the parent of the current stack top. Slot 0 is the client and
			// slot 2 is the script data, per the layout pushed in ValueFromScript.
			ScriptObject edvTemp12 = v.ScriptObjectStackTop().GetParent();
			object[] edvTemp13 = ((StackFrame) edvTemp12).localVars;
			object result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (edvTemp13[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (edvTemp13[2]));
			ScriptObject edvTemp14 = edvTemp12.GetParent();
			LateBinding edvTemp15 = new LateBinding("ToString");
			// The linked variable's value is turned into text through a script ToString call. For
			// example, a link holding ".A" with psubvar ".B" runs edvcode on ".A.B".
			edvTemp15.obj =
				Convert.ToObject(
					(object) EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			result =
				EDV.EDVServer.edvServer.edvcode(Convert.ToString(edvTemp15.Call(new object[] { }, false, false, v), true) + psubvar, edvClient,
					edvJSData);
			// The client and script data are written back to the parent frame so the caller's
			// read-back after the call sees consistent slots.
			ScriptObject edvTemp16 = v.ScriptObjectStackTop().GetParent();
			object[] edvTemp17 = ((StackFrame) edvTemp16).localVars;
			edvTemp17[0] = edvClient;
			edvTemp17[2] = edvJSData;
			ScriptObject edvTemp18 = edvTemp16.GetParent();
			return result;
		}
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject edvTemp19 = v.ScriptObjectStackTop().GetParent();
			object[] edvTemp20 = ((StackFrame) edvTemp19).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (edvTemp20[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (edvTemp20[2]));
			ScriptObject edvTemp21 = edvTemp19.GetParent();
			// Any JScript-null sender, including undefined when the script omits the argument,
			// falls through to the server lookup.
			if (!Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName];
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			ScriptObject edvTemp22 = v.ScriptObjectStackTop().GetParent();
			object[] edvTemp23 = ((StackFrame) edvTemp22).localVars;
			edvTemp23[0] = edvClient;
			edvTemp23[2] = edvJSData;
			ScriptObject edvTemp24 = edvTemp22.GetParent();
			return result;
		}
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			ScriptObject edvTemp25 = v.ScriptObjectStackTop().GetParent();
			object[] edvTemp26 = ((StackFrame) edvTemp25).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (edvTemp26[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (edvTemp26[2]));
			ScriptObject edvTemp27 = edvTemp25.GetParent();
			LateBinding edvTemp28 = new LateBinding("ToString");
			// This is a double lookup: the value of varLinkName, as text, names the variable that
			// is returned.
			edvTemp28.obj =
				Convert.ToObject(
					(object)EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			result =
				EDV.EDVServer.edvServer.edvar(
					Convert.ToString(edvTemp28.Call(new object[] { }, false, false, v), true), edvClient, edvJSData);
			ScriptObject edvTemp29 = v.ScriptObjectStackTop().GetParent();
			object[] edvTemp30 = ((StackFrame) edvTemp29).localVars;
			edvTemp30[0] = edvClient;
			edvTemp30[2] = edvJSData;
			ScriptObject edvTemp31 = edvTemp29.GetParent();
			return result;
		}
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			ScriptObject edvTemp32 = v.ScriptObjectStackTop().GetParent();
			object[] edvTemp33 = ((StackFrame) edvTemp32).localVars;
			object result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (edvTemp33[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (edvTemp33[2]));
			ScriptObject edvTemp34 = edvTemp32.GetParent();
			// This returns only the value, not the variable object, so the script cannot write
			// through it.
			result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			ScriptObject edvTemp35 = v.ScriptObjectStackTop().GetParent();
			object[] edvTemp36 = ((StackFrame) edvTemp35).localVars;
			edvTemp36[0] = edvClient;
			edvTemp36[2] = edvJSData;
			ScriptObject edvTemp37 = edvTemp35.GetParent();
			return result;
		}
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalueserialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			ScriptObject edvTemp38 = v.ScriptObjectStackTop().GetParent();
			object[] edvTemp39 = ((StackFrame) edvTemp38).localVars;
			object result;
			object value;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (edvTemp39[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (edvTemp39[2]));
			ScriptObject edvTemp40 = edvTemp38.GetParent();
			LateBinding edvTemp41 = new LateBinding("GetType");
			LateBinding edvTemp42 = new LateBinding("IsArray");
			// Only non-array serialized values pass through. An array yields DBNull, which the
			// script sees as null.
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			LateBinding edvTemp43 = edvTemp42;
			LateBinding edvTemp44 = edvTemp42;
			edvTemp41.obj = Convert.ToObject(value, v);
			edvTemp44.obj = Convert.ToObject(edvTemp41.Call(new object[] { }, false, false, v), v);
			if (Convert.ToBoolean(edvTemp43.GetNonMissingValue(), true)) result = DBNull.Value; else result = value;
			ScriptObject edvTemp45 = v.ScriptObjectStackTop().GetParent();
			object[] edvTemp46 = ((StackFrame) edvTemp45).localVars;
			edvTemp46[0] = edvClient;
			edvTemp46[2] = edvJSData;
			ScriptObject edvTemp47 = edvTemp45.GetParent();
			return result;
		}
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string edvarname(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject edvTemp48 = v.ScriptObjectStackTop().GetParent();
			object[] edvTemp49 = ((StackFrame) edvTemp48).localVars;
			string result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (edvTemp49[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (edvTemp49[2]));
			ScriptObject edvTemp50 = edvTemp48.GetParent();
			// The sender-relative lookup mirrors edvar, but returns the resolved variable's Name.
			if (!Equality.JScriptEquals(edvSender, null)) {
				result = edvSender[varName].Name;
			}
			else {
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			ScriptObject edvTemp51 = v.ScriptObjectStackTop().GetParent();
			object[] edvTemp52 = ((StackFrame) edvTemp51).localVars;
			edvTemp52[0] = edvClient;
			edvTemp52[2] = edvJSData;
			ScriptObject edvTemp53 = edvTemp51.GetParent();
			return result;
		}
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			ScriptObject edvTemp54 = v.ScriptObjectStackTop().GetParent();
			object[] edvTemp55 = ((StackFrame) edvTemp54).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (edvTemp55[0]));
			ScriptObject edvTemp56 = edvTemp54.GetParent();
			// Without a new name the model is only materialised. With one, the client clones it
			// under that name.
			if ((object) newName == null) {
				result = EDV.EDVServer.Variable.FromModel(source);
			}
			else {
				result = edvClient.Clone((EDV.EDVInterfaces.IVariable) EDV.EDVServer.Variable.FromModel(source), newName);
			}
			ScriptObject edvTemp57 = v.ScriptObjectStackTop().GetParent();
			object[] edvTemp58 = ((StackFrame) edvTemp57).localVars;
			edvTemp58[0] = edvClient;
			ScriptObject edvTemp59 = edvTemp57.GetParent();
			return result;
		}
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvcode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			ScriptObject edvTemp60 = v.ScriptObjectStackTop().GetParent();
			object[] edvTemp61 = ((StackFrame) edvTemp60).localVars;
			object result;
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client) (edvTemp61[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (edvTemp61[2]));
			ScriptObject edvTemp62 = edvTemp60.GetParent();
			// A null args keeps the caller's script data. Any other value, even an empty one, gets
			// a new EDVJSData.
			result =
				EDV.EDVServer.edvServer.edvcode(pvar, edvClient,
				                                args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			ScriptObject edvTemp63 = v.ScriptObjectStackTop().GetParent();
			object[] edvTemp64 = ((StackFrame) edvTemp63).localVars;
			edvTemp64[0] = edvClient;
			edvTemp64[2] = edvJSData;
			ScriptObject edvTemp65 = edvTemp63.GetParent();
			return result;
		}
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			object edvTemp1 = null;
			object edvTemp2 = null;
			ScriptObject edvTemp3 = v.ScriptObjectStackTop().GetParent();
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData) (((StackFrame) edvTemp3).localVars[2]));
			ScriptObject edvTemp14 = edvTemp3.GetParent();
			string tempString1;
			// Pause is called repeatedly until it returns null. Each string it returns is
			// evaluated, and the result, or "Error : " plus the message, is passed back as
			// localValues on the next call. A missing script data uses debug id 0, and a null or
			// undefined thisObject falls back to @this.
			while ((toEval = tempString1 = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null) {
				try {
					// The locals are pushed into this function's frame and the parent's script
					// data before eval, so the evaluated text can read them by name.
					ScriptObject edvTemp4 = v.ScriptObjectStackTop().GetParent();
					((StackFrame) edvTemp4).localVars[2] = edvJSData;
					ScriptObject edvTemp15 = edvTemp4.GetParent();
					object[] edvTemp16 = ((StackFrame) v.ScriptObjectStackTop()).localVars;
					edvTemp16[0] = line;
					edvTemp16[1] = localValues;
					edvTemp16[2] = thisObject;
					edvTemp16[3] = toEval;
					edvTemp16[4] = edvTemp1;
					edvTemp16[5] = edvTemp2;
					edvTemp16[6] = edvJSData;
					// The evaluated code runs in this stack frame and may reassign any of these
					// locals.
					object result = Eval.JScriptEvaluate(toEval, v);
					// The locals are read back after eval so assignments made by the evaluated
					// text take effect here.
					ScriptObject edvTemp17 = v.ScriptObjectStackTop().GetParent();
					edvJSData = ((EDV.EDVServer.EDVJSData) (((StackFrame) edvTemp17).localVars[2]));
					ScriptObject edvTemp18 = edvTemp17.GetParent();
					object[] edvTemp19 = ((StackFrame) v.ScriptObjectStackTop()).localVars;
					line = (int) Microsoft.JScript.Convert.Coerce2(edvTemp19[0], TypeCode.Int32, false);
					localValues = ((object) (edvTemp19[1]));
					thisObject = ((object) (edvTemp19[2]));
					toEval = Convert.ToString(edvTemp19[3], true);
					edvTemp1 = ((object) (edvTemp19[4]));
					edvTemp2 = ((object) (edvTemp19[5]));
					edvJSData = ((EDV.EDVServer.EDVJSData) (edvTemp19[6]));
					localValues = result;
				}
				catch (System.Exception exception) {
					// A failing evaluation does not end the pause loop. The error text is sent
					// back to Pause instead.
					edvTemp1 = Try.JScriptExceptionValue(exception, v);
					localValues = "Error : " + Convert.ToString(edvTemp1, true);
				}
			}
			// The final frame sync leaves the parent's script data and this frame consistent when
			// the pause ends.
			ScriptObject edvTemp20 = v.ScriptObjectStackTop().GetParent();
			((StackFrame) edvTemp20).localVars[2] = edvJSData;
			ScriptObject edvTemp21 = edvTemp20.GetParent();
			object[] edvTemp22 = ((StackFrame) v.ScriptObjectStackTop()).localVars;
			edvTemp22[0] = line;
			edvTemp22[1] = localValues;
			edvTemp22[2] = thisObject;
			edvTemp22[3] = toEval;
			edvTemp22[4] = edvTemp1;
			edvTemp22[5] = edvTemp2;
			edvTemp22[6] = edvJSData;
		}
	}
}
