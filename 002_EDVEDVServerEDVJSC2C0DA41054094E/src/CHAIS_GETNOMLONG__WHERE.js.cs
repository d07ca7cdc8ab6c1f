/*
 * Builds one line of text for a variable by calling the `Where` method of two other variables
 * (`CLIENTS.GETNOM` and `CHAIS.GETNOM`) and joining their results with " - ". `Where` pushes a
 * script stack frame with 19 slots. Those slots hold the client, the sender, the script data, an
 * output buffer, the session, the arguments and a set of helper script functions. Each static
 * helper below reads what it needs (client at 0, data at 2, buffer at 3, echo at 4) from the frame
 * directly under its own, so helpers only work while `Where`'s frame is on the engine stack. Text
 * passed to echo collects in a `StringBuilder` in slot 3, and `Where` returns that text.
 */
namespace EDV.EDVServer.EDVJSC._2C0DA410_5409_4E9F_8139_C79A99D1AF3B
{
	using System;
	using Microsoft.JScript;
	using Microsoft.JScript.Vsa;
	using EDV.EDVInterfaces;
	using System.Data;
	using EDV.EDVServer;
	using Convert = Microsoft.JScript.Convert;

	#pragma warning disable 1591

	/// <summary>
	/// One instance is bound to a server variable's parent when constructed, and its `Where`
	/// override produces the joined "client - chai" text. The static members are the bodies of the
	/// helper script functions that `Where` declares.
	/// </summary>
	[Serializable()] 
	public class __VELDETEC__SYSTEM_CHAIS_GETNOMLONG__WHERE : JSCVariable{
		/// <summary>
		/// Holds the script text as a plain string. It is set once in the static constructor
		/// together with `_edvjsc_line`.
		/// </summary>
		public static object _edvjsc_source;
		public const double _edvjsc_time = 1.8331867016682519e+21;
		public static int _edvjsc_line;

		/// <summary>
		/// Runs once per type before first use and fills the two static fields.
		/// </summary>
		static __VELDETEC__SYSTEM_CHAIS_GETNOMLONG__WHERE()
		{
			_edvjsc_source = "if(typeof arguments !== \"object\") arguments = {idChai : arguments};\r\nif(!arguments.idChai) arguments.idChai = edvar(\".{VELDETEC}.SYSTEM.POSTE.CHAI\").Value;\r\nif(!arguments.idClient) arguments.idClient = edvar(\".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT\").Value;\r\necho(\r\n\tedvar(\".{VELDETEC}.SYSTEM.CLIENTS.GETNOM\").Where(arguments)\r\n\t+ \" - \" + edvar(\".{VELDETEC}.SYSTEM.CHAIS.GETNOM\").Where(arguments)\r\n);";
			_edvjsc_line = 44581;
		}

		private void InitializeScript()
		{
		}

		/// <summary>
		/// Binds this instance to the parent of `v`, not to `v` itself. `edvClient` is not used
		/// here.
		/// </summary>
		public __VELDETEC__SYSTEM_CHAIS_GETNOMLONG__WHERE(EDV.EDVServer.Variable v, EDV.EDVServer.Client edvClient)
		: base()
		{
		    this.InitializeScript();
			this.me = (EDV.EDVServer.Variable)v.Parent;
			// When the parent is null-like the constructor stops early, so `me.jscObject` is left
			// untouched and the parent never points at this instance.
			if (Equality.JScriptEquals(this.me, DBNull.Value)) return;
			// Registers this object on the parent variable so that variable can reach its script
			// object.
			this.me.jscObject = this;
		}

		/// <summary>
		/// Produces the text by filling in missing ids in the arguments object and echoing the two
		/// `Where` results joined by " - ". The text echo collected is returned, or `DBNull.Value`
		/// when slot 3 is still empty. Example: if the client lookup yields "Alpha" and the chai
		/// lookup yields "Beta", the result is "Alpha - Beta" with no trailing line break, because
		/// echo is called without `newLine`.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasStackFrame)]
		public override Object Where(EDV.EDVServer.Client edvClient, EDV.EDVServer.Variable edvSender, EDV.EDVServer.EDVJSData edvJSData)
		{
			object __ReturnValue = null;
			// The slot order here is the contract with every nested helper. Echo writes index 3
			// and reads index 3, while the helpers read indexes 0, 2 and 4, so reordering these
			// fields breaks them without any compile error.
			StackFrame.PushStackFrameForMethod(this, new JSLocalField []{new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 4), new JSLocalField("edvechocode", typeof(ScriptFunction).TypeHandle, 5), new JSLocalField("edvechocodelinked", typeof(ScriptFunction).TypeHandle, 6), new JSLocalField("edvcodelinked", typeof(ScriptFunction).TypeHandle, 7), new JSLocalField("edvar", typeof(ScriptFunction).TypeHandle, 8), new JSLocalField("edvarlinked", typeof(ScriptFunction).TypeHandle, 9), new JSLocalField("edvarvalue", typeof(ScriptFunction).TypeHandle, 10), new JSLocalField("edvarvalueserialized", typeof(ScriptFunction).TypeHandle, 11), new JSLocalField("edvarname", typeof(ScriptFunction).TypeHandle, 12), new JSLocalField("edvnew", typeof(ScriptFunction).TypeHandle, 13), new JSLocalField("edvcode", typeof(ScriptFunction).TypeHandle, 14), new JSLocalField("edvDebugPause", typeof(ScriptFunction).TypeHandle, 15), new JSLocalField("session", typeof(object).TypeHandle, 16), new JSLocalField("arguments", typeof(object).TypeHandle, 17), new JSLocalField("return value", typeof(object).TypeHandle, 18)}, ((INeedEngine)this).GetEngine());
			// The `finally` pops the frame pushed above, so the engine's scope stack stays
			// balanced even when a lookup or `Where` call throws.
			try{
				System.Text.StringBuilder _echocode = null;
				// Each `FunctionDeclaration` call builds a `ScriptFunction` bound to the static
				// method named in its third argument. The `JSLocalField` list gives that
				// function's own locals followed by the outer names it uses. The quoted source is
				// the script body that the static method carries out.
				ScriptFunction echo = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_CHAIS_GETNOMLONG__WHERE).TypeHandle, "echo", "Echo", new string [] {"expr", "newLine"}, new JSLocalField [] {new JSLocalField("expr", typeof(object).TypeHandle, 0), new JSLocalField("newLine", typeof(bool).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("_echocode", typeof(System.Text.StringBuilder).TypeHandle, 3)}, false, false, @"function echo(expr, newLine : Boolean) : void {
				switch(typeof(expr)){
					case ""string"" : break;
					case ""boolean"" : expr = expr ? ""true"" : ""false""; break;
					case ""datetime"" :	expr = expr.ToString(); break;
					case ""undefined"" : expr = """"; break;
					default : expr = expr == null ? """" : expr.ToString(); break;
				}
				if (_echocode == null)
					_echocode = new System.Text.StringBuilder(); 
				if (newLine) _echocode.AppendLine(expr);
				else _echocode.Append(expr);
			}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvechocode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_CHAIS_GETNOMLONG__WHERE).TypeHandle, "edvechocode", "EdvEchoCode", new string [] {"pvar", "args"}, new JSLocalField [] {new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 3), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 4), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 5)}, false, false, @"function edvechocode(pvar : Object, args) : String {
				echo(edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args)));
			}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvechocodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_CHAIS_GETNOMLONG__WHERE).TypeHandle, "edvechocodelinked", "EdvEchoCodeLinked", new string [] {"pvarlink", "psubvar"}, new JSLocalField [] {new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("varName", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4), new JSLocalField("echo", typeof(ScriptFunction).TypeHandle, 5)}, false, false, @"function edvechocodelinked(pvarlink : String, psubvar : String){
				var varName = edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString();
				if(psubvar && !varName.EndsWith(psubvar)) varName += psubvar;
				echo(edvServer.edvcode(varName, edvClient, edvJSData));
			}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvcodelinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_CHAIS_GETNOMLONG__WHERE).TypeHandle, "edvcodelinked", "EdvCodeLinked", new string [] {"pvarlink", "psubvar"}, new JSLocalField [] {new JSLocalField("pvarlink", typeof(string).TypeHandle, 0), new JSLocalField("psubvar", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcodelinked(pvarlink : String, psubvar : String) : Object {
				return edvServer.edvcode(edvServer.edvar(pvarlink, edvClient, edvJSData).Value.ToString() + psubvar, edvClient, edvJSData);
			}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvar = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_CHAIS_GETNOMLONG__WHERE).TypeHandle, "edvar", "EdvVar", new string [] {"varName", "edvSender"}, new JSLocalField [] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvar(varName : String, edvSender : EDV.EDVServer.Variable) : IVariable {
				if (edvSender != undefined) return edvSender[varName];
				return edvServer.edvar(varName, edvClient, edvJSData);
			}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvarlinked = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_CHAIS_GETNOMLONG__WHERE).TypeHandle, "edvarlinked", "EdvVarLinked", new string [] {"varLinkName"}, new JSLocalField [] {new JSLocalField("varLinkName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarlinked(varLinkName : String) : IVariable {				
				return edvServer.edvar(edvServer.edvar(varLinkName, edvClient, edvJSData).Value.ToString(), edvClient, edvJSData);
			}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvarvalue = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_CHAIS_GETNOMLONG__WHERE).TypeHandle, "edvarvalue", "EdvVarValue", new string [] {"varName"}, new JSLocalField [] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("return value", typeof(object).TypeHandle, 1), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 2), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 3)}, false, false, @"function edvarvalue(varName : String) {
				return edvServer.edvar(varName, edvClient, edvJSData).Value;
			}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvarvalueserialized = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_CHAIS_GETNOMLONG__WHERE).TypeHandle, "edvarvalueserialized", "EdvVarValueSerialized", new string [] {"varName"}, new JSLocalField [] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("value", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarvalueserialized(varName : String)	{
				var value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
				if (value.GetType().IsArray)
					return null;
				return value;
			}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvarname = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_CHAIS_GETNOMLONG__WHERE).TypeHandle, "edvarname", "EdvVarName", new string [] {"varName", "edvSender"}, new JSLocalField [] {new JSLocalField("varName", typeof(string).TypeHandle, 0), new JSLocalField("edvSender", typeof(EDV.EDVServer.Variable).TypeHandle, 1), new JSLocalField("return value", typeof(string).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvarname(varName : String, edvSender : EDV.EDVServer.Variable) : String {
				if (edvSender != undefined) return edvSender[varName].Name;
				return edvServer.edvar(varName, edvClient, edvJSData).Name;
			}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvnew = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_CHAIS_GETNOMLONG__WHERE).TypeHandle, "edvnew", "EdvNew", new string [] {"source", "newName"}, new JSLocalField [] {new JSLocalField("source", typeof(object).TypeHandle, 0), new JSLocalField("newName", typeof(string).TypeHandle, 1), new JSLocalField("return value", typeof(EDV.EDVInterfaces.IVariable).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3)}, false, false, @"function edvnew(source, newName : String) : IVariable {
				if (newName == undefined) return Variable.FromModel(source);
				return edvClient.Clone(Variable.FromModel(source), newName);
			}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvcode = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_CHAIS_GETNOMLONG__WHERE).TypeHandle, "edvcode", "EdvCode", new string [] {"pvar", "args"}, new JSLocalField [] {new JSLocalField("pvar", typeof(object).TypeHandle, 0), new JSLocalField("args", typeof(object).TypeHandle, 1), new JSLocalField("return value", typeof(object).TypeHandle, 2), new JSLocalField("edvClient", typeof(EDV.EDVServer.Client).TypeHandle, 3), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 4)}, false, false, @"function edvcode(pvar : Object, args) : Object {
				return edvServer.edvcode(pvar, edvClient, args === undefined ? edvJSData : new EDVJSData(args));
			}", null, ((INeedEngine)this).GetEngine());
				ScriptFunction edvDebugPause = FunctionDeclaration.JScriptFunctionDeclaration(typeof(__VELDETEC__SYSTEM_CHAIS_GETNOMLONG__WHERE).TypeHandle, "edvDebugPause", "EdvDebugPause", new string [] {"line", "localValues", "thisObject"}, new JSLocalField [] {new JSLocalField("line", typeof(int).TypeHandle, 0), new JSLocalField("localValues", typeof(object).TypeHandle, 1), new JSLocalField("thisObject", typeof(object).TypeHandle, 2), new JSLocalField("toEval", typeof(string).TypeHandle, 3), new JSLocalField("msg:592", typeof(object).TypeHandle, 4), new JSLocalField("return value", typeof(object).TypeHandle, 5), new JSLocalField("edvJSData", typeof(EDV.EDVServer.EDVJSData).TypeHandle, 6)}, true, false, @"function edvDebugPause(line : int, localValues : Object, thisObject : Object) : void {
				var toEval : String;
				while(( toEval = EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, thisObject == undefined || thisObject == null ? this : thisObject) ) != null)
					try {	localValues = eval(toEval, ""unsafe""); } 
					catch (msg) { localValues = ""Error : "" + msg; }
			}", null, ((INeedEngine)this).GetEngine());
				// `session` and `arguments` are the last two script-visible values placed in the
				// frame before the body runs.
				object session, arguments;
				// `session` is the client's script object, or null when no client was passed.
				session = !Equality.JScriptEquals(edvClient, DBNull.Value) ? edvClient.jsObject : null;
				// Without script data there are no arguments, so `arguments` becomes null.
				arguments = !Equality.JScriptEquals(edvJSData, DBNull.Value) ? edvJSData.Arguments : null;
				// A non-object argument, such as a bare id number or string, is taken to be the
				// chai id. For example, 42 becomes `{ idChai: 42 }`. In JScript `typeof null` is
				// "object", so a null `arguments` is not wrapped here.
				if (!"object".Equals(Typeof.JScriptTypeof(arguments)))
				{
					// The new object comes from the engine's original `Object` constructor, so it
					// is a plain script object whose members late binding can get and set.
					JSObject idChaiArguments = ((INeedEngine)this).GetEngine().GetOriginalObjectConstructor().ConstructObject();
					idChaiArguments.SetMemberValue2("idChai", arguments);
					arguments = idChaiArguments;
				}
				// Copies every local into the frame's slots after all helpers exist. The helpers
				// read the frame rather than these C# locals, so this must happen before any
				// helper is called.
				object[] frame = ((StackFrame)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).localVars;
				frame[0] = edvClient;
				frame[1] = edvSender;
				frame[2] = edvJSData;
				// Slot 3 starts as null; echo creates the buffer on first use.
				frame[3] = _echocode;
				frame[4] = echo;
				frame[5] = edvechocode;
				frame[6] = edvechocodelinked;
				frame[7] = edvcodelinked;
				frame[8] = edvar;
				frame[9] = edvarlinked;
				frame[10] = edvarvalue;
				frame[11] = edvarvalueserialized;
				frame[12] = edvarname;
				frame[13] = edvnew;
				frame[14] = edvcode;
				frame[15] = edvDebugPause;
				frame[16] = session;
				frame[17] = arguments;
				frame[18] = __ReturnValue;
				// A falsy `idChai` (missing, null, 0 or an empty string) is replaced by the
				// `Value` of `.{VELDETEC}.SYSTEM.POSTE.CHAI`, found through the edvar helper
				// without a sender. An id of 0 therefore counts as missing.
				if (!Convert.ToBoolean(new LateBinding("idChai", Convert.ToObject(arguments, ((INeedEngine)this).GetEngine())).GetNonMissingValue(), true))
				{
					new LateBinding("idChai", Convert.ToObject(arguments, ((INeedEngine)this).GetEngine())).SetValue(new LateBinding("Value", Convert.ToObject(LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object [] {".{VELDETEC}.SYSTEM.POSTE.CHAI"}, false, false, ((INeedEngine)this).GetEngine()), ((INeedEngine)this).GetEngine())).GetNonMissingValue());
				}
				// The same falsy rule fills `idClient` from
				// `.{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT`. This happens after the `idChai` step,
				// but neither value depends on the other.
				if (!Convert.ToBoolean(new LateBinding("idClient", Convert.ToObject(arguments, ((INeedEngine)this).GetEngine())).GetNonMissingValue(), true))
				{
					new LateBinding("idClient", Convert.ToObject(arguments, ((INeedEngine)this).GetEngine())).SetValue(new LateBinding("Value", Convert.ToObject(LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object [] {".{VELDETEC}.SYSTEM.POSTE.CHAI.CLIENT"}, false, false, ((INeedEngine)this).GetEngine()), ((INeedEngine)this).GetEngine())).GetNonMissingValue());
				}
				// Both `Where` calls get the same `arguments` object, so they see the same
				// filled-in `idChai` and `idClient`. Each result is turned into a string before
				// the " - " join, and the joined string is passed to echo, which appends it to the
				// buffer in slot 3.
				LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object [] {Convert.ToString(new LateBinding("Where", Convert.ToObject(LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object [] {".{VELDETEC}.SYSTEM.CLIENTS.GETNOM"}, false, false, ((INeedEngine)this).GetEngine()), ((INeedEngine)this).GetEngine())).Call(new object [] {arguments}, false, false, ((INeedEngine)this).GetEngine()), true) + (" - ") + Convert.ToString(new LateBinding("Where", Convert.ToObject(LateBinding.CallValue(((IActivationObject)((INeedEngine)this).GetEngine().ScriptObjectStackTop()).GetDefaultThisObject(), edvar, new object [] {".{VELDETEC}.SYSTEM.CHAIS.GETNOM"}, false, false, ((INeedEngine)this).GetEngine()), ((INeedEngine)this).GetEngine())).Call(new object [] {arguments}, false, false, ((INeedEngine)this).GetEngine()), true)}, false, false, ((INeedEngine)this).GetEngine());
				// The buffer is read back from the frame, not from the local. Echo created it
				// inside slot 3, and the C# local `_echocode` is still null.
				_echocode = (System.Text.StringBuilder)frame[3];
				// This is the same null-like test Echo uses to see that slot 3 has no buffer. When
				// nothing was echoed, the result is `DBNull.Value` instead of an empty string.
				if (!Equality.JScriptEquals(_echocode, DBNull.Value))
				{
					__ReturnValue = _echocode.ToString();
				}
				else
				{
					__ReturnValue = DBNull.Value;
				}
			}finally{
				((INeedEngine)this).GetEngine().PopScriptObject();
			}
			// The returned value is decided before the frame is popped in `finally`.
			return __ReturnValue;
		}

		
		/// <summary>
		/// Appends one value as text to the buffer in the calling frame's slot 3. Booleans become
		/// "true" or "false", while undefined, null and `DBNull` become an empty string. Every
		/// other value uses its own `ToString`, so `echo(true)` appends "true" and `echo(7)`
		/// appends "7".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]	
		public static void Echo(object @this, Microsoft.JScript.Vsa.VsaEngine v, object expr, bool newLine)
		{
			// The parent of the current scope is the frame of the function that called echo. That
			// frame owns slot 3.
			ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
			switch(Typeof.JScriptTypeof(expr)){
				case "string" : break;
				case "boolean" : expr = Convert.ToBoolean(expr, true) ? "true" : "false"; break;
				case "datetime" :	expr = new LateBinding("ToString", Convert.ToObject(expr, v)).Call(new object [] {}, false, false, v); break;
				case "undefined" : expr = ""; break;
				default : expr = Equality.JScriptEquals(expr, DBNull.Value) ? "" : new LateBinding("ToString", Convert.ToObject(expr, v)).Call(new object [] {}, false, false, v); break;
			}
			// The buffer is created lazily on the first echo, so a run that never echoes leaves
			// slot 3 null-like.
			if (Equality.JScriptEquals(((StackFrame)enclosingScope).localVars[3], DBNull.Value)){
				((StackFrame)enclosingScope).localVars[3] = (object)new System.Text.StringBuilder();
			}
			// With `newLine` true the text is followed by the platform line break. Otherwise it is
			// appended as is, so consecutive echoes run together.
			if (newLine) ((System.Text.StringBuilder)((StackFrame)enclosingScope).localVars[3]).AppendLine(Convert.ToString(expr, true));
			else ((System.Text.StringBuilder)((StackFrame)enclosingScope).localVars[3]).Append(expr);
		}

		/// <summary>
		/// Runs the named code with `edvServer.edvcode` and echoes its result into the caller's
		/// buffer. The return value is always null, because the effect is the appended text.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]	
		public static string EdvEchoCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
			string __retval = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)enclosingScope).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)enclosingScope).localVars[2];
			ScriptFunction echo = (ScriptFunction)Convert.ToObject2(((StackFrame)enclosingScope).localVars[4], v);
			// A null `args` reuses the calling frame's script data. Any other value is wrapped in
			// a fresh `EDVJSData`, so the called code sees those arguments instead.
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object [] {edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData)}, false, false, v);
			return __retval;
		}

		/// <summary>
		/// Reads a variable whose `Value` names another variable, optionally adds a suffix, then
		/// runs that named code and echoes the result.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]	
		public static void EdvEchoCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)enclosingScope).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)enclosingScope).localVars[2];
			ScriptFunction echo = (ScriptFunction)Convert.ToObject2(((StackFrame)enclosingScope).localVars[4], v);
			object varName;
			// The link variable's `Value` is turned into a string to get the target name. A null
			// `Value` makes this lookup fail.
			varName = new LateBinding("ToString", Convert.ToObject((object)edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v)).Call(new object [] {}, false, false, v);
			// An empty or null suffix is falsy and skipped. A suffix the name already ends with is
			// not added again. For example, "A.B" with ".C" gives "A.B.C", while "A.B.C" with ".C"
			// stays "A.B.C".
			if ((bool)Convert.Coerce2(psubvar, TypeCode.Boolean, true))
			{
				if (!Convert.ToBoolean(new LateBinding("EndsWith", Convert.ToObject(varName, v)).Call(new object [] {psubvar}, false, false, v), true)) varName = Plus.DoOp(Convert.ToString(varName, true), psubvar);
			}
			// The code always runs with the calling frame's script data; no new arguments are
			// passed on.
			LateBinding.CallValue(((IActivationObject)v.ScriptObjectStackTop()).GetDefaultThisObject(), echo, new object [] {edvServer.edvcode(varName, edvClient, edvJSData)}, false, false, v);
		}

		/// <summary>
		/// This is like EdvEchoCodeLinked, but it returns the result instead of echoing it. It always appends
		/// psubvar with no check, so "X.S" with ".S" gives "X.S.S".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]	
		public static object EdvCodeLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string pvarlink, string psubvar)
		{
			// The target name is the link variable's `Value` as a string, with `psubvar` appended.
			// The code is then run with the calling frame's client and data.
			ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
			object __retval = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)enclosingScope).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)enclosingScope).localVars[2];
			// Joining with `+` onto a C# string turns a null `psubvar` into an empty suffix. The
			// name then stays the bare linked value.
			__retval = edvServer.edvcode(Convert.ToString(new LateBinding("ToString", Convert.ToObject((object)edvServer.edvar(pvarlink, edvClient, edvJSData).Value, v)).Call(new object [] {}, false, false, v), true) + psubvar, edvClient, edvJSData);
			return __retval;
		}

		/// <summary>
		/// Finds a variable by name. With a sender it uses the sender's indexer, so the name is
		/// resolved against that variable. Without one, the server resolves it using the caller's
		/// client and script data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]	
		public static EDV.EDVInterfaces.IVariable EdvVar(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable __retval = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)enclosingScope).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)enclosingScope).localVars[2];
			// JScript equality counts both null and `DBNull` as "no sender", which matches the
			// script's `!= undefined` test.
			if (!Equality.JScriptEquals(edvSender, null))
			{
				__retval = edvSender[varName];
			}
			else
			{
				__retval = edvServer.edvar(varName, edvClient, edvJSData);
			}
			return __retval;
		}

		/// <summary>
		/// Two-step lookup: the first variable's `Value` is read as a string and used as the name
		/// of the variable to return. For example, if `varLinkName` holds ".X.Y", the result is the
		/// variable ".X.Y".
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]	
		public static EDV.EDVInterfaces.IVariable EdvVarLinked(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varLinkName)
		{
			ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable __retval = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)enclosingScope).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)enclosingScope).localVars[2];
			__retval = edvServer.edvar(Convert.ToString(new LateBinding("ToString", Convert.ToObject((object)edvServer.edvar(varLinkName, edvClient, edvJSData).Value, v)).Call(new object [] {}, false, false, v), true), edvClient, edvJSData);
			return __retval;
		}

		/// <summary>
		/// Returns the raw `Value` of the named variable, resolved through the server with the
		/// caller's client and data.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]	
		public static object EdvVarValue(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
			object __retval = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)enclosingScope).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)enclosingScope).localVars[2];
			__retval = edvServer.edvar(varName, edvClient, edvJSData).Value;
			return __retval;
		}

		/// <summary>
		/// Returns the variable's `ValueSerialized`, except that an array value of any element type
		/// is turned into `DBNull`, which is null to script code.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]	
		public static object EdvVarValueSerialized(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName)
		{
			ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
			object __retval = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)enclosingScope).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)enclosingScope).localVars[2];
			object value;
			value = edvServer.edvar(varName, edvClient, edvJSData).ValueSerialized;
			// The array test runs `GetType().IsArray` through late binding on the value, so a null
			// `ValueSerialized` fails here instead of being returned.
			if (Convert.ToBoolean(new LateBinding("IsArray", Convert.ToObject(new LateBinding("GetType", Convert.ToObject(value, v)).Call(new object [] {}, false, false, v), v)).GetNonMissingValue(), true)) __retval = DBNull.Value;
			else __retval = value;
			return __retval;
		}

		/// <summary>
		/// Like EdvVar, this returns only the Name of the variable it finds.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]	
		public static string EdvVarName(object @this, Microsoft.JScript.Vsa.VsaEngine v, string varName, EDV.EDVServer.Variable edvSender)
		{
			ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
			string __retval = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)enclosingScope).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)enclosingScope).localVars[2];
			// A sender redirects the lookup to that variable's indexer, as in `EdvVar`. Otherwise
			// the server resolves the name.
			if (!Equality.JScriptEquals(edvSender, null))
			{
				__retval = edvSender[varName].Name;
			}
			else
			{
				__retval = edvServer.edvar(varName, edvClient, edvJSData).Name;
			}
			return __retval;
		}

		/// <summary>
		/// Makes a variable from a model. Without `newName` the result of `Variable.FromModel` is
		/// returned directly. With a name, the client clones that result under the new name, so the
		/// slot 0 client must be present in that case.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]	
		public static EDV.EDVInterfaces.IVariable EdvNew(object @this, Microsoft.JScript.Vsa.VsaEngine v, object source, string newName)
		{
			ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
			EDV.EDVInterfaces.IVariable __retval = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)enclosingScope).localVars[0];
			if (newName == null)
			{
				__retval = EDV.EDVServer.Variable.FromModel(source);
			}
			else
			{
				__retval = edvClient.Clone((EDV.EDVInterfaces.IVariable)EDV.EDVServer.Variable.FromModel(source), newName);
			}
			return __retval;
		}

		/// <summary>
		/// The args rule matches EdvEchoCode: null reuses the caller's script data, and anything else is
		/// wrapped in a new EDVJSData.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasEngine)]	
		public static object EdvCode(object @this, Microsoft.JScript.Vsa.VsaEngine v, object pvar, object args)
		{
			// Runs the code named by `pvar` through `edvServer.edvcode` with the calling frame's
			// client and returns whatever it yields.
			ScriptObject enclosingScope = v.ScriptObjectStackTop().GetParent();
			object __retval = null;
			EDV.EDVServer.Client edvClient = (EDV.EDVServer.Client)((StackFrame)enclosingScope).localVars[0];
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)((StackFrame)enclosingScope).localVars[2];
			__retval = edvServer.edvcode(pvar, edvClient, args != null ? new EDVJSData(args) : edvJSData);
			return __retval;
		}

		/// <summary>
		/// Pauses for a debugger through `EDVDebug.Pause` and evaluates each expression it returns,
		/// until it returns null. Each evaluation result, or "Error : " plus the message, becomes
		/// the `localValues` passed to the next pause. This lets the debugger see what every
		/// expression produced.
		/// </summary>
		[JSFunction(JSFunctionAttributeEnum.HasThisObject|JSFunctionAttributeEnum.IsNested|JSFunctionAttributeEnum.HasStackFrame|JSFunctionAttributeEnum.HasEngine)]	
		public static void EdvDebugPause(object @this, Microsoft.JScript.Vsa.VsaEngine v, int line, object localValues, object thisObject)
		{
			// The enclosing frame supplies the script data. Its `edvDebugId` selects the debug
			// session, and 0 is used when there is no data.
			StackFrame enclosingScope = (StackFrame)v.ScriptObjectStackTop().GetParent();
			EDV.EDVServer.EDVJSData edvJSData = (EDV.EDVServer.EDVJSData)enclosingScope.localVars[2];
			object msg = null, __retval = null;
			string toEval;
			// A null or `DBNull` `thisObject` is replaced by this function's own `this` before it
			// is handed to `Pause`.
			while(( toEval = EDV.EDVServer.EDVDebug.Pause(edvJSData == null ? 0 : edvJSData.edvDebugId, line, localValues, Equality.JScriptEquals(thisObject, null) || Equality.JScriptEquals(thisObject, DBNull.Value) ? @this : thisObject) ) != null)
				try {
					// Before each evaluation, the current values are written to the enclosing data
					// slot and to this frame's seven locals. Evaluated code can then read and
					// assign `line`, `localValues`, `thisObject`, `toEval`, `msg` and `edvJSData`
					// by name.
					enclosingScope.localVars[2] = edvJSData;
					object[] locals = ((StackFrame)v.ScriptObjectStackTop()).localVars;
					locals[0] = line;
					locals[1] = localValues;
					locals[2] = thisObject;
					locals[3] = toEval;
					locals[4] = msg;
					locals[5] = __retval;
					locals[6] = edvJSData;
					// The expression runs in the current engine scope, so it sees the locals just
					// stored.
					object evaluated = Eval.JScriptEvaluate(toEval, v);
					// After evaluation, every local is read back from the frames so that
					// assignments made by the evaluated code take effect. `edvJSData` is read from
					// the enclosing slot first and then overwritten by this frame's slot 6.
					edvJSData = (EDV.EDVServer.EDVJSData)enclosingScope.localVars[2];
					line = (int)Convert.Coerce2(locals[0], TypeCode.Int32, false);
					localValues = locals[1];
					thisObject = locals[2];
					toEval = Convert.ToString(locals[3], true);
					msg = locals[4];
					__retval = locals[5];
					edvJSData = (EDV.EDVServer.EDVJSData)locals[6];
					// The evaluation result replaces whatever `localValues` the evaluated code
					// assigned, because this is what the next pause reports.
					localValues = evaluated;
				} 
				catch (Exception e) { msg = Try.JScriptExceptionValue(e, v); localValues = "Error : " + Convert.ToString(msg, true); }
			// The final script data is written back to the enclosing frame's slot 2. Any change
			// made during debugging is then seen by the caller after the loop ends.
			enclosingScope.localVars[2] = edvJSData;
		}
	}
}
