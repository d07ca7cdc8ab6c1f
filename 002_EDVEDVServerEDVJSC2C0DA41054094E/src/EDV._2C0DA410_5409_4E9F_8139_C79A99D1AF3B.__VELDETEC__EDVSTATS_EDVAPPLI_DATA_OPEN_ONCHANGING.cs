/*
 * Runs a change handler: when the variable at .{VELDETEC}.EDVSTATS.EDVAPPLI.DATA.OPEN reports
 * Changing, it walks the rows of the DATA variable and copies each row's Value onto the variable,
 * under the parent of EDVAPPLI, that is named by the row's IdParam. Status text goes to edvInfo
 * along the way. ValueFromScript pushes a JScript stack frame of 19 slots, declares nine script
 * functions bound to the static helpers at the end of the class, and performs each step with
 * late-bound reads. ScriptLocals mirrors those slots, and CallInFrame writes it to the frame
 * before each late-bound call and reads it back afterwards, so the frame and the C# locals stay in
 * step. Each helper takes the client from slot 0 and the data object from slot 2 of the caller's
 * frame, and writes them back before returning.
 */
using System;
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using EDV.EDVInterfaces;
using EDV.EDVServer;
using EDV.EDVServer.EDVJSC;
using Convert = Microsoft.JScript.Convert;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{

	/// <summary>
	/// Script-backed variable. The constructor links it to a given Variable, and its
	/// ValueFromScript override performs the parameter load; the static fields hold the script text
	/// and two values that this class only stores.
	/// </summary>
	[Serializable]
	    public class __VELDETEC__EDVSTATS_EDVAPPLI_DATA_OPEN_ONCHANGING: JSCVariable
	{
		/// <summary>
		/// Holds the script text that ValueFromScript carries out step by step; it is filled once
		/// by the static constructor and is not read elsewhere in this class.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016677706e+21;
		/// <summary>
		/// Set once by the static constructor; nothing in this class reads it.
		/// </summary>
		public static int _edvjsc_line;

		/// <summary>
		/// Static constructor; it runs once before the type is first used, so _edvjsc_source and
		/// _edvjsc_line are set before any instance exists.
		/// </summary>
		static __VELDETEC__EDVSTATS_EDVAPPLI_DATA_OPEN_ONCHANGING()
		{
			_edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.DATA.OPEN\").Changing){\r\n\tedvInfo = edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.DATA.OPEN.ONCHANGING\").Name + \" : Chargement des paramètres généraux.\";\r\n\tvar varRoot = edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI\").Parent;\r\n\tif (varRoot != null)\r\n\t\tfor(var lRow in edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.DATA\").Rows){\r\n\t\t\tvar lVarName = lRow[\"IdParam\"];\r\n\t\t\tvar lVar = null;\r\n\r\n\t\t\tlVar = varRoot[lVarName];\r\n\t\t\tif (lVar != null)\r\n\t\t\t\tlVar.Value = lRow[\"Value\"];\r\n\t\t\telse\r\n\t\t\t\tedvInfo = edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.DATA.OPEN.ONCHANGING\").Name + \" : la donnée sauvegardée '\" + lVarName + \"' ne correspond à aucune variable.\";\r\n\t\t}\r\n}\r\n";
			_edvjsc_line = 34760;
		}

		/// <summary>
		/// Plain C# copy of the frame slots the script uses. The layout must match the JSLocalField
		/// indexes in ValueFromScript: 0 is the client, 1 the sender, 2 the data, 3 to 11 the nine
		/// functions, 12 session, 13 arguments, 14 to 17 the loop locals and 18 the return value.
		/// </summary>
		private sealed class ScriptLocals
		{
			public Client EdvClient;
			public Variable EdvSender;
			public EDVJSData EdvJSData;
			/// <summary>
			/// Must hold nine entries, in the same order as the declarations for slots 3 to 11,
			/// because StoreTo copies them starting at index 3.
			/// </summary>
			public ScriptFunction[] Functions;
			/// <summary>
			/// Slot 12; taken from edvClient.jsObject, or null when there is no client.
			/// </summary>
			public object Session;
			/// <summary>
			/// Slot 13; taken from edvJSData.Arguments, or null when there is no data object.
			/// </summary>
			public object Arguments;
			/// <summary>
			/// Slot 14: the parent of the EDVAPPLI variable, which is indexed by parameter name for
			/// each row.
			/// </summary>
			public object VarRoot;
			/// <summary>
			/// Slot 15: the current row of the DATA enumeration.
			/// </summary>
			public object LRow;
			/// <summary>
			/// Slot 16: the row's IdParam entry, used as the lookup key under VarRoot.
			/// </summary>
			public object LVarName;
			/// <summary>
			/// Slot 17: the variable found under VarRoot for the current key, or a null-like value.
			/// </summary>
			public object LVar;
			public object ReturnValue;

			/// <summary>
			/// Writes every field into the frame array at its fixed slot. It is called before each
			/// late-bound call so that any function reading the frame sees the current values.
			/// </summary>
			public void StoreTo(object[] frame)
			{
				frame[0] = EdvClient;
				frame[1] = EdvSender;
				frame[2] = EdvJSData;
				Functions.CopyTo(frame, 3);
				frame[12] = Session;
				frame[13] = Arguments;
				frame[14] = VarRoot;
				frame[15] = LRow;
				frame[16] = LVarName;
				frame[17] = LVar;
				frame[18] = ReturnValue;
			}

			/// <summary>
			/// Reads the slots back after a call. Slots 3 to 11 are not reloaded, so the Functions
			/// array keeps the references it was given. The casts throw if a call left a value of
			/// another type in slots 0 to 2.
			/// </summary>
			public void LoadFrom(object[] frame)
			{
				EdvClient = (Client)frame[0];
				EdvSender = (Variable)frame[1];
				EdvJSData = (EDVJSData)frame[2];
				Session = frame[12];
				Arguments = frame[13];
				VarRoot = frame[14];
				LRow = frame[15];
				LVarName = frame[16];
				LVar = frame[17];
				ReturnValue = frame[18];
			}
		}

		private void InitializeScript()
		{
		}
		/// <summary>
		/// Binds this script object to v. It stores v in the inherited me field and, unless v is
		/// JScript-null (null or DBNull.Value under loose equality), sets v.jscObject back to this
		/// instance. edvClient is not used here.
		/// </summary>
		public __VELDETEC__EDVSTATS_EDVAPPLI_DATA_OPEN_ONCHANGING(Variable v, Client edvClient)
		{
			InitializeScript();
			// The assignment to me happens inside the test, so me is set even when the method
			// returns early.
			if (Equality.JScriptEquals(me = v, System.DBNull.Value))
				return;
			me.jscObject = this;
		}

		/// <summary>
		/// Runs one late-bound call or index with the frame kept in sync. Locals are written to the
		/// top stack frame first, the call runs against the frame's default this object, and the
		/// frame is then read back so that changes the callee made to slots 0 to 2 or 12 to 18
		/// reach the C# locals. With brackets false, function is called with argument; with
		/// brackets true, function is indexed by argument, as in lRow["IdParam"].
		/// </summary>
		private object CallInFrame(ScriptLocals locals, object function, object argument, bool brackets)
		{
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			locals.StoreTo(((StackFrame)engine.ScriptObjectStackTop()).localVars);
			// Always passes exactly one argument, the path or the key.
			object result = LateBinding.CallValue(((IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), function, new object[1] { argument }, false, brackets, engine);
			locals.LoadFrom(((StackFrame)engine.ScriptObjectStackTop()).localVars);
			return result;
		}

		/// <summary>
		/// Entry point of the handler. It pushes a frame, declares the helper functions and fills
		/// the locals from the parameters. It then reads OPEN.Changing and, if that is truthy, sets
		/// a status message, fetches the root and loops over the DATA rows. The frame is popped in
		/// finally, even when a late-bound call throws.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(Client edvClient, Variable edvSender, EDVJSData edvJSData)
		{
			VsaEngine engine = ((INeedEngine)this).GetEngine();
			// These slot indexes must stay in step with ScriptLocals.StoreTo and LoadFrom, and
			// with the fixed indexes 0 and 2 that the static helpers read from their caller's
			// frame.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[19]
			{
				new JSLocalField("edvClient", typeof(Client).TypeHandle, 0),
				new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
				new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 2),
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
				new JSLocalField("varRoot", typeof(object).TypeHandle, 14),
				new JSLocalField("lRow", typeof(object).TypeHandle, 15),
				new JSLocalField("lVarName", typeof(object).TypeHandle, 16),
				new JSLocalField("lVar", typeof(object).TypeHandle, 17),
				new JSLocalField("return value", typeof(object).TypeHandle, 18)
			}, engine);
			// Created before the try so that the return after finally can read it.
			ScriptLocals locals = new ScriptLocals();
			try
			{
            // Each declaration links a script name to a static method of this class by its method
            // name, with its own local slots; the script text passed alongside describes what that
            // method does. The helpers read the client and data from the enclosing frame, not from
            // these slots.
            ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_DATA_OPEN_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[2]
            {
                "pvarlink",
                "psubvar"
            }, new JSLocalField[5]
            {
                new JSLocalField("pvarlink", typeof(string).TypeHandle, 0),
                new JSLocalField("psubvar", typeof(string).TypeHandle, 1),
                new JSLocalField("return value", typeof(object).TypeHandle, 2),
                new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
            }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
            // edvar is the lookup that every path read in the handler goes through, by way of
            // CallInFrame.
            ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_DATA_OPEN_ONCHANGING).TypeHandle, "edvar", "Edvar", new string[2]
            {
                "varName",
                "edvSender"
            }, new JSLocalField[5]
            {
                new JSLocalField("varName", typeof(string).TypeHandle, 0),
                new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
                new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
                new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
            }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
            ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_DATA_OPEN_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new string[1]
            {
                "varLinkName"
            }, new JSLocalField[4]
            {
                new JSLocalField("varLinkName", typeof(string).TypeHandle, 0),
                new JSLocalField("return value", typeof(IVariable).TypeHandle, 1),
                new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
                new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)
            }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
            ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_DATA_OPEN_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new string[1]
            {
                "varName"
            }, new JSLocalField[4]
            {
                new JSLocalField("varName", typeof(string).TypeHandle, 0),
                new JSLocalField("return value", typeof(object).TypeHandle, 1),
                new JSLocalField("edvClient", typeof(Client).TypeHandle, 2),
                new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 3)
            }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
            ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_DATA_OPEN_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[1]
            {
                "varName"
            }, new JSLocalField[5]
            {
                new JSLocalField("varName", typeof(string).TypeHandle, 0),
                new JSLocalField("value", typeof(object).TypeHandle, 1),
                new JSLocalField("return value", typeof(object).TypeHandle, 2),
                new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
            }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
            ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_DATA_OPEN_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new string[2]
            {
                "varName",
                "edvSender"
            }, new JSLocalField[5]
            {
                new JSLocalField("varName", typeof(string).TypeHandle, 0),
                new JSLocalField("edvSender", typeof(Variable).TypeHandle, 1),
                new JSLocalField("return value", typeof(string).TypeHandle, 2),
                new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
            }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
            ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_DATA_OPEN_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[2]
            {
                "source",
                "newName"
            }, new JSLocalField[4]
            {
                new JSLocalField("source", typeof(object).TypeHandle, 0),
                new JSLocalField("newName", typeof(string).TypeHandle, 1),
                new JSLocalField("return value", typeof(IVariable).TypeHandle, 2),
                new JSLocalField("edvClient", typeof(Client).TypeHandle, 3)
            }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
            ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_DATA_OPEN_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[2]
            {
                "pvar",
                "args"
            }, new JSLocalField[5]
            {
                new JSLocalField("pvar", typeof(object).TypeHandle, 0),
                new JSLocalField("args", typeof(object).TypeHandle, 1),
                new JSLocalField("return value", typeof(object).TypeHandle, 2),
                new JSLocalField("edvClient", typeof(Client).TypeHandle, 3),
                new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 4)
            }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
            // This declaration differs from the others in its first flag. That matches the
            // HasStackFrame attribute on EdvDebugPause, whose own frame the eval step reads and
            // writes at the seven slots listed here.
            ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_DATA_OPEN_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[3]
            {
                "line",
                "localValues",
                "thisObject"
            }, new JSLocalField[7]
            {
                new JSLocalField("line", typeof(int).TypeHandle, 0),
                new JSLocalField("localValues", typeof(object).TypeHandle, 1),
                new JSLocalField("thisObject", typeof(object).TypeHandle, 2),
                new JSLocalField("toEval", typeof(string).TypeHandle, 3),
                new JSLocalField("msg:469", typeof(object).TypeHandle, 4),
                new JSLocalField("return value", typeof(object).TypeHandle, 5),
                new JSLocalField("edvJSData", typeof(EDVJSData).TypeHandle, 6)
            }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)this).GetEngine());
            // Each LateBinding names a member that is read or written later; its obj is assigned
            // just before each use. Two separate Name bindings are kept, one for the loading
            // message and one for the per-row message.
            LateBinding openChanging = new LateBinding("Changing");
            LateBinding onChangingName = new LateBinding("Name");
            LateBinding appliParent = new LateBinding("Parent");
            LateBinding dataRows = new LateBinding("Rows");
            LateBinding lVarValue = new LateBinding("Value");
            LateBinding onChangingVarName = new LateBinding("Name");
				locals.EdvClient = edvClient;
				locals.EdvSender = edvSender;
				locals.EdvJSData = edvJSData;
				// The order here fixes which function lands in which of slots 3 to 11.
				locals.Functions = new ScriptFunction[9]
				{
					edvcodelinked,
					edvar,
					edvarlinked,
					edvarvalue,
					edvarvalueserialized,
					edvarname,
					edvnew,
					edvcode,
					edvDebugPause
				};
				// Loose JScript equality with DBNull.Value treats a null client as absent, which
				// leaves Session null.
				locals.Session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? edvClient.jsObject : null;
				locals.Arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.Arguments : null;

				// edvar is called with a single argument, the full path of the variable.
				object open = CallInFrame(locals, edvar, ".{VELDETEC}.EDVSTATS.EDVAPPLI.DATA.OPEN", false);
				openChanging.obj = Convert.ToObject(open, engine);
                // Convert.ToBoolean applies JScript truthiness to Changing, so any falsy value
                // skips the whole load and the method returns with nothing changed.
                if (Convert.ToBoolean(openChanging.GetNonMissingValue(), true))
                {
					object onChanging = CallInFrame(locals, edvar, ".{VELDETEC}.EDVSTATS.EDVAPPLI.DATA.OPEN.ONCHANGING", false);
					onChangingName.obj = Convert.ToObject(onChanging, engine);
					// The status text starts with the ONCHANGING variable's name. Per-row messages
					// below may replace it.
					JSCVariable.edvInfo = Convert.ToString(onChangingName.GetNonMissingValue(), true) + " : Chargement des paramètres généraux.";
					object appli = CallInFrame(locals, edvar, ".{VELDETEC}.EDVSTATS.EDVAPPLI", false);
					appliParent.obj = Convert.ToObject(appli, engine);
					// The root for name lookups is the parent of EDVAPPLI, so IdParam values are
					// resolved relative to it.
					locals.VarRoot = appliParent.GetNonMissingValue();
                    // A null-like parent skips the loop entirely, and the loading message stays in
                    // edvInfo.
                    if (!Equality.JScriptEquals(locals.VarRoot, System.DBNull.Value))
                    {
						locals.LRow = null;
						object data = CallInFrame(locals, edvar, ".{VELDETEC}.EDVSTATS.EDVAPPLI.DATA", false);
						dataRows.obj = Convert.ToObject(data, engine);
						// Rows is converted by JScript for-in rules and enumerated; each value the
						// enumerator yields is handled as one row, so an empty enumeration leaves
						// every variable untouched.
						System.Collections.IEnumerator rowEnumerator = ForIn.JScriptGetEnumerator(Convert.ToForInObject(dataRows.GetNonMissingValue(), engine));
                        while (rowEnumerator.MoveNext())
                        {
							locals.LRow = rowEnumerator.Current;
							// Index lookup lRow["IdParam"], done through CallInFrame with brackets
							// set.
							locals.LVarName = CallInFrame(locals, locals.LRow, "IdParam", true);
							locals.LVar = System.DBNull.Value;
							// Index lookup VarRoot[name]. If it yields a null-like value, the row
							// takes the else branch and nothing is assigned.
							locals.LVar = CallInFrame(locals, locals.VarRoot, locals.LVarName, true);
                            if (!Equality.JScriptEquals(locals.LVar, System.DBNull.Value))
                            {
                                // Assigns the row's Value to the Value property of the variable
                                // that was found. For example, a row with IdParam P and Value 5,
                                // where VarRoot[P] exists, leaves that variable's Value at 5.
                                lVarValue.obj = Convert.ToObject(locals.LVar, engine);
								lVarValue.SetValue(CallInFrame(locals, locals.LRow, "Value", true));
                            }
                            else
                            {
								// Each unmatched name overwrites edvInfo, so after the loop it
								// names only the last unmatched row. If every row matched, it
								// still holds the loading message.
								object onChangingVar = CallInFrame(locals, edvar, ".{VELDETEC}.EDVSTATS.EDVAPPLI.DATA.OPEN.ONCHANGING", false);
								onChangingVarName.obj = Convert.ToObject(onChangingVar, engine);
								JSCVariable.edvInfo = Convert.ToString(onChangingVarName.GetNonMissingValue(), true) + " : la donnée sauvegardée '" + Convert.ToString(locals.LVarName, true) + "' ne correspond à aucune variable.";
                            }
                        }
                    }
                }
				// Final copy of the locals into the frame before the frame is popped.
				locals.StoreTo(((StackFrame)engine.ScriptObjectStackTop()).localVars);
            }
            finally
            {
                ((INeedEngine)this).GetEngine().PopScriptObject();
            }
            // This method never sets ReturnValue; it is null unless a late-bound call wrote slot
            // 18 before a reload.
            return locals.ReturnValue;
		}

			// JScript.NET Function edvcodelinked found at line 4889

		[JSFunction(JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)]
        public static object EdvCodeLinked(object scriptThis, VsaEngine v, string pvarlink, string psubvar)
        {
			// The caller's frame is the parent of the top scope object. Its slots 0 and 2 supply
			// the client and the data that ValueFromScript stored there.
			var outerScope = v.ScriptObjectStackTop().GetParent();
			var outerVarFrame = ((StackFrame)outerScope).localVars;
			object result;
			Client edvClient = (Client)outerVarFrame[0];
            EDVJSData edvJSData = (EDVJSData)outerVarFrame[2];
			var evalObj = outerScope.GetParent();
			var linkToString = new LateBinding("ToString");
			// Reads the variable named pvarlink, turns its Value into text with a late-bound
			// ToString, appends psubvar and runs the result as code. For example, if that Value is
			// ".A.B" and psubvar is ".C", edvcode receives ".A.B.C".
			linkToString.obj = Convert.ToObject(edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v);
			result = edvServer.edvcode(Convert.ToString(linkToString.Call(new Object[0], false, false, v), true) + psubvar, edvClient, edvJSData);
			var outerScopeAfter = v.ScriptObjectStackTop().GetParent();
			var outerVarFrameAfter = ((StackFrame)outerScopeAfter).localVars;
			// Writes the client and data back to the caller's frame before returning, so the
			// values seen there match the ones used here.
			outerVarFrameAfter[0] = edvClient;
			outerVarFrameAfter[2] = edvJSData;
			outerScopeAfter.GetParent();
            return result;
        }

			// JScript.NET Function edvar found at line 4890

		[JSFunction(JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)]
        public static IVariable Edvar(object scriptThis, VsaEngine v, string varName, Variable edvSender)
        {
			var outerScope = v.ScriptObjectStackTop().GetParent();
			var outerVarFrame = ((StackFrame)outerScope).localVars;
			IVariable result;
			Client edvClient = (Client)outerVarFrame[0];
            EDVJSData edvJSData = (EDVJSData)outerVarFrame[2];
			var evalObj = outerScope.GetParent();
			// A non-null sender is indexed by varName directly; otherwise the server resolves
			// varName for this client and data.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, (Object)null))
			{
				result = edvSender[varName];
			}
			else
			{
				result = edvServer.edvar(varName, edvClient, edvJSData);
			}
			var outerScopeAfter = v.ScriptObjectStackTop().GetParent();
			var outerVarFrameAfter = ((StackFrame)outerScopeAfter).localVars;
			// Same write-back of the client and data as in the other helpers.
			outerVarFrameAfter[0] = edvClient;
			outerVarFrameAfter[2] = edvJSData;
			outerScopeAfter.GetParent();
            return result;
        }

			// JScript.NET Function edvarlinked found at line 4891

		[JSFunction(JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)]
        public static IVariable EdvarLinked(object scriptThis, VsaEngine v, string varLinkName)
        {
			var outerScope = v.ScriptObjectStackTop().GetParent();
			var outerVarFrame = ((StackFrame)outerScope).localVars;
			IVariable result;
			Client edvClient = (Client)outerVarFrame[0];
            EDVJSData edvJSData = (EDVJSData)outerVarFrame[2];
			var evalObj = outerScope.GetParent();
			var linkToString = new LateBinding("ToString");
			// Two-step lookup: the first variable's Value, as text, is the name of the variable
			// that is returned. For example, if the variable named by varLinkName holds ".X.Y",
			// the result is the variable at .X.Y.
			linkToString.obj = Convert.ToObject(edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v);
			result = edvServer.edvar(Convert.ToString(linkToString.Call(new Object[0], false, false, v), true), edvClient, edvJSData);
			var outerScopeAfter = v.ScriptObjectStackTop().GetParent();
			var outerVarFrameAfter = ((StackFrame)outerScopeAfter).localVars;
			outerVarFrameAfter[0] = edvClient;
			outerVarFrameAfter[2] = edvJSData;
			outerScopeAfter.GetParent();
            return result;
        }

			// JScript.NET Function edvarvalue found at line 4892

		[JSFunction(JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)]
        public static object EdvarValue(object scriptThis, VsaEngine v, string varName)
        {
			var outerScope = v.ScriptObjectStackTop().GetParent();
			var outerVarFrame = ((StackFrame)outerScope).localVars;
			object result;
			Client edvClient = (Client)outerVarFrame[0];
            EDVJSData edvJSData = (EDVJSData)outerVarFrame[2];
			var evalObj = outerScope.GetParent();
			// Returns only the Value of the resolved variable, not the variable itself.
			result = edvServer.edvar(varName, edvClient, edvJSData).Value;
			var outerScopeAfter = v.ScriptObjectStackTop().GetParent();
			var outerVarFrameAfter = ((StackFrame)outerScopeAfter).localVars;
			outerVarFrameAfter[0] = edvClient;
			outerVarFrameAfter[2] = edvJSData;
			outerScopeAfter.GetParent();
            return result;
        }

			// JScript.NET Function edvarvalueserialized found at line 4893

		[JSFunction(JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)]
        public static object EdvarValueSerialized(object scriptThis, VsaEngine v, string varName)
        {
			var outerScope = v.ScriptObjectStackTop().GetParent();
			var outerVarFrame = ((StackFrame)outerScope).localVars;
			object result, value;
			Client edvClient = (Client)outerVarFrame[0];
            EDVJSData edvJSData = (EDVJSData)outerVarFrame[2];
			var evalObj = outerScope.GetParent();
			var getType = new LateBinding("GetType");
			var isArray = new LateBinding("IsArray");
			// ValueSerialized is tested by its runtime type: an array gives DBNull.Value, and
			// anything else is returned unchanged.
			value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			getType.obj = Convert.ToObject(value, v);
			isArray.obj = Convert.ToObject(getType.Call(new Object[0], false, false, v), v);
			if (Convert.ToBoolean(isArray.GetNonMissingValue(), true))
				result = System.DBNull.Value;
			else
				result = value;
			var outerScopeAfter = v.ScriptObjectStackTop().GetParent();
			var outerVarFrameAfter = ((StackFrame)outerScopeAfter).localVars;
			outerVarFrameAfter[0] = edvClient;
			outerVarFrameAfter[2] = edvJSData;
			outerScopeAfter.GetParent();
            return result;
        }

			// JScript.NET Function edvarname found at line 4894

		[JSFunction(JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)]
        public static string EdvarName(object scriptThis, VsaEngine v, string varName, Variable edvSender)
        {
			var outerScope = v.ScriptObjectStackTop().GetParent();
			var outerVarFrame = ((StackFrame)outerScope).localVars;
			string result;
			Client edvClient = (Client)outerVarFrame[0];
            EDVJSData edvJSData = (EDVJSData)outerVarFrame[2];
			var evalObj = outerScope.GetParent();
			// The same sender-or-server choice as Edvar, but only the resolved variable's Name is
			// returned.
			if (!Microsoft.JScript.Equality.JScriptEquals(edvSender, (Object)null))
			{
				result = edvSender[varName].Name;
			}
			else
			{
				result = edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			var outerScopeAfter = v.ScriptObjectStackTop().GetParent();
			var outerVarFrameAfter = ((StackFrame)outerScopeAfter).localVars;
			outerVarFrameAfter[0] = edvClient;
			outerVarFrameAfter[2] = edvJSData;
			outerScopeAfter.GetParent();
            return result;
        }

			// JScript.NET Function edvnew found at line 4895

		[JSFunction(JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)]
        public static IVariable EdvNew(object scriptThis, VsaEngine v, object source, string newName)
        {
			var outerScope = v.ScriptObjectStackTop().GetParent();
			var outerVarFrame = ((StackFrame)outerScope).localVars;
			IVariable result;
			// Only the client is read here, from slot 0; this helper neither reads nor writes slot
			// 2.
			Client edvClient = (Client)outerVarFrame[0];
			var evalObj = outerScope.GetParent();
			// Without a new name, the model copy is returned as it is; with one, the client clones
			// it under that name.
			if ((Object)newName == null)
			{
				result = Variable.FromModel(source);
			}
			else
			{
				result = edvClient.Clone(Variable.FromModel(source), newName);
			}
			var outerScopeAfter = v.ScriptObjectStackTop().GetParent();
			var outerVarFrameAfter = ((StackFrame)outerScopeAfter).localVars;
			outerVarFrameAfter[0] = edvClient;
			outerScopeAfter.GetParent();
            return result;
        }

			// JScript.NET Function edvcode found at line 4896

		[JSFunction(JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)]
        public static object EdvCode(object scriptThis, VsaEngine v, object pvar, object args)
        {
			var outerScope = v.ScriptObjectStackTop().GetParent();
			var outerVarFrame = ((StackFrame)outerScope).localVars;
			object result;
			Client edvClient = (Client)outerVarFrame[0];
            EDVJSData edvJSData = (EDVJSData)outerVarFrame[2];
			var evalObj = outerScope.GetParent();
			// A non-null args is wrapped in a new EDVJSData for this call; otherwise the caller's
			// data is passed on.
			result = edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
			var outerScopeAfter = v.ScriptObjectStackTop().GetParent();
			var outerVarFrameAfter = ((StackFrame)outerScopeAfter).localVars;
			outerVarFrameAfter[0] = edvClient;
			outerVarFrameAfter[2] = edvJSData;
			outerScopeAfter.GetParent();
            return result;
        }

			// JScript.NET Function edvDebugPause found at line 4897

		[JSFunction(JSFunctionAttributeEnum.HasEngine | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested)]
        public static void EdvDebugPause(object scriptThis, VsaEngine v, int line, object localValues, object thisObject)
        {
			object msg = null, returnValue = null;
			var outerScope = v.ScriptObjectStackTop().GetParent();
			string toEval;
            // Only the data object is taken from the caller's frame. Its edvDebugId is passed to
            // EDVDebug.Pause, or 0 when there is no data.
            EDVJSData edvJSData = (EDVJSData)((StackFrame)outerScope).localVars[2];
			var evalObj = outerScope.GetParent();
			// Loops while EDVDebug.Pause returns a string. Each string is evaluated, and its
			// result becomes localValues for the next Pause; a null return ends the loop.
			// thisObject falls back to scriptThis when it is null or DBNull.
			while ((toEval = EDVDebug.Pause(Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? 0 : edvJSData.edvDebugId, line, localValues, Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value) ? scriptThis : thisObject)) != null)
				{
					try
					{
						// Before eval, the data is written to the caller's frame and every local
						// to this helper's own frame at the slots declared for edvDebugPause, so
						// the evaluated text can read and change them.
						var outerScopeBeforeEval = v.ScriptObjectStackTop().GetParent();
						((StackFrame)outerScopeBeforeEval).localVars[2] = edvJSData;
						outerScopeBeforeEval.GetParent();
						var evalVarFrame = (StackFrame)v.ScriptObjectStackTop();
						evalVarFrame.localVars[0] = line;
						evalVarFrame.localVars[1] = localValues;
						evalVarFrame.localVars[2] = thisObject;
						evalVarFrame.localVars[3] = toEval;
						evalVarFrame.localVars[4] = msg;
						evalVarFrame.localVars[5] = returnValue;
						evalVarFrame.localVars[6] = edvJSData;
						// Evaluates the text in the current engine scope; it runs whatever code
						// the pause returned.
						object evalResult = Eval.JScriptEvaluate(toEval, v);
						var outerScopeAfterEval = v.ScriptObjectStackTop().GetParent();
						// Reads the locals back, since the evaluated text may have changed them.
						// line is coerced to Int32 because its slot may now hold another type.
						edvJSData = (EDVJSData)((StackFrame)outerScopeAfterEval).localVars[2];
						outerScopeAfterEval.GetParent();
						var evalVarFrameAfter = v.ScriptObjectStackTop() as StackFrame;
						line = (int)Convert.Coerce2(evalVarFrameAfter.localVars[0], TypeCode.Int32, false);
						localValues = evalVarFrameAfter.localVars[1];
						thisObject = evalVarFrameAfter.localVars[2];
						toEval = Convert.ToString(evalVarFrameAfter.localVars[3], true);
						msg = evalVarFrameAfter.localVars[4];
						returnValue = evalVarFrameAfter.localVars[5];
						edvJSData = (EDVJSData)evalVarFrameAfter.localVars[6];
						// The eval result then replaces localValues, overriding the value read
						// back from slot 1.
						localValues = evalResult;
					}
					catch(Exception exception)
					{
						// Any exception, including one from the casts during the read-back,
						// becomes an error string in localValues, and the loop goes on to the next
						// Pause.
						msg = Try.JScriptExceptionValue(exception, v);
						localValues = "Error : " + Convert.ToString(msg, true);
					}
				}
			// After the loop, the final values are written back to both frames so the caller sees
			// the last state.
			var outerScopeAfter = v.ScriptObjectStackTop().GetParent();
			((StackFrame)outerScopeAfter).localVars[2] = edvJSData;
			outerScopeAfter.GetParent();
			var evalVarFrameAtEnd = v.ScriptObjectStackTop() as StackFrame;
			evalVarFrameAtEnd.localVars[0] = line;
			evalVarFrameAtEnd.localVars[1] = localValues;
			evalVarFrameAtEnd.localVars[2] = thisObject;
			evalVarFrameAtEnd.localVars[3] = toEval;
			evalVarFrameAtEnd.localVars[4] = msg;
			evalVarFrameAtEnd.localVars[5] = returnValue;
			evalVarFrameAtEnd.localVars[6] = edvJSData;
        }
	}
}
