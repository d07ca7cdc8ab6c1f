/*
 * Runs a fixed JScript rule against one server variable. When the DESIGNATION variable of the row
 * reports that it is changing, its Value is replaced by the upper-cased text. ValueFromScript
 * pushes a JScript stack frame with fifteen named slots, builds the helper script functions the
 * rule can call, and then carries out the rule step by step through late-bound calls. The static
 * helper methods back those script functions. Each one reads the client from slot 0 and the
 * EDVJSData from slot 2 of the calling frame, does its lookup through edvServer, and writes both
 * values back. Because script code can touch the frame, ValueFromScript copies its locals into the
 * slots before each call, reads them back after, and pops the frame in a finally block.
 */
using System;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
  	using Microsoft.JScript.Vsa;
	
	[Serializable]
	public class __VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_ROW_DESIGNATION_ONCHECKING : JSCVariable
	{
		/// <summary>
		/// Holds the JScript text of the rule that ValueFromScript carries out. The static
		/// constructor assigns it once, before any member of the class is used.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.833186701665856e+21;
		public static int _edvjsc_line;

		/// <summary>
		/// Runs once per application domain, before the first instance or static member is used, so
		/// _edvjsc_source and _edvjsc_line are set by the time anything reads them.
		/// </summary>
		static __VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_ROW_DESIGNATION_ONCHECKING()
		{
			_edvjsc_source = "if(edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.DESIGNATION\").Changing) {\r\n\tedvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.DESIGNATION\").Value=(edvar(\".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.DESIGNATION\").Value).toUpperCase();\r\n}\r\n";
			_edvjsc_line = 22311;
		}
        
		private void InitializeInstance()
		{
		}

		public __VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_ROW_DESIGNATION_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
            InitializeInstance();   
            // Assigns v to the inherited me field inside the comparison itself, so me is set even
            // when the method returns early. When v compares equal to DBNull.Value under JScript
            // equality, jscObject is left untouched; otherwise the variable gets a reference back
            // to this instance.
            if (Microsoft.JScript.Equality.JScriptEquals(me = v, System.DBNull.Value)) return;
            me.jscObject = this;
		}

		/// <summary>
		/// HasStackFrame marks that this method keeps its locals in a StackFrame pushed on the
		/// engine's scope stack. Each helper below reaches that frame as the parent of the top of
		/// the engine's scope stack.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			// The engine comes from the instance itself, so the same engine owns the frame pushed
			// next and every late-bound call below.
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// Slot order is a fixed contract. The helpers read slot 0 as the client and slot 2 as
			// the EDVJSData, and the copy-in and copy-out blocks below index the same fifteen
			// slots, 0 to 14. Reordering this JSLocalField list without changing those indices
			// would hand a helper the wrong object.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 14) }, engine);
			// Starts as null and is only refreshed from slot 14 after each call. The rule text has
			// no return statement of its own, so this is what the caller gets back.
			System.Object returnValue = null;
			try
			{
				Microsoft.JScript.ScriptFunction edvcodelinked;
				Microsoft.JScript.ScriptFunction edvar;
				Microsoft.JScript.ScriptFunction edvarlinked;
				Microsoft.JScript.ScriptFunction edvarvalue;
				Microsoft.JScript.ScriptFunction edvarvalueserialized;
				Microsoft.JScript.ScriptFunction edvarname;
				Microsoft.JScript.ScriptFunction edvnew;
				Microsoft.JScript.ScriptFunction edvcode;
				Microsoft.JScript.ScriptFunction edvDebugPause;
				// Each declaration wraps one of the static methods below, named by the second
				// string, as a script function with the listed parameters and locals, and keeps
				// the matching JScript text alongside. The function objects are built anew on
				// every call, and frame slots 3 to 11 receive them so the rule can call them by
				// name.
				edvcodelinked = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_ROW_DESIGNATION_ONCHECKING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new System.String[] {"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvarlink", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, engine)));
				// edvar is the only helper the rule text calls. It goes into slot 4 and is invoked
				// three times below.
				edvar = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_ROW_DESIGNATION_ONCHECKING).TypeHandle, "edvar", "EdvVar", new System.String[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, engine)));
				edvarlinked = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_ROW_DESIGNATION_ONCHECKING).TypeHandle, "edvarlinked", "EdvVarLinked", new System.String[] {"varLinkName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varLinkName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, engine)));
				edvarvalue = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_ROW_DESIGNATION_ONCHECKING).TypeHandle, "edvarvalue", "EdvVarValue", new System.String[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, engine)));
				edvarvalueserialized = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_ROW_DESIGNATION_ONCHECKING).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new System.String[] {"varName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, engine)));
				edvarname = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_ROW_DESIGNATION_ONCHECKING).TypeHandle, "edvarname", "EdvVarName", new System.String[] {"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("varName", typeof(System.String).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.String).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, engine)));
				edvnew = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_ROW_DESIGNATION_ONCHECKING).TypeHandle, "edvnew", "EdvNew", new System.String[] {"source", "newName"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("source", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(System.String).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, engine)));
				edvcode = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_ROW_DESIGNATION_ONCHECKING).TypeHandle, "edvcode", "EdvCode", new System.String[] {"pvar", "args"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("pvar", typeof(System.Object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, engine)));
				// This is the only helper declared with seven locals, including toEval and
				// msg:301. Its backing method keeps them in a frame of its own so that eval can
				// see them.
				edvDebugPause = ((Microsoft.JScript.ScriptFunction)(Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B.__VELDETEC__ADMIN_SAISIE_LIEUDIT_DATATABLE_ROW_DESIGNATION_ONCHECKING).TypeHandle, "edvDebugPause", "EdvDebugPause", new System.String[] {"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[] {new Microsoft.JScript.JSLocalField("line", typeof(System.Int32).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(System.Object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(System.Object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(System.String).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:301", typeof(System.Object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(System.Object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, engine)));
				// Each LateBinding holds a member name and, once obj is set, resolves that member
				// on the object at run time. Value needs two bindings because one object is
				// written and another is read, and each binding keeps its own obj.
				Microsoft.JScript.LateBinding changingBinding = new Microsoft.JScript.LateBinding("Changing");
				Microsoft.JScript.LateBinding valueSetBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding valueGetBinding = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding toUpperCaseBinding = new Microsoft.JScript.LateBinding("toUpperCase");
				System.Object session;
				// session mirrors the script's session variable. It is the client's jsObject when
				// edvClient is not DBNull-equal under JScript rules, and null otherwise.
				session = ((System.Object)(!Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null));
				
				System.Object arguments;
				// arguments is taken the same way from edvJSData.Arguments, and is null when there
				// is no EDVJSData.
				arguments = ((System.Object)(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null));
				
				System.Object[] frameVars;
				// Copy in: every C# local is stored into its frame slot before a script call, so
				// the called function and anything it evaluates see current values.
				frameVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
				frameVars[0] = edvClient;
				frameVars[1] = edvSender;
				frameVars[2] = edvJSData;
				frameVars[3] = edvcodelinked;
				frameVars[4] = edvar;
				frameVars[5] = edvarlinked;
				frameVars[6] = edvarvalue;
				frameVars[7] = edvarvalueserialized;
				frameVars[8] = edvarname;
				frameVars[9] = edvnew;
				frameVars[10] = edvcode;
				frameVars[11] = edvDebugPause;
				frameVars[12] = session;
				frameVars[13] = arguments;
				frameVars[14] = returnValue;
				// Resolves the object whose Changing is tested. The edvar script function is
				// called with only the name, so its edvSender is left unset and EdvVar takes the
				// edvServer lookup branch, using the frame's client and EDVJSData.
				System.Object changingTarget = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new System.Object[] {".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.DESIGNATION"}, false, false, engine);
				// Copy out: the call may have written slots, as EdvVar does for slots 0 and 2, so
				// the locals are refreshed before going on. Slots 3 to 11 are not read back.
				frameVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
				edvClient = ((EDV.EDVServer.Client)(frameVars[0]));
				edvSender = ((EDV.EDVServer.Variable)(frameVars[1]));
				edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars[2]));
				session = frameVars[12];
				arguments = frameVars[13];
				returnValue = frameVars[14];
				// Convert.ToObject turns the returned variable into a script object so the late
				// binding can look up Changing on it.
				changingBinding.obj = Microsoft.JScript.Convert.ToObject(changingTarget, engine);
				// Uses JScript truthiness. For example, false, 0, null or an empty string skip the
				// upper-casing and leave Value unchanged.
				if (Microsoft.JScript.Convert.ToBoolean(changingBinding.GetNonMissingValue(), true))
				{
					// Copy in again before the second edvar call, which resolves the target of the
					// assignment. As in JScript, the left side of Value = ... is evaluated before
					// the right side.
					frameVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
					frameVars[0] = edvClient;
					frameVars[1] = edvSender;
					frameVars[2] = edvJSData;
					frameVars[3] = edvcodelinked;
					frameVars[4] = edvar;
					frameVars[5] = edvarlinked;
					frameVars[6] = edvarvalue;
					frameVars[7] = edvarvalueserialized;
					frameVars[8] = edvarname;
					frameVars[9] = edvnew;
					frameVars[10] = edvcode;
					frameVars[11] = edvDebugPause;
					frameVars[12] = session;
					frameVars[13] = arguments;
					frameVars[14] = returnValue;
					System.Object assignTarget = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new System.Object[] {".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.DESIGNATION"}, false, false, engine);
					frameVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
					edvClient = ((EDV.EDVServer.Client)(frameVars[0]));
					edvSender = ((EDV.EDVServer.Variable)(frameVars[1]));
					edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars[2]));
					session = frameVars[12];
					arguments = frameVars[13];
					returnValue = frameVars[14];
					// The setter binding is aimed at its target here, but SetValue only uses it at
					// the end, after the new value has been computed.
					valueSetBinding.obj = Microsoft.JScript.Convert.ToObject(assignTarget, engine);
					frameVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
					frameVars[0] = edvClient;
					frameVars[1] = edvSender;
					frameVars[2] = edvJSData;
					frameVars[3] = edvcodelinked;
					frameVars[4] = edvar;
					frameVars[5] = edvarlinked;
					frameVars[6] = edvarvalue;
					frameVars[7] = edvarvalueserialized;
					frameVars[8] = edvarname;
					frameVars[9] = edvnew;
					frameVars[10] = edvcode;
					frameVars[11] = edvDebugPause;
					frameVars[12] = session;
					frameVars[13] = arguments;
					frameVars[14] = returnValue;
					frameVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
					frameVars[0] = edvClient;
					frameVars[1] = edvSender;
					frameVars[2] = edvJSData;
					frameVars[3] = edvcodelinked;
					frameVars[4] = edvar;
					frameVars[5] = edvarlinked;
					frameVars[6] = edvarvalue;
					frameVars[7] = edvarvalueserialized;
					frameVars[8] = edvarname;
					frameVars[9] = edvnew;
					frameVars[10] = edvcode;
					frameVars[11] = edvDebugPause;
					frameVars[12] = session;
					frameVars[13] = arguments;
					frameVars[14] = returnValue;
					// Third edvar call, for the read side. The variable is looked up again rather
					// than reusing assignTarget, matching the three separate edvar(...)
					// expressions in the rule text.
					System.Object readTarget = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)(engine.ScriptObjectStackTop())).GetDefaultThisObject(), edvar, new System.Object[] {".{VELDETEC}.ADMIN.SAISIE.LIEUDIT.DATATABLE.ROW.DESIGNATION"}, false, false, engine);
					frameVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
					edvClient = ((EDV.EDVServer.Client)(frameVars[0]));
					edvSender = ((EDV.EDVServer.Variable)(frameVars[1]));
					edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars[2]));
					session = frameVars[12];
					arguments = frameVars[13];
					returnValue = frameVars[14];
					valueGetBinding.obj = Microsoft.JScript.Convert.ToObject(readTarget, engine);
					// Reads Value and wraps it as an object so toUpperCase can be found on it. For
					// a string Value such as "abc-12", the call on the next line yields "ABC-12".
					toUpperCaseBinding.obj = Microsoft.JScript.Convert.ToObject(valueGetBinding.GetNonMissingValue(), engine);
					// Calls toUpperCase with no arguments. The result is kept in a local because
					// the frame is refreshed once more before the assignment.
					System.Object upperCased = toUpperCaseBinding.Call(new System.Object[0], false, false, engine);
					frameVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
					edvClient = ((EDV.EDVServer.Client)(frameVars[0]));
					edvSender = ((EDV.EDVServer.Variable)(frameVars[1]));
					edvJSData = ((EDV.EDVServer.EDVJSData)(frameVars[2]));
					session = frameVars[12];
					arguments = frameVars[13];
					returnValue = frameVars[14];
					// Writes the upper-cased text through the Value binding aimed at assignTarget,
					// which performs the assignment on the variable object.
					valueSetBinding.SetValue(upperCased);
				}
				// Final copy in, so the frame holds the current locals whether or not the branch
				// ran.
				frameVars = ((Microsoft.JScript.StackFrame)(engine.ScriptObjectStackTop())).localVars;
				frameVars[0] = edvClient;
				frameVars[1] = edvSender;
				frameVars[2] = edvJSData;
				frameVars[3] = edvcodelinked;
				frameVars[4] = edvar;
				frameVars[5] = edvarlinked;
				frameVars[6] = edvarvalue;
				frameVars[7] = edvarvalueserialized;
				frameVars[8] = edvarname;
				frameVars[9] = edvnew;
				frameVars[10] = edvcode;
				frameVars[11] = edvDebugPause;
				frameVars[12] = session;
				frameVars[13] = arguments;
				frameVars[14] = returnValue;
			}
			finally
			{
				// Pops the frame pushed at the start even when a call throws, keeping the engine's
				// scope stack balanced for the next script run. returnValue is returned only after
				// the pop.
				engine.PopScriptObject();
			}
			return returnValue;
		}
		/// <summary>
		/// Backs edvcodelinked. It looks up the variable named pvarlink, turns its Value into text
		/// with a late-bound ToString, appends psubvar and runs edvServer.edvcode on that name. For
		/// example, a link variable whose Value is "A.B", with psubvar ".C", makes edvcode receive
		/// "A.B.C". The client and EDVJSData come from slots 0 and 2 of the calling frame and are
		/// written back to the same slots afterwards.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCodeLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String pvarlink, System.String psubvar)
		{
			Microsoft.JScript.ScriptObject parent;
			// The parent of the scope on top of the engine stack is the calling frame; its slot 0
			// holds the client and slot 2 the EDVJSData.
			parent = (v.ScriptObjectStackTop().GetParent());
			System.Object session = ((Microsoft.JScript.StackFrame)parent).localVars[0];
			System.Object from = ((Microsoft.JScript.StackFrame)parent).localVars[2];
			parent.GetParent();
			System.Object returnValue;
			// ToString is resolved at run time on whatever object Value holds, so the text passed
			// on is that object's own string form.
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = ((System.Object)((Microsoft.JScript.Convert.ToObject(((System.Object)(EDV.EDVServer.edvServer.edvar(pvarlink, ((EDV.EDVServer.Client)(session)), ((EDV.EDVServer.EDVJSData)(from))).Value)), v))));
			returnValue = ((System.Object)(EDV.EDVServer.edvServer.edvcode(((System.Object)(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[0] {}, false, false, v), true) + psubvar)), ((EDV.EDVServer.Client)(session)), ((EDV.EDVServer.EDVJSData)(from)))));
			Microsoft.JScript.ScriptObject activationObject;
			// The parent is taken again rather than reused, and the same two values are then
			// stored back into slots 0 and 2. Every helper below ends with this pattern.
			activationObject = (v.ScriptObjectStackTop().GetParent());
			((Microsoft.JScript.StackFrame)(activationObject)).localVars[0] = session;
			((Microsoft.JScript.StackFrame)(activationObject)).localVars[2] = from;
			activationObject.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Backs edvar. With a sender, it returns sender[varName] and no server lookup happens.
		/// Without one, it resolves varName through edvServer.edvar using the calling frame's
		/// client (slot 0) and EDVJSData (slot 2). The rule in this class calls it with a name
		/// only.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVar(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parent;
			parent = (v.ScriptObjectStackTop().GetParent());
			System.Object session = ((Microsoft.JScript.StackFrame)parent).localVars[0];
			System.Object from = ((Microsoft.JScript.StackFrame)parent).localVars[2];
			parent.GetParent();
			EDV.EDVInterfaces.IVariable returnValue;
			if (!(edvSender == null))
			{
				returnValue = ((EDV.EDVInterfaces.IVariable)(edvSender[varName]));
			}
			else
			{
				returnValue = ((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.edvServer.edvar(varName, ((EDV.EDVServer.Client)(session)), ((EDV.EDVServer.EDVJSData)(from)))));
			}
			Microsoft.JScript.ScriptObject activationObject;
			activationObject = (v.ScriptObjectStackTop().GetParent());
			((Microsoft.JScript.StackFrame)(activationObject)).localVars[0] = session;
			((Microsoft.JScript.StackFrame)(activationObject)).localVars[2] = from;
			activationObject.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Backs edvarlinked with two lookups. The Value of the variable named varLinkName, turned
		/// into text by ToString, is itself the name of the variable returned. For example, if "X"
		/// has Value "Y", the result is the variable Y, both resolved with the calling frame's
		/// client and EDVJSData.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varLinkName)
		{
			Microsoft.JScript.ScriptObject parent;
			parent = (v.ScriptObjectStackTop().GetParent());
			System.Object session = ((Microsoft.JScript.StackFrame)parent).localVars[0];
			System.Object from = ((Microsoft.JScript.StackFrame)parent).localVars[2];
			parent.GetParent();
			EDV.EDVInterfaces.IVariable returnValue;
			Microsoft.JScript.LateBinding toStringBinding = new Microsoft.JScript.LateBinding("ToString");
			toStringBinding.obj = ((System.Object)((Microsoft.JScript.Convert.ToObject(((System.Object)(EDV.EDVServer.edvServer.edvar(varLinkName, ((EDV.EDVServer.Client)(session)), ((EDV.EDVServer.EDVJSData)(from))).Value)), v))));
			returnValue = ((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringBinding.Call(new System.Object[0] {}, false, false, v), true), ((EDV.EDVServer.Client)(session)), ((EDV.EDVServer.EDVJSData)(from)))));
			Microsoft.JScript.ScriptObject activationObject;
			activationObject = (v.ScriptObjectStackTop().GetParent());
			((Microsoft.JScript.StackFrame)(activationObject)).localVars[0] = session;
			((Microsoft.JScript.StackFrame)(activationObject)).localVars[2] = from;
			activationObject.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Backs edvarvalue with one server lookup, returning the variable's Value rather than the
		/// variable itself. Frame slots 0 and 2 are read and written back in the usual way.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValue(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			Microsoft.JScript.ScriptObject parent;
			parent = (v.ScriptObjectStackTop().GetParent());
			System.Object session = ((Microsoft.JScript.StackFrame)parent).localVars[0];
			System.Object from = ((Microsoft.JScript.StackFrame)parent).localVars[2];
			parent.GetParent();
			System.Object returnValue;
			returnValue = ((System.Object)(EDV.EDVServer.edvServer.edvar(varName, ((EDV.EDVServer.Client)(session)), ((EDV.EDVServer.EDVJSData)(from))).Value));
			Microsoft.JScript.ScriptObject activationObject;
			activationObject = (v.ScriptObjectStackTop().GetParent());
			((Microsoft.JScript.StackFrame)(activationObject)).localVars[0] = session;
			((Microsoft.JScript.StackFrame)(activationObject)).localVars[2] = from;
			activationObject.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Backs edvarvalueserialized. It reads ValueSerialized and hands it back unless its
		/// runtime type is an array, in which case the result is DBNull.Value. For example, a
		/// string comes back unchanged while an int[] yields DBNull.Value.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvVarValueSerialized(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName)
		{
			Microsoft.JScript.ScriptObject parent;
			parent = (v.ScriptObjectStackTop().GetParent());
			System.Object session = ((Microsoft.JScript.StackFrame)parent).localVars[0];
			System.Object from = ((Microsoft.JScript.StackFrame)parent).localVars[2];
			parent.GetParent();
			Microsoft.JScript.LateBinding getTypeBinding = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArrayBinding = new Microsoft.JScript.LateBinding("IsArray");
			System.Object value;
			value = ((System.Object)(EDV.EDVServer.edvServer.edvar(varName, ((EDV.EDVServer.Client)(session)), ((EDV.EDVServer.EDVJSData)(from))).ValueSerialized));
			getTypeBinding.obj = ((System.Object)(Microsoft.JScript.Convert.ToObject(value, v)));
			// GetType and IsArray are both late-bound, so the check runs on the actual runtime
			// type of the serialized value.
			isArrayBinding.obj = ((System.Object)(Microsoft.JScript.Convert.ToObject(getTypeBinding.Call(new System.Object[0] {}, false, false, v), v)));
			System.Object returnValue;
			if (Microsoft.JScript.Convert.ToBoolean(isArrayBinding.GetNonMissingValue(), true))
			returnValue = ((System.Object)(System.DBNull.Value));
			else
			returnValue = ((System.Object)(value));
			Microsoft.JScript.ScriptObject activationObject;
			activationObject = (v.ScriptObjectStackTop().GetParent());
			((Microsoft.JScript.StackFrame)(activationObject)).localVars[0] = session;
			((Microsoft.JScript.StackFrame)(activationObject)).localVars[2] = from;
			activationObject.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Backs edvarname and returns only the resolved variable's Name, using the frame's client
		/// and EDVJSData for the server branch.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.String EdvVarName(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.String varName, EDV.EDVServer.Variable edvSender)
		{
			Microsoft.JScript.ScriptObject parent;
			parent = (v.ScriptObjectStackTop().GetParent());
			System.Object session = ((Microsoft.JScript.StackFrame)parent).localVars[0];
			System.Object from = ((Microsoft.JScript.StackFrame)parent).localVars[2];
			parent.GetParent();
			System.String returnValue;
			// Same rule as EdvVar: when a sender is given, the name comes from the sender's member,
			// otherwise from the server lookup.
			if (!(edvSender == null))
			{
				returnValue = ((System.String)(edvSender[varName].Name));
			}
			else
			{
				returnValue = ((System.String)(EDV.EDVServer.edvServer.edvar(varName, ((EDV.EDVServer.Client)(session)), ((EDV.EDVServer.EDVJSData)(from))).Name));
			}
			Microsoft.JScript.ScriptObject activationObject;
			activationObject = (v.ScriptObjectStackTop().GetParent());
			((Microsoft.JScript.StackFrame)(activationObject)).localVars[0] = session;
			((Microsoft.JScript.StackFrame)(activationObject)).localVars[2] = from;
			activationObject.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Backs edvnew. It builds a variable from source with Variable.FromModel and, when newName
		/// is given, passes it to the client's Clone under that name. Unlike the other helpers, it
		/// reads and writes back only slot 0, since neither branch uses the EDVJSData.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object source, System.String newName)
		{
			Microsoft.JScript.ScriptObject parent;
			parent = (v.ScriptObjectStackTop().GetParent());
			System.Object session = ((Microsoft.JScript.StackFrame)parent).localVars[0];
			parent.GetParent();
			EDV.EDVInterfaces.IVariable returnValue;
			// A null newName returns the FromModel result directly, without going through the
			// client.
			if (newName == null)
			{
				returnValue = ((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source)));
			}
			else
			{
				returnValue = ((EDV.EDVInterfaces.IVariable)(((EDV.EDVServer.Client)(session)).Clone(((EDV.EDVInterfaces.IVariable)(EDV.EDVServer.Variable.FromModel(source))), newName)));
			}
			Microsoft.JScript.ScriptObject activationObject;
			activationObject = (v.ScriptObjectStackTop().GetParent());
			((Microsoft.JScript.StackFrame)(activationObject)).localVars[0] = session;
			activationObject.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Backs edvcode and runs edvServer.edvcode for pvar with the frame's client. A non-null
		/// args is wrapped in a new EDVJSData, so the called code sees those arguments; with null
		/// args, the caller's EDVJSData from slot 2 is passed through unchanged.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static System.Object EdvCode(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Object pvar, System.Object args)
		{
			Microsoft.JScript.ScriptObject parent;
			parent = (v.ScriptObjectStackTop().GetParent());
			System.Object session = ((Microsoft.JScript.StackFrame)parent).localVars[0];
			System.Object from = ((Microsoft.JScript.StackFrame)parent).localVars[2];
			parent.GetParent();
			System.Object returnValue;
			returnValue = ((System.Object)(EDV.EDVServer.edvServer.edvcode(pvar, ((EDV.EDVServer.Client)(session)), args != null ? new EDV.EDVServer.EDVJSData(args) : ((EDV.EDVServer.EDVJSData)(from)))));
			Microsoft.JScript.ScriptObject activationObject;
			activationObject = (v.ScriptObjectStackTop().GetParent());
			((Microsoft.JScript.StackFrame)(activationObject)).localVars[0] = session;
			((Microsoft.JScript.StackFrame)(activationObject)).localVars[2] = from;
			activationObject.GetParent();
			return returnValue;
		}
		/// <summary>
		/// Backs edvDebugPause, a debug loop that keeps calling EDVDebug.Pause until it returns
		/// null. Each non-null string is evaluated in this function's own frame. The result, or
		/// "Error : " plus the message on failure, becomes localValues for the next Pause call. The
		/// debug id comes from the calling frame's EDVJSData and is 0 when that is DBNull-equal.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(System.Object @this, Microsoft.JScript.Vsa.VsaEngine v, System.Int32 line, System.Object localValues, System.Object thisObject)
		{
			System.Object msg = null;
			System.Object returnValue = null;
			Microsoft.JScript.ScriptObject parent;
			parent = (v.ScriptObjectStackTop().GetParent());
			System.String toEval;
			// Only slot 2 of the caller is read; the client is not needed here.
			EDV.EDVServer.EDVJSData from = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)parent).localVars[2]));
			parent.GetParent();
			// thisObject falls back to @this when it is null or DBNull-equal, so a missing
			// thisObject is replaced by the function's own this.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(from, System.DBNull.Value) ? from.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Before eval, the caller's slot 2 and all seven of this function's slots get
					// the current locals, so the evaluated text can read line, localValues,
					// thisObject and the others by name.
					Microsoft.JScript.ScriptObject evalParent = v.ScriptObjectStackTop().GetParent();
					((Microsoft.JScript.StackFrame)(evalParent)).localVars[2] = from;
					evalParent.GetParent();
					System.Object[] frameVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
					frameVars[0] = ((System.Object)(line));
					frameVars[1] = localValues;
					frameVars[2] = thisObject;
					frameVars[3] = toEval;
					frameVars[4] = msg;
					frameVars[5] = returnValue;
					frameVars[6] = from;
					// Evaluates toEval in the engine's current scope, which is this function's
					// frame, so the evaluated code may assign to any of those locals.
					System.Object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, v);
					// After eval, the locals are read back from both frames so that changes made
					// by the evaluated text take effect. line is coerced back to Int32 because
					// eval may leave any value in its slot.
					Microsoft.JScript.ScriptObject resultParent = v.ScriptObjectStackTop().GetParent();
					from = ((EDV.EDVServer.EDVJSData)(((Microsoft.JScript.StackFrame)(resultParent)).localVars[2]));
					resultParent.GetParent();
					System.Object[] resultVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
					line = ((System.Int32)(Microsoft.JScript.Convert.Coerce2(resultVars[0], System.TypeCode.Int32, false)));
					localValues = resultVars[1];
					thisObject = resultVars[2];
					toEval = Microsoft.JScript.Convert.ToString(resultVars[3], true);
					msg = resultVars[4];
					returnValue = resultVars[5];
					from = ((EDV.EDVServer.EDVJSData)(resultVars[6]));
					// The eval result replaces localValues last, overriding whatever was read back
					// from slot 1, and is what Pause receives next.
					localValues = evaluated;
				}
				catch (System.Exception exception)
				{
					// Any exception, including a JScript error from the evaluated text, is turned
					// into its script value and reported to Pause as a string, so one bad
					// expression does not end the loop.
					msg = Microsoft.JScript.Try.JScriptExceptionValue(exception, v);
					localValues = ((System.Object)("Error : " + Microsoft.JScript.Convert.ToString(msg, true)));
				}
			}
			// After the loop ends, the EDVJSData goes back into the caller's slot 2 and the locals
			// into this frame, as each helper does.
			Microsoft.JScript.ScriptObject activationObject;
			activationObject = (v.ScriptObjectStackTop().GetParent());
			((Microsoft.JScript.StackFrame)(activationObject)).localVars[2] = from;
			activationObject.GetParent();
			System.Object[] finalVars = ((Microsoft.JScript.StackFrame)(v.ScriptObjectStackTop())).localVars;
			finalVars[0] = ((System.Object)(line));
			finalVars[1] = localValues;
			finalVars[2] = thisObject;
			finalVars[3] = toEval;
			finalVars[4] = msg;
			finalVars[5] = returnValue;
			finalVars[6] = from;
		}
	}
}
