/*
 * When the RUN variable reports that it is changing, the directory named by the DESTINATION
 * variable is created if it does not exist yet. The constructor attaches the object to its
 * Variable, and ValueFromScript does the work inside a JScript engine stack frame whose slots hold
 * the client, the script data and a set of helper functions. The static helpers below read the
 * client from slot 0 and the script data from slot 2 of the frame that encloses them on the
 * engine's scope stack, and they write those two slots back before returning. ValueFromScript
 * pushes that frame first and pops it in its finally block, even when a lookup or directory call
 * throws.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using EDV;
	using EDV.EDVServer;
	using EDV.EDVServer.EDVJSC;
	using System;
	using System.IO;
	using System.Runtime.CompilerServices;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	using Convert = Microsoft.JScript.Convert;

	/// <summary>
	/// Script holder for one server variable. An instance places itself in the variable's jscObject
	/// and answers ValueFromScript calls with the directory check that _edvjsc_source spells out.
	/// </summary>
	[Serializable()]
	public class __VELDETEC__GLOBAL_RESTORE_UNZIP_RUN_ONCHECKING : EDV.EDVServer.EDVJSC.JSCVariable
	{
		/// <summary>
		/// Script text for what ValueFromScript carries out: nothing happens unless the RUN
		/// variable's Changing is true, and then the DESTINATION directory is created if
		/// Directory.Exists says it is absent. ValueFromScript does not read this field, so
		/// changing the string does not change what runs.
		/// </summary>
		public static object _edvjsc_source = "if(edvar(\".{VELDETEC}.GLOBAL.RESTORE.UNZIP.RUN\").Changing)\r\n{\r\n\tif (!Directory.Exists(edvar(\".{VELDETEC}.GLOBAL.RESTORE.UNZIP.DESTINATION\").Value))\r\n\t\tDirectory.CreateDirectory(edvar(\".{VELDETEC}.GLOBAL.RESTORE.UNZIP.DESTINATION\").Value);\r\n}\r\n";
		public const double _edvjsc_time = 1.8331867016680817e+21;
		public static int _edvjsc_line = 56164;

		/// <summary>
		/// me is assigned before the comparison, so it holds v even on the early return. The
		/// variable gets this object as its jscObject only when v is not JScript-equal to
		/// DBNull.Value.
		/// </summary>
		public __VELDETEC__GLOBAL_RESTORE_UNZIP_RUN_ONCHECKING(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient) : 
				base()
		{
			if (Equality.JScriptEquals(this.me = v, System.DBNull.Value))
				return;
			this.me.jscObject = (EDV.EDVServer.EDVJSC.JSCVariable)this;
		}

		/// <summary>
		/// Runs the variable's script against the given client and script data and returns what is
		/// left in the frame's return slot. The frame must be pushed before any helper is called,
		/// because every helper reads edvClient and edvJSData from it.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override System.Object ValueFromScript(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			var engn = ((INeedEngine)(this)).GetEngine();
			// Declares 15 frame slots whose indices act as a contract. The helpers read edvClient
			// at 0 and edvJSData at 2, and the assignments to locals below use the same numbering,
			// so reordering this list breaks every helper.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField[] { new JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField(@"edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField(@"edvcodelinked", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField(@"edvar", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField(@"edvarlinked", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField(@"edvarvalue", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField(@"edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField(@"edvarname", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField(@"edvnew", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField(@"edvcode", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField(@"edvDebugPause", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField(@"session", typeof(System.Object).TypeHandle, 12), new JSLocalField(@"arguments", typeof(System.Object).TypeHandle, 13), new JSLocalField(@"return value", typeof(System.Object).TypeHandle, 14)}, engn);
			System.Object __rtn = null;
			try
			{
				ScriptFunction edvcodelinked;
				ScriptFunction edvar;
				ScriptFunction edvarlinked;
				ScriptFunction edvarvalue;
				ScriptFunction edvarvalueserialized;
				ScriptFunction edvarname;
				ScriptFunction edvnew;
				ScriptFunction edvcode;
				ScriptFunction edvDebugPause;
				System.Object session;
				System.Object arguments;
				// Wraps each static helper below as a ScriptFunction so the script can call it by
				// name. The string array lists the JScript parameters, the JSLocalField array lays
				// out that function's own slots, and the source string is the helper's JScript
				// text, passed along with the function object.
				edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_UNZIP_RUN_ONCHECKING).TypeHandle, @"edvcodelinked", "edvcodelinked", new string[] { @"pvarlink", @"psubvar" }, new JSLocalField[] { new JSLocalField(@"pvarlink", typeof(string).TypeHandle, 0), new JSLocalField(@"psubvar", typeof(string).TypeHandle, 1), new JSLocalField(@"return value", typeof(System.Object).TypeHandle, 2), new JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcodelinked(pvarlink : String, psubvar : String) : Object {\r\n\t\t\t\treturn edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
				edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_UNZIP_RUN_ONCHECKING).TypeHandle, @"edvar", "edvar", new string[] { @"varName", @"edvSender" }, new JSLocalField[] { new JSLocalField(@"varName", typeof(string).TypeHandle, 0), new JSLocalField(@"edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField(@"return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName];\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
				edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_UNZIP_RUN_ONCHECKING).TypeHandle, @"edvarlinked", "edvarlinked", new string[] { @"varLinkName" }, new JSLocalField[] { new JSLocalField(@"varLinkName", typeof(string).TypeHandle, 0), new JSLocalField(@"return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarlinked(varLinkName : String) : IVariable {\t\t\t\t\r\n\t\t\t\treturn edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
				edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_UNZIP_RUN_ONCHECKING).TypeHandle, @"edvarvalue", "edvarvalue", new string[] { @"varName" }, new JSLocalField[] { new JSLocalField(@"varName", typeof(string).TypeHandle, 0), new JSLocalField(@"return value", typeof(System.Object).TypeHandle, 1), new JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3) }, false, false, "function edvarvalue(varName : String) {\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Value;\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
				edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_UNZIP_RUN_ONCHECKING).TypeHandle, @"edvarvalueserialized", "edvarvalueserialized", new string[] { @"varName" }, new JSLocalField[] { new JSLocalField(@"varName", typeof(string).TypeHandle, 0), new JSLocalField(@"value", typeof(System.Object).TypeHandle, 1), new JSLocalField(@"return value", typeof(System.Object).TypeHandle, 2), new JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarvalueserialized(varName : String)\t{\r\n\t\t\t\tvar value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;\r\n\t\t\t\tif (value.GetType().IsArray)\r\n\t\t\t\t\treturn null;\r\n\t\t\t\treturn value;\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
				edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_UNZIP_RUN_ONCHECKING).TypeHandle, @"edvarname", "edvarname", new string[] { @"varName", @"edvSender" }, new JSLocalField[] { new JSLocalField(@"varName", typeof(string).TypeHandle, 0), new JSLocalField(@"edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField(@"return value", typeof(string).TypeHandle, 2), new JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {\r\n\t\t\t\tif (edvSender != undefined) return edvSender[varName].Name;\r\n\t\t\t\treturn edvServer.edvar(varName, edvClient, edvJSData).Name;\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
				edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_UNZIP_RUN_ONCHECKING).TypeHandle, @"edvnew", "edvnew", new string[] { @"source", @"newName" }, new JSLocalField[] { new JSLocalField(@"source", typeof(System.Object).TypeHandle, 0), new JSLocalField(@"newName", typeof(string).TypeHandle, 1), new JSLocalField(@"return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3) }, false, false, "function edvnew(source, newName : String) : IVariable {\r\n\t\t\t\tif (newName == undefined) return Variable.FromModel(source);\r\n\t\t\t\treturn edvClient.Clone(Variable.FromModel(source), newName);\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
				edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_UNZIP_RUN_ONCHECKING).TypeHandle, @"edvcode", "edvcode", new string[] { @"pvar", @"args" }, new JSLocalField[] { new JSLocalField(@"pvar", typeof(System.Object).TypeHandle, 0), new JSLocalField(@"args", typeof(System.Object).TypeHandle, 1), new JSLocalField(@"return value", typeof(System.Object).TypeHandle, 2), new JSLocalField(@"edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4) }, false, false, "function edvcode(pvar : Object, args) : Object {\r\n\t\t\t\treturn edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
				// Unlike the other helpers, edvDebugPause is declared with the first flag set to
				// true, which matches the HasStackFrame attribute on its static method. Its seven
				// slots, from line through edvJSData, are the ones that method writes before each
				// eval.
				edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__GLOBAL_RESTORE_UNZIP_RUN_ONCHECKING).TypeHandle, @"edvDebugPause", "edvDebugPause", new string[] { @"line", @"localValues", @"thisObject" }, new JSLocalField[] { new JSLocalField(@"line", typeof(int).TypeHandle, 0), new JSLocalField(@"localValues", typeof(System.Object).TypeHandle, 1), new JSLocalField(@"thisObject", typeof(System.Object).TypeHandle, 2), new JSLocalField(@"toEval", typeof(string).TypeHandle, 3), new JSLocalField(@"msg:740", typeof(System.Object).TypeHandle, 4), new JSLocalField(@"return value", typeof(System.Object).TypeHandle, 5), new JSLocalField(@"edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6) }, true, false, "function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {\r\n\t\t\t\tvar toEval : String;\r\n\t\t\t\twhile(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)\r\n\t\t\t\t\ttry {\tlocalValues = eval(toEval, \"unsafe\"); } \r\n\t\t\t\t\tcatch (msg) { localValues = \"Error : \" + msg; }\r\n\t\t\t}", null, ((INeedEngine)(this)).GetEngine());
				// Late-bound property readers. lb_changing reads Changing from the RUN variable.
				// The two Value readers read the destination path, once for the existence check
				// and once for the create call.
				LateBinding lb_changing = new LateBinding("Changing");
				LateBinding lb_destination = new LateBinding("Value");
				LateBinding lb_newDestination = new LateBinding("Value");
				// session becomes the client's jsObject and arguments becomes the data's
				// Arguments. Each is null instead when the incoming object compares JScript-equal
				// to DBNull.Value.
				session = !Equality.JScriptEquals(edvClient, System.DBNull.Value) ? (object)edvClient.jsObject : null;
				arguments = !Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? (object)edvJSData.Arguments : null;

				// Fills the frame pushed above slot for slot, in the order it was declared. From
				// here on the helpers see edvClient and edvJSData through slots 0 and 2, not
				// through this method's parameters.
				object[] locals = ((StackFrame)engn.ScriptObjectStackTop()).localVars;
				locals[0] = edvClient;
				locals[1] = edvSender;
				locals[2] = edvJSData;
				locals[3] = edvcodelinked;
				locals[4] = edvar;
				locals[5] = edvarlinked;
				locals[6] = edvarvalue;
				locals[7] = edvarvalueserialized;
				locals[8] = edvarname;
				locals[9] = edvnew;
				locals[10] = edvcode;
				locals[11] = edvDebugPause;
				locals[12] = session;
				locals[13] = arguments;
				locals[14] = __rtn;

				// Calls edvar late-bound with only the variable name, so no sender is passed and
				// the lookup goes through edvServer.edvar with the current client and data.
				lb_changing.obj = Convert.ToObject(LateBinding.CallValue(((IActivationObject)engn.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] { ".{VELDETEC}.GLOBAL.RESTORE.UNZIP.RUN" }, false, false, engn), engn);
				// Changing is converted with JScript truthiness, so false, null, 0 or an empty
				// string skip all directory work and the method returns without touching the file
				// system.
				if(((bool)(Convert.ToBoolean(lb_changing.GetNonMissingValue(), /* noNaNCheck = */ true))))
				{
					// Reached only when Changing is true. The destination path is read from the
					// DESTINATION variable through edvar.
					lb_destination.obj = Convert.ToObject(LateBinding.CallValue(((IActivationObject)engn.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] { ".{VELDETEC}.GLOBAL.RESTORE.UNZIP.DESTINATION" }, false, false, engn), engn);
					// The destination Value is turned into a string and tested with
					// Directory.Exists, which returns false rather than throwing for a path that
					// is empty or not valid.
					if(!System.IO.Directory.Exists(Convert.ToString(lb_destination.GetNonMissingValue(), /* noNaNCheck = */ true)))
					{
						// The destination variable is looked up again here instead of reusing
						// lb_destination. If the value changes between the two lookups, the newer
						// value is the one that gets created.
						lb_newDestination.obj = Convert.ToObject(LateBinding.CallValue(((IActivationObject)engn.ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object[] { ".{VELDETEC}.GLOBAL.RESTORE.UNZIP.DESTINATION" }, false, false, engn), engn);
						System.IO.Directory.CreateDirectory(Convert.ToString(lb_newDestination.GetNonMissingValue(), /* noNaNCheck = */ true));
					}
				}
				// Nothing in this body writes slot 14, so the result is the null stored there by
				// the assignment to locals[14].
				__rtn = ((StackFrame)engn.ScriptObjectStackTop()).localVars[14];
			}
			finally
			{
				// Pops the frame on every exit, including exceptions, so the engine's scope stack
				// is left as it was found.
				engn.PopScriptObject();
			}
			return __rtn;
		}

		/// <summary>
		/// Runs code named through a link. The Value of variable pvarlink is turned into a string
		/// by a late-bound ToString, psubvar is appended, and the joined name goes to
		/// edvServer.edvcode with the current client and data. For a link variable whose Value is
		/// "A.B" and a psubvar of ".C", edvcode receives "A.B.C".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvcodelinked(object @this, VsaEngine engine, string pvarlink, string psubvar)
		{
			// Reads the client and script data from slots 0 and 2 of the enclosing frame, as every
			// helper here does. The casts throw if those slots hold other types.
			ScriptObject enclosingScope = engine.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((StackFrame)enclosingScope).localVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)enclosingScope).localVars[2]));
			System.Object __rtn = null;
			enclosingScope.GetParent();
			LateBinding lb_toString = new LateBinding("ToString");
			lb_toString.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(pvarlink, edvClient, edvJSData).Value, engine);
			__rtn = EDV.EDVServer.edvServer.edvcode(Convert.ToString(lb_toString.Call(new object[]{}, /* construct = */ false, /* brackets = */ false, engine), /* noNaNCheck = */ true) + psubvar, edvClient, edvJSData);

			// Writes the two values back into the enclosing frame before returning, as every
			// helper here does. This keeps the frame's slots 0 and 2 in step with what this call
			// used.
			enclosingScope = engine.ScriptObjectStackTop().GetParent();
			((StackFrame)enclosingScope).localVars[0] = edvClient;
			((StackFrame)enclosingScope).localVars[2] = edvJSData;
			enclosingScope.GetParent();
			return __rtn;
		}

		/// <summary>
		/// Returns a variable by name. With a sender, the name is resolved through the sender's
		/// indexer, so the lookup is relative to that variable. Without one, edvServer.edvar
		/// resolves it with the current client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvar(object @this, VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject enclosingScope = engine.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((StackFrame)enclosingScope).localVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)enclosingScope).localVars[2]));
			EDV.EDVInterfaces.IVariable __rtn = null;
			enclosingScope.GetParent();
			// JScript equality also treats undefined as equal to null, so an omitted edvSender
			// takes the server branch.
			if(!Equality.JScriptEquals(edvSender, null))
			{
				__rtn = edvSender[varName];
			}
			else
			{
				__rtn = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData);
			}

			enclosingScope = engine.ScriptObjectStackTop().GetParent();
			((StackFrame)enclosingScope).localVars[0] = edvClient;
			((StackFrame)enclosingScope).localVars[2] = edvJSData;
			enclosingScope.GetParent();
			return __rtn;
		}

		/// <summary>
		/// Follows one level of indirection: the first lookup's Value, as a string, is the name
		/// used for the second lookup. If variable L holds "X.Y", edvarlinked("L") returns the
		/// variable named "X.Y". It takes no sender, so both lookups go to the server with the
		/// current client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvarlinked(object @this, VsaEngine engine, string varLinkName)
		{
			ScriptObject enclosingScope = engine.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((StackFrame)enclosingScope).localVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)enclosingScope).localVars[2]));
			EDV.EDVInterfaces.IVariable __rtn = null;
			enclosingScope.GetParent();
			LateBinding lb_toString = new LateBinding("ToString");
			lb_toString.obj = Convert.ToObject(EDV.EDVServer.edvServer.edvar(varLinkName, edvClient, edvJSData).Value, engine);
			__rtn = EDV.EDVServer.edvServer.edvar(Convert.ToString(lb_toString.Call(new object[]{}, /* construct = */ false, /* brackets = */ false, engine), /* noNaNCheck = */ true), edvClient, edvJSData);

			enclosingScope = engine.ScriptObjectStackTop().GetParent();
			((StackFrame)enclosingScope).localVars[0] = edvClient;
			((StackFrame)enclosingScope).localVars[2] = edvJSData;
			enclosingScope.GetParent();
			return __rtn;
		}

		/// <summary>
		/// Returns the Value of the named variable, found through edvServer.edvar with the current
		/// client and data. Unlike edvar, it accepts no sender.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalue(object @this, VsaEngine engine, string varName)
		{
			ScriptObject enclosingScope = engine.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((StackFrame)enclosingScope).localVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)enclosingScope).localVars[2]));
			System.Object __rtn = null;
			enclosingScope.GetParent();
			__rtn = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Value;

			enclosingScope = engine.ScriptObjectStackTop().GetParent();
			((StackFrame)enclosingScope).localVars[0] = edvClient;
			((StackFrame)enclosingScope).localVars[2] = edvJSData;
			enclosingScope.GetParent();
			return __rtn;
		}

		/// <summary>
		/// Returns the ValueSerialized of the named variable unless that value is an array. An
		/// array is replaced by DBNull.Value, which script sees as null. A string or number is
		/// returned as it is, while a byte[] or object[] gives null.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvarvalueserialized(object @this, VsaEngine engine, string varName)
		{
			ScriptObject enclosingScope = engine.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((StackFrame)enclosingScope).localVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)enclosingScope).localVars[2]));
			System.Object value = null;
			System.Object __rtn = null;
			enclosingScope.GetParent();
			value = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			LateBinding lb_getType = new LateBinding("GetType");
			LateBinding lb_isArray = new LateBinding("IsArray");
			// GetType and IsArray are resolved by late binding on the value, so the check applies
			// to whatever .NET type the variable holds.
			lb_getType.obj = Convert.ToObject(value, engine);
			lb_isArray.obj = Convert.ToObject(lb_getType.Call(new object[]{}, /* construct = */ false, /* brackets = */ false, engine), engine);
			if(((bool)(Convert.ToBoolean(lb_isArray.GetNonMissingValue(), /* noNaNCheck = */ true))))
				__rtn = System.DBNull.Value;
			else
				__rtn = value;

			enclosingScope = engine.ScriptObjectStackTop().GetParent();
			((StackFrame)enclosingScope).localVars[0] = edvClient;
			((StackFrame)enclosingScope).localVars[2] = edvJSData;
			enclosingScope.GetParent();
			return __rtn;
		}

		/// <summary>
		/// Uses the same lookup rules as edvar, but returns the found variable's Name instead of
		/// the variable itself.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static string edvarname(object @this, VsaEngine engine, string varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject enclosingScope = engine.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((StackFrame)enclosingScope).localVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)enclosingScope).localVars[2]));
			string __rtn = null;
			enclosingScope.GetParent();
			if(!Equality.JScriptEquals(edvSender, null))
			{
				__rtn = edvSender[varName].Name;
			}
			else
			{
				__rtn = EDV.EDVServer.edvServer.edvar(varName, edvClient, edvJSData).Name;
			}

			enclosingScope = engine.ScriptObjectStackTop().GetParent();
			((StackFrame)enclosingScope).localVars[0] = edvClient;
			((StackFrame)enclosingScope).localVars[2] = edvJSData;
			enclosingScope.GetParent();
			return __rtn;
		}

		/// <summary>
		/// Builds a variable from a model object with Variable.FromModel. With a null newName it
		/// returns that variable unchanged; with a name it hands the variable to the client's Clone
		/// under that name. It reads and writes back only slot 0, since it does not use the script
		/// data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static EDV.EDVInterfaces.IVariable edvnew(object @this, VsaEngine engine, System.Object source, string newName)
		{
			ScriptObject enclosingScope = engine.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((StackFrame)enclosingScope).localVars[0]));

			EDV.EDVInterfaces.IVariable __rtn = null;
			enclosingScope.GetParent();
			if(((object)(newName)) == null)
				__rtn = EDV.EDVServer.Variable.FromModel(source);
			else
			{
				__rtn = edvClient.Clone(((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source)), newName);
			}

			enclosingScope = engine.ScriptObjectStackTop().GetParent();
			((StackFrame)enclosingScope).localVars[0] = edvClient;

			enclosingScope.GetParent();
			return __rtn;
		}

		/// <summary>
		/// Runs code through edvServer.edvcode with the current client. When args is null, the
		/// current script data is passed on unchanged. Otherwise args is wrapped in a new
		/// EDVJSData, so the called code sees those arguments instead of the caller's.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasEngine)]
		public static object edvcode(object @this, VsaEngine engine, System.Object pvar, System.Object args)
		{
			ScriptObject enclosingScope = engine.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = ((EDV.EDVServer.Client)(((StackFrame)enclosingScope).localVars[0]));
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)enclosingScope).localVars[2]));
			System.Object __rtn = null;
			enclosingScope.GetParent();
			__rtn = EDV.EDVServer.edvServer.edvcode(pvar, edvClient, (((object)args) == null) ? edvJSData : new EDV.EDVServer.EDVJSData(((System.Object)args)));

			enclosingScope = engine.ScriptObjectStackTop().GetParent();
			((StackFrame)enclosingScope).localVars[0] = edvClient;
			((StackFrame)enclosingScope).localVars[2] = edvJSData;
			enclosingScope.GetParent();
			return __rtn;
		}

		/// <summary>
		/// Holds script execution in a debug pause. Each EDVDebug.Pause call returns either a
		/// string to evaluate or null to resume. Each string is evaluated in this frame, and its
		/// result or an error text becomes localValues for the next Pause call. A debugger can
		/// therefore issue any number of expressions before the loop ends.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject | JSFunctionAttributeEnum.IsNested | JSFunctionAttributeEnum.HasStackFrame | JSFunctionAttributeEnum.HasEngine)]
		public static void edvDebugPause(object @this, VsaEngine engine, int line, System.Object localValues, System.Object thisObject)
		{
			ScriptObject enclosingScope = engine.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.EDVJSData edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)enclosingScope).localVars[2]));
			System.Object msg = null, returnValue = null;
			string toEval = null;
			enclosingScope.GetParent();
			// Pause receives the data's edvDebugId, or 0 when edvJSData compares JScript-equal to
			// DBNull.Value. It also receives thisObject, or this call's @this when thisObject is
			// null or DBNull.Value.
			while ((toEval = EDV.EDVServer.EDVDebug.Pause(!Equality.JScriptEquals(edvJSData, System.DBNull.Value) ? edvJSData.edvDebugId : 0L, line, localValues, !(Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, System.DBNull.Value)) ? thisObject : @this)) != null)
			{
				try
				{
					// Copies every local into the frames before the eval. The evaluated text then
					// sees the current values under their script names, such as line, localValues
					// and toEval, and sees edvJSData in the enclosing frame.
					enclosingScope = engine.ScriptObjectStackTop().GetParent();
					((StackFrame)enclosingScope).localVars[2] = edvJSData;
					enclosingScope.GetParent();
					((StackFrame)engine.ScriptObjectStackTop()).localVars[0] = line;
					((StackFrame)engine.ScriptObjectStackTop()).localVars[1] = localValues;
					((StackFrame)engine.ScriptObjectStackTop()).localVars[2] = thisObject;
					((StackFrame)engine.ScriptObjectStackTop()).localVars[3] = toEval;
					((StackFrame)engine.ScriptObjectStackTop()).localVars[4] = msg;
					((StackFrame)engine.ScriptObjectStackTop()).localVars[5] = returnValue;
					((StackFrame)engine.ScriptObjectStackTop()).localVars[6] = edvJSData;
					// Eval.JScriptEvaluate runs the debugger text inside the engine's current
					// scope, so the text can read and assign the frame slots just written.
					System.Object evaluated = Eval.JScriptEvaluate(toEval, engine);

					// Reads all slots back after the eval, because the evaluated text may have
					// assigned to them. line is coerced back to Int32, since script may have
					// stored a different type there.
					enclosingScope = engine.ScriptObjectStackTop().GetParent();
					edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)enclosingScope).localVars[2]));
					enclosingScope.GetParent();
					line = (int)(Convert.Coerce2(((StackFrame)engine.ScriptObjectStackTop()).localVars[0],TypeCode.Int32,false));
					localValues = ((StackFrame)engine.ScriptObjectStackTop()).localVars[1];
					thisObject = ((StackFrame)engine.ScriptObjectStackTop()).localVars[2];
					toEval = Convert.ToString(((StackFrame)engine.ScriptObjectStackTop()).localVars[3],true);
					msg = ((StackFrame)engine.ScriptObjectStackTop()).localVars[4];
					returnValue = ((StackFrame)engine.ScriptObjectStackTop()).localVars[5];
					edvJSData = ((EDV.EDVServer.EDVJSData)(((StackFrame)engine.ScriptObjectStackTop()).localVars[6]));
					// The eval result replaces any localValues the text assigned, and it is what
					// the next Pause call reports.
					localValues = evaluated;
				}
				catch(System.Exception __rtException)
				{
					// An exception from the eval does not end the loop. Its JScript value goes
					// into msg, and localValues becomes "Error : " plus its text, which the next
					// Pause call reports.
					msg = Try.JScriptExceptionValue(((object)(__rtException)),engine);
					localValues = "Error : " + Convert.ToString(msg,true);
				}
			}

			// After the last pause, the final local values are written back to both frames, so the
			// enclosing script and this frame agree.
			enclosingScope = engine.ScriptObjectStackTop().GetParent();
			((StackFrame)enclosingScope).localVars[2] = edvJSData;
			enclosingScope.GetParent();
			((StackFrame)engine.ScriptObjectStackTop()).localVars[0] = line;
			((StackFrame)engine.ScriptObjectStackTop()).localVars[1] = localValues;
			((StackFrame)engine.ScriptObjectStackTop()).localVars[2] = thisObject;
			((StackFrame)engine.ScriptObjectStackTop()).localVars[3] = toEval;
			((StackFrame)engine.ScriptObjectStackTop()).localVars[4] = msg;
			((StackFrame)engine.ScriptObjectStackTop()).localVars[5] = returnValue;
			((StackFrame)engine.ScriptObjectStackTop()).localVars[6] = edvJSData;
		}
	}
}
