/*
 * Reacts to a change on the FTP RENAME variable by driving the SYSTEM.FTP variables through two
 * steps: a LIST on the rename path, then, only if STATUS afterwards equals "Ok", a RENAME to the
 * new name. ValueFromScript pushes a sixteen-slot JScript stack frame, builds nested helper
 * functions and reads or writes each variable's properties through late binding. The static
 * helpers read the client and script data from slots 0 and 2 of that frame and write them back
 * after each call, so the frame and the caller's locals array stay in step. RUN's Asynchron flag
 * is saved in slot 14 and put back at the end.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	[global::System.Serializable]
	public class __VELDETEC__SYSTEM_FTP_RENAME_ONCHANGING : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// Script text of the handler; ValueFromScript performs the same steps, each variable
		/// access turned into a BindVariable call on the named property.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.SYSTEM.FTP.RENAME\").Changing)\r\n{\r\n\tvar lAsync = edvar(\".{VELDETEC}.SYSTEM.FTP.RUN\").Asynchron;\r\n\tedvar(\".{VELDETEC}.SYSTEM.FTP.RUN\").Asynchron = false;\r\n\tedvar(\".{VELDETEC}.SYSTEM.FTP.METHOD\").Value = \"LIST\";\r\n\tedvar(\".{VELDETEC}.SYSTEM.FTP.DISTANTPATH\").Value = edvar(\".{VELDETEC}.SYSTEM.FTP.RENAME.PATH\").Value;\r\n\tedvar(\".{VELDETEC}.SYSTEM.FTP.RUN\").Value=true;\r\n\tif (edvar(\".{VELDETEC}.SYSTEM.FTP.STATUS\").Value == \"Ok\")\r\n\t{\tedvar(\".{VELDETEC}.SYSTEM.FTP.METHOD\").Value = \"RENAME\";\r\n\t\tedvar(\".{VELDETEC}.SYSTEM.FTP.DISTANTPATH\").Value = edvar(\".{VELDETEC}.SYSTEM.FTP.RENAME.NEWNAME\").Value;\r\n\t\tedvar(\".{VELDETEC}.SYSTEM.FTP.RUN\").Value=true;\r\n\t}\t\r\n\tedvar(\".{VELDETEC}.SYSTEM.FTP.RUN\").Asynchron=lAsync;\r\n}\r\n";
		public const double _edvjsc_time = 1.833186701668487E+21;
		public static int _edvjsc_line = 23425;

		#pragma warning disable

		private void InitializeFields()
		{
			return;
		}
		/// <summary>
		/// Stores v in me before testing it, so me is set even when the test ends the constructor
		/// early. When v compares equal to DBNull under JScript loose equality, it returns without
		/// touching jscObject; otherwise the variable's jscObject points back at this handler.
		/// </summary>
		public __VELDETEC__SYSTEM_FTP_RENAME_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			InitializeFields();
			if (Microsoft.JScript.Equality.JScriptEquals(this.me = v, System.DBNull.Value))
			{
				return;
			}
			this.me.jscObject = this;
#pragma warning restore
		}

		/// <summary>
		/// Every frame push, frame lookup and late-bound call in this class goes through the engine
		/// returned here; the cast throws InvalidCastException if the object does not implement
		/// INeedEngine.
		/// </summary>
		private Microsoft.JScript.Vsa.VsaEngine GetScriptEngine()
		{
			return ((Microsoft.JScript.INeedEngine)this).GetEngine();
		}

		/// <summary>
		/// Copies the caller's locals into the top stack frame, starting at slot 0, so code running
		/// against that frame sees current values; the frame must have at least locals.Length
		/// slots, which ValueFromScript's sixteen-slot frame does.
		/// </summary>
		private void StoreLocals(object[] locals)
		{
			object[] frameLocals = ((Microsoft.JScript.StackFrame)this.GetScriptEngine().ScriptObjectStackTop()).localVars;
			System.Array.Copy(locals, frameLocals, locals.Length);
		}

		/// <summary>
		/// Pushes locals into the frame, calls the script function with varName as its only
		/// argument and the frame's default this object, then copies slots 0 to 2 and 12 to 15 back
		/// into locals, since a helper may have written them through StoreOuterLocals. Slots 3 to
		/// 11 hold the function objects and are not copied back. The casts on slots 0 to 2 throw if
		/// the frame holds another type there.
		/// </summary>
		private object CallScriptFunction(Microsoft.JScript.ScriptFunction function, object[] locals, string varName)
		{
			this.StoreLocals(locals);
			object result = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)this.GetScriptEngine().ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[]{varName}, false, false, this.GetScriptEngine());
			object[] frameLocals = ((Microsoft.JScript.StackFrame)this.GetScriptEngine().ScriptObjectStackTop()).localVars;
			locals[0] = (EDV.EDVServer.Client)frameLocals[0];
			locals[1] = (EDV.EDVServer.Variable)frameLocals[1];
			locals[2] = (EDV.EDVServer.EDVJSData)frameLocals[2];
			locals[12] = frameLocals[12];
			locals[13] = frameLocals[13];
			locals[14] = frameLocals[14];
			locals[15] = frameLocals[15];
			return result;
		}

		/// <summary>
		/// Looks the variable up through edvar on every call, with nothing cached, and makes the
		/// result the target of the binding. The caller then reads or writes the property the
		/// binding was built with, for example Changing, Asynchron or Value.
		/// </summary>
		private Microsoft.JScript.LateBinding BindVariable(Microsoft.JScript.LateBinding binding, Microsoft.JScript.ScriptFunction edvar, object[] locals, string varName)
		{
			object variable = this.CallScriptFunction(edvar, locals, varName);
			binding.obj = Microsoft.JScript.Convert.ToObject(variable, this.GetScriptEngine());
			return binding;
		}

		 /// <summary>
		 /// Runs the handler for one change event. The return value is slot 15, which this method
		 /// never assigns; it changes only through the copy-backs from the frame.
		 /// </summary>
		 [Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			#pragma warning disable

			Microsoft.JScript.StackFrame.PushStackFrameForMethod(this, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("lAsync", typeof(object).TypeHandle, 14), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 15)}, this.GetScriptEngine());
			// Declared outside the try so the return after the finally block can still reach it;
			// if a step throws, the exception propagates and that return is not reached.
			object[] locals = null;
			try
			{
				// Each declaration ties a JScript function name to one of the static
				// ValueFromScript_ methods below and gives its local-slot layout. Only edvar is
				// called by this method; the others are placed in the frame so script code running
				// in it can reach them.
				Microsoft.JScript.ScriptFunction edvcodelinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_RENAME_ONCHANGING).TypeHandle, "edvcodelinked", "ValueFromScript_edvcodelinked", new string[]{"pvarlink", "psubvar"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, this.GetScriptEngine());
				// With a sender it indexes the sender by name; without one it asks the server,
				// passing the current client and script data.
				Microsoft.JScript.ScriptFunction edvar = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_RENAME_ONCHANGING).TypeHandle, "edvar", "ValueFromScript_edvar", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, this.GetScriptEngine());
				Microsoft.JScript.ScriptFunction edvarlinked = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_RENAME_ONCHANGING).TypeHandle, "edvarlinked", "ValueFromScript_edvarlinked", new string[]{"varLinkName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, this.GetScriptEngine());
				Microsoft.JScript.ScriptFunction edvarvalue = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_RENAME_ONCHANGING).TypeHandle, "edvarvalue", "ValueFromScript_edvarvalue", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, this.GetScriptEngine());
				Microsoft.JScript.ScriptFunction edvarvalueserialized = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_RENAME_ONCHANGING).TypeHandle, "edvarvalueserialized", "ValueFromScript_edvarvalueserialized", new string[]{"varName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, this.GetScriptEngine());
				Microsoft.JScript.ScriptFunction edvarname = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_RENAME_ONCHANGING).TypeHandle, "edvarname", "ValueFromScript_edvarname", new string[]{"varName", "edvSender"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, this.GetScriptEngine());
				Microsoft.JScript.ScriptFunction edvnew = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_RENAME_ONCHANGING).TypeHandle, "edvnew", "ValueFromScript_edvnew", new string[]{"source", "newName"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, this.GetScriptEngine());
				Microsoft.JScript.ScriptFunction edvcode = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_RENAME_ONCHANGING).TypeHandle, "edvcode", "ValueFromScript_edvcode", new string[]{"pvar", "args"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, this.GetScriptEngine());
				// Unlike the other declarations, this one passes true as the first flag after the
				// local fields. Its layout includes toEval and the caught-exception slot that
				// StoreDebugLocals fills by position.
				Microsoft.JScript.ScriptFunction edvDebugPause = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_FTP_RENAME_ONCHANGING).TypeHandle, "edvDebugPause", "ValueFromScript_edvDebugPause", new string[]{"line", "localValues", "thisObject"}, new Microsoft.JScript.JSLocalField[]{new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:317", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, this.GetScriptEngine());
				object session = !Microsoft.JScript.Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				object arguments = !Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;
				object lAsync = null;
				object returnValue = null;
				locals = new object[]{edvClient, edvSender, edvJSData, edvcodelinked, edvar, edvarlinked, edvarvalue, edvarvalueserialized, edvarname, edvnew, edvcode, edvDebugPause, session, arguments, lAsync, returnValue};
				// JScript truthiness decides the branch: Changing being false, 0 or null skips
				// every FTP step, and only the final StoreLocals runs.
				if (Microsoft.JScript.Convert.ToBoolean(this.BindVariable(new Microsoft.JScript.LateBinding("Changing"), edvar, locals, ".{VELDETEC}.SYSTEM.FTP.RENAME").GetNonMissingValue(), true))
				{
					locals[14] = this.BindVariable(new Microsoft.JScript.LateBinding("Asynchron"), edvar, locals, ".{VELDETEC}.SYSTEM.FTP.RUN").GetNonMissingValue();
					// STATUS is read straight after the first RUN write below, with Asynchron
					// false at that point.
					this.BindVariable(new Microsoft.JScript.LateBinding("Asynchron"), edvar, locals, ".{VELDETEC}.SYSTEM.FTP.RUN").SetValue(false);
					// First step: METHOD and DISTANTPATH are set before RUN is set to true, so
					// both are already in place when RUN changes; DISTANTPATH takes RENAME.PATH's
					// Value.
					this.BindVariable(new Microsoft.JScript.LateBinding("Value"), edvar, locals, ".{VELDETEC}.SYSTEM.FTP.METHOD").SetValue("LIST");
					this.BindVariable(new Microsoft.JScript.LateBinding("Value"), edvar, locals, ".{VELDETEC}.SYSTEM.FTP.DISTANTPATH").SetValue(this.BindVariable(new Microsoft.JScript.LateBinding("Value"), edvar, locals, ".{VELDETEC}.SYSTEM.FTP.RENAME.PATH").GetNonMissingValue());
					this.BindVariable(new Microsoft.JScript.LateBinding("Value"), edvar, locals, ".{VELDETEC}.SYSTEM.FTP.RUN").SetValue(true);
					// Uses JScript == rather than reference equality, so a string with the value
					// Ok matches even when it is a different object; the string comparison is
					// case-sensitive, and null does not match.
					Microsoft.JScript.Equality equality = new Microsoft.JScript.Equality((int)Microsoft.JScript.JSToken.Equal);
					if (equality.EvaluateEquality(this.BindVariable(new Microsoft.JScript.LateBinding("Value"), edvar, locals, ".{VELDETEC}.SYSTEM.FTP.STATUS").GetNonMissingValue(), "Ok"))
					{
						// Second step, reached only on the Ok status: the same three writes, now
						// with method RENAME and DISTANTPATH taken from RENAME.NEWNAME.
						this.BindVariable(new Microsoft.JScript.LateBinding("Value"), edvar, locals, ".{VELDETEC}.SYSTEM.FTP.METHOD").SetValue("RENAME");
						this.BindVariable(new Microsoft.JScript.LateBinding("Value"), edvar, locals, ".{VELDETEC}.SYSTEM.FTP.DISTANTPATH").SetValue(this.BindVariable(new Microsoft.JScript.LateBinding("Value"), edvar, locals, ".{VELDETEC}.SYSTEM.FTP.RENAME.NEWNAME").GetNonMissingValue());
						this.BindVariable(new Microsoft.JScript.LateBinding("Value"), edvar, locals, ".{VELDETEC}.SYSTEM.FTP.RUN").SetValue(true);
					}
					// Slot 14 survives the many calls in between, because each CallScriptFunction
					// stores it into the frame and copies it straight back.
					this.BindVariable(new Microsoft.JScript.LateBinding("Asynchron"), edvar, locals, ".{VELDETEC}.SYSTEM.FTP.RUN").SetValue(locals[14]);
				}
				// Leaves the frame holding the same values as locals before it is popped.
				this.StoreLocals(locals);
			}
			finally
			{
				// Popping in finally removes this frame even when a step throws, so later engine
				// calls do not run against it.
				this.GetScriptEngine().PopScriptObject();
			}
			return locals[15];
			#pragma warning restore
		}

		/// <summary>
		/// Takes the parent of the topmost scope object and casts it to a stack frame; the helpers
		/// use it as the frame with the client in slot 0 and the script data in slot 2, and the
		/// cast throws if the parent is not a StackFrame.
		/// </summary>
		private static object[] OuterLocals(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
		}

		/// <summary>
		/// Writes the client and data back into the outer frame; CallScriptFunction then copies
		/// those slots into the caller's locals.
		/// </summary>
		private static void StoreOuterLocals(Microsoft.JScript.Vsa.VsaEngine engine, EDV.EDVServer.Client edvClient, EDV.EDVServer.EDVJSData edvJSData)
		{
			object[] outerLocals = OuterLocals(engine);
			outerLocals[0] = edvClient;
			outerLocals[2] = edvJSData;
		}

		/// <summary>
		/// Reads the Value of the variable named pvarlink, turns it into text through a late-bound
		/// ToString, appends psubvar and runs server code on the result. Example: if that Value is
		/// A.B and psubvar is .C, edvcode receives A.B.C.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object ValueFromScript_edvcodelinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
		{
			object[] outerLocals = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			object result = EDV.EDVServer.edvServer.edvcode(string.Concat(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, engine), true), psubvar), edvClient, edvJSData);
			StoreOuterLocals(engine, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// A null sender, or anything that equals null under JScript loose equality, sends the
		/// lookup to the server; otherwise the name is resolved through the sender's indexer.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable ValueFromScript_edvar(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] outerLocals = OuterLocals(engine);
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName];
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}
			StoreOuterLocals(engine, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Resolves two levels: the Value of varLinkName, turned into text, names the variable that
		/// is returned. Example: if variable L holds the text X, edvarlinked of L returns variable
		/// X.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable ValueFromScript_edvarlinked(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
		{
			object[] outerLocals = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			toStringCall.obj = Microsoft.JScript.Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			EDV.EDVInterfaces.IVariable result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, engine), true), edvClient, edvJSData);
			StoreOuterLocals(engine, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Always asks the server, with no sender branch, and returns only the Value property.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object ValueFromScript_edvarvalue(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			object[] outerLocals = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			object result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;
			StoreOuterLocals(engine, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Reads ValueSerialized and checks it through late-bound GetType().IsArray. An array, such
		/// as an int[], yields DBNull.Value, the script's null; any other value is returned as it
		/// is.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object ValueFromScript_edvarvalueserialized(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			object[] outerLocals = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
			object value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			isArray.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, engine), engine);
			object result = Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true) ? System.DBNull.Value : value;
			StoreOuterLocals(engine, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Same sender-or-server choice as ValueFromScript_edvar, but returns only the Name of the
		/// variable found.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string ValueFromScript_edvarname(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] outerLocals = OuterLocals(engine);
			string result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, null))
			{
				result = edvSender[varName].Name;
			}
			else
			{
				result = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			StoreOuterLocals(engine, edvClient, edvJSData);
			return result;
		}

		/// <summary>
		/// Needs only the client, so it reads and writes back slot 0 alone and leaves slot 2
		/// unchanged. A null newName returns the model variable itself; otherwise the client clones
		/// it under newName.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable ValueFromScript_edvnew(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
		{
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)OuterLocals(engine)[0];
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

		/// <summary>
		/// A null args reuses the caller's script data; any other args is wrapped in a new
		/// EDVJSData, so the code sees those arguments instead.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object ValueFromScript_edvcode(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
		{
			object[] outerLocals = OuterLocals(engine);
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)outerLocals[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)outerLocals[2];
			object result = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, args != null ? new EDV.EDVServer.EDVJSData(args) : edvJSData);
			StoreOuterLocals(engine, edvClient, edvJSData);
			return result;
		}

		private static void StoreDebugLocals(Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject, string toEval, object caught, object returnValue, EDV.EDVServer.EDVJSData edvJSData)
		{
			OuterLocals(engine)[2] = edvJSData;
			object[] ownLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
			ownLocals[0] = line;
			ownLocals[1] = localValues;
			ownLocals[2] = thisObject;
			ownLocals[3] = toEval;
			ownLocals[4] = caught;
			ownLocals[5] = returnValue;
			ownLocals[6] = edvJSData;
		}

		/// <summary>
		/// Loops on EDVDebug.Pause until it returns null. Each non-null string is evaluated in the
		/// engine, and its result becomes localValues for the next pause. Example: if Pause returns
		/// 1+1, the next Pause receives 2. A throwing evaluation sends the text Error : followed by
		/// the message instead.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void ValueFromScript_edvDebugPause(object scriptThis, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
		{
			object caught = null;
			object returnValue = null;
			string toEval;
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)OuterLocals(engine)[2];
			// Uses debug id 0 when the script data equals DBNull, and scriptThis when thisObject
			// is null or DBNull.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : scriptThis)) != null)
			{
				try
				{
					// Stored before evaluating so the evaluated code can read the current values.
					StoreDebugLocals(engine, line, localValues, thisObject, toEval, caught, returnValue, edvJSData);
					// Evaluated code may assign to these names, so each is read back from the
					// frame afterwards.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					edvJSData = (EDV.EDVServer.EDVJSData)OuterLocals(engine)[2];
					object[] ownLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
					// Coerces back to an int because the evaluated code may have stored a value of
					// another type in line.
					line = (int)Microsoft.JScript.Convert.Coerce2(ownLocals[0], System.TypeCode.Int32, false);
					localValues = ownLocals[1];
					thisObject = ownLocals[2];
					toEval = Microsoft.JScript.Convert.ToString(ownLocals[3], true);
					caught = ownLocals[4];
					returnValue = ownLocals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)ownLocals[6];
					// Overrides any assignment to localValues by the evaluated code with the
					// evaluation result.
					localValues = evaluated;
				}
				catch (System.Exception exception)
				{
					// Turns the .NET exception into its script-side value, keeps it in caught and
					// reports it as text.
					caught = Microsoft.JScript.Try.JScriptExceptionValue(exception, engine);
					localValues = string.Concat("Error : ", Microsoft.JScript.Convert.ToString(caught, true));
				}
			}
			// Runs once the loop ends so the frames hold the last values, including the final null
			// toEval.
			StoreDebugLocals(engine, line, localValues, thisObject, toEval, caught, returnValue, edvJSData);
		}
	}
}
