/*
 * Runs the change handler for the .{VELDETEC}.EDVSTATS.EDVAPPLI.SAVE variable. ValueFromScript
 * reads the SAVE flag through edvar lookups; when the flag is truthy it sets DATA.SAVE to true,
 * derives a root name, and, if the sender holds a root-relative {Local} child, saves that subtree
 * to the file named by SAVE.LOCAL. The script's locals live in a JScript stack frame pushed for
 * the call, and ScriptLocals keeps typed copies of them, so calls out to script-visible code are
 * wrapped in Store before and Load after to keep both in step. The static nested methods are the
 * bodies of the script functions declared at the start of ValueFromScript; most of them read the
 * client and script data from slots 0 and 2 of the enclosing frame and write them back before
 * returning.
 */
using Microsoft.JScript;

namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	/// <summary>
	/// Ties one server variable to this handler; the constructor links the variable back to the
	/// instance, and ValueFromScript performs the same steps as the script text held in
	/// _edvjsc_source.
	/// </summary>
	[System.Serializable]
	public class __VELDETEC__EDVSTATS_EDVAPPLI_SAVE_ONCHANGING : JSCVariable
	{
		/// <summary>
		/// Script text for this handler; assigned once in the static constructor and read by
		/// nothing in this class.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016677866E+21;
		public static int _edvjsc_line;

		/// <summary>
		/// Runs once, before the type is first used, to fill the static fields.
		/// </summary>
		static __VELDETEC__EDVSTATS_EDVAPPLI_SAVE_ONCHANGING()
		{
			// In this script the {Local} save branch runs only when SAVE is truthy and the sender
			// resolves root + ".{Local}".
			__VELDETEC__EDVSTATS_EDVAPPLI_SAVE_ONCHANGING._edvjsc_source = "if(edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.SAVE\").Value) {\r\n\tedvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.DATA.SAVE\").Value = true;\r\n\r\n\tvar root = edvTools.ParentName(edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI\").Name);\r\n\r\n\tvar fileName : String;\r\n\tvar variables : VariableList;\r\n\r\n\tfileName = edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.SAVE.FILE\").Value;\r\n\t\r\n\t\r\n\t\r\n\r\n\tvar varLocal = edvSender[root + \".{Local}\"];\r\n\tif(varLocal != null){\r\n\t\tfileName = edvar(\".{VELDETEC}.EDVSTATS.EDVAPPLI.SAVE.LOCAL\").Value;\r\n\t\tvariables = edvars(varLocal.Name, -1);\r\n\t\tedvClient.SaveToVarsFile(fileName, VariableList(variables), new VariableListOptions(variables.Root));\r\n\t\tedvInfo = root + \".{Local}\" + \" est enregistré dans \" + fileName;\r\n\t}\r\n\r\n}\r\n";
			__VELDETEC__EDVSTATS_EDVAPPLI_SAVE_ONCHANGING._edvjsc_line = 34122;
		}

		/// <summary>
		/// Registers this instance as the variable's script object so the variable can reach its
		/// handler.
		/// </summary>
		public __VELDETEC__EDVSTATS_EDVAPPLI_SAVE_ONCHANGING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		{
			// The assignment to base.me happens inside the test, so me is set even when v equals
			// DBNull under JScript equality and the constructor returns early without setting
			// jscObject.
			if (Microsoft.JScript.Equality.JScriptEquals(base.me = v, System.DBNull.Value))
				return;
			base.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
		}

		/// <summary>
		/// Holds typed copies of the 19 slots of the frame pushed by ValueFromScript; the slot
		/// order in Store and Load must match the JSLocalField indices given to
		/// PushStackFrameForMethod, or values land in the wrong variables.
		/// </summary>
		private sealed class ScriptLocals
		{
			public EDV.EDVServer.Client Client;
			public EDV.EDVServer.Variable Sender;
			public EDV.EDVServer.EDVJSData JSData;
			/// <summary>
			/// Slots 3 to 11 hold the script function objects; Load does not read them back, so
			/// these fields keep the values set in ValueFromScript.
			/// </summary>
			public Microsoft.JScript.ScriptFunction EdvCodeLinkedFunction;
			public Microsoft.JScript.ScriptFunction EdvarFunction;
			public Microsoft.JScript.ScriptFunction EdvarLinkedFunction;
			public Microsoft.JScript.ScriptFunction EdvarValueFunction;
			public Microsoft.JScript.ScriptFunction EdvarValueSerializedFunction;
			public Microsoft.JScript.ScriptFunction EdvarNameFunction;
			public Microsoft.JScript.ScriptFunction EdvNewFunction;
			public Microsoft.JScript.ScriptFunction EdvCodeFunction;
			public Microsoft.JScript.ScriptFunction EdvDebugPauseFunction;
			/// <summary>
			/// Set to the client's jsObject, or null when the client equals DBNull under JScript
			/// equality.
			/// </summary>
			public object Session;
			public object Arguments;
			/// <summary>
			/// Parent name of the EDVAPPLI variable; combined with ".{Local}" to find the subtree
			/// to save.
			/// </summary>
			public string Root;
			/// <summary>
			/// First holds the SAVE.FILE value; replaced by the SAVE.LOCAL value when the {Local}
			/// variable is found.
			/// </summary>
			public string FileName;
			public EDV.VariableList Variables;
			public EDV.EDVInterfaces.IVariable VarLocal;
			/// <summary>
			/// Only ever set by Load from slot 18; ValueFromScript returns whatever value it holds
			/// at the end.
			/// </summary>
			public object ReturnValue;

			/// <summary>
			/// Copies all 19 fields into their frame slots so code that reads the frame, such as
			/// called script functions or text evaluated during a debug pause, sees the current
			/// values.
			/// </summary>
			public void Store(object[] frame)
			{
				frame[0] = Client;
				frame[1] = Sender;
				frame[2] = JSData;
				frame[3] = EdvCodeLinkedFunction;
				frame[4] = EdvarFunction;
				frame[5] = EdvarLinkedFunction;
				frame[6] = EdvarValueFunction;
				frame[7] = EdvarValueSerializedFunction;
				frame[8] = EdvarNameFunction;
				frame[9] = EdvNewFunction;
				frame[10] = EdvCodeFunction;
				frame[11] = EdvDebugPauseFunction;
				frame[12] = Session;
				frame[13] = Arguments;
				frame[14] = Root;
				frame[15] = FileName;
				frame[16] = Variables;
				frame[17] = VarLocal;
				frame[18] = ReturnValue;
			}

			/// <summary>
			/// Reads back slots 0 to 2 and 12 to 18 after a call that may have changed them; Root
			/// and FileName go through JScript string conversion because the slots hold untyped
			/// objects.
			/// </summary>
			public void Load(object[] frame)
			{
				Client = (EDV.EDVServer.Client)frame[0];
				Sender = (EDV.EDVServer.Variable)frame[1];
				JSData = (EDV.EDVServer.EDVJSData)frame[2];
				Session = frame[12];
				Arguments = frame[13];
				Root = Microsoft.JScript.Convert.ToString(frame[14], true);
				FileName = Microsoft.JScript.Convert.ToString(frame[15], true);
				Variables = (EDV.VariableList)frame[16];
				VarLocal = (EDV.EDVInterfaces.IVariable)frame[17];
				ReturnValue = frame[18];
			}
		}

		/// <summary>
		/// Returns the local-variable array of the stack frame currently on top of the engine's
		/// scope stack, which is the frame pushed by ValueFromScript while that method runs, or the
		/// frame of EdvDebugPause inside that method.
		/// </summary>
		private static object[] FrameLocals(Microsoft.JScript.Vsa.VsaEngine engine)
		{
			return ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop()).localVars;
		}

		/// <summary>
		/// Calls the script-level edvar function with only a name, so the returned variable is
		/// resolved without a sender.
		/// </summary>
		private static object CallEdvar(ScriptLocals locals, string varName, Microsoft.JScript.Vsa.VsaEngine engine)
		{
			// Publishes the current values first because edvar reads the client and script data
			// from slots 0 and 2 of this frame.
			locals.Store(FrameLocals(engine));
			object variable = Microsoft.JScript.LateBinding.CallValue(((Microsoft.JScript.IActivationObject)engine.ScriptObjectStackTop()).GetDefaultThisObject(), locals.EdvarFunction, new object[] { varName }, false, false, engine);
			// Reloads because the callee writes slots 0 and 2 back before returning.
			locals.Load(FrameLocals(engine));
			return variable;
		}

		/// <summary>
		/// The HasStackFrame flag matches the explicit frame push below; the frame must stay on the
		/// scope stack for the whole body so the nested functions can find their parent frame.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame)]
		public override object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			Microsoft.JScript.Vsa.VsaEngine engine = ((Microsoft.JScript.INeedEngine)this).GetEngine();
			// Pushes a frame with 19 named slots: the three parameters, the nine script functions,
			// session, arguments, root, fileName, variables, varLocal and the return value. It is
			// pushed before the try so the finally pops only a frame that was actually pushed.
			Microsoft.JScript.StackFrame.PushStackFrameForMethod((object)this, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvcodelinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvar", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 4), new Microsoft.JScript.JSLocalField("edvarlinked", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvarvalue", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 6), new Microsoft.JScript.JSLocalField("edvarvalueserialized", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 7), new Microsoft.JScript.JSLocalField("edvarname", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 8), new Microsoft.JScript.JSLocalField("edvnew", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 9), new Microsoft.JScript.JSLocalField("edvcode", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 10), new Microsoft.JScript.JSLocalField("edvDebugPause", typeof(Microsoft.JScript.ScriptFunction).TypeHandle, 11), new Microsoft.JScript.JSLocalField("session", typeof(object).TypeHandle, 12), new Microsoft.JScript.JSLocalField("arguments", typeof(object).TypeHandle, 13), new Microsoft.JScript.JSLocalField("root", typeof(string).TypeHandle, 14), new Microsoft.JScript.JSLocalField("fileName", typeof(string).TypeHandle, 15), new Microsoft.JScript.JSLocalField("variables", typeof(EDV.VariableList).TypeHandle, 16), new Microsoft.JScript.JSLocalField("varLocal", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 17), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 18) }, ((Microsoft.JScript.INeedEngine)this).GetEngine());
			// The frame slots stay unset until the first Store, which runs inside the first
			// CallEdvar.
			ScriptLocals locals = new ScriptLocals();
			locals.Client = edvClient;
			locals.Sender = edvSender;
			locals.JSData = edvJSData;
			try {
				// Each declaration builds a ScriptFunction whose body is the static method named
				// by the third argument; the listed fields include edvClient and edvJSData, which
				// the method bodies reach through the parent frame.
				locals.EdvCodeLinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_SAVE_ONCHANGING).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string[] { "pvarlink", "psubvar" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("psubvar", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", (object)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// With a sender, edvar looks the name up on that sender; otherwise it resolves the
				// name through the server with the current client and script data.
				locals.EdvarFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_SAVE_ONCHANGING).TypeHandle, "edvar", "Edvar", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", (object)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Two-step lookup: the value of the named variable, turned into a string, is
				// itself used as the name of the variable returned.
				locals.EdvarLinkedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_SAVE_ONCHANGING).TypeHandle, "edvarlinked", "EdvarLinked", new string[] { "varLinkName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", (object)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				locals.EdvarValueFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_SAVE_ONCHANGING).TypeHandle, "edvarvalue", "EdvarValue", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", (object)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Array-valued serialized values are returned as null; any other value is returned
				// unchanged.
				locals.EdvarValueSerializedFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_SAVE_ONCHANGING).TypeHandle, "edvarvalueserialized", "EdvarValueSerialized", new string[] { "varName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("value", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", (object)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				locals.EdvarNameFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_SAVE_ONCHANGING).TypeHandle, "edvarname", "EdvarName", new string[] { "varName", "edvSender" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("varName", typeof(string).TypeHandle, 0), new Microsoft.JScript.JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(string).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", (object)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Without a new name the model variable is returned as built; with one it is
				// cloned under that name through the client.
				locals.EdvNewFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_SAVE_ONCHANGING).TypeHandle, "edvnew", "EdvNew", new string[] { "source", "newName" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("source", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("newName", typeof(string).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", (object)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// When args is undefined the current script data is reused; otherwise a new
				// EDVJSData is built from args.
				locals.EdvCodeFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_SAVE_ONCHANGING).TypeHandle, "edvcode", "EdvCode", new string[] { "pvar", "args" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("pvar", typeof(object).TypeHandle, 0), new Microsoft.JScript.JSLocalField("args", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", (object)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Loops on the debugger: each string it hands back is evaluated, and the result or
				// an error text becomes localValues for the next pause, until it returns null.
				locals.EdvDebugPauseFunction = Microsoft.JScript.FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__EDVSTATS_EDVAPPLI_SAVE_ONCHANGING).TypeHandle, "edvDebugPause", "EdvDebugPause", new string[] { "line", "localValues", "thisObject" }, new Microsoft.JScript.JSLocalField[] { new Microsoft.JScript.JSLocalField("line", typeof(int).TypeHandle, 0), new Microsoft.JScript.JSLocalField("localValues", typeof(object).TypeHandle, 1), new Microsoft.JScript.JSLocalField("thisObject", typeof(object).TypeHandle, 2), new Microsoft.JScript.JSLocalField("toEval", typeof(string).TypeHandle, 3), new Microsoft.JScript.JSLocalField("msg:460", typeof(object).TypeHandle, 4), new Microsoft.JScript.JSLocalField("return value", typeof(object).TypeHandle, 5), new Microsoft.JScript.JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", (object)null, ((Microsoft.JScript.INeedEngine)this).GetEngine());
				// Each LateBinding names one member and gets its target later through obj; one
				// binding is used for each member access in the script.
				Microsoft.JScript.LateBinding saveFlag = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding dataSaveFlag = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding appliName = new Microsoft.JScript.LateBinding("Name");
				Microsoft.JScript.LateBinding saveFile = new Microsoft.JScript.LateBinding("Value");
				Microsoft.JScript.LateBinding localSaveFile = new Microsoft.JScript.LateBinding("Value");
				locals.Session = (!Microsoft.JScript.Equality.JScriptEquals((object)edvClient, (object)System.DBNull.Value) ? (object)edvClient.jsObject : (object)null);
				// Script arguments come from the script data, or null when that data equals DBNull
				// under JScript equality.
				locals.Arguments = (!Microsoft.JScript.Equality.JScriptEquals((object)edvJSData, (object)System.DBNull.Value) ? (object)edvJSData.Arguments : (object)null);
				// Reads SAVE and tests its Value with JScript truthiness, so any truthy value, not
				// only true, enables the save path.
				saveFlag.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(locals, ".{VELDETEC}.EDVSTATS.EDVAPPLI.SAVE", engine), engine);
				// When the flag is falsy nothing else runs; control goes to the final Store and
				// the method returns.
				if (Microsoft.JScript.Convert.ToBoolean(saveFlag.GetNonMissingValue(), true)) {
					dataSaveFlag.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(locals, ".{VELDETEC}.EDVSTATS.EDVAPPLI.DATA.SAVE", engine), engine);
					// Writes true to DATA.SAVE through the late-bound Value setter.
					dataSaveFlag.SetValue(true);

					appliName.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(locals, ".{VELDETEC}.EDVSTATS.EDVAPPLI", engine), engine);
					// Root is the parent name of the EDVAPPLI variable's Name, as computed by
					// edvTools.ParentName.
					string parentName = EDV.edvTools.ParentName(Microsoft.JScript.Convert.ToString(appliName.GetNonMissingValue(), true));
					// Reloads before setting Root so the new value is not overwritten; the next
					// Store publishes it.
					locals.Load(FrameLocals(engine));
					locals.Root = parentName;

					saveFile.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(locals, ".{VELDETEC}.EDVSTATS.EDVAPPLI.SAVE.FILE", engine), engine);
					// If no {Local} child is found, this SAVE.FILE value stays in FileName and
					// reaches slot 15 in the final Store.
					locals.FileName = Microsoft.JScript.Convert.ToString(saveFile.GetNonMissingValue(), true);

					locals.Store(FrameLocals(engine));
					// The sender's indexer takes the joined name; for a Root of "X" the key is
					// "X.{Local}".
					EDV.EDVInterfaces.IVariable localVariable = locals.Sender[locals.Root + ".{Local}"];
					locals.Load(FrameLocals(engine));
					locals.VarLocal = localVariable;
					// The save branch runs only when the found variable does not equal DBNull
					// under JScript equality.
					if (!Microsoft.JScript.Equality.JScriptEquals((object)locals.VarLocal, (object)System.DBNull.Value)) {
						localSaveFile.obj = Microsoft.JScript.Convert.ToObject(CallEdvar(locals, ".{VELDETEC}.EDVSTATS.EDVAPPLI.SAVE.LOCAL", engine), engine);
						// The local save file name replaces the one read from SAVE.FILE.
						locals.FileName = Microsoft.JScript.Convert.ToString(localSaveFile.GetNonMissingValue(), true);

						locals.Store(FrameLocals(engine));
						// Builds the variable list rooted at the {Local} variable's name, passing
						// -1 as the script's edvars call does.
						EDV.VariableList variables = JSCVariable.edvars(locals.VarLocal.Name, (object)(-1), Microsoft.JScript.Missing.Value, null);
						locals.Load(FrameLocals(engine));
						locals.Variables = variables;

						locals.Store(FrameLocals(engine));
						// Copies the arguments into C# locals before the reload so the values
						// passed to SaveToVarsFile are fixed.
						EDV.EDVServer.Client client = locals.Client;
						string fileName = locals.FileName;
						EDV.VariableList list = locals.Variables;
						locals.Load(FrameLocals(engine));
						locals.Store(FrameLocals(engine));
						// Options are built from the Root of the same list that is saved.
						EDV.VariableListOptions options = new EDV.VariableListOptions(locals.Variables.Root);
						locals.Load(FrameLocals(engine));
						// Writes the list to the file through the client.
						client.SaveToVarsFile(fileName, list, options);
						locals.Load(FrameLocals(engine));
						// Sets the shared status message; for Root "X" and FileName "f.vars" it
						// reads "X.{Local} est enregistré dans f.vars".
						EDV.EDVServer.EDVJSC.JSCVariable.edvInfo = locals.Root + ".{Local}" + " est enregistré dans " + locals.FileName;
					}
				}
				// Publishes the final Root, FileName, Variables and VarLocal into the frame before
				// it is popped.
				locals.Store(FrameLocals(engine));
			} finally {
				((Microsoft.JScript.INeedEngine)this).GetEngine().PopScriptObject();
			}
			// Runs after the frame is popped; the result comes from slot 18 as read by the last
			// Load.
			return locals.ReturnValue;
		}

		/// <summary>
		/// Reads the client and script data from slots 0 and 2 of the parent frame, builds a code
		/// name from the linked variable's value plus psubvar, and runs it; a value "A.B" with
		/// psubvar ".C" runs "A.B.C".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string pvarlink, string psubvar)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			// ToString is called late-bound because Value is an untyped object.
			toStringCall.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(pvarlink, client, jsData).Value, engine);
			result = EDV.EDVServer.edvServer.edvcode((object)(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, engine), true) + psubvar), client, jsData);
			// Fetches the parent frame again after the calls and writes the client and script data
			// back so the caller's Load sees them.
			object[] callerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			callerLocals[0] = client;
			callerLocals[2] = jsData;
			return result;
		}

		/// <summary>
		/// Resolves a variable for script code, using the sender when one is given and the server
		/// lookup otherwise.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable Edvar(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			// Under JScript equality undefined also equals null, so a missing sender takes the
			// server branch.
			if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null)) {
				result = edvSender[varName];
			} else {
				result = EDV.EDVServer.edvServer.edvar(varName, client, jsData);
			}
			// Writes the client and script data back into parent slots 0 and 2, which CallEdvar
			// reloads after the call.
			object[] callerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			callerLocals[0] = client;
			callerLocals[2] = jsData;
			return result;
		}

		/// <summary>
		/// If the variable named varLinkName holds "A.B", the result is the variable named "A.B".
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varLinkName)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			Microsoft.JScript.LateBinding toStringCall = new Microsoft.JScript.LateBinding("ToString");
			// The first lookup's value is turned into a string through a late-bound ToString call.
			toStringCall.obj = Microsoft.JScript.Convert.ToObject((object)EDV.EDVServer.edvServer.edvar(varLinkName, client, jsData).Value, engine);
			result = EDV.EDVServer.edvServer.edvar(Microsoft.JScript.Convert.ToString(toStringCall.Call(new object[0], false, false, engine), true), client, jsData);
			object[] callerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			callerLocals[0] = client;
			callerLocals[2] = jsData;
			return result;
		}

		/// <summary>
		/// Returns only the Value of the named variable, resolved without a sender.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValue(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Value;
			object[] callerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			callerLocals[0] = client;
			callerLocals[2] = jsData;
			return result;
		}

		/// <summary>
		/// Returns the serialized value of the named variable, or DBNull, which script code sees as
		/// null, when that value is an array.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			object value, result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			Microsoft.JScript.LateBinding getTypeCall = new Microsoft.JScript.LateBinding("GetType");
			Microsoft.JScript.LateBinding isArray = new Microsoft.JScript.LateBinding("IsArray");
			value = EDV.EDVServer.edvServer.edvar(varName, client, jsData).ValueSerialized;
			getTypeCall.obj = Microsoft.JScript.Convert.ToObject(value, engine);
			// GetType and IsArray are both reached through late binding on the untyped serialized
			// value.
			isArray.obj = Microsoft.JScript.Convert.ToObject(getTypeCall.Call(new object[0], false, false, engine), engine);
			if (Microsoft.JScript.Convert.ToBoolean(isArray.GetNonMissingValue(), true))
				result = System.DBNull.Value;
			else
				result = value;
			object[] callerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			callerLocals[0] = client;
			callerLocals[2] = jsData;
			return result;
		}

		/// <summary>
		/// Same branching as Edvar, but returns the found variable's Name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static string EdvarName(object @this, Microsoft.JScript.Vsa.VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			string result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			if (!Microsoft.JScript.Equality.JScriptEquals((object)edvSender, (object)null)) {
				result = edvSender[varName].Name;
			} else {
				result = EDV.EDVServer.edvServer.edvar(varName, client, jsData).Name;
			}
			object[] callerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			callerLocals[0] = client;
			callerLocals[2] = jsData;
			return result;
		}

		/// <summary>
		/// Uses only the client from parent slot 0; the script data slot is neither read nor
		/// written back.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object source, string newName)
		{
			EDV.EDVInterfaces.IVariable result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[0];
			// A null newName, which is what a missing script argument gives, returns the model
			// variable without cloning.
			if (newName == null) {
				result = EDV.EDVServer.Variable.FromModel(source);
			} else {
				result = client.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}
			((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[0] = client;
			return result;
		}

		/// <summary>
		/// Runs code through the server, with either the current script data or data built from
		/// args.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine engine, object pvar, object args)
		{
			object[] parentLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			object result;
			EDV.EDVServer.Client client = (EDV.EDVServer.Client)parentLocals[0];
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)parentLocals[2];
			// Non-null args replace the current script data for this call only; slot 2 still
			// receives the original data afterward.
			result = EDV.EDVServer.edvServer.edvcode(pvar, client, args != null ? new EDV.EDVServer.EDVJSData(args) : jsData);
			object[] callerLocals = ((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars;
			callerLocals[0] = client;
			callerLocals[2] = jsData;
			return result;
		}

		/// <summary>
		/// Has its own seven-slot frame (line, localValues, thisObject, toEval, msg, return value,
		/// edvJSData) so evaluated text can read and change these values by name.
		/// </summary>
		[Microsoft.JScript.JSFunction(Microsoft.JScript.JSFunctionAttributeEnum.HasThisObject | Microsoft.JScript.JSFunctionAttributeEnum.IsNested | Microsoft.JScript.JSFunctionAttributeEnum.HasStackFrame | Microsoft.JScript.JSFunctionAttributeEnum.HasEngine)]
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine engine, int line, object localValues, object thisObject)
		{
			// message and returnValue start as null and are copied into the frame on each round.
			object message = null, returnValue = null;
			string toEval;
			// Script data comes from slot 2 of the parent frame; the debug id passed to Pause is 0
			// when it equals DBNull.
			EDV.EDVServer.EDVJSData jsData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
			// Pause receives thisObject, or this function's own this when thisObject is null or
			// undefined, and returns the next text to evaluate or null to resume.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Microsoft.JScript.Equality.JScriptEquals((object)jsData, (object)System.DBNull.Value) ? jsData.edvDebugId : 0L, line, localValues, !(Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)null) || Microsoft.JScript.Equality.JScriptEquals(thisObject, (object)System.DBNull.Value)) ? thisObject : @this)) != null) {
				try {
					((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = jsData;
					object[] frame = FrameLocals(engine);
					frame[0] = line;
					frame[1] = localValues;
					frame[2] = thisObject;
					frame[3] = toEval;
					frame[4] = message;
					frame[5] = returnValue;
					frame[6] = jsData;
					// Evaluates the text in the engine's current scope, which can assign to the
					// frame slots.
					object evaluated = Microsoft.JScript.Eval.JScriptEvaluate(toEval, engine);
					// Reads every value back because the evaluated text may have changed any of
					// them.
					jsData = (EDV.EDVServer.EDVJSData)((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2];
					frame = FrameLocals(engine);
					line = (int)Microsoft.JScript.Convert.Coerce2(frame[0], System.TypeCode.Int32, false);
					localValues = frame[1];
					thisObject = frame[2];
					toEval = Microsoft.JScript.Convert.ToString(frame[3], true);
					message = frame[4];
					returnValue = frame[5];
					jsData = (EDV.EDVServer.EDVJSData)frame[6];
					// The evaluation result replaces localValues and is passed to Pause in the
					// next round.
					localValues = evaluated;
				} catch (System.Exception ex) {
					// On failure the JScript exception value is kept in message, and localValues
					// becomes "Error : " followed by that message for the next pause.
					message = Microsoft.JScript.Try.JScriptExceptionValue(ex, engine);
					localValues = "Error : " + Microsoft.JScript.Convert.ToString(message, true);
				}
			}
			((Microsoft.JScript.StackFrame)engine.ScriptObjectStackTop().GetParent()).localVars[2] = jsData;
			// Writes the final values into the parent slot and this frame after the loop ends.
			object[] finalFrame = FrameLocals(engine);
			finalFrame[0] = line;
			finalFrame[1] = localValues;
			finalFrame[2] = thisObject;
			finalFrame[3] = toEval;
			finalFrame[4] = message;
			finalFrame[5] = returnValue;
			finalFrame[6] = jsData;
		}
	}
}
